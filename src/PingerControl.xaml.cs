using System.Device.Location;
using System.Windows.Controls;
using Microsoft.Phone.Controls.Maps;

namespace MyRadar
{
    /// <summary>
    /// The user's location on the map: a dot with a ring around it that pulses once per Ping().
    /// </summary>
    public partial class PingerControl : UserControl
    {
        public PingerControl()
        {
            InitializeComponent();
        }

        /// <summary>
        /// The marker's position on its MapLayer; setting it moves the marker.
        /// </summary>
        public GeoCoordinate Coordinate
        {
            get { return MapLayer.GetPosition(this); }
            set { MapLayer.SetPosition(this, value); }
        }

        public void Ping()
        {
            pulse.Begin();
        }
    }
}
