/* Stands in for gdi32.dll: GetDeviceCaps answers for the stand-in screen (1024 x 768 at 96 dpi),
   EnumFontFamiliesEx lists the fonts of the named family from fontconfig (loaded at run time):
   a scalable font as a TrueType font, a bitmap font once per pixel size. */

#include <stdio.h>
#include <stdlib.h>
#include <string.h>
#include <strings.h>
#include <dlfcn.h>
#include "standin.h"

int GetDeviceCaps(intptr_t hdc, int index)
{
	switch (index & 0xFFFF)
	{
	case 2: /* TECHNOLOGY: DT_RASDISPLAY */
		return 1;
	case 4: /* HORZSIZE, mm */
		return SCREEN_WIDTH * 254 / (SCREEN_DPI * 10);
	case 6: /* VERTSIZE, mm */
		return SCREEN_HEIGHT * 254 / (SCREEN_DPI * 10);
	case 8: /* HORZRES */
		return SCREEN_WIDTH;
	case 10: /* VERTRES */
		return SCREEN_HEIGHT;
	case 12: /* BITSPIXEL */
		return 24;
	case 14: /* PLANES */
		return 1;
	case 40: /* ASPECTX */
	case 42: /* ASPECTY */
		return 36;
	case 44: /* ASPECTXY */
		return 51;
	case 88: /* LOGPIXELSX */
	case 90: /* LOGPIXELSY */
		return SCREEN_DPI;
	default: /* printer-only values (PHYSICAL*, SCALINGFACTOR*) and the rest */
		return 0;
	}
}

/* LOGFONT, ENUMLOGFONTEX and TEXTMETRIC as the code declares them (CharSet.Auto: 1-byte chars). */
typedef struct
{
	int lfHeight, lfWidth, lfEscapement, lfOrientation, lfWeight;
	unsigned char lfItalic, lfUnderline, lfStrikeOut, lfCharSet, lfOutPrecision, lfClipPrecision, lfQuality, lfPitchAndFamily;
	char lfFaceName[32];
} LogFont;

typedef struct
{
	LogFont elfLogFont;
	char elfFullName[64];
	char elfStyle[32];
	char elfScript[32];
} EnumLogFontEx;

typedef struct
{
	int tmHeight, tmAscent, tmDescent, tmInternalLeading, tmExternalLeading, tmAveCharWidth, tmMaxCharWidth, tmWeight,
		tmOverhang, tmDigitizedAspectX, tmDigitizedAspectY;
	unsigned char tmFirstChar, tmLastChar, tmDefaultChar, tmBreakChar, tmItalic, tmUnderlined, tmStruckOut,
		tmPitchAndFamily, tmCharSet;
	/* NEWTEXTMETRICEX's further members, which the code does not read */
	unsigned ntmFlags, ntmSizeEM, ntmCellHeight, ntmAvgWidth;
	unsigned fontSignature[6];
} NewTextMetric;

typedef int (*EnumFontFamProc)(EnumLogFontEx *font, NewTextMetric *metric, int fontType, int lParam);

#define RASTER_FONTTYPE 1
#define TRUETYPE_FONTTYPE 4

typedef struct
{
	int nfont, sfont;
	void **fonts;
} FcFontSet;

static struct
{
	int loaded;
	void *(*PatternCreate)(void);
	int (*PatternAddString)(void *, const char *, const char *);
	void (*PatternDestroy)(void *);
	void *(*ObjectSetCreate)(void);
	int (*ObjectSetAdd)(void *, const char *);
	void (*ObjectSetDestroy)(void *);
	FcFontSet *(*FontList)(void *, void *, void *);
	void (*FontSetDestroy)(FcFontSet *);
	int (*GetString)(void *, const char *, int, char **);
	int (*GetBool)(void *, const char *, int, int *);
	int (*GetDouble)(void *, const char *, int, double *);
	int (*GetInteger)(void *, const char *, int, int *);
} fc;

static int load_fontconfig(void)
{
	if (fc.loaded)
		return fc.loaded > 0;
	void *lib = dlopen("libfontconfig.so.1", RTLD_LAZY);
	fc.loaded = -1;
	if (!lib)
		return 0;
	fc.PatternCreate = dlsym(lib, "FcPatternCreate");
	fc.PatternAddString = dlsym(lib, "FcPatternAddString");
	fc.PatternDestroy = dlsym(lib, "FcPatternDestroy");
	fc.ObjectSetCreate = dlsym(lib, "FcObjectSetCreate");
	fc.ObjectSetAdd = dlsym(lib, "FcObjectSetAdd");
	fc.ObjectSetDestroy = dlsym(lib, "FcObjectSetDestroy");
	fc.FontList = dlsym(lib, "FcFontList");
	fc.FontSetDestroy = dlsym(lib, "FcFontSetDestroy");
	fc.GetString = dlsym(lib, "FcPatternGetString");
	fc.GetBool = dlsym(lib, "FcPatternGetBool");
	fc.GetDouble = dlsym(lib, "FcPatternGetDouble");
	fc.GetInteger = dlsym(lib, "FcPatternGetInteger");
	if (fc.PatternCreate && fc.PatternAddString && fc.PatternDestroy && fc.ObjectSetCreate && fc.ObjectSetAdd && fc.ObjectSetDestroy
		&& fc.FontList && fc.FontSetDestroy && fc.GetString && fc.GetBool && fc.GetDouble && fc.GetInteger)
		fc.loaded = 1;
	return fc.loaded > 0;
}

