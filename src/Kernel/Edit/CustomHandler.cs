using System.Windows.Forms;

namespace Kernel.Edit {
    /// <summary>Binds one control of a form to the data model.</summary>
    public abstract class CustomHandler {
        protected CustomHandler(Control aControl) {
            Control = aControl;
        }

        public Control Control { get; private set; }

        /// <summary>Shows the data model's current data in the control.</summary>
        public abstract void ObjectToControl();
    }
}
