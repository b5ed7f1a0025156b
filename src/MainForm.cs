/*
 * Grades C++ submissions for four exam problems. On load it checks the login directory, the temp
 * folder, running WinRAR and browsers, finds g++ and the Dev-C++ IDE, and reads the student
 * details and problem identifiers from a registry key, showing a login form first if the key is
 * absent. A submit button stores the chosen file and its slot in shared fields. A BackgroundWorker
 * then compiles it to a randomly named executable in temp, runs each numbered test pair extracted
 * from FineMarker.QB, and averages the per-test percentages. The completion handler updates that
 * slot's label, recomputes the weighted total and appends to the log. Closing only minimizes the
 * window until a reset code clears the working flag.
 */
using System;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Text;
using System.Text.RegularExpressions;
using System.Windows.Forms;

using Microsoft.Win32;
using Aspose.Zip;
using System.Management;

namespace FineMarker
{
    public partial class MainForm : Form
    {
        // define some constants
        string CPP_IDE = "";  // Dev-Cpp IDE
        /// <summary>
        /// This is a relative path, resolved against the working directory. Load_Data replaces it
        /// with fixed install paths or a user-chosen folder when no file exists here.
        /// </summary>
        string CPP_COMPILER = @"cpp\bin\g++.exe";  // compiler
        /// <summary>
        /// Load_Data opens this file in append mode, and each completed grading writes its result
        /// here.
        /// </summary>
        string FILE_LOGS = @"temp\finemarker2d.log";

        // define common variables
        string student_name, student_id, student_class, student_exam;
        /// <summary>
        /// Slots 1 to 4 hold the four exam problems and slot 0 is never used. The same indexing
        /// applies to code, mark, heso and pdfToExtract.
        /// </summary>
        string[] data = new string[5];
        /// <summary>
        /// Holds the submitted file path for each slot. A slot stays null until something is
        /// submitted there, and ReviewFile does nothing on null.
        /// </summary>
        string[] code = new string[5];
        /// <summary>
        /// These fields are shared between the UI thread and the worker. Submit_File sets test_file
        /// and test_data before starting the worker. Test_RunCase and DoWork write test_result, and
        /// the completion handler reads it.
        /// </summary>
        string test_file, test_data, test_result;
        /// <summary>
        /// Each slot holds a percentage from 0 to 100.
        /// </summary>
        double[] mark = new double[5];
        /// <summary>
        /// The weights sum to 10, so the weighted total tops out at 10. For example, marks 100, 50,
        /// 0 and 100 give 3 + 1.5 + 0 + 2 = 6.5.
        /// </summary>
        double[] heso = new double[5] { 0, 3, 3, 2, 2 };
        double score = 0.0;
        /// <summary>
        /// A slot stays true until its PDF has been extracted successfully, so later clicks reopen
        /// the existing temp copy.
        /// </summary>
        bool[] pdfToExtract = new bool[5] { false, true, true, true, true };
        /// <summary>
        /// The slot being graded. Submit_File sets it before starting the worker, and DoWork and
        /// RunWorkerCompleted both read it.
        /// </summary>
        int current;
        DateTime beginTime;
        /// <summary>
        /// While this is true, FormClosing cancels every close. Only the end of Load_Data sets it,
        /// and only the reset codes clear it.
        /// </summary>
        bool working = false;
        /// <summary>
        /// Stays null until Load_Data gets past all its checks, which is why FormClosed tests it.
        /// </summary>
        StreamWriter logFile = null;
        /// <summary>
        /// A fresh random name for each grading run, used for both the compile output and the
        /// executed program.
        /// </summary>
        string test_exe;

        /// <summary>
        /// Runs g++ hidden on the submitted file, building a 32-bit executable at
        /// temp\&lt;test_exe&gt;.exe. It waits with no time limit and returns the compiler's exit
        /// code, where 0 means success.
        /// </summary>
        private int Test_Compile()
        {
            Process p = new Process
            {
                StartInfo = new ProcessStartInfo
                {
                    WindowStyle = ProcessWindowStyle.Hidden,
                    FileName = CPP_COMPILER,
                    Arguments = "-m32 \"" + test_file + "\" -o " + Path.Combine("temp", test_exe + ".exe")
                }
            };
            p.Start();
            p.WaitForExit();
            return p.ExitCode;
        }

