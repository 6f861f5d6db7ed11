/*
 * Exposes a sensor found through OakUsb, which reports a frame number and an illuminance value, as
 * a DSS service. The query and response classes are the message bodies for reading and writing
 * device settings, Oak_LuxState holds the device path and the latest reading, and Oak_LuxService
 * ties them to its operations port. Start picks a device and reads its user name before the
 * service is published. Get and HttpGet each read one fresh report through Oak_LuxState.update and
 * reply with the state or a fault, while the setting handlers pass the request and the stored
 * device path to OakModule. Every handler is exclusive, so they run one at a time against the
 * shared state.
 */
using System;
using System.ComponentModel;
using System.Xml.Serialization;

using W3C.Soap;
using Microsoft.Ccr.Core;
using Microsoft.Dss.Core;
using Microsoft.Dss.Core.Attributes;
using Microsoft.Dss.ServiceModel.DsspServiceBase;
using Microsoft.Dss.ServiceModel.Dssp;
using Microsoft.Dss.Core.DsspHttp;
using Oak.Usb;
using Robotics.Proxy;

namespace Robotics
{
    #region  Service commands

    /// <summary>
    /// Body of the SetReportRate update; the handler passes it along without checking or changing
    /// any field.
    /// </summary>
    [DataContract()]
    [Description("Set report rate")]
    public class SetReportRateQuery
    {
        /// <summary>
        /// No range check is made in this service, so any int, including zero or a negative value,
        /// travels with the request.
        /// </summary>
        [DataMember]
        [Description("The new value for the report rate")]
        public int ReportRate;
        [DataMember]
        [Description("Should the setting be stored in volatile memory")]
        public bool VolatileMem;
    }

    /// <summary>
    /// DSS update operation whose reply port takes either the default update response or a Fault;
    /// SetReportRateHandler receives it.
    /// </summary>
    [DisplayName("SetReportRate")]
    [Description("Set the report rate of the device")]
    public class SetReportRate : Update<SetReportRateQuery, PortSet<DefaultUpdateResponseType, Fault>>
    {
    }


    /// <summary>
    /// Body of the GetReportRate query; VolatileMem is its only field.
    /// </summary>
    [DataContract()]
    [Description("Get Report rate")]
    public class GetReportRateQuery
    {
        [DataMember]
        [Description("Should the setting be retrieved from volatile memory")]
        public bool VolatileMem;
    }


    /// <summary>
    /// Reply body for GetReportRate, carrying a single int.
    /// </summary>
    [DataContract()]
    [Description("The report rate of the device")]
    public class GetReportRateResponse
    {
        public GetReportRateResponse(int reportRate)
        {
            ReportRate = reportRate;
        }

        /// <summary>
        /// The parameterless constructor lets a serializer create an instance, and it leaves
        /// ReportRate at 0 until a value is set.
        /// </summary>
        public GetReportRateResponse()
        {
            ReportRate = 0;
        }

        [DataMember]
        public int ReportRate;
    }


    /// <summary>
    /// DSS query operation pairing GetReportRateQuery with a reply port that takes
    /// GetReportRateResponse or a Fault.
    /// </summary>
    [Description("Get the report rate of the device")]
    [DisplayName("GetReportRate")]
    public class GetReportRate : Query<GetReportRateQuery, PortSet<GetReportRateResponse, Fault>>
    {
    }


    /// <summary>
    /// Body of the SetSampleRate update, shaped like SetReportRateQuery: one int value plus the
    /// VolatileMem flag.
    /// </summary>
    [DataContract()]
    [Description("Set Sample rate")]
    public class SetSampleRateQuery
    {
        [DataMember]
        [Description("The sample rate of the device")]
        public int SampleRate;      // Sample rate
        [DataMember]
        [Description("Should the setting be stored in volatile memory")]
        public bool VolatileMem;
    }

    /// <summary>
    /// Received by SetSampleRateHandler, which forwards it unchanged together with the device path.
    /// </summary>
    [DisplayName("SetSampleRate")]
    [Description("Set the sample rate of the device")]
    public class SetSampleRate : Update<SetSampleRateQuery, PortSet<DefaultUpdateResponseType, Fault>>
    {
    }


    [DataContract()]
    [Description("Get Sample rate")]
    public class GetSampleRateQuery
    {
        [DataMember]
        [Description("Should the setting be retrieved from volatile memory")]
        public bool VolatileMem;
    }


