using System;

namespace Renvaren.UI
{
    /// <summary>
    /// A tap on a data point of a chart series.
    /// </summary>
    public class ChartViewClickEventArgs : EventArgs
    {
        public int SeriesIndex { get; set; }
        public int DataPointIndex { get; set; }
    }

    /// <summary>
    /// A double tap on the header of a grid cell holding View.
    /// </summary>
    public class HeaderClickEventArgs : EventArgs
    {
        public IView View { get; set; }
    }

    public class WebViewToolbarClickEventArgs : EventArgs
    {
        public int Index { get; set; }
    }

    /// <summary>
    /// A page finished loading in a JavaScript bridge.
    /// </summary>
    public class DocumentLoadedEventArgs : EventArgs
    {
        public DocumentLoadedEventArgs(string url)
        {
            Url = url;
        }

        public string Url { get; private set; }
    }

    public class FormKeyEventArgs : EventArgs
    {
    }

    /// <summary>
    /// What a document view shows: kind, file size in bytes and, for an image, its size in pixels.
    /// </summary>
    public class DocumentInfo
    {
        public DocumentKind DocumentKind { get; set; }
        public int FileSize { get; set; }
        public int ImageWidth { get; set; }
        public int ImageHeight { get; set; }
    }
}
