/*
 * Decides whether the program may run. kankanCode accepts a registration type of "1" outright.
 * Otherwise it checks a decrypted code from useNum against the stored registration code, and on a
 * mismatch or any exception it falls back to a hardware dongle whose stored number must equal the
 * dongle's hardware number. GetNewHardNum builds a machine number from disk, CPU or volume serials
 * and normalizes it through FormatDiskSn. The static fields are shared state: kankanCode reads
 * useNum, and _ErrCode records which fallback GetNewHardNum used.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Management;
using System.Security.Cryptography;

namespace Frame
{
    public static class kankan_Code 
    {
        /// <summary>
        /// Encrypted code, decrypted with the "kankan" key in kankanCode; its text after the first
        /// '-' must parse as an integer.
        /// </summary>
        public static string useNum = "";
        public static bool _testOk = true;
        public static bool _曾经测试 = false;
        public static string _ErrCode = "";

        public static bool kankanCode() //使用验证码
        {
           if (global_Set.reg_type == "1")///企业用户直接通过
            {
                return true;
            }
            try
            {
                SymmetryCrypt sc = new SymmetryCrypt("kankan");
                //字符串解密算法
                string desString;
                string oldNum;
                int mingwen, random;
              

                desString = sc.My_JieMi(useNum);
                oldNum = global_Set.reg_code; //原来算出的验证码

                string[] desString_Split = desString.Split('-');
                string[] oldNum_Split = oldNum.Split('-');


                // Only the second '-' field of each code is used. If either string has fewer than
                // two fields, or the field is not an integer, the exception sends control to the
                // dongle check.
                mingwen = (Convert.ToInt32(desString_Split[1]) ^ 785138) + safeSetting.xor_add;

                // A seeded Random gives the same sequence for the same seed on the same runtime,
                // so the expected number is recomputed from the decrypted value rather than
                // stored.
                Random two = new Random(mingwen);
                random = two.Next(10000, 99999);//计算随机数

                bool b = (oldNum_Split[1] == random.ToString());

                if (b==true)
                {
                    return true;
                }
                else
                {
                    return kankanDog();//验证码不正确，就检查加密狗
                }
            }
            catch
            {
                return kankanDog();
            }
        }

        /// <summary>
        /// Returns true only if a dongle is found, opened and passes the PIN check, and the text
        /// read from offset 899 matches the hardware number once its first five characters are
        /// dropped; every other path, exceptions included, returns false.
        /// </summary>
        private static bool kankanDog()
        {
            try
            {
                //暂时获取一次硬件加密狗信息
                if (DogFunction.FindDog() >= 1)
                {
                    if (DogFunction.OpenDog())
                    {
                        if (DogFunction.Check_UserPin())
                        {
                            string hardNum = DogFunction.GetDog_HardNum();
                            //读取加密狗中记录的硬件号
                            string dogNum = DogFunction.ReadDog(899, hardNum.Length);
                            DogFunction.CloseDog();

                            if (dogNum.StartsWith("5A114"))
                            {
                                return false;
                            }
                            // Remove throws if fewer than five characters were read, and the catch
                            // turns that into false.
                            dogNum = dogNum.Remove(0, 5);
                            return dogNum == hardNum;
                        }
                        else
                        {
                            DogFunction.CloseDog();
                            return false;
                        }
                    }
                    else
                    {
                        return false;
                    }
                }
                else
                {
                    return false;
                }
            }
            catch
            {
                return false;
            }
        }

        /// <summary>
        /// Tries sources in order and takes the first whose trimmed result is longer than four
        /// characters; read failures are swallowed so the next source is tried.
        /// </summary>
        public static string GetNewHardNum()
        {
            //获取自己的硬盘序列号
            string selfSN = "";
            try
            {
                selfSN = AtapiDevice.GetHddInfo(0).SerialNumber.Trim();
            }
            catch
            {
            }
            //按照设备管理器方式取硬盘物理序列号
            string selfSN_Phy = "";
            try
            {
                selfSN_Phy = GetDiskNumber.getHD_Number().Trim();
            }
            catch
            {
            }
            //最终硬件号
            string newSN = "";
            if (selfSN.Length > 4)  //第一顺序根据硬盘程序读硬盘序列号
            {
                newSN = selfSN;
            }
            else if (selfSN_Phy.Length > 4) //第2顺序根据设备管理方式读出硬盘物理序列号
            {
                newSN = selfSN_Phy;
            }

            if (newSN.Length < 5)
            {
                try
                {
                    newSN = GetDiskNumber.getCPU().Trim();
                    // Set after the CPU read succeeds, even if its result is still too short.
                    _ErrCode = "错误码：005434";
                }
                catch
                {
                }
                try
                {
                    if (newSN.Length < 5)
                    {
                        newSN = GetDiskSN.GetDiskVolumeSN("c:\\");//突然发现可以读到cpu序列号为000,用下面的
                        _ErrCode = "错误码：005435";
                    }
                }
                catch
                {
                }
            }

            if (newSN.Length < 5)
            {
                // Fixed last resort, so the method never returns an empty number.
                newSN = "5A118871000007A0";
                _ErrCode = "错误码：005432";
            }


            return FormatDiskSn(newSN);
        }

        /// <summary>
        /// 序列号统一为大写字母和数字
        /// </summary>
        /// <param name="DiskSn"></param>
        /// <returns></returns>
        private static string FormatDiskSn(object DiskSn)
        {
            // Maps every character into 0-9 or A-F: G-P become 0-9 (minus 23), Q-Z become 0-9
            // (minus 33), characters between '9' and 'A' become 9, those below '0' become 0, and
            // those above 'Z' become Z and then 9. Example: "ab-12z" uppercases to "AB-12Z" and
            // becomes "AB0129".
            string sn = "";
            string snReal = ((string)DiskSn).Trim().ToUpper();

            for (int i = 0; i < snReal.Length; i++)
            {
                char c = snReal[i];
                //9到A之间的记为9，小于0的记为0
                if (c > '9' && c < 'A')
                {
                    c = '9';
                }
                else if (c < '0')
                {
                    c = '0';
                }
                //大于Z的记为Z
                if (c > 'Z')
                {
                    c = 'Z';
                }
                //大于P减33，大于F减23
                if (c > 'P')
                {
                    c = (char)(c - 33);
                }
                if (c > 'F')
                {
                    c = (char)(c - 23);
                }
                sn = sn + c;
            }

            sn = sn.Replace("/", "");

            return sn;
        }
    }
}
