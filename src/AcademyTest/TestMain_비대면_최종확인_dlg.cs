/*
 * Shows the last confirmation before a remote exam ends and, once confirmed, wipes the local exam
 * data. The constructor completes the instruction label with the examinee's answer file name. The
 * yes button only shows a reminder. The exam actually ends through Ctrl+F5 in OnKeyDown, which
 * stops every SDB_Server process, waits, deletes the EXAM\DATA folder resolved from the product
 * home, and closes with OK. The no button closes with Cancel.
 */
using System; 
using System.Diagnostics;
using System.Windows.Forms; 
using System.IO;
using Duzon.Framework.Windows.UI.Constants; 
using Duzon.Framework.Windows.UI.Interfaces; 
using Duzon.Fuzzy.Windows.UI.Forms; 
using Duzon.Digital.SystemRepository;


using Duzon.Fuzzy.Windows.UI.SuperPlus;
using Duzon.Fuzzy.Windows.UI.Containers.SuperPlus;
using Duzon.Framework.Windows.UI.Containers.OneGrid.SuperPlus;

namespace DIALOG.AcademyTest {
    public class TestMain_비대면_최종확인_dlg : DzSpDialog {

        private Duzon.Academy.Exam.Util.ExamConfig _ExamConfig;
        private Duzon.Fuzzy.Windows.UI.UIElements.DzSpLabel DzSpLabel26;
        private Duzon.Framework.Windows.UI.Containers.OneGrid.SpOneGrid oneGrid1;
        private System.Windows.Forms.Panel _Panel_주관식;
        private Duzon.Fuzzy.Windows.UI.UIElements.DzSpButton _BT_No;
        private Duzon.Fuzzy.Windows.UI.UIElements.DzSpLabel dzSpLabel10;
        private Duzon.Fuzzy.Windows.UI.UIElements.DzSpLabel dzSpLabel2;
        private Duzon.Fuzzy.Windows.UI.UIElements.DzSpLabel dzSpLabel3;
        private Duzon.Fuzzy.Windows.UI.UIElements.DzSpButton dzSpButton1;
        private Duzon.Fuzzy.Windows.UI.UIElements.DzSpLabel dzSpLabel1;
        private Duzon.Fuzzy.Windows.UI.UIElements.DzSpLabel dzSpLabel4;
        private Duzon.Fuzzy.Windows.UI.UIElements.DzSpLabel dzSpLabel5;
        private string _FilePath_Paper = string.Empty;
        private string _DataBasePath = string.Empty;
        private string SelectedPath = Environment.GetFolderPath(Environment.SpecialFolder.Desktop);
        private System.ComponentModel.IContainer components = null;

        public TestMain_비대면_최종확인_dlg(string suNum) {
            InitializeComponent();
            // Appends to the text InitializeComponent set, so it must run after that call; a suNum
            // of "123" completes the label as "...답안파일(123.rar)을 문제화면 하단".
            dzSpLabel10.Text += suNum + ".rar)을 문제화면 하단";
        }

        protected override void OnSetInitFocus() {
            base.OnSetInitFocus();

        }

        protected override void OnKeyDown(KeyEventArgs e) {
            base.OnKeyDown(e);
            if(e.Control && e.KeyCode == Keys.F5) {
                string path = Duzon.Academy.Exam.Util.RepositoryHelper.GetItemValue(Duzon.Academy.Exam.Util.RepositoryHelper.ITEM_KEY.KEY_PROD_HOME);
                // GetFullPath collapses the two ".." steps, so a product home of C:\A\B\C gives
                // C:\A\EXAM\DATA.
                string path_db = path + @"\..\..\EXAM\DATA"; path_db = Path.GetFullPath(path_db);
                _ExamConfig = new Duzon.Academy.Exam.Util.ExamConfig(path_db);
                EndTask("SDB_Server");
                // EndTask returns once the server has exited and let go of the data folder, so the
                // deletes below do not hit locked files; the pause is a further margin.
                System.Threading.Thread.Sleep(2000);
                //폴더비우기
                DeleteAllFiles(path_db);
                // OK is returned only here, after the data folder is gone; if killing or deleting
                // throws, these lines are not reached and the dialog stays open.
                this.DialogResult = DialogResult.OK;
                this.Close();
            }
        }

        /// <summary>
        /// Enter reaches it too, through AcceptButton. It cancels.
        /// </summary>
        private void _BT_No_Click(object sender, Duzon.Framework.Windows.Interfaces.DzMouseEventArgs e) {
            this.DialogResult = DialogResult.Cancel;
            this.Close();
        }

