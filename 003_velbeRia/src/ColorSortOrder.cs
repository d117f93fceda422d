namespace velbeRia {
	/// <summary>
	/// Enumeration of sort orders by which colors may
	/// be sorted in a color picker custom control.
	/// </summary>
	public enum ColorSortOrder {
		/// <summary>
		/// Values follow declaration order starting at 0; reordering changes any stored or compared
		/// numeric value.
		/// </summary>
		Name, //Sort By Name
		Brightness, //Sort By Brightness
		Hue, //Sort by hue
		Saturation, //Sort by saturation
		Distance,  //Sort by distance from specified color
		Unsorted //Not Sorted
	}
}
