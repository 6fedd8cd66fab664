/*
 * Drives the measure-unit editor through `Dialog` to test editing, undo, saving, cancelling and
 * closing. Each test focuses the gram unit of Mass, types into cells of the unit grid and posts or
 * triggers a toolbar or button action. It then checks the edited `MeasureUnit`, the shown formula,
 * the modification count, or the file re-read through a fresh `DataManager`. Message boxes are
 * answered by queuing `x.Answer` before the action that raises them.
 */
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Kernel.Data;
using Kernel.Type;
using Xunit;

namespace MeasureUnits.Tests {
    public class EditTests {
        /// <summary>
        /// Flattens the units of every measure and picks the one with the given name; `Single`
        /// throws when there is no match or more than one, so calling it also asserts that exactly
        /// one unit has that name.
        /// </summary>
        private static MeasureUnit Unit(DataManager aDataManager, string aName) {
            return aDataManager.GetObjects("DM_Measures").Cast<Measure>().SelectMany(m => m.MeasureUnits).Cast<MeasureUnit>().Single(u => u.Name == aName);
        }

        /// <summary>
        /// The measure is focused before the unit because the unit grid is searched for "gram" only
        /// after Mass is the focused measure.
        /// </summary>
        private static void OpenGram(Dialog x) {
            x.Focus("rshp_DM_Measures", "Mass");
            x.Focus("rshp_Measure_MU", "gram");
        }

        [Fact]
        public void EditsAreTrimmedAndClearedFactorsBecomeZero() {
            new Dialog().Run(x => {
                OpenGram(x);
                MeasureUnit gram = (MeasureUnit)x.FocusedRow("rshp_Measure_MU");
                // Column 0 holds the name; the padding checks that the stored name is trimmed to
                // "grams".
                x.Type("rshp_Measure_MU", 0, "  grams  ");
                x.Post();
                // Column 3 is factor B: typing 2 turns the formula's "X (g)" into "2 * X (g)",
                // while the trailing 1000 (factor C) stays.
                x.Type("rshp_Measure_MU", 3, "2");
                x.Post();
                Assert.Equal("Y (kg) | 2 * X (g) | 1000", x.Formula);
                // Clearing column 4 (factor C) stores 0, so the formula's last term goes from 1000
                // to 0.
                x.Type("rshp_Measure_MU", 4, "");
                x.Post();
                Assert.Equal("grams", gram.Name);
                Assert.Equal(new[] { 0, 2.0, 0, 0 }, new[] { gram.A, gram.B, gram.C, gram.D });
                Assert.Equal("Y (kg) | 2 * X (g) | 0", x.Formula);
                // The name, B and C edits count as three modifications.
                Assert.Equal(3, x.DataManager.Modifications.Count);
            });
        }

        [Fact]
        public void UndoRestoresTheLastActionOnlyBackToTheOpeningState() {
            new Dialog().Run(x => {
                OpenGram(x);
                x.Type("rshp_Measure_MU", 3, "2");
                x.Post();
                x.Idle();
                // The tooltip is read from a private field because it is the only place the undo
                // description can be checked.
                ToolTip tip = (ToolTip)typeof(uc_MeasureUnits).GetField("UndoToolTip", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(x.Form.MUs);
                Assert.Equal("Change FactorB of MeasureUnit \"gram\"", tip.GetToolTip(x.Find<Button>("b_Undo")));
                x.Toolbar("b_Undo");
                x.Idle();
                Assert.Equal("1", x.Table("rshp_Measure_MU")[3, 1].Value);
                Assert.Equal("Y (kg) | X (g) | 1000", x.Formula);
                // Only one action was made, so after a single undo nothing is left and the button
                // is disabled with an empty tooltip.
                Assert.False(x.Find<Button>("b_Undo").Enabled);
                Assert.Equal("", tip.GetToolTip(x.Find<Button>("b_Undo")));
            });
        }

        [Fact]
        public void SaveWritesTheDataFile() {
            Dialog d = new Dialog();
            d.Run(x => {
                OpenGram(x);
                x.Type("rshp_Measure_MU", 1, "gr");
                x.Toolbar("b_Save");
                x.Idle();
                Assert.False(x.Find<Button>("b_Save").Enabled);
            });
            // Reading a new `DataManager` from the file shows the abbreviation reached disk, not
            // just memory.
            Assert.Equal("gr", Unit(new DataManager(d.FileName), "gram").Abbreviaty);
        }

        [Fact]
        public void SaveAndOkShowTheErrorAndKeepTheEditsWhenACheckFails() {
            Dialog d = new Dialog();
            string before = File.ReadAllText(d.FileName);
            d.Run(x => {
                OpenGram(x);
                // A C factor of 0 makes the check fail here; one OK answer is queued for the Save
                // error and another for the Ok error.
                x.Type("rshp_Measure_MU", 4, "0");
                x.Answer(DialogResult.OK);
                x.Toolbar("b_Save");
                x.Answer(DialogResult.OK);
                x.Click("b_Ok");
                Assert.Equal(new[] { "OK Error", "OK Error" }, x.Messages);
                Assert.True(x.Form.Visible);
                Assert.Equal(0, ((MeasureUnit)x.FocusedRow("rshp_Measure_MU")).C);
            });
            // The file is compared byte for byte, so neither failed attempt wrote anything.
            Assert.Equal(before, File.ReadAllText(d.FileName));
        }

        [Fact]
        public void CancelDiscardsTheEdits() {
            Dialog d = new Dialog();
            d.Run(x => {
                OpenGram(x);
                x.Type("rshp_Measure_MU", 0, "grams");
                x.Click("b_Cancel");
            });
            Assert.Equal(0, d.DataManager.Modifications.Count);
            Assert.Equal("gram", Unit(d.DataManager, "gram").Name);
        }

        [Fact]
        public void ClosingWithChangesAsksAndYesSaves() {
            Dialog d = new Dialog();
            d.Run(x => {
                OpenGram(x);
                x.Type("rshp_Measure_MU", 0, "grams");
                x.Answer(DialogResult.Yes);
                x.Form.Close();
                Assert.Equal(new[] { "Yes No Cancel Question" }, x.Messages);
            });
            // `Unit` throws unless the saved file has a unit named "grams", which is the
            // assertion.
            Unit(new DataManager(d.FileName), "grams");
        }

        [Fact]
        public void OkSavesAndCloses() {
            Dialog d = new Dialog();
            d.Run(x => {
                OpenGram(x);
                x.Type("rshp_Measure_MU", 5, "1");
                x.Click("b_Ok");
                Assert.False(x.Form.Visible);
            });
            // Column 5 is factor D; the value 1 is read back from the file after Ok.
            Assert.Equal(1, Unit(new DataManager(d.FileName), "gram").D);
        }
    }
}
