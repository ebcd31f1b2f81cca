using System;
using System.CodeDom.Compiler;
using System.ServiceModel;
using System.Xml.Serialization;

namespace MyRadar.Dordenex {
    [GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [ServiceContract(Namespace="http://dordenex.com/ws/", ConfigurationName="Dordenex.fl3Soap")]
    public interface fl3Soap {
        
        // CODEGEN: Generating message contract since the operation MRupdate is neither RPC nor document wrapped.
        [OperationContract(AsyncPattern=true, Action="http://dordenex.com/ws/MRupdate", ReplyAction="*")]
        [XmlSerializerFormatAttribute(SupportFaults=true)]
        System.IAsyncResult BeginMRupdate(double lat, double lon, string devtoken, System.AsyncCallback callback, object asyncState);
        
        string EndMRupdate(System.IAsyncResult result);
        
        // CODEGEN: Generating message contract since the operation MotD is neither RPC nor document wrapped.
        [OperationContract(AsyncPattern=true, Action="http://dordenex.com/ws/MotD", ReplyAction="*")]
        [XmlSerializerFormatAttribute(SupportFaults=true)]
        System.IAsyncResult BeginMotD(long asof, long appID, System.AsyncCallback callback, object asyncState);
        
        fbAppMotD EndMotD(System.IAsyncResult result);
        
        // CODEGEN: Generating message contract since the operation Traveller is neither RPC nor document wrapped.
        [OperationContract(AsyncPattern=true, Action="http://dordenex.com/ws/Traveller", ReplyAction="*")]
        [XmlSerializerFormatAttribute(SupportFaults=true)]
        System.IAsyncResult BeginTraveller(double lat, double lon, System.AsyncCallback callback, object asyncState);
        
        AirportWaitDataBlock EndTraveller(System.IAsyncResult result);

        // CODEGEN: Generating message contract since the operation AirlineList is neither RPC nor document wrapped.
        [OperationContract(AsyncPattern = true, Action = "http://dordenex.com/ws/AirlineList", ReplyAction = "*")]
        [XmlSerializerFormatAttribute(SupportFaults = true)]
        System.IAsyncResult BeginAirlineList(string asof, System.AsyncCallback callback, object asyncState);

        airline[] EndAirlineList(System.IAsyncResult result);
        
        // CODEGEN: Generating message contract since the operation Registration is neither RPC nor document wrapped.
        [OperationContract(AsyncPattern=true, Action="http://dordenex.com/ws/Registration", ReplyAction="*")]
        [XmlSerializerFormatAttribute(SupportFaults=true)]
        System.IAsyncResult BeginRegistration(RegistrationRequest request, System.AsyncCallback callback, object asyncState);
        
        RegistrationResponse EndRegistration(System.IAsyncResult result);
        
        // CODEGEN: Generating message contract since the operation FlightInfo is neither RPC nor document wrapped.
        [OperationContract(AsyncPattern=true, Action="http://dordenex.com/ws/FlightInfo", ReplyAction="*")]
        [XmlSerializerFormatAttribute(SupportFaults=true)]
        System.IAsyncResult BeginFlightInfo(FlightInfoRequest request, System.AsyncCallback callback, object asyncState);
        
        FlightInfoResponse EndFlightInfo(System.IAsyncResult result);
        
        // CODEGEN: Generating message contract since the operation FlightPlans is neither RPC nor document wrapped.
        [OperationContract(AsyncPattern=true, Action="http://dordenex.com/ws/FlightPlans", ReplyAction="*")]
        [XmlSerializerFormatAttribute(SupportFaults=true)]
        System.IAsyncResult BeginFlightPlans(string query, System.AsyncCallback callback, object asyncState);
        
        FlightPlan[] EndFlightPlans(System.IAsyncResult result);

        // CODEGEN: Generating message contract since the operation FlightPath is neither RPC nor document wrapped.
        [OperationContract(AsyncPattern = true, Action = "http://dordenex.com/ws/FlightPath", ReplyAction = "*")]
        [XmlSerializerFormatAttribute(SupportFaults = true)]
        System.IAsyncResult BeginFlightPath(string ident, System.AsyncCallback callback, object asyncState);

        adsPosition[] EndFlightPath(System.IAsyncResult result);

        // CODEGEN: Generating message contract since the operation Search is neither RPC nor document wrapped.
        [OperationContract(AsyncPattern=true, Action="http://dordenex.com/ws/Search", ReplyAction="*")]
        [XmlSerializerFormatAttribute(SupportFaults=true)]
        System.IAsyncResult BeginSearch(string query, bool IncludeDetails, bool IncludeDynamicInfo, System.AsyncCallback callback, object asyncState);
        
        FIStatic[] EndSearch(System.IAsyncResult result);
        
        // CODEGEN: Generating message contract since the operation PhotoList is neither RPC nor document wrapped.
        [OperationContract(AsyncPattern=true, Action="http://dordenex.com/ws/PhotoList", ReplyAction="*")]
        [XmlSerializerFormatAttribute(SupportFaults=true)]
        System.IAsyncResult BeginPhotoList(string ident, System.AsyncCallback callback, object asyncState);
        
        Photo[] EndPhotoList(System.IAsyncResult result);
        
        // CODEGEN: Generating message contract since the operation RecentFlights is neither RPC nor document wrapped.
        [OperationContract(AsyncPattern=true, Action="http://dordenex.com/ws/RecentFlights", ReplyAction="*")]
        [XmlSerializerFormatAttribute(SupportFaults=true)]
        System.IAsyncResult BeginRecentFlights(string ident, System.AsyncCallback callback, object asyncState);
        
        PastFlight[] EndRecentFlights(System.IAsyncResult result);
        
        // CODEGEN: Generating message contract since the operation AirportsNear is neither RPC nor document wrapped.
        [OperationContract(AsyncPattern=true, Action="http://dordenex.com/ws/AirportsNear", ReplyAction="*")]
        [XmlSerializerFormatAttribute(SupportFaults=true)]
        System.IAsyncResult BeginAirportsNear(double lat, double lon, long radius, System.AsyncCallback callback, object asyncState);
        
        Airport[] EndAirportsNear(System.IAsyncResult result);
        
        // CODEGEN: Generating message contract since the operation MajorAirportsNear is neither RPC nor document wrapped.
        [OperationContract(AsyncPattern=true, Action="http://dordenex.com/ws/MajorAirportsNear", ReplyAction="*")]
        [XmlSerializerFormatAttribute(SupportFaults=true)]
        System.IAsyncResult BeginMajorAirportsNear(double lat, double lon, long radius, System.AsyncCallback callback, object asyncState);
        
        Airport[] EndMajorAirportsNear(System.IAsyncResult result);

        // CODEGEN: Generating message contract since the operation AirportInfo is neither RPC nor document wrapped.
        [OperationContract(AsyncPattern = true, Action = "http://dordenex.com/ws/AirportInfo", ReplyAction = "*")]
        [XmlSerializerFormatAttribute(SupportFaults = true)]
        System.IAsyncResult BeginAirportInfo(string ident, System.AsyncCallback callback, object asyncState);

        Airport[] EndAirportInfo(System.IAsyncResult result);
        
        // CODEGEN: Generating message contract since the operation FlightsNear is neither RPC nor document wrapped.
        [OperationContract(AsyncPattern=true, Action="http://dordenex.com/ws/FlightsNear", ReplyAction="*")]
        [XmlSerializerFormatAttribute(SupportFaults=true)]
        System.IAsyncResult BeginFlightsNear(double lat, double lon, long radius, bool IncludeDetails, System.AsyncCallback callback, object asyncState);
        
        FIStatic[] EndFlightsNear(System.IAsyncResult result);
        
        // CODEGEN: Generating message contract since the operation FlightHistory is neither RPC nor document wrapped.
        [OperationContract(AsyncPattern=true, Action="http://dordenex.com/ws/FlightHistory", ReplyAction="*")]
        [XmlSerializerFormatAttribute(SupportFaults=true)]
        System.IAsyncResult BeginFlightHistory(string query, long count, System.AsyncCallback callback, object asyncState);
        
        PastFlight[] EndFlightHistory(System.IAsyncResult result);
        
        // CODEGEN: Generating message contract since the operation Fleet is neither RPC nor document wrapped.
        [OperationContract(AsyncPattern=true, Action="http://dordenex.com/ws/Fleet", ReplyAction="*")]
        [XmlSerializerFormatAttribute(SupportFaults=true)]
        System.IAsyncResult BeginFleet(long fleetnum, System.AsyncCallback callback, object asyncState);
        
        FIStatic[] EndFleet(System.IAsyncResult result);
        
        // CODEGEN: Generating message contract since the operation Runways is neither RPC nor document wrapped.
        [OperationContract(AsyncPattern=true, Action="http://dordenex.com/ws/Runways", ReplyAction="*")]
        [XmlSerializerFormatAttribute(SupportFaults=true)]
        System.IAsyncResult BeginRunways(string ident, System.AsyncCallback callback, object asyncState);
        
        Runway[] EndRunways(System.IAsyncResult result);
        
        // CODEGEN: Generating message contract since the operation FleetLists is neither RPC nor document wrapped.
        [OperationContract(AsyncPattern=true, Action="http://dordenex.com/ws/FleetLists", ReplyAction="*")]
        [XmlSerializerFormatAttribute(SupportFaults=true)]
        System.IAsyncResult BeginFleetLists(System.AsyncCallback callback, object asyncState);
        
        fbFWListEntry[] EndFleetLists(System.IAsyncResult result);
        
        // CODEGEN: Generating message contract since the operation PerformLogin is neither RPC nor document wrapped.
        [OperationContract(AsyncPattern=true, Action="http://dordenex.com/ws/PerformLogin", ReplyAction="*")]
        [XmlSerializerFormatAttribute(SupportFaults=true)]
        System.IAsyncResult BeginPerformLogin(string user, string password, System.AsyncCallback callback, object asyncState);
        
        string EndPerformLogin(System.IAsyncResult result);
    }
}
namespace MyRadar.Dordenex {
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class RegistrationRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://dordenex.com/ws/", Order=0)]
        public string ident;
        
        public RegistrationRequest() {
        }
    }
}
namespace MyRadar.Dordenex {
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class RegistrationResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://dordenex.com/ws/", Order=0)]
        public registry Registry;
        
        public RegistrationResponse() {
        }
    }
}
namespace MyRadar.Dordenex {
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class FlightInfoRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://dordenex.com/ws/", Order=0)]
        public string ident;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://dordenex.com/ws/", Order=1)]
        public bool IncludeDetails;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://dordenex.com/ws/", Order=2)]
        public bool IncludeDynamicInfo;
        
        public FlightInfoRequest() {
        }
    }
}
namespace MyRadar.Dordenex {
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class FlightInfoResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://dordenex.com/ws/", Order=0)]
        public FIStatic FIStatic;
        
        public FlightInfoResponse() {
        }
    }
}
