/*
 * Draws one temperature marker: an ellipse filled with the reading's color, with the value shown
 * as whole degrees.
 */
using System.Windows;
using System.Windows.Controls;
using System.Windows.Ink;
using System.Windows.Media;
using System.Windows.Media.Animation;

namespace MyRadar
{
	public partial class TemperatureControl : UserControl
	{
		Temperature temperature;
		
		public TemperatureControl()
		{
			InitializeComponent();
			IsHitTestVisible = false; // this is so dumb, but it is needed.
		}
		
		public TemperatureControl(Temperature theTemperature)
			: this()
		{
			temperature = theTemperature;
			
			UpdateColors();
		}
		
		private void ControlDidLoad(object sender, RoutedEventArgs e)
		{
			UpdateColors();
		}

		void UpdateColors()
		{
			// coloredEllipse can be null here, which is why UpdateColors also runs again from
			// ControlDidLoad.
			if (coloredEllipse == null)
				return;

			var color = temperature.TemperatureColor;
			// The alpha moves into the brush Opacity while the color itself is opaque; A = 128
			// gives an Opacity of about 0.50.
			var brush = new SolidColorBrush(Color.FromArgb(255, color.R, color.G, color.B));
			brush.Opacity = color.A / 255.0;
			coloredEllipse.Fill = brush;
			
			temperatureText.Foreground = new SolidColorBrush(temperature.TextColor);
			
			// The "#0" format rounds to a whole number, so 72.6 shows as 73°.
			temperatureText.Text = temperature.Fahrenheit.ToString("#0") + "°"; // numbers are alignRight so "-" shifts rightward
		}
		
	}
}
