using System.Device.Location;
using System.Windows;
using Xunit;

namespace MyRadar.Tests
{
    /// <summary>Faults once found in MapPage, each seen through the page as the phone runs it.</summary>
    public class MapPageFaultTests
    {
        [Fact]
        public void RadarLabelStaysAfterTheRefresh()
        {
            Phone.FreshSettings();
            var phone = new Phone();
            phone.Wait(152);

            var radarPanel = (UIElement)((FrameworkElement)phone.Page).FindName("radarPanel");
            Assert.Equal(Visibility.Visible, radarPanel.Visibility);
            Assert.Equal(6, phone.RadarFrames.Length);
        }

        [Fact]
        public void LocationMarkerGoesWithLocationOffAndComesBackWithItOn()
        {
            var settings = Phone.FreshSettings();
            settings.ShouldGeolocate = true;
            var phone = new Phone();
            GeoCoordinateWatcher.ReportFix(new GeoCoordinate(44.98, -93.27));
            phone.Until(() => phone.Pingers.Length == 1);

            settings.ShouldGeolocate = false;
            Assert.Empty(phone.Pingers);

            settings.ShouldGeolocate = true;
            GeoCoordinateWatcher.ReportFix(new GeoCoordinate(45.5, -94));
            phone.Until(() => phone.Pingers.Length == 1);
            Assert.Equal(45.5, phone.Pingers[0].Coordinate.Latitude);
        }
    }
}
