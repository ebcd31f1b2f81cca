/*
 * Holds a named location's temperature, stored in Kelvin and converted on demand to Celsius and
 * Fahrenheit, and derives a background color and a contrasting text color from it. Both colors are
 * computed lazily on first read and cached until Kelvin changes, which clears both caches.
 */
using System.Device.Location;
using System.Windows.Media;

namespace MyRadar
{
    public class Temperature
    {
        public Temperature(string theName, GeoCoordinate theLocation)
        {
            Name = theName;
            Location = theLocation;
        }

        public string Name { get; set; }
        public GeoCoordinate Location { get; set; }

        public float Kelvin {
            get { return kelvin; }
            // Clearing both cached colors makes the next color read recompute from the new value;
            // the Celsius and Fahrenheit setters also route through here.
            set { kelvin = value; temperatureColor = null; textColor = null; }
        }

        const float kCelsiusToKelvin = 273.15f;
        public float Celsius {
            get { return Kelvin - kCelsiusToKelvin; }
            set { Kelvin = value + kCelsiusToKelvin; }
        }

        const float kFahrenheitToKelvin = 459.67f;
        public float Fahrenheit {
            // Example: 300 K gives 300*9/5 - 459.67 = 80.33 degrees Fahrenheit.
            get { return Kelvin*9.0f/5.0f - kFahrenheitToKelvin; }
            set { Kelvin = (value + kFahrenheitToKelvin)*5.0f/9.0f; }
        }

        public Color TemperatureColor {
            get {
                if (temperatureColor == null) {
                    GenerateColors();
                }
                // GenerateColors sets both fields, so GetValueOrDefault returns the computed color
                // here.
                return temperatureColor.GetValueOrDefault();
            }
        }

        public Color TextColor {
            get {
                if (textColor == null) {
                    GenerateColors();
                }
                return textColor.GetValueOrDefault();
            }
        }

        private void GenerateColors()
        {
            /* Temperature to RGB approximation */

            // Red
            float red = 0.010737795f * (kelvin -  222.956f)*(73079.1f +  (kelvin -  540.064f)* kelvin);
            // Each channel's cubic is clamped to 0..255 before the byte cast, so out-of-range
            // values saturate instead of being cast outside the byte range.
            if (red < 0.0f) {
                red = 0.0f;
            } else if (red > 255.0f) {
                red = 255.0f;
            }

            // Green
            float green = 0.010015788f * (kelvin -  257.237f)*(96041.0f +  (kelvin -  619.172f)* kelvin);
            if (green< 0.0f) {
                green = 0.0f;
            } else if (green > 255.0f) {
                green = 255.0f;
            }

           // Blue
            float blue = 0.002246948f * (kelvin - 219.139f) * (91499.5f + (kelvin - 603.283f) * kelvin);
            if (blue < 0.0f) {
                blue = 0.0f;
            } else if (blue > 255.0f) {
                blue = 255.0f;
            }

            // Alpha 191 keeps the background partly transparent.
            temperatureColor = Color.FromArgb(191, (byte) red, (byte) green, (byte) blue);

            // Now, generate a contrasting text color to match. Since
            // we're putting blue backgrounds down, we should use white
            // text if the background is really blue, or black text if
            // it's really red.
            float luma = 0.2126f * red + 0.7152f * green + 0.0722f * blue;
            // Green alone at 255 gives luma 182.4, above 127.5, so text is black; blue alone at
            // 255 gives 18.4, so text is white.
            if (luma > (255.0f/2.0f)) {
                textColor = Color.FromArgb(255, 0, 0, 0);
            } else {
                textColor = Color.FromArgb(255, 255, 255, 255);
            }
        }

        private float kelvin;
        private Color? temperatureColor;
        private Color? textColor;
    }
}
