/*
 * Runs SQL text and stored procedures against one database engine whose ADO.NET objects come from
 * a provider chosen by type name when the object is built. Each query method builds a command on
 * the single shared connection through BuildCommand, opens the connection, runs the command and
 * closes the connection in a finally block. The reader methods are the exception: they leave the
 * connection open until CloseConnection is called. The transactional methods and SaveDataTable
 * keep their transaction in the _tran field only for the length of one call. Because every call
 * shares one connection, a call must not start while another is still running or a reader is still
 * open.
 */
namespace Gallalia.DbOperator
{
    using Gallalia.DbOperator.ADODotNetFactory;
    using System;
    using System.Configuration;
    using System.Data;
    using System.Data.Common;
    using System.Reflection;

    public class DataBase
    {
        /// <summary>
        /// The one connection that every method opens and closes; a constructor creates it closed
        /// and sets only its connection string.
        /// </summary>
        private DbConnection _con;
        /// <summary>
        /// Makes every command, adapter, builder and parameter, so they all match the connection's
        /// engine.
        /// </summary>
        private AbsADODotNet _adoDotNet;
        private AbsADODotNetFactory _adoDotNetFactory;
        /// <summary>
        /// Transaction of the call now running; it is null between calls because each transactional
        /// method clears it in finally.
        /// </summary>
        private DbTransaction _tran;

        public DataBase()
        {
            try
            {
                // The setting must hold the full type name, namespace included, of an
                // AbsADODotNetFactory subclass in this assembly, for example
                // Gallalia.DbOperator.ADODotNetFactory.SqliteADODotNetFactory.
                string className = ConfigurationManager.AppSettings["ADODotNetFactory"];
                // CreateInstance returns null when no type has that name, so the failure shows up
                // as a null reference on the next line and is wrapped below.
                this._adoDotNetFactory = (AbsADODotNetFactory) Assembly.Load("Gallalia.DbOperator").CreateInstance(className);
                this._adoDotNet = this._adoDotNetFactory.Create();
                this._con = this._adoDotNet.GetConnection();
                this._con.ConnectionString = ConfigurationManager.AppSettings["ConnectionString"];
            }
            catch (Exception exception)
            {
                // Any failure in the steps above is rethrown as a plain Exception that carries
                // only the original message text.
                throw new Exception("创建连接出错: " + exception.Message);
            }
        }

        /// <summary>
        /// Same setup as the parameterless constructor, but the caller supplies the connection
        /// string and the factory's full type name instead of application settings.
        /// </summary>
        public DataBase(string connectionString, string adoDotNetFactory)
        {
            try
            {
                this._adoDotNetFactory = (AbsADODotNetFactory) Assembly.Load("Gallalia.DbOperator").CreateInstance(adoDotNetFactory);
                this._adoDotNet = this._adoDotNetFactory.Create();
                this._con = this._adoDotNet.GetConnection();
                this._con.ConnectionString = connectionString;
            }
            catch (Exception exception)
            {
                throw new Exception("创建连接出错: " + exception.Message);
            }
        }

        /// <summary>
        /// The command gets the shared connection but no transaction; the transactional callers set
        /// that afterwards. An empty params array adds no parameters, and parameters made by
        /// GetParameter match the provider's parameter type.
        /// </summary>
        private DbCommand BuildCommand(string commandText, CommandType commandType, DbParameter[] paramArray)
        {
            DbCommand command = this._adoDotNet.GetCommand();
            command.CommandText = commandText;
            command.CommandType = commandType;
            command.Connection = this._con;
            command.Parameters.AddRange(paramArray);
            return command;
        }

        /// <summary>
        /// Needed mainly after ExecuteReader or ExecuteReaderProce, which leave the connection
        /// open; on an already closed connection it does nothing.
        /// </summary>
        public void CloseConnection()
        {
            try
            {
                if (this._con.State != ConnectionState.Closed)
                {
                    this._con.Close();
                }
            }
            catch (Exception exception)
            {
                throw new Exception("关闭连接出错：" + exception.Message);
            }
        }


