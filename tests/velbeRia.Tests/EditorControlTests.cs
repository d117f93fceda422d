/*
 * Hosts an AxToc editor on a shown form and runs one RTF file through load, edit, save and reload
 * inside a fresh temporary folder. It then checks the text, font, paragraph style, alignment and
 * page numbering of the reloaded document. The Modified and UpdateStatusbar counters are hooked
 * before the form shows. They are zeroed only after loading has been pumped through, so they count
 * the edit alone.
 */
using System;
using System.ComponentModel;
using System.IO;
using System.Windows.Forms;
using Xunit;
using velbeRia;

// Mono's Windows Forms (libgdiplus, pango) crashes or hangs when forms run on several test threads at
// once, so the test classes run one after another.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace velbeRia.Tests
{
    public class EditorControlTests
    {
        /// <summary>
        /// The editor hosted on a form as FormDocument hosts it: an RTF file is loaded, a selected
        /// word replaced, the file saved and read back.
        /// </summary>
        [Fact]
        public void LoadEditSaveReloadThroughAxToc()
        {
            string dir = Path.Combine(Path.GetTempPath(), "editor-" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(dir);
            string input = Path.Combine(dir, "in.rtf");
            string output = Path.Combine(dir, "out.rtf");
            // Paragraph 0 is a centred bold title in the Heading 1 style at \fs28, which RTF
            // counts in half points, so 14 pt; paragraph 1 holds a page break between its two
            // texts.
            File.WriteAllText(input, @"{\rtf1\ansi\deff0{\fonttbl{\f0 Arial;}}{\stylesheet{\s0 Normal;}{\s2\b\fs28 Heading 1;}}" +
                @"\pard\s2\qc\b\fs28 Title\par\pard\s0\plain\f0\fs20 Hello old world\page next\par}");
            using (Form form = new Form())
            {
                AxToc editor = new AxToc();
                ((ISupportInitialize)editor).BeginInit();
                editor.Dock = DockStyle.Fill;
                form.Controls.Add(editor);
                ((ISupportInitialize)editor).EndInit();
                int modified = 0;
                int statusbar = 0;
                editor.Modified += delegate { modified++; };
                editor.UpdateStatusbar += delegate { statusbar++; };
                form.Show();
                Application.DoEvents();

                Assert.True(editor.ReadTerFile(input));
                // Clearing the modified flag after the load makes TerIsModified below answer for
                // the insertion only.
                editor.TerSetModify(0);
                Application.DoEvents();
                modified = statusbar = 0;
                editor.SelectTerText(1, 6, 1, 9, 1);
                Assert.True(editor.InsertTerText("new", 1));
                Application.DoEvents();
                Assert.True(modified > 0);
                Assert.True(statusbar > 0);
                Assert.True(editor.TerIsModified());
                Assert.True(editor.SaveTerFile(output));

                // Reading the input first and the output after shows that the result comes from
                // the saved file, not from what the editor still holds.
                Assert.True(editor.ReadTerFile(input));
                Assert.True(editor.ReadTerFile(output));
                string text = "";
                string fonts = "";
                editor.TerGetLineU2(1, ref text, ref fonts);
                Assert.Equal("Hello new world\fnext\x15", text);
                string typeface = "";
                int points = 0;
                int styles = 0;
                editor.GetFontInfo(editor.TerGetCurFont(0, 0), ref typeface, ref points, ref styles);
                Assert.Equal(TeConstants.BOLD, styles & TeConstants.BOLD);
                Assert.Equal(14, points);
                string heading = "Heading 1";
                int left = 0, right = 0, first = 0, tab = 0, style = 0, aux = 0, shading = 0, pflags = 0, before = 0, after = 0, between = 0, flags = 0;
                editor.TerGetParaInfo(0, ref left, ref right, ref first, ref tab, ref style, ref aux, ref shading, ref pflags, ref before, ref after, ref between, ref flags);
                Assert.Equal(editor.TerGetStyleIdU(ref heading), style);
                Assert.Equal(TeConstants.CENTER, pflags & TeConstants.CENTER);
                Assert.Equal(1, editor.TerPageFromLine(2));
                form.Close();
            }
            Directory.Delete(dir, true);
        }
    }
}
