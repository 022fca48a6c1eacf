/*
 * Starts a server process from the built SqlServer.dll on a free loopback port, with a new
 * database file in its own temp folder and the schema script. It waits until the port accepts
 * connections, then sets the static connection string and current operator. One instance is shared
 * by every class in the "db" collection, and parallel runs are off for the assembly because those
 * settings are static. Dispose ends the process and removes the folder.
 */
using System;
using System.Diagnostics;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Threading;
using AppCore;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace Inventory.Tests
{
    /// <summary>Starts the SQL Server stand-in on a free port with a fresh database and points the program at it.</summary>
    public sealed class Database : IDisposable
    {
        readonly Process server;
        readonly string dir;

        public Database()
        {
            // INV_ROOT overrides the repository root; otherwise the root is five levels above the
            // test assembly's folder.
            string root = Environment.GetEnvironmentVariable("INV_ROOT") ?? Path.GetFullPath(Path.Combine(Path.GetDirectoryName(typeof(Database).Assembly.Location), "../../../../.."));
            dir = Path.Combine(Path.GetTempPath(), "inv-test-" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(dir);
            // Port 0 makes the OS pick a free port; the listener is stopped at once so the server
            // can bind that number.
            var l = new TcpListener(IPAddress.Loopback, 0);
            l.Start();
            int port = ((IPEndPoint)l.LocalEndpoint).Port;
            l.Stop();
            string dll = Path.Combine(root, "stubs/SqlServer/bin/Release/net10.0/SqlServer.dll");
            string schema = Path.Combine(root, "002_Inventory/db/schema.sql");
            server = Process.Start(new ProcessStartInfo("dotnet", string.Format("\"{0}\" {1} \"{2}\" \"{3}\"", dll, port, Path.Combine(dir, "test.db"), schema)) { UseShellExecute = false });
            // Up to 100 attempts 100 ms apart, about ten seconds; if none connects, the loop
            // simply ends and setup goes on.
            for (int i = 0; i < 100; i++)
            {
                try { using (var c = new TcpClient("127.0.0.1", port)) break; }
                catch (SocketException) { Thread.Sleep(100); }
            }
            AppSettings.CnDbType = 1;
            AppSettings.cnStr = string.Format("Data Source=127.0.0.1,{0};Initial Catalog=inventory;User ID=sa;Password=test;", port);
            AppSettings.CurrentOperator = new AppSettings.OperatorInfo { Code = "001", Name = "admin", Bm = "001" };
        }

        public void Dispose()
        {
            // Kill throws InvalidOperationException once the process has exited. That and an
            // IOException from a folder still in use are both ignored.
            try { server.Kill(); server.WaitForExit(5000); } catch (InvalidOperationException) { }
            try { Directory.Delete(dir, true); } catch (IOException) { }
        }
    }

    /// <summary>
    /// Ties the name "db" to one shared Database for every class marked with that collection.
    /// </summary>
    [CollectionDefinition("db")]
    public class DbCollection : ICollectionFixture<Database> { }
}