        /// <summary>
        /// Uses WMI to list the processes whose parent is pid, kills pid itself, then recurses into
        /// each child so the whole process tree is stopped.
        /// </summary>
        static void KillChild(int pid)
        {
            ManagementObjectSearcher searcher = new ManagementObjectSearcher("SELECT * FROM Win32_Process WHERE ParentProcessID="
                + pid.ToString());
            ManagementObjectCollection moc = searcher.Get();
            try
            {
                // GetProcessById or Kill may throw when the process has already ended, and that
                // case is ignored.
                Process process = Process.GetProcessById(pid);
                if (!process.HasExited)
                    process.Kill();
            }
            catch (Exception) // Process already exited
            {
            }

            if (moc == null) return;
            foreach (ManagementObject mo in moc)
                KillChild(Convert.ToInt32(mo["ProcessID"]));
        }

        /* extract a file from Archive */
        bool extract(string fromfile, string tofile)
        {
            // Reopens FineMarker.QB from the working directory on every call. It scans the entries
            // for an exact match on the full entry name and returns false if none matches. If the
            // archive is missing, File.Open throws, which inside the worker surfaces as e.Error.
            using (FileStream fileStream = File.Open("FineMarker.QB", FileMode.Open))
            {
                using (Archive archive = new Archive(fileStream))
                {
                    for (int i = 0; i < archive.Entries.Count; i++)
                        if (archive.Entries[i].Name == fromfile)
                        {
                            archive.Entries[i].Extract(tofile, "ARCHIVE_PASSWORD"); // extract single file
                            return true;
                        }
                }
            }
            return false;
        }

        private bool online()
        {
            // Returns true if any process named msedge, Chrome or Firefox is running. Load_Data
            // refuses to start in that case.
            return (Process.GetProcessesByName("msedge").Length > 0 ||
                    Process.GetProcessesByName("Chrome").Length > 0 ||
                    Process.GetProcessesByName("Firefox").Length > 0);
        }

        public MainForm()
        {
            InitializeComponent();
        }


        /**************************************** TESTING ***********************************/
        /* So sánh kết quả 2 chuỗi, bỏ qua khoảng trắng */
        private static bool Result90(string output, string expected)
        {
            // \s covers spaces, tabs and line breaks, so "1 2\r\n" and "12" compare equal.
            string s1 = Regex.Replace(output, @"\s", "");
            string s2 = Regex.Replace(expected, @"\s", "");
            return s1.Equals(s2);
        }

        /* So sánh kết quả 2 chuỗi, bỏ qua khoảng trắng và chữ hoa/thường */
        private static bool Result80(string output, string expected)
        {
            // Case is folded after removing whitespace, so "Sum = 5" and "SUM=5" match.
            string s1 = Regex.Replace(output, @"\s", "").ToUpper();
            string s2 = Regex.Replace(expected, @"\s", "").ToUpper();
            return s1.Equals(s2);
        }

        /* So sánh kết quả 2 chuỗi, chỉ xét chữ số */
        private static bool Result60(string output, string expected)
        {
            // Keeps digits only, so "Total: 12" matches "12", and so does "1 2".
            string s1 = Regex.Replace(output, @"\D", "");
            // An output with no digits never matches. Without this, any two digit-free
            // outputs would count as equal.
            if (string.IsNullOrEmpty(s1)) return false;
            string s2 = Regex.Replace(expected, @"\D", "");
            return s1.Equals(s2);
        }

        // Collected output of the tested program.
        StringBuilder testCaseOutput = new StringBuilder();

