using System;
using System.Windows.Forms;

using Microsoft.Win32;

namespace FineMarker
{
    public partial class LoginForm : Form
    {
        public LoginForm()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Writes the student and the four problems of the exam code to HKCU\SUBKEY, where
        /// MainForm.Load_Data reads them. Problem N of exam DE01 is DE01/N in the question bank.
        /// </summary>
        private void BtnLogin_Click(object sender, EventArgs e)
        {
            if (textName.Text == "" || textID.Text == "" || textClass.Text == "" || textExam.Text == "")
            {
                MessageBox.Show("LỖI: Hãy nhập đầy đủ thông tin");
                return;
            }
            RegistryKey key = Registry.CurrentUser.CreateSubKey(Program.SUBKEY);
            key.SetValue("Name", textName.Text);
            key.SetValue("ID", textID.Text);
            key.SetValue("Class", textClass.Text);
            key.SetValue("Exam", textExam.Text);
            key.SetValue("BeginTime", DateTime.Now.ToBinary(), RegistryValueKind.QWord);
            for (int i = 1; i <= 4; i++) key.SetValue("Exam" + i, textExam.Text + "/" + i);
            key.Close();
            DialogResult = DialogResult.OK;
        }
    }
}
