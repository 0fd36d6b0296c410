using Microsoft.Win32;
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using System.Diagnostics;
using System.IO;

namespace Dynamic_Range_Compressor
{
	public partial class MainForm : Form
	{
		// data
		public float[] q = new float[maxWidth + 1];
		public float filterMin = 5f;
		public float filterMax = 10f;
		public const int maxWidth = 4;																// widest filter: taps either side of the middle
		public int filterWidth;
		private float filterHeight;																	// outermost weight as a share of the middle one

		// file
		public uint SampleRate;
		public uint NumSamples;																		// stereo sample frames
		public uint dataSubchunkPosition;															// where the samples start
		private BinaryReader binReader;

		// windows
		public Window[] windows;
		public uint WindowCount;
		public uint WindowDuration;																	// msec
		public uint lastWindowDuration;																// msec
		public uint SamplesPerWindow;
		public int bytesPerWindow;
		private int fadeInEnd;																		// last window of the lead-in
		private int fadeOutStart;																	// first window of the lead-out
		private int maxTransientDuration;															// windows
		private int[] sortedAmplits;																// between the fades, quietest first
		public float[] amplitDist;																	// see RoundingBtn_Click
		private int durationNoFades;																// seconds
		public CompressionFactor compressionFactor;
		public AmplifLimit amplifLimit;

		// phases
		public PhaseStats[] phaseStats = new PhaseStats[10];										// statistics of each phase, including first and last
		private Phase phaseProgress;																// last phase done

		// panels
		public int maxMaxAmplif = 100;																// maxima for user-adjustable sliders
		private int fadeInPanelTime = 2;															// points spacing on time axis (seconds)
		private int fadeOutPanelTime = 20;															// points spacing on time axis (seconds)
		private int fadeInPanelAmplit = 100;														// proportion of max height
		private int fadeOutPanelAmplit = 100;														// proportion of max height
		private int textHeight;																		// of the display's font
		private int fadePanelAxisX, fadePanelAxisY;
		private int roundingPanelAxisX, roundingPanelAxisY;
		private int filterStrengthAxisX, filterStrengthAxisY;
		private int axisX, axisY, stepX, stepY;														// weight graph
		private bool ignoreMouse;																	// until the button is released

		/// <summary>
		/// Percent of full scale. amplitLimMax becomes the target level in AmplifyBtn_Click.
		/// </summary>
		public float amplitLimMin = 25f;															// limits at extremes of limitation switch, percent 
		public float amplitLimMax = 100f;															// limits at extremes of limitation switch, percent 

		private short fadeInThresh = 16384;															// 16,384 is half full scale
		private short fadeOutThresh = 16384;														// 16384 is half full scale
		private float maxRoundingTol = 0.5f;
		/// <summary>
		/// Fractions of full scale. RunTolerance interpolates between these by run peak.
		/// </summary>
		private float roundingTolMin = 0.03f;
		private float roundingTolMax = 0.3f;
		private Color inputColor = Color.DeepSkyBlue;

		private string	viewExecutable = "";																// executable to use with View buttons; defaulted to
		                                                                                                    // associated one, but changeable to *.wav file on HD

