/*
 * Declares one part of a partial Windows Forms form, holding fields for its panels, picture boxes,
 * buttons, labels, balloon tip and background worker, plus a few state fields. Its Dispose
 * override releases the component container before the base Form disposal runs.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using RightManage;
using DevComponents.DotNetBar;
using System.Data.SqlClient;
using System.ComponentModel;
using MainSpace;
using ItemsSetting;
namespace MainSpace
{
    public partial class Frm_AllButtons : Form
    {
        /// <summary>
        /// 必需的设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// 清理所有正在使用的资源。
        /// </summary>
        /// <param name="disposing">如果应释放托管资源，为 true；否则为 false。</param>
        protected override void Dispose(bool disposing)
        {
            // The container is null when no components were registered, so it is disposed only
            // when it exists and only on an explicit Dispose call (disposing true), not on the
            // finalizer path.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            // Base disposal runs on both paths, after the container has been handled.
            base.Dispose(disposing);
        }

        /// <summary>
        /// These fields start as false and null when the form is constructed, and other classes can
        /// set them directly because they are public.
        /// </summary>
        public bool isEditMode;
        public MainForm FrmMain;
        /// <summary>
        /// The ints start at zero, the bool at false and the references at null.
        /// </summary>
        int old_x, old_y;
        bool isLoadOK;
        LabelX lbCur;
        int _OrderNumber;
        List<String> lst_QQ;
           FrmQ_查询商品信息 _FrmQ查询商品信息; 
           public Panel panel_Main;
           public PictureBox pic_流程图;
           public PictureBox pic_Lines;
           private PanelEx panel_Left;
           private PanelEx panel_Intr;
           public PanelEx panel_Nav;
           private PanelEx panel_Right;
           private Panel panel_Top;
           private LabelX labelX5;
           private LabelX labelX6;
           private BackgroundWorker bw_Main;
           /// <summary>
           /// Public controls can be reached by other classes, unlike the private ones around them.
           /// </summary>
           public ButtonX btn_计算器;
           private Panel panel_Fill;
           private ButtonX btn_注册;
           private DevComponents.DotNetBar.Controls.TextBoxX txt_查询商品信息;
           public ButtonX btn_在线客服;
           private BalloonTip balloon_Help;
           public ButtonX btn_Help;
           public Label lab_关联功能;
           private ButtonX btn_提醒;
           private Panel panel_期初建账;
           private Label label10;
           private Label label11;
           private Label label6;
           private Label label5;
           private Label label9;
           private Label label8;
           private Label label7;
           private Label label4;
           private Label label3;
           private Label label2;
           private Label label1;
           private Label label17;
           private Label label20;
           private Label label16;
           private Label label15;
           private Label label14;
           private Label label13;
           private Label label21;
           private Label label22;
    }
}
