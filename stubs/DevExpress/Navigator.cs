// Stand-in for the DevExpress embedded navigator: a tool strip under the grid.
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Base;

namespace DevExpress.XtraEditors {
    public enum NavigatorButtonType { First, PrevPage, Prev, Next, NextPage, Last, Append, Remove, Edit, EndEdit, CancelEdit }

    public delegate void NavigatorButtonClickEventHandler(object sender, NavigatorButtonClickEventArgs e);

    public class NavigatorButtonClickEventArgs : EventArgs {
        public NavigatorButtonClickEventArgs(NavigatorButton aButton) {
            Button = aButton;
        }
        public NavigatorButton Button { get; private set; }
        public bool Handled { get; set; }
    }

    public class NavigatorButton {
        private static readonly string[] Glyphs = { "|<", "<<", "<", ">", ">>", ">|", "+", "-", "Edit", "OK", "Cancel" };
        internal readonly ToolStripButton Item;

        internal NavigatorButton(ControlNavigator aNavigator, NavigatorButtonType aType) {
            ButtonType = aType;
            Item = new ToolStripButton(Glyphs[(int)aType]) { ToolTipText = aType.ToString() };
            Item.Click += delegate { aNavigator.DoButtonClick(this); };
        }

        public NavigatorButtonType ButtonType { get; private set; }
        /// <summary>
        /// Enabled is only what was last set here, unlike DevExpress, which also disables buttons
        /// that cannot act, such as Prev on the first row.
        /// </summary>
        public bool Enabled {
            get { return Item.Enabled; }
            set { Item.Enabled = value; }
        }
        public bool Visible {
            get { return Item.Available; }
            set { Item.Available = value; }
        }
    }

    public class ControlNavigatorButtons {
        private readonly Dictionary<NavigatorButtonType, NavigatorButton> FButtons = new Dictionary<NavigatorButtonType, NavigatorButton>();

        internal ControlNavigatorButtons(ControlNavigator aNavigator) {
            foreach (NavigatorButtonType type in Enum.GetValues(typeof(NavigatorButtonType))) {
                FButtons[type] = new NavigatorButton(aNavigator, type);
                aNavigator.Items.Add(FButtons[type].Item);
            }
        }

        public NavigatorButton PrevPage { get { return FButtons[NavigatorButtonType.PrevPage]; } }
        public NavigatorButton NextPage { get { return FButtons[NavigatorButtonType.NextPage]; } }
        public NavigatorButton Append { get { return FButtons[NavigatorButtonType.Append]; } }
        public NavigatorButton Remove { get { return FButtons[NavigatorButtonType.Remove]; } }
        public NavigatorButton Edit { get { return FButtons[NavigatorButtonType.Edit]; } }
        public NavigatorButton EndEdit { get { return FButtons[NavigatorButtonType.EndEdit]; } }
        public NavigatorButton CancelEdit { get { return FButtons[NavigatorButtonType.CancelEdit]; } }
    }

    /// <summary>
    /// Closes the grid's editor, raises ButtonClick, and when that leaves the click unhandled moves
    /// the focus for First, Prev, Next and Last.
    /// </summary>
    public class ControlNavigator : ToolStrip {
        private readonly GridControl FGrid;

        public ControlNavigator(GridControl aGrid) {
            FGrid = aGrid;
            Dock = DockStyle.Bottom;
            GripStyle = ToolStripGripStyle.Hidden;
            Buttons = new ControlNavigatorButtons(this);
        }

        public ControlNavigatorButtons Buttons { get; private set; }
        public event NavigatorButtonClickEventHandler ButtonClick;

        internal void DoButtonClick(NavigatorButton aButton) {
            ColumnView view = (ColumnView)FGrid.MainView;
            view.CloseEditor();
            NavigatorButtonClickEventArgs e = new NavigatorButtonClickEventArgs(aButton);
            if (ButtonClick != null) {
                ButtonClick(this, e);
            }
            if (!e.Handled) {
                // Unhandled, the other buttons do nothing here, unlike DevExpress, where Append
                // adds a row, Remove deletes the focused one and the page buttons move by a page.
                switch (aButton.ButtonType) {
                    case NavigatorButtonType.First: view.FocusedRowHandle = 0; break;
                    case NavigatorButtonType.Prev: view.FocusedRowHandle = view.FocusedRowHandle - 1; break;
                    case NavigatorButtonType.Next: view.FocusedRowHandle = view.FocusedRowHandle + 1; break;
                    case NavigatorButtonType.Last: view.FocusedRowHandle = view.RowCount - 1; break;
                }
            }
        }
    }
}