        /// <summary>
        /// Called for each line the tested program prints. AppendLine adds the line break back, so
        /// collected output always ends with a newline. A null Data marks the end of the stream.
        /// </summary>
        private void ReadLineFromOutput(object sender, DataReceivedEventArgs e)
        {
            if (e.Data == null) return;
            testCaseOutput.AppendLine(e.Data);
        }
        /// <summary>
        /// Runs test number t against the compiled program. It returns -1 when that test's files
        /// are absent; otherwise it returns 100, 90, 80, 60 or 5 and sets test_result to the
        /// matching text.
        /// </summary>
        private int Test_RunCase(int t)
        {
            // These fixed names are reused for every test. Deleting them first means the
            // File.Exists checks below reflect only this extraction.
            string tempInput = @"temp\0.inp";
            string tempOutput = @"temp\0.out";

            if (File.Exists(tempInput)) File.Delete(tempInput);
            if (File.Exists(tempOutput)) File.Delete(tempOutput);

            /* if any test cannot be extracted, it maybe does not exists, return -1 */
            if (!extract("data/" + test_data + "/" + t + ".inp", tempInput)) return -1; // Input file
            // Confirms the extraction actually produced the file on disk.
            if (!File.Exists(tempInput)) return -1;
            if (!extract("data/" + test_data + "/" + t + ".out", tempOutput)) return -1; // Output file
            if (!File.Exists(tempOutput)) return -1;

            // Start the child process.
            // Redirect the output stream of the child process.
            Process p = new Process
            {
                StartInfo = new ProcessStartInfo
                {
                    UseShellExecute = false,
                    RedirectStandardInput = true,
                    RedirectStandardOutput = true,
                    CreateNoWindow = true,
                    FileName = Path.Combine("temp", test_exe + ".exe"),
                }
            };

            // A new buffer is made before Start so no output from the previous test leaks into
            // this one.
            testCaseOutput = new StringBuilder();
            p.OutputDataReceived += new DataReceivedEventHandler(ReadLineFromOutput);
            p.Start();
            p.BeginOutputReadLine();

            string testCaseInput, testCaseExpected, testCaseOutputValue;
            using (StreamReader sr = new StreamReader(tempInput))
            {
                // Feeds the input file to the program line by line, flushing after each line.
                while ((testCaseInput = sr.ReadLine()) != null)
                {
                    p.StandardInput.WriteLine(testCaseInput);
                    p.StandardInput.Flush();
                }
            }
            // An extra empty line is sent after the input file, then the input is closed so a
            // program that reads until end of input can finish.
            p.StandardInput.WriteLine();
            p.StandardInput.Close();

            // Polls for about a thousand 1 ms sleeps, at least one second in total. A program
            // still running after that has its whole process tree killed.
            for (int i = 0; i < 1000; i++)
            {
                System.Threading.Thread.Sleep(1);
                if (p.HasExited) { /* process has ended before 1s, stop wait */
                    break;
                }
            }
            if (!p.HasExited) KillChild(p.Id);

            // WaitForExit with no timeout also waits for the redirected output events to finish,
            // so testCaseOutput is complete when it is read.
            p.WaitForExit();
            p.Close();
            testCaseOutputValue = testCaseOutput.ToString();

            using (StreamReader sr = new StreamReader(tempOutput))
            {
                testCaseExpected = sr.ReadToEnd();
            }
            // Adds a final newline to the expected text so it can match exactly, because collected
            // output always ends with one.
            if (!testCaseExpected.EndsWith(Environment.NewLine)) testCaseExpected += Environment.NewLine;

            // Each message is set just before its check, so whichever return fires leaves the
            // matching text in test_result. Checks run from strictest to loosest.
            test_result = "Hoàn toàn chính xác";
            if (testCaseOutputValue.Equals(testCaseExpected)) return 100;  // full score if all are equal

            test_result = "Đúng nhưng vài sai sót nhỏ về trình bày";
            if (Result90(testCaseOutputValue, testCaseExpected)) return 90; // 90% if equal with no spaces and \n

            test_result = "Đúng nhưng viết thông báo không chính xác";
            if (Result80(testCaseOutputValue, testCaseExpected)) return 80; // 80% if equal with no spaces, \n and ignore case (UPPER)

            test_result = "Đúng nhưng lỗi trình bày màn hình";
            if (Result60(testCaseOutputValue, testCaseExpected)) return 60; // 60% if equal on numeric only

            test_result = "Kết quả sai hoặc hết thời gian chạy";
            // Wrong output and time-outs both land here and still earn 5.
            return 5; // else only for effort
        }

        /// <summary>
        /// Runs tests 1, 2, 3 and so on until the first -1, then stores the average in
        /// mark[current]. For example, three tests scoring 100, 90 and 5 stop with testCase at 4,
        /// so the mark is 195 / 3 = 65.
        /// </summary>
        private void Test_Run()
        {
            double scoreTestCase, scoreTotal;

            scoreTotal = 0.0;
            int testCase = 0;
            for (;;)
            {
                if ((scoreTestCase = Test_RunCase(++testCase)) < 0) break;
                scoreTotal += scoreTestCase;
                // The progress number is only a stage tag. ProgressChanged prints only the
                // UserState text.
                backgroundTester.ReportProgress(2, $"  Kết quả chấm test {testCase}: {test_result}");
            }
            mark[current] = scoreTotal / (testCase - 1);
        }

