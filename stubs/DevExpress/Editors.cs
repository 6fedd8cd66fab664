// Stand-in for DevExpress editors: panels, group boxes and the split container, on Windows Forms controls.
using System;
using System.ComponentModel;
using System.Windows.Forms;
using DevExpress.Utils;

namespace DevExpress.XtraEditors {
    public class PanelControl : Panel, ISupportInitialize {
        public PanelControl() {
            Appearance = new AppearanceObject();
        }
        public AppearanceObject Appearance { get; private set; }
        /// <summary>
        /// The border style is only stored in this stub and changes nothing drawn, unlike
        /// DevExpress, where it sets the panel's border.
        /// </summary>
        public new Controls.BorderStyles BorderStyle { get; set; }
        public void BeginInit() {
        }
        public void EndInit() {
            if (Appearance.Options.UseBackColor) {
                BackColor = Appearance.BackColor;
            }
        }
    }

    /// <summary>A group box whose caption is its Text.</summary>
    public class GroupControl : GroupBox, ISupportInitialize {
        public GroupControl() {
            AppearanceCaption = new AppearanceObject();
        }
        /// <summary>
        /// The caption appearance is never applied in this stub, unlike DevExpress, which draws the
        /// caption with it.
        /// </summary>
        public AppearanceObject AppearanceCaption { get; private set; }
        public void BeginInit() {
        }
        public void EndInit() {
        }
    }

    public enum SplitPanelVisibility { Both, Panel1, Panel2 }

    public class SplitGroupPanel : Panel {
        public int MinSize { get; set; }
    }

    /// <summary>Panel1 docked left, a draggable splitter, Panel2 filling the rest.</summary>
    public class SplitContainerControl : Control, ISupportInitialize {
        private readonly Splitter FSplitter = new Splitter() { Dock = DockStyle.Left };
        private SplitPanelVisibility FPanelVisibility = SplitPanelVisibility.Both;

        public SplitContainerControl() {
            Panel1 = new SplitGroupPanel() { Dock = DockStyle.Left };
            Panel2 = new SplitGroupPanel() { Dock = DockStyle.Fill };
            Controls.Add(Panel2);
            Controls.Add(FSplitter);
            Controls.Add(Panel1);
        }

        public SplitGroupPanel Panel1 { get; private set; }
        public SplitGroupPanel Panel2 { get; private set; }

        public int SplitterPosition {
            get { return Panel1.Width; }
            set { Panel1.Width = value; }
        }

        public SplitPanelVisibility PanelVisibility {
            get { return FPanelVisibility; }
            set {
                FPanelVisibility = value;
                Panel1.Visible = FSplitter.Visible = (value != SplitPanelVisibility.Panel2);
                Panel2.Visible = (value != SplitPanelVisibility.Panel1);
            }
        }

        public void BeginInit() {
        }
        public void EndInit() {
            FSplitter.MinSize = Panel1.MinSize;
            FSplitter.MinExtra = Panel2.MinSize;
        }
    }
}

namespace DevExpress.XtraEditors.Controls {
    public enum BorderStyles { Default, NoBorder, Simple, Flat, HotFlat, UltraFlat, Style3D, Office2003 }

    public delegate void BaseContainerValidateEditorEventHandler(object sender, BaseContainerValidateEditorEventArgs e);

    /// <summary>
    /// This stub carries only Value, while DevExpress also gives Valid and ErrorText for rejecting
    /// the edit.
    /// </summary>
    public class BaseContainerValidateEditorEventArgs : EventArgs {
        public BaseContainerValidateEditorEventArgs(object aValue) {
            Value = aValue;
        }
        public object Value { get; set; }
    }
}

namespace DevExpress.XtraEditors.Repository {
    public class RepositoryItem : Component, ISupportInitialize {
        public string Name { get; set; }
        public bool AutoHeight { get; set; }
        public void BeginInit() {
        }
        public void EndInit() {
        }
    }

    public class RepositoryItemTextEdit : RepositoryItem {
        public RepositoryItemTextEdit() {
            DisplayFormat = new FormatInfo();
            EditFormat = new FormatInfo();
        }
        public FormatInfo DisplayFormat { get; private set; }
        public FormatInfo EditFormat { get; private set; }
    }
}
