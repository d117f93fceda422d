using System;
using System.Runtime.InteropServices;
using System.Text;

namespace velbeRia
{
    /// <summary>
    /// Thin wrapper over the Win32 private profile (INI) functions for the file at path.
    /// </summary>
    public class WBIni
    {
        //! Path to initialization file.
        public string path;

        //--------------------------------------------------
        //! description: Read a section from the initialization file.
        //!
        //! parameter: lpAppName Specifies the name of the section in the initialization file.
        //! parameter: lpReturnedString Pointer to the buffer that receives the entry names and values found in the section.
        //! parameter: nSize Specifies the size, in tchars, of the buffer pointed to by the lpReturnedString parameter.
        //! parameter: lpFileName Points to a null-terminated string that specifies the name of the initialization file.
        //! return: Returns the number of characters copied to the specified buffer, not including the terminating null character.
        [DllImport("kernel32", CharSet = CharSet.Auto)]
        static extern long GetPrivateProfileSection(string lpAppName, IntPtr lpReturnedString, uint nSize, string lpFileName);
        //--------------------------------------------------
        //! description: Write a key value to a certain section.
        //!
        //! parameter: section the section to write to the file in.
        //! parameter: key the key to write to file.
        //! parameter: val the value of the key.
        //! parameter: filePath path to the file to write to.
        //! return: result of write process.
        [DllImport("kernel32", CharSet = CharSet.Auto)]
        static extern long WritePrivateProfileString(string section, string key, string val, string filePath);
        //--------------------------------------------------
        //! description: Get a string from the INI-file from a known section and a known key.
        //!
        //! parameter: section active section.
        //! parameter: key to get value from.
        //! parameter: def default value.
        //! parameter: retVal string to return.
        //! parameter: size max size of return value.
        //! parameter: filePath to INI-file.
        //! return: value.
        [DllImport("kernel32", CharSet = CharSet.Auto)]
        static extern int GetPrivateProfileString(string section, string key, string def, StringBuilder retVal, int size, string filePath);
        //--------------------------------------------------
        //! description: Retrieve the names of all sections in an initialization file.
        //!
        //! parameter: lpszReturnBuffer Specifies the address in memory of the buffer that receives a null-separated list of section names.
        //! parameter: nSize Specifies the maximum number of characters that can be stored into the buffer pointed to parameter lpReturnedString, including the final null character.
        //! parameter: lpFileName Points to a null-terminated string that specifies the name of the initialization file.
        //! return: Returns the number of chars copied to the buffer, not including final null char. If buffer is too small to hold all section names return 0 and error handling is needed.
        [DllImport("kernel32", CharSet = CharSet.Auto)]
        static extern uint GetPrivateProfileSectionNames(IntPtr lpszReturnBuffer, uint nSize, string lpFileName);
        //--------------------------------------------------
        //! description: Initializes the instance.
        //!
        //! parameter: INIPath to INI-file.
        public WBIni(string INIPath)
        {
            this.path = INIPath;
        }
        //--------------------------------------------------
        //! description: Write value to INI-file.
        //!
        //! parameter: Section section name in INI-file.
        //! parameter: Key name of key in section.
        //! parameter: Value value of key in section.
        public void IniWriteValue(string Section, string Key, string Value)
        {
            // Under Win32 rules, a null Key removes the whole section and a null Value removes the
            // key.
            WritePrivateProfileString(Section, Key, Value, this.path);
        }
        //--------------------------------------------------
        //! description: Read string from INI-file.
        //!
        //! parameter: Section section name in INI-file.
        //! parameter: Key name of key in section.
        //! return: String of key in section.
        public string IniReadValue(string Section, string Key)
        {
            StringBuilder temp = new StringBuilder(255);
            // The buffer holds 254 characters plus the terminator, so longer values come back cut
            // short. A missing key or section yields "" through the default.
            GetPrivateProfileString(Section, Key, "", temp, 255, this.path);

            return temp.ToString();
        }
        //--------------------------------------------------
        //! description: Delete the INI-file if it exists.
        //!
        public void Close()
        {
            // Nothing is held open between calls; Close only removes the file from disk.
            if (System.IO.File.Exists(this.path))
            {
                System.IO.File.Delete(this.path);
            }
        }
        //--------------------------------------------------
        //! description: Determine valid section names inside a INI-file.
        //!
        //! return: string[] of section names.
        public string[] SectionNames()
        {   
            // The buffer receives names separated by \0 with an extra \0 at the end; the returned
            // count excludes that final \0. For "A\0B\0\0" the count is 4, Substring drops the
            // trailing \0, and Split gives "A", "B".
            uint MAX_BUFFER = 32767;
            IntPtr pReturnedString = Marshal.AllocCoTaskMem((int)MAX_BUFFER * Marshal.SystemDefaultCharSize);
            uint bytesReturned = GetPrivateProfileSectionNames(pReturnedString, MAX_BUFFER, this.path);
            // A count of 0 covers no sections, a missing file and a buffer that is too small;
            // callers get null, not an empty array.
            if (bytesReturned == 0)
                return null;
            // The length is limited to the count, so anything after the final terminator is
            // ignored.
            string local = Marshal.PtrToStringAuto(pReturnedString, (int)bytesReturned).ToString();
            Marshal.FreeCoTaskMem(pReturnedString);
            //use of Substring below removes terminating null for split
            if (local.Length < 1) return new string[] { "" };
            return (local.Substring(0, local.Length - 1)).Split('\0');
        }
        //--------------------------------------------------
        //! description: Return all keys and values for a section.
        //!
        //! parameter: section section to return keys and values for.
        //! return: string[] of keys and values.
        public string[] getSection(string section)
        {
            uint MAX_BUFFER = 32767;

            IntPtr pReturnedString = Marshal.AllocCoTaskMem((int)MAX_BUFFER * Marshal.SystemDefaultCharSize);
            // Entries come back as "key=value" strings separated by \0, in the same layout as
            // SectionNames.
            long bytesReturned = GetPrivateProfileSection(section, pReturnedString, MAX_BUFFER, this.path);
            if (bytesReturned == 0)
                return null;
            string local = Marshal.PtrToStringAuto(pReturnedString, (int)bytesReturned).ToString();
            Marshal.FreeCoTaskMem(pReturnedString);
            //use of Substring below removes terminating null for split
            if (local.Length < 1) return new string[] { "" };
            // The whole result is lowercased, keys and values alike: "Path=C:\X" becomes
            // "path=c:\x".
            return local.ToLower().Substring(0, local.Length - 1).Split('\0');
        }
    }
}
