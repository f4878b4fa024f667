/*
 * Imports goods records from an .xls sheet. The browse handler picks the file and lists its
 * sheets. The read handler loads the chosen sheet into a DataTable, keeps it in dbdata_已读取 and
 * copies its cells into dataGridViewEx1. The import handler checks that the grid's first row holds
 * the expected column headings, then hands Addvalue商品资料 to Insert_or_Update_进度条. Addvalue商品资料
 * turns each row of dbdata_已读取 into an o_Goods, appends it to t_o_Goods_al and reports progress
 * through the Frm_进度条 it is given. The read must run before the import, since the import needs
 * both the grid's first row and dbdata_已读取.
 */
using System;
using System.Data;
using System.Windows.Forms;
using System.IO;
using RightManage;
using Common;
using Parameters;

namespace ItemsSetting
{
    /// <summary>
    /// 导入EXCEL表 到 商品资料
    /// </summary>
    public partial class Frm_LoadExcel_商品资料 : Frame.FrmBaseFrame
    {
        /// <summary>
        /// Each column's Name is the key for both the grid cell and the DataTable column. Its
        /// DataPropertyName is the heading text bt导入_Click expects in the first grid row.
        /// </summary>
        private System.Windows.Forms.DataGridViewTextBoxColumn 分类编号;
        private System.Windows.Forms.DataGridViewTextBoxColumn 品名;
        private System.Windows.Forms.DataGridViewTextBoxColumn 规格;
        private System.Windows.Forms.DataGridViewTextBoxColumn 单位;
        private System.Windows.Forms.DataGridViewTextBoxColumn 普通限价;
        private System.Windows.Forms.DataGridViewTextBoxColumn 商品折扣;
        private System.Windows.Forms.DataGridViewTextBoxColumn 最低限价;
        private System.Windows.Forms.DataGridViewTextBoxColumn 默认进价;
        private System.Windows.Forms.DataGridViewTextBoxColumn 特价;
        private System.Windows.Forms.DataGridViewTextBoxColumn 品牌;
        private System.Windows.Forms.DataGridViewTextBoxColumn 预警下限;
        private System.Windows.Forms.DataGridViewTextBoxColumn 商品备注;
        private System.Windows.Forms.DataGridViewTextBoxColumn 拼音码;
        private System.Windows.Forms.DataGridViewTextBoxColumn 条码;
        private System.Windows.Forms.DataGridViewTextBoxColumn 不计算库存;
        private System.Windows.Forms.DataGridViewTextBoxColumn 商家编码;
        public Frm_LoadExcel_商品资料()
        {
            InitializeComponent();
            今天 = true;
            InitControl();// 初始化 窗口到 可被计算机识别的类
        }

        #region 导入 EXCEL
        /// <summary>
        /// 查找 EXCEL文件夹
        /// </summary>
        private void bt浏览_Click(object sender, EventArgs e)
        {
            OpenFileDialog openFileDialog = new OpenFileDialog();
            // The dialog starts in the application's own folder.
            openFileDialog.InitialDirectory = ((System.IO.Path.GetFullPath(Application.StartupPath))).Trim();
            openFileDialog.Filter = "(*.xls) | *.xls";
            openFileDialog.FilterIndex = 0;
            openFileDialog.RestoreDirectory = true;
            // On cancel the path box and the sheet list keep their previous contents.
            if (openFileDialog.ShowDialog() != DialogResult.OK) return;
            单据路径.Text = openFileDialog.FileName; //选择要装载的文件;

            // The sheet list is rebuilt for the newly chosen file, so 单据路径 must be set first.
            Init_cbx_表();

        }

