/*
 * Tests the DataBase helper reached through Db, together with KeyHelper.GetPk, against a SQLite
 * file. They cover paged reads, transaction rollback, writing back an edited DataSet, wrapped
 * error messages and per-table key counters. InsertCatalogs seeds T_Catalog with ids 1 to count,
 * which the paging and DataSet tests read back in id order.
 */
using System;
using System.Data;
using System.Linq;
using SelbeTix.Todo.PublicUnit;
using Xunit;

namespace SelbeTix.Todo.Tests
{
    /// <summary>
    /// Gallalia.DbOperator.DataBase and KeyHelper on the real SQLite file.
    /// </summary>
    public class DbOperatorTests : TestBase
    {
        private void InsertCatalogs(int count)
        {
            for (int i = 1; i <= count; i++)
            {
                // Row i gets id i, the name 'c' plus i, and 0 in the third column.
                Db.ExecuteNonQuery(string.Format("insert into T_Catalog values ({0}, 'c{0}', 0)", i));
            }
        }

        [Fact]
        public void PagedOverloads_GiveTheAskedSlice()
        {
            InsertCatalogs(5);
            const string sql = "select Catalog_Id from T_Catalog order by Catalog_Id";

            // The two numbers act as start offset and row count: offset 1 with count 2 skips id 1
            // and returns ids 2 and 3. The DataSet overload puts the rows in a table named
            // temptable.
            DataTable page = Db.ExecuteDataSet(sql, 1, 2).Tables["temptable"];
            Assert.Equal(new long[] { 2, 3 }, page.Rows.Cast<DataRow>().Select(r => (long)r[0]));
            // Offset 3 with count 10 returns only the two rows left, 4 and 5.
            DataTable last = Db.ExecuteDataTable(sql, 3, 10);
            Assert.Equal(new long[] { 4, 5 }, last.Rows.Cast<DataRow>().Select(r => (long)r[0]));
        }

        [Fact]
        public void ExecuteNonQueryInTrans_RollsBackWhenAStatementFails()
        {
            // The first insert is valid and the second names a missing table. The count of 0
            // afterwards shows that the first insert was rolled back as well.
            Exception error = Assert.Throws<Exception>(() =>
                Db.ExecuteNonQueryInTrans("insert into T_Catalog values (1, 'a', 0); insert into T_Nothing values (1)"));

            Assert.StartsWith("执行SQL语句出错：", error.Message);
            // SQLite's count comes back as a long, hence 0L.
            Assert.Equal(0L, Db.ExecuteScalar("select count(*) from T_Catalog"));
        }

        [Fact]
        public void SaveDataSet_WritesBackARowChangedInGetEntity()
        {
            InsertCatalogs(2);
            DataSet ds = Db.GetEntity("T_Catalog");
            // Row index 1 holds id 2 from the seed, so only that row should change.
            ds.Tables["T_Catalog"].Rows[1]["Catalog_Name"] = "改名";

            // SaveDataSet returns the number of rows written, here the one edited row.
            Assert.Equal(1, Db.SaveDataSet(ds));
            Assert.Equal("改名", Db.ExecuteScalar("select Catalog_Name from T_Catalog where Catalog_Id = 2"));
            Assert.Equal("c1", Db.ExecuteScalar("select Catalog_Name from T_Catalog where Catalog_Id = 1"));
        }

        [Fact]
        public void Errors_ComeBackWrappedWithDataBasesMessage()
        {
            Assert.StartsWith("执行SQL语句出错：", Assert.Throws<Exception>(() => Db.ExecuteScalar("select * from T_Nothing")).Message);
            Assert.StartsWith("获取数据出错：", Assert.Throws<Exception>(() => Db.GetEntity("T_Nothing")).Message);
        }

        [Fact]
        public void ProceCalls_ComeBackAsWrappedErrorsOnSQLite()
        {
            // On SQLite, stored-procedure calls fail and reach the caller as an Exception with
            // this prefix.
            Assert.StartsWith("执行存储过程出错：", Assert.Throws<Exception>(() => Db.ExecuteNonQueryProce("P_Anything")).Message);
        }

        [Fact]
        public void GetPk_StartsAtOneForEachTableAndCountsOn()
        {
            // Each table name has its own counter starting at 1, and a call for T_CONTENT does not
            // advance the T_Catalog count.
            Assert.Equal(1, KeyHelper.GetPk("T_Catalog"));
            Assert.Equal(2, KeyHelper.GetPk("T_Catalog"));
            Assert.Equal(1, KeyHelper.GetPk("T_CONTENT"));
            Assert.Equal(3, KeyHelper.GetPk("T_Catalog"));
        }
    }
}
