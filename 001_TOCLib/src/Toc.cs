/*
 * Declares the managed face of the editor control's COM coclass. Client code names the Toc
 * interface, and its CoClass attribute makes new Toc() create a TocClass, whose extern members the
 * runtime serves from the COM object. Event subscriptions go through _DTocEvents_Event. Its
 * ComEventInterface attribute names _DTocEvents_EventProvider, whose explicit implementations hand
 * each delegate to the matching add_ or remove_ method. Each of the 21 events appears three times,
 * in the interface, in TocClass and in the provider, in the same order. An event added to the
 * interface also needs an explicit implementation in the provider, or the provider no longer
 * implements the interface.
 */
namespace TOCLib
{
    using System.Runtime.InteropServices;

    /// <summary>
    /// The coclass interface: the type a client names to create the editor control. It joins the
    /// dispatch interface and the events.
    /// </summary>
    [ComImport]
    [Guid("1058FF83-BBC2-42DB-A5BB-CF4E8FCB25DC")]
    [CoClass(typeof(TocClass))]
    public interface Toc : _DToc, _DTocEvents_Event
    {
    }

    /// <summary>
    /// The .NET events of the control's source interface _DTocEvents; the event provider connects
    /// them to the control's connection point.
    /// </summary>
    [ComVisible(false)]
    [ComEventInterface(typeof(_DTocEvents), typeof(_DTocEvents_EventProvider))]
    public interface _DTocEvents_Event
    {
        /// <summary>
        /// The attribute on this interface names _DTocEvents as the source interface and
        /// _DTocEvents_EventProvider as the type that does the wiring. A handler added here
        /// therefore goes to the provider, not straight to a method of the COM object.
        /// </summary>
        event _DTocEvents_ClickEventHandler Click;
        event _DTocEvents_DblClickEventHandler DblClick;
        event _DTocEvents_KeyDownEventHandler KeyDown;
        event _DTocEvents_KeyPressEventHandler KeyPress;
        event _DTocEvents_KeyUpEventHandler KeyUp;
        event _DTocEvents_HyperTextEventHandler HyperText;
        event _DTocEvents_HtmlEventHandler Html;
        event _DTocEvents_ModifiedEventHandler Modified;
        event _DTocEvents_UpdateToolbarEventHandler UpdateToolbar;
        event _DTocEvents_UpdateStatusbarEventHandler UpdateStatusbar;
        event _DTocEvents_MouseUpEventHandler MouseUp;
        event _DTocEvents_MouseDownEventHandler MouseDown;
        event _DTocEvents_ActionEventHandler Action;
        event _DTocEvents_MouseMoveEventHandler MouseMove;
        event _DTocEvents_PreprocessEventHandler Preprocess;
        event _DTocEvents_TextDropEventHandler TextDrop;
        event _DTocEvents_TextDragEventHandler TextDrag;
        event _DTocEvents_TextBeforeDropEventHandler TextBeforeDrop;
        event _DTocEvents_PageSizeChangingEventHandler PageSizeChanging;
        event _DTocEvents_ControlCreatedEventHandler ControlCreated;
        /// <summary>
        /// SetUserField closes the list. A new event goes into all three lists, with the same
        /// delegate type in each.
        /// </summary>
        event _DTocEvents_SetUserFieldEventHandler SetUserField;
    }

    public partial class TocClass
    {
        /// <summary>
        /// These events have no C# bodies. extern leaves their add and remove to the runtime, and
        /// virtual lets a derived class override them.
        /// </summary>
        public virtual extern event _DTocEvents_ClickEventHandler Click;
        public virtual extern event _DTocEvents_DblClickEventHandler DblClick;
        public virtual extern event _DTocEvents_KeyDownEventHandler KeyDown;
        public virtual extern event _DTocEvents_KeyPressEventHandler KeyPress;
        public virtual extern event _DTocEvents_KeyUpEventHandler KeyUp;
        public virtual extern event _DTocEvents_HyperTextEventHandler HyperText;
        public virtual extern event _DTocEvents_HtmlEventHandler Html;
        public virtual extern event _DTocEvents_ModifiedEventHandler Modified;
        public virtual extern event _DTocEvents_UpdateToolbarEventHandler UpdateToolbar;
        public virtual extern event _DTocEvents_UpdateStatusbarEventHandler UpdateStatusbar;
        public virtual extern event _DTocEvents_MouseUpEventHandler MouseUp;
        public virtual extern event _DTocEvents_MouseDownEventHandler MouseDown;
        public virtual extern event _DTocEvents_ActionEventHandler Action;
        public virtual extern event _DTocEvents_MouseMoveEventHandler MouseMove;
        public virtual extern event _DTocEvents_PreprocessEventHandler Preprocess;
        public virtual extern event _DTocEvents_TextDropEventHandler TextDrop;
        public virtual extern event _DTocEvents_TextDragEventHandler TextDrag;
        public virtual extern event _DTocEvents_TextBeforeDropEventHandler TextBeforeDrop;
        public virtual extern event _DTocEvents_PageSizeChangingEventHandler PageSizeChanging;
        public virtual extern event _DTocEvents_ControlCreatedEventHandler ControlCreated;
        /// <summary>
        /// The delegate types here must match those on _DTocEvents_Event one for one. The interface
        /// joined by Toc declares the same event names, so differing types would give the coclass
        /// two unrelated events under one name.
        /// </summary>
        public virtual extern event _DTocEvents_SetUserFieldEventHandler SetUserField;
    }

