namespace velbeRia
{
    /// <summary>
    /// Support for the JAWS screen reader. The main window creates one and nothing calls it: the
    /// screen reader follows the standard controls by itself.
    /// </summary>
    public class WBJaws
    {
    }
}
