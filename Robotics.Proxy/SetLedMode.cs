/*
 * Defines the SetLedMode operation. A SetLedModeQuery body asks the service to change the LED
 * mode. The reply port carries a DefaultUpdateResponseType or a Fault.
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
    [DisplayName("SetLedMode")]
    [Description("Set the LED mode of the device")]
    public class SetLedMode : Microsoft.Dss.ServiceModel.Dssp.Update<SetLedModeQuery, PortSet<DefaultUpdateResponseType, Fault>>
    {
        #region Constructors
        public SetLedMode()
            :
            base()
        { }
        public SetLedMode(SetLedModeQuery body)
            :
            base(body)
        { }
        /// <summary>
        /// Supplying responsePort routes the reply to a port the caller already listens on. Body
        /// and port go to the base class unchanged.
        /// </summary>
        public SetLedMode(SetLedModeQuery body, PortSet<DefaultUpdateResponseType, Fault> responsePort)
            :
            base(body, responsePort)
        { }
        #endregion
    }
}
