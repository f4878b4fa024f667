/*
 * Reports whether a local TCP port is in use by running netstat -ano in a hidden cmd.exe and
 * scanning its output. Commands go in over redirected standard input, and output lines are read
 * until the shell exits or a matching row is found.
 */
using System;
using System.Text.RegularExpressions;
using System.Diagnostics;

namespace Frame
{
    #region MyHardware
    public class MyHardware
    {
        ///<summary>
        ///netstat -ano | findstr 端口号
        ///</summary>
        ///<param name="int_端口号">端口号</param>
        ///<returns>true:端口已占用:false:端口未占用</returns>
        ///<example>bool b =  Is_端口已经被占用(8080);</example>
        public static bool Is_端口已经被占用(int int_端口号)
        {
            Regex regex;
            string s;
            string[] array;
            bool flag;

            Process p = new Process();
            try
            {
                p.StartInfo.FileName = "cmd.exe";
                // Redirecting the standard streams requires UseShellExecute to be false.
                p.StartInfo.UseShellExecute = false;
                p.StartInfo.RedirectStandardInput = true;
                p.StartInfo.RedirectStandardOutput = true;
                p.StartInfo.RedirectStandardError = true;
                p.StartInfo.CreateNoWindow = true;

                p.Start();
                p.StandardInput.WriteLine(@"netstat -ano");
                // Sending exit ends the shell, so ReadLine eventually returns null and the loop
                // can finish.
                p.StandardInput.WriteLine("exit");

                regex = new Regex(@"\s+", RegexOptions.Compiled);
                while (true)
                {
                    s = p.StandardOutput.ReadLine();
                    if (s == null)
                    {
                        p.Close();
                        break;
                    }
                    s = s.Trim();
                    // Only TCP rows are checked; headers and UDP rows are skipped.
                    if (!s.StartsWith("TCP", StringComparison.OrdinalIgnoreCase))
                    {
                        continue;
                    }
                    s = regex.Replace(s, ",");
                    array = s.Split(new char[] { ',' });
                    // Including the colon keeps port 80 from matching ":8080".
                    if (!array[1].EndsWith(string.Concat(":", int_端口号.ToString())))
                    {
                        continue;
                    }
                    flag = true;
                    return flag;
                }
            }
            catch
            {
                // Any exception makes the method report the port as free.
                p.Close();
            }
            return false;
        }
    }
    #endregion
}
