/*
 * Wraps a native token library, Project9.dll, to find, open, verify, read, write and hash with a
 * hardware key, and builds licence checks on top of it. Each of the five high-level checks runs
 * the same chain: FindDog counts tokens and fills the last user-PIN byte, OpenDog stores a handle
 * in _dog句柄, Check_UserPin verifies that PIN and sets _Checked_UserPin, then ReadDog or WriteDog
 * touch the token's data area before CloseDog releases it. ReadDog, WriteDog and Hard_MD5 refuse
 * to work unless a handle is stored and the PIN flag is set, so skipping an earlier step yields an
 * error string instead of data. Failures come back as strings or booleans, not exceptions.
 */
using System;
using System.IO;

namespace Frame
{
    /// <summary>
    /// 加密狗
    /// </summary>
    public static class DogFunction
    {
        public static bool isDllFileOk = true;
        #region 必要变量和函数
        // 必要变量

        //对应于加密狗里的 PID
        private static Byte[] _pid = new Byte[] { 0x00, 0x00, 0x00, 0x00, 0x00, 0x00, 0x00, 0x00, 0x00, 0x00, 0x00, 0x00, 0x00, 0x00, 0x00, 0x00 };
        //对应于加密狗里的dog_user_pin
        private static Byte[] _userPin = new Byte[] { 0x00, 0x00, 0x00, 0x00, 0x00, 0x00, 0x00, 0x00, 0x00, 0x00, 0x00, 0x00, 0x00, 0x00, 0x00, 0x00 };
        //对应于加密狗里的dog_so_pin
        private static Byte[] _soPin = new Byte[] { 0x00, 0x00, 0x00, 0x00, 0x00, 0x00, 0x00, 0x00, 0x00, 0x00, 0x00, 0x00, 0x00, 0x00, 0x00, 0x00 };
        // 加密狗操作的句柄
        private static UInt32 _dog句柄;
        //检查加密狗的用户密码是否存在
        private static Boolean _Checked_UserPin = false;//检查加密狗的用户密码是否存在

        #endregion 必要变量和函数

        #region " Windows函数的导入 "

        //以下代码为加密狗提供的动态链接库
        //由于C#对入口参数要求较严格，因此，在编写C#的程序时，必须保证入口参数个数，类型的正确性。

        //以下动态链接库函数，用于操作加密狗
        [System.Runtime.InteropServices.DllImport("Project9.dll", EntryPoint = "et_FindToken")]
        static extern UInt32 et_FindToken(Byte[] pid, ref Int32 count);

        /// <summary>
        /// Opens the token at the given index among those matching pid and writes its handle into
        /// hHandle; the callers in this class treat a return of 0 as success, as they do for each
        /// native call they make.
        /// </summary>
        [System.Runtime.InteropServices.DllImport("Project9.dll", EntryPoint = "et_OpenToken")]
        static extern UInt32 et_OpenToken(ref UInt32 hHandle, Byte[] pid, Int32 index);

        [System.Runtime.InteropServices.DllImport("Project9.dll", EntryPoint = "et_CloseToken")]
        static extern UInt32 et_CloseToken(UInt32 hHandle);

        /// <summary>
        /// Check_UserPin calls this with flag 0 and the user PIN buffer.
        /// </summary>
        [System.Runtime.InteropServices.DllImport("Project9.dll", EntryPoint = "et_Verify")]
        static extern UInt32 et_Verify(UInt32 hHandle, Int32 Flags, Byte[] pucPIN);

        [System.Runtime.InteropServices.DllImport("Project9.dll", EntryPoint = "et_GenPID")]
        static extern UInt32 et_GenPID(UInt32 hHandle, Int32 seedLen, Byte[] pucSeedBuf, Byte[] newpid);

        /// <summary>
        /// The offset is a UInt16, but WriteDog only lets offsets from 1 to 1000 through.
        /// </summary>
        [System.Runtime.InteropServices.DllImport("Project9.dll", EntryPoint = "et_Write")]
        static extern UInt32 et_Write(UInt32 hHandle, UInt16 offset, Int32 Len, Byte[] pucWriteBuf);

        /// <summary>
        /// The caller owns pucReadBuf and must make it at least Len bytes long; ReadDog allocates
        /// one byte more than it asks for.
        /// </summary>
        [System.Runtime.InteropServices.DllImport("Project9.dll", EntryPoint = "et_Read")]
        static extern UInt32 et_Read(UInt32 hHandle, UInt16 offset, Int32 Len, Byte[] pucReadBuf);

