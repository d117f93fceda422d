using System;

namespace velbeRia {
	/// <summary>
	/// Represents the method that will handle all color change events in a color picker custom control.
	/// </summary>
	public delegate void ColorChangedEventHandler(Object sender, ColorChangedEventArgs e);
}
