/* Stands in for ibc32.dll, the braille conversion library behind WBIbc: the conversion is handed
   on to liblouis (link with -llouis).

   Rule file (*.ibk) for this stand-in: plain text, one setting per line, '#' starts a comment.
     tables   <liblouis table list, comma separated>  required, e.g. en-us-g2.ctb
     display  <liblouis display table>                 optional: gives the black-text characters of
                                                       the cells, e.g. en-us-brf.dis (ASCII braille)
     dots     6 | 8                                    optional, default 6
     codepage <n>                                      optional, code page of the black text,
                                                       default 65001 (UTF-8)
   A table name is looked up next to the rule file first, then in liblouis' own table folder.
   Exception list (*.ibk in the exception file folders): plain text, one entry per line, a print
   word, a tab (or spaces) and the braille of the lower-case word written in black-text
   characters. A listed word is taken whole before the rule file's tables (which still add the
   capital signs).
   Braille comes back as Unicode braille (U+2800-U+28FF, a blank cell as a space); black text in
   the code page of the rule file. The settings and exception-list dialogs answer as a dialog the
   user cancelled. */

#include <stdio.h>
#include <stdlib.h>
#include <string.h>
#include <ctype.h>
#include <wctype.h>
#include <iconv.h>
#include <unistd.h>
#include <liblouis.h>

#define CONVERSIONFLAG_EXCEPTION 0x20000000u
#define HEADER_SLOT_CHARSET 9
#define HEADER_SLOT_FLAGS 17

/* Layout shared with WBContext (WB2005.cs): WBIbc reads iCodeset through the pointer. */
typedef struct
{
	int iSize;
	int iVersion;
	int iBinaryFilesLoaded;
	int *piIbcLoaded;
	int *plCurrentState;
	int iIbkRules;
	void *pMainIbkrule;
	unsigned char szVariable[1024 * 20];
	unsigned char szVariableProper[1024 * 20];
	int bVariable[10];
	unsigned char szExternalDll[1024];
	unsigned char szExternalFunc[512];
	void *hVelbeRiaExternProcInstance;
	void *pVelbeRiaExternProcFunction;
	int lExternalParams;
	int lExternalParamState[16];
	int bParamIsStateVariable[16];
	int lParameters;
	int lParameterMask;
	int lParameterValue0[8];
	int lParameterValue[256];
	int iCodeset;
	unsigned short *szCodesetStringToUtf8Table;
	unsigned char *szUtf8ToCodesetStringTable;
	void *pIbkRule_Index0;
	void *pIbkRule_Index1;
	void *pIbkRule_Index2;
	void *pIbkRule_Index3;
	unsigned int pIbkRule[252];
} WBContext;

typedef struct
{
	WBContext head;
	char tables[4096];      /* list used to translate: the exception table, then ruleTables */
	char ruleTables[4096];  /* the rule file's tables */
	char display[4096];     /* display table first, then the tables: dots <-> black text */
	int dot8;
	int codepage;
} IbcContext;

typedef struct
{
	char tables[4096];
	char display[4096];
	int dot8;
	int codepage;
} RuleFile;

/* ---- memory ---------------------------------------------------------------------------- */

void *IbcMalloc(int i)
{
	return malloc(i > 0 ? (size_t)i : 1);
}

void *IbcRealloc(void *b, int i)
{
	return realloc(b, i > 0 ? (size_t)i : 1);
}

void IbcFree(void *b)
{
	free(b);
}

int IbcStrlen(const unsigned char *c)
{
	return c ? (int)strlen((const char *)c) : 0;
}

void IbcFreeUtf8String(unsigned char *s)
{
	free(s);
}

/* ---- rule files ------------------------------------------------------------------------ */

/* Paths come from Windows-style code: backslashes become slashes. */
static void localPath(const char *in, char *out, size_t size)
{
	size_t i;
	for (i = 0; in[i] && i + 1 < size; i++)
		out[i] = (in[i] == '\\') ? '/' : in[i];
	out[i] = 0;
}

