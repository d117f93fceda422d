/*
 * Declares the managed view of a dispatch-only COM event interface, plus one delegate type for
 * each of its events. The interface is a ComImport IDispatch interface. An event call from the COM
 * side therefore arrives through IDispatch::Invoke and is routed to a method by its DispId, not by
 * name or declaration order. Each delegate copies one interface method's parameter list, including
 * ref and BStr marshaling. A managed handler bound to a delegate gets the same arguments and can
 * pass ref values back. The delegates are marked not visible to COM, so they stay out of any
 * exported type library.
 */
namespace TOCLib {
    using System;
    
    
    /// <summary>
    /// _DTocEvents
    /// </summary>
    [System.Runtime.InteropServices.InterfaceTypeAttribute(System.Runtime.InteropServices.ComInterfaceType.InterfaceIsIDispatch)]
    [System.Runtime.InteropServices.TypeLibTypeAttribute(System.Runtime.InteropServices.TypeLibTypeFlags.FDispatchable)]
    [System.Runtime.InteropServices.GuidAttribute("8201A9EE-D3BE-4935-8556-94689FB97B0A")]
    [System.Runtime.InteropServices.ComImportAttribute()]
    public interface _DTocEvents {
        
        /// <summary>
        /// DispIds -600 to -607 are the standard OLE stock-event identifiers: click, double-click,
        /// key down, press and up, and mouse down, move and up. The events specific to this
        /// interface use 1 to 13. The runtime matches Invoke calls to methods by these numbers, so
        /// renumbering one stops that event from reaching its method. PreserveSig keeps each
        /// signature exactly as declared.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(-600)]
        void Click();

        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(-601)]
        void DblClick();

        /// <summary>
        /// KeyCode is passed by reference, so a value the handler assigns is marshaled back to the
        /// COM caller. Shift is passed by value, so any change to it stays local.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(-602)]
        void KeyDown(ref short KeyCode, short Shift);

