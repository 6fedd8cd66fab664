// Stand-in for the DevExpress grid: a GridControl shows its MainView, a DataGridView in virtual mode.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;
using DevExpress.Data;
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;

namespace DevExpress.XtraGrid {
    public class GridControl : Control, ISupportInitialize {
        public const int InvalidRowHandle = int.MinValue;
        private BaseView FMainView;
        private object FDataSource;

        public GridControl() {
            EmbeddedNavigator = new ControlNavigator(this) { Visible = false };
            Controls.Add(EmbeddedNavigator);
            ViewCollection = new List<BaseView>();
            RepositoryItems = new List<RepositoryItem>();
        }

        public ControlNavigator EmbeddedNavigator { get; private set; }
        public List<BaseView> ViewCollection { get; private set; }
        public List<RepositoryItem> RepositoryItems { get; private set; }

        public bool UseEmbeddedNavigator {
            get { return EmbeddedNavigator.Visible; }
            set { EmbeddedNavigator.Visible = value; }
        }

        public BaseView MainView {
            get { return FMainView; }
            set {
                FMainView = value;
                DataGridView table = ((ColumnView)value).Table;
                Controls.Add(table);
                table.BringToFront();
            }
        }

        /// <summary>An IList of row objects; a new source refills the view.</summary>
        public object DataSource {
            get { return FDataSource; }
            set {
                FDataSource = value;
                ((ColumnView)FMainView).RefreshData();
            }
        }

        public void BeginInit() {
        }
        public void EndInit() {
        }
    }
}

namespace DevExpress.XtraGrid.Columns {
    public class OptionsColumn {
        public DefaultBoolean AllowGroup { get; set; }
        public bool AllowShowHide { get; set; }
        public bool AllowMove { get; set; }
    }

    public class OptionsColumnFilter {
        public bool AllowFilter { get; set; }
    }

    public class GridColumn {
        public GridColumn() {
            AppearanceCell = new AppearanceObject();
            OptionsColumn = new OptionsColumn();
            OptionsFilter = new OptionsColumnFilter();
        }
        public string Name { get; set; }
        public string Caption { get; set; }
        public string FieldName { get; set; }
        public bool Visible { get; set; }
        public int Width { get; set; }
        public object Tag { get; set; }
        public UnboundColumnType UnboundType { get; set; }
        public RepositoryItem ColumnEdit { get; set; }
        public AppearanceObject AppearanceCell { get; private set; }
        public OptionsColumn OptionsColumn { get; private set; }
        public OptionsColumnFilter OptionsFilter { get; private set; }
    }

    public class GridColumnSortInfo {
        public GridColumnSortInfo(GridColumn aColumn, ColumnSortOrder aSortOrder) {
            Column = aColumn;
            SortOrder = aSortOrder;
        }
        public GridColumn Column { get; private set; }
        public ColumnSortOrder SortOrder { get; private set; }
    }
}

namespace DevExpress.XtraGrid.Views.Base {
    public delegate void FocusedRowChangedEventHandler(object sender, FocusedRowChangedEventArgs e);
    public delegate void RowObjectEventHandler(object sender, RowObjectEventArgs e);
    public delegate void CustomColumnDataEventHandler(object sender, CustomColumnDataEventArgs e);

    public class FocusedRowChangedEventArgs : EventArgs {
        public FocusedRowChangedEventArgs(int aPrevFocusedRowHandle, int aFocusedRowHandle) {
            PrevFocusedRowHandle = aPrevFocusedRowHandle;
            FocusedRowHandle = aFocusedRowHandle;
        }
        public int PrevFocusedRowHandle { get; private set; }
        public int FocusedRowHandle { get; private set; }
    }

    public class RowObjectEventArgs : EventArgs {
        public RowObjectEventArgs(int aRowHandle, object aRow) {
            RowHandle = aRowHandle;
            Row = aRow;
        }
        public int RowHandle { get; private set; }
        public object Row { get; private set; }
    }

