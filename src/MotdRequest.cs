using System;
using MyRadar.Dordenex;

namespace MyRadar
{
    /// <summary>
    /// Asks the Message of the Day service for the newest message for appID that is dated at or
    /// after asof, and reports it as an fbAppMotD (null when there is none).
    /// </summary>
    public class MotdRequest : JsonRequest
    {
        public MotdRequest(JsonRequestCallback callback, long appID, long asof)
            : base(callback, new Uri(String.Format("http://dordenex.com/ws/fl3.asmx/MotD?asof={0}&appID={1}", asof, appID)), typeof(fbAppMotD))
        {
        }
    }
}
