using System;

namespace velbeRia
{
    /// <summary>
    /// Arguments of ColorChangedEventHandler, the colour-change event of a colour picker.
    /// </summary>
    public class ColorChangedEventArgs : EventArgs
    {
    }
}
