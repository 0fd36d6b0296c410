using System;
using System.Collections.Generic;
using System.IO;
using System.Windows.Forms;
using Xunit;
using Xunit.Abstractions;

namespace Dynamic_Range_Compressor.Tests
{
	public class Explore
	{
		ITestOutputHelper o;
		public Explore(ITestOutputHelper o) { this.o = o; }

		[Fact]
		public void All()
		{
			string path = Wav.Write("song.wav", Wav.Song);
			MainForm form = new MainForm(new[] { path }); form.Show(); Application.DoEvents();
			o.WriteLine(form.Text + " " + Its.Get<TextBox>(form, "FileDurationEdit").Text + " wc=" + Its.Get<TextBox>(form, "WindowCountEdit").Text);
			Its.Click(form, "SegmentationBtn");
			o.WriteLine("seg " + Its.Phase(form) + " " + Its.Cell(form, "SegmentGrid", 0, 1) + " " + Its.Cell(form, "SegmentGrid", 0, 2));
			Its.Click(form, "fadeBtn");
			o.WriteLine("fade " + Its.Phase(form) + " " + Its.Get<TextBox>(form, "leadInDurationEdit").Text + " " + Its.Get<TextBox>(form, "leadOutDurationEdit").Text);
			Its.Scroll(form, "PhraseDurationBar", 3); Its.Click(form, "PhrasingBtn");
			o.WriteLine("phrase " + Its.Phase(form) + " " + Its.Get<TextBox>(form, "phraseWinChangedEdit").Text);
			Its.Click(form, "RoundingBtn");
			o.WriteLine("round " + Its.Phase(form) + " " + Its.Get<TextBox>(form, "roundWinChangedEdit").Text);
			o.WriteLine("cf " + form.compressionFactor.Setting + " p " + form.compressionFactor.Proportion + " al " + form.amplifLimit.Setting);
			Its.Click(form, "AmplifyBtn");
			o.WriteLine("amp " + Its.Phase(form) + " " + Its.Get<TextBox>(form, "limitWinChangedEdit").Text+ " " + Its.Cell(form, "AmplifyGrid", 0, 1)+ " " + Its.Cell(form, "limitGrid", 0, 1));
			try { Its.Click(form, "smoothBtn"); } catch (Exception) { for (int i = 0; i + 1 < form.windows.Length; i++) if (form.windows[i].amplifAtEnd > form.windows[i+1].amplifAtStart) o.WriteLine(i + " lim " + form.windows[i].limitedAmplif.ToString("R") + " end " + form.windows[i].amplifAtEnd.ToString("R") + " next start " + form.windows[i+1].amplifAtStart.ToString("R") + " diff " + (form.windows[i].amplifAtEnd - form.windows[i+1].amplifAtStart)); throw; }
			o.WriteLine("ramp " + Its.Phase(form) + " " + Its.Get<TextBox>(form, "rampWinChangedEdit").Text);
			string outPath = Path.Combine(Wav.Folder, "out.wav");
			Dialogs.Answer(() => Its.Click(form, "saveBtn"), Dialogs.Choose(form.saveFileDialog, outPath));
			o.WriteLine("save " + Its.Phase(form) + " " + Its.Get<TextBox>(form, "filterNotEdit").Text + " " + File.Exists(outPath) + " " + new FileInfo(outPath).Length);
			string head = "";
			Dialogs.Answer(() => Its.Click(form, "calcBtn"), Dialogs.Read<CalcForm>(c => head = c.headingTextBox.Text + "\n" + c.textBox.Text));
			o.WriteLine(head);
			foreach (string p in new[] {"amplifPanel", "amplifPropPanel", "amplifFactorPanel", "amplifLimitPanel", "fadeInPanel", "fadeOutPanel", "weightPanel", "filterStrengthPanel", "roundingPanel", "amplitLimPanel"}) {
				Control c = Its.Get<Control>(form, p);
				using (var bmp = new System.Drawing.Bitmap(c.Width, c.Height)) { c.DrawToBitmap(bmp, new System.Drawing.Rectangle(0,0,c.Width,c.Height)); bmp.Save("/tmp/"+p+".png"); }
			}
			form.Dispose();
		}
	}
}
