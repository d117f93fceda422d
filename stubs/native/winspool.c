/* Stands in for winspool.drv. EnumPrinters lists two stand-in braille embossers, whose driver
   names are among those WBPrinter accepts, followed by the system's printers (CUPS destinations,
   when libcups is there). The embossers share one port, the file that what is embossed goes to:
   $WB_EMBOSSER_OUTPUT, or embosser-output.prn in the home folder. OpenPrinter, ClosePrinter and
   GetPrinterDriver (level 5, strings in UTF-16 as the code reads them) answer for these printers. */

#define _GNU_SOURCE
#include <stdio.h>
#include <stdlib.h>
#include <string.h>
#include <errno.h>
#include <dlfcn.h>
#include "standin.h"

#define EMBOSSER_NAME "Braille Embosser"
#define EMBOSSER_DRIVER "Index Everest V4"
#define EMBOSSER2_NAME "Braille Embosser Basic"
#define EMBOSSER2_DRIVER "Index Basic-D V4"
#define EMBOSSERS 2
#define ERROR_INSUFFICIENT_BUFFER 122
#define ERROR_INVALID_LEVEL 124
#define ERROR_INVALID_PRINTER_NAME 1801

typedef struct
{
	char *name, *driver, *port, *comment;
	int isDefault;
} Printer;

static Printer *printers;
static int printerCount;

typedef struct
{
	char *name, *value;
} CupsOption;

typedef struct
{
	char *name, *instance;
	int isDefault, numOptions;
	CupsOption *options;
} CupsDest;

static const char *option(CupsDest *d, const char *name)
{
	for (int i = 0; i < d->numOptions; i++)
		if (strcmp(d->options[i].name, name) == 0)
			return d->options[i].value;
	return NULL;
}

static void add_printer(const char *name, const char *driver, const char *port, const char *comment, int isDefault)
{
	printers = realloc(printers, sizeof(Printer) * (printerCount + 1));
	printers[printerCount++] = (Printer) { strdup(name), strdup(driver), strdup(port), strdup(comment), isDefault };
}

static void load_printers(void)
{
	if (printers)
		return;
	char output[4096];
	const char *env = getenv("WB_EMBOSSER_OUTPUT");
	if (env && *env)
		snprintf(output, sizeof output, "%s", env);
	else
		snprintf(output, sizeof output, "%s/embosser-output.prn", getenv("HOME") ? getenv("HOME") : ".");
	add_printer(EMBOSSER_NAME, EMBOSSER_DRIVER, output, "Stand-in embosser: output goes to the port file", 0);
	add_printer(EMBOSSER2_NAME, EMBOSSER2_DRIVER, output, "Stand-in embosser: output goes to the port file", 0);

	void *cups = dlopen("libcups.so.2", RTLD_LAZY);
	if (!cups)
		return;
	int (*getDests)(CupsDest **) = (int (*)(CupsDest **))dlsym(cups, "cupsGetDests");
	void (*freeDests)(int, CupsDest *) = (void (*)(int, CupsDest *))dlsym(cups, "cupsFreeDests");
	if (getDests && freeDests)
	{
		CupsDest *dests = NULL;
		int n = getDests(&dests);
		for (int i = 0; i < n; i++)
		{
			if (dests[i].instance)
				continue;
			const char *model = option(&dests[i], "printer-make-and-model");
			const char *uri = option(&dests[i], "device-uri");
			const char *info = option(&dests[i], "printer-info");
			add_printer(dests[i].name, model ? model : "CUPS", uri ? uri : dests[i].name, info ? info : "", dests[i].isDefault);
		}
		freeDests(n, dests);
	}
}

/* PRINTER_INFO_2 as WBPrinter reads it (13 pointers, 8 DWORDs). */
typedef struct
{
	char *pServerName, *pPrinterName, *pShareName, *pPortName, *pDriverName, *pComment, *pLocation;
	void *pDevMode;
	char *pSepFile, *pPrintProcessor, *pDatatype, *pParameters;
	void *pSecurityDescriptor;
	unsigned Attributes, Priority, DefaultPriority, StartTime, UntilTime, Status, cJobs, AveragePPM;
} PrinterInfo2;

static size_t strings_size(Printer *p)
{
	return strlen(p->name) + strlen(p->driver) + strlen(p->port) + strlen(p->comment) + strlen("WinPrint") + strlen("RAW") + strlen("") * 3 + 9;
}

static char *put(char **at, const char *s)
{
	char *start = *at;
	strcpy(start, s);
	*at += strlen(s) + 1;
	return start;
}

