/*
 * Builds a snapshot of the translated document as parallel lists indexed by character range. Each
 * range from doc.teControlTranslated gets its font and text. Looked up through doc.teControl, it
 * also gets its page, paragraph id and paragraph style, plus a table cell id and a virtual cell id
 * that starts at -1. The constructor fills these lists, strips or replaces a few control
 * characters in the texts, records where the body text starts and ends, and then creates one
 * WBTable per table, passing itself. CleanUp later folds empty-text ranges into the next range and
 * removes that index from every list.
 */
using System;

namespace velbeRia {
    public class WBTranslateBuffer {

        /// <summary>
        /// Apart from tables, these lists share one index: entry i of each describes ranges[i], so
        /// any removal must touch all eight lists.
        /// </summary>
        WBList<WBRange> ranges;
        WBList<int> fonts;
        WBList<string> texts;
        WBList<int> source_page;
        WBList<int> para_id;
        WBList<int> tableCellIds;
        WBList<int> style_id;
        WBList<WBTable> tables;
        public WBList<int> terTableCellVirtualId;
        /// <summary>
        /// body_start and body_end are cursor positions, while bodyRangeStart and bodyRangeEnd are
        /// indexes into ranges.
        /// </summary>
        int body_start;
        int body_end;
        int bodyRangeStart;
        int bodyRangeEnd;
        public int virtualTableCellId;
        FormDocument doc;


        /// <summary>
        /// indica se il carattere va sostituito e con che cosa
        /// </summary>
        /// <param name="r"></param>
        /// <param name="i"></param>
        /// <returns></returns>
        private bool unwantedCharacter(int r, int i, ref WBList<WBRange> ranges, ref WBList<int> fonts, ref WBList<string> texts, ref string replacement) {
             // Returns true and sets replacement for three control characters. The 0x18 case also
             // requires the font's fnB parameter to be 0; otherwise the character stays.
             if ((texts[r][i] == (char)0x18) // /030 (tab nero-su-bianco)
                && (doc.teControlTranslated.TerGetFontParam(fonts[r], (int)paramsFONT.fnB) == 0))
            { // mantiene i tab nel testo nero, toglie quelli nel testo bianco
                // tab is turned into space
                replacement = " ";
                return true;
            }
            if (texts[r][i] == (char)0x04)  // /004 (gem)
            {
                replacement = WBConstants.zeroWidthNonJoiner.ToString();
                return true;
            }
            if (texts[r][i] == (char)0x06)  // /006 (stamp)
            {
                replacement = "";
                return true;
            }
            return false;
        }


        /// <summary>
        /// rimuove alcuni caratteri indesiderati dal TRBT.
        /// </summary>
        /// <param name="ranges"></param>
        /// <param name="fonts"></param>
        /// <param name="texts"></param>
        private void removeUnwantedCharacters(ref WBList<WBRange> ranges, ref WBList<int> fonts, ref WBList<string> texts) {
            int r, i;
            string replacement = "";
            for (r = 0; r < ranges.Count; r++) {

                // When a character is deleted (empty replacement), i steps back so the character
                // that moved into position i is checked too. For example, "a\x06\x06b" becomes
                // "a\x06b" and then "ab". Single-character replacements need no step back.
                for (i = 0; i < texts[r].Length; i++) {
                    
                    if (unwantedCharacter(r, i, ref ranges, ref fonts, ref texts, ref replacement)) {
                        // Rebuilds the string around position i. ranges[r].length is not adjusted,
                        // so after a deletion the text can be shorter than its range.
                        string tmp = texts[r].Substring(0, i) + replacement;
                        if (i + 1 < texts[r].Length) {
                            tmp += texts[r].Substring(i + 1, (texts[r].Length - i - 1));
                        }
                        texts[r] = tmp;
                        if (replacement.Length == 0) {
                            i--;
                        }
                    }
                }

            
            }

        }