int EnumFontFamiliesEx(intptr_t hdc, LogFont *logFont, EnumFontFamProc proc, int lParam, int flags)
{
	int result = 1;
	if (!proc || !load_fontconfig())
		return result;
	void *pattern = fc.PatternCreate();
	if (logFont && logFont->lfFaceName[0])
		fc.PatternAddString(pattern, "family", logFont->lfFaceName);
	void *objects = fc.ObjectSetCreate();
	const char *names[] = { "family", "style", "scalable", "pixelsize", "weight", "slant", "spacing" };
	for (size_t i = 0; i < sizeof names / sizeof names[0]; i++)
		fc.ObjectSetAdd(objects, names[i]);
	FcFontSet *set = fc.FontList(NULL, pattern, objects);
	char seen[256][32];
	int seenCount = 0;
	for (int i = 0; set && i < set->nfont && result != 0; i++)
	{
		void *font = set->fonts[i];
		char *family = NULL, *style = NULL;
		int scalable = 0, weight = 80, slant = 0, spacing = 0;
		double pixels = 0;
		if (fc.GetString(font, "family", 0, &family) != 0)
			continue;
		fc.GetString(font, "style", 0, &style);
		fc.GetBool(font, "scalable", 0, &scalable);
		fc.GetDouble(font, "pixelsize", 0, &pixels);
		fc.GetInteger(font, "weight", 0, &weight);
		fc.GetInteger(font, "slant", 0, &slant);
		fc.GetInteger(font, "spacing", 0, &spacing);
		/* A scalable family is reported once; the code adds every standard size for it. */
		if (scalable)
		{
			int dup = 0;
			for (int j = 0; j < seenCount; j++)
				if (strncasecmp(seen[j], family, 31) == 0)
					dup = 1;
			if (dup)
				continue;
			if (seenCount < 256)
				snprintf(seen[seenCount++], 32, "%s", family);
		}
		EnumLogFontEx elf;
		NewTextMetric tm;
		memset(&elf, 0, sizeof elf);
		memset(&tm, 0, sizeof tm);
		int height = scalable ? 16 : (int)(pixels + 0.5);
		elf.elfLogFont.lfHeight = height;
		elf.elfLogFont.lfWeight = weight >= 200 ? 700 : 400;
		elf.elfLogFont.lfItalic = slant != 0;
		elf.elfLogFont.lfCharSet = 0;
		elf.elfLogFont.lfPitchAndFamily = spacing >= 100 ? 1 : 2;
		snprintf(elf.elfLogFont.lfFaceName, sizeof elf.elfLogFont.lfFaceName, "%s", family);
		snprintf(elf.elfFullName, sizeof elf.elfFullName, "%s %s", family, style ? style : "");
		snprintf(elf.elfStyle, sizeof elf.elfStyle, "%s", style ? style : "Regular");
		snprintf(elf.elfScript, sizeof elf.elfScript, "Western");
		tm.tmHeight = height;
		tm.tmAscent = height * 4 / 5;
		tm.tmDescent = height - tm.tmAscent;
		tm.tmInternalLeading = 0;
		tm.tmAveCharWidth = height / 2;
		tm.tmMaxCharWidth = height;
		tm.tmWeight = elf.elfLogFont.lfWeight;
		tm.tmDigitizedAspectX = tm.tmDigitizedAspectY = SCREEN_DPI;
		tm.tmFirstChar = 0x20;
		tm.tmLastChar = 0xFF;
		tm.tmDefaultChar = 0x1F;
		tm.tmBreakChar = 0x20;
		tm.tmItalic = elf.elfLogFont.lfItalic;
		tm.tmPitchAndFamily = scalable ? 0x06 : 0x00;
		result = proc(&elf, &tm, scalable ? TRUETYPE_FONTTYPE : RASTER_FONTTYPE, lParam);
	}
	if (set)
		fc.FontSetDestroy(set);
	fc.ObjectSetDestroy(objects);
	fc.PatternDestroy(pattern);
	return result;
}