		// constructor
		public MainForm(string[] args)
		{
			InitializeComponent();

			compressionFactor = new CompressionFactor(this);
			amplifLimit = new AmplifLimit(this);

			using (Graphics g = leadBox.CreateGraphics())
				textHeight = (int)(0.5 + g.MeasureString("1", Font).Height);													// use display's font
			// Axes sit one measured text height plus 2 px in from the panel edges.
			filterStrengthAxisX = roundingPanelAxisX = fadePanelAxisX = textHeight + 2;
			filterStrengthAxisY = filterStrengthPanel.Height - textHeight - 2;
			roundingPanelAxisY = roundingPanel.Height - textHeight - 2;
			fadePanelAxisY = fadeInPanel.Height - textHeight - 2;

			// set font of dataGrids
			Font dataFont = new Font(SegmentGrid.DefaultCellStyle.Font, FontStyle.Regular);
			SegmentGrid.DefaultCellStyle.Font = fadeGrid.DefaultCellStyle.Font = PhraseGrid.DefaultCellStyle.Font
				                              = roundGrid.DefaultCellStyle.Font = AmplifyGrid.DefaultCellStyle.Font
				                              = limitGrid.DefaultCellStyle.Font = rampGrid.DefaultCellStyle.Font
				                              = filterGrid.DefaultCellStyle.Font = SegmentGrid.ColumnHeadersDefaultCellStyle.Font
				                              = fadeGrid.ColumnHeadersDefaultCellStyle.Font = PhraseGrid.ColumnHeadersDefaultCellStyle.Font
				                              = roundGrid.ColumnHeadersDefaultCellStyle.Font = AmplifyGrid.ColumnHeadersDefaultCellStyle.Font
				                              = limitGrid.ColumnHeadersDefaultCellStyle.Font = rampGrid.ColumnHeadersDefaultCellStyle.Font
				                              = filterGrid.ColumnHeadersDefaultCellStyle.Font
		                                      = dataFont;

			// insert rows (fadeGrid, PhraseGrid and roundGrid have two columns, and Mono adds no cell for
			// a third value: it throws)
			string[] values = { "Amplitude", "", "" };
			SegmentGrid.Rows.Add(values);
			fadeGrid.Rows.Add(values[0], values[1]);
			PhraseGrid.Rows.Add(values[0], values[1]);
			roundGrid.Rows.Add(values[0], values[1]);
			AmplifyGrid.Rows.Add(values);
			limitGrid.Rows.Add(values);
			rampGrid.Rows.Add(values);
			filterGrid.Rows.Add(values);
			values[0] = "Increase";
			fadeGrid.Rows.Add(values[0], values[1]);
			PhraseGrid.Rows.Add(values[0], values[1]);
			roundGrid.Rows.Add(values[0], values[1]);
			AmplifyGrid.Rows.Add(values);
			limitGrid.Rows.Add(values);
			rampGrid.Rows.Add(values);
			filterGrid.Rows.Add(values);

			SetStyle(ControlStyles.AllPaintingInWmPaint | ControlStyles.DoubleBuffer, true);
			fadeInPanel.MouseWheel += new MouseEventHandler(fadePanelMouseWheel);
			fadeOutPanel.MouseWheel += new MouseEventHandler(fadePanelMouseWheel);
			// Shown as a fraction of full scale. Example: 16384 / 32767 shows 50.0%.
			fadeInThreshEdit.Text = ((float)fadeInThresh / 32767).ToString("0.0%");
			fadeOutThreshEdit.Text = ((float)fadeOutThresh / 32767).ToString("0.0%");

			// optional argument: file to open
			if (args.Length == 1)
			{
				openFileDialog.FileName = args[0];
				Open();
			}
			else if (args.Length > 1)
				MessageBox.Show("Unrecognised command-line argument(s).\r\n\r\nUsage: compress [filename]",
					"Error", MessageBoxButtons.OK, MessageBoxIcon.Error);

			CalcWeights();

			// recover view executable from registry
			RegistryKey RegKey = OpenRegistry();
			if (RegKey != null)
			{
				viewExecutable = (string)RegKey.GetValue("ViewExecutable");
				if (viewExecutable == null)
					viewExecutable = "";
				RegKey.Close();
			}

			// load default settings from the working folder
			LoadSettings("Default.drc");
		}
		
		// open WAV file
		private void Open()
		{
			binReader = new BinaryReader(File.OpenRead(openFileDialog.FileName));
			// The reader is closed even when a check below refuses the file.
			try
			{
				string id = new string(binReader.ReadChars(4));
				if (id != "RIFF")
					throw new Exception("Invalid ChunkID");

				binReader.ReadBytes(4);								// skip ChunkSize

				string fm = new string(binReader.ReadChars(4));
				if (fm != "WAVE")
					throw new Exception("Invalid Format");

				string sbcID = new string(binReader.ReadChars(4));
				// A single LIST chunk is tolerated before fmt. Any other chunk there fails the check
				// below.
				if (sbcID == "LIST")									// skip 'LIST' subchunk
					sbcID = SkipListSubchunk();
				if (sbcID != "fmt ")
					throw new Exception("Invalid SubchunkID (expecting 'fmt ')");

				uint sbcSz = binReader.ReadUInt32();

				switch (sbcSz)
				{
					case 16:										// standard subchunk size
					case 18:
						short audioFormat = binReader.ReadInt16();
						if (audioFormat != 1)
							throw new Exception("Invalid AudioFormat");

						short numChannels = binReader.ReadInt16();
						if (numChannels != 2)
							throw new Exception("Invalid NumChannels");

						SampleRate = (uint)binReader.ReadInt32();
						int byteRate = binReader.ReadInt32();
						short blockAlign = binReader.ReadInt16();
						short bitsPerSample = binReader.ReadInt16();
						if (bitsPerSample != 16)
							throw new Exception("Invalid BitsPerSample");
					
						// Example: 44100 Hz stereo 16-bit must give 176400 bytes per second.
						if (byteRate != SampleRate * numChannels * bitsPerSample / 8)
							throw new Exception("ByteRate doesn't compute");
						if (blockAlign != numChannels * bitsPerSample / 8)
							throw new Exception("BlockAlign doesn't compute");
						// The 18-byte form carries an extension size field, which must be 0 here.
						if (sbcSz == 18)								// Standard allows for an extension chunk
						{
							short extraFmtBytes = binReader.ReadInt16();
							if (extraFmtBytes != 0)
								throw new Exception("Invalid ExtraFormatBytes");
						}

						sbcID = new string(binReader.ReadChars(4));
						if (sbcID == "LIST")								// skip 'LIST' subchunk
							sbcID = SkipListSubchunk();
						if (sbcID != "data")
							throw new Exception("Invalid SubchunkID (expecting 'data')");

						sbcSz = (uint)binReader.ReadInt32();
						// Odd sizes cannot hold whole 16-bit samples.
						if (sbcSz % 2 == 1)
							throw new Exception("Odd-sized 'data' subchunk");

						// Only the header is read here. The reader is closed and the data offset kept.
						dataSubchunkPosition = (uint)binReader.BaseStream.Position;
						binReader.Close();

						// Counts sample frames per channel, which is bytes / 4 for 16-bit stereo.
						// Example: 1,764,000 bytes gives 441,000.
						NumSamples = (uint)((long)((ulong)sbcSz * 8) / numChannels / bitsPerSample);
						// Rounds to the nearest second. Example: 463,050 samples at 44100 Hz (10.5 s)
						// shows as 0:11.
						long fileDuration = (NumSamples + (SampleRate / 2)) / SampleRate;
						FileDurationEdit.Text = string.Format("{0:G}:{1:D2}", fileDuration / 60, fileDuration % 60);

						// The phase comes first, so that the window count is worked out for this file.
						UpdatePhase(Phase.OPEN);
						WindowDurationBar_Scroll(null, null);

						durationLbl.Enabled = true;
						OpenBtn.BackColor = Color.PaleGreen;
						Text = "Compressor - " + Path.GetFileName(openFileDialog.FileName);
						saveFileDialog.FileName = "";
						break;

					default:
						throw new Exception("Invalid 'fmt ' subchunk size");
				}
			}
			finally
			{
				binReader.Close();
			}
		}

