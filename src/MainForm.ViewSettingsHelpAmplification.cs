/*
 * Event handlers and drawing code for the main form, covering several jobs: launching an external
 * viewer on the source or output file, saving and loading settings as tagged binary records,
 * building a per-window calculation table, context help, and the amplification controls. The help
 * button puts the form into a help-cursor mode. In that mode a left click on a panel opens that
 * panel's help topic instead of editing, and sets ignoreMouse so the rest of the drag is ignored
 * until panel_MouseUp clears it. phaseProgress decides which columns the table shows and whether
 * the amplification curves are drawn. The compressionFactor and amplifLimit objects each hold a
 * Setting and a Proportion. Drawing, dragging and loading all read and write these, then call
 * AmplificationChange.
 */
#region Using directives
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using System.IO;
using System.Diagnostics;
#endregion

namespace Dynamic_Range_Compressor {
	public partial class MainForm : System.Windows.Forms.Form {

		/// <summary>
		/// Maps the mouse height in a fade panel to a threshold in sample units, where 32767 is
		/// full scale. The top of the panel gives that panel's amplitude (a percentage), and the
		/// axis gives zero.
		/// </summary>
		private void fadePanel_Mouse(object fadePanel, MouseEventArgs e) {
			if (e.Button != MouseButtons.Left || ignoreMouse)
				return;
			
			if (Cursor == Cursors.Help) {
				leadBox_HelpRequested(fadePanel, null);
				ignoreMouse = true;
				return;
			}
            
			// Both fade panels share this handler, so the sender decides which panel's amplitude
			// scale and threshold field are used.
			int amplitMax = (fadePanel == fadeInPanel) ? fadeInPanelAmplit : fadeOutPanelAmplit;
			int y = Math.Max(e.Y, 0);
			// Example: fadePanelAxisY 100, y 50, amplitMax 20 gives 0.5 * 20 * 327.67 + 0.5 =
			// 3277.2, which truncates to 3277 and shows as 10.0%. Points below the axis give
			// negative values, which the next line raises to 0.
			short thresh = (short)(0.5f + (float)(fadePanelAxisY - y) / fadePanelAxisY * amplitMax * 327.67f);
			thresh = Math.Max(thresh, (short)0);
            
			if (fadePanel == fadeInPanel) {
				fadeInThresh = thresh;
				fadeInThreshEdit.Text = (thresh / 32767f).ToString("0.0%");
			} else {
				fadeOutThresh = thresh;
				fadeOutThreshEdit.Text = (thresh / 32767f).ToString("0.0%");
			}
			((Panel)fadePanel).Invalidate();

			// Runs after every threshold change, so fade results from an earlier threshold are not
			// kept as current.
			FadeBoxNotDone();
		}

		private void viewOrigBtn_Click(object sender, System.EventArgs e) {
			// If no viewer has been chosen yet, the file dialog is shown first. Cancelling it
			// launches nothing.
			if (viewExecutable != "" || ChooseViewExecutable())
				Process.Start(viewExecutable,
					"\"" + openFileDialog.FileName + "\"");
		}

		/// <summary>
		/// The output file is viewed only once processing has reached the FILTER phase. Otherwise
		/// the save handler runs first, and the viewer starts only if the save left phaseProgress
		/// exactly at FILTER.
		/// </summary>
		private void viewCompressedBtn_Click(object sender, System.EventArgs e) {
			if (viewExecutable == "" && !ChooseViewExecutable())
				return;

			if (phaseProgress < Phase.FILTER) {
				saveBtn_Click(sender, e);
				if (phaseProgress != Phase.FILTER)
					return;
			}
			// Marks the button green and moves to the PLAY phase before the viewer starts.
			viewCompressedBtn.BackColor = Color.PaleGreen;
			phaseProgress = Phase.PLAY;
			Process.Start(viewExecutable,
				"\"" + saveFileDialog.FileName + "\"");
		}

		/// <summary>
		/// A right click on a view button always reopens the viewer chooser, even when a viewer is
		/// already stored.
		/// </summary>
		private void viewBtn_MouseDown(object sender, System.Windows.Forms.MouseEventArgs e) {
			if (e.Button != MouseButtons.Right)
				return;
			ChooseViewExecutable();
		}

		/// <summary>
		/// Returns true only when the user picks a file. The choice is stored at once under the
		/// "ViewExecutable" value of the program's registry key.
		/// </summary>
		private bool ChooseViewExecutable() {
			if (viewExeFileDialog.ShowDialog() == DialogResult.OK) {
				viewExecutable = viewExeFileDialog.FileName;
				Microsoft.Win32.RegistryKey key = OpenRegistry();
				key.SetValue("ViewExecutable", viewExecutable);
				key.Close();
				return true;
			} 
			return false;
		}

