namespace velbeRia {
	/// <summary>
	/// An enumeration used in specifying the set of colors to display in a color picker custom control.
	/// </summary>
	public enum ColorSet {
		/// <summary>
		/// Enum members get values 0, 1, 2 by order, so inserting a member renumbers every one
		/// after it.
		/// </summary>
		System, //.NET System Colors
		Web,    //WWW/HTML Colors
		Custom  //Custom Colors
	}
}