		// change phase
		private void UpdatePhase(Phase phase)
		{
			phaseProgress = phase;

			// adjust controls accordingly
			if (phase >= Phase.OPEN)										// phase is OPEN or higher?
			    playOrigBtn.Enabled = viewOrigBtn.Enabled = SegmentationBox.Enabled = leadBox.Enabled = PhrasingBox.Enabled = RoundingBox.Enabled
				                    = AmplificationBox.Enabled = RampingBox.Enabled = FilteringBox.Enabled = calcBtn.Enabled = true;
		}

		// close
		private void CloseBtn_Click(object sender, EventArgs e)
		{Close();}

		// open: first check that current file saved ok
		private void OpenBtn_Click(object sender, EventArgs e)
		{
			if (SaveFileCheck() && openFileDialog.ShowDialog() == DialogResult.OK)
				Open();
		}

		// skip unknown subchunks
		private string SkipListSubchunk()
		{
			uint sbcSz = binReader.ReadUInt32();						// subchunk size
			// RIFF pads odd-sized chunks with one byte, so the skip must round up to an even
			// length.
			if (sbcSz % 2 == 1)
				++sbcSz;
			binReader.BaseStream.Position += sbcSz;						// skip
			return new string(binReader.ReadChars(4));
		}

		// window duration
		private void WindowDurationBar_Scroll(object sender, EventArgs e)
		{
			// WindowDuration becomes a divisor in CalcWindowCount, so the slider may not stay at
			// 0.
			if (WindowDurationBar.Value == 0)							// avoid 0
				WindowDurationBar.Value = 1;
			// Slider units are 100 ms. Example: 5 gives 500 ms.
			WindowDuration = (uint)WindowDurationBar.Value * 100;		// msec
			WindowDurationChanged();
		}

		// adjust window duration edit-box if changed, without adjusting the slider
		private void WindowDurationChanged()
		{
			WindowDurationEdit.Text = (WindowDuration / 1000f).ToString();

			if (phaseProgress >= Phase.OPEN)							// file opened?
				CalcWindowCount();
			PhraseDurationBar_Scroll(null, null);
			maxRampBar_Scroll(null, null);

			SegmentationBoxNotDone();
		}

		// calculate WindowCount
		private void CalcWindowCount()
		{
			// Ceiling division, so a trailing partial window still counts. It is done in ulong
			// because NumSamples × 1000 can overflow uint. Example: 441100 samples at 44100 Hz
			// with 100 ms windows gives 100 full windows plus 1.
			WindowCount = (uint)(NumSamples * 1000ul / SampleRate / WindowDuration);
			if ((ulong)WindowCount * SampleRate * WindowDuration / 1000 < NumSamples)
				++WindowCount;
			WindowCountEdit.Text = WindowCount.ToString();
		}

		// redo after segmentation box edited
		private void SegmentationBoxNotDone()
		{
			// clear grids from fade down
			DisableGrid(SegmentGrid);
			SegmentationBtn.BackColor = Color.LightBlue;
			// Each NotDone clears its own grid, then the next stage's, so every later result is
			// invalidated. phaseProgress ends at the stage before the edited one.
			FadeBoxNotDone();
			if (phaseProgress >= Phase.SEGMENT)
				phaseProgress = Phase.OPEN;
			fadeInPanel.Invalidate();
			fadeOutPanel.Invalidate();
		}
		
		// redo after edit to fading box
		private void FadeBoxNotDone()
		{
			DisableGrid(fadeGrid);
			leadInDurationLbl.Enabled = leadInDurationUnitsLbl.Enabled
				                      = leadOutDurationLbl.Enabled = leadOutDurationUnitsLbl.Enabled = false;
			leadInDurationEdit.Text = leadOutDurationEdit.Text = "";
			fadeBtn.BackColor = Color.LightBlue;
			PhrasingBoxNotDone();
			if (phaseProgress >= Phase.FADE)
				phaseProgress = Phase.SEGMENT;
		}

