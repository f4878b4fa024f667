/*
 * Collects the fields of one stock-count batch for a warehouse (start time, batch name, counting
 * staff, goods condition and note) and, on OK, writes them into _oPanDianPi for the caller to
 * read. The caller sets _sWindowType, _oLib, _oPanDian and, in "详细资料" mode, _oPanDianPi before
 * showing the dialog, and Load fills the controls from them. The read-only goods condition comes
 * from FrmD_ChooseGoodsCond, or from the existing batch in detail mode. KeyDown handlers walk
 * focus through the fields in order, and Enter on the note presses OK.
 */
using System;
using System.Data;
using System.Windows.Forms;
using Frame;
using Common;
using Parameters;
using DataQuery;
using RightManage;
namespace Stock
{
    public partial class FrmI_NewPanDian : FrmBaseDialog
    {
        /// <summary>
        /// Mode switch: "新建盘点" makes OK build a new batch object. Any other value makes OK update
        /// the _oPanDianPi the caller supplied. "详细资料" also loads that batch into the controls.
        /// </summary>
        public string _sWindowType = "新建盘点";
        /// <summary>
        /// Warehouse being counted. It must be set before OK or 设定商品 is used, because both read its
        /// 仓库ID.
        /// </summary>
        public o_Lib _oLib;
        /// <summary>
        /// Parent count. Its 盘点ID is copied into the batch and passed to the goods chooser.
        /// </summary>
        public o_PanDian _oPanDian;
        /// <summary>
        /// Result object: after OK it holds the values entered in the controls.
        /// </summary>
        public o_PanDianPi _oPanDianPi;

        /// <summary>
        /// SQL returned by the goods chooser, left for the caller. It stays "" unless the chooser
        /// was confirmed.
        /// </summary>
        public string _sSQL = "";
        #region --创建窗体--

        public FrmI_NewPanDian()
        {
            InitializeComponent();
        }

        #endregion

        #region --窗体加载--

        private void FrmI_NewPanDian_Load(object sender, EventArgs e)
        {
            //公共窗口初始化
            this.lb_Caption.Text = _sWindowType + FrmText.Form_PanDian_Pi.ToString();   //窗口标签
            this.Text = this.lb_Caption.Text;

            // Default start date. This must run before InitContent, which overwrites it with the
            // stored value in detail mode.
            dti_开始时间.Value = Biz_Common.CurrentDate();  //取当前日期

            //初始化界面内容
            InitContent();

            txt_本批名称.Select();
        }

        #endregion

        #region --初始化界面--

        /// <summary>
        /// 界面内容初始化
        /// </summary>
        private void InitContent()
        {
            if (_oLib != null)
            {
                lb_仓库.Text = _oLib.仓库名称;
            }
            txt_备注.option = "";
            txt_备注.Text = "";
            // Detail mode shows the stored batch and disables 设定商品, so the goods condition cannot
            // be changed there.
            if (_sWindowType == "详细资料" && _oPanDianPi != null)
            {
                dti_开始时间.Value = _oPanDianPi.开始时间;
                txt_本批名称.Text = _oPanDianPi.批名称;
                txt_盘点人员.Text = _oPanDianPi.盘点人员;
                txt_商品条件.Text = _oPanDianPi.商品条件;
                txt_备注.Text = _oPanDianPi.备注;
                btn_设定商品.Enabled = false;
            }
        }
        #endregion

        #region --检查输入--
        /// <summary>
        /// 检查输入
        /// </summary>
        /// <returns>返回检查错误</returns>
        private string CheckInput()
        {
            // Checks run in field order; the first empty field gets focus and its message is
            // returned. "" means every check passed.
            if (txt_本批名称.Text.Trim() == "")
            {
                txt_本批名称.Focus();
                return FrmText.盘点管理_批次名称不能为空.ToString();
            }

            if (txt_盘点人员.Text.Trim() == "")
            {
                txt_盘点人员.Focus();
                return FrmText.盘点管理_盘点人员不能为空.ToString();
            }

            if (txt_商品条件.Text.Trim() == "")
            {
                // The condition box is read-only, so focus goes to the button that fills it.
                btn_设定商品.Focus();
                return FrmText.盘点管理_商品条件不能为空.ToString();
            }

            return "";
        }
        #endregion

        #region --确定--

