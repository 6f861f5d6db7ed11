/*
 * Defines the SetSampleRate operation. A SetSampleRateQuery body carries the request. The reply
 * port returns either a DefaultUpdateResponseType or a Fault.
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
    [DisplayName("SetSampleRate")]
    [Description("Set the sample rate of the device")]
    public class SetSampleRate : Microsoft.Dss.ServiceModel.Dssp.Update<SetSampleRateQuery, PortSet<DefaultUpdateResponseType, Fault>>
    {
        #region Constructors
        public SetSampleRate()
            :
            base()
        { }
        public SetSampleRate(SetSampleRateQuery body)
            :
            base(body)
        { }
        /// <summary>
        /// Passing responsePort routes the reply to a port the caller chose. Body and port go
        /// straight to the base class unchanged.
        /// </summary>
        public SetSampleRate(SetSampleRateQuery body, PortSet<DefaultUpdateResponseType, Fault> responsePort)
            :
            base(body, responsePort)
        { }
        #endregion
    }
}