    /// <summary>Asks for the value of an unbound column's cell.</summary>
    public class CustomColumnDataEventArgs : EventArgs {
        public CustomColumnDataEventArgs(GridColumn aColumn, object aRow) {
            Column = aColumn;
            Row = aRow;
        }
        public GridColumn Column { get; private set; }
        public object Row { get; private set; }
        /// <summary>
        /// This is always true here, because this stub only asks for values. DevExpress also raises
        /// the event with IsSetData when an unbound cell is edited, which never happens in this
        /// stub.
        /// </summary>
        public bool IsGetData { get { return true; } }
        public object Value { get; set; }
    }

    public class ColumnViewOptionsBehavior {
        public ColumnViewOptionsBehavior() {
            Editable = true;
        }
        public bool Editable { get; set; }
        public bool ReadOnly { get; set; }
        public EditorShowMode EditorShowMode { get; set; }
    }

    public class BaseView : Component, ISupportInitialize {
        public string Name { get; set; }
        public GridControl GridControl { get; set; }
        public string PaintStyleName { get; set; }
        public BorderStyles BorderStyle { get; set; }
        public virtual void BeginInit() {
        }
        public virtual void EndInit() {
        }
    }

    /// <summary>
    /// Rows are the DataSource's objects in SortInfo order. Bound columns read and write the row's
    /// property named by FieldName; unbound columns ask CustomUnboundColumnData. An edit raises
    /// ValidatingEditor, stores the value converted to the property's type, then raises RowUpdated.
    /// </summary>
    public class ColumnView : BaseView {
        internal readonly DataGridView Table;
        private readonly List<object> FRows = new List<object>();
        private int FFocusedRowHandle = GridControl.InvalidRowHandle;
        private bool FSyncing;
        private bool FPushing;

        public ColumnView() {
            Table = new ViewTable(this) {
                Dock = DockStyle.Fill,
                VirtualMode = true,
                AllowUserToAddRows = false,
                AllowUserToDeleteRows = false,
                MultiSelect = false,
                RowHeadersWidth = 24
            };
            Columns = new List<GridColumn>();
            SortInfo = new List<GridColumnSortInfo>();
            OptionsBehavior = new ColumnViewOptionsBehavior();
            Table.CellValueNeeded += Table_CellValueNeeded;
            Table.CellValuePushed += Table_CellValuePushed;
            Table.CurrentCellChanged += Table_CurrentCellChanged;
        }

        public List<GridColumn> Columns { get; private set; }
        public List<GridColumnSortInfo> SortInfo { get; private set; }
        public ColumnViewOptionsBehavior OptionsBehavior { get; private set; }

        public event FocusedRowChangedEventHandler FocusedRowChanged;
        public event BaseContainerValidateEditorEventHandler ValidatingEditor;
        public event RowObjectEventHandler RowUpdated;
        public event CustomColumnDataEventHandler CustomUnboundColumnData;

        public int RowCount { get { return FRows.Count; } }

        public GridColumn FocusedColumn {
            get { return (Table.CurrentCell == null) ? null : (GridColumn)Table.Columns[Table.CurrentCell.ColumnIndex].Tag; }
        }

        /// <summary>A handle outside the rows is ignored.</summary>
        public int FocusedRowHandle {
            get { return FFocusedRowHandle; }
            set {
                if ((value >= 0) && (value < FRows.Count)) {
                    SetFocusedRowHandle(value, false);
                }
            }
        }

        public object GetRow(int aRowHandle) {
            return ((aRowHandle >= 0) && (aRowHandle < FRows.Count)) ? FRows[aRowHandle] : null;
        }

        public object GetFocusedRow() {
            return GetRow(FFocusedRowHandle);
        }

        public int GetRowHandle(int aDataSourceIndex) {
            IList list = GridControl.DataSource as IList;
            int handle = ((list != null) && (aDataSourceIndex >= 0) && (aDataSourceIndex < list.Count)) ? FRows.IndexOf(list[aDataSourceIndex]) : -1;
            return (handle >= 0) ? handle : GridControl.InvalidRowHandle;
        }

        public void CloseEditor() {
            if (Table.IsCurrentCellInEditMode) {
                Table.EndEdit();
            }
        }