        /// <summary>
        /// 读取 Excel库中表
        /// </summary>
        /// <returns></returns>
        private void Init_cbx_表()
        {
            // Cleared first so sheets of a previously chosen file do not remain selectable.
            cbx_表.Items.Clear();
            string[] Sheetnames = Frame.CommFun.GetExcelSheetNames(单据路径.Text.ToString());
            for (int j = 0; j < Sheetnames.Length; j++)
            {
                // Sheet names are added in the order GetExcelSheetNames returns them.
                cbx_表.Items.Add(Sheetnames[j]);
            }

        }
        /// <summary>
        /// 得到 Excel内容 到 datagridview
        /// </summary>
        /// <returns></returns>
        private DataTable MSO_Excel_Convert_Array_List(string strMapPath, String strsheet)
        {
            try
            {
                System.Data.DataTable dbColumns = new System.Data.DataTable();

                // 打开文件
                dbColumns = OleDbHelper.ExcelSqlConnection(strMapPath, strsheet);

                // An empty sheet is reported and yields null rather than an empty table.
                if (dbColumns.Rows.Count > 0)
                {
                    // The sheet's heading row arrives as the first data row, so its first cell
                    // must read 分类编号. Any other text means the wrong sheet or layout, and the
                    // method returns null after a message.
                    if (dbColumns.Rows[0][0].ToString() == "分类编号")
                    {
                        return dbColumns;
                    }
                    else
                    {
                        System.Windows.Forms.MessageBox.Show("分类编号 的 没有找到 请检查代码是否正确 ");
                        return null;
                    }

                }
                else
                {
                    System.Windows.Forms.MessageBox.Show("所导入表 没有数据 ");
                    return null;
                }


            }
            catch (Exception ex)
            {
                // Any exception from opening or reading the file is shown and turned into null, so
                // callers need only a null check.
                MessageBox.Show("打开Excel表出错- ->" + ex.Message);

                return null;
            }
        }



