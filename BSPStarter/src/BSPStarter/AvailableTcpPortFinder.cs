/*
 * Decides whether a TCP port is free by briefly binding a listener to it, and picks two free ports
 * from a range for the web server and the database server. The context-aware check reads
 * Context.IsShared to choose which addresses must be free. The range search fills both ports
 * through out parameters or ends the process.
 */
using Byte.ORM;
using System;
using System.Net;
using System.Net.Sockets;
using System.Windows.Forms;

namespace BSPStarter
{
    public class AvailableTcpPortFinder
    {
        private const string STR_127001 = "127.0.0.1";

        /// <summary>
        /// Binding and then releasing at once leaves the port free. Any failure counts as busy,
        /// including a port number out of range. The address is parsed before the try, so a
        /// malformed address throws to the caller.
        /// </summary>
        public bool IsAvailableTcpPort(int port, string adress)
        {
            IPAddress ipAddress = IPAddress.Parse(adress);
            PublicationDebug.Log(string.Format(Res_HTML_publication.Sys_Check_0__1_, ipAddress, port));

            try
            {
                TcpListener tcpListener = new TcpListener(ipAddress, port);
                tcpListener.Start();
                tcpListener.Stop();
                return true;
            }
            catch (Exception e)
            {
                PublicationDebug.Log(string.Format(Res_HTML_publication.Sys_Error_0_, e));
                return false;
            }
        }

        public bool IsAvailableTcpPort(Context context, int port)
        {
            PublicationDebug.Log(context.ApachePort == port ? Res_HTML_publication.Sys_CheckPortForApache : Res_HTML_publication.Sys_CheckPortForMysql);
            
            if (context.IsShared)
            {
                PublicationDebug.Log(Res_HTML_publication.Sys_CheckPortForSharedPublication);
                // Shared mode listens on all interfaces, so the port must bind on both the
                // wildcard address and the loopback address.
                if (IsAvailableTcpPort(port, "0.0.0.0") && IsAvailableTcpPort(port, STR_127001)) return true;
                else return false;
            }
            else return IsAvailableTcpPort(port, STR_127001);
        }

        private int FindAvailableTcpPort(Context context, int port)
        {
            port++;
            while (!IsAvailableTcpPort(context, port)) port++;
            return port;
        }
        
        public void FindAvailableTcpPort(Context context, int start, int end, out int apachePort, out int mysqlPort)
        {
            // Example: with start 8080, 8080 busy and 8081 free, apachePort becomes 8081 and the
            // database search begins at 8082, so the two ports differ.
            int port = start;
            while (!IsAvailableTcpPort(context, port) && port <= end) port++;
            apachePort = port;
            port++;
            while (!IsAvailableTcpPort(context, port) && port <= end) port++;
            mysqlPort = port;

            // If the database search runs past end, a message is shown and the process ends with
            // exit code 0.
            if (port > end)
            {
                MessageBox.Show(Res_HTML_publication.NoFreePortsWithinSpecifiedRange);
                Environment.Exit(0);
            }
        }
    }
}
