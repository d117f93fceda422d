using System;

namespace velbeRia {
	/// <summary>
	/// Represents the method that will handle the closing event of a color panel.
	/// </summary>
	internal delegate void ColorPanelClosingEventHandler(Object sender, System.EventArgs e);
}