        /// <summary>
        /// Runs on the worker thread. Every message goes through ReportProgress so the log box is
        /// touched only on the UI thread.
        /// </summary>
        private void BackgroundTester_DoWork(object sender, System.ComponentModel.DoWorkEventArgs e)
        {
            Application.UseWaitCursor = true;
            backgroundTester.ReportProgress(0, "=== BẮT ĐẦU CHẤM BÀI: " + test_file + " ===");
            // GetRandomFileName returns something like eight letters, a dot and three letters;
            // dropping the dot leaves an 11-character name.
            test_exe = Path.GetRandomFileName().Replace(".", ""); /* random EXE file */
            if (Test_Compile() == 0)
            {
                backgroundTester.ReportProgress(1, "  Biên dịch tốt, bắt đầu chấm các test");
                Test_Run();
                // The cast truncates, so 65.9 shows as 65.
                test_result = $"Kết quả: {(int)mark[current]}/100 điểm";
            }
            else
            {
                backgroundTester.ReportProgress(3, "    Xảy ra lỗi biên dịch, hãy sửa lại bài làm");
                mark[current] = 0;
                test_result = "0 điểm - bài nộp có lỗi khi dịch";
            }
            backgroundTester.ReportProgress(4, $"=== CHẤM XONG, KẾT QUẢ: {(int)mark[current]}/100 === ");
        }

        private void BackgroundTester_ProgressChanged(object sender, System.ComponentModel.ProgressChangedEventArgs e)
        {
            logArea.AppendText(e.UserState + Environment.NewLine);
        }

        /// <summary>
        /// Runs on the UI thread after DoWork returns or throws.
        /// </summary>
        private void BackgroundTester_RunWorkerCompleted(object sender, System.ComponentModel.RunWorkerCompletedEventArgs e)
        {
            // Grading that threw scores 0, and the error is shown and logged as its result.
            if (e.Error != null)
            {
                mark[current] = 0;
                test_result = "0 điểm - lỗi khi chấm bài: " + e.Error.Message;
            }
            switch (current)
            {
                case 1: label1.Text = test_result; break;
                case 2: label2.Text = test_result; break;
                case 3: label3.Text = test_result; break;
                case 4: label4.Text = test_result; break;
            }
            // The total is rebuilt from all four slots, so resubmitting a problem replaces its
            // earlier mark instead of adding to it.
            score = 0;
            for (int i = 1; i <= 4; i++) score += mark[i] * heso[i] / 100.0;
            labelScore.Text = $"Điểm tổng: {score}";
            // StreamWriter buffers its writes, so entries reach disk when the buffer fills or when
            // FormClosed closes the writer.
            logFile.Write(DateTime.Now.ToString("yyyy-MM-dd-HH-mm-ss-fff") + ": ");
            logFile.WriteLine("Chấm bài " + test_file + ", KQ: " + test_result);
            logFile.WriteLine($"Điểm tổng: {score} / 10");
            Application.UseWaitCursor = false;
        }

        /// <summary>
        /// Ignores clicks while a grading runs, because starting another would overwrite current,
        /// test_file and test_data mid-run. Cancelling the dialog leaves the slot unchanged. The
        /// path is stored even if compilation later fails, so the review button still opens it.
        /// </summary>
        private void Submit_File(int examNo)
        {
            if (backgroundTester.IsBusy) return;
            if (dialogSubmit.ShowDialog() == DialogResult.OK)
            {
                code[examNo] = dialogSubmit.FileName;
                test_file = code[examNo];
                test_data = data[examNo];
                current = examNo;
                backgroundTester.RunWorkerAsync();
            }
        }

        /// <summary>
        /// Opens the submitted file in the IDE found next to the compiler. The path is quoted so
        /// spaces survive.
        /// </summary>
        private void ReviewFile(string filename)
        {
            if (filename == null) return;
            Process p = new Process
            {
                StartInfo = new ProcessStartInfo
                {
                    FileName = CPP_IDE,
                    Arguments = "\"" + filename + "\"",
                }
            };
            p.Start();
        }

