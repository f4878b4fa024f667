/*
 * Gathers hardware identifiers of the local machine through WMI queries in root\CIMV2 when an
 * instance is constructed, and stores each one as a string field. Most values come through
 * GetWMI_Key, which reads one property from the first instance of a WMI class; the MAC address has
 * its own loop that skips adapters without IP enabled. A ManagementException is logged and yields
 * an empty string, so callers test for empty text.
 */
using System;
using System.Management;

namespace Frame
{
    /// <summary>
    /// 计算机信息
    /// </summary>
    public class ComputerInfo
    {
        public string CpuID;
        public string MacAddress;
        /// <summary>
        /// Holds the Win32_DiskDrive SerialNumber value returned by GetDiskID.
        /// </summary>
        public string DiskModel;
        public string TotalPhysicalMemory;
        public string DiskSn;

        public string BaseBoard;


        /// <summary>
        /// 构造函数
        /// </summary>
        public ComputerInfo()
        {
            CpuID = "";
            MacAddress = this.GetMacAddress();
            DiskModel = this.GetDiskID();

            TotalPhysicalMemory = this.GetTotalPhysicalMemory();
            DiskSn = this.GetDiskSn();
            BaseBoard = this.GetBaseBoard();

        }
        private string GetWMI_Key(string ClassName, string ItemName)
        {
            string strVal;

            try
            {
                // select * returns every instance but only the first is read below, so on machines
                // with several disks or adapters the result depends on WMI enumeration order.
                ManagementObjectSearcher _ManageObjectSearcher = new ManagementObjectSearcher("root\\CIMV2", "select * from " + ClassName);

                foreach (ManagementObject _ManagementObject in _ManageObjectSearcher.Get())
                {
                    object value = _ManagementObject.GetPropertyValue(ItemName);
                    // A missing property value becomes an empty string, so the caller never
                    // receives null from this path.
                    strVal = value == null ? "" : value.ToString().Trim();
                    return strVal;

                }
                // Reached only when the query returns no instances.
                strVal = "";
            }
            catch (ManagementException e)
            {
                SaveLog.Write_App(ClassName + " ,Item: " + ItemName + ">>" + e.Message, true);

                strVal = "";
            }

            return strVal;

        }
        //获取CPUID号
        private string GetCpuID()
        {
            return GetWMI_Key("Win32_Processor", "ProcessorID");
        }
        //获取电脑主板序列号
        private string GetBaseBoard()
        {
            string strNum;
            strNum = GetWMI_Key("Win32_BaseBoard", "SerialNumber");
            if (strNum == "")
            {
                strNum = GetWMI_Key("Win32_BaseBoard", "SerialNumber");
                if (strNum == "")
                {
                    // If the board serial is still empty, the BIOS serial number is used instead.
                    strNum = GetWMI_Key("Win32_BIOS", "SerialNumber");
                }
            }
            return strNum;
        }

        // 获取硬盘序列号
        public string GetDiskID()
        {
            return GetWMI_Key("Win32_DiskDrive", "SerialNumber");
        }

        //获取硬盘编号
        public string GetDiskSn()
        {
            return GetWMI_Key("Win32_DiskDrive", "Signature");
        }
        //获取物理内存总量
        private string GetTotalPhysicalMemory()
        {
            return GetWMI_Key("Win32_ComputerSystem", "TotalPhysicalMemory");
        }


        //获取网卡硬件地址
        private string GetMacAddress()
        {
            string MoAdd;

            try
            {
                ManagementObjectSearcher _ManageObjectSearcher = new ManagementObjectSearcher(@"root\CIMV2", "select * from Win32_NetworkAdapterConfiguration");
                foreach (ManagementObject _ManagementObject in _ManageObjectSearcher.Get())
                {
                    // Only the first adapter whose IPEnabled is true is taken; an empty result
                    // means no such adapter was found.
                    if ((bool)_ManagementObject.GetPropertyValue("IPEnabled"))
                    {
                        MoAdd = _ManagementObject.GetPropertyValue("MacAddress").ToString().Trim();
                        return MoAdd;
                    }

                }
                MoAdd = "";
            }
            catch (ManagementException e)
            {
                SaveLog.Write_App("Win32_NetworkAdapterConfiguration: >>" + e.Message, true);

                MoAdd = "";
            }

            return MoAdd;
        }
    }
}
