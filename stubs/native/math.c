/* Stands in for math.dll (WBMath). ParseMTEF3 turns the data of an Equation Editor object (the
   "Equation Native" stream: a 28-byte header, then MTEF version 3) into a linear ASCII text:
   fractions (a)/(b), sqrt(x), root(n,x), x^(2), x_(i), sum_(a)^(b) x, greek letters by name, ...
   A matrix comes out as its cells between the marks 0x0E and 0x0F, cells separated by tabs and
   rows by newlines; FormatMatrices lays such matrices out in aligned columns, in the black text
   and in the braille, in place. */

#include <stdio.h>
#include <stdlib.h>
#include <string.h>
#include "standin.h"

#define MATRIX_START '\x0e'
#define MATRIX_END '\x0f'

typedef struct
{
	const unsigned char *p, *end;
	char *out;
	size_t len, size;
	int failed;
} Parser;

static void emit(Parser *ps, const char *s)
{
	size_t n = strlen(s);
	if (ps->len + n + 1 > ps->size)
	{
		ps->size = (ps->len + n + 1) * 2;
		ps->out = realloc(ps->out, ps->size);
	}
	memcpy(ps->out + ps->len, s, n + 1);
	ps->len += n;
}

static int byte(Parser *ps)
{
	if (ps->p >= ps->end)
	{
		ps->failed = 1;
		return 0;
	}
	return *ps->p++;
}

static int word(Parser *ps)
{
	int lo = byte(ps);
	return lo | (byte(ps) << 8);
}

static void nudge(Parser *ps, int tag)
{
	if (!(tag & 0x80)) /* xfLMOVE */
		return;
	int dx = byte(ps), dy = byte(ps);
	if (dx == 128 || dy == 128)
		ps->p += 4;
}

static const char *greek[] = { "alpha", "beta", "chi", "delta", "epsilon", "phi", "gamma", "eta", "iota", "phi", "kappa",
	"lambda", "mu", "nu", "omicron", "pi", "theta", "rho", "sigma", "tau", "upsilon", "varpi", "omega", "xi", "psi", "zeta" };

/* ASCII for a character of a typeface (Symbol-font codes for the greek and symbol faces,
   Unicode above 0xFF). */
static void emit_char(Parser *ps, int face, int c)
{
	char buf[16];
	const char *s = NULL;
	if ((face == 3 || face == 4) && ((c >= 'a' && c <= 'z') || (c >= 'A' && c <= 'Z')))
	{
		s = greek[(c | 0x20) - 'a'];
		if (c < 'a')
		{
			snprintf(buf, sizeof buf, "%c%s", s[0] - 32, s + 1);
			s = buf;
		}
	}
	else if (c >= 0x391 && c <= 0x3C9)
	{
		static const char *unicodeGreek[] = { "alpha", "beta", "gamma", "delta", "epsilon", "zeta", "eta", "theta", "iota",
			"kappa", "lambda", "mu", "nu", "xi", "omicron", "pi", "rho", "sigma", "sigma", "tau", "upsilon", "phi", "chi", "psi", "omega" };
		int i = c >= 0x3B1 ? c - 0x3B1 : c - 0x391;
		s = i < 25 ? unicodeGreek[i] : "?";
		if (c < 0x3B1)
		{
			snprintf(buf, sizeof buf, "%c%s", s[0] - 32, s + 1);
			s = buf;
		}
	}
	else
	{
		switch (c)
		{
		case 0xB4: case 0xD7: case 0x2219: case 0x22C5: s = "*"; break;
		case 0xB8: case 0xF7: s = "/"; break;
		case 0xB1: s = "+-"; break;
		case 0xA3: case 0x2264: s = "<="; break;
		case 0xB3: case 0x2265: s = ">="; break;
		case 0xB9: case 0x2260: s = "!="; break;
		case 0xBB: case 0x2248: s = "~="; break;
		case 0xA5: case 0x221E: s = "infinity"; break;
		case 0xB6: case 0x2202: s = "partial"; break;
		case 0xAE: case 0x2192: s = "->"; break;
		case 0xAC: case 0x2190: s = "<-"; break;
		case 0xDE: case 0x21D2: s = "=>"; break;
		case 0xCE: case 0x2208: s = " in "; break;
		case 0xD6: case 0x221A: s = "sqrt"; break;
		case 0xE5: case 0x2211: s = "sum"; break;
		case 0xF2: case 0x222B: s = "int"; break;
		case 0x2212: s = "-"; break;
		case 0xB7: case 0x2026: case 0x22EF: s = "..."; break;
		case 0xA2: case 0x2032: s = "'"; break;
		case 0xB0: s = " degrees"; break;
		default:
			if (c >= 0x20 && c < 0x7F)
			{
				buf[0] = (char)c;
				buf[1] = 0;
				s = buf;
			}
			else
				s = "?";
		}
	}
	emit(ps, s);
}

