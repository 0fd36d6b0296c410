using System;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace Dynamic_Range_Compressor.Tests
{
	/// <summary>
	/// Phase 6: the amplitude limits, the proportion scale, the two side scales, the graph and Apply.
	/// </summary>
	public class AmplificationTests
	{
		[Fact]
		public void ProportionScaleMovesBothMarkersAlongTheirCurves()
		{
			using (MainForm form = Spread.Rounded())
			{
				Panel graph = Its.Get<Panel>(form, "amplifPanel");
				int offset = graph.Left - Its.Get<Panel>(form, "amplifPropPanel").Left;
				Its.Mouse(form, "amplifPropPanel", "Move", 100 + offset, 10);		// x 100 of the graph
				float proportion = 100f / (graph.Width - 1) / 10;
				Assert.Equal(proportion, form.compressionFactor.Proportion);
				Assert.Equal(proportion, form.amplifLimit.Proportion);
				Assert.False(form.amplifLimit.SettingSpecified);
				int x = (int)(proportion * graph.Width * 10 + 0.5f);
				Assert.Equal(Spread.Factor(form, x), form.compressionFactor.Setting, 5);
				Assert.Equal(Spread.Limit(form, x), form.amplifLimit.Setting, 4);

				// the graph draws both curves, here at its middle, and the scale both proportions
				Bitmap drawn = Draw(form, "amplifPanel");
				int middle = graph.Width / 2;
				Assert.True(Near(drawn, middle, graph.Height * (1 - Spread.Factor(form, middle)), c => c.B > 150 && c.R < 100));
				Assert.True(Near(drawn, middle, graph.Height * (1 - Spread.Limit(form, middle) / 100), c => c.R > 150 && c.B < 100));
				Bitmap scale = Draw(form, "amplifPropPanel");
				Assert.True(Enumerable.Range(0, scale.Width).Any(i => Near(scale, i, 20, c => c.R > 150 && c.B < 100)));

				// past the right edge the proportion stays at the full width's 0.1
				Its.Mouse(form, "amplifPropPanel", "Move", Its.Get<Panel>(form, "amplifPropPanel").Width + 50, 10);
				Assert.Equal(0.1f, form.compressionFactor.Proportion);
				Assert.Equal(0.1f, form.amplifLimit.Proportion);
			}
		}

		[Fact]
		public void SideScalesSetTheirValueAndItsProportion()
		{
			using (MainForm form = Spread.Rounded())
			{
				Panel graph = Its.Get<Panel>(form, "amplifPanel");
				int y = graph.Height * 4 / 5;
				Its.Mouse(form, "amplifFactorPanel", "Move", 10, y);
				Assert.Equal(1 - (float)y / graph.Height, form.compressionFactor.Setting);
				Assert.True(form.compressionFactor.SettingSpecified);
				int x = Enumerable.Range(0, graph.Width + 1).First(i => Spread.Factor(form, i) <= form.compressionFactor.Setting);
				Assert.Equal((float)x / graph.Width / 10, form.compressionFactor.Proportion);
				Assert.NotEqual(0, x);

				y = graph.Height * 93 / 100;
				Its.Mouse(form, "amplifLimitPanel", "Move", 10, y);
				Assert.Equal(100 * (1 - (float)y / graph.Height), form.amplifLimit.Setting, 4);
				x = Enumerable.Range(0, graph.Width + 1).First(i => Spread.Limit(form, i) <= form.amplifLimit.Setting);
				Assert.Equal((float)x / graph.Width / 10, form.amplifLimit.Proportion);
				Assert.NotEqual(0, x);

				// dragged past the top, the value stays on the scale
				Its.Mouse(form, "amplifFactorPanel", "Move", 10, -20);
				Assert.Equal(1, form.compressionFactor.Setting);
			}
		}

		[Fact]
		public void AmplitudeLimitsMoveTheCurves()
		{
			using (MainForm form = Spread.Rounded())
			{
				Its.Mouse(form, "amplifPropPanel", "Move", 150, 10);
				float limit = form.amplifLimit.Setting;
				float factor = form.compressionFactor.Setting;
				Panel bar = Its.Get<Panel>(form, "amplitLimPanel");
				Its.Mouse(form, "amplitLimPanel", "Move", bar.Width / 2, 5);		// the lower limit, at 25 %, is nearer
				Assert.Equal(50f, form.amplitLimMin);
				Assert.Equal(2 * limit, form.amplifLimit.Setting, 3);
				Assert.NotEqual(factor, form.compressionFactor.Setting);
				int x = (int)(form.compressionFactor.Proportion * (form.amplitDist.Length - 1) * 10 + 0.5f);
				Assert.Equal(Spread.Factor(form, x), form.compressionFactor.Setting, 5);
			}
		}

		[Fact]
		public void ApplyAmplifiesEachWindowThenLimits()
		{
			using (MainForm form = Spread.Rounded())
			{
				// a compression factor of 100 %: every window is lifted to the upper limit
				Its.Mouse(form, "amplifFactorPanel", "Move", 10, 0);
				Its.Mouse(form, "amplifLimitPanel", "Move", 10, Its.Get<Panel>(form, "amplifPanel").Height * 9 / 10);	// about 10 ×
				float limit = form.amplifLimit.Setting;
				Its.Click(form, "AmplifyBtn");
				Assert.Equal(Phase.AMPLIFY, Its.Phase(form));
				foreach (Window window in form.windows)
					Assert.Equal(32767, window.idealAmplif * window.roundedAmplit, 0);
				Assert.All(form.windows, w => Assert.Equal(Math.Min(w.idealAmplif, limit), w.limitedAmplif));
				Assert.Equal("100%", Its.Cell(form, "AmplifyGrid", 0, 1));
				int limited = form.windows.Count(w => w.idealAmplif > limit);
				Assert.Equal(string.Format("{0:f1}", 100f * limited / form.windows.Length), Its.Get<TextBox>(form, "limitWinChangedEdit").Text);
				Assert.NotEqual("", Its.Cell(form, "limitGrid", 1, 2));

				// a change to a setting clears the results until Apply is pressed again
				Its.Mouse(form, "amplifLimitPanel", "Move", 10, 100);
				Assert.Equal(Phase.ROUND, Its.Phase(form));
				Assert.Equal("", Its.Cell(form, "limitGrid", 0, 1));
			}
		}

		static Bitmap Draw(MainForm form, string panel)
		{
			Control control = Its.Get<Control>(form, panel);
			Bitmap bitmap = new Bitmap(control.Width, control.Height);
			control.DrawToBitmap(bitmap, control.ClientRectangle);
			return bitmap;
		}

		/// <summary>
		/// Whether a pixel of column x within 2 px of height y has the colour.
		/// </summary>
		static bool Near(Bitmap bitmap, int x, float y, Func<Color, bool> colour)
		{
			return Enumerable.Range((int)y - 2, 5).Any(i => i >= 0 && i < bitmap.Height && colour(bitmap.GetPixel(x, i)));
		}
	}
}