        /// <summary>
        /// KeyAscii is passed by reference like KeyCode in KeyDown, so a handler can replace the
        /// character code and the new value is returned to the caller.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(-603)]
        void KeyPress(ref short KeyAscii);

        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(-604)]
        void KeyUp(ref short KeyCode, short Shift);

        /// <summary>
        /// Both strings are marshaled as BSTRs and by reference. A handler may replace either one,
        /// and the replacement string is marshaled back to the COM caller.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(1)]
        void HyperText([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] ref string HText, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] ref string HCode);

        /// <summary>
        /// The parameters are named like a window-message triple, but all three are declared as
        /// 32-bit signed ints and arrive without conversion.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(2)]
        void Html(int message, int wParam, int lParam);

        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(3)]
        void Modified();

        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(4)]
        void UpdateToolbar();

        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(5)]
        void UpdateStatusbar();

        /// <summary>
        /// Button and Shift are 16-bit values. The stdole aliases on x and y mark the coordinates
        /// as pixel positions.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(-607)]
        void MouseUp(short Button, short Shift, [System.Runtime.InteropServices.ComAliasName("stdole.OLE_XPOS_PIXELS")] int x, [System.Runtime.InteropServices.ComAliasName("stdole.OLE_YPOS_PIXELS")] int y);

        /// <summary>
        /// The stock mouse DispIds are not in declaration order: MouseUp (-607) comes before
        /// MouseDown (-605), and MouseMove (-606) comes later. On an IDispatch-only interface only
        /// the numbers matter, so moving members is harmless but renumbering them is not.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(-605)]
        void MouseDown(short Button, short Shift, [System.Runtime.InteropServices.ComAliasName("stdole.OLE_XPOS_PIXELS")] int x, [System.Runtime.InteropServices.ComAliasName("stdole.OLE_YPOS_PIXELS")] int y);

        /// <summary>
        /// Action and Preprocess take the same (ActionType, ActionId) pair but have separate
        /// DispIds, 6 and 7. A class implementing this interface must supply both methods.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(6)]
        void Action(int ActionType, int ActionId);

        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(-606)]
        void MouseMove(short Button, short Shift, [System.Runtime.InteropServices.ComAliasName("stdole.OLE_XPOS_PIXELS")] int x, [System.Runtime.InteropServices.ComAliasName("stdole.OLE_YPOS_PIXELS")] int y);

        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(7)]
        void Preprocess(int ActionType, int ActionId);

        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(8)]
        void TextDrop();

        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(9)]
        void TextDrag();

        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(10)]
        void TextBeforeDrop();

        /// <summary>
        /// NewPageSize is passed by reference. A handler can overwrite the proposed size, and the
        /// changed int is returned to the caller.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(11)]
        void PageSizeChanging(ref int NewPageSize);

        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(12)]
        void ControlCreated();

        /// <summary>
        /// SetUserField has 13, the highest custom DispId. A new event added here needs a DispId
        /// that no member already uses.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(13)]
        void SetUserField(int PageNo, int TextPos);
    }
    
    /// <summary>
    /// Like every delegate below, this one has ComVisible(false) and copies the parameter list of
    /// the interface method with the same suffix. A handler can therefore be called with the sink
    /// method's arguments unchanged.
    /// </summary>
    [System.Runtime.InteropServices.ComVisibleAttribute(false)]
    public delegate void _DTocEvents_ActionEventHandler(int ActionType, int ActionId);
    
    [System.Runtime.InteropServices.ComVisibleAttribute(false)]
    public delegate void _DTocEvents_ClickEventHandler();
    
    [System.Runtime.InteropServices.ComVisibleAttribute(false)]
    public delegate void _DTocEvents_ControlCreatedEventHandler();
    
    [System.Runtime.InteropServices.ComVisibleAttribute(false)]
    public delegate void _DTocEvents_DblClickEventHandler();
    
    [System.Runtime.InteropServices.ComVisibleAttribute(false)]
    public delegate void _DTocEvents_HtmlEventHandler(int message, int wParam, int lParam);
    
    /// <summary>
    /// The BStr and ref attributes are repeated here so that a handler replacing HText or HCode
    /// behaves the same as in the interface method.
    /// </summary>
    [System.Runtime.InteropServices.ComVisibleAttribute(false)]
    public delegate void _DTocEvents_HyperTextEventHandler([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] ref string HText, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] ref string HCode);
    
    /// <summary>
    /// KeyCode stays ref here. Without ref, a handler's change to the key code could not be passed
    /// back through the sink method.
    /// </summary>
    [System.Runtime.InteropServices.ComVisibleAttribute(false)]
    public delegate void _DTocEvents_KeyDownEventHandler(ref short KeyCode, short Shift);
    
    /// <summary>
    /// As in the interface, KeyAscii is ref, so the delegate signature must keep it by reference to
    /// forward a modified character.
    /// </summary>
    [System.Runtime.InteropServices.ComVisibleAttribute(false)]
    public delegate void _DTocEvents_KeyPressEventHandler(ref short KeyAscii);
    
    [System.Runtime.InteropServices.ComVisibleAttribute(false)]
    public delegate void _DTocEvents_KeyUpEventHandler(ref short KeyCode, short Shift);
    
    [System.Runtime.InteropServices.ComVisibleAttribute(false)]
    public delegate void _DTocEvents_ModifiedEventHandler();
    
    /// <summary>
    /// MouseDown, MouseMove and MouseUp share one parameter list but remain distinct delegate
    /// types. A handler of one type cannot be attached where another is expected without wrapping
    /// it.
    /// </summary>
    [System.Runtime.InteropServices.ComVisibleAttribute(false)]
    public delegate void _DTocEvents_MouseDownEventHandler(short Button, short Shift, [System.Runtime.InteropServices.ComAliasName("stdole.OLE_XPOS_PIXELS")] int x, [System.Runtime.InteropServices.ComAliasName("stdole.OLE_YPOS_PIXELS")] int y);
    
    [System.Runtime.InteropServices.ComVisibleAttribute(false)]
    public delegate void _DTocEvents_MouseMoveEventHandler(short Button, short Shift, [System.Runtime.InteropServices.ComAliasName("stdole.OLE_XPOS_PIXELS")] int x, [System.Runtime.InteropServices.ComAliasName("stdole.OLE_YPOS_PIXELS")] int y);
    
    [System.Runtime.InteropServices.ComVisibleAttribute(false)]
    public delegate void _DTocEvents_MouseUpEventHandler(short Button, short Shift, [System.Runtime.InteropServices.ComAliasName("stdole.OLE_XPOS_PIXELS")] int x, [System.Runtime.InteropServices.ComAliasName("stdole.OLE_YPOS_PIXELS")] int y);
    
    /// <summary>
    /// The ref on NewPageSize lets a subscriber change the proposed page size through the delegate,
    /// just as in PageSizeChanging.
    /// </summary>
    [System.Runtime.InteropServices.ComVisibleAttribute(false)]
    public delegate void _DTocEvents_PageSizeChangingEventHandler(ref int NewPageSize);
    
    [System.Runtime.InteropServices.ComVisibleAttribute(false)]
    public delegate void _DTocEvents_PreprocessEventHandler(int ActionType, int ActionId);
    
    /// <summary>
    /// PageNo and TextPos are plain ints passed by value, so a handler cannot send either back.
    /// </summary>
    [System.Runtime.InteropServices.ComVisibleAttribute(false)]
    public delegate void _DTocEvents_SetUserFieldEventHandler(int PageNo, int TextPos);
    
    /// <summary>
    /// TextBeforeDrop, TextDrag and TextDrop carry no arguments, like Click. A handler learns only
    /// that the event fired.
    /// </summary>
    [System.Runtime.InteropServices.ComVisibleAttribute(false)]
    public delegate void _DTocEvents_TextBeforeDropEventHandler();
    
    [System.Runtime.InteropServices.ComVisibleAttribute(false)]
    public delegate void _DTocEvents_TextDragEventHandler();
    
    [System.Runtime.InteropServices.ComVisibleAttribute(false)]
    public delegate void _DTocEvents_TextDropEventHandler();
    
    /// <summary>
    /// UpdateStatusbar and UpdateToolbar are also parameterless and return nothing, so a subscriber
    /// has no way to report a result to the caller.
    /// </summary>
    [System.Runtime.InteropServices.ComVisibleAttribute(false)]
    public delegate void _DTocEvents_UpdateStatusbarEventHandler();
    
    [System.Runtime.InteropServices.ComVisibleAttribute(false)]
    public delegate void _DTocEvents_UpdateToolbarEventHandler();
}
