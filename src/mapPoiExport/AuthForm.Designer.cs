namespace mapPoiExport
{
    using System;
    using System.ComponentModel;
    using System.Drawing;
    using System.Windows.Forms;

    public partial class AuthForm
    {
        private IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && this.components != null)
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            ComponentResourceManager resources = new ComponentResourceManager(typeof(AuthForm));
            this.machineCodeLabel = new Label();
            this.machineCodeInput = new TextBox();
            this.authCodeLabel = new Label();
            this.authInput = new RichTextBox();
            this.confirmAuthBtn = new Button();
            this.copyMachineCodeBtn = new Button();
            this.statusStrip1 = new StatusStrip();
            this.customerServiceMsg = new ToolStripStatusLabel();
            this.statusStrip1.SuspendLayout();
            base.SuspendLayout();
            this.machineCodeLabel.AutoSize = true;
            this.machineCodeLabel.Location = new Point(79, 44);
            this.machineCodeLabel.Name = "machineCodeLabel";
            this.machineCodeLabel.Size = new Size(53, 12);
            this.machineCodeLabel.TabIndex = 0;
            this.machineCodeLabel.Text = "机器码: ";
            this.machineCodeInput.CausesValidation = false;
            this.machineCodeInput.Location = new Point(154, 41);
            this.machineCodeInput.Name = "machineCodeInput";
            this.machineCodeInput.ReadOnly = true;
            this.machineCodeInput.Size = new Size(257, 21);
            this.machineCodeInput.TabIndex = 1;
            this.authCodeLabel.AutoSize = true;
            this.authCodeLabel.Location = new Point(81, 84);
            this.authCodeLabel.Name = "authCodeLabel";
            this.authCodeLabel.Size = new Size(53, 12);
            this.authCodeLabel.TabIndex = 2;
            this.authCodeLabel.Text = "授权码: ";
            this.authInput.Location = new Point(154, 81);
            this.authInput.Name = "authInput";
            this.authInput.Size = new Size(257, 119);
            this.authInput.TabIndex = 3;
            this.authInput.Text = "";
            this.confirmAuthBtn.Location = new Point(291, 225);
            this.confirmAuthBtn.Name = "confirmAuthBtn";
            this.confirmAuthBtn.Size = new Size(92, 36);
            this.confirmAuthBtn.TabIndex = 5;
            this.confirmAuthBtn.Text = "授权并启用";
            this.confirmAuthBtn.UseVisualStyleBackColor = true;
            this.confirmAuthBtn.Click += new EventHandler(this.auth_Click);
            this.copyMachineCodeBtn.Location = new Point(170, 225);
            this.copyMachineCodeBtn.Name = "copyMachineCodeBtn";
            this.copyMachineCodeBtn.Size = new Size(92, 36);
            this.copyMachineCodeBtn.TabIndex = 4;
            this.copyMachineCodeBtn.Text = "复制机器码";
            this.copyMachineCodeBtn.UseVisualStyleBackColor = true;
            this.copyMachineCodeBtn.Click += new EventHandler(this.copyMachineCodeBtn_Click);
            this.statusStrip1.Items.AddRange(new ToolStripItem[]
            {
            this.customerServiceMsg
            });
            this.statusStrip1.Location = new Point(0, 291);
            this.statusStrip1.Name = "statusStrip1";
            this.statusStrip1.Size = new Size(507, 22);
            this.statusStrip1.TabIndex = 6;
            this.statusStrip1.Text = "statusStrip1";
            this.customerServiceMsg.ForeColor = Color.FromArgb(255, 87, 34);
            this.customerServiceMsg.Name = "customerServiceMsg";
            this.customerServiceMsg.Size = new Size(244, 17);
            this.customerServiceMsg.Text = "授权遇到问题？请联系客服微信： " + authConfig.Tel + "，威旺采集工具技术支持";
            this.AutoScaleDimensions = new SizeF(6f, 12f);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.AutoSizeMode = AutoSizeMode.GrowAndShrink;
            this.ClientSize = new Size(507, 313);
            this.Controls.Add(this.statusStrip1);
            this.Controls.Add(this.confirmAuthBtn);
            this.Controls.Add(this.copyMachineCodeBtn);
            this.Controls.Add(this.authInput);
            this.Controls.Add(this.authCodeLabel);
            this.Controls.Add(this.machineCodeInput);
            this.Controls.Add(this.machineCodeLabel);
            this.Icon = (Icon)resources.GetObject("$this.Icon");
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "AuthForm";
            this.StartPosition = FormStartPosition.CenterParent;
            this.Text = "威旺地图客户采集工具 - 授权验证";
            this.Load += new EventHandler(this.AuthForm_Load);
            this.statusStrip1.ResumeLayout(false);
            this.statusStrip1.PerformLayout();
            base.ResumeLayout(false);
            base.PerformLayout();
        }

        private Label machineCodeLabel;

        private TextBox machineCodeInput;

        private Label authCodeLabel;

        private RichTextBox authInput;

        private Button confirmAuthBtn;

        private Button copyMachineCodeBtn;

        private StatusStrip statusStrip1;

        private ToolStripStatusLabel customerServiceMsg;
    }
}
