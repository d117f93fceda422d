using System;
using System.Collections.Generic;
using System.Text;
using System.Threading;
using System.Windows.Forms;

namespace velbeRia
{
    /// <summary>
    /// Translates the source document of a FormDocument into its braille editor: the text and the
    /// format are copied, every style takes its braille paragraph format, each character range is
    /// converted with the rule file of its braille format, and the results are written back. The
    /// conversion runs on a worker thread; the editor is only touched on the UI thread.
    /// </summary>
    public class WBTranslate : IMessageFilter
    {
        private FormMain m_frmMain;
        private FormDocument m_doc;
        private bool m_showProgress;
        private bool m_toBraille;
        private volatile bool m_stopRequested;
        private SynchronizationContext m_uiContext;
        private WBIbc m_ibc;
        private WBTranslateBuffer m_buffer;
        private WBList<string> m_translatedTexts;
        private string[] m_ruleFiles;
        private string[] m_ruleParameters;
        private string[] m_exceptionFiles;
        private bool m_keepPageBreaks;
        private bool m_keepEmptyLines;
        private int m_workerSteps;
        private bool m_refreshOff;
        // Tables laid out as text: the index of a table's last range -> that of its first.
        private Dictionary<int, int> m_tableSpans = new Dictionary<int, int>();

        // Progress bar steps: the UI phases take one each, the range conversion the rest.
        private const int PROGRESS_STEPS = 100;
        private const int WORKER_STEPS = 80;
        // The write-back steps the progress bar (and so reads Escape) this many times at most.
        private const int UPDATE_STEPS = 100;
        private const int WM_KEYDOWN = 0x100;

        // Paragraph mark, line break and the plain line ends.
        private static readonly char[] BREAK_CHARS = { (char)TeConstants.PARA_CHAR, (char)TeConstants.LINE_CHAR, '\r', '\n' };
        private static readonly char[] CELL_END_CHARS = { (char)TeConstants.PARA_CHAR, (char)TeConstants.LINE_CHAR, '\r', '\n',
            (char)TeConstants.CELL_CHAR, (char)TeConstants.ROW_CHAR };

        public event TranslateEventHandler TranslateFinished;

        public WBTranslate(FormMain frmMain, FormDocument frmDoc)
            : this(frmMain, frmDoc, true, true)
        {
        }

        /// <summary>
        /// setBusy marks the document as translating (it cannot be closed) until setNotBusy;
        /// showProgress lets the write-back step the progress bar.
        /// </summary>
        public WBTranslate(FormMain frmMain, FormDocument frmDoc, bool setBusy, bool showProgress)
        {
            m_frmMain = frmMain;
            m_doc = frmDoc;
            m_showProgress = showProgress;
            m_ibc = new WBIbc();
            if (setBusy)
            {
                m_doc.m_translating = true;
            }
        }

        public bool TranslationStoppedByUser
        {
            get { return m_stopRequested; }
        }

        public void RequestStop()
        {
            m_stopRequested = true;
        }

        public void setNotBusy()
        {
            m_doc.m_translating = false;
        }

        /// <summary>
        /// Mono's Application.DoEvents hands keys to the controls without ProcessCmdKey, so while
        /// the run pumps messages through the progress bar Escape is read here as well.
        /// </summary>
        public bool PreFilterMessage(ref Message m)
        {
            if (m.Msg == WM_KEYDOWN && ((Keys)(int)m.WParam.ToInt64() & Keys.KeyCode) == Keys.Escape)
            {
                RequestStop();
            }
            return false;
        }

        /// <summary>
        /// The braille editor is laid out once, when the run ends, instead of after every step.
        /// </summary>
        private void setRefresh(bool on)
        {
            m_refreshOff = !on;
            m_doc.teControlTranslated.TerEnableRefresh(on ? 1 : 0);
        }

        private void endRun()
        {
            Application.RemoveMessageFilter(this);
            if (m_refreshOff)
            {
                setRefresh(true);
            }
            setNotBusy();
        }

