/*
 * Receives _DTocEvents calls and passes each one to a matching public delegate field; when that
 * field is null the method just returns, so the event is dropped. The constructor is internal, so
 * only code in this assembly creates a sink, and it attaches handlers by setting the fields
 * directly. Parameters declared ref let a handler overwrite a value that the caller then reads
 * back. The methods share no state beyond these fields, so they can be called in any order.
 */
using System;
using System.Runtime.InteropServices;

// ReSharper disable InconsistentNaming
// ReSharper disable RedundantAttributeParentheses
// ReSharper disable BuiltInTypeReferenceStyle
// ReSharper disable IdentifierTypo
#pragma warning disable 1591

namespace TOCLib
{
    /// <summary>
    /// ClassInterfaceType.None means COM callers reach this object only through the interfaces it
    /// implements, here _DTocEvents, and FHidden hides the type in the type library.
    /// </summary>
    [ClassInterface(ClassInterfaceType.None)]
    [TypeLibType(TypeLibTypeFlags.FHidden)]
    public sealed class _DTocEvents_SinkHelper : _DTocEvents
    {
        /// <summary>
        /// The constructor sets this to zero and no event method reads it; it is public so the code
        /// that attaches this sink can keep its own value here.
        /// </summary>
        public int m_dwCookie;
        /// <summary>
        /// A multicast delegate in any of these fields calls its handlers in order, and an
        /// exception from a handler propagates out of the matching event method.
        /// </summary>
        public _DTocEvents_ActionEventHandler m_ActionDelegate;
        public _DTocEvents_ClickEventHandler m_ClickDelegate;
        public _DTocEvents_ControlCreatedEventHandler m_ControlCreatedDelegate;
        public _DTocEvents_DblClickEventHandler m_DblClickDelegate;
        public _DTocEvents_HtmlEventHandler m_HtmlDelegate;
        public _DTocEvents_HyperTextEventHandler m_HyperTextDelegate;
        public _DTocEvents_KeyDownEventHandler m_KeyDownDelegate;
        public _DTocEvents_KeyPressEventHandler m_KeyPressDelegate;
        public _DTocEvents_KeyUpEventHandler m_KeyUpDelegate;
        public _DTocEvents_ModifiedEventHandler m_ModifiedDelegate;
        public _DTocEvents_MouseDownEventHandler m_MouseDownDelegate;
        public _DTocEvents_MouseMoveEventHandler m_MouseMoveDelegate;
        public _DTocEvents_MouseUpEventHandler m_MouseUpDelegate;
        public _DTocEvents_PageSizeChangingEventHandler m_PageSizeChangingDelegate;
        public _DTocEvents_PreprocessEventHandler m_PreprocessDelegate;
        public _DTocEvents_SetUserFieldEventHandler m_SetUserFieldDelegate;
        public _DTocEvents_TextBeforeDropEventHandler m_TextBeforeDropDelegate;
        public _DTocEvents_TextDragEventHandler m_TextDragDelegate;
        public _DTocEvents_TextDropEventHandler m_TextDropDelegate;
        public _DTocEvents_UpdateStatusbarEventHandler m_UpdateStatusbarDelegate;
        public _DTocEvents_UpdateToolbarEventHandler m_UpdateToolbarDelegate;

        /// <summary>
        /// Every field starts null or zero, so each event method does nothing until a handler is
        /// assigned to its field.
        /// </summary>
        internal _DTocEvents_SinkHelper()
        {
            m_dwCookie = 0;
            m_ClickDelegate = null;
            m_DblClickDelegate = null;
            m_KeyDownDelegate = null;
            m_KeyPressDelegate = null;
            m_KeyUpDelegate = null;
            m_HyperTextDelegate = null;
            m_HtmlDelegate = null;
            m_ModifiedDelegate = null;
            m_UpdateToolbarDelegate = null;
            m_UpdateStatusbarDelegate = null;
            m_MouseUpDelegate = null;
            m_MouseDownDelegate = null;
            m_ActionDelegate = null;
            m_MouseMoveDelegate = null;
            m_PreprocessDelegate = null;
            m_TextDropDelegate = null;
            m_TextDragDelegate = null;
            m_TextBeforeDropDelegate = null;
            m_PageSizeChangingDelegate = null;
            m_ControlCreatedDelegate = null;
            m_SetUserFieldDelegate = null;
        }

        public void Click()
        {
            if (m_ClickDelegate != null)
                m_ClickDelegate ();

            return;

        }

        public void DblClick()
        {
            if (m_DblClickDelegate != null)
                m_DblClickDelegate ();

            return;

        }