		// redo after edit to Phrasing box
		private void PhrasingBoxNotDone()
		{
			DisableGrid(PhraseGrid);
			phraseWinChangedEdit.Text = "";
			phraseWinChangedLbl.Enabled = phraseWinChangedUnitsLbl.Enabled = false;
			PhrasingBtn.BackColor = Color.LightBlue;
			RoundingBoxNotDone();
			if (phaseProgress >= Phase.PHRASE)
				phaseProgress = Phase.FADE;
		}

		// redo after edit to Rounding box
		private void RoundingBoxNotDone()
		{
			DisableGrid(roundGrid);
			roundWinChangedLbl.Enabled = roundWinChangedUnitsLbl.Enabled = false;
			roundWinChangedEdit.Text = "";
			RoundingBtn.BackColor = Color.LightBlue;
			sortedAmplits = null;
			amplitDist = null;
			AmplificationBoxNotDone();
			if (phaseProgress >= Phase.ROUND)
				phaseProgress = Phase.PHRASE;
		}
		
		// redo after edit to Amplification box
		private void AmplificationBoxNotDone()
		{
			amplifPanel.Invalidate();
			amplifFactorPanel.Invalidate();
			amplifLimitPanel.Invalidate();
			amplifPropPanel.Invalidate();
			DisableGrid(AmplifyGrid);
			DisableGrid(limitGrid);
			limitWinChangedLbl.Enabled = limitWinChangedUnitsLbl.Enabled = false;
			limitWinChangedEdit.Text = "";
			AmplifyBtn.BackColor = Color.LightBlue;
			RampingBoxNotDone();
			if (phaseProgress >= Phase.AMPLIFY)
				phaseProgress = Phase.ROUND;
		}
		
		// redo after edit to ramping box
		private void RampingBoxNotDone()
		{
			DisableGrid(rampGrid);
			rampWinChangedLbl.Enabled = rampWinChangedUnitsLbl.Enabled = false;
			rampWinChangedEdit.Text = "";
			smoothBtn.BackColor = Color.LightBlue;
			FilteringBoxNotDone();
			if (phaseProgress >= Phase.RAMP)
				phaseProgress = Phase.AMPLIFY;
		}

		// redo after edit to filter box
		private void FilteringBoxNotDone()
		{
			DisableGrid(filterGrid);
			filterFullyLbl.Enabled = filterFullyUnitsLbl.Enabled = filterPartiallyLbl.Enabled = filterPartiallyUnitsLbl.Enabled
			                       = filterNotLbl.Enabled = filterNotUnitsLbl.Enabled = false;
			filterFullyEdit.Text = filterPartiallyEdit.Text = filterNotEdit.Text = "";
			saveBtn.BackColor = playCompressedBtn.BackColor = viewCompressedBtn.BackColor = Color.LightBlue;
			// FILTER and PLAY both fall back to RAMP, marking the saved file as stale.
			if (phaseProgress > Phase.RAMP)
				phaseProgress = Phase.RAMP;
		}

		// clear grid except leftmost column
		private void DisableGrid(DataGridView grid)
		{
			for (int i = 0; i < grid.Rows.Count; i++)
				for (int j = 1; j < grid.Rows[0].Cells.Count; j++)
					grid.Rows[i].Cells[j].Value = "";
			grid.ColumnHeadersDefaultCellStyle.ForeColor							// darken because they're now invalid
				= grid.Columns[0].DefaultCellStyle.SelectionForeColor
					= grid.Columns[0].DefaultCellStyle.ForeColor
						= Color.FromKnownColor(KnownColor.ControlDark);
		}

		// measure the amplitude of each window
		private void SegmentationBtn_Click(object sender, EventArgs e)
		{
			// if already been
			if (phaseProgress >= Phase.SEGMENT)
				return;

			// if not yet calculated
			if (WindowCount == 0)											// button only enabled when set
				CalcWindowCount();

			// open dialog box and (usually) calculate window amplitudes
			SegmentForm form = new SegmentForm(this);
			if (form.ShowDialog() == DialogResult.OK)
			{
				// Length of the final, possibly partial, window in ms, rounded. Example: 100
				// leftover samples at 44100 Hz is 2.27 ms, stored as 2.
				lastWindowDuration = (uint)(1000.0 * (NumSamples - SamplesPerWindow * (WindowCount - 1)) / SampleRate + 0.5);

				// enable grid and calc stats
				SegmentGrid.ColumnHeadersDefaultCellStyle.ForeColor							// restore to normality
					= SegmentGrid.Columns[0].DefaultCellStyle.SelectionForeColor
						= Color.FromKnownColor(KnownColor.WindowText);
				CalcStats(ref phaseStats[(int)Phase.SEGMENT]);
				EnableGrid(SegmentGrid, phaseStats[(int)Phase.SEGMENT]);

				SegmentationBtn.BackColor = Color.PaleGreen;			// must be after dialog called

				// update phase and get ready for next
				phaseProgress = Phase.SEGMENT;
				fadeInPanel.Invalidate();
				fadeOutPanel.Invalidate();
			}
			else
				SegmentationBoxNotDone();
		}

