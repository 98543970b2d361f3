/*
 * Creates, edits or shows one task (`Content`) in a modal dialog. `ShowDialog(content, catalogId,
 * editType)` stores its arguments in fields, fills the controls and locks them in view mode. The
 * Save click then copies the controls back into a `Content`, persists it through `ContentBusiness`
 * and passes it to the `NotifyList` instance. Setting `DialogResult` to OK closes the dialog.
 */
using System;
using System.Windows.Forms;
using SelbeTix.Todo.Entities;
using SelbeTix.Todo.Forms.BusinessContent;
using SelbeTix.Todo.Forms.BusinessNotify;

namespace SelbeTix.Todo.Forms
{
    /// <summary>
    /// 任务的新建、修改与查看
    /// </summary>
    public partial class FormEdit : Form
    {
        /// <summary>
        /// Read only outside New mode; for new tasks it is not used, so null may be passed.
        /// </summary>
        private Content _content;
        private int _catalogId;
        private PublicEnums.EditType _editType;

        public FormEdit()
        {
            InitializeComponent();
            // Handlers are attached here rather than in the designer file.
            this.buttonSave.Click += new EventHandler(buttonSave_Click);
            this.buttonBrowse.Click += new EventHandler(buttonBrowse_Click);
        }

        /// <summary>
        /// 按编辑模式显示任务
        /// </summary>
        /// <param name="content">要修改或查看的任务,新建时不用</param>
        /// <param name="catalogId">新建任务所在的目录</param>
        /// <param name="editType">编辑模式</param>
        /// <returns>保存后为OK</returns>
        public DialogResult ShowDialog(Content content, int catalogId, PublicEnums.EditType editType)
        {
            _content = content;
            _catalogId = catalogId;
            _editType = editType;
            // New mode leaves title and text empty, defaults the finish time to the same time
            // tomorrow and the reminder to now.
            if (editType == PublicEnums.EditType.New)
            {
                this.Text = "新建任务";
                this.dateTimePickerPredictFinish.Value = DateTime.Now.AddDays(1);
                this.dateTimePickerNotify.Value = DateTime.Now;
            }
            else
            {
                this.Text = editType == PublicEnums.EditType.View ? "查看任务" : "修改任务";
                this.textBoxTitle.Text = content.ContentTitle;
                this.textBoxText.Text = content.ContentText;
                this.dateTimePickerPredictFinish.Value = content.Time_Predict_Finish;
                // Time_Notify 为时*60+分
                this.dateTimePickerNotify.Value = DateTime.Today.AddMinutes(content.Time_Notify);
                // `Interval_Days` must lie within the control's 1..3650 range, or the `Value`
                // setter throws `ArgumentOutOfRangeException`.
                this.numericUpDownInterval.Value = content.Interval_Days;
                this.checkBoxExeNotify.Checked = content.Is_Exe_Notify == 1;
                this.textBoxExePath.Text = content.Exe_Path;
            }
            bool readOnly = editType == PublicEnums.EditType.View;
            // View mode disables Save as well, so `buttonSave_Click` cannot run for
            // `EditType.View`.
            this.textBoxTitle.ReadOnly = this.textBoxText.ReadOnly = this.textBoxExePath.ReadOnly = readOnly;
            this.dateTimePickerPredictFinish.Enabled = this.dateTimePickerNotify.Enabled = this.numericUpDownInterval.Enabled =
                this.checkBoxExeNotify.Enabled = this.buttonBrowse.Enabled = this.buttonSave.Enabled = !readOnly;
            // Returns OK only when Save sets `DialogResult`; the cancel button and Esc return
            // Cancel.
            return this.ShowDialog();
        }

        void buttonBrowse_Click(object sender, EventArgs e)
        {
            if (openFileDialog1.ShowDialog() == DialogResult.OK)
            {
                this.textBoxExePath.Text = openFileDialog1.FileName;
            }
        }

        void buttonSave_Click(object sender, EventArgs e)
        {
            // In edit mode the caller's object is changed in place, so it reflects the edits even
            // before persistence.
            Content content = _editType == PublicEnums.EditType.New ? new Content() : _content;
            content.ContentTitle = this.textBoxTitle.Text;
            content.ContentText = this.textBoxText.Text;
            content.Time_Predict_Finish = this.dateTimePickerPredictFinish.Value;
            // Stores minutes since midnight, e.g. 09:30 gives 9*60+30 = 570, the inverse of the
            // `AddMinutes` call used when loading.
            content.Time_Notify = this.dateTimePickerNotify.Value.Hour * 60 + this.dateTimePickerNotify.Value.Minute;
            content.Interval_Days = (int)this.numericUpDownInterval.Value;
            content.Is_Exe_Notify = this.checkBoxExeNotify.Checked ? 1 : 0;
            content.Exe_Path = this.textBoxExePath.Text;

            ContentBusiness business = new ContentBusiness();
            if (_editType == PublicEnums.EditType.New)
            {
                // Creation time, initial state and catalog are set only for new tasks; edits keep
                // the stored values.
                content.Time_Create = DateTime.Now;
                content.State = PublicEnums.State.状态_执行中.ToString();
                content.Catalog_Id = _catalogId;
                business.Save(content);
                NotifyList.GetInstance().Add(content);
            }
            else
            {
                business.Update(content);
                NotifyList.GetInstance().Update(content);
            }
            this.DialogResult = DialogResult.OK;
        }
    }
}
