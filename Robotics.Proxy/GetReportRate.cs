/*
 * Defines the GetReportRate query. The GetReportRateQuery body goes to the device service. The
 * reply port gives back a GetReportRateResponse or a Fault.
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
    [DisplayName("GetReportRate")]
    [Description("Get the report rate of the device")]
    public class GetReportRate : Microsoft.Dss.ServiceModel.Dssp.Query<GetReportRateQuery, PortSet<GetReportRateResponse, Fault>>
    {
        #region Constructors
        public GetReportRate()
            :
            base()
        { }
        public GetReportRate(GetReportRateQuery body)
            :
            base(body)
        { }
        /// <summary>
        /// Taking responsePort lets the caller wait on its own port for the reply. Both arguments
        /// pass straight to the base class.
        /// </summary>
        public GetReportRate(GetReportRateQuery body, PortSet<GetReportRateResponse, Fault> responsePort)
            :
            base(body, responsePort)
        { }
        #endregion
    }
}
