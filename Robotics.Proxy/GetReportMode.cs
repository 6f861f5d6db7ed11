/*
 * Defines the GetReportMode query. A GetReportModeQuery body goes to the service, and the reply
 * port yields a GetReportModeResponse or a Fault.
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
    [Description("Get the report mode of the device")]
    [DisplayName("GetReportMode")]
    public class GetReportMode : Microsoft.Dss.ServiceModel.Dssp.Query<GetReportModeQuery, PortSet<GetReportModeResponse, Fault>>
    {
        #region Constructors
        public GetReportMode()
            :
            base()
        { }
        public GetReportMode(GetReportModeQuery body)
            :
            base(body)
        { }
        /// <summary>
        /// The port passed in receives the reply. The shorter constructors hand fewer arguments to
        /// the base class and add no logic.
        /// </summary>
        public GetReportMode(GetReportModeQuery body, PortSet<GetReportModeResponse, Fault> responsePort)
            :
            base(body, responsePort)
        { }
        #endregion
    }
}
