/*
 * Walks the login dialog as a candidate would, typing into its fields and pressing keys, with a
 * scratch install that supplies the exam data and message boxes that are closed and recorded by
 * caption. It checks that the exam number fits the grade and round, the order in which fields open
 * up, what is written back to the data file, what is handed to the exam screen on standard output,
 * and that Escape ends the exam servers.
 */
using System;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using DIALOG.AcademyLogin;
using Duzon.Fuzzy.Windows.UI.UIElements;
using Xunit;

namespace AcademyTests
{
    public class LoginMainTests
    {
        [Fact]
        public void A_candidate_logs_in_and_is_handed_to_the_exam_screen()
        {
            // Standard output is swapped for a writer because the exam-screen class prints the
            // login request there; the finally block restores it even if a step fails.
            TextWriter stdout = Console.Out;
            StringWriter output = new StringWriter();
            using (ScratchInstall install = new ScratchInstall())
            using (MessageBoxCloser boxes = new MessageBoxCloser())
            using (LoginMain login = new LoginMain())
            {
                Console.SetOut(output);
                try
                {
                    User.Show(login);
                    DzSpTextEditor number = User.Find<DzSpTextEditor>(login, "_TXT_ExamNumber");
                    DzSpTextEditor name = User.Find<DzSpTextEditor>(login, "_TXT_Name");
                    DzSpTextEditor supervisor = User.Find<DzSpTextEditor>(login, "_TXT_SUPERVISOR");
                    CheckBox typeB = User.Find<CheckBox>(login, "_RB_TYPE_B");
                    Assert.Equal("AT세무1급", User.Find<Label>(login, "_LB_ExamEvent").Text);

                    // The 인증 request must fill Outputs with the expected key and value before any
                    // field is used.
                    login.Request("인증");
                    Assert.Equal("AUTH-VALUE-PLACEHOLDER", login.Outputs["BUSINESS-KEY-PLACEHOLDER"]);

                    // The hyphen and lower-case letter are typed on purpose: after Enter the field
                    // holds D0312345678, and focus has moved on to the name.
                    User.Type(number, "d03-12345678");
                    User.Press(number, Keys.Return);
                    Assert.Equal("D0312345678", number.Text);
                    Assert.True(name.Focused, "name focused");

                    // A name of only spaces must not be accepted, so the type choice stays
                    // disabled.
                    User.Type(name, "  ");
                    User.Press(name, Keys.Return);
                    Assert.False(typeB.Enabled);
                    // Two Backspaces remove the two spaces before the real name is typed.
                    User.Press(name, Keys.Back);
                    User.Press(name, Keys.Back);
                    User.Type(name, "Hong");
                    User.Press(name, Keys.Return);
                    // Picking type B must clear type A, so the two check boxes act as a pair, and
                    // must move focus to the supervisor code.
                    User.Click(typeB);
                    Assert.False(User.Find<CheckBox>(login, "_RB_TYPE_A").Checked);
                    Assert.True(supervisor.Focused, "supervisor focused");

                    // Lower-case ab is accepted as the supervisor code, while the scratch data
                    // hold AB, as the ExamConfig test reads them.
                    User.Type(supervisor, "ab");
                    User.Press(supervisor, Keys.Return);
                }
                finally
                {
                    Console.SetOut(stdout);
                }
                // These assertions run after the finally block, so standard output is restored
                // whatever they find.
                Assert.Equal(DialogResult.OK, login.DialogResult);
                Assert.Empty(boxes.Captions);
                // The exam-screen class prints the request id, a colon and its inputs as key=value
                // pairs, so this shows the request 시험용로그인 carrying grade 8 and company code 3030
                // from the data file.
                Assert.Equal("시험용로그인: 자격시험 급수=8, 자격시험 회사코드=3030", output.ToString().Trim());
                // The file must hold the new candidate lines and still keep 회차=3; Superset allows
                // the other settings to be there too.
                Assert.Superset(new[] { "수험번호=D0312345678", "성명=Hong", "문제유형=B", "회차=3" }.ToHashSet(),
                    File.ReadAllLines(install.DataFile).ToHashSet());
            }
        }

