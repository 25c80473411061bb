/*
 * Drives the exam dialogs on a shown form and checks what can be seen afterwards: the
 * multiple-choice row's Answer property and its FinishEdit report, and the two ways out of the
 * final-confirmation dialog, Ctrl+F5 and Enter. The report list is hooked after User.Show, so
 * nothing raised while showing is counted.
 */
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Reflection;
using System.Windows.Forms;
using DIALOG.AcademyTest;
using Xunit;

namespace AcademyTests
{
    public class AcademyTestTests
    {
        [Fact]
        public void An_answer_set_from_code_is_silent_and_a_click_is_reported_with_the_question_number()
        {
            using (Form form = new Form())
            {
                MutipleBox box = new MutipleBox(17);
                form.Controls.Add(box);
                User.Show(form);
                List<string> reports = new List<string>();
                // Each report is the question number the event carries plus the Tag of the sender,
                // so a click on the second choice of question 17 yields "17 2" below.
                box.FinishEdit += (sender, e, number) => reports.Add(number + " " + ((Control)sender).Tag);
                RadioButton third = User.Find<RadioButton>(box, "_CB_MUTIPLE3");
                Assert.Equal("2", User.Find<Label>(box, "_LB_NUMBER_Copy").Text);

                // Setting Answer from code checks the matching radio button, and setting it to
                // null clears it and reads back as an empty string; neither may raise FinishEdit,
                // which the empty list confirms.
                box.Answer = "3";
                Assert.True(third.Checked);
                Assert.Equal("3", box.Answer);
                box.Answer = null;
                Assert.False(third.Checked);
                Assert.Equal("", box.Answer);
                Assert.Empty(reports);

                // A click is the user's path, so it must report exactly once, and choosing another
                // option must uncheck the one set from code.
                User.Click(User.Find<RadioButton>(box, "_CB_MUTIPLE2"));
                Assert.Equal(new[] { "17 2" }, reports);
                Assert.False(third.Checked);
            }
        }

        [Fact]
        public void Ctrl_F5_ends_the_exam_servers_deletes_the_exam_data_and_closes_with_OK()
        {
            // ScratchInstall supplies the data folder that Ctrl+F5 must remove, and the server
            // process is what it must end.
            using (ScratchInstall install = new ScratchInstall())
            using (TestMain_비대면_최종확인_dlg dialog = new TestMain_비대면_최종확인_dlg("D0312345678"))
            using (Process server = User.StartExamServer())
            {
                // A file and a subfolder make the folder non-empty, so the check below shows that
                // the whole tree goes, not just an empty folder.
                File.WriteAllText(Path.Combine(install.DataFolder, "answers.dat"), "1");
                Directory.CreateDirectory(Path.Combine(install.DataFolder, "sub"));
                User.Show(dialog);
                // The exam number passed to the constructor appears in the label as the name of a
                // .rar file.
                Assert.Contains("(D0312345678.rar)을 문제화면 하단", User.Find<Label>(dialog, "dzSpLabel10").Text);

                // What the dialog's key preview hands it for Ctrl+F5.
                typeof(Control).GetMethod("OnKeyDown", BindingFlags.NonPublic | BindingFlags.Instance)
                    .Invoke(dialog, new object[] { new KeyEventArgs(Keys.Control | Keys.F5) });

                // Ctrl+F5 must end the server process, delete the data folder and set the result
                // to OK.
                Assert.True(server.HasExited);
                Assert.False(Directory.Exists(install.DataFolder));
                Assert.Equal(DialogResult.OK, dialog.DialogResult);
            }
        }

        [Fact]
        public void Enter_answers_no_and_closes_with_Cancel()
        {
            using (TestMain_비대면_최종확인_dlg dialog = new TestMain_비대면_최종확인_dlg("D0312345678"))
            {
                User.Show(dialog);
                // Enter alone answers no: the result is Cancel and the dialog is disposed.
                User.Press(dialog, Keys.Return);
                Assert.Equal(DialogResult.Cancel, dialog.DialogResult);
                Assert.True(dialog.IsDisposed);
            }
        }
    }
}
