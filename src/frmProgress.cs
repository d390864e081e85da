/*
 * A progress dialog whose Cancel button only sets the public IsCancel flag, so the code that shows
 * it must poll that flag and stop the work itself.
 */
using System;
using System.Windows.Forms;

namespace MakePassword
{
    public partial class frmProgress : Form
    {
        //キャンセルボタンが押されたか
        public bool IsCancel = false;

        public frmProgress()
        {
            InitializeComponent();
        }

        //キャンセル
        private void btnCancel_Click(object sender, EventArgs e)
        {
            IsCancel = true;
        }
    }
}
