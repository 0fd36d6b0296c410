namespace Dynamic_Range_Compressor
{
	/// <summary>
	/// The stages of processing, in order. phaseProgress holds the last one done, and phaseStats
	/// is indexed by the stages up to FILTER.
	/// </summary>
	public enum Phase
	{
		ORIGINAL,																		// statistics of the file read
		OPEN,																			// opened, nothing to save yet
		SEGMENT,																		// window amplitudes known
		FADE,
		PHRASE,
		ROUND,
		AMPLIFY,
		LIMIT,
		RAMP,
		FILTER,																			// compressed file written, and its statistics
		PLAY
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