        /// <summary>
        /// Runs a fixed sequence of checks, and each failure calls Close and returns before working
        /// is set, so FormClosing lets those closes through.
        /// </summary>
        private void Load_Data()
        {
            /* login with Sinhvien account */
            if (!Directory.Exists(@"C:\Users\Sinhvien"))
            {
                /* login also work with the supervisor account */
                if (!Directory.Exists(@"C:\Users\ExamSupervisor"))
                {
                    Close(); // quit without login
                    return;
                }
            }

            /* check deployment errors */
            if (!Directory.Exists("TEMP")) {
                MessageBox.Show("LỖI: Phần mềm được cấu hình không chính xác");
                Close(); // quit without login
                return;
            }

            /* check software for errors */
            if (Process.GetProcessesByName("WinRAR").Length > 0)
            {
                MessageBox.Show("LỖI: Phần mềm không thể chạy trực tiếp từ file ZIP, cần tắt WinRAR!");
                Close();
                return;
            }

            /* check running browsers */
            if (online())
            {
                MessageBox.Show("LỖI: Hãy tắt mọi trình duyệt trong khi thi");
                Close();
                return;
            }

            /* detect C++ compiler */
            if (!File.Exists(CPP_COMPILER))
                CPP_COMPILER = @"c:\Program Files\Dev-Cpp\MinGW64\bin\g++.exe";
            // Each fallback location is tried only if the previous one does not exist.
            if (!File.Exists(CPP_COMPILER))
                CPP_COMPILER = @"c:\Program Files (x86)\Dev-Cpp\MinGW64\bin\g++.exe";
            if (!File.Exists(CPP_COMPILER))
                CPP_COMPILER = @"d:\Code\dev-cpp\MinGW64\bin\g++.exe";
            if (!File.Exists(CPP_COMPILER))
            {
                // The chosen folder is taken as a Dev-C++ root containing MinGW64\bin\g++.exe. If
                // the dialog is cancelled, the last fallback path stays in place and the check
                // below fails.
                FolderBrowserDialog folderBrowser = new FolderBrowserDialog
                {
                    Description = "Không tìm thấy Dev-C++, hãy chọn folder có chứa Dev-C++ trên máy của bạn!"
                };
                if (folderBrowser.ShowDialog() == DialogResult.OK)
                    CPP_COMPILER = folderBrowser.SelectedPath + @"\MinGW64\bin\g++.exe";
                if (!File.Exists(CPP_COMPILER))
                {
                    MessageBox.Show("LỖI: Không tìm thấy trình dịch C++");
                    Close();
                    return;
                }
            }

            /* locate the IDE next to the compiler */
            CPP_IDE = CPP_COMPILER.Replace(@"MinGW64\bin\g++.exe", "devcpp.exe").Replace(@"bin\g++.exe", "devcpp.exe");

            /* login if the registry key is missing */
            if (Registry.CurrentUser.OpenSubKey(Program.SUBKEY) == null)
            {
                // Cancel quits. Any other result moves on to read the key again below.
                LoginForm f = new LoginForm();
                if (f.ShowDialog() == DialogResult.Cancel)
                {
                    Close();
                    return;
                }
            }

            /* read registry */
            RegistryKey key = Registry.CurrentUser.OpenSubKey(Program.SUBKEY);
            student_name = key.GetValue("Name").ToString();
            student_id = key.GetValue("ID").ToString();
            student_class = key.GetValue("Class").ToString();
            student_exam = key.GetValue("Exam").ToString();
            // BeginTime is stored as a 64-bit DateTime.ToBinary value, which FromBinary turns back
            // into a DateTime.
            beginTime = DateTime.FromBinary((Int64)key.GetValue("BeginTime"));
            // These identifiers form the archive paths data/<id>.pdf for the problem text and
            // data/<id>/<t>.inp and .out for the tests.
            data[1] = key.GetValue("Exam1").ToString();
            data[2] = key.GetValue("Exam2").ToString();
            data[3] = key.GetValue("Exam3").ToString();
            data[4] = key.GetValue("Exam4").ToString();
            key.Close();
            // Replaces the placeholder text set in the designer with the values read from the
            // registry.
            labelStudent.Text = $"Họ và tên:     {student_name}\r\nMã sinh viên:  {student_id}\r\nLớp:           {student_class}\r\nMã đề thi:     {student_exam}\r\nGiờ bắt đầu:   {beginTime}";

            /* allow write log file */
            logFile = new StreamWriter(FILE_LOGS, true);
            // Append mode keeps the entries from earlier sessions.
            logFile.WriteLine("Sinh viên " + student_name + " đăng nhập");

            /* on starting working */
            working = true;
        }

