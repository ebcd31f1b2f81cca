// Stand-in for the phone's page navigation: the frame creates a page from its XAML's x:Class,
// keeps earlier pages alive for Back, and raises Navigated and the page's OnNavigatedTo.
using System;
using System.Collections.Generic;
using System.Reflection;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Navigation;
using System.Xml.Linq;
using Microsoft.Phone.Shell;

namespace System.Windows.Navigation
{
    public class NavigationEventArgs : EventArgs
    {
        public NavigationEventArgs(object content, Uri uri) { Content = content; Uri = uri; }
        public object Content { get; private set; }
        public Uri Uri { get; private set; }
    }

    public class NavigationFailedEventArgs : EventArgs
    {
        public NavigationFailedEventArgs(Uri uri, Exception exception) { Uri = uri; Exception = exception; }
        public Uri Uri { get; private set; }
        public Exception Exception { get; private set; }
        public bool Handled { get; set; }
    }

    public sealed class NavigationService
    {
        readonly Microsoft.Phone.Controls.PhoneApplicationFrame frame;
        internal NavigationService(Microsoft.Phone.Controls.PhoneApplicationFrame frame) { this.frame = frame; }
        public bool Navigate(Uri source) { return frame.Navigate(source); }
    }
}

namespace Microsoft.Phone.Controls
{
    public enum SupportedPageOrientation { Portrait = 1, Landscape = 2, PortraitOrLandscape = 3 }
    public enum PageOrientation { None = 0, Portrait = 1, Landscape = 2, PortraitUp = 5, PortraitDown = 9, LandscapeLeft = 18, LandscapeRight = 34 }

    public class PhoneApplicationPage : UserControl
    {
        public ApplicationBar ApplicationBar { get; set; }
        public NavigationService NavigationService { get; internal set; }
        public SupportedPageOrientation SupportedOrientations { get; set; }
        public PageOrientation Orientation { get; set; }

        protected virtual void OnNavigatedTo(NavigationEventArgs e) { }
        internal void NavigatedTo(NavigationEventArgs e) { OnNavigatedTo(e); }
    }

    /// <summary>Navigation is posted to the dispatcher, as on the phone, and runs when it is pumped.</summary>
    public class PhoneApplicationFrame : UserControl
    {
        readonly Stack<KeyValuePair<Uri, PhoneApplicationPage>> history = new Stack<KeyValuePair<Uri, PhoneApplicationPage>>();

        public event EventHandler<NavigationEventArgs> Navigated;
        public event EventHandler<NavigationFailedEventArgs> NavigationFailed;

        public bool CanGoBack { get { return history.Count > 1; } }

        public bool Navigate(Uri source)
        {
            Dispatcher.BeginInvoke(() => Load(source));
            return true;
        }

        public void GoBack()
        {
            history.Pop();
            Dispatcher.BeginInvoke(() => Show(history.Peek()));
        }

        void Load(Uri source)
        {
            PhoneApplicationPage page;
            try {
                var assembly = Application.Current.GetType().Assembly;
                var resource = source.OriginalString.TrimStart('/');
                XElement root;
                using (var stream = assembly.GetManifestResourceStream(resource)) {
                    if (stream == null) throw new ArgumentException("No page at " + source);
                    root = XElement.Load(stream);
                }
                var className = (string)root.Attribute(XName.Get("Class", "http://schemas.microsoft.com/winfx/2006/xaml"));
                page = (PhoneApplicationPage)Activator.CreateInstance(assembly.GetType(className, true));
            }
            catch (Exception e) {
                var failure = e is TargetInvocationException ? e.InnerException : e;
                var args = new NavigationFailedEventArgs(source, failure);
                if (NavigationFailed != null) NavigationFailed(this, args);
                if (!args.Handled) throw failure;
                return;
            }
            page.NavigationService = new NavigationService(this);
            var entry = new KeyValuePair<Uri, PhoneApplicationPage>(source, page);
            history.Push(entry);
            Show(entry);
        }

        void Show(KeyValuePair<Uri, PhoneApplicationPage> entry)
        {
            Content = entry.Value;
            var e = new NavigationEventArgs(entry.Value, entry.Key);
            if (Navigated != null) Navigated(this, e);
            // Only the arriving page is told. The page being left gets no OnNavigatedFrom call
            // here, unlike Silverlight pages, and this stub's PhoneApplicationPage does not
            // declare that method.
            entry.Value.NavigatedTo(e);
        }
    }
}
