/*
 * Holds the sales outbound edit window's state and its life cycle. The constructors create the
 * helper set and the header, detail and customer modules, which attach to the window's events.
 * Load raises the one-time init event, then do_初始化窗口 resets the window and either starts a new
 * ticket or reads the stored one. For a stored ticket it takes the busy lock when unapproved,
 * raises the read and display events and sets read-only mode. Saving runs module handlers t inside
 * the shared database transaction, with checks s raised beforehand; deleting a draft releases the
 * lock and returns to a new ticket.
 */
using System;
using System.Data;
using System.Windows.Forms;
using Parameters;
using Stock.OutLib;

namespace Stock
{
    /// <summary>
    /// 销售出库单的编辑窗口：票和顾客在 _o数据层，明细在 dgv_Main（Mod_销售明细），顾客在 Mod_顾客，票头在 Mod_销售票；
    /// 各模块挂在窗口的事件上（初始化、读数据、显示、保存 t、保存前检查 s）
    /// </summary>
    public partial class Frm_OutLib_EditX : Frame.FrmBaseSizeFrame
    {
        #region 窗口的数据
        /// <summary>
        /// dgv_Main 的列序号（设计器里的列顺序）
        /// </summary>
        public enum Enum_Col
        {
            /// <summary>
            /// Each value is the index of a column in dgv_Main, so it follows the designer's column
            /// order.
            /// </summary>
            GoodsId = 0,
            Code = 1,
            GoodsName = 2,
            Spec = 3,
            Unit = 4,
            Qty = 5,
            SubQty = 6,
            OutPrice = 7,
            Amount = 8,
            Discount = 9,
            Memo = 10,
            ZhangId = 11,
        }

        /// <summary>
        /// 窗口正在编辑的票：票ID 与状态
        /// </summary>
        public class State_票
        {
            public int PiaoID;
            /// <summary>
            /// A new State_票 starts unsaved; do_初始化窗口 sets State from the stored ticket.
            /// </summary>
            public Enum_State State = Enum_State.未保存;
            public bool is_审核过单据;
            public bool is_保存过草稿单;
        }

        /// <summary>
        /// 窗口占用的票（忙状态）：功能是销售出库；IsBusy 表示窗口占着一张票
        /// </summary>
        public class State_忙
        {
            public int PiaoID;
            /// <summary>
            /// PiaoID 0 or negative means idle; any positive ID means the window holds that ticket.
            /// </summary>
            public bool IsBusy { get { return PiaoID > 0; } }
            public bool Is空闲 { get { return PiaoID < 1; } }
            /// <summary>
            /// The implicit conversion lets a State_忙 be passed where the busy-state calls expect a
            /// function kind, always 销售出库.
            /// </summary>
            public static implicit operator Parameters.My_System.BusyState_功能(State_忙 o)
            {
                return Parameters.My_System.BusyState_功能.销售出库;
            }
        }

        State_票 _state = new State_票();
        State_忙 _myBusyState = new State_忙();

        /// <summary>
        /// 单据类型：销售 / 销退（收款窗口、选票窗口按它区分）
        /// </summary>
        string _type_销售方式 = DataBaseInfo.TypeStr_DanJuLeiXing_Chuku;

        /// <summary>
        /// True only while do_初始化窗口 runs; its finally block clears it even when reading fails.
        /// </summary>
        bool _is_正在读取数据;
        int _iCurrentEditRowIndex = -1;
        /// <summary>
        /// Set when the stored ticket has been deleted; Load then closes the window.
        /// </summary>
        bool _Is窗口初始化时读数据错误;
        Common.FrmD_商品图片 _FrmD_商品图片;
        Form FrmD_Owner;
        Base设置 m_BaseSet;
        权限_销售 我的权限 = new 权限_销售();

        public Mod_顾客 mod_顾客;
        public Mod_销售票 mod_销售票;

        /// <summary>
        /// 保存：各模块在窗口的保存事务里保存自己的数据
        /// </summary>
        public de_保存数据_EventHandler t;
        /// <summary>
        /// 保存前检查：模块发现错误时抛出异常
        /// </summary>
        public de_保存前检测界面错误_EventHandler s;

        public event de_初始化_一次就够_EventHandler ev_初始化_一次就够;
        public event de_初始化_窗口恢复默认状态_EventHandler ev_初始化_窗口恢复默认状态;
        public event de_读数据到数据层_EventHandler ev_读数据到数据层;
        public event de_从数据层显示数据_EventHandler ev_从数据层显示数据;
        public event de_进入只读状态_EventHandler ev_进入只读状态;
        /// <summary>
        /// Backed by the public delegate s, so subscribers added here are exactly what s invokes
        /// before saving.
        /// </summary>
        public event de_保存前检测界面错误_EventHandler ev_保存前检测界面错误
        {
            add { s += value; }
            remove { s -= value; }
        }
        #endregion