        /// <summary>
        /// The data pair each grade with one leading letter, 8 with D, 9 with C, 10 with b in
        /// either case, 11 with A, followed by the round as two digits (03 for round 3) and eight
        /// more digits, eleven characters in all.
        /// </summary>
        [Theory]
        [InlineData("9", "C0312345678", true)]
        [InlineData("10", "b0312345678", true)]
        [InlineData("11", "A0312345678", true)]
        [InlineData("8", "C0312345678", false)]   // the letter of another grade
        [InlineData("7", "D0312345678", false)]   // a grade outside 8 to 11
        [InlineData("8", "D0412345678", false)]   // another round
        [InlineData("8", "D03123456x8", false)]   // not all digits
        [InlineData("8", "D031234567", false)]    // too short
        public void The_exam_number_must_fit_the_grade_and_the_round(string 급수, string examNumber, bool accepted)
        {
            using (new ScratchInstall("급수=" + 급수))
            using (MessageBoxCloser boxes = new MessageBoxCloser())
            using (LoginMain login = new LoginMain())
            {
                User.Show(login);
                DzSpTextEditor number = User.Find<DzSpTextEditor>(login, "_TXT_ExamNumber");
                User.Type(number, examNumber);
                User.Press(number, Keys.Return);

                // An accepted number opens the name field; a rejected one leaves it closed, shows
                // one message box captioned with the round and grade name, and keeps focus on the
                // number.
                Assert.Equal(accepted, User.Find<DzSpTextEditor>(login, "_TXT_Name").Enabled);
                Assert.Equal(accepted ? new string[0] : new[] { "제3회 AT세무1급" }, boxes.Captions);
                Assert.Equal(!accepted, number.Focused);
            }
        }

        [Fact]
        public void With_the_candidate_in_the_data_only_the_supervisor_code_is_asked_and_nothing_is_rewritten()
        {
            // The data already name the candidate, so the dialog must fill the number, name and
            // type, lock both type choices and ask only for the supervisor code.
            using (ScratchInstall install = new ScratchInstall("수험번호=D0312345678", "성명=Kim", "문제유형=A"))
            using (MessageBoxCloser boxes = new MessageBoxCloser())
            using (LoginMain login = new LoginMain())
            {
                // A fixed last-write time lets the end of the test show that the file was not
                // written again.
                DateTime written = new DateTime(2020, 1, 1);
                File.SetLastWriteTime(install.DataFile, written);
                User.Show(login);
                DzSpTextEditor supervisor = User.Find<DzSpTextEditor>(login, "_TXT_SUPERVISOR");
                Assert.Equal("D0312345678", User.Find<DzSpTextEditor>(login, "_TXT_ExamNumber").Text);
                Assert.Equal("Kim", User.Find<DzSpTextEditor>(login, "_TXT_Name").Text);
                CheckBox typeA = User.Find<CheckBox>(login, "_RB_TYPE_A");
                Assert.True(typeA.Checked && !typeA.Enabled && !User.Find<CheckBox>(login, "_RB_TYPE_B").Enabled);

                // A wrong code shows one message, empties the field and keeps focus there, so the
                // candidate can try again.
                User.Type(supervisor, "zz");
                User.Press(supervisor, Keys.Return);
                Assert.Single(boxes.Captions);
                Assert.Equal("", supervisor.Text);
                Assert.True(supervisor.Focused, "supervisor focused");

                User.Type(supervisor, "AB");
                User.Press(supervisor, Keys.Return);
                Assert.Equal(DialogResult.OK, login.DialogResult);
                // An unchanged write time shows that the data file was not rewritten when it
                // already held the candidate.
                Assert.Equal(written, File.GetLastWriteTime(install.DataFile));
            }
        }

        [Fact]
        public void Escape_ends_the_exam_servers_and_closes_the_dialog()
        {
            using (new ScratchInstall())
            using (LoginMain login = new LoginMain())
            using (Process server = User.StartExamServer())
            {
                User.Show(login);
                DzSpTextEditor number = User.Find<DzSpTextEditor>(login, "_TXT_ExamNumber");
                // Escape comes part-way through the number, so it must work before any field is
                // accepted.
                User.Type(number, "D03");
                User.Press(number, Keys.Escape);

                // The server must exit within five seconds, and the dialog must be disposed.
                Assert.True(server.WaitForExit(5000));
                Assert.True(login.IsDisposed);
            }
        }
    }
}
