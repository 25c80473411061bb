// Stand-in for the host framework, which is not here: the event arguments, delegates, enums and business
// interfaces that the dialogs use, with only the members they call.
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;

namespace Duzon.Framework.Windows.Interfaces
{
    public class DzEditEventArgs : CancelEventArgs
    {
        public DzEditEventArgs(object oldValue) { OldValue = oldValue; }
        public object OldValue { get; private set; }
    }
    public delegate void DzEditEventHandler(object sender, DzEditEventArgs e);

    public class DzMoveFocusEventArgs : CancelEventArgs
    {
        public DzMoveFocusEventArgs(Keys keyboard) { Keyboard = keyboard; }
        public Keys Keyboard { get; private set; }
    }
    public delegate void DzMoveFocusEventHandler(object sender, DzMoveFocusEventArgs e);

    public class DzKeyPressEventArgs : KeyPressEventArgs
    {
        public DzKeyPressEventArgs(char keyChar) : base(keyChar) { }
    }
    public delegate void DzKeyPressEventHandler(object sender, DzKeyPressEventArgs e);

    public class DzMouseEventArgs : MouseEventArgs
    {
        public DzMouseEventArgs(MouseButtons button, int clicks) : base(button, clicks, 0, 0, 0) { }
    }
    public delegate void DzMouseEventHandler(object sender, DzMouseEventArgs e);
}

namespace Duzon.Fuzzy.Windows.Interface
{
    public enum FocusPositionEnum { Left }
}

namespace Duzon.Interface.Business.DB
{
    public enum DatabaseTypeEnum { }
}

namespace Duzon.Interface.Business
{
    public interface IBusiness
    {
        object Item { get; }
    }

    public interface IBusinessForm
    {
        IDictionary<string, object> Inputs { get; }
        void Request(string strRequestID);
    }
}
