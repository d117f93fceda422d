/*
 * Checks the INI reader and writer, the printer queries, file type detection by content and the
 * environment queries. Each test works on files in its own temporary folder. xUnit makes a new
 * instance per test, so the constructor creates a GUID-named folder and Dispose removes it with
 * every file the test wrote. The file type tests write short files whose leading bytes decide the
 * result whatever extension the name has.
 */
using System;
using System.IO;
using System.Reflection;
using System.Text;
using Xunit;
using velbeRia;

namespace velbeRia.Tests
{
    /// <summary>
    /// The program's classes over the native stand-ins of the Windows DLLs (stubs/native).
    /// </summary>
    public class NativeStandInTests : IDisposable
    {
        private readonly string folder = Path.Combine(Path.GetTempPath(), "wbnative-" + Guid.NewGuid().ToString("N"));

        public NativeStandInTests()
        {
            Directory.CreateDirectory(folder);
        }

        public void Dispose()
        {
            Directory.Delete(folder, true);
        }

        [Fact]
        public void IniWritesAndReadsValuesAndSections()
        {
            string path = Path.Combine(folder, "software.ini");
            // The file opens with a comment line, then writes one key with spaces around '=' and
            // another with a quoted value.
            File.WriteAllText(path, "; update site\r\n[VELBERIA]\r\nlocation = http://127.0.0.1/update\r\nversion=\"version.ini\"\r\n");
            WBIni ini = new WBIni(path);

            ini.IniWriteValue("Application", "version", "5.1.2");
            // Section and key names that differ only in case reach the existing VELBERIA section
            // and its version key: the reread below finds one such section holding the new value.
            ini.IniWriteValue("velberia", "Version", "other.ini");

            // A second instance reads the file again, so the values checked come from disk.
            WBIni reread = new WBIni(path);
            Assert.Equal("http://127.0.0.1/update", reread.IniReadValue("VELBERIA", "location"));
            Assert.Equal("other.ini", reread.IniReadValue("VELBERIA", "version"));
            Assert.Equal("5.1.2", reread.IniReadValue("Application", "version"));
            Assert.Equal(new[] { "VELBERIA", "Application" }, reread.SectionNames());
            // getSection gives key=value pairs without the spaces the file had and without the
            // comment line.
            Assert.Equal(new[] { "location=http://127.0.0.1/update", "version=other.ini" }, reread.getSection("VELBERIA"));
        }

        [Fact]
        public void IniRemovesKeysAndSectionsAndMissesGiveEmpty()
        {
            string path = Path.Combine(folder, "styles.ini");
            WBIni ini = new WBIni(path);
            ini.IniWriteValue("English", "heading 1", "Heading 1");
            ini.IniWriteValue("English", "normal", "Normal");
            ini.IniWriteValue("German", "normal", "Standard");

            // A null value deletes the key, and a null key with a null value deletes the whole
            // section.
            ini.IniWriteValue("English", "normal", null);
            ini.IniWriteValue("German", null, null);

            // A missing key reads as an empty string, and section and key names match
            // case-insensitively.
            Assert.Equal("", ini.IniReadValue("English", "normal"));
            Assert.Equal("Heading 1", ini.IniReadValue("english", "HEADING 1"));
            Assert.Equal(new[] { "English" }, ini.SectionNames());
            Assert.Null(ini.getSection("German"));
            // A file that does not exist has no section list at all (null).
            Assert.Null(new WBIni(Path.Combine(folder, "missing.ini")).SectionNames());
        }

        [Fact]
        public void PrinterFindsTheStandInEmbosser()
        {
            string name = "";
            // These checks expect an installed embosser named "Braille Embosser" and one more
            // braille printer.
            Assert.True(WBPrinter.IsAnyBraillePrintersInstalled());
            Assert.True(WBPrinter.FindFirstValidEmbosser(ref name));
            Assert.Equal("Braille Embosser", name);
            Assert.True(WBPrinter.PrinterExist(name));
            Assert.True(WBPrinter.IsAnyPrintersInstalled());
            // The About box shows the driver version read from the driver file (4.0.0).
            Assert.Equal(0x040000u, WBPrinterDriver.getPrinterDriverVersion(name));

            WBPrinterObject[] embossers = WBPrinter.enumPrinterObjects(WBPrinter.PrinterObjectEnumFlags.PRINTER_ENUM_BRAILLE);
            Assert.Equal(2, embossers.Length);
            // A rooted port name means the embosser's port is a file path.
            Assert.True(Path.IsPathRooted(embossers[0].PortName));
            // Every other listed printer is a black-ink printer of the system.
            WBPrinterObject[] all = WBPrinter.enumPrinterObjects(WBPrinter.PrinterObjectEnumFlags.PRINTER_ENUM_ALL);
            WBPrinterObject[] ink = WBPrinter.enumPrinterObjects(WBPrinter.PrinterObjectEnumFlags.PRINTER_ENUM_BLACKINK);
            Assert.Equal(all.Length - 2, ink.Length);
        }

        private string Make(string name, byte[] content)
        {
            string path = Path.Combine(folder, name);
            File.WriteAllBytes(path, content);
            return path;
        }

