/*
 * Tests the base library classes: Connector over a real loopback TCP listener and over a pty pair,
 * Connector's settings file round trip, FileToolConverter's line-by-line field reading,
 * MX5004MAppData on the ApplicationData.txt kept with the MX5004M project, and ResolutionData's
 * code lookup. Each test makes its own objects. The link tests close the connector, and the
 * listener or pty, in finally blocks, so a failing assert does not leave a port or pty open for
 * the next test.
 */
using System;
using System.IO;
using System.Net;
using System.Net.Sockets;
using BaseDeviceClass;
using jrdconnector;
using jrdresxLib;
using pelrerel5004M;
using Xunit;

namespace MXControlSuite.Tests
{
    public class BaseLibTests
    {
        [Fact]
        public void EthernetLinkRoundTripsBytesAndTimesOut()
        {
            // Port 0 lets the operating system pick a free port, and the connector is then pointed
            // at whatever port the listener got.
            TcpListener listener = new TcpListener(IPAddress.Loopback, 0);
            listener.Start();
            Connector connector = new Connector();
            connector.ConnectorSel = 1;
            connector.IPAddress = "127.0.0.1";
            connector.IPPortNumber = ((IPEndPoint)listener.LocalEndpoint).Port;
            // The 300 ms read timeout bounds the last ConnectorRead, which has nothing to read and
            // is expected to give false instead of blocking.
            connector.SetPortReadTimeout(300);
            try
            {
                // ConnectorOpen runs before AcceptTcpClient because the connection waits in the
                // listener's backlog, so the blocking accept returns at once.
                Assert.True(connector.ConnectorOpen());
                using (TcpClient peer = listener.AcceptTcpClient())
                {
                    NetworkStream stream = peer.GetStream();
                    // Offset 1 and count 3 skip the leading 9, so the peer must receive exactly 1,
                    // 2, 3.
                    Assert.True(connector.ConnectorWrite(new byte[] { 9, 1, 2, 3 }, 1, 3));
                    byte[] got = new byte[3];
                    Assert.Equal(3, stream.Read(got, 0, 3));
                    Assert.Equal(new byte[] { 1, 2, 3 }, got);

                    stream.Write(new byte[] { 4, 5 }, 0, 2);
                    byte[] answer = new byte[2];
                    Assert.True(connector.ConnectorRead(answer, 2));
                    Assert.Equal(new byte[] { 4, 5 }, answer);
                    // The peer sent two bytes and both were read, so a one-byte read finds
                    // nothing, waits out the 300 ms timeout and is expected to give false.
                    Assert.False(connector.ConnectorRead(answer, 1));
                }
            }
            finally
            {
                connector.ConnectorClose();
                listener.Stop();
            }
        }

        [Fact]
        public void RS232ReadReturnsFalseOnTimeout()
        {
            Connector connector = new Connector();
            Connector peer = new Connector();
            // Only the connector that reads gets the short timeout; its final one-byte read, for
            // which the peer sent nothing, is expected to give false.
            connector.SetPortReadTimeout(300);
            using (PtyPair pty = new PtyPair())
            {
                try
                {
                    connector.SetPortName(pty.A);
                    peer.SetPortName(pty.B);
                    Assert.True(connector.RS232Open(), "a pty opens only with LD_PRELOAD=stubs/PtyModemShim/bin/ptyshim.so (see .ci/run)");
                    Assert.True(peer.RS232Open());
                    Assert.True(peer.RS232Write(new byte[] { 0x11, 0x22 }, 2));
                    byte[] got = new byte[2];
                    Assert.True(connector.RS232Read(got, 2));
                    Assert.Equal(new byte[] { 0x11, 0x22 }, got);
                    Assert.False(connector.RS232Read(new byte[1], 1));
                }
                finally
                {
                    connector.RS232Close();
                    peer.RS232Close();
                }
            }
        }

