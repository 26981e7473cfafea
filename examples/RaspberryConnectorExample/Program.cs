/*
 * Drives one Raspberry Pi 3 connector through a fixed run of calls and prints each answer. It uses
 * only members of the abstract DeviceConnection type. The error handler is attached before the
 * first call, so any report raised along the way is printed between the result lines.
 */
using System;
using System.Data;
using DeviceConnections;

namespace RaspberryConnectorExample
{
    /// <summary>
    /// Stands in for the access-control program that loads connectors: it creates the Raspberry Pi 3 connector and runs its jobs
    /// </summary>
    public static class Program
    {
        public static void Main(string[] args)
        {
            // Up to three optional arguments give the id, name and IP in that order. Missing ones
            // fall back to defaults, so running with none uses device 1 at 127.0.0.1.
            string idDevice = args.Length > 0 ? args[0] : "1";
            string name = args.Length > 1 ? args[1] : "Raspberry Pi 3";
            string ip = args.Length > 2 ? args[2] : "127.0.0.1";

            // Twenty positional arguments in the base constructor's order: empty location and
            // code, the time and access flags on, and the rest off or zero.
            DeviceConnection connector = new RaspberryConnector.RaspberryConnector(idDevice, name, "", ip, "",
                true, true, false, false, false, false, 0, false, 0, 0, 0, false, false, 0, false);
            connector.DeviceConnError += (sender, e) =>
                Console.WriteLine("  error report: device {0} ({1}, {2}) at {3}: {4}", e.IdDevice, e.Name, e.Ip, e.Date, e.Error);

            Console.WriteLine("ConnectEthernet: {0}", connector.ConnectEthernet());
            Console.WriteLine("UnlockDoor door 1: {0}", connector.UnlockDoor(idDevice, 5, 1, false));
            Console.WriteLine("SetUserInfo: {0}", connector.SetUserInfo(1, "Example user", "1234", 0, true, "123456", "", ""));

            DataTable users = connector.GetAllUserInfo(true, true, true);
            string[] columns = new string[users.Columns.Count];
            for (int i = 0; i < columns.Length; i++)
            {
                columns[i] = users.Columns[i].ColumnName;
            }
            Console.WriteLine("GetAllUserInfo: columns {0}; {1} rows", string.Join(", ", columns), users.Rows.Count);

            Console.WriteLine("GetNewRecords: {0}", connector.GetNewRecords() != null ? "records came back" : "no records");
            Console.WriteLine("Beep: {0}", connector.Beep(100));
            Console.WriteLine("Disconnect: {0}", connector.Disconnect());
        }
    }
}
