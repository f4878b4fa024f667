/*
 * Builds a hardware identification string, either from two native exports or from a WMI query that
 * joins two trimmed properties of the first returned object.
 */
using System;
using System.Management;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace Frame
{
	public static class GetDiskNumber
	{
		[DllImport("Project2.dll")]
		public static extern string getHD_Number();

		[DllImport("Project2.dll")]
		public static extern string getCPU();

		[MethodImpl(MethodImplOptions.NoInlining)]
		public static string GetHdId_WMI()
		{
			string text = "";
			ManagementObjectSearcher managementObjectSearcher = new ManagementObjectSearcher();
			managementObjectSearcher.Query = new SelectQuery(DecodeString(65548), "", new string[2]
			{
				DecodeString(190376),
				DecodeString(190402)
			});
			ManagementObjectCollection managementObjectCollection = managementObjectSearcher.Get();
			ManagementObjectCollection.ManagementObjectEnumerator managementObjectEnumerator = managementObjectCollection.GetEnumerator();
			managementObjectEnumerator.MoveNext();
			// Only the first result is used and any further objects are ignored.
			ManagementBaseObject managementBaseObject = managementObjectEnumerator.Current;
			text = managementBaseObject.Properties[DecodeString(190376)].Value.ToString().Trim();
			// The result is the first value, then a decoded separator, then the second value.
			text = text + DecodeString(190424) + managementBaseObject.Properties[DecodeString(190402)].Value.ToString().Trim();
			return text;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static string DecodeString(int id)
		{
			// Resolves a numeric id to a string.
			return (string)btFy13pd5uf4WC4h18.kgbOBx7BanbFa22Hp9.ol99ukmDA(id);
		}
	}
}
