// Stand-in for the phone's location device (System.Device.Location). Fixes come from the host
// through ReportFix and reach every started watcher on a background thread.
using System.Collections.Generic;
using System.Globalization;
using System.Threading;

namespace System.Device.Location
{
    public enum GeoPositionAccuracy { Default, High }

    /// <summary>
    /// Equals and == compare references in this stub, so two coordinates with the same latitude and
    /// longitude count as different, whereas the platform's GeoCoordinate compares their values.
    /// </summary>
    [Serializable]
    public class GeoCoordinate
    {
        double latitude, longitude;

        public GeoCoordinate(double latitude, double longitude)
        {
            Latitude = latitude;
            Longitude = longitude;
        }

        public double Latitude {
            get { return latitude; }
            set {
                if (value > 90.0 || value < -90.0) throw new ArgumentOutOfRangeException("Latitude", "Latitude must be between -90 and 90.");
                latitude = value;
            }
        }

        public double Longitude {
            get { return longitude; }
            set {
                if (value > 180.0 || value < -180.0) throw new ArgumentOutOfRangeException("Longitude", "Longitude must be between -180 and 180.");
                longitude = value;
            }
        }

        public override string ToString()
        {
            return String.Format(CultureInfo.InvariantCulture, "{0:0.#####},{1:0.#####}", latitude, longitude);
        }
    }

    public class GeoPosition<T>
    {
        public GeoPosition(DateTimeOffset timestamp, T position) { Timestamp = timestamp; Location = position; }
        public DateTimeOffset Timestamp { get; private set; }
        public T Location { get; private set; }
    }

    public class GeoPositionChangedEventArgs<T> : EventArgs
    {
        public GeoPositionChangedEventArgs(GeoPosition<T> position) { Position = position; }
        public GeoPosition<T> Position { get; private set; }
    }

    public class GeoCoordinateWatcher : IDisposable
    {
        static readonly List<GeoCoordinateWatcher> started = new List<GeoCoordinateWatcher>();

        public GeoCoordinateWatcher(GeoPositionAccuracy desiredAccuracy) { DesiredAccuracy = desiredAccuracy; }

        public GeoPositionAccuracy DesiredAccuracy { get; private set; }
        public event EventHandler<GeoPositionChangedEventArgs<GeoCoordinate>> PositionChanged;

        /// <summary>
        /// Start and Stop here set no Status and raise no StatusChanged, both of which the
        /// platform's watcher does.
        /// </summary>
        public void Start() { lock (started) { if (!started.Contains(this)) started.Add(this); } }
        public void Stop() { lock (started) { started.Remove(this); } }
        public void Dispose() { Stop(); }

        /// <summary>Stand-in member: the device gets a fix; started watchers hear of it off the UI thread.</summary>
        public static void ReportFix(GeoCoordinate location)
        {
            var position = new GeoPosition<GeoCoordinate>(DateTimeOffset.Now, location);
            lock (started) {
                foreach (var watcher in started) {
                    var handler = watcher.PositionChanged;
                    if (handler != null) ThreadPool.QueueUserWorkItem(state => handler(watcher, new GeoPositionChangedEventArgs<GeoCoordinate>(position)));
                }
            }
        }
    }
}