        public Frm_OutLib_EditX()
        {
            InitializeComponent();
            m_BaseSet = new Base设置(this);
            // 保存按挂上的顺序：先票（得到销售票ID），后帐
            mod_销售票 = new Mod_销售票(this);
            mod_销售明细 = new Mod_销售明细(this);
            mod_顾客 = new Mod_顾客();
            // The customer module is created without the window and attaches through do_注册事件.
            mod_顾客.do_注册事件(this);
        }

        /// <summary>
        /// 打开一张票（piaoID 为 0 时是新单）
        /// </summary>
        public Frm_OutLib_EditX(int int_销售票ID)
            : this()
        {
            // Runs after the parameterless constructor, so the modules already exist; only the
            // ticket ID and initial state are set here.
            _state.PiaoID = int_销售票ID;
            _state.State = int_销售票ID > 0 ? Enum_State.已保存 : Enum_State.未保存;
        }

        private void Frm_OutLib_EditX_Load(object sender, EventArgs e)
        {
            if (ev_初始化_一次就够 != null)
                ev_初始化_一次就够(this, "");
            do_初始化窗口(_state);
            // A deleted ticket closes the window instead of showing an empty form.
            if (_Is窗口初始化时读数据错误)
            {
                this.Close();
                return;
            }
            SetFirstFocus();
        }

        #region 初始化窗口
        /// <summary>
        /// 按 state 把窗口恢复到默认状态，读出票（PiaoID &gt; 0）并显示；已审核的票只读
        /// </summary>
        void do_初始化窗口(State_票 state)
        {
            _Is窗口初始化时读数据错误 = false;
            _is_正在读取数据 = true;
            try
            {
                if (ev_初始化_窗口恢复默认状态 != null)
                    ev_初始化_窗口恢复默认状态(this, state.PiaoID > 0 ? state.PiaoID.ToString() : "新单");

                // New ticket: today's date, type 销售出库, header shown, editing on; the read and
                // display events are not raised, but the finally block still refreshes totals.
                if (state.PiaoID < 1)
                {
                    _o数据层.oPiao = new o_Piao_Out();
                    _o数据层.oPiao.日期 = DateTime.Now.Date;
                    _o数据层.oPiao.销售方式 = "销售出库";
                    state.State = Enum_State.未保存;
                    mod_销售票.Show_票头();
                    Set_只读(false);
                    return;
                }

                _o数据层.oPiao = biz_Piao_Out.Query_oByID(state.PiaoID.ToString());
                if (_o数据层.oPiao == null)
                {
                    // Only the flag and a message here; closing is done by Load.
                    _Is窗口初始化时读数据错误 = true;
                    MessageBox.Show("销售票(" + state.PiaoID + ")已经被删除了.");
                    return;
                }
                bool is_已审核 = _o数据层.oPiao.票状态 == CommString.PiaoState_审核;
                state.State = is_已审核 ? Enum_State.已审核 : Enum_State.已保存;
                // Only unapproved tickets take the busy lock, and only when TestBusy_票 returns
                // false; approved tickets open read-only without a lock.
                if (!is_已审核 && !Parameters.My_System.忙状态控制.TestBusy_票(_myBusyState, state.PiaoID))
                {
                    Parameters.My_System.忙状态控制.SetBusy_票(_myBusyState, state.PiaoID);
                    // Recording the ID makes IsBusy true, which lets Do_删除销售票 release the same
                    // ticket later.
                    _myBusyState.PiaoID = state.PiaoID;
                }

                // Modules fill the data layer first, then display from it, so the display handlers
                // see what the read handlers loaded.
                if (ev_读数据到数据层 != null)
                    ev_读数据到数据层(this, state.PiaoID, is_已审核);
                if (ev_从数据层显示数据 != null)
                    ev_从数据层显示数据(this, "");
                mod_销售票.Show_票头();
                Set_只读(is_已审核);
                if (is_已审核 && ev_进入只读状态 != null)
                    ev_进入只读状态(this, "");
            }
            finally
            {
                // Runs on every path, including the early returns for a new or deleted ticket and
                // on exceptions.
                _is_正在读取数据 = false;
                do_刷新合计();
            }
        }

        void Set_只读(bool is_只读)
        {
            dgv_Main.ReadOnly = is_只读;
            dgv_Main.AllowUserToAddRows = !is_只读;
            // Read-only mode disables saving, payment, deleting, goods selection and every header
            // input.
            btn_保存.Enabled = btn_销售收款.Enabled = btn_删除单据.Enabled = btn_选择商品.Enabled = !is_只读;
            btn_顾客.Enabled = txt_顾客IME.Enabled = cb_业务员.Enabled = cb_仓库.Enabled = dtp_日期.Enabled = txt_备注.Enabled = !is_只读;
            // Un-approve is enabled only on a read-only ticket and only for operators holding
            // 销售反审核权.
            btnI_反审核当前单据.Enabled = is_只读 && Common.Glo.Is_有操作权限(Common.Glo.Get_操作员权限(), "销售管理", "销售反审核权");
        }
        #endregion

