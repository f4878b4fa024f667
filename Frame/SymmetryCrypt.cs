/*
 * Wraps a .NET symmetric algorithm (Rijndael by default, or DES or RC2) to turn UTF-8 text into
 * Base64 ciphertext and back. It also offers a separate digit-keyed XOR hex scheme and an MD5 hex
 * digest. A constructor picks the algorithm and fixes the Key string. Every EncryptString or
 * DecryptString call then rebuilds both the algorithm's key and IV from that one string, sized to
 * the algorithm's default lengths, so a ciphertext only decrypts on an instance built with the
 * same algorithm and key. DecryptStrByMD5_DES undoes a character substitution and then hands off
 * to DecryptString.
 */
using System;
using System.IO;
using System.Security.Cryptography;
using System.Text;

namespace Frame
{
    //' ***********************************************************************
    //' Function:对称加密解密(默认为Rijndael算法)
    //' ***********************************************************************
    public sealed class SymmetryCrypt
    {
        public SymmetryCrypt()
        {
            this.mobjCryptoService = new RijndaelManaged();
            this.Key = "-84992453#xly123";
        }

        /// <summary>
        /// Values outside the enum, such as a cast integer, fall through to Rijndael.
        /// </summary>
        public SymmetryCrypt(SymmetryProvEnum NetSelected)
        {
            switch (NetSelected)
            {
                case SymmetryProvEnum.DES:
                    this.mobjCryptoService = new DESCryptoServiceProvider();
                    break;
                case SymmetryProvEnum.RC2:
                    this.mobjCryptoService = new RC2CryptoServiceProvider();
                    break;
                case SymmetryProvEnum.Rijndael:
                    this.mobjCryptoService = new RijndaelManaged();
                    break;
                default:
                    this.mobjCryptoService = new RijndaelManaged();
                    break;
            }
            this.Key = "-84992453#xly123";
        }

        public SymmetryCrypt(string strKey)
        {
            this.mobjCryptoService = new RijndaelManaged();
            // The caller's key is put in front of the built-in suffix, and GetSecretKey later cuts
            // the string to the key size. With Rijndael's 32-byte key, a 20-character strKey gives
            // 36 characters, so the last 4 suffix characters are dropped.
            this.Key = strKey + "-84992453#xly123";
        }

        private byte[] GetSecretKey(string strKey)
        {
            // GenerateKey is called only to learn the algorithm's key length: 32 bytes for default
            // Rijndael, 16 for RC2 and 8 for DES. The random key is discarded. The string is then
            // cut or space-padded to that length, e.g. 16 characters get 16 spaces added for
            // Rijndael.
            this.mobjCryptoService.GenerateKey();
            byte[] numArray = this.mobjCryptoService.Key;
            int length = numArray.Length;
            if (strKey.Length > length)
            {
                strKey = strKey.Substring(0, length);
            }
            else if (strKey.Length < length)
            {
                strKey = strKey.PadRight(length, ' ');
            }
            // ASCII gives one byte per character, so the byte count matches the length. Non-ASCII
            // characters become '?', so keys that differ only in such characters derive the same
            // bytes.
            return Encoding.ASCII.GetBytes(strKey);
        }

        private byte[] GetInitIV(string strIV)
        {
            // Same sizing as GetSecretKey, but to the block-sized IV: 16 bytes for Rijndael, 8 for
            // DES and RC2.
            this.mobjCryptoService.GenerateIV();
            byte[] iV = this.mobjCryptoService.IV;
            int length = iV.Length;
            if (strIV.Length > length)
            {
                strIV = strIV.Substring(0, length);
            }
            else if (strIV.Length < length)
            {
                strIV = strIV.PadRight(length, ' ');
            }
            return Encoding.ASCII.GetBytes(strIV);
        }

        public string EncryptString(string encryptString)
        {
            MemoryStream stream;

            byte[] bytes = Encoding.UTF8.GetBytes(encryptString);
            stream = new MemoryStream();
            // Key and IV both come from the Key string, so DecryptString rebuilds identical values
            // from the same string.
            this.mobjCryptoService.Key = this.GetSecretKey(Key);
            this.mobjCryptoService.IV = this.GetInitIV(Key);
            ICryptoTransform transform = this.mobjCryptoService.CreateEncryptor();

            CryptoStream stream2 = new CryptoStream(stream, transform, CryptoStreamMode.Write);
            stream2.Write(bytes, 0, bytes.Length);
            stream.Flush();
            // FlushFinalBlock writes the last padded block; without it the final partial block
            // would be missing from the buffer.
            stream2.FlushFinalBlock();
            stream.Close();
            // MemoryStream.ToArray still returns the contents after Close.
            byte[] buffer = stream.ToArray();
            return Convert.ToBase64String(buffer);
        }

