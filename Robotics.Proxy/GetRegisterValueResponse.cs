/*
 * Reply to a register read. It holds the register's content as a Byte Value, which is 0 until set.
 * DSS serializes Value through its DataMember property. CopyTo and Clone duplicate it, and
 * Serialize and Deserialize move it as exactly one byte.
 */
using System;
using System.ComponentModel;
using System.IO;
using System.Xml.Serialization;
using W3C.Soap;
using Microsoft.Dss.Core;
using Microsoft.Dss.Core.DsspHttp;
using Microsoft.Dss.Core.Attributes;

using drpproxy = Robotics.Proxy;

namespace Robotics.Proxy
{
    [DataContract(Namespace="http://schemas.lanbemex.com/2009/01/oak_lux.html")]
    [XmlRoot(Namespace="http://schemas.lanbemex.com/2009/01/oak_lux.html", ElementName="GetRegisterValueResponse")]
    [Description("The read register value")]
    public class GetRegisterValueResponse : IDssSerializable, ICloneable
    {
        #region Properties

        private System.Byte _Value = new System.Byte();
        
        [DataMember]
        [Description("The read register value")]
        public System.Byte Value
        {
            get { return _Value; }
            set { _Value = value; }
        }
        #endregion
	
        #region ICopyTo and IDssSerializable
        /// <summary>
        /// ICopyTo member
        /// </summary>
        public virtual void CopyTo(IDssSerializable target) 
        {
            // Throws InvalidCastException when target has another type. When target is null, it
            // throws NullReferenceException on the following assignment.
            GetRegisterValueResponse targetTypeInstance = (GetRegisterValueResponse)target;
            
            targetTypeInstance._Value = this._Value;
            
        }
        
        /// <summary>
        /// Clone
        /// </summary>
        public virtual object Clone()
        {
            GetRegisterValueResponse newCopy = new GetRegisterValueResponse();
            CopyTo(newCopy);
            return newCopy;
        }
        
        /// <summary>
        /// Serialize
        /// </summary>
        public virtual void Serialize(BinaryWriter writer)
        {
            // Writes a single byte, so a register content of 200 is stored as C8.
            writer.Write(_Value);
        }
        
        /// <summary>
        /// Deserialize
        /// </summary>
        public virtual object Deserialize(BinaryReader reader)
        {
            // Must stay paired with Serialize: it reads that one byte back into this instance and
            // returns it. An exhausted stream throws EndOfStreamException.
            _Value = reader.ReadByte();
            return this;
        }

        #endregion
    }
}
