/*
 * Stand-in for the CCR (Concurrency and Coordination Runtime) ports, which are not to be had here.
 * A Port<T> queues what is posted to it, or hands it straight to the one receiver that the DSS
 * stand-in attaches; a PortSet routes each Post to the member port of the message's type. Only the
 * members this project calls are here, plus the receive and wait that a caller needs to read a
 * reply.
 */
using System;
using System.Collections.Generic;
using System.Threading;

namespace Microsoft.Ccr.Core
{
    /// <summary>
    /// A port of any item type.
    /// </summary>
    public interface IPort
    {
        Type ItemType { get; }
        void PostUnknownType(object item);
        bool Test(out object item);
        Action<object> Receiver { get; set; }
    }

    /// <summary>
    /// A set of ports, one for each item type it carries.
    /// </summary>
    public interface IPortSet
    {
        IPort[] Ports { get; }
        void PostUnknownType(object item);
    }

    /// <summary>
    /// Queues posted items until they are taken, or hands each one to its receiver.
    /// </summary>
    public class Port<T> : IPort
    {
        private readonly Queue<T> _items = new Queue<T>();

        public Type ItemType { get { return typeof(T); } }

        public Action<object> Receiver { get; set; }

        public void Post(T item)
        {
            Action<object> receiver = Receiver;
            if (receiver != null)
            {
                receiver(item);
                return;
            }
            lock (PortSignal.Lock)
            {
                _items.Enqueue(item);
                Monitor.PulseAll(PortSignal.Lock);
            }
        }

        public void PostUnknownType(object item)
        {
            Post((T)item);
        }

        public bool Test(out object item)
        {
            lock (PortSignal.Lock)
            {
                item = _items.Count > 0 ? (object)_items.Dequeue() : null;
                return item != null;
            }
        }
    }

    /// <summary>
    /// Pulsed on every post, so that a caller waiting for a reply on any port wakes up.
    /// </summary>
    static class PortSignal
    {
        internal static readonly object Lock = new object();
    }

    /// <summary>
    /// The ports of a port set, and the routing of an untyped post to the port of its type.
    /// </summary>
    public abstract class PortSet : IPortSet
    {
        public IPort[] Ports { get; private set; }

        protected PortSet(params IPort[] ports)
        {
            Ports = ports;
        }

        public void PostUnknownType(object item)
        {
            foreach (IPort port in Ports)
            {
                if (port.ItemType.IsInstanceOfType(item))
                {
                    port.PostUnknownType(item);
                    return;
                }
            }
            throw new ArgumentException("No port of this set takes " + item.GetType().Name);
        }

        /// <summary>
        /// Takes the first item that reaches any port of this set within the timeout, or null.
        /// </summary>
        public object Receive(TimeSpan timeout)
        {
            DateTime end = DateTime.UtcNow + timeout;
            lock (PortSignal.Lock)
            {
                while (true)
                {
                    object item;
                    foreach (IPort port in Ports)
                    {
                        if (port.Test(out item))
                            return item;
                    }
                    TimeSpan left = end - DateTime.UtcNow;
                    if (left <= TimeSpan.Zero || !Monitor.Wait(PortSignal.Lock, left))
                        return null;
                }
            }
        }
    }

    /// <summary>
    /// A receive on either port of a two-port set.
    /// </summary>
    public class Choice
    {
        public Choice(IPortSet ports)
        {
            Ports = ports;
        }

        public IPortSet Ports { get; private set; }
    }

    public class PortSet<T0, T1> : PortSet
    {
        public PortSet() : base(new Port<T0>(), new Port<T1>()) { }

        public void Post(T0 item) { ((Port<T0>)Ports[0]).Post(item); }
        public void Post(T1 item) { ((Port<T1>)Ports[1]).Post(item); }

        public static explicit operator Choice(PortSet<T0, T1> portSet)
        {
            return new Choice(portSet);
        }
    }

    public class PortSet<T0, T1, T2, T3, T4, T5, T6, T7, T8, T9, T10, T11, T12, T13, T14, T15, T16, T17> : PortSet
    {
        public PortSet() : base(new Port<T0>(), new Port<T1>(), new Port<T2>(), new Port<T3>(), new Port<T4>(),
            new Port<T5>(), new Port<T6>(), new Port<T7>(), new Port<T8>(), new Port<T9>(), new Port<T10>(),
            new Port<T11>(), new Port<T12>(), new Port<T13>(), new Port<T14>(), new Port<T15>(), new Port<T16>(),
            new Port<T17>()) { }

        public void Post(T0 item) { ((Port<T0>)Ports[0]).Post(item); }
        public void Post(T1 item) { ((Port<T1>)Ports[1]).Post(item); }
        public void Post(T2 item) { ((Port<T2>)Ports[2]).Post(item); }
        public void Post(T3 item) { ((Port<T3>)Ports[3]).Post(item); }
        public void Post(T4 item) { ((Port<T4>)Ports[4]).Post(item); }
        public void Post(T5 item) { ((Port<T5>)Ports[5]).Post(item); }
        public void Post(T6 item) { ((Port<T6>)Ports[6]).Post(item); }
        public void Post(T7 item) { ((Port<T7>)Ports[7]).Post(item); }
        public void Post(T8 item) { ((Port<T8>)Ports[8]).Post(item); }
        public void Post(T9 item) { ((Port<T9>)Ports[9]).Post(item); }
        public void Post(T10 item) { ((Port<T10>)Ports[10]).Post(item); }
        public void Post(T11 item) { ((Port<T11>)Ports[11]).Post(item); }
        public void Post(T12 item) { ((Port<T12>)Ports[12]).Post(item); }
        public void Post(T13 item) { ((Port<T13>)Ports[13]).Post(item); }
        public void Post(T14 item) { ((Port<T14>)Ports[14]).Post(item); }
        public void Post(T15 item) { ((Port<T15>)Ports[15]).Post(item); }
        public void Post(T16 item) { ((Port<T16>)Ports[16]).Post(item); }
        public void Post(T17 item) { ((Port<T17>)Ports[17]).Post(item); }
    }
}
