/*
 * Wraps every request the light-sensor service accepts in typed helpers. Each helper builds a
 * request body, wraps it in the matching operation message, posts it to this port set and returns
 * that operation's response port without waiting. CCR routes each Post to the member port whose
 * message type matches, so the eighteen message types in the base PortSet define everything that
 * can be sent. Each operation has four overloads: with or without a caller-supplied body, and with
 * or without an out parameter exposing the posted operation. Replies or faults arrive later on the
 * returned port. Nothing here blocks, times out or retries.
 */
using System.Xml.Serialization;
using Microsoft.Ccr.Core;
using Microsoft.Dss.Core.DsspHttp;
using Microsoft.Dss.ServiceModel.Dssp;
using Microsoft.Dss.ServiceModel.DsspServiceBase;
using W3C.Soap;

namespace Robotics.Proxy
{

    /// <summary>
    /// Keeps this port set out of any XML schema that XmlSerializer-based tooling generates. It
    /// holds no data of its own and only routes messages.
    /// </summary>
    [XmlType(IncludeInSchema=false)]
    public class Oak_LuxOperations : PortSet<DsspDefaultLookup, DsspDefaultDrop, Get, HttpGet, SetReportMode, GetReportMode, SetLedMode, GetLedMode, GetReportRate, SetReportRate, SetSampleRate, GetSampleRate, SetUserDeviceName, GetUserDeviceName, SetUserChannelName, GetUserChannelName, SetSensitivity, GetSensitivity>
    {
        /// <summary>
        /// Sends a lookup with an empty LookupRequestType and returns at once. The caller later
        /// receives a LookupResponse or a Fault on the returned two-port set.
        /// </summary>
        public virtual PortSet<LookupResponse, Fault> DsspDefaultLookup()
        {
            LookupRequestType body = new LookupRequestType();
            DsspDefaultLookup operation = new DsspDefaultLookup(body);
            // Post only enqueues the message, and the service handles it on its own schedule. This
            // method never waits for the answer or looks at it.
            this.Post(operation);
            
            // The response port belongs to the operation and exists before the Post. A reply that
            // arrives before the caller attaches a receiver is therefore held in the port rather
            // than dropped.
            return operation.ResponsePort;
        }
        
        /// <summary>
        /// Same lookup as the overload above, but the posted operation is handed back through the
        /// out parameter. The caller can keep it to reach its body or its response port again after
        /// waiting.
        /// </summary>
        public virtual Choice DsspDefaultLookup(out DsspDefaultLookup operation)
        {
            LookupRequestType body = new LookupRequestType();
            operation = new DsspDefaultLookup(body);
            this.Post(operation);
            // The cast turns the two-port response set into a CCR Choice. An iterator can yield on
            // that form and resume when either the response or the fault arrives.
            return (Choice)operation.ResponsePort;
        }
        
        /// <summary>
        /// Accepts a caller-built lookup body. For example, DsspDefaultLookup(null) swaps in new
        /// LookupRequestType() and then behaves exactly like the parameterless overload.
        /// </summary>
        public virtual PortSet<LookupResponse, Fault> DsspDefaultLookup(LookupRequestType body)
        {
            if ((body == null))
            {
                body = new LookupRequestType();
            }
            DsspDefaultLookup operation = new DsspDefaultLookup(body);
            this.Post(operation);
            return operation.ResponsePort;
        }
        
        /// <summary>
        /// Combines the two earlier shapes: a caller body with the null-to-default rule, plus the
        /// posted operation through out and a Choice result.
        /// </summary>
        public virtual Choice DsspDefaultLookup(LookupRequestType body, out DsspDefaultLookup operation)
        {
            if ((body == null))
            {
                body = new LookupRequestType();
            }
            operation = new DsspDefaultLookup(body);
            this.Post(operation);
            return (Choice)operation.ResponsePort;
        }
        
        /// <summary>
        /// Posts a drop request built from a default DropRequestType. The port yields a
        /// DefaultDropResponseType or a Fault, and nothing here checks whether the service acted on
        /// it.
        /// </summary>
        public virtual PortSet<DefaultDropResponseType, Fault> DsspDefaultDrop()
        {
            DropRequestType body = new DropRequestType();
            DsspDefaultDrop operation = new DsspDefaultDrop(body);
            this.Post(operation);
            return operation.ResponsePort;
        }
        
