/*
 * Stand-in for the SOAP fault types of the DSS runtime, which is not to be had here: a Fault
 * carries a code, a subcode and the reason a request failed.
 */
using System.Xml;

namespace W3C.Soap
{
    /// <summary>
    /// Who is to blame for a fault: the sender of a request or its receiver.
    /// </summary>
    public enum FaultCodes
    {
        Sender,
        Receiver
    }

    /// <summary>
    /// The answer to a request that failed.
    /// </summary>
    public class Fault
    {
        public FaultCodes Code { get; set; }
        public XmlQualifiedName Subcode { get; set; }
        public string Reason { get; set; }

        public static Fault FromCodeSubcodeReason(FaultCodes code, XmlQualifiedName subcode, string reason)
        {
            return new Fault { Code = code, Subcode = subcode, Reason = reason };
        }
    }
}
