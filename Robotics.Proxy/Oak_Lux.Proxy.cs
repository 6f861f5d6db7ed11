/*
 * Defines the light-sensor state record and the request and response messages that carry report
 * mode, LED mode, report and sample rates, and device and channel names between a caller and the
 * service. Each class keeps a few private fields behind plain get/set properties and implements
 * the same four members: CopyTo assigns every field onto another instance of the same class, Clone
 * builds a fresh instance and fills it through CopyTo, and Serialize and Deserialize write and
 * read the fields in one fixed binary order. String fields travel behind a one-byte presence flag,
 * so null survives the round trip. Instances share no state with each other, and Deserialize fills
 * the instance it is called on.
 */
using Microsoft.Ccr.Core;
using Microsoft.Dss.Core;
using Microsoft.Dss.Core.Attributes;
using Microsoft.Dss.Core.DsspHttp;
using Microsoft.Dss.Runtime;
using Microsoft.Dss.ServiceModel.Dssp;
using System;
using System.ComponentModel;
using System.IO;
using System.Xml.Serialization;
using W3C.Soap;

namespace Robotics.Proxy
{
    /// <summary>
    /// Lanbemex/Oak_Lux Class
    /// </summary>
	[XmlRoot(Namespace="http://schemas.lanbemex.com/2009/01/oak_lux.html", ElementName="Oak_LuxState")]
	[DataContract(Namespace="http://schemas.lanbemex.com/2009/01/oak_lux.html")]
	public class Oak_LuxState : IDssSerializable, ICloneable
	{
		/// <summary>
		/// UserDeviceName
		/// </summary>
		private string _UserDeviceName;
		/// <summary>
		/// UserDeviceName
		/// </summary>
		[DataMemberAttribute(Order=-1)]
		public string UserDeviceName
		{
			// Nullable: a null name is allowed and is written to the binary form as an absent
			// flag, not as text.
			get { return _UserDeviceName; }
			set { _UserDeviceName = value; }
		}
		
		/// <summary>
		/// Illuminance
		/// </summary>
		private int _Illuminance;
		/// <summary>
		/// Illuminance
		/// </summary>
		[DataMemberAttribute(Order=-1)]
		public int Illuminance
		{
			// Plain int with no range check in this class; any value, including negative ones, is
			// copied and serialized unchanged.
			get { return _Illuminance; }
			set { _Illuminance = value; }
		}
		
		/// <summary>
		/// FrameNumber
		/// </summary>
		private float _FrameNumber;
		/// <summary>
		/// FrameNumber
		/// </summary>
		[DataMemberAttribute(Order=-1)]
		public float FrameNumber
		{
			// Kept as a float, so it is written as a 4-byte single and must be read back with
			// ReadSingle, not ReadInt32.
			get { return _FrameNumber; }
			set { _FrameNumber = value; }
		}
		#region IDssSerializable Members
		
		/// <summary>
		/// CopyTo
		/// </summary>
		public virtual void CopyTo(IDssSerializable target)
		{
			// The cast throws InvalidCastException for a target of another class before any field
			// is touched; a null target passes the cast and fails on the first assignment with
			// NullReferenceException.
			Oak_LuxState typedTarget = (Oak_LuxState)target;
			// Only the string reference is copied; because .NET strings are immutable, later
			// setting the name on either object does not change the other.
			typedTarget.UserDeviceName = this._UserDeviceName;
			typedTarget.Illuminance = this._Illuminance;
			typedTarget.FrameNumber = this._FrameNumber;
		}
		
		/// <summary>
		/// Clone
		/// </summary>
		public virtual object Clone()
		{
			// Clone depends entirely on CopyTo, so a field added to this class but left out of
			// CopyTo will silently be missing from every clone.
			Oak_LuxState result = new Oak_LuxState();
			CopyTo(result);
			return result;
		}
	
		/// <summary>
		/// Serialize
		/// </summary>
		public virtual void Serialize(BinaryWriter writer)
		{
			// BinaryWriter cannot write a null string (it throws ArgumentNullException), so a
			// presence byte is written first: 0 for null, 1 for a value.
			if(this._UserDeviceName==null)
			{
				writer.Write((byte)0);
			}
			else
			{
				writer.Write((byte)1);

				// Written with a length prefix in UTF-8; lengths under 128 bytes take one prefix
				// byte. For name "ab", Illuminance 5 and FrameNumber 1.0 the whole record is 1
				// flag + 1 length + 2 text + 4 int + 4 float = 12 bytes; with a null name it is 1
				// + 4 + 4 = 9 bytes.
				writer.Write(this._UserDeviceName);
			}
			
			// Written as 4 little-endian bytes; the position of each field here is the whole wire
			// contract, since nothing tags the fields.
			writer.Write(this._Illuminance);
			
			writer.Write(this._FrameNumber);
		}

		/// <summary>
		/// Deserialize
		/// </summary>
		public virtual object Deserialize(BinaryReader reader)
		{
			// Any nonzero flag counts as present. On a zero flag the field is not assigned, so it
			// keeps whatever value this instance already held; a freshly constructed instance
			// keeps null.
			if(reader.ReadByte()!=0)
			{
				this._UserDeviceName = reader.ReadString();
			}
			
			// Must read in exactly the order Serialize wrote: name, then int, then float. Reading
			// the float first would reinterpret the int's bytes as a single and shift every later
			// field.
			this._Illuminance = reader.ReadInt32();
			
			this._FrameNumber = reader.ReadSingle();
			// Returns the same instance it filled, so callers can cast the returned object back to
			// this class; a stream that ends early throws EndOfStreamException partway, leaving
			// earlier fields already set.
			return this;
		}
		#endregion
	
	}