int EnumPrinters(unsigned flags, const char *name, unsigned level, unsigned char *buffer, unsigned size, unsigned *needed, unsigned *returned)
{
	load_printers();
	if (level != 2)
	{
		errno = ERROR_INVALID_LEVEL;
		return 0;
	}
	size_t total = 0;
	for (int i = 0; i < printerCount; i++)
		total += sizeof(PrinterInfo2) + strings_size(&printers[i]);
	if (needed)
		*needed = (unsigned)total;
	if (returned)
		*returned = 0;
	if (!buffer || size < total)
	{
		errno = ERROR_INSUFFICIENT_BUFFER;
		return 0;
	}
	PrinterInfo2 *info = (PrinterInfo2 *)buffer;
	char *strings = (char *)(info + printerCount);
	for (int i = 0; i < printerCount; i++)
	{
		Printer *p = &printers[i];
		memset(&info[i], 0, sizeof info[i]);
		info[i].pPrinterName = put(&strings, p->name);
		info[i].pShareName = put(&strings, "");
		info[i].pPortName = put(&strings, p->port);
		info[i].pDriverName = put(&strings, p->driver);
		info[i].pComment = put(&strings, p->comment);
		info[i].pLocation = put(&strings, "");
		info[i].pSepFile = put(&strings, "");
		info[i].pPrintProcessor = put(&strings, "WinPrint");
		info[i].pDatatype = put(&strings, "RAW");
		info[i].Attributes = 0x40 | (p->isDefault ? 0x4 : 0); /* PRINTER_ATTRIBUTE_LOCAL, _DEFAULT */
		info[i].Priority = info[i].DefaultPriority = 1;
	}
	if (returned)
		*returned = (unsigned)printerCount;
	return 1;
}

/* A printer handle is its index plus one. */
int OpenPrinter(const char *name, intptr_t *handle, void *defaults)
{
	load_printers();
	if (handle)
		*handle = 0;
	for (int i = 0; name && i < printerCount; i++)
		if (strcmp(printers[i].name, name) == 0)
		{
			if (handle)
				*handle = i + 1;
			return 1;
		}
	errno = ERROR_INVALID_PRINTER_NAME;
	return 0;
}

int ClosePrinter(intptr_t handle)
{
	return handle > 0 && handle <= printerCount;
}

/* DRIVER_INFO_5 as WBPrinterDriver reads it, with UTF-16 strings. */
typedef struct
{
	unsigned cVersion;
	unsigned short *pName, *pEnvironment, *pDriverPath, *pDataFile, *pConfigFile;
	unsigned dwDriverAttributes, dwConfigVersion, dwDriverVersion;
} DriverInfo5;

/* UTF-8 to UTF-16 (characters of the basic plane). */
static unsigned short *put16(unsigned short **at, const char *text)
{
	const unsigned char *s = (const unsigned char *)text;
	unsigned short *start = *at;
	while (*s)
	{
		unsigned c = *s++;
		if (c >= 0xE0 && s[0] && s[1])
		{
			c = ((c & 15) << 12) | ((s[0] & 63) << 6) | (s[1] & 63);
			s += 2;
		}
		else if (c >= 0xC0 && s[0])
			c = ((c & 31) << 6) | (*s++ & 63);
		*(*at)++ = (unsigned short)c;
	}
	*(*at)++ = 0;
	return start;
}

int GetPrinterDriver(intptr_t handle, const char *environment, unsigned level, unsigned char *buffer, unsigned size, unsigned *needed)
{
	/* The embossers' driver file is EmbosserDriver.dll beside this library; a system printer's
	   driver is named by this library. */
	Dl_info self;
	char path[4096];
	snprintf(path, sizeof path, "%s", dladdr((void *)GetPrinterDriver, &self) && self.dli_fname ? self.dli_fname : "winspool");
	if (handle >= 1 && handle <= EMBOSSERS && strrchr(path, '/'))
		strcpy(strrchr(path, '/') + 1, "EmbosserDriver.dll");
	if (handle <= 0 || handle > printerCount)
	{
		errno = 6; /* ERROR_INVALID_HANDLE */
		return 0;
	}
	if (level != 5)
	{
		errno = ERROR_INVALID_LEVEL;
		return 0;
	}
	Printer *p = &printers[handle - 1];
	size_t total = sizeof(DriverInfo5) + 2 * (strlen(p->driver) + strlen("Linux") + 3 * strlen(path) + 5);
	if (needed)
		*needed = (unsigned)total;
	if (!buffer || size < total)
	{
		errno = ERROR_INSUFFICIENT_BUFFER;
		return 0;
	}
	DriverInfo5 *info = (DriverInfo5 *)buffer;
	unsigned short *strings = (unsigned short *)(info + 1);
	info->cVersion = 3;
	info->pName = put16(&strings, p->driver);
	info->pEnvironment = put16(&strings, "Linux");
	info->pDriverPath = put16(&strings, path);
	info->pDataFile = put16(&strings, path);
	info->pConfigFile = put16(&strings, path);
	info->dwDriverAttributes = 0;
	info->dwConfigVersion = 0;
	info->dwDriverVersion = 0;
	return 1;
}
