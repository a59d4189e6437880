/*
 * Designer serializer for NumericLed that hands both reading and writing to the serializer
 * registered for NumericLed's base type, clearing the control's dirty flag before writing.
 */
using System.ComponentModel.Design.Serialization ;



namespace GALDALOR.Instruments.NumericLed
{
	public class NumericLedSerializer : CodeDomSerializer
	{

		// Called during deserialization, especially InitializeComponent code
		public override  object Deserialize (IDesignerSerializationManager manager, object codeDomObject)
		{
			
			// The lookup uses NumericLed's base type, so the base type's serializer handles the
			// code.
			CodeDomSerializer baseClassSerializer = (CodeDomSerializer)manager.GetSerializer(typeof(NumericLed).BaseType, typeof(CodeDomSerializer));

			return baseClassSerializer.Deserialize(manager, codeDomObject);
		}

		// Called during serialization

		public override object Serialize(IDesignerSerializationManager manager, object value)
		{
			// Unlike Deserialize, value must implement IBaseControl, because it is cast below to
			// clear its dirty flag before the base serializer writes it.
			CodeDomSerializer baseClassSerializer = (CodeDomSerializer)manager.GetSerializer(typeof(NumericLed).BaseType, typeof(CodeDomSerializer));
			
			// Make sure that Dirty is set to false

			((GALDALOR.Instruments.Common.IBaseControl)value).SetDirty(false);

			return baseClassSerializer.Serialize(manager, value);
			
		}
	}

	
}
