/// <summary>
/// Delegate taking two ints, a window handle and a parameter, returning int.
/// </summary>
public delegate int CallBack_EnumWinProc(int hWnd,int lParam);
