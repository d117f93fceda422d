/*
 * Declares every property of the editor control twice, once on the _DToc interface and once on
 * TocClass, with the same name, type and DispId on both sides. The DispId is what identifies a
 * property in a call through IDispatch. The TocClass accessors are extern and marked InternalCall,
 * so they have no C# bodies and the runtime carries each get and set to the COM object. Adding or
 * changing a property means editing both lists together, keeping the id and the type equal.
 */
namespace TOCLib
{
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    /// <summary>
    /// The control's properties, reached through IDispatch by the same DispIds as AxToc's wrappers.
    /// </summary>
    public partial interface _DToc
    {
        /// <summary>
        /// Negative DispIds are the stock-property ids that OLE reserves: -515 for the window
        /// handle, -504 for the border style and -520 for the appearance. A container can reach
        /// them without knowing this control's own numbering. hWnd is an int, so the handle crosses
        /// as a 32-bit value.
        /// </summary>
        [DispId(-515)] int hWnd { get; set; }
        /// <summary>
        /// Ids 1 to 35 are the control's own, and every one of them is used once. For a call
        /// through IDispatch the id, not the position in this list, picks the member, so no id may
        /// be reused or renumbered. bool properties marshal as VARIANT_BOOL by default in COM
        /// interop, so true crosses as -1 and false as 0.
        /// </summary>
        [DispId(1)] bool WordWrap { get; set; }
        [DispId(2)] bool VertScrollBar { get; set; }
        [DispId(3)] bool ShowStatusBar { get; set; }
        [DispId(4)] bool HorzScrollBar { get; set; }
        [DispId(5)] bool PrintViewMode { get; set; }
        [DispId(6)] bool ShowRuler { get; set; }
        [DispId(7)] bool BorderMargin { get; set; }
        [DispId(8)] bool RTFOutput { get; set; }
        [DispId(9)] bool ReadOnlyMode { get; set; }
        [DispId(10)] bool PageMode { get; set; }
        [DispId(11)] bool ShowToolBar { get; set; }
        /// <summary>
        /// string properties marshal as BSTR by default, and a null string crosses as a null BSTR
        /// rather than an empty one.
        /// </summary>
        [DispId(17)] string Data { get; set; }
        [DispId(18)] bool Repaint { get; set; }
        /// <summary>
        /// SetCharStyle through Command are plain 32-bit ints. Any value an int can hold passes
        /// through unchanged, and the control decides what each one means.
        /// </summary>
        [DispId(19)] int SetCharStyle { get; set; }
        [DispId(20)] int ResetCharStyle { get; set; }
        [DispId(21)] int ParaStyle { get; set; }
        [DispId(22)] int ParaIndentLeft { get; set; }
        [DispId(23)] int ParaIndentRight { get; set; }
        [DispId(24)] int ParaIndentHanging { get; set; }
        [DispId(25)] int SaveFormat { get; set; }
        [DispId(26)] int Command { get; set; }
        [DispId(27)] string ReadFile { get; set; }
        [DispId(28)] string SaveFile { get; set; }
        [DispId(29)] bool ParaReset { get; set; }
        /// <summary>
        /// FittedView has id 12 but sits after ParaReset (29). Ids 13 to 16 come last, after 35.
        /// The order is the same in TocClass below.
        /// </summary>
        [DispId(12)] bool FittedView { get; set; }
        [DispId(30)] int EventResult { get; set; }
        [DispId(31)] bool AllowLocalAccess { get; set; }
        [DispId(32)] string DocData { get; set; }
        /// <summary>
        /// BorderStyle and Appearance are short, so a value outside -32768 to 32767 cannot be
        /// assigned to them at all.
        /// </summary>
        [DispId(-504)] short BorderStyle { get; set; }
        [DispId(-520)] short Appearance { get; set; }
        [DispId(33)] string TerKey { get; set; }
        [DispId(34)] int InWebTerDesign { get; set; }
        [DispId(35)] bool InWebTer { get; set; }
        [DispId(13)] bool ShowVertRuler { get; set; }
        [DispId(14)] bool InVB { get; set; }
        [DispId(15)] bool InAccess { get; set; }
        /// <summary>
        /// RedirectKeys, id 16, ends the interface. TocClass ends on the same property with the
        /// same id.
        /// </summary>
        [DispId(16)] bool RedirectKeys { get; set; }
    }

