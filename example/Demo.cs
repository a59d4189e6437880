using System.Globalization ;
using System.Windows.Forms ;
using GALDALOR.Instruments.NumericLed ;

// Shows a NumericLed with the value given as the first argument.
static class Demo
{
	static void Main ( string [] args )
	{
		NumericLed led = new NumericLed () ;
		led.Value = double.Parse ( args[0], CultureInfo.InvariantCulture ) ;
		Form form = new Form () ;
		form.Controls.Add ( led ) ;
		Application.Run ( form ) ;
	}
}
