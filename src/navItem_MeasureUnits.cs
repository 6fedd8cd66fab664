/*
 * Shows a list of measures beside the measure units of the focused measure, whose conversion
 * factors A to D can be edited, along with a drawn formula for the focused unit. When focus moves
 * in the measures grid, the caption is refreshed and the units grid is reloaded through its base
 * handler, which takes the focused measure from DoGetCustomComponentObject. When focus moves in
 * the units grid, or a unit row is updated, Mu_to_ConversionDescription rebuilds the formula.
 * SetTextToPanel stores each formula piece in its panel's Tag, and the shared Paint handler draws
 * that Tag text centered.
 */
using System;
using Kernel;
using Navigator;
using Kernel.Data;
using Kernel.Type;
using Kernel.Controls;
using Kernel.Edit;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraEditors.Controls;
using System.Windows.Forms;
using System.Drawing;
using System.Runtime.CompilerServices;

namespace MeasureUnits
{

    public partial class navItem_MeasureUnits : uc_NavItemForm
    {
        private string EmptyCaption = @"Measure units  list";
        private string MeasureCaption = @"{0} - measure units  list";
        private string Equal_Sign = @"=";
        /// <summary>
        /// {0} is the base unit's abbreviation; the "?" variant is used when no unit is focused or
        /// the measure has no base unit.
        /// </summary>
        private string BaseMu_Description = @"Y ({0})";
        private string BaseMu_Description_Null = @"Y (?)";
        private string Up_Equation_Null = @"A + B * X (?)";
        private string Dn_Equation_Null = @"C + D * X (?)";
        /// <summary>
        /// Templates picked by GetEquation: F1 is the constant term, F2 multiplies X, and the last
        /// placeholder is the focused unit's abbreviation.
        /// </summary>
        private string Equation_F1 = @"{0}";
        private string Equation_X = @"X ({0})";
        private string Equation_F2X = @"{0} * X ({1})";
        private string Equation_F1_X = @"{0} + X ({1})";
        private string Equation_F1_F2X = @"{0} + {1} * X ({2})";

        public navItem_MeasureUnits() : base()
        {
            InitializeComponent();

            // Fills the formula panels with placeholder text and sizes them before any unit row is
            // focused.
            Mu_to_ConversionDescription(null);
            SetTextToPanel(p_Equal, Equal_Sign);
        }

        private void SetMeasureCaption()
        {
            // Falls back to EmptyCaption when nothing is focused or the focused row is not a
            // Measure.
            Measure m = gridView_DM_Measures.GetFocusedRow() as Measure;
            gc_MeasureUnits.Text = (m != null) ? string.Format(MeasureCaption, m.Name) : EmptyCaption;
        }

        //=======================================================================
        private void SetTextToPanel(Panel panel, string text)
        {
            // Sizes the panel to the measured text so the auto-sized layout columns fit it;
            // Convert.ToInt32 rounds the float size to the nearest integer.
            using (Graphics g = panel.CreateGraphics())
            {
                panel.Width = Convert.ToInt32(g.MeasureString(text, panel.Font).Width);
                panel.Height = Convert.ToInt32(g.MeasureString(text, panel.Font).Height);
            }

            // The Paint handler reads Tag, so this is where the text to draw is actually set.
            panel.Tag = text;
        }

