// Part of the stand-in web engine (see WebBrowser.cs): a loaded page, known by its address.
using System;
using Mono.WebBrowser.DOM;

namespace Mono.WebKit
{
    /// <summary>
    /// A page that holds only its address. Nothing is fetched or parsed, so unlike a working
    /// engine's document it has no nodes, and every DOM member in the region below throws
    /// NotImplementedException. The one live path is RaiseMouse: WebBrowser calls it from the
    /// control's mouse events to raise MouseDown or MouseUp, with the document itself as the node.
    /// Its other events are never raised.
    /// </summary>
    class Document : IDocument
    {
        internal Document(string url)
        {
            Url = url;
        }

        public string Url { get; }
        /// <summary>Nothing is fetched, so the page's title is its address.</summary>
        public string Title { get => Url; set => throw new NotImplementedException(); }

        internal void RaiseMouse(bool down)
        {
            (down ? MouseDown : MouseUp)?.Invoke(this, new NodeEventArgs(this));
        }

        public event NodeEventHandler Click, DoubleClick, KeyDown, KeyPress, KeyUp, MouseDown, MouseEnter,
            MouseLeave, MouseMove, MouseOver, MouseUp, OnBlur, OnFocus;
        public event EventHandler LoadStopped;

        #region not used by Windows Forms here
        public IAttribute CreateAttribute(string name) => throw new NotImplementedException();
        public IElement CreateElement(string tagName) => throw new NotImplementedException();
        public IElement GetElement(int x, int y) => throw new NotImplementedException();
        public IElement GetElementById(string id) => throw new NotImplementedException();
        public IElementCollection GetElementsByTagName(string id) => throw new NotImplementedException();
        public string InvokeScript(string script) => throw new NotImplementedException();
        public void Write(string text) => throw new NotImplementedException();
        public IElement Active => throw new NotImplementedException();
        public string ActiveLinkColor { get => throw new NotImplementedException(); set => throw new NotImplementedException(); }
        public IElementCollection Anchors => throw new NotImplementedException();
        public IElementCollection Applets => throw new NotImplementedException();
        public string BackColor { get => throw new NotImplementedException(); set => throw new NotImplementedException(); }
        public string Background { get => throw new NotImplementedException(); set => throw new NotImplementedException(); }
        public IElement Body => throw new NotImplementedException();
        public string Charset { get => throw new NotImplementedException(); set => throw new NotImplementedException(); }
        public string Cookie { get => throw new NotImplementedException(); set => throw new NotImplementedException(); }
        public IDocumentType DocType => throw new NotImplementedException();
        public IElement DocumentElement => throw new NotImplementedException();
        public string Domain => throw new NotImplementedException();
        public string ForeColor { get => throw new NotImplementedException(); set => throw new NotImplementedException(); }
        public IElementCollection Forms => throw new NotImplementedException();
        public IElementCollection Images => throw new NotImplementedException();
        public IDOMImplementation Implementation => throw new NotImplementedException();
        public string LinkColor { get => throw new NotImplementedException(); set => throw new NotImplementedException(); }
        public IElementCollection Links => throw new NotImplementedException();
        public IStylesheetList Stylesheets => throw new NotImplementedException();
        public string VisitedLinkColor { get => throw new NotImplementedException(); set => throw new NotImplementedException(); }
        public IWindow Window => throw new NotImplementedException();

        public INode AppendChild(INode child) => throw new NotImplementedException();
        public void AttachEventHandler(string eventName, Delegate handler) => throw new NotImplementedException();
        public void AttachEventHandler(string eventName, EventHandler handler) => throw new NotImplementedException();
        public void DetachEventHandler(string eventName, Delegate handler) => throw new NotImplementedException();
        public void DetachEventHandler(string eventName, EventHandler handler) => throw new NotImplementedException();
        public void FireEvent(string eventName) => throw new NotImplementedException();
        public INode InsertBefore(INode newChild, INode refChild) => throw new NotImplementedException();
        public INode RemoveChild(INode child) => throw new NotImplementedException();
        public INode ReplaceChild(INode newChild, INode oldChild) => throw new NotImplementedException();
        public IntPtr AccessibleObject => throw new NotImplementedException();
        public IAttributeCollection Attributes => throw new NotImplementedException();
        public INodeList ChildNodes => throw new NotImplementedException();
        public INode FirstChild => throw new NotImplementedException();
        public INode LastChild => throw new NotImplementedException();
        public string LocalName => throw new NotImplementedException();
        public INode Next => throw new NotImplementedException();
        public IDocument Owner => throw new NotImplementedException();
        public INode Parent => throw new NotImplementedException();
        public INode Previous => throw new NotImplementedException();
        public NodeType Type => throw new NotImplementedException();
        public string Value { get => throw new NotImplementedException(); set => throw new NotImplementedException(); }
        #endregion
    }
}
