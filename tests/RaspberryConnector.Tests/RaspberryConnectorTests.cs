/*
 * xUnit tests that fix how RaspberryConnector answers. They check which calls return true with no
 * report, which return a fallback (false, -1, an empty string or null), and how many error reports
 * each raises. xUnit creates a new class instance for each test, so _reports starts empty.
 * CreateConnector attaches a handler that appends every report to it.
 */
using System.Collections.Generic;
using System.Data;
using System.Linq;
using DeviceConnections;
using Xunit;

namespace RaspberryConnectorTests
{
    public class RaspberryConnectorTests
    {
        private readonly List<DeviceConnErrorEventArgs> _reports = new List<DeviceConnErrorEventArgs>();

        private RaspberryConnector.RaspberryConnector CreateConnector(bool subscribe = true)
        {
            // Distinct id, name and IP values let the report assertions check that each field
            // comes from the constructor.
            RaspberryConnector.RaspberryConnector connector = new RaspberryConnector.RaspberryConnector("7", "Main door", "Entrance", "127.0.0.1", "RPI3",
                true, true, false, false, false, false, 0, false, 0, 0, 0, false, false, 0, false);
            if (subscribe)
            {
                connector.DeviceConnError += (sender, e) => _reports.Add(e);
            }
            return connector;
        }

        [Fact]
        public void ConnectingAndDisconnectingAnswerTrueWithoutReports()
        {
            RaspberryConnector.RaspberryConnector connector = CreateConnector();

            Assert.True(connector.InitSDK());
            Assert.True(connector.ConnectEthernet());
            Assert.True(connector.CheckConnection());
            Assert.True(connector.Disconnect());
            Assert.Empty(_reports);
        }

        [Fact]
        public void AcceptedCommandsAnswerTrueWithoutReports()
        {
            RaspberryConnector.RaspberryConnector connector = CreateConnector();

            Assert.True(connector.UnlockDoor("7", 5, 1, false));
            Assert.True(connector.SetUserInfo(12, "Ana", "1234", 0, true, "998877", "", ""));
            Assert.True(connector.WriteToLCD(1, 1, "Welcome"));
            Assert.Empty(_reports);
        }

        [Fact]
        public void UnsupportedOperationReportsUnableToConnectAndReturnsFallback()
        {
            RaspberryConnector.RaspberryConnector connector = CreateConnector();

            Assert.False(connector.Beep(100));

            // Assert.Single checks that there was exactly one report and returns it.
            DeviceConnErrorEventArgs report = Assert.Single(_reports);
            Assert.Equal("7", report.IdDevice);
            Assert.Equal("Main door", report.Name);
            Assert.Equal("127.0.0.1", report.Ip);
            // Matches the text GetStringFromLastError gives for UNABLE_CONNECT.
            Assert.Equal("Unable to connect to the device", report.Error);
            // Checked after the report assertions, so any report GetDeviceInfo raises is not
            // counted.
            Assert.Equal(-1, connector.GetDeviceInfo(1));
        }

        [Fact]
        public void ReadFingerPrintReportsSuccessMessage()
        {
            RaspberryConnector.RaspberryConnector connector = CreateConnector();

            Assert.Equal(string.Empty, connector.ReadFingerPrint());
            // A fallback call that still reports, with the message GetStringFromLastError gives
            // for SUCCESS.
            Assert.Equal("Success", Assert.Single(_reports).Error);
        }

        [Fact]
        public void ReadingAllUsersWithTemplatesGivesEmptyUserInformationTable()
        {
            RaspberryConnector.RaspberryConnector connector = CreateConnector();

            DataTable users = connector.GetAllUserInfo(true, true, true);

            // Assert.Equal compares the sequences in order, so this pins the column order of
            // AccessUtils.GenerateUserInformationTable as well as the names.
            Assert.Equal(new[] { "EnrollNumber", "Name", "Password", "Enabled", "Privilege", "CardNumber", "FingerPrints", "Faces", "Palm" },
                users.Columns.Cast<DataColumn>().Select(c => c.ColumnName));
            Assert.Empty(users.Rows);
            Assert.Single(_reports);
        }

        [Fact]
        public void GetNewRecordsReportsTwiceAndReturnsNull()
        {
            RaspberryConnector.RaspberryConnector connector = CreateConnector();

            Assert.Null(connector.GetNewRecords());
            // A single call is expected to raise two reports, so a change that merges or drops one
            // fails here.
            Assert.Equal(2, _reports.Count);
        }

        [Fact]
        public void UnsupportedOperationWithoutSubscriberReturnsFallback()
        {
            // No handler is attached, so the test passes only if the report path does not throw
            // when DeviceConnError has no subscribers.
            RaspberryConnector.RaspberryConnector connector = CreateConnector(false);

            Assert.False(connector.Beep(100));
        }
    }
}
