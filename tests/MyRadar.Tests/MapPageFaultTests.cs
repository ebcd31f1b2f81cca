/*
 * Checks two MapPage behaviours through Phone. The radar panel and all six frames must remain
 * after 152 seconds of dispatcher time. The location marker must go when location is turned off
 * and return for a new fix once it is back on.
 */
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
            phone.FixAt(44.98, -93.27);

            // Turning the setting off removes the marker at once, with no pump in between.
            settings.ShouldGeolocate = false;
            Assert.Empty(phone.Pingers);

            settings.ShouldGeolocate = true;
            phone.FixAt(45.5, -94);
            Assert.Equal(45.5, phone.Pingers[0].Coordinate.Latitude);
        }
    }
}