        /// <summary>
        /// Drop variant that returns the posted operation via out, with the response port given as
        /// a Choice instead of the typed port set.
        /// </summary>
        public virtual Choice DsspDefaultDrop(out DsspDefaultDrop operation)
        {
            DropRequestType body = new DropRequestType();
            operation = new DsspDefaultDrop(body);
            this.Post(operation);
            return (Choice)operation.ResponsePort;
        }
        
        /// <summary>
        /// Drop with a caller body. A null body falls back to a new DropRequestType, so the posted
        /// message always carries a body.
        /// </summary>
        public virtual PortSet<DefaultDropResponseType, Fault> DsspDefaultDrop(DropRequestType body)
        {
            if ((body == null))
            {
                body = new DropRequestType();
            }
            DsspDefaultDrop operation = new DsspDefaultDrop(body);
            this.Post(operation);
            return operation.ResponsePort;
        }
        
        /// <summary>
        /// Drop with a caller body and an out operation. The null check runs before the operation
        /// is constructed, so the out value wraps the substituted body, not null.
        /// </summary>
        public virtual Choice DsspDefaultDrop(DropRequestType body, out DsspDefaultDrop operation)
        {
            if ((body == null))
            {
                body = new DropRequestType();
            }
            operation = new DsspDefaultDrop(body);
            this.Post(operation);
            return (Choice)operation.ResponsePort;
        }
        
        /// <summary>
        /// Requests the whole service state. A successful reply arrives on the returned port as
        /// Oak_LuxState, and a failure as Fault.
        /// </summary>
        public virtual PortSet<Oak_LuxState, Fault> Get()
        {
            GetRequestType body = new GetRequestType();
            Get operation = new Get(body);
            this.Post(operation);
            return operation.ResponsePort;
        }
        
        /// <summary>
        /// State request whose posted Get operation is returned through out, alongside a Choice
        /// over its response port.
        /// </summary>
        public virtual Choice Get(out Get operation)
        {
            GetRequestType body = new GetRequestType();
            operation = new Get(body);
            this.Post(operation);
            return (Choice)operation.ResponsePort;
        }
        
        /// <summary>
        /// State request with a caller-supplied GetRequestType. A null argument becomes a fresh
        /// one, matching Get().
        /// </summary>
        public virtual PortSet<Oak_LuxState, Fault> Get(GetRequestType body)
        {
            if ((body == null))
            {
                body = new GetRequestType();
            }
            Get operation = new Get(body);
            this.Post(operation);
            return operation.ResponsePort;
        }
        
        /// <summary>
        /// State request with a caller body, the null default and the out operation. Use it when
        /// the caller needs both its own body and later access to the operation.
        /// </summary>
        public virtual Choice Get(GetRequestType body, out Get operation)
        {
            if ((body == null))
            {
                body = new GetRequestType();
            }
            operation = new Get(body);
            this.Post(operation);
            return (Choice)operation.ResponsePort;
        }
        
        /// <summary>
        /// Posts an HTTP GET operation with a default HttpGetRequestType. Its reply is an
        /// HttpResponseType, not the Oak_LuxState that Get returns.
        /// </summary>
        public virtual PortSet<HttpResponseType, Fault> HttpGet()
        {
            HttpGetRequestType body = new HttpGetRequestType();
            HttpGet operation = new HttpGet(body);
            this.Post(operation);
            return operation.ResponsePort;
        }
        
        /// <summary>
        /// HTTP GET that exposes the posted operation through out and returns a Choice.
        /// </summary>
        public virtual Choice HttpGet(out HttpGet operation)
        {
            HttpGetRequestType body = new HttpGetRequestType();
            operation = new HttpGet(body);
            this.Post(operation);
            return (Choice)operation.ResponsePort;
        }
        