    /// <summary>
    /// Reply body for GetSampleRate; the parameterless constructor leaves SampleRate at 0.
    /// </summary>
    [DataContract()]
    [Description("The sample rate of the device")]
    public class GetSampleRateResponse
    {
        public GetSampleRateResponse(int sampleRate)
        {
            SampleRate = sampleRate;
        }

        public GetSampleRateResponse()
        {
            SampleRate = 0;
        }

        [DataMember]
        public int SampleRate;      // Sampling rate
    }


    [Description("Get the sampling rate of the device")]
    [DisplayName("GetSampleRate")]
    public class GetSampleRate : Query<GetSampleRateQuery, PortSet<GetSampleRateResponse, Fault>>
    {
    }




    /// <summary>
    /// Body of the SetUserDeviceName update; UserDeviceName is not checked for null or length here.
    /// </summary>
    [DataContract()]
    [Description("Set User Device Name")]
    public class SetUserDeviceNameQuery
    {
        [DataMember]
        [Description("The user device name")]
        public string UserDeviceName;
        [DataMember]
        [Description("Should the setting be stored in volatile memory")]
        public bool VolatileMem;
    }

    [DisplayName("SetUserDeviceName")]
    [Description("Set the user device name")]
    public class SetUserDeviceName : Update<SetUserDeviceNameQuery, PortSet<DefaultUpdateResponseType, Fault>>
    {
    }


    [DataContract()]
    [Description("Get User Device Name")]
    public class GetUserDeviceNameQuery
    {
        [DataMember]
        [Description("Should the setting be retrieved from volatile memory")]
        public bool VolatileMem;
    }


    /// <summary>
    /// Reply body for GetUserDeviceName; with the parameterless constructor the name stays at its
    /// initial empty string rather than null.
    /// </summary>
    [DataContract()]
    [Description("The user name of the device")]
    public class GetUserDeviceNameResponse
    {
        public GetUserDeviceNameResponse()
        {
        }

        public GetUserDeviceNameResponse(string userDeviceName)
        {
            UserDeviceName = userDeviceName;
        }

        /// <summary>
        /// The field initializer runs before either constructor body, so the string-taking
        /// constructor overwrites the empty default, even with null.
        /// </summary>
        [DataMember]
        [Description("The user name of the device")]
        public string UserDeviceName = "";
    }


    [DisplayName("GetUserDeviceName")]
    [Description("Get the user device name")]
    public class GetUserDeviceName : Query<GetUserDeviceNameQuery, PortSet<GetUserDeviceNameResponse, Fault>>
    {
    }




    /// <summary>
    /// Body of the SetUserChannelName update; Channel picks the channel by index and is not
    /// bounds-checked in this service.
    /// </summary>
    [DataContract()]
    [Description("Set User Channel Name")]
    public class SetUserChannelNameQuery
    {
        [DataMember]
        [Description("The index of the channel")]
        public int Channel;
        [DataMember]
        [Description("The user device name")]
        public string UserChannelName;
        [DataMember]
        [Description("Should the setting be stored in volatile memory")]
        public bool VolatileMem;
    }

    [DisplayName("SetUserChannelName")]
    [Description("Set the user-set name of a channel")]
    public class SetUserChannelName : Update<SetUserChannelNameQuery, PortSet<DefaultUpdateResponseType, Fault>>
    {
    }


    /// <summary>
    /// Body of the GetUserChannelName query; it names the channel by the same index used in
    /// SetUserChannelNameQuery.
    /// </summary>
    [DataContract()]
    [Description("Get User Channel Name")]
    public class GetUserChannelNameQuery
    {
        [DataMember]
        [Description("The index of the channel")]
        public int Channel;
        [DataMember]
        [Description("Should the setting be retrieved from volatile memory")]
        public bool VolatileMem;
    }


    /// <summary>
    /// Reply body for GetUserChannelName; its name starts as an empty string, just as
    /// GetUserDeviceNameResponse does.
    /// </summary>
    [DataContract()]
    [Description("The user name of the channel")]
    public class GetUserChannelNameResponse
    {
        public GetUserChannelNameResponse()
        {
        }

        public GetUserChannelNameResponse(string userChannelName)
        {
            UserChannelName = userChannelName;
        }

        [DataMember]
        [Description("The user name of the channel")]
        public string UserChannelName = "";
    }


