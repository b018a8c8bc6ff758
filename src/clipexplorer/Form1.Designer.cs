namespace clipexplorer
{
    partial class Form1
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Form1));
            this.SysTray = new System.Windows.Forms.NotifyIcon(this.components);
            this.cmSysTray = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.bnActivate = new System.Windows.Forms.ToolStripMenuItem();
            this.bnExit = new System.Windows.Forms.ToolStripMenuItem();
            this.cmSysTray.SuspendLayout();
            this.SuspendLayout();
            // 
            // SysTray
            // 
            this.SysTray.ContextMenuStrip = this.cmSysTray;
            this.SysTray.Icon = ((System.Drawing.Icon)(resources.GetObject("SysTray.Icon")));
            this.SysTray.Visible = true;
            this.SysTray.BalloonTipClicked += new System.EventHandler(this.SysTray_BalloonTipClicked);
            this.SysTray.MouseClick += new System.Windows.Forms.MouseEventHandler(this.SysTray_MouseClick);
            this.SysTray.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.SysTray_MouseDoubleClick);
            // 
            // cmSysTray
            // 
            this.cmSysTray.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.bnActivate,
            this.bnExit});
            this.cmSysTray.Name = "cmSysTray";
            this.cmSysTray.Size = new System.Drawing.Size(137, 52);
            // 
            // bnActivate
            // 
            this.bnActivate.Name = "bnActivate";
            this.bnActivate.Size = new System.Drawing.Size(136, 24);
            this.bnActivate.Text = "Открыть";
            this.bnActivate.Click += new System.EventHandler(this.bnActivate_Click);
            // 
            // bnExit
            // 
            this.bnExit.Image = global::clipexplorer.Properties.Resources.quit;
            this.bnExit.Name = "bnExit";
            this.bnExit.Size = new System.Drawing.Size(136, 24);
            this.bnExit.Text = "Выход";
            this.bnExit.Click += new System.EventHandler(this.bnExit_Click);
            // 
            // Form1
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoValidate = System.Windows.Forms.AutoValidate.Disable;
            this.ClientSize = new System.Drawing.Size(816, 378);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.KeyPreview = true;
            this.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.Name = "Form1";
            this.StartPosition = System.Windows.Forms.FormStartPosition.WindowsDefaultBounds;
            this.Text = "Clipexplorer";
            this.Load += new System.EventHandler(this.Form1_Load);
            this.SizeChanged += new System.EventHandler(this.Form1_SizeChanged);
            this.Shown += new System.EventHandler(this.Form1_Shown);
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.Form1_FormClosing);
            this.cmSysTray.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.NotifyIcon SysTray;
        private System.Windows.Forms.ContextMenuStrip cmSysTray;
        private System.Windows.Forms.ToolStripMenuItem bnExit;
        private System.Windows.Forms.ToolStripMenuItem bnActivate;
    }
}
