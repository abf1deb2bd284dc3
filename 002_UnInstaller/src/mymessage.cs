/*
 * Shows a standard MessageBox whose button captions are replaced with given text. Before showing
 * the box, it installs a CBT hook on the current thread. When the box activates, the hook
 * enumerates the box's child windows, gives each BUTTON-class child the next stored caption in
 * order, and then removes itself. The shorter Showmessaage overloads fill in defaults and forward
 * to the full one, which sets the captions and counters on each call.
 */
using System;
using System.Runtime.InteropServices;
using System.Windows.Forms;

/// <summary>
/// Signature for EnumChildWindows callbacks. Returning nonzero continues the enumeration.
/// </summary>
public delegate int CallBack_EnumWinProc(int hWnd, int lParam);
/// <summary>
/// Signature of the CBT hook procedure. For HCBT_ACTIVATE, wParam carries the handle of the window
/// being activated.
/// </summary>
public delegate int CallBack_WinProc(int uMsg, int wParam, int lParam);

/// <summary>
/// mymessage شبیه به کلاس MessageBox می باشد که می توانید متن کلید ها را در آن جایگزین کنید 
/// </summary>
public class mymessage
{
    [DllImport("user32.dll")]
    public static extern int GetWindowLong(int nIndex);
    [DllImport("kernel32.dll")]
    public static extern int GetCurrentThreadId();
    [DllImport("user32.dll")]
    public static extern int SetWindowsHookEx(int idHook, CallBack_WinProc lpfn, int hmod, int dwThreadId);
    [DllImport("user32.dll")]
    public static extern int UnhookWindowsHookEx(int hHook);
    [DllImport("user32.dll", CharSet = CharSet.Auto)]
    public static extern int SetWindowText(int hwnd, String lpString);
    [DllImport("user32.dll")]
    public static extern int EnumChildWindows(int hWndParent, CallBack_EnumWinProc lpEnumFunc, int lParam);
    [DllImport("user32.dll")]
    public static extern int GetClassName(int hwnd, System.Text.StringBuilder lpClassName, int nMaxCount);
    private const int GWL_HINSTANCE = (-6);
    private const int HCBT_ACTIVATE = 5;
    /// <summary>
    /// WH_CBT hooks window activation and similar events. HCBT_ACTIVATE is the CBT code sent just
    /// before a window becomes active.
    /// </summary>
    private const int WH_CBT = 5;
    private int hHook;
    /// <summary>
    /// Counts every enumerated child window.
    /// </summary>
    private int TopCount;
    /// <summary>
    /// Counts only buttons, and chooses which caption the current button gets.
    /// </summary>
    private int ButtonCount;
    /// <summary>
    /// Hold the captions between the Showmessaage call and the hook callback, which runs during
    /// MessageBox.Show.
    /// </summary>
    private String strCaption1, strCaption2, strCaption3;

    public DialogResult Showmessaage(String Prompt, string Title, String Button1, String Button2, String Button3, MessageBoxButtons buttons, MessageBoxIcon icon, MessageBoxDefaultButton DefaultButton, MessageBoxOptions options)
    { return Showmessaage(Prompt, Title, Button1, Button2, Button3, buttons, icon, DefaultButton, options, false); }
    public DialogResult Showmessaage(String Prompt, string Title, String Button1, String Button2, String Button3, MessageBoxButtons buttons, MessageBoxIcon icon, MessageBoxDefaultButton DefaultButton)
    { return Showmessaage(Prompt, Title, Button1, Button2, Button3, buttons, icon, DefaultButton, MessageBoxOptions.RtlReading, false); }
    public DialogResult Showmessaage(String Prompt, string Title, String Button1, String Button2, String Button3, MessageBoxButtons buttons, MessageBoxIcon icon)
    { return Showmessaage(Prompt, Title, Button1, Button2, Button3, buttons, icon, MessageBoxDefaultButton.Button3, MessageBoxOptions.RtlReading, false); }
    public DialogResult Showmessaage(String Prompt, string Title, String Button1, String Button2, String Button3, MessageBoxButtons buttons)
    { return Showmessaage(Prompt, Title, Button1, Button2, Button3, buttons, MessageBoxIcon.None, MessageBoxDefaultButton.Button3, MessageBoxOptions.RtlReading, false); }
    public DialogResult Showmessaage(String Prompt, string Title, String Button1, String Button2, String Button3)
    { return Showmessaage(Prompt, Title, Button1, Button2, Button3, MessageBoxButtons.OK, MessageBoxIcon.None, MessageBoxDefaultButton.Button3, MessageBoxOptions.RtlReading, false); }
    /// <summary>
    /// Overloads that take fewer captions fill the missing ones with fixed default strings.
    /// </summary>
    public DialogResult Showmessaage(String Prompt, string Title, String Button1, String Button2)
    { return Showmessaage(Prompt, Title, Button1, Button2, "انصراف", MessageBoxButtons.OK, MessageBoxIcon.None, MessageBoxDefaultButton.Button3, MessageBoxOptions.RtlReading, false); }
    public DialogResult Showmessaage(String Prompt, string Title, String Button1)
    { return Showmessaage(Prompt, Title, Button1, "خیر", "انصراف", MessageBoxButtons.OK, MessageBoxIcon.None, MessageBoxDefaultButton.Button3, MessageBoxOptions.RtlReading, false); }
    public DialogResult Showmessaage(String Prompt, string Title)
    { return Showmessaage(Prompt, Title, "بله", "خیر", "انصراف", MessageBoxButtons.OK, MessageBoxIcon.None, MessageBoxDefaultButton.Button3, MessageBoxOptions.RtlReading, false); }
    public DialogResult Showmessaage(String Prompt)
    { return Showmessaage(Prompt, "", "بله", "خیر", "انصراف", MessageBoxButtons.OK, MessageBoxIcon.None, MessageBoxDefaultButton.Button3, MessageBoxOptions.RtlReading, false); }