        private void dzSpButton1_Click(object sender, Duzon.Framework.Windows.Interfaces.DzMouseEventArgs e) {
            // A mouse click never ends the exam; only the key combination in OnKeyDown does.
            DzSpMessageBox.Show("실수 방지를 위해 KEYBOARD [Ctrl+F5](Ctrl키와 F5키를 동시 누름)으로 시험을 종료해주시기 바랍니다.");
        }

        #region 프로그램 종료 관련
        /// <summary>
        /// Kills every process with this name and waits for each to exit. If none is running, nothing happens.
        /// </summary>
        public void EndTask(string processName) {
            Process[] process = Process.GetProcessesByName(processName);
            for(int i = 0; i < process.Length; i++) {
                // The using block releases each Process handle after the wait; WaitForExit has no
                // timeout, so the UI thread blocks until that process is gone.
                using(Process temp = process[i]) {
                    temp.Kill();
                    temp.WaitForExit();
                }
            }
        }

        /// <summary>
        /// Removes the files, then each subdirectory with its contents, then the folder itself, so
        /// the path no longer exists afterwards; a missing folder makes GetFiles throw
        /// DirectoryNotFoundException.
        /// </summary>
        public void DeleteAllFiles(string path) {
            System.IO.DirectoryInfo di = new System.IO.DirectoryInfo(path);
            System.IO.FileInfo[] fi = di.GetFiles();
            foreach(System.IO.FileInfo f in fi) {
                f.Delete();
            }
            System.IO.DirectoryInfo[] subDirs = di.GetDirectories();
            foreach(System.IO.DirectoryInfo subDir in subDirs) {
                subDir.Delete(true);
            }
            di.Delete(true);
        }
        #endregion

