/*
 * Builds a machine-bound code from a hex hardware number and later checks codes by their check
 * segment. sUseCode scrambles the number, stores encrypted copies on kankan_Code and
 * Common.testSomething, and returns part of the result; Get_本机序列号 builds on it, and checkNumber
 * validates dash-separated codes.
 */
using Frame;
using System;
using System.Runtime.CompilerServices;
using System.Windows.Forms;

namespace MainSpace
{
    public static class Safety
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static string sUseCode(string HardNumber)
        {
            try
            {
                // An empty argument is replaced by kankan_Code.GetNewHardNum(); the value is then
                // padded or cut to exactly 8 characters, so it fits a uint once parsed as hex.
                if (HardNumber == "")
                {
                    HardNumber = (string)kankan_Code.GetNewHardNum();
                }
                if (HardNumber.Length < 8)
                {
                    HardNumber += Text(14328);
                }
                if (HardNumber.Length > 8)
                {
                    HardNumber = HardNumber.Substring(0, 8);
                }
                // Non-hex input throws here and ends in the catch, which logs and returns a fixed
                // string.
                uint num = Convert.ToUInt32(HardNumber, 16);
                // A fixed seed makes Next() give the same mask on every call, so equal inputs
                // yield equal codes.
                Random random = new Random(safeSetting.checkCode);
                num ^= (uint)random.Next();
                string text = num.ToString();
                string checkText = CommFun.ChkHexCode(text);
                // Insert at index 5 throws when the decimal number has fewer than 5 digits, for
                // example 1234; the catch then handles it.
                text = text.Insert(5, Text(4420)) + Text(4420) + checkText;
                SymmetryCrypt symmetryCrypt = new SymmetryCrypt(Text(14348));
                kankan_Code.useNum = symmetryCrypt.My_JiaMi(text);
                Common.testSomething.uuu = symmetryCrypt.EncryptString(text);
                text = Text(14360) + text;
                // The prefix is added and then the first 9 characters of the combined text are
                // dropped.
                return text.Substring(9);
            }
            catch (Exception ex)
            {
                SaveLog.Write_App(Text(14382) + ex.Message, true);
                return Text(14460);
            }
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static string Get_本机序列号()
        {
            string useCode = Safety.sUseCode("");
            string macAddress = GetDiskSN.GetNetCard_MacAddress();
            string[] array2 = new string[5];
            array2[0] = useCode;
            array2[1] = Text(4426);
            array2[2] = macAddress;
            array2[3] = Text(4426);
            array2[4] = Application.ExecutablePath;
            string text = string.Concat(array2);
            text = text.ToLower();
            // The text is cut to 300 characters, and the cut text is logged.
            if (text.Length > 300)
            {
                text = text.Substring(0, 300);
                SaveLog.Write_App(Text(14486) + text, true);
            }
            return text;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static bool checkNumber(string useCode)
        {
            bool result;
            try
            {
                string[] parts = useCode.Split(new char[]
                {
                    '-'
                });
                // The first two dash pieces are joined and checked against the third. Null input
                // or fewer than 3 pieces throws and yields false.
                string checkText = CommFun.ChkHexCode(parts[0] + parts[1]);
                result = checkText == parts[2];
            }
            catch
            {
                result = false;
            }
            return result;
        }

        private static string Text(int id)
        {
            return (string)btFy13pd5uf4WC4h18.kgbOBx7BanbFa22Hp9.ol99ukmDA(id);
        }
    }
}
