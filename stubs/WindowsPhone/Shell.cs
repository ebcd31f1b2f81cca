// Stand-in for the phone shell: the application's lifetime events (raised by the host), the
// application bar as data, the system tray flag, and tasks that print what they would open.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Windows;

namespace Microsoft.Phone.Shell
{
    public enum IdleDetectionMode { Enabled, Disabled }

    public class LaunchingEventArgs : EventArgs { }
    public class ActivatedEventArgs : EventArgs { }
    public class DeactivatedEventArgs : EventArgs { }
    public class ClosingEventArgs : EventArgs { }

    public class PhoneApplicationService
    {
        public PhoneApplicationService() { Current = this; }

        public static PhoneApplicationService Current { get; private set; }
        public IdleDetectionMode ApplicationIdleDetectionMode { get; set; }

        public event EventHandler<LaunchingEventArgs> Launching;
        public event EventHandler<ActivatedEventArgs> Activated;
        public event EventHandler<DeactivatedEventArgs> Deactivated;
        public event EventHandler<ClosingEventArgs> Closing;

        // Stand-in members: the phone (host) says when the app starts, leaves, returns and closes.
        public void RaiseLaunching() { if (Launching != null) Launching(this, new LaunchingEventArgs()); }
        public void RaiseActivated() { if (Activated != null) Activated(this, new ActivatedEventArgs()); }
        public void RaiseDeactivated() { if (Deactivated != null) Deactivated(this, new DeactivatedEventArgs()); }
        public void RaiseClosing() { if (Closing != null) Closing(this, new ClosingEventArgs()); }
    }

    public class ApplicationBar
    {
        /// <summary>
        /// IsVisible and IsMenuEnabled start false here, whereas the phone's ApplicationBar starts
        /// with both true. A bar built in code is therefore shown only once IsVisible is set.
        /// </summary>
        public ApplicationBar()
        {
            Buttons = new List<object>();
            MenuItems = new List<object>();
            Opacity = 1;
        }
        public IList Buttons { get; private set; }
        public IList MenuItems { get; private set; }
        public bool IsVisible { get; set; }
        public bool IsMenuEnabled { get; set; }
        public double Opacity { get; set; }
    }

    public class ApplicationBarMenuItem
    {
        public ApplicationBarMenuItem() { IsEnabled = true; }
        public string Text { get; set; }
        public bool IsEnabled { get; set; }
        public event EventHandler Click;

        /// <summary>Stand-in member: the user taps the item.</summary>
        public void Tap() { if (IsEnabled && Click != null) Click(this, EventArgs.Empty); }
    }

    public class ApplicationBarIconButton : ApplicationBarMenuItem
    {
        public Uri IconUri { get; set; }
    }

    public static class SystemTray
    {
        public static void SetIsVisible(DependencyObject element, bool isVisible) { element.Attached["SystemTray.IsVisible"] = isVisible; }
    }
}

namespace Microsoft.Phone.Tasks
{
    public class WebBrowserTask
    {
        public Uri Uri { get; set; }
        public void Show() { Console.WriteLine("browser opens {0}", Uri); }
    }

    public class MarketplaceReviewTask
    {
        public void Show() { Console.WriteLine("marketplace review opens"); }
    }
}