        private void step(string key)
        {
            m_frmMain.updateTotalProgressBar(WBGlobalSettings.GetString(key), true);
        }

        private bool documentFlag(WBStyle documentFormat, WBAttributeType type)
        {
            WBAttribute attribute = documentFormat.getAttribute(type);
            return attribute != null && attribute.value is bool && (bool)attribute.value;
        }

        /// <summary>
        /// toBraille gives Unicode braille (braille view), otherwise the rule file's black text.
        /// </summary>
        public void StartTranslate(bool toBraille)
        {
            try
            {
                prepareAndStart(toBraille);
            }
            catch (Exception ex)
            {
                endRun();
                if (TranslateFinished != null)
                {
                    TranslateFinished(this, new TranslateEventArgs(WBGlobalSettings.GetString("PB_error_in") + " " + ex.Message));
                }
            }
        }

        private void prepareAndStart(bool toBraille)
        {
            m_toBraille = toBraille;
            TeControl source = m_doc.teControl;
            TeControl translated = m_doc.teControlTranslated;

            Application.AddMessageFilter(this);
            setRefresh(false);
            m_frmMain.initTotalProgressBar(PROGRESS_STEPS);
            m_frmMain.updateTotalProgressBar(WBGlobalSettings.GetString("PB_Translate_to") + " " +
                WBGlobalSettings.GetString(toBraille ? "PB_Braille" : "PB_Black_Text"), true);

            step("PB_clean_up_before_translation");
            translated.txDeleteContent();

            step("PB_copy_text_from_src");
            translated.format = (WBFormat)source.format.copy();
            translated.Data = source.Data;

            step("PB_set_page_layout");
            WBStyle documentFormat = translated.format.getDocumentFormat();
            translated.setDocumentAttributes(documentFormat);
            m_keepPageBreaks = documentFlag(documentFormat, WBAttributeType.KeepPageBreaks);
            m_keepEmptyLines = documentFlag(documentFormat, WBAttributeType.KeepEmptyLines);

            step("PB_set_zoom_factor");
            translated.TerSetZoom(WBGlobalSettings.Settings.ZoomFactorForBrailleDoc);

            step("PB_move_braille_to_text_for_styles_1");
            WBStyleList styles = translated.format.getStyleList();
            for (int i = 0; i < styles.Count; i++)
            {
                translated.format.moveBrailleFormatToTextFormat(styles[i], toBraille);
            }
            translated.updateStyles();

            if (m_stopRequested)
            {
                finishTranslation();
                return;
            }

            step("PB_extract_text");
            m_buffer = new WBTranslateBuffer(m_doc, this);
            if (m_stopRequested)
            {
                finishTranslation();
                return;
            }
            m_buffer.CleanUp();

            // The rule file of every range is looked up here, where the editor may be read.
            step("PB_Translate_Text_Analyze_Attributes");
            int count = m_buffer.RangeCount();
            m_ruleFiles = new string[count];
            m_ruleParameters = new string[count];
            m_exceptionFiles = new string[count];
            for (int i = 0; i < count; i++)
            {
                WBStyle brailleFormat = translated.getCharacterBrailleFormat(m_buffer.Font(i), m_buffer.Range(i).position, m_buffer.ParaId(i));
                if (brailleFormat == null)
                {
                    continue;
                }
                WBAttribute ruleAttribute = brailleFormat.getAttribute(WBAttributeType.CharacterTranslationFile);
                WBAttribute exceptionAttribute = brailleFormat.getAttribute(WBAttributeType.CharacterPersonalTranslationDictionary);
                if (ruleAttribute != null && ruleAttribute.value != null)
                {
                    WBRuleFile ruleFile = (WBRuleFile)ruleAttribute.value;
                    m_ruleFiles[i] = ruleFile.NameFullPath;
                    m_ruleParameters[i] = ruleFile.parameter;
                    if (exceptionAttribute != null && exceptionAttribute.value != null)
                    {
                        m_exceptionFiles[i] = ((WBExceptionFile)exceptionAttribute.value).NameFullPath;
                    }
                }
            }

            step("PB_Translate_Text_Rule_File_Translation");
            m_uiContext = SynchronizationContext.Current;
            if (m_uiContext is WindowsFormsSynchronizationContext)
            {
                Thread worker = new Thread(new ThreadStart(translateRanges));
                worker.IsBackground = true;
                worker.Start();
            }
            else
            {
                // Without a message loop there is nothing to hand back to, so the conversion runs
                // here.
                translateRanges();
            }
        }

