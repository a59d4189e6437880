using System.ComponentModel.Design.Serialization ;
using System.Windows.Forms ;

namespace GALDALOR.Instruments.NumericLed
{
	[DesignerSerializer(typeof(NumericLedSerializer), typeof(CodeDomSerializer))]
	public class NumericLed : UserControl, GALDALOR.Instruments.Common.IBaseControl
	{
		double m_value ;
		bool m_dirty ;

		public double Value
		{
			get { return m_value ; }
			set
			{
				m_value = value ;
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
	}
}