		/// <summary>
		/// Opens the key under HKEY_CURRENT_USER with write access and creates any missing subkeys
		/// on the way down.
		/// </summary>
		private Microsoft.Win32.RegistryKey OpenRegistry() {
			// Needs the existing HKCU\Software key opened writable, because CreateSubKey opens an
			// existing subkey or creates a missing one. The caller owns and must close the
			// returned key.
			Microsoft.Win32.RegistryKey key1 = Microsoft.Win32.Registry.CurrentUser.OpenSubKey("Software", true);
			Microsoft.Win32.RegistryKey key2 =  key1.CreateSubKey("Quasano");
			Microsoft.Win32.RegistryKey key3 = key2.CreateSubKey("Dynamic Range Compressor");
			key2.Close();
			key1.Close();
			return key3;
		}

		/// <summary>
		/// Writes each setting as an Int32 tag from Setting, followed by the value in whatever type
		/// the field has, since BinaryWriter picks the overload. LoadSettings reads each value with
		/// a fixed type per tag, so changing a field's type breaks the file format.
		/// </summary>
		private void saveSettingsBtn_Click(object sender, System.EventArgs e) {
			if (saveSettingsFileDialog.ShowDialog() != DialogResult.OK)
				return;
			BinaryWriter writer = new BinaryWriter(File.Open(saveSettingsFileDialog.FileName,
				FileMode.Create));
			writer.Write((int)Setting.WindowDuration);
			writer.Write(WindowDuration);
			writer.Write((int)Setting.FadeInThresh);
			writer.Write(fadeInThresh);
			writer.Write((int)Setting.FadeOutThresh);
			writer.Write(fadeOutThresh);
			writer.Write((int)Setting.FadeInPanelTime);
			writer.Write(fadeInPanelTime);
			writer.Write((int)Setting.FadeOutPanelTime);
			writer.Write(fadeOutPanelTime);
			writer.Write((int)Setting.FadeInPanelAmplit);
			writer.Write(fadeInPanelAmplit);
			writer.Write((int)Setting.FadeOutPanelAmplit);
			writer.Write(fadeOutPanelAmplit);
			writer.Write((int)Setting.PhraseDuration);
			writer.Write(PhraseDurationBar.Value);
			writer.Write((int)Setting.RoundingTolMin);
			writer.Write(roundingTolMin);
			writer.Write((int)Setting.RoundingTolMax);
			writer.Write(roundingTolMax);
			writer.Write((int)Setting.AmplitLimMin);
			writer.Write(amplitLimMin);
			writer.Write((int)Setting.AmplitLimMax);
			writer.Write(amplitLimMax);

			// Only one of the two forms is stored for each control, depending on SettingSpecified.
			// On load, this restores whichever form was in use.
			if (compressionFactor.SettingSpecified) {
				writer.Write((int)Setting.CompressionFactor);
				writer.Write(compressionFactor.Setting);
			} else {
				writer.Write((int)Setting.CompressionFactorProportion);
				writer.Write(compressionFactor.Proportion);
			}
		
			if (amplifLimit.SettingSpecified) {
				writer.Write((int)Setting.AmplifLimit);
				writer.Write(amplifLimit.Setting);
			} else {
				writer.Write((int)Setting.AmplifLimitProportion);
				writer.Write(amplifLimit.Proportion);
			}
	
			// This record also carries amplifLimit.Setting. LoadSettings applies it through
			// MaxAmplifChanged rather than AmplificationChange.
			writer.Write((int)Setting.MaxAmplif);
			writer.Write(amplifLimit.Setting);


			writer.Write((int)Setting.MaxRampDuration);
			writer.Write(maxRampBar.Value);
			// FilterWidth is written before FilterHeight because loading applies the width
			// silently and only recalculates the filter when the height record arrives.
			writer.Write((int)Setting.FilterWidth);
			writer.Write(filterWidth);
			writer.Write((int)Setting.FilterHeight);
			writer.Write(filterHeight);
			writer.Write((int)Setting.FilterMin);
			writer.Write(filterMin);
			writer.Write((int)Setting.FilterMax);
			writer.Write(filterMax);
			writer.Close();
		}

