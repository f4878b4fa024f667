using System;
using System.Collections.Generic;
using System.Windows.Forms;
using Frame;
using RightManage;
using DataQuery;
using DevComponents.DotNetBar;
using DevComponents.DotNetBar.Controls;
using Parameters;
using Common;

namespace Stock.OutLib
{
    /// <summary>
    /// 成品——销售单
    /// </summary>
    public partial class Frm_OutLib : FrmBaseFrame
    {
        #region btn_反审核_Click

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private void btn_反审核_Click(object sender, EventArgs e)
        {
            int id = 0;
            // Two display styles share this handler: the list view and the grid. The style decides
            // which control supplies the selected order.
            if (!QnmEjaElLoPPynIXIQEU(str_样式, soHvTZElYVwBPq8I7oRL(详细信息ToolStripMenuItem)))
            {
                if (ysB9APErBkIj9udhP364(R2H9E4ElguMJrcWYIbWU(lstv_已收款)) < 1)
                {
                    return;
                }

                if (McVeNHErdyk9UnC73N8U(rOqeF0Er3uA0GODC1Fg8(lstv_已收款)) < 1)
                {
                    return;
                }
                // In list view only the first selected item is reversed, even when several are
                // selected.
                id = jdqefxEreg2RaG0YrTdg(h5L6wSErXobO31DWjPLK(y0x3djErCtg4Gy2YrlhT(rOqeF0Er3uA0GODC1Fg8(lstv_已收款), 0)));
            }
            else
            {
                if (IYRcVIErmeL2IC0UH7kP(dgv_审核) == null)
                {

                    return;
                }
                // In grid view the id comes from a named cell of the current row, so only that one
                // row is handled.
                id = jdqefxEreg2RaG0YrTdg(JWuIQVErsI2uqfpOkGyK(cfqqWOErjn7xEV7Q1XBL(G2gqQOErcqjmUb1JEtL7(IYRcVIErmeL2IC0UH7kP(dgv_审核)), r7pnTRElsH0IOWkfIaND(48674))));
            }


            // The check runs before the approval is reversed and can report that the order lists
            // are stale; they are refreshed here even when the check then stops the reversal.
            result_反审核检查 result_check = (result_反审核检查)TKbvINEZylK7kXvLsAAv(id);
            if (result_check.is_需刷新票列表)
            {
                refresh_List已入库();
                refresh_List草稿();
            }

            result_反审核检查结果 result = result_check.result;
            if (result == result_反审核检查结果.通过检查)
            {
                return;
            }

            // A failed check shows its message only when there is one; an empty error ends the
            // handler silently.
            if (result == result_反审核检查结果.检查失败)
            {
                if (RKHTtbErMSAnudwulmxh(result_check.err, ""))
                {
                    VgekdUErLN8QFXle29JT(result_check.err);
                }
                return;
            }

            // The reversal itself runs only after the check returned neither success nor failure;
            // a non-empty string is the error text, and the lists are left unrefreshed in that
            // case.
            string err = (string)GHtR4OEZp391l4YG8sjC(id.ToString());
            if (RKHTtbErMSAnudwulmxh(err, ""))
            {
                w16a7YErNqlelq8HucKW(err, r7pnTRElsH0IOWkfIaND(4608), MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                return;
            }


            // Both the approved and draft lists are refreshed because a reversed order leaves one
            // list and returns to the other.
            refresh_List已入库();
            refresh_List草稿();

            return;
        }
        #endregion
        
        #region btn_删除_Click

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private void btn_删除_Click(object sender, EventArgs e)
        {            
            if (!QnmEjaElLoPPynIXIQEU(str_样式, soHvTZElYVwBPq8I7oRL(详细信息ToolStripMenuItem)))
            {
                if (ysB9APErBkIj9udhP364(R2H9E4ElguMJrcWYIbWU(lstv_草稿)) < 1)
                {

                    return;
                }

                if( McVeNHErdyk9UnC73N8U(rOqeF0Er3uA0GODC1Fg8(lstv_草稿)) < 1)
                {
                    return;

                }
            }
            else
            {
                if (IYRcVIErmeL2IC0UH7kP(dgv_草稿) == null)
                {

                    return;
                }
            }

            // Cancel is the default button, so pressing Enter on the prompt keeps the drafts.
            if (GwjevCErIndwC4y7Bs3V(r7pnTRElsH0IOWkfIaND(64864), r7pnTRElsH0IOWkfIaND(4562), MessageBoxButtons.OKCancel,MessageBoxIcon.Question,MessageBoxDefaultButton.Button2) == DialogResult.Cancel)
            {
                return;
            }

            // Ids are gathered before any deletion so the loop does not read the selection while
            // the lists change.
            List<int> list_id = new List<int>();

            if (!QnmEjaElLoPPynIXIQEU(str_样式, soHvTZElYVwBPq8I7oRL(详细信息ToolStripMenuItem)))
            {
                foreach (ListViewItem li in lstv_草稿.SelectedItems)
                {
                     list_id.Add(jdqefxEreg2RaG0YrTdg(h5L6wSErXobO31DWjPLK(li)));

                }
            }
            else
            {
                foreach (DataGridViewRow row in dgv_草稿.SelectedRows)
                {


                    list_id.Add(p3dUXtErK6bt04eCpBsq(JWuIQVErsI2uqfpOkGyK(cfqqWOErjn7xEV7Q1XBL(G2gqQOErcqjmUb1JEtL7(row), r7pnTRElsH0IOWkfIaND(64842))).ToString()));

                }
            }

            int num = 0;
            // Each order is handled on its own: a missing, busy or failed order is reported and
            // skipped, and the rest are still deleted.
            foreach (int id in list_id)
            {
                o_Piao_Out piao = (o_Piao_Out)UXtM7KEr0TUNTdY6Mwa5(id.ToString());

                if (piao == null)
                {
                    VgekdUErLN8QFXle29JT(r7pnTRElsH0IOWkfIaND(6584));

                    continue;
                }

                int test_id = 0;
                // An order that is busy elsewhere is skipped; test_id receives the id reported as
                // holding it and is shown in the message.
                if (Parameters.My_System.忙状态控制.TestBusy_票(_myBusyState, id, ref test_id))
                {
                    VgekdUErLN8QFXle29JT(UvdhraErQL647XVV9Xm3(new object[] { r7pnTRElsH0IOWkfIaND(6622), RVLfidErOtDDtmiykBAM(piao), r7pnTRElsH0IOWkfIaND(6632), test_id, r7pnTRElsH0IOWkfIaND(6658) }));
                    continue;
                }
               
                string err = (string)hlUvnLEr4eq4SIauxRNe(id.ToString());
                
                if (RKHTtbErMSAnudwulmxh(err, ""))
                {
                    w16a7YErNqlelq8HucKW(err, r7pnTRElsH0IOWkfIaND(4608), MessageBoxButtons.OK, MessageBoxIcon.Hand);
                    continue;
                }

                // Counts only the deletions that returned no error.
                num++;
            }


            // The draft list is reloaded only when at least one order was deleted, so a run where
            // every order was skipped keeps the current view.
            if (num > 0)
            {
                refresh_List草稿();
            }
        }
        #endregion


        #region btn_复制销售单_Click
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private void btn_复制销售单_Click(object sender, EventArgs e)
        {
            // The chooser is limited by state and type below, so only orders of that kind can be
            // picked.
            FrmD_ChoosePiaoOut frm = new FrmD_ChoosePiaoOut(true);

            frm._strPiaoState = (string)r7pnTRElsH0IOWkfIaND(12986);
            frm._strPiaoType = (string)r7pnTRElsH0IOWkfIaND(11102);
            if (wF372uEriL5mTATQETfS(frm) == DialogResult.Cancel)
            {
                return;
            }

            // A confirmed dialog can still return no id, which is reported rather than loaded.
            if (frm._strPiaoID == null)
            {
                w16a7YErNqlelq8HucKW(r7pnTRElsH0IOWkfIaND(48636), r7pnTRElsH0IOWkfIaND(4608), MessageBoxButtons.OK, MessageBoxIcon.Hand);

                return;
            }

            o_Piao_Out piao1 = (o_Piao_Out)UXtM7KEr0TUNTdY6Mwa5(frm._strPiaoID);


            if (piao1 == null)
            {
                
                w16a7YErNqlelq8HucKW(r7pnTRElsH0IOWkfIaND(46362), r7pnTRElsH0IOWkfIaND(4608), MessageBoxButtons.OK, MessageBoxIcon.Hand);

                return;
            }


            // The new order is built field by field: some values are taken from the source order,
            // others are set fresh for the new draft, and its type is set explicitly.
            o_Piao_Out piao = new o_Piao_Out();

            XYyMiTEr102PptOjg49j(piao, gHZ7yuErDVVURpaGjSon());
            NyNRq5Er99ZXZWrnlgYd(piao, PgpHljElMQbYrmgvBtj5());
            jXGb6IErRDvTA8GljVbL(piao, z1SxwsErnb97j8OmondM(piao1));
            BgkY0IErlyguKN6Q3Lp3(piao, f472JVErA8JScTYLH3Xn(r7pnTRElsH0IOWkfIaND(11776), PgpHljElMQbYrmgvBtj5()));
            UTouiwErwyN0ZTjN08Kf(piao, inoWrbErg5LHDV9duJhi(piao1));
            F8qHLlErTuVecqxr59dG(piao, TM2RIDErGNaDbNfHnlFd(piao1));
            ELBTrwEr58NaCFlDPWJd(piao, IFat6fErahvluEwo4Gqy(piao1));
            yZduMsErkaQrK3CrY8jR(piao, EQh69eErfrlUP06NM7Di());
            fB7eNdErzQN2vUqdZEwG(piao, r7pnTRElsH0IOWkfIaND(5964));
            Y5Hq9cEr7TpnJLC6lZHI(piao, lPfWSWEr8GNlWt3pU6HE(piao1));
            kZ4F0iErx5hnJIqKCMZL(piao, c0b75YErSqHmOdkyODRt(piao1));
            popgPNErYvj80o9ZCewk(piao, r7pnTRElsH0IOWkfIaND(11102));

            wyp2mRErZDtqG8jt4N14(piao, ONv5jvErrHFQtIfhcvYQ(piao1));
            yLF5AJEZPFfMgbMoLvYh(piao, BXQt8KEZWaKkkS8Nfetc(piao1));



            // Copying the order's lines happens here, after the header is built; a non-empty
            // return is the error text and stops the order from opening.
            string err = (string)OmlRJ2EZECkV1KX9kya7(piao1, piao);
            if (RKHTtbErMSAnudwulmxh(err, ""))
            {
                w16a7YErNqlelq8HucKW(err, r7pnTRElsH0IOWkfIaND(4608), MessageBoxButtons.OK, MessageBoxIcon.Hand);

                return;
            }


            // The new order opens in the sales-order editor only when its state loads.
            State_PiaoOut state = new State_PiaoOut();

            if (Y64UE6EruTjq46CK7hkN(state, DKn0yCErv7neIWhA7hOD(piao)))
            {
                Open_销售票(state);
            }
        }

        #endregion

        #region btn_整单退货_Click
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private void btn_整单退货_Click(object sender, EventArgs e)
        {
            FrmD_ChoosePiaoOut frm = new FrmD_ChoosePiaoOut(true);

            frm._strPiaoState = (string)r7pnTRElsH0IOWkfIaND(12986);
            // The chooser is filtered to a different order type than the copy action uses.
            frm._strPiaoType = (string)r7pnTRElsH0IOWkfIaND(48612);
            if (wF372uEriL5mTATQETfS(frm) == DialogResult.Cancel)
            {
                return;
            }

            if (frm._strPiaoID == null)
            {
                w16a7YErNqlelq8HucKW(r7pnTRElsH0IOWkfIaND(48636), r7pnTRElsH0IOWkfIaND(4608), MessageBoxButtons.OK, MessageBoxIcon.Hand);

                return;
            }

            o_Piao_Out piao1 = (o_Piao_Out)UXtM7KEr0TUNTdY6Mwa5(frm._strPiaoID);

            
            if (piao1 == null)
            {

                w16a7YErNqlelq8HucKW(r7pnTRElsH0IOWkfIaND(46362), r7pnTRElsH0IOWkfIaND(4608), MessageBoxButtons.OK, MessageBoxIcon.Hand);

                return;
            }

            o_Piao_Out piao = new o_Piao_Out();
            XYyMiTEr102PptOjg49j(piao, gHZ7yuErDVVURpaGjSon());
            NyNRq5Er99ZXZWrnlgYd(piao, PgpHljElMQbYrmgvBtj5());
            jXGb6IErRDvTA8GljVbL(piao, z1SxwsErnb97j8OmondM(piao1));
            BgkY0IErlyguKN6Q3Lp3(piao, f472JVErA8JScTYLH3Xn(r7pnTRElsH0IOWkfIaND(11776), PgpHljElMQbYrmgvBtj5()));
            UTouiwErwyN0ZTjN08Kf(piao, inoWrbErg5LHDV9duJhi(piao1));
            // These values from the source pass through one more transform before they are stored,
            // unlike the copy action, which stores them as they are.
            F8qHLlErTuVecqxr59dG(piao, PQjmJoEZbyog7Ok1iG96(TM2RIDErGNaDbNfHnlFd(piao1)));
            // The same value is set a second time here; the result is unchanged.
            NyNRq5Er99ZXZWrnlgYd(piao, PgpHljElMQbYrmgvBtj5());
            ELBTrwEr58NaCFlDPWJd(piao, IFat6fErahvluEwo4Gqy(piao1));
            yZduMsErkaQrK3CrY8jR(piao, EQh69eErfrlUP06NM7Di());
            fB7eNdErzQN2vUqdZEwG(piao, r7pnTRElsH0IOWkfIaND(5964));
            Y5Hq9cEr7TpnJLC6lZHI(piao, PQjmJoEZbyog7Ok1iG96(lPfWSWEr8GNlWt3pU6HE(piao1)));
            kZ4F0iErx5hnJIqKCMZL(piao, PQjmJoEZbyog7Ok1iG96(c0b75YErSqHmOdkyODRt(piao1)));
            // The return draft gets its own type, distinct from a copied sale.
            popgPNErYvj80o9ZCewk(piao, r7pnTRElsH0IOWkfIaND(11114));

            // Unlike the copy action, only one of the two trailing source fields is carried over
            // here.
            wyp2mRErZDtqG8jt4N14(piao, ONv5jvErrHFQtIfhcvYQ(piao1));


            // Builds the return's lines from the source order; an error text stops the draft from
            // opening.
            string err = (string)vZrbnoEZVuAViu3CmDus(piao1, piao);
            if (RKHTtbErMSAnudwulmxh(err, ""))
            {
                w16a7YErNqlelq8HucKW(err, r7pnTRElsH0IOWkfIaND(4608), MessageBoxButtons.OK, MessageBoxIcon.Hand);

                return;
            }


            State_PiaoOut state = new State_PiaoOut();

            if (Y64UE6EruTjq46CK7hkN(state, DKn0yCErv7neIWhA7hOD(piao)))
            {
                Open_销售票(state);
            }
        }

        #endregion
    }
}
