/*
 * Marks as overdue every in-progress task whose predicted finish time has already passed.
 * BeingScan reads those rows with parameters for the current time and the in-progress state. It
 * sets their State in the loaded DataTable and hands the table to SaveDataTable to write it back.
 * When no row matches, nothing changes.
 */
using System;
using System.Linq;
using Gallalia.DbOperator;
using System.Data;
using System.Data.Common;

namespace SelbeTix.Todo.Forms.BusinessNotify
{
    /// <summary>
    /// 扫描超时的任务
    /// </summary>
    public class ScanTimeOutDate
    {
        private DataBase _db = new DataBase();


        public void BeingScan()
        {
            DateTime now = DateTime.Now;
            string inProgressState = Entities.PublicEnums.State.状态_执行中.ToString();
            string overdueState = Entities.PublicEnums.State.状态_超时.ToString();
            string sql = string.Format(@"select * from T_Content 
where Time_Predict_Finish < {0} 
and State = {1}", _db.GetParameterPrefix() + "timeNow",
                                        _db.GetParameterPrefix() + "state");
            DbParameter p1 = _db.GetParameter();
            p1.DbType = System.Data.DbType.DateTime;
            p1.ParameterName = _db.GetParameterPrefix() + "timeNow";
            p1.Value = now;
            DbParameter p2 = _db.GetParameter();
            p2.DbType = System.Data.DbType.String;
            p2.ParameterName = _db.GetParameterPrefix() + "state";
            p2.Value = inProgressState;
            DataTable dt = _db.ExecuteDataTable(sql, p1, p2);
            dt.TableName = "T_Content";
            foreach (DataRow dr in dt.Rows)
            {
                // Only the State column is changed, and every row in the table gets the overdue
                // state.
                dr["State"] = overdueState;
            }
            _db.SaveDataTable(dt);
        }
    }
}
