// The stand-in phone. It loads the app (by assembly name, MyRadar unless given), creates its
// Application, navigates to the page that WMAppManifest.xml names, raises Launching and then
// takes the user's commands from standard input, one a line:
//   tap TEXT       taps the app-bar button or menu item with that text, or toggles that check box
//   back           hardware Back: the previous page, or on the first page Closing and exit
//   switch/return  the user leaves the app (Deactivated) / comes back (Activated)
//   gps LAT LON    the location device reports a fix
//   pan LAT LON ZOOM  the user moves the map
//   wait SECONDS   time passes: timers and callbacks run for that long
//   screen         prints the current page as text
// A dialog takes the next line as its answer (ok, or anything else for cancel). End of input closes the app.
using System;
using System.Diagnostics;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Text;
using System.Threading;
using System.Device.Location;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Media;
using System.Windows.Shapes;
using System.Xml.Linq;
using Microsoft.Phone.Controls;
using Microsoft.Phone.Controls.Maps;
using Microsoft.Phone.Shell;

namespace PhoneHost
{
    static class Program
    {
        static PhoneApplicationFrame frame;

        static int Main(string[] args)
        {
            var assembly = Assembly.Load(args.Length > 0 ? args[0] : "MyRadar");
            var appType = assembly.GetTypes().First(t => typeof(Application).IsAssignableFrom(t));
            var app = Activator.CreateInstance(appType);
            frame = (PhoneApplicationFrame)appType.GetProperty("RootFrame").GetValue(app, null);

            var manifest = XDocument.Load(Path.Combine(Path.GetDirectoryName(assembly.Location), "Properties", "WMAppManifest.xml"));
            var firstPage = (string)manifest.Descendants("DefaultTask").First().Attribute("NavigationPage");
            frame.Navigate(new Uri("/" + firstPage, UriKind.Relative));
            PhoneApplicationService.Current.RaiseLaunching();
            Settle(1.5);
            PrintScreen();

            string line;
            while ((line = Console.ReadLine()) != null) {
                var words = line.Split(new[] { ' ' }, StringSplitOptions.RemoveEmptyEntries);
                if (words.Length == 0) continue;
                Console.WriteLine("> {0}", line);
                try {
                    if (!Run(words[0], words.Skip(1).ToArray())) return 0;
                }
                catch (FormatException e) {
                    Console.WriteLine("? {0}", e.Message);
                }
                catch (ArgumentOutOfRangeException e) {
                    Console.WriteLine("? {0}", e.Message);
                }
                Settle(0.5);
            }
            Close();
            return 0;
        }

        /// <summary>Runs one command; false once the app has closed.</summary>
        static bool Run(string command, string[] arguments)
        {
            Func<int, double> number = i => double.Parse(arguments[i], CultureInfo.InvariantCulture);
            switch (command) {
                case "tap": Tap(String.Join(" ", arguments)); break;
                case "back":
                    if (!frame.CanGoBack) {
                        Close();
                        return false;
                    }
                    frame.GoBack();
                    break;
                case "switch": PhoneApplicationService.Current.RaiseDeactivated(); break;
                case "return": PhoneApplicationService.Current.RaiseActivated(); break;
                case "gps": GeoCoordinateWatcher.ReportFix(new GeoCoordinate(number(0), number(1))); break;
                case "pan":
                    var map = Elements(frame.Content as UIElement).OfType<Map>().FirstOrDefault();
                    if (map == null) Console.WriteLine("? no map on this page");
                    else map.Pan(new GeoCoordinate(number(0), number(1)), number(2));
                    break;
                case "wait": frame.Dispatcher.Pump(TimeSpan.FromSeconds(number(0))); break;
                case "screen": PrintScreen(); break;
                default: Console.WriteLine("? unknown command {0}", command); break;
            }
            return true;
        }

        static void Close()
        {
            PhoneApplicationService.Current.RaiseClosing();
            Settle(0.2);
            Console.WriteLine("closed");
        }

        /// <summary>Pumps the UI dispatcher for a short real time, its clock keeping step.</summary>
        static void Settle(double seconds)
        {
            var watch = Stopwatch.StartNew();
            var pumped = TimeSpan.Zero;
            while (watch.Elapsed.TotalSeconds < seconds) {
                Thread.Sleep(20);
                var now = watch.Elapsed;
                frame.Dispatcher.Pump(now - pumped);
                pumped = now;
            }
        }

