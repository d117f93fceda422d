/*
 * Wraps a COM ActiveX control in a Windows Forms AxHost, so managed code can read and write the
 * control's properties and subscribe to its events through ordinary members. The constructor hands
 * the control's class ID to AxHost, which creates the ActiveX instance. Every property forwards
 * its get or set through the _DToc dispatch interface held in the ocx field. Each accessor first
 * checks that ocx is set, and throws InvalidActiveXStateException otherwise. Click and
 * double-click handlers are kept in private delegate fields behind synchronized add and remove
 * accessors.
 */
namespace velbeRia
{
    using System;
    using System.ComponentModel;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;
    using System.Windows.Forms;
    using TOCLib;

    public partial class AxToc : AxHost
    {
        /// <summary>
        /// The control's dispatch interface. It starts as null, the field default. Every property
        /// below tests it before use, so a null here makes each call raise
        /// InvalidActiveXStateException instead of a NullReferenceException from deep inside the
        /// call.
        /// </summary>
        private _DToc ocx;
        private AxTocEventMulticaster eventMulticaster;
        /// <summary>
        /// AxHost.ConnectionPointCookie is the library's handle for an event-sink connection to a
        /// COM connection point. Calling its Disconnect method ends that connection.
        /// </summary>
        private AxHost.ConnectionPointCookie cookie;
        /// <summary>
        /// Backing delegate for the public ClickEvent event. Note that the field is named
        /// ClickHandler, not ClickEvent, so code raising clicks must invoke this field. A null
        /// value means no handler is subscribed.
        /// </summary>
        private EventHandler ClickHandler;
        /// <summary>
        /// Backing delegate for the public DblClick event, which is the reverse naming of the click
        /// pair. It becomes null again once the last handler is removed, so any code raising it
        /// must test for null first.
        /// </summary>
        private EventHandler DblClickEvent;
        /// <summary>
        /// These are field-like events, so the compiler generates their add and remove accessors
        /// and a backing field of the same name. Unlike ClickEvent and DblClick, the
        /// compiler-generated accessors carry no Synchronized attribute.
        /// </summary>
        public event _DTocEvents_KeyDownEventHandler KeyDownEvent;
        public event _DTocEvents_KeyPressEventHandler KeyPressEvent;
        public event _DTocEvents_KeyUpEventHandler KeyUpEvent;
        /// <summary>
        /// Each of these fields holds a combined delegate whose invocation list runs in
        /// subscription order. The parameter types come from the imported _DTocEvents delegate
        /// definitions, so each handler signature is fixed by that type library.
        /// </summary>
        private _DTocEvents_HyperTextEventHandler HyperTextEvent;
        private _DTocEvents_HtmlEventHandler HTMLEvent;
        private EventHandler ModifiedEvent;
        private EventHandler UpdateToolbarEvent;
        private EventHandler UpdateStatusbarEvent;
        private _DTocEvents_MouseUpEventHandler MouseUpEvent;
        private _DTocEvents_MouseDownEventHandler MouseDownEvent;
        private _DTocEvents_ActionEventHandler ActionEvent;
        private _DTocEvents_MouseMoveEventHandler MouseMoveEvent;
        private _DTocEvents_PreprocessEventHandler PreprocessEvent;
        private EventHandler TextDropEvent;
        private EventHandler TextDragEvent;
        private EventHandler TextBeforeDropEvent;
        private _DTocEvents_PageSizeChangingEventHandler PageSizeChangingEvent;
        private EventHandler ControlCreatedEvent;
        private _DTocEvents_SetUserFieldEventHandler SetUserFieldEvent;

        /// <summary>
        /// The string is the control's COM class ID. AxHost parses it as a GUID and uses it to
        /// create the ActiveX instance, so changing it binds the wrapper to another control whose
        /// interface may not match _DToc.
        /// </summary>
        public AxToc() : base("26395c64-7951-4f17-b5a5-4325cc2be52c")
        {
            // Registers AboutBox as the delegate AxHost invokes when an about box is requested for
            // the hosted control.
            base.SetAboutBoxDelegate(new AxHost.AboutBoxDelegate(this.AboutBox));
        }

