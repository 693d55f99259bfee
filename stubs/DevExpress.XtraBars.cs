// Stand-in for DevExpress.XtraBars and DevExpress.XtraTab (no registry serves DevExpress): bar items
// that raise ItemClick from a popup menu, and tab pages over System.Windows.Forms.TabControl.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;

namespace DevExpress.XtraBars
{
    public class ItemClickEventArgs : EventArgs
    {
        public ItemClickEventArgs(BarItem item) { Item = item; }
        public BarItem Item { get; }
    }
    public delegate void ItemClickEventHandler(object sender, ItemClickEventArgs e);

    public class BarItem : Component
    {
        public BarItem() { }
        public BarItem(IContainer container) { container?.Add(this); }
        public string Caption { get; set; } = string.Empty;
        public int Id { get; set; }
        public string Name { get; set; } = string.Empty;
        public event ItemClickEventHandler ItemClick;
        public void PerformClick() => ItemClick?.Invoke(this, new ItemClickEventArgs(this));
    }

    public class BarButtonItem : BarItem { }
    public class BarCheckItem : BarItem { }

    public class BarDockControl : Control
    {
        public BarManager Manager { get; set; }
    }

    /// <summary>
    /// Only keeps its lists: it draws no bars and attaches nothing to Form, unlike DevExpress,
    /// whose manager shows bars on its form.
    /// </summary>
    public class BarManager : Component, ISupportInitialize
    {
        public BarManager() { }
        public BarManager(IContainer container) { container?.Add(this); }
        public List<BarDockControl> DockControls { get; } = new List<BarDockControl>();
        public Control Form { get; set; }
        public List<BarItem> Items { get; } = new List<BarItem>();
        public int MaxItemId { get; set; }
        public void BeginInit() { }
        public void EndInit() { foreach (BarDockControl d in DockControls) d.Manager = this; }
    }

    public class LinkPersistInfo
    {
        public LinkPersistInfo(BarItem item) { Item = item; }
        public BarItem Item { get; }
    }

    /// <summary>A menu of its linked items; choosing one raises that item's ItemClick.</summary>
    public class PopupMenu : Component, ISupportInitialize
    {
        public PopupMenu() { }
        public PopupMenu(IContainer container) { container?.Add(this); }
        public List<LinkPersistInfo> LinksPersistInfo { get; } = new List<LinkPersistInfo>();
        public BarManager Manager { get; set; }
        public string Name { get; set; } = string.Empty;

        public ContextMenuStrip CreateMenu()
        {
            var menu = new ContextMenuStrip();
            foreach (LinkPersistInfo link in LinksPersistInfo)
            {
                BarItem item = link.Item;
                menu.Items.Add(item.Caption, null, (s, e) => item.PerformClick());
            }
            return menu;
        }

        /// <summary>
        /// Takes the owner control and opens just below it, whereas DevExpress's ShowPopup takes a
        /// screen point.
        /// </summary>
        public void ShowPopup(Control owner) => CreateMenu().Show(owner, new System.Drawing.Point(0, owner.Height));
        public void BeginInit() { }
        public void EndInit() { }
    }
}

namespace DevExpress.XtraTab
{
    public class XtraTabPage : TabPage { }

    public class XtraTabControl : TabControl, ISupportInitialize
    {
        public XtraTabPage SelectedTabPage { get => SelectedTab as XtraTabPage; set => SelectedTab = value; }
        public void BeginInit() { }
        public void EndInit() { }
    }
}
