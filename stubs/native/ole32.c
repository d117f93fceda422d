/* Stands in for ole32.dll's structured storage: StgOpenStorage opens a compound file (OLE2) for
   reading, StgCreateDocfile makes a new one; the IStorage, IStream and IEnumSTATSTG objects they
   hand out are COM objects (vtables) over libgsf, which reads and writes the file format. A storage
   is either read (opened) or written (created), which is what WBOle does with them.

   The methods that the code declares with a uint result keep their signature (PreserveSig), so
   they hand back the HRESULT itself. Names travel as UTF-16 (BSTR/LPWStr). */

#include <stdio.h>
#include <stdlib.h>
#include <string.h>
#include <stdint.h>
#include <unistd.h>
#include <gsf/gsf-utils.h>
#include <gsf/gsf-input-stdio.h>
#include <gsf/gsf-output-stdio.h>
#include <gsf/gsf-infile.h>
#include <gsf/gsf-infile-msole.h>
#include <gsf/gsf-outfile.h>
#include <gsf/gsf-outfile-msole.h>

typedef uint32_t HRESULT;
typedef uint16_t wchar16;

#define S_OK 0u
#define S_FALSE 1u
#define E_NOTIMPL 0x80004001u
#define E_NOINTERFACE 0x80004002u
#define E_POINTER 0x80004003u
#define STG_E_FILENOTFOUND 0x80030002u
#define STG_E_ACCESSDENIED 0x80030005u
#define STG_E_INVALIDFLAG 0x800300FFu
#define STG_E_CANTSAVE 0x80030103u
#define STG_E_INVALIDFUNCTION 0x80030001u
#define STGTY_STORAGE 1
#define STGTY_STREAM 2

typedef struct
{
	uint32_t a;
	uint16_t b, c;
	uint8_t d[8];
} Guid;

static const Guid IID_IUnknown = { 0x00000000, 0, 0, { 0xC0, 0, 0, 0, 0, 0, 0, 0x46 } };
static const Guid IID_IStorage = { 0x0000000B, 0, 0, { 0xC0, 0, 0, 0, 0, 0, 0, 0x46 } };
static const Guid IID_IStream = { 0x0000000C, 0, 0, { 0xC0, 0, 0, 0, 0, 0, 0, 0x46 } };
static const Guid IID_IEnumSTATSTG = { 0x0000000D, 0, 0, { 0xC0, 0, 0, 0, 0, 0, 0, 0x46 } };
static const Guid IID_ISequentialStream = { 0x0C733A30, 0x2A1C, 0x11CE, { 0xAD, 0xE5, 0x00, 0xAA, 0x00, 0x44, 0x77, 0x3D } };

/* STATSTG with the name as UTF-16, allocated with malloc (the runtime frees it). */
typedef struct
{
	wchar16 *pwcsName;
	uint32_t type;
	uint64_t cbSize;
	uint32_t mtime[2], ctime[2], atime[2];
	uint32_t grfMode, grfLocksSupported;
	Guid clsid;
	uint32_t grfStateBits, reserved;
} StatStg;

typedef struct Object Object;
struct Object
{
	void **vtable;
	int refs;
	Object *parent; /* kept alive while a child lives */
	GsfInfile *in;    /* read storage */
	GsfOutfile *out;  /* written storage */
	GsfInput *input;  /* read stream */
	GsfOutput *output; /* written stream */
	char *name;
	StatStg *items; /* enumerator */
	int count, next;
};

static int same(const Guid *a, const Guid *b)
{
	return memcmp(a, b, sizeof(Guid)) == 0;
}

static char *utf8(const wchar16 *s)
{
	return s ? g_utf16_to_utf8((const gunichar2 *)s, -1, NULL, NULL, NULL) : NULL;
}

static wchar16 *utf16(const char *s)
{
	long n = 0;
	gunichar2 *g = g_utf8_to_utf16(s ? s : "", -1, NULL, &n, NULL);
	wchar16 *w = malloc((n + 1) * sizeof(wchar16));
	memcpy(w, g, (n + 1) * sizeof(wchar16));
	g_free(g);
	return w;
}

static void **storage_vtable(void);
static void **stream_vtable(void);
static void **enum_vtable(void);