static char *trim(char *s)
{
	char *e;
	while (*s && isspace((unsigned char)*s))
		s++;
	e = s + strlen(s);
	while (e > s && isspace((unsigned char)e[-1]))
		*--e = 0;
	return s;
}

/* Appends each name of a comma list, with the rule file's folder in front where the table is
   found there. */
static void appendTables(char *list, size_t size, const char *names, const char *folder)
{
	char buf[4096];
	char *name, *save = NULL;
	strncpy(buf, names, sizeof(buf) - 1);
	buf[sizeof(buf) - 1] = 0;
	for (name = strtok_r(buf, ",", &save); name; name = strtok_r(NULL, ",", &save))
	{
		char path[4096];
		FILE *f;
		name = trim(name);
		if (*name == 0)
			continue;
		snprintf(path, sizeof(path), "%s/%s", folder, name);
		f = fopen(path, "r");
		if (f)
			fclose(f);
		else
			snprintf(path, sizeof(path), "%s", name);
		if (list[0])
			strncat(list, ",", size - strlen(list) - 1);
		strncat(list, path, size - strlen(list) - 1);
	}
}

static int readRuleFile(const char *file, RuleFile *rules)
{
	char path[4096], folder[4096], line[4096], displayNames[4096] = "", tableNames[4096] = "";
	char *slash;
	FILE *f;

	if (file == NULL)
		return 0;
	localPath(file, path, sizeof(path));
	f = fopen(path, "r");
	if (f == NULL)
		return 0;
	strcpy(folder, path);
	slash = strrchr(folder, '/');
	if (slash)
		*slash = 0;
	else
		strcpy(folder, ".");

	memset(rules, 0, sizeof(*rules));
	rules->codepage = 65001;
	while (fgets(line, sizeof(line), f))
	{
		char *key = trim(line), *value;
		if (*key == 0 || *key == '#')
			continue;
		for (value = key; *value && !isspace((unsigned char)*value); value++)
			;
		if (*value)
			*value++ = 0;
		value = trim(value);
		if (strcmp(key, "tables") == 0)
			snprintf(tableNames, sizeof(tableNames), "%s", value);
		else if (strcmp(key, "display") == 0)
			snprintf(displayNames, sizeof(displayNames), "%s", value);
		else if (strcmp(key, "dots") == 0)
			rules->dot8 = (atoi(value) == 8);
		else if (strcmp(key, "codepage") == 0)
			rules->codepage = atoi(value);
	}
	fclose(f);
	if (tableNames[0] == 0)
		return 0;
	appendTables(rules->tables, sizeof(rules->tables), tableNames, folder);
	appendTables(rules->display, sizeof(rules->display), displayNames, folder);
	if (rules->display[0])
		strncat(rules->display, ",", sizeof(rules->display) - strlen(rules->display) - 1);
	strncat(rules->display, rules->tables, sizeof(rules->display) - strlen(rules->display) - 1);
	return 1;
}

/* The 18 header slots: slot 9 holds the charset, which WBIbc maps to a code page (an unknown
   value stands for itself, so the code page goes in as it is), slot 17 the flags (0x08 8-dot). */
static void fillHeader(const RuleFile *rules, unsigned long long *slots, int n)
{
	int i;
	for (i = 0; i < n; i++)
		slots[i] = 0;
	if (n > HEADER_SLOT_CHARSET)
		slots[HEADER_SLOT_CHARSET] = (unsigned long long)rules->codepage;
	if (n > HEADER_SLOT_FLAGS)
		slots[HEADER_SLOT_FLAGS] = rules->dot8 ? 0x08 : 0;
}

int IbcHeader(const unsigned char *szBinaryFile, unsigned int *lpHeader, unsigned int lNum)
{
	RuleFile rules;
	unsigned long long slots[64];
	unsigned int i, n = lNum < 64 ? lNum : 64;
	if (!readRuleFile((const char *)szBinaryFile, &rules))
	{
		memset(&rules, 0, sizeof(rules));
		rules.codepage = 65001;
	}
	fillHeader(&rules, slots, (int)n);
	for (i = 0; i < n; i++)
		lpHeader[i] = (unsigned int)slots[i];
	return 1;
}

