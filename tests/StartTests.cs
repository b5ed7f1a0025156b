/*
 * Starts MainForm in a fresh ExamFolder and checks its start-up paths: with a logged-in student it
 * shows that student and runs its timer, and without the student account folder it closes itself.
 * Only some reset codes let it exit. The private extract and TimerCountDown_Tick are called by
 * reflection to check bank extraction and the elapsed-time label.
 */
using System;
using System.IO;
using System.Windows.Forms;

using Microsoft.Win32;
using Xunit;

namespace FineMarker.Tests
{
    public class StartTests
    {
        [Fact]
        public void StartShowsTheLoggedInStudentAndStartsWorking()
        {
            using (ExamFolder exam = new ExamFolder())
            {
                // Logging in first writes the key, so the form finds the student and opens no
                // login dialog, which the empty Dialogs list confirms.
                ExamFolder.Login();
                MainForm form = ExamFolder.Start();

                Assert.Contains("Nguyễn Văn An", ExamFolder.Get<Label>(form, "labelStudent").Text);
                Assert.Contains("Mã đề thi:     DE01", ExamFolder.Get<Label>(form, "labelStudent").Text);
                Assert.True(ExamFolder.Get<bool>(form, "working"));
                Assert.True(ExamFolder.Get<Timer>(form, "timerCountDown").Enabled);
                Assert.Empty(exam.Dialogs);
            }
        }

        [Fact]
        public void WithoutTheStudentAccountTheFormClosesWithoutLogin()
        {
            using (ExamFolder exam = new ExamFolder(student: false))
            {
                // Without C:\Users\Sinhvien the form disposes of itself; Pump waits up to ten
                // seconds for that, and the key is never written.
                MainForm form = ExamFolder.Start();
                ExamFolder.Pump(() => form.IsDisposed);

                Assert.True(form.IsDisposed);
                Assert.Empty(exam.Dialogs);
                Assert.Null(Registry.CurrentUser.OpenSubKey(ExamFolder.SUBKEY));
            }
        }

        [Fact]
        public void ExtractWritesAnEntryOfTheBankAndMissesAnUnknownName()
        {
            using (ExamFolder exam = new ExamFolder())
            {
                MainForm form = new MainForm();

                // A known entry is written to the given path and reports true; an unknown one
                // reports false and creates no file.
                Assert.True((bool)ExamFolder.Call(form, "extract", "data/DE01/1/1.inp", "case.inp"));
                Assert.Equal("3 4\n", File.ReadAllText("case.inp"));
                Assert.False((bool)ExamFolder.Call(form, "extract", "data/DE09/1/1.inp", "none.inp"));
                Assert.False(File.Exists("none.inp"));
            }
        }

        [Fact]
        public void ClosingIsCancelledAndOnlyTheResetCodesExit()
        {
            using (ExamFolder exam = new ExamFolder())
            {
                ExamFolder.Login();
                MainForm form = ExamFolder.Start();
                TextBox code = ExamFolder.Get<TextBox>(form, "textReset");
                Button reset = ExamFolder.Get<Button>(form, "btnReset");

                // Minimising asks the window manager, which Xvfb has none of; the close must be cancelled.
                form.Close();
                Assert.False(form.IsDisposed);
                Assert.True(form.Visible);

                // 1234 leaves the form open; 2001 closes it but keeps the key, so a restart finds
                // the same student, and 1001 closes it and deletes the key.
                code.Text = "1234";
                reset.PerformClick();
                Assert.False(form.IsDisposed);

                code.Text = "2001";
                reset.PerformClick();
                Assert.True(form.IsDisposed);
                Assert.NotNull(Registry.CurrentUser.OpenSubKey(ExamFolder.SUBKEY));

                form = ExamFolder.Start();
                ExamFolder.Get<TextBox>(form, "textReset").Text = "1001";
                ExamFolder.Get<Button>(form, "btnReset").PerformClick();
                Assert.True(form.IsDisposed);
                Assert.Null(Registry.CurrentUser.OpenSubKey(ExamFolder.SUBKEY));
            }
        }

        [Fact]
        public void TheTimerShowsTheTimeSinceBeginTime()
        {
            using (ExamFolder exam = new ExamFolder())
            {
                ExamFolder.Login();
                using (RegistryKey key = Registry.CurrentUser.OpenSubKey(ExamFolder.SUBKEY, true))
                    key.SetValue("BeginTime", DateTime.Now.AddSeconds(-3723).ToBinary(), RegistryValueKind.QWord);
                MainForm form = ExamFolder.Start();
                ExamFolder.Call(form, "TimerCountDown_Tick", form, EventArgs.Empty);

                Assert.Matches("^01:02:0[34]$", ExamFolder.Get<Label>(form, "labelTimer").Text);
            }
        }
    }
}
