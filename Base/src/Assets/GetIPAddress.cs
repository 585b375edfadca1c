/*
 * Finds this machine's local IPv4 address from its routing table, and its public address by
 * reading a web page that echoes it back.
 */
using System;
using System.Net;
using System.Net.NetworkInformation;
using System.Net.Sockets;
using System.IO;

namespace Base.Assets
{
    /// <summary>
    /// IP Address från utsidan
    /// </summary>
    public class GetIPAddress
    {
        public static string Internal()
        {
            String ip = null; 

            // Get
            using (Socket socket = new Socket(AddressFamily.InterNetwork, SocketType.Dgram, ProtocolType.IP))
            {
                // Connecting a UDP socket sends no packet; it only picks a route, so LocalEndPoint
                // shows the address of the interface used to reach that host.
                socket.Connect("8.8.8.8", 65530);

                ip = (socket.LocalEndPoint as IPEndPoint).Address.ToString();
            }

            // Return 

            return ip; 
        }

        public static string External()
        {
            // Keeps the text after the first colon, drops the one character that follows it, and
            // cuts at the next '<'.
            var externalip = new StreamReader(WebRequest.Create("http://checkip.dyndns.org").GetResponse().GetResponseStream()).ReadToEnd().Trim().Split(':')[1].Substring(1).Split('<')[0];

            return externalip; 
        }

    }

}
