using System;
using DeviceStandIn;
using jrdconnector;

// The tests drive WinForms forms and dialogs: they run one at a time.
[assembly: Xunit.CollectionBehavior(DisableTestParallelization = true)]

namespace MXControlSuite.Tests
{
    /// <summary>
    /// Test helper: the device stand-in on a free loopback port, and a Connector linked to it over Ethernet.
    /// </summary>
    public sealed class StandIn : IDisposable
    {
        public StandInDevice Device;
        public Connector Connector = new Connector();

        public StandIn(string model)
        {
            Device = new StandInDevice(model);
            // 1 is the Ethernet link; the link dialog's second entry sets the same value.
            Connector.ConnectorSel = 1;
            Connector.IPAddress = "127.0.0.1";
            Connector.IPPortNumber = Device.StartTcp("127.0.0.1", 0);
            Connector.ConnectorOpen();
        }

        /// <summary>The first byte of the device's setting id at index.</summary>
        public byte Param(byte id, byte index = 0)
        {
            return Device.GetParameter(id, index)[0];
        }

        public void Dispose()
        {
            Connector.ConnectorClose();
            Device.Stop();
        }
    }
}
