/*
 * Runs an exam login dialog. It reads exam settings from a data folder derived from the registered
 * DB path. It then walks the candidate through exam number, name, question type and supervisor
 * code, enabling each field only after the previous one is accepted. When candidate data arrives
 * prefilled, those entries are shown locked and only the supervisor code is asked for. FinishEdit
 * validates each entry, and a matching supervisor code saves the candidate info when needed,
 * launches another business form and closes with OK. MoveCell steers Enter and arrow keys between
 * the same fields, the paint handler draws exam details over the background picture, and Escape
 * kills SDB_Server processes and closes.
 */
using System;
using System.Collections.ObjectModel;
using System.Data;
using System.Diagnostics;
using System.Drawing;
using System.IO;
using System.Windows.Forms;

using Duzon.BizOn.SmartA.ExpansionPack.Forms;
using Duzon.BizOn.SmartA.ExpansionPack.UIs;

using Duzon.Interface.Business;
using Duzon.Interface.Business.DB;
using Duzon.Interface.Business.View;

using Duzon.Framework.Windows.Interfaces;

using Duzon.Framework.Win32;

using Duzon.Security.Cryptography;

using Duzon.Fuzzy.Framework;
using Duzon.Fuzzy.Data.OleDb;
using Duzon.Fuzzy.Windows.Interface;

using Duzon.Framework.Business.SP;
using Duzon.Academy.Exam.Util;


using Duzon.Digital.SystemRepository;
using Duzon.DBMS.Provider.Duzon;

namespace DIALOG.AcademyLogin
{
    public partial class LoginMain : Duzon.BizOn.SmartA.ExpansionPack.Forms.SmartADialog
    {
        // Data Member
        private string _DataBasePath = string.Empty;
        /// <summary>
        /// LoadData sets these display strings and pictureBox1_Paint draws them; until LoadData
        /// succeeds they stay empty and nothing is drawn for them. _Drive holds the resolved exam
        /// data folder path, not a drive letter.
        /// </summary>
        private string _Title = string.Empty;
        private string _Date = string.Empty;
        private string _Drive = string.Empty;
        private string _CD_COM = string.Empty;
        private string _NM_COM = string.Empty;

        public struct DB_INFO
        {
            public string File;
            public string Alias;
            public DatabaseTypeEnum type;
            public string value;
        }

        /// <summary>
        /// LoadData sets AllowShow to true when candidate data came prefilled; the constructor
        /// starts it false.
        /// </summary>
        private struct ProgressInfo
        {
            public bool AllowShow;
            public string message;
        }

        // 생성자
        public LoginMain()
        {
            InitializeComponent();
            _ProgressInfo = new ProgressInfo() { AllowShow = false };
        }

        protected override void OnInitLoadData()
        {
            // Registration runs ahead of LoadData, which reads the DB path through
            // RepositoryHelper; any exception here is swallowed so loading continues regardless.
            try
            {
                RepositoryProperty.VirtualRepositoryItemList.Add("Duzon/Digital/Install/iPlus_CPA_DS", new Collection<string>()
                {
                    "AppName",
                    "AppPath",
                    "DBPath",
                    "DBPath_Exam"
                });
            }
            catch
            {
            }
            // LoadData reports its own errors in a message box, so the base call below still runs
            // when loading failed.
            LoadData();
            base.OnInitLoadData();
        }

        protected override void OnSetInitFocus()
        {
            base.OnSetInitFocus();

            // The exam number field is enabled only in manual-entry mode; in prefilled mode the
            // supervisor code is the one editable field, so it gets focus.
            if (_TXT_ExamNumber.Enabled) _TXT_ExamNumber.Focus();
            else _TXT_SUPERVISOR.Focus();

            this.Focus();
        }

        protected override void OnShown(EventArgs e)
        {
            base.OnShown(e);
            // Clears TopMost once the dialog is visible; the supervisor branch of FinishEdit
            // clears it again before launching the next form.
            this.TopMost = false;
        }

        protected override void OnRequest(string strRequestID)
        {
            // Only the "인증" request id is handled, storing a fixed value in Outputs under a fixed
            // key; any other id does nothing.
            switch (strRequestID)
            {
                case "인증":

                    string businessKey = "BUSINESS-KEY-PLACEHOLDER";
                    Outputs[businessKey] = "AUTH-VALUE-PLACEHOLDER";

                    break;
            }
        }