        [System.Runtime.InteropServices.DllImport("Project9.dll", EntryPoint = "et_GenSOPIN")]
        static extern UInt32 et_GenSOPIN(UInt32 hHandle, Int32 seedLen, Byte[] pucSeedBuf, Byte[] newsopin);

        [System.Runtime.InteropServices.DllImport("Project9.dll", EntryPoint = "et_GetSN")]
        static extern UInt32 et_GetSN(UInt32 hHandle, Byte[] pucsn);

        /// <summary>
        /// Hashes pucText on the token with the key selected by keyID and writes a 16-byte digest,
        /// which Hard_MD5 turns into 32 hex characters.
        /// </summary>
        [System.Runtime.InteropServices.DllImport("Project9.dll", EntryPoint = "et_HMAC_MD5")]
        static extern UInt32 et_HMAC_MD5(UInt32 hHandle, Int32 keyID, Int32 textLen, Byte[] pucText, Byte[] digest);

        //以下函数用于使用软算法时
        [System.Runtime.InteropServices.DllImport("Project9.dll", EntryPoint = "MD5_HMAC")]
        static extern UInt32 MD5_HMAC(Byte[] pucText, Int32 ulText_Len, Byte[] pucKey, Int32 ulKey_Len, Byte[] pucToenKey, Byte[] pucDigest);

        #endregion " Windows函数的导入 "

        #region " 用于检查加密狗硬件是否已经插好 "
        /// <summary>
        /// Returns true only when a token is found, opened and its user PIN verified; on success
        /// the token is left open for the caller, while a PIN failure closes it.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static bool SeeDog()
        {
            // FindDog also sets byte 15 of the user PIN, so it has to run before Check_UserPin.
            if (FindDog() < 1) return false;

            if (!OpenDog())
            {
                return false;
            }

            if (!Check_UserPin()) // 检查用户密码是否存在
            {
                CloseDog();
                return false;
            }
            return true;
        }
        #endregion " 用于检查加密狗硬件是否已经插好 "

        #region " 用来判断这个加密狗是否是高版本合法程序限制的 "
        /// <summary>
        /// Returns "请插入狗" when no token is present, "程序加载失败" on any failure or mismatch, "-1" when
        /// the token holds no number, and otherwise the stored number itself.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static String is_HardNumber_Right()
        {
            string oldNum, newNum;

            if (FindDog() < 1)
                return "请插入狗";

            if (!OpenDog())
            {
                return "程序加载失败"; // 打开加密狗
            }

            if (!Check_UserPin()) // 检查用户密码是否存在
            {
                CloseDog();
                return "程序加载失败";
            }

            #region 读取狗中硬件号。读取失败或硬件号不对应返回失败，狗中无硬件号返回-1
            // Reads 22 bytes at offset 99, the area write_HardNumber writes to; the token is
            // closed straight after, so the checks below work only on the returned text.
            oldNum = ReadDog(99, 22);//读取加密狗的硬件号
            CloseDog();

            // A result starting with this fixed marker counts as a failed read.
            if (oldNum.StartsWith("4555sdsafkusyn2342412"))
            {
                return "程序加载失败";
            }

            // Drops the first five characters and trims spaces; if nothing is left, the area is
            // taken to hold no number.
            oldNum = oldNum.Remove(0, 5).Trim();

            if (oldNum == "")
            {
                return "-1"; // 返回 -1 表示加密狗中没有写入硬件号
            }

            // The stored number must equal the current value from kankan_Code.GetNewHardNum
            // exactly, after trimming.
            newNum = kankan_Code.GetNewHardNum();

            if (oldNum == newNum)
            {
                return oldNum;
            }
            else
            {
                return "程序加载失败";
            }
            #endregion
        }
        #endregion " 用来判断这个加密狗是否是高版本合法程序限制的 "

        #region " 对加密狗的操作 "

        /// <summary>
        /// 向加密狗写入硬件号。返回写入是否成功
        /// </summary>
        /// <returns></returns>
        public static Boolean write_HardNumber()
        {
            string newNum, result;

            if (FindDog() < 1) return false;

            if (!OpenDog()) return false;

            if (!Check_UserPin()) // 检查用户密码是否存在
            {
                CloseDog();
                return false;
            }

            //写入硬件号到加密狗中
            newNum = kankan_Code.GetNewHardNum() + new string(' ', 22);
            // Pads the number with 22 spaces and writes from offset 99; WriteDog rejects text
            // longer than 60 characters, so the write fits only while the number has at most 38
            // characters.
            result = WriteDog(newNum, 99);
            CloseDog();

            // Success here is judged only by whether the result starts with the fixed marker.
            if (result.StartsWith("4555sdsafkusyn2342412"))
                return false;
            else return true;
        }