        /// <summary>
        /// HTTP GET with a caller body. For example, HttpGet(null) posts new HttpGetRequestType()
        /// exactly as HttpGet() would.
        /// </summary>
        public virtual PortSet<HttpResponseType, Fault> HttpGet(HttpGetRequestType body)
        {
            if ((body == null))
            {
                body = new HttpGetRequestType();
            }
            HttpGet operation = new HttpGet(body);
            this.Post(operation);
            return operation.ResponsePort;
        }
        
        /// <summary>
        /// HTTP GET with a caller body, the null default and the out operation.
        /// </summary>
        public virtual Choice HttpGet(HttpGetRequestType body, out HttpGet operation)
        {
            if ((body == null))
            {
                body = new HttpGetRequestType();
            }
            operation = new HttpGet(body);
            this.Post(operation);
            return (Choice)operation.ResponsePort;
        }
        
        /// <summary>
        /// Posts a report-mode change whose body is a freshly constructed SetReportModeQuery. The
        /// service therefore receives whatever values that type holds by default, so callers
        /// wanting a particular mode should use the body overload. Success comes back as the
        /// generic DefaultUpdateResponseType.
        /// </summary>
        public virtual PortSet<DefaultUpdateResponseType, Fault> SetReportMode()
        {
            SetReportModeQuery body = new SetReportModeQuery();
            SetReportMode operation = new SetReportMode(body);
            this.Post(operation);
            return operation.ResponsePort;
        }
        
        /// <summary>
        /// Report-mode change with a default body, exposing the posted operation through out.
        /// </summary>
        public virtual Choice SetReportMode(out SetReportMode operation)
        {
            SetReportModeQuery body = new SetReportModeQuery();
            operation = new SetReportMode(body);
            this.Post(operation);
            return (Choice)operation.ResponsePort;
        }
        
        /// <summary>
        /// Report-mode change carrying the caller's query, the overload for setting an actual
        /// value. A null query quietly becomes a default one instead of throwing.
        /// </summary>
        public virtual PortSet<DefaultUpdateResponseType, Fault> SetReportMode(SetReportModeQuery body)
        {
            if ((body == null))
            {
                body = new SetReportModeQuery();
            }
            SetReportMode operation = new SetReportMode(body);
            this.Post(operation);
            return operation.ResponsePort;
        }
        
        /// <summary>
        /// Report-mode change with a caller query and an out operation. Substitution happens before
        /// construction, so the out operation's body is the caller's query or a new default.
        /// </summary>
        public virtual Choice SetReportMode(SetReportModeQuery body, out SetReportMode operation)
        {
            if ((body == null))
            {
                body = new SetReportModeQuery();
            }
            operation = new SetReportMode(body);
            this.Post(operation);
            return (Choice)operation.ResponsePort;
        }
        
        /// <summary>
        /// Asks for the current report mode. The answer arrives as GetReportModeResponse, a
        /// narrower reply than the full state Get returns.
        /// </summary>
        public virtual PortSet<GetReportModeResponse, Fault> GetReportMode()
        {
            GetReportModeQuery body = new GetReportModeQuery();
            GetReportMode operation = new GetReportMode(body);
            this.Post(operation);
            return operation.ResponsePort;
        }
        
        /// <summary>
        /// Report-mode read that exposes the operation through out and is awaited through a Choice.
        /// </summary>
        public virtual Choice GetReportMode(out GetReportMode operation)
        {
            GetReportModeQuery body = new GetReportModeQuery();
            operation = new GetReportMode(body);
            this.Post(operation);
            return (Choice)operation.ResponsePort;
        }
        
        /// <summary>
        /// Report-mode read with a caller-built GetReportModeQuery, or a new one when null.
        /// </summary>
        public virtual PortSet<GetReportModeResponse, Fault> GetReportMode(GetReportModeQuery body)
        {
            if ((body == null))
            {
                body = new GetReportModeQuery();
            }
            GetReportMode operation = new GetReportMode(body);
            this.Post(operation);
            return operation.ResponsePort;
        }
        
        /// <summary>
        /// Report-mode read with a caller body and an out operation.
        /// </summary>
        public virtual Choice GetReportMode(GetReportModeQuery body, out GetReportMode operation)
        {
            if ((body == null))
            {
                body = new GetReportModeQuery();
            }
            operation = new GetReportMode(body);
            this.Post(operation);
            return (Choice)operation.ResponsePort;
        }
        
