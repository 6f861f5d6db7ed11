/*
 * Defines the SetReportRate operation. A SetReportRateQuery body carries the request. The reply
 * port carries a DefaultUpdateResponseType acknowledgement or a Fault.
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
    [DisplayName("SetReportRate")]
    [Description("Set the report rate of the device")]
    public class SetReportRate : Microsoft.Dss.ServiceModel.Dssp.Update<SetReportRateQuery, PortSet<DefaultUpdateResponseType, Fault>>
    {
        #region Constructors
        public SetReportRate()
            :
            base()
        { }
        public SetReportRate(SetReportRateQuery body)
            :
            base(body)
        { }
        /// <summary>
        /// With this overload the acknowledgement or Fault goes to the given port. None of the
        /// constructors add logic of their own.
        /// </summary>
        public SetReportRate(SetReportRateQuery body, PortSet<DefaultUpdateResponseType, Fault> responsePort)
            :
            base(body, responsePort)
        { }
        #endregion
    }
}