        /// <summary>
        /// raccoglie i range del documento tradotto con font, testo, pagina, paragrafo, stile e cella;
        /// poi estrae le tabelle.
        /// </summary>
        /// <param name="formDocument"></param>
        public WBTranslateBuffer (FormDocument formDocument, WBTranslate translate) {
            doc = formDocument;


            ranges = new WBList<WBRange>();
            fonts = new WBList<int>();
            texts = new WBList<string>();
            source_page = new WBList<int>();
            para_id = new WBList<int>();
            tableCellIds = new WBList<int>();
            style_id = new WBList<int>();
            tables = new WBList<WBTable>();
            terTableCellVirtualId = new WBList<int>();
            // Covers the whole translated text: from position 0, for txGetTextLength characters.
            WBRange tmpRange = new WBRange (0, doc.teControlTranslated.txGetTextLength());
            doc.teControlTranslated.getCharacterRanges (tmpRange, ref ranges, ref fonts,
                ref texts, true, true, true);
            // Counted before removeUnwantedCharacters, which changes only texts, so it equals
            // ranges.Count for the loop below.
            int n_ranges = ranges.Count; // range iniziali
            int r;
            int cur_para_id = -1;

            // serve per conservare lo stile da un carattere a quello
            // subito successivo nel caso di carattere di ritorno a capo
            int cur_para_style_id = -1; 

            removeUnwantedCharacters(ref ranges, ref fonts, ref texts);

            for (r = 0; r < n_ranges; r++) {
                int aRow = 0;
                int aCol = 0;
                int page = 0;
                int pos_para_id = 0;

                doc.teControl.TerAbsToRowCol(ranges[r].position, ref aRow, ref aCol);
                page = doc.teControl.TerPageFromLine(aRow);
                source_page.Add(page);
                // calcolo del paragrafo
                pos_para_id = doc.teControl.txGetParaID(aRow);
                para_id.Add(pos_para_id);
                // The style is read only when the paragraph id changes, so every range in a
                // paragraph gets the style read at that paragraph's first range.
                if (cur_para_id != pos_para_id) {
                    cur_para_id = pos_para_id;
                    cur_para_style_id = doc.teControl.txGetParaStyleId(aRow);
                }
                style_id.Add(cur_para_style_id);
                // -1 is the starting virtual cell id for every range.
                terTableCellVirtualId.Add(-1);
                tableCellIds.Add(doc.teControlTranslated.txGetCellIdFromPos(ranges[r].position));
                // Stopping here leaves only the first ranges annotated: the metadata lists are
                // shorter than ranges, and the body positions, bodyRangeStart and tables keep
                // their defaults.
                if (translate.TranslationStoppedByUser) {
                    return;
                }
            }
            doc.teControlTranslated.TerPosBodyText(0, 0, 0); // posiziona all'inizio del corpo del testo
            this.body_start = doc.teControlTranslated.txGetCursorPos();
            doc.teControlTranslated.TerPosBodyText(0, 1, 0); // posiziona alla fine del corpo del testo
            this.body_end = doc.teControlTranslated.txGetCursorPos();
            // Picks the first range at or after the body start; if none qualifies, bodyRangeStart
            // stays 0.
            for (int i = 0; i < ranges.Count; i++) {
                if (ranges[i].position >= this.body_start) {
                    this.bodyRangeStart = i;
                    break;
                }
            }
            this.bodyRangeEnd = ranges.Count;

            // Runs after every list is complete; each WBTable receives this buffer.
            extractTables();
        }

        public int BodyStartRange {
            get {
                return this.bodyRangeStart;
            }
        }

        public int BodyEndRange {
            get {
                return bodyRangeEnd;
            }
        }

        public int BodyStart {
            get {
                return body_start;
            }
        }
        public int BodyEnd {
            get {
                return body_end;
            }
        }
        public WBList<WBRange> Ranges {
            get {
                return this.ranges;
            }
        }
        public WBList<int> Fonts {
            get {
                return this.fonts;
            }
        }
        public WBList<string> Texts {
            get {
                return this.texts;
            }
        }
        public WBList<int> SourcePages {
            get {
                return this.source_page;
            }
        }
        public WBList<int> ParaIds {
            get {
                return this.para_id;
            }
        }
        public WBList<int> TableCellIds {
            get {
                return this.tableCellIds;
            }
        }
        public WBList<int> StyleIds {
            get {
                return this.style_id;
            }
        }
        public WBList<WBTable> Tables {
            get {
                return this.tables;
            }
        }

        /// <summary>
        /// Returns, in order, the indexes of ranges that overlap the cell range, with inclusive
        /// ends. Once the outer checks pass, the three branches amount to the same overlap test.
        /// Example: a cell at 10 with length 5 covers 10..14. A range at 8 with length 4 (8..11) is
        /// included, and the first range starting at 15 ends the scan. The scan relies on ranges
        /// being sorted by position.
        /// </summary>
        public int[] getRangesIndexesThatSpansOvercellRange(WBRange cellRange) {
            int rangeStart = cellRange.position;
            int rangeEnd = rangeStart + cellRange.length - 1;
            int cRangeStart, cRangeEnd;
            WBList<int> indexes = new WBList<int>();
            for (int i = 0; i < this.Ranges.Count; i++) {
                cRangeStart = this.Ranges[i].position;
                cRangeEnd = cRangeStart + this.Ranges[i].length - 1;
                if (cRangeEnd >= rangeStart) {
                    if (cRangeStart > rangeEnd)
                        break;
                    if ((cRangeStart >= rangeStart) && (cRangeEnd <= rangeEnd))
                        indexes.Add(i);
                    else if ((rangeStart >= cRangeStart) && (rangeEnd <= cRangeEnd))
                        indexes.Add(i);
                    else if (rangeEnd >= cRangeStart)
                        indexes.Add(i);
                }
            }

            return indexes.ToArray();
        }

