/*
 * A masked text box that edits a date as "yyyy-MM-dd" text and moves focus with Enter and the
 * arrow keys. Reading DateValue() or value parses the text. Bad input or a year before 1753 resets
 * the box to 1753-01-01 and focuses it. KeyUp repositions the caret after editing and arrow keys,
 * skips the dashes at indexes 4 and 7, and selects one character so the next digit overwrites it.
 * KeyDown sends focus forward or back in the parent's tab order.
 */
using System;
using System.Data;
using System.Text;
using System.Windows.Forms;

namespace Frame.MyControls
{
    public class MyDateBox : DevComponents.DotNetBar.Controls.MaskedTextBoxAdv
    {
        public void DateValue(DateTime dateValue)
        {
            this.Text = dateValue.ToString("yyyy-MM-dd");
        }

        /// <summary>
        /// A missing part, a non-numeric part, an impossible date or a year below 1753 all end in
        /// the catch. For example, "2023-02-30" fails in the DateTime constructor, so the box is
        /// rewritten to 1753-01-01 and that date is returned.
        /// </summary>
        public DateTime DateValue()
        {
            try
            {
                string[] sa = this.Text.Split('-');

                if (int.Parse(sa[0]) < 1753)
                    throw new Exception();

                return new DateTime(int.Parse(sa[0]), int.Parse(sa[1]), int.Parse(sa[2]));
            }
            catch
            {
                this.Text = "1753-01-01";
                this.Focus();

                return DateTime.Parse("1753-01-01");
            }
        }

        DateTime _value;
        public DateTime value
        {
            get
            {
                // Every read re-parses the text, so reading this property can change Text and move
                // focus.
                this._value = this.DateValue();
                return this._value;
            }
            set
            {
                // Years below 1753 are clamped to 1753-01-01 in both the field and the text.
                this._value = value.Year >= 1753 ? value : DateTime.Parse("1753-01-01");
                this.Text = value.Year >= 1753 ? value.ToString("yyyy-MM-dd") : "1753-01-01";
            }
        }

        public MyDateBox()
        {
            // The mask fixes the dashes at indexes 4 and 7, which keyUpEvent relies on.
            this.Mask = "0000-00-00";
            this.InsertKeyMode = InsertKeyMode.Overwrite;

            this.KeyUp += new KeyEventHandler(keyUpEvent);
            this.Leave += new EventHandler(leaveEvent);
            this.KeyDown += new KeyEventHandler(MyDateBox_KeyDown);
            this._value = DateTime.MinValue;
            // The box starts showing today's date, while _value stays at MinValue until the first
            // get or set.
            this.Text = DateTime.Now.ToString("yyyy-MM-dd");
            this._allowEnter = true;
            this._allowDown = true;
            this._allowUp = true;
            InitializeComponent();
        }

        bool _allowEnter;
        public bool allowEnter
        {
            get { return this._allowEnter; }
            set { this._allowEnter = value; }
        }

        // 向下移動
        bool _allowDown;
        public bool allowDown
        {
            set { this._allowDown = value; }
            get { return this._allowDown; }
        }

        // 向上移動
        bool _allowUp;
        public bool allowUp
        {
            set { this._allowUp = value; }
            get { return this._allowUp; }
        }

        /// <summary>
        /// Enter and Down move forward in the parent's tab order, and Up moves backward, each only
        /// when its flag allows. Nothing happens when there is no next control.
        /// </summary>
        private void MyDateBox_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return) // Enter
            {
                if (!this._allowEnter) return;

                Control con;
                con = this.Parent.GetNextControl(this, true);

                if (con == null) return;

                con.Select();
                CommonX.RunMethod(con, "Focus");
            }
            else if (e.KeyCode == Keys.Down)
            {
                if (!this._allowDown) return;

                Control con;
                con = this.Parent.GetNextControl(this, true);

                if (con == null) return;

                con.Select();
                CommonX.RunMethod(con, "Focus");
            }
            else if (e.KeyCode == Keys.Up)
            {
                if (!this._allowUp) return;

                Control con;
                con = this.Parent.GetNextControl(this, false);

                if (con == null) return;

                con.Select();
                CommonX.RunMethod(con, "Focus");
            }
        }

        protected override void OnPaint(PaintEventArgs pe)
        {
            base.OnPaint(pe);
        }

        private void keyUpEvent(object sender, KeyEventArgs e)
        {
            // By KeyUp the key has already been processed, so this is the caret's new position.
            int nowIndex = this.SelectionStart;
            StringBuilder s = new StringBuilder(this.Text);

            if (e.KeyCode == Keys.Back)
            {
                // Backspace puts a '0' back at the caret and steps one left, skipping a dash. For
                // example, 8 becomes 7, which is a dash, so the caret lands on 6.
                s.Insert(nowIndex, '0');
                this.Text = s.ToString();

                if (nowIndex > 0)
                {
                    nowIndex--;
                    if (nowIndex == 4 || nowIndex == 7)
                        nowIndex--;
                }
            }
            else if (e.KeyCode == Keys.Delete)
            {
                // Delete refills with '0' and steps right, capped at 10 and skipping a dash.
                s.Insert(nowIndex, '0');
                this.Text = s.ToString();

                if (nowIndex < 10)
                    nowIndex++;
                if (nowIndex == 4 || nowIndex == 7)
                    nowIndex++;
            }
            else if (nowIndex <= this.Text.Length && nowIndex > 0)
            {
                // Left goes one further back, or two from index 5 or 8 so it jumps over the dash:
                // from 5 it lands on 3.
                if (e.KeyData == Keys.Left)
                {
                    if (nowIndex == 5 || nowIndex == 8)
                        nowIndex--;
                    nowIndex--;
                }
                else if (e.KeyData == Keys.Right)
                {
                    // Right steps back one so the highlighted digit follows the caret, except at
                    // index 5 or 8 just past a dash.
                    if (nowIndex != 5 && nowIndex != 8)
                        nowIndex--;
                }
                else if (nowIndex == 4 || nowIndex == 7)
                {
                    // After a typed digit lands on a dash position, the caret steps past it.
                    nowIndex++;
                }
            }

            this.SelectionStart = nowIndex;
            // Selecting one character makes the next typed digit replace it.
            this.SelectionLength = 1;
        }

        private void leaveEvent(object sender, EventArgs e)
        {
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region 闔蛹聽宒虴科遺縐
        private System.ComponentModel.IContainer components;

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
        }
        #endregion
    }
}