    /// <summary>
    /// Lanbemex/Oak_Lux SetReportModeQuery Class
    /// </summary>
	[Description("Set Report Mode")]
	[XmlRoot(Namespace="http://schemas.lanbemex.com/2009/01/oak_lux.html", ElementName="SetReportModeQuery")]
	[DataContract(Namespace="http://schemas.lanbemex.com/2009/01/oak_lux.html")]
	public class SetReportModeQuery : IDssSerializable, ICloneable
	{
		/// <summary>
		/// VolatileMem
		/// </summary>
		private bool _VolatileMem;
		/// <summary>
		/// VolatileMem
		/// </summary>
		[Description("Should the setting be stored in volatile memory")]
		[DataMemberAttribute(Order=-1)]
		public bool VolatileMem
		{
			// BinaryWriter writes a bool as one byte, 1 for true and 0 for false.
			get { return _VolatileMem; }
			set { _VolatileMem = value; }
		}
		
		/// <summary>
		/// ReportMode
		/// </summary>
		private int _ReportMode;
		/// <summary>
		/// ReportMode
		/// </summary>
		[Description("The value of the report mode")]
		[DataMemberAttribute(Order=-1)]
		public int ReportMode
		{
			// Sent as a raw int; no valid range is checked here, so any value reaches the
			// receiver.
			get { return _ReportMode; }
			set { _ReportMode = value; }
		}
		#region IDssSerializable Members
		
		/// <summary>
		/// CopyTo
		/// </summary>
		public virtual void CopyTo(IDssSerializable target)
		{
			// Copies both fields; the cast fails with InvalidCastException if the target is any
			// other message class.
			SetReportModeQuery typedTarget = (SetReportModeQuery)target;
			typedTarget.VolatileMem = this._VolatileMem;
			typedTarget.ReportMode = this._ReportMode;
		}
		
		/// <summary>
		/// Clone
		/// </summary>
		public virtual object Clone()
		{
			SetReportModeQuery result = new SetReportModeQuery();
			CopyTo(result);
			return result;
		}
	
		/// <summary>
		/// Serialize
		/// </summary>
		public virtual void Serialize(BinaryWriter writer)
		{
			// Flag first, then mode: 5 bytes in all. For VolatileMem true and ReportMode 3 the
			// bytes are 01 03 00 00 00.
			writer.Write(this._VolatileMem);
			
			writer.Write(this._ReportMode);
		}

		/// <summary>
		/// Deserialize
		/// </summary>
		public virtual object Deserialize(BinaryReader reader)
		{
			// ReadBoolean returns true for any nonzero byte, so only 0 decodes as false.
			this._VolatileMem = reader.ReadBoolean();
			
			this._ReportMode = reader.ReadInt32();
			// Same fill-in-place contract as the other Deserialize methods: the reader advances
			// exactly 5 bytes.
			return this;
		}
		#endregion
	
	}

    /// <summary>
    /// Lanbemex/Oak_Lux GetReportModeQuery Class
    /// </summary>
	[Description("Get Report Mode")]
	[XmlRoot(Namespace="http://schemas.lanbemex.com/2009/01/oak_lux.html", ElementName="GetReportModeQuery")]
	[DataContract(Namespace="http://schemas.lanbemex.com/2009/01/oak_lux.html")]
	public class GetReportModeQuery : IDssSerializable, ICloneable
	{
		/// <summary>
		/// VolatileMem
		/// </summary>
		private bool _VolatileMem;
		/// <summary>
		/// VolatileMem
		/// </summary>
		[Description("Should the setting be stored in volatile memory")]
		[DataMemberAttribute(Order=-1)]
		public bool VolatileMem
		{
			// The only field, so the whole serialized message is a single byte.
			get { return _VolatileMem; }
			set { _VolatileMem = value; }
		}
		#region IDssSerializable Members
		
		/// <summary>
		/// CopyTo
		/// </summary>
		public virtual void CopyTo(IDssSerializable target)
		{
			GetReportModeQuery typedTarget = (GetReportModeQuery)target;
			// Copies the one flag; the target's class must match exactly.
			typedTarget.VolatileMem = this._VolatileMem;
		}
		
		/// <summary>
		/// Clone
		/// </summary>
		public virtual object Clone()
		{
			GetReportModeQuery result = new GetReportModeQuery();
			CopyTo(result);
			return result;
		}
	
		/// <summary>
		/// Serialize
		/// </summary>
		public virtual void Serialize(BinaryWriter writer)
		{
			// One byte; Deserialize must consume exactly this byte so a following message in the
			// same stream starts in the right place.
			writer.Write(this._VolatileMem);
		}

		/// <summary>
		/// Deserialize
		/// </summary>
		public virtual object Deserialize(BinaryReader reader)
		{
			// Reads the single flag byte written by Serialize.
			this._VolatileMem = reader.ReadBoolean();
			return this;
		}
		#endregion
	
	}

    /// <summary>
    /// Lanbemex/Oak_Lux GetReportModeResponse Class
    /// </summary>
	[Description("Get Report Mode")]
	[XmlRoot(Namespace="http://schemas.lanbemex.com/2009/01/oak_lux.html", ElementName="GetReportModeResponse")]
	[DataContract(Namespace="http://schemas.lanbemex.com/2009/01/oak_lux.html")]
	public class GetReportModeResponse : IDssSerializable, ICloneable
	{
		/// <summary>
		/// ReportMode
		/// </summary>
		private int _ReportMode;
		/// <summary>
		/// ReportMode
		/// </summary>
		[DataMemberAttribute(Order=-1)]
		public int ReportMode
		{
			// The only field of this response, carried as a bare int.
			get { return _ReportMode; }
			set { _ReportMode = value; }
		}
		#region IDssSerializable Members
		
		/// <summary>
		/// CopyTo
		/// </summary>
		public virtual void CopyTo(IDssSerializable target)
		{
			GetReportModeResponse typedTarget = (GetReportModeResponse)target;
			// Copies the one int value onto a target of the same class.
			typedTarget.ReportMode = this._ReportMode;
		}
		
		/// <summary>
		/// Clone
		/// </summary>
		public virtual object Clone()
		{
			GetReportModeResponse result = new GetReportModeResponse();
			CopyTo(result);
			return result;
		}
	
