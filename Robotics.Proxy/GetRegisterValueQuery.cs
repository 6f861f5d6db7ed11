/*
 * Request body for reading one device register, named by a Byte Address in the range 0–255 that
 * defaults to 0. DataMember exposes Address to DSS serialization. The ICopyTo and IDssSerializable
 * members copy it and move it as a single binary byte.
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
    [XmlRoot(Namespace="http://schemas.lanbemex.com/2009/01/oak_lux.html", ElementName="GetRegisterValueQuery")]
    [Description("Get the value of a register")]
    public class GetRegisterValueQuery : IDssSerializable, ICloneable
    {
        #region Properties

        private System.Byte _Address = new System.Byte();
        
        [DataMember]
        [Description("The address to read from")]
        public System.Byte Address
        {
            get { return _Address; }
            set { _Address = value; }
        }
        #endregion
	
        #region ICopyTo and IDssSerializable
        /// <summary>
        /// ICopyTo member
        /// </summary>
        public virtual void CopyTo(IDssSerializable target) 
        {
            // A null target passes the cast and throws NullReferenceException on the assignment. A
            // target of another type throws InvalidCastException.
            GetRegisterValueQuery targetTypeInstance = (GetRegisterValueQuery)target;
            
            targetTypeInstance._Address = this._Address;
            
        }
        
        /// <summary>
        /// Clone
        /// </summary>
        public virtual object Clone()
        {
            // Creates a new GetRegisterValueQuery and fills it through CopyTo. The Byte is copied
            // by value, so the two objects stay independent.
            GetRegisterValueQuery newCopy = new GetRegisterValueQuery();
            CopyTo(newCopy);
            return newCopy;
        }
        
        /// <summary>
        /// Serialize
        /// </summary>
        public virtual void Serialize(BinaryWriter writer)
        {
            writer.Write(_Address);
        }
        
        /// <summary>
        /// Deserialize
        /// </summary>
        public virtual object Deserialize(BinaryReader reader)
        {
            // Reads the one byte Serialize wrote, replaces Address on this instance and returns
            // this. An empty stream throws EndOfStreamException.
            _Address = reader.ReadByte();
            return this;
        }

        #endregion
    }
}