        /// <summary>
        /// 向加密狗写入用户id，如果写入成功应该返回""
        /// </summary>
        /// <param name="UserID"></param>
        /// <returns></returns>
        public static String write_UserID(String UserID)
        {
            string 返回值字符串;

            if (FindDog() < 1) return "没有找到加密狗，写入失败";

            if (!OpenDog()) return "加密狗打开失败，写入失败";

            if (!Check_UserPin()) // 检查用户密码是否存在
            {
                CloseDog();
                return "加密狗验证失败，写入失败";
            }

            // 最终写入到加密狗的长度是 40 位的 UserID，因此补全为 40 位
            UserID = UserID + new string(' ', 40);
            // Pads then cuts to exactly 40 characters, e.g. "abc" becomes "abc" followed by 37
            // spaces, and a 50-character id loses its last 10.
            UserID = UserID.Substring(0, 40);

            // 将结果传入写狗函数写入加密狗
            返回值字符串 = WriteDog(UserID, 700);
            CloseDog();

            // The caller gets WriteDog's text only when it starts with the fixed marker; any other
            // result makes this method return "".
            if (返回值字符串.StartsWith("4555sdsafkusyn2342412")) return 返回值字符串;

            return "";
        }

        /// <summary>
        /// 读取加密狗中的 id。如果读取到 id，返回id，否则返回错误信息
        /// </summary>
        /// <returns></returns>
        public static String read_UserID()
        {
            // Reads back the 40 bytes at offset 700 that write_UserID stores.
            string id;

            if (FindDog() < 1) return "没有找到加密狗，读取id失败";

            if (!OpenDog()) return "读取id失败，请联系客服";

            if (!Check_UserPin()) // 检查用户密码是否存在
            {
                CloseDog();
                return "加密狗验证失败，读取id失败";
            }

            //读取加密狗
            id = ReadDog(700, 40);
            CloseDog();

            // 读取失败时直接返回错误信息
            if (id.StartsWith("4555sdsafkusyn2342412")) return id;

            // Trims first, then drops five characters; Substring(5) throws
            // ArgumentOutOfRangeException if fewer than five characters remain.
            id = id.Trim().Substring(5);// 去掉读取时附加的前缀
            // A first character with code 255, which StringFromByte makes from a 0xFF byte, marks
            // the id as invalid.
            if (id != "" && id[0] != 255) return id;
            else return "写入id无效，请联系客服";
        }


        //将 Byte[] 型转化成为 16 进制字符串，每个字节用2个字符表示
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private static String HexStringFromByte(Object byTemp, int len)
        {
            // Each byte becomes two upper-case hex digits, e.g. 0x0A gives "a", then "A", then
            // "0A"; len must not exceed the array length.
            String str1 = "", temp1;
            for (Int32 intTemp = 0; intTemp < len; intTemp++)
            {
                temp1 = Convert.ToString(((Byte[])byTemp)[intTemp], 16).ToUpper();
                if (temp1.Length < 2)
                {
                    temp1 = "0" + temp1;
                }
                str1 += temp1;
            }
            return str1;
        }

        /// <summary>
        /// 搜索加密狗设备数量
        /// </summary>
        /// <returns></returns>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static Int32 FindDog()
        {
            // Casts safeSetting.dog_UserPinChar into the last user-PIN byte on every call, then
            // returns 0 when the native search reports an error, otherwise the token count.
            Int32 nCount;
            UInt32 result;

            nCount = 0;
            _userPin[15] = (Byte)safeSetting.dog_UserPinChar;
            result = et_FindToken(_pid, ref nCount);

            if (result != 0) return 0; // 没有找到加密狗

            return nCount;
        }

        /// <summary>
        /// 打开加密狗。加密狗操作句柄保存在 _dog句柄 中
        /// </summary>
        /// <returns></returns>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static Boolean OpenDog()
        {
            // Always opens index 1; the handle is stored only on success, so after a failure
            // _dog句柄 keeps whatever value it had.
            UInt32 result = 0;
            UInt32 _dog_handle = 0;

            result = et_OpenToken(ref _dog_handle, _pid, 1);

            if (result != 0) return false;

            _dog句柄 = _dog_handle;

            return true;
        }