		/// <summary>
		/// Reads tagged records in file order and applies each one at once, with its UI refresh.
		/// The loop ends after a record whose tag is 0. Any exception closes the reader and returns
		/// false, but settings already applied before the failure stay applied.
		/// </summary>
		private bool LoadSettings(string filename) {
			BinaryReader reader = null;
			Setting setting;

			try {
				reader = new BinaryReader(File.OpenRead(filename));
				do {
					setting = (Setting)reader.ReadInt32();
					// The switch has no default case, so a tag without a case consumes no value
					// bytes.
					switch (setting) {
						case Setting.WindowDuration:
							WindowDuration = reader.ReadUInt32();
							// The bar works in hundreds of WindowDuration units, for example 2500
							// becomes position 25.
							WindowDurationBar.Value = (int)WindowDuration / 100;
							WindowDurationChanged();
							break;
						case Setting.FadeInThresh:
							fadeInThresh = reader.ReadInt16();
							fadeInPanel.Invalidate();
							fadeInThreshEdit.Text = (fadeInThresh / 32767f).ToString("0.0%");
							FadeBoxNotDone();
							break;
						case Setting.FadeOutThresh:
							fadeOutThresh = reader.ReadInt16();
							fadeOutPanel.Invalidate();
							fadeOutThreshEdit.Text = (fadeOutThresh / 32767f).ToString("0.0%");
							FadeBoxNotDone();
							break;
						case Setting.FadeInPanelTime:
							fadeInPanelTime = reader.ReadInt32();
							fadeInPanel.Invalidate();
							break;
						case Setting.FadeOutPanelTime:
							fadeOutPanelTime = reader.ReadInt32();
							fadeOutPanel.Invalidate();
							break;
						case Setting.FadeInPanelAmplit:
							fadeInPanelAmplit = reader.ReadInt32();
							fadeInPanel.Invalidate();
							break;
						case Setting.FadeOutPanelAmplit:
							fadeOutPanelAmplit = reader.ReadInt32();
							fadeOutPanel.Invalidate();
							break;
						case Setting.PhraseDuration:
							PhraseDurationBar.Value = reader.ReadInt32();
							// The bar position is in tenths, for example 15 shows as 1.5.
							PhraseDurationEdit.Text = ((float)PhraseDurationBar.Value / 10).ToString();
							break;
						case Setting.RoundingTolMin:
							roundingTolMin = reader.ReadSingle();
							roundingPanel.Invalidate();
							break;
						case Setting.RoundingTolMax:
							roundingTolMax = reader.ReadSingle();
							roundingPanel.Invalidate();
							break;
						case Setting.AmplitLimMin:
							amplitLimMin = reader.ReadSingle();
							AmplitLimChanged(true);
							break;
						case Setting.AmplitLimMax:
							amplitLimMax = reader.ReadSingle();
							AmplitLimChanged(false);
							break;
						case Setting.CompressionFactor:
							compressionFactor.Setting = reader.ReadSingle();
							AmplificationChange(null, null);
							break;
						case Setting.CompressionFactorProportion:
							compressionFactor.Proportion = reader.ReadSingle();
							AmplificationChange(null, null);
							break;
						case Setting.MaxTargetAmplit:
							// Converts a sample-scale value to a percentage, for example 16383.5 /
							// 327.67 = 50.
							amplitLimMax = reader.ReadSingle() / 327.67f;
							AmplificationChange(null, null);
							break;
						case Setting.MaxAmplif:
							amplifLimit.Setting = reader.ReadSingle();
							MaxAmplifChanged();
							break;
						case Setting.AmplifLimit:
							amplifLimit.Setting = reader.ReadSingle();
							AmplificationChange(null, null);
							break;
						case Setting.AmplifLimitProportion:
							amplifLimit.Proportion = reader.ReadSingle();
							AmplificationChange(null, null);
							break;
						case Setting.MaxRampDuration:
							maxRampBar.Value = reader.ReadInt32();
							maxRampEdit.Text = ((float)maxRampBar.Value / 10).ToString();
							break;
						case Setting.FilterWidth:
							// This case does not recalculate. CalcWeights and FilterChanged run
							// only when FilterHeight is read.
							filterWidth = reader.ReadInt32();
							break;
						case Setting.FilterHeight:
							filterHeight = reader.ReadSingle();
							// Weights are recalculated before FilterChanged so that the change
							// uses the new height.
							CalcWeights();
							FilterChanged();
							break;
						case Setting.FilterMin:
							filterMin = reader.ReadSingle();
							filterStrengthPanel.Invalidate();
							break;
						case Setting.FilterMax:
							filterMax = reader.ReadSingle();
							filterStrengthPanel.Invalidate();
							break;
					}
				} while (setting != 0);
				reader.Close();
			} catch (Exception) {
				if (reader != null)
					reader.Close();
				return false;
			}
			return true;
		}

		private void loadSettingsBtn_Click(object sender, System.EventArgs e) {
			if (openSettingsFileDialog.ShowDialog() != DialogResult.OK)
				return;
			LoadSettings(openSettingsFileDialog.FileName);
		}

