using System;

namespace Dynamic_Range_Compressor
{
	/// <summary>
	/// An amplification setting held in two forms: an absolute Setting, or the Proportion of the
	/// quietest windows between lead-in and lead-out that it leaves below the lower amplitude limit.
	/// The form last specified is kept and the other is derived from it along the setting's curve in
	/// amplifPanel.
	/// </summary>
	public abstract class AmplifSetting
	{
		protected readonly MainForm mainForm;
		private float setting;
		private float proportion;
		private bool settingSpecified;

		protected AmplifSetting(MainForm mainForm)
		{
			this.mainForm = mainForm;
		}

		public float Setting
		{
			get { return setting; }
			set
			{
				setting = value;
				settingSpecified = true;
				Update();
			}
		}

		public float Proportion
		{
			get { return proportion; }
			set
			{
				proportion = value;
				settingSpecified = false;
				Update();
			}
		}

		public bool SettingSpecified
		{
			get { return settingSpecified; }
		}

		/// <summary>
		/// Derives the form not specified from the one that was. amplitDist[x] is the amplitude at
		/// proportion x / width / 10 of the sorted windows, so a proportion p sits at x = p × width
		/// × 10. Before rounding there is no amplitDist, and both forms stay as given.
		/// </summary>
		public void Update()
		{
			float[] amplitDist = mainForm.amplitDist;
			if (amplitDist == null)
				return;
			int width = amplitDist.Length - 1;

			if (settingSpecified)
			{
				// The curve falls as x rises. A setting above its start gives 0, where
				// amplifPanel_Paint pins the marker.
				int x = 0;
				while (x < width && Curve(amplitDist[x]) > setting)
					x++;
				proportion = (float)x / width / 10;
			}
			else
			{
				int x = Math.Min((int)(proportion * width * 10 + 0.5f), width);
				setting = Clamp(Curve(amplitDist[x]));
			}
		}

		/// <summary>
		/// The value brought within the setting's range, Minimum to Maximum.
		/// </summary>
		public float Clamp(float value)
		{
			return Math.Max(Minimum, Math.Min(value, Maximum));
		}

		/// <summary>
		/// The setting whose marker stands over windows of amplitude amplit (fraction of full scale).
		/// </summary>
		protected abstract float Curve(float amplit);

		/// <summary>
		/// The lowest value the setting takes.
		/// </summary>
		protected abstract float Minimum { get; }

		/// <summary>
		/// The top of the setting's scale in amplifPanel.
		/// </summary>
		protected abstract float Maximum { get; }

		public static implicit operator float(AmplifSetting amplifSetting)
		{
			return amplifSetting.setting;
		}
	}
}
