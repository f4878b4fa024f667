/*
 * Reads machine identifiers through kernel32 and the .NET network API: a volume's serial number as
 * hex, the first active non-loopback adapter's MAC address, and a physical drive's model and
 * serial strings. The volume and MAC helpers return an empty string when nothing is found.
 * GetHddInfo throws if the drive can't be opened or queried, and it always closes the handle it
 * opened.
 */
using System;
using System.Runtime.InteropServices;
using System.Text;

namespace Frame
{
    /// <summary>
    /// 磁盘卷序列号 (kernel32 GetVolumeInformation)
    /// </summary>
    public static class GetDiskSN
    {
        [DllImport("kernel32.dll", CharSet = CharSet.Auto, SetLastError = true)]
        private static extern bool GetVolumeInformation(string rootPathName, StringBuilder volumeNameBuffer, int volumeNameSize,
            out uint volumeSerialNumber, out uint maximumComponentLength, out uint fileSystemFlags, StringBuilder fileSystemNameBuffer, int nFileSystemNameSize);

        /// <summary>
        /// 卷序列号的16进制文字, 如 "C:\\" 的 "1A2B3C4D"; 读不到时为 ""
        /// </summary>
        public static string GetDiskVolumeSN(string rootPath)
        {
            uint serial, maxLen, flags;
            // Only the serial is kept; the name and file-system buffers exist because the call
            // fills them.
            if (!GetVolumeInformation(rootPath, new StringBuilder(256), 256, out serial, out maxLen, out flags, new StringBuilder(256), 256))
                return "";
            // X8 pads to eight uppercase hex digits, so serial 0x1A2B gives "00001A2B".
            return serial.ToString("X8");
        }

        /// <summary>
        /// 第一块在用网卡(非回环)的物理地址, 如 "00155D012345"; 没有时为 ""
        /// </summary>
        public static string GetNetCard_MacAddress()
        {
            // Adapters are tried in the order the system lists them, and the first one that is up
            // and not loopback wins.
            foreach (System.Net.NetworkInformation.NetworkInterface nic in System.Net.NetworkInformation.NetworkInterface.GetAllNetworkInterfaces())
            {
                // ToString of the physical address gives bare hex digits, two per byte, with no
                // separators.
                if (nic.OperationalStatus == System.Net.NetworkInformation.OperationalStatus.Up
                    && nic.NetworkInterfaceType != System.Net.NetworkInformation.NetworkInterfaceType.Loopback)
                    return nic.GetPhysicalAddress().ToString();
            }
            return "";
        }
    }

    /// <summary>
    /// 硬盘信息 (型号、序列号)
    /// </summary>
    public class HardDiskInfo
    {
        /// <summary>
        /// Both strings start empty, so a value that can't be read comes back as "".
        /// </summary>
        public string ModuleNumber = "";
        public string SerialNumber = "";
    }

    /// <summary>
    /// 读取物理硬盘的信息 (kernel32 DeviceIoControl, IOCTL_STORAGE_QUERY_PROPERTY)
    /// </summary>
    public static class AtapiDevice
    {
        private const uint GENERIC_READ_WRITE = 0;
        private const uint FILE_SHARE_READ_WRITE = 3;
        private const uint OPEN_EXISTING = 3;
        private const uint IOCTL_STORAGE_QUERY_PROPERTY = 0x2D1400;

        [DllImport("kernel32.dll", CharSet = CharSet.Auto, SetLastError = true)]
        private static extern IntPtr CreateFile(string fileName, uint access, uint share, IntPtr security, uint creation, uint flags, IntPtr template);

        [DllImport("kernel32.dll", SetLastError = true)]
        private static extern bool DeviceIoControl(IntPtr device, uint code, byte[] inBuffer, int inSize, byte[] outBuffer, int outSize, out int returned, IntPtr overlapped);

        [DllImport("kernel32.dll", SetLastError = true)]
        private static extern bool CloseHandle(IntPtr handle);

        /// <summary>
        /// 第 driveIndex 块物理硬盘的信息; 打不开设备时抛出异常
        /// </summary>
        public static HardDiskInfo GetHddInfo(byte driveIndex)
        {
            // A driveIndex of 0 opens \\.\PhysicalDrive0; a failed open returns
            // INVALID_HANDLE_VALUE, which is -1.
            IntPtr h = CreateFile(@"\\.\PhysicalDrive" + driveIndex, GENERIC_READ_WRITE, FILE_SHARE_READ_WRITE, IntPtr.Zero, OPEN_EXISTING, 0, IntPtr.Zero);
            if (h == new IntPtr(-1)) throw new Exception("打不开硬盘 " + driveIndex);
            // The finally block closes the handle whether the query succeeds or throws.
            try
            {
                byte[] query = new byte[12];               // StorageDeviceProperty, PropertyStandardQuery
                // The 1024 bytes receive the descriptor and the strings its offsets point into.
                byte[] buf = new byte[1024];
                int returned;
                if (!DeviceIoControl(h, IOCTL_STORAGE_QUERY_PROPERTY, query, query.Length, buf, buf.Length, out returned, IntPtr.Zero))
                    throw new Exception("读不到硬盘信息 " + driveIndex);
                HardDiskInfo info = new HardDiskInfo();
                info.ModuleNumber = ReadAnsi(buf, BitConverter.ToInt32(buf, 16));   // ProductIdOffset
                info.SerialNumber = ReadAnsi(buf, BitConverter.ToInt32(buf, 24));   // SerialNumberOffset
                return info;
            }
            finally
            {
                CloseHandle(h);
            }
        }

        /// <summary>
        /// Reads a zero-terminated ASCII string at offset: offset 40 with the next zero at 52
        /// yields bytes 40..51, trimmed. An offset of 0 or past the buffer gives "", and a missing
        /// terminator reads to the end of the buffer.
        /// </summary>
        private static string ReadAnsi(byte[] buf, int offset)
        {
            if (offset <= 0 || offset >= buf.Length) return "";
            int end = Array.IndexOf(buf, (byte)0, offset);
            if (end < 0) end = buf.Length;
            return Encoding.ASCII.GetString(buf, offset, end - offset).Trim();
        }
    }
}
