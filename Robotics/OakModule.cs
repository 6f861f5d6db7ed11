/*
 * Turns each request message of Oak_LuxService into a write or read of one parameter in an Oak Lux
 * sensor's memory and posts the outcome to the request's response port. The public Oak_Set methods
 * pass the body's value, its VolatileMem flag and a channel to Set; the Oak_Get methods pass a
 * function that wraps the raw value read back into the typed response. Both go through Answer,
 * which turns an OakUsbException into a Fault. The device is opened by its path on every call, and
 * the class itself keeps no state between calls.
 */
using System;

using Oak.Usb;
using W3C.Soap;
using Microsoft.Ccr.Core;
using Microsoft.Dss.ServiceModel.Dssp;
using Robotics.Proxy;

namespace Robotics
{
    /// <summary>
    /// Sends the requests of Oak_LuxService to the Oak Lux sensor over USB and answers them
    /// </summary>
    static class OakModule
    {
        /// <summary>
        /// Looks for the attached Oak Lux sensors and returns how many there are
        /// </summary>
        public static int Oak_Initialize()
        {
            // Counts only the devices found under the Lux product name, so the result is 0 when no
            // Lux sensor is attached.
            return OakUsb.FindDevices(OakUsb.LuxProductName).Length;
        }

        public static void Oak_SetReportMode(SetReportMode reportMode, string devicePath)
        {
            // Every parameter except the user channel name lives on channel 0, so 0 is passed as
            // the channel.
            Set(reportMode.ResponsePort, devicePath, OakParameter.ReportMode, reportMode.Body.VolatileMem, 0, reportMode.Body.ReportMode);
        }

        public static void Oak_GetReportMode(GetReportMode reportMode, string devicePath)
        {
            // VolatileMem picks which of the two memories is read, so a mode set only in volatile
            // memory is not seen by a read of the non-volatile one. A read before any set gives 0,
            // which becomes ReportMode 0.
            Get(reportMode.ResponsePort, devicePath, OakParameter.ReportMode, reportMode.Body.VolatileMem, 0,
                value => new GetReportModeResponse { ReportMode = (int)value });
        }

        public static void Oak_SetLedMode(SetLedMode ledMode, string devicePath)
        {
            Set(ledMode.ResponsePort, devicePath, OakParameter.LedMode, ledMode.Body.VolatileMem, 0, ledMode.Body.LedMode);
        }

        public static void Oak_GetLedMode(GetLedMode ledMode, string devicePath)
        {
            Get(ledMode.ResponsePort, devicePath, OakParameter.LedMode, ledMode.Body.VolatileMem, 0,
                value => new GetLedModeResponse { LedMode = (int)value });
        }

        public static void Oak_SetReportRate(SetReportRate reportRate, string devicePath)
        {
            Set(reportRate.ResponsePort, devicePath, OakParameter.ReportRate, reportRate.Body.VolatileMem, 0, reportRate.Body.ReportRate);
        }

        public static void Oak_GetReportRate(GetReportRate reportRate, string devicePath)
        {
            Get(reportRate.ResponsePort, devicePath, OakParameter.ReportRate, reportRate.Body.VolatileMem, 0,
                value => new GetReportRateResponse((int)value));
        }

        public static void Oak_SetSampleRate(SetSampleRate sampleRate, string devicePath)
        {
            Set(sampleRate.ResponsePort, devicePath, OakParameter.SampleRate, sampleRate.Body.VolatileMem, 0, sampleRate.Body.SampleRate);
        }

        public static void Oak_GetSampleRate(GetSampleRate sampleRate, string devicePath)
        {
            Get(sampleRate.ResponsePort, devicePath, OakParameter.SampleRate, sampleRate.Body.VolatileMem, 0,
                value => new GetSampleRateResponse((int)value));
        }

        public static void Oak_SetUserDeviceName(SetUserDeviceName userDeviceName, string devicePath)
        {
            Set(userDeviceName.ResponsePort, devicePath, OakParameter.UserDeviceName, userDeviceName.Body.VolatileMem, 0, userDeviceName.Body.UserDeviceName);
        }