        /// <summary>
        /// Fills a DataSet from a stored procedure, and each result set the procedure returns
        /// becomes its own table.
        /// </summary>
        public DataSet ExecuteDataSetProce(string procedureName, params DbParameter[] paramArray)
        {
            try
            {
                DbDataAdapter adapter = this._adoDotNet.GetDataAdapter();
                DbCommand command = this.BuildCommand(procedureName, CommandType.StoredProcedure, paramArray);
                adapter.SelectCommand = command;
                DataSet dataSet = new DataSet();
                // The connection must be closed on entry, since opening an already open connection
                // throws; finally closes it again whether Fill succeeds or fails.
                this._con.Open();
                adapter.Fill(dataSet);
                return dataSet;
            }
            catch (Exception exception)
            {
                throw new Exception("执行SQL语句出错：" + exception.Message);
            }
            finally
            {
                this._con.Close();
            }
        }

        /// <summary>
        /// Same as ExecuteDataSetProce but for SQL text; a batch with several select statements
        /// yields several tables.
        /// </summary>
        public DataSet ExecuteDataSet(string sql, params DbParameter[] paramArray)
        {
            try
            {
                DbDataAdapter adapter = this._adoDotNet.GetDataAdapter();
                DbCommand command = this.BuildCommand(sql, CommandType.Text, paramArray);
                adapter.SelectCommand = command;
                DataSet dataSet = new DataSet();
                this._con.Open();
                adapter.Fill(dataSet);
                return dataSet;
            }
            catch (Exception exception)
            {
                throw new Exception("执行SQL语句出错：" + exception.Message);
            }
            finally
            {
                this._con.Close();
            }
        }

        /// <summary>
        /// Paged fill that skips the first from rows and keeps at most count rows. With from 20 and
        /// count 10 it returns rows 20 to 29, counting from zero, in a table named temptable.
        /// </summary>
        public DataSet ExecuteDataSet(string sql, int from, int count, params DbParameter[] paramArray)
        {
            try
            {
                DbDataAdapter adapter = this._adoDotNet.GetDataAdapter();
                DbCommand command = this.BuildCommand(sql, CommandType.Text, paramArray);
                adapter.SelectCommand = command;
                DataSet dataSet = new DataSet();
                this._con.Open();
                adapter.Fill(dataSet, from, count, "temptable");
                return dataSet;
            }
            catch (Exception exception)
            {
                throw new Exception("执行SQL语句出错：" + exception.Message);
            }
            finally
            {
                this._con.Close();
            }
        }

        /// <summary>
        /// Returns only the first result set of the query, as a single table.
        /// </summary>
        public DataTable ExecuteDataTable(string sql, params DbParameter[] paramArray)
        {
            try
            {
                DbDataAdapter adapter = this._adoDotNet.GetDataAdapter();
                DbCommand command = this.BuildCommand(sql, CommandType.Text, paramArray);
                adapter.SelectCommand = command;
                DataTable dataTable = new DataTable();
                this._con.Open();
                adapter.Fill(dataTable);
                return dataTable;
            }
            catch (Exception exception)
            {
                throw new Exception("执行SQL语句出错：" + exception.Message);
            }
            finally
            {
                this._con.Close();
            }
        }

        /// <summary>
        /// Paged version of ExecuteDataTable: from 0 and count 5 keep the first five rows, and a
        /// from past the last row leaves the table empty.
        /// </summary>
        public DataTable ExecuteDataTable(string sql, int from, int count, params DbParameter[] paramArray)
        {
            try
            {
                DbDataAdapter adapter = this._adoDotNet.GetDataAdapter();
                DbCommand command = this.BuildCommand(sql, CommandType.Text, paramArray);
                DataTable dataTable = new DataTable();
                adapter.SelectCommand = command;
                this._con.Open();
                adapter.Fill(from, count, new DataTable[] { dataTable });
                return dataTable;
            }
            catch (Exception exception)
            {
                throw new Exception("执行SQL语句出错：" + exception.Message);
            }
            finally
            {
                this._con.Close();
            }
        }

        /// <summary>
        /// Returns the first column of the first row, or null when the query yields no rows.
        /// </summary>
        public object ExecuteScalar(string sql, params DbParameter[] paramArray)
        {
            try
            {
                DbCommand command = this.BuildCommand(sql, CommandType.Text, paramArray);
                this._con.Open();
                return command.ExecuteScalar();
            }
            catch (Exception exception)
            {
                throw new Exception("执行SQL语句出错：" + exception.Message);
            }
            finally
            {
                this._con.Close();
            }
        }