        /// <summary>
        ///  从Excel 读取数据
        /// </summary>
        private void button1_Click(object sender, EventArgs e)
        {
            // The sheet is read from the selected path and sheet name, then passed through
            // DeleteNullRecord. A null from either step ends the handler below with nothing
            // loaded.
            DataTable dbdata = Frame.CommFun.DeleteNullRecord(MSO_Excel_Convert_Array_List(this.单据路径.Text.ToString(), cbx_表.Text.Trim().ToString()));
            if (dbdata == null) return;
            // AcceptChanges marks every remaining row as unchanged before the table is kept.
            dbdata.AcceptChanges();
            // Kept for Addvalue商品资料, which builds the goods records from this table rather than
            // from the grid.
            dbdata_已读取 = dbdata;
            // The grid is cleared so it shows only the rows of this read.
            this.dataGridViewEx1.Rows.Clear();

            foreach (DataRow dr in dbdata.Rows)
            {

                // The row just added is always the last one, so Rows.Count - 1 below addresses it.
                dataGridViewEx1.Rows.Add();
                //分类编号,品名,规格,单位,普通限价,商品折扣,最低限价,默认进价,特价,品牌,预警下限,商品备注,拼音码,条码,
                //不计算库存,商家编码
                if (this.dataGridViewEx1.Columns.Contains(分类编号.DataPropertyName)) dataGridViewEx1.Rows[dataGridViewEx1.Rows.Count - 1].Cells[分类编号.Name].Value = dr[分类编号.Name];
                if (this.dataGridViewEx1.Columns.Contains(品名.DataPropertyName)) dataGridViewEx1.Rows[dataGridViewEx1.Rows.Count - 1].Cells[品名.Name].Value = dr[品名.Name];
                if (this.dataGridViewEx1.Columns.Contains(规格.DataPropertyName)) dataGridViewEx1.Rows[dataGridViewEx1.Rows.Count - 1].Cells[规格.Name].Value = dr[规格.Name];
                if (this.dataGridViewEx1.Columns.Contains(单位.DataPropertyName)) dataGridViewEx1.Rows[dataGridViewEx1.Rows.Count - 1].Cells[单位.Name].Value = dr[单位.Name];
                if (this.dataGridViewEx1.Columns.Contains(普通限价.DataPropertyName)) dataGridViewEx1.Rows[dataGridViewEx1.Rows.Count - 1].Cells[普通限价.Name].Value = dr[普通限价.Name];
                if (this.dataGridViewEx1.Columns.Contains(商品折扣.DataPropertyName)) dataGridViewEx1.Rows[dataGridViewEx1.Rows.Count - 1].Cells[商品折扣.Name].Value = dr[商品折扣.Name];
                if (this.dataGridViewEx1.Columns.Contains(最低限价.DataPropertyName)) dataGridViewEx1.Rows[dataGridViewEx1.Rows.Count - 1].Cells[最低限价.Name].Value = dr[最低限价.Name];
                if (this.dataGridViewEx1.Columns.Contains(默认进价.DataPropertyName)) dataGridViewEx1.Rows[dataGridViewEx1.Rows.Count - 1].Cells[默认进价.Name].Value = dr[默认进价.Name];
                if (this.dataGridViewEx1.Columns.Contains(特价.DataPropertyName)) dataGridViewEx1.Rows[dataGridViewEx1.Rows.Count - 1].Cells[特价.Name].Value = dr[特价.Name];
                if (this.dataGridViewEx1.Columns.Contains(品牌.DataPropertyName)) dataGridViewEx1.Rows[dataGridViewEx1.Rows.Count - 1].Cells[品牌.Name].Value = dr[品牌.Name];
                if (this.dataGridViewEx1.Columns.Contains(预警下限.DataPropertyName)) dataGridViewEx1.Rows[dataGridViewEx1.Rows.Count - 1].Cells[预警下限.Name].Value = dr[预警下限.Name];
                if (this.dataGridViewEx1.Columns.Contains(商品备注.DataPropertyName)) dataGridViewEx1.Rows[dataGridViewEx1.Rows.Count - 1].Cells[商品备注.Name].Value = dr[商品备注.Name];
                if (this.dataGridViewEx1.Columns.Contains(拼音码.DataPropertyName)) dataGridViewEx1.Rows[dataGridViewEx1.Rows.Count - 1].Cells[拼音码.Name].Value = dr[拼音码.Name];
                if (this.dataGridViewEx1.Columns.Contains(条码.DataPropertyName)) dataGridViewEx1.Rows[dataGridViewEx1.Rows.Count - 1].Cells[条码.Name].Value = dr[条码.Name];
                if (this.dataGridViewEx1.Columns.Contains(不计算库存.DataPropertyName)) dataGridViewEx1.Rows[dataGridViewEx1.Rows.Count - 1].Cells[不计算库存.Name].Value = dr[不计算库存.Name];
                if (this.dataGridViewEx1.Columns.Contains(商家编码.DataPropertyName)) dataGridViewEx1.Rows[dataGridViewEx1.Rows.Count - 1].Cells[商家编码.Name].Value = dr[商家编码.Name];

            }

            // 设置焦点的一个好方法也许是使用  datagridview
            this.dataGridViewEx1.CurrentCell = (DataGridViewCell)dataGridViewEx1.Rows[dataGridViewEx1.Rows.Count - 1].Cells[1];

            // Switches to the second tab, where the filled grid is shown.
            tabControl1.SelectedTabIndex = 1;
        }
        #endregion