		/// <summary>
		/// Builds a tab-separated table with one row per window. The columns appear only for phases
		/// that phaseProgress has reached, matching the header built by WriteCalcHeaders.
		/// </summary>
		private void calcBtn_Click(object sender, System.EventArgs e) {
			Cursor.Current = Cursors.WaitCursor;
			CalcForm calcForm = new CalcForm();
			WriteCalcHeaders(calcForm.headingTextBox);
			WriteCalcHeaders(calcForm.textBox);
			// The header is also written into the body box so that its tab stops line up. selStart
			// marks where the data rows begin.
			calcForm.textBox.Text += "\r\n";

			int selStart = calcForm.textBox.Text.Length;

			for (int i = 0; i < WindowCount; i++) {
				// Lets the UI process messages while a long table is built.
				Application.DoEvents();
				// WindowDuration is treated as milliseconds. For example, window 30 with 2500
				// starts at 75 s, which shows as "1:15.0".
				float startsAt = i / 1000F * WindowDuration;
				calcForm.textBox.Text += i + "\t" + (int)startsAt / 60 + ":" + (startsAt % 60).ToString("00.0");
				if (phaseProgress >= Phase.SEGMENT)
					calcForm.textBox.Text += "\t" + ((float)windows[i].origAmplit / 32767).ToString("0.00%"); 
				if (phaseProgress >= Phase.FADE) {
					if (windows[i].fadeIn)
						calcForm.textBox.Text += "\tFade-in";
					else if (windows[i].fadeOut)
						calcForm.textBox.Text += "\tFade-out";
					else
						calcForm.textBox.Text += "\t—";
					calcForm.textBox.Text += "\t" + ((float)windows[i].fadeAmplit / 32767).ToString("0.00%");
				}
				if (phaseProgress >= Phase.PHRASE) 
					calcForm.textBox.Text += "\t" + ((float)windows[i].phrasedAmplit / 32767).ToString("0.00%");
				if (phaseProgress >= Phase.ROUND) 
					calcForm.textBox.Text += "\t" + ((float)windows[i].roundedAmplit / 32767).ToString("0.00%"); 
				if (phaseProgress >= Phase.AMPLIFY) {
					// Values of 999.99 or more are shown as asterisks to keep the column narrow.
					string idealAmplif = windows[i].idealAmplif < 999.99 ? windows[i].idealAmplif.ToString("0.00") : "***.**";
					calcForm.textBox.Text += "\t" + idealAmplif;
					calcForm.textBox.Text += "\t" + windows[i].limitedAmplif.ToString("f2"); 
				}
				if (phaseProgress >= Phase.RAMP)
					calcForm.textBox.Text += "\t" + windows[i].amplifAtStart.ToString("f2") + "\t" + windows[i].amplifAtEnd.ToString("f2");
				calcForm.textBox.Text += "\r\n";
			}
			// SelectionTabs positions, in pixels, applied to the whole text of both boxes so the
			// header and rows align.
			int[] tabs = {0, 50, 100, 160, 210, 270, 340, 410, 470, 530, 600};
			calcForm.textBox.SelectAll();
			calcForm.textBox.SelectionTabs = tabs;
			calcForm.textBox.SelectionLength = 0;

			calcForm.headingTextBox.SelectAll();
			calcForm.headingTextBox.SelectionTabs = tabs;
			calcForm.headingTextBox.SelectionLength = 0;

			// Puts the caret at the end of the header line, so the body box opens scrolled past
			// the duplicated header to the first data row.
			calcForm.textBox.SelectionStart = selStart - 1;
			calcForm.textBox.SelectionLength = 0;
			calcForm.textBox.ScrollToCaret();

			calcForm.ShowDialog();
			calcForm.Dispose();
		}
 
		/// <summary>
		/// Appends one tab-separated column title per reached phase. Its conditions must stay in
		/// step with the row code in calcBtn_Click, or the columns shift.
		/// </summary>
		private void WriteCalcHeaders(RichTextBox textBox) {
			textBox.Text += "Window\tStart";
			if (phaseProgress >= Phase.SEGMENT)
				textBox.Text += "\tOrig Amplit";
			if (phaseProgress >= Phase.FADE)
				textBox.Text += "\tFade\tFade Amplit";
			if (phaseProgress >= Phase.PHRASE)
				textBox.Text += "\tPhrase Amplit";
			if (phaseProgress >= Phase.ROUND)
				textBox.Text += "\tRound Amplit";
			if (phaseProgress >= Phase.AMPLIFY)
				textBox.Text += "\tRaw Amplif\tLimit Amplif";
			if (phaseProgress >= Phase.RAMP)
				textBox.Text += "\tStart Amplif\tEnd Amplif";
		}

		private void SelectFileBox_HelpRequested(object sender, System.Windows.Forms.HelpEventArgs hlpevent) {
			ShowHelp(hlpevent, "101");
		}