        public static void Oak_GetUserDeviceName(GetUserDeviceName userDeviceName, string devicePath)
        {
            // A name that was never set reads back as an empty string, not null.
            Get(userDeviceName.ResponsePort, devicePath, OakParameter.UserDeviceName, userDeviceName.Body.VolatileMem, 0,
                value => new GetUserDeviceNameResponse((string)value));
        }

        public static void Oak_SetUserChannelName(SetUserChannelName userChannelName, string devicePath)
        {
            // The only operation whose channel comes from the body; a channel the sensor does not
            // have makes OakUsb throw, and the caller gets a Fault.
            Set(userChannelName.ResponsePort, devicePath, OakParameter.UserChannelName, userChannelName.Body.VolatileMem,
                userChannelName.Body.Channel, userChannelName.Body.UserChannelName);
        }

        public static void Oak_GetUserChannelName(GetUserChannelName userChannelName, string devicePath)
        {
            Get(userChannelName.ResponsePort, devicePath, OakParameter.UserChannelName, userChannelName.Body.VolatileMem,
                userChannelName.Body.Channel, value => new GetUserChannelNameResponse((string)value));
        }

        public static void Oak_SetSensitivity(SetSensitivity sensitivity, string devicePath)
        {
            Set(sensitivity.ResponsePort, devicePath, OakParameter.Sensitivity, sensitivity.Body.VolatileMem, 0, sensitivity.Body.Sensitivity);
        }

        public static void Oak_GetSensitivity(GetSensitivity sensitivity, string devicePath)
        {
            Get(sensitivity.ResponsePort, devicePath, OakParameter.Sensitivity, sensitivity.Body.VolatileMem, 0,
                value => new GetSensitivityResponse((int)value));
        }

        /// <summary>
        /// Writes the value to the sensor's memory and answers the update, or a Fault
        /// </summary>
        private static void Set(PortSet<DefaultUpdateResponseType, Fault> responsePort, string devicePath,
            OakParameter parameter, bool volatileMem, int channel, object value)
        {
            // The operation name is built from the enum name, so OakParameter.LedMode gives
            // "SetLedMode" in any Fault reason.
            Answer(responsePort, "Set" + parameter, () =>
            {
                OakUsb.Open(devicePath).Set(parameter, volatileMem, channel, value);
                // A write has no value to return, so the shared DefaultUpdateResponseType instance
                // answers every successful Set.
                return DefaultUpdateResponseType.Instance;
            });
        }

        /// <summary>
        /// Reads the value from the sensor's memory and answers it as a response, or a Fault
        /// </summary>
        private static void Get<TResponse>(PortSet<TResponse, Fault> responsePort, string devicePath,
            OakParameter parameter, bool volatileMem, int channel, Func<object, TResponse> response)
        {
            // The device read happens inside the lambda, so Answer's catch also covers a failed
            // Open or Get.
            Answer(responsePort, "Get" + parameter,
                () => response(OakUsb.Open(devicePath).Get(parameter, volatileMem, channel)));
        }

        /// <summary>
        /// Posts what the request to the sensor answers, or a Fault when the sensor refuses it or
        /// cannot be reached
        /// </summary>
        private static void Answer<TResponse>(PortSet<TResponse, Fault> responsePort, string operation, Func<TResponse> request)
        {
            TResponse response;
            try
            {
                response = request();
            }
            catch (OakUsbException e)
            {
                // The reason joins the operation and the sensor's message, for example
                // "GetSensitivity failed: No Oak sensor at 'p'" for a path p that is not the
                // sensor's.
                responsePort.Post(Fault.FromCodeSubcodeReason(
                    FaultCodes.Receiver,
                    DsspFaultCodes.OperationFailed,
                    operation + " failed: " + e.Message));
                // Returning here keeps a second answer from being posted after the Fault.
                return;
            }
            // The post sits outside the try, so an exception raised while the reply is delivered
            // is not reported as a sensor failure. Only OakUsbException is caught; any other
            // exception reaches the caller.
            responsePort.Post(response);
        }
    }
}
