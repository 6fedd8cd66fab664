/*
 * Window that hosts the uc_MeasureUnits control in MUs, restoring window and splitter layout from
 * the application settings in OnLoad and saving it when closing. The caller must set MUs, and may
 * set FocusedCategory and FocusedObject, before the window loads, since OnLoad, OnShown and
 * closing all read them.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using Kernel.Data;
using MeasureUnits.Properties;

namespace MeasureUnits {
    /// <summary>
    /// The window of the Measure units dialog. It restores its layout from the settings when it
    /// opens and saves it when it closes.
    /// </summary>
    public class fMeasureUnits : Form {
        public uc_MeasureUnits MUs;
        public DMObject FocusedObject;
        public Type FocusedCategory;

        public fMeasureUnits() {
            Text = "Measure units";
            StartPosition = FormStartPosition.Manual;
            MinimumSize = new Size(500, 300);
        }

        protected override void OnLoad(EventArgs e) {
            base.OnLoad(e);
            Location = Settings.Default.fMeasureUnits_Location;
            Size = Settings.Default.fMeasureUnits_Size;
            WindowState = Settings.Default.fMeasureUnits_WindowState;
            // MUs must already be assigned here, or this line throws.
            MUs.ItemMeasureUnits.scc_MUs.SplitterPosition = Settings.Default.ItemMeasureUnits_scc_MUs_SplitterPosition;
            MUs.ItemMeasureUnits.MuDescriptionVisible = Settings.Default.ItemMeasureUnits_MuDescriptionVisible;
        }

        protected override void OnShown(EventArgs e) {
            // Focusing waits for OnShown, after OnLoad has restored the layout.
            MUs.ItemMeasureUnits.SetFocusedObject(FocusedCategory, FocusedObject);
            base.OnShown(e);
        }

        /// <summary>The layout is saved only when the closing goes ahead.</summary>
        protected override void OnFormClosing(FormClosingEventArgs e) {
            base.OnFormClosing(e);
            if (!e.Cancel) {
                Settings.Default.fMeasureUnits_WindowState = WindowState;
                // Bounds are saved only in the Normal state, so a maximized or minimized window
                // keeps its last normal bounds for the next opening.
                if (WindowState == FormWindowState.Normal) {
                    Settings.Default.fMeasureUnits_Location = Location;
                    Settings.Default.fMeasureUnits_Size = Size;
                }
                Settings.Default.ItemMeasureUnits_scc_MUs_SplitterPosition = MUs.ItemMeasureUnits.scc_MUs.SplitterPosition;
                Settings.Default.ItemMeasureUnits_MuDescriptionVisible = MUs.ItemMeasureUnits.MuDescriptionVisible;
                Settings.Default.Save();
            }
        }
    }
}
