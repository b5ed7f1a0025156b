/*
 * Drives LoginForm through ExamFolder.Login and checks the per-user key: a full login stores the
 * student, the exam and its four problems, while one blank field stops it before anything is
 * written.
 */
using System;
using System.Windows.Forms;

using Microsoft.Win32;
using Xunit;

namespace FineMarker.Tests
{
    public class LoginTests
    {
        [Fact]
        public void LoginWritesTheStudentAndTheExamProblems()
        {
            using (ExamFolder exam = new ExamFolder())
            {
                LoginForm login = ExamFolder.Login();

                Assert.Equal(DialogResult.OK, login.DialogResult);
                using (RegistryKey key = Registry.CurrentUser.OpenSubKey(ExamFolder.SUBKEY))
                {
                    Assert.Equal("Nguyễn Văn An", key.GetValue("Name"));
                    Assert.Equal("SV001", key.GetValue("ID"));
                    Assert.Equal("CNTT1", key.GetValue("Class"));
                    Assert.Equal("DE01", key.GetValue("Exam"));
                    Assert.Equal(RegistryValueKind.QWord, key.GetValueKind("BeginTime"));
                    // BeginTime is stored with DateTime.ToBinary, so FromBinary recovers it; the
                    // ten-second window allows for a slow run.
                    Assert.InRange(DateTime.Now - DateTime.FromBinary((long)key.GetValue("BeginTime")), TimeSpan.Zero, TimeSpan.FromSeconds(10));
                    for (int i = 1; i <= 4; i++) Assert.Equal("DE01/" + i, key.GetValue("Exam" + i));
                }
            }
        }

        [Fact]
        public void AnEmptyFieldIsReportedAndWritesNothing()
        {
            using (ExamFolder exam = new ExamFolder())
            {
                // Only the class is blank; the field check runs before the key is created, so the
                // error message is the one dialog the timer answers and the key stays absent.
                LoginForm login = ExamFolder.Login(klass: "");

                Assert.Single(exam.Dialogs);
                Assert.NotEqual(DialogResult.OK, login.DialogResult);
                Assert.Null(Registry.CurrentUser.OpenSubKey(ExamFolder.SUBKEY));
            }
        }
    }
}
