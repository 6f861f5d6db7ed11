/*
 * Defines the SetSensitivity operation. Its body is the SetSensitivityQuery above, carrying
 * Sensitivity and VolatileMem. The reply port carries a DefaultUpdateResponseType or a Fault.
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
    [DisplayName("SetSensitivity")]
    [Description("Set the sensor sensitivity parameter")]
    public class SetSensitivity : Microsoft.Dss.ServiceModel.Dssp.Update<SetSensitivityQuery, PortSet<DefaultUpdateResponseType, Fault>>
    {
        #region Constructors
        public SetSensitivity()
            :
            base()
        { }
        public SetSensitivity(SetSensitivityQuery body)
            :
            base(body)
        { }
        /// <summary>
        /// With this overload the acknowledgement or Fault is posted to the given port. Body and
        /// port reach the base class unchanged.
        /// </summary>
        public SetSensitivity(SetSensitivityQuery body, PortSet<DefaultUpdateResponseType, Fault> responsePort)
            :
            base(body, responsePort)
        { }
        #endregion
    }
}