		/// <summary>
		/// Serialize
		/// </summary>
		public virtual void Serialize(BinaryWriter writer)
		{
			// Four little-endian bytes; a mode of 3 is written as 03 00 00 00.
			writer.Write(this._ReportMode);
		}

		/// <summary>
		/// Deserialize
		/// </summary>
		public virtual object Deserialize(BinaryReader reader)
		{
			// Reads the four bytes back; a stream shorter than four bytes throws
			// EndOfStreamException.
			this._ReportMode = reader.ReadInt32();
			return this;
		}
		#endregion
	
	}

    /// <summary>
    /// Lanbemex/Oak_Lux SetLedModeQuery Class
    /// </summary>
	[Description("Set LED mode")]
	[XmlRoot(Namespace="http://schemas.lanbemex.com/2009/01/oak_lux.html", ElementName="SetLedModeQuery")]
	[DataContract(Namespace="http://schemas.lanbemex.com/2009/01/oak_lux.html")]
	public class SetLedModeQuery : IDssSerializable, ICloneable
	{
		/// <summary>
		/// VolatileMem
		/// </summary>
		private bool _VolatileMem;
		/// <summary>
		/// VolatileMem
		/// </summary>
		[Description("Should the setting be stored in volatile memory")]
		[DataMemberAttribute(Order=-1)]
		public bool VolatileMem
		{
			// Same one-byte flag layout as in the report-mode query.
			get { return _VolatileMem; }
			set { _VolatileMem = value; }
		}
		
		/// <summary>
		/// LedMode
		/// </summary>
		private int _LedMode;
		/// <summary>
		/// LedMode
		/// </summary>
		[Description("The value of the LED mode")]
		[DataMemberAttribute(Order=-1)]
		public int LedMode
		{
			// Raw int with no range check in this class.
			get { return _LedMode; }
			set { _LedMode = value; }
		}
		#region IDssSerializable Members
		
		/// <summary>
		/// CopyTo
		/// </summary>
		public virtual void CopyTo(IDssSerializable target)
		{
			SetLedModeQuery typedTarget = (SetLedModeQuery)target;
			typedTarget.VolatileMem = this._VolatileMem;
			// Both fields are value types, so the target gets independent copies.
			typedTarget.LedMode = this._LedMode;
		}
		
		/// <summary>
		/// Clone
		/// </summary>
		public virtual object Clone()
		{
			SetLedModeQuery result = new SetLedModeQuery();
			CopyTo(result);
			return result;
		}
	
		/// <summary>
		/// Serialize
		/// </summary>
		public virtual void Serialize(BinaryWriter writer)
		{
			// Same layout as SetReportModeQuery: the flag byte, then the 4-byte mode, 5 bytes in
			// all.
			writer.Write(this._VolatileMem);
			
			writer.Write(this._LedMode);
		}

		/// <summary>
		/// Deserialize
		/// </summary>
		public virtual object Deserialize(BinaryReader reader)
		{
			// Reads flag then mode, mirroring Serialize; swapping these would take the flag from
			// the low byte of the mode.
			this._VolatileMem = reader.ReadBoolean();
			
			this._LedMode = reader.ReadInt32();
			return this;
		}
		#endregion
	
	}

    /// <summary>
    /// Lanbemex/Oak_Lux GetLedModeQuery Class
    /// </summary>
	[Description("Request LED mode")]
	[XmlRoot(Namespace="http://schemas.lanbemex.com/2009/01/oak_lux.html", ElementName="GetLedModeQuery")]
	[DataContract(Namespace="http://schemas.lanbemex.com/2009/01/oak_lux.html")]
	public class GetLedModeQuery : IDssSerializable, ICloneable
	{
		/// <summary>
		/// VolatileMem
		/// </summary>
		private bool _VolatileMem;
		/// <summary>
		/// VolatileMem
		/// </summary>
		[Description("Should the setting be retrieved from volatile memory")]
		[DataMemberAttribute(Order=-1)]
		public bool VolatileMem
		{
			// The only field; the message serializes to one byte.
			get { return _VolatileMem; }
			set { _VolatileMem = value; }
		}
		#region IDssSerializable Members
		
		/// <summary>
		/// CopyTo
		/// </summary>
		public virtual void CopyTo(IDssSerializable target)
		{
			GetLedModeQuery typedTarget = (GetLedModeQuery)target;
			// Copies the single flag onto the target.
			typedTarget.VolatileMem = this._VolatileMem;
		}
		
		/// <summary>
		/// Clone
		/// </summary>
		public virtual object Clone()
		{
			GetLedModeQuery result = new GetLedModeQuery();
			CopyTo(result);
			return result;
		}
	
		/// <summary>
		/// Serialize
		/// </summary>
		public virtual void Serialize(BinaryWriter writer)
		{
			// One byte, 0 or 1.
			writer.Write(this._VolatileMem);
		}

		/// <summary>
		/// Deserialize
		/// </summary>
		public virtual object Deserialize(BinaryReader reader)
		{
			// Any nonzero byte reads back as true.
			this._VolatileMem = reader.ReadBoolean();
			return this;
		}
		#endregion
	
	}

    /// <summary>
    /// Lanbemex/Oak_Lux GetLedModeResponse Class
    /// </summary>
	[Description("The LED mode")]
	[XmlRoot(Namespace="http://schemas.lanbemex.com/2009/01/oak_lux.html", ElementName="GetLedModeResponse")]
	[DataContract(Namespace="http://schemas.lanbemex.com/2009/01/oak_lux.html")]
	public class GetLedModeResponse : IDssSerializable, ICloneable
	{
		/// <summary>
		/// LedMode
		/// </summary>
		private int _LedMode;
		/// <summary>
		/// LedMode
		/// </summary>
		[DataMemberAttribute(Order=-1)]
		public int LedMode
		{
			// The only field of the response.
			get { return _LedMode; }
			set { _LedMode = value; }
		}
		#region IDssSerializable Members
		
