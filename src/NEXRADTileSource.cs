/*
 * Supplies the map control with tile URLs from four hosts, picking one at random for each tile,
 * with an optional age suffix in the layer name.
 */
using System;
using Microsoft.Phone.Controls.Maps;

namespace MyRadar
{
    public class NEXRADTileSource : TileSource
    {
        public NEXRADTileSource(int minutesAgo)
        {
            if (0 < minutesAgo) {
                // For example, 5 gives "-m05m"; zero or negative minutes leaves the suffix empty
                // and selects the unsuffixed layer.
                ageString = String.Format("-m{0:d2}m", minutesAgo);
            } else {
                ageString = "";
            }

            hostnames = new string[4];
            hostnames[0] = "mesonet1.agron.iastate.edu";
            hostnames[1] = "mesonet2.agron.iastate.edu";
            hostnames[2] = "mesonet3.agron.iastate.edu";
            hostnames[3] = "www.mesonet.agron.iastate.edu";
            prng = new Random();
        }

        public override Uri GetUri(int x, int y, int zoomLevel)
        {
            int randomHostnameIndex =  prng.Next(hostnames.Length);
            // The tick count in the query string changes over time, so repeated requests for one
            // tile get distinct URLs.
            return new Uri(String.Format(kFormatString, hostnames[randomHostnameIndex], ageString, x, y, zoomLevel, System.DateTime.Now.Ticks.ToString()));
        }

        private string[] hostnames;
        private string ageString;
        private Random prng;

        private static string kFormatString = "http://{0}/cache/tile.py/1.0.0/nexrad-n0r-900913{1}/{4}/{2}/{3}.png?{5}";
    }
}
