namespace MeasureUnits
{
    partial class navItem_MeasureUnits
    {
        /// <summary> 
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.scc_MUs = new DevExpress.XtraEditors.SplitContainerControl();
            this.gc_Measures = new DevExpress.XtraEditors.GroupControl();
            this.rshp_DM_Measures = new DevExpress.XtraGrid.GridControl();
            this.gridView_DM_Measures = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridView();
            this.gb_Measure = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            this.attr_Measure_Name = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.gb_Base_MU = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            this.attrBMU_MeasureUnit_Name = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.attrBMU_MeasureUnit_Abbreviaty = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.tlp_MeasureUnits = new System.Windows.Forms.TableLayoutPanel();
            this.gc_MeasureUnit_Description = new DevExpress.XtraEditors.GroupControl();
            this.tlp_MU_Description = new System.Windows.Forms.TableLayoutPanel();
            this.p_Equal = new System.Windows.Forms.Panel();
            this.pc_Separator = new DevExpress.XtraEditors.PanelControl();
            this.p_Mu = new System.Windows.Forms.Panel();
            this.p_Up_Equation = new System.Windows.Forms.Panel();
            this.p_Dn_Equation = new System.Windows.Forms.Panel();
            this.gc_MeasureUnits = new DevExpress.XtraEditors.GroupControl();
            this.rshp_Measure_MU = new DevExpress.XtraGrid.GridControl();
            this.gridView_Measure_MU = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridView();
            this.gb_MeasureUnit = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            this.attr_MeasureUnit_Name = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.te_MeasureUnit_Name = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            this.attr_MeasureUnit_Abbreviaty = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.te_MeasureUnit_Abbreviaty = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            this.gb_ConversionFactors = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            this.attr_MeasureUnit_FactorA = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.te_MeasureUnit_Factors = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            this.attr_MeasureUnit_FactorB = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.attr_MeasureUnit_FactorC = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.attr_MeasureUnit_FactorD = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            ((System.ComponentModel.ISupportInitialize)(this.scc_MUs)).BeginInit();
            this.scc_MUs.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gc_Measures)).BeginInit();
            this.gc_Measures.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.rshp_DM_Measures)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView_DM_Measures)).BeginInit();
            this.tlp_MeasureUnits.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gc_MeasureUnit_Description)).BeginInit();
            this.gc_MeasureUnit_Description.SuspendLayout();
            this.tlp_MU_Description.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pc_Separator)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gc_MeasureUnits)).BeginInit();
            this.gc_MeasureUnits.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.rshp_Measure_MU)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView_Measure_MU)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.te_MeasureUnit_Name)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.te_MeasureUnit_Abbreviaty)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.te_MeasureUnit_Factors)).BeginInit();
            this.SuspendLayout();
            // 
            // scc_MUs
            // 
            this.scc_MUs.Dock = System.Windows.Forms.DockStyle.Fill;
            this.scc_MUs.Location = new System.Drawing.Point(0, 0);
            this.scc_MUs.Margin = new System.Windows.Forms.Padding(0);
            this.scc_MUs.Name = "scc_MUs";
            // 
            // scc_MUs.Panel1
            // 
            this.scc_MUs.Panel1.Controls.Add(this.gc_Measures);
            this.scc_MUs.Panel1.MinSize = 100;
            this.scc_MUs.Panel1.Text = "Panel1";
            // 
            // scc_MUs.Panel2
            // 
            this.scc_MUs.Panel2.Controls.Add(this.tlp_MeasureUnits);
            this.scc_MUs.Panel2.MinSize = 100;
            this.scc_MUs.Panel2.Text = "Panel2";
            this.scc_MUs.Size = new System.Drawing.Size(763, 424);
            this.scc_MUs.SplitterPosition = 385;
            this.scc_MUs.TabIndex = 3;
            // 
            // gc_Measures
            // 
            this.gc_Measures.AppearanceCaption.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.gc_Measures.AppearanceCaption.Options.UseFont = true;
            this.gc_Measures.Controls.Add(this.rshp_DM_Measures);
            this.gc_Measures.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gc_Measures.Location = new System.Drawing.Point(0, 0);
            this.gc_Measures.Name = "gc_Measures";
            this.gc_Measures.Padding = new System.Windows.Forms.Padding(3);
            this.gc_Measures.Size = new System.Drawing.Size(385, 424);
            this.gc_Measures.TabIndex = 3;
            this.gc_Measures.Text = "Measures list";
            // 
            // rshp_DM_Measures
            // 
            this.rshp_DM_Measures.Dock = System.Windows.Forms.DockStyle.Fill;
            // 
            // 
            // 
            this.rshp_DM_Measures.EmbeddedNavigator.Buttons.Append.Enabled = false;
            this.rshp_DM_Measures.EmbeddedNavigator.Buttons.Append.Visible = false;
            this.rshp_DM_Measures.EmbeddedNavigator.Buttons.CancelEdit.Visible = false;
            this.rshp_DM_Measures.EmbeddedNavigator.Buttons.Edit.Visible = false;
            this.rshp_DM_Measures.EmbeddedNavigator.Buttons.EndEdit.Visible = false;
            this.rshp_DM_Measures.EmbeddedNavigator.Buttons.NextPage.Visible = false;
            this.rshp_DM_Measures.EmbeddedNavigator.Buttons.PrevPage.Visible = false;
            this.rshp_DM_Measures.EmbeddedNavigator.Buttons.Remove.Enabled = false;
            this.rshp_DM_Measures.EmbeddedNavigator.Buttons.Remove.Visible = false;
            this.rshp_DM_Measures.Location = new System.Drawing.Point(5, 25);
            this.rshp_DM_Measures.MainView = this.gridView_DM_Measures;
            this.rshp_DM_Measures.Name = "rshp_DM_Measures";
            this.rshp_DM_Measures.Size = new System.Drawing.Size(375, 394);
            this.rshp_DM_Measures.TabIndex = 3;
            this.rshp_DM_Measures.UseEmbeddedNavigator = true;
            this.rshp_DM_Measures.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridView_DM_Measures});
            // 
            // gridView_DM_Measures
            // 
            this.gridView_DM_Measures.Appearance.BandPanel.Options.UseTextOptions = true;
            this.gridView_DM_Measures.Appearance.BandPanel.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridView_DM_Measures.Appearance.HeaderPanel.Options.UseTextOptions = true;
            this.gridView_DM_Measures.Appearance.HeaderPanel.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridView_DM_Measures.Bands.AddRange(new DevExpress.XtraGrid.Views.BandedGrid.GridBand[] {
            this.gb_Measure,
            this.gb_Base_MU});
            this.gridView_DM_Measures.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.gridView_DM_Measures.Columns.AddRange(new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn[] {
            this.attr_Measure_Name,
            this.attrBMU_MeasureUnit_Name,
            this.attrBMU_MeasureUnit_Abbreviaty});
            this.gridView_DM_Measures.GridControl = this.rshp_DM_Measures;
            this.gridView_DM_Measures.Name = "gridView_DM_Measures";
            this.gridView_DM_Measures.OptionsBehavior.Editable = false;
            this.gridView_DM_Measures.OptionsBehavior.ReadOnly = true;
            this.gridView_DM_Measures.OptionsView.ShowGroupPanel = false;
            this.gridView_DM_Measures.PaintStyleName = "UltraFlat";
            this.gridView_DM_Measures.SortInfo.AddRange(new DevExpress.XtraGrid.Columns.GridColumnSortInfo[] {
            new DevExpress.XtraGrid.Columns.GridColumnSortInfo(this.attr_Measure_Name, DevExpress.Data.ColumnSortOrder.Ascending)});
            // 
            // gb_Measure
            // 
            this.gb_Measure.Columns.Add(this.attr_Measure_Name);
            this.gb_Measure.MinWidth = 20;
            this.gb_Measure.Name = "gb_Measure";
            this.gb_Measure.OptionsBand.AllowMove = false;
            this.gb_Measure.Width = 137;
            // 
            // attr_Measure_Name
            // 
            this.attr_Measure_Name.AppearanceCell.BackColor = System.Drawing.Color.WhiteSmoke;
            this.attr_Measure_Name.AppearanceCell.Options.UseBackColor = true;
            this.attr_Measure_Name.Caption = "Measure";
            this.attr_Measure_Name.Name = "attr_Measure_Name";
            this.attr_Measure_Name.OptionsColumn.AllowGroup = DevExpress.Utils.DefaultBoolean.False;
            this.attr_Measure_Name.OptionsColumn.AllowShowHide = false;
            this.attr_Measure_Name.OptionsFilter.AllowFilter = false;
            this.attr_Measure_Name.Tag = "Caption=Measure";
            this.attr_Measure_Name.Visible = true;
            this.attr_Measure_Name.Width = 137;
            // 
            // gb_Base_MU
            // 
            this.gb_Base_MU.Caption = "Base measure unit";
            this.gb_Base_MU.Columns.Add(this.attrBMU_MeasureUnit_Name);
            this.gb_Base_MU.Columns.Add(this.attrBMU_MeasureUnit_Abbreviaty);
            this.gb_Base_MU.Name = "gb_Base_MU";
            this.gb_Base_MU.OptionsBand.AllowMove = false;
            this.gb_Base_MU.Width = 224;
            // 
            // attrBMU_MeasureUnit_Name
            // 
            this.attrBMU_MeasureUnit_Name.AppearanceCell.BackColor = System.Drawing.Color.WhiteSmoke;
            this.attrBMU_MeasureUnit_Name.AppearanceCell.Options.UseBackColor = true;
            this.attrBMU_MeasureUnit_Name.Caption = "Name";
            this.attrBMU_MeasureUnit_Name.Name = "attrBMU_MeasureUnit_Name";
            this.attrBMU_MeasureUnit_Name.OptionsColumn.AllowGroup = DevExpress.Utils.DefaultBoolean.False;
            this.attrBMU_MeasureUnit_Name.OptionsColumn.AllowShowHide = false;
            this.attrBMU_MeasureUnit_Name.OptionsFilter.AllowFilter = false;
            this.attrBMU_MeasureUnit_Name.Tag = "PathToObject=Measure_Base";
            this.attrBMU_MeasureUnit_Name.Visible = true;
            this.attrBMU_MeasureUnit_Name.Width = 144;
            // 
            // attrBMU_MeasureUnit_Abbreviaty
            // 
            this.attrBMU_MeasureUnit_Abbreviaty.AppearanceCell.BackColor = System.Drawing.Color.WhiteSmoke;
            this.attrBMU_MeasureUnit_Abbreviaty.AppearanceCell.Options.UseBackColor = true;
            this.attrBMU_MeasureUnit_Abbreviaty.Caption = "Abbreviation";
            this.attrBMU_MeasureUnit_Abbreviaty.Name = "attrBMU_MeasureUnit_Abbreviaty";
            this.attrBMU_MeasureUnit_Abbreviaty.OptionsColumn.AllowGroup = DevExpress.Utils.DefaultBoolean.False;
            this.attrBMU_MeasureUnit_Abbreviaty.OptionsFilter.AllowFilter = false;
            this.attrBMU_MeasureUnit_Abbreviaty.Tag = "PathToObject=Measure_Base";
            this.attrBMU_MeasureUnit_Abbreviaty.Visible = true;
            this.attrBMU_MeasureUnit_Abbreviaty.Width = 80;
            // 
            // tlp_MeasureUnits
            // 
            this.tlp_MeasureUnits.ColumnCount = 1;
            this.tlp_MeasureUnits.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tlp_MeasureUnits.Controls.Add(this.gc_MeasureUnit_Description, 0, 1);
            this.tlp_MeasureUnits.Controls.Add(this.gc_MeasureUnits, 0, 0);
            this.tlp_MeasureUnits.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tlp_MeasureUnits.Location = new System.Drawing.Point(0, 0);
            this.tlp_MeasureUnits.Name = "tlp_MeasureUnits";
            this.tlp_MeasureUnits.RowCount = 2;
            this.tlp_MeasureUnits.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tlp_MeasureUnits.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tlp_MeasureUnits.Size = new System.Drawing.Size(373, 424);
            this.tlp_MeasureUnits.TabIndex = 15;
            // 
            // gc_MeasureUnit_Description
            // 
            this.gc_MeasureUnit_Description.AppearanceCaption.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.gc_MeasureUnit_Description.AppearanceCaption.Options.UseFont = true;
            this.gc_MeasureUnit_Description.AutoSize = true;
            this.gc_MeasureUnit_Description.Controls.Add(this.tlp_MU_Description);
            this.gc_MeasureUnit_Description.Dock = System.Windows.Forms.DockStyle.Top;
            this.gc_MeasureUnit_Description.Location = new System.Drawing.Point(0, 333);
            this.gc_MeasureUnit_Description.Margin = new System.Windows.Forms.Padding(0, 5, 0, 0);
            this.gc_MeasureUnit_Description.Name = "gc_MeasureUnit_Description";
            this.gc_MeasureUnit_Description.Padding = new System.Windows.Forms.Padding(3);
            this.gc_MeasureUnit_Description.Size = new System.Drawing.Size(373, 91);
            this.gc_MeasureUnit_Description.TabIndex = 13;
            this.gc_MeasureUnit_Description.Text = "Conversion measure unit ";
            // 
            // tlp_MU_Description
            // 
            this.tlp_MU_Description.AutoSize = true;
            this.tlp_MU_Description.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.tlp_MU_Description.ColumnCount = 4;
            this.tlp_MU_Description.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tlp_MU_Description.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tlp_MU_Description.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tlp_MU_Description.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tlp_MU_Description.Controls.Add(this.p_Equal, 0, 0);
            this.tlp_MU_Description.Controls.Add(this.pc_Separator, 2, 1);
            this.tlp_MU_Description.Controls.Add(this.p_Mu, 0, 0);
            this.tlp_MU_Description.Controls.Add(this.p_Up_Equation, 2, 0);
            this.tlp_MU_Description.Controls.Add(this.p_Dn_Equation, 2, 2);
            this.tlp_MU_Description.Dock = System.Windows.Forms.DockStyle.Top;
            this.tlp_MU_Description.Location = new System.Drawing.Point(5, 25);
            this.tlp_MU_Description.Name = "tlp_MU_Description";
            this.tlp_MU_Description.RowCount = 3;
            this.tlp_MU_Description.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tlp_MU_Description.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tlp_MU_Description.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tlp_MU_Description.Size = new System.Drawing.Size(363, 61);
            this.tlp_MU_Description.TabIndex = 0;
            // 
            // p_Equal
            // 
            this.p_Equal.Dock = System.Windows.Forms.DockStyle.Left;
            this.p_Equal.Font = new System.Drawing.Font("Tahoma", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.p_Equal.ForeColor = System.Drawing.Color.Black;
            this.p_Equal.Location = new System.Drawing.Point(33, 3);
            this.p_Equal.Name = "p_Equal";
            this.tlp_MU_Description.SetRowSpan(this.p_Equal, 3);
            this.p_Equal.Size = new System.Drawing.Size(24, 55);
            this.p_Equal.TabIndex = 25;
            this.p_Equal.Tag = "=";
            this.p_Equal.Paint += new System.Windows.Forms.PaintEventHandler(this.Panel_ConversionDescription_Paint);
            // 
            // pc_Separator
            // 
            this.pc_Separator.Appearance.BackColor = System.Drawing.Color.Black;
            this.pc_Separator.Appearance.Options.UseBackColor = true;
            this.pc_Separator.AutoSize = true;
            this.pc_Separator.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.pc_Separator.Dock = System.Windows.Forms.DockStyle.Top;
            this.pc_Separator.Location = new System.Drawing.Point(63, 29);
            this.pc_Separator.MinimumSize = new System.Drawing.Size(0, 3);
            this.pc_Separator.Name = "pc_Separator";
            this.pc_Separator.Size = new System.Drawing.Size(91, 3);
            this.pc_Separator.TabIndex = 2;
            // 
            // p_Mu
            // 
            this.p_Mu.Dock = System.Windows.Forms.DockStyle.Left;
            this.p_Mu.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.p_Mu.ForeColor = System.Drawing.Color.Navy;
            this.p_Mu.Location = new System.Drawing.Point(3, 3);
            this.p_Mu.Name = "p_Mu";
            this.tlp_MU_Description.SetRowSpan(this.p_Mu, 3);
            this.p_Mu.Size = new System.Drawing.Size(24, 55);
            this.p_Mu.TabIndex = 24;
            this.p_Mu.Tag = "?";
            this.p_Mu.Paint += new System.Windows.Forms.PaintEventHandler(this.Panel_ConversionDescription_Paint);
            // 
            // p_Up_Equation
            // 
            this.p_Up_Equation.Dock = System.Windows.Forms.DockStyle.Top;
            this.p_Up_Equation.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.p_Up_Equation.ForeColor = System.Drawing.Color.Navy;
            this.p_Up_Equation.Location = new System.Drawing.Point(63, 3);
            this.p_Up_Equation.Name = "p_Up_Equation";
            this.p_Up_Equation.Size = new System.Drawing.Size(91, 20);
            this.p_Up_Equation.TabIndex = 26;
            this.p_Up_Equation.Tag = "?";
            this.p_Up_Equation.Paint += new System.Windows.Forms.PaintEventHandler(this.Panel_ConversionDescription_Paint);
            // 
            // p_Dn_Equation
            // 
            this.p_Dn_Equation.Dock = System.Windows.Forms.DockStyle.Top;
            this.p_Dn_Equation.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.p_Dn_Equation.ForeColor = System.Drawing.Color.Navy;
            this.p_Dn_Equation.Location = new System.Drawing.Point(63, 38);
            this.p_Dn_Equation.Name = "p_Dn_Equation";
            this.p_Dn_Equation.Size = new System.Drawing.Size(91, 20);
            this.p_Dn_Equation.TabIndex = 27;
            this.p_Dn_Equation.Tag = "?";
            this.p_Dn_Equation.Paint += new System.Windows.Forms.PaintEventHandler(this.Panel_ConversionDescription_Paint);
            // 
            // gc_MeasureUnits
            // 
            this.gc_MeasureUnits.AppearanceCaption.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.gc_MeasureUnits.AppearanceCaption.Options.UseFont = true;
            this.gc_MeasureUnits.Controls.Add(this.rshp_Measure_MU);
            this.gc_MeasureUnits.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gc_MeasureUnits.Location = new System.Drawing.Point(0, 0);
            this.gc_MeasureUnits.Margin = new System.Windows.Forms.Padding(0);
            this.gc_MeasureUnits.Name = "gc_MeasureUnits";
            this.gc_MeasureUnits.Padding = new System.Windows.Forms.Padding(3);
            this.gc_MeasureUnits.Size = new System.Drawing.Size(373, 328);
            this.gc_MeasureUnits.TabIndex = 9;
            this.gc_MeasureUnits.Text = "Measure units  list";
            // 
            // rshp_Measure_MU
            // 
            this.rshp_Measure_MU.Dock = System.Windows.Forms.DockStyle.Fill;
            // 
            // 
            // 
            this.rshp_Measure_MU.EmbeddedNavigator.Buttons.CancelEdit.Visible = false;
            this.rshp_Measure_MU.EmbeddedNavigator.Buttons.Edit.Visible = false;
            this.rshp_Measure_MU.EmbeddedNavigator.Buttons.EndEdit.Visible = false;
            this.rshp_Measure_MU.EmbeddedNavigator.Buttons.NextPage.Visible = false;
            this.rshp_Measure_MU.EmbeddedNavigator.Buttons.PrevPage.Visible = false;
            this.rshp_Measure_MU.Location = new System.Drawing.Point(5, 25);
            this.rshp_Measure_MU.MainView = this.gridView_Measure_MU;
            this.rshp_Measure_MU.Name = "rshp_Measure_MU";
            this.rshp_Measure_MU.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.te_MeasureUnit_Factors,
            this.te_MeasureUnit_Name,
            this.te_MeasureUnit_Abbreviaty});
            this.rshp_Measure_MU.Size = new System.Drawing.Size(363, 298);
            this.rshp_Measure_MU.TabIndex = 3;
            this.rshp_Measure_MU.UseEmbeddedNavigator = true;
            this.rshp_Measure_MU.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridView_Measure_MU});
            // 
            // gridView_Measure_MU
            // 
            this.gridView_Measure_MU.Appearance.BandPanel.Options.UseTextOptions = true;
            this.gridView_Measure_MU.Appearance.BandPanel.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridView_Measure_MU.Appearance.HeaderPanel.Options.UseTextOptions = true;
            this.gridView_Measure_MU.Appearance.HeaderPanel.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridView_Measure_MU.Bands.AddRange(new DevExpress.XtraGrid.Views.BandedGrid.GridBand[] {
            this.gb_MeasureUnit,
            this.gb_ConversionFactors});
            this.gridView_Measure_MU.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.gridView_Measure_MU.Columns.AddRange(new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn[] {
            this.attr_MeasureUnit_Name,
            this.attr_MeasureUnit_Abbreviaty,
            this.attr_MeasureUnit_FactorA,
            this.attr_MeasureUnit_FactorB,
            this.attr_MeasureUnit_FactorC,
            this.attr_MeasureUnit_FactorD});
            this.gridView_Measure_MU.GridControl = this.rshp_Measure_MU;
            this.gridView_Measure_MU.Name = "gridView_Measure_MU";
            this.gridView_Measure_MU.OptionsBehavior.EditorShowMode = DevExpress.Utils.EditorShowMode.MouseDownFocused;
            this.gridView_Measure_MU.OptionsView.ShowGroupPanel = false;
            this.gridView_Measure_MU.PaintStyleName = "UltraFlat";
            this.gridView_Measure_MU.SortInfo.AddRange(new DevExpress.XtraGrid.Columns.GridColumnSortInfo[] {
            new DevExpress.XtraGrid.Columns.GridColumnSortInfo(this.attr_MeasureUnit_Name, DevExpress.Data.ColumnSortOrder.Ascending)});
            this.gridView_Measure_MU.RowUpdated += new DevExpress.XtraGrid.Views.Base.RowObjectEventHandler(this.gridView_MeasureUnits_RowUpdated);
            this.gridView_Measure_MU.ValidatingEditor += new DevExpress.XtraEditors.Controls.BaseContainerValidateEditorEventHandler(this.gridView_ValidatingEditor);
            // 
            // gb_MeasureUnit
            // 
            this.gb_MeasureUnit.Caption = "Measure unit";
            this.gb_MeasureUnit.Columns.Add(this.attr_MeasureUnit_Name);
            this.gb_MeasureUnit.Columns.Add(this.attr_MeasureUnit_Abbreviaty);
            this.gb_MeasureUnit.Name = "gb_MeasureUnit";
            this.gb_MeasureUnit.OptionsBand.AllowMove = false;
            this.gb_MeasureUnit.Width = 133;
            // 
            // attr_MeasureUnit_Name
            // 
            this.attr_MeasureUnit_Name.Caption = "Name";
            this.attr_MeasureUnit_Name.ColumnEdit = this.te_MeasureUnit_Name;
            this.attr_MeasureUnit_Name.Name = "attr_MeasureUnit_Name";
            this.attr_MeasureUnit_Name.OptionsColumn.AllowGroup = DevExpress.Utils.DefaultBoolean.False;
            this.attr_MeasureUnit_Name.OptionsColumn.AllowShowHide = false;
            this.attr_MeasureUnit_Name.OptionsFilter.AllowFilter = false;
            this.attr_MeasureUnit_Name.Visible = true;
            this.attr_MeasureUnit_Name.Width = 65;
            // 
            // te_MeasureUnit_Name
            // 
            this.te_MeasureUnit_Name.AutoHeight = false;
            this.te_MeasureUnit_Name.Name = "te_MeasureUnit_Name";
            // 
            // attr_MeasureUnit_Abbreviaty
            // 
            this.attr_MeasureUnit_Abbreviaty.Caption = "Abbreviation";
            this.attr_MeasureUnit_Abbreviaty.ColumnEdit = this.te_MeasureUnit_Abbreviaty;
            this.attr_MeasureUnit_Abbreviaty.Name = "attr_MeasureUnit_Abbreviaty";
            this.attr_MeasureUnit_Abbreviaty.OptionsColumn.AllowGroup = DevExpress.Utils.DefaultBoolean.False;
            this.attr_MeasureUnit_Abbreviaty.OptionsColumn.AllowShowHide = false;
            this.attr_MeasureUnit_Abbreviaty.OptionsFilter.AllowFilter = false;
            this.attr_MeasureUnit_Abbreviaty.Visible = true;
            this.attr_MeasureUnit_Abbreviaty.Width = 68;
            // 
            // te_MeasureUnit_Abbreviaty
            // 
            this.te_MeasureUnit_Abbreviaty.AutoHeight = false;
            this.te_MeasureUnit_Abbreviaty.Name = "te_MeasureUnit_Abbreviaty";
            // 
            // gb_ConversionFactors
            // 
            this.gb_ConversionFactors.Caption = "Conversion factors";
            this.gb_ConversionFactors.Columns.Add(this.attr_MeasureUnit_FactorA);
            this.gb_ConversionFactors.Columns.Add(this.attr_MeasureUnit_FactorB);
            this.gb_ConversionFactors.Columns.Add(this.attr_MeasureUnit_FactorC);
            this.gb_ConversionFactors.Columns.Add(this.attr_MeasureUnit_FactorD);
            this.gb_ConversionFactors.Name = "gb_ConversionFactors";
            this.gb_ConversionFactors.OptionsBand.AllowMove = false;
            this.gb_ConversionFactors.Width = 231;
            // 
            // attr_MeasureUnit_FactorA
            // 
            this.attr_MeasureUnit_FactorA.Caption = "A";
            this.attr_MeasureUnit_FactorA.ColumnEdit = this.te_MeasureUnit_Factors;
            this.attr_MeasureUnit_FactorA.Name = "attr_MeasureUnit_FactorA";
            this.attr_MeasureUnit_FactorA.OptionsColumn.AllowGroup = DevExpress.Utils.DefaultBoolean.False;
            this.attr_MeasureUnit_FactorA.OptionsColumn.AllowMove = false;
            this.attr_MeasureUnit_FactorA.OptionsColumn.AllowShowHide = false;
            this.attr_MeasureUnit_FactorA.OptionsFilter.AllowFilter = false;
            this.attr_MeasureUnit_FactorA.Tag = "Caption=A";
            this.attr_MeasureUnit_FactorA.Visible = true;
            this.attr_MeasureUnit_FactorA.Width = 57;
            // 
            // te_MeasureUnit_Factors
            // 
            this.te_MeasureUnit_Factors.AutoHeight = false;
            this.te_MeasureUnit_Factors.DisplayFormat.FormatString = "0.0";
            this.te_MeasureUnit_Factors.EditFormat.FormatString = "0.0";
            this.te_MeasureUnit_Factors.Name = "te_MeasureUnit_Factors";
            // 
            // attr_MeasureUnit_FactorB
            // 
            this.attr_MeasureUnit_FactorB.Caption = "B";
            this.attr_MeasureUnit_FactorB.ColumnEdit = this.te_MeasureUnit_Factors;
            this.attr_MeasureUnit_FactorB.Name = "attr_MeasureUnit_FactorB";
            this.attr_MeasureUnit_FactorB.OptionsColumn.AllowGroup = DevExpress.Utils.DefaultBoolean.False;
            this.attr_MeasureUnit_FactorB.OptionsColumn.AllowMove = false;
            this.attr_MeasureUnit_FactorB.OptionsColumn.AllowShowHide = false;
            this.attr_MeasureUnit_FactorB.OptionsFilter.AllowFilter = false;
            this.attr_MeasureUnit_FactorB.Tag = "Caption=B";
            this.attr_MeasureUnit_FactorB.Visible = true;
            this.attr_MeasureUnit_FactorB.Width = 57;
            // 
            // attr_MeasureUnit_FactorC
            // 
            this.attr_MeasureUnit_FactorC.Caption = "C";
            this.attr_MeasureUnit_FactorC.ColumnEdit = this.te_MeasureUnit_Factors;
            this.attr_MeasureUnit_FactorC.Name = "attr_MeasureUnit_FactorC";
            this.attr_MeasureUnit_FactorC.OptionsColumn.AllowGroup = DevExpress.Utils.DefaultBoolean.False;
            this.attr_MeasureUnit_FactorC.OptionsColumn.AllowMove = false;
            this.attr_MeasureUnit_FactorC.OptionsColumn.AllowShowHide = false;
            this.attr_MeasureUnit_FactorC.OptionsFilter.AllowFilter = false;
            this.attr_MeasureUnit_FactorC.Tag = "Caption=C";
            this.attr_MeasureUnit_FactorC.Visible = true;
            this.attr_MeasureUnit_FactorC.Width = 57;
            // 
            // attr_MeasureUnit_FactorD
            // 
            this.attr_MeasureUnit_FactorD.Caption = "D";
            this.attr_MeasureUnit_FactorD.ColumnEdit = this.te_MeasureUnit_Factors;
            this.attr_MeasureUnit_FactorD.Name = "attr_MeasureUnit_FactorD";
            this.attr_MeasureUnit_FactorD.OptionsColumn.AllowGroup = DevExpress.Utils.DefaultBoolean.False;
            this.attr_MeasureUnit_FactorD.OptionsColumn.AllowMove = false;
            this.attr_MeasureUnit_FactorD.OptionsColumn.AllowShowHide = false;
            this.attr_MeasureUnit_FactorD.OptionsFilter.AllowFilter = false;
            this.attr_MeasureUnit_FactorD.Tag = "Caption=D";
            this.attr_MeasureUnit_FactorD.Visible = true;
            this.attr_MeasureUnit_FactorD.Width = 60;
            // 
            // navItem_MeasureUnits
            // 
            this.Controls.Add(this.scc_MUs);
            this.Name = "navItem_MeasureUnits";
            this.Size = new System.Drawing.Size(763, 424);
            ((System.ComponentModel.ISupportInitialize)(this.scc_MUs)).EndInit();
            this.scc_MUs.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gc_Measures)).EndInit();
            this.gc_Measures.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.rshp_DM_Measures)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView_DM_Measures)).EndInit();
            this.tlp_MeasureUnits.ResumeLayout(false);
            this.tlp_MeasureUnits.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gc_MeasureUnit_Description)).EndInit();
            this.gc_MeasureUnit_Description.ResumeLayout(false);
            this.gc_MeasureUnit_Description.PerformLayout();
            this.tlp_MU_Description.ResumeLayout(false);
            this.tlp_MU_Description.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pc_Separator)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gc_MeasureUnits)).EndInit();
            this.gc_MeasureUnits.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.rshp_Measure_MU)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView_Measure_MU)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.te_MeasureUnit_Name)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.te_MeasureUnit_Abbreviaty)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.te_MeasureUnit_Factors)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.TableLayoutPanel tlp_MeasureUnits;
        private DevExpress.XtraEditors.GroupControl gc_Measures;
        private DevExpress.XtraGrid.GridControl rshp_DM_Measures;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridView gridView_DM_Measures;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn attr_Measure_Name;
        private DevExpress.XtraEditors.GroupControl gc_MeasureUnit_Description;
        private System.Windows.Forms.TableLayoutPanel tlp_MU_Description;
        private System.Windows.Forms.Panel p_Equal;
        private DevExpress.XtraEditors.PanelControl pc_Separator;
        private System.Windows.Forms.Panel p_Mu;
        private System.Windows.Forms.Panel p_Up_Equation;
        private System.Windows.Forms.Panel p_Dn_Equation;
        private DevExpress.XtraEditors.GroupControl gc_MeasureUnits;
        private DevExpress.XtraGrid.GridControl rshp_Measure_MU;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridView gridView_Measure_MU;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn attr_MeasureUnit_Name;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn attr_MeasureUnit_Abbreviaty;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn attr_MeasureUnit_FactorA;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn attr_MeasureUnit_FactorB;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn attr_MeasureUnit_FactorC;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn attr_MeasureUnit_FactorD;
        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit te_MeasureUnit_Factors;
        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit te_MeasureUnit_Name;
        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit te_MeasureUnit_Abbreviaty;
        private DevExpress.XtraGrid.Views.BandedGrid.GridBand gb_Measure;
        private DevExpress.XtraGrid.Views.BandedGrid.GridBand gb_Base_MU;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn attrBMU_MeasureUnit_Name;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn attrBMU_MeasureUnit_Abbreviaty;
        private DevExpress.XtraGrid.Views.BandedGrid.GridBand gb_MeasureUnit;
        private DevExpress.XtraGrid.Views.BandedGrid.GridBand gb_ConversionFactors;
        public DevExpress.XtraEditors.SplitContainerControl scc_MUs;

    }
}
