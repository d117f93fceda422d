using System;
using System.Runtime.InteropServices;
using System.Windows.Forms;
using System.Threading;
using System.Collections;


namespace velbeRia {
    public class WBMisc {

        /// <summary>
        /// These values are looked up by symbol name through Enum.Parse in roman2Int.
        /// </summary>
        enum RomanDigit {
            I = 1 , V = 5 , X = 10, L = 50 , C = 100, D = 500, M = 1000
        }

        [DllImport("Kernel32.dll")]
        public static extern bool Beep(UInt32 frequency, UInt32 duration);


        /// <summary>
        /// da alpha a num; non rispetta i range di indentazione di braille
        /// </summary>
        /// <param name="szAlpha">alpha da convertire in num</param>
        /// \return il valore numerico del alpha;-1 se vuota o errore, -2 se invalido</returns>
        public int alpha2Int( string szAlpha ) {
            int iRitorno = 0;

            if( szAlpha.Length == 0 )
                return -1;

            // fa sì che la lettera sia maiuscola per definire meglio
            szAlpha = szAlpha.ToUpper();

            iRitorno = szAlpha[0] - 65;

            if( iRitorno > 25 || iRitorno < 0)
                return -2;

            return iRitorno;
        }

        /// <summary>
        /// da num a alpha;
        /// </summary>
        /// <param name="iNum">alpha da convertire in num</param>
        /// \return: la lettera maiuscola in ascii; "err" se fuori dal range
        public string int2Alpha(  int iNum ) {
            string szRitorno = "";

            if( iNum > 25 || iNum < 0)
                return "err";

            // 0 gives "A" and 25 gives "Z".
            szRitorno = ((char)(iNum + 65)).ToString(); 

            return szRitorno;
        }


        /// <summary>
        /// converte un int in romano
        /// </summary>
        /// <param name="number">il numero da convertire</param>
        /// <returns>-err- se il numero è fuori dal range, -N- se il numero era 0, 
        /// altrimenti il numero romano</returns>
        public string int2Roman(int number) {
            string roman = "";
            // The range stops at 3999 because no symbol above M exists. Zero is written as "N",
            // which roman2Int reads back as 0.
            if (number < 0 || number > 3999) { return "err"; }
            if (number == 0) { return "N"; }

            // Greedy conversion, largest value first. Example: 1994 gives M, CM, XC, IV, which is
            // "MCMXCIV".
            int[] arabic = new int[] {
                1000, 900, 500, 400,100,90,50,40,10,9,5,4,1 
            };
            string[] romanX = new string[] {
                "M", "CM", "D", "CD", "C", "XC", "L", "XL", "X", "IX", "V", "IV", "I" 
            };

            for (int i = 0; i < 13; i++) {
                while (number >= arabic[i]) {
                    {
                        number = number - arabic[i];
                        roman = roman + romanX[i];
                    }
                }
            }
            return roman.ToString();
        }


