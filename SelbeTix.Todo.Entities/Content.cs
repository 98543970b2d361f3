/*
 * Mutable data holder for one content entry: id, title, text, three timestamps, a Catalog_Id of
 * the same int type as Catalog.Catalog_Id, a string State and notification settings. Every
 * property only reads or writes its backing field, so keeping the values consistent is left to
 * callers.
 */
using System;

namespace SelbeTix.Todo.Entities
{
    /// <summary>
    /// 内容
    /// </summary>
    public class Content
    {
        private int _Content_Id;
        private string _ContentTitle;
        private string _ContentText;
        /// <summary>
        /// These DateTime fields are value types, so on a new instance they hold DateTime.MinValue
        /// until set, never null.
        /// </summary>
        private DateTime _Time_Create;
        private DateTime _Time_Predict_Finish;
        private DateTime _Time_Finish;
        private int _Catalog_Id;
        /// <summary>
        /// State is kept as free text; nothing here converts it to or from PublicEnums.State, so
        /// any string is accepted.
        /// </summary>
        private string _State;
        /// <summary>
        /// An int rather than a bool, so any integer can be stored; a new instance holds 0.
        /// </summary>
        private int _Is_Exe_Notify;
        private string _Exe_Path;
        /// <summary>
        /// Both ints default to 0 and carry no range check or unit.
        /// </summary>
        private int _Time_Notify;
        private int _Interval_Days;

        public int Content_Id
        {
            get { return _Content_Id; }
            set { _Content_Id = value; }
        }

        public string ContentTitle
        {
            get { return _ContentTitle; }
            set { _ContentTitle = value; }
        }

        public string ContentText
        {
            get { return _ContentText; }
            set { _ContentText = value; }
        }

        public DateTime Time_Create
        {
            get { return _Time_Create; }
            set { _Time_Create = value; }
        }

        public DateTime Time_Predict_Finish
        {
            get { return _Time_Predict_Finish; }
            set { _Time_Predict_Finish = value; }
        }

        public DateTime Time_Finish
        {
            get { return _Time_Finish; }
            set { _Time_Finish = value; }
        }

        public int Catalog_Id
        {
            get { return _Catalog_Id; }
            set { _Catalog_Id = value; }
        }

        public string State
        {
            get { return _State; }
            set { _State = value; }
        }

        public int Is_Exe_Notify
        {
            get { return _Is_Exe_Notify; }
            set { _Is_Exe_Notify = value; }
        }

        public string Exe_Path
        {
            get { return _Exe_Path; }
            set { _Exe_Path = value; }
        }

        public int Time_Notify
        {
            get { return _Time_Notify; }
            set { _Time_Notify = value; }
        }

        public int Interval_Days
        {
            get { return _Interval_Days; }
            set { _Interval_Days = value; }
        }
    }
}
