// Stand-in for the maker's library ZzSoftApi, written from what Form1 calls: a plain sign-in dialog.
// No server is asked; signing in only records the typed name and grants no paid account.
using System;
using System.Windows.Forms;
using ZzSoftApi.Param;

namespace ZzSoftApi
{
    public class FormLogin : Form
    {
        public UserParam User = new UserParam();
        TextBox TxtUser = new TextBox();
        Button BtnLogin = new Button();

        public FormLogin(string pid)
        {
            Text = "用户登录";
            Name = "FormLogin";
            ClientSize = new System.Drawing.Size(260, 80);
            FormBorderStyle = FormBorderStyle.FixedDialog;
            StartPosition = FormStartPosition.CenterScreen;
            TxtUser.Name = "TxtUser";
            TxtUser.SetBounds(12, 12, 236, 21);
            BtnLogin.Name = "BtnLogin";
            BtnLogin.Text = "登录";
            BtnLogin.SetBounds(173, 45, 75, 23);
            BtnLogin.Click += new EventHandler(BtnLogin_Click);
            AcceptButton = BtnLogin;
            Controls.Add(TxtUser);
            Controls.Add(BtnLogin);
        }

        private void BtnLogin_Click(object sender, EventArgs e)
        {
            User.user = TxtUser.Text;
            DialogResult = DialogResult.Yes;
            Close();
        }
    }
}
