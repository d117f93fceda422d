namespace velbeRia
{
    public enum WBHyphenationType
    {
        /// <summary>
        /// Numbering starts at 2 and runs to 9; values 0 and 1 are not defined here, so a cast from
        /// stored data may give an undefined member.
        /// </summary>
        WBHyphenationWord_4 = 2,                /* Silbentrennung nach Amtsenglisch-Wortliste 4-Buchstabenregel */
        WBHyphenationWord_5 = 3,                /* Silbentrennung nach Amtsenglisch-Wortliste 5-Buchstabenregel */
        WBHyphenationWord_6 = 4,                /* Silbentrennung nach Amtsenglisch-Wortliste 6-Buchstabenregel */
        WBHyphenationWord_7 = 5,                /* Silbentrennung nach Amtsenglisch-Wortliste 7-Buchstabenregel */
        WBHyphenationWord_8 = 6,                /* Silbentrennung nach Amtsenglisch-Wortliste 8-Buchstabenregel */
        WBHyphenationWord_9 = 7,                /* Silbentrennung nach Amtsenglisch-Wortliste 9-Buchstabenregel */
        /// <summary>
        /// Value 8 removes hyphenation suggestions at this point rather than selecting a rule.
        /// </summary>
        WBHyphenationNoHyphenation = 8,         /* Silbentrennungsvorschlaege an dieser Stelle entfernen */
        WBHyphenationRuleFile = 9               /* Silbentrennung nach WINDOWS-Sprachdatei */
    }
}
