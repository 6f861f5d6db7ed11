/*
 * Request body for writing one byte to one device register. Address picks the register and Value
 * is the byte to write; the Byte type limits each to 0–255. DSS serializes both through the
 * DataMember properties. The copy and binary members handle exactly these two fields, always in
 * the order Address, then Value.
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
    [XmlRoot(Namespace="http://schemas.lanbemex.com/2009/01/oak_lux.html", ElementName="SetRegisterValueQuery")]
    [Description("Set a register address value")]
    public class SetRegisterValueQuery : IDssSerializable, ICloneable
    {
        #region Properties

        /// <summary>
        /// Defaults to 0, so a query whose Address is never set targets register 0.
        /// </summary>
        private System.Byte _Address = new System.Byte();
        
        [DataMember]
        [Description("The address to write to")]
        public System.Byte Address
        {
            get { return _Address; }
            set { _Address = value; }
        }
        
        
        private System.Byte _Value = new System.Byte();
        
        [DataMember]
        [Description("The value to write")]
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
            // A null target passes the cast and fails on the next assignment, before any field is
            // copied. A target of another type throws InvalidCastException here.
            SetRegisterValueQuery targetTypeInstance = (SetRegisterValueQuery)target;
            
            targetTypeInstance._Address = this._Address;
            
            targetTypeInstance._Value = this._Value;
            
        }
        
        /// <summary>
        /// Clone
        /// </summary>
        public virtual object Clone()
        {
            SetRegisterValueQuery newCopy = new SetRegisterValueQuery();
            CopyTo(newCopy);
            return newCopy;
        }
        
        /// <summary>
        /// Serialize
        /// </summary>
        public virtual void Serialize(BinaryWriter writer)
        {
            // Each Byte takes exactly one byte, so Address 0x10 with Value 0x05 is written as 10
            // 05. Deserialize must read them back in the same order.
            writer.Write(_Address);
            writer.Write(_Value);
        }
        
        /// <summary>
        /// Deserialize
        /// </summary>
        public virtual object Deserialize(BinaryReader reader)
        {
            _Address = reader.ReadByte();
            _Value = reader.ReadByte();
            return this;
        }

        #endregion
    }
}