		private void SegmentationBox_HelpRequested(object sender, System.Windows.Forms.HelpEventArgs hlpevent) {
			ShowHelp(hlpevent, "102");
		}

		/// <summary>
		/// hlpevent is null when called from a help-mode mouse click. Marking a real help event as
		/// handled stops it from being handled elsewhere as well. Resetting the cursor leaves help
		/// mode.
		/// </summary>
		private void ShowHelp(HelpEventArgs hlpevent, string topicId) {
			if (hlpevent != null)
				hlpevent.Handled = true;
			Cursor = Cursors.Default;

			// Sets the working directory to the executable's folder so the relative "DRC.chm" path
			// resolves there.
			Directory.SetCurrentDirectory(Path.GetDirectoryName(Application.ExecutablePath));
			Help.ShowHelp(this, "DRC.chm", HelpNavigator.TopicId, topicId);
		}

		private void leadBox_HelpRequested(object sender, System.Windows.Forms.HelpEventArgs hlpevent) {
			ShowHelp(hlpevent, "103");
		}

		/// <summary>
		/// Enters help mode. Mouse handlers that see Cursors.Help show a topic instead of editing.
		/// </summary>
		private void MainForm_HelpButtonClicked(object sender, System.ComponentModel.CancelEventArgs e) {
			Cursor = Cursors.Help;
		}

		private void helpBtn_Click(object sender, System.EventArgs e) {
			Help.ShowHelp(this, "DRC.chm", HelpNavigator.TopicId, "100");
		}

		/// <summary>
		/// Ends the ignore state set by a help-mode click, so the next press edits normally.
		/// </summary>
		private void panel_MouseUp(object sender, System.Windows.Forms.MouseEventArgs e) {
			ignoreMouse = false;
		}

		private void PhrasingBox_HelpRequested(object sender, System.Windows.Forms.HelpEventArgs hlpevent) {
			ShowHelp(hlpevent, "104");
		}

		private void RoundingBox_HelpRequested(object sender, System.Windows.Forms.HelpEventArgs hlpevent) {
			ShowHelp(hlpevent, "105");
		}

		private void AmplificationBox_HelpRequested(object sender, System.Windows.Forms.HelpEventArgs hlpevent) {
			ShowHelp(hlpevent, "106");
		}

		private void AmplifLimitBox_HelpRequested(object sender, System.Windows.Forms.HelpEventArgs hlpevent) {
			ShowHelp(hlpevent, "107");
		}

		private void RampingBox_HelpRequested(object sender, System.Windows.Forms.HelpEventArgs hlpevent) {
			ShowHelp(hlpevent, "108");
		}

		private void FilteringBox_HelpRequested(object sender, System.Windows.Forms.HelpEventArgs hlpevent) {
			ShowHelp(hlpevent, "109");
		}

		private void settings_HelpRequested(object sender, System.Windows.Forms.HelpEventArgs hlpevent) {
			ShowHelp(hlpevent, "110");
		}

		private void calcBtn_HelpRequested(object sender, System.Windows.Forms.HelpEventArgs hlpevent) {
			ShowHelp(hlpevent, "111");
		}

		/// <summary>
		/// Converts the mouse X to a percentage of the panel width, clamped to 0–100. For example,
		/// width 200 and X 50 give 25.
		/// </summary>
		private void amplitLimPanel_MouseMove(object sender, MouseEventArgs e) {
			if (e.Button != MouseButtons.Left || ignoreMouse)
				return;

			if (Cursor == Cursors.Help) {
				AmplificationBox_HelpRequested(sender, null);
				ignoreMouse = true;
				return;
			}

			// Editing stops when the amplification phase cannot be prepared.
			if (!PrepareForAmplifPhase())
				return;
			float amplitLim = 100f * e.X / amplitLimPanel.Width;

			if (amplitLim < 0)
				amplitLim = 0;
			else if (amplitLim > 100)
				amplitLim = 100;

			// Moves whichever limit is nearer to the mouse. On a tie, the maximum moves.
			if (Math.Abs(amplitLimMin - amplitLim) < Math.Abs(amplitLimMax - amplitLim)) {
				amplitLimMin = amplitLim;
				AmplitLimChanged(true);
			} else {
				amplitLimMax = amplitLim;
				AmplitLimChanged(false);
			}
		}

		/// <summary>
		/// A change to the minimum also updates amplifLimit. The compression factor is updated for
		/// either limit, before the redraw and the recalculation.
		/// </summary>
		private void AmplitLimChanged(bool amplitLimMinChanged) {
			if (amplitLimMinChanged)
				amplifLimit.Update();
			compressionFactor.Update();

			amplitLimPanel.Invalidate();
			AmplificationChange(null, null);
		}

