/*
 * Defines the GetUserChannelName query. A GetUserChannelNameQuery body is sent, and the reply port
 * delivers either a GetUserChannelNameResponse or a Fault.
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
    [DisplayName("GetUserChannelName")]
    [Description("Get the user name channel")]
    public class GetUserChannelName : Microsoft.Dss.ServiceModel.Dssp.Query<GetUserChannelNameQuery, PortSet<GetUserChannelNameResponse, Fault>>
    {
        #region Constructors
        public GetUserChannelName()
            :
            base()
        { }
        public GetUserChannelName(GetUserChannelNameQuery body)
            :
            base(body)
        { }
        /// <summary>
        /// Supplying responsePort routes the channel-name reply or Fault to the caller's own port.
        /// The constructor only forwards its arguments.
        /// </summary>
        public GetUserChannelName(GetUserChannelNameQuery body, PortSet<GetUserChannelNameResponse, Fault> responsePort)
            :
            base(body, responsePort)
        { }
        #endregion
    }
}
