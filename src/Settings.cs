/*
 * Holds the app's persisted preferences in IsolatedStorageSettings.ApplicationSettings behind one
 * shared instance. Each property reads its key with a default, and writes by storing and saving at
 * once, then raising PropertyChanged with the property's name. MapPage switches on those exact
 * names, so they must match there. Store access is locked on the instance, and the event is raised
 * synchronously, so listeners run before the setter returns.
 */
using System;
using System.ComponentModel;
using System.Device.Location;
using System.IO.IsolatedStorage;

namespace MyRadar
{
	public class Settings : INotifyPropertyChanged
	{
		const string kGeolocationKey = "geolocate";
		const string kMotdTimestampKey = "lastMotd";
		const string kLaunchCountKey = "launchCount";
		const string kSolicitationCountKey = "solicitationCount";
		const string kModeKey = "mapMode";
		const string kZoomKey = "mapZoom";
		const string kCenterKey = "mapCenter";
		const string kTemperatureKey = "tempsHidden";
		const string kRadarKey = "radar";
		
		public event PropertyChangedEventHandler PropertyChanged;
		
		static Settings sharedSettings = new Settings();
		public static Settings SharedSettings {
			get { return sharedSettings; }
		}
		
		/// <summary>
		/// True once the geolocate key has been stored with either value, which tells an explicit
		/// no apart from never asked.
		/// </summary>
		public bool IsGeolocationSet { 
			get { return IsValueSet(kGeolocationKey); }
		}
		
		public bool ShouldGeolocate {
			get { return GetValue(defaultValue: false, key: kGeolocationKey); }
			set {
				SetValue(value, kGeolocationKey);
				RaisePropertyChanged("ShouldGeolocate");
			}
		}
		
		public long MotdTimestamp {
			get { return GetValue(defaultValue: 0L, key: kMotdTimestampKey); }
			set {
				SetValue(value, kMotdTimestampKey);
				RaisePropertyChanged("MotdTimestamp");
			}
		}
		
		public long LaunchCount {
			get { return GetValue(defaultValue: 0L, key: kLaunchCountKey); }
			set {
				SetValue(value, kLaunchCountKey);
				RaisePropertyChanged("LaunchCount");
			}
		}
		
		public long SolicitationCount {
			get { return GetValue(defaultValue: 0L, key: kSolicitationCountKey); }
			set {
				SetValue(value, kSolicitationCountKey);
				RaisePropertyChanged("SolicitationCount");
			}
		}
		
		/// <summary>
		/// The "road" default matches MapPage's kRoadString, so a fresh install starts in road
		/// mode.
		/// </summary>
		public string MapMode 
		{ 
			get { return GetValue(defaultValue: "road", key: kModeKey); }
			set {
				SetValue(value, kModeKey);
				RaisePropertyChanged("MapMode");				
			}
		}
		
		/// <summary>
		/// Null until a view has been saved; MapPage then falls back to its default view.
		/// </summary>
		public double? MapZoom 
		{ 
			get { return GetValue<double?>(defaultValue: null, key: kZoomKey); }
			set {
				SetValue(value, kZoomKey);
				RaisePropertyChanged("MapZoom");				 
			}
		}
		
		public GeoCoordinate MapCenter 
		{ 
			get { return GetValue<GeoCoordinate>(defaultValue: null, key: kCenterKey); }
			set {
				SetValue(value, kCenterKey);
				RaisePropertyChanged("MapCenter");					
			}
		}
		
		public bool ShouldHideTemps
		{
			get { return GetValue<bool>(defaultValue: false, key: kTemperatureKey); }
			set {
				SetValue(value, kTemperatureKey);
				RaisePropertyChanged("ShouldHideTemps");
			}
		}
		
		public bool RadarEnabled {
			get { return GetValue(defaultValue: true, key: kRadarKey); }
			set {
				SetValue(value, kRadarKey);
				RaisePropertyChanged("RadarEnabled");
			}
		}

		/// <summary>
		/// A missing key, or any exception thrown by TryGetValue, yields defaultValue.
		/// </summary>
		T GetValue<T>(T defaultValue, string key)
		{
			var localSettings = IsolatedStorageSettings.ApplicationSettings;
			bool success;
			T value = defaultValue;
			lock (this) {
				try {
					success = localSettings.TryGetValue<T>(key, out value);
				}
				catch {
					success = false;
				}
			}
			if (!success) {
				value = defaultValue;
			}
			return value;
		}
		
		/// <summary>
		/// Saves the whole store on every write, so the value is persisted before the setter raises
		/// PropertyChanged.
		/// </summary>
		void SetValue(object newValue, string key)
		{			
			var localSettings = IsolatedStorageSettings.ApplicationSettings;
			lock (this) {
				localSettings[key] = newValue;
				localSettings.Save();
			}
		}
		
		/// <summary>
		/// Reports only whether the key exists, regardless of its stored value.
		/// </summary>
		bool IsValueSet(string key)
		{
			var localSettings = IsolatedStorageSettings.ApplicationSettings;
			lock (this) {
				return localSettings.Contains(key);
			}
		}
		
		void RaisePropertyChanged(string name)
		{
			if (PropertyChanged != null) {
				PropertyChanged(this, new PropertyChangedEventArgs(name));
			}
		}
	}
}
