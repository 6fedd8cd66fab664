/*
 * Tests that the editor restores the window layout from the previous opening and opens focused on
 * a given unit. `Dialog.Run` optionally takes a type and an object. With `MeasureUnit` the
 * measures list is hidden; with `Measure` it is shown and the owning measure is focused.
 */
using System.Drawing;
using System.Linq;
using Kernel.Data;
using Kernel.Type;
using Xunit;

namespace MeasureUnits.Tests {
    public class LayoutTests {
        [Fact]
        public void TheWindowLayoutIsRememberedAtTheNextOpening() {
            new Dialog().Run(x => {
                x.Form.Bounds = new Rectangle(40, 30, 900, 600);
                x.Form.MUs.ItemMeasureUnits.scc_MUs.SplitterPosition = 250;
                // This toggle hides the unit description; the second run checks that it stays
                // hidden and toggles it back.
                x.Toolbar("b_MU_Conversion");
            });
            new Dialog().Run(x => {
                Assert.Equal(new Rectangle(40, 30, 900, 600), x.Form.Bounds);
                Assert.Equal(250, x.Form.MUs.ItemMeasureUnits.scc_MUs.SplitterPosition);
                Assert.False(x.Form.MUs.ItemMeasureUnits.MuDescriptionVisible);
                x.Toolbar("b_MU_Conversion");
            });
        }

        [Fact]
        public void OpensFocusedOnAUnit() {
            Dialog d = new Dialog();
            DMObject fahrenheit = d.DataManager.GetObjects("DM_Measures").Cast<Measure>().SelectMany(m => m.MeasureUnits).Cast<MeasureUnit>().Single(u => u.Abbreviaty == "°F");
            d.Run(x => {
                Assert.Same(fahrenheit, x.FocusedRow("rshp_Measure_MU"));
                // Opening on a unit shows only the unit grid, without the measures list.
                Assert.False(x.Form.MUs.ItemMeasureUnits.MeasuresListVisible);
            }, typeof(MeasureUnit), fahrenheit);
            d.Run(x => {
                // Opening on the measure type still focuses the °F unit, now under its owning
                // measure, Temperature.
                Assert.Equal("Temperature", ((Measure)x.FocusedRow("rshp_DM_Measures")).Name);
                Assert.Same(fahrenheit, x.FocusedRow("rshp_Measure_MU"));
                Assert.True(x.Form.MUs.ItemMeasureUnits.MeasuresListVisible);
            }, typeof(Measure), fahrenheit);
        }
    }
}
