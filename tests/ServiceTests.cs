/*
 * Drives the lux sensor service through its main port, as a client would, and checks the answers.
 * StartService gives each test a service rooted in its own temporary folder, optionally seeded
 * with an initial state file. Call posts one operation and waits for the single reply. Most tests
 * pair a Set with a Get on the same service, and some also start a second service to see what
 * carries over between instances. Faults are expected for channels the sensor lacks, for an
 * unreadable device path and for requests after a Drop.
 */
using System;
using System.IO;
using Microsoft.Ccr.Core;
using Microsoft.Dss.Core.DsspHttp;
using Microsoft.Dss.Runtime;
using Microsoft.Dss.ServiceModel.Dssp;
using Microsoft.Dss.ServiceModel.DsspServiceBase;
using Robotics;
using W3C.Soap;
using Xunit;
using Proxy = Robotics.Proxy;

namespace Tests
{
    public class ServiceTests
    {
        static ServiceTests()
        {
            // A static constructor runs before any test in the class, so every service started
            // here sees this value, which the Get tests expect back as Illuminance.
            Environment.SetEnvironmentVariable("OAK_LUX_ILLUMINANCE", "420");
        }

        /// <summary>
        /// Starts the service as the runtime does, from a folder that holds the given initial
        /// state file, or none.
        /// </summary>
        internal static DsspServiceBase StartService(string initialState = null)
        {
            // A fresh folder named by a Guid keeps each service's store apart, so no state file
            // left by one test reaches another.
            string root = Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString());
            Directory.CreateDirectory(Path.Combine(root, "store"));
            if (initialState != null)
                File.WriteAllText(Path.Combine(root, "store", "Oak_Lux.xml"), initialState);
            return DssRuntime.CreateService(typeof(Contract).Assembly, Contract.Identifier, root);
        }

        /// <summary>
        /// Posts the operation to a newly started service and returns its answer.
        /// </summary>
        internal static object Call(IDsspOperation operation, DsspServiceBase service = null)
        {
            (service ?? StartService()).MainPort.PostUnknownType(operation);
            // Waits up to five seconds and returns whatever arrives, a response or a Fault, for
            // the caller to check with Assert.IsType.
            return ((PortSet)operation.ResponsePort).Receive(TimeSpan.FromSeconds(5));
        }

        private static void AssertSetThenGet<TSet, TGet>(Func<bool, TSet> set, Func<bool, TGet> get, Func<object, object> value,
            object volatileValue, object nonVolatileValue)
            where TSet : IDsspOperation where TGet : IDsspOperation
        {
            DsspServiceBase service = StartService();
            // The volatile value is set first and the non-volatile one second on the same service.
            // If both landed in one memory, the volatile read would return the second value. For
            // report mode, 1 goes to volatile and 2 to non-volatile, so the reads must give 1 and
            // 2.
            Assert.IsType<DefaultUpdateResponseType>(Call(set(true), service));
            Assert.IsType<DefaultUpdateResponseType>(Call(set(false), service));
            Assert.Equal(volatileValue, value(Call(get(true), service)));
            Assert.Equal(nonVolatileValue, value(Call(get(false), service)));
        }

        [Fact]
        public void GetReadsTheSensorState()
        {
            // The first state comes from a separate, earlier service, so the FrameNumber check
            // below expects the count to keep rising from one service instance to the next.
            Oak_LuxState first = Assert.IsType<Oak_LuxState>(Call(new Get(new GetRequestType())));
            DsspServiceBase service = StartService();
            Oak_LuxState state = Assert.IsType<Oak_LuxState>(Call(new Get(new GetRequestType()), service));

            Assert.Equal(420, state.Illuminance);
            Assert.True(state.FrameNumber > first.FrameNumber);
            // Assert.Same requires the HttpGet reply to carry the very same state object the Get
            // just returned, not an equal copy.
            Assert.Same(state, Assert.IsType<HttpResponseType>(Call(new HttpGet(new HttpGetRequestType()), service)).State);
        }

        [Fact]
        public void ReportModeSetIsGotFromTheSameMemory()
        {
            AssertSetThenGet(
                v => new Proxy.SetReportMode(new Proxy.SetReportModeQuery { ReportMode = v ? 1 : 2, VolatileMem = v }),
                v => new Proxy.GetReportMode(new Proxy.GetReportModeQuery { VolatileMem = v }),
                r => ((Proxy.GetReportModeResponse)r).ReportMode, 1, 2);
        }

        [Fact]
        public void LedModeSetIsGotFromTheSameMemory()
        {
            AssertSetThenGet(
                v => new Proxy.SetLedMode(new Proxy.SetLedModeQuery { LedMode = v ? 3 : 4, VolatileMem = v }),
                v => new Proxy.GetLedMode(new Proxy.GetLedModeQuery { VolatileMem = v }),
                r => ((Proxy.GetLedModeResponse)r).LedMode, 3, 4);
        }

        [Fact]
        public void ReportRateSetIsGotFromTheSameMemory()
        {
            AssertSetThenGet(
                v => new SetReportRate { Body = new SetReportRateQuery { ReportRate = v ? 20 : 50, VolatileMem = v } },
                v => new GetReportRate { Body = new GetReportRateQuery { VolatileMem = v } },
                r => ((GetReportRateResponse)r).ReportRate, 20, 50);
        }

        [Fact]
        public void SampleRateSetIsGotFromTheSameMemory()
        {
            AssertSetThenGet(
                v => new SetSampleRate { Body = new SetSampleRateQuery { SampleRate = v ? 5 : 6, VolatileMem = v } },
                v => new GetSampleRate { Body = new GetSampleRateQuery { VolatileMem = v } },
                r => ((GetSampleRateResponse)r).SampleRate, 5, 6);
        }

