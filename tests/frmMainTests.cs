/*
 * Drives frmMain through its real controls, found by name, and checks the generated list, the
 * combination count label, which sign controls are enabled, the dialogs and the saved settings
 * file. xUnit builds a fresh instance for each test, so the constructor and Dispose wrap every
 * test in a shown form with no settings file. Buttons that open a modal progress, confirmation or
 * error form are pressed through Press, whose timer handles that form from inside its message
 * loop. Answer builds on Press to reply to such a box and return its caption.
 */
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

        /// <summary>
        /// Searches the whole control tree, so nesting inside panels or group boxes doesn't matter;
        /// an unknown name throws IndexOutOfRangeException at [0] rather than returning null, and a
        /// wrong T throws InvalidCastException.
        /// </summary>
        private T Ctl<T>(string name) where T : Control
        {
            return (T)frm.Controls.Find(name, true)[0];
        }

        //起動
        [Fact]
        public void Start_ShowsDefaultsWithoutSettingsFile()
        {
            // These defaults come from frmMain itself because the constructor removed the settings
            // file; the expected count is 66^10 = 1568336880910795776, printed in 15-digit E
            // notation.
            Assert.Equal("10", Ctl<ComboBox>("cboPswCharLenght").Text);
            Assert.Equal("01", Ctl<ComboBox>("cboPswSignLength").Text);
            // (数字9 + 小文字26 + 大文字26 + 記号5) ^ 10
            Assert.Equal("1.5683368809108E+18個", Ctl<Label>("lblMakePswMax").Text);
        }

        //パスワード生成
        [Fact]
        public void Generate_ListsDifferentPasswordsOfChosenLengthAndSets()
        {
            // Digits and required signs only: five passwords of eight characters, each needing at
            // least three characters from the default sign set.
            Ctl<ComboBox>("cboPswCharLenght").Text = "08";
            Ctl<TextBox>("txtPswNum").Text = "5";
            Ctl<CheckBox>("chkPswLow").Checked = false;
            Ctl<CheckBox>("chkPswBig").Checked = false;
            Ctl<CheckBox>("chkNeedSign").Checked = true;
            Ctl<ComboBox>("cboPswSignLength").Text = "03";

            Ctl<Button>("btnMakePassword").PerformClick();

            // Entries must be separated by '\n' alone; a trailing '\r' would make each entry nine
            // characters long and fail the length check.
            string[] list = Ctl<TextBox>("txtPswList").Text.Split('\n');
            // Counts distinct entries, so a repeated password brings the count below five.
            Assert.Equal(5, list.Distinct().Count());
            foreach (string psw in list)
            {
                Assert.Equal(8, psw.Length);
                // The digit set checked here has no '0', which matches the nine digits used in the
                // count tests.
                Assert.All(psw, c => Assert.Contains(c, "123456789/*-+@"));
                // Passing psw as the message puts the failing password in the test output.
                Assert.True(psw.Count(c => "/*-+@".IndexOf(c) >= 0) >= 3, psw);
            }
        }

        //生成中のキャンセル
        [Fact]
        public void Generate_CancelLeavesListEmpty()
        {
            // A large count keeps generation busy while the progress form is open, which gives the
            // 50 ms timer time to press Cancel.
            Ctl<TextBox>("txtPswNum").Text = "9999";
            Press("btnMakePassword", prog => ((Button)prog.Controls.Find("btnCancel", true)[0]).PerformClick());

            Assert.Equal("", Ctl<TextBox>("txtPswList").Text);
            // The progress form is expected to stay open after cancelling; Single fails if there
            // are none or several, and closing it keeps it from spilling into later tests.
            Application.OpenForms.OfType<frmProgress>().Single().Close();
        }

        //ボタンを押し、その間に開いたフォーム（進捗・確認・エラー）を操作する
        private void Press(string button, Action<Form> onOpen)
        {
            // System.Windows.Forms.Timer ticks on the UI thread, so its handler runs inside the
            // modal loop of whatever form the click opens.
            Timer timer = new Timer { Interval = 50 };
            timer.Tick += (s, e) =>
            {
                // Any open form other than frm counts, so a form left over from an earlier step
                // would be picked instead.
                Form opened = Application.OpenForms.Cast<Form>().FirstOrDefault(f => f != frm);
                if (opened != null)
                {
                    // Stopped before onOpen runs, so the next tick can't act on the same form
                    // again while it is being handled.
                    timer.Stop();
                    onOpen(opened);
                }
            };
            timer.Start();
            Ctl<Button>(button).PerformClick();
            // Also stops the timer when the click opened no form, so it can't fire during later
            // steps.
            timer.Stop();
        }

        //ボタンを押し、開いた確認・エラーの箱に答える。箱の見出しを返す
        private string Answer(DialogResult answer, string button)
        {
            // Stays null if no form opened during the click.
            string caption = null;
            // Setting DialogResult on a form shown modally closes it with that answer.
            Press(button, box => { caption = box.Text; box.DialogResult = answer; });
            return caption;
        }

        //作成可能なパスワードの組み合わせ数
        [Fact]
        public void Count_FollowsGetMaxPswNumRules()
        {
            // Digits only at length 2 gives 9 × 9 = 81.
            Ctl<CheckBox>("chkPswLow").Checked = false;
            Ctl<CheckBox>("chkPswBig").Checked = false;
            Ctl<CheckBox>("chkPswSign").Checked = false;
            Ctl<ComboBox>("cboPswCharLenght").Text = "02";
            Assert.Equal("81個", Ctl<Label>("lblMakePswMax").Text);

            // 記号5 ^ 必須2 * 数字9 ^ (3 - 2) * (3 - 1)
            Ctl<CheckBox>("chkPswSign").Checked = true;
            Ctl<CheckBox>("chkNeedSign").Checked = true;
            Ctl<ComboBox>("cboPswCharLenght").Text = "03";
            Ctl<ComboBox>("cboPswSignLength").Text = "02";
            Assert.Equal("450個", Ctl<Label>("lblMakePswMax").Text);

            // 必須3 = 文字数3: 全て記号 5 ^ 3 で、配置位置は1通り
            Ctl<ComboBox>("cboPswSignLength").Text = "03";
            Assert.Equal("125個", Ctl<Label>("lblMakePswMax").Text);

            // 記号のみ 5 ^ 3
            Ctl<CheckBox>("chkPswNum").Checked = false;
            Assert.Equal("125個", Ctl<Label>("lblMakePswMax").Text);
        }

        //記号関係のコントロール
        [Fact]
        public void SignControls_FollowSignChoices()
        {
            // Requiring signs makes the required-count list editable.
            Ctl<CheckBox>("chkNeedSign").Checked = true;
            Assert.True(Ctl<ComboBox>("cboPswSignLength").Enabled);

            // Turning signs off disables every sign control, including the list that was just
            // enabled.
            Ctl<CheckBox>("chkPswSign").Checked = false;
            Assert.False(Ctl<TextBox>("txtPswSignChr").Enabled);
            Assert.False(Ctl<Button>("btnResetSign").Enabled);
            Assert.False(Ctl<CheckBox>("chkNeedSign").Enabled);
            Assert.False(Ctl<ComboBox>("cboPswSignLength").Enabled);

            Ctl<CheckBox>("chkPswSign").Checked = true;
            Ctl<CheckBox>("chkPswNum").Checked = false;
            Ctl<CheckBox>("chkPswLow").Checked = false;
            Ctl<CheckBox>("chkPswBig").Checked = false;
            // With signs as the only kind chosen, chkNeedSign is disabled even though chkPswSign
            // is on.
            Assert.False(Ctl<CheckBox>("chkNeedSign").Enabled);

            Ctl<ComboBox>("cboPswCharLenght").Text = "04";
            // The required-count list is rebuilt as two-digit values from 01 up to the chosen
            // length.
            Assert.Equal(new[] { "01", "02", "03", "04" }, Ctl<ComboBox>("cboPswSignLength").Items.Cast<string>());
        }

        //記号の初期化
        [Fact]
        public void ResetSigns_YesRestoresDefaultNoKeepsText()
        {
            Ctl<TextBox>("txtPswSignChr").Text = "#";
            Assert.Equal("確認", Answer(DialogResult.No, "btnResetSign"));
            Assert.Equal("#", Ctl<TextBox>("txtPswSignChr").Text);
            Assert.Equal("確認", Answer(DialogResult.Yes, "btnResetSign"));
            Assert.Equal("/*-+@", Ctl<TextBox>("txtPswSignChr").Text);
        }

        //全て選択、コピー
        [Fact]
        public void SelectAllAndCopy_PutsWholeListOnClipboard()
        {
            // Three passwords give a multi-line list to select and copy.
            Ctl<TextBox>("txtPswNum").Text = "3";
            Ctl<Button>("btnMakePassword").PerformClick();
            TextBox list = Ctl<TextBox>("txtPswList");

            Ctl<Button>("btnSelectAll").PerformClick();
            Assert.Equal(list.Text, list.SelectedText);
            Ctl<Button>("btnCopy").PerformClick();
            // Clipboard calls throw ThreadStateException unless the thread is STA.
            Assert.Equal(list.Text, Clipboard.GetText());
        }

        //設定の保存と読込
        [Fact]
        public void Settings_SavedByGenerateComeBackAndBadFileIsIgnored()
        {
            // Moves several settings away from their defaults; a successful generation writes them
            // to the settings file.
            Ctl<ComboBox>("cboPswCharLenght").Text = "12";
            Ctl<TextBox>("txtPswNum").Text = "2";
            Ctl<CheckBox>("chkPswBig").Checked = false;
            Ctl<TextBox>("txtPswSignChr").Text = "#$";
            Ctl<CheckBox>("chkNeedSign").Checked = true;
            Ctl<ComboBox>("cboPswSignLength").Text = "02";
            Ctl<Button>("btnMakePassword").PerformClick();

            // A second form reads the file at start-up, which shows the values were stored and not
            // just kept in the first form.
            using (frmMain next = new frmMain())
            {
                next.Show();
                Func<string, Control> get = name => next.Controls.Find(name, true)[0];
                Assert.Equal("12", get("cboPswCharLenght").Text);
                Assert.Equal("2", get("txtPswNum").Text);
                Assert.False(((CheckBox)get("chkPswBig")).Checked);
                // chkPswLow was left at its default, checked, and must come back that way.
                Assert.True(((CheckBox)get("chkPswLow")).Checked);
                Assert.Equal("#$", get("txtPswSignChr").Text);
                Assert.True(((CheckBox)get("chkNeedSign")).Checked);
                Assert.Equal("02", get("cboPswSignLength").Text);
            }

            //途中で切れた設定ファイル
            using (BinaryWriter bw = new BinaryWriter(File.Create(SettingsFile)))
            {
                // Leaves only a length-prefixed first string, so reading stops early; the new form
                // must fall back to the default length 10 rather than take 05.
                bw.Write("05");
            }
            using (frmMain next = new frmMain())
            {
                next.Show();
                Assert.Equal("10", next.Controls.Find("cboPswCharLenght", true)[0].Text);
            }
        }

        //入力チェック
        [Fact]
        public void InputChecks_ShowErrorAndChangeNothing()
        {
            // Each mistake is applied on top of the one before, so every step fixes the previous
            // error and makes a new one; after each, the error box must appear, the list must stay
            // empty and no settings file may be written.
            Action<Action> check = mistake =>
            {
                mistake();
                Assert.Equal("エラー", Answer(DialogResult.OK, "btnMakePassword"));
                Assert.Equal("", Ctl<TextBox>("txtPswList").Text);
                Assert.False(File.Exists(SettingsFile));
            };
            CheckBox num = Ctl<CheckBox>("chkPswNum"), low = Ctl<CheckBox>("chkPswLow"),
                     big = Ctl<CheckBox>("chkPswBig"), sign = Ctl<CheckBox>("chkPswSign");
            TextBox count = Ctl<TextBox>("txtPswNum");

            // No kind of character chosen.
            check(() => { num.Checked = low.Checked = big.Checked = sign.Checked = false; });
            // A count that isn't a number.
            check(() => { num.Checked = true; count.Text = "a"; });
            check(() => count.Text = "0");
            // Ten passwords of one digit each, more than the nine that are possible.
            check(() => { Ctl<ComboBox>("cboPswCharLenght").Text = "01"; count.Text = "10"; });
            // Signs turned on with an empty sign set.
            check(() => { count.Text = "1"; sign.Checked = true; Ctl<TextBox>("txtPswSignChr").Text = ""; });
            check(() =>
            {
                // Two required signs while the length is still 01 from an earlier step.
                Ctl<TextBox>("txtPswSignChr").Text = "@";
                Ctl<CheckBox>("chkNeedSign").Checked = true;
                //必須記号数の一覧は文字数までなので、文字数より大きい値を足して選ぶ
                Ctl<ComboBox>("cboPswSignLength").Items.Add("02");
                Ctl<ComboBox>("cboPswSignLength").Text = "02";
            });
        }
    }
}
