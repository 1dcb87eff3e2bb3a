/*
 * Login dialog. On click it checks that both fields are filled and sends the credentials to the
 * login endpoint. On success it loads the notices for the returned uid, stores both in Configure,
 * and closes. Any server error code shows the reply's message. Any exception shows one generic
 * connection message.
 */
using System;
using System.Drawing;
using System.Net;
using System.Windows.Forms;
using CsPlatform.Po;
using DSkin.Controls;
using DSkin.Forms;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using ToolLibrary.json;

namespace CsPlatform
{
    /// <summary>
    /// 登录窗口：登录成功时设置Configure.login和Configure.notices后关闭
    /// </summary>
    public class LoginFrm : DSkinForm
    {
        private DSkinLabel lbl_account;
        private DSkinLabel lbl_password;
        private DSkinTextBox txt_account;
        private DSkinTextBox txt_password;
        private DSkinButton btn_login;

        public LoginFrm()
        {
            InitializeComponent();
        }

        private void btn_login_Click(object sender, EventArgs e)
        {
            // The account is trimmed but the password is used as typed, so spaces in a password
            // count.
            string account = txt_account.Text.Trim();
            string password = txt_password.Text;
            if (account == "" || password == "")
            {
                DSkinMessageBox.Show("请输入账号和密码!");
                return;
            }
            try
            {
                // Both values are URL-encoded because HttpGet appends the query unchanged.
                JObject reply = HttpTools.HttpGet("http://www.cszone.example/login/new/login.php",
                    "username=" + WebUtility.UrlEncode(account) + "&password=" + WebUtility.UrlEncode(password)).ParseJson();
                // Only code "1" counts as success; any other code shows the server's msg and keeps
                // the dialog open.
                if (reply.GetString("code") != "1")
                {
                    DSkinMessageBox.Show(reply.GetString("msg"));
                    return;
                }
                Login login = reply.GetJObject("data").ToObject<Login>();
                login.password = password;
                // If the notice request or its parsing throws, the catch below runs before
                // Configure.login is set, so login stays unset.
                Configure.notices = JsonConvert.DeserializeObject<Notice[]>(HttpTools.HttpGet("http://www.cszone.example/login/new/notice.php", "uid=" + login.uid));
                // Set last, so a non-null Configure.login means the notices were also loaded.
                Configure.login = login;
                this.Close();
            }
            catch (Exception)
            {
                DSkinMessageBox.Show("连接服务器失败,请稍后再试!");
            }
        }

        private void InitializeComponent()
        {
            this.lbl_account = new DSkinLabel();
            this.lbl_password = new DSkinLabel();
            this.txt_account = new DSkinTextBox();
            this.txt_password = new DSkinTextBox();
            this.btn_login = new DSkinButton();
            this.SuspendLayout();
            this.lbl_account.ForeColor = Color.White;
            this.lbl_account.Location = new Point(30, 33);
            this.lbl_account.Text = "账号";
            this.lbl_password.ForeColor = Color.White;
            this.lbl_password.Location = new Point(30, 73);
            this.lbl_password.Text = "密码";
            this.txt_account.Location = new Point(80, 30);
            this.txt_account.Name = "txt_account";
            this.txt_account.Size = new Size(190, 21);
            this.txt_account.TabIndex = 0;
            this.txt_password.Location = new Point(80, 70);
            this.txt_password.Name = "txt_password";
            this.txt_password.PasswordChar = '*';
            this.txt_password.Size = new Size(190, 21);
            this.txt_password.TabIndex = 1;
            this.btn_login.BaseColor = Color.FromArgb(0, 149, 135);
            this.btn_login.ForeColor = Color.White;
            this.btn_login.Location = new Point(80, 115);
            this.btn_login.Name = "btn_login";
            this.btn_login.Size = new Size(190, 32);
            this.btn_login.TabIndex = 2;
            this.btn_login.Text = "登录";
            this.btn_login.Click += new EventHandler(this.btn_login_Click);
            this.AcceptButton = this.btn_login;
            this.BackColor = Color.FromArgb(37, 41, 46);
            this.ClientSize = new Size(310, 175);
            this.Controls.Add(this.btn_login);
            this.Controls.Add(this.txt_password);
            this.Controls.Add(this.txt_account);
            this.Controls.Add(this.lbl_password);
            this.Controls.Add(this.lbl_account);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "LoginFrm";
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "示例CS平台 登录";
            this.ResumeLayout(false);
        }
    }
}
