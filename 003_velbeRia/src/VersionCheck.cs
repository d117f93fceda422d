/*
 * Parses dotted four-part version strings into numeric fields, compares two parsed versions, and
 * pairs a download's display title with its file name and raw version text.
 */
using System;

namespace velbeRia
{
    public class WBVersion
    {
        /// <summary>
        /// All four fields stay -1 unless parsing succeeds, so an unparsed version compares as
        /// older than any parsed one.
        /// </summary>
        public int MajorVersion = -1;
        public int MinorVersion = -1;
        public int Revision = -1;
        public int Build = -1;

        public WBVersion(string version)
        {
            string[] numbers = version.Split('.');
            // A string such as "1.2.3" has three parts and leaves every field -1; a non-numeric
            // part makes Int32.Parse throw.
            if (numbers.Length == 4)
            {
                MajorVersion = Int32.Parse(numbers[0]);
                MinorVersion = Int32.Parse(numbers[1]);
                Revision = Int32.Parse(numbers[2]);
                Build = Int32.Parse(numbers[3]);
            }
        }

        public bool isVersionNewer(WBVersion aVersion)
        {
            if (aVersion.MajorVersion > this.MajorVersion) return true;
            if (aVersion.MajorVersion < this.MajorVersion) return false;
            if (aVersion.MinorVersion > this.MinorVersion) return true;
            if (aVersion.MinorVersion < this.MinorVersion) return false;
            if (aVersion.Revision > this.Revision) return true;
            if (aVersion.Revision < this.Revision) return false;
            if (aVersion.Build > this.Build) return true;
            if (aVersion.Build < this.Build) return false;
            return false;
        }
    }
    public class WBFileToDownLoad
    {
        public string Title;
        public string FileName;
        public string version;

        public WBFileToDownLoad(string aTitle, string aFileName, string aVersion)
        {
            this.Title = aTitle;
            this.FileName = aFileName;
            this.version = aVersion;
        }

        /// <summary>
        /// Lists that display this object show its title.
        /// </summary>
        public override string ToString()
        {
            return this.Title;
        }
    }
}
