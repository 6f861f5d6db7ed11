/*
 * Defines the SetUserDeviceName operation. Its body is a SetUserDeviceNameQuery. The reply port
 * carries a DefaultUpdateResponseType acknowledgement or a Fault, as with the other set requests
 * here.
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
    [DisplayName("SetUserDeviceName")]
    [Description("Set the user device name")]
    public class SetUserDeviceName : Microsoft.Dss.ServiceModel.Dssp.Update<SetUserDeviceNameQuery, PortSet<DefaultUpdateResponseType, Fault>>
    {
        #region Constructors
        public SetUserDeviceName()
            :
            base()
        { }
        public SetUserDeviceName(SetUserDeviceNameQuery body)
            :
            base(body)
        { }
        /// <summary>
        /// This overload lets the caller decide where the acknowledgement or Fault is posted. The
        /// arguments pass to the base class untouched.
        /// </summary>
        public SetUserDeviceName(SetUserDeviceNameQuery body, PortSet<DefaultUpdateResponseType, Fault> responsePort)
            :
            base(body, responsePort)
        { }
        #endregion
    }
}
