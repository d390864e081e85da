/*
 * Generates a batch of distinct random passwords from the character classes the user ticks: digits
 * 1 to 9, lowercase letters, uppercase letters and a user-typed set of signs, optionally forcing a
 * minimum number of signs into each one. Every change to a relevant control goes through
 * ChangeMaxPswNum, which keeps the sign-related controls enabled or disabled and shows the number
 * of possible combinations from GetMaxPswNum. ChkInput uses that same figure to reject a request
 * for more passwords than can exist. btnMakePassword_Click saves the settings with WriteSetting,
 * draws characters through NextRandom, drops duplicates, drives a progress form and can be
 * cancelled. frmMain_Load reads the saved settings back in the same field order.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Text;
using System.Windows.Forms;
using System.IO;
using System.Linq;
using System.Security.Cryptography;

namespace MakePassword
{
    public partial class frmMain : Form
    {
        //数字
        private string[] NumList = { "1", "2", "3", "4", "5", "6", "7", "8", "9" };
        //英字
        private string[] CharAlphabet = { "a", "b", "c", "d", "e", "f", "g", "h", "i", "j", "k",
                                          "l", "m", "n", "o", "p", "q", "r", "s", "t", "u", "v",
                                          "w", "x", "y", "z" };
        //パスワード生成用の乱数
        private RandomNumberGenerator rng = RandomNumberGenerator.Create();

        public frmMain()
        {
            // Builds the controls and wires every event handler, so the Load handler below runs
            // against fully created controls.
            InitializeComponent();
        }

        private void frmMain_Load(object sender, EventArgs e)
        {

            // Defaults applied before the saved file is read, so they remain if the file is
            // missing or unreadable. Setting the DropDownList text selects "10", which fires
            // cboPswCharLenght_SelectedIndexChanged and rebuilds cboPswSignLength to 10 entries.
            this.cboPswCharLenght.Text = "10";
            this.cboPswSignLength.Text = "01";

            // The same folder and file name are built again in WriteSetting, and both must stay
            // identical for saved settings to be found.
            string strIniFolder = System.Environment.GetFolderPath(Environment.SpecialFolder.CommonApplicationData) + @"\複数個のパスワードをいっぺんに作成\";

            string strIniFile = strIniFolder + "MakePasswordSettings.dat";

            // File.Exists returns false for a directory path, so CreateDirectory runs on every
            // load; it leaves an existing folder as it is.
            if (!File.Exists(strIniFolder))
            {
                System.IO.Directory.CreateDirectory(strIniFolder);
            }

            // Any failure while opening or reading the file (no file yet, or a file too short) is
            // swallowed and the defaults above stay in place.
            try
            {
                //既に保存している設定内容をメインフォームに反映させる
                using (FileStream fs =
                  new FileStream(
                      strIniFile,
                      FileMode.Open,
                      FileAccess.Read))
                {
                    // ReadString reads the length-prefixed strings that BinaryWriter.Write(string)
                    // produces. Fields must be read in exactly the order WriteSetting writes them.
                    BinaryReader br = new BinaryReader(fs, Encoding.UTF8);
                    MakePasswordSettings st = new MakePasswordSettings();
                    st.cboPswCharLenght = br.ReadString();
                    st.txtPswNum = br.ReadString();
                    st.chkPswNum = br.ReadBoolean();
                    st.chkPswLow = br.ReadBoolean();
                    st.chkPswBig = br.ReadBoolean();
                    st.chkPswSign = br.ReadBoolean();
                    st.txtPswSignChr = br.ReadString();
                    st.chkNeedSign = br.ReadBoolean();
                    st.cboPswSignLength = br.ReadString();

                    this.cboPswCharLenght.Text = st.cboPswCharLenght;
                    this.txtPswNum.Text = st.txtPswNum;
                    this.chkPswNum.Checked = st.chkPswNum;
                    this.chkPswLow.Checked = st.chkPswLow;
                    this.chkPswBig.Checked = st.chkPswBig;
                    this.chkPswSign.Checked = st.chkPswSign;
                    this.txtPswSignChr.Text = st.txtPswSignChr;
                    this.chkNeedSign.Checked = st.chkNeedSign;
                    this.cboPswSignLength.Text = st.cboPswSignLength;
                }
            }
            catch
            {
            }
        }
        //パスワード生成
        private void btnMakePassword_Click(object sender, EventArgs e)
        {
            // ChkInput(true) shows the reason in a message box, and nothing is generated or saved.
            if (!ChkInput(true))
            {
                return;
            }


            //入力内容を保存する。
            WriteSetting();


            // The progress bar's maximum is the requested count. Its value rises only when a new,
            // unique password is kept, so it reaches the maximum exactly when the loop ends.
            frmProgress frmProg = new frmProgress();

            frmProg.Show(this);
            frmProg.prgMakePsw.Maximum = Convert.ToInt32(txtPswNum.Text);
            frmProg.prgMakePsw.Value = 0;


            txtPswList.Text = "";

            // The pool holds one-character strings. A character listed twice (for example a sign
            // also typed as a letter or digit) appears twice and is drawn more often.
            List<string> PasswordCharList = new List<string>();

            //使用用する文字列一覧作成
            if (chkPswNum.Checked) //数字
            {
                // Adds nine digits, 1 to 9; zero is not part of NumList.
                for (int i = 0; i < NumList.Length; i++)
                {
                    PasswordCharList.Add(NumList[i]);
                }
            }

            if (chkPswLow.Checked) //小文字
            {
                foreach (string alphabet in CharAlphabet)
                {
                    PasswordCharList.Add(alphabet.ToLower());
                }
            }
            if (chkPswBig.Checked) //大文字
            {
                foreach (string alphabet in CharAlphabet)
                {
                    PasswordCharList.Add(alphabet.ToUpper());
                }
            }
            if (chkPswSign.Checked) //記号
            {
                // Every character of the sign text is added as typed, including repeats.
                foreach (char chr in txtPswSignChr.Text)
                {
                    PasswordCharList.Add(chr.ToString());
                }
            }


            List<string> MakedPasswordList;
            MakedPasswordList = new List<string>();
            // Runs until enough unique passwords exist or the progress form reports a cancel.
            while(true){

                //パスワードに使用する文字
                string MakedPassword = "";
                for (int j = 0; j < Convert.ToInt32(cboPswCharLenght.Text); j++)
                {
                    // Picks a uniform index in [0, Count); ChkInput ensures at least one class is
                    // ticked and the sign text is not empty when signs are used.
                    int i = NextRandom(0, PasswordCharList.Count);
                    MakedPassword = MakedPassword + PasswordCharList[i];
                }

                // chkNeedSign.Enabled is false when signs are unticked or are the only class (see
                // ChangeMaxPswNum), so the minimum is enforced only when other characters are also
                // in play.
                if (chkPswSign.Checked && chkNeedSign.Checked && chkNeedSign.Enabled)
                {
                //乱数により、記号が全く使われない可能性があるので、記号を挿入する
                    //記号用の文字列が使われた数をカウント
                    while (true)
                    {
                        // Each password character is counted once for every sign-text entry it
                        // equals.
                        int intCount = 0;
                        for (int i = 0; i < MakedPassword.Length; i++)
                        {
                            for (int j = 0; j < txtPswSignChr.Text.Length; j++)
                            {
                                if (MakedPassword[i] == txtPswSignChr.Text[j])
                                {
                                    intCount++;
                                }
                            }
                        }

                        //必要個数なら挿入ループを抜ける
                        if (intCount >= Convert.ToInt32(cboPswSignLength.Text))
                        {
                            break;
                        }

                        //不足している場合は記号用の文字列から無作為に一文字選択
                        int intSignChrNum = NextRandom(0, txtPswSignChr.Text.Length);

                        //パスワード中に無作為に挿入
                        int intInsertNum = NextRandom(0, MakedPassword.Length);

                        // The position lies in [0, Length), and the last character is then cut
                        // off, so the length stays the same and the inserted sign always survives.
                        // Example: "abcd", "@" inserted at 1 gives "a@bcd", which becomes "a@bc".
                        // If the cut character was itself a sign, the count is unchanged and the
                        // loop simply tries again.
                        string strWK = MakedPassword.Insert(intInsertNum, txtPswSignChr.Text[intSignChrNum].ToString());
                        MakedPassword = strWK.Substring(0, strWK.Length - 1);
                    }


                }

                // A repeated password is discarded without advancing the progress bar; IndexOf is
                // a linear scan over the list.
                if (MakedPasswordList.IndexOf(MakedPassword) == -1)
                {
                    MakedPasswordList.Add(MakedPassword);

                    frmProg.prgMakePsw.Value +=1;
                }

                // DoEvents lets the progress form repaint and its cancel flag change while the
                // loop runs on the UI thread, also while it draws only duplicates.
                Application.DoEvents();

                //必要数分のパスワード作成出来たか？
                if (Convert.ToInt32(txtPswNum.Text) <= MakedPasswordList.Count())
                {
                    //処理を抜ける
                    break;
                }
                
                // Checked after the completion test, so a cancel arriving as the last password is
                // made is ignored. On cancel the method returns before anything is written,
                // leaving txtPswList empty as cleared above.
                if (frmProg.IsCancel){
                    return;
                }

            }

            StringBuilder str = new StringBuilder();
            str.Length = 0;

            // One password per line; the trailing newline is trimmed just below.
            for (int intlistCnt = 0; intlistCnt < MakedPasswordList.Count; intlistCnt++)
            {
                str.AppendLine(MakedPasswordList[intlistCnt]);
            }

            //最後の改行を取り除く
            str.Length = str.Length - Environment.NewLine.Length;
            
            // txtPswList was cleared before generation, so this shows only this run's passwords.
            txtPswList.Text = txtPswList.Text + str.ToString();

            frmProg.Close();
            
        }

        //minValue 以上 maxValue 未満の乱数を返す
        private int NextRandom(int minValue, int maxValue)
        {
            // An empty or inverted range yields minValue, which avoids a division by zero in the
            // modulo below.
            if (maxValue <= minValue)
            {
                return minValue;
            }

            uint range = (uint)(maxValue - minValue);
            // limit is the largest multiple of range not above uint.MaxValue. Rejecting values at
            // or above it makes every residue equally likely. Example: range 10 gives 4294967295 %
            // 10 = 5, so limit = 4294967290, and values 0 to 4294967289 cover each digit 429496729
            // times.
            uint limit = uint.MaxValue - (uint.MaxValue % range);
            byte[] buf = new byte[4];
            uint value;
            do
            {
                // Four bytes from the cryptographic generator make one 32-bit candidate.
                rng.GetBytes(buf);
                value = BitConverter.ToUInt32(buf, 0);
            } while (value >= limit);

            // value % range lies in [0, range), so the result lies in [minValue, maxValue).
            return (int)(minValue + value % range);
        }

        //記号を初期値に戻す
        private void button1_Click(object sender, EventArgs e)
        {
            // Only a Yes answer resets the sign text to the designer default. The TextChanged
            // handler on that box then refreshes the combination count.
            DialogResult dlgRes = MessageBox.Show("使用する記号を初期化しても宜しいですか？", "確認", MessageBoxButtons.YesNo, MessageBoxIcon.Question);

            if (dlgRes == DialogResult.Yes)
            {
                this.txtPswSignChr.Text = "/*-+@";
            }

        }

        //パスワード生成前のチェック
        //dispError
        private bool ChkInput(bool dispError)
        {
            //1つも選択されていない場合
            if (!chkPswNum.Checked && !chkPswLow.Checked && !chkPswBig.Checked && !chkPswSign.Checked)
            {
                if (dispError)
                {
                    // Messages are suppressed when dispError is false; the checks still run in the
                    // same order and the first failure decides the result.
                    MessageBox.Show("「パスワードに使用する文字設定」項目、「パスワードに使用する記号設定」項目から少なくとも１つ選択して下さい。",
                                    "エラー",
                                    MessageBoxButtons.OK,
                                    MessageBoxIcon.Error);
                }
                return false;
            }

            // int.Parse throws for non-numeric text, so later Convert.ToInt32 calls on txtPswNum
            // can assume a valid number.
            try
            {
                // 作成するパスワードの個数が数値ではない場合
                int.Parse(txtPswNum.Text);
            }
            catch
            {
                if (dispError)
                {
                    MessageBox.Show("「作成するパスワードの個数」項目に入力された文字が数字では、ありません。",
                                    "エラー",
                                    MessageBoxButtons.OK,
                                    MessageBoxIcon.Error);
                }
                return false;
            }

            // 作成するパスワードの個数が1より小さい場合
            if (Convert.ToInt32(txtPswNum.Text) < 1)
            {
                if (dispError)
                {
                    MessageBox.Show("「作成するパスワードの個数」項目に0より大きい数字を入力してください。",
                                    "エラー",
                                    MessageBoxButtons.OK,
                                    MessageBoxIcon.Error);
                }
                return false;
            }



            // 作成するパスワードの個数が、組合せ可能なパスワード数より大きい場合
            if (GetMaxPswNum() < Convert.ToInt32(txtPswNum.Text))
            {
                if (dispError)
                {
                    MessageBox.Show("「作成するパスワードの個数」項目に「作成可能なパスワードの組み合わせ数」より小さな数字を入力してください。",
                                    "エラー",
                                    MessageBoxButtons.OK,
                                    MessageBoxIcon.Error);
                }
                return false;
            }

            // Applies only when signs are ticked; an empty sign set would leave the sign pool and
            // the insertion step with nothing to choose from.
            if (chkPswSign.Checked && txtPswSignChr.Text.Length <= 0)
            {
                if (dispError)
                {
                    MessageBox.Show("「使用する記号」項目に少なくとも１つは、記号を入力して下さい。",
                                    "エラー",
                                    MessageBoxButtons.OK,
                                    MessageBoxIcon.Error);
                }
                return false;
            }
            
            //記号が必要な場合
            if (chkNeedSign.Enabled && chkNeedSign.Checked)
            {
                //パスワードの文字数が、必要記号より小さい場合
                if (Convert.ToInt32(cboPswCharLenght.Text) < Convert.ToInt32(cboPswSignLength.Text))
                {
                    if (dispError)
                    {
                        // Reached only when the required sign count exceeds the password length;
                        // equal values are allowed.
                        MessageBox.Show("「パスワードの文字数」項目は、「必ず使用する記号数」より大きくしてください。",
                                        "エラー",
                                        MessageBoxButtons.OK,
                                        MessageBoxIcon.Error);
                    }
                    return false;
                }
            }

            // Every check passed, so the combo and count texts parse as integers within the ranges
            // the generator needs.
            return true;
        }

        /// <summary>
        /// 記号関係のコントロールをイネーブル化する
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void chkMakePswSign_CheckedChanged(object sender, EventArgs e)
        {
            //チェックが有る場合
            if (chkPswSign.Checked)
            {
                // Turning signs on re-enables the sign controls; the minimum-count combo is
                // enabled only if the must-include box is already ticked.
                this.txtPswSignChr.Enabled = true;
                this.btnResetSign.Enabled = true;
                this.chkNeedSign.Enabled = true;

                if (chkNeedSign.Checked)
                {
                    this.cboPswSignLength.Enabled = true;
                }
            }
            else
            {
                this.txtPswSignChr.Enabled = false;
                this.btnResetSign.Enabled = false;
                this.chkNeedSign.Enabled = false;
                this.cboPswSignLength.Enabled = false;
            }

            // ChangeMaxPswNum ignores its arguments. It may disable chkNeedSign again when no
            // non-sign class is ticked, so its rule overrides the enabling above.
            ChangeMaxPswNum(null, null);
        }

        private void chkNeedSign_CheckedChanged(object sender, EventArgs e)
        {
            // The minimum-count combo follows the tick state; ChangeMaxPswNum can still disable it
            // afterwards.
            if (chkNeedSign.Checked)
            {
                this.cboPswSignLength.Enabled = true;
            }
            else
            {
                this.cboPswSignLength.Enabled = false;
            }

            ChangeMaxPswNum(null, null);
        }

        //paswordに含まれる記号数を指定する欄の変更対策
        private void cboPswCharLenght_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Saved before Items.Clear resets the combo, so the previous choice can be restored.
            string strWK = cboPswSignLength.Text;
            //パスワードに含まれる記号数を指定 入力欄クリア
            cboPswSignLength.Items.Clear();

            // 入力値で機関設定
            for (int i = 0; i < Convert.ToInt32(this.cboPswCharLenght.Text); i++)
            {
                // Offers "01" up to the password length, so the required sign count can never be
                // chosen above the length.
                this.cboPswSignLength.Items.Add((i + 1).ToString("00"));
            }

            //コンボボックスの選択を戻す。
            cboPswSignLength.Text = strWK;

            //選択が出来なかったの場合は、最初の値を選択する
            if (cboPswSignLength.SelectedIndex < 0)
            {
                // Example: length changed from 10 to 5 while "08" was chosen; "08" no longer
                // exists, SelectedIndex is -1, and "01" is selected.
                cboPswSignLength.SelectedIndex = 0;
            }

            ChangeMaxPswNum(null, null);
        }

        //作成可能なパスワードの組み合わせ数を再作成する
        private void ChangeMaxPswNum(object sender, EventArgs e)
        {
            //記号関連意外のチェックが付いていない場合、必ず記号を含めるチェック出来ないように。
            if (!chkPswNum.Checked && !chkPswLow.Checked && !chkPswBig.Checked)
            {
                // With signs as the only class, a required minimum has no meaning, so both
                // controls are turned off. When signs are unticked, the enabling is left to
                // chkMakePswSign_CheckedChanged.
                chkNeedSign.Enabled = false;
                cboPswSignLength.Enabled = false;
            }
            else if (chkPswSign.Checked) //記号使用の場合？
            {
                // Re-enables the must-include box once a non-sign class is back; the minimum combo
                // follows only if that box is ticked.
                chkNeedSign.Enabled = true;
                if (chkNeedSign.Checked) //記号必要の場合？？
                {
                    //パスワードの文字数の再計算
                    cboPswSignLength.Enabled = true;
                }
            }

            // The floored count from GetMaxPswNum, followed by the "個" suffix.
            lblMakePswMax.Text = GetMaxPswNum().ToString() + "個";
        }

        //1パスワードで使用する文字数
        //chkNeedSign : 記号必須
        //cboPswCharLenght : パスワードの文字数
        //cboPswSignLength : 記号必須数
        //記号なし ("数字+英字大文字 + 英字小文字 + 記号" ^ この時の文字数) * 
        //記号あり ( 記号文字数 ^ 必須記号数) * ( "数字+英字大文字 + 英字小文字" ^ ( 文字数 - 必須記号数 ) )
        private double GetMaxPswNum()
        {
            //作成可能なパスワードの組み合わせ数
            double dblReturnVal = 0;

            //使用可能な文字数の作成
            int intAllowableCharNum = 0;

            // Any Convert.ToInt32 failure on an empty or odd combo text makes the result 0.
            try
            {
                //文字数の確認　記号が必ず必要で、記号の数が文字数より大きい場合
                if (chkNeedSign.Enabled && chkNeedSign.Checked && Convert.ToInt32(cboPswCharLenght.Text) < Convert.ToInt32(cboPswSignLength.Text))
                {
                    // More required signs than characters cannot be satisfied, so 0 is reported,
                    // and ChkInput then rejects every request.
                    return 0;
                }

                //使用可能な文字数加算
                if (chkPswNum.Checked)
                {
                    // 9 digits, plus 26 for each letter case; with all three ticked the pool is
                    // 61.
                    intAllowableCharNum = intAllowableCharNum + NumList.Length;
                }
                if (chkPswLow.Checked)
                {
                    intAllowableCharNum = intAllowableCharNum + CharAlphabet.Length;
                }
                if (chkPswBig.Checked)
                {
                    intAllowableCharNum = intAllowableCharNum + CharAlphabet.Length;
                }
                //記号が必ずしも必要じゃない場合は、使える文字数に記号も足す
                if (chkPswSign.Checked && !chkNeedSign.Checked)
                {
                    // Uses Checked rather than Enabled. Signs join the free pool only when no
                    // minimum is requested; otherwise they are counted separately in the
                    // required-sign branch.
                    intAllowableCharNum = intAllowableCharNum + txtPswSignChr.Text.Length;
                }

                //何も指定していない場合  記号の個数 ^ パスワードの文字数
                if (!chkPswNum.Checked && !chkPswLow.Checked && !chkPswBig.Checked)
                {
                    // Signs only: sign count ^ length. Example: 5 signs and length 10 give 5^10 =
                    // 9765625.
                    dblReturnVal = Math.Pow(txtPswSignChr.Text.Length, Convert.ToInt32(cboPswCharLenght.Text));
                }
                else if (chkPswSign.Checked && chkNeedSign.Checked)//記号が必要な場合  記号の個数 ^  使用用する記号の数 * 使用する記号以外の①文字数 ^ 使用する記号以外の②文字数
                {
                    // Example: 5 signs, 2 required, 61 other characters, length 10: 5^2 * 61^8 *
                    // (10 - 1).
                    dblReturnVal = Math.Pow(txtPswSignChr.Text.Length, Convert.ToInt32(cboPswSignLength.Text));
                    if (Math.Pow(intAllowableCharNum, Convert.ToInt32(cboPswCharLenght.Text) - Convert.ToInt32(cboPswSignLength.Text)) > 0)
                    {
                        dblReturnVal = dblReturnVal * Math.Pow(intAllowableCharNum, Convert.ToInt32(cboPswCharLenght.Text) - Convert.ToInt32(cboPswSignLength.Text));
                    }

                    //何文字目に記号を挿入するのか。再計算部分開始
                    // a * (n_1 - 1) + b * (n_2 - 1) + c * ( n_3 - 1 ) .... ";

                    //全て記号の場合は、記号の配置位置は1通りなので増やさない
                    if (dblReturnVal * (Convert.ToInt32(cboPswCharLenght.Text) - 1) > 0 && Convert.ToInt32(cboPswSignLength.Text) < Convert.ToInt32(cboPswCharLenght.Text))
                    {
                        //ここまでの結果で（文字数による掛数+記号の配置位置数）分増やせる
                        dblReturnVal = dblReturnVal * (Convert.ToInt32(cboPswCharLenght.Text) - 1);
                    }
                    //何文字目に記号を挿入するのか。再計算部分終了

                }
                else
                {
                    // Pool ^ length. Example: digits plus lowercase (35) at length 10 gives 35^10
                    // = 2758547353515625. Signs without a minimum add their count to the pool.
                    dblReturnVal = Math.Pow(intAllowableCharNum, Convert.ToInt32(cboPswCharLenght.Text));
                }
            }
            catch (Exception)
            {
                return 0;
            }

            // Math.Floor makes the count a whole number. Beyond 2^53 a double holds only
            // approximations of such counts.
            return Math.Floor(dblReturnVal);
        }
        //入力内容を保存する
        private void WriteSetting()
        {

            // Must match the path built in frmMain_Load.
            string strIniFolder = System.Environment.GetFolderPath(Environment.SpecialFolder.CommonApplicationData) + @"\複数個のパスワードをいっぺんに作成\";

            string strIniFile = strIniFolder + "MakePasswordSettings.dat";

            if (!File.Exists(strIniFolder))
            {
                System.IO.Directory.CreateDirectory(strIniFolder);
            }


            MakePasswordSettings st;
            st = new MakePasswordSettings();

            st.cboPswCharLenght = this.cboPswCharLenght.Text;
            st.txtPswNum = this.txtPswNum.Text;
            st.chkPswNum = this.chkPswNum.Checked;
            st.chkPswLow = this.chkPswLow.Checked;
            st.chkPswBig = this.chkPswBig.Checked;
            st.chkPswSign = this.chkPswSign.Checked;
            st.txtPswSignChr = this.txtPswSignChr.Text;
            st.chkNeedSign = this.chkNeedSign.Checked;
            st.cboPswSignLength = this.cboPswSignLength.Text;

            // A write failure is silently ignored, and password generation still goes ahead.
            try
            {
                // FileMode.Create replaces any earlier file, so each save holds only the current
                // settings.
                using (FileStream fs =
                  new FileStream(
                      strIniFile,
                      FileMode.Create,
                      FileAccess.Write))
                {
                    // Writes the same nine values in the same order that frmMain_Load reads them.
                    BinaryWriter bw = new BinaryWriter(fs, Encoding.UTF8);
                    // BinaryWriter.Write(string) throws on null, so a null text is stored as an
                    // empty string.
                    bw.Write(st.cboPswCharLenght ?? "");
                    bw.Write(st.txtPswNum ?? "");
                    bw.Write(st.chkPswNum);
                    bw.Write(st.chkPswLow);
                    bw.Write(st.chkPswBig);
                    bw.Write(st.chkPswSign);
                    bw.Write(st.txtPswSignChr ?? "");
                    bw.Write(st.chkNeedSign);
                    bw.Write(st.cboPswSignLength ?? "");
                    // Pushes the writer's output into fs before the using block disposes the
                    // stream; the writer itself is never disposed.
                    bw.Flush();
                }
            }
            catch
            {
            }
        }

        //保存する内容
        [Serializable]
        public struct MakePasswordSettings
        {
            /// <summary>
            /// Each field mirrors the control of the same name. Strings hold control texts and
            /// bools hold check states, stored field by field through BinaryWriter.
            /// </summary>
            public string cboPswCharLenght;
            public string txtPswNum;
            public bool chkPswNum;
            public bool chkPswLow;
            public bool chkPswBig;
            public bool chkPswSign;
            public string txtPswSignChr;
            public bool chkNeedSign;
            public string cboPswSignLength;
        }

        private void btnSelectAll_Click(object sender, EventArgs e)
        {
            // Focus makes the selection visible in the text box after the button click.
            txtPswList.SelectAll();
            txtPswList.Focus();
        }

        private void btnCopy_Click(object sender, EventArgs e)
        {
            // Copy places only the current selection on the clipboard, so nothing is copied unless
            // text is selected first, for example with the select-all button.
            txtPswList.Copy();
            txtPswList.Focus();
        }

    }
}