        private void postToUI(SendOrPostCallback callback)
        {
            if (m_uiContext is WindowsFormsSynchronizationContext)
            {
                m_uiContext.Post(callback, null);
            }
            else
            {
                callback(null);
            }
        }

        private void stepProgressFromWorker(object state)
        {
            m_frmMain.updateTotalProgressBar(null, true);
        }

        private void finishFromWorker(object state)
        {
            finishTranslation();
        }

        /// <summary>
        /// Worker thread: converts the text of every range, then the cell texts of the tables.
        /// </summary>
        private void translateRanges()
        {
            int count = m_buffer.RangeCount();
            m_translatedTexts = new WBList<string>();
            m_workerSteps = 0;
            // An empty paragraph is a range holding nothing but its mark after a range that ended
            // one; unless empty lines are kept it is dropped.
            bool afterBreak = true;
            for (int i = 0; i < count && !m_stopRequested; i++)
            {
                string text = m_buffer.Text(i);
                bool onlyBreaks = text.Trim(BREAK_CHARS).Length == 0 && text.Length > 0;
                if (!m_keepEmptyLines && onlyBreaks && afterBreak)
                {
                    m_translatedTexts.Add("");
                }
                else
                {
                    m_translatedTexts.Add(translateRangeText(text, i));
                }
                if (text.Length > 0)
                {
                    afterBreak = Array.IndexOf(BREAK_CHARS, text[text.Length - 1]) >= 0;
                }
                int steps = (i + 1) * WORKER_STEPS / count;
                while (m_workerSteps < steps)
                {
                    m_workerSteps++;
                    postToUI(new SendOrPostCallback(stepProgressFromWorker));
                }
            }
            for (int t = 0; t < m_buffer.Tables.Count && !m_stopRequested; t++)
            {
                translateTableCells(m_buffer.Tables[t]);
            }
            postToUI(new SendOrPostCallback(finishFromWorker));
        }

        private string translateRangeText(string text, int rangeIndex)
        {
            if (!m_keepPageBreaks)
            {
                text = text.Replace("\f", "");
            }
            if (m_ruleFiles[rangeIndex] == null)
            {
                return text;
            }
            m_ibc.load(m_ruleFiles[rangeIndex], m_ruleParameters[rangeIndex], m_exceptionFiles[rangeIndex]);
            return translateString(text);
        }

        /// <summary>
        /// The ibc converts one line at a time, so line and paragraph breaks (control characters
        /// other than the tab) are kept out of the conversion and copied as they are. A zero width
        /// non-joiner splits the text too, so no contraction spans it, and is dropped.
        /// </summary>
        private string translateString(string text)
        {
            StringBuilder result = new StringBuilder();
            int start = 0;
            for (int i = 0; i <= text.Length; i++)
            {
                if (i < text.Length && (text[i] >= ' ' || text[i] == '\t') && text[i] != WBConstants.zeroWidthNonJoiner)
                {
                    continue;
                }
                if (i > start)
                {
                    string blackText = "";
                    string braille = "";
                    m_ibc.translate(text.Substring(start, i - start), ref blackText, ref braille);
                    result.Append(m_toBraille ? braille : blackText);
                }
                if (i < text.Length && text[i] != WBConstants.zeroWidthNonJoiner)
                {
                    result.Append(text[i]);
                }
                start = i + 1;
            }
            return result.ToString();
        }

