/*
 * Hosts a clipexplorerUC that fills the window and keeps the program running in the system tray.
 * Load connects the control's events, registers global hot keys from the settings, applies
 * start-up options and restores the saved size. A user close only hides the window, and the tray
 * icon or a hot key brings it back. Hot keys are removed while the settings are open and
 * registered again once they close. History, window size and the balloon flag persist through
 * Properties.Settings, which is saved on every FormClosing.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace clipexplorer
{
    public partial class Form1 : Form
    {
        private clipexplorerUC uc = new clipexplorerUC();
        utl.HotKey hotKey;
        /// <summary>
        /// Holds whether the window was visible before a hot key last showed it, so Escape can send
        /// it back to hidden. It starts true, so Escape minimizes when no hot key was involved.
        /// </summary>
        private bool beforeHotKeyVisible = true;
        /// <summary>
        /// Stays false until Load has finished, so size changes during start-up do not overwrite
        /// the stored AppSize.
        /// </summary>
        private bool saveSizeEnabled;
      

        public Form1()
        {
            this.InitializeComponent();
        }

        private void Form1_Load(object sender, EventArgs e)
        {
            this.uc.Parent = this;
            this.uc.Dock = DockStyle.Fill;
            this.uc.ui_update();
            this.uc.Escape += this.uc_Escape;
            this.uc.Exit += this.uc_Exit;
            this.uc.SettingsOpening += this.uc_SettingsOpening;
            this.uc.SettingsClosed += this.uc_SettingsChanged;
            this.hotKey = new utl.HotKey();
            this.hotKey.OwnerForm = this;
            // This registers the hot keys once here, and ApplySettings(true) registers them again;
            // each call removes the earlier registrations first.
            this.SetHotKey();
            this.hotKey.HotKeyPressed += this.HotKeyPressedEventHandler;
            this.ApplySettings(true);
            this.uc.History = clipexplorer.Properties.Settings.Default.History;
            this.saveSizeEnabled = true;
            this.RestoreSize();
            this.SysTray.Text = this.Text;

        }

        private void Form1_Shown(object sender, EventArgs e)
        {
            this.uc.FocusToWord();
            // StartUrl is empty unless a url= argument was passed on the command line.
            if (Program.StartUrl != string.Empty)
            { 
                this.uc.Translate(Program.StartUrl, true);
            }
                

        }

        void uc_SettingsOpening(object sender, EventArgs e)
        {
            this.hotKey.RemoveAllHotKeys();
        }



        private void Form1_FormClosing(object sender, FormClosingEventArgs e)
        {
            #region save history
            // This runs on every close attempt, including the ones cancelled below, so the history
            // is saved each time the user hides the window.
            if (clipexplorer.Properties.Settings.Default.SaveHistory)
                clipexplorer.Properties.Settings.Default.History = this.uc.History;
            else
                clipexplorer.Properties.Settings.Default.History = String.Empty;
            clipexplorer.Properties.Settings.Default.Save();
            #endregion
            // A user close hides the window and cancels the close, so the program keeps running; a
            // close for any other reason, such as Application.Exit, goes ahead.
            if (e.CloseReason == CloseReason.UserClosing)
            {
                this.do_hide();
                e.Cancel = true;
            }
            else // the tray icon goes too: a visible one left for the finalizer outlives the display
                this.SysTray.Visible = false;
        }

        private void uc_Exit(object sender, EventArgs e)
        {
            Application.Exit();
        }



        void uc_SettingsChanged(object sender, EventArgs e)
        {
            this.ApplySettings(false);
        }

        private void ApplySettings(bool bStartUp)
        {
            if (bStartUp)
            {
                if (clipexplorer.Properties.Settings.Default.StartHidden)
                {
                    if (utl.App.IsSingleInstance)
                    {
                        // BeginInvoke delays the hide until Load has returned and the message loop
                        // runs, because a Hide inside Load would be undone when the form is first
                        // shown.
                        this.BeginInvoke(new MethodInvoker(delegate() { this.do_hide(); }));
                    }
                }
            }
            this.SetHotKey();
        }

        private void do_hide()
        {
            // The window is hidden only when an activate hot key is set; with Keys.None it is
            // minimized and stays on the taskbar instead.
            if (utl.HotKey.KEY.Deserialize(clipexplorer.Properties.Settings.Default.ActivateHotKey).Key != Keys.None)
            {
                this.Hide();
                if (!clipexplorer.Properties.Settings.Default.SysTrayBallonShown)
                {
                    // The flag is set before the balloon appears and is written with the next
                    // Settings.Save, so the tip shows once across runs.
                    clipexplorer.Properties.Settings.Default.SysTrayBallonShown = true;
                    this.SysTray.ShowBalloonTip(3000, Resources.Lang.MessageBoxCaption, " ", ToolTipIcon.Info);
                }
            }
            else
                this.WindowState = FormWindowState.Minimized;
        }

        private void uc_Escape(object sender, EventArgs e)
        {
            // If a hot key had revealed a hidden window, Escape hides it again and resets the
            // flag; otherwise it only minimizes.
            if (!this.beforeHotKeyVisible)
            {
                this.beforeHotKeyVisible = true;
                this.do_hide();
            }
            else
                this.WindowState = FormWindowState.Minimized;
        }

        private void do_show()
        {
            this.Show();
            this.WindowState = FormWindowState.Normal;
            this.Activate();
            this.uc.FocusToWord();
        }

        public void HotKeyPressedEventHandler(string HotKeyID)
        {
            // This is read before do_show runs, so it records the state from before the hot key.
            this.beforeHotKeyVisible = this.Visible;
            this.do_show();
            if (HotKeyID == "NavigateClipboard")
                this.uc.Translate(Clipboard.GetText(), true);

        }

        private void SetHotKey()
        {
            try
            {
                if (this.hotKey != null)
                {
                    this.hotKey.RemoveAllHotKeys();
                    this.hotKey.AddHotKey(new utl.HotKey.KEY(clipexplorer.Properties.Settings.Default.ActivateHotKey), "Activate");
                    this.hotKey.AddHotKey(new utl.HotKey.KEY(clipexplorer.Properties.Settings.Default.NavigateClipboardHotKey), "NavigateClipboard");
                }
            }
            catch (System.Exception e)
            {
                // A failed registration is only reported, so Load and the settings flow carry on.
                MessageBox.Show(e.Message, Resources.Lang.MessageBoxCaption);
            }
        }

        #region restore size
        private void Form1_SizeChanged(object sender, EventArgs e)
        {
            // Only sizes in the normal state are saved, so minimized or maximized bounds never
            // replace the stored size.
            if (this.WindowState == FormWindowState.Normal)
            {
                this.SaveSize();
            }
        }

        private void SaveSize()
        {
            if (this.saveSizeEnabled)
            {
                // The size is stored as "width,height", for example "900,500". It is kept in
                // memory here and written to disk by Settings.Save when the form closes.
                clipexplorer.Properties.Settings.Default.AppSize = this.Size.Width.ToString() + "," + this.Size.Height.ToString();
            }
        }

        private void RestoreSize()
        {
            try
            {
                string[] str = clipexplorer.Properties.Settings.Default.AppSize.Split(new char[]{','});
                // A value without exactly one comma is ignored, and a part that is not a number
                // throws, which is reported in the message box.
                if (str.Length == 2)
                {
                    bool wasEnabled = this.saveSizeEnabled;
                    // Saving is turned off while Width and then Height are set, so the size in
                    // between (new width, old height) is not stored through SizeChanged.
                    this.saveSizeEnabled = false;
                    this.Width = int.Parse(str[0]);
                    this.Height = int.Parse(str[1]);
                    this.saveSizeEnabled = wasEnabled;
                }
            }
            catch (Exception e)
            {
                MessageBox.Show(e.Message, Resources.Lang.MessageBoxCaption);
            }
        }
        #endregion


        #region sys tray
        private void bnExit_Click(object sender, EventArgs e)
        {
            Application.Exit();
        }


        private void bnActivate_Click(object sender, EventArgs e)
        {
            do_show();
        }

        private void SysTray_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            do_show();
        }

        private void SysTray_BalloonTipClicked(object sender, EventArgs e)
        {
            this.do_show();
        }

        private void SysTray_MouseClick(object sender, MouseEventArgs e)
        {
            // A right click is left to the tray icon's context menu.
            if (e.Button == MouseButtons.Left)
                this.do_show();
        }
        #endregion


    }
}
