/// <summary>
/// Delegate taking a message number and two integer parameters, returning int.
/// </summary>
public delegate int CallBack_WinProc(int uMsg, int wParam, int lParam);
