// Stand-in for DevExpress.XtraBars.Docking: dock panels are WinForms panels docked to a side of
// the form, with a caption bar showing Text above their ControlContainer; the dock manager puts
// root panels that have no parent yet on its form. Options only hold their values.
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.Utils.Menu;
using DevExpress.XtraBars.Docking.Helpers;

namespace DevExpress.XtraBars.Docking
{
    public enum DockingStyle
    {
        Float, Top, Bottom, Left, Right, Fill
    }

    /// <summary>
    /// These options are only stored and nothing here reads them. The panels show no caption
    /// buttons and place no limit on where they dock, whereas the library uses these flags for each
    /// panel's buttons and docking targets.
    /// </summary>
    public class BaseDockOptions
    {
        public bool ShowCloseButton { get; set; } = true;
        public bool FloatOnDblClick { get; set; } = true;
        public bool ShowMaximizeButton { get; set; } = true;
    }

    public class DockPanelOptions : BaseDockOptions
    {
        public bool AllowDockLeft { get; set; } = true;
        public bool AllowDockTop { get; set; } = true;
        public bool AllowDockRight { get; set; } = true;
        public bool AllowDockBottom { get; set; } = true;
        public bool AllowDockFill { get; set; } = true;
        public bool AllowDockAsTabbedDocument { get; set; } = true;
        public bool AllowFloating { get; set; } = true;
        public bool ShowAutoHideButton { get; set; } = true;
    }

    public class DockPanelCollection : OwnedCollection<DockPanel>
    {
    }

    /// <summary>The panel that holds a dock panel's content; it fills the panel below the caption.</summary>
    public class ControlContainer : Panel
    {
    }

    public class DockPanel : Panel
    {
        private readonly Label caption = new Label();
        private readonly DockPanelOptions options = new DockPanelOptions();
        private DockingStyle dock = DockingStyle.Float;
        private DockPanel activeChild;

        public DockPanel()
        {
            // The caption is a plain label with no buttons, unlike the library's dock panel
            // caption, which carries close, auto-hide and maximize buttons.
            caption.Dock = DockStyle.Top;
            caption.Height = 22;
            caption.TextAlign = ContentAlignment.MiddleLeft;
            caption.BackColor = SystemColors.ActiveCaption;
            caption.ForeColor = SystemColors.ActiveCaptionText;
            Controls.Add(caption);
        }

        public Guid ID { get; set; }
        public Size OriginalSize { get; set; }
        public bool FloatVertical { get; set; }
        public bool Tabbed { get; set; }

        public DockPanelOptions Options
        {
            get { return options; }
        }

        public new DockingStyle Dock
        {
            get { return dock; }
            set
            {
                dock = value;
                switch (value)
                {
                    case DockingStyle.Top:
                        base.Dock = DockStyle.Top;
                        break;
                    case DockingStyle.Bottom:
                        base.Dock = DockStyle.Bottom;
                        break;
                    case DockingStyle.Left:
                        base.Dock = DockStyle.Left;
                        break;
                    case DockingStyle.Right:
                        base.Dock = DockStyle.Right;
                        break;
                    case DockingStyle.Fill:
                        base.Dock = DockStyle.Fill;
                        break;
                    // Float only undocks the panel where it stands in this stub, while the library
                    // moves a floating panel into a separate floating window.
                    default:
                        base.Dock = DockStyle.None;
                        break;
                }
            }
        }

        public override string Text
        {
            get { return base.Text; }
            set
            {
                base.Text = value;
                caption.Text = value;
            }
        }

        /// <summary>Of child panels (which fill this one), the one shown in front.</summary>
        public DockPanel ActiveChild
        {
            get { return activeChild; }
            set
            {
                activeChild = value;
                if (value != null)
                {
                    value.BringToFront();
                }
            }
        }

        protected override void OnControlAdded(ControlEventArgs e)
        {
            base.OnControlAdded(e);
            if (e.Control is ControlContainer || e.Control is DockPanel)
            {
                ((Control)e.Control).Dock = DockStyle.Fill;
            }
            // The caption goes to the back of the z-order so that it is docked before the content fills the rest.
            caption.SendToBack();
        }
    }

    public class DockManager : Component, ISupportInitialize
    {
        private readonly DockPanelCollection rootPanels = new DockPanelCollection();
        private readonly StringUniqueCollection topZIndexControls = new StringUniqueCollection();
        private readonly BaseDockOptions dockingOptions = new BaseDockOptions();
        private ContainerControl form;
        private int initCount;

        public DockManager()
        {
            rootPanels.Changed += delegate { Attach(); };
        }

        public DockManager(IContainer container)
            : this()
        {
            container.Add(this);
        }

        public ContainerControl Form
        {
            get { return form; }
            set { form = value; Attach(); }
        }

        public DockPanelCollection RootPanels
        {
            get { return rootPanels; }
        }

        /// <summary>Names of control types kept above the panels (held only).</summary>
        public StringUniqueCollection TopZIndexControls
        {
            get { return topZIndexControls; }
        }

        public BaseDockOptions DockingOptions
        {
            get { return dockingOptions; }
        }

        public IDXMenuManager MenuManager { get; set; }

        public void BeginInit()
        {
            initCount++;
        }

        public void EndInit()
        {
            if (initCount > 0)
            {
                initCount--;
            }
            Attach();
        }

        private void Attach()
        {
            if (initCount > 0 || form == null)
            {
                return;
            }
            foreach (DockPanel panel in rootPanels)
            {
                if (panel.Parent == null)
                {
                    form.Controls.Add(panel);
                }
            }
        }
    }
}

namespace DevExpress.XtraBars.Docking.Helpers
{
    public class StringUniqueCollection : OwnedCollection<string>
    {
    }
}
