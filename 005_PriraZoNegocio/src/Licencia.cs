using System;
using System.Linq;
using System.Net.NetworkInformation;
using System.Security.Cryptography;
using System.Text;

namespace PriraZo.Licencia
{
    public static class Licencia
    {
        /// <summary>
        /// The machine's licence seed: a digest of the machine's name, processor count, operating
        /// system and network adapters' addresses, as four groups of four hex digits. The same
        /// machine always gives the same seed; it is what a licence is requested for.
        /// </summary>
        public static string CrearSemilla()
        {
            StringBuilder datos = new StringBuilder();
            datos.Append(Environment.MachineName).Append('|').Append(Environment.ProcessorCount).Append('|').Append(Environment.OSVersion.Platform);
            try
            {
                foreach (string mac in NetworkInterface.GetAllNetworkInterfaces()
                         .Where(n => n.NetworkInterfaceType != NetworkInterfaceType.Loopback)
                         .Select(n => n.GetPhysicalAddress().ToString()).Where(m => m.Length > 0).OrderBy(m => m))
                    datos.Append('|').Append(mac);
            }
            catch (NetworkInformationException) { }
            byte[] hash;
            using (SHA256 sha = SHA256.Create()) hash = sha.ComputeHash(Encoding.UTF8.GetBytes(datos.ToString()));
            string hex = BitConverter.ToString(hash, 0, 8).Replace("-", "");
            return hex.Substring(0, 4) + "-" + hex.Substring(4, 4) + "-" + hex.Substring(8, 4) + "-" + hex.Substring(12, 4);
        }
    }
}