        //=======================================================================
        private void Mu_to_ConversionDescription(MeasureUnit mu)
        {
            // These defaults remain when mu is null, giving "Y (?)" over "A + B * X (?)" and "C +
            // D * X (?)".
            string Abbr = "?", Up_Equation = Up_Equation_Null, Dn_Equation = Dn_Equation_Null, Mu_Description = BaseMu_Description_Null;

            if (mu != null)
            {
                Abbr = mu.Abbreviaty;
                // The base unit comes from the owning Measure's "Measure_Base" link; if that link
                // is empty, the label keeps "Y (?)".
                if ((mu.Owner as Measure).GetLink(@"Measure_Base").Object != null)
                {
                    Mu_Description = string.Format(BaseMu_Description, ((mu.Owner as Measure).GetLink(@"Measure_Base").Object as MeasureUnit).Abbreviaty);
                }
                // A and B form the numerator, shown above the black separator, and C and D form
                // the denominator below it.
                Up_Equation = GetEquation(mu.A.ToString(), mu.B.ToString(), Abbr);
                Dn_Equation = GetEquation(mu.C.ToString(), mu.D.ToString(), Abbr);
            }

            SetTextToPanel(p_Mu, Mu_Description);
            SetTextToPanel(p_Up_Equation, Up_Equation);
            SetTextToPanel(p_Dn_Equation, Dn_Equation);

            // Refresh forces an immediate repaint, because a changed Tag alone does not invalidate
            // the panel.
            p_Mu.Refresh();
            p_Up_Equation.Refresh();
            p_Dn_Equation.Refresh();
        }

        //=======================================================================
        private string GetEquation(string F1, string F2, string Abbr)
        {
            // The factors are compared as formatted strings, so a value that formats as "1"
            // matches but "1.5" does not. With F1 "32", F2 "1.8" and abbreviation "C", the last
            // branch gives "32 + 1.8 * X (C)". With F1 "0" and F2 "1", the result is "X (C)".
            if (F1.Equals(@"0") & F2.Equals(@"0"))
            {
                return @"0";
            }
            else if (F1.Equals(@"0"))
            {
                if (F2.Equals(@"1"))
                {
                   return string.Format(Equation_X, Abbr);
                }
                else
                {
                    return string.Format(Equation_F2X, F2, Abbr);
                }
            }
            else if (F2.Equals(@"0"))
            {
                return string.Format(Equation_F1, F1);
            }
            else if (F2.Equals("1"))
            {
                return string.Format(Equation_F1_X, F1, Abbr);
            }
            else
            {
                return string.Format(Equation_F1_F2X, F1, F2, Abbr);
            }
        }

        //=======================================================================
        private void Panel_ConversionDescription_Paint(object sender, PaintEventArgs e)
        {
            // The text is re-measured here because docking can stretch a panel wider than its
            // text. For a width of 91 and a text width of 61, dX = 15.
            Panel panel = sender as Panel;
            string text = panel.Tag.ToString();

            using (Graphics g = panel.CreateGraphics())
            using (SolidBrush backBrush = new SolidBrush(panel.BackColor), foreBrush = new SolidBrush(panel.ForeColor))
            {
                int sizeY = Convert.ToInt32(g.MeasureString(text, panel.Font).Height);
                int sizeX = Convert.ToInt32(g.MeasureString(text, panel.Font).Width);
                int dX = (panel.Width - sizeX) / 2;
                int dY = (panel.Height - sizeY) / 2;
                e.Graphics.FillRectangle(backBrush, panel.DisplayRectangle);
                e.Graphics.DrawString(text, panel.Font, foreBrush, panel.DisplayRectangle.Left + dX, panel.DisplayRectangle.Top + dY);
            }

        }

        public bool MeasuresListVisible
        {
            // Only Both counts as visible; the setter hides the list by showing Panel2 alone.
            get { return scc_MUs.PanelVisibility == DevExpress.XtraEditors.SplitPanelVisibility.Both; }
            set { scc_MUs.PanelVisibility = value ? DevExpress.XtraEditors.SplitPanelVisibility.Both : DevExpress.XtraEditors.SplitPanelVisibility.Panel2; }
        }


        public bool MuDescriptionVisible
        {
            get { return gc_MeasureUnit_Description.Visible; }
            set { gc_MeasureUnit_Description.Visible = value; }
        }

        //------------------------------------------------------------------------
        protected override void CheckData()
        {
            // Runs Check on every unit of every measure from "DM_Measures", not only on the
            // focused measure's units.
            foreach (Measure m in base.DataManager.GetObjects(@"DM_Measures"))
            {
                foreach (MeasureUnit mu in m.MeasureUnits)
                {
                    mu.Check();
                }
            }
        }

