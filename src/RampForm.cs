/*
 * Turns each window's limited gain into a start gain and an end gain, so that gain changes by no
 * more than a fixed step per window, and shows progress while it does so. All the work happens in
 * the Shown handler. It reads the windows and ramp settings from the shared MainForm, writes
 * amplifAtStart and amplifAtEnd back into those same windows, and accumulates ramp statistics in
 * the main form's RAMP slot. Both gains only ever move down from the limited value. Cancel is
 * noticed only between windows, through Application.DoEvents, so a cancelled run leaves the
 * earlier windows updated and the later ones as they were.
 */
using System;
using System.Windows.Forms;

namespace Dynamic_Range_Compressor
{
    public partial class RampForm : Form
    {
        #region Private Fields
        /// <summary>
        /// Holds the window array, durations, ramp settings and statistics, which this form reads
        /// and overwrites directly.
        /// </summary>
        private readonly MainForm mainForm;
        /// <summary>
        /// Counts the windows whose start or end gain ended up different from their limited gain,
        /// and is reset to zero at the start of each run.
        /// </summary>
        public int winChanged;
        #endregion
        public RampForm(MainForm mainForm)
        {
            this.InitializeComponent();
            this.mainForm = mainForm;
        }
        #region Local Methods
        #region Event Handlers
        private void CancelBtn_Click(object sender, EventArgs e)
        {
            this.DialogResult = DialogResult.Cancel;
        }
        private void RampForm_Shown(object sender, EventArgs e)
        {
            int j;
            int i;
            int minDiff;
            int maxDiff;
            float ratePerWindow;
            float lastRatePerWindow;
            float assumedRatePerWindow;
            float amplification;
            int roundedAmplif;
            // The result stays OK unless a Cancel click, handled during DoEvents, sets it to
            // Cancel.
            this.DialogResult = DialogResult.OK;
            // Reset ramp count:
            this.winChanged = 0;
            // Calc ratePerWindow (based on maxRampBar setting):
            ratePerWindow = ((this.mainForm.amplifLimit.Setting - 1) * this.mainForm.WindowDuration / this.mainForm.maxRampBar.Value / 100);
            // This is the same allowed step as ratePerWindow, but scaled by lastWindowDuration, so
            // the final window may permit a different step.
            lastRatePerWindow = ((this.mainForm.amplifLimit.Setting - 1) * this.mainForm.lastWindowDuration / this.mainForm.maxRampBar.Value / 100);
            // This is the step allowed across window i itself when bounding that window's end
            // gain. It equals ratePerWindow until the last window.
            assumedRatePerWindow = ratePerWindow;
            // Reset stats:
            this.mainForm.phaseStats[(int) Phase.RAMP].sumAmplits = this.mainForm.phaseStats[(int) Phase.RAMP].maxAmplit = 0;
            for (i = 0; i < this.mainForm.WindowCount; i++)
            {
                // The division is integer, so the bar shows at most 99 during this loop.
                progressBar.Value = (int) (100 * i / this.mainForm.WindowCount);
                Application.DoEvents();
                if (this.DialogResult == DialogResult.Cancel)
                {
                    return;
                }
                // The start gain begins at the lower of this window's limit and the previous
                // window's limit, so a rise out of a quieter window starts at that window's level.
                this.mainForm.windows[i].amplifAtStart = this.mainForm.windows[i].limitedAmplif;
                if ((i > 0) && (this.mainForm.windows[i - 1].limitedAmplif < this.mainForm.windows[i].limitedAmplif))
                {
                    this.mainForm.windows[i].amplifAtStart = this.mainForm.windows[i - 1].limitedAmplif;
                }
                if (i > 1)
                {
                    // Here an earlier window j (j ≤ i−2) caps the start gain at its limit plus one
                    // step for each window between them. minDiff begins the scan at about the
                    // distance where that added ramp falls below the current start gain.
                    minDiff = (int) ((i - this.mainForm.windows[i].amplifAtStart / ratePerWindow) - 1);
                    minDiff = Math.Max(minDiff, 0);
                    for (j = minDiff; j < i - 1; j++)
                    {
                        amplification = this.mainForm.windows[j].limitedAmplif + (ratePerWindow * ((i - j) - 1));
                        this.mainForm.windows[i].amplifAtStart = Math.Min(this.mainForm.windows[i].amplifAtStart, amplification);
                    }
                }
                if (i < this.mainForm.WindowCount - 1)
                {
                    // Here each later window caps the start gain at its limit plus one step per
                    // window of distance, so a fall can finish in time. Example with limits 3, 1,
                    // 3 and a rate of 0.5: window 0 start = min(3, 1+0.5, 3+1) = 1.5.
                    maxDiff = (int) (i + (this.mainForm.windows[i].amplifAtStart / ratePerWindow) + 1);
                    maxDiff = (int) Math.Min(maxDiff, this.mainForm.WindowCount - 1);
                    for (j = i + 1; j < this.mainForm.WindowCount; j++)
                    {
                        amplification = this.mainForm.windows[j].limitedAmplif + (ratePerWindow * (j - i));
                        this.mainForm.windows[i].amplifAtStart = Math.Min(this.mainForm.windows[i].amplifAtStart, amplification);
                    }
                }
                // The end gain likewise begins at the lower of this window's limit and the next
                // window's limit.
                this.mainForm.windows[i].amplifAtEnd = this.mainForm.windows[i].limitedAmplif;
                if ((i < this.mainForm.WindowCount - 1) && (this.mainForm.windows[i + 1].limitedAmplif < this.mainForm.windows[i].limitedAmplif))
                {
                    this.mainForm.windows[i].amplifAtEnd = this.mainForm.windows[i + 1].limitedAmplif;
                }
                if (i > 0)
                {
                    if (i == this.mainForm.WindowCount - 1)
                    {
                        assumedRatePerWindow = lastRatePerWindow;
                    }
                    // The backward bound on the end gain adds assumedRatePerWindow, which covers
                    // the rise across window i itself.
                    minDiff = (int) ((i - this.mainForm.windows[i].amplifAtEnd / ratePerWindow) - 1);
                    minDiff = Math.Max(minDiff, 0);
                    for (j = minDiff; j < i; j++)
                    {
                        amplification = this.mainForm.windows[j].limitedAmplif + (ratePerWindow * ((i - j) - 1)) + assumedRatePerWindow;
                        this.mainForm.windows[i].amplifAtEnd = Math.Min(this.mainForm.windows[i].amplifAtEnd, amplification);
                    }
                }
                if (i < this.mainForm.WindowCount - 2)
                {
                    // Distance is counted from the end of window i, hence j−i−1. The scan starts
                    // two windows ahead because the next window is handled above. Continuing the
                    // example: window 0 end = min(3, 1, 3+0.5) = 1, so window 0 ramps from 1.5
                    // down to 1.
                    maxDiff = (int) (i + (this.mainForm.windows[i].amplifAtEnd / ratePerWindow) + 1);
                    maxDiff = (int) Math.Min(maxDiff, this.mainForm.WindowCount - 1);
                    for (j = i + 2; j < this.mainForm.WindowCount; j++)
                    {
                        amplification = this.mainForm.windows[j].limitedAmplif + (ratePerWindow * (j - i - 1));
                        this.mainForm.windows[i].amplifAtEnd = Math.Min(this.mainForm.windows[i].amplifAtEnd, amplification);
                    }
                }
                if ((this.mainForm.windows[i].amplifAtStart != this.mainForm.windows[i].limitedAmplif) || (this.mainForm.windows[i].amplifAtEnd != this.mainForm.windows[i].limitedAmplif))
                {
                    this.winChanged++;
                }
                // The RAMP statistics use the window's mean gain times its roundedAmplit, rounded
                // by adding 0.5 and then truncating.
                amplification = (this.mainForm.windows[i].amplifAtStart + this.mainForm.windows[i].amplifAtEnd) / 2;
                roundedAmplif = (int) (amplification * this.mainForm.windows[i].roundedAmplit + 0.5f);
                this.mainForm.phaseStats[(int) Phase.RAMP].maxAmplit = Math.Max(this.mainForm.phaseStats[(int) Phase.RAMP].maxAmplit, roundedAmplif);
                this.mainForm.phaseStats[(int) Phase.RAMP].sumAmplits += roundedAmplif;
            }
            Application.DoEvents();
            for (i = 0; i < this.mainForm.WindowCount - 1; i++)
            {
                // Invariant: a window's end gain never exceeds the next window's start gain, but
                // for float rounding, as in the rate check below.
                if (this.mainForm.windows[i].amplifAtEnd - this.mainForm.windows[i + 1].amplifAtStart > 0.0001)
                {
                    throw new Exception("Continuity error!");
                }
            }
            Application.DoEvents();
            for (i = 0; i < this.mainForm.WindowCount; i++)
            {
                // Each window's gain change must stay within one step, with the same rounding
                // slack as the continuity check.
                if (Math.Abs(this.mainForm.windows[i].amplifAtEnd - this.mainForm.windows[i].amplifAtStart) > ratePerWindow + 0.0001)
                {
                    throw new Exception("Rate error!");
                }
            }
            Application.DoEvents();
            for (i = 0; i < this.mainForm.WindowCount - 1; i++)
            {
                // Each end gain is copied from the next window's start gain, so neighbouring
                // windows meet without a jump. The last window keeps its computed end gain.
                this.mainForm.windows[i].amplifAtEnd = this.mainForm.windows[i + 1].amplifAtStart;
            }
        }
        #endregion
        #endregion
    }
}
