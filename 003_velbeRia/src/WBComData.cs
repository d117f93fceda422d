using System;

namespace velbeRia
{
    /// <summary>
    /// A message between running copies of the program: msg names it ("AnyAlive?",
    /// "CommandLineArguments") and arguments carries the command-line arguments (absolute file
    /// paths and switches) that the receiving copy hands to ParseCommandLine.
    /// </summary>
    [Serializable]
    public class WBComData
    {
        public string msg;
        public string[] arguments;

        public WBComData(string msg, string[] arguments)
        {
            this.msg = msg;
            this.arguments = arguments;
        }
    }
}