        #region 导入
        /// <summary>
        /// 导入
        /// </summary>
        private void bt导入_Click(object sender, EventArgs e)
        {

            // Disabled while the import runs. It is re-enabled at the end on both the success and
            // the mismatch path.
            bt导入.Enabled = false;

            // Row 0 holds the sheet's heading text. Each of the 16 cells is trimmed and must equal
            // its column's DataPropertyName. For example, "规格 " passes after trimming, but "型号" in
            // that cell sends the user to the mismatch message.
            if ((dataGridViewEx1.Rows[0].Cells[分类编号.Name].Value.ToString().Trim() == 分类编号.DataPropertyName)
                && (dataGridViewEx1.Rows[0].Cells[品名.Name].Value.ToString().Trim() == 品名.DataPropertyName)
                && (dataGridViewEx1.Rows[0].Cells[规格.Name].Value.ToString().Trim() == 规格.DataPropertyName)
                && (dataGridViewEx1.Rows[0].Cells[单位.Name].Value.ToString().Trim() == 单位.DataPropertyName)
                && (dataGridViewEx1.Rows[0].Cells[普通限价.Name].Value.ToString().Trim() == 普通限价.DataPropertyName)
                && (dataGridViewEx1.Rows[0].Cells[商品折扣.Name].Value.ToString().Trim() == 商品折扣.DataPropertyName)
                && (dataGridViewEx1.Rows[0].Cells[最低限价.Name].Value.ToString().Trim() == 最低限价.DataPropertyName)
                && (dataGridViewEx1.Rows[0].Cells[默认进价.Name].Value.ToString().Trim() == 默认进价.DataPropertyName)
                && (dataGridViewEx1.Rows[0].Cells[特价.Name].Value.ToString().Trim() == 特价.DataPropertyName)
                && (dataGridViewEx1.Rows[0].Cells[品牌.Name].Value.ToString().Trim() == 品牌.DataPropertyName)
                && (dataGridViewEx1.Rows[0].Cells[预警下限.Name].Value.ToString().Trim() == 预警下限.DataPropertyName)
                && (dataGridViewEx1.Rows[0].Cells[商品备注.Name].Value.ToString().Trim() == 商品备注.DataPropertyName)
                && (dataGridViewEx1.Rows[0].Cells[拼音码.Name].Value.ToString().Trim() == 拼音码.DataPropertyName)
                && (dataGridViewEx1.Rows[0].Cells[条码.Name].Value.ToString().Trim() == 条码.DataPropertyName)
                && (dataGridViewEx1.Rows[0].Cells[不计算库存.Name].Value.ToString().Trim() == 不计算库存.DataPropertyName)
                && (dataGridViewEx1.Rows[0].Cells[商家编码.Name].Value.ToString().Trim() == 商家编码.DataPropertyName)
                )
            {
                // Addvalue商品资料 is passed as a callback. It receives the Frm_进度条 to report progress
                // on.
                Insert_or_Update_进度条(Addvalue商品资料);
            }
            else
            {
                MessageBox.Show("窗口导入表 和 选定表 中字段有错误,请重新试");
            }
            bt导入.Enabled = true;
        }


