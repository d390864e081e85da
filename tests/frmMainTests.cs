using System;
using System.IO;
using System.Windows.Forms;
using Xunit;

namespace MakePassword.Tests
{
    public class frmMainTests : IDisposable
    {
        //プログラムと同じ場所の設定ファイル
        private static readonly string SettingsFile = Path.Combine(
            Environment.GetFolderPath(Environment.SpecialFolder.CommonApplicationData),
            "複数個のパスワードをいっぺんに作成", "MakePasswordSettings.dat");

        private readonly frmMain frm;

        public frmMainTests()
        {
            File.Delete(SettingsFile);
            frm = new frmMain();
            frm.Show();
        }

        public void Dispose()
        {
            frm.Close();
            File.Delete(SettingsFile);
        }

        private T Ctl<T>(string name) where T : Control
        {
            return (T)frm.Controls.Find(name, true)[0];
        }

        //起動
        [Fact]
        public void Start_ShowsDefaultsWithoutSettingsFile()
        {
            Assert.Equal("10", Ctl<ComboBox>("cboPswCharLenght").Text);
            Assert.Equal("01", Ctl<ComboBox>("cboPswSignLength").Text);
            // (数字9 + 小文字26 + 大文字26 + 記号5) ^ 10
            Assert.Equal("1.5683368809108E+18個", Ctl<Label>("lblMakePswMax").Text);
        }
    }
}