        public override void EndInit() {
            // Only Editable is read, and only here. OptionsBehavior.ReadOnly is ignored in this
            // stub, unlike DevExpress, where it also stops editing.
            Table.ReadOnly = !OptionsBehavior.Editable;
            // Columns become table columns only here, from those visible at this moment. A column
            // added or shown later never appears, unlike DevExpress, which updates its columns as
            // they change.
            foreach (GridColumn column in Columns.Where(c => c.Visible)) {
                // Each column gets a text box cell whatever its ColumnEdit holds, unlike
                // DevExpress, which edits the cell with that repository item.
                DataGridViewColumn tableColumn = new DataGridViewTextBoxColumn() {
                    HeaderText = column.Caption,
                    Width = column.Width,
                    Tag = column,
                    SortMode = DataGridViewColumnSortMode.NotSortable
                };
                // Only BackColor is taken from the cell appearance. Font and
                // TextOptions.HAlignment are not applied here, unlike DevExpress, which draws with
                // them when their Use options are set.
                if (column.AppearanceCell.Options.UseBackColor) {
                    tableColumn.DefaultCellStyle.BackColor = column.AppearanceCell.BackColor;
                }
                Table.Columns.Add(tableColumn);
            }
        }

        /// <summary>
        /// Refills the rows from the DataSource; the focus stays on the same object when it is still
        /// there, else on the same row number. Each refill raises FocusedRowChanged.
        /// </summary>
        internal void RefreshData() {
            if (FPushing) {
                // The table is still storing an edit, and then moves on by itself (Tab, Enter, a
                // click): the refill waits until it is done, so that the rows do not move under it.
                Table.BeginInvoke(new MethodInvoker(RefreshData));
                return;
            }
            object focused = GetFocusedRow();
            // A source that is not an IList, such as a DataTable, gives no rows here, unlike
            // DevExpress, which also binds IListSource sources.
            IList list = GridControl.DataSource as IList;
            FRows.Clear();
            if (list != null) {
                FRows.AddRange(list.Cast<object>().OrderBy(row => row, Comparer<object>.Create(CompareRows)));
            }
            if (Table.RowCount != FRows.Count) {
                FSyncing = true;
                try {
                    Table.RowCount = FRows.Count;
                } finally {
                    FSyncing = false;
                }
            }
            Table.Invalidate();
            int handle = FRows.IndexOf(focused);
            if (handle < 0) {
                handle = Math.Min(Math.Max(FFocusedRowHandle, 0), FRows.Count - 1);
            }
            SetFocusedRowHandle((handle >= 0) ? handle : GridControl.InvalidRowHandle, true);
        }

        private int CompareRows(object aRow1, object aRow2) {
            foreach (GridColumnSortInfo info in SortInfo) {
                int result = Comparer.Default.Compare(GetRowCellValue(aRow1, info.Column), GetRowCellValue(aRow2, info.Column));
                if (result != 0) {
                    return (info.SortOrder == ColumnSortOrder.Descending) ? -result : result;
                }
            }
            return 0;
        }

        private object GetRowCellValue(object aRow, GridColumn aColumn) {
            if (aColumn.UnboundType != UnboundColumnType.Bound) {
                CustomColumnDataEventArgs e = new CustomColumnDataEventArgs(aColumn, aRow);
                if (CustomUnboundColumnData != null) {
                    CustomUnboundColumnData(this, e);
                }
                return e.Value;
            }
            return TypeDescriptor.GetProperties(aRow)[aColumn.FieldName].GetValue(aRow);
        }

        private void SetFocusedRowHandle(int aRowHandle, bool aAlwaysRaise) {
            int prev = FFocusedRowHandle;
            FFocusedRowHandle = aRowHandle;
            SyncCurrentCell();
            if ((aAlwaysRaise || (prev != aRowHandle)) && (FocusedRowChanged != null)) {
                FocusedRowChanged(this, new FocusedRowChangedEventArgs(prev, aRowHandle));
            }
        }

        private void SyncCurrentCell() {
            FSyncing = true;
            try {
                if ((FFocusedRowHandle < 0) || (FFocusedRowHandle >= Table.RowCount)) {
                    Table.CurrentCell = null;
                } else if ((Table.CurrentCell == null) || (Table.CurrentCell.RowIndex != FFocusedRowHandle)) {
                    Table.CurrentCell = Table[(Table.CurrentCell == null) ? 0 : Table.CurrentCell.ColumnIndex, FFocusedRowHandle];
                }
            } finally {
                FSyncing = false;
            }
        }

