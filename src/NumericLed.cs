/*
 * Draws a number as seven-segment digits: Value stores it, sets the dirty flag and repaints, and
 * OnPaint fills each character's lit segments in its own 20-pixel cell.
 */
using System.ComponentModel.Design.Serialization ;
using System.Drawing ;
using System.Globalization ;
using System.Windows.Forms ;

namespace GALDALOR.Instruments.NumericLed
{
	[DesignerSerializer(typeof(NumericLedSerializer), typeof(CodeDomSerializer))]
	public class NumericLed : UserControl, GALDALOR.Instruments.Common.IBaseControl
	{
		double m_value ;
		bool m_dirty ;
		// Segments a to g and the point, in a cell 20 wide and 32 high.
		ShapeLed [] m_segments =
		{
			new ShapeLed ( 4, 0, 16, 0, 16, 3, 4, 3 ),
			new ShapeLed ( 16, 3, 19, 3, 19, 14, 16, 14 ),
			new ShapeLed ( 16, 17, 19, 17, 19, 29, 16, 29 ),
			new ShapeLed ( 4, 29, 16, 29, 16, 32, 4, 32 ),
			new ShapeLed ( 1, 17, 4, 17, 4, 29, 1, 29 ),
			new ShapeLed ( 1, 3, 4, 3, 4, 14, 1, 14 ),
			new ShapeLed ( 4, 14, 16, 14, 16, 17, 4, 17 ),
			new ShapeLed ( 8, 28, 12, 28, 12, 32, 8, 32 )
		} ;
		// Segments lit for each of these characters, bit 0 for a.
		const string m_chars = "0123456789-." ;
		/// <summary>
		/// Entry k pairs with m_chars[k], and bit i lights m_segments[i]; '2' is 0x5B, bits 0, 1,
		/// 3, 4, 6, so a, b, d, e, g.
		/// </summary>
		static readonly int [] m_lit = { 0x3F, 0x06, 0x5B, 0x4F, 0x66, 0x6D, 0x7D, 0x07, 0x7F, 0x6F, 0x40, 0x80 } ;

		public NumericLed ()
		{
			BackColor = Color.Black ;
			ForeColor = Color.Red ;
		}

		public double Value
		{
			get { return m_value ; }
			set
			{
				m_value = value ;
				// Only SetDirty clears this flag again.
				m_dirty = true ;
				Invalidate () ;
			}
		}

		public bool Dirty
		{
			get { return m_dirty ; }
		}

		public void SetDirty ( bool dirty )
		{
			m_dirty = dirty ;
		}

		protected override void OnPaint ( PaintEventArgs e )
		{
			base.OnPaint ( e ) ;
			// The invariant culture keeps '.' as separator; a character missing from m_chars, such
			// as 'E', gets k of -1 and a blank cell.
			string text = m_value.ToString ( CultureInfo.InvariantCulture ) ;
			using ( Brush brush = new SolidBrush ( ForeColor ) )
				for ( int c = 0 ; c < text.Length ; c++ )
				{
					int k = m_chars.IndexOf ( text[c] ) ;
					for ( int i = 0 ; i < m_segments.Length ; i++ )
						if ( k >= 0 && ( m_lit[k] >> i & 1 ) != 0 )
						{
							// Offset c * 20 shifts character c right by whole cells; the second
							// character starts at 20.
							m_segments[i].Translate ( c * 20, 0 ) ;
							m_segments[i].OnDrawPolygon ( e.Graphics, brush ) ;
						}
				}
		}
	}
}