		// calculate mean amplitude and maximum amplitude as % full-scale
		void CalcStats(ref PhaseStats phaseStats)
		{
			// 327.67 is 32767 / 100, so both results are percent of full scale. Example: an
			// average of 16383.5 gives 50%.
			phaseStats.avAmplitPC = phaseStats.sumAmplits / ((float)WindowCount * 327.67f);
			phaseStats.maxAmplitPC = phaseStats.maxAmplit / 327.67f;
		}
		
		// RoundBtn: if variable tolerance, round adjacent samples beneath tolerance
		private void RoundingBtn_Click(object sender, EventArgs e)
		{
			if (phaseProgress >= Phase.ROUND)
				return;

			// Clicking a later stage runs any missing earlier stages first. It stops if a dialog
			// was cancelled and the phase was not reached.
			if(phaseProgress < Phase.PHRASE)	// if first time, Phrase phase need not have been opened
			{
				PhrasingBtn_Click(sender, e);
				if (phaseProgress != Phase.PHRASE)			// not done?
					return;
			}

			Cursor.Current = Cursors.WaitCursor;
			// The sums must start from zero because a run after an invalidation accumulates
			// afresh.
			phaseStats[(int)Phase.ROUND].sumAmplits = phaseStats[(int)Phase.ROUND].maxAmplit = 0;

			short RunLoAmplit;
			short RunHiAmplit;
			short RunLoadedTol;

			// With both tolerances at zero or below, windows are copied unchanged and the phrase
			// stats reused.
			if(roundingTolMin > 0 || roundingTolMax > 0)
			{
				// Seeds the first run from window 0, so WindowCount must be at least 1.
				RunLoAmplit = windows[0].phrasedAmplit;
				RunHiAmplit = RunLoAmplit;
				int RunWidenAmplit = RunLoAmplit;
				RunLoadedTol = RunTolerance(RunHiAmplit);
				int RunStart = 0;
	
				for(int i = 0; i < WindowCount; i++)
				{
					Application.DoEvents();					// this might be slowish
					RunLoAmplit = Math.Min(RunLoAmplit, windows[i].phrasedAmplit);
					if(windows[i].phrasedAmplit > RunHiAmplit)
					{
						RunHiAmplit = windows[i].phrasedAmplit;
						RunLoadedTol = RunTolerance(RunHiAmplit);
					}
					// The spread is tested against the tolerance of the run's current peak, which
					// is recomputed only when the peak rises.
					if(RunHiAmplit - RunLoAmplit > RunLoadedTol)					// run incompatible, close run
					{
						for(int j = RunStart; j < i; j++)
							windows[j].roundedAmplit = (short)RunWidenAmplit;
						// Every window in the closed run now holds RunWidenAmplit.
						phaseStats[(int)Phase.ROUND].sumAmplits += (i - RunStart) * RunWidenAmplit;
						phaseStats[(int)Phase.ROUND].maxAmplit = Math.Max(phaseStats[(int)Phase.ROUND].maxAmplit, RunWidenAmplit);
						RunStart = i;
						// The window that broke the run starts the next one.
						RunWidenAmplit = RunHiAmplit = RunLoAmplit = windows[i].phrasedAmplit;
						RunLoadedTol = RunTolerance(RunHiAmplit);
					}
					else														// extend run
						RunWidenAmplit = Math.Max(RunWidenAmplit, windows[i].phrasedAmplit);
				}
				// close run 
				for(int i = RunStart; i < WindowCount; i++)
					windows[i].roundedAmplit = (short)RunWidenAmplit;
				phaseStats[(int)Phase.ROUND].sumAmplits += ((int)WindowCount - RunStart) * RunWidenAmplit;
				if(RunStart < WindowCount)		// (amplitudes could all be 0)
					phaseStats[(int)Phase.ROUND].maxAmplit = Math.Max(phaseStats[(int)Phase.ROUND].maxAmplit, RunWidenAmplit);
			}
			else										// just copy values over without changing them
			{
				for (int i = 0; i < WindowCount; i++)
					windows[i].roundedAmplit = windows[i].phrasedAmplit;
				phaseStats[(int)Phase.ROUND].maxAmplit = phaseStats[(int)Phase.PHRASE].maxAmplit;
				phaseStats[(int)Phase.ROUND].sumAmplits = phaseStats[(int)Phase.PHRASE].sumAmplits;
			}

			// create and fill array for fade down, fade up being all zero amplitude
			sortedAmplits = new int[fadeOutStart - fadeInEnd - 1];
			for (int i = fadeInEnd + 1; i < fadeOutStart; i++)
				sortedAmplits[i - fadeInEnd - 1] = windows[i].roundedAmplit;
			Array.Sort(sortedAmplits);

			// fill amplitDist
			amplitDist = new float[amplifPanel.Width + 1];
			float ampDegree;
			int ampValue;
			for (int i = 0; i < amplitDist.Length; i++)
			{
				// Since i never exceeds the panel width, ampDegree stays between 0 and 0.1. The
				// panel therefore spans only the quietest tenth of the sorted amplitudes. Example:
				// width 200, i = 100 reads the entry 5% of the way up.
				ampDegree = (float)i / amplifPanel.Width / 10;
				ampValue = (ampDegree < 1) ? (int)(ampDegree * sortedAmplits.Length) : sortedAmplits.Length - 1;
				amplitDist[i] = sortedAmplits[ampValue] / 32767f;
			}

			// calc durationNoFades to go with rounded amplitudes
			durationNoFades = (int)(sortedAmplits.Length * WindowDuration / 1000);

			// update amplification factors and corresponding entries in middle columns
			compressionFactor.Update();
			amplifLimit.Update();

			// update displayed stats
			CalcStats(ref phaseStats[(int)Phase.ROUND]);

			// enable grid
			EnableGrid(roundGrid, phaseStats[(int)Phase.ROUND], phaseStats[(int)Phase.PHRASE]);
			roundWinChangedLbl.Enabled = roundWinChangedUnitsLbl.Enabled = true;

			int winChanged = 0;
			for (int i = 0; i < WindowCount; i++)
				if (windows[i].roundedAmplit != windows[i].phrasedAmplit)
					++winChanged;
			roundWinChangedEdit.Text = String.Format("{0:f1}", 100f * winChanged / windows.Length);
			
			RoundingBtn.BackColor = Color.PaleGreen;
			phaseProgress = Phase.ROUND;
			amplifPanel.Invalidate();
			amplifPropPanel.Invalidate();
			amplifFactorPanel.Invalidate();
			amplifLimitPanel.Invalidate();
			Cursor.Current = Cursors.Default;
		}