        /// <summary>
        /// LED-mode change using a default SetLedModeQuery. Like the other setters, it replies with
        /// DefaultUpdateResponseType or Fault.
        /// </summary>
        public virtual PortSet<DefaultUpdateResponseType, Fault> SetLedMode()
        {
            SetLedModeQuery body = new SetLedModeQuery();
            SetLedMode operation = new SetLedMode(body);
            this.Post(operation);
            return operation.ResponsePort;
        }
        
        /// <summary>
        /// LED-mode change with a default body, handing the posted SetLedMode back through out.
        /// </summary>
        public virtual Choice SetLedMode(out SetLedMode operation)
        {
            SetLedModeQuery body = new SetLedModeQuery();
            operation = new SetLedMode(body);
            this.Post(operation);
            return (Choice)operation.ResponsePort;
        }
        
        /// <summary>
        /// LED-mode change carrying the caller's query. SetLedMode(null) posts the same default
        /// body as SetLedMode().
        /// </summary>
        public virtual PortSet<DefaultUpdateResponseType, Fault> SetLedMode(SetLedModeQuery body)
        {
            if ((body == null))
            {
                body = new SetLedModeQuery();
            }
            SetLedMode operation = new SetLedMode(body);
            this.Post(operation);
            return operation.ResponsePort;
        }
        
        /// <summary>
        /// LED-mode change with a caller query and an out operation, returning a Choice.
        /// </summary>
        public virtual Choice SetLedMode(SetLedModeQuery body, out SetLedMode operation)
        {
            if ((body == null))
            {
                body = new SetLedModeQuery();
            }
            operation = new SetLedMode(body);
            this.Post(operation);
            return (Choice)operation.ResponsePort;
        }
        
        /// <summary>
        /// Reads the LED mode. The reply type is GetLedModeResponse.
        /// </summary>
        public virtual PortSet<GetLedModeResponse, Fault> GetLedMode()
        {
            GetLedModeQuery body = new GetLedModeQuery();
            GetLedMode operation = new GetLedMode(body);
            this.Post(operation);
            return operation.ResponsePort;
        }
        
        /// <summary>
        /// LED-mode read that exposes the posted GetLedMode through out.
        /// </summary>
        public virtual Choice GetLedMode(out GetLedMode operation)
        {
            GetLedModeQuery body = new GetLedModeQuery();
            operation = new GetLedMode(body);
            this.Post(operation);
            return (Choice)operation.ResponsePort;
        }
        
        /// <summary>
        /// LED-mode read with a caller-built GetLedModeQuery, defaulting when null.
        /// </summary>
        public virtual PortSet<GetLedModeResponse, Fault> GetLedMode(GetLedModeQuery body)
        {
            if ((body == null))
            {
                body = new GetLedModeQuery();
            }
            GetLedMode operation = new GetLedMode(body);
            this.Post(operation);
            return operation.ResponsePort;
        }
        
        /// <summary>
        /// LED-mode read with a caller body, the null default and the out operation.
        /// </summary>
        public virtual Choice GetLedMode(GetLedModeQuery body, out GetLedMode operation)
        {
            if ((body == null))
            {
                body = new GetLedModeQuery();
            }
            operation = new GetLedMode(body);
            this.Post(operation);
            return (Choice)operation.ResponsePort;
        }
        
        /// <summary>
        /// Reads the report rate as a GetReportRateResponse. It is declared before its setter, but
        /// each helper stands alone, so the order changes nothing.
        /// </summary>
        public virtual PortSet<GetReportRateResponse, Fault> GetReportRate()
        {
            GetReportRateQuery body = new GetReportRateQuery();
            GetReportRate operation = new GetReportRate(body);
            this.Post(operation);
            return operation.ResponsePort;
        }
        
        /// <summary>
        /// Report-rate read returning a Choice and the posted operation through out.
        /// </summary>
        public virtual Choice GetReportRate(out GetReportRate operation)
        {
            GetReportRateQuery body = new GetReportRateQuery();
            operation = new GetReportRate(body);
            this.Post(operation);
            return (Choice)operation.ResponsePort;
        }
        