static Object *new_object(void **vtable, Object *parent)
{
	Object *o = calloc(1, sizeof *o);
	o->vtable = vtable;
	o->refs = 1;
	o->parent = parent;
	if (parent)
		parent->refs++;
	return o;
}

/* ---- IUnknown ----------------------------------------------------------------------------- */

static uint32_t AddRef(Object *self)
{
	return ++self->refs;
}

static uint32_t Release(Object *self)
{
	int refs = --self->refs;
	if (refs > 0)
		return refs;
	if (self->output)
	{
		gsf_output_close(self->output);
		g_object_unref(self->output);
	}
	if (self->out)
	{
		gsf_output_close(GSF_OUTPUT(self->out));
		g_object_unref(self->out);
	}
	if (self->input)
		g_object_unref(self->input);
	if (self->in)
		g_object_unref(self->in);
	for (int i = 0; i < self->count; i++)
		free(self->items[i].pwcsName);
	free(self->items);
	free(self->name);
	if (self->parent)
		Release(self->parent);
	free(self);
	return 0;
}

static HRESULT QueryInterface(Object *self, const Guid *iid, void **result)
{
	if (!result)
		return E_POINTER;
	*result = NULL;
	int ok = same(iid, &IID_IUnknown) || (self->vtable == storage_vtable() && same(iid, &IID_IStorage))
		|| (self->vtable == stream_vtable() && (same(iid, &IID_IStream) || same(iid, &IID_ISequentialStream)))
		|| (self->vtable == enum_vtable() && same(iid, &IID_IEnumSTATSTG));
	if (!ok)
		return E_NOINTERFACE;
	AddRef(self);
	*result = self;
	return S_OK;
}

static HRESULT NotImplemented(void)
{
	return E_NOTIMPL;
}

static HRESULT Done(void)
{
	return S_OK;
}

/* ---- IStorage ----------------------------------------------------------------------------- */

static HRESULT CreateStream(Object *self, const wchar16 *name, uint32_t mode, uint32_t r1, uint32_t r2, Object **stream)
{
	if (!stream)
		return E_POINTER;
	*stream = NULL;
	if (!self->out)
		return STG_E_ACCESSDENIED;
	char *n = utf8(name);
	GsfOutput *child = gsf_outfile_new_child(self->out, n, FALSE);
	if (!child)
	{
		g_free(n);
		return STG_E_CANTSAVE;
	}
	Object *o = new_object(stream_vtable(), self);
	o->output = child;
	o->name = strdup(n);
	g_free(n);
	*stream = o;
	return S_OK;
}

static HRESULT CreateStorage(Object *self, const wchar16 *name, uint32_t mode, uint32_t r1, uint32_t r2, Object **storage)
{
	if (!storage)
		return E_POINTER;
	*storage = NULL;
	if (!self->out)
		return STG_E_ACCESSDENIED;
	char *n = utf8(name);
	GsfOutput *child = gsf_outfile_new_child(self->out, n, TRUE);
	if (!child)
	{
		g_free(n);
		return STG_E_CANTSAVE;
	}
	Object *o = new_object(storage_vtable(), self);
	o->out = GSF_OUTFILE(child);
	o->name = strdup(n);
	g_free(n);
	*storage = o;
	return S_OK;
}

static GsfInput *child_named(Object *self, const wchar16 *name, int directory)
{
	char *n = utf8(name);
	GsfInput *child = self->in ? gsf_infile_child_by_name(self->in, n) : NULL;
	g_free(n);
	if (child && ((gsf_infile_num_children(GSF_INFILE(child)) >= 0) != directory))
	{
		g_object_unref(child);
		child = NULL;
	}
	return child;
}

static HRESULT OpenStream(Object *self, const wchar16 *name, void *r1, uint32_t mode, uint32_t r2, Object **stream)
{
	if (!stream)
		return E_POINTER;
	*stream = NULL;
	if (!self->in)
		return STG_E_ACCESSDENIED;
	GsfInput *child = child_named(self, name, 0);
	if (!child)
		return STG_E_FILENOTFOUND;
	Object *o = new_object(stream_vtable(), self);
	o->input = child;
	o->name = utf8(name);
	*stream = o;
	return S_OK;
}

