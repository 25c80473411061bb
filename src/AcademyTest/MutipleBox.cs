/*
 * Presents one numbered multiple-choice item as a label and four button-style radio buttons, and
 * keeps the chosen option in Answer. Setting Answer goes through SetCheckBoxState, which checks
 * the matching button while IsSetting is true. The container's FinishEdit is passed on with this
 * item's number only while IsSetting is false, so changes made through the setter are not
 * reported.
 */
using System.Windows.Forms;
using Duzon.Academy.Exam.Util;
using Duzon.Framework.Windows.Interfaces;

namespace DIALOG.AcademyTest
{
    internal partial class MutipleBox : Duzon.Framework.Business.Impl.View.BusinessUserControlBase
    {
        public readonly string _Number;
        private string _Answer = string.Empty;

        public string Answer
        {
            get { return _Answer; }
            set
            {
                _Answer = this.SetCheckBoxState(value);
            }
        }

        //선작업
        private bool IsSetting = false;

        public MutipleBox(int number)
        {
            InitializeComponent();
            _Number = number.ToString();
            _LB_NUMBER.Text = _Number;

            // Numbers above 15 also show the hidden second label with the number minus 15, so 17
            // shows 2.
            if (number > 15)
            {
                _LB_NUMBER_Copy.Text = (number - 15).ToString();
                _LB_NUMBER_Copy.Visible = true;
            }
        }

        protected override void OnRequest()
        {
            return;
        }

        #region 이벤트 처리

        public delegate void FinishEditEvent(object sender, Duzon.Framework.Windows.Interfaces.DzEditEventArgs e, string number);
        /// <summary>
        /// DZ Edit 변경 이벤트
        /// </summary>
        public event FinishEditEvent FinishEdit;

        private void DzSpContainer2_FinishEdit(object sender, DzEditEventArgs e)
        {
            // Adds _Number so a listener can tell which item was edited; nothing is raised when no
            // handler is attached.
            if (this.FinishEdit != null && IsSetting == false)
                this.FinishEdit(sender, e, this._Number);
        }

        #endregion

        /// <summary>
        /// 라디오버튼 상태 셋
        /// </summary>
        /// <param name="value"></param>
        /// <returns></returns>
        private string SetCheckBoxState(string value)
        {
            // Set before any Checked change and cleared after the switch, so edits triggered by
            // these changes are not forwarded.
            IsSetting = true;
            string rtnValue = value;

            switch (value)
            {
                case "1": _CB_MUTIPLE1.Checked = true; break;
                case "2": _CB_MUTIPLE2.Checked = true; break;
                case "3": _CB_MUTIPLE3.Checked = true; break;
                case "4": _CB_MUTIPLE4.Checked = true; break;
                // Any value other than "1" to "4", including null, clears the buttons and stores an
                // empty Answer.
                default: _CB_MUTIPLE1.Checked = _CB_MUTIPLE2.Checked = _CB_MUTIPLE3.Checked = _CB_MUTIPLE4.Checked = false; rtnValue = string.Empty; break;
            }
            IsSetting = false;
            return rtnValue;
        }
    }
}
