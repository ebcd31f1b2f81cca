// Stand-in for the phone's Bing map control. No renderer: it keeps the view, its layers and their
// tile sources, and works out the visible area for a 480x800 view of 256-pixel Web-Mercator tiles.
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Device.Location;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Media;
using System.Windows.Threading;
using Microsoft.Phone.Controls.Maps.Core;

namespace Microsoft.Phone.Controls.Maps
{
    public enum PositionOrigin { TopLeft, TopCenter, TopRight, CenterLeft, Center, CenterRight, BottomLeft, BottomCenter, BottomRight }

    public class MapEventArgs : EventArgs { }

    public class TileSource
    {
        /// <summary>
        /// This stub's base GetUri gives null; the platform's TileSource builds the address from
        /// its UriFormat.
        /// </summary>
        public virtual Uri GetUri(int x, int y, int zoomLevel) { return null; }
    }

    public class LocationRect
    {
        public LocationRect(double north, double west, double south, double east)
        {
            North = north; West = west; South = south; East = east;
        }

        public LocationRect(GeoCoordinate center, double width, double height)
            : this(center.Latitude + height / 2, center.Longitude - width / 2, center.Latitude - height / 2, center.Longitude + width / 2)
        {
        }

        public double North { get; private set; }
        public double West { get; private set; }
        public double South { get; private set; }
        public double East { get; private set; }

        public bool Intersects(LocationRect rect)
        {
            return rect.South <= North && rect.North >= South && rect.West <= East && rect.East >= West;
        }
    }

    public class MapLayer : Panel
    {
        public void AddChild(UIElement element, GeoCoordinate location)
        {
            SetPosition(element, location);
            Children.Add(element);
        }

        public void AddChild(UIElement element, GeoCoordinate location, PositionOrigin origin)
        {
            element.Attached["MapLayer.PositionOrigin"] = origin;
            AddChild(element, location);
        }

        public static void SetPosition(DependencyObject element, GeoCoordinate location) { element.Attached["MapLayer.Position"] = location; }
        public static GeoCoordinate GetPosition(DependencyObject element) { return element.GetAttached<GeoCoordinate>("MapLayer.Position"); }
    }

    public class MapTileLayer : FrameworkElement
    {
        public MapTileLayer() { TileSources = new Collection<TileSource>(); }
        public Collection<TileSource> TileSources { get; private set; }
        public Brush Background { get; set; }
        public int UpSampleLevelDelta { get; set; }
    }

    public class Map : FrameworkElement
    {
        const double ViewWidth = 480, ViewHeight = 800, TileSize = 256;

        public Map()
        {
            Children = new UIElementCollection(this);
            Mode = new RoadMode();
            Center = new GeoCoordinate(0, 0);
            ZoomLevel = 1;
        }

        public MercatorMode Mode { get; set; }
        /// <summary>
        /// Setting Center or ZoomLevel here only stores the value and raises no ViewChangeEnd,
        /// while the platform map raises it once the new view is reached; in this stub only Pan
        /// raises it.
        /// </summary>
        public GeoCoordinate Center { get; set; }
        public double ZoomLevel { get; set; }
        public UIElementCollection Children { get; private set; }
        public event EventHandler<MapEventArgs> ViewChangeEnd;
        internal override IEnumerable<UIElement> LogicalChildren { get { return Children; } }

        /// <summary>
        /// Nothing downloads tiles here, so this is false except for the second after a pan
        /// (see Pan), when the tiles of the new view would be loading.
        /// </summary>
        public bool IsDownloading { get; private set; }

        public LocationRect BoundingRectangle {
            get {
                double size = TileSize * Math.Pow(2, ZoomLevel);
                double x = (Center.Longitude + 180) / 360 * size;
                double sin = Math.Sin(Center.Latitude * Math.PI / 180);
                double y = (0.5 - Math.Log((1 + sin) / (1 - sin)) / (4 * Math.PI)) * size;
                Func<double, double> latitude = py => 90 - 360 * Math.Atan(Math.Exp((py / size - 0.5) * 2 * Math.PI)) / Math.PI;
                Func<double, double> longitude = px => Math.Max(-180, Math.Min(180, px / size * 360 - 180));
                return new LocationRect(latitude(y - ViewHeight / 2), longitude(x - ViewWidth / 2),
                                        latitude(y + ViewHeight / 2), longitude(x + ViewWidth / 2));
            }
        }

        /// <summary>
        /// Stand-in member: the user pans or zooms to this view. The new view's tiles count as
        /// downloading for one second of dispatcher time; ViewChangeEnd is raised at once.
        /// </summary>
        public void Pan(GeoCoordinate center, double zoomLevel)
        {
            Center = center;
            ZoomLevel = zoomLevel;
            IsDownloading = true;
            var download = new DispatcherTimer { Interval = TimeSpan.FromSeconds(1) };
            download.Tick += (sender, e) => { download.Stop(); IsDownloading = false; };
            download.Start();
            if (ViewChangeEnd != null) ViewChangeEnd(this, new MapEventArgs());
        }
    }
}

namespace Microsoft.Phone.Controls.Maps.Core
{
    public class MercatorMode { }
    public class RoadMode : MercatorMode { }

    public class AerialMode : MercatorMode
    {
        public AerialMode(bool labels) { Labels = labels; }
        public bool Labels { get; private set; }
    }
}