		/// <summary>
		/// CopyTo
		/// </summary>
		public virtual void CopyTo(IDssSerializable target)
		{
			GetLedModeResponse typedTarget = (GetLedModeResponse)target;
			// Copies the one int onto the target.
			typedTarget.LedMode = this._LedMode;
		}
		
		/// <summary>
		/// Clone
		/// </summary>
		public virtual object Clone()
		{
			GetLedModeResponse result = new GetLedModeResponse();
			CopyTo(result);
			return result;
		}
	
		/// <summary>
		/// Serialize
		/// </summary>
		public virtual void Serialize(BinaryWriter writer)
		{
			// Four little-endian bytes, no header or tag.
			writer.Write(this._LedMode);
		}

		/// <summary>
		/// Deserialize
		/// </summary>
		public virtual object Deserialize(BinaryReader reader)
		{
			// Reads exactly four bytes, matching Serialize.
			this._LedMode = reader.ReadInt32();
			return this;
		}
		#endregion
	
	}

    /// <summary>
    /// Lanbemex/Oak_Lux GetReportRateQuery Class
    /// </summary>
	[Description("Get Report rate")]
	[XmlRoot(Namespace="http://schemas.lanbemex.com/2009/01/oak_lux.html", ElementName="GetReportRateQuery")]
	[DataContract(Namespace="http://schemas.lanbemex.com/2009/01/oak_lux.html")]
	public class GetReportRateQuery : IDssSerializable, ICloneable
	{
		/// <summary>
		/// VolatileMem
		/// </summary>
		private bool _VolatileMem;
		/// <summary>
		/// VolatileMem
		/// </summary>
		[Description("Should the setting be retrieved from volatile memory")]
		[DataMemberAttribute(Order=-1)]
		public bool VolatileMem
		{
			// The only field; the message is one byte on the wire.
			get { return _VolatileMem; }
			set { _VolatileMem = value; }
		}
		#region IDssSerializable Members
		
		/// <summary>
		/// CopyTo
		/// </summary>
		public virtual void CopyTo(IDssSerializable target)
		{
			GetReportRateQuery typedTarget = (GetReportRateQuery)target;
			// Copies the single flag onto the target.
			typedTarget.VolatileMem = this._VolatileMem;
		}
		
		/// <summary>
		/// Clone
		/// </summary>
		public virtual object Clone()
		{
			GetReportRateQuery result = new GetReportRateQuery();
			CopyTo(result);
			return result;
		}
	
		/// <summary>
		/// Serialize
		/// </summary>
		public virtual void Serialize(BinaryWriter writer)
		{
			// One byte, 0 or 1.
			writer.Write(this._VolatileMem);
		}

		/// <summary>
		/// Deserialize
		/// </summary>
		public virtual object Deserialize(BinaryReader reader)
		{
			// Reads the single flag byte back.
			this._VolatileMem = reader.ReadBoolean();
			return this;
		}
		#endregion
	
	}

    /// <summary>
    /// Lanbemex/Oak_Lux GetReportRateResponse Class
    /// </summary>
	[Description("The report rate of the device")]
	[XmlRoot(Namespace="http://schemas.lanbemex.com/2009/01/oak_lux.html", ElementName="GetReportRateResponse")]
	[DataContract(Namespace="http://schemas.lanbemex.com/2009/01/oak_lux.html")]
	public class GetReportRateResponse : IDssSerializable, ICloneable
	{
		/// <summary>
		/// ReportRate
		/// </summary>
		private int _ReportRate;
		/// <summary>
		/// ReportRate
		/// </summary>
		[DataMemberAttribute(Order=-1)]
		public int ReportRate
		{
			// The only field of the response, a bare int.
			get { return _ReportRate; }
			set { _ReportRate = value; }
		}
		#region IDssSerializable Members
		
		/// <summary>
		/// CopyTo
		/// </summary>
		public virtual void CopyTo(IDssSerializable target)
		{
			GetReportRateResponse typedTarget = (GetReportRateResponse)target;
			// Copies the one int onto the target.
			typedTarget.ReportRate = this._ReportRate;
		}
		
		/// <summary>
		/// Clone
		/// </summary>
		public virtual object Clone()
		{
			GetReportRateResponse result = new GetReportRateResponse();
			CopyTo(result);
			return result;
		}
	
		/// <summary>
		/// Serialize
		/// </summary>
		public virtual void Serialize(BinaryWriter writer)
		{
			// Four little-endian bytes.
			writer.Write(this._ReportRate);
		}

		/// <summary>
		/// Deserialize
		/// </summary>
		public virtual object Deserialize(BinaryReader reader)
		{
			// Reads four bytes back into the rate.
			this._ReportRate = reader.ReadInt32();
			return this;
		}
		#endregion
	
	}

    /// <summary>
    /// Lanbemex/Oak_Lux SetReportRateQuery Class
    /// </summary>
	[Description("Set report rate")]
	[XmlRoot(Namespace="http://schemas.lanbemex.com/2009/01/oak_lux.html", ElementName="SetReportRateQuery")]
	[DataContract(Namespace="http://schemas.lanbemex.com/2009/01/oak_lux.html")]
	public class SetReportRateQuery : IDssSerializable, ICloneable
	{
		/// <summary>
		/// ReportRate
		/// </summary>
		private int _ReportRate;
		/// <summary>
		/// ReportRate
		/// </summary>
		[Description("The new value for the report rate")]
		[DataMemberAttribute(Order=-1)]
		public int ReportRate
		{
			// Declared before VolatileMem, and Serialize follows that declaration order.
			get { return _ReportRate; }
			set { _ReportRate = value; }
		}
		
		/// <summary>
		/// VolatileMem
		/// </summary>
		private bool _VolatileMem;
		/// <summary>
		/// VolatileMem
		/// </summary>
		[Description("Should the setting be stored in volatile memory")]
		[DataMemberAttribute(Order=-1)]
		public bool VolatileMem
		{
			// One byte on the wire, written after the rate.
			get { return _VolatileMem; }
			set { _VolatileMem = value; }
		}
		#region IDssSerializable Members
		
