/*
 * Holds a request to change the sensor sensitivity: an Int32 value and a VolatileMem flag. It is
 * the body of the SetSensitivity update. DSS serializes it through the DataMember properties.
 * CopyTo, Clone, Serialize and Deserialize copy both fields and fix their binary order.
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
    [XmlRoot(Namespace="http://schemas.lanbemex.com/2009/01/oak_lux.html", ElementName="SetSensitivityQuery")]
    [Description("Set the sensitivity parameter value")]
    public class SetSensitivityQuery : IDssSerializable, ICloneable
    {
        #region Properties

        /// <summary>
        /// Starts at 0, the value new Int32() gives, so a query sent without setting Sensitivity
        /// asks for 0.
        /// </summary>
        private System.Int32 _Sensitivity = new System.Int32();
        
        [DataMember]
        [Description("The new value")]
        public System.Int32 Sensitivity
        {
            get { return _Sensitivity; }
            set { _Sensitivity = value; }
        }
        
        
        private System.Boolean _VolatileMem = new System.Boolean();
        
        [DataMember]
        [Description("Should the setting be stored in volatile memory")]
        public System.Boolean VolatileMem
        {
            get { return _VolatileMem; }
            set { _VolatileMem = value; }
        }
        #endregion
	
        #region ICopyTo and IDssSerializable
        /// <summary>
        /// ICopyTo member
        /// </summary>
        public virtual void CopyTo(IDssSerializable target) 
        {
            // A null target passes this cast and then throws NullReferenceException on the next
            // line. A target of another type throws InvalidCastException here.
            SetSensitivityQuery targetTypeInstance = (SetSensitivityQuery)target;
            
            targetTypeInstance._Sensitivity = this._Sensitivity;
            
            targetTypeInstance._VolatileMem = this._VolatileMem;
            
        }
        
        /// <summary>
        /// Clone
        /// </summary>
        public virtual object Clone()
        {
            SetSensitivityQuery newCopy = new SetSensitivityQuery();
            CopyTo(newCopy);
            return newCopy;
        }
        
        /// <summary>
        /// Serialize
        /// </summary>
        public virtual void Serialize(BinaryWriter writer)
        {
            // The order must match Deserialize: four little-endian bytes for the Int32, then one
            // byte for the Boolean. Sensitivity 300 with VolatileMem true is written as 2C 01 00
            // 00 01.
            writer.Write(_Sensitivity);
            writer.Write(_VolatileMem);
        }
        
        /// <summary>
        /// Deserialize
        /// </summary>
        public virtual object Deserialize(BinaryReader reader)
        {
            // Reads in the order Serialize wrote and overwrites this instance instead of building
            // a new one. A stream with fewer than five bytes left throws EndOfStreamException.
            _Sensitivity = reader.ReadInt32();
            _VolatileMem = reader.ReadBoolean();
            return this;
        }

        #endregion
    }
}
