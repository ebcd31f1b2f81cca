using System;
using System.Diagnostics;
using System.IO;
using System.IO.IsolatedStorage;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Windows;
using System.Windows.Controls;
using Dordenex.StandIn;
using Microsoft.Phone.Controls.Maps;
using Microsoft.Phone.Shell;
using MyRadar;
using Xunit;

// The stand-in phone has one UI dispatcher and one settings store, so tests run one at a time.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace MyRadar.Tests
{
    /// <summary>
    /// Starts the app as the phone host does: App, its frame navigated to MapPage, Launching. The
    /// Dordenex stand-in serves the data files in Data, reached through WebRequest.DefaultWebProxy.
    /// Dialog answers come from the given lines; what the app prints is in Output.
    /// </summary>
    public sealed class Phone
    {
        public static readonly string Data = Path.Combine(Path.GetTempPath(), "myradar-tests-" + Process.GetCurrentProcess().Id);
        public const string Observations = "Chicago,41.98,-87.90,-6.1\nDenver,39.86,-104.67,-99\nDallas,32.90,-97.04,24.4\nOmaha,41.30\n";

        static Phone()
        {
            Directory.CreateDirectory(Data);
            var probe = new TcpListener(IPAddress.Loopback, 0);
            probe.Start();
            var port = ((IPEndPoint)probe.LocalEndpoint).Port;
            probe.Stop();
            new DordenexServer(port, Data).Start();
            WebRequest.DefaultWebProxy = new WebProxy("127.0.0.1", port);
        }

        /// <summary>
        /// Settings of a user who has read every message and, unless told otherwise, answered the
        /// location question with no; the stand-in serves the given data.
        /// </summary>
        public static Settings FreshSettings(string observations = Observations, string messages = "", bool locationAnswered = true)
        {
            File.WriteAllText(Path.Combine(Data, "observations.txt"), observations);
            File.WriteAllText(Path.Combine(Data, "messages.txt"), messages);
            IsolatedStorageSettings.ApplicationSettings.Clear();
            var settings = Settings.SharedSettings;
            if (locationAnswered) settings.ShouldGeolocate = false;
            settings.MotdTimestamp = long.MaxValue;
            return settings;
        }

        public Phone(params string[] answers)
        {
            Console.SetIn(new StringReader(string.Join("\n", answers)));
            Console.SetOut(Output);
            App = new App();
            App.RootFrame.Navigate(new Uri("/MapPage.xaml", UriKind.Relative));
            PhoneApplicationService.Current.RaiseLaunching();
            Until(() => App.RootFrame.Content != null);
        }

        public readonly StringWriter Output = new StringWriter();
        public readonly App App;
        public object Page { get { return App.RootFrame.Content; } }
        public Map Map { get { return (Map)((FrameworkElement)Page).FindName("map"); } }
        public MapTileLayer[] RadarFrames { get { return Map.Children.OfType<MapTileLayer>().ToArray(); } }
        public TemperatureControl[] Markers {
            get { return Map.Children.OfType<MapLayer>().SelectMany(l => l.Children.OfType<TemperatureControl>()).ToArray(); }
        }
        public PingerControl[] Pingers {
            get { return Map.Children.OfType<MapLayer>().SelectMany(l => l.Children.OfType<PingerControl>()).ToArray(); }
        }
        public string RadarLabel { get { return ((TextBlock)((FrameworkElement)Page).FindName("tbWXDate")).Text; } }

        /// <summary>Time passes on the dispatcher's clock.</summary>
        public void Wait(double seconds)
        {
            App.RootFrame.Dispatcher.Pump(TimeSpan.FromSeconds(seconds));
        }

        /// <summary>Pumps in real time, clock in step, until the condition holds (at most ten seconds).</summary>
        public void Until(Func<bool> condition)
        {
            var watch = Stopwatch.StartNew();
            while (!condition()) {
                Assert.True(watch.Elapsed < TimeSpan.FromSeconds(10), "timed out waiting on the app");
                System.Threading.Thread.Sleep(20);
                Wait(0.02);
            }
        }

        /// <summary>The location device reports a fix; waits until the map shows the marker.</summary>
        public void FixAt(double latitude, double longitude)
        {
            System.Device.Location.GeoCoordinateWatcher.ReportFix(new System.Device.Location.GeoCoordinate(latitude, longitude));
            Until(() => Pingers.Length == 1);
        }

        public void Tap(string text)
        {
            var bar = ((Microsoft.Phone.Controls.PhoneApplicationPage)Page).ApplicationBar;
            bar.Buttons.Cast<ApplicationBarMenuItem>().Concat(bar.MenuItems.Cast<ApplicationBarMenuItem>()).Single(i => i.Text == text).Tap();
            Wait(0.1);
        }
    }
}
