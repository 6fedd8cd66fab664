using System;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Base;
using Kernel.Data;
using MeasureUnits;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace MeasureUnits.Tests {
    /// <summary>Opens the dialog as Program does, on a copy of the shipped data file, and acts in it as a user.</summary>
    public class Dialog {
        public readonly string FileName = Path.Combine(Path.GetTempPath(), Guid.NewGuid() + ".xml");
        public fMeasureUnits Form;

        public Dialog() {
            File.Copy(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "MeasureUnits.xml"), FileName);
            DataManager = new DataManager(FileName);
        }

        public DataManager DataManager { get; private set; }

        /// <summary>Runs Execute; aActions runs once the window is shown, and closes it when it has not.</summary>
        public void Run(Action<Dialog> aActions, Type aCategory = null, DMObject aObject = null) {
            Exception error = null;
            Form = new fMeasureUnits();
            Form.Shown += delegate {
                try {
                    aActions(this);
                } catch (Exception E) {
                    error = E;
                }
                if (Form.Visible) {
                    Click("b_Cancel");
                }
            };
            uc_MeasureUnits.Execute(Form, DataManager, aCategory ?? typeof(Kernel.Type.Measure), aObject);
            if (error != null) {
                throw new Exception("In the dialog: " + error.Message, error);
            }
        }

        public T Find<T>(string aName) where T : Control {
            return (T)Form.Controls.Find(aName, true).Single();
        }

        /// <summary>Clicks the button as the user sees it: after the idle update of the buttons.</summary>
        public void Click(string aButton) {
            Idle();
            Find<Button>(aButton).PerformClick();
        }

        /// <summary>Clicks a toolbar button: the mouse enters the toolbar first, which posts the open editor.</summary>
        public void Toolbar(string aButton) {
            Post();
            Click(aButton);
        }

        public GridControl Grid(string aName) {
            return Find<GridControl>(aName);
        }

        public ColumnView View(string aGrid) {
            return (ColumnView)Grid(aGrid).MainView;
        }

        public DataGridView Table(string aGrid) {
            return Grid(aGrid).Controls.OfType<DataGridView>().Single();
        }

        /// <summary>The names (column 0) of the grid's rows as the user sees them.</summary>
        public string[] Names(string aGrid) {
            DataGridView table = Table(aGrid);
            return Enumerable.Range(0, table.RowCount).Select(r => Convert.ToString(table[0, r].Value)).ToArray();
        }

        /// <summary>Clicks the row named aName.</summary>
        public void Focus(string aGrid, string aName) {
            DataGridView table = Table(aGrid);
            table.CurrentCell = table[0, Array.IndexOf(Names(aGrid), aName)];
        }

        public object FocusedRow(string aGrid) {
            return View(aGrid).GetFocusedRow();
        }

        /// <summary>What the dialog does when the mouse enters its toolbar: posts the open editor.</summary>
        public void Post() {
            Form.MUs.ItemMeasureUnits.CloseActiveEditor();
            Application.DoEvents();
        }

        /// <summary>The dialog updates its buttons when the application is idle.</summary>
        public void Idle() {
            Application.RaiseIdle(EventArgs.Empty);
        }

        /// <summary>Types aText into a cell of the focused row; the editor stays open until something posts it.</summary>
        public void Type(string aGrid, int aColumn, string aText) {
            DataGridView table = Table(aGrid);
            Post();
            table.CurrentCell = table[aColumn, View(aGrid).FocusedRowHandle];
            table.BeginEdit(true);
            table.EditingControl.Text = aText;
            table.NotifyCurrentCellDirty(true);
        }

        public void Navigator(string aGrid, string aButton) {
            Grid(aGrid).EmbeddedNavigator.Items.Cast<ToolStripItem>().Single(i => i.ToolTipText == aButton).PerformClick();
        }

        /// <summary>
        /// Answers the next message box with aAnswer; its text is added to Messages. The box is a
        /// modal form of its own, so it is answered from a timer.
        /// </summary>
        public void Answer(DialogResult aAnswer) {
            Timer timer = new Timer() { Interval = 50 };
            timer.Tick += delegate {
                Form box = Application.OpenForms.Cast<Form>().FirstOrDefault(f => !(f is fMeasureUnits));
                if (box != null) {
                    timer.Dispose();
                    Messages.Add(string.Join(" ", box.Controls.Cast<Control>().Select(c => c.Text)) + " " + box.Text);
                    box.DialogResult = aAnswer;
                }
            };
            timer.Start();
        }

        public readonly System.Collections.Generic.List<string> Messages = new System.Collections.Generic.List<string>();

        /// <summary>The formula as drawn: left side, numerator, denominator.</summary>
        public string Formula {
            get { return string.Join(" | ", new[] { "p_Mu", "p_Up_Equation", "p_Dn_Equation" }.Select(p => Find<Panel>(p).Tag)); }
        }
    }
}