        [Fact]
        public void SavedLinkSettingsComeBack()
        {
            // GetTempFileName creates the file, and deleting it leaves a path that does not exist,
            // so the first OpenConnectorDataFromDisk is expected to fail.
            string path = Path.GetTempFileName();
            File.Delete(path);
            try
            {
                Connector saved = new Connector();
                saved.ConnectorDataPath = path;
                Assert.False(saved.OpenConnectorDataFromDisk());
                saved.ConnectorSel = 1;
                saved.SetPortName("/dev/ttyUSB3");
                saved.IPAddress = "10.1.2.3";
                saved.IPPortNumber = 5000;
                Assert.True(saved.SaveConnectorDataToDisk());

                Connector read = new Connector();
                read.ConnectorDataPath = path;
                Assert.True(read.OpenConnectorDataFromDisk());
                // Comparing two object arrays checks all four settings in one assert, and a
                // failure shows every value side by side.
                Assert.Equal(new object[] { 1, "/dev/ttyUSB3", "10.1.2.3", 5000 }, new object[] { read.ConnectorSel, read.PortName, read.IPAddress, read.IPPortNumber });
            }
            finally
            {
                File.Delete(path);
            }
        }

        [Fact]
        public void FileToolReadsFieldsInOrderThenTheDefault()
        {
            string path = Path.GetTempFileName();
            // The first line is a plain field. The second starts with "$App", which the test
            // expects to be replaced by the application's base directory, with the
            // backslash-separated parts joined by Path.Combine for this platform.
            File.WriteAllLines(path, new string[] { "Name", "$App\\sub\\file.bin" });
            FileToolConverter tool = new FileToolConverter();
            try
            {
                Assert.False(tool.OpenFile(path + ".missing"));
                Assert.True(tool.OpenFile(path));
                // Each call is expected to return the next unread line and ignore its argument
                // while lines remain. Once both lines are used up, the argument itself comes back
                // as the default.
                Assert.Equal("Name", tool.ProtectAnalyseStringDataStr("x"));
                Assert.Equal(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "sub", "file.bin"), tool.ProtectAnalyseStringDataStr("x"));
                Assert.Equal("default", tool.ProtectAnalyseStringDataStr("default"));
            }
            finally
            {
                // CloseFile comes before File.Delete so that the file is released first.
                tool.CloseFile();
                File.Delete(path);
            }
        }

        [Fact]
        public void MX5004MAppDataReadsTheShippedFile()
        {
            MX5004MAppData appData = new MX5004MAppData();
            // BaseDirectory is the test's output folder, and three ".." steps climb from it to the
            // MX5004M project folder.
            appData.DataPath = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "..", "..", "..", "MX5004M", "ApplicationData.txt");
            Assert.True(appData.ReadApplictionDataFromDataPath());
            Assert.Equal("MX-5004M", appData.AppName);
            Assert.NotNull(appData.AppIcon);
            Assert.True(appData.SplashScreenImage.Width > 0);
            // The sub firmware path read from the file is expected to resolve to a file in the
            // application's base directory.
            Assert.Equal(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "MX5004M_Sub.hex"), appData.FirmwarePathSub);
        }

        [Fact]
        public void ResolutionTableFindsADeviceCodeAndReportsItsMiss()
        {
            ResolutionData table = new ResolutionData();
            table.ArrayData = new ResolutionStruct[] { new ResolutionStruct(1920, 1080, 60, 148.5f), new ResolutionStruct(1280, 720, 50, 74.25f) };
            // ArrayIndex holds the device codes in parallel with ArrayData. Code 9 sits at
            // position 1, so GetArrayDataPos(9) is expected to give 1, and the absent code 5 gives
            // -1.
            table.ArrayIndex = new byte[] { 4, 9 };
            Assert.Equal(1, table.GetArrayDataPos(9));
            Assert.Equal(-1, table.GetArrayDataPos(5));
        }
    }
}
