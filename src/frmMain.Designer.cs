namespace MakePassword
{
    partial class frmMain
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmMain));
            this.label1 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.txtPswList = new System.Windows.Forms.TextBox();
            this.btnMakePassword = new System.Windows.Forms.Button();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.chkPswBig = new System.Windows.Forms.CheckBox();
            this.chkPswLow = new System.Windows.Forms.CheckBox();
            this.chkPswNum = new System.Windows.Forms.CheckBox();
            this.chkPswSign = new System.Windows.Forms.CheckBox();
            this.grpSignSettings = new System.Windows.Forms.GroupBox();
            this.label3 = new System.Windows.Forms.Label();
            this.chkNeedSign = new System.Windows.Forms.CheckBox();
            this.btnResetSign = new System.Windows.Forms.Button();
            this.txtPswSignChr = new System.Windows.Forms.TextBox();
            this.cboPswSignLength = new System.Windows.Forms.ComboBox();
            this.label5 = new System.Windows.Forms.Label();
            this.cboPswCharLenght = new System.Windows.Forms.ComboBox();
            this.groupBox3 = new System.Windows.Forms.GroupBox();
            this.lblMakePswMax = new System.Windows.Forms.Label();
            this.txtPswNum = new System.Windows.Forms.TextBox();
            this.panel1 = new System.Windows.Forms.Panel();
            this.webBrowser1 = new System.Windows.Forms.WebBrowser();
            this.btnCopy = new System.Windows.Forms.Button();
            this.btnSelectAll = new System.Windows.Forms.Button();
            this.groupBox1.SuspendLayout();
            this.grpSignSettings.SuspendLayout();
            this.groupBox3.SuspendLayout();
            this.panel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("MS UI Gothic", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.label1.Location = new System.Drawing.Point(12, 20);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(139, 16);
            this.label1.TabIndex = 0;
            this.label1.Text = "パスワードの文字数：";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Font = new System.Drawing.Font("MS UI Gothic", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.label2.Location = new System.Drawing.Point(9, 54);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(181, 16);
            this.label2.TabIndex = 1;
            this.label2.Text = "作成するパスワードの個数：";
            // 
            // txtPswList
            // 
            this.txtPswList.Font = new System.Drawing.Font("MS UI Gothic", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.txtPswList.Location = new System.Drawing.Point(12, 282);
            this.txtPswList.Multiline = true;
            this.txtPswList.Name = "txtPswList";
            this.txtPswList.ScrollBars = System.Windows.Forms.ScrollBars.Both;
            this.txtPswList.Size = new System.Drawing.Size(683, 183);
            this.txtPswList.TabIndex = 6;
            // 
            // btnMakePassword
            // 
            this.btnMakePassword.Location = new System.Drawing.Point(560, 242);
            this.btnMakePassword.Name = "btnMakePassword";
            this.btnMakePassword.Size = new System.Drawing.Size(135, 34);
            this.btnMakePassword.TabIndex = 5;
            this.btnMakePassword.Text = "パスワード生成";
            this.btnMakePassword.UseVisualStyleBackColor = true;
            this.btnMakePassword.Click += new System.EventHandler(this.btnMakePassword_Click);
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.chkPswBig);
            this.groupBox1.Controls.Add(this.chkPswLow);
            this.groupBox1.Controls.Add(this.chkPswNum);
            this.groupBox1.Font = new System.Drawing.Font("MS UI Gothic", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.groupBox1.Location = new System.Drawing.Point(336, 12);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(359, 90);
            this.groupBox1.TabIndex = 3;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "パスワードに使用する文字設定";
            // 
            // chkPswBig
            // 
            this.chkPswBig.AutoSize = true;
            this.chkPswBig.Checked = true;
            this.chkPswBig.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkPswBig.Font = new System.Drawing.Font("MS UI Gothic", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.chkPswBig.Location = new System.Drawing.Point(128, 55);
            this.chkPswBig.Name = "chkPswBig";
            this.chkPswBig.Size = new System.Drawing.Size(107, 20);
            this.chkPswBig.TabIndex = 2;
            this.chkPswBig.Text = "英字大文字";
            this.chkPswBig.UseVisualStyleBackColor = true;
            this.chkPswBig.CheckedChanged += new System.EventHandler(this.ChangeMaxPswNum);
            // 
            // chkPswLow
            // 
            this.chkPswLow.AutoSize = true;
            this.chkPswLow.Checked = true;
            this.chkPswLow.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkPswLow.Font = new System.Drawing.Font("MS UI Gothic", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.chkPswLow.Location = new System.Drawing.Point(15, 55);
            this.chkPswLow.Name = "chkPswLow";
            this.chkPswLow.Size = new System.Drawing.Size(107, 20);
            this.chkPswLow.TabIndex = 1;
            this.chkPswLow.Text = "英字小文字";
            this.chkPswLow.UseVisualStyleBackColor = true;
            this.chkPswLow.CheckedChanged += new System.EventHandler(this.ChangeMaxPswNum);
            // 
            // chkPswNum
            // 
            this.chkPswNum.AutoSize = true;
            this.chkPswNum.Checked = true;
            this.chkPswNum.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkPswNum.Font = new System.Drawing.Font("MS UI Gothic", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.chkPswNum.Location = new System.Drawing.Point(15, 29);
            this.chkPswNum.Name = "chkPswNum";
            this.chkPswNum.Size = new System.Drawing.Size(59, 20);
            this.chkPswNum.TabIndex = 0;
            this.chkPswNum.Text = "数字";
            this.chkPswNum.UseVisualStyleBackColor = true;
            this.chkPswNum.TextChanged += new System.EventHandler(this.ChangeMaxPswNum);
            this.chkPswNum.CheckedChanged += new System.EventHandler(this.ChangeMaxPswNum);
            // 
            // chkPswSign
            // 
            this.chkPswSign.AutoSize = true;
            this.chkPswSign.Checked = true;
            this.chkPswSign.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkPswSign.Font = new System.Drawing.Font("MS UI Gothic", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.chkPswSign.Location = new System.Drawing.Point(15, 22);
            this.chkPswSign.Name = "chkPswSign";
            this.chkPswSign.Size = new System.Drawing.Size(59, 20);
            this.chkPswSign.TabIndex = 0;
            this.chkPswSign.Text = "記号";
            this.chkPswSign.UseVisualStyleBackColor = true;
            this.chkPswSign.CheckedChanged += new System.EventHandler(this.chkMakePswSign_CheckedChanged);
            // 
            // grpSignSettings
            // 
            this.grpSignSettings.Controls.Add(this.label3);
            this.grpSignSettings.Controls.Add(this.chkNeedSign);
            this.grpSignSettings.Controls.Add(this.btnResetSign);
            this.grpSignSettings.Controls.Add(this.txtPswSignChr);
            this.grpSignSettings.Controls.Add(this.cboPswSignLength);
            this.grpSignSettings.Controls.Add(this.label5);
            this.grpSignSettings.Controls.Add(this.chkPswSign);
            this.grpSignSettings.Font = new System.Drawing.Font("MS UI Gothic", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.grpSignSettings.Location = new System.Drawing.Point(336, 108);
            this.grpSignSettings.Name = "grpSignSettings";
            this.grpSignSettings.Size = new System.Drawing.Size(359, 128);
            this.grpSignSettings.TabIndex = 4;
            this.grpSignSettings.TabStop = false;
            this.grpSignSettings.Text = "パスワードに使用する記号設定";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Font = new System.Drawing.Font("MS UI Gothic", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.label3.Location = new System.Drawing.Point(198, 99);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(56, 16);
            this.label3.TabIndex = 14;
            this.label3.Text = "個以上";
            // 
            // chkNeedSign
            // 
            this.chkNeedSign.AutoSize = true;
            this.chkNeedSign.Font = new System.Drawing.Font("MS UI Gothic", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.chkNeedSign.Location = new System.Drawing.Point(40, 73);
            this.chkNeedSign.Name = "chkNeedSign";
            this.chkNeedSign.Size = new System.Drawing.Size(217, 20);
            this.chkNeedSign.TabIndex = 3;
            this.chkNeedSign.Text = "パスワードに必ず記号を含める";
            this.chkNeedSign.UseVisualStyleBackColor = true;
            this.chkNeedSign.TextChanged += new System.EventHandler(this.ChangeMaxPswNum);
            this.chkNeedSign.CheckedChanged += new System.EventHandler(this.chkNeedSign_CheckedChanged);
            // 
            // btnResetSign
            // 
            this.btnResetSign.Location = new System.Drawing.Point(273, 42);
            this.btnResetSign.Name = "btnResetSign";
            this.btnResetSign.Size = new System.Drawing.Size(80, 23);
            this.btnResetSign.TabIndex = 2;
            this.btnResetSign.Text = "初期化";
            this.btnResetSign.UseVisualStyleBackColor = true;
            this.btnResetSign.Click += new System.EventHandler(this.button1_Click);
            // 
            // txtPswSignChr
            // 
            this.txtPswSignChr.Font = new System.Drawing.Font("MS UI Gothic", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.txtPswSignChr.Location = new System.Drawing.Point(141, 42);
            this.txtPswSignChr.Name = "txtPswSignChr";
            this.txtPswSignChr.Size = new System.Drawing.Size(126, 23);
            this.txtPswSignChr.TabIndex = 1;
            this.txtPswSignChr.Text = "/*-+@";
            this.txtPswSignChr.TextChanged += new System.EventHandler(this.ChangeMaxPswNum);
            // 
            // cboPswSignLength
            // 
            this.cboPswSignLength.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboPswSignLength.Enabled = false;
            this.cboPswSignLength.Font = new System.Drawing.Font("MS UI Gothic", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.cboPswSignLength.FormattingEnabled = true;
            this.cboPswSignLength.Items.AddRange(new object[] {
            "01",
            "02",
            "03",
            "04",
            "05",
            "06",
            "07",
            "08",
            "09",
            "10"});
            this.cboPswSignLength.Location = new System.Drawing.Point(148, 96);
            this.cboPswSignLength.Name = "cboPswSignLength";
            this.cboPswSignLength.Size = new System.Drawing.Size(44, 24);
            this.cboPswSignLength.TabIndex = 4;
            this.cboPswSignLength.SelectedIndexChanged += new System.EventHandler(this.ChangeMaxPswNum);
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Font = new System.Drawing.Font("MS UI Gothic", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.label5.Location = new System.Drawing.Point(37, 45);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(98, 16);
            this.label5.TabIndex = 5;
            this.label5.Text = "使用する記号";
            // 
            // cboPswCharLenght
            // 
            this.cboPswCharLenght.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboPswCharLenght.Font = new System.Drawing.Font("MS UI Gothic", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.cboPswCharLenght.FormattingEnabled = true;
            this.cboPswCharLenght.Items.AddRange(new object[] {
            "01",
            "02",
            "03",
            "04",
            "05",
            "06",
            "07",
            "08",
            "09",
            "10",
            "11",
            "12",
            "13",
            "14",
            "15",
            "16",
            "17",
            "18",
            "19",
            "20"});
            this.cboPswCharLenght.Location = new System.Drawing.Point(187, 17);
            this.cboPswCharLenght.Name = "cboPswCharLenght";
            this.cboPswCharLenght.Size = new System.Drawing.Size(62, 24);
            this.cboPswCharLenght.TabIndex = 0;
            this.cboPswCharLenght.SelectedIndexChanged += new System.EventHandler(this.cboPswCharLenght_SelectedIndexChanged);
            // 
            // groupBox3
            // 
            this.groupBox3.Controls.Add(this.lblMakePswMax);
            this.groupBox3.Font = new System.Drawing.Font("MS UI Gothic", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.groupBox3.Location = new System.Drawing.Point(12, 108);
            this.groupBox3.Name = "groupBox3";
            this.groupBox3.Size = new System.Drawing.Size(313, 61);
            this.groupBox3.TabIndex = 9;
            this.groupBox3.TabStop = false;
            this.groupBox3.Text = "作成可能なパスワードの組み合わせ数";
            // 
            // lblMakePswMax
            // 
            this.lblMakePswMax.AutoSize = true;
            this.lblMakePswMax.Font = new System.Drawing.Font("MS UI Gothic", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.lblMakePswMax.Location = new System.Drawing.Point(9, 31);
            this.lblMakePswMax.Name = "lblMakePswMax";
            this.lblMakePswMax.Size = new System.Drawing.Size(32, 16);
            this.lblMakePswMax.TabIndex = 11;
            this.lblMakePswMax.Text = "0個";
            this.lblMakePswMax.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txtPswNum
            // 
            this.txtPswNum.Font = new System.Drawing.Font("MS UI Gothic", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.txtPswNum.Location = new System.Drawing.Point(187, 50);
            this.txtPswNum.MaxLength = 4;
            this.txtPswNum.Name = "txtPswNum";
            this.txtPswNum.Size = new System.Drawing.Size(62, 23);
            this.txtPswNum.TabIndex = 2;
            this.txtPswNum.Text = "1";
            this.txtPswNum.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtPswNum.TextChanged += new System.EventHandler(this.ChangeMaxPswNum);
            // 
            // panel1
            // 
            this.panel1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel1.Controls.Add(this.webBrowser1);
            this.panel1.Location = new System.Drawing.Point(12, 496);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(683, 142);
            this.panel1.TabIndex = 19;
            // 
            // webBrowser1
            // 
            this.webBrowser1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.webBrowser1.Location = new System.Drawing.Point(0, 0);
            this.webBrowser1.MinimumSize = new System.Drawing.Size(20, 20);
            this.webBrowser1.Name = "webBrowser1";
            this.webBrowser1.Size = new System.Drawing.Size(681, 140);
            this.webBrowser1.TabIndex = 15;
            this.webBrowser1.Url = new System.Uri("http://softhost.example/MakePassword/ListMakePassword.php", System.UriKind.Absolute);
            // 
            // btnCopy
            // 
            this.btnCopy.Location = new System.Drawing.Point(560, 469);
            this.btnCopy.Name = "btnCopy";
            this.btnCopy.Size = new System.Drawing.Size(135, 23);
            this.btnCopy.TabIndex = 20;
            this.btnCopy.Text = "選択し内容をコピー";
            this.btnCopy.UseVisualStyleBackColor = true;
            this.btnCopy.Click += new System.EventHandler(this.btnCopy_Click);
            // 
            // btnSelectAll
            // 
            this.btnSelectAll.Location = new System.Drawing.Point(415, 469);
            this.btnSelectAll.Name = "btnSelectAll";
            this.btnSelectAll.Size = new System.Drawing.Size(135, 23);
            this.btnSelectAll.TabIndex = 21;
            this.btnSelectAll.Text = "全て選択";
            this.btnSelectAll.UseVisualStyleBackColor = true;
            this.btnSelectAll.Click += new System.EventHandler(this.btnSelectAll_Click);
            // 
            // frmMain
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(707, 647);
            this.Controls.Add(this.btnSelectAll);
            this.Controls.Add(this.btnCopy);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.txtPswNum);
            this.Controls.Add(this.groupBox3);
            this.Controls.Add(this.cboPswCharLenght);
            this.Controls.Add(this.grpSignSettings);
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.btnMakePassword);
            this.Controls.Add(this.txtPswList);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.label1);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "frmMain";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "複数個のパスワードをいっぺんに作成 Ver1.02";
            this.Load += new System.EventHandler(this.frmMain_Load);
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.grpSignSettings.ResumeLayout(false);
            this.grpSignSettings.PerformLayout();
            this.groupBox3.ResumeLayout(false);
            this.groupBox3.PerformLayout();
            this.panel1.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.TextBox txtPswList;
        private System.Windows.Forms.Button btnMakePassword;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.CheckBox chkPswNum;
        private System.Windows.Forms.CheckBox chkPswBig;
        private System.Windows.Forms.CheckBox chkPswLow;
        private System.Windows.Forms.CheckBox chkPswSign;
        private System.Windows.Forms.GroupBox grpSignSettings;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.ComboBox cboPswCharLenght;
        private System.Windows.Forms.GroupBox groupBox3;
        private System.Windows.Forms.TextBox txtPswNum;
        private System.Windows.Forms.TextBox txtPswSignChr;
        private System.Windows.Forms.ComboBox cboPswSignLength;
        private System.Windows.Forms.Button btnResetSign;
        private System.Windows.Forms.CheckBox chkNeedSign;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label lblMakePswMax;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.WebBrowser webBrowser1;
        private System.Windows.Forms.Button btnCopy;
        private System.Windows.Forms.Button btnSelectAll;
    }
}