		// return runHiTol varying from roundingTolMin to roundingTolMax according to runHiAmplit
		short RunTolerance(short RunMax)
		{
			// Tolerance rises linearly from roundingTolMin to roundingTolMax of full scale as the
			// run peak goes from 0 to 32767. Example: 0.03 and 0.3 with a peak of 16384 gives
			// 0.165 × 32767 ≈ 5406.
			return (short)(((roundingTolMin + (roundingTolMax - roundingTolMin) * RunMax / 32767f)) * 32767);
		}

		// calculate amplification factors, and act on them
		private void AmplifyBtn_Click(object sender, EventArgs e)
		{
			if (!PrepareForAmplifPhase())					// preceded phases have been completed adequately?
				return;

			Cursor.Current = Cursors.WaitCursor;
			phaseStats[(int)Phase.AMPLIFY].sumAmplits = phaseStats[(int)Phase.AMPLIFY].maxAmplit = 0;
			int curValue;
			// A is the loudest rounded window over the whole file, fades included.
			int maxPossibleAmplit = phaseStats[(int)Phase.ROUND].maxAmplit;		// whole file not just fade-up
			// Limit percent converted to sample units. Example: 100% gives 32767.
			float maxPhaseLevel = amplitLimMax * 327.67f;

			for (int i = 0; i < WindowCount; i++)
			{
				Application.DoEvents();						// this might be slowish
				if (windows[i].roundedAmplit == 0)							// mustn't do calculation below - would return NaN
					windows[i].idealAmplif = 0;
				else
					windows[i].idealAmplif 										// 1 / A + D/100 * (1 / a - 1 / A)
						= (1f / maxPossibleAmplit 
							      + (compressionFactor * (1f / windows[i].roundedAmplit - 1f / maxPossibleAmplit))) 
								  * maxPhaseLevel;
				// Resulting window level, rounded to the nearest integer.
				curValue = (int)(windows[i].idealAmplif * windows[i].roundedAmplit + 0.5F);
				phaseStats[(int)Phase.AMPLIFY].maxAmplit = Math.Max(phaseStats[(int)Phase.AMPLIFY].maxAmplit, curValue);
				phaseStats[(int)Phase.AMPLIFY].sumAmplits += curValue;
			}

			// update displayed stats
			CalcStats(ref phaseStats[(int)Phase.AMPLIFY]);

			// enable/disable grid - show effect of user-limiting the amplification factor
			EnableGrid(AmplifyGrid, phaseStats[(int)Phase.AMPLIFY], phaseStats[(int)Phase.ROUND]);

			// calculate user-limited amplification factors
			phaseStats[(int)Phase.LIMIT].sumAmplits = phaseStats[(int)Phase.LIMIT].maxAmplit = 0;
			int winsLimited = 0;
			for (int i = 0; i < WindowCount; i++)
			{
				Application.DoEvents();						// this might be slowish
				// Zero windows get the limit value but are not counted in winsLimited.
				if (windows[i].idealAmplif == 0)
					windows[i].limitedAmplif = amplifLimit;		// doesn't apply to hard-zero samples but avoids NaN
				else if (windows[i].idealAmplif > amplifLimit)
				{
					windows[i].limitedAmplif = amplifLimit;
					++winsLimited;
				}
				else
					windows[i].limitedAmplif = windows[i].idealAmplif;
				curValue = (int)(windows[i].limitedAmplif * windows[i].roundedAmplit + 0.5F);
				phaseStats[(int)Phase.LIMIT].maxAmplit = Math.Max(phaseStats[(int)Phase.LIMIT].maxAmplit, curValue);
				phaseStats[(int)Phase.LIMIT].sumAmplits += curValue;
			}

			// update displayed stats
			CalcStats(ref phaseStats[(int)Phase.LIMIT]);

			// enable/disable grid with limiting left enabled
			EnableGrid(limitGrid, phaseStats[(int)Phase.LIMIT], phaseStats[(int)Phase.AMPLIFY]);
			limitWinChangedLbl.Enabled = limitWinChangedUnitsLbl.Enabled = true;
			limitWinChangedEdit.Text = String.Format("{0:f1}", 100f * winsLimited / windows.Length);

			AmplifyBtn.BackColor = Color.PaleGreen;
			phaseProgress = Phase.AMPLIFY;
			Cursor.Current = Cursors.Default;
		}