        private void MainForm_Load(object sender, EventArgs e)
        {
            // The timer starts after Load_Data has set beginTime, which the tick handler subtracts
            // from the current time.
            Load_Data();
            /* begin elapsed time display */
            timerCountDown.Start();
        }

        /// <summary>
        /// Removes the extracted problem PDFs when the window finally closes.
        /// </summary>
        private void MainForm_FormClosed(object sender, FormClosedEventArgs e)
        {
            if (logFile != null) logFile.Close();
            if (File.Exists(@"temp\1.pdf")) File.Delete(@"temp\1.pdf");
            if (File.Exists(@"temp\2.pdf")) File.Delete(@"temp\2.pdf");
            if (File.Exists(@"temp\3.pdf")) File.Delete(@"temp\3.pdf");
            if (File.Exists(@"temp\4.pdf")) File.Delete(@"temp\4.pdf");
        }

        private void BtnExam1_Click(object sender, EventArgs e)
        {
            // extract returns true on success, which clears the flag. A failed extraction keeps it
            // set, so the next click tries again. Process.Start opens the PDF with its associated
            // viewer.
            if (pdfToExtract[1]) pdfToExtract[1] = !extract("data/" + data[1] + ".pdf", @"temp\1.pdf");
            Process.Start(@"temp\1.pdf");
        }

        private void BtnExam2_Click(object sender, EventArgs e)
        {
            if (pdfToExtract[2]) pdfToExtract[2] = !extract("data/" + data[2] + ".pdf", @"temp\2.pdf");
            Process.Start(@"temp\2.pdf");
        }

        private void BtnExam3_Click(object sender, EventArgs e)
        {
            if (pdfToExtract[3]) pdfToExtract[3] = !extract("data/" + data[3] + ".pdf", @"temp\3.pdf");
            Process.Start(@"temp\3.pdf");
        }

        private void BtnExam4_Click(object sender, EventArgs e)
        {
            if (pdfToExtract[4]) pdfToExtract[4] = !extract("data/" + data[4] + ".pdf", @"temp\4.pdf");
            Process.Start(@"temp\4.pdf");
        }

        private void BtnSubmit1_Click(object sender, EventArgs e)
        {
            Submit_File(1);
        }

        private void BtnSubmit2_Click(object sender, EventArgs e)
        {
            Submit_File(2);
        }

        private void BtnSubmit3_Click(object sender, EventArgs e)
        {
            Submit_File(3);
        }

        private void BtnSubmit4_Click(object sender, EventArgs e)
        {
            Submit_File(4);
        }

        /// <summary>
        /// While working is set, closing is cancelled and the window is minimized instead.
        /// </summary>
        private void MainForm_FormClosing(object sender, FormClosingEventArgs e)
        {
            if (!working) return;
            e.Cancel = true;
            WindowState = FormWindowState.Minimized;
        }

        private void TimerCountDown_Tick(object sender, EventArgs e)
        {
            // A TimeSpan under a day prints as hh:mm:ss with an optional fraction, so the first 8
            // characters give, for example, 01:02:03. The 500 ms interval refreshes the display
            // twice a second.
            TimeSpan spent = DateTime.Now - beginTime;
            labelTimer.Text = spent.ToString().Substring(0, 8);
            Application.DoEvents();
        }

        /// <summary>
        /// code[1] is null until problem 1 is submitted, so the click does nothing before then.
        /// </summary>
        private void BtnReview1_Click(object sender, EventArgs e)
        {
            ReviewFile(code[1]);
        }

        private void BtnReview2_Click(object sender, EventArgs e)
        {
            ReviewFile(code[2]);
        }

        private void BtnReview3_Click(object sender, EventArgs e)
        {
            ReviewFile(code[3]);
        }

        private void BtnReview4_Click(object sender, EventArgs e)
        {
            ReviewFile(code[4]);
        }

        /// <summary>
        /// Code 1001 deletes the registry key, so the next start shows the login form again. Code
        /// 2001 exits but keeps the key, so the next start resumes with the same student and start
        /// time. Both clear working first so FormClosing lets the close through.
        /// </summary>
        private void BtnReset_Click(object sender, EventArgs e)
        {
            if (textReset.Text == "1001")
            {
                working = false;
                Registry.CurrentUser.DeleteSubKey(Program.SUBKEY);
                Close();
            }
            else
            if (textReset.Text == "2001")
            {
                working = false;
                Close();
            }
        }
    }
}
