/*
 * Defines the GetUserDeviceName query. A GetUserDeviceNameQuery body is sent, and the reply port
 * delivers either a GetUserDeviceNameResponse or a Fault.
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
    [DisplayName("GetUserDeviceName")]
    [Description("Get the user device name")]
    public class GetUserDeviceName : Microsoft.Dss.ServiceModel.Dssp.Query<GetUserDeviceNameQuery, PortSet<GetUserDeviceNameResponse, Fault>>
    {
        #region Constructors
        public GetUserDeviceName()
            :
            base()
        { }
        public GetUserDeviceName(GetUserDeviceNameQuery body)
            :
            base(body)
        { }
        /// <summary>
        /// Supplying responsePort sends the name reply or Fault to a port the caller already holds.
        /// The constructor adds nothing beyond the base call.
        /// </summary>
        public GetUserDeviceName(GetUserDeviceNameQuery body, PortSet<GetUserDeviceNameResponse, Fault> responsePort)
            :
            base(body, responsePort)
        { }
        #endregion
    }
}