        /// <summary>
        /// The cells take the rule file of the first range that belongs to the table.
        /// </summary>
        private void translateTableCells(WBTable table)
        {
            int rangeIndex = -1;
            for (int i = 0; i < m_buffer.RangeCount() && rangeIndex < 0; i++)
            {
                if (m_buffer.terTableCellVirtualId[i] >= 0 && belongsToTable(table, m_buffer.terTableCellVirtualId[i]))
                {
                    rangeIndex = i;
                }
            }
            for (int r = 0; r < table.rows.Count; r++)
            {
                for (int c = 0; c < table.rows[r].cells.Count; c++)
                {
                    WBTableCell cell = table.rows[r].cells[c];
                    cell.translatedTexts.Clear();
                    cell.translatedTextFontIds.Clear();
                    for (int o = 0; o < cell.objects.Count; o++)
                    {
                        if (cell.objects[o].type != TableCellType.text)
                        {
                            continue;
                        }
                        string text = ((WBTableCellObjectText)cell.objects[o].obj).text;
                        text = text.TrimEnd(CELL_END_CHARS);
                        cell.translatedTexts.Add(rangeIndex < 0 ? text : translateRangeText(text, rangeIndex));
                        cell.translatedTextFontIds.Add(0);
                    }
                }
            }
        }

        private bool belongsToTable(WBTable table, int virtualCellId)
        {
            for (int r = 0; r < table.rows.Count; r++)
            {
                for (int c = 0; c < table.rows[r].cells.Count; c++)
                {
                    WBTableCell cell = table.rows[r].cells[c];
                    if (cell.terCell != null && cell.terCell.virtualTableCellId == virtualCellId)
                    {
                        return true;
                    }
                }
            }
            return false;
        }

        /// <summary>
        /// UI thread: writes the results back, or empties the braille editor when the run was
        /// stopped, and reports the end.
        /// </summary>
        private void finishTranslation()
        {
            string info;
            try
            {
                info = writeResults();
            }
            catch (Exception ex)
            {
                // The run ends either way, so the document does not stay marked as translating.
                info = WBGlobalSettings.GetString("PB_error_in") + " " + ex.Message;
            }
            endRun();
            if (TranslateFinished != null)
            {
                TranslateFinished(this, new TranslateEventArgs(info));
            }
        }

        private string writeResults()
        {
            TeControl translated = m_doc.teControlTranslated;
            WBList<int> positions = new WBList<int>();
            if (!m_stopRequested)
            {
                step("PB_update_text");
                translateText_UpdateText(m_buffer.Ranges, m_buffer.Fonts, m_translatedTexts, positions, m_buffer.ParaIds,
                    0, translated.txGetTextLength(), m_buffer.Tables, false);
            }
            // Escape is also read between the ranges written back.
            if (m_stopRequested)
            {
                translated.txDeleteContent();
                return WBGlobalSettings.GetString("PB_translation_aborted");
            }

            writeHeadersFooters(translated, positions);
            step("PB_move_to_beginning_of_text");
            translated.txSetSelectionRange(new WBRange(0, translated.txGetTextLength()), false);
            translated.txSetIndexFont(m_toBraille, false);
            translated.DeselectTerText(1);
            translated.txSetSelectionRange(new WBRange(0, 0), false);

            m_doc.updateBrailleView(m_toBraille);
            m_doc.ViewTranslatedDoc = true;
            step("PB_translate_end");
            return WBGlobalSettings.GetString("PB_Success");
        }