    public DialogResult Showmessaage(String Prompt, string Title, String Button1, String Button2, String Button3, MessageBoxButtons buttons, MessageBoxIcon icon, MessageBoxDefaultButton DefaultButton, MessageBoxOptions options, bool displayhelpbutton)
    {
        int hInst = 0;
        int ThreadId = 0;
        // The counters and captions are reset on each call because the enumeration callback reads
        // them.
        TopCount = 0;
        ButtonCount = 0;
        strCaption1 = Button1;
        strCaption2 = Button2;
        strCaption3 = Button3;

        // An empty title falls back to the application's product name.
        if (Title == "")
        { Title = Application.ProductName; }
        // The delegate is held in a local variable, and GC.KeepAlive after Show keeps it alive
        // while native code may still call it.
        CallBack_WinProc MyCallBack = new CallBack_WinProc(WinProc);
        ThreadId = GetCurrentThreadId();
        // Installs a thread-local CBT hook before the box is shown. A module handle of 0 is enough
        // for a hook on the current thread.
        hHook = SetWindowsHookEx(WH_CBT, MyCallBack, hInst, ThreadId);
        // MessageBox.Show blocks, and the hook fires inside it when the box activates.
        DialogResult result = MessageBox.Show(Prompt, Title, buttons, icon, DefaultButton, options, displayhelpbutton);
        GC.KeepAlive(MyCallBack);
        return result;
    }


    /// <summary>
    /// Receives every CBT notification on this thread but acts only on an activation. It unhooks
    /// after the first one, so later windows keep their own captions. Returning 0 lets the
    /// operation go ahead.
    /// </summary>
    private int WinProc(int uMsg, int wParam, int lParam)
    {
        CallBack_EnumWinProc MyCallBack;
        MyCallBack = new CallBack_EnumWinProc(EnumWinProc);
        if (uMsg == HCBT_ACTIVATE)
        {
            // count through child windows of wParam
            EnumChildWindows(wParam, MyCallBack, 0);
            // now unhook
            UnhookWindowsHookEx(hHook);
        }
        return 0;
    }

    /// <summary>
    /// Called once for each child window of the box. Children whose class name starts with BUTTON,
    /// in any case, get captions 1, 2 and 3 in enumeration order, and any fourth button keeps its
    /// text.
    /// </summary>
    private int EnumWinProc(int hWnd, int lParam)
    {
        // get class name of window
        System.Text.StringBuilder sClassName = new System.Text.StringBuilder(256);
        TopCount++;
        GetClassName(hWnd, sClassName, sClassName.Capacity);
        string sTemp = sClassName.ToString();
        if (sTemp.ToUpper().StartsWith("BUTTON"))
        {
            ButtonCount++;
            switch (ButtonCount)
            {
                case 1:
                    SetWindowText(hWnd, strCaption1);
                    break;
                case 2:
                    SetWindowText(hWnd, strCaption2);
                    break;
                case 3:
                    SetWindowText(hWnd, strCaption3);
                    break;
            }
        }
        // Returning 1 continues the enumeration over the remaining children.
        return 1;
    }
}
