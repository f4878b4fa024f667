/*
 * Filters a selected encrypted log file down to the lines about one goods-supply ID, and also
 * copies the shown log, moves focus on Enter and saves an auto-upload setting. The filter reads
 * the file line by line and DES-decrypts each line. Matching lines go to both the text box and
 * Sql_Log. A progress form appears for files of more than 100 lines.
 */
using System;
using System.IO;
using System.Windows.Forms;
using DevComponents.DotNetBar;
using DevComponents.DotNetBar.Controls;
using Common;
using Frame;


namespace ItemsSetting
{
    public partial class Frm_TestAction : FrmBaseFrame
    {
        private void txt_定位条件_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                // Enter only moves focus to the search button; it does not start a search.
                this.btn_搜索.Focus();
            }
        }
        private void btn_复制全部文本_Click(object sender, EventArgs e)
        {
            if (!string.IsNullOrEmpty(txt_显示日志.Text))
            {
                string sString = txt_显示日志.Text;
                // Null characters are removed so the clipboard receives text without them.
                sString=sString.Replace("\0", "");
                Clipboard.SetText(sString);
                MessageBox.Show("复制完成，可到指定处进行粘帖！");
            }
        }
        private void btn_读指定商品ID_Click(object sender, EventArgs e)
        {
           // A blank or whitespace-only ID returns at once, but the untrimmed text is what gets
           // passed on.
           if(txt_指定商品ID.Text.Trim().Length<1)
           {
               return;
           }
            Show_只列指定商品ID(txt_指定商品ID.Text);
                
        }
        private void Show_只列指定商品ID(string str_商品ID)
        {
            SymmetryCrypt obj_SymmetryCrypt = new SymmetryCrypt(SymmetryCrypt.SymmetryProvEnum.DES);

            // With no log selected, the display is cleared but Sql_Log keeps its old entries.
            if (lst_显示日志列表.SelectedIndex < 0)
            {
                txt_显示日志.Clear();
                return;
            }

            string str_File = Frame.global_Set.save_log_Path + lst_显示日志列表.Items[lst_显示日志列表.SelectedIndex].ToString();
            if (!File.Exists(str_File))
            {
                return;
            }

            string str_Text;
            string msg = "";
            txt_显示日志.Clear();
            Sql_Log.Clear();

            MyFile_Read obj_MyFile_Read = new MyFile_Read(str_File);

            if (obj_MyFile_Read.linesCount > 100)
            {
                _frm_进度条 = new Frame.Frm_进度条();

                _frm_进度条.Show();
                _frm_进度条.Refresh();
            }
            int i = 0;
            while (true)
            {
                bool bool_是否记录了 = false;
                msg = obj_MyFile_Read.ReadLine();

                // An empty line ends reading just as end of file does, so any lines after a blank
                // one are never shown.
                if (msg == "" || msg == null)
                {
                    obj_MyFile_Read.Close();
                    break;
                }

                str_Text = obj_SymmetryCrypt.DecryptString(msg);
                str_Text = str_Text.Trim();
                if (str_Text.Equals("#标记已读#数据库连接信息被强行索引#")
                    || str_Text.Equals("#请读取#之前没有读取的日志数据")
                    || str_Text.Equals((global_Set.str_商品供货ID_TAG + str_商品ID))
                    || str_Text.Equals("#标记已读#数据库连接信息被强行索引"))
                {
                    bool_是否记录了 = true;
                }
                // IndexOf greater than 0 finds the tag and ID after the start, and StartsWith
                // covers position 0, so together they match it anywhere in the line.
                if (str_Text.IndexOf((global_Set.str_商品供货ID_TAG + str_商品ID)) > 0)
                {
                    bool_是否记录了 = true;
                }
                if (str_Text.StartsWith((global_Set.str_商品供货ID_TAG + str_商品ID)))
                {
                    bool_是否记录了 = true;
                }

                if (bool_是否记录了)
                {
                    // The line is decrypted again here, so untrimmed text is appended, with no
                    // separator added.
                    this.txt_显示日志.AppendText(obj_SymmetryCrypt.DecryptString(msg));
                    Sql_Log.Add(obj_SymmetryCrypt.DecryptString(msg));
                }

                i++;
                if (_frm_进度条 != null)
                {
                    _frm_进度条.AddValue(obj_MyFile_Read.linesCount, i);
                }
            }

            if (_frm_进度条 != null)
            {
                // Resetting the field to null lets the next call show a fresh progress form only
                // when it is needed.
                _frm_进度条.Close();
                _frm_进度条 = null;
            }
        }

        private void chk_自动上传内存错误日志_CheckedChanged(object sender, EventArgs e)
        {
            // Stores 1 or 0 under local_config.
            Frame.global_Set.RegOp("local_config", Frame.global_Set.str_自动向服务器发出内存警报, "", chk_自动上传内存错误日志.Checked ? 1 : 0);
        }


        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