        #region 保存事务
        object get_保存事务()
        {
            // Begin, commit and rollback all act on this same shared database object, so they must
            // pair up on it.
            return Frame.Database.base_db.dbFunction;
        }

        void Begin_保存事务(object o)
        {
            Frame.Database.base_db.dbFunction.BeginTransaction();
        }

        void End_保存事务(object o)
        {
            Frame.Database.base_db.dbFunction.Commit();
        }

        /// <summary>
        /// 保存失败：回滚，数据库里的票与窗口不再一致，下次打开时重读
        /// </summary>
        void Set_数据库数据契合度_立马再读(object o, Exception ex)
        {
            Frame.Database.base_db.dbFunction.RollBack(ex);
        }
        #endregion

        #region 删除
        /// <summary>
        /// 删除草稿票（票和帐）
        /// </summary>
        string Do_删除销售票(string str_票ID)
        {
            string str = Parameters.XiaoShou.销售出库.Delete_PiaoZhang_销售出库(str_票ID);
            // An empty string means the delete succeeded; only then is the busy lock released and
            // the recorded ID cleared. Any other string is an error message returned unchanged.
            if (str == "")
            {
                Parameters.My_System.忙状态控制.ReleaseBusy_票(_myBusyState);
                _myBusyState.PiaoID = 0;
            }
            return str;
        }

        /// <summary>
        /// 删除单据：草稿票删掉，窗口回到新单
        /// </summary>
        string Transform降红销单_变_新单(string str_票ID)
        {
            string str = Do_删除销售票(str_票ID);
            // On error the window keeps its ticket ID and state.
            if (str != "") return str;
            // Only the state goes back to a new ticket with ID 0; the window is not reloaded here.
            _state.PiaoID = 0;
            _state.State = Enum_State.未保存;
            return "";
        }
        #endregion

        #region 窗口的按钮
        private void btn_顾客_Click(object sender, EventArgs e)
        {
            mod_顾客.do_选择新顾客();
        }

        private void txt_顾客IME_KeyDown(object sender, KeyEventArgs e)
        {
            // Enter in the customer box opens the same customer selection as the button.
            if (e.KeyCode == Keys.Enter)
                mod_顾客.do_选择新顾客();
        }

        private void btn_选择商品_Click(object sender, EventArgs e)
        {
            // With no current row but existing rows, the last row's 商品名 cell becomes current
            // before goods are picked.
            if (dgv_Main.CurrentRow == null && dgv_Main.Rows.Count > 0)
                dgv_Main.CurrentCell = dgv_Main.Rows[dgv_Main.Rows.Count - 1].Cells["商品名"];
            SelectGoods("", false);
        }

        private void btn_Close_Click(object sender, EventArgs e)
        {
            this.Close();
        }
        #endregion

        #region 名称
        /// <summary>
        /// 表格的列名
        /// </summary>
        static class R
        {
            /// <summary>
            /// Column names in dgv_Main, used to address cells by name.
            /// </summary>
            public const string SHANGPIN_ID = "商品ID";
            public const string SHiD = "销售帐ID";
            public const string SHANGPINMC = "商品名";
            public const string SHUL = "数量";
            public const string DANJ = "单价";
            public const string JINE = "销售金额";
            public const string ZHEKOU = "折扣";
            public const string BEIZHU = "备注";
        }

        static class L_oGoods
        {
            public const string R_PaiHao = R.SHUL;
            public const string R_isfix_销售价 = R.DANJ;
        }

        static class My_System
        {
            public const string _colName_数量 = R.SHUL;
            public const string _colName_单价 = R.DANJ;
            public const string _colName_商品名称 = R.SHANGPINMC;
            public const string _colName_规格 = "规格";
            public const string _colName_选择商品 = "编号";
            public const string _tips_取消保存 = "取消";
            public const string _type_销售方式_产品发货 = DataBaseInfo.TypeStr_DanJuLeiXing_Chuku;
        }

        static class DataBaseInfo
        {
            /// <summary>
            /// 销售 and 销退 distinguish sale from sales return in _type_销售方式.
            /// </summary>
            public const string TypeStr_DanJuLeiXing_Chuku = "销售";
            public const string TypeStr_DanJuLeiXing_Chuku_退货 = "销退";
        }

        static class Data_Src_Description
        {
            public static class 销售
            {
                public const string 销售61_零售 = "零售";
                public const string 销售62_批发 = DataBaseInfo.TypeStr_DanJuLeiXing_Chuku;
            }
        }

        static class MTName_DanJu
        {
            public const string 明细 = "明细";
        }

        enum Enum_GiftFlag
        {
            赠品否_0 = 0,
            赠品是_1 = 1,
        }

        static class RowSaveMarks
        {
            public static class C_Excel
            {
                public const string C_新增 = "新增";
                public const string C_str保存 = "保存";
            }
        }
        #endregion
    }
}