        /// <summary>
        /// Report-rate read with a caller query, replaced by a new GetReportRateQuery when null.
        /// </summary>
        public virtual PortSet<GetReportRateResponse, Fault> GetReportRate(GetReportRateQuery body)
        {
            if ((body == null))
            {
                body = new GetReportRateQuery();
            }
            GetReportRate operation = new GetReportRate(body);
            this.Post(operation);
            return operation.ResponsePort;
        }
        
        /// <summary>
        /// Report-rate read with a caller body and an out operation.
        /// </summary>
        public virtual Choice GetReportRate(GetReportRateQuery body, out GetReportRate operation)
        {
            if ((body == null))
            {
                body = new GetReportRateQuery();
            }
            operation = new GetReportRate(body);
            this.Post(operation);
            return (Choice)operation.ResponsePort;
        }
        
        /// <summary>
        /// Report-rate change with a default SetReportRateQuery. The rate sent is whatever a fresh
        /// query holds, not a value chosen here.
        /// </summary>
        public virtual PortSet<DefaultUpdateResponseType, Fault> SetReportRate()
        {
            SetReportRateQuery body = new SetReportRateQuery();
            SetReportRate operation = new SetReportRate(body);
            this.Post(operation);
            return operation.ResponsePort;
        }
        
        /// <summary>
        /// Report-rate change with a default body, exposing the operation through out.
        /// </summary>
        public virtual Choice SetReportRate(out SetReportRate operation)
        {
            SetReportRateQuery body = new SetReportRateQuery();
            operation = new SetReportRate(body);
            this.Post(operation);
            return (Choice)operation.ResponsePort;
        }
        
        /// <summary>
        /// Report-rate change carrying the caller's query. A null query is treated as the default
        /// query.
        /// </summary>
        public virtual PortSet<DefaultUpdateResponseType, Fault> SetReportRate(SetReportRateQuery body)
        {
            if ((body == null))
            {
                body = new SetReportRateQuery();
            }
            SetReportRate operation = new SetReportRate(body);
            this.Post(operation);
            return operation.ResponsePort;
        }
        
        /// <summary>
        /// Report-rate change with a caller query and an out operation, answered through a Choice.
        /// </summary>
        public virtual Choice SetReportRate(SetReportRateQuery body, out SetReportRate operation)
        {
            if ((body == null))
            {
                body = new SetReportRateQuery();
            }
            operation = new SetReportRate(body);
            this.Post(operation);
            return (Choice)operation.ResponsePort;
        }
        
        /// <summary>
        /// Sample-rate change with a default SetSampleRateQuery, answered by
        /// DefaultUpdateResponseType or Fault.
        /// </summary>
        public virtual PortSet<DefaultUpdateResponseType, Fault> SetSampleRate()
        {
            SetSampleRateQuery body = new SetSampleRateQuery();
            SetSampleRate operation = new SetSampleRate(body);
            this.Post(operation);
            return operation.ResponsePort;
        }
        
        /// <summary>
        /// Sample-rate change with a default body, handing the posted SetSampleRate back through
        /// out.
        /// </summary>
        public virtual Choice SetSampleRate(out SetSampleRate operation)
        {
            SetSampleRateQuery body = new SetSampleRateQuery();
            operation = new SetSampleRate(body);
            this.Post(operation);
            return (Choice)operation.ResponsePort;
        }
        
        /// <summary>
        /// Sample-rate change carrying the caller's query. SetSampleRate(null) is equivalent to
        /// SetSampleRate().
        /// </summary>
        public virtual PortSet<DefaultUpdateResponseType, Fault> SetSampleRate(SetSampleRateQuery body)
        {
            if ((body == null))
            {
                body = new SetSampleRateQuery();
            }
            SetSampleRate operation = new SetSampleRate(body);
            this.Post(operation);
            return operation.ResponsePort;
        }
        
        /// <summary>
        /// Sample-rate change with a caller query and an out operation.
        /// </summary>
        public virtual Choice SetSampleRate(SetSampleRateQuery body, out SetSampleRate operation)
        {
            if ((body == null))
            {
                body = new SetSampleRateQuery();
            }
            operation = new SetSampleRate(body);
            this.Post(operation);
            return (Choice)operation.ResponsePort;
        }
        
