/*
 * Derives a machine identifier by hashing the machine name plus the MAC address of the first
 * non-loopback adapter, as uppercase MD5 hex.
 */
using System;
using System.Net.NetworkInformation;

namespace mapPoiExport.util
{
    /// <summary>
    /// 机器码
    /// </summary>
    public class MachineCode
    {
        /// <summary>
        /// 本机机器码：机器名与第一块非回环网卡地址的MD5
        /// </summary>
        /// <returns></returns>
        public static string GetMachineCodeString()
        {
            string mac = "";
            foreach (NetworkInterface nic in NetworkInterface.GetAllNetworkInterfaces())
            {
                // Adapter order comes from the OS, so a virtual or disabled adapter may be the one
                // picked. If there is none, only the machine name is hashed.
                if (nic.NetworkInterfaceType != NetworkInterfaceType.Loopback)
                {
                    mac = nic.GetPhysicalAddress().ToString();
                    break;
                }
            }
            return Md5Util.Encrypt(Environment.MachineName + mac).ToUpper();
        }
    }
}
