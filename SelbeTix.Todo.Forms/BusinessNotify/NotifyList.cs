/*
 * Keeps an in-memory list of today's reminders for in-progress tasks. When a reminder's minute of
 * the day comes round, it shows a popup and can also run a program. GetInstance hands out the
 * single instance, whose constructor loads the list on a background thread. A one-minute WinForms
 * timer, started by StartScan, checks the list on the UI thread. Add, Remove and Update keep the
 * list in step with edits made elsewhere, and the list is rebuilt from the database when the day
 * changes.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using SelbeTix.Todo.Entities;
using Gallalia.DbOperator;
using System.Data;
using System.Windows.Forms;
using System.Drawing;
using System.Threading;
using System.IO;
using System.Diagnostics;

namespace SelbeTix.Todo.Forms.BusinessNotify
{
    /// <summary>
    /// 在列表中的行被删除时也要调用
    /// </summary>
    public class NotifyList
    {
        /// <summary>
        /// Holds only the tasks due for a reminder today; LoadData fills it, and Add, Remove and
        /// Update edit it.
        /// </summary>
        private List<NotifyEntity> _list;
        private DataBase _db = new DataBase();
        private System.Windows.Forms.Timer _timer;
        /// <summary>
        /// The single instance handed out by GetInstance.
        /// </summary>
        private static NotifyList _notifyList;

        /// <summary>
        /// The day the list was last loaded for; a tick on a different day of the year reloads the
        /// list.
        /// </summary>
        private DateTime _today;
        /// <summary>
        /// The minute of the day, hour*60+minute, that the last tick checked, or that StartScan
        /// started at. A tick notifies every task due after it up to now, so a late tick skips no
        /// minute.
        /// </summary>
        private int _lastScanTime;
        /// <summary>
        /// The first load. Add, Remove, Update, GetNotNotifyTask and the tick wait for it before
        /// they use the list.
        /// </summary>
        private Thread _loadThread;



       

        /// <summary>
        /// 构造函数加载所有待办任务
        /// </summary>
        private NotifyList()
        {
            _today = DateTime.Now;
            _list = new List<NotifyEntity>();

            // Loading starts in the constructor, so it runs before StartScan is ever called.
            _loadThread = new Thread(LoadData);
            _loadThread.Start();

            _timer = new System.Windows.Forms.Timer();
            // 60000 ms gives one tick a minute, matching the minute resolution of NotifyTime.
            _timer.Interval = 60000;
            _timer.Tick += new EventHandler(_timer_Tick);
        }

        void _timer_Tick(object sender, EventArgs e)
        {
            _loadThread.Join();
            DateTime dt = DateTime.Now;
            // On a new day the list is rebuilt for that day, and _lastScanTime becomes -1 so that
            // a task set for minute 0 (00:00) still passes the > test below. This reload runs on
            // the UI thread.
            if (dt.DayOfYear != _today.DayOfYear)
            {
                _today = dt;
                _lastScanTime = -1;
                LoadData();
            }
            foreach (NotifyEntity item in _list)
            {
                // Example: the last scan was at 599 (09:59) and this tick falls at 10:01, giving
                // 601. Tasks at 600 and 601 are notified, and one at 599 is not notified again.
                if (item.NotifyTime > _lastScanTime && item.NotifyTime <= dt.Hour * 60 + dt.Minute)
                {
                    Notify(item);
                }
            }
            _lastScanTime = dt.Hour * 60 + dt.Minute;
        }
        /// <summary>
        /// 通知
        /// </summary>
        /// <param name="item">内容</param>
        private void Notify(NotifyEntity item)
        {
            // The program at Exe_Path is started on its own thread, and only when Is_Exe_Notify is
            // 1; the popup is shown either way.
            if (item.NotifyContent.Is_Exe_Notify == 1)
            {
                Thread t = new Thread(ExeFile);
                t.Start(item.NotifyContent.Exe_Path);
            }
            FormNotify formNotify = new FormNotify();
            // Places the popup at the bottom right of the primary screen's working area, 15 pixels
            // in from the right edge, and keeps it above other windows.
            int width = Screen.PrimaryScreen.WorkingArea.Width - formNotify.Width - 15;
            int height = Screen.PrimaryScreen.WorkingArea.Height - formNotify.Height;
            formNotify.Location = new Point(width, height);
            formNotify.TopMost = true;
            formNotify.Show(item);
        }

        /// <summary>
        /// 执行文件
        /// </summary>
        private void ExeFile(object exeFilePath)
        {
            // A path that does not name an existing file is skipped without any message.
            if (File.Exists((String)exeFilePath))
            {
                Process.Start((String)exeFilePath);
            }
        }

        /// <summary>
        /// 加载数据
        /// </summary>
        private void LoadData()
        {
            // The list is cleared first, so a reload replaces every entry, including ones added
            // through Add.
            _list.Clear();
            DateTime nowDate = DateTime.Now;
            String state = PublicEnums.State.状态_执行中.ToString();
            // Only tasks in the in-progress state get reminders.
            String sql = string.Format("select * from T_CONTENT where STATE = '{0}'", state);
            DataTable dt = _db.ExecuteDataTable(sql);

            NotifyEntity notify = null;
            Content content;
            foreach (DataRow dr in dt.Rows)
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
                if (dr["Time_Finish"] != DBNull.Value)
                {
                    content.Time_Finish = Convert.ToDateTime(dr["Time_Finish"]);
                }
                content.Time_Notify = Convert.ToInt32(dr["Time_Notify"]);
                content.Time_Predict_Finish = Convert.ToDateTime(dr["Time_Predict_Finish"]);

                // A task repeats every Interval_Days days, counted from its creation time. Created
                // 6 whole days ago with an interval of 3, 6 % 3 = 0, so it is kept today. Created
                // 7 days ago, the remainder is 1 and it is skipped. An interval of 1 keeps the
                // task every day.
                TimeSpan tSpan = nowDate - Convert.ToDateTime(dr["Time_Create"]);
                if (tSpan.Days % Convert.ToInt32(dr["Interval_Days"]) == 0)
                {
                    notify = new NotifyEntity();
                    notify.NotifyContent = content;
                    notify.NotifyTime = content.Time_Notify;
                    _list.Add(notify);
                }
            }
        }

        /// <summary>
        /// 添加内容
        /// </summary>
        /// <param name="content"></param>
        public void Add(Content content)
        {
            // An added task skips the Interval_Days check that LoadData applies, so it gets a
            // reminder today.
            _loadThread.Join();
            NotifyEntity notify = new NotifyEntity();
            notify.NotifyContent = content;
            notify.NotifyTime = content.Time_Notify;
            _list.Add(notify);
        }

        /// <summary>
        /// 删除内容
        /// </summary>
        /// <param name="content"></param>
        public void Remove(Content content)
        {
            _loadThread.Join();
            // Matches by Content_Id; an id not in the list leaves the list unchanged.
            NotifyEntity notify = _list.Find(x => x.NotifyContent.Content_Id == content.Content_Id);
            if (notify != null)
            {
                _list.Remove(notify);
            }
        }

        /// <summary>
        /// 更新内容
        /// </summary>
        /// <param name="content"></param>
        public void Update(Content content)
        {
            _loadThread.Join();
            // Only a task already in the list is updated. A task not due today, or just moved to
            // in progress, is not added here.
            NotifyEntity notify = _list.Find(x => x.NotifyContent.Content_Id == content.Content_Id);
            if (notify != null)
            {
                notify.NotifyContent = content;
                notify.NotifyTime = content.Time_Notify;
            }
        }


        /// <summary>
        /// 生成本类的实例
        /// </summary>
        /// <returns></returns>
        public static NotifyList GetInstance()
        {
            // Creates the instance on the first call; later calls return the same object.
            if (_notifyList == null)
            {
                _notifyList = new NotifyList();
            }
            return _notifyList;
        }


        /// <summary>
        /// 开始扫描
        /// </summary>
        public void StartScan()
        {
            DateTime dt = DateTime.Now;
            // Scanning starts from the current minute, so no reminder set earlier today, or for
            // this very minute, is shown.
            _lastScanTime = dt.Hour * 60 + dt.Minute;
            _timer.Start();
        }


        /// <summary>
        /// 停止扫描
        /// </summary>
        public void StopScan()
        {
            // Stops the ticks only; the list is kept, and a later StartScan resets the scan
            // minute.
            _timer.Stop();
        }


        /// <summary>
        /// 获取所有还未提示的任务
        /// </summary>
        /// <returns></returns>
        internal List<Content> GetNotNotifyTask()
        {
            _loadThread.Join();
            DateTime dt = DateTime.Now;
            // Minutes after midnight, the same scale as NotifyTime.
            int nowTime = dt.Hour * 60 + dt.Minute;
            List<Content> list = new List<Content>();
            foreach (NotifyEntity item in _list)
            {
                // The test is strictly later than now, so a reminder due in the current minute is
                // not counted as still pending.
                if (item.NotifyTime > nowTime)
                {
                    list.Add(item.NotifyContent);
                }
            }
            return list;
        }
    }


    /// <summary>
    /// 通知的结构
    /// </summary>
    public class NotifyEntity
    {
        private Content _notifyContent;
        private int _notifyTime;
        /// <summary>
        /// 要通知的内容
        /// </summary>
        public Content NotifyContent
        {
            get { return _notifyContent; }
            set { _notifyContent = value; }
        }
        /// <summary>
        /// 通知的时间,为时*60+分
        /// </summary>
        public int NotifyTime
        {
            get { return _notifyTime; }
            set { _notifyTime = value; }
        }
    }
}
