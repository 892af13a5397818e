/*
 * Keeps the watermark list in step with the editing controls: each position radio button, offset
 * and rotation spinner, and size and transparency track bar writes its value into the
 * WatermarkItem at iCurrentWatermarkIndex in WatermarkList as soon as it changes. The shared
 * bForceChecked flag lets code change a control without that write: the next handler to run clears
 * the flag and returns, so the flag skips exactly one change event, whichever control raises it.
 * Removing one watermark or clearing them all resets the state, and when none remain the overlays
 * check box is unchecked and disabled and a zero count is saved to the application settings.
 */
using System;
using System.Drawing.Imaging;
using System.Management;
using System.Windows.Forms;
namespace QuaraRia
{
    public partial class Form1 : Form
    {
        /// <summary>
        /// One-shot suppression flag, consumed by whichever handler in this file fires first rather
        /// than by a particular control.
        /// </summary>
        private bool bForceChecked = false;
        /// <summary>
        /// Index into WatermarkList of the item every editing handler writes to; the ArrayList
        /// indexer throws ArgumentOutOfRangeException if it is not a valid index when a handler
        /// runs with the flag clear.
        /// </summary>
        private int iCurrentWatermarkIndex = 0;
        /// <summary>
        /// Cleared here whenever the watermark list becomes empty.
        /// </summary>
        private bool bOverlaysLoaded = false;
        private System.Windows.Forms.TrackBar trackBar3;
        private System.Windows.Forms.TrackBar trackBar2;
        private System.Windows.Forms.NumericUpDown numericUpDown6;
        private System.Windows.Forms.NumericUpDown numericUpDown5;
        private System.Windows.Forms.NumericUpDown numericUpDown7;
        private System.Windows.Forms.RadioButton radioButton12;
        private System.Windows.Forms.RadioButton radioButton13;
        private System.Windows.Forms.RadioButton radioButton14;
        private System.Windows.Forms.RadioButton radioButton15;
        private System.Windows.Forms.RadioButton radioButton16;
        private System.Windows.Forms.RadioButton radioButton17;
        private System.Windows.Forms.RadioButton radioButton18;
        private System.Windows.Forms.RadioButton radioButton19;
        private System.Windows.Forms.ListView listView2;
        private System.Windows.Forms.CheckBox checkBoxOverlays;

        /// <summary>
        /// Untyped ArrayList; every element is cast to WatermarkItem when read, so an element of
        /// another type would throw InvalidCastException.
        /// </summary>
        private System.Collections.ArrayList WatermarkList;

        private void radioButton19_CheckedChanged_1(object sender, EventArgs e)
        {
            if (this.bForceChecked == true)
            {
                this.bForceChecked = false;
                return;
            }
            // CheckedChanged fires for the button losing its check as well as the one gaining it,
            // so only the newly checked button writes; the buttons map 19 to WIP45, 18 to WIP90,
            // 17 to WIP315, 16 to WIPCenter, 15 to WIP135, 14 to WIP270, 13 to WIP225 and 12 to
            // WIP180.
            if (this.radioButton19.Checked)
                ((WatermarkItem)WatermarkList[iCurrentWatermarkIndex]).m_Position = WatermarkPosition.WIP45;
        }

        private void radioButton18_CheckedChanged_1(object sender, EventArgs e)
        {
            if (this.bForceChecked == true)
            {
                this.bForceChecked = false;
                return;
            }
            if (this.radioButton18.Checked)
                ((WatermarkItem)WatermarkList[iCurrentWatermarkIndex]).m_Position = WatermarkPosition.WIP90;
        }
        private void radioButton17_CheckedChanged_1(object sender, EventArgs e)
        {
            if (this.bForceChecked == true)
            {
                this.bForceChecked = false;
                return;
            }
            if (this.radioButton17.Checked)
                ((WatermarkItem)WatermarkList[iCurrentWatermarkIndex]).m_Position = WatermarkPosition.WIP315;
        }
        private void radioButton16_CheckedChanged_1(object sender, EventArgs e)
        {
            if (this.bForceChecked == true)
            {
                this.bForceChecked = false;
                return;
            }
            if (this.radioButton16.Checked)
                ((WatermarkItem)WatermarkList[iCurrentWatermarkIndex]).m_Position = WatermarkPosition.WIPCenter;
        }


        private void radioButton15_CheckedChanged_1(object sender, EventArgs e)
        {
            if (this.bForceChecked == true)
            {
                this.bForceChecked = false;
                return;
            }
            if (this.radioButton15.Checked)
                ((WatermarkItem)WatermarkList[iCurrentWatermarkIndex]).m_Position = WatermarkPosition.WIP135;

        }

        private void radioButton14_CheckedChanged_1(object sender, EventArgs e)
        {
            if (this.bForceChecked == true)
            {
                this.bForceChecked = false;
                return;
            }
            if (this.radioButton14.Checked)
                ((WatermarkItem)WatermarkList[iCurrentWatermarkIndex]).m_Position = WatermarkPosition.WIP270;
        }