        /// <summary>
        /// crea un WBTable per ogni tabella del documento tradotto.
        /// </summary>
        private void extractTables() {
            // TerPosTable returns false for the first index with no table, which ends the loop;
            // table i becomes tables[i].
            for (int i = 0; this.doc.teControlTranslated.TerPosTable(i, 0, 0, 0, 0); i++) {
                WBTable tmp = new WBTable(this.doc.teControlTranslated, i, this);
                tables.Add(tmp);
            }
        }

        public int RangeCount() {
            return ranges.Count;
        }
        /// <summary>
        /// An index at or past the count returns a default instead of throwing: here an empty range
        /// (0,0). The accessors below return 0, "" or null in the same way.
        /// </summary>
        public WBRange Range(int index) {
            if (index < ranges.Count) {
                return ranges[index];
            } else {
                return new WBRange(0,0);
            }
        }
        public int Font(int index) {
            if (index < fonts.Count) {
                return fonts[index];
            } else {
                return 0;
            }
        }
        public string Text(int index) {
            if (index < texts.Count) {
                return texts[index];
            } else {
                return "";
            }
        }
        public int SourcePage(int index) {
            if (index < source_page.Count) {
                return source_page[index];
            } else {
                return 0;
            }
        }
        public int ParaId(int index) {
            if (index < para_id.Count) {
                return para_id[index];
            } else {
                return 0;
            }
        }
        public int TableCellId(int index) {
            if (index < tableCellIds.Count) {
                return tableCellIds[index];
            } else {
                return 0;
            }
        }
        public int StyleId(int index) {
            if (index < style_id.Count) {
                return style_id[index];
            } else {
                return 0;
            }
        }
        public WBTable Table(int index) {
            if (index < tables.Count) {
                return tables[index];
            } else {
                return null;
            }
        }

        /// <summary>
        /// Merges runs of empty-text ranges into the next non-empty range, drops the empty entries
        /// from all eight parallel lists, and adjusts the body range indexes.
        /// </summary>
        public void CleanUp() {
            int j = ranges.Count;
            WBRange aRangeR;
            aRangeR.position = 0;	aRangeR.length = 0;
            WBList<int> toRemove = new WBList<int>();

            // minimizza i range di testo: quelli senza testo entrano in quello successivo
            for( int i = 0; i < j; i++ ) { 
                // Example: (0,2,"") (2,3,"") (5,4,"abcd") turns the third range into (0,9) and
                // marks 0 and 1 for removal. Empty ranges at the very end have no following range
                // and are only removed.
                aRangeR.position = ranges[i].position;
                aRangeR.length = 0;
                //sommatoria delle lunghezze dei range vuoti
                while( i < j && texts[i].Length == 0 ) { // finche ho 0 caratteri
                    aRangeR.length = aRangeR.length + ranges[i].length;
                    toRemove.Add(i);
					i++;
				}
				// length != 0 skips ranges with no empty run before them; the for loop's own i++
				// then moves past the merged range.
				if ( i < j && aRangeR.length != 0) {
					aRangeR.length = aRangeR.length + ranges[i].length;
					ranges[i] = aRangeR;			
                }
            }
            
            j = toRemove.Count;
            // Removing from the highest index down keeps the lower stored indexes valid; each
            // removal before bodyRangeStart shifts it back by one.
            for (int i = j - 1; i >= 0; i--) {
                int k = toRemove[i];
                if (k < this.bodyRangeStart)
                    this.bodyRangeStart--;
                ranges.RemoveAt(k);
                fonts.RemoveAt(k);
                texts.RemoveAt(k);
                source_page.RemoveAt(k);
                para_id.RemoveAt(k);
                tableCellIds.RemoveAt(k);
                style_id.RemoveAt(k);
                terTableCellVirtualId.RemoveAt(k);
            }
            // Clamps bodyRangeStart to the last index; if every range was removed, it becomes -1.
            if (this.bodyRangeStart >= ranges.Count)
                bodyRangeStart = ranges.Count - 1;
            bodyRangeEnd = ranges.Count;         
        }
    }
}