        /// <summary>
        /// Reads the sample rate. The reply type is GetSampleRateResponse.
        /// </summary>
        public virtual PortSet<GetSampleRateResponse, Fault> GetSampleRate()
        {
            GetSampleRateQuery body = new GetSampleRateQuery();
            GetSampleRate operation = new GetSampleRate(body);
            this.Post(operation);
            return operation.ResponsePort;
        }
        
        /// <summary>
        /// Sample-rate read exposing the posted operation through out, with a Choice over its
        /// ports.
        /// </summary>
        public virtual Choice GetSampleRate(out GetSampleRate operation)
        {
            GetSampleRateQuery body = new GetSampleRateQuery();
            operation = new GetSampleRate(body);
            this.Post(operation);
            return (Choice)operation.ResponsePort;
        }
        
        /// <summary>
        /// Sample-rate read with a caller-built GetSampleRateQuery, defaulting when null.
        /// </summary>
        public virtual PortSet<GetSampleRateResponse, Fault> GetSampleRate(GetSampleRateQuery body)
        {
            if ((body == null))
            {
                body = new GetSampleRateQuery();
            }
            GetSampleRate operation = new GetSampleRate(body);
            this.Post(operation);
            return operation.ResponsePort;
        }
        
        /// <summary>
        /// Sample-rate read with a caller body and an out operation.
        /// </summary>
        public virtual Choice GetSampleRate(GetSampleRateQuery body, out GetSampleRate operation)
        {
            if ((body == null))
            {
                body = new GetSampleRateQuery();
            }
            operation = new GetSampleRate(body);
            this.Post(operation);
            return (Choice)operation.ResponsePort;
        }
        
        /// <summary>
        /// Device-name change with a default SetUserDeviceNameQuery, so the service receives that
        /// type's default contents.
        /// </summary>
        public virtual PortSet<DefaultUpdateResponseType, Fault> SetUserDeviceName()
        {
            SetUserDeviceNameQuery body = new SetUserDeviceNameQuery();
            SetUserDeviceName operation = new SetUserDeviceName(body);
            this.Post(operation);
            return operation.ResponsePort;
        }
        
        /// <summary>
        /// Device-name change with a default body, returning the posted operation through out.
        /// </summary>
        public virtual Choice SetUserDeviceName(out SetUserDeviceName operation)
        {
            SetUserDeviceNameQuery body = new SetUserDeviceNameQuery();
            operation = new SetUserDeviceName(body);
            this.Post(operation);
            return (Choice)operation.ResponsePort;
        }
        
        /// <summary>
        /// Device-name change carrying the caller's query. A null query is replaced rather than
        /// rejected.
        /// </summary>
        public virtual PortSet<DefaultUpdateResponseType, Fault> SetUserDeviceName(SetUserDeviceNameQuery body)
        {
            if ((body == null))
            {
                body = new SetUserDeviceNameQuery();
            }
            SetUserDeviceName operation = new SetUserDeviceName(body);
            this.Post(operation);
            return operation.ResponsePort;
        }
        
        /// <summary>
        /// Device-name change with a caller query and an out operation, returning a Choice.
        /// </summary>
        public virtual Choice SetUserDeviceName(SetUserDeviceNameQuery body, out SetUserDeviceName operation)
        {
            if ((body == null))
            {
                body = new SetUserDeviceNameQuery();
            }
            operation = new SetUserDeviceName(body);
            this.Post(operation);
            return (Choice)operation.ResponsePort;
        }
        
        /// <summary>
        /// Reads the user device name. The reply type is GetUserDeviceNameResponse.
        /// </summary>
        public virtual PortSet<GetUserDeviceNameResponse, Fault> GetUserDeviceName()
        {
            GetUserDeviceNameQuery body = new GetUserDeviceNameQuery();
            GetUserDeviceName operation = new GetUserDeviceName(body);
            this.Post(operation);
            return operation.ResponsePort;
        }
        
