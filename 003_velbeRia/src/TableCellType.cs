namespace velbeRia
{
	/// <summary>
	/// Summary description for TableCellType.
	/// </summary>
	public enum TableCellType
	{
		/// <summary>
		/// Values are 0 and 1 by declaration order.
		/// </summary>
		text,
		table
	}
}
