/*
 * Stand-in for the attributes of the DSS runtime, which is not to be had here. The DSS stand-in
 * reads ServicePort, ServiceHandler, Contract, ServiceState and InitialStatePartner when it starts
 * a service; the others only mark the classes as the runtime's tools would read them.
 */
using System;

namespace Microsoft.Dss.Core.Attributes
{
    [AttributeUsage(AttributeTargets.Class | AttributeTargets.Struct)]
    public class DataContractAttribute : Attribute
    {
        public string Namespace { get; set; }
    }

    [AttributeUsage(AttributeTargets.Field | AttributeTargets.Property)]
    public class DataMemberAttribute : Attribute
    {
        public int Order { get; set; }
    }

    /// <summary>
    /// Marks the field that holds a service's main port, and the path the service is published at.
    /// </summary>
    [AttributeUsage(AttributeTargets.Field | AttributeTargets.Class)]
    public class ServicePortAttribute : Attribute
    {
        public ServicePortAttribute() { }

        public ServicePortAttribute(string path)
        {
            Path = path;
        }

        public string Path { get; private set; }
        public bool AllowMultipleInstances { get; set; }
    }

    public enum ServiceHandlerBehavior
    {
        Exclusive
    }

    /// <summary>
    /// Marks a method that handles the messages of its parameter's type.
    /// </summary>
    [AttributeUsage(AttributeTargets.Method)]
    public class ServiceHandlerAttribute : Attribute
    {
        public ServiceHandlerAttribute(ServiceHandlerBehavior behavior)
        {
            Behavior = behavior;
        }

        public ServiceHandlerBehavior Behavior { get; private set; }
    }

    /// <summary>
    /// Names the contract a service implements; the runtime finds the service by it.
    /// </summary>
    [AttributeUsage(AttributeTargets.Class)]
    public class ContractAttribute : Attribute
    {
        public ContractAttribute(string identifier)
        {
            Identifier = identifier;
        }

        public string Identifier { get; private set; }
    }

    [AttributeUsage(AttributeTargets.Class)]
    public class DssServiceDescriptionAttribute : Attribute
    {
        public DssServiceDescriptionAttribute(string url)
        {
            Url = url;
        }

        public string Url { get; private set; }
    }

    /// <summary>
    /// Names the file the runtime loads a service's state from before the service starts.
    /// </summary>
    [AttributeUsage(AttributeTargets.Field)]
    public class InitialStatePartnerAttribute : Attribute
    {
        public bool Optional { get; set; }
        public string ServiceUri { get; set; }
    }

    /// <summary>
    /// Marks the field that holds a service's state.
    /// </summary>
    [AttributeUsage(AttributeTargets.Field)]
    public class ServiceStateAttribute : Attribute
    {
    }
}

namespace Microsoft.Dss.Core
{
    /// <summary>
    /// A message that copies itself and travels as bytes.
    /// </summary>
    public interface IDssSerializable
    {
        void CopyTo(IDssSerializable target);
        void Serialize(System.IO.BinaryWriter writer);
        object Deserialize(System.IO.BinaryReader reader);
    }
}
