/*
 * Defines twelve argument classes for the control's events, plus delegate types for the Html and
 * Action events. Each class keeps its values in public fields that its constructor fills from
 * parameters of the same names. The fields are writable, so a handler can change them in place.
 */
namespace velbeRia
{
    /// <summary>
    /// Arguments of the control's events that carry data. The multicaster reads the by-reference
    /// fields back after the handlers have run.
    /// </summary>
    public class _DTocEvents_KeyDownEvent { public short keyCode; public short shift; public _DTocEvents_KeyDownEvent(short keyCode, short shift) { this.keyCode = keyCode; this.shift = shift; } }
    /// <summary>
    /// KeyPress carries only a character code as a short, with no shift state, unlike KeyDown and
    /// KeyUp.
    /// </summary>
    public class _DTocEvents_KeyPressEvent { public short keyAscii; public _DTocEvents_KeyPressEvent(short keyAscii) { this.keyAscii = keyAscii; } }
    public class _DTocEvents_KeyUpEvent { public short keyCode; public short shift; public _DTocEvents_KeyUpEvent(short keyCode, short shift) { this.keyCode = keyCode; this.shift = shift; } }
    public class _DTocEvents_HyperTextEvent { public string hText; public string hCode; public _DTocEvents_HyperTextEvent(string hText, string hCode) { this.hText = hText; this.hCode = hCode; } }
    /// <summary>
    /// Html holds three ints named like a window message and its two parameters, each 32 bits wide.
    /// </summary>
    public class _DTocEvents_HtmlEvent { public int message; public int wParam; public int lParam; public _DTocEvents_HtmlEvent(int message, int wParam, int lParam) { this.message = message; this.wParam = wParam; this.lParam = lParam; } }
    /// <summary>
    /// The three mouse classes share the same four fields. button and shift are short, while x and
    /// y are int.
    /// </summary>
    public class _DTocEvents_MouseUpEvent { public short button; public short shift; public int x; public int y; public _DTocEvents_MouseUpEvent(short button, short shift, int x, int y) { this.button = button; this.shift = shift; this.x = x; this.y = y; } }
    public class _DTocEvents_MouseDownEvent { public short button; public short shift; public int x; public int y; public _DTocEvents_MouseDownEvent(short button, short shift, int x, int y) { this.button = button; this.shift = shift; this.x = x; this.y = y; } }
    public class _DTocEvents_MouseMoveEvent { public short button; public short shift; public int x; public int y; public _DTocEvents_MouseMoveEvent(short button, short shift, int x, int y) { this.button = button; this.shift = shift; this.x = x; this.y = y; } }
    /// <summary>
    /// Action and Preprocess hold the same pair of ints but are distinct types, so the argument of
    /// one cannot be passed where the other is expected.
    /// </summary>
    public class _DTocEvents_ActionEvent { public int actionType; public int actionId; public _DTocEvents_ActionEvent(int actionType, int actionId) { this.actionType = actionType; this.actionId = actionId; } }
    public class _DTocEvents_PreprocessEvent { public int actionType; public int actionId; public _DTocEvents_PreprocessEvent(int actionType, int actionId) { this.actionType = actionType; this.actionId = actionId; } }
    public class _DTocEvents_PageSizeChangingEvent { public int newPageSize; public _DTocEvents_PageSizeChangingEvent(int newPageSize) { this.newPageSize = newPageSize; } }
    /// <summary>
    /// SetUserField carries a page number and a text position, both as int.
    /// </summary>
    public class _DTocEvents_SetUserFieldEvent { public int pageNo; public int textPos; public _DTocEvents_SetUserFieldEvent(int pageNo, int textPos) { this.pageNo = pageNo; this.textPos = textPos; } }

    /// <summary>
    /// Both delegates take the sender first and the argument object second. The argument is a class
    /// instance, so a field change one handler makes is seen by later handlers and by the code that
    /// raised the event.
    /// </summary>
    public delegate void _DTocEvents_HtmlEventHandler(object sender, _DTocEvents_HtmlEvent e);
    public delegate void _DTocEvents_ActionEventHandler(object sender, _DTocEvents_ActionEvent e);
}
