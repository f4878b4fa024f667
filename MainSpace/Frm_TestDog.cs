/*
 * A Windows Forms window that exercises a hardware key through DogFunction. Clicking button1 looks
 * for a device, opens it, shows its hardware number and checks the user PIN. If the PIN passes, it
 * shows a hardware-computed hash of "123" and a software hash of "123" with "456". The device is
 * closed on both PIN outcomes, and each failed stage shows a message box with looked-up text. The
 * form also declares native entry points in Project9.dll and two helpers that turn byte buffers
 * into strings.
 */
using System;
using System.ComponentModel;
using System.Runtime.CompilerServices;
using btFy13pd5uf4WC4h18;
using Frame;

namespace MainSpace
{
    public class Frm_TestDog : System.Windows.Forms.Form
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        public Frm_TestDog()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Stays null unless something assigns it, which is why Dispose checks it before disposing.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        private System.Windows.Forms.Button button1;
        private System.Windows.Forms.Button button2;
        private System.Windows.Forms.TextBox textBox1;
        private System.Windows.Forms.TextBox textBox2;

        /// <summary>
        /// Each native import returns a uint status. The handle filled in by et_OpenToken is the
        /// one the other calls take.
        /// </summary>
        [System.Runtime.InteropServices.DllImport("Project9.dll")]
        public static extern uint et_FindToken(byte[] pid, ref int count);

        [System.Runtime.InteropServices.DllImport("Project9.dll")]
        public static extern uint et_OpenToken(ref uint hHandle, byte[] pid, Int32 index);

        [System.Runtime.InteropServices.DllImport("Project9.dll")]
        public static extern uint et_CloseToken(uint hHandle);

        [System.Runtime.InteropServices.DllImport("Project9.dll")]
        public static extern uint et_Verify(uint hHandle, Int32 Flags, byte[] pucPIN);

        [System.Runtime.InteropServices.DllImport("Project9.dll")]
        public static extern uint et_GenPID(uint hHandle, Int32 seedLen, byte[] pucSeedBuf, byte[] newpid);

        [System.Runtime.InteropServices.DllImport("Project9.dll")]
        public static extern uint et_Write(uint hHandle, System.UInt16 offset, Int32 Len, byte[] pucWriteBuf);

        [System.Runtime.InteropServices.DllImport("Project9.dll")]
        public static extern uint et_Read(uint hHandle, System.UInt16 offset, Int32 Len, byte[] pucReadBuf);

        [System.Runtime.InteropServices.DllImport("Project9.dll")]
        public static extern uint et_GenSOPIN(uint hHandle, Int32 seedLen, byte[] pucSeedBuf, byte[] newsopin);

        [System.Runtime.InteropServices.DllImport("Project9.dll")]
        public static extern uint et_ChangeUserPIN(uint hHandle, byte[] pucoldPIN, byte[] pucnewPIN);

