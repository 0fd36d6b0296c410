/*
 * Keeps a sliding window of stereo samples and computes a smoothed value for its centre sample by
 * weighting neighbours with symmetric coefficients, optionally blended with the raw centre. Push
 * shifts the window by one pair, and Smooth reads around index size >> 1 and increments counters
 * on the shared SaveForm.
 */
using System;

namespace Dynamic_Range_Compressor
{
  public class SmoothWindow
  {
    private short[,] samples;
    private int size;
    private int shift;
    /// <summary>
    /// Indexed by distance from the centre, so it needs at least shift + 1 entries.
    /// </summary>
    private float[] q; // filter coefficients
    private SaveForm saveForm;

    public SmoothWindow(SaveForm saveForm, int size, float[] q)
    {
      samples = new short[size, 2];
      this.size = size;
      // Centre index: for size 5, shift is 2 and indexer offsets run from -2 to 2.
      this.shift = size >> 1;
      this.q = q;
      this.saveForm = saveForm;
    }

    public int Size
    {
      get { return size; }
    }

    public short this[int offset, int channel]
    {
      get
      {
        return samples[offset + shift, channel];
      }
    }

    public void Push(short leftSample, short rightSample)
    {
      // The oldest pair at index 0 drops out and the newest enters at the end.
      for (int i = 1; i < size; i++)
      {
        samples[i - 1, 0] = samples[i, 0];
        samples[i - 1, 1] = samples[i, 1];
      }

      samples[size - 1, 0] = leftSample;
      samples[size - 1, 1] = rightSample;
    }

    public short Smooth(int channel, float filterFactor)
    {
      if (filterFactor == 0f)
      {
        saveForm.samplesFilteredNot++;
        return samples[shift, channel];
      }
      
      float sampleRough = samples[shift, channel];

      float sampleSmoothed = 0f;

      for (int offset = 0; offset < size; offset++)
      {
        sampleSmoothed += q[Math.Abs(offset - shift)] * samples[offset, channel];
      }

      if (filterFactor == 1f)
      {
        saveForm.samplesFilteredFully++;
        return (short)sampleSmoothed;
      }
      else
      {
        saveForm.samplesFilteredPartially++;
        // Linear blend: a factor of 0.25 gives 25% smoothed plus 75% raw.
        return (short)(filterFactor * sampleSmoothed + (1f - filterFactor) * sampleRough);
      }
    }

    public bool Effective
    {
      get
      {
        return q[0] != 1f;
      }
    }
  }
}