    [DisplayName("GetUserChannelName")]
    [Description("Get the user name channel")]
    public class GetUserChannelName : Query<GetUserChannelNameQuery, PortSet<GetUserChannelNameResponse, Fault>>
    {
    }


    /// <summary>
    /// Register write body; Address and Value are bytes, so each is limited to 0 through 255 by its
    /// type.
    /// </summary>
    [DataContract()]
    [Description("Set a register address value")]
    public class SetRegisterValueQuery
    {
        [DataMember]
        [Description("The address to write to")]
        public byte Address;
        [DataMember]
        [Description("The value to write")]
        public byte Value;
    }

    [DisplayName("SetRegisterValue")]
    [Description("Set a register value")]
    public class SetRegisterValue : Update<SetRegisterValueQuery, PortSet<DefaultUpdateResponseType, Fault>>
    {
    }


    /// <summary>
    /// Register read body; only the byte address is sent.
    /// </summary>
    [DataContract()]
    [Description("Get the value of a register")]
    public class GetRegisterValueQuery
    {
        [DataMember]
        [Description("The address to read from")]
        public byte Address;
    }


    /// <summary>
    /// Reply carrying one register byte; the parameterless constructor leaves Value at 0.
    /// </summary>
    [DataContract()]
    [Description("The read register value")]
    public class GetRegisterValueResponse
    {
        public GetRegisterValueResponse(byte value)
        {
            Value = value;
        }

        public GetRegisterValueResponse()
        {
            Value = 0;
        }

        [DataMember]
        [Description("The read register value")]
        public byte Value;
    }

    [DisplayName("GetRegisterValue")]
    [Description("Get a register value")]
    public class GetRegisterValue : Query<GetRegisterValueQuery, PortSet<GetRegisterValueResponse, Fault>>
    {
    }



    /// <summary>
    /// Body of the SetSensorStatus update: an int status plus the VolatileMem flag.
    /// </summary>
    [DataContract()]
    [Description("Set the sensor status")]
    public class SetSensorStatusQuery
    {
        [DataMember]
        [Description("The new status")]
        public int SensorStatus;
        [DataMember]
        [Description("Should the setting be stored in volatile memory")]
        public bool VolatileMem;
    }

    [Description("Set the sensor status")]
    [DisplayName("SetSensorStatus")]
    public class SetSensorStatus : Update<SetSensorStatusQuery, PortSet<DefaultUpdateResponseType, Fault>>
    {
    }


    [DataContract()]
    [Description("Get the sensor status")]
    public class GetSensorStatusQuery
    {
        [DataMember]
        [Description("Should the setting be stored in volatile memory")]
        public bool VolatileMem;
    }


    /// <summary>
    /// Reply body for GetSensorStatus; the parameterless constructor leaves SensorStatus at 0.
    /// </summary>
    [DataContract()]
    [Description("The read sensor status")]
    public class GetSensorStatusResponse
    {
        public GetSensorStatusResponse(int sensorStatus)
        {
            SensorStatus = sensorStatus;
        }

        public GetSensorStatusResponse()
        {
            SensorStatus = 0;
        }

        [DataMember]
        [Description("The read sensor status")]
        public int SensorStatus;
    }


    [Description("Get the sensor status")]
    [DisplayName("GetSensorStatus")]
    public class GetSensorStatus : Query<GetSensorStatusQuery, PortSet<GetSensorStatusResponse, Fault>>
    {
    }






    /// <summary>
    /// Body of the SetSensitivity update: an int value plus the VolatileMem flag.
    /// </summary>
    [DataContract()]
    [Description("Set the sensitivity parameter value")]
    public class SetSensitivityQuery
    {
        [DataMember]
        [Description("The new value")]
        public int Sensitivity;
        [DataMember]
        [Description("Should the setting be stored in volatile memory")]
        public bool VolatileMem;
    }

    [DisplayName("SetSensitivity")]
    [Description("Set the sensor sensitivity parameter")]
    public class SetSensitivity : Update<SetSensitivityQuery, PortSet<DefaultUpdateResponseType, Fault>>
    {
    }


    [DataContract()]
    [Description("Get the sensor sensitivity")]
    public class GetSensitivityQuery
    {
        [DataMember]
        [Description("Should the setting be stored in volatile memory")]
        public bool VolatileMem;
    }


