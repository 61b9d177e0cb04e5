using System;

namespace Renvaren.UI
{
    public class DetailViewItemArgs : EventArgs
    {
        public DetailViewItemArgs(IDetailItem item)
        {
            Item = item;
        }

        public IDetailItem Item { get; private set; }
    }

    public class DetailViewItemValidatingArgs : DetailViewItemArgs
    {
        public DetailViewItemValidatingArgs(IDetailItem item)
            : base(item)
        {
        }
    }

    public class DetailViewItemTextClickArgs : DetailViewItemArgs
    {
        public DetailViewItemTextClickArgs(IDetailItem item)
            : base(item)
        {
        }

        public bool LongPress { get; set; }
    }

    /// <summary>
    /// The popup list of an inline link item opened or closed.
    /// </summary>
    public class LinkItemPopupArgs : EventArgs
    {
        public IListView ListView { get; set; }
        public bool IsOpen { get; set; }
    }

    /// <summary>
    /// The text of an inline link item changed; a handler may change Text.
    /// </summary>
    public class LinkItemTextChangedArgs : EventArgs
    {
        public string Text { get; set; }
        public IListView ListView { get; set; }
        public bool EnterPressed { get; set; }
    }
}