        private static DocumentType.xDocType TypeOf(string path, out DocumentType.xEncodingType encoding)
        {
            return DocumentType.GetFileType(path, out encoding);
        }

        [Fact]
        public void DocumentTypeRecognisesFilesByContent()
        {
            DocumentType.xEncodingType enc;
            // An RTF header in a file named .txt is still RTF, and RTF reports no text encoding.
            Assert.Equal(DocumentType.xDocType.FILETYPE_RTF, TypeOf(Make("letter.txt", Encoding.ASCII.GetBytes("{\\rtf1\\ansi hello}")), out enc));
            Assert.Equal(DocumentType.xEncodingType.NoEncoding, enc);
            Assert.Equal(DocumentType.xDocType.FILETYPE_PDF, TypeOf(Make("a.doc", Encoding.ASCII.GetBytes("%PDF-1.4\n%...")), out enc));
            Assert.Equal(DocumentType.xDocType.FILETYPE_DOC, TypeOf(Make("b.doc", new byte[] { 0xD0, 0xCF, 0x11, 0xE0, 0xA1, 0xB1, 0x1A, 0xE1, 0, 0 }), out enc));
            // A ZIP local file header is 30 bytes, so the first entry's name, here
            // [Content_Types].xml, starts at offset 30.
            byte[] zip = new byte[64];
            Encoding.ASCII.GetBytes("PK\x03\x04").CopyTo(zip, 0);
            Encoding.ASCII.GetBytes("[Content_Types].xml").CopyTo(zip, 30);
            Assert.Equal(DocumentType.xDocType.FILE_TYPE_DOCX, TypeOf(Make("c.docx", zip), out enc));
            Assert.Equal(DocumentType.xDocType.FILETYPE_PEF, TypeOf(Make("d.xml", Encoding.UTF8.GetBytes(
                "<?xml version=\"1.0\"?><pef version=\"2008-1\" xmlns=\"http://www.daisy.org/ns/2008/pef\"/>")), out enc));
            Assert.Equal(DocumentType.xEncodingType.UTF8, enc);

            // BinaryWriter writes the string with a length prefix and then 1 as four bytes;
            // together they are the file's whole content.
            using (BinaryWriter w = new BinaryWriter(File.Create(Path.Combine(folder, "e.wbrt"))))
            {
                w.Write("velbeRia document");
                w.Write(1);
            }
            Assert.Equal(DocumentType.xDocType.FILETYPE_WBRT, TypeOf(Path.Combine(folder, "e.wbrt"), out enc));
        }

        [Fact]
        public void DocumentTypeTellsTextEncodingsAndBraille()
        {
            DocumentType.xEncodingType enc;
            // Pure ASCII text with no byte order mark counts as Ansi; the UTF-8 bytes of "Grüße"
            // carry no mark either, so UTF8 is told from the bytes themselves.
            Assert.Equal(DocumentType.xDocType.FILETYPE_TXT, TypeOf(Make("plain", Encoding.ASCII.GetBytes("plain text\r\n")), out enc));
            Assert.Equal(DocumentType.xEncodingType.Ansi, enc);
            Assert.Equal(DocumentType.xDocType.FILETYPE_TXT, TypeOf(Make("u8.txt", Encoding.UTF8.GetBytes("Grüße\n")), out enc));
            Assert.Equal(DocumentType.xEncodingType.UTF8, enc);
            // The file holds only the UTF-16 little-endian byte order mark, which alone is enough
            // for Unicode.
            Assert.Equal(DocumentType.xDocType.FILETYPE_TXT, TypeOf(Make("u16.txt", Encoding.Unicode.GetPreamble()), out enc));
            Assert.Equal(DocumentType.xEncodingType.Unicode, enc);
            // Uppercase letters and the punctuation of ASCII braille in a .brf file make it BRF.
            Assert.Equal(DocumentType.xDocType.FILETYPE_BRF, TypeOf(Make("book.brf", Encoding.ASCII.GetBytes(",HELLO ,W\"LD4\r\n\f")), out enc));
            // A .brf name on text that is no ASCII braille is plain text.
            Assert.Equal(DocumentType.xDocType.FILETYPE_TXT, TypeOf(Make("notes.brf", Encoding.UTF8.GetBytes("{é}~")), out enc));
            // A file that does not exist is reported as unknown.
            Assert.Equal(DocumentType.xDocType.FILETYPE_UNKNOWN, TypeOf(Path.Combine(folder, "none.txt"), out enc));
        }

        [Fact]
        public void EnvironmentAnswersAsAtStart()
        {
            // WBEnvironment is reached by name through reflection and created with its non-public
            // constructor allowed; each method is called with no arguments.
            Type type = typeof(WBIni).Assembly.GetType("velbeRia.WBEnvironment");
            object env = Activator.CreateInstance(type, true);
            Func<string, object> call = name => type.GetMethod(name).Invoke(env, null);

            Assert.False((bool)call("IsOSWindows2000"));
            Assert.Equal(", SP2", call("GetOSServicePack"));
            Assert.StartsWith("Windows", (string)call("GetOSInfoLight"));
        }
    }
}
