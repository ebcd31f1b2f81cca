namespace MyRadar.Dordenex {
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.233")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://planexml.dordenex.com/ws")]
    public class Runway : object, System.ComponentModel.INotifyPropertyChanged {
        
        private string aptIdentField;
        
        private string rwIdentField;
        
        private int lengthField;
        
        private int widthField;
        
        private string surfaceField;
        
        private double endLatField;
        
        private double endLonField;
        
        private double recipLatField;
        
        private double reciptLonField;
        
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public string AptIdent {
            get {
                return this.aptIdentField;
            }
            set {
                this.aptIdentField = value;
                this.RaisePropertyChanged("AptIdent");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public string RwIdent {
            get {
                return this.rwIdentField;
            }
            set {
                this.rwIdentField = value;
                this.RaisePropertyChanged("RwIdent");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        public int Length {
            get {
                return this.lengthField;
            }
            set {
                this.lengthField = value;
                this.RaisePropertyChanged("Length");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=3)]
        public int Width {
            get {
                return this.widthField;
            }
            set {
                this.widthField = value;
                this.RaisePropertyChanged("Width");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=4)]
        public string Surface {
            get {
                return this.surfaceField;
            }
            set {
                this.surfaceField = value;
                this.RaisePropertyChanged("Surface");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=5)]
        public double EndLat {
            get {
                return this.endLatField;
            }
            set {
                this.endLatField = value;
                this.RaisePropertyChanged("EndLat");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=6)]
        public double EndLon {
            get {
                return this.endLonField;
            }
            set {
                this.endLonField = value;
                this.RaisePropertyChanged("EndLon");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=7)]
        public double RecipLat {
            get {
                return this.recipLatField;
            }
            set {
                this.recipLatField = value;
                this.RaisePropertyChanged("RecipLat");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=8)]
        public double ReciptLon {
            get {
                return this.reciptLonField;
            }
            set {
                this.reciptLonField = value;
                this.RaisePropertyChanged("ReciptLon");
            }
        }
        
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        
        protected void RaisePropertyChanged(string propertyName) {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }
}
namespace MyRadar.Dordenex {
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.233")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://dordenex.com/ws/")]
    public class Airport : object, System.ComponentModel.INotifyPropertyChanged {
        
        private string identField;
        
        private string iCAOField;
        
        private string nameField;
        
        private string locationField;
        
        private double latField;
        
        private double lonField;
        
        private int elevField;
        
        private short gMTOffsetField;
        
        private short dSTField;
        
        private short towerField;
        
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public string Ident {
            get {
                return this.identField;
            }
            set {
                this.identField = value;
                this.RaisePropertyChanged("Ident");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public string ICAO {
            get {
                return this.iCAOField;
            }
            set {
                this.iCAOField = value;
                this.RaisePropertyChanged("ICAO");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        public string Name {
            get {
                return this.nameField;
            }
            set {
                this.nameField = value;
                this.RaisePropertyChanged("Name");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=3)]
        public string Location {
            get {
                return this.locationField;
            }
            set {
                this.locationField = value;
                this.RaisePropertyChanged("Location");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=4)]
        public double Lat {
            get {
                return this.latField;
            }
            set {
                this.latField = value;
                this.RaisePropertyChanged("Lat");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=5)]
        public double Lon {
            get {
                return this.lonField;
            }
            set {
                this.lonField = value;
                this.RaisePropertyChanged("Lon");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=6)]
        public int Elev {
            get {
                return this.elevField;
            }
            set {
                this.elevField = value;
                this.RaisePropertyChanged("Elev");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=7)]
        public short GMTOffset {
            get {
                return this.gMTOffsetField;
            }
            set {
                this.gMTOffsetField = value;
                this.RaisePropertyChanged("GMTOffset");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=8)]
        public short DST {
            get {
                return this.dSTField;
            }
            set {
                this.dSTField = value;
                this.RaisePropertyChanged("DST");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=9)]
        public short Tower {
            get {
                return this.towerField;
            }
            set {
                this.towerField = value;
                this.RaisePropertyChanged("Tower");
            }
        }
        
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        
        protected void RaisePropertyChanged(string propertyName) {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }
}
namespace MyRadar.Dordenex {
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.233")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://planexml.dordenex.com/ws")]
    public class PastFlight : object, System.ComponentModel.INotifyPropertyChanged {
        
        private long indexField;
        
        private string identField;
        
        private string deptField;
        
        private string destField;
        
        private long departureTimeField;
        
        private short departureTimezoneOffsetField;
        
        private long arrivalTimeField;
        
        private short arrivalTimezoneOffsetField;
        
        private string centerField;
        
        private string aCTypeField;
        
        private string equipCodeField;
        
        private short statusField;
        
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public long Index {
            get {
                return this.indexField;
            }
            set {
                this.indexField = value;
                this.RaisePropertyChanged("Index");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public string Ident {
            get {
                return this.identField;
            }
            set {
                this.identField = value;
                this.RaisePropertyChanged("Ident");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        public string Dept {
            get {
                return this.deptField;
            }
            set {
                this.deptField = value;
                this.RaisePropertyChanged("Dept");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=3)]
        public string Dest {
            get {
                return this.destField;
            }
            set {
                this.destField = value;
                this.RaisePropertyChanged("Dest");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=4)]
        public long DepartureTime {
            get {
                return this.departureTimeField;
            }
            set {
                this.departureTimeField = value;
                this.RaisePropertyChanged("DepartureTime");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=5)]
        public short DepartureTimezoneOffset {
            get {
                return this.departureTimezoneOffsetField;
            }
            set {
                this.departureTimezoneOffsetField = value;
                this.RaisePropertyChanged("DepartureTimezoneOffset");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=6)]
        public long ArrivalTime {
            get {
                return this.arrivalTimeField;
            }
            set {
                this.arrivalTimeField = value;
                this.RaisePropertyChanged("ArrivalTime");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=7)]
        public short ArrivalTimezoneOffset {
            get {
                return this.arrivalTimezoneOffsetField;
            }
            set {
                this.arrivalTimezoneOffsetField = value;
                this.RaisePropertyChanged("ArrivalTimezoneOffset");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=8)]
        public string Center {
            get {
                return this.centerField;
            }
            set {
                this.centerField = value;
                this.RaisePropertyChanged("Center");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=9)]
        public string ACType {
            get {
                return this.aCTypeField;
            }
            set {
                this.aCTypeField = value;
                this.RaisePropertyChanged("ACType");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=10)]
        public string EquipCode {
            get {
                return this.equipCodeField;
            }
            set {
                this.equipCodeField = value;
                this.RaisePropertyChanged("EquipCode");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=11)]
        public short Status {
            get {
                return this.statusField;
            }
            set {
                this.statusField = value;
                this.RaisePropertyChanged("Status");
            }
        }
        
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        
        protected void RaisePropertyChanged(string propertyName) {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }
}
namespace MyRadar.Dordenex {
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.233")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://dordenex.com/ws/")]
    public class Photo : object, System.ComponentModel.INotifyPropertyChanged {
        
        private string keyField;
        
        private string identField;
        
        private long dateUploadedField;
        
        private long dateTakenField;
        
        private double latField;
        
        private double lonField;
        
        private string airportField;
        
        private string descField;
        
        private short primaryField;
        
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public string Key {
            get {
                return this.keyField;
            }
            set {
                this.keyField = value;
                this.RaisePropertyChanged("Key");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public string Ident {
            get {
                return this.identField;
            }
            set {
                this.identField = value;
                this.RaisePropertyChanged("Ident");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        public long DateUploaded {
            get {
                return this.dateUploadedField;
            }
            set {
                this.dateUploadedField = value;
                this.RaisePropertyChanged("DateUploaded");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=3)]
        public long DateTaken {
            get {
                return this.dateTakenField;
            }
            set {
                this.dateTakenField = value;
                this.RaisePropertyChanged("DateTaken");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=4)]
        public double Lat {
            get {
                return this.latField;
            }
            set {
                this.latField = value;
                this.RaisePropertyChanged("Lat");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=5)]
        public double Lon {
            get {
                return this.lonField;
            }
            set {
                this.lonField = value;
                this.RaisePropertyChanged("Lon");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=6)]
        public string Airport {
            get {
                return this.airportField;
            }
            set {
                this.airportField = value;
                this.RaisePropertyChanged("Airport");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=7)]
        public string Desc {
            get {
                return this.descField;
            }
            set {
                this.descField = value;
                this.RaisePropertyChanged("Desc");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=8)]
        public short Primary {
            get {
                return this.primaryField;
            }
            set {
                this.primaryField = value;
                this.RaisePropertyChanged("Primary");
            }
        }
        
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        
        protected void RaisePropertyChanged(string propertyName) {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }
}
namespace MyRadar.Dordenex {
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.233")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://dordenex.com/ws/")]
    public class adsPosition : object, System.ComponentModel.INotifyPropertyChanged {
        
        private string timestampField;
        
        private string latField;
        
        private string lonField;
        
        private string altField;
        
        private string gsField;
        
        private string centerField;
        
        private short climbDescendField;
        
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public string timestamp {
            get {
                return this.timestampField;
            }
            set {
                this.timestampField = value;
                this.RaisePropertyChanged("timestamp");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public string lat {
            get {
                return this.latField;
            }
            set {
                this.latField = value;
                this.RaisePropertyChanged("lat");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        public string lon {
            get {
                return this.lonField;
            }
            set {
                this.lonField = value;
                this.RaisePropertyChanged("lon");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=3)]
        public string alt {
            get {
                return this.altField;
            }
            set {
                this.altField = value;
                this.RaisePropertyChanged("alt");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=4)]
        public string gs {
            get {
                return this.gsField;
            }
            set {
                this.gsField = value;
                this.RaisePropertyChanged("gs");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=5)]
        public string center {
            get {
                return this.centerField;
            }
            set {
                this.centerField = value;
                this.RaisePropertyChanged("center");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=6)]
        public short climbDescend {
            get {
                return this.climbDescendField;
            }
            set {
                this.climbDescendField = value;
                this.RaisePropertyChanged("climbDescend");
            }
        }
        
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        
        protected void RaisePropertyChanged(string propertyName) {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }
}
namespace MyRadar.Dordenex {
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.233")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://fboweb.com/ws")]
    public class registry : object, System.ComponentModel.INotifyPropertyChanged {
        
        private int numEnginesField;
        
        private int engineTypeField;
        
        private int aircraftTypeField;
        
        private int numSeatsField;
        
        private int categoryField;
        
        private int avgCruiseSpeedField;
        
        private string serialNumberField;
        
        private string categoryTextField;
        
        private string engineTypeTextField;
        
        private string aircraftTypeTextField;
        
        private string regOwnerNameField;
        
        private string regOwnerAddress1Field;
        
        private string regOwnerAddress2Field;
        
        private string regOwnerCityField;
        
        private string regOwnerStateField;
        
        private string regOwnerZipField;
        
        private string acftMfgNameField;
        
        private string acftModelNameField;
        
        private string weightClassField;
        
        private string yearMfrField;

        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public int NumEngines {
            get {
                return this.numEnginesField;
            }
            set {
                this.numEnginesField = value;
                this.RaisePropertyChanged("NumEngines");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public int EngineType {
            get {
                return this.engineTypeField;
            }
            set {
                this.engineTypeField = value;
                this.RaisePropertyChanged("EngineType");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        public int AircraftType {
            get {
                return this.aircraftTypeField;
            }
            set {
                this.aircraftTypeField = value;
                this.RaisePropertyChanged("AircraftType");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=3)]
        public int NumSeats {
            get {
                return this.numSeatsField;
            }
            set {
                this.numSeatsField = value;
                this.RaisePropertyChanged("NumSeats");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=4)]
        public int Category {
            get {
                return this.categoryField;
            }
            set {
                this.categoryField = value;
                this.RaisePropertyChanged("Category");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=5)]
        public int AvgCruiseSpeed {
            get {
                return this.avgCruiseSpeedField;
            }
            set {
                this.avgCruiseSpeedField = value;
                this.RaisePropertyChanged("AvgCruiseSpeed");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=6)]
        public string SerialNumber {
            get {
                return this.serialNumberField;
            }
            set {
                this.serialNumberField = value;
                this.RaisePropertyChanged("SerialNumber");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=7)]
        public string CategoryText {
            get {
                return this.categoryTextField;
            }
            set {
                this.categoryTextField = value;
                this.RaisePropertyChanged("CategoryText");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=8)]
        public string EngineTypeText {
            get {
                return this.engineTypeTextField;
            }
            set {
                this.engineTypeTextField = value;
                this.RaisePropertyChanged("EngineTypeText");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=9)]
        public string AircraftTypeText {
            get {
                return this.aircraftTypeTextField;
            }
            set {
                this.aircraftTypeTextField = value;
                this.RaisePropertyChanged("AircraftTypeText");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=10)]
        public string RegOwnerName {
            get {
                return this.regOwnerNameField;
            }
            set {
                this.regOwnerNameField = value;
                this.RaisePropertyChanged("RegOwnerName");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=11)]
        public string RegOwnerAddress1 {
            get {
                return this.regOwnerAddress1Field;
            }
            set {
                this.regOwnerAddress1Field = value;
                this.RaisePropertyChanged("RegOwnerAddress1");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=12)]
        public string RegOwnerAddress2 {
            get {
                return this.regOwnerAddress2Field;
            }
            set {
                this.regOwnerAddress2Field = value;
                this.RaisePropertyChanged("RegOwnerAddress2");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=13)]
        public string RegOwnerCity {
            get {
                return this.regOwnerCityField;
            }
            set {
                this.regOwnerCityField = value;
                this.RaisePropertyChanged("RegOwnerCity");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=14)]
        public string RegOwnerState {
            get {
                return this.regOwnerStateField;
            }
            set {
                this.regOwnerStateField = value;
                this.RaisePropertyChanged("RegOwnerState");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=15)]
        public string RegOwnerZip {
            get {
                return this.regOwnerZipField;
            }
            set {
                this.regOwnerZipField = value;
                this.RaisePropertyChanged("RegOwnerZip");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=16)]
        public string AcftMfgName {
            get {
                return this.acftMfgNameField;
            }
            set {
                this.acftMfgNameField = value;
                this.RaisePropertyChanged("AcftMfgName");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=17)]
        public string AcftModelName {
            get {
                return this.acftModelNameField;
            }
            set {
                this.acftModelNameField = value;
                this.RaisePropertyChanged("AcftModelName");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=18)]
        public string WeightClass {
            get {
                return this.weightClassField;
            }
            set {
                this.weightClassField = value;
                this.RaisePropertyChanged("WeightClass");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=19)]
        public string YearMfr {
            get {
                return this.yearMfrField;
            }
            set {
                this.yearMfrField = value;
                this.RaisePropertyChanged("YearMfr");
            }
        }
        
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        
        protected void RaisePropertyChanged(string propertyName) {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }
}
namespace MyRadar.Dordenex {
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.233")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:types-fboweb-com")]
    public class airline : object, System.ComponentModel.INotifyPropertyChanged {
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        
        protected void RaisePropertyChanged(string propertyName) {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }
}
namespace MyRadar.Dordenex {
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.233")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://dordenex.com/ws/")]
    public class fbAppMotD : object, System.ComponentModel.INotifyPropertyChanged {
        private long datedField;
        
        private string textField;
        
        private string uRLField;
        
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public long Dated {
            get {
                return this.datedField;
            }
            set {
                this.datedField = value;
                this.RaisePropertyChanged("Dated");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public string Text {
            get {
                return this.textField;
            }
            set {
                this.textField = value;
                this.RaisePropertyChanged("Text");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        public string URL {
            get {
                return this.uRLField;
            }
            set {
                this.uRLField = value;
                this.RaisePropertyChanged("URL");
            }
        }
        
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        
        protected void RaisePropertyChanged(string propertyName) {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }
}
namespace MyRadar.Dordenex {
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.233")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://dordenex.com/ws/")]
    public class FIStatic : object, System.ComponentModel.INotifyPropertyChanged {
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        
        protected void RaisePropertyChanged(string propertyName) {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }
}
namespace MyRadar.Dordenex {
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.233")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://dordenex.com/ws/")]
    public class FlightPlan : object, System.ComponentModel.INotifyPropertyChanged {
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        
        protected void RaisePropertyChanged(string propertyName) {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }
}
namespace MyRadar.Dordenex {
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.233")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://dordenex.com/ws/")]
    public class fbFWListEntry : object, System.ComponentModel.INotifyPropertyChanged {
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        
        protected void RaisePropertyChanged(string propertyName) {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }
}
namespace MyRadar.Dordenex {
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.233")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://dordenex.com/ws/")]
    public class AirportWaitDataBlock : object, System.ComponentModel.INotifyPropertyChanged {
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        
        protected void RaisePropertyChanged(string propertyName) {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }
}
