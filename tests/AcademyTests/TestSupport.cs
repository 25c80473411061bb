using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using Duzon.Academy.Exam.Util;
using Microsoft.Win32;
using Xunit;

// The dialogs share one display, the registry and the SDB_Server processes: one test at a time.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace AcademyTests
{
    /// <summary>
    /// A scratch install: DBPath and AppPath name a folder two levels below a new temporary folder, whose
    /// EXAM/DATA holds the sample exam data with the given key=value lines in place of the sample's.
    /// </summary>
    internal sealed class ScratchInstall : IDisposable
    {
        private const string InstallKey = @"Software\Duzon\Digital\Install\iPlus_CPA_DS";
        private static readonly string[] Items = { "DBPath", "AppPath" };
        private readonly object[] _Saved;
        public readonly string Root;
        public readonly string DataFolder;
        public readonly string DataFile;

        public ScratchInstall(params string[] lines)
        {
            Root = Path.Combine(Path.GetTempPath(), Path.GetRandomFileName());
            string bin = Path.Combine(Root, "iPlus", "Bin");
            DataFolder = Path.Combine(Root, "EXAM", "DATA");
            DataFile = Path.Combine(DataFolder, ExamConfig.FileName);
            Directory.CreateDirectory(bin);
            Directory.CreateDirectory(DataFolder);
            IEnumerable<string> sample = File.ReadAllLines(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, ExamConfig.FileName));
            File.WriteAllLines(DataFile, sample.Select(line => lines.FirstOrDefault(l => l.Split('=')[0] == line.Split('=')[0]) ?? line));

            using (RegistryKey key = Registry.CurrentUser.CreateSubKey(InstallKey))
            {
                _Saved = Items.Select(item => key.GetValue(item)).ToArray();
                foreach (string item in Items)
                    key.SetValue(item, bin);
            }
        }

        public static void DeleteValues()
        {
            using (RegistryKey key = Registry.CurrentUser.CreateSubKey(InstallKey))
                foreach (string item in Items)
                    key.DeleteValue(item, false);
        }

        public void Dispose()
        {
            using (RegistryKey key = Registry.CurrentUser.CreateSubKey(InstallKey))
                for (int i = 0; i < Items.Length; i++)
                    if (_Saved[i] == null) key.DeleteValue(Items[i], false);
                    else key.SetValue(Items[i], _Saved[i]);
            Directory.Delete(Root, true);
        }
    }

    /// <summary>Closes each message box as it opens, keeping its caption.</summary>
    internal sealed class MessageBoxCloser : IDisposable
    {
        private readonly System.Windows.Forms.Timer _Timer = new System.Windows.Forms.Timer { Interval = 50 };
        public readonly List<string> Captions = new List<string>();

        public MessageBoxCloser()
        {
            _Timer.Tick += delegate
            {
                foreach (Form box in Application.OpenForms.Cast<Form>().Where(f => f.GetType().DeclaringType == typeof(MessageBox)).ToList())
                {
                    Captions.Add(box.Text);
                    box.Close();
                }
            };
            _Timer.Start();
        }

        public void Dispose() { _Timer.Dispose(); }
    }

    /// <summary>A user's keys and clicks, delivered as the message loop delivers them.</summary>
    internal static class User
    {
        private const int WM_KEYDOWN = 0x100, WM_KEYUP = 0x101, WM_CHAR = 0x102, WM_LBUTTONDOWN = 0x201, WM_LBUTTONUP = 0x202;
        private static readonly MethodInfo WndProc = typeof(Control).GetMethod("WndProc", BindingFlags.NonPublic | BindingFlags.Instance);

        public static T Find<T>(Control parent, string name) where T : Control
        {
            return (T)parent.Controls.Find(name, true).Single();
        }

        public static void Show(Form form)
        {
            form.Show();
            Pump();
        }

        // Each character comes after its key's WM_KEYDOWN (a letter's or digit's key code, else none).
        public static void Type(Control control, string text)
        {
            foreach (char c in text)
            {
                Send(control, WM_KEYDOWN, c < 128 && char.IsLetterOrDigit(c) ? char.ToUpperInvariant(c) : 0, 0);
                Send(control, WM_CHAR, c, 0);
            }
            Pump();
        }

        // Enter, Backspace and Escape also give their character, as TranslateMessage does.
        public static void Press(Control control, Keys key)
        {
            Send(control, WM_KEYDOWN, (int)key, 0);
            if (key == Keys.Return || key == Keys.Back || key == Keys.Escape)
                Send(control, WM_CHAR, (int)key, 0);
            Send(control, WM_KEYUP, (int)key, 0);
            Pump();
        }

        public static void Click(Control control)
        {
            Send(control, WM_LBUTTONDOWN, 1, 5 << 16 | 5);
            Send(control, WM_LBUTTONUP, 0, 5 << 16 | 5);
            Pump();
        }

        // A key that the dialog takes (Enter for AcceptButton) does not reach the control; a closed one gets nothing.
        private static void Send(Control control, int msg, int wParam, int lParam)
        {
            if (control.IsDisposed) return;
            Message m = Message.Create(control.Handle, msg, (IntPtr)wParam, (IntPtr)lParam);
            if (!control.PreProcessMessage(ref m))
                WndProc.Invoke(control, new object[] { m });
        }

        public static void Pump()
        {
            for (int i = 0; i < 20; i++)
            {
                Application.DoEvents();
                Thread.Sleep(5);
            }
        }

        /// <summary>A process named SDB_Server, as the exam's database server runs.</summary>
        public static Process StartExamServer()
        {
            string server = Path.Combine(Path.GetTempPath(), "SDB_Server");
            if (!File.Exists(server)) File.Copy("/bin/sleep", server);
            return Process.Start(server, "60");
        }
    }
}
