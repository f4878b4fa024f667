/*
 * Shows a borderless wait message that refuses to close until its timer fires; Load starts the
 * timer and FormClosing cancels closes while it runs.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace MainSpace
{
    public class FrmD_ShowMsg : Form
    {
        private IContainer components;
        private Label label1;
        private Timer timer1;

        public FrmD_ShowMsg()
        {
            InitializeComponent();
        }
        private void FrmD_ShowMsg_Load(object sender, EventArgs e)
        {
            // Interval is in milliseconds, so 1320000 waits 22 minutes before Tick.
            timer1.Interval = 1320000;
            timer1.Enabled = true;
        }

        private void timer1_Tick(object sender, EventArgs e)
        {
            // Must come before Close, or the FormClosing check would cancel this close too.
            timer1.Enabled = false;
            this.Close();
        }

        private void FrmD_ShowMsg_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Blocks every close, from the user or from code, while the timer is still running.
            if (this.timer1.Enabled)
                e.Cancel = true;
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.components = new Container();
            this.label1 = new Label();
            this.timer1 = new Timer(this.components);
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.Font = new Font("SimSun", 15F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            this.label1.Location = new Point(50, 24);
            this.label1.Name = "label1";
            this.label1.Size = new Size(334, 63);
            this.label1.TabIndex = 0;
            this.label1.Text = "Processing, please wait...";
            // 
            // timer1
            // 
            this.timer1.Tick += new EventHandler(this.timer1_Tick);
            // 
            // FrmD_ShowMsg
            // 
            this.AutoScaleDimensions = new SizeF(6F, 12F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new Size(430, 90);
            this.Controls.Add(this.label1);
            this.FormBorderStyle = FormBorderStyle.None;
            this.Name = "FrmD_ShowMsg";
            this.ShowInTaskbar = false;
            this.StartPosition = FormStartPosition.CenterParent;
            this.Text = "FrmD_ShowMsg";
            this.Load += new EventHandler(this.FrmD_ShowMsg_Load);
            this.FormClosing += new FormClosingEventHandler(this.FrmD_ShowMsg_FormClosing);
            this.ResumeLayout(false);
        }
    }
}
