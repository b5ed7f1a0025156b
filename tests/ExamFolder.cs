using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;

using Microsoft.Win32;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace FineMarker.Tests
{
    /// <summary>
    /// A lab machine's exam folder in a temporary folder, made the working folder until disposed:
    /// the student account's folder, TEMP with temp linked to it, the question bank, and the
    /// Dev-C++ g++ stand-in under the compiler's Windows name (File.Exists) and its real path (Process.Start).
    /// </summary>
    sealed class ExamFolder : IDisposable
    {
        public const string SUBKEY = @"Software\FineMarker";
        static readonly string stubs = AppDomain.CurrentDomain.BaseDirectory;
        readonly string previous = Environment.CurrentDirectory;
        public readonly string Path = System.IO.Path.Combine(System.IO.Path.GetTempPath(), System.IO.Path.GetRandomFileName());
        /// <summary>Titles of the dialogs that were answered.</summary>
        public readonly List<string> Dialogs = new List<string>();
        readonly Timer answer = new Timer { Interval = 100 };

        public ExamFolder(bool student = true)
        {
            Registry.CurrentUser.DeleteSubKeyTree(SUBKEY, false);
            Directory.CreateDirectory(System.IO.Path.Combine(Path, "TEMP"));
            Environment.CurrentDirectory = Path;
            if (student) Directory.CreateDirectory(@"C:\Users\Sinhvien");
            Link("TEMP", "temp");
            File.Copy(System.IO.Path.Combine(stubs, "FineMarker.QB"), "FineMarker.QB");
            string compiler = System.IO.Path.Combine(stubs, "Dev-Cpp/MinGW64/bin/g++.exe");
            Link(compiler, @"cpp\bin\g++.exe");
            Directory.CreateDirectory("cpp/bin");
            Link(compiler, "cpp/bin/g++.exe");
            // Answers every dialog the program opens with its accept button, or closes it.
            answer.Tick += (sender, e) =>
            {
                foreach (Form dialog in Application.OpenForms)
                    if (dialog.Modal)
                    {
                        Dialogs.Add(dialog.Text);
                        if (dialog.AcceptButton != null) dialog.AcceptButton.PerformClick(); else dialog.Close();
                        break;
                    }
            };
            answer.Start();
        }

        static void Link(string target, string name)
        {
            Process.Start("ln", $"-s \"{target}\" \"{name}\"").WaitForExit();
        }

        /// <summary>Logs DE01 in through the LoginForm, as the program does when the key is missing.</summary>
        public static LoginForm Login(string name = "Nguyễn Văn An", string id = "SV001", string klass = "CNTT1", string exam = "DE01")
        {
            LoginForm login = new LoginForm();
            login.Show();
            Get<TextBox>(login, "textName").Text = name;
            Get<TextBox>(login, "textID").Text = id;
            Get<TextBox>(login, "textClass").Text = klass;
            Get<TextBox>(login, "textExam").Text = exam;
            Get<Button>(login, "btnLogin").PerformClick();
            return login;
        }

        /// <summary>Shows a MainForm, which runs Load_Data in the exam folder.</summary>
        public static MainForm Start()
        {
            MainForm form = new MainForm();
            form.Show();
            return form;
        }

        /// <summary>Runs the message loop until done holds or ten seconds pass.</summary>
        public static void Pump(Func<bool> done)
        {
            Stopwatch watch = Stopwatch.StartNew();
            while (!done() && watch.ElapsedMilliseconds < 10000)
            {
                Application.DoEvents();
                System.Threading.Thread.Sleep(10);
            }
        }

        public static T Get<T>(object target, string field)
        {
            return (T)target.GetType().GetField(field, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(target);
        }

        public static void Set(object target, string field, object value)
        {
            target.GetType().GetField(field, BindingFlags.NonPublic | BindingFlags.Instance).SetValue(target, value);
        }

        public static object Call(object target, string method, params object[] args)
        {
            return target.GetType().GetMethod(method, BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.Static).Invoke(target, args);
        }

        public void Dispose()
        {
            answer.Dispose();
            foreach (Form form in new List<Form>(Application.OpenForms.Cast<Form>()))
            {
                if (form is MainForm) Set(form, "working", false);
                form.Close();
            }
            Environment.CurrentDirectory = previous;
            Registry.CurrentUser.DeleteSubKeyTree(SUBKEY, false);
            Directory.Delete(Path, true);
        }
    }
}
