// Stand-in web engine for Mono's Windows Forms WebBrowser, which has no engine on Debian. With
// MONO_BROWSER_ENGINE=webkit, Mono loads the assembly "mono-webkit" and creates
// Mono.WebKit.WebBrowser. This one renders nothing and fetches nothing: it keeps the navigation
// history and raises the events that WebBrowser turns into Navigating, Navigated,
// ProgressChanged, DocumentCompleted, StatusTextChanged and NewWindow. Members that Windows Forms
// does not call throw NotImplementedException.
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using Mono.WebBrowser;
using Mono.WebBrowser.DOM;

namespace Mono.WebKit
{
    public class WebBrowser : IWebBrowser, INavigation, IHistory
    {
        readonly List<string> history = new List<string>();
        int current = -1;
        Control control;
        Document document;
        readonly Window window;
        internal string status = "";

        public WebBrowser()
        {
            window = new Window(this);
        }

        /// <summary>
        /// Called inside new WebBrowser(): the control's mouse buttons become the document's
        /// MouseDown and MouseUp, and a right button release also shows the context menu.
        /// </summary>
        public bool Load(IntPtr handle, int width, int height)
        {
            control = Control.FromHandle(handle);
            control.MouseDown += (s, e) => document?.RaiseMouse(true);
            control.MouseUp += (s, e) =>
            {
                document?.RaiseMouse(false);
                if (e.Button == MouseButtons.Right)
                    ContextMenuShown?.Invoke(this, new ContextMenuEventArgs(e.X, e.Y));
            };
            return true;
        }

        /// <summary>
        /// Navigating is raised at once; the page itself is committed and completed later, on the
        /// control's thread, like a page that has arrived.
        /// </summary>
        void Open(string url)
        {
            LoadStarted?.Invoke(this, new LoadStartedEventArgs(url, ""));
            control.BeginInvoke(new MethodInvoker(() =>
            {
                window.RaiseUnload();
                document = new Document(url);
                LoadCommited?.Invoke(this, new LoadCommitedEventArgs(url));
                ProgressChanged?.Invoke(this, new ProgressChangedEventArgs(1, 1));
                window.RaiseLoad();
                LoadFinished?.Invoke(this, new LoadFinishedEventArgs(url));
            }));
        }

        bool GoToEntry(int index)
        {
            if (index < 0 || index >= history.Count)
                return false;
            current = index;
            Open(history[current]);
            return true;
        }

        /// <summary>
        /// A link that asks for a new window: its address becomes the status text, as when the
        /// mouse is over it, and NewWindow is raised. No second window is made.
        /// </summary>
        internal void RequestNewWindow(string url)
        {
            status = url;
            StatusChanged?.Invoke(this, new StatusChangedEventArgs(url, 0));
            CreateNewWindow?.Invoke(this, new CreateNewWindowEventArgs(false));
        }

        public INavigation Navigation => this;
        public IDocument Document => document;
        public IWindow Window => window;

        // Windows Forms calls these as the control is shown, resized, focused and disposed;
        // with nothing drawn there is nothing to do.
        public void Activate() { }
        public void Deactivate() { }
        public void Resize(int width, int height) { }
        public void FocusIn(FocusOption focus) { }
        public void FocusOut() { }
        public void Shutdown() { }

        public void ExecuteScript(string script) => throw new NotImplementedException();
        public void Render(byte[] data) => throw new NotImplementedException();
        public void Render(string html) => throw new NotImplementedException();
        public void Render(string html, string uri, string contentType) => throw new NotImplementedException();
        public bool Offline { get => throw new NotImplementedException(); set => throw new NotImplementedException(); }
        public bool Initialized => throw new NotImplementedException();

        public event AlertEventHandler Alert;
        public event ContextMenuEventHandler ContextMenuShown;
        public event CreateNewWindowEventHandler CreateNewWindow;
        public event EventHandler Focus;
        public event NodeEventHandler KeyDown, KeyPress, KeyUp;
        public event LoadCommitedEventHandler LoadCommited;
        public event LoadFinishedEventHandler LoadFinished;
        public event LoadStartedEventHandler LoadStarted;
        public event NodeEventHandler MouseClick, MouseDoubleClick, MouseDown, MouseEnter, MouseLeave, MouseMove, MouseUp;
        public event NavigationRequestedEventHandler NavigationRequested;
        public event ProgressChangedEventHandler ProgressChanged;
        public event SecurityChangedEventHandler SecurityChanged;
        public event StatusChangedEventHandler StatusChanged;

        #region INavigation
        /// <summary>
        /// A new address drops the entries ahead of the current one. An address without a scheme
        /// is taken as http, as a browser's address bar does.
        /// </summary>
        public void Go(string url)
        {
            Uri uri;
            if (!Uri.TryCreate(url, UriKind.Absolute, out uri))
                uri = new Uri("http://" + url);
            history.RemoveRange(current + 1, history.Count - current - 1);
            history.Add(uri.AbsoluteUri);
            GoToEntry(history.Count - 1);
        }
        public bool Back() => GoToEntry(current - 1);
        public bool Forward() => GoToEntry(current + 1);
        public bool CanGoBack => current > 0;
        public bool CanGoForward => current < history.Count - 1;
        public int HistoryCount => history.Count;
        public void Reload(ReloadOption option) => GoToEntry(current);
        public void Stop() { }
        public void Go(string url, LoadFlags flags) => throw new NotImplementedException();
        public void Reload() => throw new NotImplementedException();
        public void Go(int index) => throw new NotImplementedException();
        public void Go(int index, bool relative) => throw new NotImplementedException();
        public void Home() => throw new NotImplementedException();
        #endregion

        #region IHistory
        void IHistory.Back(int count) => GoToEntry(current - count);
        void IHistory.Forward(int count) => GoToEntry(current + count);
        void IHistory.GoToIndex(int index) => GoToEntry(index);
        void IHistory.GoToUrl(string url) => GoToEntry(history.LastIndexOf(url));
        int IHistory.Count => history.Count;
        #endregion
    }
}
