// Stand-in for the phone's application settings store: a dictionary that Save writes to a file
// (IsolatedStorage/ApplicationSettings beside the running program), so values survive a relaunch.
using System.Collections.Generic;
using System.IO;
using System.Runtime.Serialization.Formatters.Binary;

namespace System.IO.IsolatedStorage
{
    public sealed class IsolatedStorageSettings
    {
        static readonly string file = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "IsolatedStorage", "ApplicationSettings");
        static IsolatedStorageSettings applicationSettings;
        readonly Dictionary<string, object> values;

        IsolatedStorageSettings(Dictionary<string, object> values) { this.values = values; }

        public static IsolatedStorageSettings ApplicationSettings {
            get {
                if (applicationSettings == null) {
                    var stored = new Dictionary<string, object>();
                    if (File.Exists(file)) {
                        using (var stream = File.OpenRead(file)) {
                            stored = (Dictionary<string, object>)new BinaryFormatter().Deserialize(stream);
                        }
                    }
                    applicationSettings = new IsolatedStorageSettings(stored);
                }
                return applicationSettings;
            }
        }

        public object this[string key] {
            get { return values[key]; }
            set { values[key] = value; }
        }

        public bool Contains(string key) { return values.ContainsKey(key); }

        /// <summary>False when the key is absent; a stored value of another type throws, as on the phone.</summary>
        public bool TryGetValue<T>(string key, out T value)
        {
            object stored;
            if (!values.TryGetValue(key, out stored)) {
                value = default(T);
                return false;
            }
            value = (T)stored;
            return true;
        }

        public void Clear() { values.Clear(); }

        public void Save()
        {
            Directory.CreateDirectory(Path.GetDirectoryName(file));
            using (var stream = File.Create(file)) {
                new BinaryFormatter().Serialize(stream, values);
            }
        }
    }
}
