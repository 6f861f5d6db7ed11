/*
 * Stand-in for the DSSP operations of the DSS runtime, which is not to be had here: a message is a
 * request body and the port its reply or Fault is posted to. The runtime's own requests (lookup,
 * drop, get and HTTP GET) and their replies are here as plain types.
 */
using System.Xml;
using Microsoft.Ccr.Core;
using W3C.Soap;

namespace Microsoft.Dss.ServiceModel.Dssp
{
    /// <summary>
    /// A request body and the port its answer goes to.
    /// </summary>
    public interface IDsspOperation
    {
        object Body { get; set; }
        IPortSet ResponsePort { get; }
    }

    public abstract class DsspOperation<TBody, TResponse> : IDsspOperation
        where TResponse : IPortSet, new()
    {
        protected DsspOperation() : this(default(TBody)) { }

        protected DsspOperation(TBody body) : this(body, new TResponse()) { }

        protected DsspOperation(TBody body, TResponse responsePort)
        {
            Body = body;
            ResponsePort = responsePort;
        }

        public TBody Body { get; set; }
        public TResponse ResponsePort { get; private set; }

        object IDsspOperation.Body
        {
            get { return Body; }
            set { Body = (TBody)value; }
        }

        IPortSet IDsspOperation.ResponsePort
        {
            get { return ResponsePort; }
        }
    }

    public class Get<TBody, TResponse> : DsspOperation<TBody, TResponse>
        where TResponse : IPortSet, new()
    {
        public Get() { }
        public Get(TBody body) : base(body) { }
        public Get(TBody body, TResponse responsePort) : base(body, responsePort) { }
    }

    public class Query<TBody, TResponse> : DsspOperation<TBody, TResponse>
        where TResponse : IPortSet, new()
    {
        public Query() { }
        public Query(TBody body) : base(body) { }
        public Query(TBody body, TResponse responsePort) : base(body, responsePort) { }
    }

    public class Update<TBody, TResponse> : DsspOperation<TBody, TResponse>
        where TResponse : IPortSet, new()
    {
        public Update() { }
        public Update(TBody body) : base(body) { }
        public Update(TBody body, TResponse responsePort) : base(body, responsePort) { }
    }

    public class GetRequestType
    {
    }

    public class LookupRequestType
    {
    }

    /// <summary>
    /// What a service answers to a lookup: the contract it implements and the path it is served at.
    /// </summary>
    public class LookupResponse
    {
        public string Contract { get; set; }
        public string Service { get; set; }
    }

    public class DsspDefaultLookup : Query<LookupRequestType, PortSet<LookupResponse, Fault>>
    {
        public DsspDefaultLookup() { }
        public DsspDefaultLookup(LookupRequestType body) : base(body) { }
    }

    public class DropRequestType
    {
    }

    public class DefaultDropResponseType
    {
        public static readonly DefaultDropResponseType Instance = new DefaultDropResponseType();
    }

    public class DsspDefaultDrop : Update<DropRequestType, PortSet<DefaultDropResponseType, Fault>>
    {
        public DsspDefaultDrop() { }
        public DsspDefaultDrop(DropRequestType body) : base(body) { }
    }

    public class DefaultUpdateResponseType
    {
        public static readonly DefaultUpdateResponseType Instance = new DefaultUpdateResponseType();
    }

    public static class DsspFaultCodes
    {
        public static readonly XmlQualifiedName OperationFailed =
            new XmlQualifiedName("OperationFailed", "dssp");
    }

    /// <summary>
    /// Handed by the runtime to the service it creates.
    /// </summary>
    public class DsspServiceCreationPort
    {
    }
}

namespace Microsoft.Dss.Core.DsspHttp
{
    using Microsoft.Dss.ServiceModel.Dssp;

    public class HttpGetRequestType
    {
    }

    /// <summary>
    /// The answer to an HTTP GET: the state to be written out.
    /// </summary>
    public class HttpResponseType
    {
        public HttpResponseType(object state)
        {
            State = state;
        }

        public object State { get; private set; }
    }

    public class HttpGet : Get<HttpGetRequestType, PortSet<HttpResponseType, Fault>>
    {
        public HttpGet() { }
        public HttpGet(HttpGetRequestType body) : base(body) { }
    }
}