static void object_list(Parser *ps, int depth);
static int record(Parser *ps, int depth);

/* Skips the records that shape but do not carry content. */
static void skip_ruler(Parser *ps)
{
	int n = byte(ps);
	ps->p += 3 * n;
}

static void skip_size(Parser *ps)
{
	int b = byte(ps);
	ps->p += b == 101 ? 2 : b == 100 ? 3 : 1;
}

/* Reads one slot (a LINE or a PILE) and returns its text. */
static char *slot(Parser *ps, int depth)
{
	Parser sub = *ps;
	sub.out = NULL;
	sub.len = sub.size = 0;
	emit(&sub, "");
	while (sub.p < sub.end && !sub.failed)
	{
		int type = record(&sub, depth + 1);
		if (type == 0 || type == 1 || type == 4)
			break;
		if (type != 9 && type != 8 && (type < 10 || type > 14))
			sub.failed = 1;
	}
	ps->p = sub.p;
	ps->failed |= sub.failed;
	return sub.out;
}

static void wrap(Parser *ps, const char *before, const char *text, const char *after)
{
	emit(ps, before);
	emit(ps, text);
	emit(ps, after);
}

static void limits(Parser *ps, const char *op, char **s, int count)
{
	/* big operators: main slot, lower limit, upper limit */
	emit(ps, op);
	if (count > 1 && *s[1])
		wrap(ps, "_(", s[1], ")");
	if (count > 2 && *s[2])
		wrap(ps, "^(", s[2], ")");
	wrap(ps, " ", count > 0 ? s[0] : "", "");
}

static void template(Parser *ps, int tag, int depth)
{
	nudge(ps, tag);
	int selector = byte(ps), variation = byte(ps);
	byte(ps); /* template options */
	char *s[8] = { 0 };
	int count = 0;
	while (ps->p < ps->end && !ps->failed && (*ps->p & 0x0F) != 0)
	{
		int type = *ps->p & 0x0F;
		if (type == 1 || type == 4)
		{
			char *text = slot(ps, depth);
			if (count < 8)
				s[count++] = text;
			else
				free(text);
		}
		else
			record(ps, depth + 1);
	}
	byte(ps); /* END of the slot list */
	for (int i = count; i < 3; i++)
		s[i] = strdup("");
	static const char *fences[][2] = { { "<", ">" }, { "(", ")" }, { "{", "}" }, { "[", "]" }, { "|", "|" }, { "||", "||" },
		{ "floor(", ")" }, { "ceil(", ")" }, { "[", "[" }, { "]", "]" }, { "]", "[" }, { "[", ")" }, { "(", "]" } };
	if (selector <= 12)
		wrap(ps, fences[selector][0], s[0], fences[selector][1]);
	else if (selector == 13)
	{
		if (variation && *s[1])
		{
			wrap(ps, "root(", s[1], ",");
			wrap(ps, "", s[0], ")");
		}
		else
			wrap(ps, "sqrt(", s[0], ")");
	}
	else if (selector == 14 || selector == 30)
	{
		wrap(ps, "(", s[0], ")/");
		wrap(ps, "(", s[1], ")");
	}
	else if (selector == 16)
		wrap(ps, "underline(", s[0], ")");
	else if (selector == 17)
		wrap(ps, "overline(", s[0], ")");
	else if (selector >= 19 && selector <= 26)
	{
		static const char *ops[] = { "int", "sum", "prod", "coprod", "union", "intersection", "int", "sum" };
		limits(ps, ops[selector - 19], s, count);
	}
	else if (selector == 27)
		limits(ps, "lim", s, count > 2 ? 2 : count);
	else if (selector == 31)
		wrap(ps, "_(", s[0], ")");
	else if (selector == 32)
		wrap(ps, "^(", s[0], ")");
	else if (selector == 33)
	{
		wrap(ps, "_(", s[0], ")");
		wrap(ps, "^(", s[1], ")");
	}
	else if (selector >= 35 && selector <= 38)
	{
		static const char *accents[] = { "vec(", "tilde(", "hat(", "arc(" };
		wrap(ps, accents[selector - 35], s[0], ")");
	}
	else
		for (int i = 0; i < count; i++)
			wrap(ps, i ? " " : "", s[i], "");
	for (int i = 0; i < 8; i++)
		free(s[i]);
}

