/*
 * Writes a copy of the opened WAV file to the save path, with every frame scaled by a gain that
 * moves linearly from its window's start gain to its end gain. When the smoothing window is
 * effective, the amplified samples are also smoothed more strongly as the gain rises. Chunks
 * before data are copied as they are, and the data is then streamed one window at a time.
 * ReadAndAmplifyBuffer keeps nextBuf filled and amplified one window ahead, which lets smoothing
 * look past the end of the current buffer. Samples are handled as interleaved little-endian 16-bit
 * stereo, 4 bytes per frame.
 */
using System;
using System.IO;
using System.Windows.Forms;

namespace Dynamic_Range_Compressor
{
	public partial class SaveForm : Form
	{
		#region Private Fields
		private readonly MainForm mainForm;
		private readonly PhaseStats stats;
        /// <summary>
        /// Both are opened in the Shown handler and closed in its finally block.
        /// </summary>
        private BinaryReader binReader;
        private BinaryWriter binWriter;
        /// <summary>
        /// thisBuf holds the window being smoothed and written. nextBuf holds the following window,
        /// already amplified.
        /// </summary>
        private byte[] thisBuf;
        private byte[] nextBuf;
        private SmoothWindow smoothWindow;
		public int samplesFilteredFully;
		public int samplesFilteredPartially;
		/// <summary>
		/// Grows by two, one per channel, for each frame of a window that was not smoothed.
		/// </summary>
		public int samplesFilteredNot;
		/// <summary>
		/// These are sums of absolute sample values before gain, and after gain and smoothing.
		/// </summary>
		public long sumInitialAmplits;
		public long sumFinalAmplits;
		#endregion
		public SaveForm(MainForm mainForm, PhaseStats stats)
		{
			this.InitializeComponent();
			this.mainForm = mainForm;
			this.stats = stats;
			// Size is filterWidth*2+1, which is always odd, so the window has a centre frame.
			this.smoothWindow = new SmoothWindow(this, (mainForm.filterWidth * 2) + 1, mainForm.q);
		}
		#region Local Methods
		#region Event Handlers
		private void CancelBtn_Click(object sender, EventArgs e)
		{
			this.DialogResult = DialogResult.Cancel;
		}
        private void SaveForm_Shown(object sender, EventArgs e)
		{
            int i, j, currentWindow, channel, sampleIndex, pushSampleCount, sampleCount;
            short sample;
            char[] name;
            int size;
            float amplification;
            byte[] pushBuf;
            this.DialogResult = DialogResult.OK;
            this.binReader = new BinaryReader(File.OpenRead(mainForm.openFileDialog.FileName));
            this.binWriter = new BinaryWriter(File.Open(mainForm.saveFileDialog.FileName, FileMode.Create));
			// The files are closed even when processing fails.
			try
			{
				// Copy RIFF header and 'fmt ' chunk from old file to new file
				this.thisBuf = this.binReader.ReadBytes(12);
				this.binWriter.Write(this.thisBuf);
				while (true)
				{
					// Each chunk has a 4-character id and a 32-bit little-endian size. Every chunk
					// before data is copied together with its header.
					name = this.binReader.ReadChars(4);
					string nameString = new string(name);
					size = this.binReader.ReadInt32();
					if (nameString == "data")
					{
						break;
					}
					else
					{
						this.thisBuf = this.binReader.ReadBytes(size);
						this.binWriter.Write(name);
						this.binWriter.Write(size);
						this.binWriter.Write(this.thisBuf);
						// RIFF chunks are word aligned, so a pad byte is skipped in the input if
						// it exists and is always written as zero.
						if (size % 2 == 1)
						{
							if (this.binReader.BaseStream.Position < this.binReader.BaseStream.Length)
							{
								this.binReader.ReadByte();
							}
							this.binWriter.Write((byte) 0);
						}
					}
				}
				// The data header keeps its original size, because amplifying a sample does not
				// change the number of bytes.
				this.binWriter.Write(name);
				this.binWriter.Write(size);
				// Write data chunk - possibly amplified and damped/clipped
				this.mainForm.phaseStats[(int) Phase.ORIGINAL].maxAmplit = this.mainForm.phaseStats[(int) Phase.FILTER].maxAmplit = 0;
				// This reads and amplifies the first window, priming nextBuf before the loop moves
				// it into thisBuf.
				ReadAndAmplifyBuffer(0);
				// Pre-fills the smoothing window with the first Size/2 frames, which puts it ahead
				// of the output frame.
				for (i = 0; i < this.smoothWindow.Size / 2; i++)
				{
                    this.smoothWindow.Push(Sample(this.nextBuf, i, 0), Sample(this.nextBuf, i, 1));
				}
				// Cancel is checked once per window, after DoEvents at the end of the previous
				// one.
				for (currentWindow = 0; (currentWindow < this.mainForm.WindowCount) && (this.DialogResult != DialogResult.Cancel); currentWindow++)
				{
					this.thisBuf = this.nextBuf;
					if (currentWindow < this.mainForm.WindowCount - 1)
					{
						ReadAndAmplifyBuffer(currentWindow + 1);
					}
                    sampleCount = (this.thisBuf.Length >> 2);
					if (this.smoothWindow.Effective)
					{
						// The push index runs Size/2 frames ahead of output frame j. Reads from
						// thisBuf at that index still see amplified but unsmoothed data, because
						// writes only reach j.
						sampleIndex = this.smoothWindow.Size >> 1;
						pushBuf = this.thisBuf;
                        pushSampleCount = (pushBuf.Length >> 2); // len/4
						for (j = 0; j < sampleCount; j++)
						{
							// Once the last window runs out of frames, zeros are pushed in its
							// place.
							if ((pushBuf != null) && (pushSampleCount > sampleIndex))
							{
								this.smoothWindow.Push(Sample(pushBuf, sampleIndex, 0), Sample(pushBuf, sampleIndex, 1));
							}
							else
							{
								this.smoothWindow.Push(0, 0);
							}
							amplification = CalcSampleAmplif(j, sampleCount, this.mainForm.windows[currentWindow]);
							float filterSetting;
							// The gain maps to a smoothing level between 0 and 1. For example,
							// with filterMin 1 and filterMax 3, a gain of 2 gives 0.5.
							if (amplification <= this.mainForm.filterMin)
							{
								filterSetting = 0f;
							}
							else
							{
								if (amplification >= this.mainForm.filterMax)
								{
									filterSetting = 1f;
								}
								else
								{
									filterSetting = (amplification - this.mainForm.filterMin) / (this.mainForm.filterMax - this.mainForm.filterMin);
								}
							}
							for (channel = 0; channel <= 1; channel++)
							{
                                // The smoothed value overwrites frame j of thisBuf.
                                Sample(j, channel, this.smoothWindow.Smooth(channel, filterSetting));
							}
							sampleIndex++;
							// When the look-ahead passes the end of thisBuf, pushing carries on
							// from the start of nextBuf.
							if (sampleIndex == sampleCount)
							{
								if (currentWindow < this.mainForm.WindowCount - 1)
								{
									pushBuf = this.nextBuf;
                                    pushSampleCount = (pushBuf.Length >> 2);
									sampleIndex = 0;
								}
								else
								{
									pushBuf = null;
									pushSampleCount = 0;
								}
							}
						}
					}
					else
					{
                        this.samplesFilteredNot += (sampleCount << 1); // mult 2
					}
                    for (sampleIndex = 0; sampleIndex < sampleCount; sampleIndex++)
					{
						for (channel = 0; channel <= 1; channel++)
						{
                            sample = Sample(thisBuf, sampleIndex, channel);
							// Math.Abs throws for Int16.MinValue, so that value is counted as
							// Int16.MaxValue.
							sample = (sample == Int16.MinValue ? Int16.MaxValue : Math.Abs(sample));
							this.sumFinalAmplits += sample;
							this.mainForm.phaseStats[(int) Phase.FILTER].maxAmplit = Math.Max(this.mainForm.phaseStats[(int) Phase.FILTER].maxAmplit, sample);
						}
					}
					this.binWriter.Write(this.thisBuf);
                    progressBar.Value = (int) (100.0 * currentWindow / this.mainForm.WindowCount);
					Application.DoEvents();
				}
			}
			finally
			{
				this.binWriter.Close();
				this.binReader.Close();
			}
        }
        /// <summary>
        /// Extract 16-bit sint
        /// </summary>
        /// <param name="buf"></param>
        /// <param name="sampleIndex"></param>
        /// <param name="channel"></param>
        /// <returns></returns>
        private short Sample(byte[] buf, int sampleIndex, int channel)
        {
            // The byte offset is (frame*2+channel)*2. For example, frame 3, channel 1 gives 14.
            int i = (sampleIndex << 1) + channel;
            i = (i << 1);
            // Unchecked conversion turns bytes 0xFF, 0xFF into -1.
            return (short)(buf[i] + (buf[i + 1] << 8));
        }
        /// <summary>
        /// Fit 16-bit sint in byte array
        /// </summary>
        /// <param name="sampleIndex"></param>
        /// <param name="channel"></param>
        /// <param name="value"></param>
        private void Sample(int sampleIndex, int channel, short value)
        {
            int i = (sampleIndex << 1) + channel;
            i = i << 1;
            thisBuf[i] = (byte)(value & 255); // 0xFF
            thisBuf[i + 1] = (byte)(value >> 8);
        }
        private void ReadAndAmplifyBuffer(int windowNbr)
        {
            int i, bufIndex, sampleCount;
            float amplification;

            // ReadBytes may return fewer bytes at the end of the file, so sampleCount comes from
            // the actual length.
            this.nextBuf = this.binReader.ReadBytes(this.mainForm.bytesPerWindow);
            sampleCount = this.nextBuf.Length >> 2;
            bufIndex = 0;
            for (i = 0; i < sampleCount; i++)
            {
                amplification = CalcSampleAmplif(i, sampleCount, this.mainForm.windows[windowNbr]);
                AmplifySample(bufIndex, amplification);
                AmplifySample(bufIndex + 2, amplification);
                bufIndex += 4;
            }
        }
        private float CalcSampleAmplif(int sample, int sampleCount, Window window)
        {
            if (sampleCount == 1)
            {
                return (window.amplifAtStart + window.amplifAtEnd) / 2;
            }
            else
            {
                // The gain is interpolated so the first frame gets the start gain and the last
                // frame gets the end gain. For example, start 1, end 2 and 5 frames give frame 2 a
                // gain of 1.5.
                return window.amplifAtStart + (float) sample / (sampleCount - 1) * (window.amplifAtEnd - window.amplifAtStart);
            }
        }
        private void AmplifySample(int bufIndex, float amplification)
        {
            short sample = (short) (this.nextBuf[bufIndex] + (this.nextBuf[bufIndex + 1] << 8));
            // The sample is widened before Math.Abs so that Int16.MinValue does not overflow.
            this.mainForm.phaseStats[(int) Phase.ORIGINAL].maxAmplit = Math.Max(this.mainForm.phaseStats[(int) Phase.ORIGINAL].maxAmplit, Math.Abs((int) sample));
            this.sumInitialAmplits += Math.Abs((long) sample);
            // Math.Round rounds halves to even, and the result is clipped to the 16-bit range.
            sample = (short) Math.Max(Int16.MinValue, Math.Min(Int16.MaxValue, Math.Round(amplification * sample, 0)));
            this.nextBuf[bufIndex] = (byte) (sample & 255);
            this.nextBuf[bufIndex + 1] = (byte) (sample >> 8);
        }

		#endregion
		#endregion
    }
}
