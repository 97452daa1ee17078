/*
 * xUnit tests pin the resource strings to their expected neutral-culture text, check that every
 * message is non-empty and every image has a positive size, and check that a culture with no
 * resources of its own falls back to the neutral text. Resources.Culture is static and shared by
 * all tests, so the one test that changes it restores it before returning.
 */
using System.Drawing;
using System.Globalization;
using LicensePass.Properties;
using Xunit;

namespace LicensePass.Tests
{
    public class ResourcesTests
    {
        [Fact]
        public void ButtonCaptionsHaveTheirText()
        {
            Assert.Equal("出力先の変更", Resources.ButtonNext_Text1);
            Assert.Equal("認証について", Resources.ButtonNext_Text2);
            Assert.Equal("サブメニューについて", Resources.ButtonNext_Text3);
        }

        [Fact]
        public void EveryMessageHasItsText()
        {
            string[] messages =
            {
                Resources.MeseageBox_OnlineErr, Resources.MessageBox_LIC4Only, Resources.MessageBox_LICCompletion,
                Resources.MessageBox_LICNoErr1, Resources.MessageBox_LICNoErr2, Resources.MessageBox_LICNoErr3,
                Resources.MessageBox_LICRelease, Resources.MessageBox_LICReleaseErr, Resources.MessageBox_LICTopErr,
                Resources.MessageBox_OnlineReleaseErr, Resources.MessageBox_PCode4Only, Resources.MessageBox_PCodeErr,
                Resources.MessageBox_ReleaseCodeErr, Resources.PrintLicense,
            };
            // Assert.All checks every element and reports each failing one, so one empty message
            // does not hide another.
            Assert.All(messages, message => Assert.False(string.IsNullOrEmpty(message)));
            Assert.Equal("オンラインに接続できませんでした。再試行するか、オフライン認証をしてください。", Resources.MeseageBox_OnlineErr);
        }

        [Fact]
        public void MultiLineMessageKeepsItsLineBreaks()
        {
            // The expected text uses "\n" line feeds, so a resource stored with "\r\n" breaks
            // would fail this comparison.
            Assert.Equal("LICENSE.GPG ファイルが作成されました.\nメール添付で、サーバ運営者に送付してください.\n\n添付ファイル名: LICENSE.GPG",
                Resources.MessageBox_LICCompletion);
        }

        [Fact]
        public void EveryImageIsABitmap()
        {
            Bitmap[] images = { Resources.Offline, Resources.OfflineHC, Resources.Online, Resources.OnlineHC, Resources.PassCode, Resources.PassCodeHC };
            Assert.All(images, image => Assert.True(image.Width > 0 && image.Height > 0));
        }

        [Fact]
        public void CultureWithoutItsOwnResourcesFallsBackToNeutralText()
        {
            // The expected value is the neutral text, so this passes only while no en-US resources
            // are present.
            Resources.Culture = CultureInfo.GetCultureInfo("en-US");
            try
            {
                Assert.Equal("認証について", Resources.ButtonNext_Text2);
            }
            finally
            {
                // Resetting in finally keeps en-US from leaking into other tests even if the
                // assertion fails.
                Resources.Culture = null;
            }
        }
    }
}
