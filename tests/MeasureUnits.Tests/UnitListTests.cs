/*
 * Tests adding and removing units of the Mass measure in one dialog session, with a save between
 * the two steps. After a removal, the unit list, formula and measures grid are checked, and undo
 * is checked to restore all three.
 */
using System.IO;
using Kernel.Type;
using Xunit;

namespace MeasureUnits.Tests {
    public class UnitListTests {
        [Fact]
        public void AppendAndRemoveUnits() {
            Dialog d = new Dialog();
            d.Run(x => {
                x.Focus("rshp_DM_Measures", "Mass");
                x.Idle();
                Assert.True(x.Grid("rshp_Measure_MU").EmbeddedNavigator.Buttons.Append.Enabled);
                // Appending is enabled for units but not for measures.
                Assert.False(x.Grid("rshp_DM_Measures").EmbeddedNavigator.Buttons.Append.Enabled);
                x.Navigator("rshp_Measure_MU", "Append");
                MeasureUnit added = (MeasureUnit)x.FocusedRow("rshp_Measure_MU");
                // A new unit starts with factors A=0, B=1, C=1, D=0.
                Assert.Equal(new[] { 0, 1.0, 1, 0 }, new[] { added.A, added.B, added.C, added.D });
                x.Type("rshp_Measure_MU", 0, "milligram");
                x.Type("rshp_Measure_MU", 1, "mg");
                x.Type("rshp_Measure_MU", 4, "1000000");
                x.Toolbar("b_Save");
                Assert.Contains("Abbreviaty=\"mg\"", File.ReadAllText(d.FileName));

                x.Focus("rshp_Measure_MU", "kilogram");
                x.Navigator("rshp_Measure_MU", "Remove");
                Assert.Equal(new[] { "gram", "milligram", "tonne" }, x.Names("rshp_Measure_MU"));
                // Removing kilogram leaves the formula's Y unit unresolved as "?", while X and C
                // come from the new milligram row.
                Assert.Equal("Y (?) | X (mg) | 1000000", x.Formula);
                // The Mass row's cell that named kilogram is blank until undo restores it.
                Assert.Equal("", x.Table("rshp_DM_Measures")[1, 1].Value);
                x.Toolbar("b_Undo");
                Assert.Equal(new[] { "gram", "kilogram", "milligram", "tonne" }, x.Names("rshp_Measure_MU"));
                Assert.Equal("kilogram", x.Table("rshp_DM_Measures")[1, 1].Value);
            });
        }
    }
}