        /// <summary>
        /// 读取加密狗硬件号。如果读取成功，则返回读出的加密狗硬件号，否则，返回空字符串
        /// </summary>
        /// <returns></returns>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static String GetDog_HardNum()
        {
            // Reads the 8-byte serial number and returns it as 16 hex characters, or "" when no
            // handle is stored or the call fails.
            Byte[] _sn;
            UInt32 result;
            String snString;

            if (_dog句柄 == 0) return "";

            _sn = new Byte[8];

            result = et_GetSN(_dog句柄, _sn);

            if (result != 0) return "";

            snString = HexStringFromByte(_sn, 8);

            return snString;
        }

        /// <summary>
        /// 验证加密狗的用户口令。验证通过返回true，反之则false
        /// </summary>
        /// <returns></returns>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static Boolean Check_UserPin()
        {
            // Starting from UInt32.MaxValue means the result can be 0 only if et_Verify actually
            // ran and succeeded.
            UInt32 result = UInt32.MaxValue;

            #region
            if (_dog句柄 != 0)
            {
                result = et_Verify(_dog句柄, 0, _userPin);
                // The flag is set here and nowhere in this class cleared, so after one successful
                // verification later ReadDog and WriteDog calls pass the flag check.
                if (result == 0) _Checked_UserPin = true;
            }
            else return false;
            #endregion

            #region
            if (result == 0) return true; else return false;
            #endregion
        }

        /// <summary>
        /// 将信息写入加密狗的自定义区，返回值为""表示写入成功，否则返回错误信息
        /// </summary>
        /// <param name="sMsg"></param>
        /// <param name="iLocation"></param>
        /// <returns></returns>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static String WriteDog(String sMsg, Int32 iLocation)
        {
            // Each character is cast to a byte, keeping only its low 8 bits, e.g. '中' (0x4E2D) is
            // written as 0x2D; one character maps to one byte at the given offset.
            Byte[] byTemp;
            Int32 intTemp;
            UInt32 result;

            if (_dog句柄 == 0) return "没有插入加密狗锁"; //NoDog
            if (!_Checked_UserPin) return "程序加载失败"; //NoUserPin

            // Text length must be 1 to 60 and the location 1 to 1000; each violation returns its
            // fixed message without touching the token.
            if (sMsg.Length < 1) return "检验到加密锁真实空间不足!"; //RealSpaceLess
            if (sMsg.Length > 60) return "数据长度超出范围!";

            if (iLocation < 1) return "携带有错误的日期!";//DateError
            if (iLocation > 1000) return "携带有错误的日期!";

            #region
            byTemp = new Byte[sMsg.Length];
            for (intTemp = 0; intTemp < sMsg.Length; intTemp++)
            {
                byTemp[intTemp] = (byte)sMsg[intTemp];
            }
            #endregion

            #region
            result = et_Write(_dog句柄, (UInt16)iLocation, (UInt16)(sMsg.Length), byTemp);
            #endregion

            // An empty string means the native write reported 0.
            if (result == 0x0) return ""; else return "程序加载失败"; //Success
        }

        /// <summary>
        /// 从加密狗的自定义区读数据，读取成功返回带前缀的数据，否则返回错误信息
        /// </summary>
        /// <param name="iLocation"></param>
        /// <param name="length"></param>
        /// <returns></returns>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static String ReadDog(Int32 iLocation, Int32 length)
        {
            // Allocates length + 1 bytes and converts at most length of them, stopping at the
            // first zero byte; a successful result carries a fixed text prefix, while failures
            // return a plain message.
            Byte[] byTemp;
            UInt32 result;
            String sTemp;


            if (_dog句柄 == 0) return "没有插入加密狗锁";//NoDog
            if (!_Checked_UserPin) return "程序加载失败"; //NoUserPin

            if (length < 1) return "检验到加密锁真实空间不足!"; //RealSpaceLess
            if (length > 60) return "数据长度超出范围!";

            if (iLocation < 1) return "携带有错误的日期!"; //DateError
            if (iLocation > 1000) return "携带有错误的日期!";

            #region
            byTemp = new Byte[length + 1];

            result = et_Read(_dog句柄, (UInt16)iLocation, (UInt16)length, byTemp);
            #endregion

            if (result == 0)
            {
                sTemp = StringFromByte(byTemp, length);
                return "baokanls0" + sTemp; //Success
            }
            return "读取加密狗失败!"; //HardwareError
        }