int IbcHeaderEx(IbcContext *ctx, long long *lpHeader, long long lNum)
{
	RuleFile rules;
	unsigned long long slots[64];
	int i, n = lNum < 64 ? (int)lNum : 64;
	if (ctx == NULL)
		return 0;
	rules.dot8 = ctx->dot8;
	rules.codepage = ctx->codepage;
	fillHeader(&rules, slots, n);
	for (i = 0; i < n; i++)
		lpHeader[i] = (long long)slots[i];
	return 1;
}

int IbcCodepage(const unsigned char *file)
{
	RuleFile rules;
	return readRuleFile((const char *)file, &rules) ? rules.codepage : 65001;
}

int IbcAttribute(const unsigned char *file)
{
	(void)file;
	return 0; /* the stand-in's rule files carry no bold/italic/underline marks */
}

/* No reference entries are kept in the stand-in's rule files; the caller then uses its own
   default. */
int IbcReference(const unsigned char *szRuleFile, int iIndex, unsigned char *szBuffer, int iBufferSize, int bRuleFileLoaded)
{
	(void)szRuleFile; (void)iIndex; (void)bRuleFileLoaded;
	if (szBuffer && iBufferSize > 0)
		szBuffer[0] = 0;
	return 0;
}

/* ---- text conversion helpers ----------------------------------------------------------- */

static widechar *utf8ToWide(const unsigned char *s, int *len)
{
	size_t n = strlen((const char *)s);
	widechar *w = malloc((n + 1) * sizeof(widechar));
	int k = 0;
	size_t i = 0;
	while (i < n)
	{
		unsigned int c = s[i];
		int extra = 0;
		if (c >= 0xF0) { c &= 0x07; extra = 3; }
		else if (c >= 0xE0) { c &= 0x0F; extra = 2; }
		else if (c >= 0xC0) { c &= 0x1F; extra = 1; }
		i++;
		while (extra-- > 0 && i < n)
			c = (c << 6) | (s[i++] & 0x3F);
		w[k++] = c;
	}
	w[k] = 0;
	*len = k;
	return w;
}

static void putUtf8(unsigned char **p, unsigned int c)
{
	unsigned char *o = *p;
	if (c < 0x80) *o++ = (unsigned char)c;
	else if (c < 0x800) { *o++ = 0xC0 | (c >> 6); *o++ = 0x80 | (c & 0x3F); }
	else if (c < 0x10000) { *o++ = 0xE0 | (c >> 12); *o++ = 0x80 | ((c >> 6) & 0x3F); *o++ = 0x80 | (c & 0x3F); }
	else { *o++ = 0xF0 | (c >> 18); *o++ = 0x80 | ((c >> 12) & 0x3F); *o++ = 0x80 | ((c >> 6) & 0x3F); *o++ = 0x80 | (c & 0x3F); }
	*p = o;
}

/* One character in the rule file's code page; returns the byte count. */
static int toCodepage(int codepage, unsigned int c, unsigned char *out)
{
	char name[32];
	iconv_t cd;
	unsigned int in = c;
	char *pin = (char *)&in, *pout = (char *)out;
	size_t inLeft = sizeof(in), outLeft = 8;
	if (codepage == 65001 || codepage == 0)
	{
		unsigned char *p = out;
		putUtf8(&p, c);
		return (int)(p - out);
	}
	if (c < 0x80)
	{
		out[0] = (unsigned char)c;
		return 1;
	}
	snprintf(name, sizeof(name), "CP%d", codepage);
	cd = iconv_open(name, "UTF-32LE");
	if (cd == (iconv_t)-1)
	{
		out[0] = '?';
		return 1;
	}
	if (iconv(cd, &pin, &inLeft, &pout, &outLeft) == (size_t)-1)
	{
		iconv_close(cd);
		out[0] = '?';
		return 1;
	}
	iconv_close(cd);
	return (int)(8 - outLeft);
}