        [Fact]
        public void UserDeviceNameSetIsGotFromTheSameMemory()
        {
            AssertSetThenGet(
                v => new SetUserDeviceName { Body = new SetUserDeviceNameQuery { UserDeviceName = v ? "desk" : "lab", VolatileMem = v } },
                v => new GetUserDeviceName { Body = new GetUserDeviceNameQuery { VolatileMem = v } },
                r => ((GetUserDeviceNameResponse)r).UserDeviceName, "desk", "lab");
            // A newly started service still reports "desk", the name last set in volatile memory
            // on another instance, so this name is expected to outlive the service that set it.
            Assert.Equal("desk", ((Oak_LuxState)Call(new Get(new GetRequestType()))).UserDeviceName);
        }

        [Fact]
        public void UserChannelNameSetIsGotFromTheSameMemoryAndChannel()
        {
            AssertSetThenGet(
                v => new SetUserChannelName { Body = new SetUserChannelNameQuery { Channel = 1, UserChannelName = v ? "lux" : "light", VolatileMem = v } },
                v => new GetUserChannelName { Body = new GetUserChannelNameQuery { Channel = 1, VolatileMem = v } },
                r => ((GetUserChannelNameResponse)r).UserChannelName, "lux", "light");
            // Channel 0 was never named, so it reads back as an empty string on a new service,
            // while channel 1 above kept its own names.
            Assert.Equal("", ((GetUserChannelNameResponse)Call(new GetUserChannelName { Body = new GetUserChannelNameQuery { Channel = 0, VolatileMem = true } })).UserChannelName);
        }

        [Fact]
        public void SensitivitySetIsGotFromTheSameMemory()
        {
            AssertSetThenGet(
                v => new SetSensitivity { Body = new SetSensitivityQuery { Sensitivity = v ? 7 : 8, VolatileMem = v } },
                v => new GetSensitivity { Body = new GetSensitivityQuery { VolatileMem = v } },
                r => ((GetSensitivityResponse)r).Sensitivity, 7, 8);
        }

        [Fact]
        public void AChannelTheSensorLacksAnswersAFault()
        {
            // Channels 0 and 1 are accepted elsewhere in these tests; 2 and -1 lie outside them,
            // and each must answer a Fault rather than a response.
            Assert.IsType<Fault>(Call(new SetUserChannelName { Body = new SetUserChannelNameQuery { Channel = 2, UserChannelName = "x" } }));
            Assert.IsType<Fault>(Call(new GetUserChannelName { Body = new GetUserChannelNameQuery { Channel = -1 } }));
        }

        [Fact]
        public void ASensorThatCannotBeReadAnswersAFault()
        {
            // The initial state points the service at a device path that cannot be opened, so
            // every request that needs the sensor should fail.
            DsspServiceBase service = StartService("<Oak_LuxState><devicePath_>/dev/none</devicePath_></Oak_LuxState>");

            // The Fault reason names the handler that failed, which is how Get and HttpGet
            // failures are told apart here.
            Assert.Equal("GetHandler failed", Assert.IsType<Fault>(Call(new Get(new GetRequestType()), service)).Reason);
            Assert.Equal("HttpGetHandler failed", Assert.IsType<Fault>(Call(new HttpGet(new HttpGetRequestType()), service)).Reason);
            Assert.IsType<Fault>(Call(new SetReportRate { Body = new SetReportRateQuery { ReportRate = 1 } }, service));
        }

        [Fact]
        public void AProxyHelperGetsTheServiceReplyAsTheProxyType()
        {
            Proxy.Oak_LuxOperations proxy = new Proxy.Oak_LuxOperations();
            // Connecting the proxy to the main port lets the typed helper methods post to the
            // service. Their replies are expected in the proxy's own types, and Faults come
            // through unchanged.
            DssRuntime.Connect(proxy, StartService().MainPort);
            TimeSpan timeout = TimeSpan.FromSeconds(5);

            Assert.Equal(420, Assert.IsType<Proxy.Oak_LuxState>(proxy.Get().Receive(timeout)).Illuminance);
            Assert.IsType<DefaultUpdateResponseType>(proxy.SetReportRate(new Proxy.SetReportRateQuery { ReportRate = 30, VolatileMem = true }).Receive(timeout));
            Assert.Equal(30, Assert.IsType<Proxy.GetReportRateResponse>(proxy.GetReportRate(new Proxy.GetReportRateQuery { VolatileMem = true }).Receive(timeout)).ReportRate);
            // Channel 9 is outside the channels the sensor has, so the proxy helper must pass the
            // service's Fault back to the caller.
            Assert.IsType<Fault>(proxy.GetUserChannelName(new Proxy.GetUserChannelNameQuery { Channel = 9 }).Receive(timeout));
        }

        [Fact]
        public void LookupNamesTheServiceAndDropStopsIt()
        {
            DsspServiceBase service = StartService();
            LookupResponse lookup = Assert.IsType<LookupResponse>(Call(new DsspDefaultLookup(new LookupRequestType()), service));
            // Lookup reports the contract identifier and the path /Oak_Lux under which the service
            // runs.
            Assert.Equal(Contract.Identifier, lookup.Contract);
            Assert.Equal("/Oak_Lux", lookup.Service);

            Assert.IsType<DefaultDropResponseType>(Call(new DsspDefaultDrop(new DropRequestType()), service));
            Get get = new Get(new GetRequestType());
            // The Get is posted directly so its response port can be read afterwards. After the
            // Drop, no reply comes within 200 milliseconds, and Receive gives null.
            service.MainPort.PostUnknownType(get);
            Assert.Null(get.ResponsePort.Receive(TimeSpan.FromMilliseconds(200)));
        }
    }
}