static void matrix(Parser *ps, int tag, int depth)
{
	nudge(ps, tag);
	byte(ps); /* valign */
	byte(ps); /* h_just */
	byte(ps); /* v_just */
	int rows = byte(ps), cols = byte(ps);
	ps->p += ((rows + 1) * 2 + 7) / 8 + ((cols + 1) * 2 + 7) / 8;
	char start[2] = { MATRIX_START, 0 }, end[2] = { MATRIX_END, 0 };
	emit(ps, start);
	for (int i = 0; i < rows * cols && !ps->failed && ps->p < ps->end && (*ps->p & 0x0F) != 0; i++)
	{
		if (i > 0)
			emit(ps, i % cols ? "\t" : "\n");
		char *cell = slot(ps, depth);
		emit(ps, cell);
		free(cell);
	}
	byte(ps); /* END of the cells */
	emit(ps, end);
}

/* Reads one record with what belongs to it; returns its type (0 for END). */
static int record(Parser *ps, int depth)
{
	if (depth > 64)
	{
		ps->failed = 1;
		return 0;
	}
	{
		int tag = byte(ps);
		int type = tag & 0x0F;
		switch (type)
		{
		case 0: /* END */
			return 0;
		case 1: /* LINE */
			nudge(ps, tag);
			if (tag & 0x40) /* xfLSPACE */
				word(ps);
			if (tag & 0x20) /* xfRULER */
			{
				byte(ps);
				skip_ruler(ps);
			}
			if (!(tag & 0x10)) /* not xfNULL */
				object_list(ps, depth + 1);
			break;
		case 2: /* CHAR */
		{
			nudge(ps, tag);
			int face = byte(ps) - 128, c = word(ps);
			emit_char(ps, face, c);
			if (tag & 0x20) /* xfEMBELL: embellishments up to END */
				while (ps->p < ps->end && !ps->failed)
				{
					int etag = byte(ps);
					if ((etag & 0x0F) == 0)
						break;
					nudge(ps, etag);
					int e = byte(ps);
					emit(ps, e == 5 ? "'" : e == 6 ? "''" : e == 18 ? "'''" : e == 2 ? " dot" : e == 3 ? " ddot" : e == 8 ? " tilde"
						: e == 9 ? " hat" : e == 11 ? " vec" : e == 16 || e == 17 ? " bar" : "");
				}
			break;
		}
		case 3:
			template(ps, tag, depth);
			break;
		case 4: /* PILE */
		{
			nudge(ps, tag);
			byte(ps); /* halign */
			byte(ps); /* valign */
			if (tag & 0x20)
			{
				byte(ps);
				skip_ruler(ps);
			}
			int first = 1;
			while (ps->p < ps->end && !ps->failed && (*ps->p & 0x0F) != 0)
			{
				char *line = slot(ps, depth);
				if (!first)
					emit(ps, "\n");
				emit(ps, line);
				free(line);
				first = 0;
			}
			byte(ps);
			break;
		}
		case 5:
			matrix(ps, tag, depth);
			break;
		case 6: /* EMBELL outside a character */
			nudge(ps, tag);
			byte(ps);
			break;
		case 7:
			skip_ruler(ps);
			break;
		case 8: /* FONT */
			byte(ps);
			byte(ps);
			while (ps->p < ps->end && *ps->p)
				ps->p++;
			byte(ps);
			break;
		case 9:
			skip_size(ps);
			break;
		default: /* FULL, SUB, SUB2, SYM, SUBSYM */
			break;
		}
		return type;
	}
}