        /// <summary>
        /// Each ticked header and footer of the document format becomes that kind of header or
        /// footer of the braille editor, in its style, translated with the body's rule file. The
        /// braille page number and page count are the editor's fields, the source page number a data
        /// field with the source page of each braille page; the total source pages, the date and
        /// the file name take their values now. As in source leaves the source's own header or
        /// footer, which the braille document holds as a copy, after the text.
        /// </summary>
        private void writeHeadersFooters(TeControl translated, WBList<int> positions)
        {
            WBStyle documentFormat = translated.format.getDocumentFormat();
            WBAttributeType[] uses = { WBAttributeType.PageHeaderFirstUse, WBAttributeType.PageHeaderOddUse, WBAttributeType.PageHeaderEvenUse,
                WBAttributeType.PageFooterFirstUse, WBAttributeType.PageFooterOddUse, WBAttributeType.PageFooterEvenUse };
            WBAttributeType[] texts = { WBAttributeType.PageHeaderFirstText, WBAttributeType.PageHeaderOddText, WBAttributeType.PageHeaderEvenText,
                WBAttributeType.PageFooterFirstText, WBAttributeType.PageFooterOddText, WBAttributeType.PageFooterEvenText };
            WBAttributeType[] styles = { WBAttributeType.PageHeaderFirstStyle, WBAttributeType.PageHeaderOddStyle, WBAttributeType.PageHeaderEvenStyle,
                WBAttributeType.PageFooterFirstStyle, WBAttributeType.PageFooterOddStyle, WBAttributeType.PageFooterEvenStyle };
            int[] create = { TeConstants.ID_CREATE_FIRST_HDR, TeConstants.ID_CREATE_RIGHT_HDR, TeConstants.ID_CREATE_LEFT_HDR,
                TeConstants.ID_CREATE_FIRST_FTR, TeConstants.ID_CREATE_RIGHT_FTR, TeConstants.ID_CREATE_LEFT_FTR };
            int sourcePages = 0, sourcePage = 0;
            m_doc.teControl.TerGetPageCount(ref sourcePages, ref sourcePage);
            string sourcePageOfPages = null;
            for (int i = 0; i < uses.Length; i++)
            {
                WBAttribute text = documentFormat.getAttribute(texts[i]);
                if (!documentFlag(documentFormat, uses[i]) || text == null || !(text.value is string) || ((string)text.value).Length == 0)
                {
                    continue;
                }
                if (sourcePageOfPages == null && ((string)text.value).Contains("<sp>"))
                {
                    sourcePageOfPages = sourcePagesOfBraillePages(translated, positions);
                }
                translated.TerCommand(create[i]);
                string value = ((string)text.value).Replace("<tsp>", sourcePages.ToString()).Replace("<date>", DateTime.Now.ToShortDateString())
                    .Replace("<file>", m_doc.FilenameWithoutPath).Replace("<src>", "");
                foreach (string part in System.Text.RegularExpressions.Regex.Split(value, "(<bp>|<tbp>|<sp>)"))
                {
                    if (part == "<sp>")
                    {
                        translated.TerInsertField("", sourcePageOfPages, 0);
                    }
                    else if (part == "<bp>" || part == "<tbp>")
                    {
                        translated.TerCommand(part == "<bp>" ? TeConstants.ID_INSERT_PAGE_NUMBER : TeConstants.ID_INSERT_PAGE_COUNT);
                    }
                    else if (part.Length > 0)
                    {
                        translated.InsertTerText(part, 0);
                    }
                }
                WBAttribute style = documentFormat.getAttribute(styles[i]);
                translated.setParagraphStyleWhenClosingDialog(style == null ? null : style.value as string);
            }
            translated.TerPosBodyText(0, 0, 0);
            int bodyStart = translated.txGetCursorPos();
            int rule = Array.FindIndex(m_ruleFiles, file => file != null);
            if (bodyStart > 0 && rule >= 0)
            {
                WBList<WBRange> ranges = null;
                WBList<int> fonts = null;
                WBList<string> output = null;
                translated.getCharacterRanges(new WBRange(0, bodyStart), ref ranges, ref fonts, ref output, true, true, true);
                for (int i = 0; i < output.Count; i++)
                {
                    output[i] = translateRangeText(output[i], rule);
                }
                translateText_UpdateText(ranges, fonts, output, new WBList<int>(), null, 0, bodyStart - 1, null, false);
            }
        }

