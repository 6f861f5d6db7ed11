/*
 * Defines the SetUserChannelName operation. Its body is a SetUserChannelNameQuery. The reply port
 * carries a DefaultUpdateResponseType acknowledgement or a Fault, matching the other set
 * operations.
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
    [DisplayName("SetUserChannelName")]
    [Description("Set the user-set name of a channel")]
    public class SetUserChannelName : Microsoft.Dss.ServiceModel.Dssp.Update<SetUserChannelNameQuery, PortSet<DefaultUpdateResponseType, Fault>>
    {
        #region Constructors
        public SetUserChannelName()
            :
            base()
        { }
        public SetUserChannelName(SetUserChannelNameQuery body)
            :
            base(body)
        { }
        /// <summary>
        /// This overload posts the acknowledgement or Fault to the port the caller passes. Like the
        /// others, it only forwards body and port to the base class.
        /// </summary>
        public SetUserChannelName(SetUserChannelNameQuery body, PortSet<DefaultUpdateResponseType, Fault> responsePort)
            :
            base(body, responsePort)
        { }
        #endregion
    }
}
