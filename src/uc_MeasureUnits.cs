/*
 * Hosts the measure-unit editor in a modal form and keeps edits undoable as one session. The
 * constructor records the current length of the DataManager modification list, and that index
 * decides whether data has changed. Save, Undo and the final rollback all work against it. Execute
 * wires the events, shows the dialog, unhooks the events and undoes whatever was left unsaved. An
 * Application.Idle handler keeps the toolbar buttons in step with the data.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;

using Kernel;
using Kernel.Data;
using DataModel;

namespace MeasureUnits {
    public class uc_MeasureUnits : UserControl {
        private DataManager DM;
        private static string hint_Save = "Save";
        private static string hint_ShowMUConversion = "Show conversion measure unit";
        private ToolTip SaveToolTip;
        private ToolTip UndoToolTip;
        /// <summary>
        /// Stays -1 until the constructor sets it; IsDataChanged is false while it is negative.
        /// </summary>
        private int InitialModificationIndex = -1;
        private ToolTip MuConvToolTip;
        /// <summary>
        /// Set only by the Cancel button so that the closing handler skips the save prompt; Execute
        /// then rolls back the changes.
        /// </summary>
        private bool IsCancelPressed;

        public navItem_MeasureUnits ItemMeasureUnits;
        private System.ComponentModel.IContainer components;
        private TableLayoutPanel tlp_MeasureUnits;
        private DevExpress.XtraEditors.PanelControl pnl_Buttons_Bottom;
        private TableLayoutPanel tableLayoutPanel1;
        private Button b_Cancel;
        private Button b_Ok;
        private Panel pnl_ClientArea;
        private DevExpress.XtraEditors.PanelControl pnl_Buttons_Top;
        private TableLayoutPanel tlp_Buttons;
        private Button b_MU_Conversion;
        private Button b_Undo;
        private Button b_Navigator;
        private ImageList imageList_32;
        private Button b_Save;

        #region Управление курсором
        private void SetWaitCursor() {
            Cursor = Cursors.WaitCursor;
        }
        private void RestoreCursor() {
            Cursor = Cursors.Default;
        }
        #endregion Управление курсором

        public void ShowException(Exception E) {
            MessageBox.Show(E.Message, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
        }

        /// <summary>
        /// Returns false after showing the error instead of throwing, so OK and the closing handler
        /// can keep the form open when saving fails.
        /// </summary>
        private bool Save() {
            try {
                DM.Save(InitialModificationIndex);
            } catch (Exception E) {
                ShowException(E);
                return false;
            }
            return true;
        }

        /// <summary>
        /// Rolls the modification list back to the length recorded at construction, discarding this
        /// session's edits.
        /// </summary>
        public void UndoChanges() {
            DM.Modifications.UndoTo(InitialModificationIndex);
        }

        /// <summary>
        /// For example, if the count was 3 at construction and two edits followed, the count is 5
        /// and 5 &gt; 3 gives true; after UndoTo(3) it is false again.
        /// </summary>
        public bool IsDataChanged {
            get {
                return (InitialModificationIndex >= 0) && (DM.Modifications.Count > InitialModificationIndex);
            }
        }

        /// <summary>
        /// Closes the active editor, then validates; the form closes only if both validation and
        /// the save succeed.
        /// </summary>
        private void b_Ok_Click(object sender, EventArgs e) {
            SetWaitCursor();
            try {
                ItemMeasureUnits.CloseActiveEditor();
                Exception E;
                if (ItemMeasureUnits.IsDataCorrect(out E)) {
                    if (Save()) {
                        ParentForm.Close();
                    }
                } else {
                    ShowException(E);
                }
            } finally {
                RestoreCursor();
            }
        }

        private void b_Save_Click(object sender, EventArgs e) {
            SetWaitCursor();
            try {
                ItemMeasureUnits.CloseActiveEditor();
                Exception E;
                if (ItemMeasureUnits.IsDataCorrect(out E)) {
                    Save();
                } else {
                    ShowException(E);
                }
            } finally {
                RestoreCursor();
            }
        }

        /// <summary>
        /// Undoes one step, and only when there are modifications past the recorded index, so it
        /// never reaches edits made before the dialog opened.
        /// </summary>
        private void b_Undo_Click(object sender, EventArgs e) {
            if (IsDataChanged) {
                SetWaitCursor();
                try {
                    ItemMeasureUnits.CloseActiveEditor();
                    DM.Modifications.Undo();
                } finally {
                    RestoreCursor();
                }
            }
        }

        /// <summary>
        /// The close goes through event_ParentFormClosing, which sees the flag and skips the
        /// prompt.
        /// </summary>
        private void b_Cancel_Click(object sender, EventArgs e) {
            IsCancelPressed = true;
            ParentForm.Close();
        }

        private void b_Navigator_Click(object sender, EventArgs e) {
            ItemMeasureUnits.MeasuresListVisible = !ItemMeasureUnits.MeasuresListVisible;
        }

        private void b_MU_Conversion_Click(object sender, EventArgs e) {
            ItemMeasureUnits.MuDescriptionVisible = !ItemMeasureUnits.MuDescriptionVisible;
        }

        private void pnl_Buttons_Top_MouseEnter(object sender, EventArgs e) {
            ItemMeasureUnits.CloseActiveEditor();
        }

        /// <summary>
        /// Runs on every Application.Idle. The image indices map to imageList_32 keys: 3 and 4 are
        /// the hide and show navigator icons, 1 and 2 are the checked and unchecked conversion
        /// icons.
        /// </summary>
        private void event_UpdateControls(object sender, EventArgs e) {
            b_Save.Enabled = IsDataChanged;
            b_Undo.Enabled = IsDataChanged;
            b_Navigator.ImageIndex = ItemMeasureUnits.MeasuresListVisible ? 3 : 4;
            b_MU_Conversion.ImageIndex = ItemMeasureUnits.MuDescriptionVisible ? 1 : 2;
            string TT_UndoCurrent = UndoToolTip.GetToolTip(b_Undo);
            string TT_UndoNew = IsDataChanged ? DM.Modifications.GetLastGroupDescriptor().Name : "";
            // The tooltip is reset only when its text differs, since this runs on every idle pass.
            if (TT_UndoCurrent != TT_UndoNew) {
                UndoToolTip.SetToolTip(b_Undo, TT_UndoNew);
            }
            ItemMeasureUnits.UpdateFormControls(sender, e);
        }

        private void event_DataChanged(CustomModification aModification) {
        }

        /// <summary>
        /// Passes each undone modification on to the editor so it can refresh, with a null second
        /// argument.
        /// </summary>
        private void event_UndoModification(CustomModification aModification) {
            ItemMeasureUnits.UndoModification(aModification, null);
        }

        /// <summary>
        /// Yes saves and keeps the form open if validation or saving fails. Cancel keeps it open.
        /// No lets it close, after which Execute undoes the changes.
        /// </summary>
        private void event_ParentFormClosing(object sender, FormClosingEventArgs e) {
            ItemMeasureUnits.CloseActiveEditor();
            if (!IsCancelPressed) {
                if (IsDataChanged) {
                    DialogResult dr = MessageBox.Show("Data has been modified. Do you want to save changes?", "Question", MessageBoxButtons.YesNoCancel, MessageBoxIcon.Question);
                    if (dr == DialogResult.Yes) {
                        SetWaitCursor();
                        try {
                            ItemMeasureUnits.CloseActiveEditor();
                            Exception E;
                            if (ItemMeasureUnits.IsDataCorrect(out E)) {
                                e.Cancel = !Save();
                            } else {
                                ShowException(E);
                                e.Cancel = true;
                            }
                        } finally {
                            RestoreCursor();
                        }
                    } else if (dr == DialogResult.Cancel) {
                        e.Cancel = true;
                    }
                }
            }
        }

        /// <summary>
        /// The index is captured before the editor is created. Any modification recorded after this
        /// point, including during InitializeForm, counts as changed data.
        /// </summary>
        public uc_MeasureUnits(Form parent, DataManager dm) {
            DM = dm;
            InitialModificationIndex = DM.Modifications.Count;

            InitializeComponent();
            Dock = DockStyle.Fill;
            parent.Controls.Add(this);

            pnl_ClientArea.Controls.Add(ItemMeasureUnits = new navItem_MeasureUnits() {
                Dock = DockStyle.Fill
            });
            // The editor gets the first object from DM_Domains and this control's DataChanged
            // handler.
            ItemMeasureUnits.InitializeForm(
                null, null, dm, default(WDP),
                new DataChangedEventHandler(event_DataChanged), DM.GetObjects("DM_Domains").First);

            // All three tooltips share the same delays. The Undo tooltip text is set later by
            // event_UpdateControls from the last modification group's name.
            UndoToolTip = new ToolTip() {
                AutoPopDelay = 5000,
                InitialDelay = 1000,
                ReshowDelay = 500,
                ShowAlways = true
            };
            UndoToolTip.ToolTipTitle = "Undo";

            SaveToolTip = new ToolTip {
                AutoPopDelay = 5000,
                InitialDelay = 1000,
                ReshowDelay = 500,
                ShowAlways = true
            };
            SaveToolTip.SetToolTip(b_Save, hint_Save);

            MuConvToolTip = new ToolTip {
                AutoPopDelay = 5000,
                InitialDelay = 1000,
                ReshowDelay = 500,
                ShowAlways = true
            };
            MuConvToolTip.SetToolTip(b_MU_Conversion, hint_ShowMUConversion);
        }

        /// <summary>
        /// Static entry point that blocks in ShowDialog until the form closes. The nested finally
        /// blocks run cleanup in order even when an earlier step throws: handlers are unhooked,
        /// then the editor is freed, then unsaved changes are undone. The using block disposes the
        /// control last.
        /// </summary>
        public static void Execute(fMeasureUnits parent, DataManager dm, Type focusedCategory, DMObject focusedObject) {
            using (uc_MeasureUnits Control = new uc_MeasureUnits(parent, dm)) {
                try {
                    try {
                        dm.DataChanged += new DataChangedEventHandler(Control.event_DataChanged);
                        Application.Idle += Control.event_UpdateControls;
                        parent.FormClosing += Control.event_ParentFormClosing;
                        dm.UndoModification += Control.event_UndoModification;
                        // Hands the form the control and the object and category to focus before
                        // it is shown.
                        parent.MUs = Control;
                        parent.FocusedObject = focusedObject;
                        parent.FocusedCategory = focusedCategory;
                        parent.ShowDialog();
                    } finally {
                        // Removes the handlers before FreeForm and the rollback run, so undoing
                        // does not call back into a closing control.
                        dm.DataChanged -= Control.event_DataChanged;
                        Application.Idle -= Control.event_UpdateControls;
                        parent.FormClosing -= Control.event_ParentFormClosing;
                        dm.UndoModification -= Control.event_UndoModification;
                    }
                } finally {
                    try {
                        if (Control.ItemMeasureUnits != null) {
                            Control.ItemMeasureUnits.FreeForm();
                        }
                    } finally {
                        // Runs even if FreeForm throws. After a successful save with no later
                        // edits it has nothing to undo.
                        if (Control.IsDataChanged) {
                            Control.UndoChanges();
                        }
                    }
                }
            }
        }

        protected override void Dispose(bool disposing) {
            if (disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        /// <summary>
        /// Builds a three-row table: the top toolbar with auto height, the client area that fills
        /// the remaining height and hosts the editor, and the bottom OK and Cancel bar.
        /// </summary>
        private void InitializeComponent() {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(uc_MeasureUnits));
            this.tlp_MeasureUnits = new System.Windows.Forms.TableLayoutPanel();
            this.pnl_Buttons_Bottom = new DevExpress.XtraEditors.PanelControl();
            this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            this.b_Cancel = new System.Windows.Forms.Button();
            this.b_Ok = new System.Windows.Forms.Button();
            this.pnl_ClientArea = new System.Windows.Forms.Panel();
            this.pnl_Buttons_Top = new DevExpress.XtraEditors.PanelControl();
            this.tlp_Buttons = new System.Windows.Forms.TableLayoutPanel();
            this.b_Save = new System.Windows.Forms.Button();
            this.imageList_32 = new System.Windows.Forms.ImageList(this.components);
            this.b_Undo = new System.Windows.Forms.Button();
            this.b_Navigator = new System.Windows.Forms.Button();
            this.b_MU_Conversion = new System.Windows.Forms.Button();
            this.tlp_MeasureUnits.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pnl_Buttons_Bottom)).BeginInit();
            this.pnl_Buttons_Bottom.SuspendLayout();
            this.tableLayoutPanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pnl_Buttons_Top)).BeginInit();
            this.pnl_Buttons_Top.SuspendLayout();
            this.tlp_Buttons.SuspendLayout();
            this.SuspendLayout();
            // 
            // tlp_MeasureUnits
            // 
            this.tlp_MeasureUnits.ColumnCount = 1;
            this.tlp_MeasureUnits.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tlp_MeasureUnits.Controls.Add(this.pnl_Buttons_Bottom, 0, 2);
            this.tlp_MeasureUnits.Controls.Add(this.pnl_ClientArea, 0, 1);
            this.tlp_MeasureUnits.Controls.Add(this.pnl_Buttons_Top, 0, 0);
            this.tlp_MeasureUnits.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tlp_MeasureUnits.Location = new System.Drawing.Point(0, 0);
            this.tlp_MeasureUnits.Margin = new System.Windows.Forms.Padding(0);
            this.tlp_MeasureUnits.Name = "tlp_MeasureUnits";
            this.tlp_MeasureUnits.RowCount = 3;
            this.tlp_MeasureUnits.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tlp_MeasureUnits.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tlp_MeasureUnits.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tlp_MeasureUnits.Size = new System.Drawing.Size(500, 250);
            this.tlp_MeasureUnits.TabIndex = 2;
            // 
            // pnl_Buttons_Bottom
            // 
            this.pnl_Buttons_Bottom.AutoSize = true;
            this.pnl_Buttons_Bottom.Controls.Add(this.tableLayoutPanel1);
            this.pnl_Buttons_Bottom.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnl_Buttons_Bottom.Location = new System.Drawing.Point(0, 213);
            this.pnl_Buttons_Bottom.Margin = new System.Windows.Forms.Padding(0, 5, 0, 0);
            this.pnl_Buttons_Bottom.Name = "pnl_Buttons_Bottom";
            this.pnl_Buttons_Bottom.Padding = new System.Windows.Forms.Padding(5);
            this.pnl_Buttons_Bottom.Size = new System.Drawing.Size(500, 37);
            this.pnl_Buttons_Bottom.TabIndex = 1;
            // 
            // tableLayoutPanel1
            // 
            this.tableLayoutPanel1.AutoSize = true;
            this.tableLayoutPanel1.ColumnCount = 4;
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 5F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutPanel1.Controls.Add(this.b_Cancel, 3, 0);
            this.tableLayoutPanel1.Controls.Add(this.b_Ok, 1, 0);
            this.tableLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.tableLayoutPanel1.Location = new System.Drawing.Point(7, 7);
            this.tableLayoutPanel1.Margin = new System.Windows.Forms.Padding(0);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            this.tableLayoutPanel1.RowCount = 1;
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel1.Size = new System.Drawing.Size(486, 23);
            this.tableLayoutPanel1.TabIndex = 1;
            // 
            // b_Cancel
            // 
            this.b_Cancel.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.b_Cancel.Location = new System.Drawing.Point(411, 0);
            this.b_Cancel.Margin = new System.Windows.Forms.Padding(0);
            this.b_Cancel.Name = "b_Cancel";
            this.b_Cancel.Padding = new System.Windows.Forms.Padding(1);
            this.b_Cancel.Size = new System.Drawing.Size(75, 23);
            this.b_Cancel.TabIndex = 16;
            this.b_Cancel.Text = "Cancel";
            this.b_Cancel.UseVisualStyleBackColor = true;
            this.b_Cancel.Click += new System.EventHandler(this.b_Cancel_Click);
            // 
            // b_Ok
            // 
            this.b_Ok.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.b_Ok.Location = new System.Drawing.Point(331, 0);
            this.b_Ok.Margin = new System.Windows.Forms.Padding(0);
            this.b_Ok.Name = "b_Ok";
            this.b_Ok.Padding = new System.Windows.Forms.Padding(1);
            this.b_Ok.Size = new System.Drawing.Size(75, 23);
            this.b_Ok.TabIndex = 16;
            this.b_Ok.Text = "OK";
            this.b_Ok.UseVisualStyleBackColor = true;
            this.b_Ok.Click += new System.EventHandler(this.b_Ok_Click);
            // 
            // pnl_ClientArea
            // 
            this.pnl_ClientArea.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnl_ClientArea.Location = new System.Drawing.Point(0, 59);
            this.pnl_ClientArea.Margin = new System.Windows.Forms.Padding(0);
            this.pnl_ClientArea.Name = "pnl_ClientArea";
            this.pnl_ClientArea.Size = new System.Drawing.Size(500, 149);
            this.pnl_ClientArea.TabIndex = 8;
            // 
            // pnl_Buttons_Top
            // 
            this.pnl_Buttons_Top.AutoSize = true;
            this.pnl_Buttons_Top.Controls.Add(this.tlp_Buttons);
            this.pnl_Buttons_Top.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnl_Buttons_Top.Location = new System.Drawing.Point(0, 0);
            this.pnl_Buttons_Top.Margin = new System.Windows.Forms.Padding(0, 0, 0, 5);
            this.pnl_Buttons_Top.Name = "pnl_Buttons_Top";
            this.pnl_Buttons_Top.Padding = new System.Windows.Forms.Padding(5);
            this.pnl_Buttons_Top.Size = new System.Drawing.Size(500, 54);
            this.pnl_Buttons_Top.TabIndex = 0;
            this.pnl_Buttons_Top.MouseEnter += new System.EventHandler(this.pnl_Buttons_Top_MouseEnter);
            // 
            // tlp_Buttons
            // 
            this.tlp_Buttons.AutoSize = true;
            this.tlp_Buttons.ColumnCount = 5;
            this.tlp_Buttons.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tlp_Buttons.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tlp_Buttons.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tlp_Buttons.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tlp_Buttons.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tlp_Buttons.Controls.Add(this.b_Save, 0, 0);
            this.tlp_Buttons.Controls.Add(this.b_Undo, 1, 0);
            this.tlp_Buttons.Controls.Add(this.b_Navigator, 4, 0);
            this.tlp_Buttons.Controls.Add(this.b_MU_Conversion, 3, 0);
            this.tlp_Buttons.Dock = System.Windows.Forms.DockStyle.Top;
            this.tlp_Buttons.Location = new System.Drawing.Point(7, 7);
            this.tlp_Buttons.Margin = new System.Windows.Forms.Padding(0);
            this.tlp_Buttons.Name = "tlp_Buttons";
            this.tlp_Buttons.RowCount = 1;
            this.tlp_Buttons.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 40F));
            this.tlp_Buttons.Size = new System.Drawing.Size(486, 40);
            this.tlp_Buttons.TabIndex = 1;
            // 
            // b_Save
            // 
            this.b_Save.AutoSize = true;
            this.b_Save.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.b_Save.ImageIndex = 5;
            this.b_Save.ImageList = this.imageList_32;
            this.b_Save.Location = new System.Drawing.Point(0, 0);
            this.b_Save.Margin = new System.Windows.Forms.Padding(0);
            this.b_Save.Name = "b_Save";
            this.b_Save.Padding = new System.Windows.Forms.Padding(1);
            this.b_Save.Size = new System.Drawing.Size(40, 40);
            this.b_Save.TabIndex = 16;
            this.b_Save.UseVisualStyleBackColor = true;
            this.b_Save.Click += new System.EventHandler(this.b_Save_Click);
            // 
            // imageList_32
            // 
            this.imageList_32.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imageList_32.ImageStream")));
            this.imageList_32.TransparentColor = System.Drawing.Color.Transparent;
            this.imageList_32.Images.SetKeyName(0, "Undo 32-1.ico");
            this.imageList_32.Images.SetKeyName(1, "MU conversion (checked).ico");
            this.imageList_32.Images.SetKeyName(2, "MU conversion (unchecked).ico");
            this.imageList_32.Images.SetKeyName(3, "Nav hide.ico");
            this.imageList_32.Images.SetKeyName(4, "Nav show.ico");
            this.imageList_32.Images.SetKeyName(5, "Save 32.ico");
            // 
            // b_Undo
            // 
            this.b_Undo.AutoSize = true;
            this.b_Undo.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.b_Undo.ImageIndex = 0;
            this.b_Undo.ImageList = this.imageList_32;
            this.b_Undo.Location = new System.Drawing.Point(45, 0);
            this.b_Undo.Margin = new System.Windows.Forms.Padding(5, 0, 0, 0);
            this.b_Undo.Name = "b_Undo";
            this.b_Undo.Padding = new System.Windows.Forms.Padding(1);
            this.b_Undo.Size = new System.Drawing.Size(40, 40);
            this.b_Undo.TabIndex = 15;
            this.b_Undo.UseVisualStyleBackColor = true;
            this.b_Undo.Click += new System.EventHandler(this.b_Undo_Click);
            // 
            // b_Navigator
            // 
            this.b_Navigator.AutoSize = true;
            this.b_Navigator.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.b_Navigator.ImageIndex = 3;
            this.b_Navigator.ImageList = this.imageList_32;
            this.b_Navigator.Location = new System.Drawing.Point(446, 0);
            this.b_Navigator.Margin = new System.Windows.Forms.Padding(5, 0, 0, 0);
            this.b_Navigator.Name = "b_Navigator";
            this.b_Navigator.Padding = new System.Windows.Forms.Padding(1);
            this.b_Navigator.Size = new System.Drawing.Size(40, 40);
            this.b_Navigator.TabIndex = 16;
            this.b_Navigator.UseVisualStyleBackColor = true;
            this.b_Navigator.Click += new System.EventHandler(this.b_Navigator_Click);
            // 
            // b_MU_Conversion
            // 
            this.b_MU_Conversion.AutoSize = true;
            this.b_MU_Conversion.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.b_MU_Conversion.ImageIndex = 1;
            this.b_MU_Conversion.ImageList = this.imageList_32;
            this.b_MU_Conversion.Location = new System.Drawing.Point(401, 0);
            this.b_MU_Conversion.Margin = new System.Windows.Forms.Padding(0);
            this.b_MU_Conversion.Name = "b_MU_Conversion";
            this.b_MU_Conversion.Padding = new System.Windows.Forms.Padding(1);
            this.b_MU_Conversion.Size = new System.Drawing.Size(40, 40);
            this.b_MU_Conversion.TabIndex = 17;
            this.b_MU_Conversion.UseVisualStyleBackColor = true;
            this.b_MU_Conversion.Click += new System.EventHandler(this.b_MU_Conversion_Click);
            // 
            // uc_MeasureUnits
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.tlp_MeasureUnits);
            this.Name = "uc_MeasureUnits";
            this.Size = new System.Drawing.Size(500, 250);
            this.tlp_MeasureUnits.ResumeLayout(false);
            this.tlp_MeasureUnits.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pnl_Buttons_Bottom)).EndInit();
            this.pnl_Buttons_Bottom.ResumeLayout(false);
            this.pnl_Buttons_Bottom.PerformLayout();
            this.tableLayoutPanel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pnl_Buttons_Top)).EndInit();
            this.pnl_Buttons_Top.ResumeLayout(false);
            this.pnl_Buttons_Top.PerformLayout();
            this.tlp_Buttons.ResumeLayout(false);
            this.tlp_Buttons.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion
    }
}
