/*
 * Uses xUnit to check three things with no file open: every wrapper passes the library's status
 * back unchanged, the error texts match their codes, and each mode mask equals the union of its
 * flags.
 */
using System;
using SA;
using Xunit;

// Runs the wrappers through Module1 against the stand-in in stubs/, where no file is ever open.
public class SATests
{
    const int Unopened = -5;

    [Fact]
    public void ErrorTextMatchesItsNumberAndFallsBackToSlotZero()
    {
        Error error = new Error();
        // Code -n must yield text that begins with "I" and n padded to two digits, so -7 gives
        // "I07" and -42 gives "I42".
        for (int n = 1; n <= 99; n++)
        {
            Assert.StartsWith("I" + n.ToString("00"), error.GetErrorText(-n));
            // Each continuation and subcode line starts its own line, not after other text.
            Assert.DoesNotMatch(@"\S {8}", error.GetErrorText(-n));
        }

        string unlisted = error.GetErrorText(0);
        Assert.Contains("Unlisted", unlisted);
        // Zero, positive codes, codes below -99 and the smallest int all fall back to the same
        // slot-zero text.
        foreach (int code in new[] { 3, -100, int.MinValue })
            Assert.Equal(unlisted, error.GetErrorText(code));
    }

    [Fact]
    public void TxtReturnsTheLibraryStatus()
    {
        using (Txt txt = new Txt(256))
        {
            Assert.Equal(Unopened, txt.Delete(1));
            Assert.Equal(Unopened, txt.DeleteLast());
            Assert.Equal(Unopened, txt.WriteEndOfFile(1));
            Assert.Equal(Unopened, txt.GetFilePosit(-1));
            Assert.Equal(Unopened, txt.PositEndOfFile());
            Assert.Equal(Unopened, txt.FilePI());
            Assert.Equal(Unopened, txt.Flush());
            // Takes no handle and returns 0 even when nothing is open.
            Assert.Equal(0, txt.FilePIEnd());

            long posit = 42;
            // Static and takes the position by ref; after this failed call the caller's value of
            // 42 must be left unchanged.
            Assert.Equal(Unopened, Txt.RepositFile(7, ref posit, 0));
            Assert.Equal(42, posit);

            // Both calls return 0, so closing a handle that is already closed or was never opened
            // is not an error.
            Assert.Equal(0, txt.Close());
            Assert.Equal(0, txt.Close());
        }
    }

    [Fact]
    public void AamReturnsTheLibraryStatus()
    {
        using (Aam aam = new Aam(256))
        {
            Assert.Equal(Unopened, aam.Delete());
            Assert.Equal(Unopened, aam.DeleteKey());
            Assert.Equal(Unopened, aam.Insert());
            Assert.Equal(0, aam.Close());
        }
    }

    [Fact]
    public void IsiCloseThenDisposeIsHarmless()
    {
        Isi isi = new Isi(256);
        Assert.Equal(0, isi.Close());
        // The test has no assertion after this call, so it passes as long as Dispose after Close
        // does not throw.
        isi.Dispose();
    }

    [Fact]
    public void SubCodeAndTextFollowAFailedCall()
    {
        int status = new Txt(256).Flush();
        // Even after a failed call the sub-code stays 0, while the status alone selects the "I05"
        // text.
        Assert.Equal(0, Utilities.GetErrorSubCode());
        Assert.StartsWith("I05", new Error().GetErrorText(status));
    }

    [Fact]
    public void MasksCoverTheirBits()
    {
        // Each mask must equal exactly the OR of its flags, so adding a flag without widening its
        // mask makes this test fail.
        Assert.Equal(Flag2.OS_WIN | Flag2.OS_UNIX, Flag2.OS_MASK);
        Assert.Equal(Mode.EXCLUSIVE | Mode.SHARENF | Mode.READ, Mode.OPEN_MASK);
        Assert.Equal(Mode.EOR_CR | Mode.EOR_CRLF | Mode.EOR_LF | Mode.EOR_LFCR, Mode.EOR_MASK);
    }
}