/* Dot pattern of a black-text character (0 = blank or unknown). */
static unsigned int charToDots(IbcContext *ctx, widechar c)
{
	widechar d = 0;
	if (c >= 0x2800 && c <= 0x28FF)
		return c - 0x2800;
	if (lou_charToDots(ctx->display, &c, &d, 1, 0) != 1)
		return 0;
	return d & 0xFF;
}

static widechar dotsToChar(IbcContext *ctx, unsigned int dots)
{
	widechar d = 0x8000 | (dots & 0xFF), c = ' ';
	if (dots == 0)
		return ' ';
	if (lou_dotsToChar(ctx->display, &d, &c, 1, 0) != 1)
		return 0x2800 | (dots & 0xFF);
	return c;
}

/* Appends the dot patterns of in[0..len) translated by the tables. */
static int translateSegment(IbcContext *ctx, const widechar *in, int len, widechar **out, int *outLen, int *outSize)
{
	int size = len * 4 + 64;
	for (;;)
	{
		int inLen = len, resLen = size;
		widechar *buf;
		if (len == 0)
			return 1;
		buf = malloc(size * sizeof(widechar));
		if (!lou_translateString(ctx->tables, in, &inLen, buf, &resLen, NULL, NULL, dotsIO))
		{
			free(buf);
			return 0;
		}
		if (inLen < len && resLen >= size)
		{
			free(buf);
			size *= 2;
			continue;
		}
		if (*outLen + resLen + 1 > *outSize)
		{
			*outSize = (*outLen + resLen + 1) * 2;
			*out = realloc(*out, *outSize * sizeof(widechar));
		}
		memcpy(*out + *outLen, buf, resLen * sizeof(widechar));
		*outLen += resLen;
		free(buf);
		return 1;
	}
}

/* The dot patterns of a line. */
static widechar *translateLine(IbcContext *ctx, const widechar *in, int len, int *outLen)
{
	int outSize = len * 4 + 64;
	widechar *out = malloc(outSize * sizeof(widechar));
	*outLen = 0;
	translateSegment(ctx, in, len, &out, outLen, &outSize);
	return out;
}

/* ---- context --------------------------------------------------------------------------- */

/* The list becomes a liblouis table of word rules put in front of the rule file's tables, so a
   listed word is taken whole (the table adds capital signs; the braille is the lower-case word's). */
static void loadExceptions(IbcContext *ctx, const char *file)
{
	static int serial = 0;
	char path[4096], line[4096], table[4096], list[8192];
	const char *tmp = getenv("TMPDIR");
	FILE *f, *out;
	int entries = 0;
	localPath(file, path, sizeof(path));
	f = fopen(path, "r");
	if (f == NULL)
		return;
	/* liblouis keeps compiled tables by name, so every list gets a new file name. */
	snprintf(table, sizeof(table), "%s/ibc32-%d-%d.ctb", (tmp && *tmp) ? tmp : "/tmp", (int)getpid(), ++serial);
	out = fopen(table, "w");
	if (out == NULL)
	{
		fclose(f);
		return;
	}
	while (fgets(line, sizeof(line), f))
	{
		char *word = trim(line), *braille;
		widechar *w, *b;
		int wLen, bLen, k;
		if (*word == 0 || *word == '#')
			continue;
		for (braille = word; *braille && *braille != '\t' && *braille != ' '; braille++)
			;
		if (*braille == 0)
			continue;
		*braille++ = 0;
		braille = trim(braille);
		if (*braille == 0)
			continue;
		w = utf8ToWide((const unsigned char *)word, &wLen);
		b = utf8ToWide((const unsigned char *)braille, &bLen);
		fputs("word ", out);
		for (k = 0; k < wLen; k++)
		{
			/* the table matches against lower case */
			unsigned int c = (unsigned int)towlower((wint_t)w[k]);
			if (c < 0x80 && isalnum((int)c))
				fputc((int)c, out);
			else
				fprintf(out, "\\x%04x", c);
		}
		fputc(' ', out);
		for (k = 0; k < bLen; k++)
		{
			unsigned int d = charToDots(ctx, b[k]), bit;
			if (k > 0)
				fputc('-', out);
			if (d == 0)
				fputc('0', out);
			for (bit = 0; bit < 8; bit++)
				if (d & (1u << bit))
					fputc('1' + (int)bit, out);
		}
		fputc('\n', out);
		free(w);
		free(b);
		entries++;
	}
	fclose(f);
	fclose(out);
	snprintf(list, sizeof(list), "%s,%s", ctx->ruleTables, table);
	if (entries > 0 && strlen(list) < sizeof(ctx->tables) && lou_getTable(list) != NULL)
		strcpy(ctx->tables, list);
	remove(table);
}

