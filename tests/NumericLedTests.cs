/*
 * Checks that the designer serializer writes a NumericLed to code and recreates it, and that
 * painting lights each character's segments.
 */
using System ;
using System.ComponentModel.Design ;
using System.ComponentModel.Design.Serialization ;
using System.Drawing ;
using System.Windows.Forms ;
using GALDALOR.Instruments.NumericLed ;
using Xunit ;

public class NumericLedTests
{
	[Fact]
	public void SerializerWritesAndReadsTheLed ()
	{
		// Unresolved type names during the test resolve to the control's assembly.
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
			// Serializing must clear the dirty flag that setting Value raised.
			Assert.False ( led.Dirty ) ;
			Assert.Throws<InvalidCastException> ( () => serializer.Serialize ( manager, new Button () ) ) ;
			host.DestroyComponent ( led ) ;
			// The component was destroyed first, so finding led1 afterwards shows deserialization
			// recreated it.
			serializer.Deserialize ( manager, code ) ;
		}
		Assert.IsType<NumericLed> ( host.Container.Components["led1"] ) ;
	}

	[Fact]
	public void PaintLightsTheSegmentsOfEachCharacter ()
	{
		NumericLed led = new NumericLed () ;
		led.Value = -1.5 ;
		Bitmap bitmap = new Bitmap ( 80, 32 ) ;
		led.DrawToBitmap ( bitmap, new Rectangle ( 0, 0, 80, 32 ) ) ;
		// x, y and whether it is lit: '-' g, a; '1' b, f; '.' point, g; '5' f, b
		int [] pixels = { 10, 15, 1, 10, 1, 0, 37, 8, 1, 22, 8, 0, 50, 30, 1, 50, 15, 0, 62, 8, 1, 77, 8, 0 } ;
		// In "-1.5" the cells start at 0, 20, 40 and 60; '1' lights only b and c, so (37,8),
		// inside b shifted by 20, is red and (22,8) in f stays black.
		for ( int i = 0 ; i < pixels.Length ; i += 3 )
			Assert.Equal ( pixels[i + 2] == 1 ? Color.Red.ToArgb () : Color.Black.ToArgb (), bitmap.GetPixel ( pixels[i], pixels[i + 1] ).ToArgb () ) ;
	}
}