/* Reads records up to the END that closes the list. */
static void object_list(Parser *ps, int depth)
{
	while (ps->p < ps->end && !ps->failed && record(ps, depth) != 0)
		;
}



static unsigned char *result;

unsigned char *ParseMTEF3(const unsigned char *buffer, int *size)
{
	Parser ps = { 0 };
	*size = 0;
	if (!buffer)
		return NULL;
	const unsigned char *mtef = buffer;
	size_t length = 0x10000;
	/* EQNOLEFILEHDR: WORD cbHdr (28), DWORD version, WORD format, DWORD cbObject, ... */
	if (buffer[0] == 28 && buffer[1] == 0)
	{
		length = buffer[8] | (buffer[9] << 8) | (buffer[10] << 16) | ((size_t)buffer[11] << 24);
		mtef = buffer + 28;
	}
	if (length < 5 || mtef[0] < 2 || mtef[0] > 3)
		return NULL;
	ps.p = mtef + 5; /* version, platform, product, product version, subversion */
	ps.end = mtef + length;
	emit(&ps, "");
	object_list(&ps, 0);
	free(result);
	result = (unsigned char *)ps.out;
	*size = (int)ps.len;
	return result;
}

/* Width of a UTF-8 text in characters. */
static int width(const char *s)
{
	int n = 0;
	for (; *s; s++)
		if (((unsigned char)*s & 0xC0) != 0x80)
			n++;
	return n;
}

/* Lays out the matrices in one buffer; the caller left at least 1000 bytes of room after the
   text. Returns the number of matrices. */
static int format_buffer(char *buffer, int spaces)
{
	int count = 0;
	size_t capacity = strlen(buffer) + 999;
	char *start;
	while ((start = strchr(buffer, MATRIX_START)) != NULL)
	{
		char *end = strchr(start, MATRIX_END);
		if (!end)
			break;
		char *region = strndup(start + 1, end - start - 1);
		int widths[64] = { 0 };
		/* column widths */
		int col = 0;
		for (char *cell = region, *next; cell; cell = next)
		{
			size_t n = strcspn(cell, "\t\n");
			char sep = cell[n];
			char saved = cell[n];
			cell[n] = 0;
			if (col < 64 && width(cell) > widths[col])
				widths[col] = width(cell);
			cell[n] = saved;
			next = sep ? cell + n + 1 : NULL;
			col = sep == '\t' ? col + 1 : 0;
		}
		/* the laid-out text */
		size_t size = strlen(region) * 2 + 64 * (size_t)(spaces + 64) + 16;
		char *out = malloc(size), *o = out;
		col = 0;
		for (char *cell = region, *next; cell; cell = next)
		{
			size_t n = strcspn(cell, "\t\n");
			char sep = cell[n];
			cell[n] = 0;
			o += sprintf(o, "%s", cell);
			if (sep == '\t')
			{
				int pad = (col < 64 ? widths[col] : 0) - width(cell) + spaces;
				for (int i = 0; i < pad && o < out + size - 2; i++)
					*o++ = ' ';
				col++;
			}
			else if (sep == '\n')
			{
				*o++ = '\n';
				col = 0;
			}
			next = sep ? cell + n + 1 : NULL;
			if ((size_t)(o - out) > size - 256)
				break;
		}
		*o = 0;
		size_t before = start - buffer, tail = strlen(end + 1), n = strlen(out);
		if (before + n + tail >= capacity)
		{
			free(out);
			free(region);
			break;
		}
		memmove(buffer + before + n, end + 1, tail + 1);
		memcpy(buffer + before, out, n);
		free(out);
		free(region);
		count++;
	}
	return count;
}

int FormatMatrices(char *black, char *braille, int spaces)
{
	int count = 0;
	if (spaces < 0)
		spaces = 0;
	if (black)
		count += format_buffer(black, spaces);
	if (braille)
		format_buffer(braille, spaces);
	return count;
}
