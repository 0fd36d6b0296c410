/*
 * Checks the final stages: the ramp limit on gain changes, writing the compressed file with its
 * smoothing filter, and saving and loading settings files. Most tests start from the shared
 * helper, which opens the generated song with a 0.3 phrase. Files are written into the test folder
 * under fixed names, so each test rewrites what it reads. The settings tests compare values
 * recorded before a save with those after a load, and one of them changes the current directory
 * and restores it in a finally block.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace Dynamic_Range_Compressor.Tests
{
	/// <summary>
	/// Ramping, filtering, saving the compressed file, and the settings files.
	/// </summary>
	public class SaveTests
	{
		/// <summary>
		/// Opens the song and sets the phrase bar to 3; the caller owns the form and disposes it.
		/// </summary>
		static MainForm Song()
		{
			MainForm form = Its.Start(Wav.Write("song.wav", Wav.Song));
			Its.Scroll(form, "PhraseDurationBar", 3);
			return form;
		}

		[Fact]
		public void MaximumRampSnapsToWholeWindows()
		{
			using (MainForm form = Its.Start())
			{
				Its.Scroll(form, "WindowDurationBar", 3);
				Its.Scroll(form, "maxRampBar", 10);
				// With 0.3 windows, a ramp scroll of 10 snaps down to 9, giving 0.9, three whole
				// windows.
				Assert.Equal(9, form.maxRampBar.Value);
				Assert.Equal("0.9", Its.Get<TextBox>(form, "maxRampEdit").Text);
			}
		}

		[Fact]
		public void RampingLimitsTheRateOfGainChange()
		{
			using (MainForm form = Song())
			{
				Its.Scroll(form, "maxRampBar", 5);
				Its.Click(form, "smoothBtn");
				Assert.Equal(Phase.RAMP, Its.Phase(form));
				// Spreads the gain range from 1 to the limit over the ramp setting of 5; for
				// example, a limit of 3 allows (3 − 1) / 5 = 0.4 per window.
				float rate = (form.amplifLimit.Setting - 1) * 100 / 5 / 100;
				for (int i = 0; i < form.windows.Length; i++)
				{
					Window window = form.windows[i];
					// Within each window the gain moves by at most that rate and starts no higher
					// than the window's limit, and the 0.0001 allows for float error.
					Assert.True(Math.Abs(window.amplifAtEnd - window.amplifAtStart) <= rate + 0.0001);
					Assert.True(window.amplifAtStart <= window.limitedAmplif + 0.0001);
					if (i + 1 < form.windows.Length)
						Assert.Equal(form.windows[i + 1].amplifAtStart, window.amplifAtEnd);
				}
				Assert.NotEqual("0.0", Its.Get<TextBox>(form, "rampWinChangedEdit").Text);
				Assert.NotEqual("", Its.Cell(form, "rampGrid", 1, 2));
			}
			// with the default settings, a file loud throughout gets a limit of 1 × and ramps
			short[] loud = new short[] { 1000, 4000 }.Concat(Enumerable.Repeat((short)20000, 20)).Concat(new short[] { 3000, 500 }).ToArray();
			using (MainForm form = Its.Start(Wav.Write("loud.wav", loud)))
			{
				Its.Click(form, "smoothBtn");
				// A file that is loud throughout is expected to get a limit of 1 × and still reach
				// RAMP.
				Assert.Equal(1, form.amplifLimit.Setting);
				Assert.Equal(Phase.RAMP, Its.Phase(form));
			}
		}

		[Fact]
		public void SaveWritesTheCompressedFile()
		{
			string original = Wav.Write("song.wav", Wav.Song);
			string compressed = Path.Combine(Wav.Folder, "saved.wav");
			using (MainForm form = Song())
			using (File.OpenRead(original))										// held open by a player
			{
				Dialogs.Answer(() => Its.Click(form, "saveBtn"), Dialogs.Choose(form.saveFileDialog, compressed));
				Assert.Equal(Phase.FILTER, Its.Phase(form));
				byte[] before = File.ReadAllBytes(original), after = File.ReadAllBytes(compressed);
				// The 44-byte header is copied unchanged, and the file keeps its length.
				Assert.Equal(before.Take(44), after.Take(44));
				Assert.Equal(before.Length, after.Length);
				// a window whose gain is flat has every sample multiplied by it
				int flat = Enumerable.Range(0, 40).First(i => form.windows[i].amplifAtStart == form.windows[i].amplifAtEnd && form.windows[i].amplifAtStart > 1.1);
				// Each window holds 400 bytes, 200 16-bit samples, after the header; for example,
				// window 5 spans bytes 2044 to 2443.
				for (int b = 44 + flat * 400; b < 44 + flat * 400 + 400; b += 2)
					Assert.Equal((short)Math.Round(form.windows[flat].amplifAtStart * BitConverter.ToInt16(before, b)), BitConverter.ToInt16(after, b));
				// With the default filter settings, every window is reported as not filtered.
				Assert.Equal("100.0", Its.Get<TextBox>(form, "filterNotEdit").Text);
				Assert.NotEqual("", Its.Cell(form, "filterGrid", 1, 1));
			}
		}

		[Fact]
		public void SaveRefusesTheOriginalName()
		{
			string original = Wav.Write("song.wav", Wav.Song);
			List<string> texts = new List<string>();
			using (MainForm form = Song())
			{
				// The save dialog's own replace prompt is answered OK, and then the program's
				// message is answered Cancel and collected.
				Dialogs.Answer(() => Its.Click(form, "saveBtn"), Dialogs.Choose(form.saveFileDialog, original),
					Dialogs.Reply(DialogResult.OK),									// the dialog's own: replace it?
					Dialogs.Reply(DialogResult.Cancel, texts));
				Assert.Equal("Can't save over original file", texts[0]);
				// The refused save returns the phase to OPEN.
				Assert.Equal(Phase.OPEN, Its.Phase(form));
			}
		}

		[Fact]
		public void WeightGraphSetsTheOutermostWeightAtTheMouseHeight()
		{
			using (MainForm form = Song())
			{
				int axisX = Its.Get<int>(form, "axisX"), axisY = Its.Get<int>(form, "axisY");
				int stepX = Its.Get<int>(form, "stepX"), stepY = Its.Get<int>(form, "stepY");
				// Clicking two steps right of the axis sets a filter width of 2, and half a step
				// up sets the outermost weight.
				Its.Mouse(form, "weightPanel", "Down", axisX + 2 * stepX, axisY - stepY / 2);
				Assert.Equal(2, form.filterWidth);
				// five steps make a weight of 1
				Assert.Equal((float)(stepY / 2) / stepY / 5, form.q[2], 5);
				// The centre weight plus both symmetric sides sum to 1, and the weights fall off
				// outward.
				Assert.Equal(1, form.q[0] + 2 * (form.q[1] + form.q[2]), 5);
				Assert.True(form.q[0] > form.q[1] && form.q[1] > form.q[2]);
			}
		}

		[Fact]
		public void FilteringSmoothsWhereTheGainIsHigh()
		{
			string compressed = Path.Combine(Wav.Folder, "filtered.wav");
			using (MainForm form = Song())
			{
				int axisX = Its.Get<int>(form, "axisX"), axisY = Its.Get<int>(form, "axisY");
				Its.Mouse(form, "weightPanel", "Down", axisX + Its.Get<int>(form, "stepX"), axisY - Its.Get<int>(form, "stepY"));
				// full strength from 2 ×, none up to 1 ×: the upper half sets the first, the lower half the second
				Panel strength = Its.Get<Panel>(form, "filterStrengthPanel");
				int axis = Its.Get<int>(form, "filterStrengthAxisX");
				// Maps a gain to a pixel right of the axis in hundredths of the panel's remaining
				// width, rounded up so the click lands at or past the gain; for example, axis 20
				// and width 220 give x(2) = 24.
				Func<float, int> x = amplif => (int)Math.Ceiling(amplif / 100 * (strength.Width - axis) + axis);
				Its.Mouse(form, "filterStrengthPanel", "Down", x(2), 2);
				Its.Mouse(form, "filterStrengthPanel", "Down", x(1), strength.Height - 2);
				Assert.Equal(2, form.filterMax);
				Assert.Equal(1, form.filterMin);

				Dialogs.Answer(() => Its.Click(form, "saveBtn"), Dialogs.Choose(form.saveFileDialog, compressed));
				float fully = float.Parse(Its.Get<TextBox>(form, "filterFullyEdit").Text);
				float partially = float.Parse(Its.Get<TextBox>(form, "filterPartiallyEdit").Text);
				float not = float.Parse(Its.Get<TextBox>(form, "filterNotEdit").Text);
				Assert.True(fully > 0 && partially > 0);
				// The three shares are expected to total 100 when rounded to whole numbers.
				Assert.Equal(100, fully + partially + not, 0);
			}
		}

		[Fact]
		public void SettingsLoadBackTheValuesSaved()
		{
			string settings = Path.Combine(Wav.Folder, "saved.drc");
			using (MainForm form = Spread.Rounded())
			{
				Its.Mouse(form, "amplifPropPanel", "Move", 120, 10);				// both as proportions
				int height = Its.Get<Panel>(form, "amplifPanel").Height;
				Its.Mouse(form, "amplifFactorPanel", "Move", 10, height * 4 / 5);	// the factor as a value
				int axisY = Its.Get<int>(form, "fadePanelAxisY");
				Its.Mouse(form, "fadeInPanel", "Down", 50, axisY * 3 / 5);		// 40 %
				string threshold = Its.Get<TextBox>(form, "fadeInThreshEdit").Text;
				// Records the values to compare after the settings are changed and then loaded
				// back.
				float factor = form.compressionFactor.Setting, limit = form.amplifLimit.Setting, proportion = form.amplifLimit.Proportion;
				Dialogs.Answer(() => Its.Click(form, "saveSettingsBtn"), Dialogs.Choose(Its.Get<FileDialog>(form, "saveSettingsFileDialog"), settings));

				Its.Mouse(form, "fadeInPanel", "Down", 50, axisY / 2);
				Its.Mouse(form, "amplifPropPanel", "Move", 200, 10);
				Dialogs.Answer(() => Its.Click(form, "loadSettingsBtn"), Dialogs.Choose(Its.Get<FileDialog>(form, "openSettingsFileDialog"), settings));
				Assert.Equal(factor, form.compressionFactor.Setting);
				// A loaded factor is expected to be marked as specified, not just given a value.
				Assert.True(form.compressionFactor.SettingSpecified);
				Assert.Equal(limit, form.amplifLimit.Setting);
				Assert.Equal(proportion, form.amplifLimit.Proportion);
				Assert.Equal(threshold, Its.Get<TextBox>(form, "fadeInThreshEdit").Text);
			}
		}

		[Fact]
		public void DefaultSettingsAreLoadedAtStart()
		{
			string folder = Directory.CreateDirectory(Path.Combine(Wav.Folder, "start")).FullName;
			// the file dialog moves to the folder chosen
			string before = Directory.GetCurrentDirectory();
			try
			{
				using (MainForm form = Its.Start())
				{
					Its.Scroll(form, "WindowDurationBar", 3);
					Dialogs.Answer(() => Its.Click(form, "saveSettingsBtn"),
						Dialogs.Choose(Its.Get<FileDialog>(form, "saveSettingsFileDialog"), Path.Combine(folder, "Default.drc")));
				}
				// The next form starts in the folder that holds Default.drc, so it loads those
				// defaults at start.
				Directory.SetCurrentDirectory(folder);
				using (MainForm form = Its.Start(Wav.Write("song.wav", Wav.Song)))
				{
					Assert.Equal("0.3", Its.Get<TextBox>(form, "WindowDurationEdit").Text);
					// The 0.3 window duration from the defaults splits the song into 14 windows.
					Assert.Equal("14", Its.Get<TextBox>(form, "WindowCountEdit").Text);
				}
			}
			finally
			{
				Directory.SetCurrentDirectory(before);
			}
		}
	}
}
