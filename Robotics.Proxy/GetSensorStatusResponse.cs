/*
 * Reply to the GetSensorStatus query. It holds the status read from the device as an Int32 that is
 * 0 until set. DSS serializes it through the DataMember property. CopyTo and Clone duplicate the
 * field, and Serialize and Deserialize move it as four bytes.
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
    [XmlRoot(Namespace="http://schemas.lanbemex.com/2009/01/oak_lux.html", ElementName="GetSensorStatusResponse")]
    [Description("The read sensor status")]
    public class GetSensorStatusResponse : IDssSerializable, ICloneable
    {
        #region Properties

        private System.Int32 _SensorStatus = new System.Int32();
        
        [DataMember]
        [Description("The read sensor status")]
        public System.Int32 SensorStatus
        {
            get { return _SensorStatus; }
            set { _SensorStatus = value; }
        }
        #endregion
	
        #region ICopyTo and IDssSerializable
        /// <summary>
        /// ICopyTo member
        /// </summary>
        public virtual void CopyTo(IDssSerializable target) 
        {
            // Throws InvalidCastException for a target of another type. For a null target, it
            // throws NullReferenceException on the next line.
            GetSensorStatusResponse targetTypeInstance = (GetSensorStatusResponse)target;
            
            targetTypeInstance._SensorStatus = this._SensorStatus;
            
        }
        
        /// <summary>
        /// Clone
        /// </summary>
        public virtual object Clone()
        {
            GetSensorStatusResponse newCopy = new GetSensorStatusResponse();
            CopyTo(newCopy);
            return newCopy;
        }
        
        /// <summary>
        /// Serialize
        /// </summary>
        public virtual void Serialize(BinaryWriter writer)
        {
            // Written little-endian, so a status of 2 becomes 02 00 00 00. Deserialize must read
            // it with ReadInt32.
            writer.Write(_SensorStatus);
        }
        
        /// <summary>
        /// Deserialize
        /// </summary>
        public virtual object Deserialize(BinaryReader reader)
        {
            // Overwrites this instance's status and returns it. If fewer than four bytes remain,
            // it throws EndOfStreamException.
            _SensorStatus = reader.ReadInt32();
            return this;
        }

        #endregion
    }
}