		/// <summary>
		/// CopyTo
		/// </summary>
		public virtual void CopyTo(IDssSerializable target)
		{
			SetReportRateQuery typedTarget = (SetReportRateQuery)target;
			typedTarget.ReportRate = this._ReportRate;
			// Both fields are value types, so the copy is fully independent of the source.
			typedTarget.VolatileMem = this._VolatileMem;
		}
		
		/// <summary>
		/// Clone
		/// </summary>
		public virtual object Clone()
		{
			SetReportRateQuery result = new SetReportRateQuery();
			CopyTo(result);
			return result;
		}
	
		/// <summary>
		/// Serialize
		/// </summary>
		public virtual void Serialize(BinaryWriter writer)
		{
			// Rate first, then flag, the reverse of the report-mode and LED-mode queries. For
			// ReportRate 10 and VolatileMem false the bytes are 0A 00 00 00 00; each class's
			// Deserialize mirrors only its own Serialize, so this order cannot be changed on one
			// side alone.
			writer.Write(this._ReportRate);
			
			writer.Write(this._VolatileMem);
		}

		/// <summary>
		/// Deserialize
		/// </summary>
		public virtual object Deserialize(BinaryReader reader)
		{
			// Reads the int before the bool to match Serialize; the reader advances 5 bytes in
			// all.
			this._ReportRate = reader.ReadInt32();
			
			this._VolatileMem = reader.ReadBoolean();
			return this;
		}
		#endregion
	
	}

    /// <summary>
    /// Lanbemex/Oak_Lux SetSampleRateQuery Class
    /// </summary>
	[Description("Set Sample rate")]
	[XmlRoot(Namespace="http://schemas.lanbemex.com/2009/01/oak_lux.html", ElementName="SetSampleRateQuery")]
	[DataContract(Namespace="http://schemas.lanbemex.com/2009/01/oak_lux.html")]
	public class SetSampleRateQuery : IDssSerializable, ICloneable
	{
		/// <summary>
		/// SampleRate
		/// </summary>
		private int _SampleRate;
		/// <summary>
		/// SampleRate
		/// </summary>
		[Description("The sample rate of the device")]
		[DataMemberAttribute(Order=-1)]
		public int SampleRate
		{
			// Declared before VolatileMem, and Serialize follows that order.
			get { return _SampleRate; }
			set { _SampleRate = value; }
		}
		
		/// <summary>
		/// VolatileMem
		/// </summary>
		private bool _VolatileMem;
		/// <summary>
		/// VolatileMem
		/// </summary>
		[Description("Should the setting be stored in volatile memory")]
		[DataMemberAttribute(Order=-1)]
		public bool VolatileMem
		{
			// One byte on the wire, written after the rate.
			get { return _VolatileMem; }
			set { _VolatileMem = value; }
		}
		#region IDssSerializable Members
		
		/// <summary>
		/// CopyTo
		/// </summary>
		public virtual void CopyTo(IDssSerializable target)
		{
			SetSampleRateQuery typedTarget = (SetSampleRateQuery)target;
			typedTarget.SampleRate = this._SampleRate;
			// Copies both value fields onto a target of the same class.
			typedTarget.VolatileMem = this._VolatileMem;
		}
		
		/// <summary>
		/// Clone
		/// </summary>
		public virtual object Clone()
		{
			SetSampleRateQuery result = new SetSampleRateQuery();
			CopyTo(result);
			return result;
		}
	
		/// <summary>
		/// Serialize
		/// </summary>
		public virtual void Serialize(BinaryWriter writer)
		{
			// Same rate-then-flag layout as SetReportRateQuery: 4 bytes for the rate followed by 1
			// byte for the flag.
			writer.Write(this._SampleRate);
			
			writer.Write(this._VolatileMem);
		}

		/// <summary>
		/// Deserialize
		/// </summary>
		public virtual object Deserialize(BinaryReader reader)
		{
			// Reads the int first, then the flag, matching Serialize.
			this._SampleRate = reader.ReadInt32();
			
			this._VolatileMem = reader.ReadBoolean();
			return this;
		}
		#endregion
	
	}

    /// <summary>
    /// Lanbemex/Oak_Lux GetSampleRateQuery Class
    /// </summary>
	[Description("Get Sample rate")]
	[XmlRoot(Namespace="http://schemas.lanbemex.com/2009/01/oak_lux.html", ElementName="GetSampleRateQuery")]
	[DataContract(Namespace="http://schemas.lanbemex.com/2009/01/oak_lux.html")]
	public class GetSampleRateQuery : IDssSerializable, ICloneable
	{
		/// <summary>
		/// VolatileMem
		/// </summary>
		private bool _VolatileMem;
		/// <summary>
		/// VolatileMem
		/// </summary>
		[Description("Should the setting be retrieved from volatile memory")]
		[DataMemberAttribute(Order=-1)]
		public bool VolatileMem
		{
			// The only field; the message is one byte.
			get { return _VolatileMem; }
			set { _VolatileMem = value; }
		}
		#region IDssSerializable Members
		
		/// <summary>
		/// CopyTo
		/// </summary>
		public virtual void CopyTo(IDssSerializable target)
		{
			GetSampleRateQuery typedTarget = (GetSampleRateQuery)target;
			// Copies the single flag onto the target.
			typedTarget.VolatileMem = this._VolatileMem;
		}
		
		/// <summary>
		/// Clone
		/// </summary>
		public virtual object Clone()
		{
			GetSampleRateQuery result = new GetSampleRateQuery();
			CopyTo(result);
			return result;
		}
	
		/// <summary>
		/// Serialize
		/// </summary>
		public virtual void Serialize(BinaryWriter writer)
		{
			// One byte, 0 or 1.
			writer.Write(this._VolatileMem);
		}

		/// <summary>
		/// Deserialize
		/// </summary>
		public virtual object Deserialize(BinaryReader reader)
		{
			// Reads the single flag byte back.
			this._VolatileMem = reader.ReadBoolean();
			return this;
		}
		#endregion
	
	}

