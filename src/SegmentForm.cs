/*
 * Reads the opened file's data chunk once and stores each window's peak amplitude in
 * mainForm.windows, with the sum and the largest of those peaks for the segment phase. The work
 * runs in the Shown handler, so it starts when the dialog appears. Application.DoEvents between
 * windows redraws the progress bar and lets a Cancel click end the loop early, which leaves the
 * remaining windows at their zero defaults.
 */
using System;
using System.IO;
using System.Windows.Forms;

namespace Dynamic_Range_Compressor
{
    public partial class SegmentForm : Form
    {
        #region Private Fields
        private readonly MainForm mainForm;
        #endregion
        public SegmentForm(MainForm mainForm)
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
        /// <summary>
        /// Reads the data chunk window by window and gives each window its peak absolute sample
        /// over both channels. The last window may be shorter.
        /// </summary>
        private void SegmentForm_Shown(object sender, EventArgs e)
        {
            uint window;
            int i;
            int frames;
            short sample;
            short amplit;
            byte[] buf;
            // This is set first, so only a Cancel click handled during DoEvents changes it.
            this.DialogResult = DialogResult.OK;
            // With SampleRate 1000 and WindowDuration 100 this gives 100 frames a window, and the
            // reading below takes 4 bytes a frame.
            this.mainForm.SamplesPerWindow = this.mainForm.SampleRate * this.mainForm.WindowDuration / 1000;
            this.mainForm.bytesPerWindow = (int) this.mainForm.SamplesPerWindow * 4;
            this.mainForm.windows = new Window[this.mainForm.WindowCount];
            // Zeroed first because the loop only adds to and maximises these two fields.
            this.mainForm.phaseStats[(int) Phase.SEGMENT].sumAmplits = this.mainForm.phaseStats[(int) Phase.SEGMENT].maxAmplit = 0;
            using (BinaryReader binReader = new BinaryReader(File.OpenRead(this.mainForm.openFileDialog.FileName)))
            {
                binReader.BaseStream.Position = this.mainForm.dataSubchunkPosition;
                for (window = 0; window < this.mainForm.WindowCount; window++)
                {
                    // 100L makes the product a long, so a large WindowCount cannot overflow the
                    // uint multiplication.
                    progressBar.Value = (int) (100L * window / this.mainForm.WindowCount);
                    Application.DoEvents();
                    if (this.DialogResult == DialogResult.Cancel)
                    {
                        return;
                    }
                    // The last window takes only what is left: with 250 frames and 100 a window,
                    // window 2 gets min(100, 250 − 200) = 50.
                    frames = (int) Math.Min(this.mainForm.SamplesPerWindow, this.mainForm.NumSamples - window * this.mainForm.SamplesPerWindow);
                    buf = binReader.ReadBytes(frames * 4);
                    amplit = 0;
                    // ReadBytes returns fewer bytes at the end of the stream, and the i + 1 test
                    // drops a trailing odd byte.
                    for (i = 0; i + 1 < buf.Length; i += 2)
                    {
                        // Each little-endian byte pair is one sample, whichever channel it belongs
                        // to: bytes 0x18, 0xFC give 24 + 64512 = 64536, which wraps to −1000.
                        sample = (short) (buf[i] + (buf[i + 1] << 8));
                        // Math.Abs throws on Int16.MinValue, so −32768 is counted as 32767.
                        sample = (sample == Int16.MinValue ? Int16.MaxValue : Math.Abs(sample));
                        amplit = Math.Max(amplit, sample);
                    }
                    this.mainForm.windows[window].origAmplit = amplit;
                    this.mainForm.phaseStats[(int) Phase.SEGMENT].sumAmplits += amplit;
                    this.mainForm.phaseStats[(int) Phase.SEGMENT].maxAmplit = Math.Max(this.mainForm.phaseStats[(int) Phase.SEGMENT].maxAmplit, amplit);
                }
            }
        }
        #endregion
        #endregion
    }
}
