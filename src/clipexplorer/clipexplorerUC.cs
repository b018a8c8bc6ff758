/*
 * Looks up typed or dropped text on web sites inside an embedded browser and keeps a history of
 * the looked-up words. On Load, create_buttons turns the site list from the settings into toolbar
 * buttons placed between the word box and LastSeparator. A button click, Enter, Ctrl/Alt+1..9 or a
 * history row each ends in TranslateWord, which fills the site's URL template, navigates the
 * browser, and adds the word to the Words collection. The virtual ListView reads that collection
 * on demand. Each loaded page gets mouse handlers for rocker gestures and horizontal wheel
 * scrolling, and focus returns to the word box once it finishes loading.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using mshtml;

namespace clipexplorer
{
    public partial class clipexplorerUC : UserControl
    {
        /// <summary>
        /// Stays false until split_Enter has applied the stored distance, so resizes during startup
        /// layout don't overwrite the saved value.
        /// </summary>
        bool SaveSplitterDistance = false;

        /// <summary>
        /// Set by wb_Navigate and cleared by wb_DocumentCompleted, so focus returns to the word box
        /// once per navigation the control starts.
        /// </summary>
        System.ComponentModel.Component PostFocusWnd;

        /// <summary>
        /// The document that currently has the mouse and context menu handlers, used both to detach
        /// them and to skip attaching twice when DocumentCompleted repeats for the same document.
        /// </summary>
        HtmlDocument prevDocument;

        List<SITE> btns = new List<SITE>();
        SITE _lastBtn = null;

        /// <summary>
        /// Falls back to the first site when none has been chosen. This needs create_buttons to
        /// have run, which leaves btns non-empty because it adds the default sites when the
        /// settings give none.
        /// </summary>
        internal SITE LastBtn
        {
            get
            {
                if (_lastBtn == null)
                {
                    _lastBtn = btns[0];
                }

                return _lastBtn;
            }

            set
            {
                _lastBtn = value;
            }
        }
        /// <summary>
        /// Linear search by display name where the first match wins, so a duplicate name hides
        /// later entries; an empty name matches the first separator entry.
        /// </summary>
        private SITE find_btn(string name)
        {
            foreach (SITE b in btns)
            {
                if (b.name == name)
                {
                    return b;
                }
            }

            return null;
        }

        /// <summary>
        /// Used for names kept in history or on buttons; when a name is no longer in the list, the
        /// last used site is used instead.
        /// </summary>
        private SITE get_btn(string name)
        {
            SITE b = find_btn(name);
            if (b != null)
            {
                return b;
            }

            return LastBtn;
        }

        /// <summary>
        /// Escape fires on a second Escape in the word box, Exit comes from the menu, and the
        /// Settings pair brackets the modal settings dialog.
        /// </summary>
        public event EventHandler Escape;
        public event EventHandler Exit;
        public event EventHandler SettingsOpening;
        public event EventHandler SettingsClosed;

        /// <summary>
        /// History entries; WordsView is virtual and pulls rows from here by index.
        /// </summary>
        Words words = new Words();

        bool first_split_Enter = true;

        public clipexplorerUC()
        {
            InitializeComponent();
        }

        /// <summary>
        /// A stored font size of 0 means none was saved, so the designer font is kept. The empty
        /// ContextMenu replaces the text box's built-in edit menu, leaving right-click to
        /// tbWord_MouseDown and cmWord.
        /// </summary>
        private void wbb_uc_Load(object sender, EventArgs e)
        {
            create_buttons();

            float sz = Properties.Settings.Default.HistoryFontSize;
            if (sz != 0)
            {
                WordsView.Font = new Font(WordsView.Font.FontFamily, sz);
            }
            WordsView.MouseWheel += new MouseEventHandler(WordsView_MouseWheel);

            tbWord.DragEnter += new DragEventHandler(tbWord_DragEnter);
            tbWord.DragDrop += new DragEventHandler(tbWord_DragDrop);
            tbWord.AllowDrop = true;

            tbWord.Control.ContextMenu = new ContextMenu();
        }

        private void wb_MouseWheel(object sender, MouseEventArgs e)
        {
        }
        /// <summary>
        /// Runs its body only the first time focus enters the split; -1 in the settings means no
        /// distance was saved.
        /// </summary>
        private void split_Enter(object sender, EventArgs e)
        {
            if (first_split_Enter)
            {
                first_split_Enter = false;
                if (Properties.Settings.Default.SplitterDistance != -1)
                {
                    split.SplitterDistance = Properties.Settings.Default.SplitterDistance;
                }

                SaveSplitterDistance = true;
            }
        }

        /// <summary>
        /// Null when the control is not placed directly on a Form; bnSettings_Click and
        /// bnTopmost_Click read it.
        /// </summary>
        Form Form
        {
            get
            {
                return this.Parent as Form;
            }
        }

        /// <summary>
        /// Rebuilds the site buttons and can be called again after the settings change.
        /// </summary>
        void create_buttons()
        {
            // When the stored list is empty, the defaults are written back so the settings hold
            // them from then on.
            btns = SITE.from_string(Properties.Settings.Default.urls, false);

            if (btns.Count == 0)
            {
                btns.Clear();

                btns.Add(new SITE("DE", "https://translate.yandex.ru/?text=%clip%&lang=de-ru"));
                btns.Add(new SITE("DR", "https://translate.google.de/#de/ru/%clip%"));
                btns.Add(new SITE("RD", "https://translate.google.de/#ru/de/%clip%"));
                btns.Add(new SITE("", ""));
                btns.Add(new SITE("EN", "https://translate.yandex.ru/?text=%clip%&lang=en-ru"));
                btns.Add(new SITE("ER", "https://translate.google.de/#en/ru/%clip%"));
                btns.Add(new SITE("RE", "https://translate.google.de/#ru/en/%clip%"));
                btns.Add(new SITE("", ""));
                btns.Add(new SITE("G", "https://www.google.ru/#q=%clip%"));
                btns.Add(new SITE("W", "https://ru.wikipedia.org/wiki/%clip%"));
                btns.Add(new SITE("Y", "https://www.youtube.com/results?gl=RU&hl=ru&search_query=%clip%"));

                Properties.Settings.Default.urls = SITE.to_string(btns, false);
            }

            // Removes everything between the word box and LastSeparator, which is the buttons from
            // the previous build; the loop relies on LastSeparator following tbWord.
            int index = toolStrip1.Items.IndexOf(tbWord);
            while (toolStrip1.Items[index + 1].Name != "LastSeparator")
            {
                toolStrip1.Items.RemoveAt(index + 1);
            }

            // Counts visible buttons for the Ctrl shortcut hint. If every entry is checked, the
            // defaults get DE=1, DR=2, RD=3, EN=4 and so on, because separators don't advance it.
            int n = 1;
            foreach (SITE b in btns)
            {
                // An entry with an empty name becomes a separator and gets no click handler.
                if (b.name == String.Empty)
                {
                    ToolStripSeparator e = new ToolStripSeparator();
                    e.Text = b.name;
                    e.Visible = b.Checked;
                    // Pre-incrementing index keeps the new items in list order right after the
                    // word box.
                    toolStrip1.Items.Insert(++index, e);

                    continue;
                }

                ToolStripButton new_b = new ToolStripButton();
                new_b.DisplayStyle = ToolStripItemDisplayStyle.Text;
                new_b.ImageTransparentColor = System.Drawing.Color.Magenta;
                new_b.Name = "bn" + btns.IndexOf(b).ToString();
                new_b.Size = new System.Drawing.Size(32, 24);
                new_b.Text = b.name;
                new_b.ToolTipText = b.url;
                new_b.Visible = b.Checked;
                // Only the first nine visible buttons get a hint, matching the digit keys 1 to 9.
                if (b.Checked && n <= 9)
                {
                    new_b.ToolTipText += "\n" + Resources.Lang.Control + " + " + (n++).ToString();
                }
                // Every button shares this handler, which finds its site again through the button
                // text.
                new_b.Click += new EventHandler(bn_Click);
                toolStrip1.Items.Insert(++index, new_b);
            }
        }

        /// <summary>
        /// The back and forward buttons follow the browser's own history.
        /// </summary>
        internal void ui_update()
        {
            bnBack.Enabled = wb.CanGoBack;
            bnForward.Enabled = wb.CanGoForward;
        }

        /// <summary>
        /// The history as one string for saving; assigning it reloads Words and resizes the list.
        /// </summary>
        internal string History
        {
            get
            {
                return words.SaveToString();
            }
            set
            {
                words.LoadFromString(value);
                WordsView_update();
            }
        }

        /// <summary>
        /// Selecting all lets the next typed text replace the previous word.
        /// </summary>
        internal void FocusToWord()
        {
            WordsView.Focus();
            tbWord.Focus();
            tbWord.SelectAll();
        }

        private void NavigateD1_D9(Keys k) //from 'key1' to 'key9'
        {
            // Keys.D1 to Keys.D9 are consecutive, so Ctrl+3 gives key 2 and picks the third
            // checked, non-separator site; when there are fewer sites, nothing happens.
            int key = k - Keys.D1;
            int n = 0;
            foreach (SITE b in btns)
            {
                if (!b.Checked || b.separator)
                {
                    continue;
                }

                if (n == key)
                {
                    LastBtn = b;
                    Translate(false);
                    return;
                }

                n++;
            }
        }

        private void tbWord_KeyDown(object sender, KeyEventArgs e)
        {
            // Modifiers must equal exactly Control or Alt, so Ctrl+Alt+digit is ignored.
            if (e.Modifiers == Keys.Control || e.Modifiers == Keys.Alt)
            {
                if (e.KeyCode >= Keys.D1 && e.KeyCode <= Keys.D9)
                {
                    NavigateD1_D9(e.KeyCode);
                    return;
                }
            }
            else
            if (e.KeyCode == Keys.Return)
            {
                // makeFirst is true because a word typed by hand goes to the top of the history.
                Translate(true);
                e.Handled = e.SuppressKeyPress = true; // ding..
                return;
            }
            else
            if (e.KeyCode == Keys.Escape)
            {
                // The first Escape selects the text and a second one, with all text selected,
                // raises Escape. An empty box counts as fully selected, so one press raises it.
                if (tbWord.Text == tbWord.SelectedText)
                {
                    if (Escape != null)
                    {
                        Escape(this, null);
                    }
                }
                else
                {
                    tbWord.SelectAll();
                }
                e.Handled = e.SuppressKeyPress = true; // ding..
            }
        }

        /// <summary>
        /// Makes the first left click after focus select the whole word, while later clicks place
        /// the caret as usual.
        /// </summary>
        bool tbWord_JustGotFocus = false;

        private void tbWord_TextChanged(object sender, EventArgs e)
        {
             ui_update();
         }
        private void tbWord_Enter(object sender, EventArgs e)
        {
            tbWord_JustGotFocus = true;
        }
        private void tbWord_Leave(object sender, EventArgs e)
        {
            tbWord_JustGotFocus = false;
        }
        private void tbWord_MouseDown(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Right) {
                if (cmWord != null) {
                    cmWord.Show(Cursor.Position);
                }
            }
            else if (tbWord_JustGotFocus)
            {
                tbWord.SelectAll();
                tbWord_JustGotFocus = false;
            }
        }
        /// <summary>
        /// Lookup is by button text, so two sites with the same name both open the first one.
        /// </summary>
        private void bn_Click(object sender, EventArgs e)
        {
            var btn = (ToolStripItem)sender;

            LastBtn = get_btn(btn.Text);

            Translate(false);
        }

        /// <summary>
        /// Marks that focus should return to the word box when this page completes.
        /// </summary>
        private void wb_Navigate( string url )
        {
            PostFocusWnd = tbWord;
            wb.Navigate(url);
            ui_update();
        }        

        /// <summary>
        /// The text is trimmed. Text that parses as a URL is opened directly and stored with an
        /// empty site name; any other text goes into the site's template.
        /// </summary>
        private void TranslateWord( string s, SITE btn, bool makeFirst )
        {
            s = s.Trim( );

            if (URL.IsUrl( s ))
            {
                // AbsoluteUri escapes what needs it and keeps escapes the address already has.
                string url = new Uri(s).AbsoluteUri;
                wb_Navigate( url );

                words.Add(s, "", makeFirst);
                WordsView_update( );
                FocusToWord();
                return;
            }

            string urlTmpl = btn.url;

            // The template is escaped as an address and the typed text as data, so '&', '#' or '?'
            // in the text stay part of it.
            string url2 = Uri.EscapeUriString(urlTmpl);
            url2 = url2.Replace(Uri.EscapeUriString("%clip%"), Uri.EscapeDataString(s));
            wb_Navigate(url2);

            tbWord.Text = s;

            words.Add(s, btn.name, makeFirst);
            WordsView_update( );
            // Row 0 is selected so the highlighted row is the word just added to the top.
            if (makeFirst)
            {
                WordsView.SelectedIndices.Clear();
                WordsView.SelectedIndices.Add(0);
            }

            FocusToWord();
        }
        private void TranslateWord( string s, bool makeFirst )
        {
            TranslateWord( s, LastBtn, makeFirst);
        }
        /// <summary>
        /// Returns the text as passed in, untrimmed, while the lookup itself uses the trimmed text.
        /// </summary>
        public String Translate( String sText, bool makeFirst )
        {
            TranslateWord( sText, makeFirst );

            return sText;
        }
        private string Translate( bool makeFirst )
        {
            return Translate( tbWord.Text, makeFirst );
        }

        /// <summary>
        /// While the right button is held, each wheel notch scrolls the page 25 pixels sideways: a
        /// negative delta scrolls right, a positive one left. Returning false cancels the vertical
        /// scroll, and the flag keeps the context menu from opening when the button is released.
        /// </summary>
        private bool docEvents_onmousewheel( IHTMLEventObj pEvtObj )
        {
            if (rightDown)
            {
                pEvtObj.cancelBubble = true;
                pEvtObj.returnValue = false;

                IHTMLWindow2 w =
                    wb.Document.Window.DomWindow as IHTMLWindow2;
                int wheelDelta = ((IHTMLEventObj4)pEvtObj).wheelDelta;
                int dx = 25;

                w.scrollBy((wheelDelta < 0) ? dx : -dx, 0);

                cancelContextMenu = true;

                return false;
            }

            return true;
        }

        /// <summary>
        /// One-shot flag, consumed by the next doc_ContextMenuShowing.
        /// </summary>
        bool cancelContextMenu = false;

        /// <summary>
        /// Record which button went down first, so a chord knows its direction.
        /// </summary>
        bool leftDown;
        bool rightDown;

        private void doc_MouseDown(object sender, HtmlElementEventArgs e)
        {
            switch (e.MouseButtonsPressed)
            {
                case MouseButtons.Left:
                    {
                        leftDown = true;
                    }
                    break;
                case MouseButtons.Right:
                    {
                        rightDown = true;
                    }
                    break;
                // Holding right and then pressing left goes back; holding left and then pressing
                // right goes forward. Both flags are cleared, so one chord makes one step.
                case MouseButtons.Left | MouseButtons.Right:
                    {
                        if (rightDown)
                        {
                            cancelContextMenu = true;
                            wb.GoBack();
                        }
                        else
                        if (leftDown)
                        {
                            cancelContextMenu = true;
                            wb.GoForward();
                        }

                        leftDown = false;
                        rightDown = false;
                    }
                    break;
            }
        }
        /// <summary>
        /// Any release ends a gesture.
        /// </summary>
        private void doc_MouseUp(object sender, HtmlElementEventArgs e)
        {
            leftDown = false;
            rightDown = false;
        }
        private void doc_ContextMenuShowing(object sender, HtmlElementEventArgs e)
        {
            if (cancelContextMenu)
            {
                cancelContextMenu = false;

                e.ReturnValue = false;
            }
        }

        /// <summary>
        /// The page gets the same Escape and Ctrl/Alt+digit keys as the word box.
        /// </summary>
        private void wb_PreviewKeyDown(object sender, PreviewKeyDownEventArgs e)
        {
            if (e.KeyCode == Keys.Escape)
            {
                FocusToWord();
                return;
            }
            else if (e.Modifiers == Keys.Control || e.Modifiers == Keys.Alt)
            {
                if (e.KeyCode >= Keys.D1 && e.KeyCode <= Keys.D9)
                {
                    NavigateD1_D9(e.KeyCode);
                }
                return;
            }
        }
        private void WordsView_update()
        {
            // A virtual list only knows its size from VirtualListSize; Invalidate makes it fetch
            // rows again after contents change.
            WordsView.VirtualListSize = words.Count;
            WordsView.Invalidate();
        }
        private void WordsView_Translate()
        {
            if (WordsView.SelectedIndices.Count != 0)
            {
                int n = WordsView.SelectedIndices[0];
                // Uses the site stored with the entry, falling back through get_btn. makeFirst is
                // false, so the history order and selection stay as they are.
                TranslateWord(words[n].Text, get_btn(words[n].btn), false);
            }
        }
        private void WordsView_Delete(bool deleteAll)
        {
            if (deleteAll)
            {
                words.Clear();
            }
            else
            {
                if (WordsView.SelectedIndices.Count != 0)
                {
                    // Removes from the last selected index backwards, so earlier removals don't
                    // shift positions still to come. For example, with rows 2 and 5 selected, 5 is
                    // removed before 2.
                    for (int i = WordsView.SelectedIndices.Count - 1; i != -1; i--)
                    {
                        int n = WordsView.SelectedIndices[i];
                        words.Remove(n);
                    }

                }
            }
            WordsView_update();
            // Cleared afterwards, because the old indices now point at other entries.
            WordsView.SelectedIndices.Clear();
        }

        private void bnDelete_Click(object sender, EventArgs e)
        {
            WordsView_Delete(false);
        }

        private void bnDeleteAll_Click(object sender, EventArgs e)
        {
            if (MessageBox.Show(
                Resources.Lang.ClearHistoryAsk , Resources.Lang.MessageBoxCaption, MessageBoxButtons.YesNo
                ) == DialogResult.Yes)
            {
                WordsView_Delete(true);
            }
        }

        private void WordsView_RetrieveVirtualItem(object sender, RetrieveVirtualItemEventArgs e)
        {
            Word w = words[e.ItemIndex];
            // The third column holds the site name, which bnSortByCounter_Click reads back.
            e.Item = new ListViewItem(new string[]{ w.Text, w.N.ToString(), w.btn });
        }

        private void WordsView_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            WordsView_Translate();
        }

        private void WordsView_KeyDown(object sender, KeyEventArgs e)
        {
             if (e.KeyCode == Keys.Return)
             {
                 WordsView_Translate();
                 return;
             }

             if (e.KeyCode == Keys.Delete)
             {
                 WordsView_Delete(false);
                 return;
             }

             if (e.KeyCode == Keys.Escape)
             {
                 FocusToWord();
             }
         }

        /// <summary>
        /// Typing a letter in the list starts a new word in the word box with that letter and puts
        /// the caret after it; other characters are ignored.
        /// </summary>
        private void WordsView_KeyPress(object sender, KeyPressEventArgs e)
        {
 	        if (Char.IsLetter(e.KeyChar))
            {
                FocusToWord();
                tbWord.Text = "";
                tbWord.Text += e.KeyChar.ToString();
                tbWord.SelectionStart = 1;
            }
        }

        private void WordsView_SelectedIndexChanged(object sender, EventArgs e)
        {
        }

        private void bnExit_Click(object sender, EventArgs e)
        {
            if (Exit != null)
            {
                Exit(this, null);
            }
        }

        /// <summary>
        /// TopMost is dropped while the modal dialog is open so it isn't hidden behind this window.
        /// Afterwards the settings are saved and the buttons rebuilt from them, then the TopMost
        /// state is restored.
        /// </summary>
        private void bnSettings_Click(object sender, EventArgs e)
        {
            try
            {
                var tm = Form.TopMost;
                Form.TopMost = false;
                if (SettingsOpening != null)
                {
                    SettingsOpening(this, null);
                }

                SettingsForm f = new SettingsForm();
                f.ShowDialog();
                f.Dispose();

                Properties.Settings.Default.Save();
                create_buttons();

                if (SettingsClosed != null)
                {
                    SettingsClosed(this, null);
                }
                Form.TopMost = tm;
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, Resources.Lang.MessageBoxCaption);
            }
        }

        private void bnSortByCounter_Click(object sender, EventArgs e)
        {
            if (WordsView.SelectedIndices.Count != 0)
            {
                // Passes the site name from the first selected row to Words.Sort.
                string btn = WordsView.Items[WordsView.SelectedIndices[0]].SubItems[2].Text;

                words.Sort(btn);
                WordsView_update();           
            }
        }

        private void cmWordView_Opening(object sender, System.ComponentModel.CancelEventArgs e)
        {
            // Delete and sort need a selected entry, while Delete all stays available.
            Word w = WordsView.SelectedIndices.Count != 0 ? words[WordsView.SelectedIndices[0]] : null;
            bnDelete.Enabled = w != null;
            bnSortByCounter.Enabled = w != null;
        }

        /// <summary>
        /// The status shows the address in gray while loading and in normal text color once
        /// navigated; bnCopyUrl copies this text.
        /// </summary>
        private void wb_Navigating(object sender, WebBrowserNavigatingEventArgs e)
        {
            Status.Text = e.Url.ToString( );
            Status.ForeColor = System.Drawing.Color.FromKnownColor(System.Drawing.KnownColor.GrayText);
        }

        private void wb_Navigated(object sender, WebBrowserNavigatedEventArgs e)
        {
            Status.Text = e.Url.ToString();
            Status.ForeColor = System.Drawing.Color.FromKnownColor(System.Drawing.KnownColor.WindowText);
        }

        bool newWindow = false;
        /// <summary>
        /// Opens the address from the browser's status text in this control and cancels the
        /// separate window.
        /// </summary>
        private void wb_NewWindow(object sender, System.ComponentModel.CancelEventArgs e)
        {
            wb_Navigate(wb.StatusText);

            e.Cancel = true;
            newWindow = true;
        }

        private void wb_ProgressChanged(object sender, WebBrowserProgressChangedEventArgs e)
        {
        }

        /// <summary>
        /// Each new document gets the gesture and context menu handlers, moved over from the
        /// previous one, and the page's mouse wheel. The engine under Mono has no mshtml document,
        /// and DomDocument throws NotSupportedException there.
        /// </summary>
        private void wb_DocumentCompleted(object sender, WebBrowserDocumentCompletedEventArgs e)
        {
            HtmlDocument doc = wb.Document;
            // DocumentCompleted can repeat for the same document, so handlers move only when the
            // document object changes.
            if (doc != null && doc != prevDocument)
            {
                if (prevDocument != null)
                {
                    prevDocument.MouseDown -= doc_MouseDown;
                    prevDocument.MouseUp -= doc_MouseUp;
                    prevDocument.ContextMenuShowing -= doc_ContextMenuShowing;
                }
                doc.MouseDown += doc_MouseDown;
                doc.MouseUp += doc_MouseUp;
                doc.ContextMenuShowing += doc_ContextMenuShowing;
                try
                {
                    HTMLDocumentEvents2_Event docEvents = doc.DomDocument as HTMLDocumentEvents2_Event;
                    if (docEvents != null)
                    {
                        docEvents.onmousewheel += docEvents_onmousewheel;
                    }
                }
                catch (NotSupportedException)
                {
                }
                prevDocument = doc;
            }

            // PostFocusWnd acts once, so only loads that this control started pull focus back to
            // the word box.
            ui_update();

            if (PostFocusWnd != null)
            {
                PostFocusWnd = null;
                FocusToWord();
            }
        }

        private void bnBack_Click(object sender, EventArgs e)
        {
            wb.GoBack();
        }

        private void bnForward_Click(object sender, EventArgs e)
        {
            wb.GoForward();
        }

        /// <summary>
        /// The new size is the old one plus add, so 9 becomes 10 and is saved. Font throws for a
        /// size of 0 or less, for example 1 - 1, and the exception is swallowed, leaving the font
        /// unchanged.
        /// </summary>
        private void WordsView_ChangeFontSize(int add)
        {
            try
            {
                Font f = new Font(
                    WordsView.Font.FontFamily.Name,
                    WordsView.Font.Size + add);

                WordsView.Font = f;
                Properties.Settings.Default.HistoryFontSize = WordsView.Font.Size;
            }
            catch (Exception)
            {
            }
        }
        /// <summary>
        /// Only Ctrl alone resizes; any positive delta adds 1 point whatever its size.
        /// </summary>
        private void WordsView_MouseWheel(object sender, MouseEventArgs e)
        {
            if (ModifierKeys == Keys.Control)
            {
                int add = 1;
                if (e.Delta < 0)
                {
                    add = -1;
                }
                WordsView_ChangeFontSize(add);
            }
        }

        private void bnCopyUrl_Click(object sender, EventArgs e)
        {
            Clipboard.SetText(Status.Text);
        }

        private void split_Panel2_ClientSizeChanged(object sender, EventArgs e)
        {
            // Saves the splitter position only after split_Enter has restored the stored one.
            if (SaveSplitterDistance)
            {
                Properties.Settings.Default.SplitterDistance = split.SplitterDistance;
            }
        }

        private void bnTopmost_Click(object sender, EventArgs e)
        {
            bnTopmost.Checked = !bnTopmost.Checked;
            Form.TopMost = bnTopmost.Checked;
        }

        /// <summary>
        /// Starts another instance with an argument of "url=" followed by the address, which is
        /// empty when no page is loaded.
        /// </summary>
        private void StartNewInstance(string url)
        {
            utl.App.StartNewInstance("url=" + url);
        }

        private void bnOpenNewApp_Click(object sender, EventArgs e)
        {
            String url = wb.Url != null ? wb.Url.ToString() : String.Empty;
            StartNewInstance(url);
        }

        private void bnOpenBrowser_Click(object sender, EventArgs e)
        {
            String url = wb.Url != null ? wb.Url.ToString() : String.Empty;
            // Nothing happens until a page has been loaded.
            if (url != String.Empty)
            {
                utl.App.ShellExecute(url);
            }
        }

        /// <summary>
        /// Pasted text is looked up at once and placed first in the history.
        /// </summary>
        private void bnPaste_Click(object sender, EventArgs e)
        {
            tbWord.Paste();
            Translate(true);
        }

        private void bnCopy_Click(object sender, EventArgs e)
        {
            tbWord.Copy();
        }

        private void tbWord_Click(object sender, EventArgs e)
        {
        }

        private void tbWord_DragEnter(object sender, System.Windows.Forms.DragEventArgs e)
        {
            // Accepts any drag; the drop handler ignores data that is not a string.
            e.Effect = DragDropEffects.Copy;
        }

        private void tbWord_DragDrop(object sender, System.Windows.Forms.DragEventArgs e)
        {
            try
            {
                string dragData = e.Data.GetData(typeof(string)) as string;
                if (dragData != null)
                {
                    // Dropped text is trimmed and looked up at once; exceptions during the drop
                    // are swallowed.
                    tbWord.Text = dragData.Trim();
                    Translate(true);
                }
            }
            catch(Exception) { }
        }
    }
}
