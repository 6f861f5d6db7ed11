/*
 * Request body that sets the sensor status. It carries an Int32 SensorStatus, 0 by default, and a
 * VolatileMem flag, false by default. DSS serializes both through DataMember properties. The
 * binary form written and read below keeps the order SensorStatus, then VolatileMem.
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
    [XmlRoot(Namespace="http://schemas.lanbemex.com/2009/01/oak_lux.html", ElementName="SetSensorStatusQuery")]
    [Description("Set the sensor status")]
    public class SetSensorStatusQuery : IDssSerializable, ICloneable
    {
        #region Properties

        private System.Int32 _SensorStatus = new System.Int32();
        
        [DataMember]
        [Description("The new status")]
        public System.Int32 SensorStatus
        {
            get { return _SensorStatus; }
            set { _SensorStatus = value; }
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
            // If target is null, the cast succeeds and the next line throws
            // NullReferenceException. A target of another type throws InvalidCastException here.
            SetSensorStatusQuery targetTypeInstance = (SetSensorStatusQuery)target;
            
            targetTypeInstance._SensorStatus = this._SensorStatus;
            
            targetTypeInstance._VolatileMem = this._VolatileMem;
            
        }
        
        /// <summary>
        /// Clone
        /// </summary>
        public virtual object Clone()
        {
            // The clone gets its own copies of both value fields, so changing it leaves this query
            // as it was.
            SetSensorStatusQuery newCopy = new SetSensorStatusQuery();
            CopyTo(newCopy);
            return newCopy;
        }
        
        /// <summary>
        /// Serialize
        /// </summary>
        public virtual void Serialize(BinaryWriter writer)
        {
            // Writes five bytes in all: the Int32 little-endian, then one Boolean byte. Status 1
            // with VolatileMem false is written as 01 00 00 00 00.
            writer.Write(_SensorStatus);
            writer.Write(_VolatileMem);
        }
        
        /// <summary>
        /// Deserialize
        /// </summary>
        public virtual object Deserialize(BinaryReader reader)
        {
            // Reads back in the same order and overwrites this instance. A stream with fewer than
            // five bytes left throws EndOfStreamException.
            _SensorStatus = reader.ReadInt32();
            _VolatileMem = reader.ReadBoolean();
            return this;
        }

        #endregion
    }
}
