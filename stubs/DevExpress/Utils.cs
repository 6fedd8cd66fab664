// Stand-in for DevExpress: the appearance and format settings that the designer code sets; they only carry a setting.
using System.Drawing;

namespace DevExpress.Utils {
    public enum DefaultBoolean { True, False, Default }
    public enum HorzAlignment { Default, Near, Center, Far }
    public enum EditorShowMode { Default, MouseDown, MouseUp, Click, MouseDownFocused }

    public class AppearanceOptions {
        public bool UseFont { get; set; }
        public bool UseBackColor { get; set; }
        public bool UseTextOptions { get; set; }
    }

    public class TextOptions {
        public HorzAlignment HAlignment { get; set; }
    }

    public class AppearanceObject {
        public AppearanceObject() {
            Options = new AppearanceOptions();
            TextOptions = new TextOptions();
        }
        public Font Font { get; set; }
        /// <summary>
        /// Setting BackColor leaves Options.UseBackColor unchanged here, unlike DevExpress, where
        /// setting it turns UseBackColor on.
        /// </summary>
        public Color BackColor { get; set; }
        public AppearanceOptions Options { get; private set; }
        public TextOptions TextOptions { get; private set; }
    }

    public class FormatInfo {
        public string FormatString { get; set; }
    }
}

namespace DevExpress.Data {
    public enum ColumnSortOrder { None, Ascending, Descending }
    public enum UnboundColumnType { Bound, Integer, Decimal, DateTime, String, Boolean, Object }
}