        /// <summary>
        /// The source page (from 1) of each braille page, comma separated: that of the first range
        /// written on it, else that of the page before. The body gets its braille font first, so
        /// its pages are those that are printed.
        /// </summary>
        private string sourcePagesOfBraillePages(TeControl translated, WBList<int> positions)
        {
            translated.TerPosBodyText(0, 0, 0);
            int bodyStart = translated.txGetCursorPos();
            translated.txSetSelectionRange(new WBRange(bodyStart, translated.txGetTextLength() - bodyStart), false);
            translated.txSetIndexFont(m_toBraille, false);
            int pages = 0, page = 0;
            translated.TerGetPageCount(ref pages, ref page);
            int[] sourcePages = new int[Math.Max(pages, 1)];
            for (int i = positions.Count - 1; i >= 0; i--)
            {
                int row = 0, col = 0;
                translated.TerAbsToRowCol(positions[i] + bodyStart, ref row, ref col);
                sourcePages[Math.Min(translated.TerPageFromLine(row), sourcePages.Length - 1)] = m_buffer.SourcePage(i) + 1;
            }
            for (int p = 1; p < sourcePages.Length; p++)
            {
                sourcePages[p] = sourcePages[p] == 0 ? sourcePages[p - 1] : sourcePages[p];
            }
            return string.Join(",", sourcePages);
        }

        /// <summary>
        /// Writes the converted text of every range inside startPos..endPos (both inclusive) into
        /// the braille editor, last range first so the positions of the earlier ones hold.
        /// newPositions receives where each range starts afterwards. A table that cannot stay as in
        /// the source is laid out by WBTable and written as text in place of its ranges.
        /// </summary>
        public void translateText_UpdateText(WBList<WBRange> ranges, WBList<int> fonts, WBList<string> texts,
            WBList<int> newPositions, WBList<int> paraIds, int startPos, int endPos, WBList<WBTable> tables, bool showProgress)
        {
            TeControl translated = m_doc.teControlTranslated;
            int count = Math.Min(ranges.Count, texts.Count);
            string[] output = new string[count];
            for (int i = 0; i < count; i++)
            {
                output[i] = texts[i];
            }
            m_tableSpans.Clear();
            if (tables != null && m_buffer != null)
            {
                step("PB_transform_table");
                for (int t = 0; t < tables.Count; t++)
                {
                    layoutTable(tables[t], output);
                }
            }

            bool progress = showProgress || m_showProgress;
            if (progress)
            {
                m_frmMain.changeTotalProgressBar(Math.Max(Math.Min(count, UPDATE_STEPS), 1));
            }
            bool[] written = new bool[count];
            // The editor lays the text out once at the end instead of after every range.
            bool refreshOff = m_refreshOff;
            translated.TerEnableRefresh(0);
            try
            {
                replaceRanges(ranges, output, written, startPos, endPos, progress);
            }
            finally
            {
                if (!refreshOff)
                {
                    translated.TerEnableRefresh(1);
                }
            }

            newPositions.Clear();
            int shift = 0;
            for (int i = 0; i < count; i++)
            {
                newPositions.Add(ranges[i].position + shift);
                if (written[i])
                {
                    shift += output[i].Length - ranges[i].length;
                }
            }
        }

