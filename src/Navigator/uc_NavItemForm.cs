using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Base;
using Kernel;
using Kernel.Controls;
using Kernel.Data;
using Kernel.Edit;

namespace Navigator {
    /// <summary>
    /// Base of the navigator's item forms: binds each grid named rshp_&lt;code&gt; through a
    /// GridHandler to the form's object and keeps the grids in step with the DataManager.
    /// </summary>
    public class uc_NavItemForm : UserControl {
        private readonly List<CustomHandler> FHandlers = new List<CustomHandler>();
        private DataChangedEventHandler FDataChanged;

        public DataManager DataManager { get; private set; }

        /// <summary>The object that the form shows.</summary>
        public DMObject Object { get; private set; }

        #region Form life
        /// <summary>
        /// aFormManager and aNavigator stand for the host's form manager and navigator; they are
        /// not used here.
        /// </summary>
        public void InitializeForm(object aFormManager, object aNavigator, DataManager aDataManager, WDP aWDP, DataChangedEventHandler aDataChanged, DMObject aObject) {
            DataManager = aDataManager;
            FDataChanged = aDataChanged;
            Object = aObject;
            foreach (GridControl grid in GetGrids(Controls)) {
                FHandlers.Add(new GridHandler(this, grid));
                GridControl focusedGrid = grid;
                ((ColumnView)grid.MainView).FocusedRowChanged += delegate { DoGridFocusedRowChanged(focusedGrid); };
            }
            // Every handler exists before the first fill, since a fill may refill another grid.
            FHandlers.ForEach(h => h.ObjectToControl());
            DataManager.DataChanged += event_DataChanged;
        }

        public void FreeForm() {
            DataManager.DataChanged -= event_DataChanged;
            FHandlers.Clear();
        }

        private static IEnumerable<GridControl> GetGrids(Control.ControlCollection aControls) {
            foreach (Control control in aControls) {
                if ((control is GridControl) && control.Name.StartsWith("rshp_")) {
                    yield return (GridControl)control;
                }
                foreach (GridControl grid in GetGrids(control.Controls)) {
                    yield return grid;
                }
            }
        }

        private void event_DataChanged(CustomModification aModification) {
            foreach (CustomHandler handler in FHandlers.Where(h => IsApplyedModificationForHandler(h, aModification.Object, aModification.Code)).ToList()) {
                handler.ObjectToControl();
            }
            if (FDataChanged != null) {
                FDataChanged(aModification);
            }
        }

        /// <summary>Refreshes every handler but aHandler after aModification was undone.</summary>
        public void UndoModification(CustomModification aModification, CustomHandler aHandler) {
            foreach (CustomHandler handler in FHandlers.Where(h => h != aHandler).ToList()) {
                handler.ObjectToControl();
            }
        }
        #endregion Form life

        #region Controls
        public CustomHandler GetHandler(Control aControl) {
            return FHandlers.Find(h => h.Control == aControl);
        }

        /// <summary>Posts the value of any grid editor still open.</summary>
        public void CloseActiveEditor() {
            foreach (GridHandler handler in FHandlers.OfType<GridHandler>()) {
                handler.View.CloseEditor();
            }
        }

        /// <summary>Enables a visible Append while the grid has a list to add to, a visible Remove while a row is focused.</summary>
        public void UpdateFormControls(object sender, EventArgs e) {
            foreach (GridHandler handler in FHandlers.OfType<GridHandler>()) {
                DevExpress.XtraEditors.ControlNavigatorButtons buttons = handler.Grid.EmbeddedNavigator.Buttons;
                if (buttons.Append.Visible) {
                    buttons.Append.Enabled = (handler.Objects != null);
                }
                if (buttons.Remove.Visible) {
                    buttons.Remove.Enabled = (handler.View.GetFocusedRow() != null);
                }
            }
        }

        public void FocusControl(Control aControl) {
            aControl.Focus();
        }

        /// <summary>Focuses the row of aObject in aGrid; false when the grid does not show it.</summary>
        public bool FocusObjectInGrid(GridControl aGrid, DMObject aObject) {
            BeforeFocusObjectInGrid(aGrid, aObject);
            IList list = aGrid.DataSource as IList;
            ColumnView view = (ColumnView)aGrid.MainView;
            int handle = (list != null) ? view.GetRowHandle(list.IndexOf(aObject)) : GridControl.InvalidRowHandle;
            if (handle == GridControl.InvalidRowHandle) {
                return false;
            }
            view.FocusedRowHandle = handle;
            return true;
        }

        public bool SetFocusedObject(Type aFocusedCategory, DMObject aFocusedObject) {
            return DoSetFocusedObject(aFocusedCategory, aFocusedObject);
        }

        public bool IsDataCorrect(out Exception E) {
            E = null;
            try {
                CheckData();
            } catch (Exception X) {
                E = X;
            }
            return E == null;
        }

        /// <summary>The object whose list aComponent shows: the form's own unless DoGetCustomComponentObject handles it.</summary>
        internal DMObject GetComponentObject(Component aComponent) {
            bool handled = false;
            DMObject result = DoGetCustomComponentObject(aComponent, ref handled);
            return handled ? result : Object;
        }
        #endregion Controls

        #region Hooks for the item forms
        /// <summary>Throws when the form's data is not fit to save.</summary>
        protected virtual void CheckData() {
        }

        protected virtual void DoGridFocusedRowChanged(GridControl gc) {
        }

        protected virtual void BeforeFocusObjectInGrid(GridControl gc, DMObject focusedObject) {
        }

        protected virtual bool DoSetFocusedObject(Type focusedCategory, DMObject focusedObject) {
            return false;
        }

        protected virtual DMObject DoGetCustomComponentObject(Component aComponent, ref bool handled) {
            return null;
        }

        protected virtual bool IsApplyedModificationForHandler(CustomHandler ch, DMObject mObject, string mCode) {
            return true;
        }
        #endregion Hooks for the item forms
    }
}
