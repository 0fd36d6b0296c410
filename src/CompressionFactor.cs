namespace Dynamic_Range_Compressor
{
	/// <summary>
	/// The compression factor, 0 to 1 and shown × 100 as %: the blue curve in amplifPanel.
	/// </summary>
	public class CompressionFactor : AmplifSetting
	{
		public CompressionFactor(MainForm mainForm) : base(mainForm)
		{
		}

		protected override float Curve(float amplit)
		{
			float lowAmplit = mainForm.phaseStats[(int)Phase.SEGMENT].maxAmplit / 32767f;
			float amplifLo = mainForm.amplitLimMin / 100;
			float amplifHi = mainForm.amplitLimMax / 100;
			return (amplit < lowAmplit) ? amplifLo - amplit * (amplifHi - amplifLo) / (lowAmplit - amplit) : -1;
		}

		protected override float Minimum
		{
			get { return 0; }
		}

		protected override float Maximum
		{
			get { return 1; }
		}
	}
}