        /// <summary>
        /// 确定新建盘点批次
        /// </summary>
        private void btn_Ok_Click(object sender, EventArgs e)
        {
            string sError = CheckInput();
            if (sError != "")
            {
                MessageBox.Show(sError, FrmText.Frm_MessageBox.ToString(), MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                return;
            }

            // Only a new batch gets a fresh object with progress 1. In other modes the caller's
            // object is changed in place.
            if (_sWindowType == "新建盘点")
            {
                _oPanDianPi = new o_PanDianPi();
                _oPanDianPi.盘点进度 = 1;   //盘点进度 (1未盘点，0,已完成盘点)
            }

            _oPanDianPi.仓库ID = _oLib.仓库ID;

            _oPanDianPi.批名称 = txt_本批名称.Text;
            _oPanDianPi.盘点人员 = txt_盘点人员.Text;
            

            _oPanDianPi.商品条件 = txt_商品条件.Text;
            _oPanDianPi.开始时间 = dti_开始时间.Value;

            _oPanDianPi.备注 = txt_备注.Text;
            
            _oPanDianPi.盘点ID = _oPanDian.盘点ID;

            // Setting DialogResult closes the modal dialog. btn_Ok has DialogResult None, so a
            // failed check leaves the dialog open.
            DialogResult = DialogResult.OK;
        }

        #endregion

        #region --添加商品条件--

        /// <summary>
        /// 添加商品条件
        /// </summary>
        private void btn_设定商品_Click(object sender, EventArgs e)
        {
            FrmD_ChooseGoodsCond theFrm = new FrmD_ChooseGoodsCond();

            theFrm._sLibID = _oLib.仓库ID.ToString();
            theFrm._sPanDianID = _oPanDian.盘点ID.ToString();

            // Any result other than Cancel is taken as a confirmed choice.
            if (theFrm.ShowDialog() != DialogResult.Cancel)
            {
                txt_商品条件.Text = theFrm._sCond;

                _sSQL = theFrm._sSQL;

                txt_备注.Focus();
            }
        }
        #endregion

        #region --键盘控制窗口--

        /// <summary>
        /// 通过键盘Esc关闭窗口
        /// </summary>
        private void FrmI_NewPanDian_KeyDown(object sender, KeyEventArgs e)
        {
            // This sees keys pressed in any field because KeyPreview is true.
            if (e.KeyCode == Keys.Escape)
            {
                DialogResult = DialogResult.Cancel;
            }
        }

        #endregion

        #region 输入框的光标控制
        #region --dti_开始时间--

        /// <summary>
        /// 开始时间
        /// </summary>
        private void dti_开始时间_KeyDown(object sender, KeyEventArgs e)
        {
            // Enter and Down both move to the next field, matching the field order used by the
            // handlers below.
            if (e.KeyCode == Keys.Return) txt_本批名称.Focus();      //Enter控制
            if (e.KeyCode == Keys.Down) txt_本批名称.Focus();      //Down控制
        }

        #endregion

        #region --txt_本批名称--

        /// <summary>
        /// 本批名称
        /// </summary>
        private void txt_本批名称_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return) txt_盘点人员.Focus();
            if (e.KeyCode == Keys.Down)
            {
                txt_盘点人员.Focus();
            }
            if (e.KeyCode == Keys.Up)
            {
                dti_开始时间.Focus();
            }
        }

        #endregion

        #region --txt_盘点人员--
        /// <summary>
        /// 盘点人员
        /// </summary>
        private void txt_盘点人员_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Down) txt_商品条件.Focus();
            if (e.KeyCode == Keys.Return) txt_商品条件.Focus();
            if (e.KeyCode == Keys.Up) txt_本批名称.Focus();
        }
        #endregion

        #region --txt_商品条件--
        /// <summary>
        /// 商品条件
        /// </summary>
        private void txt_商品条件_KeyDown(object sender, KeyEventArgs e)
        {
            // Enter on the read-only condition box opens the chooser instead of moving on.
            if (e.KeyCode == Keys.Return) btn_设定商品.PerformClick();
            if (e.KeyCode == Keys.Up) txt_盘点人员.Focus();
            if (e.KeyCode == Keys.Down) txt_备注.Focus();
        }
        #endregion

        #region --txt_备注--
        /// <summary>
        /// 备注
        /// </summary>
        private void txt_备注_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                // Enter goes through btn_Ok so that CheckInput still runs.
                btn_Ok.PerformClick();
            }
            if (e.KeyCode == Keys.Up) txt_商品条件.Focus();
        }
        #endregion
        #endregion
    }
}
