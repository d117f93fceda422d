/*
 * Each test builds a TeControl inside a form that is never shown. The control is set up between
 * BeginInit and EndInit with PageSettings cleared, then txInitTextControl is called, and it is
 * disposed along with the form. Positions are offsets into txGetAllText, where every paragraph,
 * the last one included, ends with \x15, so each typed newline counts as one character. The last
 * two tests check WBStyleList default selection and WBScope bounds, which need no editor.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using Xunit;
using velbeRia;

namespace velbeRia.Tests
{
    /// <summary>
    /// TeControl driven through its own members, set up as FormDocument.initTeControl does.
    /// </summary>
    public class TeControlTests : IDisposable
    {
        /// <summary>
        /// Flag values passed as the options argument of txFindNext and txReplaceAll.
        /// </summary>
        private const int MATCH_CASE = 16;
        private const int MATCH_WORD = 32;

        private readonly Form form = new Form();
        private readonly TeControl editor = new TeControl();

        public TeControlTests()
        {
            ((ISupportInitialize)editor).BeginInit();
            // Set between BeginInit and EndInit, before txInitTextControl runs on the control now
            // placed on the form.
            editor.Dock = DockStyle.Fill;
            editor.PageSettings = null;
            form.Controls.Add(editor);
            ((ISupportInitialize)editor).EndInit();
            editor.txInitTextControl();
        }

        public void Dispose()
        {
            // Disposing the form also disposes the editor, a child control of it.
            form.Dispose();
        }

        [Fact]
        public void SelectionIsReadBackAndReplacedWithInclusiveEnd()
        {
            editor.InsertTerText("Hello world\nSecond line", 1);
            Assert.Equal("Hello world\x15Second line\x15", editor.txGetAllText());

            // WBRange is position then length: offset 6, 5 characters, "world".
            editor.txSetSelectionRange(new WBRange(6, 5), false);
            WBRange range = editor.txGetSelectionRange(true);
            Assert.Equal(6, range.position);
            Assert.Equal(5, range.length);
            Assert.Equal("world", editor.txGetSelectedText());

            // As the spell checker replaces a word: the end index is the word's last character.
            editor.txReplaceText("earth", 6, 10);
            Assert.Equal("Hello earth\x15Second line\x15", editor.txGetAllText());
        }

        [Fact]
        public void FindNextSelectsMatchesAndReplaceAllCountsThem()
        {
            editor.InsertTerText("Cat cat category\nthe cat", 1);
            editor.txSetSelectionRange(new WBRange(0, 0), false);

            // With MATCH_CASE the capital "Cat" at 0 is skipped, so the first match is at 4.
            // Without MATCH_WORD the next one is found inside "category" at 8.
            editor.txFindNext("cat", MATCH_CASE, false);
            Assert.Equal(4, editor.txGetSelectionRange().position);
            editor.txFindNext("cat", MATCH_CASE, false);
            Assert.Equal(8, editor.txGetSelectionRange().position);

            // Reset to 0 so the replacement runs from the start of the text.
            editor.startPos = 0;
            // Whole words without MATCH_CASE: "Cat", "cat" and the last "cat" match, 3 in all,
            // while "category" is left alone.
            Assert.Equal(3, editor.txReplaceAll("cat", MATCH_WORD, "dog"));
            Assert.Equal("dog dog category\x15the dog\x15", editor.txGetAllText());
        }

        [Fact]
        public void ParagraphAttributesApplyToTheSelectedParagraphOnly()
        {
            editor.InsertTerText("First\nSecond paragraph\nThird", 1);
            // "First" is 0 to 4 and its mark is 5, so offsets 8 to 10 are "con" inside "Second",
            // only part of one paragraph.
            editor.txSetSelectionRange(new WBRange(8, 3), false);
            Assert.False(editor.isWholeParagraphSelected());

            WBStyle style = new WBStyle();
            style.setAttribute(WBAttributeType.ParagraphIndentLeft, 567);
            style.setAttribute(WBAttributeType.ParagraphAlignment, new WBAlignment(WBAlignmentName.Center));
            style.setAttribute(WBAttributeType.ParagraphTranslationIndentLeft, 680);
            // Only the paragraph holding the selection changes; the first paragraph is checked
            // below as unchanged.
            editor.setParagraphAttributes(style, true, true, false);

            WBStyle second = editor.getParagraphAttributes();
            Assert.Equal(567, second.getAttribute(WBAttributeType.ParagraphIndentLeft).value);
            Assert.Equal(new WBAlignment(WBAlignmentName.Center), second.getAttribute(WBAttributeType.ParagraphAlignment).value);
            Assert.Equal(680, second.getAttribute(WBAttributeType.ParagraphTranslationIndentLeft).value);

            editor.txSetSelectionRange(new WBRange(0, 0), false);
            WBStyle first = editor.getParagraphAttributes();
            Assert.Equal(0, first.getAttribute(WBAttributeType.ParagraphIndentLeft).value);
            // The translation indent was never set on the first paragraph, so it reads as null,
            // not 0 like the print indent.
            Assert.Null(first.getAttribute(WBAttributeType.ParagraphTranslationIndentLeft).value);
        }

        [Fact]
        public void CharacterRangesFollowFontsAndParagraphsAndCarryTheirBrailleFormat()
        {
            editor.InsertTerText("ab bold cd\nnext", 1);
            editor.txSetSelectionRange(new WBRange(3, 4), false);
            // Offsets 3 to 6, "bold", become bold, which gives that run a font id of its own.
            editor.SetTerCharStyle(TeConstants.BOLD, 1, 1);
            WBStyle translation = new WBStyle();
            translation.setAttribute(WBAttributeType.TableStyle, new WBTableStyleName(WBTableStyle.ROTATED));
            // The braille format is read back below through the bold run's font id.
            editor.setCharacterAttributes(translation, false);

            WBList<WBRange> ranges = null;
            WBList<int> fonts = null;
            WBList<string> texts = null;
            // Runs split where the font changes and at each paragraph end; a paragraph mark stays
            // in the text of the run before it.
            editor.getCharacterRanges(new WBRange(0, editor.txGetTextLength()), ref ranges, ref fonts, ref texts, true, true, true);
            Assert.Equal(new[] { "ab ", "bold", " cd\x15", "next\x15" }, texts.ToArray());
            Assert.Equal(3, ranges[1].position);
            Assert.Equal(4, ranges[1].length);
            // The two plain runs share one font id, and the bold run has another.
            Assert.NotEqual(fonts[0], fonts[1]);
            Assert.Equal(fonts[0], fonts[2]);

            WBStyle bold = editor.getCharacterBrailleFormat(fonts[1], ranges[1].position, editor.txGetParaID(0));
            Assert.Equal(new WBTableStyleName(WBTableStyle.ROTATED), bold.getAttribute(WBAttributeType.TableStyle).value);
            // The plain run's font carries no braille format, so the lookup returns null.
            Assert.Null(editor.getCharacterBrailleFormat(fonts[0], ranges[0].position, editor.txGetParaID(0)));
        }

        [Fact]
        public void ModifiedFlagCoversTextAndFormatsAndIsCleared()
        {
            Assert.False(editor.txIsModified());
            editor.InsertTerText("text", 1);
            Assert.True(editor.txIsModified());

            editor.txSetModified(false);
            Assert.False(editor.txIsModified());

            // A document format change counts as a modification just as typed text does, and
            // characterPerLine reads the new 32.
            editor.format.documentFormat.setAttribute(WBAttributeType.CharactersPerLine, 32);
            Assert.True(editor.txIsModified());
            Assert.Equal(32, editor.characterPerLine());
            editor.txSetModified(false);
            Assert.False(editor.txIsModified());
        }

        [Fact]
        public void DefaultStyleIsTheMarkedOneElseTheEditorsNormal()
        {
            WBStyleList styles = new WBStyleList(new WBIdServer());
            WBStyle heading = new WBStyle();
            heading.setAttribute(WBAttributeType.StyleTERid, 2);
            WBStyle normal = new WBStyle();
            normal.setAttribute(WBAttributeType.StyleName, "Normal");
            normal.setAttribute(WBAttributeType.StyleTERid, 0);
            styles.addStyle(heading);
            styles.addStyle(normal);
            // The WBIdServer gave the two added styles different ids.
            Assert.NotEqual(heading.id, normal.id);
            // With no style marked StyleDefault, the one named Normal with TERid 0 is returned.
            Assert.Same(normal, styles.getDefaultStyle());

            styles.setDefaultStyle("Normal", false);
            heading.setAttribute(WBAttributeType.StyleDefault, true);
            // Once heading carries StyleDefault, it is returned ahead of Normal.
            Assert.Same(heading, styles.getDefaultStyle());
        }

        [Fact]
        public void ScopeBoundsAreExclusive()
        {
            Assert.Equal(WBAttributeScope.Paragraph, WBScope.scope(WBAttributeType.ParagraphIndentLeft));
            // The _ParagraphAttribute_First bound itself is outside the paragraph scope; only
            // members between the bounds get it.
            Assert.Equal(WBAttributeScope.Undefined, WBScope.scope(WBAttributeType._ParagraphAttribute_First));
            Assert.Equal(WBAttributeScope.DynamicStyle, WBScope.scope(WBAttributeType.StyleOutlinelevel));
            Assert.Equal(WBAttributeScope.CharacterTranslation, WBScope.scope(WBAttributeType.CharacterTranslationFile));
        }
    }
}
