using System;
using System.Collections.Generic;
using System.IO;
using System.Text;
using System.Windows.Forms;

namespace velbeRia
{
    /// <summary>
    /// Runs a velbeRia command file (*.wcf): one command per line, the command word first, then
    /// its arguments separated by blanks ("..." around an argument with blanks). Blank lines and
    /// lines starting with ';' are skipped. Relative paths are taken from the command file's folder.
    ///
    ///   open file [template]            open a document (with a template)
    ///   translate [braille|blacktext]   translate the document to braille (default) or back
    ///   saveas file [ansi|utf8|unicode] save the document under a new name (encoding)
    ///   emboss [printer [first last [copies]]]  emboss the document (current embosser, all pages)
    ///   close [file]                    close a document without saving (default: the document)
    ///   exit                            close everything without saving and end the program
    ///   deletemyself                    close and delete this command file
    ///
    /// "The document" is the one the last open command opened, else the active one. A command
    /// that is unknown or fails stops the run with a message naming the line.
    /// </summary>
    public class WBCli
    {
        public string m_FileName = "";
        public bool shouldExit = false;

        private FormMain m_frmMain;
        private FormDocument m_document;
        private Dictionary<string, CliCommand> m_commands = new Dictionary<string, CliCommand>();

        private class CliCommand
        {
            public int minArguments;
            public int maxArguments;
            public DelegateCLIMethod method;

            public CliCommand(int minArguments, int maxArguments, DelegateCLIMethod method)
            {
                this.minArguments = minArguments;
                this.maxArguments = maxArguments;
                this.method = method;
            }
        }

        public WBCli()
        {
            m_commands.Add("open", new CliCommand(1, 2, new DelegateCLIMethod(open)));
            m_commands.Add("translate", new CliCommand(0, 1, new DelegateCLIMethod(translate)));
            m_commands.Add("saveas", new CliCommand(1, 2, new DelegateCLIMethod(saveAs)));
            m_commands.Add("emboss", new CliCommand(0, 4, new DelegateCLIMethod(emboss)));
            m_commands.Add("close", new CliCommand(0, 1, new DelegateCLIMethod(close)));
            m_commands.Add("exit", new CliCommand(0, 0, new DelegateCLIMethod(exit)));
            m_commands.Add("deletemyself", new CliCommand(0, 0, new DelegateCLIMethod(deleteMyself)));
        }

        public void initiate(FormMain frmMain, string fileName)
        {
            m_frmMain = frmMain;
            m_FileName = Path.GetFullPath(fileName);
            m_document = null;
        }

        /// <summary>
        /// Runs the command file line by line until its end or the first line that fails.
        /// </summary>
        public void Parse()
        {
            string[] lines;
            try
            {
                lines = File.ReadAllLines(m_FileName);
            }
            catch (Exception e)
            {
                MessageBox.Show(e.Message, "VelbeRia");
                return;
            }
            for (int i = 0; i < lines.Length; i++)
            {
                string[] arguments;
                string command = SplitLine(lines[i], out arguments);
                if (command == null)
                {
                    continue;
                }
                bool done;
                try
                {
                    done = IsValidCommand(command, arguments) && m_commands[command].method(arguments);
                }
                catch (Exception e)
                {
                    done = false;
                    lines[i] += " (" + e.Message + ")";
                }
                if (!done)
                {
                    MessageBox.Show(WBGlobalSettings.GetString("MAIN_Error_in") + " " + m_FileName + " (" + (i + 1) + "): " + lines[i].Trim(), "VelbeRia");
                    return;
                }
            }
        }

        /// <summary>
        /// Splits a command-file line into the command (lower case) and its arguments. Returns null
        /// for a blank line or a comment.
        /// </summary>
        public static string SplitLine(string line, out string[] arguments)
        {
            List<string> words = new List<string>();
            StringBuilder word = null;
            bool quoted = false;
            foreach (char c in line.Trim())
            {
                if (c == '"')
                {
                    quoted = !quoted;
                    if (word == null)
                    {
                        word = new StringBuilder();
                    }
                }
                else if (char.IsWhiteSpace(c) && !quoted)
                {
                    if (word != null)
                    {
                        words.Add(word.ToString());
                        word = null;
                    }
                }
                else
                {
                    if (word == null)
                    {
                        word = new StringBuilder();
                    }
                    word.Append(c);
                }
            }
            if (word != null)
            {
                words.Add(word.ToString());
            }
            if (words.Count == 0 || words[0].StartsWith(";"))
            {
                arguments = new string[0];
                return null;
            }
            arguments = words.GetRange(1, words.Count - 1).ToArray();
            return words[0].ToLowerInvariant();
        }

