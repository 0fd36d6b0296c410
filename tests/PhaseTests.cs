/*
 * Drives the main form through segmentation, fade detection, phrasing and rounding on generated
 * WAV files, then checks the phase reached, the per-window amplitudes and the text shown in edits
 * and grids. Each test starts a form on a freshly written file and acts on it only by named
 * buttons, scroll bars and mouse events on the graph panels. Later phases are reached by clicking
 * their button directly, and the assertions expect every earlier phase to have run on the way.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace Dynamic_Range_Compressor.Tests
{
	/// <summary>
	/// Segmentation, lead-in/out, phrasing and rounding.
	/// </summary>
	public class PhaseTests
	{
		[Fact]
		public void SegmentationGivesEachWindowItsPeak()
		{
			// 3 whole windows and a last one of half the length, whose samples are all -32768
			byte[] samples = Wav.Samples(100, 8000, 16000, 4000).Concat(Wav.Samples(50, short.MinValue)).ToArray();
			using (MainForm form = Its.Start(Wav.Write("peaks.wav", Wav.File(samples))))
			{
				Its.Click(form, "SegmentationBtn");
				Assert.Equal(Phase.SEGMENT, Its.Phase(form));
				// The last window's peak of -32768 is expected as 32767, the largest value a short
				// holds.
				Assert.Equal(new short[] { 8000, 16000, 4000, 32767 }, form.windows.Select(w => w.origAmplit));
				// The half-length final window records its 50 samples rather than the full 100
				// given to each other window.
				Assert.Equal(50u, form.lastWindowDuration);
				// (8000 + 16000 + 4000 + 32767) / 4 / 327.67 = 46.4 %
				Assert.Equal("46%", Its.Cell(form, "SegmentGrid", 0, 1));
				// Column 2 is expected to show the highest peak, 32767 / 327.67 = 100%.
				Assert.Equal("100%", Its.Cell(form, "SegmentGrid", 0, 2));
			}
		}

		[Fact]
		public void CancelLeavesSegmentationUndone()
		{
			using (MainForm form = Its.Start(Wav.Write("long.wav", new short[3000])))
			{
				// The callback returns false for any form that is not the SegmentForm and true
				// only once it has clicked Cancel on it.
				Dialogs.Answer(() => Its.Click(form, "SegmentationBtn"), segmentForm =>
				{
					if (!(segmentForm is SegmentForm))
						return false;
					Its.Click(segmentForm, "CancelBtn");
					return true;
				});
				// Cancelling keeps the phase at OPEN and leaves the grid cell blank, so no partial
				// segmentation is shown.
				Assert.Equal(Phase.OPEN, Its.Phase(form));
				Assert.Equal("", Its.Cell(form, "SegmentGrid", 0, 1));
			}
		}

		[Fact]
		public void FadeGraphsSetThresholdAndZoom()
		{
			using (MainForm form = Its.Start(Wav.Write("song.wav", Wav.Song)))
			{
				int axisY = Its.Get<int>(form, "fadePanelAxisY");
				Its.Mouse(form, "fadeInPanel", "Down", 50, axisY / 4);		// three quarters up
				Assert.Equal("75.0%", Its.Get<TextBox>(form, "fadeInThreshEdit").Text);

				// One wheel notch down below the axis changes the fade-out graph's time span, and
				// one notch up in the fade-in graph changes its amplitude span; both land on fixed
				// values.
				Its.Mouse(form, "fadeOutPanel", "Wheel", 50, axisY + 5, MouseButtons.None, -120);
				Assert.Equal(21, Its.Get<int>(form, "fadeOutPanelTime"));
				Its.Mouse(form, "fadeInPanel", "Wheel", 0, axisY / 2, MouseButtons.None, 120);
				Assert.Equal(95, Its.Get<int>(form, "fadeInPanelAmplit"));
			}
		}

		[Fact]
		public void FadeFindsLeadInAndLeadOut()
		{
			using (MainForm form = Its.Start(Wav.Write("song.wav", Wav.Song)))
			{
				Its.Click(form, "fadeBtn");
				Assert.Equal(Phase.FADE, Its.Phase(form));
				// the lead-in rises through 20000 to 24000 at window 3; the lead-out falls from 28000 at window 36
				Assert.Equal(new[] { 0, 1, 2, 3 }, Enumerable.Range(0, 40).Where(i => form.windows[i].fadeIn));
				Assert.Equal(new[] { 36, 37, 38, 39 }, Enumerable.Range(0, 40).Where(i => form.windows[i].fadeOut));
				// Every lead-in window takes the amplitude where the lead-in ends, 24000, and
				// every lead-out window the one where it starts, 28000.
				Assert.Equal(24000, form.windows[0].fadeAmplit);
				Assert.Equal(28000, form.windows[39].fadeAmplit);
				// A window outside both fades keeps the song's own value at its index.
				Assert.Equal(Wav.Song[20], form.windows[20].fadeAmplit);
				Assert.Equal("0.4", Its.Get<TextBox>(form, "leadInDurationEdit").Text);
				Assert.Equal("0.4", Its.Get<TextBox>(form, "leadOutDurationEdit").Text);
				Assert.NotEqual("", Its.Cell(form, "fadeGrid", 1, 1));
			}
		}

		[Fact]
		public void FadeReportsAThresholdAboveEveryWindow()
		{
			using (MainForm form = Its.Start(Wav.Write("song.wav", Wav.Song)))
			{
				// A threshold of 100% is above every window, so the fade search cannot end.
				Its.Mouse(form, "fadeInPanel", "Down", 50, 0);				// 100 %
				List<string> texts = new List<string>();
				// The reply answers the message box with OK and collects its text into the list.
				Dialogs.Answer(() => Its.Click(form, "fadeBtn"), Dialogs.Reply(DialogResult.OK, texts));
				Assert.Equal("Unable to find end of fade-in:\r\ntry decreasing fade-in threshold", texts[0]);
				// The phase ends at SEGMENT, which shows that segmentation ran before the fade
				// search failed.
				Assert.Equal(Phase.SEGMENT, Its.Phase(form));
			}
		}

		[Fact]
		public void PhrasingRaisesDipsShorterThanThePhrase()
		{
			using (MainForm form = Its.Start(Wav.Write("song.wav", Wav.Song)))
			{
				// A scroll value of 3 gives a phrase of 0.3, as the edit confirms.
				Its.Scroll(form, "PhraseDurationBar", 3);
				Assert.Equal("0.3", Its.Get<TextBox>(form, "PhraseDurationEdit").Text);
				Its.Click(form, "PhrasingBtn");
				Assert.Equal(Phase.PHRASE, Its.Phase(form));
				// the two-window dip at 7 and 8 is raised, the eleven quiet windows from 14 are not
				Assert.True(form.windows[7].phrasedAmplit >= 20000 && form.windows[8].phrasedAmplit >= 20000);
				Assert.True(Enumerable.Range(14, 11).All(i => form.windows[i].phrasedAmplit < 3000));
				int changed = form.windows.Count(w => w.phrasedAmplit != w.fadeAmplit);
				// The percentage is taken over all 40 windows with one decimal; for example, 10
				// changed windows give "25.0".
				Assert.Equal(string.Format("{0:f1}", 100f * changed / 40), Its.Get<TextBox>(form, "phraseWinChangedEdit").Text);
			}
		}

		[Fact]
		public void RoundingJoinsWindowsWithinTolerance()
		{
			using (MainForm form = Its.Start(Wav.Write("song.wav", Wav.Song)))
			{
				Its.Scroll(form, "PhraseDurationBar", 3);
				Panel graph = Its.Get<Panel>(form, "roundingPanel");
				int axisY = Its.Get<int>(form, "roundingPanelAxisY");
				// both ends on the axis: no tolerance, and windows keep their phrased amplitude
				Its.Mouse(form, "roundingPanel", "Down", 30, axisY);
				Its.Mouse(form, "roundingPanel", "Down", graph.Width - 5, axisY);
				Assert.Equal("0%", Its.Get<TextBox>(form, "roundingTolMaxEdit").Text);
				Its.Click(form, "RoundingBtn");
				Assert.Equal(Phase.ROUND, Its.Phase(form));
				Assert.True(form.windows.All(w => w.roundedAmplit == w.phrasedAmplit));
				Assert.Equal("0.0", Its.Get<TextBox>(form, "roundWinChangedEdit").Text);

				// 10 % at the low end: the quiet stretch becomes one run at its peak
				Its.Mouse(form, "roundingPanel", "Down", 30, axisY - axisY / 5);
				Assert.Equal("10%", Its.Get<TextBox>(form, "roundingTolMinEdit").Text);
				Its.Click(form, "RoundingBtn");
				Assert.True(Enumerable.Range(14, 11).All(i => form.windows[i].roundedAmplit == 2600));
				Assert.NotEqual("0.0", Its.Get<TextBox>(form, "roundWinChangedEdit").Text);
			}
		}

		[Fact]
		public void RoundingRunsAgainAfterItsToleranceChanges()
		{
			using (MainForm form = Its.Start(Wav.Write("song.wav", Wav.Song)))
			{
				Its.Scroll(form, "PhraseDurationBar", 3);
				Its.Click(form, "RoundingBtn");
				// With the default tolerances, 23 of the 40 windows change, which gives 57.5.
				Assert.Equal("57.5", Its.Get<TextBox>(form, "roundWinChangedEdit").Text);

				Panel graph = Its.Get<Panel>(form, "roundingPanel");
				// Clicking both ends at the bottom edge changes the tolerance, and that alone
				// sends the phase back to PHRASE.
				Its.Mouse(form, "roundingPanel", "Down", 30, graph.Height);
				Its.Mouse(form, "roundingPanel", "Down", graph.Width - 5, graph.Height);
				Assert.Equal(Phase.PHRASE, Its.Phase(form));
				Panel amplifPanel = Its.Get<Panel>(form, "amplifPanel");
				// Painting the amplification panel into a bitmap exercises its drawing while the
				// phase is back at PHRASE.
				amplifPanel.DrawToBitmap(new System.Drawing.Bitmap(amplifPanel.Width, amplifPanel.Height), amplifPanel.ClientRectangle);

				Its.Click(form, "RoundingBtn");
				Assert.Equal(Phase.ROUND, Its.Phase(form));
				// Clicking Rounding again reaches ROUND, and with both ends at the bottom no
				// window changes.
				Assert.Equal("0.0", Its.Get<TextBox>(form, "roundWinChangedEdit").Text);
			}
		}
	}
}
