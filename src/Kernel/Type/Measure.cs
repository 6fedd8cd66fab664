using Kernel.Data;

namespace Kernel.Type {
    /// <summary>A measure: its units are the relation Measure_MU, its base unit the link Measure_Base.</summary>
    public class Measure : DMObject {
        public Measure() {
            Values["Name"] = "";
        }

        public string Name {
            get { return (string)GetValue("Name"); }
            set { SetValue("Name", value); }
        }

        public DMObjectList MeasureUnits {
            get { return GetObjects("Measure_MU"); }
        }
    }
}