        protected override void Dispose(bool disposing) {
            if(disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// _Panel_주관식 is hidden and placed at x 569, beyond the 521-wide button panel;
        /// SetChildIndex 0 on each label in turn brings it to the front, leaving the last one
        /// topmost.
        /// </summary>
        private void InitializeComponent() {
            this.DzSpLabel26 = new Duzon.Fuzzy.Windows.UI.UIElements.DzSpLabel();
            this.oneGrid1 = new Duzon.Framework.Windows.UI.Containers.OneGrid.SpOneGrid();
            this._Panel_주관식 = new System.Windows.Forms.Panel();
            this._BT_No = new Duzon.Fuzzy.Windows.UI.UIElements.DzSpButton();
            this.dzSpLabel10 = new Duzon.Fuzzy.Windows.UI.UIElements.DzSpLabel();
            this.dzSpLabel2 = new Duzon.Fuzzy.Windows.UI.UIElements.DzSpLabel();
            this.dzSpLabel3 = new Duzon.Fuzzy.Windows.UI.UIElements.DzSpLabel();
            this.dzSpButton1 = new Duzon.Fuzzy.Windows.UI.UIElements.DzSpButton();
            this.dzSpLabel1 = new Duzon.Fuzzy.Windows.UI.UIElements.DzSpLabel();
            this.dzSpLabel4 = new Duzon.Fuzzy.Windows.UI.UIElements.DzSpLabel();
            this.dzSpLabel5 = new Duzon.Fuzzy.Windows.UI.UIElements.DzSpLabel();
            this.panel_비즈니스버튼영역.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.oneGrid1)).BeginInit();
            this._Panel_주관식.SuspendLayout();
            this.SuspendLayout();
            // 
            // panel_비즈니스버튼영역
            // 
            this.panel_비즈니스버튼영역.BackColor = System.Drawing.Color.WhiteSmoke;
            this.panel_비즈니스버튼영역.Controls.Add(this.dzSpButton1);
            this.panel_비즈니스버튼영역.Controls.Add(this._Panel_주관식);
            this.panel_비즈니스버튼영역.Controls.Add(this._BT_No);
            this.panel_비즈니스버튼영역.Location = new System.Drawing.Point(2, 142);
            this.panel_비즈니스버튼영역.Size = new System.Drawing.Size(521, 41);
            // 
            // DzSpLabel26
            // 
            this.DzSpLabel26.CurrentForeColor = System.Drawing.Color.Black;
            this.DzSpLabel26.DzLabelDeadLineType = Duzon.Fuzzy.Windows.UI.UIElements.DzSpLabel.LabelDeadLineType.None;
            this.DzSpLabel26.DzLabelStepType = Duzon.Fuzzy.Windows.UI.UIElements.DzSpLabel.LabelStepType.None;
            this.DzSpLabel26.Font = new System.Drawing.Font("굴림", 9F);
            this.DzSpLabel26.ForeColor = System.Drawing.Color.Black;
            this.DzSpLabel26.LabelToolTip = false;
            this.DzSpLabel26.Location = new System.Drawing.Point(0, 0);
            this.DzSpLabel26.Name = "DzSpLabel26";
            this.DzSpLabel26.OutterLIneColor = System.Drawing.Color.Empty;
            this.DzSpLabel26.Size = new System.Drawing.Size(100, 20);
            this.DzSpLabel26.TextKey = "";
            // 
            // oneGrid1
            // 
            this.oneGrid1.AllowEditing = true;
            this.oneGrid1.BackColor = System.Drawing.Color.Transparent;
            this.oneGrid1.BorderStyle = Duzon.Framework.Windows.UI.Containers.OneGrid.SpBorderStyleEnum.None;
            this.oneGrid1.CellInfo = null;
            this.oneGrid1.DoubleBuffer = true;
            this.oneGrid1.GuideKey = null;
            this.oneGrid1.Location = new System.Drawing.Point(0, 0);
            this.oneGrid1.Name = "oneGrid1";
            this.oneGrid1.Redraw = true;
            this.oneGrid1.Size = new System.Drawing.Size(240, 150);
            this.oneGrid1.TabStop = false;
            this.oneGrid1.UseMemo = false;
            // 
            // _Panel_주관식
            // 
            this._Panel_주관식.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this._Panel_주관식.Controls.Add(this.DzSpLabel26);
            this._Panel_주관식.Controls.Add(this.oneGrid1);
            this._Panel_주관식.Location = new System.Drawing.Point(569, 4);
            this._Panel_주관식.Name = "_Panel_주관식";
            this._Panel_주관식.Size = new System.Drawing.Size(540, 105);
            this._Panel_주관식.TabIndex = 24;
            this._Panel_주관식.Visible = false;
            // 
            // _BT_No
            // 
            this._BT_No.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this._BT_No.BackColor = System.Drawing.Color.Transparent;
            this._BT_No.Focusable = false;
            this._BT_No.ForeColor = System.Drawing.Color.Black;
            this._BT_No.GuideKey = null;
            this._BT_No.Location = new System.Drawing.Point(262, 9);
            this._BT_No.MenuItems = new string[0];
            this._BT_No.Name = "_BT_No";
            this._BT_No.Size = new System.Drawing.Size(65, 22);
            this._BT_No.TabIndex = 25;
            this._BT_No.Text = "아니오";
            this._BT_No.TextKey = "";
            this._BT_No.UseVisualStyleBackColor = true;
            this._BT_No.Click += new Duzon.Framework.Windows.Interfaces.DzMouseEventHandler(this._BT_No_Click);
            // 
            // dzSpLabel10
            // 
            this.dzSpLabel10.BackColor = System.Drawing.Color.White;
            this.dzSpLabel10.CurrentBackColor = System.Drawing.Color.White;
            this.dzSpLabel10.CurrentForeColor = System.Drawing.Color.FromArgb(0, 0, 0);
            this.dzSpLabel10.DzLabelDeadLineType = Duzon.Fuzzy.Windows.UI.UIElements.DzSpLabel.LabelDeadLineType.None;
            this.dzSpLabel10.DzLabelStepType = Duzon.Fuzzy.Windows.UI.UIElements.DzSpLabel.LabelStepType.None;
            this.dzSpLabel10.Font = new System.Drawing.Font("굴림", 10F);
            this.dzSpLabel10.ForeColor = System.Drawing.Color.FromArgb(0, 0, 0);
            this.dzSpLabel10.LabelToolTip = false;
            this.dzSpLabel10.Location = new System.Drawing.Point(27, 43);
            this.dzSpLabel10.Name = "dzSpLabel10";
            this.dzSpLabel10.OutterLIneColor = System.Drawing.Color.Empty;
            this.dzSpLabel10.Size = new System.Drawing.Size(494, 21);
            this.dzSpLabel10.Text = "먼저 바탕화면에 저장된 수험자 답안파일(";
            this.dzSpLabel10.TextKey = "";
            // 
            // dzSpLabel2
            // 
            this.dzSpLabel2.BackColor = System.Drawing.Color.White;
            this.dzSpLabel2.CurrentBackColor = System.Drawing.Color.White;
            this.dzSpLabel2.CurrentForeColor = System.Drawing.Color.FromArgb(0, 0, 0);
            this.dzSpLabel2.DzLabelDeadLineType = Duzon.Fuzzy.Windows.UI.UIElements.DzSpLabel.LabelDeadLineType.None;
            this.dzSpLabel2.DzLabelStepType = Duzon.Fuzzy.Windows.UI.UIElements.DzSpLabel.LabelStepType.None;
            this.dzSpLabel2.Font = new System.Drawing.Font("굴림", 10F);
            this.dzSpLabel2.ForeColor = System.Drawing.Color.FromArgb(0, 0, 0);
            this.dzSpLabel2.LabelToolTip = false;
            this.dzSpLabel2.Location = new System.Drawing.Point(27, 64);
            this.dzSpLabel2.Name = "dzSpLabel2";
            this.dzSpLabel2.OutterLIneColor = System.Drawing.Color.Empty;
            this.dzSpLabel2.Size = new System.Drawing.Size(404, 21);
            this.dzSpLabel2.Text = "[파일선택]을 통해 업로드 후 [테스트 종료]를 하시기 바랍니다.";
            this.dzSpLabel2.TextKey = "";
            // 
            // dzSpLabel3
            // 
            this.dzSpLabel3.BackColor = System.Drawing.Color.White;
            this.dzSpLabel3.CurrentBackColor = System.Drawing.Color.White;
            this.dzSpLabel3.CurrentForeColor = System.Drawing.Color.FromArgb(0, 0, 0);
            this.dzSpLabel3.DzLabelDeadLineType = Duzon.Fuzzy.Windows.UI.UIElements.DzSpLabel.LabelDeadLineType.None;
            this.dzSpLabel3.DzLabelStepType = Duzon.Fuzzy.Windows.UI.UIElements.DzSpLabel.LabelStepType.None;
            this.dzSpLabel3.Font = new System.Drawing.Font("굴림", 10F);
            this.dzSpLabel3.ForeColor = System.Drawing.Color.FromArgb(0, 0, 0);
            this.dzSpLabel3.LabelToolTip = false;
            this.dzSpLabel3.Location = new System.Drawing.Point(27, 85);
            this.dzSpLabel3.Name = "dzSpLabel3";
            this.dzSpLabel3.OutterLIneColor = System.Drawing.Color.Empty;
            this.dzSpLabel3.Size = new System.Drawing.Size(282, 21);
            this.dzSpLabel3.Text = "최종적으로 시험을 종료 하시겠습니까?";
            this.dzSpLabel3.TextKey = "";
            // 
            // dzSpButton1
            // 
            this.dzSpButton1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.dzSpButton1.BackColor = System.Drawing.Color.Transparent;
            this.dzSpButton1.Focusable = false;
            this.dzSpButton1.ForeColor = System.Drawing.Color.Black;
            this.dzSpButton1.GuideKey = null;
            this.dzSpButton1.Location = new System.Drawing.Point(194, 9);
            this.dzSpButton1.MenuItems = new string[0];
            this.dzSpButton1.Name = "dzSpButton1";
            this.dzSpButton1.Size = new System.Drawing.Size(65, 22);
            this.dzSpButton1.TabIndex = 26;
            this.dzSpButton1.Text = "예[Ctrl+F5]";
            this.dzSpButton1.TextKey = "";
            this.dzSpButton1.UseVisualStyleBackColor = true;
            this.dzSpButton1.Click += new Duzon.Framework.Windows.Interfaces.DzMouseEventHandler(this.dzSpButton1_Click);
            // 
            // dzSpLabel1
            // 
            this.dzSpLabel1.BackColor = System.Drawing.Color.White;
            this.dzSpLabel1.CurrentBackColor = System.Drawing.Color.White;
            this.dzSpLabel1.CurrentForeColor = System.Drawing.Color.FromArgb(0, 0, 0);
            this.dzSpLabel1.DzLabelDeadLineType = Duzon.Fuzzy.Windows.UI.UIElements.DzSpLabel.LabelDeadLineType.None;
            this.dzSpLabel1.DzLabelStepType = Duzon.Fuzzy.Windows.UI.UIElements.DzSpLabel.LabelStepType.None;
            this.dzSpLabel1.Font = new System.Drawing.Font("굴림", 10F);
            this.dzSpLabel1.ForeColor = System.Drawing.Color.FromArgb(0, 0, 0);
            this.dzSpLabel1.LabelToolTip = false;
            this.dzSpLabel1.Location = new System.Drawing.Point(27, 106);
            this.dzSpLabel1.Name = "dzSpLabel1";
            this.dzSpLabel1.OutterLIneColor = System.Drawing.Color.Empty;
            this.dzSpLabel1.Size = new System.Drawing.Size(303, 21);
            this.dzSpLabel1.Text = "(\"예\" 버튼을 누르면 저장된 데이터는 삭제되며";
            this.dzSpLabel1.TextKey = "";
            // 
            // dzSpLabel4
            // 
            this.dzSpLabel4.BackColor = System.Drawing.Color.White;
            this.dzSpLabel4.CurrentBackColor = System.Drawing.Color.White;
            this.dzSpLabel4.CurrentForeColor = System.Drawing.Color.Red;
            this.dzSpLabel4.DzLabelDeadLineType = Duzon.Fuzzy.Windows.UI.UIElements.DzSpLabel.LabelDeadLineType.None;
            this.dzSpLabel4.DzLabelStepType = Duzon.Fuzzy.Windows.UI.UIElements.DzSpLabel.LabelStepType.None;
            this.dzSpLabel4.Font = new System.Drawing.Font("굴림", 10F);
            this.dzSpLabel4.ForeColor = System.Drawing.Color.Red;
            this.dzSpLabel4.LabelToolTip = false;
            this.dzSpLabel4.Location = new System.Drawing.Point(305, 106);
            this.dzSpLabel4.Name = "dzSpLabel4";
            this.dzSpLabel4.OutterLIneColor = System.Drawing.Color.Empty;
            this.dzSpLabel4.Size = new System.Drawing.Size(155, 21);
            this.dzSpLabel4.Text = "답안수정은 불가합니다.";
            this.dzSpLabel4.TextKey = "";
            // 
            // dzSpLabel5
            // 
            this.dzSpLabel5.BackColor = System.Drawing.Color.White;
            this.dzSpLabel5.CurrentBackColor = System.Drawing.Color.White;
            this.dzSpLabel5.CurrentForeColor = System.Drawing.Color.FromArgb(0, 0, 0);
            this.dzSpLabel5.DzLabelDeadLineType = Duzon.Fuzzy.Windows.UI.UIElements.DzSpLabel.LabelDeadLineType.None;
            this.dzSpLabel5.DzLabelStepType = Duzon.Fuzzy.Windows.UI.UIElements.DzSpLabel.LabelStepType.None;
            this.dzSpLabel5.Font = new System.Drawing.Font("굴림", 10F);
            this.dzSpLabel5.ForeColor = System.Drawing.Color.FromArgb(0, 0, 0);
            this.dzSpLabel5.LabelToolTip = false;
            this.dzSpLabel5.Location = new System.Drawing.Point(445, 106);
            this.dzSpLabel5.Name = "dzSpLabel5";
            this.dzSpLabel5.OutterLIneColor = System.Drawing.Color.Empty;
            this.dzSpLabel5.Size = new System.Drawing.Size(15, 21);
            this.dzSpLabel5.Text = ")";
            this.dzSpLabel5.TextKey = "";
            // 
            // TestMain_비대면_최종확인_dlg
            // 
            this.AcceptButton = this._BT_No;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(525, 185);
            this.Controls.Add(this.dzSpLabel5);
            this.Controls.Add(this.dzSpLabel4);
            this.Controls.Add(this.dzSpLabel1);
            this.Controls.Add(this.dzSpLabel3);
            this.Controls.Add(this.dzSpLabel2);
            this.Controls.Add(this.dzSpLabel10);
            this.Name = "TestMain_비대면_최종확인_dlg";
            this.Title = "시험종료(최종확인)";
            this.Controls.SetChildIndex(this.panel_비즈니스버튼영역, 0);
            this.Controls.SetChildIndex(this.dzSpLabel10, 0);
            this.Controls.SetChildIndex(this.dzSpLabel2, 0);
            this.Controls.SetChildIndex(this.dzSpLabel3, 0);
            this.Controls.SetChildIndex(this.dzSpLabel1, 0);
            this.Controls.SetChildIndex(this.dzSpLabel4, 0);
            this.Controls.SetChildIndex(this.dzSpLabel5, 0);
            this.panel_비즈니스버튼영역.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.oneGrid1)).EndInit();
            this._Panel_주관식.ResumeLayout(false);
            this.ResumeLayout(false);
            this._BT_No.Focus();
        }
    }
}