        protected override void DoGridFocusedRowChanged(GridControl gc)
        {
            if (gc == rshp_DM_Measures)
            {
                SetMeasureCaption();
                // Reloads the units grid so that it shows the newly focused measure's units.
                base.GetHandler(rshp_Measure_MU).ObjectToControl();
            }
            else if (gc == rshp_Measure_MU)
            {
                // A null or non-unit row resets the formula to its placeholders.
                Mu_to_ConversionDescription((rshp_Measure_MU.MainView as ColumnView).GetFocusedRow() as MeasureUnit);
            }
        }

        protected override void BeforeFocusObjectInGrid(GridControl gc, DMObject focusedObject)
        {
            if (gc == rshp_Measure_MU)
            {
                // Focuses the owning measure first, so the units grid is loaded with that
                // measure's units before the unit itself is focused.
                if (focusedObject is MeasureUnit)
                {
                    base.FocusObjectInGrid(rshp_DM_Measures, (focusedObject as MeasureUnit).Owner);
                }
            }
        }

        protected override bool DoSetFocusedObject(Type focusedCategory, DMObject focusedObject)
        {
            if (focusedCategory == typeof(Measure))
            {
                base.FocusControl(rshp_DM_Measures);
            }

            if (focusedCategory == typeof(MeasureUnit))
            {
                base.FocusControl(rshp_Measure_MU);
            }

            if (focusedObject is MeasureUnit)
            {
                // The measures list is hidden only when focusing the unit succeeds and the
                // requested category is MeasureUnit; otherwise it stays visible.
                MeasuresListVisible = !(base.FocusObjectInGrid(rshp_Measure_MU, focusedObject) && (focusedCategory == typeof(MeasureUnit)));
            }

            if (focusedObject is Measure)
            {
                MeasuresListVisible = !(base.FocusObjectInGrid(rshp_DM_Measures, focusedObject) && (focusedCategory == typeof(MeasureUnit)));
            }

            // Always reports the request as handled, whether or not focusing succeeded.
            return true;
        }

        protected override DMObject DoGetCustomComponentObject(System.ComponentModel.Component aComponent, ref bool handled)
        {
            if (aComponent == rshp_Measure_MU)
            {
                // The units grid's source object is the focused measure; for other components
                // handled is left unchanged and null is returned.
                handled = true;
                return gridView_DM_Measures.GetFocusedRow() as DMObject;
            }

            return null;
        }

        protected override bool IsApplyedModificationForHandler(CustomHandler ch, DMObject mObject, string mCode)
        {
            // The measures grid skips modifications to MeasureUnit objects; every other handler
            // and object applies them.
            if (ch.Control == rshp_DM_Measures)
            {
                if (mObject is MeasureUnit)
                {
                    return false;
                }
            }

            return true;
        }

        private void gridView_MeasureUnits_RowUpdated(object sender, RowObjectEventArgs e)
        {
            // Rebuilds the formula after an edit is committed, so that new factor values appear.
            Mu_to_ConversionDescription(gridView_Measure_MU.GetFocusedRow() as MeasureUnit);
        }

        private void gridView_ValidatingEditor(object sender, DevExpress.XtraEditors.Controls.BaseContainerValidateEditorEventArgs e)
        {
            if (sender is ColumnView)
            {
                ColumnView gridView = sender as ColumnView;

                // Name and abbreviation are trimmed of surrounding whitespace before they are
                // stored.
                if ((gridView.FocusedColumn == attr_MeasureUnit_Name) | (gridView.FocusedColumn == attr_MeasureUnit_Abbreviaty))
                {
                    if (e.Value is string)
                    {
                        e.Value = (e.Value as string).Trim();
                    }
                }
                else if (((gridView.FocusedColumn == attr_MeasureUnit_FactorA) | (gridView.FocusedColumn == attr_MeasureUnit_FactorB) | (gridView.FocusedColumn == attr_MeasureUnit_FactorC) | (gridView.FocusedColumn == attr_MeasureUnit_FactorD)) && (e.Value == null))
                {
                    // A cleared factor cell is stored as 0.0 instead of null.
                    e.Value = 0.0;
                }
            }
        }

    }
}
