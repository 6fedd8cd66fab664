using System;
using System.Collections.Generic;
using DevExpress.Data;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using Kernel.Data;
using Kernel.Edit;
using Navigator;

namespace Kernel.Controls {
    /// <summary>
    /// Binds a GridControl named rshp_&lt;code&gt; to the list &lt;code&gt;: a DataManager collection
    /// when the code starts with DM_, else that relation of the form's object. A column named
    /// attr&lt;anything&gt;_&lt;Class&gt;_&lt;Attribute&gt; shows the attribute; with the Tag
    /// PathToObject=&lt;link&gt; it shows the attribute of the object that the row's link points to.
    /// </summary>
    public class GridHandler : CustomHandler {
        private const string PathToObject = "PathToObject=";
        private readonly uc_NavItemForm FForm;
        private readonly string FCode;
        private readonly string FClassName;
        private readonly Dictionary<GridColumn, string[]> FPaths = new Dictionary<GridColumn, string[]>();

        public GridHandler(uc_NavItemForm aForm, GridControl aGrid) : base(aGrid) {
            FForm = aForm;
            FCode = aGrid.Name.Substring("rshp_".Length);
            foreach (GridColumn column in View.Columns) {
                string[] parts = column.Name.Split('_');
                if ((parts.Length == 3) && parts[0].StartsWith("attr")) {
                    string tag = Convert.ToString(column.Tag);
                    if (tag.StartsWith(PathToObject)) {
                        column.UnboundType = UnboundColumnType.Object;
                        FPaths[column] = new string[] { tag.Substring(PathToObject.Length), parts[2] };
                    } else {
                        column.FieldName = parts[2];
                        FClassName = parts[1];
                    }
                }
            }
            View.CustomUnboundColumnData += View_CustomUnboundColumnData;
            Grid.EmbeddedNavigator.ButtonClick += EmbeddedNavigator_ButtonClick;
        }

        public GridControl Grid {
            get { return (GridControl)Control; }
        }

        public ColumnView View {
            get { return (ColumnView)Grid.MainView; }
        }

        /// <summary>The list shown; null when the grid has no object to take it from.</summary>
        public DMObjectList Objects { get; private set; }

        public override void ObjectToControl() {
            DMObject owner = FForm.GetComponentObject(Grid);
            Objects = FCode.StartsWith("DM_") ? FForm.DataManager.GetObjects(FCode) : ((owner != null) ? owner.GetObjects(FCode) : null);
            Grid.DataSource = Objects;
        }

        private void View_CustomUnboundColumnData(object sender, CustomColumnDataEventArgs e) {
            string[] path;
            if (e.IsGetData && FPaths.TryGetValue(e.Column, out path)) {
                DMObject linked = ((DMObject)e.Row).GetLink(path[0]).Object;
                e.Value = (linked != null) ? linked.GetValue(path[1]) : null;
            }
        }

        /// <summary>Append creates an object in the list and focuses it; Remove deletes the focused one.</summary>
        private void EmbeddedNavigator_ButtonClick(object sender, NavigatorButtonClickEventArgs e) {
            if (e.Button.ButtonType == NavigatorButtonType.Append) {
                e.Handled = true;
                FForm.FocusObjectInGrid(Grid, FForm.DataManager.CreateObject(Objects.Owner, FCode, FClassName));
            } else if (e.Button.ButtonType == NavigatorButtonType.Remove) {
                e.Handled = true;
                DMObject focused = View.GetFocusedRow() as DMObject;
                if (focused != null) {
                    FForm.DataManager.DeleteObject(focused);
                }
            }
        }
    }
}
