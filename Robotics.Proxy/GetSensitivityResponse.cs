/*
 * Reply to the GetSensitivity query. It holds the sensitivity read from the device as an Int32
 * that is 0 until set. The DataMember property drives DSS serialization. CopyTo and Clone copy the
 * single field, and Serialize and Deserialize move it as four bytes.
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
    [XmlRoot(Namespace="http://schemas.lanbemex.com/2009/01/oak_lux.html", ElementName="GetSensitivityResponse")]
    [Description("The read sensitivity")]
    public class GetSensitivityResponse : IDssSerializable, ICloneable
    {
        #region Properties

        private System.Int32 _Sensitivity = new System.Int32();
        
        [DataMember]
        [Description("The read sensitivity")]
        public System.Int32 Sensitivity
        {
            get { return _Sensitivity; }
            set { _Sensitivity = value; }
        }
        #endregion
	
        #region ICopyTo and IDssSerializable
        /// <summary>
        /// ICopyTo member
        /// </summary>
        public virtual void CopyTo(IDssSerializable target) 
        {
            // Throws InvalidCastException if target is not a GetSensitivityResponse. If target is
            // null, it throws NullReferenceException on the next line.
            GetSensitivityResponse targetTypeInstance = (GetSensitivityResponse)target;
            
            targetTypeInstance._Sensitivity = this._Sensitivity;
            
        }
        
        /// <summary>
        /// Clone
        /// </summary>
        public virtual object Clone()
        {
            GetSensitivityResponse newCopy = new GetSensitivityResponse();
            CopyTo(newCopy);
            return newCopy;
        }
        
        /// <summary>
        /// Serialize
        /// </summary>
        public virtual void Serialize(BinaryWriter writer)
        {
            // BinaryWriter writes the Int32 little-endian, so a sensitivity of 300 becomes the
            // bytes 2C 01 00 00.
            writer.Write(_Sensitivity);
        }
        
        /// <summary>
        /// Deserialize
        /// </summary>
        public virtual object Deserialize(BinaryReader reader)
        {
            // Overwrites this instance and returns it. If fewer than four bytes remain in the
            // stream, it raises EndOfStreamException.
            _Sensitivity = reader.ReadInt32();
            return this;
        }

        #endregion
    }
}