    /// <summary>
    /// Reply body for GetSensitivity; the parameterless constructor leaves Sensitivity at 0.
    /// </summary>
    [DataContract()]
    [Description("The read sensitivity")]
    public class GetSensitivityResponse
    {
        public GetSensitivityResponse(int sensitivity)
        {
            Sensitivity = sensitivity;
        }

        public GetSensitivityResponse()
        {
            Sensitivity = 0;
        }

        [DataMember]
        [Description("The read sensitivity")]
        public int Sensitivity;
    }


    [Description("Get the sensitivity")]
    [DisplayName("GetSensitivity")]
    public class GetSensitivity : Query<GetSensitivityQuery, PortSet<GetSensitivityResponse, Fault>>
    {
    }


    #endregion

    /// <summary>
    /// Oak_Lux Contract class
    /// </summary>
    public sealed class Contract
    {
        /// <summary>
        /// Contract Identifier
        /// </summary>
        [DataMember]
        public const String Identifier = "http://schemas.lanbemex.com/2009/01/oak_lux.html";
    }

    #region  Oak_Lux Service State

    /// <summary>
    /// Service state: the device path chosen in initialize, the user name read from the device, and
    /// the last frame number and illuminance read by update.
    /// </summary>
    [DataContract]
    public class Oak_LuxState
    {
        /// <summary>
        /// Both strings start empty, so initialize's IsNullOrEmpty test triggers a device search
        /// and UserDeviceName is not null before the first read.
        /// </summary>
        public Oak_LuxState()
        {
            devicePath_ = "";
            userDeviceName = "";
        }

        /// <summary>
        /// Stored as float although the report element is an int, so a frame value of 1234 becomes
        /// 1234.0f.
        /// </summary>
        [DataMember]
        public float FrameNumber
        {
            get { return frameNumber; }
            set { frameNumber = value; }
        }

        [DataMember]
        public int Illuminance
        {
            get { return illuminance; }
            set { illuminance = value; }
        }

        [DataMember]
        public string UserDeviceName
        {
            get { return userDeviceName; }
            set { userDeviceName = value; }
        }

        /// <summary>
        /// Public backing fields; each handler passes devicePath_ to the device layer to say which
        /// device to address.
        /// </summary>
        public string devicePath_;
        public string userDeviceName;
        public float frameNumber;
        public int illuminance;

        /// <summary>
        /// Finds the first Oak Lux sensor unless a device path is given, and reads its user device name
        /// </summary>
        public void initialize()
        {
            // A device search runs only when no path is set, so a path already present in the
            // state is kept.
            if (string.IsNullOrEmpty(devicePath_))
            {
                string[] devicePaths = OakUsb.FindDevices(OakUsb.LuxProductName);
                // When several devices match, only the first is used; when none match, the path
                // stays empty and the Open below receives an empty string.
                if (devicePaths.Length > 0)
                    devicePath_ = devicePaths[0];
            }
            try
            {
                // Opens the device and reads its UserDeviceName parameter, casting the result to
                // string. On an OakUsbException the name keeps its previous value and startup
                // continues.
                userDeviceName = (string)OakUsb.Open(devicePath_).Get(OakParameter.UserDeviceName, true, 0);
            }
            catch (OakUsbException)
            {
            }
        }

        /// <summary>
        /// Reads one report from the sensor; false when the sensor cannot be opened or read
        /// </summary>
        public bool update()
        {
            try
            {
                // Each call opens the device by path again and reads one report, taking element 0
                // as the frame number and element 1 as the illuminance.
                int[] report = OakUsb.Open(devicePath_).ReadReport();
                frameNumber = report[0];
                illuminance = report[1];
                return true;
            }
            catch (OakUsbException)
            {
                // Only OakUsbException is turned into false here; GetHandler and HttpGetHandler
                // turn that false into a fault reply.
                return false;
            }
        }
    }

    /// <summary>
    ///  Get Request Type
    /// </summary>
    public class Get : Get<GetRequestType, PortSet<Oak_LuxState, Fault>>
    {
        /// <summary>
        /// The three constructors only pass their arguments to the DSS Get base class.
        /// </summary>
        public Get(GetRequestType body, PortSet<Oak_LuxState, Fault> responsePort) : 
			base(body, responsePort)
        {
        }

        public Get(GetRequestType body) : 
			base(body)
        {
        }

        public Get()
        {
        }
    }

