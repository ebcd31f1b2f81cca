/*
 * Checks, one at a time, the rules beneath the features: temperature scales and colours, which
 * feed lines become stations, when a message counts as new, the radar tile address, settings
 * defaults and the rating prompt's stages. Tests that need served data call Phone.FreshSettings
 * for the files and server; the rating stages start a full Phone.
 */
using System;
using System.Collections.Generic;
using System.IO.IsolatedStorage;
using System.Threading;
using System.Windows.Media;
using Xunit;

namespace MyRadar.Tests
{
    /// <summary>The rules the app's features rest on.</summary>
    public class RuleTests
    {
        [Fact]
        public void TemperatureConvertsBetweenScales()
        {
            var temperature = new Temperature("Boiling", null) { Celsius = 100 };
            // 100 °C is 373.15 K, and 100 × 9/5 + 32 = 212 °F.
            Assert.Equal(373.15f, temperature.Kelvin, 2);
            Assert.Equal(212f, temperature.Fahrenheit, 2);
            // Setting Fahrenheit moves Celsius too: (32 − 32) × 5/9 = 0.
            temperature.Fahrenheit = 32;
            Assert.Equal(0f, temperature.Celsius, 2);
        }

        [Theory]
        [InlineData(-20, 144, 0, 218, 255)]   // cold: purple-blue, white text
        [InlineData(10, 215, 232, 122, 0)]    // mild: yellow-green, black text
        [InlineData(30, 255, 109, 97, 0)]     // hot: red clamped at 255, black text
        public void TemperatureColoursAndContrastingText(float celsius, byte red, byte green, byte blue, byte text)
        {
            var temperature = new Temperature("", null) { Celsius = 0 };
            // The colour at 0 °C is read first, so the later check runs against a colour already
            // worked out.
            Assert.Equal(Color.FromArgb(191, 92, 243, 160), temperature.TemperatureColor);
            // A new reading must replace the cached colours.
            temperature.Celsius = celsius;
            Assert.Equal(Color.FromArgb(191, red, green, blue), temperature.TemperatureColor);
            // Text is white on the cold colour and black on the others, fully opaque, while the
            // fill has alpha 191.
            Assert.Equal(Color.FromArgb(255, text, text, text), temperature.TextColor);
        }

        [Theory]
        [InlineData("A,1,2,3\r\nB,4,5,-99\r\nC,6,7\r\nD,8,x,9\r\nE,10,11,12,extra\r\n", "A E")]
        [InlineData("B,4,5,-99\nC,6,7\n", null)]
        [InlineData("", null)]
        public void TemperatureManagerKeepsOnlyUsableStationLines(string feed, string expected)
        {
            // Only A and E survive. B has -99, C lacks a field, D's longitude is not a number, and
            // E's fifth field is ignored; CRLF endings still parse.
            Phone.FreshSettings(observations: feed);
            var done = new ManualResetEvent(false);
            IList<Temperature> result = null;
            new TemperatureManager(temps => { result = temps; done.Set(); }).FetchTemps();

            Assert.True(done.WaitOne(TimeSpan.FromSeconds(10)));
            // With no usable line, the callback gets null rather than an empty list.
            Assert.Equal(expected, result == null ? null : string.Join(" ", System.Linq.Enumerable.Select(result, t => t.Name)));
            if (result != null) Assert.Equal(10.0, result[1].Location.Latitude);
        }

        [Fact]
        public void MotdRequestReportsNullWithoutANewMessage()
        {
            Phone.FreshSettings(messages: "15\t100\thttp://dordenex.com/a\tOld news.\n");
            var done = new ManualResetEvent(false);
            object result = "not called";
            // The message is dated 100 and the request asks from 101, so nothing is new and the
            // callback gets null.
            new MotdRequest(motd => { result = motd; done.Set(); }, 15, 101);

            Assert.True(done.WaitOne(TimeSpan.FromSeconds(10)));
            Assert.Null(result);
        }

        [Fact]
        public void NexradTileUrlCarriesAgeAndZoomBeforeXAndY()
        {
            // GetUri(x 5, y 6, zoom 7) gives /7/5/6.png with a numeric query; age 0 adds no suffix
            // and age 5 adds -m05m.
            var now = new NEXRADTileSource(0).GetUri(5, 6, 7);
            var older = new NEXRADTileSource(5).GetUri(5, 6, 7);
            Assert.Matches(@"^http://[a-z0-9.]+\.agron\.iastate\.edu/cache/tile\.py/1\.0\.0/nexrad-n0r-900913/7/5/6\.png\?\d+$", now.ToString());
            Assert.Contains("/nexrad-n0r-900913-m05m/7/5/6.png?", older.ToString());
        }

        [Fact]
        public void SettingsDefaultWhenAbsentOrOfTheWrongType()
        {
            IsolatedStorageSettings.ApplicationSettings.Clear();
            var settings = Settings.SharedSettings;
            Assert.False(settings.IsGeolocationSet);
            Assert.Equal("road", settings.MapMode);
            Assert.Null(settings.MapZoom);
            Assert.True(settings.RadarEnabled);
            Assert.Equal(0, settings.LaunchCount);

            // A value of the wrong type reads as the default 0, while a double for zoom reads back
            // as stored.
            IsolatedStorageSettings.ApplicationSettings["launchCount"] = "eleven";
            IsolatedStorageSettings.ApplicationSettings["mapZoom"] = 4.5;
            Assert.Equal(0, settings.LaunchCount);
            Assert.Equal(4.5, settings.MapZoom);
        }

        [Theory]
        [InlineData(0, 10, false)]
        [InlineData(0, 11, true)]
        [InlineData(1, 20, false)]
        [InlineData(1, 21, true)]
        [InlineData(2, 1000, false)]
        public void RatingPromptStages(long promptsShown, long earlierLaunches, bool prompts)
        {
            // With no prompt shown, 11 earlier launches prompts and 10 does not. After one prompt,
            // 21 does and 20 does not. After two prompts, even 1000 does not.
            var settings = Phone.FreshSettings();
            settings.SolicitationCount = promptsShown;
            settings.LaunchCount = earlierLaunches;
            // Cancelling still counts the prompt as shown, but no review opens.
            var phone = new Phone("cancel");

            Assert.Equal(prompts, phone.Output.ToString().Contains("[Like This App?]"));
            Assert.Equal(prompts ? promptsShown + 1 : promptsShown, settings.SolicitationCount);
            Assert.DoesNotContain("marketplace review opens", phone.Output.ToString());
        }
    }
}