        /// <summary>
        /// Collects every o_Goods built by Addvalue商品资料. Its Count serves as the progress value and
        /// as the row number shown in the error message.
        /// </summary>
        public System.Collections.ArrayList t_o_Goods_al = new System.Collections.ArrayList();
        /// <summary>
        /// 从Excel 读取的数据 (button1_Click 填入表格的行)
        /// </summary>
        DataTable dbdata_已读取;
        /// <summary>
        /// 对照 普通
        /// </summary>
        bool User_普通写法 = true;
        /// <summary>
        /// 解释器 
        /// </summary>
        private bool Addvalue商品资料(Frame.Frm_进度条 p)
        {

            // Rows are read from the DataTable button1_Click read from the sheet, not from the
            // cells it filled (the grid has no DataSource).
            foreach (DataRow dr in dbdata_已读取.Rows)
            {
                // A new o_Goods is built for each table row.
                o_Goods t_o_Goods = new o_Goods();
                #region 提取数据 指定标签 加入数组
                // Text fields are converted with string_from_obj and numeric fields with
                // decimal_from_obj or int_from_obj.
                t_o_Goods.分类编号 = Frame.DataType.string_from_obj(dr[分类编号.Name]);
                t_o_Goods.品名 = Frame.DataType.string_from_obj(dr[品名.Name]);
                t_o_Goods.规格 = Frame.DataType.string_from_obj(dr[规格.Name]);
                t_o_Goods.单位 = Frame.DataType.string_from_obj(dr[单位.Name]);
                t_o_Goods.品牌 = Frame.DataType.string_from_obj(dr[品牌.Name]);
                t_o_Goods.商品备注 = Frame.DataType.string_from_obj(dr[商品备注.Name]);
                // 参考售价 and 零售价 both come from the 普通限价 column, read by DataPropertyName. 参考售价 goes
                // through a string and strToDecimal, while 零售价 uses decimal_from_obj.
                t_o_Goods.参考售价 = Frame.DataType.strToDecimal(Frame.DataType.string_from_obj(dr[普通限价.DataPropertyName]));
                t_o_Goods.条码 = Frame.DataType.string_from_obj(dr[条码.DataPropertyName]);
                t_o_Goods.零售价 = Frame.DataType.decimal_from_obj(dr[普通限价.DataPropertyName]);
                t_o_Goods.特价 = Frame.DataType.decimal_from_obj(dr[特价.Name]);
                t_o_Goods.预警下限 = Frame.DataType.decimal_from_obj(dr[预警下限.Name]);
                t_o_Goods.最低限价 = Frame.DataType.decimal_from_obj(dr[最低限价.Name]);
                t_o_Goods.默认进价 = Frame.DataType.decimal_from_obj(dr[默认进价.Name]);
                t_o_Goods.商家编码 = Frame.DataType.string_from_obj(dr[商家编码.Name]);
                t_o_Goods.普通限价 = Frame.DataType.decimal_from_obj(dr[普通限价.Name]);
                // 已停用, 是否特价商品, 参考价2, 参考价3 and 启用序列号 are set to fixed values whatever the sheet
                // holds.
                t_o_Goods.已停用 = 1;
                t_o_Goods.不计算库存 = Frame.DataType.int_from_obj(dr[不计算库存.Name]);
                t_o_Goods.是否特价商品 = 1;
                t_o_Goods.商品折扣= Frame.DataType.decimal_from_obj(dr[商品折扣.Name]);
                t_o_Goods.参考价2 = 0;
                t_o_Goods.参考价3 = 0;
                t_o_Goods.启用序列号 = 0;
                // 拼音码 is generated from 品名 with ShuRuMa. The sheet's own 拼音码 column is not read
                // here.
                t_o_Goods.拼音码 = Frame.My_数据转换.ShuRuMa(Frame.DataType.string_from_obj(dr[品名.Name]));


                #endregion

                // Added before the progress call, so Count already includes this row.
                t_o_Goods_al.Add(t_o_Goods);

                // When AddValue returns false, a summary is shown. Example: with 50 rows and
                // failure on the 20th, it reads "共需插入数据： 50  共导入数据：20  剩余30", names that row's 品名,
                // gives 第 20行, and adds the cancel hint because 30 rows remain. The
                // remaining-count parts are empty once every row is done.
                if (!((Frame.Frm_进度条)p).AddValue(t_o_Goods_al.Count, dbdata_已读取.Rows.Count))
                {
                    string[] 统计界面_ = new string[] {
                        "共需插入数据： " + dbdata_已读取.Rows.Count 
                        , "  共导入数据：" + t_o_Goods_al.Count 
                        , (dbdata_已读取.Rows.Count - t_o_Goods_al.Count ) == 0 ? ""  : "  剩余" + (dbdata_已读取.Rows.Count - t_o_Goods_al.Count)
                        , Environment.NewLine+ "  出现错误項 !" + "：" + t_o_Goods.品名 
                        , Environment.NewLine+ "在文档中第 " +  t_o_Goods_al.Count + "行 请检查"
                        , (dbdata_已读取.Rows.Count - t_o_Goods_al.Count ) == 0 ? ""  : Environment.NewLine+ "请取消导入选项执行导入！"
                        }; 

                    MessageBox.Show(string.Concat(统计界面_));
                }
                // A second call passes Count as both value and total. A false result shows the
                // progress form's Name, the rows left and the rows done.
                if (!((Frame.Frm_进度条)p).AddValue(t_o_Goods_al.Count, t_o_Goods_al.Count))
                {
                    MessageBox.Show("连接进度条 : " + "失败" + ((Frame.Frm_进度条)p).Name + "  " + (dbdata_已读取.Rows.Count - t_o_Goods_al.Count) + "  " + t_o_Goods_al.Count);
                }
            }
            // Returns true regardless of what either AddValue call returned.
            return true;
        }
        #endregion


    }
}