        protected override void OnKeyDown(KeyEventArgs e)
        {
            base.OnKeyDown(e);

            if (e.KeyCode == Keys.Escape)
            {
                // 서버 강제 종료
                Process[] pro = Process.GetProcessesByName("SDB_Server");
                // GetProcessesByName returns an empty array when nothing matches, so the length
                // test decides; every process named SDB_Server is killed before the dialog closes,
                // whether or not login finished.
                if (pro != null && pro.Length > 0)
                {
                    foreach (Process p in pro)
                        p.Kill();
                }

                this.Close();
            }
        }

        #region 내부 메서드

        private void LoadData()
        {
            string path;

            try
            {
                // 응시종목 정보 출력
                path = RepositoryHelper.GetItemValue(RepositoryHelper.ITEM_KEY.DB_Path);
                // Climbs two folders above the DB path and into EXAM\DATA; GetFullPath then
                // collapses the dots, e.g. C:\App\DB\Data becomes C:\App\EXAM\DATA.
                _DataBasePath = path + @"\..\..\EXAM\DATA";
                _DataBasePath = System.IO.Path.GetFullPath(_DataBasePath);

                // Every later handler reads _ExamConfig, so if this constructor throws, the catch
                // below shows the message and the field stays null.
                _ExamConfig = new ExamConfig(_DataBasePath);
                _Title = _ExamConfig.회차;
                // 시험일 is read as an eight-digit year-month-day string; int.Parse drops leading
                // zeros, so a month of "03" prints as 3. A shorter or non-numeric value throws and
                // lands in the catch.
                _Date = string.Format("{0}년 {1}월 {2}일",
                    int.Parse(_ExamConfig.시험일.Substring(0, 4)), int.Parse(_ExamConfig.시험일.Substring(4, 2)), int.Parse(_ExamConfig.시험일.Substring(6, 2)));
                _Drive = _DataBasePath;
                _CD_COM = _ExamConfig.회사코드1;
                _NM_COM = _ExamConfig.회사명1;

                _LB_ExamEvent.Text = _ExamConfig.급수명;


                // In prefilled mode the text fields stay disabled as the designer left them; the
                // type is A only for exactly "A", and any other value checks B.
                if (_ExamConfig.IncludeUserInfo) // 수험생 정보가 포함된 종합 프로그램 에서 시작 된 경우
                {
                    // 수험번호, 성명, 유형
                    _TXT_ExamNumber.Text = _ExamConfig.수험번호;
                    _TXT_Name.Text = _ExamConfig.성명;

                    if (_ExamConfig.문제유형 == "A") _RB_TYPE_A.Checked = true;
                    else _RB_TYPE_B.Checked = true;

                    // 수정불가능
                    _RB_TYPE_A.Enabled = false;
                    _RB_TYPE_B.Enabled = false;

                    // 준비 중 출력
                    _ProgressInfo.AllowShow = true;

                    // Only the supervisor field is enabled here, leaving it as the single entry
                    // still needed; its FinishEdit completes the login.
                    _TXT_SUPERVISOR.Enabled = true;
                }
                else
                {
                    // Manual mode starts the chain at the exam number; FinishEdit and
                    // _RB_TYPE_Clicked then enable the name, the type boxes and the supervisor
                    // field one by one.
                    _TXT_ExamNumber.Enabled = true;
                    _TXT_ExamNumber.Focus();
                }

                base.OnInitLoadData();
            }
            catch (Exception ex)
            {
                // Display fields assigned before the failure keep their values.
                MessageBox.Show(ex.Message, "오류", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// The two check boxes act as a radio pair: clicking either checks it and clears the other.
        /// The name-enabled test limits this to after a valid exam number was accepted, and each
        /// click enables and focuses the supervisor field.
        /// </summary>
        private void _RB_TYPE_Clicked(object sender, EventArgs e)
        {
            CheckBox _rb = sender as CheckBox;
            if (_TXT_Name.Enabled)    // 수험번호와 이름입력 후
            {

                if (_rb == _RB_TYPE_A)
                {
                    _RB_TYPE_A.Checked = true;
                    _RB_TYPE_B.Checked = false;
                }
                else
                {
                    _RB_TYPE_A.Checked = false;
                    _RB_TYPE_B.Checked = true;
                }

                _TXT_SUPERVISOR.Enabled = true;
                _TXT_SUPERVISOR.Focus();
            }
        }
        
        private void _LoginContainer_FinishEdit(object sender, DzEditEventArgs e)
        {
            bool bSuccessed = false;
            if (sender == _TXT_ExamNumber)    // 수험번호 입력
            {
                // An exam number passes only with exactly 11 characters, a 급수 of 8 to 11, a
                // matching first letter, the 회차 in positions 1–2 and digits after that. Example:
                // 급수 "10" and 회차 "5" accept "b0512345678", which is then stored as "B0512345678".
                if (_TXT_ExamNumber.Text.Length == 11)
                {
                    // 등급 검사
                    if (_ExamConfig.급수 == "8" || _ExamConfig.급수 == "9" || _ExamConfig.급수 == "10" || _ExamConfig.급수 == "11")
                    {
                        // Letters map 8→D, 9→C, 10→B, 11→A, compared case-insensitively; any other
                        // 급수 leaves bSuccessed false, so every number is refused.
                        if (_ExamConfig.급수 == "8" && _TXT_ExamNumber.Text.Substring(0, 1).ToUpper() == "D")
                        {
                            bSuccessed = true;
                        }
                        else if (_ExamConfig.급수 == "9" && _TXT_ExamNumber.Text.Substring(0, 1).ToUpper() == "C")
                        {
                            bSuccessed = true;
                        }
                        else if (_ExamConfig.급수 == "10" && _TXT_ExamNumber.Text.Substring(0, 1).ToUpper() == "B")
                        {
                            bSuccessed = true;
                        }
                        else if (_ExamConfig.급수 == "11" && _TXT_ExamNumber.Text.Substring(0, 1).ToUpper() == "A")
                        {
                            bSuccessed = true;
                        }

                        // 회차 검사
                        if (bSuccessed && _TXT_ExamNumber.Text.Substring(1, 2) != _ExamConfig.회차.PadLeft(2, '0'))
                        {
                            bSuccessed = false;
                        }

                        // 숫자 검사
                        if (bSuccessed && !IsNumeric(_TXT_ExamNumber.Text.Substring(3)))
                        {
                            bSuccessed = false;
                        }
                    }
                }

                if (bSuccessed)
                {
                    _TXT_ExamNumber.Text = _TXT_ExamNumber.Text.ToUpper();
                    _TXT_ExamNumber.Refresh();
                    _TXT_Name.Enabled = true;
                    _TXT_Name.Focus();
                }
                else
                {
                    // Cancelling keeps focus in the field with the text as typed so the user can
                    // correct it.
                    e.Cancel = true;
                    MessageBox.Show("잘못된 수험번호입니다.",
                        string.Format("제{0}회 {1}", _ExamConfig.회차, _ExamConfig.급수명), MessageBoxButtons.OK, MessageBoxIcon.Warning);
                }
            }
            else if (sender == _TXT_Name)  // 성명 입력
            {
                // Whitespace-only names are refused; a valid name unlocks both type boxes.
                if (!string.IsNullOrEmpty(_TXT_Name.Text.Trim()))
                {
                    _RB_TYPE_A.Enabled = true;
                    _RB_TYPE_B.Enabled = true;
                    _RB_TYPE_A.Focus();
                }
                else
                {
                    e.Cancel = true;
                }
            }
            else if (sender == _TXT_SUPERVISOR)    // 감독관 확인번호 입력
            {
                // The comparison ignores case; the designer limits this field to two characters.
                if (_TXT_SUPERVISOR.Text.ToUpper() == _ExamConfig.감독관번호.ToUpper())    // 정상
                {
                    _TXT_SUPERVISOR.Text = _TXT_SUPERVISOR.Text.ToUpper();
                    _TXT_SUPERVISOR.Refresh();

                    // 학습관리 프로그램부터 실행된게 아닐경우 - 아카데미 프로그램에서 저장하도록 수정함
                    if (!_ExamConfig.IncludeUserInfo) // 수험생 정보가 포함된 종합 프로그램 에서 시작 된 경우: false
                    {
                        // In manual mode the typed candidate data is saved through SetUserInfo;
                        // the type is "B" whenever A is not checked.
                        _ExamConfig.SetUserInfo(_TXT_ExamNumber.Text, _TXT_Name.Text, _RB_TYPE_A.Checked ? "A" : "B");
                    }
                   
                    // 아카데미 프로그램 실행
                    try
                    {
                        // The next form is loaded directly from its assembly, given the 급수 and
                        // first company code, and asked to run "시험용로그인"; only after that does the
                        // dialog return OK and close. If any step throws, the message is shown and
                        // the dialog stays open.
                        IBusiness aBusiness = Duzon.Fuzzy.Framework.FuzzyFramework.Loader.BusinessLoader.LoadDirectly(null, "FORM.SuperPlus.Browser.ViewContainer1", this.WorkspaceContext, "FORM.SuperPlus.Browser.dll");
                        IBusinessForm f = aBusiness.Item as IBusinessForm;
                        this.TopMost = false;
                        f.Inputs["자격시험 급수"] = _ExamConfig.급수;
                        f.Inputs["자격시험 회사코드"] = _ExamConfig.회사코드1;
                        f.Request("시험용로그인");
                        DialogResult = DialogResult.OK;
                        this.Close();
                    }
                    catch (Exception ex)
                    {
                        MessageBox.Show(ex.Message);
                    }
                }
                else    // 비정상
                {
                    try
                    {
                        _TXT_SUPERVISOR.Text = _TXT_SUPERVISOR.Text.ToUpper();
                        _TXT_SUPERVISOR.Refresh();
                        e.Cancel = true;

                        MessageBox.Show("감독관 확인번호가 잘못되었습니다.\n확인 후 다시 입력하세요.",
                            string.Format("제{0}회 {1}", _ExamConfig.회차, _ExamConfig.급수명), MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        // After the warning, the field is put back to the value it held before
                        // this edit, read from e.OldValue; if this or anything else in the block
                        // throws, the edit is still cancelled.
                        _TXT_SUPERVISOR.Text = e.OldValue.ToString();
                        _TXT_SUPERVISOR.Refresh();
                    }
                    catch
                    {
                        e.Cancel = true;
                    }
                }
            }
        }

        // 숫자 검사
        private bool IsNumeric(string value)
        {
            // Returns true for an empty string; Char.IsNumber accepts any Unicode numeric
            // character, though the designer's InputChars only admits ASCII digits and letters.
            foreach (char c in value)
            {
                if (!Char.IsNumber(c)) return false;
            }
            return true;
        }

        private bool CheckProcessRun(string strAppName)
        {
            // Lowercasing first lets the ".exe" strip work on any casing, e.g. "Tool.EXE" is tried
            // as "tool.exe" and then as "tool", since GetProcessesByName matches names without the
            // extension.
            strAppName = strAppName.ToLower();

            string strProcessName = strAppName.Replace(".exe", "");

            Process[] plist = Process.GetProcessesByName(strAppName);

            if (plist == null || plist.Length == 0)
                plist = Process.GetProcessesByName(strProcessName);

            if (plist != null && plist.Length > 0)
            {
                return true;
            }

            return false;

        }

        public bool synchronization_Fuzzy1(string[] _CD_COMS)
        {
            // Returns true without looking at the company code array.
            return true;
        }

        /// <summary>
        /// Builds an INSERT whose values are {0}, {1}, … index placeholders and fills param with
        /// row 0's values in column order; e.g. columns A and B of table T give INSERT INTO T (A,B)
        /// VALUES({0},{1}). Only the first row is used, and when the table has any columns it needs
        /// at least one row, or Rows[0] throws.
        /// </summary>
        private string MakeInsertQuery(string Tablename, DataTable dt, out object[] param)
        {
            string strColumn = string.Empty;
            string strValues = string.Empty;

            param = new object[dt.Columns.Count];

            for (int i = 0; i < dt.Columns.Count; i++)
            {
                if (i != 0)
                {
                    strColumn += ",";
                    strValues += ",";
                }

                strColumn += dt.Columns[i].ColumnName;
                strValues += string.Format("{{{0}}}", i);
                param[i] = dt.Rows[0][i];
            }
            return string.Format("INSERT INTO {0} ({1}) VALUES({2})", Tablename, strColumn, strValues);
        }

        private void pictureBox1_Paint(object sender, PaintEventArgs e)
        {
            using (Brush br = new SolidBrush(Color.FromArgb(90, 167, 255)))
            {
                // The 제…회 wrapping changes _Title itself; the Contains test keeps later repaints
                // from wrapping it twice, so 회차 "5" shows as 제5회.
                if (!string.IsNullOrEmpty(_Title) && !_Title.Contains("제"))
                    _Title = "제" + _Title + "회";

                using (Font fn = new Font(this.Font.Name, 16, FontStyle.Bold))
                {
                    // All text is drawn at fixed pixel positions over the 650×470 background
                    // image, so changing that image means updating these coordinates.
                    e.Graphics.DrawString(_Title, fn, br, 406, 65);
                }

                using (Brush brDate = new SolidBrush(Color.FromArgb(192, 222, 255)))
                {
                    using (Font fnDate = new Font(this.Font.Name, 10, FontStyle.Bold))
                    {
                        e.Graphics.DrawString(_Date, fnDate, brDate, 517, 24);
                    }
                }

                using (Brush brInfo = new SolidBrush(Color.Black))
                {
                    using (Font fnInfo = new Font(this.Font.Name, 10, FontStyle.Regular))
                    {
                        e.Graphics.DrawString(_Drive, fnInfo, brInfo, 423, 216);
                    }

                    using (Font fnInfo = new Font(this.Font.Name, 10, FontStyle.Regular))
                    {
                        e.Graphics.DrawString(_CD_COM, fnInfo, brInfo, 423, 234);
                    }

                    using (Font fnInfo = new Font(this.Font.Name, 10, FontStyle.Regular))
                    {
                        e.Graphics.DrawString(_NM_COM, fnInfo, brInfo, 423, 253);
                    }
                }
            }
        }

        private void pictureBox1_MouseDown(object sender, MouseEventArgs e)
        {
            try
            {
                // Double clicks are ignored, so only a single press reaches the capture release
                // below.
                if (e.Clicks > 1)
                    return;

                User32.ReleaseCapture();
                // Releasing the mouse capture and sending WM_NCLBUTTONDOWN with HTCAPTION lets the
                // window be dragged by the picture, since the picture fills the whole form.
                User32.SendMessage(Handle, User32.WM_NCLBUTTONDOWN, User32.HTCAPTION, IntPtr.Zero);
            }
            catch
            {
            }
        }

        #endregion

        #region 컨트롤이벤트
        private void _LoginContainer_MoveCell(object sender, DzMoveFocusEventArgs e)
        {
            if (sender == null) return;

            // Enter, Down or Right in an 11-character exam number cancels the default move and
            // jumps straight to the name; the number's validity is checked in FinishEdit, not
            // here.
            if (sender == _TXT_ExamNumber)
            {
                if (_TXT_ExamNumber.Text.Length == 11 &&
                    (e.Keyboard == Keys.Return ||
                    e.Keyboard == Keys.Down ||
                    e.Keyboard == Keys.Right))
                {
                    e.Cancel = true;
                    _TXT_Name.SetFocus(FocusPositionEnum.Left);
                }
            }
            else
            {
                if (sender == _TXT_Name &&
                    !string.IsNullOrEmpty(_TXT_Name.Text.Trim()))
                {
                    // Once a name is entered, default movement from it is always cancelled.
                    // Forward keys go to the supervisor field if a type is already chosen, or to
                    // type A otherwise. Up or Left go back to the exam number, and any other key
                    // stays put.
                    e.Cancel = true;

                    if (e.Keyboard == Keys.Return ||
                        e.Keyboard == Keys.Down ||
                        e.Keyboard == Keys.Right)
                    {
                        if (_RB_TYPE_A.Checked || _RB_TYPE_B.Checked)
                            _TXT_SUPERVISOR.SetFocus(FocusPositionEnum.Left);
                        else
                            _RB_TYPE_A.Focus();
                    }
                    else if (e.Keyboard == Keys.Up ||
                        e.Keyboard == Keys.Left)
                    {
                        _TXT_ExamNumber.SetFocus(FocusPositionEnum.Left);
                    }
                }
            }
        }

        private void _TXT_SUPERVISOR_KeyPress(object sender, DzKeyPressEventArgs e)
        {
        }

        private void _TXT_ExamNumber_Enter(object sender, EventArgs e)
        {
            try
            {
                // Each entry field sets the form's IME mode: alphabetic for the exam number and
                // supervisor code, Hangul for the name; failures to switch are ignored.
                this.ImeMode = ImeMode.Alpha;
            }
            catch { }
        }

        private void _TXT_Name_Enter(object sender, EventArgs e)
        {
            try
            {
                this.ImeMode = ImeMode.Hangul;
            }
            catch { }
        }

        private void _TXT_SUPERVISOR_Enter(object sender, EventArgs e)
        {
            try
            {
                this.ImeMode = ImeMode.Alpha;
            }
            catch { }
        }
        #endregion

        #region Field
        private ProgressInfo _ProgressInfo;
        /// <summary>
        /// Null until LoadData builds it; the FinishEdit validation reads every rule from it.
        /// </summary>
        private ExamConfig _ExamConfig = null;
        #endregion
    }
}
