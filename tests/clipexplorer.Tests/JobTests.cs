/*
 * Each test drives the main window or the settings dialog within the test process and checks one
 * job of the program through its handlers, fields and saved settings. The jobs are look-ups by
 * Enter, site buttons and hotkeys, the history list, the browser pane's back and forward state,
 * the tray and closing, and window geometry. Settings.Default is static and is shared by every
 * test. Within a test, a later Form1 reads what an earlier one saved, so the order of steps inside
 * each test matters.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Threading;
using System.Windows.Forms;
using Microsoft.Win32;
using Xunit;
using Settings = clipexplorer.Properties.Settings;

namespace clipexplorer.Tests
{
    /// <summary>One test a job of the program (../shared/JOBS.md), from the main window.</summary>
    public class JobTests
    {
        [Fact]
        public void J1_StartLooksUpTheUrlArgument()
        {
            Ui.Defaults();
            // Program.Main runs on its own STA thread because a Windows Forms message loop and the
            // clipboard need a single-threaded apartment, and it keeps that thread busy until
            // Application.Exit.
            Thread main = new Thread(() => Ui.Call(typeof(Program), "Main", (object)new[] { "url=hello" }));
            main.SetApartmentState(ApartmentState.STA);
            main.Start();
            Form1 form = null;
            // Polls at most 500 times, 10 ms apart (about 5 seconds), until a Form1 shows up in
            // Application.OpenForms.
            for (int i = 0; i < 500 && form == null; i++)
            {
                Thread.Sleep(10);
                foreach (Form f in Application.OpenForms)
                    form = form ?? f as Form1;
            }
            Assert.NotNull(form);
            string history = null;
            int buttons = 0;
            Thread.Sleep(500);
            // The form's controls belong to Main's thread, so they are read through Invoke;
            // Application.Exit there ends Main's loop, which lets the Join below return within its
            // 5 seconds.
            form.Invoke(new MethodInvoker(() =>
            {
                Ui.FreeHotKeysOnDestroy(form);
                clipexplorerUC uc = Ui.Uc(form);
                history = uc.History;
                foreach (ToolStripItem it in Ui.Get<ToolStrip>(uc, "toolStrip1").Items)
                    if (it.Name.StartsWith("bn") && it.Name.Length <= 4 && char.IsDigit(it.Name[2])) buttons++;
                Application.Exit();
            }));
            Assert.True(main.Join(5000));
            // Clears Program's static url again so that later starts in the same process do not
            // look up "hello".
            Ui.Set(typeof(Program), "url", "");
            Assert.Contains("hello", history);
            Assert.Equal(9, buttons);
        }

        [Fact]
        public void J2_EnterLooksUpTheWordAndEscapeHides()
        {
            using (Form1 f = Ui.Show())
            {
                clipexplorerUC uc = Ui.Uc(f);
                ToolStripTextBox tb = Ui.Get<ToolStripTextBox>(uc, "tbWord");
                WebBrowser wb = Ui.Get<WebBrowser>(uc, "wb");
                // The surrounding spaces are trimmed and the inner space is sent as %20, which
                // gives text=to%20go in the expected address.
                tb.Text = " to go ";
                Ui.Key(uc, "tbWord_KeyDown", Keys.Return);
                Ui.Pump(() => wb.Url != null);
                Assert.Equal("https://translate.yandex.ru/?text=to%20go&lang=de-ru", wb.Url.AbsoluteUri);
                // Enter on the same word again raises its counter N to 2 instead of adding a
                // second entry; the entry keeps DE as the site it was looked up on.
                Ui.Key(uc, "tbWord_KeyDown", Keys.Return);
                Words words = Ui.Get<Words>(uc, "words");
                Assert.Equal(1, words.Count);
                Assert.Equal("to go", words[0].Text);
                Assert.Equal(2, words[0].N);
                Assert.Equal("DE", words[0].btn);

                // Each of &, # and ? is escaped (%26, %23, %3F), so the whole text stays inside
                // the text parameter.
                tb.Text = "a&b#c?d";
                Ui.Key(uc, "tbWord_KeyDown", Keys.Return);
                Ui.Pump(() => wb.Url.AbsoluteUri == "https://translate.yandex.ru/?text=a%26b%23c%3Fd&lang=de-ru");

                // Text that is itself an http address is opened as given: the space becomes %20,
                // the existing %26 is kept, and the new entry at index 0 has no site button.
                tb.Text = "http://127.0.0.1:8/a b%26c";
                Ui.Key(uc, "tbWord_KeyDown", Keys.Return);
                Ui.Pump(() => wb.Url.AbsoluteUri == "http://127.0.0.1:8/a%20b%26c");
                Assert.Equal("", words[0].btn);

                // Shown by the hotkey from hidden: the second Escape hides it again.
                f.Hide();
                f.HotKeyPressedEventHandler("Activate");
                // With nothing selected, the first Escape is seen to select the whole text while
                // the window stays shown.
                tb.SelectionLength = 0;
                Ui.Key(uc, "tbWord_KeyDown", Keys.Escape);
                Assert.Equal(tb.Text, tb.SelectedText);
                Assert.True(f.Visible);
                Ui.Key(uc, "tbWord_KeyDown", Keys.Escape);
                Assert.False(f.Visible);
            }
        }
        [Fact]
        public void J3_SiteButtonsAndCtrlDigitsPickTheSite()
        {
            Ui.Defaults();
            // The list holds A, then an entry with empty name and address, then B unchecked, then
            // C; the buttons take their names bn0 to bn3 from these positions.
            SITE hidden = new SITE("B", "http://127.0.0.1:8/b?q=%clip%");
            hidden.Checked = false;
            Settings.Default.urls = SITE.to_string(new List<SITE> {
                new SITE("A", "http://127.0.0.1:8/a?q=%clip%"), new SITE("", ""), hidden,
                new SITE("C", "http://127.0.0.1:8/c?q=%clip%") }, false);
            using (Form1 f = Ui.Show(false))
            {
                clipexplorerUC uc = Ui.Uc(f);
                ToolStrip strip = Ui.Get<ToolStrip>(uc, "toolStrip1");
                WebBrowser wb = Ui.Get<WebBrowser>(uc, "wb");
                // The Ctrl digit counts only the sites that are shown: A is 1 and C is 2, while
                // the entry with empty name and address and the hidden B are skipped.
                Assert.Equal("http://127.0.0.1:8/c?q=%clip%\nCtrl + 2", strip.Items["bn3"].ToolTipText);
                Assert.False(strip.Items["bn2"].Visible);

                Ui.Get<ToolStripTextBox>(uc, "tbWord").Text = "w";
                Ui.Key(uc, "tbWord_KeyDown", Keys.Control | Keys.D2);
                Assert.Equal("C", uc.LastBtn.name);
                // Alt with a digit does not pick a site, so C stays the last button used.
                Ui.Key(uc, "tbWord_KeyDown", Keys.Alt | Keys.D3);
                Assert.Equal("C", uc.LastBtn.name);
                // A click on bn0 picks A and opens its address with %clip% replaced by the word
                // "w".
                Ui.Call(uc, "bn_Click", strip.Items["bn0"], EventArgs.Empty);
                Assert.Equal("A", uc.LastBtn.name);
                Ui.Pump(() => wb.Url != null && wb.Url.AbsoluteUri == "http://127.0.0.1:8/a?q=w");
            }
        }

        [Fact]
        public void J4_HistoryListOpensDeletesSortsAndSizes()
        {
            using (Form1 f = Ui.Show())
            {
                clipexplorerUC uc = Ui.Uc(f);
                ListView view = Ui.Get<ListView>(uc, "WordsView");
                Words words = Ui.Get<Words>(uc, "words");
                // The newest entry comes first, so the list reads gamma, beta, alpha and alpha is
                // at index 2.
                uc.Translate("alpha", true);
                uc.Translate("beta", true);
                uc.Translate("gamma", true);
                view.SelectedIndices.Clear();
                view.SelectedIndices.Add(2);
                // A double click and then Enter on alpha each look it up again: N goes from 1 to
                // 3, and alpha stays at index 2 rather than moving to the top.
                Ui.Call(uc, "WordsView_MouseDoubleClick", view, new MouseEventArgs(MouseButtons.Left, 2, 0, 0, 0));
                Ui.Call(uc, "WordsView_KeyDown", view, new KeyEventArgs(Keys.Return));
                Assert.Equal("alpha", words[2].Text);
                Assert.Equal(3, words[2].N);
                Assert.Equal("beta", view.Items[1].Text);

                // Sorting by counter puts alpha, with N 3, ahead of the two entries with N 1.
                Ui.Call(uc, "bnSortByCounter_Click", null, EventArgs.Empty);
                Assert.Equal("alpha", words[0].Text);
                view.SelectedIndices.Clear();
                view.SelectedIndices.Add(0);
                // Delete removes the selected alpha and leaves 2 entries, with beta first.
                Ui.Call(uc, "WordsView_KeyDown", view, new KeyEventArgs(Keys.Delete));
                Assert.Equal(2, words.Count);
                Assert.Equal("beta", words[0].Text);

                // The clear-all question is answered No first, which keeps both entries; Yes then
                // empties the list, and the virtual list size follows down to 0.
                Ui.Answer(DialogResult.No);
                Ui.Call(uc, "bnDeleteAll_Click", null, EventArgs.Empty);
                Assert.Equal(2, words.Count);
                Ui.Answer(DialogResult.Yes);
                Ui.Call(uc, "bnDeleteAll_Click", null, EventArgs.Empty);
                Assert.Equal(0, view.VirtualListSize);

                // A character typed in the list goes to the word box.
                Ui.Call(uc, "WordsView_KeyPress", view, new KeyPressEventArgs('x'));
                Assert.Equal("x", Ui.Get<ToolStripTextBox>(uc, "tbWord").Text);

                float size = view.Font.Size;
                // One step up is stored as the old size plus 1, and the next window opens its list
                // with that size.
                Ui.Call(uc, "WordsView_ChangeFontSize", 1);
                Assert.Equal(size + 1, Settings.Default.HistoryFontSize);
            }
            using (Form1 f = Ui.Show(false))
                Assert.Equal(Settings.Default.HistoryFontSize, Ui.Get<ListView>(Ui.Uc(f), "WordsView").Font.Size);
        }

        [Fact]
        public void J5_HistoryIsKeptAcrossStartsOnlyWhenSaved()
        {
            using (Form1 f = Ui.Show())
            {
                Ui.Uc(f).Translate("a;b", true);
                // Closing with ApplicationExitCall saves the history, and the next start reads
                // "a;b" back whole, semicolon and site included.
                Ui.Call(f, "Form1_FormClosing", f, new FormClosingEventArgs(CloseReason.ApplicationExitCall, false));
            }
            using (Form1 f = Ui.Show(false))
            {
                Words words = Ui.Get<Words>(Ui.Uc(f), "words");
                Assert.Equal("a;b", words[0].Text);
                Assert.Equal("DE", words[0].btn);
                // With SaveHistory off, closing leaves the next start with an empty history.
                Settings.Default.SaveHistory = false;
                Ui.Call(f, "Form1_FormClosing", f, new FormClosingEventArgs(CloseReason.ApplicationExitCall, false));
            }
            using (Form1 f = Ui.Show(false))
                Assert.Equal(0, Ui.Get<Words>(Ui.Uc(f), "words").Count);
        }

        [Fact]
        public void J6_BrowserPaneFollowsTheEngine()
        {
            using (Form1 f = Ui.Show())
            {
                clipexplorerUC uc = Ui.Uc(f);
                WebBrowser wb = Ui.Get<WebBrowser>(uc, "wb");
                ToolStripLabel status = Ui.Get<ToolStripLabel>(uc, "Status");
                ToolStripButton back = Ui.Get<ToolStripButton>(uc, "bnBack");
                ToolStripButton forward = Ui.Get<ToolStripButton>(uc, "bnForward");
                string one = "https://translate.yandex.ru/?text=one&lang=de-ru";

                uc.Translate("one", true);
                // The status shows the address at once in GrayText. It turns WindowText only after
                // the engine completes the page, which the stub engine does later on the control's
                // thread.
                Assert.Equal(one, status.Text);
                Assert.Equal(Color.FromKnownColor(KnownColor.GrayText), status.ForeColor);
                Ui.Pump(() => status.ForeColor == Color.FromKnownColor(KnownColor.WindowText));
                uc.Translate("two", true);
                // After the second page, Back is on and Forward is off; after Back they swap, and
                // the status shows the first address again.
                Ui.Pump(() => back.Enabled);
                Assert.False(forward.Enabled);
                Ui.Call(uc, "bnBack_Click", back, EventArgs.Empty);
                Ui.Pump(() => forward.Enabled);
                Assert.False(back.Enabled);
                Assert.Equal(one, status.Text);
                // After Back, no other window waits for focus and the word box has it.
                Assert.Null(Ui.Get<Component>(uc, "PostFocusWnd"));
                Assert.True(Ui.Get<ToolStripTextBox>(uc, "tbWord").Focused);

                Ui.Call(uc, "bnCopyUrl_Click", null, EventArgs.Empty);
                Assert.Equal(one, Clipboard.GetText());

                // The document that Back loaded has the gesture handlers.
                Ui.Set(uc, "rightDown", true);
                // A left button release on the browser reaches the document as MouseUp, and the
                // cleared rightDown shows that the handler was attached to the page Back loaded.
                Ui.Call(wb, "OnMouseUp", new MouseEventArgs(MouseButtons.Left, 1, 5, 5, 0));
                Assert.False(Ui.Get<bool>(uc, "rightDown"));

                // In the stub engine, window.open sets the status and raises NewWindow; the
                // program opens the address in the same pane, so both the status and Url end at
                // /new.
                wb.Document.Window.Open("http://127.0.0.1:8/new", "_blank", "", false);
                Ui.Pump(() => status.Text == "http://127.0.0.1:8/new" && wb.Url != null && wb.Url.AbsolutePath == "/new");
            }
        }

        [Fact]
        public void J7_OpenInBrowserHandsTheCurrentPageToTheSystem()
        {
            using (Form1 f = Ui.Show())
            {
                clipexplorerUC uc = Ui.Uc(f);
                string box = null;
                // Records the caption of any message box and closes it, so the handler does not
                // block.
                Ui.OnModal(m => m.GetType().Name == "MessageBoxForm", m => { box = m.Text; m.Close(); });
                Ui.Call(uc, "bnOpenBrowser_Click", null, EventArgs.Empty);
                Thread.Sleep(200);
                Application.DoEvents();
                // With no page loaded yet, opening in the system browser shows no box, as seen
                // after 200 ms and a DoEvents.
                Assert.Null(box);
                uc.Translate("one", true);
                Ui.Pump(() => Ui.Get<WebBrowser>(uc, "wb").Url != null);
                // Mono here has no shell handler for an address: the program's own error box.
                Ui.Call(uc, "bnOpenBrowser_Click", null, EventArgs.Empty);
                Assert.Equal("clipexplorer", box);
            }
        }

        [Fact]
        public void J8_PinTogglesTopMost()
        {
            using (Form1 f = Ui.Show())
            {
                clipexplorerUC uc = Ui.Uc(f);
                // Each click flips TopMost, so two clicks bring it back to false.
                Ui.Call(uc, "bnTopmost_Click", null, EventArgs.Empty);
                Assert.True(f.TopMost);
                Ui.Call(uc, "bnTopmost_Click", null, EventArgs.Empty);
                Assert.False(f.TopMost);
            }
        }

        [Fact]
        public void J9_WordBoxMenuPastesCopiesAndTakesDrops()
        {
            using (Form1 f = Ui.Show())
            {
                clipexplorerUC uc = Ui.Uc(f);
                Words words = Ui.Get<Words>(uc, "words");
                Clipboard.SetText("pasted");
                // Paste looks up the clipboard text, which becomes the newest entry.
                Ui.Call(uc, "bnPaste_Click", null, EventArgs.Empty);
                Assert.Equal("pasted", words[0].Text);

                Clipboard.SetText("other");
                Ui.Get<ToolStripTextBox>(uc, "tbWord").SelectAll();
                // With the whole word selected, Copy replaces "other" on the clipboard with the
                // word box's "pasted".
                Ui.Call(uc, "bnCopy_Click", null, EventArgs.Empty);
                Assert.Equal("pasted", Clipboard.GetText());

                DragEventArgs drop = new DragEventArgs(new DataObject(" dropped "), 0, 0, 0, DragDropEffects.Copy, DragDropEffects.Copy);
                // The dropped text is trimmed before it is looked up, so " dropped " is stored as
                // "dropped".
                Ui.Call(uc, "tbWord_DragDrop", null, drop);
                Assert.Equal("dropped", words[0].Text);
            }
        }

        [Fact]
        public void J10_GeneralTabSetsRunAtLoginAndStartHidden()
        {
            Ui.Defaults();
            string run = @"SOFTWARE\Microsoft\Windows\CurrentVersion\Run";
            using (SettingsForm s = new SettingsForm())
            {
                s.Show();
                CheckBox auto = Ui.Get<CheckBox>(s, "cbAutoRun");
                // Ticking writes the executable path under the value clipexplorer in the user's
                // Run key, and unticking removes that value.
                auto.Checked = true;
                Assert.Equal(Application.ExecutablePath, Registry.CurrentUser.OpenSubKey(run).GetValue("clipexplorer"));
                auto.Checked = false;
                Assert.Null(Registry.CurrentUser.OpenSubKey(run).GetValue("clipexplorer"));
                Ui.Get<CheckBox>(s, "cbHideByStart").Checked = true;
                Ui.Get<CheckBox>(s, "cbSaveHistory").Checked = false;
            }
            // The boxes ticked in the dialog are stored in Settings, and the next window reads
            // HideByStart and hides itself.
            Assert.False(Settings.Default.SaveHistory);
            using (Form1 f = Ui.Show(false))
                Ui.Pump(() => !f.Visible);
        }

        [Fact]
        public void J11_SitesTabEditsTheToolbarsSites()
        {
            using (Form1 f = Ui.Show())
            {
                clipexplorerUC uc = Ui.Uc(f);
                bool urlHiddenForSeparator = false;
                Ui.OnModal(m => m is SettingsForm, m =>
                {
                    // Tab 1 is the sites list; the first entry is selected before Edit.
                    Ui.Get<TabControl>(m, "tab").SelectedIndex = 1;
                    ListView urls = Ui.Get<ListView>(m, "urls");
                    urls.SelectedIndices.Add(0);
                    Ui.OnModal(x => x is SiteForm, x =>
                    {
                        SiteForm site = (SiteForm)x;
                        // An empty name marks an entry with no address, so the address box is
                        // hidden while the name is empty; the name is then set to DE2 and saved.
                        site.name = "";
                        urlHiddenForSeparator = !Ui.Get<TextBox>(site, "tbUrl").Visible;
                        site.name = "DE2";
                        Ui.Call(site, "bnOK_Click", null, EventArgs.Empty);
                    });
                    Ui.Call(m, "bnEditUrl_Click", null, EventArgs.Empty);
                    Ui.OnModal(x => x is SiteForm, x => Ui.Call(x, "bnCancel_Click", null, EventArgs.Empty));
                    // The first Add is cancelled and adds nothing; the second adds an entry with
                    // the default name and the given address.
                    Ui.Call(m, "bnAddUrl_Click", null, EventArgs.Empty);
                    Ui.OnModal(x => x is SiteForm, x =>
                    {
                        ((SiteForm)x).url = "http://127.0.0.1:8/?q=%clip%";
                        Ui.Call(x, "bnOK_Click", null, EventArgs.Empty);
                    });
                    Ui.Call(m, "bnAddUrl_Click", null, EventArgs.Empty);
                    // Move up takes the new entry from last to second last, and the entry at index
                    // 1 is then removed after a Yes.
                    Ui.Call(m, "bnMoveUp_Click", null, EventArgs.Empty);
                    Assert.Equal(Resources.Lang.NewButtonName, urls.Items[urls.Items.Count - 2].Text);
                    urls.SelectedIndices.Clear();
                    urls.SelectedIndices.Add(1);
                    Ui.Answer(DialogResult.Yes);
                    Ui.Call(m, "bnRemoveUrl_Click", null, EventArgs.Empty);
                    m.Close();
                });
                Ui.Call(uc, "bnSettings_Click", null, EventArgs.Empty);
                Assert.True(urlHiddenForSeparator);
                List<string> names = new List<string>();
                foreach (ToolStripItem it in Ui.Get<ToolStrip>(uc, "toolStrip1").Items)
                    names.Add(it.Text);
                Assert.Contains("DE2", names);
                Assert.Contains(Resources.Lang.NewButtonName, names);
                Assert.DoesNotContain("DR", names);
                // 11 built-in entries, minus the one removed, plus the one added, make 11 again,
                // and the moved-up entry is the second last at index 9.
                Assert.Equal("http://127.0.0.1:8/?q=%clip%", SITE.from_string(Settings.Default.urls, false)[9].url);

                // Reset to defaults asks, closes the dialog and brings the built-in list back.
                Ui.OnModal(m => m is SettingsForm, m =>
                {
                    Ui.Answer(DialogResult.Yes);
                    Ui.Call(m, "bnRemoveAll_Click", null, EventArgs.Empty);
                });
                Ui.Call(uc, "bnSettings_Click", null, EventArgs.Empty);
                // Reset brings back the 11 built-in entries, with DR again on bn1.
                Assert.Equal(11, SITE.from_string(Settings.Default.urls, false).Count);
                Assert.Equal("DR", Ui.Get<ToolStrip>(uc, "toolStrip1").Items["bn1"].Text);
            }
        }

        [Fact]
        public void J12_HotkeysTabSetsTheCombinationsWhileHotkeysAreDropped()
        {
            using (Form1 f = Ui.Show())
            {
                // The hotkey object's table of registered combinations, which is read while the
                // dialog is open and again after it closes.
                Dictionary<string, short> registered = Ui.Get<Dictionary<string, short>>(Ui.Get<utl.HotKey>(f, "hotKey"), "mHotKeyIDList");
                int whileOpen = -1;
                string activate = null, cleared = null, navi = null;
                Ui.OnModal(m => m is SettingsForm, m =>
                {
                    // While the dialog is open, no hotkey is registered.
                    whileOpen = registered.Count;
                    Ui.Key(m, "tbActivate_KeyDown", Keys.Delete);
                    cleared = Ui.Get<Label>(m, "lbActivate").Text;
                    Ui.Key(m, "tbActivate_KeyDown", Keys.Control | Keys.Shift | Keys.F);
                    activate = Ui.Get<Label>(m, "lbActivate").Text;
                    // A plain G is shown as Control + G.
                    Ui.Key(m, "tbNavi_KeyDown", Keys.G);
                    navi = Ui.Get<Label>(m, "lbNavi").Text;
                    m.Close();
                });
                Ui.Call(Ui.Uc(f), "bnSettings_Click", null, EventArgs.Empty);
                Assert.Equal(0, whileOpen);
                Assert.Equal("None", cleared);
                Assert.Equal("Control + Shift + F", activate);
                Assert.Equal("Control + G", navi);
                // 70 is Keys.F, and 6 is the RegisterHotKey modifier flags Control (2) plus Shift
                // (4).
                Assert.Equal("70,6", Settings.Default.ActivateHotKey);
                // After the dialog closes, both combinations are registered again.
                Assert.Equal(2, registered.Count);

                // The same combination twice: the second is refused, shown, and not kept.
                string box = null;
                Ui.OnModal(m => m is SettingsForm, m =>
                {
                    Ui.Key(m, "tbNavi_KeyDown", Keys.Control | Keys.Shift | Keys.F);
                    Ui.OnModal(b => b.GetType().Name == "MessageBoxForm", b => { box = b.Text; b.Close(); });
                    m.Close();
                });
                Ui.Call(Ui.Uc(f), "bnSettings_Click", null, EventArgs.Empty);
                Assert.Equal(Resources.Lang.MessageBoxCaption, box);
                // The refused duplicate leaves Navi unregistered, so only Activate remains.
                Assert.Equal(new[] { "Activate" }, registered.Keys);
            }
        }

        [Fact]
        public void J13_GlobalHotkeysShowTheWindowAndLookUpTheClipboard()
        {
            using (Form1 f = Ui.Show())
            {
                utl.HotKey hotKey = Ui.Get<utl.HotKey>(f, "hotKey");
                Dictionary<string, short> ids = Ui.Get<Dictionary<string, short>>(hotKey, "mHotKeyIDList");
                f.Hide();
                // 0x0312 is WM_HOTKEY, with the hotkey's id in WParam; handing it to
                // PreFilterMessage acts as a press of that hotkey.
                Message m = Message.Create(f.Handle, 0x0312, (IntPtr)ids["Activate"], IntPtr.Zero);
                hotKey.PreFilterMessage(ref m);
                Assert.True(f.Visible);

                Clipboard.SetText("clip word");
                m = Message.Create(f.Handle, 0x0312, (IntPtr)ids["NavigateClipboard"], IntPtr.Zero);
                // The clipboard hotkey looks up the clipboard text, which becomes the newest
                // entry.
                hotKey.PreFilterMessage(ref m);
                Assert.Equal("clip word", Ui.Get<Words>(Ui.Uc(f), "words")[0].Text);
            }
        }

        [Fact]
        public void J14_TrayShowsTheWindowAndClosingHidesIt()
        {
            using (Form1 f = Ui.Show())
            {
                FormClosingEventArgs e = new FormClosingEventArgs(CloseReason.UserClosing, false);
                // A user's close is cancelled and hides the window instead, and the tray balloon
                // is marked as shown.
                Ui.Call(f, "Form1_FormClosing", f, e);
                Assert.True(e.Cancel);
                Assert.False(f.Visible);
                Assert.True(Settings.Default.SysTrayBallonShown);
                // The tray menu's Activate, a single click and a double click on the tray icon
                // each show the hidden window again.
                Ui.Call(f, "bnActivate_Click", null, EventArgs.Empty);
                Assert.True(f.Visible);
                f.Hide();
                Ui.Call(f, "SysTray_MouseClick", null, new MouseEventArgs(MouseButtons.Left, 1, 0, 0, 0));
                Assert.True(f.Visible);
                f.Hide();
                Ui.Call(f, "SysTray_MouseDoubleClick", null, new MouseEventArgs(MouseButtons.Left, 2, 0, 0, 0));
                Assert.True(f.Visible);

                // With no Activate hotkey, closing only minimizes: the window stays reachable.
                Settings.Default.ActivateHotKey = "";
                Ui.Call(f, "Form1_FormClosing", f, e);
                Assert.True(f.Visible);
                e = new FormClosingEventArgs(CloseReason.ApplicationExitCall, false);
                // A close by ApplicationExitCall is not cancelled, and the tray icon is hidden.
                Ui.Call(f, "Form1_FormClosing", f, e);
                Assert.False(e.Cancel);
                Assert.False(Ui.Get<NotifyIcon>(f, "SysTray").Visible);
            }
        }

        [Fact]
        public void J15_WindowSizeAndSplitterAreRestored()
        {
            using (Form1 f = Ui.Show())
            {
                // The size is saved as "640,300"; the splitter distance of 400 is saved once it
                // changes.
                f.Size = new Size(640, 300);
                clipexplorerUC uc = Ui.Uc(f);
                SplitContainer split = Ui.Get<SplitContainer>(uc, "split");
                Ui.Call(uc, "split_Enter", split, EventArgs.Empty);
                split.SplitterDistance = 400;
                Ui.Pump(() => Settings.Default.SplitterDistance == 400);
                Assert.Equal("640,300", Settings.Default.AppSize);
            }
            using (Form1 f = Ui.Show(false))
            {
                Assert.Equal(new Size(640, 300), f.Size);
                clipexplorerUC uc = Ui.Uc(f);
                SplitContainer split = Ui.Get<SplitContainer>(uc, "split");
                // A new window opens at the saved size, and after split_Enter the splitter is back
                // at 400.
                Ui.Call(uc, "split_Enter", split, EventArgs.Empty);
                Assert.Equal(400, split.SplitterDistance);
            }
        }
    }
}