        /// <summary>
        /// Device-name read that exposes the posted GetUserDeviceName through out.
        /// </summary>
        public virtual Choice GetUserDeviceName(out GetUserDeviceName operation)
        {
            GetUserDeviceNameQuery body = new GetUserDeviceNameQuery();
            operation = new GetUserDeviceName(body);
            this.Post(operation);
            return (Choice)operation.ResponsePort;
        }
        
        /// <summary>
        /// Device-name read with a caller query, replaced by a new GetUserDeviceNameQuery when
        /// null.
        /// </summary>
        public virtual PortSet<GetUserDeviceNameResponse, Fault> GetUserDeviceName(GetUserDeviceNameQuery body)
        {
            if ((body == null))
            {
                body = new GetUserDeviceNameQuery();
            }
            GetUserDeviceName operation = new GetUserDeviceName(body);
            this.Post(operation);
            return operation.ResponsePort;
        }
        
        /// <summary>
        /// Device-name read with a caller body and an out operation.
        /// </summary>
        public virtual Choice GetUserDeviceName(GetUserDeviceNameQuery body, out GetUserDeviceName operation)
        {
            if ((body == null))
            {
                body = new GetUserDeviceNameQuery();
            }
            operation = new GetUserDeviceName(body);
            this.Post(operation);
            return (Choice)operation.ResponsePort;
        }
        
        /// <summary>
        /// Channel-name change with a default SetUserChannelNameQuery, answered by
        /// DefaultUpdateResponseType or Fault.
        /// </summary>
        public virtual PortSet<DefaultUpdateResponseType, Fault> SetUserChannelName()
        {
            SetUserChannelNameQuery body = new SetUserChannelNameQuery();
            SetUserChannelName operation = new SetUserChannelName(body);
            this.Post(operation);
            return operation.ResponsePort;
        }
        
        /// <summary>
        /// Channel-name change with a default body, handing the operation back through out.
        /// </summary>
        public virtual Choice SetUserChannelName(out SetUserChannelName operation)
        {
            SetUserChannelNameQuery body = new SetUserChannelNameQuery();
            operation = new SetUserChannelName(body);
            this.Post(operation);
            return (Choice)operation.ResponsePort;
        }
        
        /// <summary>
        /// Channel-name change carrying the caller's query. SetUserChannelName(null) posts the same
        /// default body as the parameterless form.
        /// </summary>
        public virtual PortSet<DefaultUpdateResponseType, Fault> SetUserChannelName(SetUserChannelNameQuery body)
        {
            if ((body == null))
            {
                body = new SetUserChannelNameQuery();
            }
            SetUserChannelName operation = new SetUserChannelName(body);
            this.Post(operation);
            return operation.ResponsePort;
        }
        
        /// <summary>
        /// Channel-name change with a caller query and an out operation.
        /// </summary>
        public virtual Choice SetUserChannelName(SetUserChannelNameQuery body, out SetUserChannelName operation)
        {
            if ((body == null))
            {
                body = new SetUserChannelNameQuery();
            }
            operation = new SetUserChannelName(body);
            this.Post(operation);
            return (Choice)operation.ResponsePort;
        }
        
        /// <summary>
        /// Reads the user channel name. The reply type is GetUserChannelNameResponse.
        /// </summary>
        public virtual PortSet<GetUserChannelNameResponse, Fault> GetUserChannelName()
        {
            GetUserChannelNameQuery body = new GetUserChannelNameQuery();
            GetUserChannelName operation = new GetUserChannelName(body);
            this.Post(operation);
            return operation.ResponsePort;
        }
        
        /// <summary>
        /// Channel-name read returning a Choice plus the posted operation through out.
        /// </summary>
        public virtual Choice GetUserChannelName(out GetUserChannelName operation)
        {
            GetUserChannelNameQuery body = new GetUserChannelNameQuery();
            operation = new GetUserChannelName(body);
            this.Post(operation);
            return (Choice)operation.ResponsePort;
        }
        
        /// <summary>
        /// Channel-name read with a caller-built GetUserChannelNameQuery, defaulting when null.
        /// </summary>
        public virtual PortSet<GetUserChannelNameResponse, Fault> GetUserChannelName(GetUserChannelNameQuery body)
        {
            if ((body == null))
            {
                body = new GetUserChannelNameQuery();
            }
            GetUserChannelName operation = new GetUserChannelName(body);
            this.Post(operation);
            return operation.ResponsePort;
        }
        