        static void Tap(string text)
        {
            var page = (PhoneApplicationPage)frame.Content;
            var bar = page.ApplicationBar;
            var item = bar == null ? null : bar.Buttons.Cast<ApplicationBarMenuItem>().Concat(bar.MenuItems.Cast<ApplicationBarMenuItem>()).FirstOrDefault(i => i.Text == text);
            if (item != null) {
                item.Tap();
                return;
            }
            var checkBox = Elements(page).OfType<CheckBox>().FirstOrDefault(c => (c.Content as string) == text);
            if (checkBox != null) checkBox.IsChecked = checkBox.IsChecked != true;
            else Console.WriteLine("? nothing to tap called {0}", text);
        }

        static System.Collections.Generic.IEnumerable<UIElement> Elements(UIElement element)
        {
            if (element == null) yield break;
            yield return element;
            var children = element is Panel ? ((Panel)element).Children
                : element is Map ? ((Map)element).Children
                : element is UserControl ? new[] { ((UserControl)element).Content }.Where(c => c != null)
                : Enumerable.Empty<UIElement>();
            foreach (var child in children.ToList()) {
                foreach (var descendant in Elements(child)) yield return descendant;
            }
        }

        static void PrintScreen()
        {
            var page = frame.Content as PhoneApplicationPage;
            if (page == null) {
                Console.WriteLine("screen: no page");
                return;
            }
            Console.WriteLine("screen: {0}", page.GetType().Name);
            foreach (var element in Elements(page.Content)) {
                Console.WriteLine(Describe(element));
            }
            var bar = page.ApplicationBar;
            if (bar == null) return;
            foreach (ApplicationBarIconButton button in bar.Buttons) {
                Console.WriteLine("  app bar button: {0}{1} icon={2}", button.Text, button.IsEnabled ? "" : " (disabled)", button.IconUri);
            }
            foreach (ApplicationBarMenuItem item in bar.MenuItems) {
                Console.WriteLine("  app bar menu item: {0}", item.Text);
            }
        }

        static string Describe(UIElement element)
        {
            var framework = element as FrameworkElement;
            var depth = 1;
            for (var parent = framework.Parent as FrameworkElement; parent != null && parent != frame.Content; parent = parent.Parent as FrameworkElement) depth++;
            var text = new StringBuilder(new string(' ', 2 * depth) + element.GetType().Name);
            if (framework.Name != null) text.Append(" " + framework.Name);
            if (element.Visibility == Visibility.Collapsed) text.Append(" (collapsed)");
            if (element.Opacity < 1) text.AppendFormat(CultureInfo.InvariantCulture, " opacity={0:0.00}", element.Opacity);
            if (framework.Parent is MapLayer) text.Append(" at " + MapLayer.GetPosition(element));

            var textBlock = element as TextBlock;
            if (textBlock != null) text.AppendFormat(" \"{0}\"", textBlock.Text);
            var ellipse = element as Ellipse;
            if (ellipse != null && ellipse.Fill is SolidColorBrush) text.Append(" fill=" + ((SolidColorBrush)ellipse.Fill).Color);
            if (ellipse != null && ellipse.Fill != null && ellipse.Fill.Opacity < 1) text.AppendFormat(CultureInfo.InvariantCulture, " fill opacity={0:0.00}", ellipse.Fill.Opacity);
            var checkBox = element as CheckBox;
            if (checkBox != null) text.AppendFormat(" \"{0}\" {1}", checkBox.Content, checkBox.IsChecked == true ? "[x]" : "[ ]");
            var map = element as Map;
            if (map != null) text.AppendFormat(CultureInfo.InvariantCulture, " mode={0} center={1} zoom={2}", map.Mode.GetType().Name, map.Center, map.ZoomLevel);
            var tiles = element as MapTileLayer;
            if (tiles != null && tiles.TileSources.Count > 0) text.Append(" tile: " + CenterTile(tiles.TileSources[0]));
            return text.ToString();
        }

        /// <summary>The URL a tile source gives for the Web-Mercator tile at the map's centre.</summary>
        static Uri CenterTile(TileSource source)
        {
            var map = Elements(frame.Content as UIElement).OfType<Map>().First();
            int zoom = (int)Math.Round(map.ZoomLevel);
            double tiles = Math.Pow(2, zoom);
            double latitude = map.Center.Latitude * Math.PI / 180;
            int x = (int)((map.Center.Longitude + 180) / 360 * tiles);
            int y = (int)((1 - Math.Log(Math.Tan(latitude) + 1 / Math.Cos(latitude)) / Math.PI) / 2 * tiles);
            return source.GetUri(x, y, zoom);
        }
    }
}
