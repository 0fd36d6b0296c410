namespace Dynamic_Range_Compressor
{
	/// <summary>
	/// One window of the file: its peak amplitude after each phase, and its gains.
	/// </summary>
	public struct Window
	{
		public short origAmplit;
		public short fadeAmplit;
		public short phrasedAmplit;
		public short roundedAmplit;
		public float idealAmplif;
		public float limitedAmplif;
		public float amplifAtStart;
		public float amplifAtEnd;
		public bool fadeIn;
		public bool fadeOut;
	}
}
