using System;
using System.Windows;
using Microsoft.Phone.Controls.Maps;

namespace MyRadar
{
    /// <summary>
    /// One radar frame: its tile layer, whether the layer is shown, and the time its tiles show.
    /// </summary>
    public class NexradLayerInfo
    {
        public NexradLayerInfo(MapTileLayer layer)
        {
            Layer = layer;
        }

        public MapTileLayer Layer { get; private set; }

        public bool Hidden {
            get { return Visibility.Collapsed == Layer.Visibility; }
            set { Layer.Visibility = value ? Visibility.Collapsed : Visibility.Visible; }
        }

        // Null while the frame's time is not known yet.
        public DateTime? Date { get; set; }

        // The frame's time in local time, e.g. "2:20 PM"; null without a Date.
        public string DateString {
            get { return Date.HasValue ? Date.Value.ToLocalTime().ToShortTimeString() : null; }
        }
    }
}