        /// <summary>
        /// DispId -515 is the standard OLE stock ID for a window handle. Browsable(false) keeps it
        /// out of the property grid, and ComAliasName records that the type library declared the
        /// type through an alias of a 32-bit integer.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden), Browsable(false), DispId(-515), ComAliasName("System.Int32")]
        public virtual int hWnd
        {
            get
            {
                // This guard recurs in every accessor. The exception carries the member name and
                // an ActiveXInvokeKind, so a failed read here reports "hWnd" with PropertyGet.
                if (this.ocx == null)
                {
                    throw new InvalidActiveXStateException("hWnd", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                // The value is read from the control on each call and nothing is cached in the
                // wrapper. Two reads can therefore differ if the control changed its own state in
                // between.
                return this.ocx.hWnd;
            }
            set
            {
                if (this.ocx == null)
                {
                    // Setters pass PropertySet, so the exception tells a failed write apart from a
                    // failed read of the same property.
                    throw new InvalidActiveXStateException("hWnd", AxHost.ActiveXInvokeKind.PropertySet);
                }
                // The value goes to the control unchanged. No range or sanity check is done on
                // this side, so any rejection comes back from the COM call itself.
                this.ocx.hWnd = value;
            }
        }

        /// <summary>
        /// DesignerSerializationVisibility.Hidden stops the Forms designer from writing this
        /// property into generated code. Without it, generated initialization could read or set the
        /// value while ocx is null and hit the guard. DispId 1 mirrors the member ID the control's
        /// dispatch interface uses.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden), DispId(1)]
        public virtual bool WordWrap
        {
            // Bool properties marshal through COM as VARIANT_BOOL, so true and false map to the
            // control's own boolean values and no integer conversion is needed here.
            get
            {
                if (this.ocx == null)
                {
                    throw new InvalidActiveXStateException("WordWrap", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.WordWrap;
            }
            set
            {
                if (this.ocx == null)
                {
                    throw new InvalidActiveXStateException("WordWrap", AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.ocx.WordWrap = value;
            }
        }

        /// <summary>
        /// DispIds 1 to 11 are numbered in the same order as the properties in this class, up to
        /// ShowToolBar. After that, the ordering in this class and the numbering diverge.
        /// </summary>
        [DispId(2), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual bool VertScrollBar
        {
            get
            {
                if (this.ocx == null)
                {
                    throw new InvalidActiveXStateException("VertScrollBar", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.VertScrollBar;
            }
            set
            {
                if (this.ocx == null)
                {
                    throw new InvalidActiveXStateException("VertScrollBar", AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.ocx.VertScrollBar = value;
            }
        }

        /// <summary>
        /// This property is forwarded to the control like the others. The wrapper keeps no copy, so
        /// toggling it twice in a row costs two COM round trips.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden), DispId(3)]
        public virtual bool ShowStatusBar
        {
            get
            {
                if (this.ocx == null)
                {
                    throw new InvalidActiveXStateException("ShowStatusBar", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.ShowStatusBar;
            }
            set
            {
                if (this.ocx == null)
                {
                    throw new InvalidActiveXStateException("ShowStatusBar", AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.ocx.ShowStatusBar = value;
            }
        }

        /// <summary>
        /// This property uses DispId 4. The attribute order, with DispId first or second, varies
        /// between properties and has no effect, because attributes are unordered.
        /// </summary>
        [DispId(4), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual bool HorzScrollBar
        {
            get
            {
                if (this.ocx == null)
                {
                    throw new InvalidActiveXStateException("HorzScrollBar", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.HorzScrollBar;
            }
            set
            {
                if (this.ocx == null)
                {
                    throw new InvalidActiveXStateException("HorzScrollBar", AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.ocx.HorzScrollBar = value;
            }
        }

        /// <summary>
        /// Each property is declared virtual, so a subclass can override the forwarding. An
        /// override that skips the base call also skips the null-ocx guard.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden), DispId(5)]
        public virtual bool PrintViewMode
        {
            get
            {
                if (this.ocx == null)
                {
                    throw new InvalidActiveXStateException("PrintViewMode", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.PrintViewMode;
            }
            set
            {
                if (this.ocx == null)
                {
                    throw new InvalidActiveXStateException("PrintViewMode", AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.ocx.PrintViewMode = value;
            }
        }

        /// <summary>
        /// The getter and the setter each repeat the same guard. Changing the check in one accessor
        /// but not the other would make reads and writes fail differently before the control
        /// exists.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden), DispId(6)]
        public virtual bool ShowRuler
        {
            get
            {
                if (this.ocx == null)
                {
                    throw new InvalidActiveXStateException("ShowRuler", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.ShowRuler;
            }
            set
            {
                if (this.ocx == null)
                {
                    throw new InvalidActiveXStateException("ShowRuler", AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.ocx.ShowRuler = value;
            }
        }

        /// <summary>
        /// DispId 7. The wrapper treats this as a plain flag with no side effects of its own, so
        /// any layout change it causes happens inside the control.
        /// </summary>
        [DispId(7), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual bool BorderMargin
        {
            get
            {
                if (this.ocx == null)
                {
                    throw new InvalidActiveXStateException("BorderMargin", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.BorderMargin;
            }
            set
            {
                if (this.ocx == null)
                {
                    throw new InvalidActiveXStateException("BorderMargin", AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.ocx.BorderMargin = value;
            }
        }

        /// <summary>
        /// DispId 8. Like every property here, it forwards through ocx with no local state, so the
        /// value seen is always the control's current one.
        /// </summary>
        [DispId(8), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual bool RTFOutput
        {
            get
            {
                if (this.ocx == null)
                {
                    throw new InvalidActiveXStateException("RTFOutput", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.RTFOutput;
            }
            set
            {
                if (this.ocx == null)
                {
                    throw new InvalidActiveXStateException("RTFOutput", AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.ocx.RTFOutput = value;
            }
        }

        /// <summary>
        /// DispId 9. Setting it goes through the same pass-through path as the other flags. Any
        /// effect on later edits is decided entirely by the control.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden), DispId(9)]
        public virtual bool ReadOnlyMode
        {
            get
            {
                if (this.ocx == null)
                {
                    throw new InvalidActiveXStateException("ReadOnlyMode", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.ReadOnlyMode;
            }
            set
            {
                if (this.ocx == null)
                {
                    throw new InvalidActiveXStateException("ReadOnlyMode", AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.ocx.ReadOnlyMode = value;
            }
        }

        /// <summary>
        /// DispId 10, declared with Hidden visibility like its neighbours. It therefore never
        /// appears in designer-generated initialization code.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden), DispId(10)]
        public virtual bool PageMode
        {
            get
            {
                if (this.ocx == null)
                {
                    throw new InvalidActiveXStateException("PageMode", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.PageMode;
            }
            set
            {
                if (this.ocx == null)
                {
                    throw new InvalidActiveXStateException("PageMode", AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.ocx.PageMode = value;
            }
        }

        /// <summary>
        /// DispId 11 is the last of the sequential run. The next property in this class jumps to
        /// 0x11, which is 17 in decimal.
        /// </summary>
        [DispId(11), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual bool ShowToolBar
        {
            get
            {
                if (this.ocx == null)
                {
                    throw new InvalidActiveXStateException("ShowToolBar", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.ShowToolBar;
            }
            set
            {
                if (this.ocx == null)
                {
                    throw new InvalidActiveXStateException("ShowToolBar", AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.ocx.ShowToolBar = value;
            }
        }

        /// <summary>
        /// Hex DispIds continue here. For example, 0x11 is 17, directly after RedirectKeys at 0x10
        /// (16), further down. String properties marshal as BSTR, and the wrapper passes null or
        /// empty strings through without substituting anything.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden), DispId(0x11)]
        public virtual string Data
        {
            get
            {
                if (this.ocx == null)
                {
                    throw new InvalidActiveXStateException("Data", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.Data;
            }
            set
            {
                if (this.ocx == null)
                {
                    throw new InvalidActiveXStateException("Data", AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.ocx.Data = value;
            }
        }

        /// <summary>
        /// DispId 0x12 (18). The bool is forwarded both ways with no local caching, so reading it
        /// back reports whatever the control currently holds.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden), DispId(0x12)]
        public virtual bool Repaint
        {
            get
            {
                if (this.ocx == null)
                {
                    throw new InvalidActiveXStateException("Repaint", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.Repaint;
            }
            set
            {
                if (this.ocx == null)
                {
                    throw new InvalidActiveXStateException("Repaint", AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.ocx.Repaint = value;
            }
        }

        /// <summary>
        /// DispId 0x13 (19). This is an int that the wrapper does not validate. Any value,
        /// including negatives or zero, reaches the control as given.
        /// </summary>
        [DispId(0x13), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual int SetCharStyle
        {
            get
            {
                if (this.ocx == null)
                {
                    throw new InvalidActiveXStateException("SetCharStyle", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.SetCharStyle;
            }
            set
            {
                if (this.ocx == null)
                {
                    throw new InvalidActiveXStateException("SetCharStyle", AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.ocx.SetCharStyle = value;
            }
        }

        /// <summary>
        /// DispId 20, written in decimal, sits between 0x13 (19) and 0x15 (21). The mix of decimal
        /// and hex notation does not affect the IDs.
        /// </summary>
        [DispId(20), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual int ResetCharStyle
        {
            get
            {
                if (this.ocx == null)
                {
                    throw new InvalidActiveXStateException("ResetCharStyle", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.ResetCharStyle;
            }
            set
            {
                if (this.ocx == null)
                {
                    throw new InvalidActiveXStateException("ResetCharStyle", AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.ocx.ResetCharStyle = value;
            }
        }

        /// <summary>
        /// DispId 0x15 (21). The int value passes straight through, so its meaning and allowed
        /// range are defined only by the control.
        /// </summary>
        [DispId(0x15), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual int ParaStyle
        {
            get
            {
                if (this.ocx == null)
                {
                    throw new InvalidActiveXStateException("ParaStyle", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.ParaStyle;
            }
            set
            {
                if (this.ocx == null)
                {
                    throw new InvalidActiveXStateException("ParaStyle", AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.ocx.ParaStyle = value;
            }
        }

        /// <summary>
        /// DispId 0x16 (22). This is the first of three int properties with consecutive IDs 22, 23
        /// and 24. Each is independent, and this wrapper enforces no relation between them.
        /// </summary>
        [DispId(0x16), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual int ParaIndentLeft
        {
            get
            {
                if (this.ocx == null)
                {
                    throw new InvalidActiveXStateException("ParaIndentLeft", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.ParaIndentLeft;
            }
            set
            {
                if (this.ocx == null)
                {
                    throw new InvalidActiveXStateException("ParaIndentLeft", AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.ocx.ParaIndentLeft = value;
            }
        }

        /// <summary>
        /// DispId 0x17 (23). The wrapper does not check this value against the left or hanging
        /// value; it forwards it as given.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden), DispId(0x17)]
        public virtual int ParaIndentRight
        {
            get
            {
                if (this.ocx == null)
                {
                    throw new InvalidActiveXStateException("ParaIndentRight", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.ParaIndentRight;
            }
            set
            {
                if (this.ocx == null)
                {
                    throw new InvalidActiveXStateException("ParaIndentRight", AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.ocx.ParaIndentRight = value;
            }
        }

        /// <summary>
        /// DispId 0x18 (24). The int is forwarded without sign or range checks, so a negative value
        /// reaches the control unchanged.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden), DispId(0x18)]
        public virtual int ParaIndentHanging
        {
            get
            {
                if (this.ocx == null)
                {
                    throw new InvalidActiveXStateException("ParaIndentHanging", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.ParaIndentHanging;
            }
            set
            {
                if (this.ocx == null)
                {
                    throw new InvalidActiveXStateException("ParaIndentHanging", AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.ocx.ParaIndentHanging = value;
            }
        }

        /// <summary>
        /// DispId 0x19 (25). This is an int with no enum type on the managed side, so callers must
        /// pass the raw numbers the control expects.
        /// </summary>
        [DispId(0x19), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual int SaveFormat
        {
            get
            {
                if (this.ocx == null)
                {
                    throw new InvalidActiveXStateException("SaveFormat", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.SaveFormat;
            }
            set
            {
                if (this.ocx == null)
                {
                    throw new InvalidActiveXStateException("SaveFormat", AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.ocx.SaveFormat = value;
            }
        }

        /// <summary>
        /// DispId 0x1a (26). Each set is a separate COM call, so setting the same value twice makes
        /// two calls rather than being skipped as a duplicate.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden), DispId(0x1a)]
        public virtual int Command
        {
            get
            {
                if (this.ocx == null)
                {
                    throw new InvalidActiveXStateException("Command", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.Command;
            }
            set
            {
                if (this.ocx == null)
                {
                    throw new InvalidActiveXStateException("Command", AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.ocx.Command = value;
            }
        }

        /// <summary>
        /// DispId 0x1b (27). This is a string property, so any effect of assigning it is decided by
        /// the control. The wrapper only marshals the string.
        /// </summary>
        [DispId(0x1b), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual string ReadFile
        {
            get
            {
                if (this.ocx == null)
                {
                    throw new InvalidActiveXStateException("ReadFile", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.ReadFile;
            }
            set
            {
                if (this.ocx == null)
                {
                    throw new InvalidActiveXStateException("ReadFile", AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.ocx.ReadFile = value;
            }
        }

        /// <summary>
        /// DispId 0x1c (28). Like ReadFile, it is a plain string pass-through. Any failure inside
        /// the control surfaces as an exception from the COM call.
        /// </summary>
        [DispId(0x1c), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual string SaveFile
        {
            get
            {
                if (this.ocx == null)
                {
                    throw new InvalidActiveXStateException("SaveFile", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.SaveFile;
            }
            set
            {
                if (this.ocx == null)
                {
                    throw new InvalidActiveXStateException("SaveFile", AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.ocx.SaveFile = value;
            }
        }

        /// <summary>
        /// DispId 0x1d (29). After this property, the IDs drop back to 12 for FittedView and then
        /// jump to 30.
        /// </summary>
        [DispId(0x1d), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual bool ParaReset
        {
            get
            {
                if (this.ocx == null)
                {
                    throw new InvalidActiveXStateException("ParaReset", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.ParaReset;
            }
            set
            {
                if (this.ocx == null)
                {
                    throw new InvalidActiveXStateException("ParaReset", AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.ocx.ParaReset = value;
            }
        }

        /// <summary>
        /// DispId 12 resumes the decimal run that stopped at 11, after the hex block 0x11 to 0x1d
        /// (17 to 29).
        /// </summary>
        [DispId(12), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual bool FittedView
        {
            get
            {
                if (this.ocx == null)
                {
                    throw new InvalidActiveXStateException("FittedView", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.FittedView;
            }
            set
            {
                if (this.ocx == null)
                {
                    throw new InvalidActiveXStateException("FittedView", AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.ocx.FittedView = value;
            }
        }

        /// <summary>
        /// DispId 30, written in decimal, equals 0x1e, which fills the gap between 0x1d (29) and
        /// 0x1f (31). It is a read-write int with no checks on this side.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden), DispId(30)]
        public virtual int EventResult
        {
            get
            {
                if (this.ocx == null)
                {
                    throw new InvalidActiveXStateException("EventResult", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.EventResult;
            }
            set
            {
                if (this.ocx == null)
                {
                    throw new InvalidActiveXStateException("EventResult", AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.ocx.EventResult = value;
            }
        }

        /// <summary>
        /// DispId 0x1f (31). This is a bool pass-through, with the same guard and no cached value.
        /// </summary>
        [DispId(0x1f), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual bool AllowLocalAccess
        {
            get
            {
                if (this.ocx == null)
                {
                    throw new InvalidActiveXStateException("AllowLocalAccess", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.AllowLocalAccess;
            }
            set
            {
                if (this.ocx == null)
                {
                    throw new InvalidActiveXStateException("AllowLocalAccess", AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.ocx.AllowLocalAccess = value;
            }
        }

        /// <summary>
        /// DispId 0x20 (32). It is a second string property next to Data, and each is forwarded
        /// independently. Setting one does nothing to the other on this side.
        /// </summary>
        [DispId(0x20), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual string DocData
        {
            get
            {
                if (this.ocx == null)
                {
                    throw new InvalidActiveXStateException("DocData", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.DocData;
            }
            set
            {
                if (this.ocx == null)
                {
                    throw new InvalidActiveXStateException("DocData", AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.ocx.DocData = value;
            }
        }

        /// <summary>
        /// DispId -504 is the standard OLE stock ID for a border style. The value is a short, so it
        /// is limited to -32768 to 32767 before it reaches the control.
        /// </summary>
        [DispId(-504), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual short BorderStyle
        {
            get
            {
                if (this.ocx == null)
                {
                    throw new InvalidActiveXStateException("BorderStyle", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.BorderStyle;
            }
            set
            {
                if (this.ocx == null)
                {
                    throw new InvalidActiveXStateException("BorderStyle", AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.ocx.BorderStyle = value;
            }
        }

        /// <summary>
        /// DispId -520 is the standard OLE stock ID for appearance. As with BorderStyle, it is a
        /// short forwarded without validation.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden), DispId(-520)]
        public virtual short Appearance
        {
            get
            {
                if (this.ocx == null)
                {
                    throw new InvalidActiveXStateException("Appearance", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.Appearance;
            }
            set
            {
                if (this.ocx == null)
                {
                    throw new InvalidActiveXStateException("Appearance", AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.ocx.Appearance = value;
            }
        }

        /// <summary>
        /// DispId 0x21 (33). This is a string pass-through. The wrapper does not store or inspect
        /// the value.
        /// </summary>
        [DispId(0x21), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual string TerKey
        {
            get
            {
                if (this.ocx == null)
                {
                    throw new InvalidActiveXStateException("TerKey", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.TerKey;
            }
            set
            {
                if (this.ocx == null)
                {
                    throw new InvalidActiveXStateException("TerKey", AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.ocx.TerKey = value;
            }
        }

        /// <summary>
        /// DispId 0x22 (34). This is an int, even though InWebTer with the next ID is a bool, so
        /// the two cannot be used interchangeably.
        /// </summary>
        [DispId(0x22), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual int InWebTerDesign
        {
            get
            {
                if (this.ocx == null)
                {
                    throw new InvalidActiveXStateException("InWebTerDesign", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.InWebTerDesign;
            }
            set
            {
                if (this.ocx == null)
                {
                    throw new InvalidActiveXStateException("InWebTerDesign", AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.ocx.InWebTerDesign = value;
            }
        }

        /// <summary>
        /// DispId 0x23 (35). It is the highest ID in the class, and the remaining properties return
        /// to the decimal range 13 to 16.
        /// </summary>
        [DispId(0x23), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual bool InWebTer
        {
            get
            {
                if (this.ocx == null)
                {
                    throw new InvalidActiveXStateException("InWebTer", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.InWebTer;
            }
            set
            {
                if (this.ocx == null)
                {
                    throw new InvalidActiveXStateException("InWebTer", AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.ocx.InWebTer = value;
            }
        }

        /// <summary>
        /// DispId 13. This follows FittedView at 12, so IDs 1 to 16 are all used across the class,
        /// with none repeated.
        /// </summary>
        [DispId(13), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual bool ShowVertRuler
        {
            get
            {
                if (this.ocx == null)
                {
                    throw new InvalidActiveXStateException("ShowVertRuler", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.ShowVertRuler;
            }
            set
            {
                if (this.ocx == null)
                {
                    throw new InvalidActiveXStateException("ShowVertRuler", AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.ocx.ShowVertRuler = value;
            }
        }

        /// <summary>
        /// DispId 14. It is a bool pass-through. Setting it only writes the flag to the control,
        /// and any behaviour it selects happens there.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden), DispId(14)]
        public virtual bool InVB
        {
            get
            {
                if (this.ocx == null)
                {
                    throw new InvalidActiveXStateException("InVB", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.InVB;
            }
            set
            {
                if (this.ocx == null)
                {
                    throw new InvalidActiveXStateException("InVB", AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.ocx.InVB = value;
            }
        }

        /// <summary>
        /// DispId 15. It has the same guard and forwarding as every other property. There is no
        /// local default, so it reads as whatever the control reports.
        /// </summary>
        [DispId(15), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual bool InAccess
        {
            get
            {
                if (this.ocx == null)
                {
                    throw new InvalidActiveXStateException("InAccess", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.InAccess;
            }
            set
            {
                if (this.ocx == null)
                {
                    throw new InvalidActiveXStateException("InAccess", AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.ocx.InAccess = value;
            }
        }

        /// <summary>
        /// DispId 0x10 (16). It closes the decimal block just below 0x11 (17), where Data starts
        /// the hex block.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden), DispId(0x10)]
        public virtual bool RedirectKeys
        {
            get
            {
                if (this.ocx == null)
                {
                    throw new InvalidActiveXStateException("RedirectKeys", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.RedirectKeys;
            }
            set
            {
                if (this.ocx == null)
                {
                    throw new InvalidActiveXStateException("RedirectKeys", AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.ocx.RedirectKeys = value;
            }
        }

        /// <summary>
        /// The add and remove accessors are written out instead of using a field-like event.
        /// Synchronized makes each one lock this instance, so two threads subscribing at once
        /// cannot lose a handler in the read, combine and write sequence.
        /// </summary>
        public event EventHandler ClickEvent
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            add
            {
                // Delegate.Combine with a null field returns the new handler itself. Subscribing
                // the same handler twice gives the list [h, h], so h runs twice per click.
                this.ClickHandler = (EventHandler) Delegate.Combine(this.ClickHandler, value);
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            remove
            {
                // Delegate.Remove takes out the last matching entry only. From [h, h], one removal
                // leaves [h]; removing a handler not in the list leaves the list unchanged;
                // removing the only handler sets the field to null.
                this.ClickHandler = (EventHandler) Delegate.Remove(this.ClickHandler, value);
            }
        }

        /// <summary>
        /// DblClick follows the same synchronized pattern as ClickEvent, but its backing field is
        /// DblClickEvent. The event name and the field name are swapped relative to the click pair.
        /// </summary>
        public event EventHandler DblClick
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            add
            {
                // Combine appends to the invocation list, so handlers run in the order they were
                // added.
                this.DblClickEvent = (EventHandler) Delegate.Combine(this.DblClickEvent, value);
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            remove
            {
                // Once the last handler is removed, the field becomes null. Raising code must test
                // for null before invoking it.
                this.DblClickEvent = (EventHandler) Delegate.Remove(this.DblClickEvent, value);
            }
        }
    }
}
