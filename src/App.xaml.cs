using System;
using System.Diagnostics;
using System.Diagnostics.CodeAnalysis;
using System.Resources;
using System.Windows;
using System.Windows.Navigation;
using Microsoft.Phone.Controls;
using Microsoft.Phone.Shell;
using Microsoft.Phone.Tasks;
using MyRadar.Dordenex;

namespace MyRadar
{
    public partial class App : Application
    {
        public delegate void LeavingApp();
        public LeavingApp leavingApp;

        public PhoneApplicationFrame RootFrame { get; private set; }

        public App()
        {
            InitializeComponent();
            InitializePhoneApplication();
        }

        /// <summary>
        /// True only when the user chooses OK.
        /// </summary>
        private bool ShowRatingSolicitation()
        {
            var result = MessageBox.Show("Do you like MyRadar Pro? Please visit our page in the app marketplace and take the time to rate us!", "Like This App?", MessageBoxButton.OKCancel);
            return MessageBoxResult.OK == result;
        }

        private JsonRequest MotdRequestWithCallback(JsonRequest.JsonRequestCallback callback)
        {
            // Get timestamp for last acknowledged MotD
            var timestamp = Settings.SharedSettings.MotdTimestamp;
            return new MotdRequest(callback, 15, timestamp);
        }

        // A MotD request in flight
        JsonRequest _motdRequest;
        
        // Code to execute when the application is launching (eg, from Start)
        // This code will not execute when the application is reactivated
        protected void Application_Launching(object sender, LaunchingEventArgs e)
        {
            // With idle detection disabled, the app keeps running under the lock screen.
            PhoneApplicationService.Current.ApplicationIdleDetectionMode = IdleDetectionMode.Disabled;
            // The rating check happens only on a fresh launch; reactivation only checks the MotD.
            CheckForSolicitationAndMotd();
        }

        protected void Application_Activated(object sender, ActivatedEventArgs e)
        {
            CheckForMotd();
        }

        // Code to execute when the application is deactivated (sent to background)
        // This code will not execute when the application is closing
        protected void Application_Deactivated(object sender, DeactivatedEventArgs e)
        {
            // Listeners get the same notice for deactivation and closing.
            if (null != leavingApp) {
                leavingApp();
            }
        }

        // Code to execute when the application is closing (eg, user hit Back)
        // This code will not execute when the application is deactivated
        protected void Application_Closing(object sender, ClosingEventArgs e)
        {
            if (null != leavingApp) {
                leavingApp();
            }
        }

        // Code to execute if a navigation fails
        void RootFrame_NavigationFailed(object sender, NavigationFailedEventArgs e)
        {
            if (Debugger.IsAttached) {
                // A navigation has failed; break into the debugger
                Debugger.Break();
            }
        }

        // Code to execute on Unhandled Exceptions
        void Application_UnhandledException(object sender, ApplicationUnhandledExceptionEventArgs e)
        {
            if (Debugger.IsAttached) {
                // An unhandled exception has occurred; break into the debugger
                Debugger.Break();
            }
        }

        // Standard MS-provided code for initializing a Silverlight application.
        private bool phoneApplicationInitialized = false;

        // Do not add any additional code to this method
        private void InitializePhoneApplication()
        {
            if (phoneApplicationInitialized) {
                return;
            }
            
            // Create the frame but don't set it as RootVisual yet; this allows the splash screen to remain active until the application is ready to render.
            RootFrame = new PhoneApplicationFrame();
            RootFrame.Navigated += CompleteInitializePhoneApplication;

            // Handle navigation failures
            RootFrame.NavigationFailed += RootFrame_NavigationFailed;

            // Ensure we don't initialize again
            phoneApplicationInitialized = true;
        }

        // Do not add any additional code to this method
        private void CompleteInitializePhoneApplication(object sender, NavigationEventArgs e)
        {
            // Set the root visual to allow the application to render
            if (RootVisual != RootFrame) {
                RootVisual = RootFrame;
            }

            // Remove this handler since it is no longer needed
            RootFrame.Navigated -= CompleteInitializePhoneApplication;
        }

        private void CheckForMotd()
        {
            // Only one MotD request is kept in flight; DidGetMotd clears the field when it
            // finishes.
            if (null != _motdRequest) {
                _motdRequest.Cancel();
            }
            // The stored timestamp is sent so that messages already acknowledged are not returned
            // again.
            _motdRequest = MotdRequestWithCallback(DidGetMotd);
        }
        private void DidGetMotd(object motdObject)
        {
            // This can run off the UI thread, which is why the dialog is marshalled through the
            // dispatcher below.
            _motdRequest = null;

            var motd = motdObject as fbAppMotD;

            // Make sure we got a MotD and that it has a message and a URL
            // Otherwise, that's the responsibility of whatever code is
            // decoding it.
            if (null == motd) {
                return;
            }

            var message = motd.Text;
            var url = motd.URL;
            if (null == message || null == url) {
                return;
            }

            // Increment timestamp so that we won't see this MotD again
            Settings.SharedSettings.MotdTimestamp = motd.Dated + 1;

            RootFrame.Dispatcher.BeginInvoke(() => { ShowMotd(message, url); } );
        }
        private void ShowMotd(string message, string url)
        {
            var result = MessageBox.Show(message, "Message of the Day", MessageBoxButton.OKCancel);
            if (MessageBoxResult.OK == result) {
                var webBrowserTask = new WebBrowserTask();
                // The URL must be absolute or the Uri constructor throws.
                webBrowserTask.Uri = new Uri(url, UriKind.Absolute);
                webBrowserTask.Show();
            }
        }

        private void SaveMapPosition()
        {
        }

        private void CheckForSolicitationAndMotd()
        {
            var settings = Settings.SharedSettings;

            // Game players: If you want to push this number up further
            // *of course* I won't mind. Eh, maybe I can be bought, but
            // hey you can't buy your way to the big leagues.

            // Rating solicitation logic: solicit once more than 10
            // launches have happened, and if you don't want to rate us,
            // solicit again once more than 20 launches have happened.
            const long solicitationInterval1 = 10;
            const long solicitationInterval2 = 20;

            // The launch count is read before this launch is added.
            var solicitationCount = settings.SolicitationCount;
            var launchCount = settings.LaunchCount;
            ++settings.LaunchCount;

            long intervalToUse;
            // First prompt once more than 10 earlier launches are recorded, second once more than
            // 20. Example: a stored count of 11 with no prior prompt shows the first one. After
            // two prompts there are none.
            switch (solicitationCount) {
            case 0:
                intervalToUse = solicitationInterval1;
                break;

            case 1:
                intervalToUse = solicitationInterval2;
                break;

            default:
                // No launch count can exceed MaxValue, so the check below always skips the prompt.
                intervalToUse = long.MaxValue;   // Never solicit again
                break;
            }

            // A launch that shows the rating prompt skips the MotD check.
            if (intervalToUse >= launchCount) {
                // No solicitation for ratings. Check for MotD.
                CheckForMotd();
                return;
            }

            // Show solicitation for ratings
            var wantsLaunch = ShowRatingSolicitation();
            // Counted whether the user accepts or declines, so each stage is shown at most once.
            settings.SolicitationCount = solicitationCount + 1;
            if (wantsLaunch) {
                var marketplaceTask = new MarketplaceReviewTask();
                marketplaceTask.Show();
            }
        }
    }
}