        /// <summary>
        /// KeyCode is by reference, so when several handlers are combined, each sees the value left
        /// by the one before, and the caller reads back the last. Shift is by value, so edits to it
        /// are lost.
        /// </summary>
        public void KeyDown(ref short KeyCode, short Shift)
        {
            if (m_KeyDownDelegate != null)
                m_KeyDownDelegate (ref KeyCode, Shift);

            return;

        }

        /// <summary>
        /// A handler may overwrite KeyAscii; if it sets the value to 0, the caller reads 0 after
        /// this returns.
        /// </summary>
        public void KeyPress(ref short KeyAscii)
        {
            if (m_KeyPressDelegate != null)
                m_KeyPressDelegate (ref KeyAscii);

            return;

        }

        public void KeyUp(ref short KeyCode, short Shift)
        {
            if (m_KeyUpDelegate != null)
                m_KeyUpDelegate (ref KeyCode, Shift);

            return;

        }

        /// <summary>
        /// Either string may be replaced, even with null, and the replacement is what the caller
        /// receives.
        /// </summary>
        public void HyperText(ref string HText, ref string HCode)
        {
            if (m_HyperTextDelegate != null)
                m_HyperTextDelegate (ref HText, ref HCode);

            return;

        }

        /// <summary>
        /// None of the three integers is by reference, so they reach the handler unchanged and
        /// nothing flows back.
        /// </summary>
        public void Html(int message, int wParam, int lParam)
        {
            if (m_HtmlDelegate != null)
                m_HtmlDelegate (message, wParam, lParam);

            return;

        }

        public void Modified()
        {
            if (m_ModifiedDelegate != null)
                m_ModifiedDelegate ();

            return;

        }

        public void UpdateToolbar()
        {
            if (m_UpdateToolbarDelegate != null)
                m_UpdateToolbarDelegate ();

            return;

        }

        public void UpdateStatusbar()
        {
            if (m_UpdateStatusbarDelegate != null)
                m_UpdateStatusbarDelegate ();

            return;

        }

        /// <summary>
        /// MouseDown and MouseMove below forward the same four values in the same way.
        /// </summary>
        public void MouseUp(short Button, short Shift, int x, int y)
        {
            if (m_MouseUpDelegate != null)
                m_MouseUpDelegate (Button, Shift, x, y);

            return;

        }

        public void MouseDown(short Button, short Shift, int x, int y)
        {
            if (m_MouseDownDelegate != null)
                m_MouseDownDelegate (Button, Shift, x, y);

            return;

        }

        /// <summary>
        /// Preprocess below takes the same pair of values and differs only in the delegate it
        /// calls.
        /// </summary>
        public void Action(int ActionType, int ActionId)
        {
            if (m_ActionDelegate != null)
                m_ActionDelegate (ActionType, ActionId);

            return;

        }

        public void MouseMove(short Button, short Shift, int x, int y)
        {
            if (m_MouseMoveDelegate != null)
                m_MouseMoveDelegate (Button, Shift, x, y);

            return;

        }

        public void Preprocess(int ActionType, int ActionId)
        {
            if (m_PreprocessDelegate != null)
                m_PreprocessDelegate (ActionType, ActionId);

            return;

        }

        public void TextDrop()
        {
            if (m_TextDropDelegate != null)
                m_TextDropDelegate ();

            return;

        }

        public void TextDrag()
        {
            if (m_TextDragDelegate != null)
                m_TextDragDelegate ();

            return;

        }

        public void TextBeforeDrop()
        {
            if (m_TextBeforeDropDelegate != null)
                m_TextBeforeDropDelegate ();

            return;

        }

        /// <summary>
        /// If the caller passes 500 and a handler sets 400, the caller reads 400; with no handler
        /// the value stays 500.
        /// </summary>
        public void PageSizeChanging(ref int NewPageSize)
        {
            if (m_PageSizeChangingDelegate != null)
                m_PageSizeChangingDelegate (ref NewPageSize);

            return;

        }

        public void ControlCreated()
        {
            if (m_ControlCreatedDelegate != null)
                m_ControlCreatedDelegate ();

            return;

        }

        /// <summary>
        /// PageNo and TextPos are passed by value, so changes a handler makes to them never return
        /// to the caller.
        /// </summary>
        public void SetUserField(int PageNo, int TextPos)
        {
            if (m_SetUserFieldDelegate != null)
                m_SetUserFieldDelegate (PageNo, TextPos);

            return;

        }
    }
}
