/*
 * Provides reversible string encryption in two forms: Base64 output from a .NET symmetric
 * algorithm (Rijndael by default, or DES or RC2), and a hex output from a character-by-character
 * XOR scheme. The constructors pick the algorithm and the key string. EncryptString and
 * DecryptString derive both the key and the IV from that one string on every call through
 * GetSecretKey and GetInitIV, so the two calls must be made on instances built with the same
 * algorithm and key string. My_JiaMi and My_JieMi share no state with the rest and only need their
 * embedded tables to match.
 */
using System;
using System.Linq;
using System.Text;
using System.Security.Cryptography;
using System.IO;
namespace service_Manage
{
    /// <summary>
    /// 对称加密算法的implementation类
    /// </summary>
    public sealed class SymmetryCrypt
    {
        #region 定义加密算法所用成员
        //定义一个算法对象
        private SymmetricAlgorithm mobjCryptoService;
        //定义一个典型密钥值
        private string Key;
        //定义对称加密算法的枚举
        public enum SymmetryProvEnum
        {
            DES,
            RC2,
            Rijndael
        }
        #endregion

        #region 构造函数
        /// <summary>
        /// 对称加密算法的构造函数
        /// </summary>
        public SymmetryCrypt()
        {
            //Create an instance of the Rijndael class.This is the default implementation
            //此构造函数实例化了RijndaelManaged类，为默认实现
            mobjCryptoService = new RijndaelManaged();
            Key = "Guz(%&hj7x89H$yuBI0456FtmaT5&fvHUFCy76*h%(HilJ$lhj!y6&(*jkP87jH7";
        }
        /// <summary>
        /// 对称加密算法的构造函数
        /// </summary>
        public SymmetryCrypt(String strKey)
        {
            //Create an instance of the Rijndael class.This is the default implementation
            //此构造函数实例化了RijndaelManaged类，为默认实现
            mobjCryptoService = new RijndaelManaged();
            // The caller's text goes in front of the fixed suffix, and the key is later cut to the
            // algorithm's key length, so for Rijndael (32-byte key, 16-byte IV) only the first 32
            // characters of the combined string matter.
            Key = strKey + "Guz(%&hj7x89H$yuBI0456FtmaT5&fvHUFCy76*h%(HilJ$lhj!y6&(*jkP87jH7";
        } 
        /// <summary>
        /// Initialize the SymmetryCrypt class with the algorithm name
        /// SymmetryCrypt的构造函数，SymmetryCrypt算法类型
        /// </summary>
        public SymmetryCrypt(SymmetryCrypt.SymmetryProvEnum NetSelected)
        {
            switch (NetSelected)
            {
                case SymmetryProvEnum.DES:
                    mobjCryptoService = new DESCryptoServiceProvider();
                    Key = "Guz(%&hj7x89H$yuBI0456FtmaT5&fvHUFCy76*h%(HilJ$lhj!y6&(*jkP87jH7";
                    break;
                case SymmetryProvEnum.RC2:
                    mobjCryptoService = new RC2CryptoServiceProvider();
                    Key = "Guz(%&hj7x89H$yuBI0456FtmaT5&fvHUFCy76*h%(HilJ$lhj!y6&(*jkP87jH7";
                    break;
                case SymmetryProvEnum.Rijndael:
                    mobjCryptoService = new RijndaelManaged();
                    Key = "Guz(%&hj7x89H$yuBI0456FtmaT5&fvHUFCy76*h%(HilJ$lhj!y6&(*jkP87jH7";
                    break;
                // Reached only when a value outside the declared members is cast to the enum; it
                // falls back to Rijndael.
                default:
                    mobjCryptoService = new RijndaelManaged();
                    Key = "Guz(%&hj7x89H$yuBI0456FtmaT5&fvHUFCy76*h%(HilJ$lhj!y6&(*jkP87jH7";
                    break;
            }
        }
        #endregion
        #region 成员函数
        /// <summary>
        /// Generate a Key for the algorithm to use
        /// </summary>
        /// <returns>Return the key as an array of bytesn</returns>

        private byte[] GetSecretKey(string strKey)
        {
            byte[] bytTemp;
            int nLenKey;
            // The generated key is thrown away; it is made only to learn the key length this
            // algorithm expects.
            mobjCryptoService.GenerateKey();
            bytTemp = mobjCryptoService.Key;
            nLenKey = bytTemp.Length;
            //normal the key ,ensure the key has the algorithm's key length
            //判断密钥长度，少于则后端补空格，大于则截取
            if (strKey.Length > nLenKey)
                strKey = strKey.Substring(0, nLenKey);
            if (strKey.Length < nLenKey)
                strKey = strKey.PadRight(nLenKey, ' ');
            // Each character becomes one ASCII byte, so the array length equals nLenKey;
            // characters outside ASCII are encoded as '?'.
            return Encoding.ASCII.GetBytes(strKey);
        }
        /// <summary>
        /// Generate a initialize vector for the algorithm to use
        /// </summary>
        /// <returns>Return the group initialize vector as an array of bytes</returns>
        private byte[] GetInitIV(string strIV)
        {
            int nLenIV;
            byte[] bytTemp;
            // As with the key, the random IV is used only for its length, which is the algorithm's
            // block size.
            mobjCryptoService.GenerateIV();
            bytTemp = mobjCryptoService.IV;
            nLenIV = bytTemp.Length;
            if (strIV.Length > nLenIV)
                strIV = strIV.Substring(0, nLenIV);
            if (strIV.Length < nLenIV)
                strIV = strIV.PadRight(nLenIV, ' ');
            return Encoding.ASCII.GetBytes(strIV);
        }
        
