// Stand-in for the host framework's user32.dll calls, which is not here (Mono has no user32.dll): each does
// for its caller what Win32 does.
using System;
using System.Drawing;
using System.Threading;
using System.Windows.Forms;

namespace Duzon.Framework.Win32
{
    public static class User32
    {
        public const int WM_NCLBUTTONDOWN = 161;
        public const int HTCAPTION = 2;

        public static bool ReleaseCapture()
        {
            foreach (Form form in Application.OpenForms)
                Release(form);
            return true;
        }

        private static void Release(Control control)
        {
            control.Capture = false;
            foreach (Control child in control.Controls)
                Release(child);
        }

        /// <summary>A press on the caption of a form (WM_NCLBUTTONDOWN, HTCAPTION) moves it with the mouse until the button is released.</summary>
        public static IntPtr SendMessage(IntPtr hWnd, int Msg, int wParam, IntPtr lParam)
        {
            Form form = Control.FromHandle(hWnd) as Form;
            if (form == null || Msg != WM_NCLBUTTONDOWN || wParam != HTCAPTION)
                return IntPtr.Zero;

            Size grab = new Size(Cursor.Position.X - form.Left, Cursor.Position.Y - form.Top);
            form.Capture = true;
            while (Control.MouseButtons == MouseButtons.Left)
            {
                Application.DoEvents();
                form.Location = Cursor.Position - grab;
                Thread.Sleep(10);
            }
            form.Capture = false;
            return IntPtr.Zero;
        }
    }
}