/* With the exception flag the list goes into the given context; otherwise a new context is made
   for the rule file (NULL when the file or its tables cannot be read). */
IbcContext *IbcLoad(IbcContext *context, const unsigned char *szBinaryFile, const unsigned char *szParam, unsigned int conversionFlag)
{
	RuleFile rules;
	IbcContext *ctx;
	(void)szParam;
	if (conversionFlag == CONVERSIONFLAG_EXCEPTION)
	{
		if (context && szBinaryFile)
			loadExceptions(context, (const char *)szBinaryFile);
		return context;
	}
	if (!readRuleFile((const char *)szBinaryFile, &rules))
		return NULL;
	if (lou_getTable(rules.tables) == NULL || lou_getTable(rules.display) == NULL)
		return NULL;
	ctx = calloc(1, sizeof(IbcContext));
	ctx->head.iSize = (int)sizeof(WBContext);
	ctx->head.iVersion = 1;
	ctx->head.iBinaryFilesLoaded = 1;
	ctx->head.iCodeset = rules.codepage;
	strcpy(ctx->tables, rules.tables);
	strcpy(ctx->ruleTables, rules.tables);
	strcpy(ctx->display, rules.display);
	ctx->dot8 = rules.dot8;
	ctx->codepage = rules.codepage;
	return ctx;
}

void IbcClose(IbcContext *ctx)
{
	free(ctx);
}

/* ---- conversion ------------------------------------------------------------------------ */

/* One line of UTF-8 print text to black text (the braille in the code page's characters, for
   code pages other than UTF-8 one byte per character) and to Unicode braille, both as UTF-8
   strings the caller frees with IbcFreeUtf8String. */
void IbcConvertLineUtf8Ex(IbcContext *ctx, const unsigned char *szInBuffer, unsigned char **pszBlackText,
	unsigned char **pszBrailleStr, int coding, int bRemoveFF, int bBeginningOfLine)
{
	int len = 0, outLen = 0, i;
	widechar *in, *dots;
	unsigned char *black, *braille, *pb, *pr;
	(void)coding; (void)bRemoveFF; (void)bBeginningOfLine;
	if (pszBlackText)
		*pszBlackText = NULL;
	if (pszBrailleStr)
		*pszBrailleStr = NULL;
	if (ctx == NULL || szInBuffer == NULL)
		return;
	in = utf8ToWide(szInBuffer, &len);
	dots = translateLine(ctx, in, len, &outLen);
	black = malloc(outLen * 8 + 1);
	braille = malloc(outLen * 4 + 1);
	pb = black;
	pr = braille;
	for (i = 0; i < outLen; i++)
	{
		unsigned int d = dots[i] & 0xFF;
		widechar c = dotsToChar(ctx, d);
		if (ctx->codepage == 65001 || ctx->codepage == 1252 || c < 0x80)
			putUtf8(&pb, c);
		else
		{
			unsigned char bytes[8];
			int n = toCodepage(ctx->codepage, c, bytes), k;
			for (k = 0; k < n; k++)
				putUtf8(&pb, bytes[k]);
		}
		putUtf8(&pr, d == 0 ? ' ' : 0x2800 | d);
	}
	*pb = 0;
	*pr = 0;
	free(in);
	free(dots);
	if (pszBlackText)
		*pszBlackText = black;
	else
		free(black);
	if (pszBrailleStr)
		*pszBrailleStr = braille;
	else
		free(braille);
}