        private void replaceRanges(WBList<WBRange> ranges, string[] output, bool[] written, int startPos, int endPos, bool progress)
        {
            TeControl translated = m_doc.teControlTranslated;
            string original = translated.txGetAllText();
            int steps = Math.Min(output.Length, UPDATE_STEPS);
            for (int i = output.Length - 1; i >= 0 && !m_stopRequested; i--)
            {
                WBRange range = ranges[i];
                string after = output[i];
                int first;
                // A table laid out as text takes the place of all its rows.
                if (!m_tableSpans.TryGetValue(i, out first))
                {
                    first = i;
                }
                else
                {
                    range = new WBRange(ranges[first].position, range.position + range.length - ranges[first].position);
                    after = output[first];
                }
                if (range.length > 0 && range.position >= startPos && range.position + range.length - 1 <= endPos &&
                    range.position + range.length <= original.Length)
                {
                    // Paragraph marks at the end that stay are not rewritten, so the paragraphs
                    // keep their format; an unchanged text is left alone.
                    string before = original.Substring(range.position, range.length);
                    int keep = 0;
                    while (keep < before.Length && keep < after.Length &&
                        before[before.Length - 1 - keep] == after[after.Length - 1 - keep] &&
                        Array.IndexOf(BREAK_CHARS, after[after.Length - 1 - keep]) >= 0)
                    {
                        keep++;
                    }
                    if (!before.Equals(after))
                    {
                        translated.txReplaceText(after.Substring(0, after.Length - keep), range.position, range.position + range.length - 1 - keep);
                    }
                    for (int k = first; k <= i; k++)
                    {
                        written[k] = true;
                    }
                }
                i = first;
                if (progress && (output.Length - i) * steps / output.Length > (output.Length - i - 1) * steps / output.Length)
                {
                    m_frmMain.updateTotalProgressBar(null, true);
                }
            }
        }

        /// <summary>
        /// Lays the table out in the document's table style; when it does not stay as in the
        /// source, the laid-out lines replace the whole table (its first range takes them, the
        /// others become empty, and m_tableSpans joins them).
        /// </summary>
        private void layoutTable(WBTable table, string[] output)
        {
            WBTableStyle style = WBTableStyle.AS_IN_SOURCE;
            WBAttribute styleAttribute = m_doc.teControlTranslated.format.getDocumentFormat().getAttribute(WBAttributeType.TranslationTableStyle);
            if (styleAttribute != null && styleAttribute.value != null)
            {
                style = ((WBTableStyleName)styleAttribute.value).name;
            }
            table.calculateDimensions(table.rows, table.colWidths);
            if (style == WBTableStyle.AS_IN_SOURCE && table.CouldBeTranslatedToAsInSource)
            {
                return;
            }
            table.translatedTableRows.Clear();
            if (!table.TransformTableTo(style))
            {
                return;
            }

            StringBuilder text = new StringBuilder();
            for (int r = 0; r < table.translatedTableRows.Count; r++)
            {
                WBTableRow row = table.translatedTableRows[r];
                StringBuilder line = new StringBuilder();
                for (int c = 0; c < row.cells.Count; c++)
                {
                    WBTableCell cell = row.cells[c];
                    string cellText = String.Join(" ", cell.translatedTexts.ToArray());
                    line.Append(' ', Math.Max(cell.leftIndent, 0));
                    line.Append(cellText);
                    if (c < row.cells.Count - 1 && c < table.translatedColWidths.Count)
                    {
                        int pad = table.translatedColWidths[c] - cellText.Length - Math.Max(cell.leftIndent, 0);
                        line.Append(' ', Math.Max(pad, 1));
                    }
                }
                text.Append(line.ToString().TrimEnd());
                text.Append('\n');
            }

            int first = -1;
            for (int i = 0; i < output.Length; i++)
            {
                int id = m_buffer.terTableCellVirtualId[i];
                if (id >= 0 && belongsToTable(table, id))
                {
                    output[i] = (first < 0) ? text.ToString() : "";
                    if (first < 0)
                    {
                        first = i;
                    }
                    m_tableSpans[i] = first;
                }
            }
        }

