using System;
using Frame;
using Xunit;

namespace Tests.Frame_
{
    // The trial date (Frm_UseReg) and the saved login password go through EncryptString/DecryptString.
    public class SymmetryCryptTests
    {
        [Fact]
        public void EncryptedValueDecryptsBackAndGarbageDecryptsToEmpty()
        {
            var sc = new SymmetryCrypt();
            string date = DateTime.Today.ToString("yyyy-MM-dd ");
            string enc = sc.EncryptString(date);
            Assert.NotEqual(date, enc);
            Assert.Equal(date, new SymmetryCrypt().DecryptString(enc));
            Assert.Equal("", sc.DecryptString("not base64!"));
        }
    }
}
