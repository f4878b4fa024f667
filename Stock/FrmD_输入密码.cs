/*
 * Password prompt that compares the typed text with global_Set.str_弹出钱箱密码 and sets the public flag
 * _is_密码正确 only on an exact match, so callers read that flag afterwards. Pressing Enter in the box
 * runs the same check as the OK button.
 */
using System;
using System.Data.SqlClient;
using System.Drawing;
using System.Windows.Forms;
using Frame;
using RightManage;
using DataQuery;

namespace Stock
{
    public class FrmD_输入密码 : FrmBaseDialog
    {
        /// <summary>
        /// Starts false and is only ever set to true, never reset, in this code.
        /// </summary>
        public bool _is_密码正确 = false;// 外部调用需要

        private System.ComponentModel.IContainer components;
        private DevComponents.DotNetBar.Controls.TextBoxX txt_密码;
        private System.Windows.Forms.Label label3;

        public FrmD_输入密码()
        {
            InitializeComponent();
        }
       

        private void FrmD_输入密码_Load( object sender, EventArgs e )
        {
            this.txt_密码.Focus();
        }

        private void txt_密码_KeyDown( object sender, KeyEventArgs e )
        {
            // AcceptButton is null, so Enter is routed here through PerformClick to reach the
            // check.
            if (e.KeyCode == Keys.Return)
                this.btn_Ok.PerformClick();
        }

        private void btn_Ok_Click( object sender, EventArgs e )
        {
            // Ordinal, case-sensitive comparison; a mismatch shows the message and leaves the flag
            // unchanged.
            if (this.txt_密码.Text != global_Set.str_弹出钱箱密码)
            {
                MessageBox.Show( "管理员密码不正确!" );
                return;

            }
            this._is_密码正确 = true;
        }

        protected override void Dispose( bool disposing )
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose( disposing );
        }

        private void InitializeComponent()
        {
            this.txt_密码 = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.label3 = new System.Windows.Forms.Label();
            this.panel_Bottom.SuspendLayout();
            this.panel_BottomBtn.SuspendLayout();
            this.panel_Top.SuspendLayout();
            this.panel_Close.SuspendLayout();
            this.panel_Main.SuspendLayout();
            this.SuspendLayout();
            // 
            // btn_Ok
            // 
            this.btn_Ok.Click += new System.EventHandler( this.btn_Ok_Click );
            // 
            // panel_Bottom
            // 
            this.panel_Bottom.Location = new System.Drawing.Point( 0, 84 );
            this.panel_Bottom.Size = new System.Drawing.Size( 346, 44 );
            // 
            // panel_BottomBtn
            // 
            this.panel_BottomBtn.Location = new System.Drawing.Point( 105, 0 );
            // 
            // panel_Top
            // 
            this.panel_Top.Size = new System.Drawing.Size( 346, 40 );
            this.panel_Top.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panel_Top.Style.BackColor1.Color = System.Drawing.Color.White;
            this.panel_Top.Style.BackColor2.Color = System.Drawing.Color.FromArgb( 227, 239, 255 );
            this.panel_Top.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.panel_Top.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.panel_Top.Style.GradientAngle = 90;
            // 
            // panel_Close
            // 
            this.panel_Close.Location = new System.Drawing.Point( 256, 0 );
            this.panel_Close.Visible = false;
            // 
            // lb_Caption
            // 
            this.lb_Caption.Size = new System.Drawing.Size( 346, 40 );
            this.lb_Caption.Text = "输入密码";
            // 
            // panel_Main
            // 
            this.panel_Main.Controls.Add( this.txt_密码 );
            this.panel_Main.Controls.Add( this.label3 );
            this.panel_Main.Size = new System.Drawing.Size( 346, 128 );
            this.panel_Main.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panel_Main.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.panel_Main.Style.BackColor2.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.panel_Main.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.panel_Main.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.panel_Main.Style.GradientAngle = 90;
            this.panel_Main.Controls.SetChildIndex( this.panel_Bottom, 0 );
            this.panel_Main.Controls.SetChildIndex( this.label3, 0 );
            this.panel_Main.Controls.SetChildIndex( this.txt_密码, 0 );
            // 
            // txt_密码
            // 
            this.txt_密码.Border.Class = "TextBoxBorder";
            this.txt_密码.FocusHighlightEnabled = true;
            this.txt_密码.Location = new System.Drawing.Point( 105, 26 );
            this.txt_密码.MaxLength = 20;
            this.txt_密码.Name = "txt_密码";
            this.txt_密码.PasswordChar = '*';
            this.txt_密码.Size = new System.Drawing.Size( 174, 23 );
            this.txt_密码.TabIndex = 0;
            this.txt_密码.KeyDown += new System.Windows.Forms.KeyEventHandler( this.txt_密码_KeyDown );
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.BackColor = System.Drawing.Color.Transparent;
            this.label3.Location = new System.Drawing.Point( 60, 30 );
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size( 35, 14 );
            this.label3.TabIndex = 14;
            this.label3.Text = "密码:";
            // 
            // FrmD_输入密码
            // 
            this.AcceptButton = null;
            this.ClientSize = new System.Drawing.Size( 346, 168 );
            this.Name = "FrmD_输入密码";
            this.Text = "输入密码";
            this.Load += new System.EventHandler( this.FrmD_输入密码_Load );
            this.panel_Bottom.ResumeLayout( false );
            this.panel_BottomBtn.ResumeLayout( false );
            this.panel_Top.ResumeLayout( false );
            this.panel_Close.ResumeLayout( false );
            this.panel_Main.ResumeLayout( false );
            this.panel_Main.PerformLayout();
            this.ResumeLayout( false );
        }
    }
}
