/*
 * Defines the DSSP Get operation for this service. Its body is the standard GetRequestType. Its
 * reply port delivers either the whole Oak_LuxState or a Fault.
 */
using System.Xml.Serialization;
using W3C.Soap;
using Microsoft.Dss.Core.DsspHttp;
using Microsoft.Dss.Core.Attributes;
using Microsoft.Ccr.Core;
using Microsoft.Dss.ServiceModel.Dssp;
using drpproxy = Robotics.Proxy;

namespace Robotics.Proxy
{
    /// <summary>
    /// IncludeInSchema=false keeps this operation class out of the generated XML schema.
    /// </summary>
    [XmlType(IncludeInSchema=false)]
    public class Get : Microsoft.Dss.ServiceModel.Dssp.Get<Microsoft.Dss.ServiceModel.Dssp.GetRequestType, PortSet<Oak_LuxState, W3C.Soap.Fault>>
    {
        #region Constructors
        public Get()
            :
            base()
        { }
        public Get(Microsoft.Dss.ServiceModel.Dssp.GetRequestType body)
            :
            base(body)
        { }
        public Get(Microsoft.Dss.ServiceModel.Dssp.GetRequestType body, PortSet<Oak_LuxState, W3C.Soap.Fault> responsePort)
            :
            base(body, responsePort)
        { }
        #endregion
    }
}
