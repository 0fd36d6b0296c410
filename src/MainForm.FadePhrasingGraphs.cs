/*
 * Drives the fade, phrasing and filter stages of processing, and the small graph panels used to
 * set and show their parameters. The fade button copies each window's origAmplit into fadeAmplit,
 * replacing the quiet lead-in and lead-out with a plateau height. The phrasing button then copies
 * fadeAmplit into phrasedAmplit and calls PhrasingScan again and again to raise short dips to the
 * level of their neighbours. Each stage button first runs the stage before it if phaseProgress has
 * not reached that stage, stops if that stage fails, and sets phaseProgress when it succeeds.
 * Mouse handlers on the panels change shared fields (q, filterMin/Max, rounding tolerances, panel
 * scales), then invalidate the panel so its Paint handler redraws from those fields.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.Drawing.Text;
using System.Drawing.Printing;
using System.Linq;
using System.Security;

namespace Dynamic_Range_Compressor
{
	public partial class MainForm : System.Windows.Forms.Form
	{
		/// <summary>
		/// Sets the filter width and height from the mouse position on the weight graph.
		/// </summary>
		private void weightPanel_Mouse( Object sender, MouseEventArgs e )
		{
			// Only left-button events count; ignoreMouse is set below after a help request, so
			// later events are dropped until something clears it.
			if ( e.Button != MouseButtons.Left || ignoreMouse ) return;

			// While the help cursor is active, a click opens help instead of editing the filter.
			if ( Cursor == Cursors.Help )
			{
				FilteringBox_HelpRequested(sender, null);
				ignoreMouse = true;
				return;
			}

			// Advance filter width and height
			filterWidth = (int)( Math.Abs( ( e.X - axisX ) / stepX ) + 0.5f );
			// Width 0 is a single weight of 1, so the filter leaves values unchanged;
			// FilterChanged then disables the strength panel.
			if ( filterWidth == 0) {
				q[0] = 1;
			} else {
				if ( filterWidth > maxWidth )	filterWidth = maxWidth;
				// The vertical position picks the outermost weight q[filterWidth], with each fifth
				// of a step equal to one unit of weight.
				float newFilterHeight = (float)( axisY - e.Y ) / stepY / 5;
				// maxHeight is the weight at which all 2w+1 weights are equal, for example 1/9
				// when w is 4. Capping here keeps the denominator on the next line at least w, so
				// filterHeight stays between 0 and 1.
				float maxHeight = 1 / ( 1f + 2 * filterWidth );

				        if ( newFilterHeight < 0 )			newFilterHeight = 0;
				        else if ( newFilterHeight > maxHeight ) newFilterHeight = maxHeight;
				
				// This inverts CalcWeights: filterHeight is the ratio q[w]/q[0] that makes q[w]
				// equal the clicked weight. For example, w = 2 and a clicked weight of 0.1 give
				// 2/(10-3) ≈ 0.286. A clicked weight of 0 makes 1/0 infinite in float arithmetic,
				// which gives 0.
				filterHeight =	filterWidth / ( 1 / newFilterHeight - filterWidth - 1 );

				CalcWeights();
			}

			FilterChanged();

			FilteringBoxNotDone();
		}



		/// <summary>
		/// Zeroes every weight beyond the current width, so no weights from an earlier, wider
		/// filter remain. The strength panel is enabled only when q[0] is not exactly 1. This also
		/// disables it for width 1 with height 0, where CalcWeights gives q[0] = 1.
		/// </summary>
		private void FilterChanged()
		{
			for ( int i = filterWidth + 1; i <= maxWidth; ++i )
				q[i] = 0;
			
			weightPanel.Invalidate();
			
			filterStrengthPanel.Enabled = ( q[0] != 1 );
		}



		/// <summary>
		/// The weights fall linearly from q[0] to q[w] = h·q[0]. The divisor w + w·h + h equals
		/// q[0]'s numerator plus twice the numerators of q[1..w], so the weights sum to 1 when each
		/// side weight counts twice. For w = 2 and h ≈ 0.286 this gives 0.35, 0.225 and 0.1, and
		/// 0.35 + 2·0.225 + 2·0.1 = 1.
		/// </summary>
		private void CalcWeights()
		{
			if ( filterWidth == 0 )
			{
				q[0] = 1;
				return;
			}

			for ( int i = 0; i <= filterWidth; ++i )
				q[i] = (1 - ( 1 - filterHeight ) * i / filterWidth) / (filterWidth + filterWidth * filterHeight + filterHeight);
		}
	
	
		private void PhraseDurationBar_Scroll(object sender, EventArgs e)
		{
			// Snaps the phrase bar to the nearest whole multiple of the window bar, pulled back to
			// a multiple that fits under the maximum. For example, window 20 and phrase 75 give 4
			// multiples, so 80; with a maximum of 70 it becomes 3 × 20 = 60.
			int phraseDurationPoints = (int)(.5f + (float)PhraseDurationBar.Value / WindowDurationBar.Value);
			if ( phraseDurationPoints * WindowDurationBar.Value > PhraseDurationBar.Maximum )
				phraseDurationPoints = PhraseDurationBar.Maximum / WindowDurationBar.Value;
			PhraseDurationBar.Value = phraseDurationPoints * WindowDurationBar.Value;
			// The edit box shows the bar value times 0.1.
			PhraseDurationEdit.Text = (PhraseDurationBar.Value * 100 / 1000f).ToString();
			
			PhrasingBoxNotDone();
		}
		
		private void PhrasingBtn_Click(object sender, System.EventArgs e)
		{
			int i;

			// Phrasing is not redone once it has run. Before that, a failed fade leaves
			// phaseProgress short of FADE and stops here.
			if ( phaseProgress >= Phase.PHRASE )	return;
			if ( phaseProgress < Phase.FADE )
			{
				fadeBtn_Click(sender, e);
				if ( phaseProgress != Phase.FADE ) return;
			}
			Cursor.Current = Cursors.WaitCursor;

			for ( i = 0 ; i < windows.Length ; i ++ )
				windows[i].phrasedAmplit = windows[i].fadeAmplit;
			
			int winsWithTransients = 0;
			if ( PhraseDurationBar.Value > 0 )
			{
				// This converts the bar setting into a number of windows: the widest dip that can
				// still be filled. For example, a bar value of 80 and a WindowDuration of 200 give
				// 8000/200 = 40 windows.
				maxTransientDuration = (int)((PhraseDurationBar.Value*100)/WindowDuration);
		
				// The loop always moves forward. PhrasingScan returns an index past seg, and the
				// walk below passes at least that index before stepping back one.
				for ( int seg = 0; seg < windows.Length ; )
				{
					// Lets the form handle pending messages during a possibly long scan.
					Application.DoEvents();

					seg = PhrasingScan(seg);
					if ( seg >= windows.Length ) break;
				
					// seg is first silent window so take it out of consideration as a potential max
					int refAmplit = windows[seg].phrasedAmplit;
					// Walks up the rising edge that follows the filled or skipped dip, then steps
					// back to its last, highest window. The next scan then starts from a peak and
					// moves down into the next valley.
					for ( ; seg < windows.Length ; ++seg )
					{
						if ( windows[seg].phrasedAmplit < refAmplit )
							break;
						refAmplit = windows[seg].phrasedAmplit;
					}
					--seg;
				}
			
				// final values of phase stats
				phaseStats[(int)Phase.PHRASE].maxAmplit = phaseStats[(int)Phase.PHRASE].sumAmplits = 0;
				// Recomputes the total and maximum over the phrased amplitudes, and counts windows
				// whose value phrasing changed.
				for ( i = 0 ; i < windows.Length ; ++i )
				{
					phaseStats[(int)Phase.PHRASE].sumAmplits += windows[i].phrasedAmplit;
					phaseStats[(int)Phase.PHRASE].maxAmplit = Math.Max( phaseStats[(int)Phase.PHRASE].maxAmplit, windows[i].phrasedAmplit );
					if ( windows[i].phrasedAmplit != windows[i].fadeAmplit )
						++ winsWithTransients;
				}
			}
			else
			{
				// With the bar at zero, phrasing does nothing: the stats copy the fade stage, and
				// the changed-window count stays 0.
				phaseStats[(int)Phase.PHRASE].maxAmplit = phaseStats[(int)Phase.FADE].maxAmplit;
				phaseStats[(int)Phase.PHRASE].sumAmplits = phaseStats[(int)Phase.FADE].sumAmplits;
			}

			CalcStats( ref phaseStats[(int)Phase.PHRASE] );
			EnableGrid( PhraseGrid, phaseStats[(int)Phase.PHRASE], phaseStats[(int)Phase.FADE] );
			phraseWinChangedLbl.Enabled = phraseWinChangedUnitsLbl.Enabled = true;
			// Shown as a percentage of all windows to one decimal, for example 37 of 500 gives
			// 7.4.
			phraseWinChangedEdit.Text = string.Format( "{0:f1}", 100f * winsWithTransients / windows.Length );

			PhrasingBtn.BackColor = Color.PaleGreen;
			phaseProgress = Phase.PHRASE;
		}



		/// <summary>
		/// Row 0 holds this stage's values; row 1 holds the difference from the previous stage in
		/// percentage points. The maximum column is filled only when the grid has three columns.
		/// </summary>
		private void EnableGrid( DataGridView grid, PhaseStats stats, PhaseStats prev )
		{
			EnableGrid( grid, stats );
			grid.Rows[1].Cells[1].Value = string.Format( "{0:f0}%", stats.avAmplitPC - prev.avAmplitPC );
			if ( grid.Rows[0].Cells.Count == 3 )
			{
				grid.Rows[1].Cells[2].Value = string.Format( "{0:f0}%", stats.maxAmplitPC - prev.maxAmplitPC );
			}
		}
	
	
		private void EnableGrid( DataGridView grid, PhaseStats stats )
		{
			// Resets header and cell text to the normal window text colour before the values are
			// written.
			grid.ColumnHeadersDefaultCellStyle.ForeColor = grid.Columns[0].DefaultCellStyle.SelectionForeColor = Color.FromKnownColor( KnownColor.WindowText );
			for ( int i = 0 ; i < grid.Columns.Count ; ++i )
				grid.Columns[i].DefaultCellStyle.ForeColor = Color.FromKnownColor( KnownColor.WindowText );
			grid.Rows[0].Cells[1].Value = string.Format( "{0:f0}%", stats.avAmplitPC );
			if ( grid.Rows[0].Cells.Count == 3 )
				grid.Rows[0].Cells[2].Value = string.Format( "{0:f0}%", stats.maxAmplitPC );
		}

		/// <summary>
		/// Moves forward from a peak, over equal or falling values, to the first window of the
		/// lowest flat run (thisSeg). nextSegStart becomes the first higher window after it, and
		/// prevSegHeight the height of the run just before it. prevSegEnd stays at the window
		/// before the starting index and limits how far the fill can widen to the left. Returns the
		/// index where the caller should carry on.
		/// </summary>
		private int PhrasingScan( int thisSegStart )
		{	
			short thisSegHeight = windows[thisSegStart].phrasedAmplit;

			int prevSegEnd = thisSegStart - 1;
			short? prevSegHeight = null;

			int nextSegStart = thisSegStart + 1;
			short? nextSegHeight = null;

			for ( ; nextSegStart < windows.Length ; nextSegStart ++ )
			{
				nextSegHeight = windows[nextSegStart].phrasedAmplit;
				
				// An equal value extends the current run without moving thisSegStart.
				if ( nextSegHeight == thisSegHeight )	continue;			// go to next segment
				else if ( nextSegHeight > thisSegHeight )	break;			// have found general comparison data
				
				prevSegHeight = thisSegHeight;				// shuffle all values along toward next segment
				thisSegHeight = (short)nextSegHeight;
				thisSegStart = nextSegStart;
			}

			// Reaching the end means there is no right neighbour, so no fill can happen.
			if ( nextSegStart == windows.Length )
				nextSegHeight = null;

			// next non-silent segment is loud enough, so even the quietest amplitude of
			// this segment extended to segment would be suppressed by the phrasing threshold
			if ( nextSegStart - thisSegStart > maxTransientDuration )
				return nextSegStart;

			// The descent only records a previous height that is strictly higher, so anything else
			// throws.
			if ( prevSegHeight != null && prevSegHeight <= thisSegHeight )
				throw new Exception( "prev<this" );

			// Example with maxTransientDuration 3 and heights 9,5,2,2,6,8: the valley at 2..3 is
			// raised to 5, then widens left over window 1. Windows 1..3 are then raised to 6.
			// Widening right over the 6 makes the span 0..5 exclusive wider than 3, so the scan
			// returns 4, leaving 9,6,6,6,6,8. The loop stops once either neighbour is missing.
			while ( prevSegHeight != null && nextSegHeight != null )
			{
				// Raising only to the lower neighbour keeps the filled run from rising above
				// either side.
				short thisSegNewHeight = Math.Min( (short)prevSegHeight, (short)nextSegHeight );
				
				// catch any error here, though it never should happen. If it did happen
				// without error catch the program would enter an infinite loop as first
				// segment invalidates both greater and smaller comparisons
				if ( thisSegNewHeight <= thisSegHeight )
					throw new Exception( "thisSegNewHeight <= thisSegHeight" );

				// resize this segment
				for ( int win = thisSegStart; win < nextSegStart; ++win )
					windows[win].phrasedAmplit = thisSegNewHeight;
				thisSegHeight = thisSegNewHeight;

				// find new max next segment height
				int newPrevSegEnd = thisSegStart - 1;
				// Widens right over every window no higher than the new level; a null next height
				// ends the loop.
				int newNextSegStart = nextSegStart;
				for ( ; newNextSegStart < windows.Length && windows[newNextSegStart].phrasedAmplit <= thisSegHeight ; ++newNextSegStart ) ;
				nextSegHeight = newNextSegStart >= windows.Length ? null : (short?)windows[newNextSegStart].phrasedAmplit;
				
				// if new wider window is greater than silence duration then done
				if ( newNextSegStart - newPrevSegEnd - 1 > maxTransientDuration ) return nextSegStart;

				// find new max previous segment height
				for ( ; newPrevSegEnd > prevSegEnd && windows[newPrevSegEnd].phrasedAmplit <= thisSegHeight ; --newPrevSegEnd ) ;
				// Widening left stops at prevSegEnd; reaching it clears prevSegHeight, which ends
				// the loop.
				prevSegHeight = newPrevSegEnd <= prevSegEnd ? null : (short?)windows[newPrevSegEnd].phrasedAmplit;
				
				// if new wider window is greater than silence duration then done
				if ( newNextSegStart - newPrevSegEnd - 1 > maxTransientDuration ) return nextSegStart;

				// The widened span becomes the segment for the next round. The widening checks
				// above return the old nextSegStart, and so does this exit.
				thisSegStart = newPrevSegEnd + 1;
				nextSegStart = newNextSegStart;
			}

			return nextSegStart;
		}

		private void NormaliseEdit_CheckedChanged(object sender, System.EventArgs e)
		{
			// Any change to the normalise option is handled as an amplification change.
			AmplificationChange(sender,e);
		}

		private void MainForm_FormClosing(object sender, FormClosingEventArgs e)
		{
			// Closing is cancelled when the user picks Cancel, or picks Yes and Save returns
			// false.
			e.Cancel = ! SaveFileCheck();
		}

		private bool SaveFileCheck()
		{
			// Only asks when processing has started but not yet written the compressed file.
			if ( phaseProgress <= Phase.OPEN || phaseProgress >= Phase.FILTER ) return true;
			
			// Yes saves, and closing goes ahead only if Save reports success; No closes without
			// saving.
			switch ( MessageBox.Show( "Save changes to sound file?", "Save", MessageBoxButtons.YesNoCancel, MessageBoxIcon.Question ) )
			{
				case DialogResult.Cancel :
					return false;
				case DialogResult.Yes :
					return Save();
				default :	//No
					return true;
			}
		}
	

		private void fadeBtn_Click(object sender, System.EventArgs e)
		{			
			// A completed phrase stage blocks rerunning fade. At FADE itself, fade can be
			// recomputed.
			if ( phaseProgress >= Phase.PHRASE )	return;
			if ( phaseProgress < Phase.SEGMENT )
			{
				SegmentationBtn_Click(sender, e);
				if ( phaseProgress != Phase.SEGMENT ) return;
			}

			phaseStats[(int)Phase.FADE].sumAmplits = phaseStats[(int)Phase.FADE].maxAmplit = 0;
			// These sentinel values mean there is no lead-in or lead-out, so the copy loop below
			// covers every window.
			fadeInEnd = -1;
			fadeOutStart = (int)WindowCount;
			short h;
			short g;
			int i;
			for ( i = 0 ; i < WindowCount ; ++i )
				windows[i].fadeIn = windows[i].fadeOut = false;
			
			// With the tolerance 0, g is always 0, and each growth loop below continues only while
			// the next window is strictly louder than the peak so far.
			float fadeSurroundsTol = 0f;

			if ( fadeInThresh > 0 )
			{
				try
				{
					// Finds the first window above the threshold; the last window is never tested.
					// Then it climbs the strictly rising run after it. Example: threshold 100 and
					// amplitudes 20,50,120,300,450,400 stop at index 5 with h = 450. Windows 0..4
					// get 450, and fadeInEnd becomes 4.
					fadeInEnd = 0;
					while ( windows[fadeInEnd].origAmplit <= fadeInThresh )
						if ( ++fadeInEnd == WindowCount-1 )
							throw new Exception( "try decreasing fade-in threshold" );
					h = windows[fadeInEnd].origAmplit;
					g = (short)(fadeSurroundsTol * h );
					++fadeInEnd;
					while ( windows[fadeInEnd].origAmplit - h + g > 0 )
					{
						h = Math.Max( h, windows[fadeInEnd].origAmplit );
						g = (short)(fadeSurroundsTol * h);
						if ( ++fadeInEnd == WindowCount )
							throw new Exception( "try decreasing tolerance" );
					}
					for ( i = 0 ; i < fadeInEnd ; ++i )
					{
						windows[i].fadeAmplit = h;
						windows[i].fadeIn = true;
					}
					phaseStats[(int)Phase.FADE].sumAmplits = fadeInEnd * h;
					phaseStats[(int)Phase.FADE].maxAmplit = h;
					--fadeInEnd;	//point fadeInEnd to first strong window
				}
				catch ( Exception ex )
				{
					// On failure, fade-in is reset and the stage is left unfinished, so
					// phaseProgress does not reach FADE.
					MessageBox.Show( "Unable to find end of fade-in:\r\n" + ex.Message, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error );
					fadeInEnd = -1;
					return;
				}
			}

			if ( fadeOutThresh > 0 )
			{
				try
				{
					// Mirrors the fade-in search from the last window backward. The first search
					// gives up at index 1, and growth gives up at index 0.
					fadeOutStart = (int)WindowCount-1;
					while ( windows[fadeOutStart].origAmplit <= fadeOutThresh )
						if ( --fadeOutStart == 1 )
							throw new Exception( "try decreasing fade-out threshold" );
					h = windows[fadeOutStart].origAmplit;
					g = (short)(fadeSurroundsTol * h );
					--fadeOutStart;
					while ( windows[fadeOutStart].origAmplit - h + g > 0 )
					{
						h = Math.Max( h, windows[fadeOutStart].origAmplit );
						g = (short)(fadeSurroundsTol * h);
						if ( --fadeOutStart == 0 )
							throw new Exception( "try decreasing tolerance" );
					}
					// Every window after the stopping index takes the peak height h; the increment
					// below then points fadeOutStart at that peak window.
					for ( i = (int)WindowCount-1 ; i > fadeOutStart ; --i )
					{
						windows[i].fadeAmplit = h;
						windows[i].fadeOut = true;
					}
					phaseStats[(int)Phase.FADE].sumAmplits += ( (int)WindowCount - fadeOutStart - 1 ) * h;
					phaseStats[(int)Phase.FADE].maxAmplit = Math.Max( phaseStats[(int)Phase.FADE].maxAmplit, h );
					++fadeOutStart;
				}
				catch (Exception ex)
				{
					MessageBox.Show( "Unable to find start of fade-out:\r\n" + ex.Message, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error );
					fadeOutStart = (int)WindowCount;
					return;
				}
			}
			
			// Windows between the two peak windows keep their original amplitude. The peak windows
			// themselves already hold h, which equals their own value.
			for ( i = fadeInEnd+1 ; i < fadeOutStart ; ++i )
			{
				windows[i].fadeAmplit = windows[i].origAmplit;
				phaseStats[(int)Phase.FADE].sumAmplits += windows[i].fadeAmplit;
				phaseStats[(int)Phase.FADE].maxAmplit = Math.Max( phaseStats[(int)Phase.FADE].maxAmplit, windows[i].fadeAmplit );
			}
			CalcStats( ref phaseStats[(int)Phase.FADE] );
			EnableGrid( fadeGrid, phaseStats[(int)Phase.FADE], phaseStats[(int)Phase.SEGMENT] );

			leadInDurationLbl.Enabled = leadInDurationUnitsLbl.Enabled = leadOutDurationLbl.Enabled = leadOutDurationUnitsLbl.Enabled = true;
			// The lead-in covers fadeInEnd + 1 windows, so it is 0 when there is no fade-in
			// (fadeInEnd is -1); likewise the lead-out is 0 when fadeOutStart equals WindowCount.
			float timeUnits = ( 1f + fadeInEnd ) * WindowDuration / 1000f;
			leadInDurationEdit.Text = string.Format( "{0:F1}", timeUnits );

			timeUnits = (WindowCount-fadeOutStart)*WindowDuration / 1000f;
			leadOutDurationEdit.Text = string.Format( "{0:F1}", timeUnits );

			fadeBtn.BackColor = Color.PaleGreen;
			phaseProgress = Phase.FADE;
		}

		/// <summary>
		/// Plots strength against amplification: zero up to filterMin, a ramp up to full at
		/// filterMax, then flat. When the panel is enabled, parts beyond amplifLimit are red and
		/// the rest blue; when disabled, all lines are grey.
		/// </summary>
		private void filterStrengthPanel_Paint(object sender, System.Windows.Forms.PaintEventArgs e)
		{
			e.Graphics.SmoothingMode = System.Drawing.Drawing2D.SmoothingMode.AntiAlias;
			
			SolidBrush brush = new SolidBrush( BackColor );
			e.Graphics.FillRectangle( brush, filterStrengthPanel.ClientRectangle );

			Pen pen = new Pen( filterStrengthPanel.Enabled? Color.Black : Color.FromKnownColor( KnownColor.ControlDark ), 1 );
			e.Graphics.DrawLine( pen, filterStrengthAxisX, filterStrengthAxisY, filterStrengthPanel.Width, filterStrengthAxisY );
			
			StringFormat format = new StringFormat();
			format.Alignment = StringAlignment.Center;
			Font font = new Font( "Microsoft Sans Serif", 8.25f );
			brush.Color = filterStrengthPanel.Enabled? Color.Black : Color.FromKnownColor(KnownColor.ControlDark);
			e.Graphics.DrawString("Amplification", font, brush,
					filterStrengthAxisX + ( filterStrengthPanel.Width - filterStrengthAxisX ) / 2,
					filterStrengthPanel.Height - textHeight,
					format);

			e.Graphics.DrawLine( pen, filterStrengthAxisX, 0, filterStrengthAxisX, filterStrengthAxisY );
			
			int min = AmplifToFilterStrengthX( filterMin );
			int max = AmplifToFilterStrengthX( filterMax );
			int maxAmplif = AmplifToFilterStrengthX( amplifLimit );

				if ( filterStrengthPanel.Enabled ) pen.Color = Color.Blue;
				// The zero-strength segment is all blue if the limit lies past filterMin.
				// Otherwise it is blue up to the limit and red after it.
				if ( maxAmplif > min )
				{
					e.Graphics.DrawLine( pen, filterStrengthAxisX, filterStrengthAxisY - 1, min, filterStrengthAxisY - 1 );
				}
				else
				{
					e.Graphics.DrawLine( pen, filterStrengthAxisX, filterStrengthAxisY - 1, maxAmplif, filterStrengthAxisY - 1 );
					if ( filterStrengthPanel.Enabled ) pen.Color = Color.Red;
					e.Graphics.DrawLine( pen, maxAmplif, filterStrengthAxisY - 1, min, filterStrengthAxisY - 1 );
				}

				if ( filterStrengthPanel.Enabled ) pen.Color = Color.Blue;
				if ( maxAmplif >= max )
				{
					e.Graphics.DrawLine( pen, min, filterStrengthAxisY - 1, max, 0 );
				}
				else if ( min >= maxAmplif )
				{
					if ( filterStrengthPanel.Enabled ) pen.Color = Color.Red;
					e.Graphics.DrawLine( pen, min, filterStrengthAxisY - 1, max, 0 );
				}
				else
				{
					// This branch only runs when min < maxAmplif < max, so the divisor is never
					// zero. For example, min 100, max 300, limit 150 and axis 80 give y = 80 −
					// 50/200·80 = 60.
					int maxAmplifY = (int)( filterStrengthAxisY - (float)( maxAmplif - min ) / ( max -min ) * filterStrengthAxisY );
					e.Graphics.DrawLine( pen, min, filterStrengthAxisY - 1, maxAmplif, maxAmplifY );
					if ( filterStrengthPanel.Enabled ) pen.Color = Color.Red;
					e.Graphics.DrawLine( pen, maxAmplif, maxAmplifY, max, 0 );
				}

				if ( filterStrengthPanel.Enabled ) pen.Color = Color.Red;
				// The full-strength segment is all red when filterMax lies past the limit.
				// Otherwise it is blue from filterMax to the limit and red after it.
				if ( ( max > maxAmplif ) ) 	e.Graphics.DrawLine( pen, max, 0, filterStrengthPanel.Width, 0 );
				else
				{
					e.Graphics.DrawLine( pen, maxAmplif, 0, filterStrengthPanel.Width, 0 );
					if ( filterStrengthPanel.Enabled ) pen.Color = Color.Blue;
					e.Graphics.DrawLine( pen, max, 0, maxAmplif, 0 );
				}

			// After a −90° rotation, a negative x places the text centred down the left edge.
			e.Graphics.RotateTransform( -90 );
			e.Graphics.DrawString("Strength", font, brush, - filterStrengthAxisY / 2, 0, format );
			brush.Dispose();
			pen.Dispose();
			font.Dispose();
			format.Dispose();

			filterMinEdit.Text = string.Format( "{0:f0} ×", filterMin );
			filterMaxEdit.Text = string.Format( "{0:f0} ×", filterMax );
		}

		private int AmplifToFilterStrengthX( float amplif )
		{
			// Maps amplification linearly from 0 at the axis to maxMaxAmplif at the panel's right
			// edge. For example, maxMaxAmplif 20, width 220 and axis 20 put 5 at 5/20·200 + 20 =
			// 70.
			return (int)( amplif / maxMaxAmplif * ( filterStrengthPanel.Width - filterStrengthAxisX ) + filterStrengthAxisX );
		}

		private void filterStrengthPanel_Mouse(object sender, MouseEventArgs e)
		{
			if ( e.Button != MouseButtons.Left || ignoreMouse ) return;

			if ( Cursor == Cursors.Help )
			{
				FilteringBox_HelpRequested(sender, null);
				ignoreMouse = true;
				return;
			}

			// Clicks in the upper half set filterMax and clicks in the lower half set filterMin.
			// The other value is pushed along so min never exceeds max.
			if ( e.Y < filterStrengthAxisY / 2 )
			{
				filterMax = FilterStrengthXToAmplif( e.X );
				filterMin = Math.Min( filterMin, filterMax );
			}
			else
			{
				filterMin = FilterStrengthXToAmplif( e.X );
				filterMax = Math.Max( filterMax, filterMin );
			}
			
			filterStrengthPanel.Invalidate();
			FilteringBoxNotDone();
		}

		private float FilterStrengthXToAmplif(int x)
		{
			// This is the inverse of AmplifToFilterStrengthX, clamped to 0..maxMaxAmplif: x = 70
			// gives back 5 in the example above.
			float amplif = maxMaxAmplif * ( x - filterStrengthAxisX ) / ( filterStrengthPanel.Width - filterStrengthAxisX );
			amplif = Math.Max( amplif, 0 );
			amplif = Math.Min( amplif, maxMaxAmplif );
			return amplif;
		}

		private void filterStrengthPanel_EnabledChanged(object sender, EventArgs e)
		{
			filterMinEdit.Enabled = filterMaxEdit.Enabled = filterStrengthPanel.Enabled;
		}

		private void roundingPanel_Paint(object sender, System.Windows.Forms.PaintEventArgs e)
		{
			e.Graphics.SmoothingMode = System.Drawing.Drawing2D.SmoothingMode.AntiAlias;
			
			SolidBrush brush = new SolidBrush( BackColor );
			e.Graphics.FillRectangle( brush, roundingPanel.ClientRectangle );

			Pen pen = new Pen( roundingPanel.Enabled? Color.Black : Color.FromKnownColor( KnownColor.ControlDark ), 1 );
			e.Graphics.DrawLine( pen, roundingPanelAxisX, roundingPanelAxisY, roundingPanel.Width, roundingPanelAxisY );
			
			StringFormat format = new StringFormat();
			format.Alignment = StringAlignment.Center;
			Font font = new Font( "Microsoft Sans Serif", 8.25f );
			brush.Color = roundingPanel.Enabled? Color.Black : Color.FromKnownColor(KnownColor.ControlDark);
			e.Graphics.DrawString("Amplitude", font, brush,
					roundingPanelAxisX + ( roundingPanel.Width - roundingPanelAxisX ) / 2,
					roundingPanel.Height - textHeight,
					format);

			e.Graphics.DrawLine( pen, roundingPanelAxisX, 0, roundingPanelAxisX, roundingPanelAxisY );			
			if ( roundingPanel.Enabled ) pen.Color = Color.Blue;
			// A straight line runs from roundingTolMin at the left to roundingTolMax at the right,
			// scaled so that maxRoundingTol reaches the top. For example, tolerance 0.1 with a
			// maximum of 0.5 and axis 100 gives y = 80.
			e.Graphics.DrawLine( pen, roundingPanelAxisX + 1, roundingPanelAxisY - roundingTolMin / maxRoundingTol * roundingPanelAxisY,
									roundingPanel.Width, roundingPanelAxisY - roundingTolMax / maxRoundingTol * roundingPanelAxisY );
			
			// The "0%" format multiplies by 100, so 0.1 shows as 10%.
			roundingTolMinEdit.Text = roundingTolMin.ToString( "0%" );
			roundingTolMaxEdit.Text = roundingTolMax.ToString( "0%" );

			e.Graphics.RotateTransform( -90 );
			e.Graphics.DrawString("Tolerance", font, brush, - roundingPanelAxisY / 2, 0, format );
			brush.Dispose();
			pen.Dispose();
			font.Dispose();
			format.Dispose();
		}

		private void roundingPanel_Mouse(object sender, MouseEventArgs e)
		{
			if ( e.Button != MouseButtons.Left || ignoreMouse ) return;

			if ( Cursor == Cursors.Help )
			{
				RoundingBox_HelpRequested(sender, null);
				ignoreMouse = true;
				return;
			}

			// Height above the axis maps linearly to tolerance, clamped to 0..maxRoundingTol; e.Y
			// 60 with axis 100 and maximum 0.5 gives 0.2. The left half of the plot sets the
			// minimum and the right half sets the maximum.
			float tol = (float)( roundingPanelAxisY - e.Y ) / roundingPanelAxisY * maxRoundingTol;
			tol = Math.Max( tol, 0 );
			tol = Math.Min( tol, maxRoundingTol );
			if ( e.X  < ( roundingPanel.Width - roundingPanelAxisX ) / 2 + roundingPanelAxisX )
				roundingTolMin = tol;
			else
				roundingTolMax = tol;
			roundingPanel.Invalidate();
			RoundingBoxNotDone();
		}

		private void fadeInPanel_Paint(object sender, System.Windows.Forms.PaintEventArgs e)
		{
			Pen pen = new Pen( fadeInPanel.Enabled? Color.Black : Color.FromKnownColor( KnownColor.ControlDark ), 1 );
			SolidBrush brush = new SolidBrush( BackColor );
			Font font = new Font( "Microsoft Sans Serif", 8.25f );
			StringFormat format = new StringFormat();
			fadePanel_PaintAxes( fadeInPanel, e.Graphics, pen, brush, font, format );
			
			format.Alignment = StringAlignment.Far;
			e.Graphics.DrawString(fadeInPanelTime.ToString(),
					font, brush,
					fadeInPanel.Width,
					fadeInPanel.Height - textHeight,
					format);

			if ( phaseProgress >= Phase.SEGMENT )
			{
				pen.Color = Color.Blue;
				// Plots windows from the start, covering fadeInPanelTime·1000/WindowDuration + 1
				// of them, capped at WindowCount − 1.
				int maxWins = (int)Math.Min( (1000.0f * fadeInPanelTime / WindowDuration + 1), WindowCount-1 );
				int prevX = fadePanelAxisX;
				// Dividing by 327.67 turns 32767 into 100%, and dividing by the panel's amplitude
				// scale sets full height. For example, 16384 at scale 100 lands halfway up.
				int prevY = (int)( .5f + fadePanelAxisY * (1 - windows[0].origAmplit / 327.67f / fadeInPanelAmplit ) );
				int curX, curY;
				for ( int win = 1; win <= maxWins; ++win )
				{
					curX = ( int )( .5f + fadePanelAxisX + win * .001f * WindowDuration / fadeInPanelTime * ( fadeInPanel.Width - fadePanelAxisX ) );
					curY = ( int )( .5f + fadePanelAxisY * (1 - windows[win].origAmplit / 327.67f / fadeInPanelAmplit ) );
					e.Graphics.DrawLine( pen, prevX, prevY, curX, curY );
					prevX = curX;
					prevY = curY;
				}
			}
			fadePanel_PaintThresh( fadeInPanel, e.Graphics, pen, brush, font, format, fadeInThresh, fadeInPanelAmplit );
			pen.Dispose();
			brush.Dispose();
			font.Dispose();
			format.Dispose();
		}

		private void fadeOutPanel_Paint(object sender, System.Windows.Forms.PaintEventArgs e)
		{
			Pen pen = new Pen( fadeOutPanel.Enabled? Color.Black : Color.FromKnownColor( KnownColor.ControlDark ), 1 );
			SolidBrush brush = new SolidBrush( BackColor );
			Font font = new Font( "Microsoft Sans Serif", 8.25f );
			StringFormat format = new StringFormat();
			fadePanel_PaintAxes( fadeOutPanel, e.Graphics, pen, brush, font, format );
			
			format.Alignment = StringAlignment.Near;
			e.Graphics.DrawString(fadeOutPanelTime.ToString(),
					font, brush,
					fadePanelAxisX,
					fadeInPanel.Height - textHeight,
					format);

			if ( phaseProgress >= Phase.SEGMENT )
			{
				pen.Color = Color.Blue;
				int maxWins = (int)Math.Min( (1000.0f * fadeOutPanelTime / WindowDuration + 1), WindowCount-1 );
				int prevX = fadeOutPanel.Width-1;
				// Starts at the last window on the right edge and steps backward. Segments that
				// would cross left of the axis are skipped.
				int prevY = (int)( .5f + fadePanelAxisY * (1 - windows[WindowCount-1].origAmplit / 327.67f / fadeOutPanelAmplit ) );
				int curX, curY, win;
				for ( int wins = 1; wins <= maxWins; ++wins )
				{
					curX = (int)( .5f + fadeOutPanel.Width - wins * .001f * WindowDuration / fadeOutPanelTime * ( fadeOutPanel.Width - fadePanelAxisX ) );
					win = (int)WindowCount-1-wins;
					curY = (int)( .5f + fadePanelAxisY * (1 - windows[win].origAmplit / 327.67f / fadeOutPanelAmplit ) );
					if ( curX >= fadePanelAxisX )
							e.Graphics.DrawLine( pen, prevX, prevY, curX, curY );
					prevX = curX;
					prevY = curY;
				}
			}
			fadePanel_PaintThresh( fadeOutPanel, e.Graphics, pen, brush, font, format, fadeOutThresh, fadeOutPanelAmplit );
			pen.Dispose();
			brush.Dispose();
			font.Dispose();
			format.Dispose();
		}

		private void fadePanel_PaintAxes(Panel fadePanel, Graphics graphics, Pen pen, SolidBrush brush, Font font, StringFormat format)
		{
			graphics.SmoothingMode = System.Drawing.Drawing2D.SmoothingMode.AntiAlias;
			
			graphics.FillRectangle( brush, fadePanel.ClientRectangle );

			graphics.DrawLine( pen, fadePanelAxisX, fadePanelAxisY, fadePanel.Width, fadePanelAxisY );
			
			format.Alignment = StringAlignment.Center;
			// Sets the brush to the text colour; callers keep using that brush for their own
			// labels.
			brush.Color = fadePanel.Enabled? Color.Black : Color.FromKnownColor(KnownColor.ControlDark);
			graphics.DrawString("Time (sec)", font, brush,
					fadePanelAxisX + ( fadePanel.Width - fadePanelAxisX ) / 2,
					fadePanel.Height - textHeight,
					format);

			graphics.DrawLine( pen, fadePanelAxisX, 0, fadePanelAxisX, fadePanelAxisY );
		}

		private void fadePanel_PaintThresh(Panel fadePanel, Graphics graphics, Pen pen, Brush brush, Font font, StringFormat format, short fadeThresh, int fadePanelAmplit)
		{
			// This uses the same percentage scaling as the curves. For example, threshold 3277 is
			// 10%, which at scale 20 sits halfway up; a threshold above the top gives a negative y
			// and no line.
			int thresh = (int)( .5f + fadePanelAxisY * (1 - fadeThresh / 327.67f / fadePanelAmplit ) );
			if ( thresh >= 0)
			{
				if ( fadePanel.Enabled ) pen.Color = Color.Red;
				graphics.DrawLine( pen, fadePanelAxisX + 1, thresh, fadePanel.Width, thresh );
			}

			format.Alignment = StringAlignment.Center;
			// The rotation stays on this Graphics object, so both vertical labels use rotated
			// coordinates.
			graphics.RotateTransform( -90 );
			graphics.DrawString("Amplitude (%)", font, brush, - fadePanelAxisY / 2, 0, format );
			format.Alignment = StringAlignment.Far;
			graphics.DrawString( fadePanelAmplit.ToString(), font, brush, 0, 0, format );
		}

		private void fadeInPanel_MouseEnter(object sender, System.EventArgs e)
		{
			// Taking focus lets the panel receive mouse-wheel events while the pointer is over it.
			fadeInPanel.Focus();
		}

		private void fadeOutPanel_MouseEnter(object sender, System.EventArgs e)
		{
			fadeOutPanel.Focus();
		}
		
		private void fadePanelMouseWheel(object fadePanel, MouseEventArgs e)
		{
			// Below the x axis, the wheel changes the time span: scrolling up shortens it, down to
			// a minimum of 1, and scrolling down lengthens it with no upper limit.
			if (e.Y > fadePanelAxisY)
			{
				int fadePanelTime = ( fadePanel == fadeInPanel ) ? fadeInPanelTime : fadeOutPanelTime;
				if ( e.Delta > 0)
				{
					--fadePanelTime;
					if (fadePanelTime < 1)
						fadePanelTime = 1;
				}
				else
				    ++fadePanelTime;
				if ( fadePanel == fadeInPanel )
					fadeInPanelTime = fadePanelTime;
				else
					fadeOutPanelTime = fadePanelTime;
				((Panel)fadePanel).Invalidate();
			}
			else
			{
				// Left of the y axis, the wheel changes the amplitude scale in steps of 5 within
				// 5..100. Elsewhere on the plot the wheel does nothing.
				if ( e.X < fadePanelAxisX )
				{
					int fadePanelAmplit = fadePanel == fadeInPanel? fadeInPanelAmplit : fadeOutPanelAmplit;
					if ( e.Delta > 0 )
					{
						fadePanelAmplit -= 5;
						if (fadePanelAmplit < 5)
							fadePanelAmplit = 5;
					}
					else
					{
						fadePanelAmplit += 5;
						fadePanelAmplit = Math.Min( fadePanelAmplit, 100 );
					}
					if ( fadePanel == fadeInPanel )
						fadeInPanelAmplit = fadePanelAmplit;
					else
						fadeOutPanelAmplit = fadePanelAmplit;
					((Panel)fadePanel).Invalidate();
				}
			}
		}
	}
}
