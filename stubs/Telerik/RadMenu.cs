// Stand-in for Telerik UI for WinForms (commercial; no registry serves it): the menu classes
// that FormMDI uses, built on the MenuStrip of System.Windows.Forms.
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace Telerik.WinControls
{
    public class RadItem : ToolStripMenuItem
    {
    }

    public class RadShortcut
    {
        public RadShortcut(Keys modifier, Keys key)
        {
            KeyData = modifier | key;
        }

        public Keys KeyData { get; }
    }

    /// <summary>The layout element of a control; only its minimum size is kept.</summary>
    public class RootRadElement
    {
        public Size MinSize { get; set; }
    }
}

namespace Telerik.WinControls.UI
{
    public class RadMenu : MenuStrip, ISupportInitialize
    {
        public void BeginInit() { }

        public void EndInit() { }
    }

    public class RadMenuItem : RadItem
    {
        public RadMenuItem()
        {
            Shortcuts = new ShortcutCollection(this);
        }

        public ToolStripItemCollection Items => DropDownItems;

        public ShortcutCollection Shortcuts { get; }

        /// <summary>The text shown beside the item.</summary>
        public string HintText
        {
            get => ShortcutKeyDisplayString;
            set => ShortcutKeyDisplayString = value;
        }

        public bool IsChecked
        {
            get => Checked;
            set => Checked = value;
        }

        /// <summary>The key combinations that run the item.</summary>
        public class ShortcutCollection : Collection<RadShortcut>
        {
            private readonly RadMenuItem owner;

            internal ShortcutCollection(RadMenuItem owner)
            {
                this.owner = owner;
            }

            protected override void InsertItem(int index, RadShortcut item)
            {
                base.InsertItem(index, item);
                owner.ShortcutKeys = item.KeyData;
            }
        }
    }

    /// <summary>A line between menu items.</summary>
    public class RadMenuSeparatorItem : RadItem
    {
        public RadMenuSeparatorItem()
        {
            Enabled = false;
        }

        public ContentAlignment TextAlignment
        {
            get => TextAlign;
            set => TextAlign = value;
        }

        public override Size GetPreferredSize(Size constrainingSize) => new Size(20, 7);

        protected override void OnPaint(PaintEventArgs e)
        {
            e.Graphics.DrawLine(SystemPens.ControlDark, 30, Height / 2, Width - 2, Height / 2);
        }
    }
}
