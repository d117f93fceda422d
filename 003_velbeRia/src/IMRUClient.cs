namespace velbeRia
{
    /// <summary>
    /// Summary description for IMRUClient.
    /// </summary>
    public interface IMRUClient
    {
        /// <summary>
        /// Implementers receive the file chosen from the recent-files list; the overload also
        /// passes a template name.
        /// </summary>
        void OpenMRUFile(string fileName);
        void OpenMRUFile(string fileName, string template);
    }
}
