/*
 * Enables the panel's other controls only while the first CheckBox added to it is ticked,
 * re-applying that state each time a control is added and each time the box changes.
 */
using System;
using System.Windows.Forms;

namespace FenlaLia
{
    /// <summary>
    /// A panel whose CheckBox, where it holds one, enables and disables the panel's other controls.
    /// </summary>
    public class CheckBoxPanel : Panel
    {
        private CheckBox mCheckBox;

        protected override void OnControlAdded(ControlEventArgs e)
        {
            base.OnControlAdded(e);
            if (mCheckBox == null && e.Control is CheckBox)
            {
                mCheckBox = (CheckBox)e.Control;
                mCheckBox.CheckedChanged += CheckBox_CheckedChanged;
            }
            // Runs on every add, so a control added after the box starts out matching its state.
            // With no box yet, it does nothing.
            CheckBox_CheckedChanged(null, null);
        }

        private void CheckBox_CheckedChanged(object sender, EventArgs e)
        {
            if (mCheckBox == null)
                return;

            foreach (Control control in Controls)
                if (control != mCheckBox)
                    control.Enabled = mCheckBox.Checked;
        }
    }
}