static HRESULT OpenStorage(Object *self, const wchar16 *name, Object *priority, uint32_t mode, void *exclude, uint32_t reserved, Object **storage)
{
	if (!storage)
		return E_POINTER;
	*storage = NULL;
	if (!self->in)
		return STG_E_ACCESSDENIED;
	GsfInput *child = child_named(self, name, 1);
	if (!child)
		return STG_E_FILENOTFOUND;
	Object *o = new_object(storage_vtable(), self);
	o->in = GSF_INFILE(child);
	o->name = utf8(name);
	*storage = o;
	return S_OK;
}

static HRESULT Commit(Object *self, uint32_t flags)
{
	return S_OK;
}

static HRESULT EnumElements(Object *self, uint32_t r1, void *r2, uint32_t r3, Object **enumerator)
{
	if (!enumerator)
		return E_POINTER;
	*enumerator = NULL;
	if (!self->in)
		return STG_E_ACCESSDENIED;
	Object *o = new_object(enum_vtable(), self);
	int n = gsf_infile_num_children(self->in);
	o->items = calloc(n > 0 ? n : 1, sizeof(StatStg));
	for (int i = 0; i < n; i++)
	{
		GsfInput *child = gsf_infile_child_by_index(self->in, i);
		const char *childName = gsf_infile_name_by_index(self->in, i);
		StatStg *s = &o->items[o->count++];
		s->pwcsName = utf16(childName);
		s->type = child && gsf_infile_num_children(GSF_INFILE(child)) >= 0 ? STGTY_STORAGE : STGTY_STREAM;
		s->cbSize = child && s->type == STGTY_STREAM ? (uint64_t)gsf_input_size(child) : 0;
		if (child)
			g_object_unref(child);
	}
	*enumerator = o;
	return S_OK;
}

static void stat_of(Object *self, StatStg *stat, uint32_t flags, int type, uint64_t size)
{
	memset(stat, 0, sizeof *stat);
	stat->type = type;
	stat->cbSize = size;
	if (!(flags & 1)) /* STATFLAG_NONAME */
		stat->pwcsName = utf16(self->name ? self->name : "");
}

static HRESULT StorageStat(Object *self, StatStg *stat, uint32_t flags)
{
	if (!stat)
		return E_POINTER;
	stat_of(self, stat, flags, STGTY_STORAGE, 0);
	return S_OK;
}

static void **storage_vtable(void)
{
	static void *v[] = { QueryInterface, AddRef, Release, CreateStream, OpenStream, CreateStorage, OpenStorage,
		NotImplemented /* CopyTo */, NotImplemented /* MoveElementTo */, Commit, NotImplemented /* Revert */, EnumElements,
		NotImplemented /* DestroyElement */, NotImplemented /* RenameElement */, NotImplemented /* SetElementTimes */,
		Done /* SetClass */, Done /* SetStateBits */, StorageStat };
	return v;
}

/* ---- IStream ------------------------------------------------------------------------------ */

static HRESULT Read(Object *self, void *buffer, uint32_t count, uint32_t *read)
{
	if (read)
		*read = 0;
	if (!self->input)
		return STG_E_ACCESSDENIED;
	gsf_off_t left = gsf_input_remaining(self->input);
	size_t n = left < (gsf_off_t)count ? (size_t)left : count;
	if (n > 0 && !gsf_input_read(self->input, n, buffer))
		return STG_E_INVALIDFUNCTION;
	if (read)
		*read = (uint32_t)n;
	return n < count ? S_FALSE : S_OK;
}

static HRESULT Write(Object *self, const void *buffer, uint32_t count, uint32_t *written)
{
	if (written)
		*written = 0;
	if (!self->output)
		return STG_E_ACCESSDENIED;
	if (!gsf_output_write(self->output, count, buffer))
		return STG_E_CANTSAVE;
	if (written)
		*written = count;
	return S_OK;
}

static HRESULT Seek(Object *self, int64_t move, uint32_t origin, uint64_t *position)
{
	GSeekType whence = origin == 1 ? G_SEEK_CUR : origin == 2 ? G_SEEK_END : G_SEEK_SET;
	int failed = self->input ? gsf_input_seek(self->input, move, whence) : !gsf_output_seek(self->output, move, whence);
	if (failed)
		return STG_E_INVALIDFUNCTION;
	if (position)
		*position = self->input ? (uint64_t)gsf_input_tell(self->input) : (uint64_t)gsf_output_tell(self->output);
	return S_OK;
}