		/// <summary>
		/// Draws three bands: blue from 0 to the minimum, pale green between the limits, and red
		/// above the maximum. The percentage labels are centred under each boundary. When the box
		/// is disabled, the panel is filled with the control colour and the method returns there.
		/// </summary>
		private void amplitLimPanel_Paint(object sender, PaintEventArgs e) {
			if (AmplificationBox.Enabled) {
				int x1 = (int)(amplitLimMin / 100f * amplitLimPanel.Width);
				e.Graphics.FillRectangle(Brushes.Blue, 1, 1, x1, amplitLimPanel.Height - 2);
				int x2 = (int)(amplitLimMax / 100f * amplitLimPanel.Width);
				e.Graphics.FillRectangle(Brushes.PaleGreen, x1, 1, x2 - x1, amplitLimPanel.Height - 2);
				e.Graphics.FillRectangle(Brushes.Red, x2, 1, amplitLimPanel.Width - x2 - 1, amplitLimPanel.Height - 2);
				amplitLimMinLabel.Text = amplitLimMin.ToString("0.0") + "%";
				amplitLimMinLabel.Left = amplitLimPanel.Left + x1 - amplitLimMinLabel.Width /2;
				amplitLimMaxLabel.Text = amplitLimMax.ToString("0.0") + "%";
				amplitLimMaxLabel.Left = amplitLimPanel.Left + x2 - amplitLimMaxLabel.Width /2;
			} else {
				SolidBrush brush = new SolidBrush(Color.FromKnownColor(KnownColor.Control));
				e.Graphics.FillRectangle(brush, 1, 1, amplitLimPanel.Width - 2, amplitLimPanel.Height - 2);
				brush.Dispose();
				return;
			}
			
			Pen pen = new Pen(Color.FromKnownColor(AmplificationBox.Enabled ? KnownColor.Black : KnownColor.ControlDark));
			e.Graphics.DrawRectangle(pen, 0, 0, amplitLimPanel.Width - 1, amplitLimPanel.Height - 1);
			pen.Dispose();
		}

		/// <summary>
		/// Draws the axes (blue left edge for the factor, red right edge for the limit), then, once
		/// the ROUND phase is reached, the two curves and dotted guides to the current markers.
		/// </summary>
		private void amplifPanel_Paint(object sender, PaintEventArgs e) {
			Pen pen = new Pen(Color.FromKnownColor(KnownColor.ControlDark));
			if (AmplificationBox.Enabled) 
				pen.Color = Color.Black;
			e.Graphics.DrawLine(pen, 0, amplifPanel.Height - 1, amplifPanel.Width, amplifPanel.Height - 1);
			if (AmplificationBox.Enabled) 
				pen.Color = Color.Blue;
			e.Graphics.DrawLine(pen, 0, 0, 0, amplifPanel.Height);
			if (AmplificationBox.Enabled) 
				pen.Color = Color.Red;
			e.Graphics.DrawLine(pen, amplifPanel.Width - 1, 0, amplifPanel.Width - 1, amplifPanel.Height);
			pen.Dispose();

			if (phaseProgress < Phase.ROUND)
				return;

			e.Graphics.SmoothingMode = System.Drawing.Drawing2D.SmoothingMode.AntiAlias;

			// Proportion is scaled by ten times the width, so a proportion of 0.1 reaches the
			// right edge. The factor Setting is a 0–1 fraction of the height, and the limit
			// Setting is 0–100.
			int x1 = (int)(compressionFactor.Proportion * amplifPanel.Width * 10);
			int y1 = (int)(amplifPanel.Height * (1 - compressionFactor.Setting));
			int x2 = (int)(amplifLimit.Proportion * amplifPanel.Width * 10);
			int y2 = (int)(amplifPanel.Height * (1 - amplifLimit.Setting / 100));

			float amplit0 = amplitDist[0];
			float lowAmplit  = phaseStats[(int)Phase.SEGMENT].maxAmplit / 32767f;
			float amplifLo = amplitLimMin / 100;
			float amplifHi = amplitLimMax / 100;
			// Blue curve: for amplitudes below lowAmplit, this falls from amplifLo as amplitude
			// rises. For example, amplifLo 0.2, amplifHi 0.8, lowAmplit 0.5 and amplitude 0.1 give
			// 0.2 − 0.1 × 0.6 / 0.4 = 0.05. At or above lowAmplit it becomes −1, drawn below the
			// panel.
			float y = (amplit0 < lowAmplit) ? amplifLo - amplit0 * (amplifHi - amplifLo) / (lowAmplit - amplit0) : -1;
			// Red curve: amplifLo / amplitude on the 0–100 scale. For example, 0.2 / 0.1 = 2 is
			// drawn 2% up from the bottom.
			float y3 = amplifLo / amplit0;

			pen = new Pen(Color.Blue);
			Pen penAmplif = new Pen(Color.Red);
			int lastY =  (int)(amplifPanel.Height * (1 - y));
			int lastAmplifY = (int)(amplifPanel.Height * (1 - y3 / 100));

			// When the factor lies above the curve's start, its marker is moved to the left edge
			// at the curve's height.
			if (compressionFactor.Setting > y) {
				x1 = 0;
				y1 = lastY;
			}
			// amplitDist is read at indices 0 through Width, so it needs at least Width + 1
			// entries.
			for (int x = 1; x <= amplifPanel.Width; x++) {
				float amplit = amplitDist[x];
				y = (amplit < lowAmplit) ? amplifLo - amplit * (amplifHi - amplifLo) / (lowAmplit - amplit) : -1;
				int newY = (int)(amplifPanel.Height * (1 - y));
				e.Graphics.DrawLine(pen, x - 1, lastY, x, newY);
				lastY = newY;

				y3 = amplifLo / amplit;
				int newAmplifY = (int)(amplifPanel.Height * (1 - y3 / 100));
				if (lastAmplifY != int.MinValue)
					e.Graphics.DrawLine(penAmplif, x - 1, lastAmplifY, x, newAmplifY);
				lastAmplifY = newAmplifY;
			}

			// Dotted guides run from the left axis to the factor marker and down to the bottom,
			// then from the limit marker to the right edge and down.
			pen.DashStyle = System.Drawing.Drawing2D.DashStyle.Custom;
			pen.DashPattern = new float[] {1,3};
			e.Graphics.DrawLine(pen, 0, y1, x1, y1);
			e.Graphics.DrawLine(pen, x1, amplifPanel.Height, x1, y1);
			pen.Color = penAmplif.Color;
			e.Graphics.DrawLine(pen, x2, y2, amplifPanel.Width, y2);
			e.Graphics.DrawLine(pen, x2, y2, x2, amplifPanel.Height);

			pen.Dispose();
			penAmplif.Dispose();
		}

