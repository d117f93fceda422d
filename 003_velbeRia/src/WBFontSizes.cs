/*
 * Builds lists of font sizes, and holds GDI device-capability indexes, unit conversions and a
 * margin calculation. An empty font name yields a fixed list of sixteen sizes. Any other name
 * enumerates that font on the desktop device context, and the callback fills this list. The
 * callback reads hDC, so the handle is set before enumeration and released only after
 * EnumFontFamiliesEx returns. WBDevCaps turns a device's physical offset and size into hundredths
 * of an inch.
 */
using System;
using System.Collections.Generic;
using System.Runtime.InteropServices;

namespace velbeRia
{
    public class WBFontSizes: List<int>
	{
		/// <summary>
		/// Shared with the callback during enumeration; after construction it still holds the
		/// released handle, so it must not be reused.
		/// </summary>
		public IntPtr hDC;

        public WBFontSizes(string strFontName)
		{
            if (strFontName.Equals(""))
            {
                int[] intFontSizesAsArray = new int[]{4,6,7,8,9,10,11,12,
												  14,16,18,20,24,30,36,72};
                for (int i = 0; i < intFontSizesAsArray.Length; i++)
                {
                    this.Add(intFontSizesAsArray[i]);
                }
            }
            else
            {
                IntPtr Desktop = PlatformInvokeWin32.GetDesktopWindow();
                hDC = PlatformInvokeWin32.GetDC(Desktop);

                LOGFONT logfont = new LOGFONT();
                logfont.lfCharSet = 1;
                logfont.lfPitchAndFamily = 0;
                logfont.lfFaceName = strFontName;
                
                PlatformInvokeWin32.EnumFontFamProc lpEnumFontFamProc = new PlatformInvokeWin32.EnumFontFamProc(EnumFontFamiliesExCallBack);
                PlatformInvokeWin32.EnumFontFamiliesEx(hDC, logfont, lpEnumFontFamProc, 0, 0);

                PlatformInvokeWin32.ReleaseDC(Desktop, hDC);
            }
		}
		private int EnumFontFamiliesExCallBack(
			[MarshalAs(UnmanagedType.LPStruct)] ENUMLOGFONTEX lpelfe,
			[MarshalAs(UnmanagedType.LPStruct)] TEXTMETRIC lpntme,
			int FontType, int lParam)
		{
			int[] intFontSizesAsArray = new int[]{4,6,7,8,9,10,11,12,
												  14,16,18,20,24,30,36,72};

			if( FontType != 4)
			{
				// Cell height minus internal leading gives the character height in device units.
				int intSize = lpntme.tmHeight - lpntme.tmInternalLeading;
				// MulDiv rounds the result, e.g. (16 - 3) * 72 / 96 = 9.75 becomes 10.
				long intPointSize = PlatformInvokeWin32.MulDiv( intSize, 72, 
					PlatformInvokeWin32.GetDeviceCaps(hDC, 90));
				// A size already present returns 1 without adding, so enumeration continues and no
				// duplicate is stored.
				for( int i=0; i<Count; i++)
				{
					if(intPointSize == this[i]) return 1;
				}
				this.Add((int)intPointSize);
			}
			else
			{
				// For this font type, the sixteen fixed sizes are appended and 0 stops further
				// enumeration; sizes added by earlier callbacks remain.
				for(int i=0;i<intFontSizesAsArray.Length;i++)
				{
					this.Add(intFontSizesAsArray[i]);
				}
				return 0;
			}
			return 1;
		}
		
	}

	public class WBDevCaps
	{
		public WBDevCaps()
		{
		}
		/// <summary>
		/// Indexes are short to match the Int16 funct parameter of GetDeviceCaps.
		/// </summary>
		public static short DRIVERVERSION = 0; 
		public static short TECHNOLOGY = 2; 
		public static short HORZSIZE = 4; 
		public static short VERTSIZE = 6; 
		public static short HORZRES = 8; 
		public static short VERTRES = 10; 
		public static short BITSPIXEL = 12; 
		public static short PLANES = 14; 
		public static short NUMBRUSHES = 16; 
		public static short NUMPENS = 18; 
		public static short NUMMARKERS = 20; 
		public static short NUMFONTS = 22; 
		public static short NUMCOLORS = 24; 
		public static short PDEVICESIZE = 26; 
		public static short CURVECAPS = 28; 
		public static short LINECAPS = 30; 
		public static short POLYGONALCAPS = 32; 
		public static short TEXTCAPS = 34; 
		public static short CLIPCAPS = 36; 
		public static short RASTERCAPS = 38; 
		public static short ASPECTX = 40; 
		public static short ASPECTY = 42; 
		public static short ASPECTXY = 44; 
		public static short PHYSICALWIDTH = 110; 
		public static short PHYSICALHEIGHT = 111; 
		public static short PHYSICALOFFSETX = 112; 
		public static short PHYSICALOFFSETY = 113; 
		public static short SCALINGFACTORX = 114; 
		public static short SCALINGFACTORY = 115;

		public static float TwipsPerInch = 1440f;
		/// <summary>
		/// Static fields initialize in textual order, so TwipsPerInch must stay declared above this
		/// line.
		/// </summary>
		public static float InchesPerTwip = (float)1/ TwipsPerInch;
		public static float PointsPerInch = 72f;
		public static float InchesPerPoint = (float)1/ PointsPerInch;

		[DllImport("gdi32.dll", EntryPoint="GetDeviceCaps")]
		public static extern Int16 GetDeviceCaps(
			[In, MarshalAs( UnmanagedType.U4)]
			Int32 hDc,
			[In, MarshalAs(UnmanagedType.U2)]
			Int16 funct);

		public static void GetHardMargins(int hDc, ref float left, ref float top, ref float right, ref float bottom)
		{
			float physoffx = Convert.ToSingle(GetDeviceCaps(hDc, WBDevCaps.PHYSICALOFFSETX));
			float physoffy = Convert.ToSingle(GetDeviceCaps(hDc, WBDevCaps.PHYSICALOFFSETY));
			float horzres = Convert.ToSingle(GetDeviceCaps(hDc, WBDevCaps.HORZRES));
			float vertres = Convert.ToSingle(GetDeviceCaps(hDc, WBDevCaps.VERTRES));
			// Millimetres divided by 25.4 give inches.
			float horzsize = Convert.ToSingle(GetDeviceCaps(hDc, WBDevCaps.HORZSIZE)) / 25.4f;
			float vertsize = Convert.ToSingle(GetDeviceCaps(hDc, WBDevCaps.VERTSIZE)) / 25.4f;

			// Vertical values also use this horizontal density, e.g. 6000 units over 254 mm gives
			// 600 per inch.
			float unitsperinch = horzres/horzsize;

			// With 600 units per inch, an offset of 60 gives 10; a 10-inch width then puts right
			// at 1010.
			left = (float)physoffx/unitsperinch * 100;
			top = (float)physoffy/unitsperinch * 100;
			bottom = top + vertsize * 100;
			right = left + horzsize * 100;
		}
	}
}
