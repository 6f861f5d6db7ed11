/*
 * Body of the GetSensitivity query. Its only field is the VolatileMem flag, which is false unless
 * set. DSS serializes the flag through its DataMember property. The ICopyTo and IDssSerializable
 * members copy it and store it as one binary byte.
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
    [XmlRoot(Namespace="http://schemas.lanbemex.com/2009/01/oak_lux.html", ElementName="GetSensitivityQuery")]
    [Description("Get the sensor sensitivity")]
    public class GetSensitivityQuery : IDssSerializable, ICloneable
    {
        #region Properties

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
            // A null target passes the cast and then throws NullReferenceException on the
            // assignment. A target of another type throws InvalidCastException.
            GetSensitivityQuery targetTypeInstance = (GetSensitivityQuery)target;
            
            targetTypeInstance._VolatileMem = this._VolatileMem;
            
        }
        
        /// <summary>
        /// Clone
        /// </summary>
        public virtual object Clone()
        {
            // Builds a fresh GetSensitivityQuery and fills it through CopyTo, so changing the
            // clone's flag leaves this instance unchanged.
            GetSensitivityQuery newCopy = new GetSensitivityQuery();
            CopyTo(newCopy);
            return newCopy;
        }
        
        /// <summary>
        /// Serialize
        /// </summary>
        public virtual void Serialize(BinaryWriter writer)
        {
            // BinaryWriter stores a Boolean as one byte, 1 for true and 0 for false. Deserialize
            // reads it back with ReadBoolean.
            writer.Write(_VolatileMem);
        }
        
        /// <summary>
        /// Deserialize
        /// </summary>
        public virtual object Deserialize(BinaryReader reader)
        {
            _VolatileMem = reader.ReadBoolean();
            return this;
        }

        #endregion
    }
}
