/*
 * Tests what the main window hands to other programs or asks the user: shell play of the original
 * and of a compressed copy, an external viewer that is picked in a file dialog and kept in the
 * current user's registry, the calculations window, help, and the save question on close. Each
 * test starts a form on a WAV file written by Wav. Any dialog opened during an action is answered
 * in order through Dialogs.Answer.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.IO;
using System.Threading;
using System.Windows.Forms;
using Microsoft.Win32;
using Xunit;

namespace Dynamic_Range_Compressor.Tests
{
	/// <summary>
	/// Play, view, calculations, help and close: what the main window hands on or asks.
	/// </summary>
	public class OutsideTests
	{
		[Fact]
		public void PlayOpensTheOriginalWithTheShell()
		{
			using (MainForm form = Its.Start(Wav.Write("song.wav", Wav.Song)))
			{
				// Mono's shell open of a file that is not a program fails (README); a missing file
				// would be "Cannot find the specified file"
				Win32Exception error = Assert.Throws<Win32Exception>(() => Its.Click(form, "playOrigBtn"));
				Assert.Equal("Access denied", error.Message);
			}
		}

		[Fact]
		public void PlayCompressedSavesFirst()
		{
			string compressed = Path.Combine(Wav.Folder, "played.wav");
			using (MainForm form = Its.Start(Wav.Write("song.wav", Wav.Song)))
			{
				Its.Scroll(form, "PhraseDurationBar", 3);
				// The save dialog is answered before the shell open fails. After that the file
				// must exist and phaseProgress must have reached PLAY.
				Dialogs.Answer(() => Assert.Equal("Access denied", Assert.Throws<Win32Exception>(() => Its.Click(form, "playCompressedBtn")).Message),
					Dialogs.Choose(form.saveFileDialog, compressed));
				Assert.True(File.Exists(compressed));
				Assert.Equal(Phase.PLAY, Its.Phase(form));
			}
		}

		[Fact]
		public void ViewRunsTheChosenViewerAndKeepsIt()
		{
			const string key = @"Software\Quasano\Dynamic Range Compressor";
			string song = Wav.Write("song.wav", Wav.Song);
			string first = Viewer("first"), second = Viewer("second");
			// The earlier value is kept so the test can put it back, and deleting it makes the
			// first start ask for a viewer.
			object before = Registry.GetValue(@"HKEY_CURRENT_USER\" + key, "ViewExecutable", null);
			using (RegistryKey stored = Registry.CurrentUser.OpenSubKey(key, true))
				if (stored != null)
					stored.DeleteValue("ViewExecutable", false);

			using (MainForm form = Its.Start(song))
			{
				// With no stored viewer, the click opens viewExeFileDialog, and the chosen script
				// must be handed the song's path.
				Dialogs.Answer(() => Its.Click(form, "viewOrigBtn"), Dialogs.Choose(Its.Get<FileDialog>(form, "viewExeFileDialog"), first));
				Assert.Equal(song, Viewed(first));
			}
			using (MainForm form = Its.Start(song))
			{
				// kept in the registry for the next start; a right click picks another
				Assert.Equal(first, Its.Get<string>(form, "viewExecutable"));
				// A right button press on either view button asks for a viewer again, even though
				// one is stored.
				Dialogs.Answer(() => Its.Mouse(form, "viewCompressedBtn", "Down", 5, 5, MouseButtons.Right),
					Dialogs.Choose(Its.Get<FileDialog>(form, "viewExeFileDialog"), second));
			}
			using (RegistryKey stored = Registry.CurrentUser.OpenSubKey(key, true))
			{
				// The second form has been disposed, so the registry must already hold the viewer
				// picked last.
				Assert.Equal(second, stored.GetValue("ViewExecutable"));
				if (before == null)
					stored.DeleteValue("ViewExecutable");
				else
					stored.SetValue("ViewExecutable", before);
			}
		}

		/// <summary>
		/// A viewer program that writes the file it is given next to itself.
		/// </summary>
		static string Viewer(string name)
		{
			string path = Path.Combine(Wav.Folder, name);
			// The script writes its first argument to its own path plus ".out", and chmod makes it
			// runnable.
			File.WriteAllText(path, "#!/bin/sh\nprintf %s \"$1\" > \"$0.out\"\n");
			using (System.Diagnostics.Process chmod = System.Diagnostics.Process.Start("chmod", "+x \"" + path + "\""))
				chmod.WaitForExit();
			return path;
		}

		static string Viewed(string viewer)
		{
			// Waits at most 100 × 50 ms, about 5 s, for the output, then 50 ms more so the write
			// can finish before the read.
			for (int wait = 0; wait < 100 && !File.Exists(viewer + ".out"); wait++)
				Thread.Sleep(50);
			Thread.Sleep(50);
			return File.ReadAllText(viewer + ".out");
		}

		[Fact]
		public void CalculationsShowARowAWindowForEachPhaseDone()
		{
			using (MainForm form = Its.Start(Wav.Write("song.wav", Wav.Song)))
			{
				// Only fading is run, so the heading has just the original and fade columns.
				Its.Click(form, "fadeBtn");
				string heading = null;
				string[] rows = null;
				Dialogs.Answer(() => Its.Click(form, "calcBtn"), Dialogs.Read<CalcForm>(calcForm =>
				{
					heading = calcForm.headingTextBox.Text;
					rows = calcForm.textBox.Lines;
				}));
				Assert.Equal("Window\tStart\tOrig Amplit\tFade\tFade Amplit", heading);
				Assert.Equal(heading, rows[0]);
				// Wav.Song has 40 windows, so there are 40 rows under the heading line.
				Assert.Equal(42, rows.Length);									// and an empty last line
				// 1000 / 32767 is 3.05 %, and 73.24 % is 24000 / 32767. Row 21 is window 20, which
				// starts at 20 × 100 ms and has peak 2200, 6.71 %.
				Assert.Equal("0\t0:00.0\t3.05%\tFade-in\t73.24%", rows[1]);
				Assert.Equal("20\t0:02.0\t6.71%\t—\t6.71%", rows[21]);
			}
		}

		[Fact]
		public void HelpOpensFromTheButtonF1AndTheTitleBarQuestionMark()
		{
			// The working directory is restored in finally, so any change made while help opens
			// does not reach later tests.
			string before = Directory.GetCurrentDirectory();
			try
			{
				using (MainForm form = Its.Start(Wav.Write("song.wav", Wav.Song)))
				{
					Its.Click(form, "helpBtn");
					HelpEventArgs f1 = new HelpEventArgs(Point.Empty);
					Its.Call(Its.Get<Control>(form, "RoundingBox"), "OnHelpRequested", f1);
					// Handled shows that F1 on a group box was taken up by the form.
					Assert.True(f1.Handled);

					// after the title-bar ?, a click on a graph opens its topic and changes nothing
					Its.Call(form, "OnHelpButtonClicked", new CancelEventArgs());
					Assert.Equal(Cursors.Help, form.Cursor);
					Its.Mouse(form, "fadeInPanel", "Down", 50, 10);
					Assert.Equal(Cursors.Default, form.Cursor);
					// The threshold text is still "50.0%", so the help click did not move the
					// marker. ignoreMouse then stays set until the button is released.
					Assert.Equal("50.0%", Its.Get<TextBox>(form, "fadeInThreshEdit").Text);
					Its.Mouse(form, "fadeInPanel", "Move", 50, 10);
					Assert.True(Its.Get<bool>(form, "ignoreMouse"));
					Its.Mouse(form, "fadeInPanel", "Up", 50, 10);
					Assert.False(Its.Get<bool>(form, "ignoreMouse"));
				}
			}
			finally
			{
				Directory.SetCurrentDirectory(before);
			}
		}

		[Fact]
		public void CloseAsksToSaveOnceProcessingBegan()
		{
			string compressed = Path.Combine(Wav.Folder, "closed.wav");
			MainForm form = Its.Start(Wav.Write("song.wav", Wav.Song));
			// With no answers queued, any message box would be cancelled and would fail the test.
			Dialogs.Answer(form.Close);											// nothing done yet: no question
			Assert.True(form.IsDisposed);

			form = Its.Start(Wav.Write("song.wav", Wav.Song));
			Its.Scroll(form, "PhraseDurationBar", 3);
			Its.Click(form, "SegmentationBtn");
			List<string> texts = new List<string>();
			// Cancel to the save question leaves the form open.
			Dialogs.Answer(form.Close, Dialogs.Reply(DialogResult.Cancel, texts));
			Assert.Equal("Save changes to sound file?", texts[0]);
			Assert.False(form.IsDisposed);

			// Yes leads to the save dialog, which writes the file before the form closes.
			Dialogs.Answer(form.Close, Dialogs.Reply(DialogResult.Yes), Dialogs.Choose(form.saveFileDialog, compressed));
			Assert.True(File.Exists(compressed));
			Assert.True(form.IsDisposed);
		}
	}
}