    /// <summary>
    /// Main Operations Port
    /// </summary>
    [ServicePort()]
    public class Oak_LuxOperations : PortSet<
            DsspDefaultLookup, DsspDefaultDrop, Get, Microsoft.Dss.Core.DsspHttp.HttpGet, 
            SetReportMode, GetReportMode, SetLedMode, GetLedMode, GetReportRate, 
            SetReportRate, SetSampleRate, GetSampleRate, SetUserDeviceName, 
            GetUserDeviceName, SetUserChannelName, GetUserChannelName, SetSensitivity, 
            GetSensitivity>
    {
    }

    #endregion

    /// <summary>
    /// DSS service class bound to the contract identifier above; it owns the operations port and
    /// the state.
    /// </summary>
    [DisplayName("Lanbemex Oak Lux")]
    [Description("Provides access to the Lanbemex Oak Lux sensor device")]
    [Contract(Contract.Identifier)]
    [DssServiceDescription("http://www.lanbemex.com/En/Products/Oak_USB_Sensors")]
    class Oak_LuxService : DsspServiceBase
    {
        /// <summary>
        /// AllowMultipleInstances lets several instances run at once, each with its own port, state
        /// and device path.
        /// </summary>
        [ServicePort("/Oak_Lux", AllowMultipleInstances = true)]
        private Oak_LuxOperations _mainPort = new Oak_LuxOperations();

        /// <summary>
        /// Initial state can be loaded from store/Oak_Lux.xml. Because the partner is optional, the
        /// service still starts without that file and keeps the new Oak_LuxState.
        /// </summary>
        [ServiceState]
        [InitialStatePartner(Optional = true, ServiceUri = "store/Oak_Lux.xml")]
        private Oak_LuxState _state = new Oak_LuxState();

        public Oak_LuxService(DsspServiceCreationPort creationPort) : 
                base(creationPort)
        {
        }

        /// <summary>
        /// Service Start
        /// </summary>
        protected override void Start()
        {
            // Guards against a null state before initialize dereferences it.
            if (_state == null)
                _state = new Oak_LuxState();
            // Must run before base.Start so that devicePath_ is already chosen when the first
            // handler reads it.
            _state.initialize();
            
            #region Lux

            // Called after the device path is chosen and before base.Start publishes the service.
            OakModule.Oak_Initialize();
			
			#endregion

            // Publish the service to the local Node Directory
            base.Start();
        }

        /// <summary>
        /// Reads a fresh report on every Get instead of returning cached values. Exclusive
        /// behaviour keeps two requests from updating the state at the same time.
        /// </summary>
        [ServiceHandler(ServiceHandlerBehavior.Exclusive)]
        public void GetHandler(Get get)
        {
            if (!_state.update())
            {
                // Receiver code with the OperationFailed subcode reports that the failure happened
                // on the service side, not in the request.
                global::W3C.Soap.Fault soapFault = global::W3C.Soap.Fault.FromCodeSubcodeReason(
                       global::W3C.Soap.FaultCodes.Receiver,
                       global::Microsoft.Dss.ServiceModel.Dssp.DsspFaultCodes.OperationFailed,
                       "GetHandler failed");

                get.ResponsePort.Post(soapFault);         
            }
            else
            {
                // Replies with the state after a successful read, so the caller sees the new frame
                // number and illuminance.
                get.ResponsePort.Post(_state);
            }
        }

        /// <summary>
        /// Handles HttpGet requests
        /// </summary>
        /// <param name="httpGet">the httpGet request message</param>
        [ServiceHandler(ServiceHandlerBehavior.Exclusive)]
        public void HttpGetHandler(HttpGet httpGet)
        {
            // Same read-then-reply flow as GetHandler, but the reply goes back over HTTP.
            if (!_state.update())
            {
                global::W3C.Soap.Fault soapFault = global::W3C.Soap.Fault.FromCodeSubcodeReason(
                       global::W3C.Soap.FaultCodes.Receiver,
                       global::Microsoft.Dss.ServiceModel.Dssp.DsspFaultCodes.OperationFailed,
                       "HttpGetHandler failed");
                httpGet.ResponsePort.Post(soapFault);         
            }
            else
            {
                // Wraps the state in HttpResponseType so DSS can send it as the HTTP response
                // body.
                httpGet.ResponsePort.Post(new HttpResponseType(_state));
            }
        }

        #region User Funcs