        /// <summary>
        /// converte un romano pulito in int, o ritorna -1 se errore
        /// </summary>
        /// <param name="szRoman">stringa romana</param>
        /// <returns>il valore numerico</returns>
        public int roman2Int( string szRoman ) {
            
            szRoman = szRoman.ToUpper().Trim();
            if (szRoman == "N") { return 0; }
           

            // V, L and D may appear at most once each. Split returns one more piece than the
            // number of occurrences.
            if( szRoman.Split( 'V' ).Length > 2
                || szRoman.Split( 'L' ).Length > 2
                || szRoman.Split( 'D' ).Length > 2
            ) {
                return -1;
            }

            // solo caratteri ammessi e non più di tre simboli uguali consecutivi
            int sameTime = 1;
            char last = 'Z';
            foreach (char r in szRoman) {
                if ("IVXLCDM".IndexOf(r) == -1) { return -1; }
                if (r == last) {
                    sameTime++;
                    if (sameTime == 4) {
                        
                        return -1;
                    }
                } else {
                    sameTime = 1;
                    last = r;
                }
            }
            ArrayList a = new ArrayList();
            // last1 caps the value of the next symbol. After a subtractive pair it becomes the
            // subtrahend minus 1, so "IXI" fails because I (1) is greater than 0.
            int last1 = 1000;    // limite massimo per il simbolo successivo
            for (int q = 0; q < szRoman.Length; q++) {
                char r = szRoman[q];
                int arab = (int)(RomanDigit)Enum.Parse(typeof(RomanDigit), r.ToString());
                
                if (arab > last1) {
                    return -1;
                }
                // verifico se prossimo carattere
                int next = 0;
                if (q < szRoman.Length - 1) {
                    char rNext = szRoman[q + 1];
                    next = (int)(RomanDigit)Enum.Parse(typeof(RomanDigit), rNext.ToString());
                    // se il numero seguente è maggiore dell'attuale
                    // si tratta di una sottrazione
                    if (next > arab) {
                        // o sei una "I" o una "X" o una "C", le più piccole dei multipli di 10....
                        if ("IXC".IndexOf(r) == -1 || next > arab * 10 || szRoman.Split( r ).Length > 3) {
                            return -1;
                        }

                        last1 = arab - 1;
                        // The pair becomes one value, so "XC" adds 90, and q skips the second
                        // character.
                        arab = next - arab;
                        q++;        //ho saltato il prossimo
                        
                    }
               }
                a.Add(arab);
            }
            //tutti i valori sono ora in a...
            for (int l = 0; l < a.Count - 1; l++) {
                // a0 > a1
                if ((int)a[l] < (int)a[l + 1]) {
                    return -1;
                }
            }
            
            int sum = 0;
            foreach (int x in a) {
               sum += x;
            }


            return sum;
        }




        /// <summary>
        /// Plays three 50 ms tones at 1000, 2000 and 500 Hz, each followed by a 50 ms pause. It
        /// blocks the calling thread for about 300 ms.
        /// </summary>
        public void Beep3() {
            WBMisc.Beep(1000, 50);
            Thread.Sleep(50);
            WBMisc.Beep(2000, 50);
            Thread.Sleep(50);
            WBMisc.Beep(500, 50);
            Thread.Sleep(50);
        }


        /// <summary>
        /// per debug; elenca tutti gli elementi di un currentFormat e i suoi attributes
        /// \id 15/07/2005
        /// </summary>
        /// <param name="curForm">currentFormat da scorrere</param>
        public void DebugButtonMessage(WBStyle curForm) {

            string szMessage = "";
            string szColumn1 = "";
            string szColumn2 = "";
            int _count = curForm.Count;
            for (int pos = _count - (_count / 2), x = 0; x < pos; x++) {
                szColumn1 = "";
                szColumn2 = "";
                szColumn1 += curForm[x].type + " - " + curForm[x].ToString();
                if (x < _count - pos) {
                    szColumn2 += curForm[x + pos].type + " - " + curForm[x + pos].ToString();
                }
                szMessage += szColumn1.PadRight(90) + szColumn2 + "\n";
            }

            MessageBox.Show(szMessage, "currentFormat " + curForm.Count.ToString() + " attributes");
        }

        /// <summary>
        /// per debug; elenca tutti gli elementi di un currentFormat e i suoi attributes
        /// \id 15/07/2005
        /// </summary>
        /// <param name="curForm">currentFormat da scorrere</param>
        public void DebugButtonMessage( WBStyle curForm, string TopLabel ) {

            string szMessage = "";
            string szColumn1 = "";
            string szColumn2 = "";
            int _count = curForm.Count;
            for( int pos = _count - ( _count / 2 ), x = 0; x < pos; x++ ) {
                szColumn1 = "";
                szColumn2 = "";
                szColumn1 += curForm[x].type + " - " + curForm[x].ToString();
                if( x < _count - pos ) {
                    szColumn2 += curForm[x + pos].type + " - " + curForm[x + pos].ToString();
                }
                szMessage += szColumn1.PadRight( 90 ) + szColumn2 + "\n";
            }

            MessageBox.Show( szMessage, TopLabel + curForm.Count.ToString() );
        }
    }
}
