// Stand-in for the mshtml interop assembly of Internet Explorer, which is part of Windows and
// is not served by NuGet. It holds only the members that clipexplorerUC uses; nothing here
// implements them, since no engine under Mono hands out an mshtml document.
namespace mshtml
{
    public interface IHTMLEventObj
    {
        bool cancelBubble { get; set; }
        object returnValue { get; set; }
    }

    public interface IHTMLEventObj4
    {
        int wheelDelta { get; }
    }

    public interface IHTMLWindow2
    {
        void scrollBy(int x, int y);
    }

    public delegate bool HTMLDocumentEvents2_onmousewheelEventHandler(IHTMLEventObj pEvtObj);

    /// <summary>
    /// The document's event source; the page's mouse wheel comes as onmousewheel.
    /// </summary>
    public interface HTMLDocumentEvents2_Event
    {
        event HTMLDocumentEvents2_onmousewheelEventHandler onmousewheel;
    }
}
