using System.CodeDom.Compiler;
using System.Xml.Serialization;

namespace MyRadar.Dordenex {
    
    [GeneratedCodeAttribute("System.Xml", "4.0.30319.233")]
    [XmlTypeAttribute(Namespace="http://planexml.dordenex.com/ws")]
    public enum FlightStatusType {
        
        /// <remarks/>
        Landed,
        
        /// <remarks/>
        Active,
        
        /// <remarks/>
        Timeout,
        
        /// <remarks/>
        Unknown,
        
        /// <remarks/>
        Scheduled,
        
        /// <remarks/>
        Filed,
        
        /// <remarks/>
        Cancelled,
        
        /// <remarks/>
        Decontrolled,
        
        /// <remarks/>
        Controlled,
    }
}
