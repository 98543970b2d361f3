/*
 * Defines the abstract provider that hands out ADO.NET commands, builders, connections, adapters
 * and parameters, plus the prefix that parameter names use in SQL text.
 */
namespace Gallalia.DbOperator.ADODotNetFactory
{
    using System.Data.Common;

    public abstract class AbsADODotNet
    {
        protected AbsADODotNet()
        {
        }
        public abstract DbCommand GetCommand();
        public abstract DbCommandBuilder GetCommandBuilder();
        public abstract DbConnection GetConnection();
        public abstract DbDataAdapter GetDataAdapter();
        public abstract DbParameter GetParameter();
        public abstract string GetParameterPrefix();
    }
}