    public partial class TocClass
    {
        /// <summary>
        /// Each accessor is marked InternalCall and the property is extern and virtual. The runtime
        /// supplies the body and sends the get or set to the COM object behind this instance. Name,
        /// type and DispId must stay equal to the _DToc declaration, or a call through the
        /// interface and one on the class would reach different members or convert values
        /// differently.
        /// </summary>
        [DispId(-515)] public virtual extern int hWnd { [MethodImpl(MethodImplOptions.InternalCall)] get; [MethodImpl(MethodImplOptions.InternalCall)] set; }
        [DispId(1)] public virtual extern bool WordWrap { [MethodImpl(MethodImplOptions.InternalCall)] get; [MethodImpl(MethodImplOptions.InternalCall)] set; }
        [DispId(2)] public virtual extern bool VertScrollBar { [MethodImpl(MethodImplOptions.InternalCall)] get; [MethodImpl(MethodImplOptions.InternalCall)] set; }
        [DispId(3)] public virtual extern bool ShowStatusBar { [MethodImpl(MethodImplOptions.InternalCall)] get; [MethodImpl(MethodImplOptions.InternalCall)] set; }
        [DispId(4)] public virtual extern bool HorzScrollBar { [MethodImpl(MethodImplOptions.InternalCall)] get; [MethodImpl(MethodImplOptions.InternalCall)] set; }
        [DispId(5)] public virtual extern bool PrintViewMode { [MethodImpl(MethodImplOptions.InternalCall)] get; [MethodImpl(MethodImplOptions.InternalCall)] set; }
        [DispId(6)] public virtual extern bool ShowRuler { [MethodImpl(MethodImplOptions.InternalCall)] get; [MethodImpl(MethodImplOptions.InternalCall)] set; }
        [DispId(7)] public virtual extern bool BorderMargin { [MethodImpl(MethodImplOptions.InternalCall)] get; [MethodImpl(MethodImplOptions.InternalCall)] set; }
        [DispId(8)] public virtual extern bool RTFOutput { [MethodImpl(MethodImplOptions.InternalCall)] get; [MethodImpl(MethodImplOptions.InternalCall)] set; }
        [DispId(9)] public virtual extern bool ReadOnlyMode { [MethodImpl(MethodImplOptions.InternalCall)] get; [MethodImpl(MethodImplOptions.InternalCall)] set; }
        [DispId(10)] public virtual extern bool PageMode { [MethodImpl(MethodImplOptions.InternalCall)] get; [MethodImpl(MethodImplOptions.InternalCall)] set; }
        [DispId(11)] public virtual extern bool ShowToolBar { [MethodImpl(MethodImplOptions.InternalCall)] get; [MethodImpl(MethodImplOptions.InternalCall)] set; }
        /// <summary>
        /// Data is a string, so it is marshalled as a BSTR in both directions, like ReadFile,
        /// SaveFile, DocData and TerKey below.
        /// </summary>
        [DispId(17)] public virtual extern string Data { [MethodImpl(MethodImplOptions.InternalCall)] get; [MethodImpl(MethodImplOptions.InternalCall)] set; }
        [DispId(18)] public virtual extern bool Repaint { [MethodImpl(MethodImplOptions.InternalCall)] get; [MethodImpl(MethodImplOptions.InternalCall)] set; }
        [DispId(19)] public virtual extern int SetCharStyle { [MethodImpl(MethodImplOptions.InternalCall)] get; [MethodImpl(MethodImplOptions.InternalCall)] set; }
        [DispId(20)] public virtual extern int ResetCharStyle { [MethodImpl(MethodImplOptions.InternalCall)] get; [MethodImpl(MethodImplOptions.InternalCall)] set; }
        [DispId(21)] public virtual extern int ParaStyle { [MethodImpl(MethodImplOptions.InternalCall)] get; [MethodImpl(MethodImplOptions.InternalCall)] set; }
        [DispId(22)] public virtual extern int ParaIndentLeft { [MethodImpl(MethodImplOptions.InternalCall)] get; [MethodImpl(MethodImplOptions.InternalCall)] set; }
        [DispId(23)] public virtual extern int ParaIndentRight { [MethodImpl(MethodImplOptions.InternalCall)] get; [MethodImpl(MethodImplOptions.InternalCall)] set; }
        [DispId(24)] public virtual extern int ParaIndentHanging { [MethodImpl(MethodImplOptions.InternalCall)] get; [MethodImpl(MethodImplOptions.InternalCall)] set; }
        [DispId(25)] public virtual extern int SaveFormat { [MethodImpl(MethodImplOptions.InternalCall)] get; [MethodImpl(MethodImplOptions.InternalCall)] set; }
        [DispId(26)] public virtual extern int Command { [MethodImpl(MethodImplOptions.InternalCall)] get; [MethodImpl(MethodImplOptions.InternalCall)] set; }
        [DispId(27)] public virtual extern string ReadFile { [MethodImpl(MethodImplOptions.InternalCall)] get; [MethodImpl(MethodImplOptions.InternalCall)] set; }
        [DispId(28)] public virtual extern string SaveFile { [MethodImpl(MethodImplOptions.InternalCall)] get; [MethodImpl(MethodImplOptions.InternalCall)] set; }
        [DispId(29)] public virtual extern bool ParaReset { [MethodImpl(MethodImplOptions.InternalCall)] get; [MethodImpl(MethodImplOptions.InternalCall)] set; }
        /// <summary>
        /// Id 12 sits here, as on the interface. Moving it changes neither id, but keeping both
        /// lists in one order makes a mismatch easy to spot.
        /// </summary>
        [DispId(12)] public virtual extern bool FittedView { [MethodImpl(MethodImplOptions.InternalCall)] get; [MethodImpl(MethodImplOptions.InternalCall)] set; }
        [DispId(30)] public virtual extern int EventResult { [MethodImpl(MethodImplOptions.InternalCall)] get; [MethodImpl(MethodImplOptions.InternalCall)] set; }
        [DispId(31)] public virtual extern bool AllowLocalAccess { [MethodImpl(MethodImplOptions.InternalCall)] get; [MethodImpl(MethodImplOptions.InternalCall)] set; }
        [DispId(32)] public virtual extern string DocData { [MethodImpl(MethodImplOptions.InternalCall)] get; [MethodImpl(MethodImplOptions.InternalCall)] set; }
        /// <summary>
        /// The stock ids repeat here with the same short type as on _DToc.
        /// </summary>
        [DispId(-504)] public virtual extern short BorderStyle { [MethodImpl(MethodImplOptions.InternalCall)] get; [MethodImpl(MethodImplOptions.InternalCall)] set; }
        [DispId(-520)] public virtual extern short Appearance { [MethodImpl(MethodImplOptions.InternalCall)] get; [MethodImpl(MethodImplOptions.InternalCall)] set; }
        [DispId(33)] public virtual extern string TerKey { [MethodImpl(MethodImplOptions.InternalCall)] get; [MethodImpl(MethodImplOptions.InternalCall)] set; }
        [DispId(34)] public virtual extern int InWebTerDesign { [MethodImpl(MethodImplOptions.InternalCall)] get; [MethodImpl(MethodImplOptions.InternalCall)] set; }
        [DispId(35)] public virtual extern bool InWebTer { [MethodImpl(MethodImplOptions.InternalCall)] get; [MethodImpl(MethodImplOptions.InternalCall)] set; }
        /// <summary>
        /// Ids 13 to 16 close this list too, matching the interface entry for entry.
        /// </summary>
        [DispId(13)] public virtual extern bool ShowVertRuler { [MethodImpl(MethodImplOptions.InternalCall)] get; [MethodImpl(MethodImplOptions.InternalCall)] set; }
        [DispId(14)] public virtual extern bool InVB { [MethodImpl(MethodImplOptions.InternalCall)] get; [MethodImpl(MethodImplOptions.InternalCall)] set; }
        [DispId(15)] public virtual extern bool InAccess { [MethodImpl(MethodImplOptions.InternalCall)] get; [MethodImpl(MethodImplOptions.InternalCall)] set; }
        [DispId(16)] public virtual extern bool RedirectKeys { [MethodImpl(MethodImplOptions.InternalCall)] get; [MethodImpl(MethodImplOptions.InternalCall)] set; }
    }
}
