namespace Dynamic_Range_Compressor
{
	/// <summary>
	/// Tags of the values in a settings (.drc) file. 0 ends the file.
	/// </summary>
	public enum Setting
	{
		WindowDuration = 1,
		FadeInThresh,
		FadeOutThresh,
		FadeInPanelTime,
		FadeOutPanelTime,
		FadeInPanelAmplit,
		FadeOutPanelAmplit,
		PhraseDuration,
		RoundingTolMin,
		RoundingTolMax,
		AmplitLimMin,
		AmplitLimMax,
		CompressionFactor,
		CompressionFactorProportion,
		MaxTargetAmplit,
		MaxAmplif,
		AmplifLimit,
		AmplifLimitProportion,
		MaxRampDuration,
		FilterWidth,
		FilterHeight,
		FilterMin,
		FilterMax
	}
}
