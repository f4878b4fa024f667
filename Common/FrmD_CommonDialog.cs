/*
 * Shows a borderless, always-on-top, semi-transparent notice that fades out and hides itself.
 * ShowMsg sets the text and opacity, shows the form and starts the close timer. Its tick fades the
 * form out and then hides it. Clicking the form or its label hides it at once. The form is hidden
 * rather than closed, so the same instance can be shown again.
 */
using System;

namespace Common
{
    public class FrmD_CommonDialog : System.Windows.Forms.Form
    {
        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.Timer time_close;
        private System.Windows.Forms.Label lb_Msg;

        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                if (components != null)
                {
                    components.Dispose();
                }
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmD_CommonDialog));
            this.time_close = new System.Windows.Forms.Timer(this.components);
            this.lb_Msg = new System.Windows.Forms.Label();
            this.SuspendLayout();
            // 
            // time_close
            // 
            this.time_close.Interval = 3000;
            this.time_close.Tick += new System.EventHandler(this.time_close_Tick);
            // 
            // lb_Msg
            // 
            this.lb_Msg.BackColor = System.Drawing.Color.Transparent;
            this.lb_Msg.Font = new System.Drawing.Font("方正姚体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lb_Msg.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(192)))));
            this.lb_Msg.Location = new System.Drawing.Point(12, 27);
            this.lb_Msg.Name = "lb_Msg";
            this.lb_Msg.Size = new System.Drawing.Size(386, 59);
            this.lb_Msg.TabIndex = 0;
            this.lb_Msg.Text = "lb_Msg";
            this.lb_Msg.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.lb_Msg.Click += new System.EventHandler(this.FrmD_CommonDialog_Click);
            // 
            // FrmD_CommonDialog
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.SystemColors.Control;
            this.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("$this.BackgroundImage")));
            this.ClientSize = new System.Drawing.Size(410, 110);
            this.Controls.Add(this.lb_Msg);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "FrmD_CommonDialog";
            this.Opacity = 0.8D;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "提示";
            this.TopMost = true;
            this.TransparencyKey = System.Drawing.SystemColors.Control;
            this.Load += new System.EventHandler(this.FrmD_CommonDialog_Load);
            this.Paint += new System.Windows.Forms.PaintEventHandler(this.FrmD_CommonDialog_Paint);
            this.Click += new System.EventHandler(this.FrmD_CommonDialog_Click);
            this.ResumeLayout(false);

        }
        public FrmD_CommonDialog()
        {
            InitializeComponent();
        }

        private void FrmD_CommonDialog_Load(object sender, EventArgs e)
        {

        }

        public void ShowMsg(string sMsg1)
        {
            // The display time grows with the message length, e.g. 10 characters give 1300 ms and
            // an empty message gives 300 ms; from 38 characters on, the 4000 ms cap applies.
            this.time_close.Interval = sMsg1.Length * 100 + 300;
            if (this.time_close.Interval > 4000)
            {
                this.time_close.Interval = 4000;
            }
            // Stopping first makes a new message restart the countdown instead of inheriting the
            // previous one.
            if (this.time_close.Enabled)
            {
                time_close.Stop();
            }
            this.lb_Msg.Text = sMsg1;
            this.Opacity = 0.85;
            this.Visible = true;
            time_close.Start();
        }

        private void time_close_Tick(object sender, EventArgs e)
        {
            int closetime = 0;
            double cc = 0.0;
            // Fades in 0.05 steps every 70 ms; from 0.85 this takes about 17 steps. The count of
            // 100 bounds the loop, and DoEvents keeps the form repainting while the handler
            // blocks.
            while (closetime < 100)
            {
                cc = this.Opacity - 0.05;
                if (cc < 0)
                {
                    cc = 0;
                }
                this.Opacity = cc;
                if (this.Opacity <= 0)
                {
                    break;
                }
                System.Threading.Thread.Sleep(70);
                System.Windows.Forms.Application.DoEvents();
                closetime++;
            }
            time_close.Stop();
            this.lb_Msg.Text = "";
            this.Refresh();
            this.Hide();
        }

        private void FrmD_CommonDialog_Click(object sender, EventArgs e)
        {
            this.time_close.Stop();
            this.lb_Msg.Text = "";
            this.Refresh();
            this.Hide();
        }

        private void FrmD_CommonDialog_Paint(object sender, System.Windows.Forms.PaintEventArgs e)
        {
            // The -1 keeps the right and bottom edges of the border inside the form.
            e.Graphics.DrawRectangle(System.Drawing.Pens.Silver, 0, 0, this.Width - 1, this.Height - 1);
        }
    }
}
