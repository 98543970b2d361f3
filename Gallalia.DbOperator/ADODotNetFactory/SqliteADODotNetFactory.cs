/*
 * Creates the SQLite provider; DataBase can load this class by its full type name.
 */
namespace Gallalia.DbOperator.ADODotNetFactory
{
    internal class SqliteADODotNetFactory : AbsADODotNetFactory
    {
        public override AbsADODotNet Create()
        {
            return new SqliteADODotNet();
        }
    }
}
