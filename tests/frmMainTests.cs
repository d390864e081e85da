using System;
using System.IO;
using System.Linq;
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

        //パスワード生成
        [Fact]
        public void Generate_ListsDifferentPasswordsOfChosenLengthAndSets()
        {
            Ctl<ComboBox>("cboPswCharLenght").Text = "08";
            Ctl<TextBox>("txtPswNum").Text = "5";
            Ctl<CheckBox>("chkPswLow").Checked = false;
            Ctl<CheckBox>("chkPswBig").Checked = false;
            Ctl<CheckBox>("chkNeedSign").Checked = true;
            Ctl<ComboBox>("cboPswSignLength").Text = "03";

            Ctl<Button>("btnMakePassword").PerformClick();

            string[] list = Ctl<TextBox>("txtPswList").Text.Split('\n');
            Assert.Equal(5, list.Distinct().Count());
            foreach (string psw in list)
            {
                Assert.Equal(8, psw.Length);
                Assert.All(psw, c => Assert.Contains(c, "123456789/*-+@"));
                Assert.True(psw.Count(c => "/*-+@".IndexOf(c) >= 0) >= 3, psw);
            }
        }

        //生成中のキャンセル
        [Fact]
        public void Generate_CancelLeavesListEmpty()
        {
            Ctl<TextBox>("txtPswNum").Text = "9999";
            Timer timer = new Timer { Interval = 100 };
            timer.Tick += (s, e) =>
            {
                frmProgress prog = Application.OpenForms.OfType<frmProgress>().FirstOrDefault();
                if (prog != null)
                {
                    timer.Stop();
                    ((Button)prog.Controls.Find("btnCancel", true)[0]).PerformClick();
                }
            };
            timer.Start();

            Ctl<Button>("btnMakePassword").PerformClick();

            Assert.False(timer.Enabled);
            Assert.Equal("", Ctl<TextBox>("txtPswList").Text);
            Application.OpenForms.OfType<frmProgress>().Single().Close();
        }
    }
}
