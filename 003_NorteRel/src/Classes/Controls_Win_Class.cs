/*
 * Declares two callback delegate types that take and return ints, plus a four-value MessageType
 * enum.
 */
using NorteRel;
using System.Windows.Forms;

namespace NorteRel.Classes
{
    #region "get text"
    public delegate int CallBack_WinProc(int uMsg, int wParam, int lParam);
    public delegate int CallBack_EnumWinProc(int hWnd, int lParam);

    #endregion 

    public enum MessageType
    {
        /// <summary>
        /// YesNo has value 0, so an unassigned MessageType field defaults to it.
        /// </summary>
        YesNo,
        Ok,
        No,
        Yes
    }
}
