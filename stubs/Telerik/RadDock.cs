// Stand-in for Telerik UI for WinForms (commercial; no registry serves it): the docking classes
// that FormMDI uses. With AutoDetectMdiChildren, RadDock hosts each MDI child of its form in a
// tab of its document container.
using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;

namespace Telerik.WinControls.UI.Docking
{
    public enum DockWindowInsertOrder { Default, InFront, ToBack }

    public enum SplitPanelSizeMode { Auto, Absolute, Relative, Fill }

    public class DocumentManager
    {
        public DockWindowInsertOrder DocumentInsertOrder { get; set; }
    }

    public class SplitPanelSizeInfo
    {
        public SplitPanelSizeMode SizeMode { get; set; }
    }

    /// <summary>The tabbed area where RadDock shows its document windows.</summary>
    public class DocumentContainer : TabControl, ISupportInitialize
    {
        public RootRadElement RootElement { get; } = new RootRadElement();

        public SplitPanelSizeInfo SizeInfo { get; } = new SplitPanelSizeInfo();

        public void BeginInit() { }

        public void EndInit() { }
    }

    /// <summary>A tab that hosts one form, titled with the form's text.</summary>
    public class DockWindow : TabPage
    {
        internal DockWindow(Form form) : base(form.Text)
        {
            Form = form;
            AutoScroll = true;
            // Mono lets no form leave its MDI client, so the tab takes the form's controls
            while (form.Controls.Count > 0) Controls.Add(form.Controls[0]);
        }

        internal Form Form { get; }
    }

    public class RadDock : Control, ISupportInitialize
    {
        private DocumentContainer mainDocumentContainer;

        public bool AutoDetectMdiChildren { get; set; }

        public DocumentManager DocumentManager { get; } = new DocumentManager();

        public bool IsCleanUpTarget { get; set; }

        public RootRadElement RootElement { get; } = new RootRadElement();

        public bool ShowItemToolTips { get; set; }

        public DocumentContainer MainDocumentContainer
        {
            get => mainDocumentContainer;
            set
            {
                mainDocumentContainer = value;
                value.Dock = DockStyle.Fill;
            }
        }

        public DockWindow[] DockWindows => MainDocumentContainer.TabPages.OfType<DockWindow>().ToArray();

        public Form[] MdiChildren => DockWindows.Select(w => w.Form).ToArray();

        public DockWindow ActiveWindow
        {
            get => MainDocumentContainer.SelectedTab as DockWindow;
            set => MainDocumentContainer.SelectedTab = value;
        }

        public void BeginInit() { }

        public void EndInit()
        {
            MdiClient client = FindForm()?.Controls.OfType<MdiClient>().FirstOrDefault();
            if (AutoDetectMdiChildren && client != null) client.ControlAdded += MdiClient_ControlAdded;
        }

        private void MdiClient_ControlAdded(object sender, ControlEventArgs e)
        {
            DockWindow window = new DockWindow((Form)e.Control);
            MainDocumentContainer.TabPages.Add(window);
            ActiveWindow = window;
        }

        public void CloseWindow(DockWindow window)
        {
            if (window == null) return;
            window.Form.Close();
            window.Dispose();
        }

        public void CloseAllWindows()
        {
            foreach (DockWindow window in DockWindows) CloseWindow(window);
        }
    }
}
