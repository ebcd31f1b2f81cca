/*
 * Runs each feature through the Phone helper. FreshSettings resets the settings store and the
 * served data files. A new Phone builds App, opens MapPage and raises Launching, and the test then
 * reads the map, application bar, Output and Settings. Dialog answers are queued as Console input,
 * and time moves only as Wait or Until pumps the dispatcher. The last test calls the SOAP client
 * on its own.
 */
using System;
using System.Device.Location;
using System.IO;
using System.Linq;
using System.ServiceModel;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Media;
using Microsoft.Phone.Controls.Maps;
using Microsoft.Phone.Controls.Maps.Core;
using Microsoft.Phone.Shell;
using MyRadar.Dordenex;
using Xunit;

namespace MyRadar.Tests
{
    /// <summary>One test for each thing the app does, through App and its pages as the phone runs them.</summary>
    public class FeatureTests
    {
        /// <summary>
        /// Tab-separated fields: the first matches the 15 the SOAP test sends, the second comes
        /// back as Dated, the third is the link that is opened and the last is the text shown.
        /// </summary>
        const string Motd = "15\t1700000000\thttp://dordenex.com/news/a\tNew radar colours.\n";

        [Fact]
        public void RatingPromptAfterTenLaunchesOpensTheReview()
        {
            var settings = Phone.FreshSettings();
            // Eleven earlier launches prompts when no prompt has been shown yet;
            // RatingPromptStages shows that ten does not.
            settings.LaunchCount = 11;
            var phone = new Phone("ok");

            Assert.Contains("[Like This App?]", phone.Output.ToString());
            Assert.Contains("marketplace review opens", phone.Output.ToString());
            // Launching counts this launch, taking 11 to 12, and the accepted prompt counts once.
            Assert.Equal(12, settings.LaunchCount);
            Assert.Equal(1, settings.SolicitationCount);
        }

        [Fact]
        public void MessageOfTheDayShowsOnLaunchAndReturnOnce()
        {
            var settings = Phone.FreshSettings(messages: Motd);
            // FreshSettings stored long.MaxValue, so no message was new; zero makes the Motd line
            // new.
            settings.MotdTimestamp = 0;
            var phone = new Phone("ok");
            phone.Until(() => phone.Output.ToString().Contains("browser opens"));

            Assert.Contains("[Message of the Day] New radar colours.", phone.Output.ToString());
            Assert.Contains("browser opens http://dordenex.com/news/a", phone.Output.ToString());
            // The timestamp is stored as Dated plus one, so the same message is no longer new on
            // the next request.
            Assert.Equal(1700000001, settings.MotdTimestamp);

            File.AppendAllText(Path.Combine(Phone.Data, "messages.txt"), "15\t1700000005\thttp://dordenex.com/news/b\tStorm season.\n");
            PhoneApplicationService.Current.RaiseActivated();
            phone.Until(() => settings.MotdTimestamp == 1700000006);
            // A further tenth of a second lets any repeat of the first message reach Output before
            // the count.
            phone.Wait(0.1);

            var output = phone.Output.ToString();
            Assert.Contains("[Message of the Day] Storm season.", output);
            // Splitting gives one more piece than there are matches, so two pieces means the first
            // message showed only once across launch and return.
            Assert.Equal(1, output.Split(new[] { "New radar colours." }, StringSplitOptions.None).Length - 1);
        }

        [Fact]
        public void ClosingSavesTheViewAndTheNextLaunchRestoresIt()
        {
            Phone.FreshSettings();
            var first = new Phone();
            // With no saved view, the map opens at this default centre and zoom 3.
            Assert.Equal(38.14438, first.Map.Center.Latitude);
            Assert.Equal(3, first.Map.ZoomLevel);

            first.Map.Pan(new GeoCoordinate(47.6, -122.3), 8);
            // Closing writes centre and zoom to the settings store, and the second Phone's App
            // reads them back at launch.
            PhoneApplicationService.Current.RaiseClosing();
            var second = new Phone();

            Assert.Equal(47.6, second.Map.Center.Latitude);
            Assert.Equal(-122.3, second.Map.Center.Longitude);
            Assert.Equal(8, second.Map.ZoomLevel);
        }

