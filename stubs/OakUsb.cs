/*
 * Stand-in for the Oak Lux USB light sensor and the USB access to it, which are not here. It
 * simulates one Oak Lux attached at OakUsb.DevicePath: each parameter is kept in a volatile and a
 * non-volatile memory, each of its two channels (frame number and illuminance) has a user name, and
 * each report carries the next frame number and the light level that the environment variable
 * OAK_LUX_ILLUMINANCE gives (0 when it is not set). A path that is not the sensor's, or a channel
 * it does not have, is an error.
 */
using System;
using System.Collections.Generic;

namespace Oak.Usb
{
    /// <summary>
    /// The parameters of an Oak sensor that can be set and read.
    /// </summary>
    public enum OakParameter
    {
        ReportMode,
        LedMode,
        ReportRate,
        SampleRate,
        UserDeviceName,
        UserChannelName,
        Sensitivity
    }

    /// <summary>
    /// A request the sensor refused, or a sensor that cannot be reached.
    /// </summary>
    public class OakUsbException : Exception
    {
        public OakUsbException(string message) : base(message) { }
    }

    /// <summary>
    /// Finds and opens the Oak sensors on the USB bus.
    /// </summary>
    public static class OakUsb
    {
        public const string LuxProductName = "Oak Lux";
        public const string DevicePath = "/dev/hidraw-oak-lux-0";

        private static readonly OakDevice Sensor = new OakDevice(LuxProductName, 2);

        /// <summary>
        /// The paths of the attached sensors of that product.
        /// </summary>
        public static string[] FindDevices(string productName)
        {
            return productName == Sensor.ProductName ? new[] { DevicePath } : new string[0];
        }

        public static OakDevice Open(string devicePath)
        {
            if (devicePath != DevicePath)
                throw new OakUsbException("No Oak sensor at '" + devicePath + "'");
            return Sensor;
        }
    }

    /// <summary>
    /// One sensor: its two memories and its reports.
    /// </summary>
    public class OakDevice
    {
        private readonly Dictionary<string, object> _volatileMemory = new Dictionary<string, object>();
        private readonly Dictionary<string, object> _nonVolatileMemory = new Dictionary<string, object>();
        private readonly int _channels;
        private int _frameNumber;

        internal OakDevice(string productName, int channels)
        {
            ProductName = productName;
            _channels = channels;
        }

        public string ProductName { get; private set; }

        public void Set(OakParameter parameter, bool volatileMem, int channel, object value)
        {
            lock (this)
                Memory(volatileMem)[Key(parameter, channel)] = value;
        }

        /// <summary>
        /// The value last set in that memory: 0, or an empty name, before any.
        /// </summary>
        public object Get(OakParameter parameter, bool volatileMem, int channel)
        {
            object value;
            lock (this)
            {
                if (Memory(volatileMem).TryGetValue(Key(parameter, channel), out value))
                    return value;
            }
            return parameter == OakParameter.UserDeviceName || parameter == OakParameter.UserChannelName ? (object)"" : 0;
        }

        /// <summary>
        /// One report: the value of each channel.
        /// </summary>
        public int[] ReadReport()
        {
            int illuminance;
            int.TryParse(Environment.GetEnvironmentVariable("OAK_LUX_ILLUMINANCE"), out illuminance);
            lock (this)
                return new[] { ++_frameNumber, illuminance };
        }

        private Dictionary<string, object> Memory(bool volatileMem)
        {
            return volatileMem ? _volatileMemory : _nonVolatileMemory;
        }

        private string Key(OakParameter parameter, int channel)
        {
            if (channel < 0 || channel >= _channels)
                throw new OakUsbException("The sensor has no channel " + channel);
            return parameter + "/" + channel;
        }
    }
}
