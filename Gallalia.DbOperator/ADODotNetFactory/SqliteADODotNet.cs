/*
 * Supplies SQLite objects behind the abstract provider, each call returning a new unconnected
 * instance, so DataBase can work with SQLite through the common base types alone.
 */
namespace Gallalia.DbOperator.ADODotNetFactory
{
    using System.Data.Common;
    using System.Data.SQLite;

    internal class SqliteADODotNet : AbsADODotNet
    {
        public override DbCommand GetCommand()
        {
            return new SQLiteCommand();
        }

        public override DbCommandBuilder GetCommandBuilder()
        {
            return new SQLiteCommandBuilder();
        }

        public override DbConnection GetConnection()
        {
            return new SQLiteConnection();
        }

        public override DbDataAdapter GetDataAdapter()
        {
            return new SQLiteDataAdapter();
        }

        public override DbParameter GetParameter()
        {
            return new SQLiteParameter();
        }

        public override string GetParameterPrefix()
        {
            // Parameter names in SQL text and on parameter objects carry this prefix, as in @id.
            return "@";
        }
    }
}