        /// <summary>
        /// True when command is one of the commands above and takes that many arguments.
        /// </summary>
        public bool IsValidCommand(string command, string[] arguments)
        {
            CliCommand cliCommand;
            if (!m_commands.TryGetValue(command, out cliCommand))
            {
                return false;
            }
            return arguments.Length >= cliCommand.minArguments && arguments.Length <= cliCommand.maxArguments;
        }

        private FormDocument currentDocument()
        {
            if (m_document != null && !m_document.IsDisposed)
            {
                return m_document;
            }
            m_document = m_frmMain.getActiveMDIChild();
            return m_document;
        }

        private bool open(params object[] arguments)
        {
            string file = Path.GetFullPath((string)arguments[0]);
            string template = arguments.Length > 1 ? Path.GetFullPath((string)arguments[1]) : null;
            if (!File.Exists(file))
            {
                return false;
            }
            m_frmMain.openFile(file, template);
            m_document = null;
            foreach (Form child in m_frmMain.MdiChildren)
            {
                FormDocument doc = child as FormDocument;
                if (doc != null && doc.FileNameFullPath != null &&
                    string.Compare(doc.FileNameFullPath, file, StringComparison.OrdinalIgnoreCase) == 0)
                {
                    m_document = doc;
                }
            }
            return m_document != null;
        }

        private bool translate(params object[] arguments)
        {
            FormDocument doc = currentDocument();
            if (doc == null)
            {
                return false;
            }
            bool toBraille = true;
            if (arguments.Length > 0)
            {
                string direction = ((string)arguments[0]).ToLowerInvariant();
                if (direction == "blacktext")
                {
                    toBraille = false;
                }
                else if (direction != "braille")
                {
                    return false;
                }
            }
            m_frmMain.Translate(doc, toBraille, true);
            // The translation reports its end through TranslateFinished, which clears m_Translate.
            while (m_frmMain.m_Translate != null)
            {
                Application.DoEvents();
                System.Threading.Thread.Sleep(10);
            }
            return true;
        }

        private bool saveAs(params object[] arguments)
        {
            FormDocument doc = currentDocument();
            if (doc == null)
            {
                return false;
            }
            string file = Path.GetFullPath((string)arguments[0]);
            DocumentType.xEncodingType encoding;
            if (arguments.Length > 1)
            {
                encoding = (DocumentType.xEncodingType)Enum.Parse(typeof(DocumentType.xEncodingType), (string)arguments[1], true);
            }
            else
            {
                encoding = DocumentType.GetEncodingFromSaveExtension(Path.GetExtension(file));
            }
            activate(doc);
            return m_frmMain.saveAsFile(file, encoding);
        }

        private bool emboss(params object[] arguments)
        {
            FormDocument doc = currentDocument();
            if (doc == null)
            {
                return false;
            }
            string printer = arguments.Length > 0 ? (string)arguments[0] : WBGlobalSettings.getUserRegistryFlag("CurrentBrailleEmbosser");
            int firstPage = 1;
            int lastPage = 0;
            int copies = 1;
            if (arguments.Length > 2)
            {
                firstPage = int.Parse((string)arguments[1]);
                lastPage = int.Parse((string)arguments[2]);
            }
            else
            {
                int currentPage = 0;
                doc.teControlTranslated.TerGetPageCount(ref lastPage, ref currentPage);
            }
            if (arguments.Length > 3)
            {
                copies = int.Parse((string)arguments[3]);
            }
            lastPage = Math.Max(lastPage, firstPage);
            m_frmMain.Emboss(doc, printer, firstPage, lastPage, copies, 1, false);
            return true;
        }

        private bool close(params object[] arguments)
        {
            string file;
            if (arguments.Length > 0)
            {
                file = Path.GetFullPath((string)arguments[0]);
            }
            else
            {
                FormDocument doc = currentDocument();
                if (doc == null)
                {
                    return false;
                }
                file = doc.FileNameFullPath;
            }
            m_frmMain.closeFile(file, true);
            m_document = null;
            return true;
        }

        private bool exit(params object[] arguments)
        {
            shouldExit = true;
            return true;
        }

        private bool deleteMyself(params object[] arguments)
        {
            m_frmMain.cliShouldDeleteMySelf = true;
            return true;
        }

        /// <summary>
        /// saveAsFile works on the active document.
        /// </summary>
        private void activate(FormDocument doc)
        {
            if (m_frmMain.getActiveMDIChild() != doc)
            {
                doc.Activate();
                Application.DoEvents();
            }
        }
    }
}