        #region 加密解密
        /// <summary>
        /// encode
        /// </summary>
        /// <param name="encryptString"></param>
        /// <returns>the encoded validation code</returns>
        public string EncryptString(string encryptString)
        {
            //encrypt the data
            //创建将要被加密的数据流
            byte[] bytIn = Encoding.UTF8.GetBytes(encryptString);
            //create a MemoryStream
            MemoryStream ms = new MemoryStream();
            //set the private key
            mobjCryptoService.Key = GetSecretKey(this.Key);
            // The IV comes from the start of the same string as the key, so both are fixed, and
            // the same plaintext always yields the same Base64 text.
            mobjCryptoService.IV = GetInitIV(this.Key);

            ICryptoTransform encrypto = mobjCryptoService.CreateEncryptor();
            //将数据流绑定到一个加密算法，定义加密流为写
            CryptoStream cs = new CryptoStream(ms, encrypto, CryptoStreamMode.Write);
            cs.Write(bytIn, 0, bytIn.Length);
            // Writes the last block with its padding; without it the final partial block would be
            // missing from ms.
            cs.FlushFinalBlock();
            ms.Close();

            // ToArray still works after the MemoryStream has been closed, which is why the earlier
            // Close does not lose the bytes.
            byte[] bytOut = ms.ToArray();
            ms.Flush();

            return Convert.ToBase64String(bytOut);
        }
        /// <summary>
        /// decode
        /// </summary>
        /// <param name="decryptString"></param>
        /// <returns>返回解密后的码值。</returns>
        public string DecryptString(string decryptString)
        {
            try
            {
                // Bad Base64, a wrong key or bad padding all end in the catch, so a failure
                // returns the same empty string as a decrypted empty text.
                byte[] bytIn = Convert.FromBase64String(decryptString);
                MemoryStream ms = new MemoryStream(bytIn, 0, bytIn.Length);
                mobjCryptoService.Key = GetSecretKey(Key);
                mobjCryptoService.IV = GetInitIV(Key);
                ICryptoTransform encrypto = mobjCryptoService.CreateDecryptor();

                CryptoStream cs = new CryptoStream(ms, encrypto, CryptoStreamMode.Read);
                StreamReader sr = new StreamReader(cs);

                return sr.ReadToEnd();
            }
            catch
            {
                return "";
            }
        }
        /// <summary>
        /// 加密
        /// </summary>
        /// <param name="oldCode">原始码值</param>
        /// <returns>返回加密后的码值。</returns>
        public string My_JiaMi(string oldCode)
        {
            string NewCode = "";
            // Each output character uses two adjacent digits of this table, t[i] and t[i+1], so
            // the input can be no longer than the table length minus one or indexing throws.
            string t = "053001544257534956425251324856575341505759534955355353485056394957435146435253556266575669625755415349364660525";
            string strTemp = "";
            char CharT;
            char CharKey;
            for (int i = 0; i < oldCode.Length; i++)
            {
                // The character is shifted up by 3 before the XOR; My_JieMi undoes this by
                // subtracting 3 after its XOR.
                CharT = (char)(oldCode[i] + 3);
                // Turns two ASCII digits into a number from 0 to 99, with '0' being 48.
                CharKey = (char)((t[i] - 48) * 10 + (t[i + 1] - 48));
                int v = (int)(CharT ^ CharKey);
                strTemp = v.ToString("X");
                // Pads to two hex digits, so a value of 10 gives "0A"; results above 0xFF give
                // three or more digits, which My_JieMi would split wrongly.
                if (strTemp.Length < 2) strTemp = "0" + strTemp;
                NewCode += strTemp;
            }
            return NewCode;
        }
        /// <summary>
        /// 解密
        /// </summary>
        /// <param name="oldCode">被解密的码值</param>
        /// <returns>返回解密后的码值。</returns>
        public string My_JieMi(string oldCode)
        {
            string NewCode = "";
            string t = "0530015442575349564252513248565753415057595349553553534850563949574351464352535562665756696257"
                + "55415349364660525";
            int v;
            char CharT;
            char CharKey;
            // Reads two hex digits per character, so an odd final digit is ignored.
            for (int i = 0; i < oldCode.Length / 2; i++)
            {
                v = int.Parse(oldCode.Substring(i * 2, 2), System.Globalization.NumberStyles.HexNumber);
                // Must use the same table and pairing as My_JiaMi for the XOR to cancel.
                CharKey = (char)((t[i] - 48) * 10 + (t[i + 1] - 48));
                CharT = (char)((v ^ CharKey) - 3);
                NewCode += Convert.ToString(CharT);
            }
            return NewCode;
        }
        #endregion

        #endregion

    }
}
