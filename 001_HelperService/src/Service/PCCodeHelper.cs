/*
 * Builds a machine identifier on Windows from WMI queries: the processor id, a disk drive model
 * and a network adapter MAC address, joined with no separator. Each private method queries one WMI
 * class and returns an empty string when no instance qualifies.
 */
using System.Management;
//添加框架System.Management
//添加框架System.Diagnostics

namespace HelperService.Service
{
    public static class PCCodeHelper
    {
        /// <summary>
        /// 获得计算机的唯一编码封装信息
        /// </summary>
        /// <returns></returns>
        public static string GetPCCode()
        {
            // Because there is no separator, the three parts cannot be split apart again from the
            // result.
            string strPCCodeHelper = getCpuID() + GetDiskID() + GetMacAddress();
            return strPCCodeHelper;
        }
        /// <summary>
        /// 获取计算机CPU编码
        /// </summary>
        /// <returns></returns>
        private static string getCpuID()
        {
            string strCpuID = string.Empty;
            ManagementClass mc = new ManagementClass("win32_Processor");
            ManagementObjectCollection moc = mc.GetInstances();
            foreach (ManagementObject mo in moc)
            {
                // Only the first processor instance is read; on a multi-processor machine the
                // others are ignored.
                strCpuID = mo.Properties["Processorid"].Value.ToString();
                break;
            }
            moc = null;
            mc = null;
            return strCpuID;
        }

        /// <summary>
        /// 获得磁盘型号
        /// </summary>
        /// <returns></returns>
        private static string GetDiskID()
        {
            string HDid = "";
            ManagementClass mc = new ManagementClass("Win32_DiskDrive");
            ManagementObjectCollection moc = mc.GetInstances();
            // The loop has no break, so the model of the last drive enumerated is the one
            // returned.
            foreach (ManagementObject mo in moc)
            {
                HDid = (string)mo.Properties["Model"].Value;
            }
            moc = null;
            mc = null;
            return HDid;
        }

        /// <summary>
        /// 获取当前计算机的Mac地址
        /// </summary>
        /// <returns></returns>
        private static string GetMacAddress()
        {
            string strMac = "";
            ManagementClass mc = new ManagementClass("Win32_NetworkAdapterConfiguration");
            ManagementObjectCollection moc = mc.GetInstances();

            foreach (ManagementObject mo in moc)
            {
                // Only adapters with IP enabled count, and the first such adapter in enumeration
                // order supplies the address.
                if ((bool)mo["IPEnabled"])
                {
                    strMac = mo["MacAddress"].ToString();
                    break;
                }
            }
            moc = null;
            mc = null;
            return strMac;
        }
    }
}
