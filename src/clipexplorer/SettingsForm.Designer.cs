namespace clipexplorer
{
	partial class SettingsForm
	{
		private System.ComponentModel.IContainer components = null;

		protected override void Dispose(bool disposing)
		{
			if (disposing && (components != null))
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		#region Windows Form Designer generated code

		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			this.cbAutoRun = new System.Windows.Forms.CheckBox();
			this.tab = new System.Windows.Forms.TabControl();
			this.tabPage1 = new System.Windows.Forms.TabPage();
			this.cbSaveHistory = new System.Windows.Forms.CheckBox();
			this.cbHideByStart = new System.Windows.Forms.CheckBox();
			this.tabPage2 = new System.Windows.Forms.TabPage();
			this.urls = new System.Windows.Forms.ListView();
			this.columnHeader1 = new System.Windows.Forms.ColumnHeader();
			this.columnHeader2 = new System.Windows.Forms.ColumnHeader();
			this.cmUrls = new System.Windows.Forms.ContextMenuStrip(this.components);
			this.bnEditUrl = new System.Windows.Forms.ToolStripMenuItem();
			this.bnAddUrl = new System.Windows.Forms.ToolStripMenuItem();
			this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
			this.bnMoveUp = new System.Windows.Forms.ToolStripMenuItem();
			this.bnMoveDown = new System.Windows.Forms.ToolStripMenuItem();
			this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
			this.bnRemoveUrl = new System.Windows.Forms.ToolStripMenuItem();
			this.bnRemoveAll = new System.Windows.Forms.ToolStripMenuItem();
			this.toolStripSeparator3 = new System.Windows.Forms.ToolStripSeparator();
			this.bnExport = new System.Windows.Forms.ToolStripMenuItem();
			this.bnImport = new System.Windows.Forms.ToolStripMenuItem();
			this.tabKeys = new System.Windows.Forms.TabPage();
			this.tbNavi = new System.Windows.Forms.TextBox();
			this.lbNavi = new System.Windows.Forms.Label();
			this.label3 = new System.Windows.Forms.Label();
			this.tbActivate = new System.Windows.Forms.TextBox();
			this.lbActivate = new System.Windows.Forms.Label();
			this.label1 = new System.Windows.Forms.Label();
			this.tabPage3 = new System.Windows.Forms.TabPage();
			this.pictureBox1 = new System.Windows.Forms.PictureBox();
			this.label5 = new System.Windows.Forms.Label();
			this.label4 = new System.Windows.Forms.Label();
			this.label2 = new System.Windows.Forms.Label();
			this.tab.SuspendLayout();
			this.tabPage1.SuspendLayout();
			this.tabPage2.SuspendLayout();
			this.cmUrls.SuspendLayout();
			this.tabKeys.SuspendLayout();
			this.tabPage3.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
			this.SuspendLayout();
			// 
			// cbAutoRun
			// 
			this.cbAutoRun.AutoSize = true;
			this.cbAutoRun.Location = new System.Drawing.Point(9, 14);
			this.cbAutoRun.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
			this.cbAutoRun.Name = "cbAutoRun";
			this.cbAutoRun.Size = new System.Drawing.Size(244, 21);
			this.cbAutoRun.TabIndex = 0;
			this.cbAutoRun.Text = "Запускать при загрузке Windows";
			this.cbAutoRun.UseVisualStyleBackColor = true;
			this.cbAutoRun.CheckedChanged += new System.EventHandler(this.cbAutoRun_CheckedChanged);
			// 
			// tab
			// 
			this.tab.Controls.Add(this.tabPage1);
			this.tab.Controls.Add(this.tabPage2);
			this.tab.Controls.Add(this.tabKeys);
			this.tab.Controls.Add(this.tabPage3);
			this.tab.Dock = System.Windows.Forms.DockStyle.Fill;
			this.tab.Location = new System.Drawing.Point(0, 0);
			this.tab.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
			this.tab.Name = "tab";
			this.tab.SelectedIndex = 0;
			this.tab.Size = new System.Drawing.Size(489, 325);
			this.tab.TabIndex = 4;
			// 
			// tabPage1
			// 
			this.tabPage1.Controls.Add(this.cbSaveHistory);
			this.tabPage1.Controls.Add(this.cbHideByStart);
			this.tabPage1.Controls.Add(this.cbAutoRun);
			this.tabPage1.Location = new System.Drawing.Point(4, 25);
			this.tabPage1.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
			this.tabPage1.Name = "tabPage1";
			this.tabPage1.Padding = new System.Windows.Forms.Padding(3, 2, 3, 2);
			this.tabPage1.Size = new System.Drawing.Size(481, 296);
			this.tabPage1.TabIndex = 0;
			this.tabPage1.Text = "Главные";
			this.tabPage1.UseVisualStyleBackColor = true;
			// 
			// cbSaveHistory
			// 
			this.cbSaveHistory.AutoSize = true;
			this.cbSaveHistory.Checked = global::clipexplorer.Properties.Settings.Default.SaveHistory;
			this.cbSaveHistory.CheckState = System.Windows.Forms.CheckState.Checked;
			this.cbSaveHistory.DataBindings.Add(new System.Windows.Forms.Binding("Checked", global::clipexplorer.Properties.Settings.Default, "SaveHistory", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
			this.cbSaveHistory.Location = new System.Drawing.Point(9, 64);
			this.cbSaveHistory.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
			this.cbSaveHistory.Name = "cbSaveHistory";
			this.cbSaveHistory.Size = new System.Drawing.Size(156, 21);
			this.cbSaveHistory.TabIndex = 3;
			this.cbSaveHistory.Text = "Сохранять историю";
			this.cbSaveHistory.UseVisualStyleBackColor = true;
			// 
			// cbHideByStart
			// 
			this.cbHideByStart.AutoSize = true;
			this.cbHideByStart.Checked = global::clipexplorer.Properties.Settings.Default.StartHidden;
			this.cbHideByStart.DataBindings.Add(new System.Windows.Forms.Binding("Checked", global::clipexplorer.Properties.Settings.Default, "StartHidden", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
			this.cbHideByStart.Location = new System.Drawing.Point(9, 39);
			this.cbHideByStart.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
			this.cbHideByStart.Name = "cbHideByStart";
			this.cbHideByStart.Size = new System.Drawing.Size(159, 21);
			this.cbHideByStart.TabIndex = 2;
			this.cbHideByStart.Text = "Скрыть при запуске";
			this.cbHideByStart.UseVisualStyleBackColor = true;
			// 
			// tabPage2
			// 
			this.tabPage2.Controls.Add(this.urls);
			this.tabPage2.Location = new System.Drawing.Point(4, 25);
			this.tabPage2.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
			this.tabPage2.Name = "tabPage2";
			this.tabPage2.Padding = new System.Windows.Forms.Padding(3, 2, 3, 2);
			this.tabPage2.Size = new System.Drawing.Size(481, 296);
			this.tabPage2.TabIndex = 1;
			this.tabPage2.Text = "Сайты";
			this.tabPage2.UseVisualStyleBackColor = true;
			// 
			// urls
			// 
			this.urls.CheckBoxes = true;
			this.urls.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
			this.columnHeader1,
			this.columnHeader2});
			this.urls.ContextMenuStrip = this.cmUrls;
			this.urls.Dock = System.Windows.Forms.DockStyle.Fill;
			this.urls.FullRowSelect = true;
			this.urls.HeaderStyle = System.Windows.Forms.ColumnHeaderStyle.Nonclickable;
			this.urls.HideSelection = false;
			this.urls.Location = new System.Drawing.Point(3, 2);
			this.urls.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
			this.urls.MultiSelect = false;
			this.urls.Name = "urls";
			this.urls.Size = new System.Drawing.Size(475, 292);
			this.urls.TabIndex = 1;
			this.urls.UseCompatibleStateImageBehavior = false;
			this.urls.View = System.Windows.Forms.View.Details;
			this.urls.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.urls_MouseDoubleClick);
			this.urls.KeyDown += new System.Windows.Forms.KeyEventHandler(this.urls_KeyDown);
			// 
			// columnHeader1
			// 
			this.columnHeader1.Text = "Имя";
			this.columnHeader1.Width = 77;
			// 
			// columnHeader2
			// 
			this.columnHeader2.Text = "Сайт";
			this.columnHeader2.Width = 392;
			// 
			// cmUrls
			// 
			this.cmUrls.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
			this.bnEditUrl,
			this.bnAddUrl,
			this.toolStripSeparator1,
			this.bnMoveUp,
			this.bnMoveDown,
			this.toolStripSeparator2,
			this.bnRemoveUrl,
			this.bnRemoveAll,
			this.toolStripSeparator3,
			this.bnExport,
			this.bnImport});
			this.cmUrls.Name = "cmUrls";
			this.cmUrls.Size = new System.Drawing.Size(332, 198);
			// 
			// bnEditUrl
			// 
			this.bnEditUrl.Name = "bnEditUrl";
			this.bnEditUrl.Size = new System.Drawing.Size(331, 22);
			this.bnEditUrl.Text = "Редактировать...";
			this.bnEditUrl.Click += new System.EventHandler(this.bnEditUrl_Click);
			// 
			// bnAddUrl
			// 
			this.bnAddUrl.Name = "bnAddUrl";
			this.bnAddUrl.Size = new System.Drawing.Size(331, 22);
			this.bnAddUrl.Text = "Добавить новый...";
			this.bnAddUrl.Click += new System.EventHandler(this.bnAddUrl_Click);
			// 
			// toolStripSeparator1
			// 
			this.toolStripSeparator1.Name = "toolStripSeparator1";
			this.toolStripSeparator1.Size = new System.Drawing.Size(328, 6);
			// 
			// bnMoveUp
			// 
			this.bnMoveUp.Name = "bnMoveUp";
			this.bnMoveUp.Size = new System.Drawing.Size(331, 22);
			this.bnMoveUp.Text = "Переместить вверх";
			this.bnMoveUp.Click += new System.EventHandler(this.bnMoveUp_Click);
			// 
			// bnMoveDown
			// 
			this.bnMoveDown.Name = "bnMoveDown";
			this.bnMoveDown.Size = new System.Drawing.Size(331, 22);
			this.bnMoveDown.Text = "Переместить вниз";
			this.bnMoveDown.Click += new System.EventHandler(this.bnMoveDown_Click);
			// 
			// toolStripSeparator2
			// 
			this.toolStripSeparator2.Name = "toolStripSeparator2";
			this.toolStripSeparator2.Size = new System.Drawing.Size(328, 6);
			// 
			// bnRemoveUrl
			// 
			this.bnRemoveUrl.Name = "bnRemoveUrl";
			this.bnRemoveUrl.Size = new System.Drawing.Size(331, 22);
			this.bnRemoveUrl.Text = "Удалить...";
			this.bnRemoveUrl.Click += new System.EventHandler(this.bnRemoveUrl_Click);
			// 
			// bnRemoveAll
			// 
			this.bnRemoveAll.Name = "bnRemoveAll";
			this.bnRemoveAll.Size = new System.Drawing.Size(331, 22);
			this.bnRemoveAll.Text = "Восстановить сайты по умолчанию...";
			this.bnRemoveAll.Click += new System.EventHandler(this.bnRemoveAll_Click);
			// 
			// toolStripSeparator3
			// 
			this.toolStripSeparator3.Name = "toolStripSeparator3";
			this.toolStripSeparator3.Size = new System.Drawing.Size(328, 6);
			// 
			// bnExport
			// 
			this.bnExport.Name = "bnExport";
			this.bnExport.Size = new System.Drawing.Size(331, 22);
			this.bnExport.Text = "Экспортировать...";
			this.bnExport.Click += new System.EventHandler(this.bnExport_Click);
			// 
			// bnImport
			// 
			this.bnImport.Name = "bnImport";
			this.bnImport.Size = new System.Drawing.Size(331, 22);
			this.bnImport.Text = "Импортировать...";
			this.bnImport.Click += new System.EventHandler(this.bnImport_Click);
			// 
			// tabKeys
			// 
			this.tabKeys.Controls.Add(this.tbNavi);
			this.tabKeys.Controls.Add(this.lbNavi);
			this.tabKeys.Controls.Add(this.label3);
			this.tabKeys.Controls.Add(this.tbActivate);
			this.tabKeys.Controls.Add(this.lbActivate);
			this.tabKeys.Controls.Add(this.label1);
			this.tabKeys.Location = new System.Drawing.Point(4, 25);
			this.tabKeys.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
			this.tabKeys.Name = "tabKeys";
			this.tabKeys.Padding = new System.Windows.Forms.Padding(3, 2, 3, 2);
			this.tabKeys.Size = new System.Drawing.Size(481, 296);
			this.tabKeys.TabIndex = 2;
			this.tabKeys.Text = "Горячие клавиши";
			this.tabKeys.UseVisualStyleBackColor = true;
			// 
			// tbNavi
			// 
			this.tbNavi.Location = new System.Drawing.Point(60, 39);
			this.tbNavi.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
			this.tbNavi.Name = "tbNavi";
			this.tbNavi.ReadOnly = true;
			this.tbNavi.Size = new System.Drawing.Size(92, 22);
			this.tbNavi.TabIndex = 5;
			this.tbNavi.Text = "Нажмите...";
			this.tbNavi.KeyDown += new System.Windows.Forms.KeyEventHandler(this.tbNavi_KeyDown);
			// 
			// lbNavi
			// 
			this.lbNavi.AutoSize = true;
			this.lbNavi.Location = new System.Drawing.Point(157, 42);
			this.lbNavi.Name = "lbNavi";
			this.lbNavi.Size = new System.Drawing.Size(58, 17);
			this.lbNavi.TabIndex = 4;
			this.lbNavi.Text = "Activate";
			// 
			// label3
			// 
			this.label3.AutoSize = true;
			this.label3.Location = new System.Drawing.Point(11, 18);
			this.label3.Name = "label3";
			this.label3.Size = new System.Drawing.Size(256, 17);
			this.label3.TabIndex = 3;
			this.label3.Text = "Навигация текста из буфера обмена:";
			// 
			// tbActivate
			// 
			this.tbActivate.Location = new System.Drawing.Point(60, 107);
			this.tbActivate.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
			this.tbActivate.Name = "tbActivate";
			this.tbActivate.ReadOnly = true;
			this.tbActivate.Size = new System.Drawing.Size(92, 22);
			this.tbActivate.TabIndex = 2;
			this.tbActivate.Text = "Нажмите...";
			this.tbActivate.KeyDown += new System.Windows.Forms.KeyEventHandler(this.tbActivate_KeyDown);
			// 
			// lbActivate
			// 
			this.lbActivate.AutoSize = true;
			this.lbActivate.Location = new System.Drawing.Point(157, 110);
			this.lbActivate.Name = "lbActivate";
			this.lbActivate.Size = new System.Drawing.Size(58, 17);
			this.lbActivate.TabIndex = 1;
			this.lbActivate.Text = "Activate";
			// 
			// label1
			// 
			this.label1.AutoSize = true;
			this.label1.Location = new System.Drawing.Point(11, 87);
			this.label1.Name = "label1";
			this.label1.Size = new System.Drawing.Size(416, 17);
			this.label1.TabIndex = 1;
			this.label1.Text = "Показать программу (если она скрыта или минимизирована):";
			// 
			// tabPage3
			// 
			this.tabPage3.Controls.Add(this.pictureBox1);
			this.tabPage3.Controls.Add(this.label5);
			this.tabPage3.Controls.Add(this.label4);
			this.tabPage3.Controls.Add(this.label2);
			this.tabPage3.Location = new System.Drawing.Point(4, 25);
			this.tabPage3.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
			this.tabPage3.Name = "tabPage3";
			this.tabPage3.Padding = new System.Windows.Forms.Padding(3, 2, 3, 2);
			this.tabPage3.Size = new System.Drawing.Size(481, 296);
			this.tabPage3.TabIndex = 3;
			this.tabPage3.Text = "О программе";
			this.tabPage3.UseVisualStyleBackColor = true;
			// 
			// pictureBox1
			// 
			this.pictureBox1.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
			this.pictureBox1.Image = global::clipexplorer.Properties.Resources.clipexplorer;
			this.pictureBox1.Location = new System.Drawing.Point(44, 33);
			this.pictureBox1.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
			this.pictureBox1.Name = "pictureBox1";
			this.pictureBox1.Size = new System.Drawing.Size(57, 53);
			this.pictureBox1.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
			this.pictureBox1.TabIndex = 3;
			this.pictureBox1.TabStop = false;
			// 
			// label5
			// 
			this.label5.AutoSize = true;
			this.label5.Location = new System.Drawing.Point(123, 66);
			this.label5.Name = "label5";
			this.label5.Size = new System.Drawing.Size(91, 17);
			this.label5.TabIndex = 2;
			this.label5.Text = "(c) 2015 Sample Author";
			// 
			// label4
			// 
			this.label4.AutoSize = true;
			this.label4.Location = new System.Drawing.Point(123, 49);
			this.label4.Name = "label4";
			this.label4.Size = new System.Drawing.Size(102, 17);
			this.label4.TabIndex = 1;
			this.label4.Text = "'as is' freeware";
			// 
			// label2
			// 
			this.label2.AutoSize = true;
			this.label2.Location = new System.Drawing.Point(123, 32);
			this.label2.Name = "label2";
			this.label2.Size = new System.Drawing.Size(106, 17);
			this.label2.TabIndex = 0;
			this.label2.Text = "Clipexplorer 1.1";
			// 
			// SettingsForm
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 16F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(489, 325);
			this.Controls.Add(this.tab);
			this.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "SettingsForm";
			this.ShowIcon = false;
			this.ShowInTaskbar = false;
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
			this.Text = "Настройки";
			this.Load += new System.EventHandler(this.SettingsForm_Load);
			this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.SettingsForm_FormClosing);
			this.tab.ResumeLayout(false);
			this.tabPage1.ResumeLayout(false);
			this.tabPage1.PerformLayout();
			this.tabPage2.ResumeLayout(false);
			this.cmUrls.ResumeLayout(false);
			this.tabKeys.ResumeLayout(false);
			this.tabKeys.PerformLayout();
			this.tabPage3.ResumeLayout(false);
			this.tabPage3.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
			this.ResumeLayout(false);

		}

		#endregion

		private System.Windows.Forms.CheckBox cbAutoRun;
		private System.Windows.Forms.TabControl tab;
		private System.Windows.Forms.TabPage tabPage1;
		private System.Windows.Forms.TabPage tabPage2;
		private System.Windows.Forms.ListView urls;
		private System.Windows.Forms.ColumnHeader columnHeader1;
		private System.Windows.Forms.ColumnHeader columnHeader2;
		private System.Windows.Forms.ContextMenuStrip cmUrls;
		private System.Windows.Forms.ToolStripMenuItem bnRemoveUrl;
		private System.Windows.Forms.ToolStripMenuItem bnEditUrl;
		private System.Windows.Forms.ToolStripMenuItem bnAddUrl;
		private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
		private System.Windows.Forms.ToolStripMenuItem bnMoveUp;
		private System.Windows.Forms.ToolStripMenuItem bnMoveDown;
		private System.Windows.Forms.ToolStripSeparator toolStripSeparator2;
		private System.Windows.Forms.CheckBox cbHideByStart;
		private System.Windows.Forms.TabPage tabKeys;
		private System.Windows.Forms.Label label1;
		private System.Windows.Forms.TextBox tbActivate;
		private System.Windows.Forms.Label lbActivate;
		private System.Windows.Forms.TextBox tbNavi;
		private System.Windows.Forms.Label lbNavi;
		private System.Windows.Forms.Label label3;
		private System.Windows.Forms.ToolStripMenuItem bnRemoveAll;
		private System.Windows.Forms.TabPage tabPage3;
		private System.Windows.Forms.Label label5;
		private System.Windows.Forms.Label label4;
		private System.Windows.Forms.Label label2;
		private System.Windows.Forms.PictureBox pictureBox1;
		private System.Windows.Forms.CheckBox cbSaveHistory;
		private System.Windows.Forms.ToolStripSeparator toolStripSeparator3;
		private System.Windows.Forms.ToolStripMenuItem bnExport;
		private System.Windows.Forms.ToolStripMenuItem bnImport;
	}
}
