/*
 * Defines the SetReportMode update. Its body is a SetReportModeQuery. The reply port carries
 * either a DefaultUpdateResponseType acknowledgement or a Fault.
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
    [DisplayName("SetReportMode")]
    [Description("Set the report mode of the device")]
    public class SetReportMode : Microsoft.Dss.ServiceModel.Dssp.Update<SetReportModeQuery, PortSet<DefaultUpdateResponseType, Fault>>
    {
        #region Constructors
        public SetReportMode()
            :
            base()
        { }
        public SetReportMode(SetReportModeQuery body)
            :
            base(body)
        { }
        /// <summary>
        /// Use this overload to name the port the acknowledgement or Fault arrives on. The other
        /// constructors pass only what they receive to the base class.
        /// </summary>
        public SetReportMode(SetReportModeQuery body, PortSet<DefaultUpdateResponseType, Fault> responsePort)
            :
            base(body, responsePort)
        { }
        #endregion
    }
}