        /// <summary>
        /// Runs the scalar query inside its own transaction, which is committed only after the
        /// value has been read.
        /// </summary>
        public object ExecuteScalarInTrans(string sql, params DbParameter[] paramArray)
        {
            try
            {
                DbCommand command = this.BuildCommand(sql, CommandType.Text, paramArray);
                this._con.Open();
                // BeginTransaction needs an open connection, so it must follow Open, and the
                // command is bound to the transaction before it runs.
                this._tran = this._con.BeginTransaction();
                command.Transaction = this._tran;
                object result = command.ExecuteScalar();
                this._tran.Commit();
                return result;
            }
            catch (Exception exception)
            {
                // _tran is still null here when Open or BeginTransaction failed, so a rollback is
                // tried only for a transaction that was started.
                if (this._tran != null)
                {
                    this._tran.Rollback();
                }
                throw new Exception("执行SQL语句出错：" + exception.Message);
            }
            finally
            {
                // Clearing the field keeps a finished transaction from being rolled back when a
                // later call fails.
                this._tran = null;
                this._con.Close();
            }
        }

        public object ExecuteScalarProce(string procedureName, params DbParameter[] paramArray)
        {
            try
            {
                DbCommand command = this.BuildCommand(procedureName, CommandType.StoredProcedure, paramArray);
                this._con.Open();
                return command.ExecuteScalar();
            }
            catch (Exception exception)
            {
                throw new Exception("执行存储过程出错：" + exception.Message);
            }
            finally
            {
                this._con.Close();
            }
        }

        /// <summary>
        /// Returns the number of rows the statement changed, as reported by the provider.
        /// </summary>
        public int ExecuteNonQuery(string sql, params DbParameter[] paramArray)
        {
            try
            {
                DbCommand command = this.BuildCommand(sql, CommandType.Text, paramArray);
                this._con.Open();
                return command.ExecuteNonQuery();
            }
            catch (Exception exception)
            {
                throw new Exception("执行SQL语句出错：" + exception.Message);
            }
            finally
            {
                this._con.Close();
            }
        }

        /// <summary>
        /// Same transaction pattern as ExecuteScalarInTrans, but it returns the affected row count
        /// instead of a value.
        /// </summary>
        public int ExecuteNonQueryInTrans(string sql, params DbParameter[] paramArray)
        {
            try
            {
                DbCommand command = this.BuildCommand(sql, CommandType.Text, paramArray);
                this._con.Open();
                this._tran = this._con.BeginTransaction();
                command.Transaction = this._tran;
                int result = command.ExecuteNonQuery();
                this._tran.Commit();
                return result;
            }
            catch (Exception exception)
            {
                if (this._tran != null)
                {
                    this._tran.Rollback();
                }
                throw new Exception("执行SQL语句出错：" + exception.Message);
            }
            finally
            {
                this._tran = null;
                this._con.Close();
            }
        }

        public int ExecuteNonQueryProce(string procedureName, params DbParameter[] paramArray)
        {
            try
            {
                DbCommand command = this.BuildCommand(procedureName, CommandType.StoredProcedure, paramArray);
                this._con.Open();
                return command.ExecuteNonQuery();
            }
            catch (Exception exception)
            {
                throw new Exception("执行存储过程出错：" + exception.Message);
            }
            finally
            {
                this._con.Close();
            }
        }

        /// <summary>
        /// On success the connection stays open because the returned reader reads through it. The
        /// caller must dispose the reader and call CloseConnection before using any other method
        /// here, or that method's Open throws.
        /// </summary>
        public IDataReader ExecuteReader(string sql, params DbParameter[] paramArray)
        {
            try
            {
                DbCommand command = this.BuildCommand(sql, CommandType.Text, paramArray);
                this._con.Open();
                return command.ExecuteReader();
            }
            catch (Exception exception)
            {
                // The connection is closed here only on failure, since then no reader exists that
                // needs it.
                this._con.Close();
                throw new Exception("执行SQL语句出错:" + exception.Message);
            }
        }