		private void amplifFactorLabel_Paint(object sender, PaintEventArgs e) {
			System.Drawing.StringFormat format = new StringFormat();
			format.Alignment = StringAlignment.Center;
			Font font = new Font("Microsoft Sans Serif", 8.25f);
			// After rotating by −90°, text runs upward. An x of −Height/2 centres it along the
			// label's height.
			e.Graphics.RotateTransform(-90);

			SolidBrush brush = new SolidBrush(Color.FromKnownColor(AmplificationBox.Enabled ? KnownColor.Blue : KnownColor.ControlDark));
			e.Graphics.DrawString("Compression Factor (%)", font, brush, -amplifFactorLabel.Height / 2, 0, format);

			font.Dispose();
			format.Dispose();
			brush.Dispose();
		}

		private void amplifLimitLabel_Paint(object sender, PaintEventArgs e) {
			System.Drawing.StringFormat format = new StringFormat();
			format.Alignment = StringAlignment.Center;
			Font font = new Font("Microsoft Sans Serif", 8.25f);
			SolidBrush brush = new SolidBrush(Color.FromKnownColor(AmplificationBox.Enabled ? KnownColor.Red : KnownColor.ControlDark));
			// Same rotation and centring as the compression factor label, drawn in red.
			e.Graphics.RotateTransform(-90);
			 e.Graphics.DrawString("Amplification Limit (×)", font, brush, -amplifLimitLabel.Height / 2, 0, format);
			font.Dispose();
			format.Dispose();
			brush.Dispose();
		}

		private void amplifPropPanel_MouseMove(object sender, MouseEventArgs e) {
			if (e.Button != MouseButtons.Left || ignoreMouse)
				return;

			if (Cursor == Cursors.Help) {
				AmplificationBox_HelpRequested(sender, null);
				ignoreMouse = true;
				return;
			}

			if (!PrepareForAmplifPhase())
				return;
			// The X position is converted from this panel's coordinates to amplifPanel's, then
			// scaled so the full width gives a proportion of 0.1. The value is clamped to 0–0.1
			// afterwards.
			float prop = (float)(e.X + amplifPropPanel.Left - amplifPanel.Left) / (amplifPanel.Width - 1) / 10;

			if (prop < 0)
				prop = 0;
			else if (prop > 0.1f)
				prop = 0.1f;

			// One mouse position sets the same proportion for both controls. The four related
			// panels are then redrawn.
			compressionFactor.Proportion = prop;
			amplifLimit.Proportion = prop;

			AmplificationChange(null, null);
			amplifPropPanel.Invalidate();
			amplifPanel.Invalidate();
			amplifFactorPanel.Invalidate();
			amplifLimitPanel.Invalidate();
		}