        private void Table_CurrentCellChanged(object sender, EventArgs e) {
            if (!FSyncing) {
                int handle = (Table.CurrentCell == null) ? GridControl.InvalidRowHandle : Table.CurrentCell.RowIndex;
                if (handle != FFocusedRowHandle) {
                    SetFocusedRowHandle(handle, false);
                }
            }
        }

        private void Table_CellValueNeeded(object sender, DataGridViewCellValueEventArgs e) {
            // The table holds text, so that what is typed comes back as text; the view converts it.
            if (e.RowIndex < FRows.Count) {
                e.Value = Convert.ToString(GetRowCellValue(FRows[e.RowIndex], (GridColumn)Table.Columns[e.ColumnIndex].Tag));
            }
        }

        private void Table_CellValuePushed(object sender, DataGridViewCellValueEventArgs e) {
            object row = FRows[e.RowIndex];
            PropertyDescriptor property = TypeDescriptor.GetProperties(row)[((GridColumn)Table.Columns[e.ColumnIndex].Tag).FieldName];
            // An empty cell gives null.
            BaseContainerValidateEditorEventArgs args = new BaseContainerValidateEditorEventArgs(("".Equals(e.Value) || (e.Value is DBNull)) ? null : e.Value);
            if (ValidatingEditor != null) {
                ValidatingEditor(this, args);
            }
            object value;
            try {
                value = (property.PropertyType == typeof(string)) ? Convert.ToString(args.Value) : Convert.ChangeType(args.Value, property.PropertyType);
            } catch (FormatException) {
                return;
            }
            FPushing = true;
            try {
                property.SetValue(row, value);
            } finally {
                FPushing = false;
            }
            if (RowUpdated != null) {
                RowUpdated(this, new RowObjectEventArgs(FRows.IndexOf(row), row));
            }
        }

        /// <summary>
        /// The table rebinds, resetting its current cell, when its handle is made or its binding
        /// context changes; the view's focus is put back.
        /// </summary>
        private class ViewTable : DataGridView {
            private readonly ColumnView FView;

            public ViewTable(ColumnView aView) {
                FView = aView;
            }

            protected override void OnHandleCreated(EventArgs e) {
                KeepFocus(() => base.OnHandleCreated(e));
            }

            protected override void OnBindingContextChanged(EventArgs e) {
                KeepFocus(() => base.OnBindingContextChanged(e));
            }

            private void KeepFocus(Action aRebind) {
                FView.FSyncing = true;
                try {
                    aRebind();
                } finally {
                    FView.FSyncing = false;
                }
                FView.SyncCurrentCell();
            }
        }
    }
}

namespace DevExpress.XtraGrid.Views.BandedGrid {
    public class BandedGridColumn : GridColumn {
    }

    public class OptionsBand {
        public bool AllowMove { get; set; }
    }

    public class GridBand {
        public GridBand() {
            Columns = new List<BandedGridColumn>();
            OptionsBand = new OptionsBand();
        }
        public string Name { get; set; }
        public string Caption { get; set; }
        public int Width { get; set; }
        public int MinWidth { get; set; }
        public List<BandedGridColumn> Columns { get; private set; }
        public OptionsBand OptionsBand { get; private set; }
    }

    public class GridOptionsView {
        public bool ShowGroupPanel { get; set; }
    }

    public class BandedViewAppearances {
        public BandedViewAppearances() {
            BandPanel = new AppearanceObject();
            HeaderPanel = new AppearanceObject();
        }
        public AppearanceObject BandPanel { get; private set; }
        public AppearanceObject HeaderPanel { get; private set; }
    }

    /// <summary>Bands only carry a setting: the visible columns show in their own order.</summary>
    public class BandedGridView : ColumnView {
        public BandedGridView() {
            Bands = new List<GridBand>();
            OptionsView = new GridOptionsView();
            Appearance = new BandedViewAppearances();
        }
        public List<GridBand> Bands { get; private set; }
        public GridOptionsView OptionsView { get; private set; }
        public BandedViewAppearances Appearance { get; private set; }
    }
}
