/*
 * Defines the GetLedMode operation. It sends a GetLedModeQuery body, and its reply port carries
 * either a GetLedModeResponse or a Fault.
 */
using System.ComponentModel;
using System.Xml.Serialization;
using W3C.Soap;
using Microsoft.Dss.Core.DsspHttp;
using Microsoft.Dss.Core.Attributes;
using Microsoft.Ccr.Core;
using Microsoft.Dss.ServiceModel.Dssp;
using drpproxy = Robotics.Proxy;

namespace Robotics.Proxy
{
    [XmlType(IncludeInSchema=false)]
    [DisplayName("GetLedMode")]
    [Description("Get the LED mode of the device")]
    public class GetLedMode : Microsoft.Dss.ServiceModel.Dssp.Query<GetLedModeQuery, PortSet<GetLedModeResponse, Fault>>
    {
        #region Constructors
        public GetLedMode()
            :
            base()
        { }
        public GetLedMode(GetLedModeQuery body)
            :
            base(body)
        { }
        /// <summary>
        /// All three constructors only forward to the base class. This one also fixes the port that
        /// will receive the GetLedModeResponse or Fault.
        /// </summary>
        public GetLedMode(GetLedModeQuery body, PortSet<GetLedModeResponse, Fault> responsePort)
            :
            base(body, responsePort)
        { }
        #endregion
    }
}