        //将 Byte[] 转化为 string
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private static String StringFromByte(Object byTemp, Int32 len)
        {
            // Copies bytes as characters until a zero byte or len, e.g. {0x41, 0x42, 0x00, 0x43}
            // with len 4 gives "AB".
            String str1 = "", temp1;
            Char c;
            Int32 intTemp = 0;

            while (intTemp < len)
            {
                if (((byte[])byTemp)[intTemp] == 0)
                {
                    break;
                }
                c = Convert.ToChar(((byte[])byTemp)[intTemp]);
                temp1 = c.ToString();
                str1 += temp1;

                intTemp++;
            }
            return str1;
        }

        /// <summary>
        /// 关闭加密狗。返回关闭与否
        /// </summary>
        /// <returns></returns>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static Boolean CloseDog()
        {
            // Only releases the native handle; _dog句柄 and _Checked_UserPin keep their values
            // afterwards.
            UInt32 result;

            #region
            result = et_CloseToken(_dog句柄);
            #endregion

            if (result != 0) return false;

            return true;
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private static void memCopy(Object byteArray, Object strText)
        {
            // Copies characters into the caller's buffer, which is zero-filled when freshly
            // allocated; Convert.ToByte throws OverflowException for any character above 255.
            Int32 intTemp;

            for (intTemp = 0; intTemp < ((String)strText).Length; intTemp++)
            {
                if (intTemp > ((Byte[])byteArray).Length) break;

                ((Byte[])byteArray)[intTemp] = Convert.ToByte(((String)strText)[intTemp]);
            }
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static String Soft_MD5(String strText, String strKey)
        {
            // Software HMAC-MD5 through MD5_HMAC: text must be 1 to 51 characters and key 1 to
            // 512, and the 16-byte digest is returned as 32 hex characters.
            Byte[] pucText, pucKey, pucToenKey, pucDigest;
            UInt32 result;
            String hehe;

            #region
            if (strText.Length > 51) return "字符串 strText 长度不正确！";
            if (strKey.Length > 512) return "strKey 长度不正确！";
            if (strText.Length < 1) return "strText 长度不正确！";
            if (strKey.Length < 1) return "strKey 长度不正确！";
            #endregion

            #region
            pucText = new Byte[51];
            pucKey = new Byte[512];
            pucToenKey = new Byte[32];
            pucDigest = new Byte[16];
            #endregion

            #region
            memCopy(pucText, strText);
            memCopy(pucKey, strKey);

            result = MD5_HMAC(pucText, strText.Length, pucKey, strKey.Length, pucToenKey, pucDigest);
            #endregion

            // The hex string is built before the result is checked but returned only when the
            // native call reported 0; otherwise the message carries the numeric code.
            hehe = HexStringFromByte(pucDigest, 16);

            if (result != 0x0) return "结果不正确！" + result.ToString();

            return hehe;
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static String Hard_MD5(Int32 index, String strText)
        {
            // Hardware HMAC-MD5 that needs an open, PIN-verified token and a key index from 1 to
            // 8; unlike Soft_MD5, an empty strText passes the checks here.
            Byte[] pucText;
            Byte[] digest;
            UInt32 result;
            String hehe;

            #region
            if (_dog句柄 == 0) return "没有找到加密狗！"; //NoDog
            if (!_Checked_UserPin) return "没有用户口令！"; //NoUserPin
            #endregion

            #region
            if (index < 1 || index > 8) return "算法Key索引不正确！";
            if (strText.Length > 51) return "字符串 strText 长度不正确！";
            #endregion

            #region
            pucText = new Byte[51];
            digest = new Byte[16];
            #endregion

            #region
            memCopy(pucText, strText);

            result = et_HMAC_MD5(_dog句柄, index, strText.Length, pucText, digest);
            #endregion

            hehe = HexStringFromByte(digest, 16);

            if (result != 0x0) return "结果不正确！" + result.ToString();

            return hehe;
        }

        #endregion " 对加密狗的操作 "

        #region " 自定义函数 "

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static Boolean checkDllFile_Base()
        {
            // Compares the exact byte sizes of two DLLs under global_Set.AppStartPath, which is
            // concatenated directly and so must end with a separator; a missing file makes
            // FileInfo.Length throw, and the catch turns that into false.
            try
            {
                FileInfo fi = new FileInfo(global_Set.AppStartPath + "Project9.dll");
                if (fi.Length != 55264)//此为必须
                    return false;
                fi = new FileInfo(global_Set.AppStartPath + "weapp.dll");
                if (fi.Length != 60928)//此为必须
                    return false;

                return true;
            }
            catch
            {
                return false;
            }
        }

        #endregion
    }
}
