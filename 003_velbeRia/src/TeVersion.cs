namespace velbeRia
{
   /// <summary>
   /// Create modul dependent Datas
   /// </summary>
   public static class TeVersion
   {
	    /// <summary>
	    /// Version string and DLL name are kept together; update both when the editor component
	    /// changes.
	    /// </summary>
	    public const string TERVERSION = "16";
	    public const string TERDLL = "Ter16.dll" ;
    };
}