        [Fact]
        public void AerialButtonSwitchesAndPersistsTheMapMode()
        {
            Phone.FreshSettings();
            var phone = new Phone();
            phone.Tap("aerial");

            Assert.IsType<AerialMode>(phone.Map.Mode);
            // The button for the current mode is disabled and the other one is enabled.
            var buttons = ((Microsoft.Phone.Controls.PhoneApplicationPage)phone.Page).ApplicationBar.Buttons.Cast<ApplicationBarIconButton>().ToArray();
            Assert.True(buttons.Single(b => b.Text == "road").IsEnabled);
            Assert.False(buttons.Single(b => b.Text == "aerial").IsEnabled);
            // A fresh Phone reads the mode back from Settings, whose default is road.
            Assert.IsType<AerialMode>(new Phone().Map.Mode);
        }

        [Fact]
        public void RadarAnimatesSixFramesAndDropsThemOnPanWhileLoading()
        {
            Phone.FreshSettings();
            var phone = new Phone();
            phone.Wait(1);

            var frames = phone.RadarFrames;
            Assert.Equal(6, frames.Length);
            // Path segment four is the layer name. Stripping the base name leaves the age suffix:
            // empty for now, and -m10m to -m50m in ten-minute steps, as NEXRADTileSource(5) gives
            // -m05m.
            Assert.Equal(new[] { "", "-m10m", "-m20m", "-m30m", "-m40m", "-m50m" },
                frames.Select(f => f.TileSources[0].GetUri(1, 2, 3).AbsolutePath.Split('/')[4].Substring("nexrad-n0r-900913".Length)));
            Assert.Matches(@"\d:\d\d", phone.RadarLabel);
            // Sampling the visible frame thirty times over three dispatcher seconds must find at
            // least four different frames, which shows the loop advances.
            var shown = Enumerable.Range(0, 30).Select(step => {
                phone.Wait(0.1);
                return Array.FindIndex(frames, f => f.Visibility == Visibility.Visible);
            }).Distinct();
            Assert.True(shown.Count() >= 4);

            // Panning before new frames load leaves one layer and the loading label; two seconds
            // later all six are back.
            phone.Map.Pan(new GeoCoordinate(40, -90), 6);
            Assert.Single(phone.RadarFrames);
            Assert.Equal("Radar loading...", phone.RadarLabel);
            phone.Wait(2);
            Assert.Equal(6, phone.RadarFrames.Length);
        }

        [Fact]
        public void TemperatureMarkersFollowTheFeedAndTheTempsButton()
        {
            var settings = Phone.FreshSettings();
            var phone = new Phone();
            // Of the four feed lines, Denver's -99 and Omaha's two-field line are dropped, which
            // leaves Chicago and Dallas.
            phone.Until(() => phone.Markers.Length == 2);

            var chicago = phone.Markers[0];
            Assert.Equal(41.98, MapLayer.GetPosition(chicago).Latitude);
            // -6.1 °C is 21.02 °F, shown as whole Fahrenheit degrees.
            Assert.Equal("21°", ((TextBlock)chicago.FindName("temperatureText")).Text);
            var fill = (SolidColorBrush)((System.Windows.Shapes.Ellipse)chicago.FindName("coloredEllipse")).Fill;
            var color = new Temperature("", null) { Celsius = -6.1f }.TemperatureColor;
            // The dot uses TemperatureColor with alpha forced to 255; TemperatureColor itself has
            // alpha 191.
            Assert.Equal(Color.FromArgb(255, color.R, color.G, color.B), fill.Color);

            phone.Tap("temps");
            var button = ((Microsoft.Phone.Controls.PhoneApplicationPage)phone.Page).ApplicationBar.Buttons.Cast<ApplicationBarIconButton>().Single(b => b.Text == "temps");
            Assert.Empty(phone.Markers);
            Assert.True(settings.ShouldHideTemps);
            Assert.Equal("/Resources/temperature-unlit-24.png", button.IconUri.OriginalString);

            // A new feed written while temps are hidden shows that turning them back on fetches
            // again.
            File.WriteAllText(Path.Combine(Phone.Data, "observations.txt"), "Boston,42.36,-71.01,30\n");
            phone.Tap("temps");
            Assert.Equal("/Resources/temperature-lit-24.png", button.IconUri.OriginalString);
            phone.Until(() => phone.Markers.Length == 1);
            File.WriteAllText(Path.Combine(Phone.Data, "observations.txt"), Phone.Observations);
            // Six hundred dispatcher seconds take in a refresh, which brings back the two-station
            // feed.
            phone.Wait(600);
            phone.Until(() => phone.Markers.Length == 2);
        }