    /// <summary>
    /// Lanbemex/Oak_Lux GetSampleRateResponse Class
    /// </summary>
	[Description("The sample rate of the device")]
	[XmlRoot(Namespace="http://schemas.lanbemex.com/2009/01/oak_lux.html", ElementName="GetSampleRateResponse")]
	[DataContract(Namespace="http://schemas.lanbemex.com/2009/01/oak_lux.html")]
	public class GetSampleRateResponse : IDssSerializable, ICloneable
	{
		/// <summary>
		/// SampleRate
		/// </summary>
		private int _SampleRate;
		/// <summary>
		/// SampleRate
		/// </summary>
		[DataMemberAttribute(Order=-1)]
		public int SampleRate
		{
			// The only field of the response, a bare int.
			get { return _SampleRate; }
			set { _SampleRate = value; }
		}
		#region IDssSerializable Members
		
		/// <summary>
		/// CopyTo
		/// </summary>
		public virtual void CopyTo(IDssSerializable target)
		{
			GetSampleRateResponse typedTarget = (GetSampleRateResponse)target;
			// Copies the one int onto the target.
			typedTarget.SampleRate = this._SampleRate;
		}
		
		/// <summary>
		/// Clone
		/// </summary>
		public virtual object Clone()
		{
			GetSampleRateResponse result = new GetSampleRateResponse();
			CopyTo(result);
			return result;
		}
	
		/// <summary>
		/// Serialize
		/// </summary>
		public virtual void Serialize(BinaryWriter writer)
		{
			// Four little-endian bytes.
			writer.Write(this._SampleRate);
		}

		/// <summary>
		/// Deserialize
		/// </summary>
		public virtual object Deserialize(BinaryReader reader)
		{
			// Reads four bytes back into the rate.
			this._SampleRate = reader.ReadInt32();
			return this;
		}
		#endregion
	
	}

    /// <summary>
    /// Lanbemex/Oak_Lux SetUserDeviceNameQuery Class
    /// </summary>
	[Description("Set User Device Name")]
	[XmlRoot(Namespace="http://schemas.lanbemex.com/2009/01/oak_lux.html", ElementName="SetUserDeviceNameQuery")]
	[DataContract(Namespace="http://schemas.lanbemex.com/2009/01/oak_lux.html")]
	public class SetUserDeviceNameQuery : IDssSerializable, ICloneable
	{
		/// <summary>
		/// UserDeviceName
		/// </summary>
		private string _UserDeviceName;
		/// <summary>
		/// UserDeviceName
		/// </summary>
		[Description("The user device name")]
		[DataMemberAttribute(Order=-1)]
		public string UserDeviceName
		{
			// Nullable; null is carried as an absent flag in the binary form.
			get { return _UserDeviceName; }
			set { _UserDeviceName = value; }
		}
		
		/// <summary>
		/// VolatileMem
		/// </summary>
		private bool _VolatileMem;
		/// <summary>
		/// VolatileMem
		/// </summary>
		[Description("Should the setting be stored in volatile memory")]
		[DataMemberAttribute(Order=-1)]
		public bool VolatileMem
		{
			// Written after the name, so its byte follows a part of variable length.
			get { return _VolatileMem; }
			set { _VolatileMem = value; }
		}
		#region IDssSerializable Members
		
		/// <summary>
		/// CopyTo
		/// </summary>
		public virtual void CopyTo(IDssSerializable target)
		{
			SetUserDeviceNameQuery typedTarget = (SetUserDeviceNameQuery)target;
			typedTarget.UserDeviceName = this._UserDeviceName;
			// The name reference is shared with the source, which is harmless because strings are
			// immutable.
			typedTarget.VolatileMem = this._VolatileMem;
		}
		
		/// <summary>
		/// Clone
		/// </summary>
		public virtual object Clone()
		{
			SetUserDeviceNameQuery result = new SetUserDeviceNameQuery();
			CopyTo(result);
			return result;
		}
	
		/// <summary>
		/// Serialize
		/// </summary>
		public virtual void Serialize(BinaryWriter writer)
		{
			// Presence flag guards the null case, which BinaryWriter.Write(string) would reject.
			// Name "x" with VolatileMem true gives 4 bytes: flag 01, length 01, one text byte,
			// flag 01; a null name gives just 00 01.
			if(this._UserDeviceName==null)
			{
				writer.Write((byte)0);
			}
			else
			{
				writer.Write((byte)1);

				writer.Write(this._UserDeviceName);
			}
			
			writer.Write(this._VolatileMem);
		}

		/// <summary>
		/// Deserialize
		/// </summary>
		public virtual object Deserialize(BinaryReader reader)
		{
			// A zero flag skips the string and leaves the current name untouched, so the next byte
			// read is the volatile flag.
			if(reader.ReadByte()!=0)
			{
				this._UserDeviceName = reader.ReadString();
			}
			
			// Read last because its position depends on how long the name was.
			this._VolatileMem = reader.ReadBoolean();
			return this;
		}
		#endregion
	
	}

    /// <summary>
    /// Lanbemex/Oak_Lux GetUserDeviceNameQuery Class
    /// </summary>
	[Description("Get User Device Name")]
	[XmlRoot(Namespace="http://schemas.lanbemex.com/2009/01/oak_lux.html", ElementName="GetUserDeviceNameQuery")]
	[DataContract(Namespace="http://schemas.lanbemex.com/2009/01/oak_lux.html")]
	public class GetUserDeviceNameQuery : IDssSerializable, ICloneable
	{
		/// <summary>
		/// VolatileMem
		/// </summary>
		private bool _VolatileMem;
		/// <summary>
		/// VolatileMem
		/// </summary>
		[Description("Should the setting be retrieved from volatile memory")]
		[DataMemberAttribute(Order=-1)]
		public bool VolatileMem
		{
			// The only field; the message is one byte.
			get { return _VolatileMem; }
			set { _VolatileMem = value; }
		}
		#region IDssSerializable Members
		
