namespace Dynamic_Range_Compressor
{
	/// <summary>
	/// The amplification limit (×): the red curve in amplifPanel, the gain that lifts an amplitude to
	/// the lower amplitude limit. It is never below 1, since ramping climbs from 1 × to it.
	/// </summary>
	public class AmplifLimit : AmplifSetting
	{
		public AmplifLimit(MainForm mainForm) : base(mainForm)
		{
		}

		protected override float Curve(float amplit)
		{
			return mainForm.amplitLimMin / 100 / amplit;
		}

		protected override float Minimum
		{
			get { return 1; }
		}

		protected override float Maximum
		{
			get { return mainForm.maxMaxAmplif; }
		}
	}
}
