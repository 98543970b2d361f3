using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using SelbeTix.Todo.Entities;
using SelbeTix.Todo.Forms.BusinessCatalog;
using SelbeTix.Todo.Forms.BusinessContent;
using SelbeTix.Todo.Forms.BusinessNotify;
using SelbeTix.Todo.PublicUnit;
using TodoList;

namespace SelbeTix.Todo.Forms
{
    /// <summary>
    /// 主窗口:目录树与其下的任务
    /// </summary>
    public partial class FormMain : Form
    {
        /// <summary>
        /// 每页的任务数
        /// </summary>
        private const int PageSize = 20;
        private CatalogBusiness _catalogBusiness = new CatalogBusiness();
        private ContentBusiness _contentBusiness = new ContentBusiness();
        /// <summary>
        /// Zero-based page number; the row offset sent to the query is _pageIndex * PageSize.
        /// </summary>
        private int _pageIndex;
        /// <summary>
        /// Total matching rows from the last LoadContent, used to limit the paging buttons; it
        /// stays stale until the next load.
        /// </summary>
        private int _totalCount;

        public FormMain()
        {
            InitializeComponent();
            // Only the columns defined in the designer are shown; the bound Content properties add
            // no columns of their own.
            this.dataGridViewContent.AutoGenerateColumns = false;
            // The default date range starts one month before today.
            this.dateTimePickerFrom.Value = DateTime.Today.AddMonths(-1);
            // '全部' sits at index 0 ahead of the enum values and index 0 is selected, so the first
            // query passes that text as the state filter.
            this.comboBoxState.Items.Add("全部");
            this.comboBoxState.BindComboBoxWithEnum(typeof(PublicEnums.State));
            this.comboBoxState.SelectedIndex = 0;

            this.Load += new EventHandler(FormMain_Load);
            this.treeViewCatalog.AfterSelect += new TreeViewEventHandler(treeViewCatalog_AfterSelect);
            this.treeViewCatalog.AfterLabelEdit += new NodeLabelEditEventHandler(treeViewCatalog_AfterLabelEdit);
            this.buttonAddCatalog.Click += new EventHandler(buttonAddCatalog_Click);
            // Rename only opens label editing on the selected node; the new name is saved in
            // treeViewCatalog_AfterLabelEdit.
            this.buttonRenameCatalog.Click += new EventHandler((o, e) => this.treeViewCatalog.SelectedNode.BeginEdit());
            this.buttonDeleteCatalog.Click += new EventHandler(buttonDeleteCatalog_Click);
            this.buttonQuery.Click += new EventHandler(buttonQuery_Click);
            this.buttonPrev.Click += new EventHandler(buttonPrev_Click);
            this.buttonNext.Click += new EventHandler(buttonNext_Click);
            this.buttonNew.Click += new EventHandler(buttonNew_Click);
            this.buttonEdit.Click += new EventHandler(buttonEdit_Click);
            this.buttonView.Click += new EventHandler(buttonView_Click);
            this.buttonDelete.Click += new EventHandler(buttonDelete_Click);
            this.buttonFinish.Click += new EventHandler(buttonFinish_Click);
            this.buttonRedo.Click += new EventHandler(buttonRedo_Click);
            // Each menu click creates a new window instance.
            this.toolStripMenuItemNote.Click += new EventHandler((o, e) => new FormNote().Show());
            this.toolStripMenuItemStatistics.Click += new EventHandler((o, e) => new FormStatistics().Show());
            this.toolStripMenuItemNotNotifyTask.Click += new EventHandler((o, e) => ShowNotNotifyTask());
            this.toolStripMenuItemAbout.Click += new EventHandler((o, e) => new FormAbout().ShowDialog());
        }

        void FormMain_Load(object sender, EventArgs e)
        {
            // The scans start before the tree is built. LoadCatalog then selects the root, which
            // fires AfterSelect and runs the first LoadContent, and the pending-reminder popup is
            // shown last.
            new ScanTimeOutDate().BeingScan();
            NotifyList.GetInstance().StartScan();
            LoadCatalog();
            ShowNotNotifyTask();
        }

        /// <summary>
        /// 在主屏工作区右下角显示今日剩余未提醒任务,与NotifyList放置FormNotify的方式相同
        /// </summary>
        private void ShowNotNotifyTask()
        {
            FormNotNotifyTask form = new FormNotNotifyTask();
            // Bottom-right placement: x leaves 15 pixels to the right edge of the working area and
            // y puts the form's bottom on the working area's bottom. For example, a 1920x1040 area
            // and a 300x200 form give (1605, 840).
            int width = Screen.PrimaryScreen.WorkingArea.Width - form.Width - 15;
            int height = Screen.PrimaryScreen.WorkingArea.Height - form.Height;
            form.Location = new Point(width, height);
            form.TopMost = true;
            form.Show();
        }

        #region 目录