    /// <summary>
    /// Joins each event of _DTocEvents_Event to the provider's add_ and remove_ methods.
    /// </summary>
    internal sealed partial class _DTocEvents_EventProvider
    {
        /// <summary>
        /// Being explicit, these events are reachable only through a _DTocEvents_Event reference,
        /// never by name on the provider itself. The accessor hands value on as given, so a null
        /// handler is passed to add_Click or remove_Click unchanged.
        /// </summary>
        event _DTocEvents_ClickEventHandler _DTocEvents_Event.Click { add { add_Click(value); } remove { remove_Click(value); } }
        event _DTocEvents_DblClickEventHandler _DTocEvents_Event.DblClick { add { add_DblClick(value); } remove { remove_DblClick(value); } }
        event _DTocEvents_KeyDownEventHandler _DTocEvents_Event.KeyDown { add { add_KeyDown(value); } remove { remove_KeyDown(value); } }
        event _DTocEvents_KeyPressEventHandler _DTocEvents_Event.KeyPress { add { add_KeyPress(value); } remove { remove_KeyPress(value); } }
        event _DTocEvents_KeyUpEventHandler _DTocEvents_Event.KeyUp { add { add_KeyUp(value); } remove { remove_KeyUp(value); } }
        event _DTocEvents_HyperTextEventHandler _DTocEvents_Event.HyperText { add { add_HyperText(value); } remove { remove_HyperText(value); } }
        event _DTocEvents_HtmlEventHandler _DTocEvents_Event.Html { add { add_Html(value); } remove { remove_Html(value); } }
        event _DTocEvents_ModifiedEventHandler _DTocEvents_Event.Modified { add { add_Modified(value); } remove { remove_Modified(value); } }
        event _DTocEvents_UpdateToolbarEventHandler _DTocEvents_Event.UpdateToolbar { add { add_UpdateToolbar(value); } remove { remove_UpdateToolbar(value); } }
        event _DTocEvents_UpdateStatusbarEventHandler _DTocEvents_Event.UpdateStatusbar { add { add_UpdateStatusbar(value); } remove { remove_UpdateStatusbar(value); } }
        event _DTocEvents_MouseUpEventHandler _DTocEvents_Event.MouseUp { add { add_MouseUp(value); } remove { remove_MouseUp(value); } }
        event _DTocEvents_MouseDownEventHandler _DTocEvents_Event.MouseDown { add { add_MouseDown(value); } remove { remove_MouseDown(value); } }
        /// <summary>
        /// Action follows the same pattern as the rest. Any handler bookkeeping happens in
        /// add_Action and remove_Action, not in this accessor.
        /// </summary>
        event _DTocEvents_ActionEventHandler _DTocEvents_Event.Action { add { add_Action(value); } remove { remove_Action(value); } }
        event _DTocEvents_MouseMoveEventHandler _DTocEvents_Event.MouseMove { add { add_MouseMove(value); } remove { remove_MouseMove(value); } }
        event _DTocEvents_PreprocessEventHandler _DTocEvents_Event.Preprocess { add { add_Preprocess(value); } remove { remove_Preprocess(value); } }
        event _DTocEvents_TextDropEventHandler _DTocEvents_Event.TextDrop { add { add_TextDrop(value); } remove { remove_TextDrop(value); } }
        event _DTocEvents_TextDragEventHandler _DTocEvents_Event.TextDrag { add { add_TextDrag(value); } remove { remove_TextDrag(value); } }
        event _DTocEvents_TextBeforeDropEventHandler _DTocEvents_Event.TextBeforeDrop { add { add_TextBeforeDrop(value); } remove { remove_TextBeforeDrop(value); } }
        event _DTocEvents_PageSizeChangingEventHandler _DTocEvents_Event.PageSizeChanging { add { add_PageSizeChanging(value); } remove { remove_PageSizeChanging(value); } }
        event _DTocEvents_ControlCreatedEventHandler _DTocEvents_Event.ControlCreated { add { add_ControlCreated(value); } remove { remove_ControlCreated(value); } }
        /// <summary>
        /// The last forwarding pair. A new event needs both an add_ and a remove_ method on the
        /// provider for its accessors to compile.
        /// </summary>
        event _DTocEvents_SetUserFieldEventHandler _DTocEvents_Event.SetUserField { add { add_SetUserField(value); } remove { remove_SetUserField(value); } }
    }
}
