/*
 * Dialog that edits a name and a URL through the name and url properties. When the name is empty,
 * the URL box, its label and its help text are hidden, and a label about separator use is shown
 * instead. ui_update applies this switch on load and after every change to the name. OK and Cancel
 * set DialogResult and close the form.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;

namespace clipexplorer
{
	public class SiteForm : Form
	{
		#region Variables globales

		private System.ComponentModel.IContainer components;
		private Button bnOK;

		#endregion
		private Button bnCancel;
		#region Constructores
		public SiteForm()
		{
			// Enlazar los componentes de windows que se ha definido en el
			// método InitializeComponent
			InitializeComponent();
		}
		#endregion

		#region Manejadores de controles
		private void BtnForm_Load(object sender, EventArgs e)
		{
			ui_update();
		}
		#endregion

		#region ui_update
		private void ui_update()
		{
			// An empty name means the entry acts as a separator, so the URL fields are hidden.
			bool sep = tbName.Text == String.Empty;
			tbUrl.Visible = !sep;
			lbHelp.Visible = !sep;
			lbUrl.Visible = !sep;
			lbUseAsSeparator.Visible =  sep;
		}
		#endregion

		#region Event manager
		void label1_Click(object sender, EventArgs e)
		{
		}
		void bnOK_Click(object sender, System.EventArgs e)
		{
			DialogResult = DialogResult.OK;
			Close();
		}

		void bnCancel_Click(object sender, System.EventArgs e)
		{
			DialogResult = DialogResult.Cancel;
			Close();
		}
		#endregion

		#region Acesores Set/Get
		/// <summary>
		/// Reads and writes tbName directly; setting it raises TextChanged, which runs ui_update
		/// again.
		/// </summary>
		internal string name
		{
			get
			{
				return tbName.Text;
			}
			set
			{
				tbName.Text = value;
			}
		}
		internal string url
		{
			get
			{
				return tbUrl.Text;
			}
			set
			{
				tbUrl.Text = value;
			}
		}
		#endregion

		private Label lbName;
		private TextBox tbName;
		private Label lbUrl;
		private TextBox tbUrl;
		private Label lbHelp;
		private Label lbUseAsSeparator;
		void tbUrl_Enter(object sender, EventArgs e)
		{
			// The help label is enabled only while the URL box has focus.
			lbHelp.Enabled = true;
		}
		void tbUrl_Leave(object sender, EventArgs e)
		{
			lbHelp.Enabled = false;
		}

		void tbName_TextChanged(object sender, EventArgs e)
		{
			ui_update();
		}

		#region Windows Forms
		/// <summary>
		/// Limpiar los recursos que se estén usando.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			if (disposing && (components != null)) {
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		#region InitializeComponent
		private void InitializeComponent()
		{
            this.bnOK = new System.Windows.Forms.Button();
            this.bnCancel = new System.Windows.Forms.Button();
            this.tbName = new System.Windows.Forms.TextBox();
            this.lbName = new System.Windows.Forms.Label();
            this.lbUrl = new System.Windows.Forms.Label();
            this.tbUrl = new System.Windows.Forms.TextBox();
            this.lbHelp = new System.Windows.Forms.Label();
            this.lbUseAsSeparator = new System.Windows.Forms.Label();
            this.SuspendLayout();
            // 
            // bnOK
            // 
            this.bnOK.Location = new System.Drawing.Point(315, 122);
            this.bnOK.Name = "bnOK";
            this.bnOK.Size = new System.Drawing.Size(85, 32);
            this.bnOK.TabIndex = 3;
            this.bnOK.Text = "OK";
            this.bnOK.UseVisualStyleBackColor = true;
            this.bnOK.Click += new System.EventHandler(this.bnOK_Click);
            // 
            // bnCancel
            // 
            this.bnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.bnCancel.Location = new System.Drawing.Point(405, 122);
            this.bnCancel.Name = "bnCancel";
            this.bnCancel.Size = new System.Drawing.Size(85, 32);
            this.bnCancel.TabIndex = 4;
            this.bnCancel.Text = "Отменить";
            this.bnCancel.UseVisualStyleBackColor = true;
            this.bnCancel.Click += new System.EventHandler(this.bnCancel_Click);
            // 
            // tbName
            // 
            this.tbName.Location = new System.Drawing.Point(65, 6);
            this.tbName.Name = "tbName";
            this.tbName.Size = new System.Drawing.Size(135, 22);
            this.tbName.TabIndex = 0;
            this.tbName.TextChanged += new System.EventHandler(this.tbName_TextChanged);
            // 
            // lbName
            // 
            this.lbName.AutoSize = true;
            this.lbName.Location = new System.Drawing.Point(12, 9);
            this.lbName.Name = "lbName";
            this.lbName.Size = new System.Drawing.Size(35, 17);
            this.lbName.TabIndex = 3;
            this.lbName.Text = "Имя";
            this.lbName.Click += new System.EventHandler(this.label1_Click);
            // 
            // lbUrl
            // 
            this.lbUrl.AutoSize = true;
            this.lbUrl.Location = new System.Drawing.Point(12, 40);
            this.lbUrl.Name = "lbUrl";
            this.lbUrl.Size = new System.Drawing.Size(40, 17);
            this.lbUrl.TabIndex = 5;
            this.lbUrl.Text = "Сайт";
            // 
            // tbUrl
            // 
            this.tbUrl.Location = new System.Drawing.Point(65, 37);
            this.tbUrl.Name = "tbUrl";
            this.tbUrl.Size = new System.Drawing.Size(425, 22);
            this.tbUrl.TabIndex = 2;
            this.tbUrl.Leave += new System.EventHandler(this.tbUrl_Leave);
            this.tbUrl.Enter += new System.EventHandler(this.tbUrl_Enter);
            // 
            // lbHelp
            // 
            this.lbHelp.AutoSize = true;
            this.lbHelp.Enabled = false;
            this.lbHelp.Location = new System.Drawing.Point(62, 62);
            this.lbHelp.Name = "lbHelp";
            this.lbHelp.Size = new System.Drawing.Size(375, 17);
            this.lbHelp.TabIndex = 6;
            this.lbHelp.Text = "Используйте %clip% как место для подстановки текста";
            // 
            // lbUseAsSeparator
            // 
            this.lbUseAsSeparator.AutoSize = true;
            this.lbUseAsSeparator.Location = new System.Drawing.Point(207, 9);
            this.lbUseAsSeparator.Name = "lbUseAsSeparator";
            this.lbUseAsSeparator.Size = new System.Drawing.Size(215, 17);
            this.lbUseAsSeparator.TabIndex = 7;
            this.lbUseAsSeparator.Text = "Использовать как разделитель";
            // 
            // SiteForm
            // 
            this.AcceptButton = this.bnOK;
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.bnCancel;
            this.ClientSize = new System.Drawing.Size(505, 166);
            this.Controls.Add(this.lbUseAsSeparator);
            this.Controls.Add(this.lbHelp);
            this.Controls.Add(this.lbUrl);
            this.Controls.Add(this.tbUrl);
            this.Controls.Add(this.lbName);
            this.Controls.Add(this.tbName);
            this.Controls.Add(this.bnCancel);
            this.Controls.Add(this.bnOK);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "BtnForm";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Load += new System.EventHandler(this.BtnForm_Load);
            this.ResumeLayout(false);
            this.PerformLayout();

		}
		#endregion
		#endregion
	}
}
