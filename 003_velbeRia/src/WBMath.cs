namespace velbeRia
{
    using System;
    using System.Runtime.InteropServices;
    using System.Text;
    using System.Windows.Forms;

    [Serializable]
    public class WBMath
    {
        TeControl m_TeControl;

        [DllImport("math.dll", CallingConvention = CallingConvention.StdCall)]
        private static extern unsafe byte* ParseMTEF3([MarshalAs(UnmanagedType.LPArray)]
        byte[] pBuf, int* pSize);
        [DllImport("math.dll", CallingConvention = CallingConvention.StdCall)]
        private static extern int FormatMatrices([MarshalAs(UnmanagedType.LPArray)]
        byte[] pBufBlack, [MarshalAs(UnmanagedType.LPArray)]
        byte[] pBufBraille, int numberOfSpacesBetweenColumns);

        public WBMath()
        {

        }

        public WBMath(TeControl aTeControl)
        {
            m_TeControl = aTeControl;
        }

        /// <summary>
        /// Returns null when the OLE object holds no equation data. Otherwise it returns the native
        /// parser's output decoded as ASCII.
        /// </summary>
        unsafe public string TranslateMathObject(int objectID)
        {
            WBOle.IStorage storageObject = m_TeControl.txGetOlePtr(objectID);
            byte[] arr = WBOle.ExtractEquationeditorData(storageObject); // gets memory of equationeditor object data
            if (arr == null) return null;
            if (arr.Length == 0) return null;

            int size;
            // The native parser writes the result length into size. The returned pointer is read
            // for exactly that many bytes.
            byte* pByte = ParseMTEF3(arr, &size); // calls unmanaged dll that translates MTEDF code into string
            byte[] bytearray = new byte[size];
            Marshal.Copy(new IntPtr(pByte), bytearray, 0, size); // copies the unmanaged dll return value to a managed byte array
            ASCIIEncoding encoding = new ASCIIEncoding();
            string str = encoding.GetString(bytearray); // converts the byte array back to a string
            return str;
        }

        public void FormatMatrix(ref string blackText, ref string Braille, int numberOfSpacesBetweenColumns)
        {
            // The 1000 NUL characters appended to each input give the native formatter room to
            // write results longer than the input in place.
            string blackTmp = new string('\x0', 1000);
            string brailleTmp = new string('\x0', 1000);
            // converts strings to bytes, scaces are added for copying of results
            byte[] blackBytes = UTF8Encoding.UTF8.GetBytes(blackText + blackTmp);
            byte[] brailleBytes = UTF8Encoding.UTF8.GetBytes(Braille + brailleTmp);

            // call unmanaged code that does the conversion, results are then in the two byte arrays
            FormatMatrices(blackBytes, brailleBytes, numberOfSpacesBetweenColumns);

            // The whole buffer is decoded, so the returned strings keep any trailing NUL padding
            // the formatter left unused.
            blackText = UTF8Encoding.UTF8.GetString(blackBytes);
            Braille = UTF8Encoding.UTF8.GetString(brailleBytes);
        }
    }
}
