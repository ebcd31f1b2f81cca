namespace MyRadar.Dordenex {
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    public class fl3SoapClient : System.ServiceModel.ClientBase<fl3Soap>, fl3Soap {
        private System.ServiceModel.ClientBase<fl3Soap>.BeginOperationDelegate onBeginMRupdateDelegate;
        private System.ServiceModel.ClientBase<fl3Soap>.EndOperationDelegate onEndMRupdateDelegate;
        private System.Threading.SendOrPostCallback onMRupdateCompletedDelegate;
        private System.ServiceModel.ClientBase<fl3Soap>.BeginOperationDelegate onBeginMotDDelegate;
        private System.ServiceModel.ClientBase<fl3Soap>.EndOperationDelegate onEndMotDDelegate;
        private System.Threading.SendOrPostCallback onMotDCompletedDelegate;
        private System.ServiceModel.ClientBase<fl3Soap>.BeginOperationDelegate onBeginTravellerDelegate;
        private System.ServiceModel.ClientBase<fl3Soap>.EndOperationDelegate onEndTravellerDelegate;
        private System.Threading.SendOrPostCallback onTravellerCompletedDelegate;
        private System.ServiceModel.ClientBase<fl3Soap>.BeginOperationDelegate onBeginAirlineListDelegate;
        private System.ServiceModel.ClientBase<fl3Soap>.EndOperationDelegate onEndAirlineListDelegate;
        private System.Threading.SendOrPostCallback onAirlineListCompletedDelegate;
        private System.ServiceModel.ClientBase<fl3Soap>.BeginOperationDelegate onBeginRegistrationDelegate;
        private System.ServiceModel.ClientBase<fl3Soap>.EndOperationDelegate onEndRegistrationDelegate;
        private System.Threading.SendOrPostCallback onRegistrationCompletedDelegate;
        private System.ServiceModel.ClientBase<fl3Soap>.BeginOperationDelegate onBeginFlightInfoDelegate;
        private System.ServiceModel.ClientBase<fl3Soap>.EndOperationDelegate onEndFlightInfoDelegate;
        private System.Threading.SendOrPostCallback onFlightInfoCompletedDelegate;
        private System.ServiceModel.ClientBase<fl3Soap>.BeginOperationDelegate onBeginFlightPlansDelegate;
        private System.ServiceModel.ClientBase<fl3Soap>.EndOperationDelegate onEndFlightPlansDelegate;
        private System.Threading.SendOrPostCallback onFlightPlansCompletedDelegate;
        private System.ServiceModel.ClientBase<fl3Soap>.BeginOperationDelegate onBeginFlightPathDelegate;
        private System.ServiceModel.ClientBase<fl3Soap>.EndOperationDelegate onEndFlightPathDelegate;
        private System.Threading.SendOrPostCallback onFlightPathCompletedDelegate;
        private System.ServiceModel.ClientBase<fl3Soap>.BeginOperationDelegate onBeginSearchDelegate;
        private System.ServiceModel.ClientBase<fl3Soap>.EndOperationDelegate onEndSearchDelegate;
        private System.Threading.SendOrPostCallback onSearchCompletedDelegate;
        private System.ServiceModel.ClientBase<fl3Soap>.BeginOperationDelegate onBeginPhotoListDelegate;
        private System.ServiceModel.ClientBase<fl3Soap>.EndOperationDelegate onEndPhotoListDelegate;
        private System.Threading.SendOrPostCallback onPhotoListCompletedDelegate;
        private System.ServiceModel.ClientBase<fl3Soap>.BeginOperationDelegate onBeginRecentFlightsDelegate;
        private System.ServiceModel.ClientBase<fl3Soap>.EndOperationDelegate onEndRecentFlightsDelegate;
        private System.Threading.SendOrPostCallback onRecentFlightsCompletedDelegate;
        private System.ServiceModel.ClientBase<fl3Soap>.BeginOperationDelegate onBeginAirportsNearDelegate;
        private System.ServiceModel.ClientBase<fl3Soap>.EndOperationDelegate onEndAirportsNearDelegate;
        private System.Threading.SendOrPostCallback onAirportsNearCompletedDelegate;
        private System.ServiceModel.ClientBase<fl3Soap>.BeginOperationDelegate onBeginMajorAirportsNearDelegate;
        private System.ServiceModel.ClientBase<fl3Soap>.EndOperationDelegate onEndMajorAirportsNearDelegate;
        private System.Threading.SendOrPostCallback onMajorAirportsNearCompletedDelegate;
        private System.ServiceModel.ClientBase<fl3Soap>.BeginOperationDelegate onBeginAirportInfoDelegate;
        private System.ServiceModel.ClientBase<fl3Soap>.EndOperationDelegate onEndAirportInfoDelegate;
        private System.Threading.SendOrPostCallback onAirportInfoCompletedDelegate;
        private System.ServiceModel.ClientBase<fl3Soap>.BeginOperationDelegate onBeginFlightsNearDelegate;
        private System.ServiceModel.ClientBase<fl3Soap>.EndOperationDelegate onEndFlightsNearDelegate;
        private System.Threading.SendOrPostCallback onFlightsNearCompletedDelegate;
        private System.ServiceModel.ClientBase<fl3Soap>.BeginOperationDelegate onBeginFlightHistoryDelegate;
        private System.ServiceModel.ClientBase<fl3Soap>.EndOperationDelegate onEndFlightHistoryDelegate;
        private System.Threading.SendOrPostCallback onFlightHistoryCompletedDelegate;
        private System.ServiceModel.ClientBase<fl3Soap>.BeginOperationDelegate onBeginFleetDelegate;
        private System.ServiceModel.ClientBase<fl3Soap>.EndOperationDelegate onEndFleetDelegate;
        private System.Threading.SendOrPostCallback onFleetCompletedDelegate;
        private System.ServiceModel.ClientBase<fl3Soap>.BeginOperationDelegate onBeginRunwaysDelegate;
        private System.ServiceModel.ClientBase<fl3Soap>.EndOperationDelegate onEndRunwaysDelegate;
        private System.Threading.SendOrPostCallback onRunwaysCompletedDelegate;
        private System.ServiceModel.ClientBase<fl3Soap>.BeginOperationDelegate onBeginFleetListsDelegate;
        private System.ServiceModel.ClientBase<fl3Soap>.EndOperationDelegate onEndFleetListsDelegate;
        private System.Threading.SendOrPostCallback onFleetListsCompletedDelegate;
        private System.ServiceModel.ClientBase<fl3Soap>.BeginOperationDelegate onBeginPerformLoginDelegate;
        private System.ServiceModel.ClientBase<fl3Soap>.EndOperationDelegate onEndPerformLoginDelegate;
        private System.Threading.SendOrPostCallback onPerformLoginCompletedDelegate;
        private System.ServiceModel.ClientBase<fl3Soap>.BeginOperationDelegate onBeginOpenDelegate;
        private System.ServiceModel.ClientBase<fl3Soap>.EndOperationDelegate onEndOpenDelegate;
        private System.Threading.SendOrPostCallback onOpenCompletedDelegate;
        private System.ServiceModel.ClientBase<fl3Soap>.BeginOperationDelegate onBeginCloseDelegate;
        private System.ServiceModel.ClientBase<fl3Soap>.EndOperationDelegate onEndCloseDelegate;
        private System.Threading.SendOrPostCallback onCloseCompletedDelegate;

        public fl3SoapClient() {
        }

        public fl3SoapClient(string endpointConfigurationName) :
                base(endpointConfigurationName) {
        }

        public fl3SoapClient(string endpointConfigurationName, string remoteAddress) :
                base(endpointConfigurationName, remoteAddress) {
        }

        public fl3SoapClient(string endpointConfigurationName, System.ServiceModel.EndpointAddress remoteAddress) :
                base(endpointConfigurationName, remoteAddress) {
        }

        public fl3SoapClient(System.ServiceModel.Channels.Binding binding, System.ServiceModel.EndpointAddress remoteAddress) :
                base(binding, remoteAddress) {
        }

        public System.Net.CookieContainer CookieContainer {
            get {
                System.ServiceModel.Channels.IHttpCookieContainerManager httpCookieContainerManager = this.InnerChannel.GetProperty<System.ServiceModel.Channels.IHttpCookieContainerManager>();
                if ((httpCookieContainerManager != null)) {
                    return httpCookieContainerManager.CookieContainer;
                }
                else {
                    return null;
                }
            }
            set {
                System.ServiceModel.Channels.IHttpCookieContainerManager httpCookieContainerManager = this.InnerChannel.GetProperty<System.ServiceModel.Channels.IHttpCookieContainerManager>();
                if ((httpCookieContainerManager != null)) {
                    httpCookieContainerManager.CookieContainer = value;
                }
                else {
                    throw new System.InvalidOperationException("Unable to set the CookieContainer. Please make sure the binding contains an " +
                            "HttpCookieContainerBindingElement.");
                }
            }
        }

        public event System.EventHandler<MRupdateCompletedEventArgs> MRupdateCompleted;

        public event System.EventHandler<MotDCompletedEventArgs> MotDCompleted;

        public event System.EventHandler<TravellerCompletedEventArgs> TravellerCompleted;

        public event System.EventHandler<AirlineListCompletedEventArgs> AirlineListCompleted;

        public event System.EventHandler<RegistrationCompletedEventArgs> RegistrationCompleted;

        public event System.EventHandler<FlightInfoCompletedEventArgs> FlightInfoCompleted;

        public event System.EventHandler<FlightPlansCompletedEventArgs> FlightPlansCompleted;

        public event System.EventHandler<FlightPathCompletedEventArgs> FlightPathCompleted;

        public event System.EventHandler<SearchCompletedEventArgs> SearchCompleted;

        public event System.EventHandler<PhotoListCompletedEventArgs> PhotoListCompleted;

        public event System.EventHandler<RecentFlightsCompletedEventArgs> RecentFlightsCompleted;

        public event System.EventHandler<AirportsNearCompletedEventArgs> AirportsNearCompleted;

        public event System.EventHandler<MajorAirportsNearCompletedEventArgs> MajorAirportsNearCompleted;

        public event System.EventHandler<AirportInfoCompletedEventArgs> AirportInfoCompleted;

        public event System.EventHandler<FlightsNearCompletedEventArgs> FlightsNearCompleted;

        public event System.EventHandler<FlightHistoryCompletedEventArgs> FlightHistoryCompleted;

        public event System.EventHandler<FleetCompletedEventArgs> FleetCompleted;

        public event System.EventHandler<RunwaysCompletedEventArgs> RunwaysCompleted;

        public event System.EventHandler<FleetListsCompletedEventArgs> FleetListsCompleted;

        public event System.EventHandler<PerformLoginCompletedEventArgs> PerformLoginCompleted;

        public event System.EventHandler<System.ComponentModel.AsyncCompletedEventArgs> OpenCompleted;

        public event System.EventHandler<System.ComponentModel.AsyncCompletedEventArgs> CloseCompleted;

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult fl3Soap.BeginMRupdate(double lat, double lon, string devtoken, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginMRupdate(lat, lon, devtoken, callback, asyncState);
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        string fl3Soap.EndMRupdate(System.IAsyncResult result) {
            return base.Channel.EndMRupdate(result);
        }

        private System.IAsyncResult OnBeginMRupdate(object[] inValues, System.AsyncCallback callback, object asyncState) {
            double lat = ((double)(inValues[0]));
            double lon = ((double)(inValues[1]));
            string devtoken = ((string)(inValues[2]));
            return ((fl3Soap)(this)).BeginMRupdate(lat, lon, devtoken, callback, asyncState);
        }

        private object[] OnEndMRupdate(System.IAsyncResult result) {
            string retVal = ((fl3Soap)(this)).EndMRupdate(result);
            return new object[] {
                    retVal};
        }

        private void OnMRupdateCompleted(object state) {
            if ((this.MRupdateCompleted != null)) {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                this.MRupdateCompleted(this, new MRupdateCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }

        public void MRupdateAsync(double lat, double lon, string devtoken) {
            this.MRupdateAsync(lat, lon, devtoken, null);
        }

        public void MRupdateAsync(double lat, double lon, string devtoken, object userState) {
            if ((this.onBeginMRupdateDelegate == null)) {
                this.onBeginMRupdateDelegate = new BeginOperationDelegate(this.OnBeginMRupdate);
            }
            if ((this.onEndMRupdateDelegate == null)) {
                this.onEndMRupdateDelegate = new EndOperationDelegate(this.OnEndMRupdate);
            }
            if ((this.onMRupdateCompletedDelegate == null)) {
                this.onMRupdateCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnMRupdateCompleted);
            }
            base.InvokeAsync(this.onBeginMRupdateDelegate, new object[] {
                    lat,
                    lon,
                    devtoken}, this.onEndMRupdateDelegate, this.onMRupdateCompletedDelegate, userState);
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult fl3Soap.BeginMotD(long asof, long appID, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginMotD(asof, appID, callback, asyncState);
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        fbAppMotD fl3Soap.EndMotD(System.IAsyncResult result) {
            return base.Channel.EndMotD(result);
        }

        private System.IAsyncResult OnBeginMotD(object[] inValues, System.AsyncCallback callback, object asyncState) {
            long asof = ((long)(inValues[0]));
            long appID = ((long)(inValues[1]));
            return ((fl3Soap)(this)).BeginMotD(asof, appID, callback, asyncState);
        }

        private object[] OnEndMotD(System.IAsyncResult result) {
            fbAppMotD retVal = ((fl3Soap)(this)).EndMotD(result);
            return new object[] {
                    retVal};
        }

        private void OnMotDCompleted(object state) {
            if ((this.MotDCompleted != null)) {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                this.MotDCompleted(this, new MotDCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }

        public void MotDAsync(long asof, long appID) {
            this.MotDAsync(asof, appID, null);
        }

        public void MotDAsync(long asof, long appID, object userState) {
            if ((this.onBeginMotDDelegate == null)) {
                this.onBeginMotDDelegate = new BeginOperationDelegate(this.OnBeginMotD);
            }
            if ((this.onEndMotDDelegate == null)) {
                this.onEndMotDDelegate = new EndOperationDelegate(this.OnEndMotD);
            }
            if ((this.onMotDCompletedDelegate == null)) {
                this.onMotDCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnMotDCompleted);
            }
            base.InvokeAsync(this.onBeginMotDDelegate, new object[] {
                    asof,
                    appID}, this.onEndMotDDelegate, this.onMotDCompletedDelegate, userState);
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult fl3Soap.BeginTraveller(double lat, double lon, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginTraveller(lat, lon, callback, asyncState);
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        AirportWaitDataBlock fl3Soap.EndTraveller(System.IAsyncResult result) {
            return base.Channel.EndTraveller(result);
        }

        private System.IAsyncResult OnBeginTraveller(object[] inValues, System.AsyncCallback callback, object asyncState) {
            double lat = ((double)(inValues[0]));
            double lon = ((double)(inValues[1]));
            return ((fl3Soap)(this)).BeginTraveller(lat, lon, callback, asyncState);
        }

        private object[] OnEndTraveller(System.IAsyncResult result) {
            AirportWaitDataBlock retVal = ((fl3Soap)(this)).EndTraveller(result);
            return new object[] {
                    retVal};
        }

        private void OnTravellerCompleted(object state) {
            if ((this.TravellerCompleted != null)) {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                this.TravellerCompleted(this, new TravellerCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }

        public void TravellerAsync(double lat, double lon) {
            this.TravellerAsync(lat, lon, null);
        }

        public void TravellerAsync(double lat, double lon, object userState) {
            if ((this.onBeginTravellerDelegate == null)) {
                this.onBeginTravellerDelegate = new BeginOperationDelegate(this.OnBeginTraveller);
            }
            if ((this.onEndTravellerDelegate == null)) {
                this.onEndTravellerDelegate = new EndOperationDelegate(this.OnEndTraveller);
            }
            if ((this.onTravellerCompletedDelegate == null)) {
                this.onTravellerCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnTravellerCompleted);
            }
            base.InvokeAsync(this.onBeginTravellerDelegate, new object[] {
                    lat,
                    lon}, this.onEndTravellerDelegate, this.onTravellerCompletedDelegate, userState);
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult fl3Soap.BeginAirlineList(string asof, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginAirlineList(asof, callback, asyncState);
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        airline[] fl3Soap.EndAirlineList(System.IAsyncResult result) {
            return base.Channel.EndAirlineList(result);
        }

        private System.IAsyncResult OnBeginAirlineList(object[] inValues, System.AsyncCallback callback, object asyncState) {
            string asof = ((string)(inValues[0]));
            return ((fl3Soap)(this)).BeginAirlineList(asof, callback, asyncState);
        }

        private object[] OnEndAirlineList(System.IAsyncResult result) {
            airline[] retVal = ((fl3Soap)(this)).EndAirlineList(result);
            return new object[] {
                    retVal};
        }

        private void OnAirlineListCompleted(object state) {
            if ((this.AirlineListCompleted != null)) {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                this.AirlineListCompleted(this, new AirlineListCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }

        public void AirlineListAsync(string asof) {
            this.AirlineListAsync(asof, null);
        }

        public void AirlineListAsync(string asof, object userState) {
            if ((this.onBeginAirlineListDelegate == null)) {
                this.onBeginAirlineListDelegate = new BeginOperationDelegate(this.OnBeginAirlineList);
            }
            if ((this.onEndAirlineListDelegate == null)) {
                this.onEndAirlineListDelegate = new EndOperationDelegate(this.OnEndAirlineList);
            }
            if ((this.onAirlineListCompletedDelegate == null)) {
                this.onAirlineListCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnAirlineListCompleted);
            }
            base.InvokeAsync(this.onBeginAirlineListDelegate, new object[] {
                    asof}, this.onEndAirlineListDelegate, this.onAirlineListCompletedDelegate, userState);
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult fl3Soap.BeginRegistration(RegistrationRequest request, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginRegistration(request, callback, asyncState);
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        private System.IAsyncResult BeginRegistration(string ident, System.AsyncCallback callback, object asyncState) {
            RegistrationRequest inValue = new RegistrationRequest();
            inValue.ident = ident;
            return ((fl3Soap)(this)).BeginRegistration(inValue, callback, asyncState);
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        RegistrationResponse fl3Soap.EndRegistration(System.IAsyncResult result) {
            return base.Channel.EndRegistration(result);
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        private registry EndRegistration(System.IAsyncResult result) {
            RegistrationResponse retVal = ((fl3Soap)(this)).EndRegistration(result);
            return retVal.Registry;
        }

        private System.IAsyncResult OnBeginRegistration(object[] inValues, System.AsyncCallback callback, object asyncState) {
            string ident = ((string)(inValues[0]));
            return this.BeginRegistration(ident, callback, asyncState);
        }

        private object[] OnEndRegistration(System.IAsyncResult result) {
            registry retVal = this.EndRegistration(result);
            return new object[] {
                    retVal};
        }

        private void OnRegistrationCompleted(object state) {
            if ((this.RegistrationCompleted != null)) {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                this.RegistrationCompleted(this, new RegistrationCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }

        public void RegistrationAsync(string ident) {
            this.RegistrationAsync(ident, null);
        }

        public void RegistrationAsync(string ident, object userState) {
            if ((this.onBeginRegistrationDelegate == null)) {
                this.onBeginRegistrationDelegate = new BeginOperationDelegate(this.OnBeginRegistration);
            }
            if ((this.onEndRegistrationDelegate == null)) {
                this.onEndRegistrationDelegate = new EndOperationDelegate(this.OnEndRegistration);
            }
            if ((this.onRegistrationCompletedDelegate == null)) {
                this.onRegistrationCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnRegistrationCompleted);
            }
            base.InvokeAsync(this.onBeginRegistrationDelegate, new object[] {
                    ident}, this.onEndRegistrationDelegate, this.onRegistrationCompletedDelegate, userState);
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult fl3Soap.BeginFlightInfo(FlightInfoRequest request, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginFlightInfo(request, callback, asyncState);
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        private System.IAsyncResult BeginFlightInfo(string ident, bool IncludeDetails, bool IncludeDynamicInfo, System.AsyncCallback callback, object asyncState) {
            FlightInfoRequest inValue = new FlightInfoRequest();
            inValue.ident = ident;
            inValue.IncludeDetails = IncludeDetails;
            inValue.IncludeDynamicInfo = IncludeDynamicInfo;
            return ((fl3Soap)(this)).BeginFlightInfo(inValue, callback, asyncState);
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        FlightInfoResponse fl3Soap.EndFlightInfo(System.IAsyncResult result) {
            return base.Channel.EndFlightInfo(result);
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        private FIStatic EndFlightInfo(System.IAsyncResult result) {
            FlightInfoResponse retVal = ((fl3Soap)(this)).EndFlightInfo(result);
            return retVal.FIStatic;
        }

        private System.IAsyncResult OnBeginFlightInfo(object[] inValues, System.AsyncCallback callback, object asyncState) {
            string ident = ((string)(inValues[0]));
            bool IncludeDetails = ((bool)(inValues[1]));
            bool IncludeDynamicInfo = ((bool)(inValues[2]));
            return this.BeginFlightInfo(ident, IncludeDetails, IncludeDynamicInfo, callback, asyncState);
        }

        private object[] OnEndFlightInfo(System.IAsyncResult result) {
            FIStatic retVal = this.EndFlightInfo(result);
            return new object[] {
                    retVal};
        }

        private void OnFlightInfoCompleted(object state) {
            if ((this.FlightInfoCompleted != null)) {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                this.FlightInfoCompleted(this, new FlightInfoCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }

        public void FlightInfoAsync(string ident, bool IncludeDetails, bool IncludeDynamicInfo) {
            this.FlightInfoAsync(ident, IncludeDetails, IncludeDynamicInfo, null);
        }

        public void FlightInfoAsync(string ident, bool IncludeDetails, bool IncludeDynamicInfo, object userState) {
            if ((this.onBeginFlightInfoDelegate == null)) {
                this.onBeginFlightInfoDelegate = new BeginOperationDelegate(this.OnBeginFlightInfo);
            }
            if ((this.onEndFlightInfoDelegate == null)) {
                this.onEndFlightInfoDelegate = new EndOperationDelegate(this.OnEndFlightInfo);
            }
            if ((this.onFlightInfoCompletedDelegate == null)) {
                this.onFlightInfoCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnFlightInfoCompleted);
            }
            base.InvokeAsync(this.onBeginFlightInfoDelegate, new object[] {
                    ident,
                    IncludeDetails,
                    IncludeDynamicInfo}, this.onEndFlightInfoDelegate, this.onFlightInfoCompletedDelegate, userState);
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult fl3Soap.BeginFlightPlans(string query, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginFlightPlans(query, callback, asyncState);
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        FlightPlan[] fl3Soap.EndFlightPlans(System.IAsyncResult result) {
            return base.Channel.EndFlightPlans(result);
        }

        private System.IAsyncResult OnBeginFlightPlans(object[] inValues, System.AsyncCallback callback, object asyncState) {
            string query = ((string)(inValues[0]));
            return ((fl3Soap)(this)).BeginFlightPlans(query, callback, asyncState);
        }

        private object[] OnEndFlightPlans(System.IAsyncResult result) {
            FlightPlan[] retVal = ((fl3Soap)(this)).EndFlightPlans(result);
            return new object[] {
                    retVal};
        }

        private void OnFlightPlansCompleted(object state) {
            if ((this.FlightPlansCompleted != null)) {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                this.FlightPlansCompleted(this, new FlightPlansCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }

        public void FlightPlansAsync(string query) {
            this.FlightPlansAsync(query, null);
        }

        public void FlightPlansAsync(string query, object userState) {
            if ((this.onBeginFlightPlansDelegate == null)) {
                this.onBeginFlightPlansDelegate = new BeginOperationDelegate(this.OnBeginFlightPlans);
            }
            if ((this.onEndFlightPlansDelegate == null)) {
                this.onEndFlightPlansDelegate = new EndOperationDelegate(this.OnEndFlightPlans);
            }
            if ((this.onFlightPlansCompletedDelegate == null)) {
                this.onFlightPlansCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnFlightPlansCompleted);
            }
            base.InvokeAsync(this.onBeginFlightPlansDelegate, new object[] {
                    query}, this.onEndFlightPlansDelegate, this.onFlightPlansCompletedDelegate, userState);
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult fl3Soap.BeginFlightPath(string ident, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginFlightPath(ident, callback, asyncState);
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        adsPosition[] fl3Soap.EndFlightPath(System.IAsyncResult result) {
            return base.Channel.EndFlightPath(result);
        }

        private System.IAsyncResult OnBeginFlightPath(object[] inValues, System.AsyncCallback callback, object asyncState) {
            string ident = ((string)(inValues[0]));
            return ((fl3Soap)(this)).BeginFlightPath(ident, callback, asyncState);
        }

        private object[] OnEndFlightPath(System.IAsyncResult result) {
            adsPosition[] retVal = ((fl3Soap)(this)).EndFlightPath(result);
            return new object[] {
                    retVal};
        }

        private void OnFlightPathCompleted(object state) {
            if ((this.FlightPathCompleted != null)) {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                this.FlightPathCompleted(this, new FlightPathCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }

        public void FlightPathAsync(string ident) {
            this.FlightPathAsync(ident, null);
        }

        public void FlightPathAsync(string ident, object userState) {
            if ((this.onBeginFlightPathDelegate == null)) {
                this.onBeginFlightPathDelegate = new BeginOperationDelegate(this.OnBeginFlightPath);
            }
            if ((this.onEndFlightPathDelegate == null)) {
                this.onEndFlightPathDelegate = new EndOperationDelegate(this.OnEndFlightPath);
            }
            if ((this.onFlightPathCompletedDelegate == null)) {
                this.onFlightPathCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnFlightPathCompleted);
            }
            base.InvokeAsync(this.onBeginFlightPathDelegate, new object[] {
                    ident}, this.onEndFlightPathDelegate, this.onFlightPathCompletedDelegate, userState);
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult fl3Soap.BeginSearch(string query, bool IncludeDetails, bool IncludeDynamicInfo, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginSearch(query, IncludeDetails, IncludeDynamicInfo, callback, asyncState);
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        FIStatic[] fl3Soap.EndSearch(System.IAsyncResult result) {
            return base.Channel.EndSearch(result);
        }

        private System.IAsyncResult OnBeginSearch(object[] inValues, System.AsyncCallback callback, object asyncState) {
            string query = ((string)(inValues[0]));
            bool IncludeDetails = ((bool)(inValues[1]));
            bool IncludeDynamicInfo = ((bool)(inValues[2]));
            return ((fl3Soap)(this)).BeginSearch(query, IncludeDetails, IncludeDynamicInfo, callback, asyncState);
        }

        private object[] OnEndSearch(System.IAsyncResult result) {
            FIStatic[] retVal = ((fl3Soap)(this)).EndSearch(result);
            return new object[] {
                    retVal};
        }

        private void OnSearchCompleted(object state) {
            if ((this.SearchCompleted != null)) {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                this.SearchCompleted(this, new SearchCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }

        public void SearchAsync(string query, bool IncludeDetails, bool IncludeDynamicInfo) {
            this.SearchAsync(query, IncludeDetails, IncludeDynamicInfo, null);
        }

        public void SearchAsync(string query, bool IncludeDetails, bool IncludeDynamicInfo, object userState) {
            if ((this.onBeginSearchDelegate == null)) {
                this.onBeginSearchDelegate = new BeginOperationDelegate(this.OnBeginSearch);
            }
            if ((this.onEndSearchDelegate == null)) {
                this.onEndSearchDelegate = new EndOperationDelegate(this.OnEndSearch);
            }
            if ((this.onSearchCompletedDelegate == null)) {
                this.onSearchCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnSearchCompleted);
            }
            base.InvokeAsync(this.onBeginSearchDelegate, new object[] {
                    query,
                    IncludeDetails,
                    IncludeDynamicInfo}, this.onEndSearchDelegate, this.onSearchCompletedDelegate, userState);
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult fl3Soap.BeginPhotoList(string ident, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginPhotoList(ident, callback, asyncState);
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        Photo[] fl3Soap.EndPhotoList(System.IAsyncResult result) {
            return base.Channel.EndPhotoList(result);
        }

        private System.IAsyncResult OnBeginPhotoList(object[] inValues, System.AsyncCallback callback, object asyncState) {
            string ident = ((string)(inValues[0]));
            return ((fl3Soap)(this)).BeginPhotoList(ident, callback, asyncState);
        }

        private object[] OnEndPhotoList(System.IAsyncResult result) {
            Photo[] retVal = ((fl3Soap)(this)).EndPhotoList(result);
            return new object[] {
                    retVal};
        }

        private void OnPhotoListCompleted(object state) {
            if ((this.PhotoListCompleted != null)) {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                this.PhotoListCompleted(this, new PhotoListCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }

        public void PhotoListAsync(string ident) {
            this.PhotoListAsync(ident, null);
        }

        public void PhotoListAsync(string ident, object userState) {
            if ((this.onBeginPhotoListDelegate == null)) {
                this.onBeginPhotoListDelegate = new BeginOperationDelegate(this.OnBeginPhotoList);
            }
            if ((this.onEndPhotoListDelegate == null)) {
                this.onEndPhotoListDelegate = new EndOperationDelegate(this.OnEndPhotoList);
            }
            if ((this.onPhotoListCompletedDelegate == null)) {
                this.onPhotoListCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnPhotoListCompleted);
            }
            base.InvokeAsync(this.onBeginPhotoListDelegate, new object[] {
                    ident}, this.onEndPhotoListDelegate, this.onPhotoListCompletedDelegate, userState);
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult fl3Soap.BeginRecentFlights(string ident, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginRecentFlights(ident, callback, asyncState);
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        PastFlight[] fl3Soap.EndRecentFlights(System.IAsyncResult result) {
            return base.Channel.EndRecentFlights(result);
        }

        private System.IAsyncResult OnBeginRecentFlights(object[] inValues, System.AsyncCallback callback, object asyncState) {
            string ident = ((string)(inValues[0]));
            return ((fl3Soap)(this)).BeginRecentFlights(ident, callback, asyncState);
        }

        private object[] OnEndRecentFlights(System.IAsyncResult result) {
            PastFlight[] retVal = ((fl3Soap)(this)).EndRecentFlights(result);
            return new object[] {
                    retVal};
        }

        private void OnRecentFlightsCompleted(object state) {
            if ((this.RecentFlightsCompleted != null)) {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                this.RecentFlightsCompleted(this, new RecentFlightsCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }

        public void RecentFlightsAsync(string ident) {
            this.RecentFlightsAsync(ident, null);
        }

        public void RecentFlightsAsync(string ident, object userState) {
            if ((this.onBeginRecentFlightsDelegate == null)) {
                this.onBeginRecentFlightsDelegate = new BeginOperationDelegate(this.OnBeginRecentFlights);
            }
            if ((this.onEndRecentFlightsDelegate == null)) {
                this.onEndRecentFlightsDelegate = new EndOperationDelegate(this.OnEndRecentFlights);
            }
            if ((this.onRecentFlightsCompletedDelegate == null)) {
                this.onRecentFlightsCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnRecentFlightsCompleted);
            }
            base.InvokeAsync(this.onBeginRecentFlightsDelegate, new object[] {
                    ident}, this.onEndRecentFlightsDelegate, this.onRecentFlightsCompletedDelegate, userState);
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult fl3Soap.BeginAirportsNear(double lat, double lon, long radius, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginAirportsNear(lat, lon, radius, callback, asyncState);
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        Airport[] fl3Soap.EndAirportsNear(System.IAsyncResult result) {
            return base.Channel.EndAirportsNear(result);
        }

        private System.IAsyncResult OnBeginAirportsNear(object[] inValues, System.AsyncCallback callback, object asyncState) {
            double lat = ((double)(inValues[0]));
            double lon = ((double)(inValues[1]));
            long radius = ((long)(inValues[2]));
            return ((fl3Soap)(this)).BeginAirportsNear(lat, lon, radius, callback, asyncState);
        }

        private object[] OnEndAirportsNear(System.IAsyncResult result) {
            Airport[] retVal = ((fl3Soap)(this)).EndAirportsNear(result);
            return new object[] {
                    retVal};
        }

        private void OnAirportsNearCompleted(object state) {
            if ((this.AirportsNearCompleted != null)) {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                this.AirportsNearCompleted(this, new AirportsNearCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }

        public void AirportsNearAsync(double lat, double lon, long radius) {
            this.AirportsNearAsync(lat, lon, radius, null);
        }

        public void AirportsNearAsync(double lat, double lon, long radius, object userState) {
            if ((this.onBeginAirportsNearDelegate == null)) {
                this.onBeginAirportsNearDelegate = new BeginOperationDelegate(this.OnBeginAirportsNear);
            }
            if ((this.onEndAirportsNearDelegate == null)) {
                this.onEndAirportsNearDelegate = new EndOperationDelegate(this.OnEndAirportsNear);
            }
            if ((this.onAirportsNearCompletedDelegate == null)) {
                this.onAirportsNearCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnAirportsNearCompleted);
            }
            base.InvokeAsync(this.onBeginAirportsNearDelegate, new object[] {
                    lat,
                    lon,
                    radius}, this.onEndAirportsNearDelegate, this.onAirportsNearCompletedDelegate, userState);
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult fl3Soap.BeginMajorAirportsNear(double lat, double lon, long radius, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginMajorAirportsNear(lat, lon, radius, callback, asyncState);
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        Airport[] fl3Soap.EndMajorAirportsNear(System.IAsyncResult result) {
            return base.Channel.EndMajorAirportsNear(result);
        }

        private System.IAsyncResult OnBeginMajorAirportsNear(object[] inValues, System.AsyncCallback callback, object asyncState) {
            double lat = ((double)(inValues[0]));
            double lon = ((double)(inValues[1]));
            long radius = ((long)(inValues[2]));
            return ((fl3Soap)(this)).BeginMajorAirportsNear(lat, lon, radius, callback, asyncState);
        }

        private object[] OnEndMajorAirportsNear(System.IAsyncResult result) {
            Airport[] retVal = ((fl3Soap)(this)).EndMajorAirportsNear(result);
            return new object[] {
                    retVal};
        }

        private void OnMajorAirportsNearCompleted(object state) {
            if ((this.MajorAirportsNearCompleted != null)) {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                this.MajorAirportsNearCompleted(this, new MajorAirportsNearCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }

        public void MajorAirportsNearAsync(double lat, double lon, long radius) {
            this.MajorAirportsNearAsync(lat, lon, radius, null);
        }

        public void MajorAirportsNearAsync(double lat, double lon, long radius, object userState) {
            if ((this.onBeginMajorAirportsNearDelegate == null)) {
                this.onBeginMajorAirportsNearDelegate = new BeginOperationDelegate(this.OnBeginMajorAirportsNear);
            }
            if ((this.onEndMajorAirportsNearDelegate == null)) {
                this.onEndMajorAirportsNearDelegate = new EndOperationDelegate(this.OnEndMajorAirportsNear);
            }
            if ((this.onMajorAirportsNearCompletedDelegate == null)) {
                this.onMajorAirportsNearCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnMajorAirportsNearCompleted);
            }
            base.InvokeAsync(this.onBeginMajorAirportsNearDelegate, new object[] {
                    lat,
                    lon,
                    radius}, this.onEndMajorAirportsNearDelegate, this.onMajorAirportsNearCompletedDelegate, userState);
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult fl3Soap.BeginAirportInfo(string ident, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginAirportInfo(ident, callback, asyncState);
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        Airport[] fl3Soap.EndAirportInfo(System.IAsyncResult result) {
            return base.Channel.EndAirportInfo(result);
        }

        private System.IAsyncResult OnBeginAirportInfo(object[] inValues, System.AsyncCallback callback, object asyncState) {
            string ident = ((string)(inValues[0]));
            return ((fl3Soap)(this)).BeginAirportInfo(ident, callback, asyncState);
        }

        private object[] OnEndAirportInfo(System.IAsyncResult result) {
            Airport[] retVal = ((fl3Soap)(this)).EndAirportInfo(result);
            return new object[] {
                    retVal};
        }

        private void OnAirportInfoCompleted(object state) {
            if ((this.AirportInfoCompleted != null)) {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                this.AirportInfoCompleted(this, new AirportInfoCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }

        public void AirportInfoAsync(string ident) {
            this.AirportInfoAsync(ident, null);
        }

        public void AirportInfoAsync(string ident, object userState) {
            if ((this.onBeginAirportInfoDelegate == null)) {
                this.onBeginAirportInfoDelegate = new BeginOperationDelegate(this.OnBeginAirportInfo);
            }
            if ((this.onEndAirportInfoDelegate == null)) {
                this.onEndAirportInfoDelegate = new EndOperationDelegate(this.OnEndAirportInfo);
            }
            if ((this.onAirportInfoCompletedDelegate == null)) {
                this.onAirportInfoCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnAirportInfoCompleted);
            }
            base.InvokeAsync(this.onBeginAirportInfoDelegate, new object[] {
                    ident}, this.onEndAirportInfoDelegate, this.onAirportInfoCompletedDelegate, userState);
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult fl3Soap.BeginFlightsNear(double lat, double lon, long radius, bool IncludeDetails, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginFlightsNear(lat, lon, radius, IncludeDetails, callback, asyncState);
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        FIStatic[] fl3Soap.EndFlightsNear(System.IAsyncResult result) {
            return base.Channel.EndFlightsNear(result);
        }

        private System.IAsyncResult OnBeginFlightsNear(object[] inValues, System.AsyncCallback callback, object asyncState) {
            double lat = ((double)(inValues[0]));
            double lon = ((double)(inValues[1]));
            long radius = ((long)(inValues[2]));
            bool IncludeDetails = ((bool)(inValues[3]));
            return ((fl3Soap)(this)).BeginFlightsNear(lat, lon, radius, IncludeDetails, callback, asyncState);
        }

        private object[] OnEndFlightsNear(System.IAsyncResult result) {
            FIStatic[] retVal = ((fl3Soap)(this)).EndFlightsNear(result);
            return new object[] {
                    retVal};
        }

        private void OnFlightsNearCompleted(object state) {
            if ((this.FlightsNearCompleted != null)) {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                this.FlightsNearCompleted(this, new FlightsNearCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }

        public void FlightsNearAsync(double lat, double lon, long radius, bool IncludeDetails) {
            this.FlightsNearAsync(lat, lon, radius, IncludeDetails, null);
        }

        public void FlightsNearAsync(double lat, double lon, long radius, bool IncludeDetails, object userState) {
            if ((this.onBeginFlightsNearDelegate == null)) {
                this.onBeginFlightsNearDelegate = new BeginOperationDelegate(this.OnBeginFlightsNear);
            }
            if ((this.onEndFlightsNearDelegate == null)) {
                this.onEndFlightsNearDelegate = new EndOperationDelegate(this.OnEndFlightsNear);
            }
            if ((this.onFlightsNearCompletedDelegate == null)) {
                this.onFlightsNearCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnFlightsNearCompleted);
            }
            base.InvokeAsync(this.onBeginFlightsNearDelegate, new object[] {
                    lat,
                    lon,
                    radius,
                    IncludeDetails}, this.onEndFlightsNearDelegate, this.onFlightsNearCompletedDelegate, userState);
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult fl3Soap.BeginFlightHistory(string query, long count, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginFlightHistory(query, count, callback, asyncState);
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        PastFlight[] fl3Soap.EndFlightHistory(System.IAsyncResult result) {
            return base.Channel.EndFlightHistory(result);
        }

        private System.IAsyncResult OnBeginFlightHistory(object[] inValues, System.AsyncCallback callback, object asyncState) {
            string query = ((string)(inValues[0]));
            long count = ((long)(inValues[1]));
            return ((fl3Soap)(this)).BeginFlightHistory(query, count, callback, asyncState);
        }

        private object[] OnEndFlightHistory(System.IAsyncResult result) {
            PastFlight[] retVal = ((fl3Soap)(this)).EndFlightHistory(result);
            return new object[] {
                    retVal};
        }

        private void OnFlightHistoryCompleted(object state) {
            if ((this.FlightHistoryCompleted != null)) {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                this.FlightHistoryCompleted(this, new FlightHistoryCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }

        public void FlightHistoryAsync(string query, long count) {
            this.FlightHistoryAsync(query, count, null);
        }

        public void FlightHistoryAsync(string query, long count, object userState) {
            if ((this.onBeginFlightHistoryDelegate == null)) {
                this.onBeginFlightHistoryDelegate = new BeginOperationDelegate(this.OnBeginFlightHistory);
            }
            if ((this.onEndFlightHistoryDelegate == null)) {
                this.onEndFlightHistoryDelegate = new EndOperationDelegate(this.OnEndFlightHistory);
            }
            if ((this.onFlightHistoryCompletedDelegate == null)) {
                this.onFlightHistoryCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnFlightHistoryCompleted);
            }
            base.InvokeAsync(this.onBeginFlightHistoryDelegate, new object[] {
                    query,
                    count}, this.onEndFlightHistoryDelegate, this.onFlightHistoryCompletedDelegate, userState);
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult fl3Soap.BeginFleet(long fleetnum, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginFleet(fleetnum, callback, asyncState);
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        FIStatic[] fl3Soap.EndFleet(System.IAsyncResult result) {
            return base.Channel.EndFleet(result);
        }

        private System.IAsyncResult OnBeginFleet(object[] inValues, System.AsyncCallback callback, object asyncState) {
            long fleetnum = ((long)(inValues[0]));
            return ((fl3Soap)(this)).BeginFleet(fleetnum, callback, asyncState);
        }

        private object[] OnEndFleet(System.IAsyncResult result) {
            FIStatic[] retVal = ((fl3Soap)(this)).EndFleet(result);
            return new object[] {
                    retVal};
        }

        private void OnFleetCompleted(object state) {
            if ((this.FleetCompleted != null)) {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                this.FleetCompleted(this, new FleetCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }

        public void FleetAsync(long fleetnum) {
            this.FleetAsync(fleetnum, null);
        }

        public void FleetAsync(long fleetnum, object userState) {
            if ((this.onBeginFleetDelegate == null)) {
                this.onBeginFleetDelegate = new BeginOperationDelegate(this.OnBeginFleet);
            }
            if ((this.onEndFleetDelegate == null)) {
                this.onEndFleetDelegate = new EndOperationDelegate(this.OnEndFleet);
            }
            if ((this.onFleetCompletedDelegate == null)) {
                this.onFleetCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnFleetCompleted);
            }
            base.InvokeAsync(this.onBeginFleetDelegate, new object[] {
                    fleetnum}, this.onEndFleetDelegate, this.onFleetCompletedDelegate, userState);
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult fl3Soap.BeginRunways(string ident, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginRunways(ident, callback, asyncState);
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        Runway[] fl3Soap.EndRunways(System.IAsyncResult result) {
            return base.Channel.EndRunways(result);
        }

        private System.IAsyncResult OnBeginRunways(object[] inValues, System.AsyncCallback callback, object asyncState) {
            string ident = ((string)(inValues[0]));
            return ((fl3Soap)(this)).BeginRunways(ident, callback, asyncState);
        }

        private object[] OnEndRunways(System.IAsyncResult result) {
            Runway[] retVal = ((fl3Soap)(this)).EndRunways(result);
            return new object[] {
                    retVal};
        }

        private void OnRunwaysCompleted(object state) {
            if ((this.RunwaysCompleted != null)) {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                this.RunwaysCompleted(this, new RunwaysCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }

        public void RunwaysAsync(string ident) {
            this.RunwaysAsync(ident, null);
        }

        public void RunwaysAsync(string ident, object userState) {
            if ((this.onBeginRunwaysDelegate == null)) {
                this.onBeginRunwaysDelegate = new BeginOperationDelegate(this.OnBeginRunways);
            }
            if ((this.onEndRunwaysDelegate == null)) {
                this.onEndRunwaysDelegate = new EndOperationDelegate(this.OnEndRunways);
            }
            if ((this.onRunwaysCompletedDelegate == null)) {
                this.onRunwaysCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnRunwaysCompleted);
            }
            base.InvokeAsync(this.onBeginRunwaysDelegate, new object[] {
                    ident}, this.onEndRunwaysDelegate, this.onRunwaysCompletedDelegate, userState);
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult fl3Soap.BeginFleetLists(System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginFleetLists(callback, asyncState);
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        fbFWListEntry[] fl3Soap.EndFleetLists(System.IAsyncResult result) {
            return base.Channel.EndFleetLists(result);
        }

        private System.IAsyncResult OnBeginFleetLists(object[] inValues, System.AsyncCallback callback, object asyncState) {
            return ((fl3Soap)(this)).BeginFleetLists(callback, asyncState);
        }

        private object[] OnEndFleetLists(System.IAsyncResult result) {
            fbFWListEntry[] retVal = ((fl3Soap)(this)).EndFleetLists(result);
            return new object[] {
                    retVal};
        }

        private void OnFleetListsCompleted(object state) {
            if ((this.FleetListsCompleted != null)) {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                this.FleetListsCompleted(this, new FleetListsCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }

        public void FleetListsAsync() {
            this.FleetListsAsync(null);
        }

        public void FleetListsAsync(object userState) {
            if ((this.onBeginFleetListsDelegate == null)) {
                this.onBeginFleetListsDelegate = new BeginOperationDelegate(this.OnBeginFleetLists);
            }
            if ((this.onEndFleetListsDelegate == null)) {
                this.onEndFleetListsDelegate = new EndOperationDelegate(this.OnEndFleetLists);
            }
            if ((this.onFleetListsCompletedDelegate == null)) {
                this.onFleetListsCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnFleetListsCompleted);
            }
            base.InvokeAsync(this.onBeginFleetListsDelegate, null, this.onEndFleetListsDelegate, this.onFleetListsCompletedDelegate, userState);
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult fl3Soap.BeginPerformLogin(string user, string password, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginPerformLogin(user, password, callback, asyncState);
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        string fl3Soap.EndPerformLogin(System.IAsyncResult result) {
            return base.Channel.EndPerformLogin(result);
        }

        private System.IAsyncResult OnBeginPerformLogin(object[] inValues, System.AsyncCallback callback, object asyncState) {
            string user = ((string)(inValues[0]));
            string password = ((string)(inValues[1]));
            return ((fl3Soap)(this)).BeginPerformLogin(user, password, callback, asyncState);
        }

        private object[] OnEndPerformLogin(System.IAsyncResult result) {
            string retVal = ((fl3Soap)(this)).EndPerformLogin(result);
            return new object[] {
                    retVal};
        }

        private void OnPerformLoginCompleted(object state) {
            if ((this.PerformLoginCompleted != null)) {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                this.PerformLoginCompleted(this, new PerformLoginCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }

        public void PerformLoginAsync(string user, string password) {
            this.PerformLoginAsync(user, password, null);
        }

        public void PerformLoginAsync(string user, string password, object userState) {
            if ((this.onBeginPerformLoginDelegate == null)) {
                this.onBeginPerformLoginDelegate = new BeginOperationDelegate(this.OnBeginPerformLogin);
            }
            if ((this.onEndPerformLoginDelegate == null)) {
                this.onEndPerformLoginDelegate = new EndOperationDelegate(this.OnEndPerformLogin);
            }
            if ((this.onPerformLoginCompletedDelegate == null)) {
                this.onPerformLoginCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnPerformLoginCompleted);
            }
            base.InvokeAsync(this.onBeginPerformLoginDelegate, new object[] {
                    user,
                    password}, this.onEndPerformLoginDelegate, this.onPerformLoginCompletedDelegate, userState);
        }

        private System.IAsyncResult OnBeginOpen(object[] inValues, System.AsyncCallback callback, object asyncState) {
            return ((System.ServiceModel.ICommunicationObject)(this)).BeginOpen(callback, asyncState);
        }

        private object[] OnEndOpen(System.IAsyncResult result) {
            ((System.ServiceModel.ICommunicationObject)(this)).EndOpen(result);
            return null;
        }

        private void OnOpenCompleted(object state) {
            if ((this.OpenCompleted != null)) {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                this.OpenCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(e.Error, e.Cancelled, e.UserState));
            }
        }

        public void OpenAsync() {
            this.OpenAsync(null);
        }

        public void OpenAsync(object userState) {
            if ((this.onBeginOpenDelegate == null)) {
                this.onBeginOpenDelegate = new BeginOperationDelegate(this.OnBeginOpen);
            }
            if ((this.onEndOpenDelegate == null)) {
                this.onEndOpenDelegate = new EndOperationDelegate(this.OnEndOpen);
            }
            if ((this.onOpenCompletedDelegate == null)) {
                this.onOpenCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnOpenCompleted);
            }
            base.InvokeAsync(this.onBeginOpenDelegate, null, this.onEndOpenDelegate, this.onOpenCompletedDelegate, userState);
        }

        private System.IAsyncResult OnBeginClose(object[] inValues, System.AsyncCallback callback, object asyncState) {
            return ((System.ServiceModel.ICommunicationObject)(this)).BeginClose(callback, asyncState);
        }

        private object[] OnEndClose(System.IAsyncResult result) {
            ((System.ServiceModel.ICommunicationObject)(this)).EndClose(result);
            return null;
        }

        private void OnCloseCompleted(object state) {
            if ((this.CloseCompleted != null)) {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                this.CloseCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(e.Error, e.Cancelled, e.UserState));
            }
        }

        public void CloseAsync() {
            this.CloseAsync(null);
        }

        public void CloseAsync(object userState) {
            if ((this.onBeginCloseDelegate == null)) {
                this.onBeginCloseDelegate = new BeginOperationDelegate(this.OnBeginClose);
            }
            if ((this.onEndCloseDelegate == null)) {
                this.onEndCloseDelegate = new EndOperationDelegate(this.OnEndClose);
            }
            if ((this.onCloseCompletedDelegate == null)) {
                this.onCloseCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnCloseCompleted);
            }
            base.InvokeAsync(this.onBeginCloseDelegate, null, this.onEndCloseDelegate, this.onCloseCompletedDelegate, userState);
        }

        protected override fl3Soap CreateChannel() {
            return new fl3SoapClientChannel(this);
        }

        private class fl3SoapClientChannel : ChannelBase<fl3Soap>, fl3Soap {

            public fl3SoapClientChannel(System.ServiceModel.ClientBase<fl3Soap> client) :
                    base(client) {
            }

            public System.IAsyncResult BeginMRupdate(double lat, double lon, string devtoken, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[3];
                _args[0] = lat;
                _args[1] = lon;
                _args[2] = devtoken;
                System.IAsyncResult _result = base.BeginInvoke("MRupdate", _args, callback, asyncState);
                return _result;
            }

            public string EndMRupdate(System.IAsyncResult result) {
                object[] _args = new object[0];
                string _result = ((string)(base.EndInvoke("MRupdate", _args, result)));
                return _result;
            }

            public System.IAsyncResult BeginMotD(long asof, long appID, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[2];
                _args[0] = asof;
                _args[1] = appID;
                System.IAsyncResult _result = base.BeginInvoke("MotD", _args, callback, asyncState);
                return _result;
            }

            public fbAppMotD EndMotD(System.IAsyncResult result) {
                object[] _args = new object[0];
                fbAppMotD _result = ((fbAppMotD)(base.EndInvoke("MotD", _args, result)));
                return _result;
            }

            public System.IAsyncResult BeginTraveller(double lat, double lon, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[2];
                _args[0] = lat;
                _args[1] = lon;
                System.IAsyncResult _result = base.BeginInvoke("Traveller", _args, callback, asyncState);
                return _result;
            }

            public AirportWaitDataBlock EndTraveller(System.IAsyncResult result) {
                object[] _args = new object[0];
                AirportWaitDataBlock _result = ((AirportWaitDataBlock)(base.EndInvoke("Traveller", _args, result)));
                return _result;
            }

            public System.IAsyncResult BeginAirlineList(string asof, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = asof;
                System.IAsyncResult _result = base.BeginInvoke("AirlineList", _args, callback, asyncState);
                return _result;
            }

            public airline[] EndAirlineList(System.IAsyncResult result) {
                object[] _args = new object[0];
                airline[] _result = ((airline[])(base.EndInvoke("AirlineList", _args, result)));
                return _result;
            }

            public System.IAsyncResult BeginRegistration(RegistrationRequest request, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = request;
                System.IAsyncResult _result = base.BeginInvoke("Registration", _args, callback, asyncState);
                return _result;
            }

            public RegistrationResponse EndRegistration(System.IAsyncResult result) {
                object[] _args = new object[0];
                RegistrationResponse _result = ((RegistrationResponse)(base.EndInvoke("Registration", _args, result)));
                return _result;
            }

            public System.IAsyncResult BeginFlightInfo(FlightInfoRequest request, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = request;
                System.IAsyncResult _result = base.BeginInvoke("FlightInfo", _args, callback, asyncState);
                return _result;
            }

            public FlightInfoResponse EndFlightInfo(System.IAsyncResult result) {
                object[] _args = new object[0];
                FlightInfoResponse _result = ((FlightInfoResponse)(base.EndInvoke("FlightInfo", _args, result)));
                return _result;
            }

            public System.IAsyncResult BeginFlightPlans(string query, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = query;
                System.IAsyncResult _result = base.BeginInvoke("FlightPlans", _args, callback, asyncState);
                return _result;
            }

            public FlightPlan[] EndFlightPlans(System.IAsyncResult result) {
                object[] _args = new object[0];
                FlightPlan[] _result = ((FlightPlan[])(base.EndInvoke("FlightPlans", _args, result)));
                return _result;
            }

            public System.IAsyncResult BeginFlightPath(string ident, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = ident;
                System.IAsyncResult _result = base.BeginInvoke("FlightPath", _args, callback, asyncState);
                return _result;
            }

            public adsPosition[] EndFlightPath(System.IAsyncResult result) {
                object[] _args = new object[0];
                adsPosition[] _result = ((adsPosition[])(base.EndInvoke("FlightPath", _args, result)));
                return _result;
            }

            public System.IAsyncResult BeginSearch(string query, bool IncludeDetails, bool IncludeDynamicInfo, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[3];
                _args[0] = query;
                _args[1] = IncludeDetails;
                _args[2] = IncludeDynamicInfo;
                System.IAsyncResult _result = base.BeginInvoke("Search", _args, callback, asyncState);
                return _result;
            }

            public FIStatic[] EndSearch(System.IAsyncResult result) {
                object[] _args = new object[0];
                FIStatic[] _result = ((FIStatic[])(base.EndInvoke("Search", _args, result)));
                return _result;
            }

            public System.IAsyncResult BeginPhotoList(string ident, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = ident;
                System.IAsyncResult _result = base.BeginInvoke("PhotoList", _args, callback, asyncState);
                return _result;
            }

            public Photo[] EndPhotoList(System.IAsyncResult result) {
                object[] _args = new object[0];
                Photo[] _result = ((Photo[])(base.EndInvoke("PhotoList", _args, result)));
                return _result;
            }

            public System.IAsyncResult BeginRecentFlights(string ident, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = ident;
                System.IAsyncResult _result = base.BeginInvoke("RecentFlights", _args, callback, asyncState);
                return _result;
            }

            public PastFlight[] EndRecentFlights(System.IAsyncResult result) {
                object[] _args = new object[0];
                PastFlight[] _result = ((PastFlight[])(base.EndInvoke("RecentFlights", _args, result)));
                return _result;
            }

            public System.IAsyncResult BeginAirportsNear(double lat, double lon, long radius, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[3];
                _args[0] = lat;
                _args[1] = lon;
                _args[2] = radius;
                System.IAsyncResult _result = base.BeginInvoke("AirportsNear", _args, callback, asyncState);
                return _result;
            }

            public Airport[] EndAirportsNear(System.IAsyncResult result) {
                object[] _args = new object[0];
                Airport[] _result = ((Airport[])(base.EndInvoke("AirportsNear", _args, result)));
                return _result;
            }

            public System.IAsyncResult BeginMajorAirportsNear(double lat, double lon, long radius, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[3];
                _args[0] = lat;
                _args[1] = lon;
                _args[2] = radius;
                System.IAsyncResult _result = base.BeginInvoke("MajorAirportsNear", _args, callback, asyncState);
                return _result;
            }

            public Airport[] EndMajorAirportsNear(System.IAsyncResult result) {
                object[] _args = new object[0];
                Airport[] _result = ((Airport[])(base.EndInvoke("MajorAirportsNear", _args, result)));
                return _result;
            }

            public System.IAsyncResult BeginAirportInfo(string ident, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = ident;
                System.IAsyncResult _result = base.BeginInvoke("AirportInfo", _args, callback, asyncState);
                return _result;
            }

            public Airport[] EndAirportInfo(System.IAsyncResult result) {
                object[] _args = new object[0];
                Airport[] _result = ((Airport[])(base.EndInvoke("AirportInfo", _args, result)));
                return _result;
            }

            public System.IAsyncResult BeginFlightsNear(double lat, double lon, long radius, bool IncludeDetails, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[4];
                _args[0] = lat;
                _args[1] = lon;
                _args[2] = radius;
                _args[3] = IncludeDetails;
                System.IAsyncResult _result = base.BeginInvoke("FlightsNear", _args, callback, asyncState);
                return _result;
            }

            public FIStatic[] EndFlightsNear(System.IAsyncResult result) {
                object[] _args = new object[0];
                FIStatic[] _result = ((FIStatic[])(base.EndInvoke("FlightsNear", _args, result)));
                return _result;
            }

            public System.IAsyncResult BeginFlightHistory(string query, long count, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[2];
                _args[0] = query;
                _args[1] = count;
                System.IAsyncResult _result = base.BeginInvoke("FlightHistory", _args, callback, asyncState);
                return _result;
            }

            public PastFlight[] EndFlightHistory(System.IAsyncResult result) {
                object[] _args = new object[0];
                PastFlight[] _result = ((PastFlight[])(base.EndInvoke("FlightHistory", _args, result)));
                return _result;
            }

            public System.IAsyncResult BeginFleet(long fleetnum, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = fleetnum;
                System.IAsyncResult _result = base.BeginInvoke("Fleet", _args, callback, asyncState);
                return _result;
            }

            public FIStatic[] EndFleet(System.IAsyncResult result) {
                object[] _args = new object[0];
                FIStatic[] _result = ((FIStatic[])(base.EndInvoke("Fleet", _args, result)));
                return _result;
            }

            public System.IAsyncResult BeginRunways(string ident, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = ident;
                System.IAsyncResult _result = base.BeginInvoke("Runways", _args, callback, asyncState);
                return _result;
            }

            public Runway[] EndRunways(System.IAsyncResult result) {
                object[] _args = new object[0];
                Runway[] _result = ((Runway[])(base.EndInvoke("Runways", _args, result)));
                return _result;
            }

            public System.IAsyncResult BeginFleetLists(System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[0];
                System.IAsyncResult _result = base.BeginInvoke("FleetLists", _args, callback, asyncState);
                return _result;
            }

            public fbFWListEntry[] EndFleetLists(System.IAsyncResult result) {
                object[] _args = new object[0];
                fbFWListEntry[] _result = ((fbFWListEntry[])(base.EndInvoke("FleetLists", _args, result)));
                return _result;
            }

            public System.IAsyncResult BeginPerformLogin(string user, string password, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[2];
                _args[0] = user;
                _args[1] = password;
                System.IAsyncResult _result = base.BeginInvoke("PerformLogin", _args, callback, asyncState);
                return _result;
            }

            public string EndPerformLogin(System.IAsyncResult result) {
                object[] _args = new object[0];
                string _result = ((string)(base.EndInvoke("PerformLogin", _args, result)));
                return _result;
            }
        }
    }
}
namespace MyRadar.Dordenex {
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    public partial class MRupdateCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        public MRupdateCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        public string Result {
            get {
                base.RaiseExceptionIfNecessary();
                return ((string)(this.results[0]));
            }
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    public partial class MotDCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        public MotDCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        public fbAppMotD Result {
            get {
                base.RaiseExceptionIfNecessary();
                return ((fbAppMotD)(this.results[0]));
            }
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    public partial class TravellerCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        public TravellerCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        public AirportWaitDataBlock Result {
            get {
                base.RaiseExceptionIfNecessary();
                return ((AirportWaitDataBlock)(this.results[0]));
            }
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    public partial class AirlineListCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        public AirlineListCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        public airline[] Result {
            get {
                base.RaiseExceptionIfNecessary();
                return ((airline[])(this.results[0]));
            }
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    public partial class RegistrationCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        public RegistrationCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        public registry Result {
            get {
                base.RaiseExceptionIfNecessary();
                return ((registry)(this.results[0]));
            }
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    public partial class FlightInfoCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        public FlightInfoCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        public FIStatic Result {
            get {
                base.RaiseExceptionIfNecessary();
                return ((FIStatic)(this.results[0]));
            }
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    public partial class FlightPlansCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        public FlightPlansCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        public FlightPlan[] Result {
            get {
                base.RaiseExceptionIfNecessary();
                return ((FlightPlan[])(this.results[0]));
            }
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    public partial class FlightPathCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        public FlightPathCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        public adsPosition[] Result {
            get {
                base.RaiseExceptionIfNecessary();
                return ((adsPosition[])(this.results[0]));
            }
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    public partial class SearchCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        public SearchCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        public FIStatic[] Result {
            get {
                base.RaiseExceptionIfNecessary();
                return ((FIStatic[])(this.results[0]));
            }
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    public partial class PhotoListCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        public PhotoListCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        public Photo[] Result {
            get {
                base.RaiseExceptionIfNecessary();
                return ((Photo[])(this.results[0]));
            }
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    public partial class RecentFlightsCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        public RecentFlightsCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        public PastFlight[] Result {
            get {
                base.RaiseExceptionIfNecessary();
                return ((PastFlight[])(this.results[0]));
            }
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    public partial class AirportsNearCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        public AirportsNearCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        public Airport[] Result {
            get {
                base.RaiseExceptionIfNecessary();
                return ((Airport[])(this.results[0]));
            }
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    public partial class MajorAirportsNearCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        public MajorAirportsNearCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        public Airport[] Result {
            get {
                base.RaiseExceptionIfNecessary();
                return ((Airport[])(this.results[0]));
            }
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    public partial class AirportInfoCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        public AirportInfoCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        public Airport[] Result {
            get {
                base.RaiseExceptionIfNecessary();
                return ((Airport[])(this.results[0]));
            }
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    public partial class FlightsNearCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        public FlightsNearCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        public FIStatic[] Result {
            get {
                base.RaiseExceptionIfNecessary();
                return ((FIStatic[])(this.results[0]));
            }
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    public partial class FlightHistoryCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        public FlightHistoryCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        public PastFlight[] Result {
            get {
                base.RaiseExceptionIfNecessary();
                return ((PastFlight[])(this.results[0]));
            }
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    public partial class FleetCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        public FleetCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        public FIStatic[] Result {
            get {
                base.RaiseExceptionIfNecessary();
                return ((FIStatic[])(this.results[0]));
            }
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    public partial class RunwaysCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        public RunwaysCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        public Runway[] Result {
            get {
                base.RaiseExceptionIfNecessary();
                return ((Runway[])(this.results[0]));
            }
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    public partial class FleetListsCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        public FleetListsCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        public fbFWListEntry[] Result {
            get {
                base.RaiseExceptionIfNecessary();
                return ((fbFWListEntry[])(this.results[0]));
            }
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    public partial class PerformLoginCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        public PerformLoginCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        public string Result {
            get {
                base.RaiseExceptionIfNecessary();
                return ((string)(this.results[0]));
            }
        }
    }
}