        [Fact]
        public void LocationMarkerFollowsTheFixPingsAndCenters()
        {
            // With locationAnswered false, location is left unset, so launch asks and the queued
            // ok turns it on.
            var settings = Phone.FreshSettings(locationAnswered: false);
            var phone = new Phone("ok");
            Assert.Contains("[Location Service]", phone.Output.ToString());
            Assert.True(settings.ShouldGeolocate);

            phone.FixAt(44.98, -93.27);
            Assert.Equal(7, phone.Map.ZoomLevel);
            Assert.Equal(44.98, phone.Map.Center.Latitude);
            var ring = (UIElement)phone.Pingers[0].FindName("ring");
            phone.Wait(5.2);
            // At 5.2 seconds the ring is mid-fade, neither fully shown nor hidden.
            Assert.InRange(ring.Opacity, 0.01, 0.99);

            phone.Map.Pan(new GeoCoordinate(30, -80), 5);
            phone.Tap("center");
            Assert.Equal(44.98, phone.Map.Center.Latitude);
            Assert.Equal(-93.27, phone.Map.Center.Longitude);
        }

        [Fact]
        public void SettingsCheckboxTurnsLocationOff()
        {
            var settings = Phone.FreshSettings();
            settings.ShouldGeolocate = true;
            var phone = new Phone();
            phone.FixAt(44.98, -93.27);
            var mapPage = phone.Page;

            phone.Tap("settings");
            phone.Until(() => phone.Page is SettingsPage);
            var checkBox = (CheckBox)((FrameworkElement)phone.Page).FindName("locationCheckBox");
            Assert.True(checkBox.IsChecked);
            checkBox.IsChecked = false;
            Assert.False(settings.ShouldGeolocate);

            phone.App.RootFrame.GoBack();
            phone.Until(() => phone.Page == mapPage);
            // The fix is reported directly because FixAt would wait for a marker that must not
            // appear; the real sleep and the pump give the fix time to arrive.
            GeoCoordinateWatcher.ReportFix(new GeoCoordinate(45.5, -94));
            System.Threading.Thread.Sleep(200);
            phone.Wait(0.5);
            Assert.DoesNotContain(phone.Pingers, p => p.Coordinate.Latitude == 45.5);
        }

        [Fact]
        public void SoapClientGetsTheMessageOfTheDay()
        {
            // This call writes messages.txt and, through Phone's static constructor, starts the
            // server that WebRequest.DefaultWebProxy points to.
            Phone.FreshSettings(messages: Motd);
            var client = new fl3SoapClient(new BasicHttpBinding(), new EndpointAddress("http://dordenex.com/ws/fl3.asmx"));
            var done = new System.Threading.ManualResetEvent(false);
            MotDCompletedEventArgs result = null;
            client.MotDCompleted += (sender, e) => { result = e; done.Set(); };
            // A since-value of 0 is older than the message's 1700000000, so the message comes
            // back. Completion arrives on another thread, so the test blocks on the event.
            client.MotDAsync(0, 15);

            Assert.True(done.WaitOne(TimeSpan.FromSeconds(20)));
            Assert.Null(result.Error);
            Assert.Equal("New radar colours.", result.Result.Text);
            Assert.Equal(1700000000, result.Result.Dated);
        }
    }
}
