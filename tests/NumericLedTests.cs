using System ;
using System.ComponentModel.Design ;
using System.ComponentModel.Design.Serialization ;
using System.Windows.Forms ;
using GALDALOR.Instruments.NumericLed ;
using Xunit ;

public class NumericLedTests
{
	[Fact]
	public void SerializerWritesAndReadsTheLed ()
	{
		AppDomain.CurrentDomain.TypeResolve += ( s, e ) => typeof(NumericLed).Assembly ;
		IDesignerHost host = (IDesignerHost)new DesignSurface ( typeof(Form) ).GetService ( typeof(IDesignerHost) ) ;
		NumericLed led = (NumericLed)host.CreateComponent ( typeof(NumericLed), "led1" ) ;
		led.Value = 3 ;
		Assert.True ( led.Dirty ) ;
		DesignerSerializationManager manager = new DesignerSerializationManager ( host ) ;
		using ( manager.CreateSession () )
		{
			NumericLedSerializer serializer = Assert.IsType<NumericLedSerializer> ( manager.GetSerializer ( typeof(NumericLed), typeof(CodeDomSerializer) ) ) ;
			object code = serializer.Serialize ( manager, led ) ;
			Assert.False ( led.Dirty ) ;
			Assert.Throws<InvalidCastException> ( () => serializer.Serialize ( manager, new Button () ) ) ;
			host.DestroyComponent ( led ) ;
			serializer.Deserialize ( manager, code ) ;
		}
		Assert.IsType<NumericLed> ( host.Container.Components["led1"] ) ;
	}
}
