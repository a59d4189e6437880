/*
 * Lets a control's dirty flag be set or cleared from outside.
 */
namespace GALDALOR.Instruments.Common
{
	public interface IBaseControl
	{
		void SetDirty ( bool dirty ) ;
	}
}