		private void amplifFactorPanel_Paint(object sender, PaintEventArgs e) {
			if (phaseProgress < Phase.ROUND)
				return;

			int y1 = (int)(amplifPanel.Height * (1 - compressionFactor.Setting));
			Font font = new Font("Microsoft Sans Serif", 8.25f);
			StringFormat format = new StringFormat();
			format.Alignment = StringAlignment.Far;
			format.LineAlignment = StringAlignment.Center;
			// The factor's value, drawn right-aligned at the marker height used in
			// amplifPanel_Paint.
			e.Graphics.DrawString((compressionFactor.Setting * 100).ToString("0"), font, Brushes.Blue, amplifFactorPanel.Width - 2, y1, format);
			font.Dispose();
			format.Dispose();
		}

		private void amplifLimitPanel_Paint(object sender, PaintEventArgs e) {
			if (phaseProgress < Phase.ROUND)
				return;

			// Same height as y2 in amplifPanel_Paint, so the number sits level with the red guide.
			int y2 = (int)(amplifPanel.Height * (1 - amplifLimit.Setting / 100));
			Font font = new Font("Microsoft Sans Serif", 8.25f);
			StringFormat format = new StringFormat();
			format.LineAlignment = StringAlignment.Center;
			e.Graphics.DrawString(amplifLimit.Setting.ToString("0"), font, Brushes.Red, 1, y2, format);
			font.Dispose();
			format.Dispose();
		}

		private void amplifPropPanel_Paint(object sender, PaintEventArgs e) {
			if (phaseProgress < Phase.ROUND)
				return;

			// x1 and x2 of amplifPanel_Paint, moved into this panel, with the limit's row under
			// the factor's so that the two can stand at the same x.
			int offset = amplifPanel.Left - amplifPropPanel.Left;
			int x1 = (int)(compressionFactor.Proportion * amplifPanel.Width * 10) + offset;
			int x2 = (int)(amplifLimit.Proportion * amplifPanel.Width * 10) + offset;
			Font font = new Font("Microsoft Sans Serif", 8.25f);
			StringFormat format = new StringFormat();
			format.Alignment = StringAlignment.Center;
			e.Graphics.DrawString(compressionFactor.Proportion.ToString("0.0%"), font, Brushes.Blue, x1, 1, format);
			// Drawn one font height lower, so the two labels do not overlap when the proportions
			// are equal.
			e.Graphics.DrawString(amplifLimit.Proportion.ToString("0.0%"), font, Brushes.Red, x2, 1 + font.Height, format);
			font.Dispose();
			format.Dispose();
		}

		/// <summary>
		/// The side scales share amplifPanel's top and height, so the mouse height gives the value
		/// by the inverse of y1 and y2 in amplifPanel_Paint.
		/// </summary>
		private void amplifFactorPanel_MouseMove(object sender, MouseEventArgs e) {
			if (!AmplifScaleDragged(sender, e))
				return;
			// Example: height 200 and Y 50 give 1 − 0.25 = 0.75, before Clamp.
			compressionFactor.Setting = compressionFactor.Clamp(1 - (float)e.Y / amplifPanel.Height);
			AmplificationChange(null, null);
		}

		private void amplifLimitPanel_MouseMove(object sender, MouseEventArgs e) {
			if (!AmplifScaleDragged(sender, e))
				return;
			// Example: height 200 and Y 50 give 75, before Clamp. MaxAmplifChanged is called here
			// rather than AmplificationChange.
			amplifLimit.Setting = amplifLimit.Clamp(100 * (1 - (float)e.Y / amplifPanel.Height));
			MaxAmplifChanged();
		}

		/// <summary>
		/// Shared gate for both side scales. It returns true only for a left drag outside help mode
		/// when the amplification phase can be prepared. In help mode it shows help through
		/// amplifPanel_MouseDown.
		/// </summary>
		private bool AmplifScaleDragged(object sender, MouseEventArgs e) {
			if (e.Button != MouseButtons.Left || ignoreMouse)
				return false;

			if (Cursor == Cursors.Help) {
				amplifPanel_MouseDown(sender, e);
				return false;
			}
			return PrepareForAmplifPhase();
		}

		/// <summary>
		/// In help mode this shows the amplification topic and sets ignoreMouse until the button is
		/// released. Outside help mode a press does nothing here.
		/// </summary>
		private void amplifPanel_MouseDown(object sender, MouseEventArgs e) {
			if (e.Button != MouseButtons.Left || ignoreMouse)
				return;

			if (Cursor == Cursors.Help) {
				AmplificationBox_HelpRequested(sender, null);
				ignoreMouse = true;
			}
		}

		private void AmplificationBox_Enter(object sender, EventArgs e) {
			// Passing true also repaints the child panels, so their drawing reflects the box's
			// current state.
			AmplificationBox.Invalidate(true);
		}
	}
}
