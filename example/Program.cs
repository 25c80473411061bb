using System;
using System.Collections.Generic;
using System.Windows.Forms;
using DIALOG.AcademyLogin;
using DIALOG.AcademyTest;

namespace AcademyExample
{
    /// <summary>
    /// Does the host program's part: opens one dialog and prints what it reports.
    ///   login                 LoginMain
    ///   finish EXAM-NUMBER    TestMain_비대면_최종확인_dlg
    ///   answers [ROW=ANSWER]  MutipleBox rows 1, 16 and 17, each ROW=ANSWER set from code first
    /// </summary>
    internal static class Program
    {
        [STAThread]
        private static int Main(string[] args)
        {
            // An error that a dialog does not catch is shown, and the dialog stays open, as under .NET on Windows.
            Application.ThreadException += (sender, e) => MessageBox.Show(e.Exception.Message, "오류");
            Form dialog;
            switch (args.Length > 0 ? args[0] : string.Empty)
            {
                case "login":
                    dialog = new LoginMain();
                    break;
                case "finish":
                    dialog = new TestMain_비대면_최종확인_dlg(args[1]);
                    break;
                case "answers":
                    dialog = AnswerRows(args);
                    break;
                default:
                    Console.Error.WriteLine("usage: AcademyExample.exe login | finish EXAM-NUMBER | answers [ROW=ANSWER ...]");
                    return 2;
            }
            using (dialog)
                Console.WriteLine(dialog.ShowDialog());
            return 0;
        }

        private static Form AnswerRows(string[] args)
        {
            Form form = new Form { Text = "answers", ClientSize = new System.Drawing.Size(260, 110) };
            FlowLayoutPanel rows = new FlowLayoutPanel { Dock = DockStyle.Fill, FlowDirection = FlowDirection.TopDown };
            Dictionary<string, MutipleBox> boxes = new Dictionary<string, MutipleBox>();
            foreach (int number in new[] { 1, 16, 17 })
            {
                MutipleBox box = new MutipleBox(number);
                box.FinishEdit += (sender, e, num) => Console.WriteLine("{0} {1}", num, ((Control)sender).Tag);
                rows.Controls.Add(box);
                boxes[box._Number] = box;
            }
            form.Controls.Add(rows);

            for (int i = 1; i < args.Length; i++)
            {
                string[] pair = args[i].Split('=');
                boxes[pair[0]].Answer = pair[1];
                Console.WriteLine("{0} Answer={1}", pair[0], boxes[pair[0]].Answer);
            }
            return form;
        }
    }
}
