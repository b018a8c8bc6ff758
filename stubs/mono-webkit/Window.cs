// Part of the stand-in web engine (see WebBrowser.cs): the page's window.
using System;
using Mono.WebBrowser.DOM;

namespace Mono.WebKit
{
    /// <summary>
    /// Reads its document, history and status text live from the owning WebBrowser, which raises
    /// Unload and Load around each page; its other members throw.
    /// </summary>
    class Window : IWindow
    {
        readonly WebBrowser browser;

        internal Window(WebBrowser browser)
        {
            this.browser = browser;
        }

        internal void RaiseLoad() => Load?.Invoke(this, EventArgs.Empty);
        internal void RaiseUnload() => Unload?.Invoke(this, EventArgs.Empty);

        public IDocument Document => browser.Document;
        public IHistory History => browser;
        public string StatusText => browser.status;
        /// <summary>A script's window.open: the engine asks for a new window.</summary>
        public void Open(string url) => browser.RequestNewWindow(url);

        public void AttachEventHandler(string eventName, EventHandler handler) => throw new NotImplementedException();
        public void DetachEventHandler(string eventName, EventHandler handler) => throw new NotImplementedException();
        public void Focus() => throw new NotImplementedException();
        public void ScrollTo(int x, int y) => throw new NotImplementedException();
        public IWindowCollection Frames => throw new NotImplementedException();
        public string Name { get => throw new NotImplementedException(); set => throw new NotImplementedException(); }
        public IWindow Parent => throw new NotImplementedException();
        public IWindow Top => throw new NotImplementedException();

        public event EventHandler Error, Load, OnBlur, OnFocus, Scroll, Unload;
    }
}