		/// <summary>
		/// CopyTo
		/// </summary>
		public virtual void CopyTo(IDssSerializable target)
		{
			GetUserDeviceNameQuery typedTarget = (GetUserDeviceNameQuery)target;
			// Copies the single flag onto the target.
			typedTarget.VolatileMem = this._VolatileMem;
		}
		
		/// <summary>
		/// Clone
		/// </summary>
		public virtual object Clone()
		{
			GetUserDeviceNameQuery result = new GetUserDeviceNameQuery();
			CopyTo(result);
			return result;
		}
	
		/// <summary>
		/// Serialize
		/// </summary>
		public virtual void Serialize(BinaryWriter writer)
		{
			// One byte, 0 or 1.
			writer.Write(this._VolatileMem);
		}

		/// <summary>
		/// Deserialize
		/// </summary>
		public virtual object Deserialize(BinaryReader reader)
		{
			// Reads the single flag byte back.
			this._VolatileMem = reader.ReadBoolean();
			return this;
		}
		#endregion
	
	}

    /// <summary>
    /// Lanbemex/Oak_Lux GetUserDeviceNameResponse Class
    /// </summary>
	[Description("The user name of the device")]
	[XmlRoot(Namespace="http://schemas.lanbemex.com/2009/01/oak_lux.html", ElementName="GetUserDeviceNameResponse")]
	[DataContract(Namespace="http://schemas.lanbemex.com/2009/01/oak_lux.html")]
	public class GetUserDeviceNameResponse : IDssSerializable, ICloneable
	{
		/// <summary>
		/// UserDeviceName
		/// </summary>
		private string _UserDeviceName;
		/// <summary>
		/// UserDeviceName
		/// </summary>
		[Description("The user name of the device")]
		[DataMemberAttribute(Order=-1)]
		public string UserDeviceName
		{
			// Nullable; a null name is sent as a single 00 byte.
			get { return _UserDeviceName; }
			set { _UserDeviceName = value; }
		}
		#region IDssSerializable Members
		
		/// <summary>
		/// CopyTo
		/// </summary>
		public virtual void CopyTo(IDssSerializable target)
		{
			GetUserDeviceNameResponse typedTarget = (GetUserDeviceNameResponse)target;
			// Copies the reference; the immutable string is safe to share between the two
			// instances.
			typedTarget.UserDeviceName = this._UserDeviceName;
		}
		
		/// <summary>
		/// Clone
		/// </summary>
		public virtual object Clone()
		{
			GetUserDeviceNameResponse result = new GetUserDeviceNameResponse();
			CopyTo(result);
			return result;
		}
	
		/// <summary>
		/// Serialize
		/// </summary>
		public virtual void Serialize(BinaryWriter writer)
		{
			// The message is only the flag and optional string, so a null name serializes to
			// exactly one byte.
			if(this._UserDeviceName==null)
			{
				writer.Write((byte)0);
			}
			else
			{
				writer.Write((byte)1);

				writer.Write(this._UserDeviceName);
			}
		}

		/// <summary>
		/// Deserialize
		/// </summary>
		public virtual object Deserialize(BinaryReader reader)
		{
			// When the flag is zero nothing is assigned, so an instance reused for a second read
			// keeps the name from the first.
			if(reader.ReadByte()!=0)
			{
				this._UserDeviceName = reader.ReadString();
			}
			return this;
		}
		#endregion
	
	}

    /// <summary>
    /// Lanbemex/Oak_Lux SetUserChannelNameQuery Class
    /// </summary>
	[Description("Set User Channel Name")]
	[XmlRoot(Namespace="http://schemas.lanbemex.com/2009/01/oak_lux.html", ElementName="SetUserChannelNameQuery")]
	[DataContract(Namespace="http://schemas.lanbemex.com/2009/01/oak_lux.html")]
	public class SetUserChannelNameQuery : IDssSerializable, ICloneable
	{
		/// <summary>
		/// Channel
		/// </summary>
		private int _Channel;
		/// <summary>
		/// Channel
		/// </summary>
		[Description("The index of the channel")]
		[DataMemberAttribute(Order=-1)]
		public int Channel
		{
			// Raw int index; no range or sign check is made here.
			get { return _Channel; }
			set { _Channel = value; }
		}
		
		/// <summary>
		/// UserChannelName
		/// </summary>
		private string _UserChannelName;
		/// <summary>
		/// UserChannelName
		/// </summary>
		[Description("The user device name")]
		[DataMemberAttribute(Order=-1)]
		public string UserChannelName
		{
			// Nullable; sent behind a presence flag.
			get { return _UserChannelName; }
			set { _UserChannelName = value; }
		}
		
		/// <summary>
		/// VolatileMem
		/// </summary>
		private bool _VolatileMem;
		/// <summary>
		/// VolatileMem
		/// </summary>
		[Description("Should the setting be stored in volatile memory")]
		[DataMemberAttribute(Order=-1)]
		public bool VolatileMem
		{
			get { return _VolatileMem; }
			// Written last, after the variable-length name.
			set { _VolatileMem = value; }
		}
		#region IDssSerializable Members
		
		/// <summary>
		/// CopyTo
		/// </summary>
		public virtual void CopyTo(IDssSerializable target)
		{
			SetUserChannelNameQuery typedTarget = (SetUserChannelNameQuery)target;
			typedTarget.Channel = this._Channel;
			typedTarget.UserChannelName = this._UserChannelName;
			// Copies all three fields; only the name is a reference, and it is immutable.
			typedTarget.VolatileMem = this._VolatileMem;
		}
		
		/// <summary>
		/// Clone
		/// </summary>
		public virtual object Clone()
		{
			SetUserChannelNameQuery result = new SetUserChannelNameQuery();
			CopyTo(result);
			return result;
		}
	
