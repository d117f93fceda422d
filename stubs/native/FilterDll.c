/* Stands in for FilterDll.dll: FileType tells a file's type (the numbers of
   DocumentType.xDocType) and, for text, its encoding (0 ANSI, 1 UTF-8, 2 UTF-16, 3 none) from the
   file's content. Formats whose content has no mark of its own (the braille ready format, the
   command and other text formats of the program, binary formats without a signature) are told
   apart by the extension within the kind the content shows. */

#include <stdio.h>
#include <stdlib.h>
#include <string.h>
#include <strings.h>
#include "standin.h"

enum
{
	FILETYPE_UNKNOWN = 0,
	FILETYPE_DOC,
	FILETYPE_PDF,
	FILETYPE_RTF,
	FILETYPE_TMP,
	FILETYPE_TXT,
	FILETYPE_WBRL = 8,
	FILETYPE_WCF,
	FILETYPE_WIF,
	FILETYPE_IBLF,
	FILETYPE_DXB,
	FILETYPE_WBRT,
	FILETYPE_BRF,
	FILE_TYPE_DOCX,
	FILE_TYPE_TER,
	FILETYPE_WCSV,
	FILETYPE_PEF
};

enum
{
	ENC_ANSI = 0,
	ENC_UTF8,
	ENC_UNICODE,
	ENC_NONE
};

/* First string of WBFile's documents and templates (BinaryWriter: length byte, then text). */
#define DOCUMENT_MAGIC "velbeRia document"

static int has_ext(const char *path, const char *ext)
{
	const char *dot = strrchr(path, '.'), *slash = strrchr(path, '/');
	return dot && (!slash || dot > slash) && strcasecmp(dot, ext) == 0;
}

static int contains(const unsigned char *data, size_t n, const char *text)
{
	size_t m = strlen(text);
	for (size_t i = 0; m <= n && i <= n - m; i++)
		if (memcmp(data + i, text, m) == 0)
			return 1;
	return 0;
}

static int valid_utf8(const unsigned char *s, size_t n, int *nonAscii)
{
	*nonAscii = 0;
	for (size_t i = 0; i < n;)
	{
		unsigned char c = s[i];
		int more = c < 0x80 ? 0 : (c & 0xE0) == 0xC0 ? 1 : (c & 0xF0) == 0xE0 ? 2 : (c & 0xF8) == 0xF0 ? 3 : -1;
		if (more < 0)
			return 0;
		if (i + more >= n && more > 0)
			return 1; /* cut at the end of the sample */
		for (int k = 1; k <= more; k++)
			if ((s[i + k] & 0xC0) != 0x80)
				return 0;
		if (more)
			*nonAscii = 1;
		i += more + 1;
	}
	return 1;
}

static int is_text(const unsigned char *s, size_t n)
{
	for (size_t i = 0; i < n; i++)
		if (s[i] < 0x20 && s[i] != '\t' && s[i] != '\r' && s[i] != '\n' && s[i] != '\f' && s[i] != 0x1A)
			return 0;
	return 1;
}

/* ASCII braille: the 64 cells are the characters 0x20..0x5F (letters in either case). */
static int is_brf(const unsigned char *s, size_t n)
{
	for (size_t i = 0; i < n; i++)
	{
		unsigned char c = s[i];
		if (c == '\r' || c == '\n' || c == '\f' || (c >= 0x20 && c <= 0x5F) || (c >= 'a' && c <= 'z'))
			continue;
		return 0;
	}
	return 1;
}

int FileType(const char *szDoc, int *encoding)
{
	unsigned char data[8192];
	size_t n = 0;
	if (encoding)
		*encoding = ENC_NONE;
	if (!szDoc)
		return FILETYPE_UNKNOWN;
	char *path = strdup(szDoc);
	standin_slashes(path);
	FILE *f = fopen(path, "rb");
	if (f)
	{
		n = fread(data, 1, sizeof data, f);
		fclose(f);
	}
	int type = FILETYPE_UNKNOWN, enc = ENC_NONE;
	if (!f)
		type = FILETYPE_UNKNOWN;
	else if (n > strlen(DOCUMENT_MAGIC) && data[0] == strlen(DOCUMENT_MAGIC) && memcmp(data + 1, DOCUMENT_MAGIC, strlen(DOCUMENT_MAGIC)) == 0)
		type = has_ext(path, ".wbrt") ? FILETYPE_WBRT : FILETYPE_WBRL;
	else if (n >= 5 && memcmp(data, "%PDF-", 5) == 0)
		type = FILETYPE_PDF;
	else if (n >= 8 && memcmp(data, "\xD0\xCF\x11\xE0\xA1\xB1\x1A\xE1", 8) == 0)
		type = FILETYPE_DOC;
	else if (n >= 4 && memcmp(data, "PK\x03\x04", 4) == 0)
		type = contains(data, n, "word/") || contains(data, n, "[Content_Types].xml") ? FILE_TYPE_DOCX : FILETYPE_UNKNOWN;
	else if (n >= 5 && memcmp(data, "{\\rtf", 5) == 0)
		type = has_ext(path, ".sse") ? FILE_TYPE_TER : FILETYPE_RTF;
	else if (n >= 2 && ((data[0] == 0xFF && data[1] == 0xFE) || (data[0] == 0xFE && data[1] == 0xFF)))
	{
		type = FILETYPE_TXT;
		enc = ENC_UNICODE;
	}
	else
	{
		const unsigned char *text = data;
		size_t len = n;
		int bom = n >= 3 && memcmp(data, "\xEF\xBB\xBF", 3) == 0, nonAscii = 0;
		if (bom)
		{
			text += 3;
			len -= 3;
		}
		if (is_text(text, len))
		{
			int utf8 = valid_utf8(text, len, &nonAscii);
			enc = bom || (utf8 && nonAscii) ? ENC_UTF8 : ENC_ANSI;
			if (contains(text, len, "http://www.daisy.org/ns/2008/pef") || (contains(text, len, "<?xml") && contains(text, len, "<pef")))
			{
				type = FILETYPE_PEF;
				enc = ENC_UTF8;
			}
			else if (has_ext(path, ".brf") && is_brf(text, len))
				type = FILETYPE_BRF;
			else if (has_ext(path, ".wcf"))
				type = FILETYPE_WCF;
			else if (has_ext(path, ".wcsv"))
				type = FILETYPE_WCSV;
			else if (has_ext(path, ".wif"))
				type = FILETYPE_WIF;
			else if (has_ext(path, ".iblf"))
				type = FILETYPE_IBLF;
			else if (has_ext(path, ".tmp"))
				type = FILETYPE_TMP;
			else
				type = FILETYPE_TXT;
		}
		else if (has_ext(path, ".dxb"))
			type = FILETYPE_DXB;
		else if (has_ext(path, ".iblf"))
			type = FILETYPE_IBLF;
		else if (has_ext(path, ".wif"))
			type = FILETYPE_WIF;
		else if (has_ext(path, ".tmp"))
			type = FILETYPE_TMP;
		else if (has_ext(path, ".sse"))
			type = FILE_TYPE_TER;
	}
	if (type != FILETYPE_TXT && type != FILETYPE_PEF && type != FILETYPE_BRF && type != FILETYPE_WCF && type != FILETYPE_WCSV)
		enc = ENC_NONE;
	if (encoding)
		*encoding = enc;
	free(path);
	return type;
}
