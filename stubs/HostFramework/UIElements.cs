// Stand-in for the host framework, which is not here: the controls that the dialogs' designers create, with
// only the members they set or call.
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using Duzon.Framework.Windows.Interfaces;
using Duzon.Fuzzy.Windows.Interface;

namespace Duzon.Framework.Windows.UI.BaseUIElements
{
    public class SpEditorBase : TextBox
    {
        public enum ProductType { }
    }
}

namespace Duzon.Fuzzy.Windows.UI.UIElements
{
    /// <summary>
    /// A text box that takes only InputChars, when set. FinishEdit is raised on Enter, or on leaving the field
    /// after changing it; cancelling it keeps the caret in the field. MoveCell follows an accepted Enter and
    /// the arrow keys that leave the text, and moves the focus unless it is cancelled.
    /// </summary>
    public class DzSpTextEditor : Duzon.Framework.Windows.UI.BaseUIElements.SpEditorBase
    {
        private string _EditStartValue = string.Empty;
        private bool _Finishing;

        public ProductType EditorStyle { get; set; }
        public Color FontBrush { get; set; }
        public string GuideKey { get; set; }
        public StringAlignment HAlign { get; set; }
        public string InputChars { get; set; }
        public bool RequireInput { get; set; }

        public event DzEditEventHandler FinishEdit;
        public event DzMoveFocusEventHandler MoveCell;
        public new event DzKeyPressEventHandler KeyPress;

        public void SetFocus(FocusPositionEnum position)
        {
            Focus();
            Select(0, 0);
        }

        protected override void OnEnter(EventArgs e)
        {
            _EditStartValue = Text;
            base.OnEnter(e);
        }

        protected override bool IsInputKey(Keys keyData)
        {
            return keyData == Keys.Return || base.IsInputKey(keyData);
        }

        protected override void OnKeyPress(KeyPressEventArgs e)
        {
            DzKeyPressEventArgs args = new DzKeyPressEventArgs(e.KeyChar);
            args.Handled = !char.IsControl(e.KeyChar) && !string.IsNullOrEmpty(InputChars) && InputChars.IndexOf(e.KeyChar) < 0;
            KeyPress?.Invoke(this, args);
            e.Handled = args.Handled;
            base.OnKeyPress(e);
        }

        protected override void OnKeyDown(KeyEventArgs e)
        {
            base.OnKeyDown(e);
            bool forward = e.KeyCode == Keys.Return || e.KeyCode == Keys.Down || (e.KeyCode == Keys.Right && SelectionStart == TextLength);
            bool back = e.KeyCode == Keys.Up || (e.KeyCode == Keys.Left && SelectionStart == 0 && SelectionLength == 0);
            if (e.KeyCode == Keys.Return)
            {
                e.SuppressKeyPress = true;
                forward = RaiseFinishEdit();
            }
            if (forward || back)
            {
                DzMoveFocusEventArgs args = new DzMoveFocusEventArgs(e.KeyCode);
                MoveCell?.Invoke(this, args);
                if (!args.Cancel && Parent != null)
                    Parent.SelectNextControl(this, forward, false, true, true);
            }
        }

        protected override void OnLeave(EventArgs e)
        {
            base.OnLeave(e);
            if (Text != _EditStartValue) RaiseFinishEdit();
        }

        // Raises FinishEdit once at a time, with the text from before the edit; true when it was not cancelled.
        private bool RaiseFinishEdit()
        {
            if (_Finishing) return true;
            DzEditEventArgs args = new DzEditEventArgs(_EditStartValue);
            _Finishing = true;
            try
            {
                FinishEdit?.Invoke(this, args);
            }
            finally
            {
                _Finishing = false;
            }
            if (!args.Cancel) _EditStartValue = Text;
            else BeginInvoke(new MethodInvoker(() => Focus()));
            return !args.Cancel;
        }
    }

    public class DzSpLabel : Label
    {
        public enum LabelStepType { None }
        public enum LabelDeadLineType { None }

        public Color CurrentForeColor { get; set; }
        public Color CurrentBackColor { get; set; }
        public Color OutterLIneColor { get; set; }
        public string TextKey { get; set; }
        public bool LabelToolTip { get; set; }
        public LabelStepType DzLabelStepType { get; set; }
        public LabelDeadLineType DzLabelDeadLineType { get; set; }
        public ContentAlignment dZTextAlign { get; set; }
        public BorderStyle dZBorderStyle { get; set; }
        public Border3DStyle BorderStyle3D { get; set; }
    }

    /// <summary>A button whose Click, for a mouse click or PerformClick, is raised as the Dz delegate.</summary>
    public class DzSpButton : Button
    {
        public bool Focusable { get; set; }
        public string GuideKey { get; set; }
        public string[] MenuItems { get; set; }
        public string TextKey { get; set; }

        public new event DzMouseEventHandler Click;

        protected override void OnClick(EventArgs e)
        {
            base.OnClick(e);
            Click?.Invoke(this, new DzMouseEventArgs(MouseButtons.Left, 1));
        }
    }

    public class DzSpRadioButton : RadioButton
    {
        public string TextKey { get; set; }
    }
}

namespace Duzon.Fuzzy.Windows.UI.CompositeUI
{
    /// <summary>A flow layout that raises FinishEdit, with the child as sender, when a radio button in it becomes checked.</summary>
    public class DzSpContainer : FlowLayoutPanel
    {
        public event DzEditEventHandler FinishEdit;

        protected override void OnControlAdded(ControlEventArgs e)
        {
            base.OnControlAdded(e);
            if (e.Control is RadioButton radio)
                radio.CheckedChanged += delegate
                {
                    if (radio.Checked) FinishEdit?.Invoke(radio, new DzEditEventArgs(null));
                };
        }
    }
}

namespace Duzon.Framework.Windows.UI.Containers.OneGrid
{
    public enum SpBorderStyleEnum { None }

    public class SpOneGrid : Control, ISupportInitialize
    {
        public SpOneGrid()
        {
            SetStyle(ControlStyles.SupportsTransparentBackColor, true);
        }

        public bool AllowEditing { get; set; }
        public SpBorderStyleEnum BorderStyle { get; set; }
        public object CellInfo { get; set; }
        public bool DoubleBuffer { get; set; }
        public string GuideKey { get; set; }
        public bool Redraw { get; set; }
        public bool UseMemo { get; set; }

        public void BeginInit() { }
        public void EndInit() { }
    }
}