		/// <summary>
		/// Serialize
		/// </summary>
		public virtual void Serialize(BinaryWriter writer)
		{
			// Order is channel, flag plus optional name, then volatile flag. Channel 2, name "L",
			// VolatileMem false gives 4 + 1 + 1 + 1 + 1 = 8 bytes; with a null name it is 4 + 1 +
			// 1 = 6 bytes.
			writer.Write(this._Channel);
			
			if(this._UserChannelName==null)
			{
				writer.Write((byte)0);
			}
			else
			{
				writer.Write((byte)1);

				writer.Write(this._UserChannelName);
			}
			
			writer.Write(this._VolatileMem);
		}

		/// <summary>
		/// Deserialize
		/// </summary>
		public virtual object Deserialize(BinaryReader reader)
		{
			// Reads the fixed-size channel first, then the flag, to find out whether a string
			// follows.
			this._Channel = reader.ReadInt32();
			
			// Any nonzero flag means a length-prefixed string follows; zero leaves the current
			// name as it was.
			if(reader.ReadByte()!=0)
			{
				this._UserChannelName = reader.ReadString();
			}
			
			// Its position depends on whether a name was present, so it must be read after the
			// optional string.
			this._VolatileMem = reader.ReadBoolean();
			return this;
		}
		#endregion
	
	}

    /// <summary>
    /// Lanbemex/Oak_Lux GetUserChannelNameQuery Class
    /// </summary>
	[Description("Get User Channel Name")]
	[XmlRoot(Namespace="http://schemas.lanbemex.com/2009/01/oak_lux.html", ElementName="GetUserChannelNameQuery")]
	[DataContract(Namespace="http://schemas.lanbemex.com/2009/01/oak_lux.html")]
	public class GetUserChannelNameQuery : IDssSerializable, ICloneable
	{
		/// <summary>
		/// Channel
		/// </summary>
		private int _Channel;
		/// <summary>
		/// Channel
		/// </summary>
		[Description("The index of the channel")]
		[DataMemberAttribute(Order=-1)]
		public int Channel
		{
			// Raw int index with no range check here.
			get { return _Channel; }
			set { _Channel = value; }
		}
		
		/// <summary>
		/// VolatileMem
		/// </summary>
		private bool _VolatileMem;
		/// <summary>
		/// VolatileMem
		/// </summary>
		[Description("Should the setting be retrieved from volatile memory")]
		[DataMemberAttribute(Order=-1)]
		public bool VolatileMem
		{
			// Written after the channel.
			get { return _VolatileMem; }
			set { _VolatileMem = value; }
		}
		#region IDssSerializable Members
		
		/// <summary>
		/// CopyTo
		/// </summary>
		public virtual void CopyTo(IDssSerializable target)
		{
			GetUserChannelNameQuery typedTarget = (GetUserChannelNameQuery)target;
			typedTarget.Channel = this._Channel;
			// Both fields are value types, so the copy is independent of the source.
			typedTarget.VolatileMem = this._VolatileMem;
		}
		
		/// <summary>
		/// Clone
		/// </summary>
		public virtual object Clone()
		{
			GetUserChannelNameQuery result = new GetUserChannelNameQuery();
			CopyTo(result);
			return result;
		}
	
		/// <summary>
		/// Serialize
		/// </summary>
		public virtual void Serialize(BinaryWriter writer)
		{
			// Channel then flag: 5 bytes. Channel 1 with VolatileMem true is 01 00 00 00 01.
			writer.Write(this._Channel);
			
			writer.Write(this._VolatileMem);
		}

		/// <summary>
		/// Deserialize
		/// </summary>
		public virtual object Deserialize(BinaryReader reader)
		{
			// Reads in the same channel-then-flag order as Serialize.
			this._Channel = reader.ReadInt32();
			
			this._VolatileMem = reader.ReadBoolean();
			return this;
		}
		#endregion
	
	}

    /// <summary>
    /// Lanbemex/Oak_Lux GetUserChannelNameResponse Class
    /// </summary>
	[Description("The user name of the channel")]
	[XmlRoot(Namespace="http://schemas.lanbemex.com/2009/01/oak_lux.html", ElementName="GetUserChannelNameResponse")]
	[DataContract(Namespace="http://schemas.lanbemex.com/2009/01/oak_lux.html")]
	public class GetUserChannelNameResponse : IDssSerializable, ICloneable
	{
		/// <summary>
		/// UserChannelName
		/// </summary>
		private string _UserChannelName;
		/// <summary>
		/// UserChannelName
		/// </summary>
		[Description("The user name of the channel")]
		[DataMemberAttribute(Order=-1)]
		public string UserChannelName
		{
			// Nullable; sent behind a presence flag.
			get { return _UserChannelName; }
			set { _UserChannelName = value; }
		}
		#region IDssSerializable Members
		
		/// <summary>
		/// CopyTo
		/// </summary>
		public virtual void CopyTo(IDssSerializable target)
		{
			GetUserChannelNameResponse typedTarget = (GetUserChannelNameResponse)target;
			// Copies the immutable string reference onto the target.
			typedTarget.UserChannelName = this._UserChannelName;
		}
		
		/// <summary>
		/// Clone
		/// </summary>
		public virtual object Clone()
		{
			GetUserChannelNameResponse result = new GetUserChannelNameResponse();
			CopyTo(result);
			return result;
		}
	
		/// <summary>
		/// Serialize
		/// </summary>
		public virtual void Serialize(BinaryWriter writer)
		{
			// Flag 0 for null gives a one-byte message; otherwise flag 1, then the length-prefixed
			// UTF-8 text.
			if(this._UserChannelName==null)
			{
				writer.Write((byte)0);
			}
			else
			{
				writer.Write((byte)1);

				writer.Write(this._UserChannelName);
			}
		}

		/// <summary>
		/// Deserialize
		/// </summary>
		public virtual object Deserialize(BinaryReader reader)
		{
			// Zero flag leaves the field unassigned, so a fresh instance keeps null and a reused
			// one keeps its earlier name.
			if(reader.ReadByte()!=0)
			{
				this._UserChannelName = reader.ReadString();
			}
			return this;
		}
		#endregion
	
	}
}
