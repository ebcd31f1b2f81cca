/*
 * Binds the page to itself so GeoLocationEnabled reads and writes the shared geolocation setting
 * directly.
 */
using Microsoft.Phone.Controls;
using Microsoft.Phone.Shell;

namespace MyRadar
{
    public partial class SettingsPage : PhoneApplicationPage
    {
        // Constructor
        public SettingsPage()
        {
            InitializeComponent();
            DataContext = this;
        }

        public bool GeoLocationEnabled { get { return Settings.SharedSettings.ShouldGeolocate; } set { Settings.SharedSettings.ShouldGeolocate = value; } }
    }
}
