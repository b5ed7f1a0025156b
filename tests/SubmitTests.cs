/*
 * Grades C++ submissions through MainForm: Submit writes a source file, clicks a problem's submit
 * button, pumps messages until the background tester is idle and reads that problem's label. The
 * tests cover compile failures, a program that never ends, a missing compiler, the total and its
 * log, how closely output must match, and the statement and review buttons.
 */
using System;
using System.ComponentModel;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Windows.Forms;

using Xunit;

namespace FineMarker.Tests
{
    public class SubmitTests
    {
        /// <summary>
        /// Correct adds two numbers and prints them in the expected form, Broken uses an undeclared
        /// name so it cannot compile, and Endless forks and spins forever in both processes.
        /// </summary>
        const string Correct = "#include <cstdio>\nint main() { int a, b; scanf(\"%d %d\", &a, &b); printf(\"Tong = %d\\n\", a + b); }\n";
        const string Broken = "int main() { return x; }\n";
        const string Endless = "#include <unistd.h>\nint main() { fork(); for (;;); }\n";

        /// <summary>Submits source for the problem through its button and the file dialog, and waits for the grade.</summary>
        static string Submit(ExamFolder exam, MainForm form, int problem, string source)
        {
            string file = Path.Combine(exam.Path, "bai" + problem + ".cpp");
            File.WriteAllText(file, source);
            // The file is preset in the dialog before the click, so the submission picks up the
            // file just written.
            ExamFolder.Get<OpenFileDialog>(form, "dialogSubmit").FileName = file;
            ExamFolder.Get<Button>(form, "btnSubmit" + problem).PerformClick();
            ExamFolder.Pump(() => !ExamFolder.Get<BackgroundWorker>(form, "backgroundTester").IsBusy);
            return ExamFolder.Get<Label>(form, "label" + problem).Text;
        }

        static void Executable(string path, string text)
        {
            File.WriteAllText(path, text);
            // Waiting for chmod makes the script runnable before the next call starts it.
            Process.Start("chmod", "+x " + path).WaitForExit();
        }

        [Fact]
        public void SubmissionsAreCompiledRunGradedAndLogged()
        {
            using (ExamFolder exam = new ExamFolder())
            {
                ExamFolder.Login();
                MainForm form = ExamFolder.Start();

                Assert.Equal("Kết quả: 100/100 điểm", Submit(exam, form, 1, Correct));
                Assert.Equal("0 điểm - bài nộp có lỗi khi dịch", Submit(exam, form, 2, Broken));
                Assert.Equal("Kết quả: 5/100 điểm", Submit(exam, form, 3, Endless));
                // Every process whose command line holds the tested executable, the forked child
                // included, must be gone once grading ends.
                string endless = ExamFolder.Get<string>(form, "test_exe");
                Assert.DoesNotContain(Directory.GetDirectories("/proc"), process =>
                {
                    try { return File.ReadAllText(process + "/cmdline").Contains(endless); }
                    catch (IOException) { return false; }
                });
                Assert.Equal("Điểm tổng: 3.1", ExamFolder.Get<Label>(form, "labelScore").Text);
                // A resubmission that does not compile scores 0 in place of the earlier mark.
                Assert.Equal("0 điểm - bài nộp có lỗi khi dịch", Submit(exam, form, 1, Broken));
                // The total drops from 3.1 to 0.1, so the 100 on problem 1 alone had added 3.
                Assert.Equal("Điểm tổng: 0.1", ExamFolder.Get<Label>(form, "labelScore").Text);
                // Grading that fails, here because the compiler is gone, is not shown as the earlier result.
                File.Delete("cpp/bin/g++.exe");
                Assert.StartsWith("0 điểm - lỗi khi chấm", Submit(exam, form, 3, Correct));
                Assert.Equal("Điểm tổng: 0", ExamFolder.Get<Label>(form, "labelScore").Text);

                // As in ExamFolder.Dispose, working is cleared first so the close is not
                // cancelled; the log then holds each total with / 10, the last one at its end.
                ExamFolder.Set(form, "working", false);
                form.Close();
                string log = File.ReadAllText(@"temp\finemarker2d.log");
                Assert.Contains("Chấm bài " + Path.Combine(exam.Path, "bai1.cpp") + ", KQ: Kết quả: 100/100 điểm", log);
                Assert.Contains("Điểm tổng: 3.1 / 10\n", log);
                Assert.EndsWith("Điểm tổng: 0 / 10\n", log);
            }
        }

        [Fact]
        public void OutputIsComparedFromStrictestToLoosest()
        {
            using (ExamFolder exam = new ExamFolder())
            {
                MainForm form = new MainForm();
                // Test_RunCase reads its problem from test_data and runs the program named by
                // test_exe, here the script written as temp/fake.exe.
                ExamFolder.Set(form, "test_data", "DE01/1");
                ExamFolder.Set(form, "test_exe", "fake");
                // Case 1 of DE01/1 reads "3 4" and expects "Tong = 7".
                foreach (var (output, score) in new[] { ("Tong = 7", 100), ("Tong=7", 90), ("TONG = 7", 80), ("Ket qua: 7", 60), ("Tong = 8", 5) })
                {
                    Executable("temp/fake.exe", $"#!/bin/sh\nread a; read b\necho '{output}'\n");
                    // The variants score 100 for an exact match, 90 without spaces, 80 with other
                    // letter case, 60 for the right number in other text and 5 for a wrong number.
                    Assert.Equal(score, (int)ExamFolder.Call(form, "Test_RunCase", 1));
                }
                // A program that reads until its input ends is graded on what it then prints.
                Executable("temp/fake.exe", "#!/bin/sh\ncat > /dev/null\necho 'Tong = 7'\n");
                Assert.Equal(100, (int)ExamFolder.Call(form, "Test_RunCase", 1));
                Assert.Equal(-1, (int)ExamFolder.Call(form, "Test_RunCase", 3));
            }
        }

        [Fact]
        public void ViewPutsTheProblemStatementIntoTemp()
        {
            using (ExamFolder exam = new ExamFolder())
            {
                ExamFolder.Login();
                MainForm form = ExamFolder.Start();
                // Opening the PDF is the desktop's job, which Mono here cannot reach.
                Record.Exception(() => ExamFolder.Get<Button>(form, "btnExam1").PerformClick());

                // Record.Exception above swallows the failure to open the PDF, so this checks only
                // that the statement was extracted into temp.
                string pdf = File.ReadAllText(@"temp\1.pdf");
                Assert.StartsWith("%PDF", pdf);
                Assert.Contains("Bai 1: Tinh tong", pdf);
            }
        }

        [Fact]
        public void ReviewStartsTheIdeWithTheLastSubmittedFile()
        {
            using (ExamFolder exam = new ExamFolder())
            {
                ExamFolder.Login();
                MainForm form = ExamFolder.Start();
                // Stands in for the IDE that Load_Data locates beside the bundled cpp\bin\g++.exe.
                Executable("cpp/devcpp.exe", "#!/bin/sh\necho \"$1\" >> reviewed.txt\n");
                Button review = ExamFolder.Get<Button>(form, "btnReview1");

                // The first click comes before any submission and adds nothing; after a
                // submission, even one that fails to compile, the IDE gets the submitted path as
                // its argument, so reviewed.txt holds that one line.
                review.PerformClick();
                Submit(exam, form, 1, Broken);
                review.PerformClick();
                ExamFolder.Pump(() => File.Exists("reviewed.txt"));

                Assert.Equal(new[] { Path.Combine(exam.Path, "bai1.cpp") }, File.ReadAllLines("reviewed.txt"));
            }
        }
    }
}
