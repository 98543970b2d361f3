/*
 * Reads and writes task rows in the T_CONTENT table through one DataBase object. It inserts,
 * updates, deletes and changes the state of tasks, lists a filtered page of them, and counts them
 * per state. Text, dates and State go in as typed DbParameters named with the database's parameter
 * prefix. Ids and the integer fields are formatted straight into the SQL text. GetContent and
 * GetStatisticsDt return data for the forms, and FormStatistics binds the per-state counts to a
 * chart.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Gallalia.DbOperator;
using SelbeTix.Todo.Entities;
using System.Data;
using System.Data.Common;
using System.Windows.Forms;
using SelbeTix.Todo.PublicUnit;
using System.ComponentModel;

namespace SelbeTix.Todo.Forms.BusinessContent
{
    /// <summary>
    /// 任务内容业务
    /// </summary>
    internal class ContentBusiness
    {
        /// <summary>
        /// Every query in this class goes through this one DataBase, which also supplies the
        /// parameter objects and the prefix for their names.
        /// </summary>
        private DataBase _db = new DataBase();

        /// <summary>
        /// 创建字符串参数
        /// </summary>
        /// <param name="name">参数名(不含前缀)</param>
        /// <param name="value">参数值</param>
        /// <returns>参数</returns>
        private DbParameter CreateStringParameter(string name, string value)
        {
            DbParameter parameter = _db.GetParameter();
            parameter.DbType = DbType.String;
            // The name becomes prefix plus name, so it must match the placeholder the caller wrote
            // into its SQL with the same prefix.
            parameter.ParameterName = _db.GetParameterPrefix() + name;
            // A null value is stored as an empty string, so a null title, text or path is saved as
            // '' and not as a database null.
            parameter.Value = value ?? string.Empty;
            return parameter;
        }

        #region 业务()

        /// <summary>
        /// 改变状态
        /// </summary>
        /// <param name="contentId">任务id</param>
        /// <param name="state">状态</param>
        internal void MondifyState(int contentId, string state)
        {
            // The new state goes in as a parameter; the id is formatted into the SQL as a number.
            string sql = string.Format("update T_CONTENT set State = {0} where Content_Id = {1}", _db.GetParameterPrefix() + "state", contentId);
            _db.ExecuteNonQuery(sql, CreateStringParameter("state", state));
            string sql2 = string.Empty;
            // The finish time follows the state. Completing a task stamps the current time, and
            // moving it back to in progress clears the stamp. Any other state leaves Time_Finish
            // as it was. These run as separate commands after the state update.
            if (state == PublicEnums.State.状态_已完成.ToString())
            {
                sql2 = string.Format("update T_CONTENT set Time_Finish = {0} where Content_Id = {1}", _db.GetParameterPrefix() + "finishTime", contentId);
                DbParameter parameter = _db.GetParameter();
                parameter.DbType = DbType.DateTime;
                parameter.ParameterName = _db.GetParameterPrefix() + "finishTime";
                parameter.Value = DateTime.Now;
                _db.ExecuteNonQuery(sql2, parameter);
            }
            else if (state == PublicEnums.State.状态_执行中.ToString())
            {
                // Putting a task back in progress erases its earlier finish time, so the row no
                // longer carries a completion stamp.
                sql2 = string.Format("update T_CONTENT set Time_Finish = null where Content_Id = {0}", contentId);
                _db.ExecuteNonQuery(sql2);
            }
        }

        #endregion

        #region 操作()

        #region 删除(删除一条任务)

        /// <summary>
        /// 删除
        /// </summary>
        /// <param name="content">要删除的任务</param>
        internal void DeleteContent(Content content)
        {
            // Only Content_Id of the passed task is used; an id with no matching row deletes
            // nothing.
            string sql = string.Format("delete from T_CONTENT where Content_Id = '{0}'", content.Content_Id);
            _db.ExecuteNonQuery(sql);
        }

        #endregion

        #region 修改(修改任务)

        /// <summary>
        /// 修改
        /// </summary>
        /// <param name="content">要修改的任务</param>
        internal void Update(Content content)
        {
            // Rewrites the title, text, predicted finish, exe path and notify settings of the row
            // with this Content_Id. Time_Create, Catalog_Id, State and Time_Finish are left
            // untouched. Is_Exe_Notify, Time_Notify and Interval_Days are formatted into the text;
            // the other values are parameters.
            String sql = string.Format(@"
update T_CONTENT set 
ContentTitle = {0},
ContentText = {1},
Time_Predict_Finish = {2},
Is_Exe_Notify = '{3}',
Exe_Path = {4},
Time_Notify = '{5}',
Interval_Days = '{6}'
where CONTENT_ID = {7}",
                _db.GetParameterPrefix() + "contentTitle", _db.GetParameterPrefix() + "contentText",
                _db.GetParameterPrefix() + "predictFinishTime",
                content.Is_Exe_Notify, _db.GetParameterPrefix() + "exePath",
                content.Time_Notify, content.Interval_Days,
                content.Content_Id);

            DbParameter predictFinishTimeParameter = _db.GetParameter();
            predictFinishTimeParameter.DbType = DbType.DateTime;
            predictFinishTimeParameter.ParameterName = _db.GetParameterPrefix() + "predictFinishTime";
            predictFinishTimeParameter.Value = content.Time_Predict_Finish;

            // Each parameter name must equal the prefixed placeholder written into the SQL above.
            _db.ExecuteNonQuery(sql,
                CreateStringParameter("contentTitle", content.ContentTitle),
                CreateStringParameter("contentText", content.ContentText),
                predictFinishTimeParameter,
                CreateStringParameter("exePath", content.Exe_Path));

        }

        #endregion

        #region 添加后保存(保存到数据库)

        /// <summary>
        /// 保存
        /// </summary>
        /// <param name="newContent">任务</param>
        internal void Save(Content newContent)
        {
            // The key comes from KeyHelper, not from the database. It is written back onto
            // newContent, so the caller holds the new task's id once Save returns.
            int pk = KeyHelper.GetPk("T_CONTENT");
            newContent.Content_Id = pk;
            // Content_Id, Catalog_Id, Is_Exe_Notify, Time_Notify and Interval_Days are formatted
            // into the VALUES list; the text, both dates and State are parameters. Time_Finish is
            // not written.
            string sql = string.Format(@"
insert into T_CONTENT
(
Content_Id,ContentTitle,ContentText,Time_Create,Time_Predict_Finish,Catalog_Id,State,Is_Exe_Notify,Exe_Path,Time_Notify,Interval_Days
)
values
(
{0},{1},{2},{3},{4},{5},{6},{7},{8},{9},{10}
)",
                pk, _db.GetParameterPrefix() + "contentTitle", _db.GetParameterPrefix() + "contentText",
                _db.GetParameterPrefix() + "timeCreate", _db.GetParameterPrefix() + "predictFinishTime",
                newContent.Catalog_Id, _db.GetParameterPrefix() + "state", newContent.Is_Exe_Notify,
                _db.GetParameterPrefix() + "exePath", newContent.Time_Notify, newContent.Interval_Days);

            DbParameter timeCreateParameter = _db.GetParameter();
            timeCreateParameter.DbType = DbType.DateTime;
            timeCreateParameter.ParameterName = _db.GetParameterPrefix() + "timeCreate";
            timeCreateParameter.Value = newContent.Time_Create;

            DbParameter predictFinishTimeParameter = _db.GetParameter();
            predictFinishTimeParameter.DbType = DbType.DateTime;
            predictFinishTimeParameter.ParameterName = _db.GetParameterPrefix() + "predictFinishTime";
            predictFinishTimeParameter.Value = newContent.Time_Predict_Finish;

            _db.ExecuteNonQuery(sql,
                CreateStringParameter("contentTitle", newContent.ContentTitle),
                CreateStringParameter("contentText", newContent.ContentText),
                timeCreateParameter, predictFinishTimeParameter,
                CreateStringParameter("state", newContent.State),
                CreateStringParameter("exePath", newContent.Exe_Path));
        }

        #endregion

        #endregion

        #region 查询()

        #region 获取任务内容列表

        /// <summary>
        /// 获取任务内容列表
        /// </summary>
        /// <param name="fromDateTime">开始查询日期</param>
        /// <param name="toDateTime">结束查询日期</param>
        /// <param name="catalogId">根据目录树先查询出目录Id</param>
        /// <param name="contentTitle">标题关键字</param>
        /// <param name="state">根据状态来查询</param>
        /// <param name="fromIndex">开始记录索引</param>
        /// <param name="count">要查询的记录数</param>
        /// <param name="totalCount">总记录数，输出参数</param>
        /// <returns>任务内容</returns>
        internal BindingList<Content> GetContent(DateTime fromDateTime, DateTime toDateTime, int catalogId, 
            String contentTitle, String state,int fromIndex, int count, out int totalCount)
        {
            BindingList<Content> list = new BindingList<Content>();
            // One where clause serves both the page query and the count query. So totalCount
            // counts every matching row, while the list holds at most count of them. Both ends of
            // the creation range are inclusive.
            string whereSql = string.Format(@"
where
Time_Create >= {0}
and Time_Create <= {1}
and Catalog_Id = {2}
and ContentTitle like {3}
", _db.GetParameterPrefix() +"fromTime", _db.GetParameterPrefix() + "toTime", catalogId, _db.GetParameterPrefix() + "contentTitle");

            DbParameter fromTimeparam = _db.GetParameter();
            fromTimeparam.DbType = DbType.DateTime;
            fromTimeparam.ParameterName = _db.GetParameterPrefix() + "fromTime";
            fromTimeparam.Value = fromDateTime;

            DbParameter toTimeparam = _db.GetParameter();
            toTimeparam.DbType = DbType.DateTime;
            toTimeparam.ParameterName = _db.GetParameterPrefix() + "toTime";
            toTimeparam.Value = toDateTime;

            List<DbParameter> parameters = new List<DbParameter>();
            parameters.Add(fromTimeparam);
            parameters.Add(toTimeparam);
            // The title is wrapped in % wildcards, so it matches anywhere in ContentTitle. An
            // empty or null title gives "%%" and matches every row.
            parameters.Add(CreateStringParameter("contentTitle", "%" + contentTitle + "%"));

            // The value 全部 drops the state filter and returns tasks in every state. Any other
            // value must equal the stored State text exactly.
            if (state != "全部")
            {
                whereSql += string.Format(" and State = {0}", _db.GetParameterPrefix() + "state");
                parameters.Add(CreateStringParameter("state", state));
            }

            // fromIndex and count go to ExecuteDataSet, which returns only that window of the
            // matching rows.
            DataSet ds = _db.ExecuteDataSet("select * from T_CONTENT " + whereSql, fromIndex, count, parameters.ToArray());
            // ExecuteScalar returns an object, so Convert.ToInt32 turns the count into the out
            // value.
            totalCount = Convert.ToInt32(_db.ExecuteScalar("select count(*) from T_CONTENT " + whereSql, parameters.ToArray()));
            
            Content content = null;
            // Each row becomes one Content, using the same column mapping as NotifyList.LoadData.
            foreach (DataRow dr in ds.Tables[0].Rows)
            {
                content = new Content();
                content.Catalog_Id = Convert.ToInt32(dr["Catalog_Id"]);
                content.Content_Id = Convert.ToInt32(dr["Content_Id"]);
                content.ContentText = dr["ContentText"].ToString();
                content.ContentTitle = dr["ContentTitle"].ToString();
                content.Exe_Path = dr["Exe_Path"].ToString();
                content.Interval_Days = Convert.ToInt32(dr["Interval_Days"]);
                content.Is_Exe_Notify = Convert.ToInt32(dr["Is_Exe_Notify"]);
                content.State = dr["State"].ToString();
                content.Time_Create = Convert.ToDateTime(dr["Time_Create"]);
                // Time_Finish is null for unfinished tasks; in that case the property keeps the
                // default value of a new Content.
                if (dr["Time_Finish"] != DBNull.Value)
                {
                    content.Time_Finish = Convert.ToDateTime(dr["Time_Finish"]);
                }

                content.Time_Notify = Convert.ToInt32(dr["Time_Notify"]);
                content.Time_Predict_Finish = Convert.ToDateTime(dr["Time_Predict_Finish"]);

                list.Add(content);
            }
            return list;
        }

        #endregion

        #region 获取统计数据集合()

        /// <summary>
        /// 获取统计数据集合
        /// </summary>
        /// <param name="from">日期起始</param>
        /// <param name="to">日期结束</param>
        /// <returns></returns>
        internal DataTable GetStatisticsDt(DateTime from, DateTime to)
        {
            // Groups the tasks created between from and to, both inclusive, by state. The result
            // has one row per state, with its total in the column count. A state with no tasks in
            // the range gets no row at all.
            string sql = string.Format(@"
select count(*) as count,state 
from t_content
where 1=1
and Time_Create >= {0}
and Time_Create <= {1}
group by state ", _db.GetParameterPrefix() + "from",
                    _db.GetParameterPrefix() + "to");
            DbParameter fromParamter = _db.GetParameter();
            fromParamter.DbType = DbType.DateTime;
            fromParamter.ParameterName = _db.GetParameterPrefix() + "from";
            fromParamter.Value = from;

            DbParameter toParamter = _db.GetParameter();
            toParamter.DbType = DbType.DateTime;
            toParamter.ParameterName = _db.GetParameterPrefix() + "to";
            toParamter.Value = to;
            // The table is returned as is; FormStatistics binds its count and state columns to a
            // pie chart.
            return _db.ExecuteDataTable(sql,fromParamter,toParamter);
        }
        #endregion
        #endregion
    }

}