        [System.Runtime.InteropServices.DllImport("Project9.dll")]
        public static extern uint et_GetSN(uint hHandle, byte[] pucsn);

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void button1_Click(object sender, System.EventArgs e)
        {
            // FindDog returns a count, so at least one device must be present before opening.
            if (DogFunction.FindDog() >= 1)
            {
                if (DogFunction.OpenDog())
                {
                    // On the success path this hardware number is replaced two lines later by the
                    // software hash.
                    textBox2.Text = DogFunction.GetDog_HardNum();
                    if (DogFunction.Check_UserPin())
                    {
                        textBox1.Text = DogFunction.Hard_MD5(1, "123");
                        textBox2.Text = DogFunction.Soft_MD5("123", "456");
                        DogFunction.CloseDog();
                        return;
                    }
                    // The device was opened, so it is closed even though the PIN check failed.
                    System.Windows.Forms.MessageBox.Show((string) kgbOBx7BanbFa22Hp9.ol99ukmDA(12526));
                    DogFunction.CloseDog();
                    return;
                }
                // Opening failed, so there is no handle to close here.
                System.Windows.Forms.MessageBox.Show((string) kgbOBx7BanbFa22Hp9.ol99ukmDA(12512));
                return;
            }
            System.Windows.Forms.MessageBox.Show((string) kgbOBx7BanbFa22Hp9.ol99ukmDA(12494));
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public string byteTostring(byte[] byTemp, int len)
        {
            // Treats each byte as a character code and stops at the first zero byte or after len
            // bytes, whichever comes first. For example, {0x41, 0x42, 0x00, 0x43} with len 4 gives
            // "AB". A len larger than the array throws once the loop passes the end without
            // meeting a zero.
            string txtTemp = "";
            for (int i = 0; i < len; i++)
            {
                if (byTemp[i] == 0)
                {
                    break;
                };
                txtTemp = txtTemp + string.Format("{0}", (char)byTemp[i]);
            };
            return txtTemp;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private string StringFromByte(byte[] byTemp, int len)
        {
            // Builds an uppercase hex string with two digits per byte, so {0x0A, 0xFF} with len 2
            // gives "0AFF".
            string strTemp = "";
            string strBuf = "";
            for (int i = 0; i < len; i++)
            {
                strBuf = System.Convert.ToString(byTemp[i], 16);
                // Convert.ToString with base 16 drops the leading zero for values below 16, so one
                // is put back to keep every byte two digits wide.
                if (strBuf.Length < 2)
                {
                    strBuf = ("0") + strBuf;
                };
                strTemp = strTemp + strBuf;
            };
            strTemp = strTemp.ToUpper();
            return strTemp;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void button2_Click(object sender, System.EventArgs e)
        {
            
        }

        /// <summary> 
        /// 清理所有正在使用的资源。
        /// </summary>
        /// <param name="disposing">如果应释放托管资源，为 true；否则为 false。</param>
        [MethodImpl(MethodImplOptions.NoInlining)]
        protected override void Dispose(bool disposing)
        {
            // disposing is true only when called through Dispose(), not from a finalizer. Only in
            // that case are managed components released.
            if (disposing && (components != null))
            {
                components.Dispose();
            }

            base.Dispose(disposing);
        }

        #region Windows 窗体设计器生成的代码

        /// <summary>
        /// 设计器支持所需的方法 -  不要
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void InitializeComponent()
        {
            button1 = new System.Windows.Forms.Button();
            button2 = new System.Windows.Forms.Button();
            textBox1 = new System.Windows.Forms.TextBox();
            textBox2 = new System.Windows.Forms.TextBox();
            this.SuspendLayout();
            // 
            // button1
            // 
            button1.Location = new System.Drawing.Point(116, 88);
            button1.Name = (string) btFy13pd5uf4WC4h18.kgbOBx7BanbFa22Hp9.ol99ukmDA(12984);
            button1.Size = new System.Drawing.Size(110, 36);
            button1.TabIndex = 0;
            button1.Text = (string) btFy13pd5uf4WC4h18.kgbOBx7BanbFa22Hp9.ol99ukmDA(12984);
            button1.UseVisualStyleBackColor = true;
            button1.Click += new System.EventHandler(button1_Click);
            // 
            // button2
            // 
            button2.Location = new System.Drawing.Point(116, 130);
            button2.Name = (string) btFy13pd5uf4WC4h18.kgbOBx7BanbFa22Hp9.ol99ukmDA(13002);
            button2.Size = new System.Drawing.Size(110, 33);
            button2.TabIndex = 1;
            button2.Text = (string) btFy13pd5uf4WC4h18.kgbOBx7BanbFa22Hp9.ol99ukmDA(13002);
            button2.UseVisualStyleBackColor = true;
            button2.Click += new System.EventHandler(button2_Click);
            // 
            // textBox1
            // 
            textBox1.Location = new System.Drawing.Point(23, 12);
            textBox1.Name = (string) btFy13pd5uf4WC4h18.kgbOBx7BanbFa22Hp9.ol99ukmDA(13020);
            textBox1.Size = new System.Drawing.Size(322, 21);
            textBox1.TabIndex = 2;
            // 
            // textBox2
            // 
            textBox2.Location = new System.Drawing.Point(23, 39);
            textBox2.Name = (string) btFy13pd5uf4WC4h18.kgbOBx7BanbFa22Hp9.ol99ukmDA(13040);
            textBox2.Size = new System.Drawing.Size(322, 21);
            textBox2.TabIndex = 3;
            // 
            // Frm_TestDog
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(367, 209);
            this.Controls.Add(textBox2);
            this.Controls.Add(textBox1);
            this.Controls.Add(button2);
            this.Controls.Add(button1);
            this.Name = (string) kgbOBx7BanbFa22Hp9.ol99ukmDA(13060);
            this.Text = (string) kgbOBx7BanbFa22Hp9.ol99ukmDA(13060);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion
    }
}
