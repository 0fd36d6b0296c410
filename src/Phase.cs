namespace Dynamic_Range_Compressor
{
	/// <summary>
	/// The stages of processing, in order. phaseProgress holds the last one done, and phaseStats
	/// is indexed by the stages up to FILTER.
	/// </summary>
	public enum Phase
	{
		ORIGINAL,
		OPEN,
		SEGMENT,
		FADE,
		PHRASE,
		ROUND,
		AMPLIFY,
		LIMIT,
		RAMP,
		FILTER,
		PLAY,

		// other names for the same stages
		InputWav = ORIGINAL,															// statistics of the file read
		LOADED = OPEN,																	// opened, nothing to save yet
		ESTIMATE = SEGMENT,																// window amplitudes known
		AMPLIF = AMPLIFY,
		RampingData = RAMP,
		WRITE = FILTER,																	// compressed file written
		AUDIT = FILTER,
		OutputWav = FILTER																// statistics of the file written
	}

	/// <summary>
	/// Amplitude statistics of one phase: sums and maxima in sample units, and the same as % of full
	/// scale.
	/// </summary>
	public struct PhaseStats
	{
		public int sumAmplits;
		public int maxAmplit;
		public float avAmplitPC;
		public float maxAmplitPC;
	}
}
