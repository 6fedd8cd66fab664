using System;
using System.IO;
using System.Windows.Forms;
using Kernel.Data;
using Kernel.Type;

namespace MeasureUnits {
    static class Program {
        /// <summary>Opens the Measure units dialog on the data file given as the first argument, else on the one beside the program.</summary>
        [STAThread]
        static void Main(string[] args) {
            Application.EnableVisualStyles();
            string fileName = (args.Length > 0) ? args[0] : Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "MeasureUnits.xml");
            uc_MeasureUnits.Execute(new fMeasureUnits(), new DataManager(fileName), typeof(Measure), null);
        }
    }
}
