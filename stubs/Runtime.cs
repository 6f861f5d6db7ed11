/*
 * Stand-in for the DSS runtime and node that host a service, which are not to be had here.
 * DssRuntime creates a service from its assembly by its contract, loads its initial state file and
 * starts it; DsspServiceBase serves its main port, one message at a time, and answers lookup and
 * drop itself; Connect carries a caller's proxy messages to the service and its replies back.
 */
using System;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Xml.Serialization;
using Microsoft.Ccr.Core;
using Microsoft.Dss.Core.Attributes;
using Microsoft.Dss.ServiceModel.Dssp;
using W3C.Soap;

namespace Microsoft.Dss.ServiceModel.DsspServiceBase
{
    /// <summary>
    /// The base of a service: serves the port its [ServicePort] field holds.
    /// </summary>
    public abstract class DsspServiceBase
    {
        private const BindingFlags Members = BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic;
        private readonly object _exclusive = new object();

        protected DsspServiceBase(DsspServiceCreationPort creationPort)
        {
        }

        /// <summary>
        /// The service's main port.
        /// </summary>
        public IPortSet MainPort { get; private set; }

        /// <summary>
        /// The path the service is published at.
        /// </summary>
        public string ServicePath { get; private set; }

        /// <summary>
        /// Publishes the service: each message posted to its main port reaches its handler.
        /// </summary>
        protected virtual void Start()
        {
            foreach (FieldInfo field in GetType().GetFields(Members))
            {
                ServicePortAttribute servicePort = field.GetCustomAttribute<ServicePortAttribute>();
                if (servicePort == null)
                    continue;
                MainPort = (IPortSet)field.GetValue(this);
                ServicePath = servicePort.Path;
            }
            foreach (IPort port in MainPort.Ports)
            {
                MethodInfo handler = GetType().GetMethods(Members).FirstOrDefault(method =>
                    method.GetCustomAttribute<ServiceHandlerAttribute>() != null &&
                    method.GetParameters().Length == 1 &&
                    method.GetParameters()[0].ParameterType == port.ItemType);
                port.Receiver = message => Handle(handler, message);
            }
        }

        private void Handle(MethodInfo handler, object message)
        {
            lock (_exclusive)
            {
                if (handler != null)
                    handler.Invoke(this, new object[] { message });
                else if (message is DsspDefaultLookup)
                    ((DsspDefaultLookup)message).ResponsePort.Post(new LookupResponse
                    {
                        Contract = GetType().GetCustomAttribute<ContractAttribute>().Identifier,
                        Service = ServicePath
                    });
                else if (message is DsspDefaultDrop)
                {
                    foreach (IPort port in MainPort.Ports)
                        port.Receiver = null;
                    ((DsspDefaultDrop)message).ResponsePort.Post(DefaultDropResponseType.Instance);
                }
            }
        }

        /// <summary>
        /// Loads the [InitialStatePartner] file into the [ServiceState] field, or leaves null there
        /// when there is no such file, then runs the service's own Start.
        /// </summary>
        internal void Launch(string rootDirectory)
        {
            foreach (FieldInfo field in GetType().GetFields(Members))
            {
                InitialStatePartnerAttribute partner = field.GetCustomAttribute<InitialStatePartnerAttribute>();
                if (partner == null || field.GetCustomAttribute<ServiceStateAttribute>() == null)
                    continue;
                string file = Path.Combine(rootDirectory, partner.ServiceUri);
                field.SetValue(this, null);
                if (!File.Exists(file))
                    continue;
                using (Stream stream = File.OpenRead(file))
                    field.SetValue(this, new XmlSerializer(field.FieldType).Deserialize(stream));
            }
            Start();
        }
    }
}

namespace Microsoft.Dss.Runtime
{
    using Microsoft.Dss.ServiceModel.DsspServiceBase;

    /// <summary>
    /// Does the node's part: starts services and connects callers to them.
    /// </summary>
    public static class DssRuntime
    {
        /// <summary>
        /// Creates the service of the assembly that implements the contract and starts it. Its
        /// initial state file is looked for below rootDirectory.
        /// </summary>
        public static DsspServiceBase CreateService(Assembly assembly, string contract, string rootDirectory)
        {
            Type type = assembly.GetTypes().Single(candidate =>
                typeof(DsspServiceBase).IsAssignableFrom(candidate) &&
                candidate.GetCustomAttribute<ContractAttribute>() != null &&
                candidate.GetCustomAttribute<ContractAttribute>().Identifier == contract);
            DsspServiceBase service = (DsspServiceBase)Activator.CreateInstance(type,
                BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic, null,
                new object[] { new DsspServiceCreationPort() }, null);
            service.Launch(rootDirectory);
            return service;
        }

        /// <summary>
        /// Carries each message posted to the proxy port to the service's operation of the same
        /// name, its body copied member by member, and the service's reply back as the proxy's
        /// type of the same name. A message of the same type on both sides goes as it is.
        /// </summary>
        public static void Connect(IPortSet proxyPort, IPortSet servicePort)
        {
            foreach (IPort proxy in proxyPort.Ports)
            {
                IPort service = servicePort.Ports.Single(port => port.ItemType.Name == proxy.ItemType.Name);
                proxy.Receiver = message => service.PostUnknownType(message.GetType() == service.ItemType
                    ? message : Forward((IDsspOperation)message, service.ItemType));
            }
        }

        private static object Forward(IDsspOperation request, Type serviceType)
        {
            IDsspOperation forwarded = (IDsspOperation)Activator.CreateInstance(serviceType);
            Type bodyType = serviceType.GetProperty("Body").PropertyType;
            forwarded.Body = request.Body == null || bodyType.IsInstanceOfType(request.Body)
                ? request.Body : Copy(request.Body, bodyType);
            foreach (IPort reply in forwarded.ResponsePort.Ports)
            {
                IPort back = request.ResponsePort.Ports.Single(port => port.ItemType.Name == reply.ItemType.Name);
                reply.Receiver = answer => back.PostUnknownType(back.ItemType.IsInstanceOfType(answer)
                    ? answer : Copy(answer, back.ItemType));
            }
            return forwarded;
        }

        /// <summary>
        /// A new instance of the target type holding each public field or property of the source
        /// under the same name.
        /// </summary>
        private static object Copy(object source, Type targetType)
        {
            object target = Activator.CreateInstance(targetType);
            foreach (MemberInfo member in source.GetType().GetMembers(BindingFlags.Instance | BindingFlags.Public))
            {
                object value;
                if (member is FieldInfo)
                    value = ((FieldInfo)member).GetValue(source);
                else if (member is PropertyInfo && ((PropertyInfo)member).CanRead)
                    value = ((PropertyInfo)member).GetValue(source);
                else
                    continue;
                FieldInfo field = targetType.GetField(member.Name);
                PropertyInfo property = targetType.GetProperty(member.Name);
                if (field != null)
                    field.SetValue(target, value);
                else if (property != null && property.CanWrite)
                    property.SetValue(target, value);
            }
            return target;
        }
    }
}
