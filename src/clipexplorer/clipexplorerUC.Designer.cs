namespace clipexplorer
{
    partial class clipexplorerUC
    {
        /// <summary> 
        /// Обязательная переменная конструктора.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary> 
        /// Освободить все используемые ресурсы.
        /// </summary>
        /// <param name="disposing">истинно, если управляемый ресурс должен быть удален; иначе ложно.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Код, автоматически созданный в редакторе компонентов

        /// <summary> 
        /// Требуемый метод для поддержки конструктора — не изменяйте 
        /// содержимое этого метода с помощью редактора кода.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(clipexplorerUC));
            this.toolStrip1 = new System.Windows.Forms.ToolStrip();
            this.bnBack = new System.Windows.Forms.ToolStripButton();
            this.bnForward = new System.Windows.Forms.ToolStripButton();
            this.tbWord = new System.Windows.Forms.ToolStripTextBox();
            this.LastSeparator = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripDropDownButton1 = new System.Windows.Forms.ToolStripDropDownButton();
            this.bnOpenNewWindow = new System.Windows.Forms.ToolStripMenuItem();
            this.bnOpenBrowser = new System.Windows.Forms.ToolStripMenuItem();
            this.bnSettings = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator4 = new System.Windows.Forms.ToolStripSeparator();
            this.bnExit = new System.Windows.Forms.ToolStripMenuItem();
            this.bnTopmost = new System.Windows.Forms.ToolStripButton();
            this.bnCopyUrl = new System.Windows.Forms.ToolStripButton();
            this.Status = new System.Windows.Forms.ToolStripLabel();
            this.split = new System.Windows.Forms.SplitContainer();
            this.wb = new System.Windows.Forms.WebBrowser();
            this.WordsView = new System.Windows.Forms.ListView();
            this.coWord = new System.Windows.Forms.ColumnHeader();
            this.coN = new System.Windows.Forms.ColumnHeader();
            this.coBTN = new System.Windows.Forms.ColumnHeader();
            this.cmWordView = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.bnDelete = new System.Windows.Forms.ToolStripMenuItem();
            this.bnDeleteAll = new System.Windows.Forms.ToolStripMenuItem();
            this.bnSortFolder = new System.Windows.Forms.ToolStripMenuItem();
            this.bnSortByCounter = new System.Windows.Forms.ToolStripMenuItem();
            this.cmWord = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.bnPaste = new System.Windows.Forms.ToolStripMenuItem();
            this.bnCopy = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStrip1.SuspendLayout();
            this.split.Panel1.SuspendLayout();
            this.split.Panel2.SuspendLayout();
            this.split.SuspendLayout();
            this.cmWordView.SuspendLayout();
            this.cmWord.SuspendLayout();
            this.SuspendLayout();
            // 
            // toolStrip1
            // 
            this.toolStrip1.AllowMerge = false;
            this.toolStrip1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.toolStrip1.ImageScalingSize = new System.Drawing.Size(20, 20);
            this.toolStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.bnBack,
            this.bnForward,
            this.tbWord,
            this.LastSeparator,
            this.toolStripDropDownButton1,
            this.bnTopmost,
            this.bnCopyUrl,
            this.Status});
            this.toolStrip1.Location = new System.Drawing.Point(0, 442);
            this.toolStrip1.Name = "toolStrip1";
            this.toolStrip1.Size = new System.Drawing.Size(762, 27);
            this.toolStrip1.TabIndex = 4;
            this.toolStrip1.TabStop = true;
            this.toolStrip1.Text = "toolStrip1";
            // 
            // bnBack
            // 
            this.bnBack.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.bnBack.Image = ((System.Drawing.Image)(resources.GetObject("bnBack.Image")));
            this.bnBack.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.bnBack.Name = "bnBack";
            this.bnBack.Size = new System.Drawing.Size(23, 24);
            this.bnBack.Text = "<";
            this.bnBack.ToolTipText = "Назад";
            this.bnBack.Click += new System.EventHandler(this.bnBack_Click);
            // 
            // bnForward
            // 
            this.bnForward.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.bnForward.Enabled = false;
            this.bnForward.Image = ((System.Drawing.Image)(resources.GetObject("bnForward.Image")));
            this.bnForward.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.bnForward.Name = "bnForward";
            this.bnForward.Size = new System.Drawing.Size(23, 24);
            this.bnForward.Text = ">";
            this.bnForward.ToolTipText = "Вперёд";
            this.bnForward.Click += new System.EventHandler(this.bnForward_Click);
            // 
            // tbWord
            // 
            this.tbWord.AcceptsTab = true;
            this.tbWord.AutoSize = false;
            this.tbWord.Name = "tbWord";
            this.tbWord.Size = new System.Drawing.Size(150, 27);
            this.tbWord.Enter += new System.EventHandler(this.tbWord_Enter);
            this.tbWord.Leave += new System.EventHandler(this.tbWord_Leave);
            this.tbWord.KeyDown += new System.Windows.Forms.KeyEventHandler(this.tbWord_KeyDown);
            this.tbWord.Click += new System.EventHandler(this.tbWord_Click);
            this.tbWord.MouseDown += new System.Windows.Forms.MouseEventHandler(this.tbWord_MouseDown);
            this.tbWord.TextChanged += new System.EventHandler(this.tbWord_TextChanged);

            // 
            // LastSeparator
            // 
            this.LastSeparator.AutoSize = false;
            this.LastSeparator.Name = "LastSeparator";
            this.LastSeparator.Size = new System.Drawing.Size(16, 27);
            // 
            // toolStripDropDownButton1
            // 
            this.toolStripDropDownButton1.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.toolStripDropDownButton1.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.bnOpenNewWindow,
            this.bnOpenBrowser,
            this.bnSettings,
            this.toolStripSeparator4,
            this.bnExit});
            this.toolStripDropDownButton1.Image = ((System.Drawing.Image)(resources.GetObject("toolStripDropDownButton1.Image")));
            this.toolStripDropDownButton1.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripDropDownButton1.Name = "toolStripDropDownButton1";
            this.toolStripDropDownButton1.Size = new System.Drawing.Size(32, 24);
            this.toolStripDropDownButton1.Text = "...";
            // 
            // bnOpenNewWindow
            // 
            this.bnOpenNewWindow.Name = "bnOpenNewWindow";
            this.bnOpenNewWindow.Size = new System.Drawing.Size(330, 26);
            this.bnOpenNewWindow.Text = "Открыть в новом окне";
            this.bnOpenNewWindow.Click += new System.EventHandler(this.bnOpenNewApp_Click);
            // 
            // bnOpenBrowser
            // 
            this.bnOpenBrowser.Name = "bnOpenBrowser";
            this.bnOpenBrowser.Size = new System.Drawing.Size(330, 26);
            this.bnOpenBrowser.Text = "Открыть в браузере по умолчанию";
            this.bnOpenBrowser.Click += new System.EventHandler(this.bnOpenBrowser_Click);
            // 
            // bnSettings
            // 
            this.bnSettings.Image = global::clipexplorer.Properties.Resources.gear_wheel_32x32;
            this.bnSettings.Name = "bnSettings";
            this.bnSettings.Size = new System.Drawing.Size(330, 26);
            this.bnSettings.Text = "Настройки...";
            this.bnSettings.Click += new System.EventHandler(this.bnSettings_Click);
            // 
            // toolStripSeparator4
            // 
            this.toolStripSeparator4.Name = "toolStripSeparator4";
            this.toolStripSeparator4.Size = new System.Drawing.Size(327, 6);
            // 
            // bnExit
            // 
            this.bnExit.Image = global::clipexplorer.Properties.Resources.quit;
            this.bnExit.Name = "bnExit";
            this.bnExit.Size = new System.Drawing.Size(330, 26);
            this.bnExit.Text = "Выход";
            this.bnExit.Click += new System.EventHandler(this.bnExit_Click);
            // 
            // bnTopmost
            // 
            this.bnTopmost.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
            this.bnTopmost.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.bnTopmost.Image = global::clipexplorer.Properties.Resources.pin;
            this.bnTopmost.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.bnTopmost.Name = "bnTopmost";
            this.bnTopmost.Size = new System.Drawing.Size(24, 24);
            this.bnTopmost.Text = "Поверх всех окон";
            this.bnTopmost.Click += new System.EventHandler(this.bnTopmost_Click);
            // 
            // bnCopyUrl
            // 
            this.bnCopyUrl.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
            this.bnCopyUrl.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.bnCopyUrl.Image = global::clipexplorer.Properties.Resources.document_copy;
            this.bnCopyUrl.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.bnCopyUrl.Name = "bnCopyUrl";
            this.bnCopyUrl.Size = new System.Drawing.Size(24, 24);
            this.bnCopyUrl.Text = "Копировать ссылку";
            this.bnCopyUrl.Click += new System.EventHandler(this.bnCopyUrl_Click);
            // 
            // Status
            // 
            this.Status.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
            this.Status.DoubleClickEnabled = true;
            this.Status.Name = "Status";
            this.Status.Size = new System.Drawing.Size(51, 24);
            this.Status.Text = "http://";
            // 
            // split
            // 
            this.split.Dock = System.Windows.Forms.DockStyle.Fill;
            this.split.FixedPanel = System.Windows.Forms.FixedPanel.Panel2;
            this.split.Location = new System.Drawing.Point(0, 0);
            this.split.Name = "split";
            // 
            // split.Panel1
            // 
            this.split.Panel1.Controls.Add(this.wb);
            // 
            // split.Panel2
            // 
            this.split.Panel2.Controls.Add(this.WordsView);
            this.split.Panel2.ClientSizeChanged += new System.EventHandler(this.split_Panel2_ClientSizeChanged);
            this.split.Panel2MinSize = 0;
            this.split.Size = new System.Drawing.Size(762, 442);
            this.split.SplitterDistance = 605;
            this.split.TabIndex = 5;
            this.split.TabStop = false;
            this.split.Enter += new System.EventHandler(this.split_Enter);
            // 
            // wb
            // 
            this.wb.Dock = System.Windows.Forms.DockStyle.Fill;
            this.wb.Location = new System.Drawing.Point(0, 0);
            this.wb.MinimumSize = new System.Drawing.Size(20, 20);
            this.wb.Name = "wb";
            this.wb.ScriptErrorsSuppressed = true;
            this.wb.Size = new System.Drawing.Size(605, 442);
            this.wb.TabIndex = 1;
            this.wb.TabStop = false;
            this.wb.DocumentCompleted += new System.Windows.Forms.WebBrowserDocumentCompletedEventHandler(this.wb_DocumentCompleted);
            this.wb.Navigated += new System.Windows.Forms.WebBrowserNavigatedEventHandler(this.wb_Navigated);
            this.wb.Navigating += new System.Windows.Forms.WebBrowserNavigatingEventHandler(this.wb_Navigating);
            this.wb.NewWindow += new System.ComponentModel.CancelEventHandler(this.wb_NewWindow);
            this.wb.ProgressChanged += new System.Windows.Forms.WebBrowserProgressChangedEventHandler(this.wb_ProgressChanged);
            this.wb.PreviewKeyDown += new System.Windows.Forms.PreviewKeyDownEventHandler(this.wb_PreviewKeyDown);
            // 
            // WordsView
            // 
            this.WordsView.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.coWord,
            this.coN,
            this.coBTN});
            this.WordsView.ContextMenuStrip = this.cmWordView;
            this.WordsView.Dock = System.Windows.Forms.DockStyle.Fill;
            this.WordsView.FullRowSelect = true;
            this.WordsView.HideSelection = false;
            this.WordsView.Location = new System.Drawing.Point(0, 0);
            this.WordsView.Name = "WordsView";
            this.WordsView.Size = new System.Drawing.Size(153, 442);
            this.WordsView.TabIndex = 0;
            this.WordsView.UseCompatibleStateImageBehavior = false;
            this.WordsView.View = System.Windows.Forms.View.Details;
            this.WordsView.VirtualMode = true;
            this.WordsView.RetrieveVirtualItem += new System.Windows.Forms.RetrieveVirtualItemEventHandler(this.WordsView_RetrieveVirtualItem);
            this.WordsView.SelectedIndexChanged += new System.EventHandler(this.WordsView_SelectedIndexChanged);
            this.WordsView.KeyDown += new System.Windows.Forms.KeyEventHandler(this.WordsView_KeyDown);
            this.WordsView.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.WordsView_KeyPress);
            this.WordsView.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.WordsView_MouseDoubleClick);
            // 
            // coWord
            // 
            this.coWord.Text = "";
            this.coWord.Width = 151;
            // 
            // coN
            // 
            this.coN.Text = "";
            this.coN.Width = 35;
            // 
            // coBTN
            // 
            this.coBTN.Text = "";
            // 
            // cmWordView
            // 
            this.cmWordView.ImageScalingSize = new System.Drawing.Size(20, 20);
            this.cmWordView.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.bnDelete,
            this.bnDeleteAll,
            this.bnSortFolder});
            this.cmWordView.Name = "cmWordView";
            this.cmWordView.Size = new System.Drawing.Size(177, 82);
            this.cmWordView.Opening += new System.ComponentModel.CancelEventHandler(this.cmWordView_Opening);
            // 
            // bnDelete
            // 
            this.bnDelete.Name = "bnDelete";
            this.bnDelete.Size = new System.Drawing.Size(176, 26);
            this.bnDelete.Text = "Удалить";
            this.bnDelete.Click += new System.EventHandler(this.bnDelete_Click);
            // 
            // bnDeleteAll
            // 
            this.bnDeleteAll.Name = "bnDeleteAll";
            this.bnDeleteAll.Size = new System.Drawing.Size(176, 26);
            this.bnDeleteAll.Text = "Удалить всё...";
            this.bnDeleteAll.Click += new System.EventHandler(this.bnDeleteAll_Click);
            // 
            // bnSortFolder
            // 
            this.bnSortFolder.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.bnSortByCounter});
            this.bnSortFolder.Name = "bnSortFolder";
            this.bnSortFolder.Size = new System.Drawing.Size(176, 26);
            this.bnSortFolder.Text = "Сортировать";
            // 
            // bnSortByCounter
            // 
            this.bnSortByCounter.Name = "bnSortByCounter";
            this.bnSortByCounter.Size = new System.Drawing.Size(158, 26);
            this.bnSortByCounter.Text = "по частоте";
            this.bnSortByCounter.Click += new System.EventHandler(this.bnSortByCounter_Click);
            // 
            // cmWord
            // 
            this.cmWord.ImageScalingSize = new System.Drawing.Size(20, 20);
            this.cmWord.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.bnPaste,
            this.bnCopy});
            this.cmWord.Name = "cmWord";
            this.cmWord.Size = new System.Drawing.Size(169, 56);
            // 
            // bnPaste
            // 
            this.bnPaste.Name = "bnPaste";
            this.bnPaste.Size = new System.Drawing.Size(168, 26);
            this.bnPaste.Text = "Вставить";
            this.bnPaste.Click += new System.EventHandler(this.bnPaste_Click);
            // 
            // bnCopy
            // 
            this.bnCopy.Name = "bnCopy";
            this.bnCopy.Size = new System.Drawing.Size(168, 26);
            this.bnCopy.Text = "Копировать";
            this.bnCopy.Click += new System.EventHandler(this.bnCopy_Click);
            // 
            // clipexplorerUC
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoScroll = true;
            this.Controls.Add(this.split);
            this.Controls.Add(this.toolStrip1);
            this.Name = "clipexplorerUC";
            this.Size = new System.Drawing.Size(762, 469);
            this.Load += new System.EventHandler(this.wbb_uc_Load);
            this.toolStrip1.ResumeLayout(false);
            this.toolStrip1.PerformLayout();
            this.split.Panel1.ResumeLayout(false);
            this.split.Panel2.ResumeLayout(false);
            this.split.ResumeLayout(false);
            this.cmWordView.ResumeLayout(false);
            this.cmWord.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.ToolStrip toolStrip1;
        private System.Windows.Forms.ToolStripTextBox tbWord;
        private System.Windows.Forms.SplitContainer split;
        private System.Windows.Forms.WebBrowser wb;
        private System.Windows.Forms.ToolStripSeparator LastSeparator;
        private System.Windows.Forms.ToolStripDropDownButton toolStripDropDownButton1;
        private System.Windows.Forms.ListView WordsView;
        private System.Windows.Forms.ColumnHeader coWord;
        private System.Windows.Forms.ColumnHeader coN;
        private System.Windows.Forms.ToolStripMenuItem bnExit;
        private System.Windows.Forms.ToolStripMenuItem bnSettings;
        private System.Windows.Forms.ContextMenuStrip cmWordView;
        private System.Windows.Forms.ToolStripMenuItem bnDelete;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator4;
        private System.Windows.Forms.ColumnHeader coBTN;
        private System.Windows.Forms.ToolStripButton bnBack;
        private System.Windows.Forms.ToolStripButton bnForward;
        private System.Windows.Forms.ToolStripLabel Status;
        private System.Windows.Forms.ToolStripMenuItem bnDeleteAll;
        private System.Windows.Forms.ToolStripButton bnCopyUrl;
        private System.Windows.Forms.ToolStripMenuItem bnSortFolder;
        private System.Windows.Forms.ToolStripMenuItem bnSortByCounter;
        private System.Windows.Forms.ToolStripButton bnTopmost;
        private System.Windows.Forms.ToolStripMenuItem bnOpenNewWindow;
        private System.Windows.Forms.ContextMenuStrip cmWord;
        private System.Windows.Forms.ToolStripMenuItem bnPaste;
        private System.Windows.Forms.ToolStripMenuItem bnCopy;
        private System.Windows.Forms.ToolStripMenuItem bnOpenBrowser;
    }
}
