namespace velbeRia {
    using System;
    
    
    /// <summary>
    ///Delegate uesd to handle _DTocEvents.HyperText event.
    ///</summary>
    ///<param name="sender">Parameter used to pass back the sender for HyperText event.
    ///</param>
    ///<param name="e">Parameter used to pass back the event's arguments.
    ///</param>
    public delegate void _DTocEvents_HyperTextEventHandler(object sender, _DTocEvents_HyperTextEvent e);
    
    /// <summary>
    ///Delegate uesd to handle _DTocEvents.KeyDown event.
    ///</summary>
    ///<param name="sender">Parameter used to pass back the sender for KeyDown event.
    ///</param>
    ///<param name="e">Parameter used to pass back the event's arguments.
    ///</param>
    public delegate void _DTocEvents_KeyDownEventHandler(object sender, _DTocEvents_KeyDownEvent e);
    
    /// <summary>
    ///Delegate uesd to handle _DTocEvents.KeyPress event.
    ///</summary>
    ///<param name="sender">Parameter used to pass back the sender for KeyPress event.
    ///</param>
    ///<param name="e">Parameter used to pass back the event's arguments.
    ///</param>
    public delegate void _DTocEvents_KeyPressEventHandler(object sender, _DTocEvents_KeyPressEvent e);
    
    /// <summary>
    ///Delegate uesd to handle _DTocEvents.KeyUp event.
    ///</summary>
    ///<param name="sender">Parameter used to pass back the sender for KeyUp event.
    ///</param>
    ///<param name="e">Parameter used to pass back the event's arguments.
    ///</param>
    public delegate void _DTocEvents_KeyUpEventHandler(object sender, _DTocEvents_KeyUpEvent e);
    
    /// <summary>
    ///Delegate uesd to handle _DTocEvents.MouseDown event.
    ///</summary>
    ///<param name="sender">Parameter used to pass back the sender for MouseDown event.
    ///</param>
    ///<param name="e">Parameter used to pass back the event's arguments.
    ///</param>
    public delegate void _DTocEvents_MouseDownEventHandler(object sender, _DTocEvents_MouseDownEvent e);
    
    /// <summary>
    ///Delegate uesd to handle _DTocEvents.MouseMove event.
    ///</summary>
    ///<param name="sender">Parameter used to pass back the sender for MouseMove event.
    ///</param>
    ///<param name="e">Parameter used to pass back the event's arguments.
    ///</param>
    public delegate void _DTocEvents_MouseMoveEventHandler(object sender, _DTocEvents_MouseMoveEvent e);
    
    /// <summary>
    ///Delegate uesd to handle _DTocEvents.MouseUp event.
    ///</summary>
    ///<param name="sender">Parameter used to pass back the sender for MouseUp event.
    ///</param>
    ///<param name="e">Parameter used to pass back the event's arguments.
    ///</param>
    public delegate void _DTocEvents_MouseUpEventHandler(object sender, _DTocEvents_MouseUpEvent e);
    
    /// <summary>
    ///Delegate uesd to handle _DTocEvents.PageSizeChanging event.
    ///</summary>
    ///<param name="sender">Parameter used to pass back the sender for PageSizeChanging event.
    ///</param>
    ///<param name="e">Parameter used to pass back the event's arguments.
    ///</param>
    public delegate void _DTocEvents_PageSizeChangingEventHandler(object sender, _DTocEvents_PageSizeChangingEvent e);
    
    /// <summary>
    ///Delegate uesd to handle _DTocEvents.Preprocess event.
    ///</summary>
    ///<param name="sender">Parameter used to pass back the sender for Preprocess event.
    ///</param>
    ///<param name="e">Parameter used to pass back the event's arguments.
    ///</param>
    public delegate void _DTocEvents_PreprocessEventHandler(object sender, _DTocEvents_PreprocessEvent e);
    
    /// <summary>
    ///Delegate uesd to handle _DTocEvents.SetUserFieldEvent event.
    ///</summary>
    ///<param name="sender">Parameter used to pass back the sender for SetUserFieldEvent event.
    ///</param>
    ///<param name="e">Parameter used to pass back the event's arguments.
    ///</param>
    public delegate void _DTocEvents_SetUserFieldEventHandler(object sender, _DTocEvents_SetUserFieldEvent e);
}