/* Black text (UTF-16) to Unicode braille, cell for cell; control characters pass, and with
   keepSpaces a space stays a space. Returns the number of characters written. */
int IbcBT2BrW(IbcContext *ctx, unsigned short *pDst, int dstNumShorts, const unsigned short *pSrc, int srcNumShorts, int keepSpaces)
{
	int i, n = 0;
	if (ctx == NULL || pDst == NULL || pSrc == NULL || dstNumShorts <= 0)
		return 0;
	for (i = 0; i < srcNumShorts && n < dstNumShorts - 1; i++)
	{
		unsigned short c = pSrc[i];
		if (c < 0x20 || (c == ' ' && keepSpaces))
			pDst[n++] = c;
		else
		{
			unsigned int d = charToDots(ctx, c);
			pDst[n++] = (d == 0 && keepSpaces) ? ' ' : (unsigned short)(0x2800 | d);
		}
	}
	pDst[n] = 0;
	return n;
}

/* One cell (dot pattern) to its black-text character in the rule file's code page; returns the
   byte count. */
int IbcBr2BTEx(IbcContext *ctx, unsigned char *lpDest, unsigned char cSrc, unsigned char cBraille8)
{
	unsigned int dots = cBraille8 ? cSrc : (cSrc & 0x3F);
	if (ctx == NULL || lpDest == NULL)
		return 0;
	return toCodepage(ctx->codepage, dotsToChar(ctx, dots), lpDest);
}

/* ---- dialogs (answer as cancelled) ------------------------------------------------------ */

/* Without an output buffer: whether the rule file has settings to show (none here). Otherwise
   the parameters come back unchanged in the layout they came in: the quoted path, a space, the
   parameters. */
int IbcRuleSettings(void *hWnd, const unsigned char *szInParams, unsigned char *szOutParams, int iLenOutParams)
{
	const char *in = (const char *)szInParams, *params;
	char path[4096];
	size_t n = 0;
	(void)hWnd;
	if (szOutParams == NULL || iLenOutParams <= 0)
		return 0;
	szOutParams[0] = 0;
	if (in == NULL)
		return 0;
	if (*in == '"')
	{
		const char *end = strchr(in + 1, '"');
		if (end == NULL)
			end = in + strlen(in);
		n = (size_t)(end - in - 1);
		if (n >= sizeof(path))
			n = sizeof(path) - 1;
		memcpy(path, in + 1, n);
		params = *end ? end + 1 : end;
		if (*params == ' ')
			params++;
	}
	else
	{
		params = "";
		n = strlen(in) < sizeof(path) ? strlen(in) : sizeof(path) - 1;
		memcpy(path, in, n);
	}
	path[n] = 0;
	snprintf((char *)szOutParams, (size_t)iLenOutParams, "\"%s\" %s", path, params);
	return 0;
}

int IbcManageExceptionList(void *hWnd, const unsigned char *szExceptionList, const unsigned char *szHighLight, const unsigned char *szRule, int bBraille)
{
	(void)hWnd; (void)szExceptionList; (void)szHighLight; (void)szRule; (void)bBraille;
	return 0;
}

int IbcCreateExceptionList(void *hWnd, const unsigned char *szPathToExceptionLists)
{
	(void)hWnd; (void)szPathToExceptionLists;
	return 0;
}

int IbcDeleteExceptionList(void *hWnd, const unsigned char *szPathToExceptionLists)
{
	(void)hWnd; (void)szPathToExceptionLists;
	return 0;
}
