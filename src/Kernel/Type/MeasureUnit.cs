using System;
using Kernel.Data;

namespace Kernel.Type {
    /// <summary>
    /// A unit of its measure, converted to the base unit by Y = (A + B*X)/(C + D*X); the factors are
    /// the attributes FactorA to FactorD.
    /// </summary>
    public class MeasureUnit : DMObject {
        public MeasureUnit() {
            Values["Name"] = "";
            Values["Abbreviaty"] = "";
            Values["FactorA"] = 0.0;
            Values["FactorB"] = 1.0;
            Values["FactorC"] = 1.0;
            Values["FactorD"] = 0.0;
        }

        public string Name {
            get { return (string)GetValue("Name"); }
            set { SetValue("Name", value); }
        }

        public string Abbreviaty {
            get { return (string)GetValue("Abbreviaty"); }
            set { SetValue("Abbreviaty", value); }
        }

        public double A {
            get { return (double)GetValue("FactorA"); }
            set { SetValue("FactorA", value); }
        }

        public double B {
            get { return (double)GetValue("FactorB"); }
            set { SetValue("FactorB", value); }
        }

        public double C {
            get { return (double)GetValue("FactorC"); }
            set { SetValue("FactorC", value); }
        }

        public double D {
            get { return (double)GetValue("FactorD"); }
            set { SetValue("FactorD", value); }
        }

        /// <summary>Throws, naming the unit, when it has no name or abbreviation or its formula's divisor C + D*X is 0.</summary>
        public void Check() {
            string unit = string.Format("The measure unit \"{0}\" ({1}) of {2}", Name, Abbreviaty, Owner);
            if (string.IsNullOrEmpty(Name)) {
                throw new Exception(unit + " has no name.");
            }
            if (string.IsNullOrEmpty(Abbreviaty)) {
                throw new Exception(unit + " has no abbreviation.");
            }
            if ((C == 0) && (D == 0)) {
                throw new Exception(unit + " has C and D both 0: its formula divides by 0.");
            }
        }
    }
}