        /// <summary>
        /// Puts a table of contents at the caret of the braille editor: one line per paragraph
        /// whose style has an outline level, indented by level, with guide dots up to its braille
        /// page number at the end of the line.
        /// </summary>
        public void insertTableOfContents()
        {
            TeControl translated = m_doc.teControlTranslated;
            step("PB_init_table_of_contents");
            WBList<WBRange> ranges = new WBList<WBRange>();
            WBList<int> fonts = new WBList<int>();
            WBList<string> texts = new WBList<string>();
            translated.getCharacterRanges(new WBRange(0, translated.txGetTextLength()), ref ranges, ref fonts, ref texts, true, true, true);

            WBList<WBToc> entries = new WBList<WBToc>();
            int firstHeading = -1;
            int lastParaId = -1;
            WBToc entry = null;
            WBStyleList styles = translated.format.getStyleList();
            for (int i = 0; i < ranges.Count; i++)
            {
                int line = 0;
                int col = 0;
                translated.TerAbsToRowCol(ranges[i].position, ref line, ref col);
                int paraId = translated.txGetParaID(line);
                if (paraId != lastParaId)
                {
                    lastParaId = paraId;
                    entry = null;
                    WBStyle style = styles.getFirstStyleWithSpecifiedAttributeAndValue(WBAttributeType.StyleTERid, translated.txGetParaStyleId(line));
                    WBAttribute levelAttribute = (style == null) ? null : style.getAttribute(WBAttributeType.StyleOutlinelevel);
                    if (levelAttribute != null && levelAttribute.value != null &&
                        ((WBOutLineLevel)levelAttribute.value).level != WBOutLineLevelEnum.NotIncludedInTableOfContents)
                    {
                        int level = (int)((WBOutLineLevel)levelAttribute.value).level - (int)WBOutLineLevelEnum.Level1 + 1;
                        entry = new WBToc(new WBList<string>(), translated.TerPageFromLine(line) + 1, level, style);
                        entries.Add(entry);
                    }
                }
                if (entry != null)
                {
                    entry.m_Heading.Add(texts[i]);
                    if (firstHeading < 0)
                    {
                        firstHeading = i;
                    }
                }
            }

            step("PB_process_table_of_contents");
            // The page numbers are translated with the rule file of the first heading.
            WBRuleFile ruleFile = null;
            if (firstHeading >= 0)
            {
                int line = 0;
                int col = 0;
                translated.TerAbsToRowCol(ranges[firstHeading].position, ref line, ref col);
                WBStyle brailleFormat = translated.getCharacterBrailleFormat(fonts[firstHeading], ranges[firstHeading].position, translated.txGetParaID(line));
                WBAttribute ruleAttribute = (brailleFormat == null) ? null : brailleFormat.getAttribute(WBAttributeType.CharacterTranslationFile);
                if (ruleAttribute != null && ruleAttribute.value != null)
                {
                    ruleFile = (WBRuleFile)ruleAttribute.value;
                    m_ibc.load(ruleFile.NameFullPath, ruleFile.parameter, null);
                }
            }
            m_toBraille = m_doc.BrailleView;
            string guide = m_toBraille ? "\u2810" : m_ibc.BrailleToBlacktext('\u2810');
            if (guide.Length == 0)
            {
                guide = ".";
            }
            int width = translated.characterPerLine();
            StringBuilder toc = new StringBuilder();
            for (int i = 0; i < entries.Count; i++)
            {
                string heading = String.Join("", entries[i].m_Heading.ToArray()).Trim(BREAK_CHARS).Trim(' ', '\f');
                string page = (ruleFile == null) ? entries[i].m_page.ToString() : translateString(entries[i].m_page.ToString());
                StringBuilder line = new StringBuilder();
                line.Append(' ', 2 * (entries[i].m_level - 1));
                line.Append(heading);
                line.Append(' ');
                while (line.Length + page.Length + 1 < width)
                {
                    line.Append(guide);
                }
                line.Append(' ');
                line.Append(page);
                toc.Append(line.ToString());
                toc.Append('\n');
            }
            if (toc.Length > 0)
            {
                translated.InsertTerText(toc.ToString(), 1);
            }
            setNotBusy();
            if (TranslateFinished != null)
            {
                TranslateFinished(this, new TranslateEventArgs(WBGlobalSettings.GetString("PB_Success")));
            }
        }
    }
}
