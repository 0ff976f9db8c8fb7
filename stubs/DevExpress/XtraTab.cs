// Stands in for DevExpress.XtraTab: a TabControl whose pages can be hidden and shown again in their
// place (PageVisible), with the DevExpress selection members and SelectedPageChanging.
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.Utils;

namespace DevExpress.XtraTab
{
    public enum TabPageImagePosition { None, Center, Far }
    public enum TabMiddleClickFiringMode { None }

    public class TabPageChangingEventArgs : CancelEventArgs
    {
        public TabPageChangingEventArgs(XtraTabPage prevPage, XtraTabPage page) { PrevPage = prevPage; Page = page; }
        public XtraTabPage PrevPage { get; }
        public XtraTabPage Page { get; }
    }

    public delegate void TabPageChangingEventHandler(object sender, TabPageChangingEventArgs e);

    public class XtraTabPage : TabPage
    {
        bool pageVisible = true;
        internal XtraTabControl Owner;
        /// <summary>Hides the page's tab, or shows it again at its place among the pages.</summary>
        public bool PageVisible
        {
            get => pageVisible;
            set { pageVisible = value; Owner?.Place(this); }
        }
        public string Tooltip { get => ToolTipText; set => ToolTipText = value; }
        public Image Image { get; set; }
        public ImageOptions ImageOptions { get; } = new ImageOptions();
    }

    public class XtraTabPageCollection
    {
        readonly XtraTabControl owner;
        internal readonly List<XtraTabPage> All = new List<XtraTabPage>();
        internal XtraTabPageCollection(XtraTabControl owner) { this.owner = owner; }
        /// <summary>Each page's TabIndex becomes its position among all pages, shown or hidden.</summary>
        public void AddRange(XtraTabPage[] pages)
        {
            foreach (var p in pages)
            {
                p.TabIndex = All.Count;
                p.Owner = owner;
                All.Add(p);
                owner.Place(p);
            }
            owner.SelectPending();
        }
    }

    public class XtraTabControl : TabControl, ISupportInitialize
    {
        XtraTabPage pendingSelection;

        public XtraTabControl() { TabPages = new XtraTabPageCollection(this); }
        public new XtraTabPageCollection TabPages { get; }
        public TabPageImagePosition PageImagePosition { get; set; }
        public TabMiddleClickFiringMode TabMiddleClickFiringMode { get; set; }
        public event TabPageChangingEventHandler SelectedPageChanging;

        /// <summary>A page set before it is added is selected once it is.</summary>
        public XtraTabPage SelectedTabPage
        {
            get => SelectedTab as XtraTabPage;
            set { pendingSelection = value; SelectPending(); }
        }

        /// <summary>Position of the selected page among all pages, shown or hidden.</summary>
        public int SelectedTabPageIndex
        {
            get => TabPages.All.IndexOf(SelectedTabPage);
            set => SelectedTabPage = value >= 0 && value < TabPages.All.Count ? TabPages.All[value] : null;
        }

        internal void SelectPending()
        {
            if (pendingSelection == null || !base.TabPages.Contains(pendingSelection)) return;
            SelectedTab = pendingSelection;
            pendingSelection = null;
        }

        internal void Place(XtraTabPage page)
        {
            // The selected page stays selected while others come and go (Mono would keep the index).
            var selected = SelectedTab;
            placing = true;
            Show(page);
            if (selected != null && selected != SelectedTab && base.TabPages.Contains(selected)) SelectedTab = selected;
            placing = false;
        }

        bool placing;

        void Show(XtraTabPage page)
        {
            bool shown = base.TabPages.Contains(page);
            if (shown && !page.PageVisible) base.TabPages.Remove(page);
            else if (!shown && page.PageVisible)
            {
                int at = 0;
                foreach (var p in TabPages.All)
                {
                    if (p == page) break;
                    if (base.TabPages.Contains(p)) at++;
                }
                base.TabPages.Insert(at, page);
            }
        }

        // The page being left, known from Deselecting (Mono has already switched SelectedTab by Selecting).
        XtraTabPage leaving;

        protected override void OnDeselecting(TabControlCancelEventArgs e)
        {
            base.OnDeselecting(e);
            leaving = e.TabPage as XtraTabPage;
        }

        protected override void OnSelecting(TabControlCancelEventArgs e)
        {
            base.OnSelecting(e);
            if (e.Cancel || placing || e.Action != TabControlAction.Selecting) return;
            if (leaving != null && e.TabPage is XtraTabPage page && leaving != page)
            {
                var args = new TabPageChangingEventArgs(leaving, page);
                SelectedPageChanging?.Invoke(this, args);
                e.Cancel = args.Cancel;
            }
        }

        void ISupportInitialize.BeginInit() { }
        void ISupportInitialize.EndInit() { }
    }
}
