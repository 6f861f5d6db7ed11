/*
 * Defines the GetSampleRate query. A GetSampleRateQuery body is sent, and the reply port yields
 * either a GetSampleRateResponse or a Fault.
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
    [DisplayName("GetSampleRate")]
    [Description("Get the sampling rate of the device")]
    public class GetSampleRate : Microsoft.Dss.ServiceModel.Dssp.Query<GetSampleRateQuery, PortSet<GetSampleRateResponse, Fault>>
    {
        #region Constructors
        public GetSampleRate()
            :
            base()
        { }
        public GetSampleRate(GetSampleRateQuery body)
            :
            base(body)
        { }
        /// <summary>
        /// The caller's port receives the response or Fault. Like the other two constructors, this
        /// one only forwards its arguments to the base class.
        /// </summary>
        public GetSampleRate(GetSampleRateQuery body, PortSet<GetSampleRateResponse, Fault> responsePort)
            :
            base(body, responsePort)
        { }
        #endregion
    }
}
