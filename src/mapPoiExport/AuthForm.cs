/*
 * Lets the user activate the program. On load, the form shows this machine's code so it can be
 * copied. On confirm, it Base64-decodes the pasted text, deserializes it as JSON into an AuthCode
 * and checks it with verify(). A code that passes is stored in the config obtained from
 * ConfigHandle and written back, and the process is then killed so that the next start reads the
 * new config. If decoding or verification fails, the input is cleared and a warning is shown.
 */
using mapPoiExport.bean;
using mapPoiExport.config;
using mapPoiExport.util;
using System;
using System.Web;
using System.Windows.Forms;

namespace mapPoiExport
{
    public partial class AuthForm : Form
    {
        AuthConfig authConfig;
        public AuthForm()
        {
            // Must run before InitializeComponent, which reads authConfig.Tel into the status
            // strip text; reversing the order would dereference a null field.
            authConfig = AuthConfig.Generate();
            InitializeComponent();
        }

        private void auth_Click(object sender, EventArgs e)
        {
            string authCode = authInput.Text.Trim();
            if (String.IsNullOrEmpty(authCode))
            {
                MessageBox.Show("请输入授权码", "提示", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            try
            {
                authCode = Base64Helper.Base64Decode(authCode);
            }
            catch (Exception)
            {
                // Setting authCode to null makes the check below return, so this warning is shown
                // only once.
                authCode = null;
                this.authInput.Text = "";
                MessageBox.Show("授权验证失败", "提示", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
            if (String.IsNullOrEmpty(authCode))
            {
                return;
            }
            System.Web.Script.Serialization.JavaScriptSerializer Serializer = new System.Web.Script.Serialization.JavaScriptSerializer();
            AuthCode ac = Serializer.Deserialize<AuthCode>(authCode);
            if (ac == null || !ac.verify())
            {
                MessageBox.Show("授权验证失败", "提示", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                this.authInput.Text = "";
                return;
            }
            ConfigHandle configHandle = new ConfigHandle();
            Config config = configHandle.generate();
            config.AuthCode = ac;
            configHandle.update(config);
            var result = MessageBox.Show("授权成功，请重新启动软件", "提示", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            if (result == DialogResult.OK)
            {
                // Kill ends the process at once after OK, skipping the normal form closing.
                System.Diagnostics.Process.GetCurrentProcess().Kill();
            }
        }

        private void copyMachineCodeBtn_Click(object sender, EventArgs e)
        {
            Clipboard.SetDataObject(this.machineCodeInput.Text.Trim());
            MessageBox.Show("机器码已经复制到剪切板", "提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
        }

        private void AuthForm_Load(object sender, EventArgs e)
        {
            machineCodeInput.Text = MachineCode.GetMachineCodeString();
            authInput.Focus();
        }
    }
}
