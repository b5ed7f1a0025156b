namespace FineMarker
{
    partial class LoginForm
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
            this.labelName = new System.Windows.Forms.Label();
            this.textName = new System.Windows.Forms.TextBox();
            this.labelID = new System.Windows.Forms.Label();
            this.textID = new System.Windows.Forms.TextBox();
            this.labelClass = new System.Windows.Forms.Label();
            this.textClass = new System.Windows.Forms.TextBox();
            this.labelExam = new System.Windows.Forms.Label();
            this.textExam = new System.Windows.Forms.TextBox();
            this.btnLogin = new System.Windows.Forms.Button();
            this.btnExit = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // labelName
            // 
            this.labelName.AutoSize = true;
            this.labelName.Location = new System.Drawing.Point(12, 18);
            this.labelName.Name = "labelName";
            this.labelName.Size = new System.Drawing.Size(80, 13);
            this.labelName.TabIndex = 0;
            this.labelName.Text = "Họ và tên:";
            // 
            // textName
            // 
            this.textName.Location = new System.Drawing.Point(100, 15);
            this.textName.Name = "textName";
            this.textName.Size = new System.Drawing.Size(200, 20);
            this.textName.TabIndex = 1;
            // 
            // labelID
            // 
            this.labelID.AutoSize = true;
            this.labelID.Location = new System.Drawing.Point(12, 46);
            this.labelID.Name = "labelID";
            this.labelID.Size = new System.Drawing.Size(80, 13);
            this.labelID.TabIndex = 2;
            this.labelID.Text = "Mã sinh viên:";
            // 
            // textID
            // 
            this.textID.Location = new System.Drawing.Point(100, 43);
            this.textID.Name = "textID";
            this.textID.Size = new System.Drawing.Size(200, 20);
            this.textID.TabIndex = 3;
            // 
            // labelClass
            // 
            this.labelClass.AutoSize = true;
            this.labelClass.Location = new System.Drawing.Point(12, 74);
            this.labelClass.Name = "labelClass";
            this.labelClass.Size = new System.Drawing.Size(80, 13);
            this.labelClass.TabIndex = 4;
            this.labelClass.Text = "Lớp:";
            // 
            // textClass
            // 
            this.textClass.Location = new System.Drawing.Point(100, 71);
            this.textClass.Name = "textClass";
            this.textClass.Size = new System.Drawing.Size(200, 20);
            this.textClass.TabIndex = 5;
            // 
            // labelExam
            // 
            this.labelExam.AutoSize = true;
            this.labelExam.Location = new System.Drawing.Point(12, 102);
            this.labelExam.Name = "labelExam";
            this.labelExam.Size = new System.Drawing.Size(80, 13);
            this.labelExam.TabIndex = 6;
            this.labelExam.Text = "Mã đề thi:";
            // 
            // textExam
            // 
            this.textExam.Location = new System.Drawing.Point(100, 99);
            this.textExam.Name = "textExam";
            this.textExam.Size = new System.Drawing.Size(200, 20);
            this.textExam.TabIndex = 7;
            // 
            // btnLogin
            // 
            this.btnLogin.Location = new System.Drawing.Point(100, 127);
            this.btnLogin.Name = "btnLogin";
            this.btnLogin.Size = new System.Drawing.Size(95, 29);
            this.btnLogin.TabIndex = 8;
            this.btnLogin.Text = "Đăng nhập";
            this.btnLogin.UseVisualStyleBackColor = true;
            this.btnLogin.Click += new System.EventHandler(this.BtnLogin_Click);
            // 
            // btnExit
            // 
            this.btnExit.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnExit.Location = new System.Drawing.Point(205, 127);
            this.btnExit.Name = "btnExit";
            this.btnExit.Size = new System.Drawing.Size(95, 29);
            this.btnExit.TabIndex = 9;
            this.btnExit.Text = "Thoát";
            this.btnExit.UseVisualStyleBackColor = true;
            // 
            // LoginForm
            // 
            this.AcceptButton = this.btnLogin;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.btnExit;
            this.ClientSize = new System.Drawing.Size(314, 168);
            this.Controls.Add(this.btnExit);
            this.Controls.Add(this.btnLogin);
            this.Controls.Add(this.textExam);
            this.Controls.Add(this.labelExam);
            this.Controls.Add(this.textClass);
            this.Controls.Add(this.labelClass);
            this.Controls.Add(this.textID);
            this.Controls.Add(this.labelID);
            this.Controls.Add(this.textName);
            this.Controls.Add(this.labelName);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "LoginForm";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "FineMarker: Đăng nhập";
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.Label labelName;
        private System.Windows.Forms.TextBox textName;
        private System.Windows.Forms.Label labelID;
        private System.Windows.Forms.TextBox textID;
        private System.Windows.Forms.Label labelClass;
        private System.Windows.Forms.TextBox textClass;
        private System.Windows.Forms.Label labelExam;
        private System.Windows.Forms.TextBox textExam;
        private System.Windows.Forms.Button btnLogin;
        private System.Windows.Forms.Button btnExit;
    }
}