        private void radioButton13_CheckedChanged_1(object sender, EventArgs e)
        {
            if (this.bForceChecked == true)
            {
                this.bForceChecked = false;
                return;
            }
            if (this.radioButton13.Checked)
                ((WatermarkItem)WatermarkList[iCurrentWatermarkIndex]).m_Position = WatermarkPosition.WIP225;
        }

        private void radioButton12_CheckedChanged_1(object sender, EventArgs e)
        {
            if (this.bForceChecked == true)
            {
                this.bForceChecked = false;
                return;
            }
            if (this.radioButton12.Checked)
                ((WatermarkItem)WatermarkList[iCurrentWatermarkIndex]).m_Position = WatermarkPosition.WIP180;
        }

        /// <summary>
        /// The explicit cast from decimal truncates toward zero, so a spinner showing 12.7 stores
        /// an X offset of 12; the Y offset and rotation handlers below convert the same way.
        /// </summary>
        private void numericUpDown7_ValueChanged(object sender, EventArgs e)
        {
            if (this.bForceChecked == true)
            {
                this.bForceChecked = false;
                return;
            }
            ((WatermarkItem)WatermarkList[iCurrentWatermarkIndex]).m_X_Offset = (int)this.numericUpDown7.Value;
        }

        private void numericUpDown5_ValueChanged_1(object sender, EventArgs e)
        {
            if (this.bForceChecked == true)
            {
                this.bForceChecked = false;
                return;
            }
            ((WatermarkItem)WatermarkList[iCurrentWatermarkIndex]).m_Y_Offset = (int)this.numericUpDown5.Value;
        }

        private void numericUpDown6_ValueChanged_1(object sender, EventArgs e)
        {
            if (this.bForceChecked == true)
            {
                this.bForceChecked = false;
                return;
            }
            ((WatermarkItem)WatermarkList[iCurrentWatermarkIndex]).m_rotation_angle = (int)this.numericUpDown6.Value;
        }

        /// <summary>
        /// The track bar's integer Value is stored unchanged, so the size can only take values
        /// within the track bar's Minimum and Maximum.
        /// </summary>
        private void trackBar3_ValueChanged(object sender, EventArgs e)
        {
            if (this.bForceChecked == true)
            {
                this.bForceChecked = false;
                return;
            }
            ((WatermarkItem)WatermarkList[iCurrentWatermarkIndex]).m_Size = this.trackBar3.Value;
        }

        /// <summary>
        /// Same pattern as the size handler, writing the track bar value as the item's
        /// transparency.
        /// </summary>
        private void trackBar2_ValueChanged_1(object sender, EventArgs e)
        {
            if (this.bForceChecked == true)
            {
                this.bForceChecked = false;
                return;
            }
            ((WatermarkItem)WatermarkList[iCurrentWatermarkIndex]).m_Transparency = this.trackBar2.Value;
        }

        /// <summary>
        /// Matches by name against the first selected row, so if two watermarks share a name only
        /// the earliest one in WatermarkList is removed.
        /// </summary>
        private void button2_Click(object sender, EventArgs e)
        {
            if (this.listView2.SelectedItems.Count == 0)
                return;
            int i = 0;
            // i counts positions alongside the foreach so the match can be removed by index.
            foreach (WatermarkItem w in WatermarkList)
            {
                if (w.m_sName == this.listView2.SelectedItems[0].Text)
                {
                    // The index goes back to 0 because the removed item's position may now lie
                    // past the end of the shorter list.
                    iCurrentWatermarkIndex = 0;
                    WatermarkList.RemoveAt(i);
                    // Leaving the loop straight after RemoveAt stops the foreach from moving on
                    // over a modified ArrayList, which would throw InvalidOperationException.
                    break;
                }
                i++;
            }
            // The layer list is rebuilt even when no name matched and nothing was removed.
            RefreshWatermarkLayerList();
            // With no watermarks left, overlays can no longer be switched on and the persisted
            // count is set to zero.
            if (WatermarkList.Count == 0)
            {
                bOverlaysLoaded = false;
                this.checkBoxOverlays.Checked = false;
                this.checkBoxOverlays.Enabled = false;
                Properties.Settings.Default.iOverlaysNumberOfCurrentWatermarks = 0;
                Properties.Settings.Default.Save();
            }
        }
        /// <summary>
        /// Unlike single removal, this also disables both the image and text editing controls and
        /// empties listView2 directly instead of rebuilding it; iCurrentWatermarkIndex is left
        /// unchanged.
        /// </summary>
        private void Clear_All_Watermarks()
        {
            WatermarkList.Clear();
            this.listView2.Items.Clear();
            EnableControls(WatermarkType.WTImage, false);
            EnableControls(WatermarkType.WTText, false);
            bOverlaysLoaded = false;
            this.checkBoxOverlays.Checked = false;
            this.checkBoxOverlays.Enabled = false;
            Properties.Settings.Default.iOverlaysNumberOfCurrentWatermarks = 0;
            // Save writes the zero count to the user settings store at once rather than waiting
            // for the form to close.
            Properties.Settings.Default.Save();
        }
        private void button4_Click(object sender, EventArgs e)
        {
            // Removes every watermark with no confirmation or selection check.
            Clear_All_Watermarks();
        }
    }
}