        /// <summary>
        /// Reader for a stored procedure, with the same open-connection rule as ExecuteReader.
        /// </summary>
        public IDataReader ExecuteReaderProce(string procedureName, params DbParameter[] paramArray)
        {
            try
            {
                DbCommand command = this.BuildCommand(procedureName, CommandType.StoredProcedure, paramArray);
                this._con.Open();
                return command.ExecuteReader();
            }
            catch (Exception exception)
            {
                this._con.Close();
                throw new Exception("执行SQL语句出错:" + exception.Message);
            }
        }

        /// <summary>
        /// Gives callers a parameter of the provider's own type, ready for the paramArray of the
        /// Execute methods.
        /// </summary>
        public DbParameter GetParameter()
        {
            return this._adoDotNet.GetParameter();
        }

        public string GetParameterPrefix()
        {
            return this._adoDotNet.GetParameterPrefix();
        }

        /// <summary>
        /// Loads every row of a table into a DataSet table of the same name. The result can then be
        /// edited and passed back to SaveDataSet, whose SaveDataTable rebuilds its select statement
        /// from that table name.
        /// </summary>
        public DataSet GetEntity(string tableName)
        {
            try
            {
                DbDataAdapter adapter = this._adoDotNet.GetDataAdapter();
                string sql = $"select * from {tableName}";
                DbCommand command = this._adoDotNet.GetCommand();
                command.CommandText = sql;
                command.Connection = this._con;
                adapter.SelectCommand = command;
                DataSet dataSet = new DataSet();
                this._con.Open();
                adapter.Fill(dataSet, tableName);
                return dataSet;
            }
            catch (Exception exception)
            {
                throw new Exception("获取数据出错：" + exception.Message);
            }
            finally
            {
                this._con.Close();
            }
        }

        /// <summary>
        /// Saves the tables in collection order, each in its own SaveDataTable transaction, so a
        /// failure in a later table leaves earlier tables committed. It returns the sum of changed
        /// rows, or 0 for an empty DataSet.
        /// </summary>
        public int SaveDataSet(DataSet ds)
        {
            try
            {
                int count = 0;
                foreach (DataTable table in ds.Tables)
                {
                    count += this.SaveDataTable(table);
                }
                return count;
            }
            catch (Exception exception)
            {
                throw new Exception("保存DataSet出错：" + exception.Message);
            }
        }

        /// <summary>
        /// Writes the table's added, modified and deleted rows back to the database table named by
        /// its TableName and skips unchanged rows. With 2 added rows, 1 modified row and 3
        /// unchanged rows it returns 3.
        /// </summary>
        public int SaveDataTable(DataTable dt)
        {
            try
            {
                DbDataAdapter adapter = this._adoDotNet.GetDataAdapter();
                string sql = $"select * from {dt.TableName}";
                DbCommand command = this._adoDotNet.GetCommand();
                // The builder derives the insert, update and delete statements from the schema of
                // the select. The table must therefore exist under that name, and the update and
                // delete statements need a primary key or unique column.
                DbCommandBuilder commandBuilder = this._adoDotNet.GetCommandBuilder();
                commandBuilder.DataAdapter = adapter;
                command.CommandText = sql;
                command.Connection = this._con;
                adapter.SelectCommand = command;
                adapter.InsertCommand = commandBuilder.GetInsertCommand();
                adapter.UpdateCommand = commandBuilder.GetUpdateCommand();
                adapter.DeleteCommand = commandBuilder.GetDeleteCommand();
                this._con.Open();
                this._tran = this._con.BeginTransaction();
                // The select command and the generated insert, update and delete commands all run
                // in the transaction.
                command.Transaction = this._tran;
                adapter.InsertCommand.Transaction = this._tran;
                adapter.UpdateCommand.Transaction = this._tran;
                adapter.DeleteCommand.Transaction = this._tran;
                // Update sends an insert for each Added row, an update for each Modified row and a
                // delete for each Deleted row, then accepts the changes in the DataTable.
                int count = adapter.Update(dt);
                this._tran.Commit();
                return count;
            }
            catch (Exception exception)
            {
                // A failure inside Update rolls back every row already written for this table.
                if (this._tran != null)
                {
                    this._tran.Rollback();
                }
                throw new Exception("保存DataTable出错：" + exception.Message);
            }
            finally
            {
                this._tran = null;
                this._con.Close();
            }
        }
    }
}