		private bool PrepareForAmplifPhase()
		{
			// An already-amplified phase still returns true, so Amplify always recomputes.
			if (phaseProgress >= Phase.AMPLIFY)
				return true;
			if (phaseProgress < Phase.ROUND)
			{
				RoundingBtn_Click(null, null);
				if (phaseProgress != Phase.ROUND)
					return false;
			}
			return true;
		}

		// stuff changed
		private void AmplificationChange(object sender, EventArgs e)
		{
			// Clears the Increase row, whose values no longer match the settings.
			AmplifyGrid.Rows[1].Cells[1].Value = AmplifyGrid.Rows[1].Cells[2].Value = "";
			AmplificationBoxNotDone();
		}
		
		// max amplif changed
		private void MaxAmplifChanged()
		{
			AmplificationBoxNotDone();
			filterStrengthPanel.Invalidate();
		}
		
		// rounding changed
		private void RoundingChange(object sender, EventArgs e)
		{
			RoundingBoxNotDone();
		}

		// smooth amplitudes
		private void smoothBtn_Click(object sender, EventArgs e)
		{
			if (phaseProgress >= Phase.RAMP)
				return;

			if (phaseProgress < Phase.AMPLIFY)
			{
				AmplifyBtn_Click(sender, e);
				if (phaseProgress != Phase.AMPLIFY)			// not done?
					return;
			}

			RampForm form = new RampForm(this);
			if (form.ShowDialog() == DialogResult.OK)
			{
				CalcStats(ref phaseStats[(int)Phase.RAMP]);
				// enable grid
				EnableGrid(rampGrid, phaseStats[(int)Phase.RAMP], phaseStats[(int)Phase.LIMIT]);
				rampWinChangedLbl.Enabled = rampWinChangedUnitsLbl.Enabled = true;
				rampWinChangedEdit.Text = String.Format("{0:f1}", 100f * form.winChanged / windows.Length);

				smoothBtn.BackColor = Color.PaleGreen;			// must be after dialog called
				phaseProgress = Phase.RAMP;
			}
			else
				RampingBoxNotDone();
		}
			
		// save
		private void saveBtn_Click(object sender, EventArgs e)
		{Save();}
		private bool Save()
		{
			// suggest suitable name if none
			if (saveFileDialog.FileName == "")
			{
				saveFileDialog.FileName = Path.GetFileNameWithoutExtension(openFileDialog.FileName) + " (compressed)";
			}

			// check it's not the same name as the original file
			while (true)
				if (saveFileDialog.ShowDialog() != DialogResult.OK)
					return false;
				else if (saveFileDialog.FileName.ToLower() != openFileDialog.FileName.ToLower())
					break;
				else if (MessageBox.Show("Can't save over original file", "Error", MessageBoxButtons.OKCancel, MessageBoxIcon.Error) == DialogResult.Cancel)
					return false;

			// Earlier stages run only after a name is chosen. A cancel here writes nothing.
			if (phaseProgress < Phase.RAMP)		// if first time, filter phase need not have been opened
			{			
				smoothBtn_Click(null, null);
				if (phaseProgress != Phase.RAMP)			// still not done because user pressed cancel?
					return false;
			}
			
			// compress and write to the file while showing progress
			SaveForm form = new SaveForm(this, phaseStats[(int)Phase.FILTER]);
			if (form.ShowDialog() != DialogResult.OK)
				return false;

			// update final stats
			phaseStats[(int)Phase.ORIGINAL].maxAmplitPC = phaseStats[(int)Phase.ORIGINAL].maxAmplit / 327.67f;
			phaseStats[(int)Phase.FILTER].maxAmplitPC = phaseStats[(int)Phase.FILTER].maxAmplit / 327.67f;
			// 655.34 is twice 327.67, so the sum is averaged over 2 × NumSamples values.
			phaseStats[(int)Phase.ORIGINAL].avAmplitPC = form.sumInitialAmplits / ((float)NumSamples * 655.34f);
			phaseStats[(int)Phase.FILTER].avAmplitPC = form.sumFinalAmplits / ((float)NumSamples * 655.34f);
			EnableGrid(filterGrid, phaseStats[(int)Phase.FILTER], phaseStats[(int)Phase.ORIGINAL]);

			// update form for given filtering methods
			filterFullyLbl.Enabled = filterFullyUnitsLbl.Enabled = filterPartiallyLbl.Enabled
				                   = filterPartiallyUnitsLbl.Enabled = filterNotLbl.Enabled = filterNotUnitsLbl.Enabled = true;
			// 50 is 100 / 2, giving a percent of 2 × NumSamples values.
			filterFullyEdit.Text = String.Format("{0:f1}", 50f * form.samplesFilteredFully / NumSamples);
			filterPartiallyEdit.Text = String.Format("{0:f1}", 50f * form.samplesFilteredPartially / NumSamples);
			filterNotEdit.Text = String.Format("{0:f1}", 50f * form.samplesFilteredNot / NumSamples);

			saveBtn.BackColor = Color.PaleGreen;
			playCompressedBtn.BackColor = viewCompressedBtn.BackColor = Color.LightBlue;
			phaseProgress = Phase.FILTER;
			return true;
		}