        /// <summary>
        /// This handler posts nothing on the response port itself; the whole message, including its
        /// response port, goes to OakModule with the device path.
        /// </summary>
        [ServiceHandler(ServiceHandlerBehavior.Exclusive)]
        public void SetReportModeHandler(SetReportMode reportMode)
        {
            OakModule.Oak_SetReportMode(reportMode, _state.devicePath_);
        }

        
        [ServiceHandler(ServiceHandlerBehavior.Exclusive)]
        public void GetReportModeHandler(GetReportMode reportMode)
        {
            // Each remaining handler follows the same pattern: the message is handed unchanged to
            // the OakModule method of the same name, together with devicePath_.
            OakModule.Oak_GetReportMode(reportMode, _state.devicePath_);
        }


        [ServiceHandler(ServiceHandlerBehavior.Exclusive)]
        public void SetLedModeHandler(SetLedMode ledMode)
        {
            OakModule.Oak_SetLedMode(ledMode, _state.devicePath_);
        }


        [ServiceHandler(ServiceHandlerBehavior.Exclusive)]
        public void GetLedModeHandler(GetLedMode ledMode)
        {
            OakModule.Oak_GetLedMode(ledMode, _state.devicePath_);
        }



        /// <summary>
        /// Exclusive like the other handlers, so a settings change never overlaps a report read in
        /// GetHandler or HttpGetHandler.
        /// </summary>
        [ServiceHandler(ServiceHandlerBehavior.Exclusive)]
        public void SetReportRateHandler(SetReportRate reportRate)
        {
            OakModule.Oak_SetReportRate(reportRate, _state.devicePath_);
        }


        [ServiceHandler(ServiceHandlerBehavior.Exclusive)]
        public void GetReportRateHandler(GetReportRate reportRate)
        {
            OakModule.Oak_GetReportRate(reportRate, _state.devicePath_);
        }




        [ServiceHandler(ServiceHandlerBehavior.Exclusive)]
        public void SetSampleRateHandler(SetSampleRate sampleRate)
        {
            OakModule.Oak_SetSampleRate(sampleRate, _state.devicePath_);
        }


        [ServiceHandler(ServiceHandlerBehavior.Exclusive)]
        public void GetSampleRateHandler(GetSampleRate sampleRate)
        {
            OakModule.Oak_GetSampleRate(sampleRate, _state.devicePath_);
        }





        /// <summary>
        /// The new name is not copied into _state.userDeviceName here, so the state keeps the name
        /// read at startup.
        /// </summary>
        [ServiceHandler(ServiceHandlerBehavior.Exclusive)]
        public void SetUserDeviceNameHandler(SetUserDeviceName userDeviceName)
        {
            OakModule.Oak_SetUserDeviceName(userDeviceName, _state.devicePath_);
        }


        [ServiceHandler(ServiceHandlerBehavior.Exclusive)]
        public void GetUserDeviceNameHandler(GetUserDeviceName userDeviceName)
        {
            OakModule.Oak_GetUserDeviceName(userDeviceName, _state.devicePath_);
        }




        /// <summary>
        /// The channel index and the name go unchecked to OakModule inside the message.
        /// </summary>
        [ServiceHandler(ServiceHandlerBehavior.Exclusive)]
        public void SetUserChannelNameHandler(SetUserChannelName userChannelName)
        {
            OakModule.Oak_SetUserChannelName(userChannelName, _state.devicePath_);
        }


        [ServiceHandler(ServiceHandlerBehavior.Exclusive)]
        public void GetUserChannelNameHandler(GetUserChannelName userChannelName)
        {
            OakModule.Oak_GetUserChannelName(userChannelName, _state.devicePath_);
        }
        
        

        /// <summary>
        /// The sensitivity value and the VolatileMem flag reach OakModule inside the message as
        /// sent.
        /// </summary>
        [ServiceHandler(ServiceHandlerBehavior.Exclusive)]
        public void SetSensitivityHandler(SetSensitivity sensitivity)
        {
            OakModule.Oak_SetSensitivity(sensitivity, _state.devicePath_);
        }


        [ServiceHandler(ServiceHandlerBehavior.Exclusive)]
        public void GetSensitivityHandler(GetSensitivity sensitivity)
        {
            // Last handler of the port; like the others, any reply to the caller comes from the
            // call it makes.
            OakModule.Oak_GetSensitivity(sensitivity, _state.devicePath_);
        }
        #endregion
    }
}
