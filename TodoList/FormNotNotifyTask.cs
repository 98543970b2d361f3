/*
 * Shows a borderless popup that lists the tasks returned by
 * NotifyList.GetInstance().GetNotNotifyTask() in a read-only grid, where only the title column is
 * visible. Load fetches the list, binds it to the grid and animates the window in, and closing
 * animates it out. A selected row is resolved back to its Content object through the hidden Id
 * column and the same _list the grid is bound to. The view button or a double-click on a row opens
 * that Content in FormEdit in view mode.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using SelbeTix.Todo.PublicUnit;
using SelbeTix.Todo.Forms;
using SelbeTix.Todo.Forms.BusinessNotify;
using SelbeTix.Todo.Entities;

namespace TodoList
{
    public class FormNotNotifyTask : Form
    {
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            panel1 = new Panel();
            dataGridViewContent = new DataGridView();
            ColumnId = new DataGridViewTextBoxColumn();
            ColumnTitle = new DataGridViewTextBoxColumn();
            ColumnContentText = new DataGridViewTextBoxColumn();
            ColumnTimeCreate = new DataGridViewTextBoxColumn();
            ColumnPredictFinishTime = new DataGridViewTextBoxColumn();
            ColumnFinishTime = new DataGridViewTextBoxColumn();
            ColumnIsMusicNotify = new DataGridViewTextBoxColumn();
            ColumnMusicPath = new DataGridViewTextBoxColumn();
            ColumnCatalogId = new DataGridViewTextBoxColumn();
            ColumnState = new DataGridViewTextBoxColumn();
            ColumnIsExeNotify = new DataGridViewTextBoxColumn();
            ColumnExePath = new DataGridViewTextBoxColumn();
            ColumnIsBatNotify = new DataGridViewTextBoxColumn();
            ColumnBatPath = new DataGridViewTextBoxColumn();
            ColumnTimeNotify = new DataGridViewTextBoxColumn();
            ColumnIntervalDays = new DataGridViewTextBoxColumn();
            panel4 = new Panel();
            buttonView = new Button();
            panel3 = new Panel();
            panel2 = new Panel();
            label1 = new Label();
            labelClose = new Label();
            panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(dataGridViewContent)).BeginInit();
            panel4.SuspendLayout();
            panel2.SuspendLayout();
            SuspendLayout();
            // 
            // panel1
            // 
            panel1.BackColor = Color.White;
            panel1.BorderStyle = BorderStyle.FixedSingle;
            panel1.Controls.Add(dataGridViewContent);
            panel1.Controls.Add(panel4);
            panel1.Controls.Add(panel3);
            panel1.Controls.Add(panel2);
            panel1.Dock = DockStyle.Fill;
            panel1.Location = new Point(0, 0);
            panel1.Name = "panel1";
            panel1.Size = new Size(428, 314);
            panel1.TabIndex = 1;
            // 
            // dataGridViewContent
            // 
            dataGridViewContent.AllowUserToAddRows = false;
            dataGridViewContent.AllowUserToDeleteRows = false;
            dataGridViewContent.AllowUserToResizeRows = false;
            dataGridViewContent.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            dataGridViewContent.Columns.AddRange(new DataGridViewColumn[] { ColumnId, ColumnTitle, ColumnContentText, ColumnTimeCreate, ColumnPredictFinishTime, ColumnFinishTime, ColumnIsMusicNotify, ColumnMusicPath, ColumnCatalogId, ColumnState, ColumnIsExeNotify, ColumnExePath, ColumnIsBatNotify, ColumnBatPath, ColumnTimeNotify, ColumnIntervalDays });
            dataGridViewContent.Dock = DockStyle.Fill;
            dataGridViewContent.Location = new Point(0, 26);
            dataGridViewContent.MultiSelect = false;
            dataGridViewContent.Name = "dataGridViewContent";
            dataGridViewContent.ReadOnly = true;
            dataGridViewContent.RowHeadersWidth = 20;
            dataGridViewContent.RowTemplate.DefaultCellStyle.SelectionBackColor = Color.FromArgb(192, 255, 255);
            dataGridViewContent.RowTemplate.DefaultCellStyle.SelectionForeColor = Color.Black;
            dataGridViewContent.RowTemplate.Height = 23;
            dataGridViewContent.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            dataGridViewContent.Size = new Size(426, 245);
            dataGridViewContent.TabIndex = 13;
            // 
            // ColumnId
            // 
            ColumnId.DataPropertyName = "Content_Id";
            ColumnId.HeaderText = "ID";
            ColumnId.Name = "ColumnId";
            ColumnId.ReadOnly = true;
            ColumnId.Visible = false;
            // 
            // ColumnTitle
            // 
            ColumnTitle.AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
            ColumnTitle.DataPropertyName = "ContentTitle";
            ColumnTitle.HeaderText = "标题";
            ColumnTitle.Name = "ColumnTitle";
            ColumnTitle.ReadOnly = true;
            // 
            // ColumnContentText
            // 
            ColumnContentText.DataPropertyName = "ContentText";
            ColumnContentText.HeaderText = "内容";
            ColumnContentText.Name = "ColumnContentText";
            ColumnContentText.ReadOnly = true;
            ColumnContentText.Visible = false;
            // 
            // ColumnTimeCreate
            // 
            ColumnTimeCreate.DataPropertyName = "Time_Create";
            ColumnTimeCreate.HeaderText = "创建时间";
            ColumnTimeCreate.Name = "ColumnTimeCreate";
            ColumnTimeCreate.ReadOnly = true;
            ColumnTimeCreate.Visible = false;
            ColumnTimeCreate.Width = 113;
            // 
            // ColumnPredictFinishTime
            // 
            ColumnPredictFinishTime.DataPropertyName = "Time_Predict_Finish";
            ColumnPredictFinishTime.HeaderText = "预计完成时间";
            ColumnPredictFinishTime.Name = "ColumnPredictFinishTime";
            ColumnPredictFinishTime.ReadOnly = true;
            ColumnPredictFinishTime.Visible = false;
            ColumnPredictFinishTime.Width = 113;
            // 
            // ColumnFinishTime
            // 
            ColumnFinishTime.DataPropertyName = "Time_Finish";
            ColumnFinishTime.HeaderText = "完成时间";
            ColumnFinishTime.Name = "ColumnFinishTime";
            ColumnFinishTime.ReadOnly = true;
            ColumnFinishTime.Visible = false;
            // 
            // ColumnIsMusicNotify
            // 
            ColumnIsMusicNotify.DataPropertyName = "Is_Music_Notify";
            ColumnIsMusicNotify.HeaderText = "是否播放音乐";
            ColumnIsMusicNotify.Name = "ColumnIsMusicNotify";
            ColumnIsMusicNotify.ReadOnly = true;
            ColumnIsMusicNotify.Visible = false;
            // 
            // ColumnMusicPath
            // 
            ColumnMusicPath.DataPropertyName = "Music_Path";
            ColumnMusicPath.HeaderText = "音乐文件路径";
            ColumnMusicPath.Name = "ColumnMusicPath";
            ColumnMusicPath.ReadOnly = true;
            ColumnMusicPath.Visible = false;
            // 
            // ColumnCatalogId
            // 
            ColumnCatalogId.DataPropertyName = "Catalog_Id";
            ColumnCatalogId.HeaderText = "目录ID";
            ColumnCatalogId.Name = "ColumnCatalogId";
            ColumnCatalogId.ReadOnly = true;
            ColumnCatalogId.Visible = false;
            // 
            // ColumnState
            // 
            ColumnState.AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
            ColumnState.DataPropertyName = "State";
            ColumnState.HeaderText = "状态";
            ColumnState.Name = "ColumnState";
            ColumnState.ReadOnly = true;
            ColumnState.Visible = false;
            // 
            // ColumnIsExeNotify
            // 
            ColumnIsExeNotify.DataPropertyName = "Is_Exe_Notify";
            ColumnIsExeNotify.HeaderText = "是否执行可执行文件";
            ColumnIsExeNotify.Name = "ColumnIsExeNotify";
            ColumnIsExeNotify.ReadOnly = true;
            ColumnIsExeNotify.Visible = false;
            // 
            // ColumnExePath
            // 
            ColumnExePath.DataPropertyName = "Exe_Path";
            ColumnExePath.HeaderText = "可执行文件路径";
            ColumnExePath.Name = "ColumnExePath";
            ColumnExePath.ReadOnly = true;
            ColumnExePath.Visible = false;
            // 
            // ColumnIsBatNotify
            // 
            ColumnIsBatNotify.DataPropertyName = "Is_Bat_Notify";
            ColumnIsBatNotify.HeaderText = "是否执行Bat文件";
            ColumnIsBatNotify.Name = "ColumnIsBatNotify";
            ColumnIsBatNotify.ReadOnly = true;
            ColumnIsBatNotify.Visible = false;
            // 
            // ColumnBatPath
            // 
            ColumnBatPath.DataPropertyName = "Bat_Path";
            ColumnBatPath.HeaderText = "Bat文件路径";
            ColumnBatPath.Name = "ColumnBatPath";
            ColumnBatPath.ReadOnly = true;
            ColumnBatPath.Visible = false;
            // 
            // ColumnTimeNotify
            // 
            ColumnTimeNotify.DataPropertyName = "Time_Notify";
            ColumnTimeNotify.HeaderText = "提醒时间";
            ColumnTimeNotify.Name = "ColumnTimeNotify";
            ColumnTimeNotify.ReadOnly = true;
            ColumnTimeNotify.Visible = false;
            // 
            // ColumnIntervalDays
            // 
            ColumnIntervalDays.DataPropertyName = "Interval_Days";
            ColumnIntervalDays.HeaderText = "提醒间隔天数";
            ColumnIntervalDays.Name = "ColumnIntervalDays";
            ColumnIntervalDays.ReadOnly = true;
            ColumnIntervalDays.Visible = false;
            // 
            // panel4
            // 
            panel4.Controls.Add(buttonView);
            panel4.Dock = DockStyle.Bottom;
            panel4.Location = new Point(0, 271);
            panel4.Name = "panel4";
            panel4.Size = new Size(426, 35);
            panel4.TabIndex = 12;
            // 
            // buttonView
            // 
            buttonView.Location = new Point(316, 7);
            buttonView.Name = "buttonView";
            buttonView.Size = new Size(99, 23);
            buttonView.TabIndex = 10;
            buttonView.Text = "查看详细内容";
            buttonView.UseVisualStyleBackColor = true;
            // 
            // panel3
            // 
            panel3.BackColor = Color.LightSteelBlue;
            panel3.Dock = DockStyle.Bottom;
            panel3.Location = new Point(0, 306);
            panel3.Name = "panel3";
            panel3.Size = new Size(426, 6);
            panel3.TabIndex = 10;
            // 
            // panel2
            // 
            panel2.BackColor = Color.LightSteelBlue;
            panel2.Controls.Add(label1);
            panel2.Controls.Add(labelClose);
            panel2.Dock = DockStyle.Top;
            panel2.Location = new Point(0, 0);
            panel2.Name = "panel2";
            panel2.Size = new Size(426, 26);
            panel2.TabIndex = 1;
            // 
            // label1
            // 
            label1.AutoSize = true;
            label1.Location = new Point(4, 7);
            label1.Name = "label1";
            label1.Size = new Size(113, 12);
            label1.TabIndex = 3;
            label1.Text = "今日剩余未提醒任务";
            // 
            // labelClose
            // 
            labelClose.AutoSize = true;
            labelClose.ForeColor = Color.Red;
            labelClose.Location = new Point(382, 7);
            labelClose.Name = "labelClose";
            labelClose.Size = new Size(41, 12);
            labelClose.TabIndex = 0;
            labelClose.Text = "[关闭]";
            // 
            // FormNotNotifyTask
            // 
            AutoScaleDimensions = new SizeF(6F, 12F);
            AutoScaleMode = AutoScaleMode.Font;
            BackColor = Color.White;
            ClientSize = new Size(428, 314);
            Controls.Add(panel1);
            FormBorderStyle = FormBorderStyle.None;
            Name = "FormNotNotifyTask";
            ShowInTaskbar = false;
            StartPosition = FormStartPosition.Manual;
            Text = "FormNotNotifyTask";
            panel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(dataGridViewContent)).EndInit();
            panel4.ResumeLayout(false);
            panel2.ResumeLayout(false);
            panel2.PerformLayout();
            ResumeLayout(false);
        }
        public FormNotNotifyTask()
        {
            InitializeComponent();
            // Starts empty so that _list is never null before Load replaces it with the fetched
            // list.
            _list = new List<Content>();
            Load += new EventHandler(FormNotNotifyTask_Load);
            // Clicking the red close label closes the form, which also runs the FormClosing
            // animation.
            labelClose.Click += new EventHandler((o, e) =>
            {
                this.Close();
            });
            FormClosing += new FormClosingEventHandler(FormNotNotifyTask_FormClosing);
            buttonView.Click += new EventHandler(buttonView_Click);
            dataGridViewContent.CellDoubleClick += new DataGridViewCellEventHandler(dataGridViewContent_CellDoubleClick);
        }

        void dataGridViewContent_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            // Row index -1 is the column header row, so a double-click on a header does not open
            // the detail view.
            if (e.RowIndex == -1)
            {
                return;
            }
            // Reuses the button handler, so a double-click follows the same no-selection check and
            // opens the same view dialog.
            buttonView_Click(null, null);
        }
        /// <summary>
        /// 查看详细内容
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        void buttonView_Click(object sender, EventArgs e)
        {

            // CurrentContent is null when no row is selected, for example when the list is empty.
            if (CurrentContent == null)
            {
                ControlsHelper.ShowInforMessage("请先选择要查看的数据！");
                return;
            }
            FormEdit form = new FormEdit();
            // Passes the item's own Catalog_Id together with the View edit type, so FormEdit opens
            // the item for viewing.
            form.ShowDialog(CurrentContent, CurrentContent.Catalog_Id, PublicEnums.EditType.View);
        }
        /// <summary>
        /// 窗口关闭时显示淡出效果
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        void FormNotNotifyTask_FormClosing(object sender, FormClosingEventArgs e)
        {
            FormHelper.AnimateWindow(this.Handle, 3000, 851968);
        }
        /// <summary>
        /// 页面加载
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        void FormNotNotifyTask_Load(object sender, EventArgs e)
        {
            _list = NotifyList.GetInstance().GetNotNotifyTask();
            // The grid binds directly to _list, and CurrentContent looks rows up in that same
            // list, so the two must stay the same object.
            dataGridViewContent.DataSource = _list;
            FormHelper.AnimateWindow(this.Handle, 2000, 262152);
        }
        /// <summary>
        /// 获取当前行关联的对像
        /// </summary>
        Content CurrentContent
        {
            get
            {
                if (dataGridViewContent.SelectedRows.Count < 1)
                {
                    return null;
                }
                // With MultiSelect off, at most one row is selected; the hidden ColumnId holds the
                // row's Content_Id.
                int contentId = Convert.ToInt32(dataGridViewContent.SelectedRows[0].Cells[ColumnId.Name].Value);
                // First throws if no Content in _list has that id.
                return _list.First(c => c.Content_Id == contentId);
            }
        }


        private System.ComponentModel.IContainer components;
        private Panel panel1;
        private Panel panel4;
        private Panel panel3;
        private Panel panel2;
        private Label label1;
        private Label labelClose;
        private Button buttonView;
        private DataGridView dataGridViewContent;
        /// <summary>
        /// Holds the tasks bound to the grid; CurrentContent searches this list by Content_Id.
        /// </summary>
        private List<Content> _list;
        private DataGridViewTextBoxColumn ColumnId;
        private DataGridViewTextBoxColumn ColumnTitle;
        private DataGridViewTextBoxColumn ColumnContentText;
        private DataGridViewTextBoxColumn ColumnTimeCreate;
        private DataGridViewTextBoxColumn ColumnPredictFinishTime;
        private DataGridViewTextBoxColumn ColumnFinishTime;
        private DataGridViewTextBoxColumn ColumnIsMusicNotify;
        private DataGridViewTextBoxColumn ColumnMusicPath;
        private DataGridViewTextBoxColumn ColumnCatalogId;
        private DataGridViewTextBoxColumn ColumnState;
        private DataGridViewTextBoxColumn ColumnIsExeNotify;
        private DataGridViewTextBoxColumn ColumnExePath;
        private DataGridViewTextBoxColumn ColumnIsBatNotify;
        private DataGridViewTextBoxColumn ColumnBatPath;
        private DataGridViewTextBoxColumn ColumnTimeNotify;
        private DataGridViewTextBoxColumn ColumnIntervalDays;
    }
}