        public string DecryptString(string decryptString)
        {
            string str;

            // Any failure, such as invalid Base64 or a wrong key causing a padding error, returns
            // an empty string instead of throwing.
            try
            {
                byte[] buffer = Convert.FromBase64String(decryptString);
                MemoryStream stream = new MemoryStream(buffer, 0, buffer.Length);
                this.mobjCryptoService.Key = this.GetSecretKey(Key);
                this.mobjCryptoService.IV = this.GetInitIV(Key);
                ICryptoTransform transform = this.mobjCryptoService.CreateDecryptor();
                CryptoStream stream2 = new CryptoStream(stream, transform, CryptoStreamMode.Read);
                // StreamReader defaults to UTF-8, matching the encoding EncryptString used.
                StreamReader reader = new StreamReader(stream2);
                str = reader.ReadToEnd();
            }
            catch
            {
                return "";
            }
            return str;
        }

        /// <summary>
        /// 解密 global_Set.Add_Pass 形式的暗文: 去掉开头的"_", 把 _p、_s、_e 还原为 +、/、= 后解密
        /// </summary>
        public string DecryptStrByMD5_DES(string strMM)
        {
            if (strMM == null) return "";
            // Example: "_ab_pcd_e" loses its leading underscore and then becomes "ab+cd=" before
            // Base64 decoding.
            string s = strMM.StartsWith("_") ? strMM.Substring(1) : strMM;
            s = s.Replace("_p", "+").Replace("_s", "/").Replace("_e", "=");
            return DecryptString(s);
        }

        #region 我自己写的简单加密解密算法

        /// <summary>
        /// 我自己写的简单加密算法(加密算法:任意字符ASC码+3→与数字密钥异或→转16进制ASC码→转2位字符串)[加密后中文字符串长度会翻倍]
        /// </summary>
        /// <param name="oldCode">输入字符串</param>
        public string My_JiaMi(string oldCode)
        {
            string newCode = "";
            int temp = 0;
            string input = "0";
            for (int ii = 0; ii < oldCode.Length; ii++)
            {
                temp = (char)(oldCode[ii] + 3);
                // Each position reads two consecutive CodeKey characters as tens and units digits,
                // subtracting 48, the code of '0'. The windows overlap, so the input may have at
                // most CodeKey.Length - 1 characters. Example: 'A' (65) plus 3 is 68; with key
                // characters '1' and '2' the key is 12, and 68 XOR 12 = 72, written as "48".
                char keyChar = (char)((CodeKey[ii] - 48) * 10 + (CodeKey[ii + 1] - 48));
                temp = temp ^ keyChar;
                input = temp.ToString("X");
                // The pad keeps codes below 0x10 at two hex digits; codes above 0xFF produce more
                // than two.
                if (input.Length < 2)
                    input = "0" + input;
                newCode = newCode + input;
            }

            return newCode;
        }
        /// <summary>
        /// 我自己写的简单解密算法(解密算法:解密字符ASC码(2位字符串)→转10进制ASC码→与数字密钥异或→转任意字符)
        /// </summary>
        /// <param name="oldCode">输入字符串</param>
        public string My_JieMi(string oldCode)
        {
            string newCode = "";
            int temp = 0;
            char tempStr;

            // Reads fixed two-digit hex pairs and undoes My_JiaMi in reverse order: XOR with the
            // same key window, then subtract 3. An odd trailing character is ignored.
            for (int i = 0; i < oldCode.Length / 2; i++)
            {
                temp = int.Parse(oldCode.Substring(i * 2, 2), System.Globalization.NumberStyles.HexNumber);
                char keyChar = (char)((CodeKey[i] - 48) * 10 + (CodeKey[i + 1] - 48));
                temp = (temp ^ keyChar) - 3;
                tempStr = (char)temp;
                newCode = newCode + Convert.ToString(tempStr);
            }
            return newCode;
        }
        #endregion



        public static string MD5_Encrypt(string password)
        {
            MD5CryptoServiceProvider provider;
            byte[] buffer;
            string str;

            provider = new MD5CryptoServiceProvider();
            buffer = provider.ComputeHash(Encoding.UTF8.GetBytes(password));
            str = "";
            for (int i = 0; i < buffer.Length; i++)
            {
                // ToString("X") drops leading zeros, so PadLeft keeps each byte at two digits
                // (0x0A gives "0A"). The result is a 32-character uppercase digest.
                str = str + buffer[i].ToString("X").PadLeft(2, '0');
            }
            provider.Clear();
            return str;
        }

        /// <summary>
        /// Shared algorithm instance; every encrypt or decrypt call overwrites its Key and IV
        /// before creating a transform.
        /// </summary>
        private SymmetricAlgorithm mobjCryptoService;

        private string Key;

        private const string CodeKey = "DIGIT_KEY_PLACEHOLDER";

        public enum SymmetryProvEnum
        {
            DES,
            RC2,
            Rijndael
        }
    }


}