        /// <summary>
        /// Channel-name read with a caller body and an out operation.
        /// </summary>
        public virtual Choice GetUserChannelName(GetUserChannelNameQuery body, out GetUserChannelName operation)
        {
            if ((body == null))
            {
                body = new GetUserChannelNameQuery();
            }
            operation = new GetUserChannelName(body);
            this.Post(operation);
            return (Choice)operation.ResponsePort;
        }
        
        /// <summary>
        /// Sensitivity change with a default SetSensitivityQuery. The value sent is the query
        /// type's default, not one computed here.
        /// </summary>
        public virtual PortSet<DefaultUpdateResponseType, Fault> SetSensitivity()
        {
            SetSensitivityQuery body = new SetSensitivityQuery();
            SetSensitivity operation = new SetSensitivity(body);
            this.Post(operation);
            return operation.ResponsePort;
        }
        
        /// <summary>
        /// Sensitivity change with a default body, exposing the posted SetSensitivity through out.
        /// </summary>
        public virtual Choice SetSensitivity(out SetSensitivity operation)
        {
            SetSensitivityQuery body = new SetSensitivityQuery();
            operation = new SetSensitivity(body);
            this.Post(operation);
            return (Choice)operation.ResponsePort;
        }
        
        /// <summary>
        /// Sensitivity change carrying the caller's query. For example, SetSensitivity(null) posts
        /// a SetSensitivity wrapping new SetSensitivityQuery().
        /// </summary>
        public virtual PortSet<DefaultUpdateResponseType, Fault> SetSensitivity(SetSensitivityQuery body)
        {
            if ((body == null))
            {
                body = new SetSensitivityQuery();
            }
            SetSensitivity operation = new SetSensitivity(body);
            this.Post(operation);
            return operation.ResponsePort;
        }
        
        /// <summary>
        /// Sensitivity change with a caller query and an out operation, returning a Choice.
        /// </summary>
        public virtual Choice SetSensitivity(SetSensitivityQuery body, out SetSensitivity operation)
        {
            if ((body == null))
            {
                body = new SetSensitivityQuery();
            }
            operation = new SetSensitivity(body);
            this.Post(operation);
            return (Choice)operation.ResponsePort;
        }
        
        /// <summary>
        /// Reads the sensitivity. The reply type is GetSensitivityResponse, with Fault on failure.
        /// </summary>
        public virtual PortSet<GetSensitivityResponse, Fault> GetSensitivity()
        {
            GetSensitivityQuery body = new GetSensitivityQuery();
            GetSensitivity operation = new GetSensitivity(body);
            this.Post(operation);
            return operation.ResponsePort;
        }
        
        /// <summary>
        /// Sensitivity read that exposes the posted GetSensitivity through out.
        /// </summary>
        public virtual Choice GetSensitivity(out GetSensitivity operation)
        {
            GetSensitivityQuery body = new GetSensitivityQuery();
            operation = new GetSensitivity(body);
            this.Post(operation);
            return (Choice)operation.ResponsePort;
        }
        
        /// <summary>
        /// Sensitivity read with a caller query, replaced by a new GetSensitivityQuery when null.
        /// </summary>
        public virtual PortSet<GetSensitivityResponse, Fault> GetSensitivity(GetSensitivityQuery body)
        {
            if ((body == null))
            {
                body = new GetSensitivityQuery();
            }
            GetSensitivity operation = new GetSensitivity(body);
            this.Post(operation);
            return operation.ResponsePort;
        }
        
        /// <summary>
        /// Sensitivity read with a caller body, the null default and the out operation. Like every
        /// helper here, it posts exactly once and returns before any reply arrives.
        /// </summary>
        public virtual Choice GetSensitivity(GetSensitivityQuery body, out GetSensitivity operation)
        {
            if ((body == null))
            {
                body = new GetSensitivityQuery();
            }
            operation = new GetSensitivity(body);
            this.Post(operation);
            return (Choice)operation.ResponsePort;
        }
    }
}