        /// <summary>
        /// 加载目录树,没有根目录时先创建
        /// </summary>
        private void LoadCatalog()
        {
            Catalog root = _catalogBusiness.GetRootCatalog();
            // A root whose Catalog_Id is 0 is treated as missing, so the first run creates one.
            if (root.Catalog_Id == 0)
            {
                root = _catalogBusiness.CreateRootCatalog();
            }
            List<Catalog> catalogs = _catalogBusiness.GetCatalogSet();
            // Clearing first lets this run again after a delete without duplicating nodes.
            this.treeViewCatalog.Nodes.Clear();
            TreeNode rootNode = AddCatalogNode(this.treeViewCatalog.Nodes, root, catalogs);
            this.treeViewCatalog.ExpandAll();
            // Selecting the root raises AfterSelect, which resets to page 0 and loads the root's
            // tasks.
            this.treeViewCatalog.SelectedNode = rootNode;
        }

        /// <summary>
        /// 添加目录节点及其下的所有子目录
        /// </summary>
        private TreeNode AddCatalogNode(TreeNodeCollection nodes, Catalog catalog, List<Catalog> catalogs)
        {
            // Tag holds the Catalog object, which SelectedCatalog, GetCatalogIds and the
            // label-edit handler cast back.
            TreeNode node = nodes.Add(catalog.Catalog_Name);
            node.Tag = catalog;
            // At every level, children are looked up by Par_Id in the whole flat list, so the tree
            // is built depth first. A catalog that cannot be reached from the root through Par_Id
            // links never appears.
            foreach (Catalog child in catalogs.FindAll(c => c.Par_Id == catalog.Catalog_Id))
            {
                AddCatalogNode(node.Nodes, child, catalogs);
            }
            return node;
        }

        private Catalog SelectedCatalog
        {
            // This relies on a node being selected; LoadCatalog and buttonAddCatalog_Click both
            // set one.
            get { return (Catalog)this.treeViewCatalog.SelectedNode.Tag; }
        }

        void treeViewCatalog_AfterSelect(object sender, TreeViewEventArgs e)
        {
            // Each newly selected catalog starts at its first page.
            _pageIndex = 0;
            LoadContent();
        }

        void treeViewCatalog_AfterLabelEdit(object sender, NodeLabelEditEventArgs e)
        {
            // 取消编辑时Label为null
            if (e.Label == null)
            {
                return;
            }
            Catalog catalog = (Catalog)e.Node.Tag;
            // The database is changed first and then the cached Catalog in the Tag, so later reads
            // of the node's data see the new name.
            _catalogBusiness.MondifyCatalogName(catalog.Catalog_Id, e.Label);
            catalog.Catalog_Name = e.Label;
        }

        void buttonAddCatalog_Click(object sender, EventArgs e)
        {
            TreeNode parent = this.treeViewCatalog.SelectedNode;
            Catalog catalog = new Catalog() { Catalog_Name = "新建目录", Par_Id = SelectedCatalog.Catalog_Id };
            _catalogBusiness.SaveCatalog(catalog);
            // An empty list is passed because a new catalog has no children. The node is added
            // under the selected one without rebuilding the tree.
            TreeNode node = AddCatalogNode(parent.Nodes, catalog, new List<Catalog>());
            this.treeViewCatalog.SelectedNode = node;
            // The default name opens in edit mode so it can be renamed at once; committing the
            // edit goes through treeViewCatalog_AfterLabelEdit.
            node.BeginEdit();
        }

        void buttonDeleteCatalog_Click(object sender, EventArgs e)
        {
            if (ControlsHelper.ShowOkCancelMessage("确定要删除该目录及其下的子目录和任务吗？", "删除目录"))
            {
                List<int> ids = new List<int>();
                // Ids of the whole subtree are gathered from the tree before the delete, because
                // LoadCatalog rebuilds the nodes afterwards.
                GetCatalogIds(this.treeViewCatalog.SelectedNode, ids);
                _catalogBusiness.DeleteCatalog(SelectedCatalog.Catalog_Id);
                // 已删除目录下今日还未提醒的任务不再提醒
                foreach (Content content in NotifyList.GetInstance().GetNotNotifyTask().FindAll(c => ids.Contains(c.Catalog_Id)))
                {
                    // FindAll returns a new list, so removing entries from NotifyList inside the
                    // loop does not change the list being enumerated.
                    NotifyList.GetInstance().Remove(content);
                }
                // The reload drops the deleted branch and selects the root again.
                LoadCatalog();
            }
        }

        /// <summary>
        /// 目录节点及其下所有子目录的Id
        /// </summary>
        private void GetCatalogIds(TreeNode node, List<int> ids)
        {
            // Pre-order: the node's own id is added before its children's ids.
            ids.Add(((Catalog)node.Tag).Catalog_Id);
            foreach (TreeNode child in node.Nodes)
            {
                GetCatalogIds(child, ids);
            }
        }

        #endregion

        #region 任务

