/*
 * Checks rules of the measure-unit data through a DataManager opened on a new copy of the data
 * file: what a unit's Check refuses, how deleting the Mass measure's base unit is undone, and what
 * Save keeps when given a modification index and when its write fails.
 */
using System;
using System.IO;
using System.Linq;
using Kernel.Data;
using Kernel.Type;
using Xunit;

namespace MeasureUnits.Tests {
    /// <summary>The rules the dialog's jobs rest on, through the DataManager.</summary>
    public class DataTests {
        /// <summary>
        /// xUnit makes a new instance for each test, so each test gets its own file copy and
        /// DataManager.
        /// </summary>
        private readonly Dialog FDialog = new Dialog();

        private Measure Mass {
            get { return FDialog.DataManager.GetObjects("DM_Measures").Cast<Measure>().Single(m => m.Name == "Mass"); }
        }

        private MeasureUnit Unit(string aName) {
            return Mass.MeasureUnits.Cast<MeasureUnit>().Single(u => u.Name == aName);
        }

        [Fact]
        public void CheckRefusesAnEmptyNameOrAbbreviationAndAZeroDivisor() {
            MeasureUnit gram = Unit("gram");
            gram.Check();
            gram.Abbreviaty = "";
            Assert.Contains("\"gram\"", Assert.Throws<Exception>(() => gram.Check()).Message);
            gram.Abbreviaty = "g";
            gram.C = 0;
            Assert.Contains("\"gram\"", Assert.Throws<Exception>(() => gram.Check()).Message);
            // C is still 0 here, yet Check passes once D is 2.
            gram.D = 2;
            gram.Check();
            gram.Name = "";
            // With the name empty, the message names the unit by its abbreviation in parentheses
            // instead of its quoted name.
            Assert.Contains("(g)", Assert.Throws<Exception>(() => gram.Check()).Message);
        }

        [Fact]
        public void DeletingTheBaseUnitClearsTheLinkAndOneUndoBringsBothBack() {
            MeasureUnit kilogram = Unit("kilogram");
            FDialog.DataManager.DeleteObject(kilogram);
            Assert.Null(Mass.GetLink("Measure_Base").Object);
            Assert.DoesNotContain(kilogram, Mass.MeasureUnits);
            Assert.Equal("Delete MeasureUnit \"kilogram\"", FDialog.DataManager.Modifications.GetLastGroupDescriptor().Name);
            FDialog.DataManager.Modifications.Undo();
            // One Undo empties the list, so the delete and the clearing of the base link form one
            // group.
            Assert.Equal(0, FDialog.DataManager.Modifications.Count);
            Assert.Same(kilogram, Mass.GetLink("Measure_Base").Object);
            Assert.Same(kilogram, Mass.MeasureUnits[0]);
        }

        [Fact]
        public void SaveForgetsTheModificationsFromItsIndexAndAFailedWriteKeepsThem() {
            Unit("gram").B = 2;
            Unit("tonne").B = 3;
            FDialog.DataManager.Save(1);
            Assert.Equal(1, FDialog.DataManager.Modifications.Count);
            File.Delete(FDialog.FileName);
            // A directory at the file's path makes the next write fail.
            Directory.CreateDirectory(FDialog.FileName);
            Unit("gram").B = 4;
            Assert.ThrowsAny<Exception>(() => FDialog.DataManager.Save(1));
            Assert.Equal(2, FDialog.DataManager.Modifications.Count);
            // The two kept modifications set gram's B to 2 and then to 4, so undoing both gives
            // back the value it had before the test.
            FDialog.DataManager.Modifications.UndoTo(0);
            Assert.Equal(1.0, Unit("gram").B);
        }
    }
}
