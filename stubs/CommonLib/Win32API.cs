// Stand-in for the maker's Win32API and CommUtil helpers, done in managed code since Mono has
// no user32 for them.
using System;
using System.Drawing;
using System.Windows.Forms;

namespace CommonLib
{
    public static class Win32API
    {
        public static bool MoveWindow(IntPtr hWnd, int X, int Y, int nWidth, int nHeight, bool bRepaint)
        {
            System.Windows.Forms.Control control = System.Windows.Forms.Control.FromHandle(hWnd);
            if (control == null)
                return false;
            control.SetBounds(X, Y, nWidth, nHeight);
            return true;
        }

        /// <summary>The vertical range of a text box, in lines: 0 to its last line.</summary>
        public static bool GetScrollRange(IntPtr hWnd, int nBar, ref IntPtr lpMinPos, ref IntPtr lpMaxPos)
        {
            TextBoxBase textBox = System.Windows.Forms.Control.FromHandle(hWnd) as TextBoxBase;
            if (textBox == null)
                return false;
            lpMinPos = IntPtr.Zero;
            lpMaxPos = new IntPtr(Math.Max(0, textBox.Lines.Length - 1));
            return true;
        }
    }

    public static class CommUtil
    {
        /// <summary>Whether activating the named window greys this window's title: any named window does.</summary>
        public static bool ChangeTilteEnable(string strName)
        {
            return !string.IsNullOrEmpty(strName);
        }

        public static void FormLocate_MonitorCenter(Form form, Screen screen)
        {
            Rectangle area = screen.WorkingArea;
            form.StartPosition = FormStartPosition.Manual;
            form.Location = new Point(area.X + (area.Width - form.Width) / 2, area.Y + (area.Height - form.Height) / 2);
        }

        public static void SetCenterParent(Form form, int nX, int nY, int nWidth, int nHeight)
        {
            form.StartPosition = FormStartPosition.Manual;
            form.Location = new Point(nX + (nWidth - form.Width) / 2, nY + (nHeight - form.Height) / 2);
        }
    }
}