        /// <summary>
        /// 按查询条件加载当前目录下当前页的任务
        /// </summary>
        private void LoadContent()
        {
            DateTime from = this.dateTimePickerFrom.Value.Date;
            // The end date is pushed to 23:59:59 so that tasks on the last chosen day are
            // included; picking the same day in both pickers gives that whole day.
            DateTime to = this.dateTimePickerTo.Value.Date.AddHours(23).AddMinutes(59).AddSeconds(59);
            // The query skips _pageIndex * PageSize rows (page 2 starts at row 40) and writes the
            // total match count into _totalCount.
            this.dataGridViewContent.DataSource = _contentBusiness.GetContent(from, to, SelectedCatalog.Catalog_Id,
                this.textBoxTitle.Text, this.comboBoxState.Text, _pageIndex * PageSize, PageSize, out _totalCount);
            // 删除了末页的最后一条时退回前一页
            if (_pageIndex > 0 && _pageIndex * PageSize >= _totalCount)
            {
                _pageIndex--;
                LoadContent();
                return;
            }
            // Ceiling division with a floor of one page: 41 rows give (41+19)/20 = 3 pages and 0
            // rows give 1, so the label never reads 1/0.
            int pageCount = Math.Max(1, (_totalCount + PageSize - 1) / PageSize);
            this.labelPage.Text = string.Format("共{0}条 第{1}/{2}页", _totalCount, _pageIndex + 1, pageCount);
        }

        /// <summary>
        /// 当前选中的任务,没有选中时提示并返回null
        /// </summary>
        /// <param name="action">要做的操作,如"查看"</param>
        private Content GetCurrentContent(string action)
        {
            if (this.dataGridViewContent.SelectedRows.Count < 1)
            {
                ControlsHelper.ShowInforMessage("请先选择要" + action + "的数据！");
                return null;
            }
            // The row's DataBoundItem is the Content bound in LoadContent; only the first selected
            // row is used.
            return (Content)this.dataGridViewContent.SelectedRows[0].DataBoundItem;
        }

        void buttonQuery_Click(object sender, EventArgs e)
        {
            // New criteria restart at the first page.
            _pageIndex = 0;
            LoadContent();
        }

        void buttonPrev_Click(object sender, EventArgs e)
        {
            if (_pageIndex > 0)
            {
                _pageIndex--;
                LoadContent();
            }
        }

        void buttonNext_Click(object sender, EventArgs e)
        {
            // The page moves on only if the next page has rows. With 40 rows on page 1, 2*20 = 40
            // is not below 40, so nothing happens.
            if ((_pageIndex + 1) * PageSize < _totalCount)
            {
                _pageIndex++;
                LoadContent();
            }
        }

        void buttonNew_Click(object sender, EventArgs e)
        {
            // The new task goes in the selected catalog, and the grid reloads only when the dialog
            // returns OK.
            if (new FormEdit().ShowDialog(null, SelectedCatalog.Catalog_Id, PublicEnums.EditType.New) == DialogResult.OK)
            {
                LoadContent();
            }
        }

        void buttonEdit_Click(object sender, EventArgs e)
        {
            Content content = GetCurrentContent("修改");
            // The && keeps the dialog from opening when nothing is selected.
            if (content != null && new FormEdit().ShowDialog(content, content.Catalog_Id, PublicEnums.EditType.Mondify) == DialogResult.OK)
            {
                LoadContent();
            }
        }

        void buttonView_Click(object sender, EventArgs e)
        {
            Content content = GetCurrentContent("查看");
            if (content != null)
            {
                // The dialog result is ignored and nothing reloads, since view mode saves nothing.
                new FormEdit().ShowDialog(content, content.Catalog_Id, PublicEnums.EditType.View);
            }
        }

        void buttonDelete_Click(object sender, EventArgs e)
        {
            Content content = GetCurrentContent("删除");
            if (content != null && ControlsHelper.ShowOkCancelMessage("确定要删除该任务吗？", "删除任务"))
            {
                _contentBusiness.DeleteContent(content);
                // The task's pending reminder is removed too. If this was the last row on the last
                // page, LoadContent steps back a page.
                NotifyList.GetInstance().Remove(content);
                LoadContent();
            }
        }

        void buttonFinish_Click(object sender, EventArgs e)
        {
            Content content = GetCurrentContent("完成");
            if (content != null)
            {
                // State is stored as the enum member's name, and a finished task's pending
                // reminder is dropped.
                _contentBusiness.MondifyState(content.Content_Id, PublicEnums.State.状态_已完成.ToString());
                NotifyList.GetInstance().Remove(content);
                LoadContent();
            }
        }

        void buttonRedo_Click(object sender, EventArgs e)
        {
            Content content = GetCurrentContent("重新执行");
            if (content != null)
            {
                _contentBusiness.MondifyState(content.Content_Id, PublicEnums.State.状态_执行中.ToString());
                NotifyList.GetInstance().Remove(content);
                // Remove followed by Add re-registers the reminder for a task that is back in
                // progress.
                NotifyList.GetInstance().Add(content);
                LoadContent();
            }
        }

        #endregion
    }
}
