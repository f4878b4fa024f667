using System;
using System.Collections.Generic;
using Frame;
using WeiXinZhiFu;
using WxPayAPI;
using Xunit;

namespace Tests.Pay
{
    // The rules of the WeChat micropay flow (MicroPay), run against answers the test itself gives the SDK stand-in.
    [Collection("PaySdk")]
    public class MicroPayRuleTests : IDisposable
    {
        /// <summary>
        /// Names of the APIs reached, in call order. Tests compare the whole list, which proves
        /// both which calls were made and that no others were.
        /// </summary>
        private readonly List<string> _calls = new List<string>();
        private readonly List<string> _log = new List<string>();

        public MicroPayRuleTests()
        {
            // xUnit builds a new instance for each test, so every test gets its own empty log and
            // call list.
            Log.write = _log.Add;
        }

        public void Dispose()
        {
            // Without this reset a later test in the collection could still reach this test's
            // service lambda.
            WxPayApi.Service = null;
            Log.write = null;
        }

        /// <summary>
        /// Pairs are read two at a time as key, then value. Answer("return_code", "SUCCESS",
        /// "result_code", "FAIL") sets two fields; an odd count would index past the end.
        /// </summary>
        private static WxPayData Answer(params string[] pairs)
        {
            WxPayData data = new WxPayData();
            for (int i = 0; i < pairs.Length; i += 2)
            {
                data.SetValue(pairs[i], pairs[i + 1]);
            }
            return data;
        }

        private void Serve(Func<string, WxPayData> answer)
        {
            // The request object is ignored, so each answer depends only on which API was called.
            WxPayApi.Service = (api, request) => { _calls.Add(api); return answer(api); };
        }

        [Theory]
        [InlineData("1000000", "支付金额不能大于999999")]
        [InlineData("12.345", "支付金额不能为012.345")]
        public void AmountsThatCannotBeChargedAreRefusedBeforeAnyCall(string amount, string expected)
        {
            // The service would report success, so an empty _calls shows the amount was refused
            // before any request went out.
            Serve(api => Answer("return_code", "SUCCESS", "result_code", "SUCCESS", "transaction_id", "T1"));
            string tid = "";
            Assert.Equal(expected, MicroPay.Run(decimal.Parse(amount), "134567890123456789", "P1", "b", ref tid));
            Assert.Empty(_calls);
        }

        [Fact]
        public void PaymentWaitingForTheCustomerIsPolledUntilPaid()
        {
            // micropay reports USERPAYING and orderquery reports paid with T42. The expected call
            // list shows one query is enough once trade_state is SUCCESS.
            Serve(api => api == "micropay"
                ? Answer("return_code", "SUCCESS", "result_code", "FAIL", "err_code", "USERPAYING")
                : Answer("return_code", "SUCCESS", "result_code", "SUCCESS", "trade_state", "SUCCESS", "transaction_id", "T42"));
            string tid = "";
            // API_WxPay hands MicroPay's "Success," on as the 成功 its callers look for.
            Assert.Equal("支付成功", new API_WxPay("app", "mch", "key", "sub").Run(0.01m, "134567890123456789", "P1", "b", ref tid));
            // The micropay answer carries no transaction_id, so T42 can only have come from the
            // orderquery answer.
            Assert.Equal("T42", tid);
            Assert.Equal(new[] { "micropay", "orderquery" }, _calls);
        }

        [Fact]
        public void FinalErrorCodeEndsThePaymentWithItsDescriptionLogged()
        {
            // After AUTHCODEEXPIRE no query follows, and the returned message ends with
            // err_code_des.
            Serve(api => Answer("return_code", "SUCCESS", "result_code", "FAIL", "err_code", "AUTHCODEEXPIRE", "err_code_des", "二维码已过期"));
            string tid = "";
            Assert.Equal("生成支付错误,二维码已过期", MicroPay.Run(1m, "134567890123456789", "P1", "b", ref tid));
            Assert.Equal("", tid);
            Assert.Equal(new[] { "micropay" }, _calls);
            // The log must hold the description twice, joined by ": ".
            Assert.Contains(_log, l => l.Contains("二维码已过期: 二维码已过期"));
        }

        [Theory]
        [InlineData("USERPAYING", 2)]
        [InlineData("CLOSED", 0)]
        [InlineData("NOTPAY", 2)]
        public void OrderQueryStates(string state, int expected)
        {
            // Query reports through its out code: USERPAYING and NOTPAY give 2, and CLOSED gives
            // 0.
            Serve(api => Answer("return_code", "SUCCESS", "result_code", "SUCCESS", "trade_state", state));
            int code;
            MicroPay.Query("P1", out code);
            Assert.Equal(expected, code);
        }

        [Fact]
        public void RefundAlreadyMadeIsNotSentAgain()
        {
            // Every call succeeds. Because refundquery already succeeds, refund returns true
            // without ever calling refund.
            Serve(api => Answer("return_code", "SUCCESS", "result_code", "SUCCESS"));
            string msg = "";
            Assert.True(MicroPay.refund("T42", "P1", "R1", 100, 100, ref msg));
            Assert.Equal(new[] { "refundquery" }, _calls);
        }

        [Fact]
        public void ReverseAskingToBeRepeatedStopsAfterSixTries()
        {
            // reverse always answers FAIL with recall Y, and every other API fails at return_code.
            // Only the reverse calls are counted, so other calls may appear in the list.
            Serve(api => api == "reverse"
                ? Answer("return_code", "SUCCESS", "result_code", "FAIL", "recall", "Y")
                : Answer("return_code", "FAIL", "return_msg", "x"));
            string why = "";
            Assert.False(MicroPay.Cancel("P1", ref why));
            Assert.Equal(6, _calls.FindAll(c => c == "reverse").Count);
        }
    }
}
