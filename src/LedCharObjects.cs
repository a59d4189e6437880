using System.Drawing ;
using System ;
namespace GALDALOR.Instruments.NumericLed
{
	#region Led-Character Object ---------------------------------------------

	
	internal class PointC 
	{
		public float X, Y ;
		public PointC ( float x, float y ) 
		{ 
			X = x ; 
			Y = y ; 
		}
	}
	// class Shape used to create predefined shapes at runtime. 
	// ------------------------------------------------------------------------
	
	internal class ShapeLed 
	{ 
		System.Drawing.Point [] m_points ; 
		System.Collections.ArrayList PointList ;
        public PointC Pt ( int index )
        {
            return (PointC) PointList[index] ;
        } 

		/// <summary>
		/// Arguments are x, y pairs; point i comes from args[2i] and args[2i+1].
		/// </summary>
		public ShapeLed ( params float [] args ) 
		{
			
			// Reserve enough space for points 
			m_points = new System.Drawing.Point [args.Length/2] ;
			// Reserve space for enough points in arraylist
			PointList = new System.Collections.ArrayList(args.Length/2) ;

			// Store the points.
			for ( int i=0 ; i < args.Length ; i += 2)
				PointList.Add(new PointC(args[i], args[i+1])) ; 
		}

		public void Translate ( int X, int Y )
		{ 
			for ( int i = 0 ; i < PointList.Count ; i++)
			{
				// Coordinates are truncated toward zero before the offset is added, so x 2.7 moved
				// by 10 lands at 12.
				m_points[i].X =  (int)( (PointC)PointList[i] ).X + X ;
				m_points[i].Y =  (int)( (PointC)PointList[i]).Y + Y ;
			}
		}
		// This command is used to draw polygons.
		public void OnDrawPolygon ( Graphics g, Brush brush )
		{
			// Fills the points set by the last Translate; before any Translate every point is
			// (0,0).
			g.FillPolygon ( brush, m_points ) ;
		}
	}
	#endregion
}
