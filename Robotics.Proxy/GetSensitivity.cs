/*
 * Defines the GetSensitivity query. It sends a GetSensitivityQuery body with its VolatileMem flag.
 * The reply port yields a GetSensitivityResponse holding the Int32 Sensitivity, or a Fault.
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
    [DisplayName("GetSensitivity")]
    [Description("Get the sensitivity")]
    public class GetSensitivity : Microsoft.Dss.ServiceModel.Dssp.Query<GetSensitivityQuery, PortSet<GetSensitivityResponse, Fault>>
    {
        #region Constructors
        public GetSensitivity()
            :
            base()
        { }
        public GetSensitivity(GetSensitivityQuery body)
            :
            base(body)
        { }
        /// <summary>
        /// The caller's port receives the GetSensitivityResponse or Fault. No constructor here adds
        /// logic beyond the base call.
        /// </summary>
        public GetSensitivity(GetSensitivityQuery body, PortSet<GetSensitivityResponse, Fault> responsePort)
            :
            base(body, responsePort)
        { }
        #endregion
    }
}
