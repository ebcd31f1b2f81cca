/*
 * Shows a map page that layers animated radar frames, temperature markers and a pulsing marker at
 * the user's location, and keeps them in step with the shared Settings. Radar frames load one at a
 * time: RefreshRadar adds the newest frame, then a 0.1 s poll adds the next each time the map
 * stops downloading, until six exist, after which a 2.5 minute timer starts a fresh cycle. An
 * animation timer steps visibleFrame through radarLayerInfo, and MapDidChange drops frames that
 * are still downloading. Buttons mostly write Settings, and the resulting PropertyChanged reaches
 * SettingsChanged, which does the actual work. Location and temperature callbacks are queued on
 * the Dispatcher before they touch the map.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Device.Location;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Controls.Primitives;
using System.Windows.Media;
using System.Windows.Ink;
using System.Windows.Media.Animation;
using System.Windows.Navigation;
using System.Windows.Threading;
using Microsoft.Phone.Controls;
using Microsoft.Phone.Shell;
using Microsoft.Phone.Controls.Maps;
using Microsoft.Phone.Controls.Maps.Core;

namespace MyRadar
{
    public partial class MapPage : PhoneApplicationPage
    {
        /// <summary>
        /// Stored MapMode values; UpdateMapMode switches on exactly these strings.
        /// </summary>
        const string kRoadString = "road";
        const string kAerialString = "aerial";
        
        /// <summary>
        /// Each timer field is null while stopped, and every start path either stops the old timer
        /// first or only creates one when the field is null, so at most one of each runs.
        /// </summary>
        DispatcherTimer locationTimer = null;
        DispatcherTimer animationTimer = null;
        DispatcherTimer refreshTimer = null;
        DispatcherTimer staggeredLoadTimer = null;
        DispatcherTimer tempsRefreshTimer = null;
        /// <summary>
        /// Loaded radar frames, index 0 being the newest; frame n is dated n*10 minutes before
        /// frame 0, and the list never holds more than six.
        /// </summary>
        List<NexradLayerInfo> radarLayerInfo;
        MapLayer pushpinLayer;
        MapLayer temperatureLayer;
        GeoCoordinateWatcher watcher;
        /// <summary>
        /// Index into radarLayerInfo of the frame currently shown; all other frames are kept hidden
        /// while animating.
        /// </summary>
        int visibleFrame = 0;
        PingerControl userLocation;
        /// <summary>
        /// True only when SetupMap restored a saved view; the first location fix then recenters
        /// only if it lies off screen.
        /// </summary>
        bool haveZoomed = false;
        TemperatureManager temps = null;
        
        ApplicationBarIconButton roadButton;
        ApplicationBarIconButton aerialButton;
        ApplicationBarIconButton temperatureButton;
        
        /// <summary>
        /// Takes buttons 1 to 3 of the ApplicationBar as road, aerial and temperature by position,
        /// so the bar must hold at least four buttons in that order; otherwise all three stay null
        /// and the Update methods skip them.
        /// </summary>
        void SetupButtons()
        {
            IList buttons = ApplicationBar.Buttons;
            int count = buttons != null ? buttons.Count : 0;
            if (count > 3) {
                roadButton = buttons[1] as ApplicationBarIconButton;
                aerialButton = buttons[2] as ApplicationBarIconButton;
                temperatureButton = buttons[3] as ApplicationBarIconButton;
                UpdateTileTypeButtons();
                UpdateTemperatureButton();
            }
            else {
                roadButton = aerialButton = temperatureButton = null;
            }
        }
        
        /// <summary>
        /// Setting RadarEnabled raises PropertyChanged, which SettingsChanged turns into
        /// UpdateRadar, because the constructor subscribed before calling this.
        /// </summary>
        void SetupChartExplorer()
        {
            // Currently this is just about upgrading people beyond the distribution period.
            if (!Settings.SharedSettings.RadarEnabled) {
                Settings.SharedSettings.RadarEnabled = true;
            }
        }
        
        string AppName
        {
            get { return "MyRadar"; }
        }
        
        //
        // Exported methods
        //
        
        // Constructor
        public MapPage()
        {
            InitializeComponent();
            SetupMap();
            SetupButtons();

            // radarLayerInfo must exist before UpdateRadar, which clears and refills it.
            radarLayerInfo = new List<NexradLayerInfo>(6);
            
            UpdateRadar();
            UpdateTemps();
            
            Settings settings = Settings.SharedSettings;
            if (settings.ShouldGeolocate) StartLocationService();
            
            settings.PropertyChanged += SettingsChanged;
            
            App app = (App)Application.Current;
            // Zoom and center saved here are restored by SetupMap the next time the page is built.
            app.leavingApp += SaveMapPosition;
            
            SetupChartExplorer();
        }
        
        protected override void OnNavigatedTo(NavigationEventArgs e)
        {
            base.OnNavigatedTo(e);
            // IsGeolocationSet stays false until the question is answered with OK or Cancel, so
            // the prompt appears on each navigation until then.
            if (Settings.SharedSettings.IsGeolocationSet == false) {
                AskToUseLocation();
            }
        }
        
        public void Dispose()
        {
            StopLocationService();
        }
        
        /// <summary>
        /// Hidden means no TemperatureManager exists. Showing cancels any running manager and
        /// starts a new fetch whose result arrives through DidGetTemps; hiding also clears the
        /// markers already drawn.
        /// </summary>
        protected virtual bool TemperaturesHidden
        {
            set {
                if (value == true) {
                    if (temps != null) {
                        temps.Cancel();
                        temps = null;
                    }
                    if (temperatureLayer != null) temperatureLayer.Children.Clear();
                }
                else {
                    if (temps != null) temps.Cancel();
                    temps = new TemperatureManager(DidGetTemps);
                    temps.FetchTemps();
                }
                UpdateTemperatureButton();
            }
            get {
                return temps == null;
            }
        }
        
        public void LocationDidChange(object sender, GeoPositionChangedEventArgs<GeoCoordinate> e)
        {
            // A failure reading the position becomes a null coordinate, which AddUsersLocation
            // treats as no location and uses to remove the marker. The update is queued on the
            // page's Dispatcher so AddUsersLocation runs on the UI thread.
            GeoCoordinate coord;
            try {
                coord = new GeoCoordinate(e.Position.Location.Latitude, e.Position.Location.Longitude);
            }
            catch {
                coord = null;
            }
            Dispatcher.BeginInvoke(() => { AddUsersLocation(coord); });
        }
        
        // Event handlers
        //
        void MapDidChange(object sender, MapEventArgs e)
        {
            // After a map move, frames still downloading for the new view are dropped and the
            // staggered load resumes.
            if (Settings.SharedSettings.RadarEnabled)
                RemoveIncompleteRadarLayers();
        }

        public void PulseLocation(object sender, EventArgs e)
        {
            if (userLocation != null) userLocation.Ping();
        }

        /// <summary>
        /// Runs on animationTimer and sets how long the new frame stays: frame 0 for one second,
        /// every other frame for 0.16 s. Example with six frames: 5, 4, 3, 2, 1 at 0.16 s each,
        /// then 0 for 1 s. With one frame or fewer the timer is stopped.
        /// </summary>
        public void PulseAnimation(object sender, EventArgs e)
        {
            AdvanceVisibleFrame();
            
            if (radarLayerInfo.Count > 1) {
                double speed = (visibleFrame == 0) ? 1.0 : 0.16;
                animationTimer.Interval = TimeSpan.FromSeconds(speed);
            }
            else {
                StopAnimation();
            }
        }
        
        /// <summary>
        /// Hides the current frame, then steps one index down, wrapping from 0 to the last index,
        /// so frames play from oldest to newest. Example: six frames, visibleFrame 0, map still
        /// downloading: count becomes 5 and (0 + 5 - 1) % 5 = 4, so index 5 is left out of the
        /// cycle.
        /// </summary>
        void AdvanceVisibleFrame()
        {
            int count = radarLayerInfo.Count;
            // With no frames nothing is shown and visibleFrame stays as it is.
            if (count <= 0) return;
            NexradLayerInfo currentRadarFrame;
            // visibleFrame can point past the end after frames were removed, so the old frame is
            // hidden only when still in range; the modulo below brings the index back into range.
            if (visibleFrame < count) {
                currentRadarFrame = radarLayerInfo[visibleFrame];
                currentRadarFrame.Hidden = true;
            }
            
            if (map.IsDownloading && count > 1) {
                // this must be counted separately because it is the first thing we'll want to
                // destroy if we detect the map is not done downloading when we arrive here.
                --count;
            }
            visibleFrame = (visibleFrame + count - 1) % count;
            currentRadarFrame = radarLayerInfo[visibleFrame];
            currentRadarFrame.Hidden = false;
            
            UpdateDate();
        }

        /// <summary>
        /// Polled every 0.1 s; a new frame is added only once the map has finished downloading, so
        /// frames load one after another.
        /// </summary>
        void TimeToPollMapLoadedness(object sender, System.EventArgs e)
        {
            if (!map.IsDownloading) AddSingleRadarLayer();
        }
        
        public void TimeToRefresh(object sender, System.EventArgs e)
        {
            RefreshRadar();
        }
        
        //
        // ApplicationBar button handling
        //
        
        private void CenterButtonTouched(object sender, EventArgs e)
        {
            // Without a location fix the button falls back to the country-wide view.
            if (userLocation == null) {
                ZoomToUsa();
            }
            else {
                map.Center = userLocation.Coordinate;
                userLocation.Ping();
            }
        }
        
        private void SwitchToRoad(object sender, EventArgs e)
        {
            Settings.SharedSettings.MapMode = kRoadString;
        }
        
        private void SwitchToAerial(object sender, EventArgs e)
        {
            Settings.SharedSettings.MapMode = kAerialString;
        }
        
        /// <summary>
        /// The button for the current mode is disabled, so only the other one can be pressed.
        /// </summary>
        void UpdateTileTypeButtons()
        {
            string mode = Settings.SharedSettings.MapMode;
            if (roadButton != null) roadButton.IsEnabled = (mode != kRoadString);
            if (aerialButton != null) aerialButton.IsEnabled = (mode != kAerialString);
        }
        
        private void ShowSettings(object sender, EventArgs e)
        {
            NavigationService.Navigate(new Uri("/Pages/SettingsPage.xaml", UriKind.Relative));
        }
        
        /// <summary>
        /// Toggles the temperatures, then persists the choice; writing the setting also runs
        /// UpdateTemps through SettingsChanged with the same value.
        /// </summary>
        protected void TemperaturesButtonTouched(object sender, EventArgs e)
        {
            bool hidden = !TemperaturesHidden;
            TemperaturesHidden = hidden;
            Settings.SharedSettings.ShouldHideTemps = hidden;
        }
        
        /// <summary>
        /// Each case reacts to a property name raised by Settings; other names, such as MapZoom or
        /// MapCenter, are ignored.
        /// </summary>
        void SettingsChanged(object sender, PropertyChangedEventArgs e)
        {
            switch (e.PropertyName)
            {
                case "ShouldGeolocate":
                    if (Settings.SharedSettings.ShouldGeolocate)
                        StartLocationService();
                    else {
                        StopLocationService();
                        // Removes the location marker, its layer and its ping timer.
                        AddUsersLocation(null);
                    }
                    break;
                case "MapMode":
                    UpdateMapMode();
                    break;
                case "RadarEnabled":
                    UpdateRadar();
                    break;
                case "ShouldHideTemps":
                    UpdateTemps();
                    break;
            }
        }
        
        void SaveMapPosition()
        {
            Settings settings = Settings.SharedSettings;
            settings.MapZoom = map.ZoomLevel;
            settings.MapCenter = map.Center;
        }
        
        //
        // Internal
        //
        
        protected void SetupMap()
        {
            // Restores the saved view only when both zoom and center were stored; otherwise it
            // shows the default view and leaves haveZoomed false, so the first location fix zooms
            // in.
            UpdateMapMode();
            
            Settings settings = Settings.SharedSettings;
            double? zoom = settings.MapZoom;
            GeoCoordinate center = settings.MapCenter;
            if (zoom == null || null == center) {
                ZoomToUsa();
            }
            else {
                map.ZoomLevel = zoom.Value;
                map.Center = center;
                haveZoomed = true;
            }
        }
        
        void UpdateMapMode()
        {
            // A missing setting falls back to road; an unknown string gets a plain MercatorMode.
            string modeSetting = Settings.SharedSettings.MapMode ?? kRoadString;
            MercatorMode mode;
            switch (modeSetting) {
                case kRoadString:
                    mode = new RoadMode();
                    break;
                case kAerialString:
                    mode = new AerialMode(true);
                    break;
                default:
                    mode = new MercatorMode();
                    break;
            }
            map.Mode = mode;
            UpdateTileTypeButtons();
        }
        
        void ZoomToUsa()
        {
            map.Center = new GeoCoordinate(38.14438, -96);
            map.ZoomLevel = 3;
        }
        
        /// <summary>
        /// Null removes the marker and its layer; a coordinate creates or moves the marker. The
        /// ping timer is stopped on every call and restarted only for a coordinate, so the marker
        /// pulses every 5 s after the latest fix. On the first fix the map zooms to level 7 on the
        /// user when no saved view was restored or when the fix is outside the visible area.
        /// </summary>
        void AddUsersLocation(GeoCoordinate coordinate)
        {
            if (locationTimer != null) {
                locationTimer.Stop();
                locationTimer = null;
            }
            
            if (null == coordinate) {
                userLocation = null;
                if (pushpinLayer != null) {
                    map.Children.Remove(pushpinLayer);
                    pushpinLayer = null;
                }
            }
            else {
                if (userLocation == null) {
                    bool mustZoom = !haveZoomed;
                    if (!mustZoom) {
                        LocationRect screenRect = map.BoundingRectangle;
                        // A zero-size rectangle at the fix tests whether the point lies within the
                        // visible bounds.
                        LocationRect locationRect = new LocationRect(coordinate, 0, 0);
                        if (!screenRect.Intersects(locationRect))
                            mustZoom = true;
                    }
                    if (mustZoom) {
                        map.ZoomLevel = 7;
                        map.Center = coordinate;
                    }
                    userLocation = new PingerControl();
                }
                userLocation.Coordinate = coordinate;
                locationTimer = new DispatcherTimer();
                locationTimer.Interval = TimeSpan.FromSeconds(5);
                locationTimer.Tick += PulseLocation;
                locationTimer.Start();
            }

            // The pushpin layer is created at the first coordinate after none. Later fixes move the
            // PingerControl through its Coordinate property.
            if (userLocation != null && pushpinLayer == null) {
                pushpinLayer = new MapLayer();
                pushpinLayer.IsHitTestVisible = false;
                pushpinLayer.AddChild(userLocation, coordinate, PositionOrigin.Center);
                map.Children.Add(pushpinLayer);
            }
        }

        /// <summary>
        /// Stopping first keeps at most one watcher alive; its PositionChanged events feed
        /// LocationDidChange.
        /// </summary>
        void StartLocationService()
        {
            StopLocationService();
            watcher = new GeoCoordinateWatcher(GeoPositionAccuracy.High);
            watcher.PositionChanged += LocationDidChange;
            watcher.Start();
        }
        
        void StopLocationService()
        {
            if (watcher == null) return;
            
            watcher.Stop();
            watcher.Dispose();
            watcher = null;
        }
        
        /// <summary>
        /// MessageBox.Show blocks until answered. Storing ShouldGeolocate raises SettingsChanged,
        /// which starts or stops the watcher; any other result leaves the key unset, so the
        /// question returns on the next navigation.
        /// </summary>
        void AskToUseLocation()
        {
            MessageBoxResult result;
            string question = String.Format("Would you like {0} to use your phone's location to quickly show you weather data for your surrounding area? Your position is never transmitted; it is only used locally on your phone. You can change this later on the settings page.", AppName);
            result = MessageBox.Show(question, "Location Service", MessageBoxButton.OKCancel);

            Settings settings = Settings.SharedSettings;
            
            switch (result)
            {
                case MessageBoxResult.OK:
                    settings.ShouldGeolocate = true;
                    break;
                    
                case MessageBoxResult.Cancel:
                    settings.ShouldGeolocate = false;
                    break;
            }
        }


        /// <summary>
        /// Adds frame number radarLayerInfo.Count and dates the previous frame, which has finished
        /// loading by now. The date rounds the clock down to a five-minute mark and then goes back
        /// ten minutes per index. Example at 14:37:20 with index 1: 37 % 5 = 2, plus 10 gives 12,
        /// so the date is 14:25:00. Animation starts once two frames already exist; after six
        /// frames the staggered load stops and the 2.5 minute refresh takes over.
        /// </summary>
        void AddSingleRadarLayer()
        {
            int minuteCorrection;
            int frame = radarLayerInfo.Count;
            if (frame > 0) {
                int index = frame - 1;
                NexradLayerInfo previous = radarLayerInfo[index];
                DateTime now = DateTime.Now;
                minuteCorrection = ((now.Minute % 5) + index * 10);
                now = now.Subtract(new TimeSpan(0, 0, minuteCorrection, now.Second));
                previous.Date = now;
                UpdateDate();
            }

            if (animationTimer == null && frame > 1) {
                animationTimer = new DispatcherTimer();
                animationTimer.Interval = TimeSpan.FromSeconds(0.16);
                animationTimer.Tick += PulseAnimation;
                animationTimer.Start();
            }
            
            if (frame > 5) {
                StopStaggeredLoad();
                StartRadarRefreshTimer();
                return;
            }
            
            MapTileLayer layer = new MapTileLayer();
            layer.IsHitTestVisible = false; // Any interaction with these confuses the heck out of the map.

            // Frame n passes n*10 to NEXRADTileSource, the same ten-minute step used for its date
            // above.
            minuteCorrection = frame * 10;
            layer.TileSources.Add(new NEXRADTileSource(minuteCorrection));
            // A fully transparent background keeps the map visible beneath the radar tiles.
            layer.Background = new SolidColorBrush(Color.FromArgb(0, 0, 0, 0));
            layer.UpSampleLevelDelta = 0;
            
            var layerInfo = new NexradLayerInfo(layer);
            // Only frame 0 starts visible; later frames wait hidden until the animation reaches
            // them.
            layerInfo.Hidden = (frame > 0);
            
            radarLayerInfo.Add(layerInfo);
            map.Children.Add(layer);
        }
        
        /// <summary>
        /// Fires RefreshRadar every 2.5 minutes, which discards all frames and loads a new set.
        /// </summary>
        void StartRadarRefreshTimer()
        {
            StopRadarRefreshTimer();
            refreshTimer = new DispatcherTimer();
            refreshTimer.Interval = TimeSpan.FromMinutes(2.5);
            refreshTimer.Tick += TimeToRefresh;
            refreshTimer.Start();
        }
        
        void StopRadarRefreshTimer()
        {
            if (refreshTimer != null) {
                refreshTimer.Stop();
                refreshTimer = null;
            }
        }
        
        /// <summary>
        /// Shows the visible frame's date, or the loading text when no frame exists at that index
        /// or its DateString is null.
        /// </summary>
        public void UpdateDate()
        {
            string display = (radarLayerInfo.Count > visibleFrame) ? radarLayerInfo[visibleFrame].DateString : null;
            tbWXDate.Text = (display != null) ? display : "Radar loading...";
        }
        
        void StartStaggeredLoad()
        {
            if (staggeredLoadTimer == null) {
                staggeredLoadTimer = new DispatcherTimer();
                staggeredLoadTimer.Interval = TimeSpan.FromSeconds(0.1);
                staggeredLoadTimer.Tick += TimeToPollMapLoadedness;
                staggeredLoadTimer.Start();
            }
        }
        
        void StopStaggeredLoad()
        {
            if (staggeredLoadTimer != null) {
                staggeredLoadTimer.Stop();
                staggeredLoadTimer = null;
            }
        }
        
        void StopAnimation()
        {
            if (animationTimer != null) {
                animationTimer.Stop();
                animationTimer = null;
            }
        }
        
        /// <summary>
        /// Takes the layers off the map, empties radarLayerInfo and resets to frame 0; it iterates
        /// over a copy because radarLayerInfo is cleared inside the loop.
        /// </summary>
        void RemoveAllRadarLayers()
        {
            StopAnimation();
            var layers = map.Children;
            foreach (var layer in new List<NexradLayerInfo>(radarLayerInfo)) {
                layers.Remove(layer.Layer);
                radarLayerInfo.Clear();
            }
            visibleFrame = 0;
            UpdateDate();
        }
        
        /// <summary>
        /// The refresh timer is stopped before the frames are removed. Frame 0 is added at once,
        /// and the poll then adds the rest.
        /// </summary>
        void RefreshRadar()
        {
            StopRadarRefreshTimer();
            RemoveAllRadarLayers();
            AddSingleRadarLayer();
            StartStaggeredLoad();
        }
        
        /// <summary>
        /// Disabling also stops both loading timers, so no frame is added after the layers are
        /// removed.
        /// </summary>
        void UpdateRadar()
        {
            if (Settings.SharedSettings.RadarEnabled) {
                RefreshRadar();
                radarPanel.Visibility = Visibility.Visible;
            }
            else {
                StopStaggeredLoad();
                StopRadarRefreshTimer();
                radarPanel.Visibility = Visibility.Collapsed;
                RemoveAllRadarLayers();
            }
        }
        
        /// <summary>
        /// Drops frames from the end while the map still reports downloading, rechecking after each
        /// removal. Frame 0 is never removed; if it is reached, its Date is cleared instead. The
        /// shown frame is then picked again and the staggered load resumes to refill the list.
        /// </summary>
        void RemoveIncompleteRadarLayers()
        {
            var layers = map.Children;
            int frame = radarLayerInfo.Count;
            while (map.IsDownloading) {
                --frame;
                if (frame > 0) {
                    layers.Remove(radarLayerInfo[frame].Layer);
                    radarLayerInfo.RemoveAt(frame);
                }
                else {
                    radarLayerInfo[frame].Date = null;
                    break;
                }
            }
            
            AdvanceVisibleFrame();
            StartStaggeredLoad();
        }
        
        /// <summary>
        /// The refresh timer is stopped when hidden because TimeToRefreshTemps calls into temps,
        /// which is null while hidden.
        /// </summary>
        void UpdateTemps()
        {
            bool hidden = Settings.SharedSettings.ShouldHideTemps;
            TemperaturesHidden = hidden;
            if (hidden)
                StopTempsRefreshTimer();
        }
        
        void DidGetTemps(IList<Temperature> newTemps)
        {
            // this is executed on a background thread
            map.Dispatcher.BeginInvoke(() => { AddTempsOnMapThread(newTemps); });
        }
        
        /// <summary>
        /// Reuses a single temperature layer and replaces its markers with each result; a null list
        /// just clears them. The 10-minute refresh is armed only after a result arrives.
        /// </summary>
        void AddTempsOnMapThread(IList<Temperature> newTemps)
        {
            if (temperatureLayer == null) {
                temperatureLayer = new MapLayer();
                temperatureLayer.IsHitTestVisible = false;
                map.Children.Add(temperatureLayer);
            }
            else {
                temperatureLayer.Children.Clear();
            }

            if (newTemps != null) {
                foreach (var temp in newTemps) {
                    TemperatureControl tempControl = new TemperatureControl(temp);
                    temperatureLayer.AddChild(tempControl, temp.Location);
                }
            }
            
            StartTempsRefreshTimer();
        }
        
        protected void UpdateTemperatureButton()
        {
            if (temperatureButton == null) return;
            string imagePath = TemperaturesHidden ? "/Resources/temperature-unlit-24.png" : "/Resources/temperature-lit-24.png";
            temperatureButton.IconUri = new Uri(imagePath, UriKind.Relative);
        }
        
        void StartTempsRefreshTimer()
        {
            StopTempsRefreshTimer();
            tempsRefreshTimer = new DispatcherTimer();
            tempsRefreshTimer.Interval = TimeSpan.FromMinutes(10);
            tempsRefreshTimer.Tick += TimeToRefreshTemps;
            tempsRefreshTimer.Start();
        }
        
        void StopTempsRefreshTimer()
        {
            if (tempsRefreshTimer != null) {
                tempsRefreshTimer.Stop();
                tempsRefreshTimer = null;
            }
        }
        
        /// <summary>
        /// Stops the timer first so no second fetch starts before this one reports back;
        /// AddTempsOnMapThread then rearms it.
        /// </summary>
        public void TimeToRefreshTemps(object sender, System.EventArgs e)
        {
            StopTempsRefreshTimer();
            temps.FetchTemps();
        }
    }
}