		// mop-up of scrollbar changes
		private void maxRampBar_Scroll(object sender, EventArgs e)
		{
			// Snaps maxRampBar to a whole multiple of the window-duration slider. Example: window
			// 3 and ramp 10 give 10/3 + 0.5 = 3.83, truncated to 3, so the ramp becomes 9 and
			// shows as 0.9.
			int rampPerWindow = (int)(0.5f + (float)maxRampBar.Value / WindowDurationBar.Value);	// avoid 0
			// beware zero display rounding resulting in zero setting
			if (rampPerWindow == 0)
				rampPerWindow = 1;
			// avoid out of bounds
			if (rampPerWindow * WindowDurationBar.Value > maxRampBar.Maximum)
				rampPerWindow = maxRampBar.Maximum / WindowDurationBar.Value;
			maxRampBar.Value = rampPerWindow * WindowDurationBar.Value;
			maxRampEdit.Text = ((float)(maxRampBar.Value * 100) / 1000).ToString();

			RampingBoxNotDone();
		}

		// play compressed
		private void playCompressedBtn_Click(object sender, EventArgs e)
		{
			if (phaseProgress < Phase.FILTER)		// if first time, filter phase need not have been opened
			{			
				saveBtn_Click(sender, e);
				if (phaseProgress != Phase.FILTER)			// not done?
					return;
			}

			playCompressedBtn.BackColor = Color.PaleGreen;
			phaseProgress = Phase.PLAY;
			// Starting a file path opens it with its associated program.
			Process.Start(saveFileDialog.FileName);
		}

		// play original
		private void playOrigBtn_Click(object sender, EventArgs e)
		{
			Process.Start(openFileDialog.FileName);
		}

		// draw weights
		private void weightPanel_Paint(object sender, PaintEventArgs e)
		{
			int sep = 3;							// separation of plot and axis text
			Font font = new Font("Microsoft Sans Serif", 8.25F);
			int fontHeight = (int)(0.5 + e.Graphics.MeasureString("1", Font).Height);
			axisX = weightPanel.Width / 2;
			axisY = weightPanel.Height - fontHeight - sep;
			// Half the panel holds maxWidth + 0.5 steps, so bars from -maxWidth to +maxWidth fit.
			// Example: axisX 100 and maxWidth 4 give steps of 22.
			stepX = (int)(axisX / (maxWidth + 0.5));			// sample index range to half widths given
			// A weight of 1 reaches five steps, the 1.0 tick. The 5.2 leaves headroom above it.
			stepY = (int)(axisY / 5.2);

			// clear area
			SolidBrush brush = new SolidBrush(BackColor);
			e.Graphics.FillRectangle(brush, weightPanel.ClientRectangle);

			// plot vertical bars
			brush.Color = FilteringBox.Enabled ? inputColor
					: Color.FromKnownColor(KnownColor.ControlLight);
			for (int i = -maxWidth; i <= maxWidth; i++)
			{
				// Weights are symmetric, so both sides read q at |i|.
				float weight = q[Math.Abs(i)];
				if (weight != 0)
				{
					int px = axisX + i * stepX;
					int h = (int)(weight * 5 * stepY);
					// Each bar is 4 px narrower than a step, leaving a 2 px gap on each side.
					e.Graphics.FillRectangle(brush, px - stepX / 2 + 2, axisY - h, stepX - 4, h);
				}
			}

			brush.Color = FilteringBox.Enabled ? Color.Black
					: Color.FromKnownColor(KnownColor.ControlDark);
			StringFormat format = new StringFormat();
			format.Alignment = StringAlignment.Center;
			Pen pen = new Pen(brush.Color, 1);
			// horizontal axis numbers
			for (int i = -maxWidth; i <= maxWidth; i++)
			{
				int px = axisX + i * stepX;
				e.Graphics.DrawLine(pen, px, axisY, px, axisY + sep);
				e.Graphics.DrawString(i.ToString(), font, brush, px, axisY + sep, format);
			}
			// vertical axis numbers
			format.Alignment = StringAlignment.Far;
			format.LineAlignment = StringAlignment.Center;
			for (int i = 1; i <= 5; i++)
			{
				int py = axisY - i * stepY;
				e.Graphics.DrawLine(pen, axisX - sep, py, axisX, py);
				e.Graphics.DrawString(((float)i / 5).ToString("f1"), font, brush, axisX - sep, py, format);
			}
			// axes
			e.Graphics.DrawLine(pen, axisX - stepX * (maxWidth + 1), axisY, axisX + stepX * (maxWidth + 1), axisY);
			e.Graphics.DrawLine(pen, axisX, 0, axisX, axisY);

			// Tidy
			pen.Dispose();
			brush.Dispose();
			font.Dispose();
			format.Dispose();
		}
	}
}