static HRESULT StreamStat(Object *self, StatStg *stat, uint32_t flags)
{
	if (!stat)
		return E_POINTER;
	uint64_t size = self->input ? (uint64_t)gsf_input_size(self->input) : (uint64_t)gsf_output_size(self->output);
	stat_of(self, stat, flags, STGTY_STREAM, size);
	return S_OK;
}

static void **stream_vtable(void)
{
	static void *v[] = { QueryInterface, AddRef, Release, Read, Write, Seek, NotImplemented /* SetSize */,
		NotImplemented /* CopyTo */, Commit, NotImplemented /* Revert */, NotImplemented /* LockRegion */,
		NotImplemented /* UnlockRegion */, StreamStat, NotImplemented /* Clone */ };
	return v;
}

/* ---- IEnumSTATSTG ------------------------------------------------------------------------- */

static HRESULT Next(Object *self, uint32_t count, StatStg *items, uint32_t *fetched)
{
	uint32_t n = 0;
	while (n < count && self->next < self->count)
	{
		/* the caller owns the name it gets */
		char *name = utf8(self->items[self->next].pwcsName);
		items[n] = self->items[self->next++];
		items[n].pwcsName = utf16(name);
		g_free(name);
		n++;
	}
	if (fetched)
		*fetched = n;
	return n == count ? S_OK : S_FALSE;
}

static HRESULT Skip(Object *self, uint32_t count)
{
	self->next += count;
	if (self->next > self->count)
		self->next = self->count;
	return self->next < self->count ? S_OK : S_FALSE;
}

static HRESULT Reset(Object *self)
{
	self->next = 0;
	return S_OK;
}

static void **enum_vtable(void)
{
	static void *v[] = { QueryInterface, AddRef, Release, Next, Skip, Reset, NotImplemented /* Clone */ };
	return v;
}

/* ---- Functions ---------------------------------------------------------------------------- */

static void init(void)
{
	static int done;
	if (!done)
	{
		gsf_init();
		done = 1;
	}
}

HRESULT StgOpenStorage(const wchar16 *name, Object *priority, uint32_t mode, void *exclude, uint32_t reserved, Object **storage)
{
	if (!storage)
		return E_POINTER;
	*storage = NULL;
	if (mode & 3) /* STGM_WRITE, STGM_READWRITE: the stand-in reads opened files only */
		return STG_E_INVALIDFLAG;
	init();
	char *path = utf8(name);
	for (char *p = path; p && *p; p++)
		if (*p == '\\')
			*p = '/';
	GsfInput *input = path ? gsf_input_stdio_new(path, NULL) : NULL;
	g_free(path);
	if (!input)
		return STG_E_FILENOTFOUND;
	GsfInfile *ole = gsf_infile_msole_new(input, NULL);
	g_object_unref(input);
	if (!ole)
		return 0x80030050u; /* STG_E_FILEALREADYEXISTS: not a compound file */
	Object *o = new_object(storage_vtable(), NULL);
	o->in = ole;
	o->name = utf8(name);
	*storage = o;
	return S_OK;
}

HRESULT StgCreateDocfile(const wchar16 *name, uint32_t mode, uint32_t reserved, Object **storage)
{
	if (!storage)
		return E_POINTER;
	*storage = NULL;
	init();
	char *path = name ? utf8(name) : g_strdup_printf("%s/stg%d.tmp", g_get_tmp_dir(), (int)getpid());
	for (char *p = path; *p; p++)
		if (*p == '\\')
			*p = '/';
	GsfOutput *output = gsf_output_stdio_new(path, NULL);
	if (!output)
	{
		g_free(path);
		return STG_E_ACCESSDENIED;
	}
	GsfOutfile *ole = gsf_outfile_msole_new(output);
	g_object_unref(output);
	Object *o = new_object(storage_vtable(), NULL);
	o->out = ole;
	o->name = strdup(path);
	g_free(path);
	*storage = o;
	return S_OK;
}
