/*
 * Plain stand-in for the audio device: Windows Core Audio as Mono reaches it. Mono makes
 * NAudio's CoCreateInstance call into a native library named ole32 (libole32.so on
 * LD_LIBRARY_PATH) and then calls the returned objects through their vtables.
 *
 * It serves the endpoint enumerator with one render and one capture endpoint (id, friendly name,
 * collections), and an audio client whose render client takes frames at the real-time rate of the
 * format it was initialised with and appends them to the file that the environment variable
 * AUDIO_STUB_OUTPUT names (nothing is written when it is unset). Only what NAudio calls along the
 * program's jobs; every other method answers E_NOTIMPL.
 *
 * Build: gcc -shared -fPIC -o libole32.so ole32.c
 */
#include <stdint.h>
#include <stdio.h>
#include <stdlib.h>
#include <string.h>
#include <time.h>
#include <uchar.h>

typedef int32_t HRESULT;
typedef struct { uint32_t d1; uint16_t d2, d3; uint8_t d4[8]; } GUID;
typedef struct { GUID fmtid; uint32_t pid; } PROPERTYKEY;
typedef struct { uint16_t vt, r1, r2, r3; void *ptr; uint64_t rest; } PROPVARIANT;
typedef struct {
    uint16_t wFormatTag, nChannels;
    uint32_t nSamplesPerSec, nAvgBytesPerSec;
    uint16_t nBlockAlign, wBitsPerSample, cbSize;
} __attribute__((packed)) WAVEFORMATEX;

#define S_OK 0
#define S_FALSE 1
#define E_NOTIMPL ((HRESULT)0x80004001)
#define E_NOINTERFACE ((HRESULT)0x80004002)
#define E_POINTER ((HRESULT)0x80004003)
#define E_INVALIDARG ((HRESULT)0x80070057)
#define E_OUTOFMEMORY ((HRESULT)0x8007000E)
#define CLASS_E_CLASSNOTAVAILABLE ((HRESULT)0x80040111)
#define E_NOTFOUND ((HRESULT)0x80070490)
#define AUDCLNT_E_NOT_INITIALIZED ((HRESULT)0x88890001)
#define AUDCLNT_E_ALREADY_INITIALIZED ((HRESULT)0x88890002)
#define AUDCLNT_E_NOT_STOPPED ((HRESULT)0x88890005)
#define AUDCLNT_E_BUFFER_TOO_LARGE ((HRESULT)0x88890006)
#define AUDCLNT_E_UNSUPPORTED_FORMAT ((HRESULT)0x88890008)
#define AUDCLNT_E_INVALID_SIZE ((HRESULT)0x88890009)
#define AUDCLNT_BUFFERFLAGS_SILENT 2
#define DEVICE_STATE_ACTIVE 1
#define VT_LPWSTR 31

static const GUID CLSID_MMDeviceEnumerator = {0xBCDE0395, 0xE52F, 0x467C, {0x8E, 0x3D, 0xC4, 0x57, 0x92, 0x91, 0x69, 0x2E}};
static const GUID IID_IUnknown = {0x00000000, 0x0000, 0x0000, {0xC0, 0x00, 0x00, 0x00, 0x00, 0x00, 0x00, 0x46}};
static const GUID IID_IMMDeviceEnumerator = {0xA95664D2, 0x9614, 0x4F35, {0xA7, 0x46, 0xDE, 0x8D, 0xB6, 0x36, 0x17, 0xE6}};
static const GUID IID_IMMDeviceCollection = {0x0BD7A1BE, 0x7A1A, 0x44DB, {0x83, 0x97, 0xCC, 0x53, 0x92, 0x38, 0x7B, 0x5E}};
static const GUID IID_IMMDevice = {0xD666063F, 0x1587, 0x4E43, {0x81, 0xF1, 0xB9, 0x48, 0xE8, 0x07, 0x36, 0x3F}};
static const GUID IID_IPropertyStore = {0x886D8EEB, 0x8CF2, 0x4446, {0x8D, 0x02, 0xCD, 0xBA, 0x1D, 0xBD, 0xCF, 0x99}};
static const GUID IID_IAudioClient = {0x1CB9AD4C, 0xDBFA, 0x4C32, {0xB1, 0x78, 0xC2, 0xF5, 0x68, 0xA7, 0x03, 0xB2}};
static const GUID IID_IAudioRenderClient = {0xF294ACFC, 0x3146, 0x4483, {0xA7, 0xBF, 0xAD, 0xDC, 0xA7, 0xC2, 0x60, 0xE2}};
static const PROPERTYKEY PKEY_Device_FriendlyName = {{0xA45C254E, 0xDF1C, 0x4EFD, {0x80, 0x20, 0x67, 0xD1, 0x46, 0xA8, 0x50, 0xE0}}, 14};

static int same(const GUID *a, const GUID *b) { return memcmp(a, b, sizeof(GUID)) == 0; }

static char16_t *dup16(const char16_t *s)
{
    size_t n = 0;
    while (s[n]) n++;
    char16_t *copy = malloc((n + 1) * sizeof(char16_t));
    if (copy) memcpy(copy, s, (n + 1) * sizeof(char16_t));
    return copy;
}

static int same16(const char16_t *a, const char16_t *b)
{
    while (*a && *a == *b) { a++; b++; }
    return *a == *b;
}

/* Every object starts with its vtable, then a reference count and the IID it answers to. */
typedef struct Object Object;
typedef void (*Destroy)(Object *);
struct Object { void **vtbl; int refs; const GUID *iid; Destroy destroy; };

static HRESULT STDQI(Object *self, const GUID *riid, void **out)
{
    if (!out) return E_POINTER;
    if (same(riid, &IID_IUnknown) || same(riid, self->iid)) {
        *out = self;
        self->refs++;
        return S_OK;
    }
    *out = NULL;
    return E_NOINTERFACE;
}
static uint32_t AddRef(Object *self) { return ++self->refs; }
static uint32_t Release(Object *self)
{
    int refs = --self->refs;
    if (refs == 0 && self->destroy) self->destroy(self);
    return refs < 0 ? 0 : refs;
}
static HRESULT NotImpl(void) { return E_NOTIMPL; }

static Object *create(size_t size, void **vtbl, const GUID *iid)
{
    Object *o = calloc(1, size);
    if (!o) return NULL;
    o->vtbl = vtbl;
    o->refs = 1;
    o->iid = iid;
    o->destroy = (Destroy)free;
    return o;
}

/* ---- endpoints and their property stores (static, never freed) ---- */
typedef struct { Object base; const char16_t *name; } PropertyStore;
typedef struct { Object base; int flow; const char16_t *id; PropertyStore *store; } Device;

static HRESULT Store_GetCount(PropertyStore *self, uint32_t *count) { *count = 1; return S_OK; }
static HRESULT Store_GetAt(PropertyStore *self, uint32_t index, PROPERTYKEY *key)
{
    if (index != 0) return E_INVALIDARG;
    *key = PKEY_Device_FriendlyName;
    return S_OK;
}
static HRESULT Store_GetValue(PropertyStore *self, const PROPERTYKEY *key, PROPVARIANT *value)
{
    memset(value, 0, sizeof *value);
    if (same(&key->fmtid, &PKEY_Device_FriendlyName.fmtid) && key->pid == PKEY_Device_FriendlyName.pid) {
        value->vt = VT_LPWSTR;
        value->ptr = dup16(self->name);
        if (!value->ptr) return E_OUTOFMEMORY;
    }
    return S_OK;
}
static void *StoreVtbl[] = {STDQI, AddRef, Release, Store_GetCount, Store_GetAt, Store_GetValue, NotImpl, NotImpl};

static HRESULT Device_Activate(Device *self, const GUID *iid, uint32_t ctx, void *params, void **out);
static HRESULT Device_OpenPropertyStore(Device *self, uint32_t access, PropertyStore **out)
{
    self->store->base.refs++;
    *out = self->store;
    return S_OK;
}
static HRESULT Device_GetId(Device *self, char16_t **id)
{
    *id = dup16(self->id);
    return *id ? S_OK : E_OUTOFMEMORY;
}
static HRESULT Device_GetState(Device *self, uint32_t *state) { *state = DEVICE_STATE_ACTIVE; return S_OK; }
static void *DeviceVtbl[] = {STDQI, AddRef, Release, Device_Activate, Device_OpenPropertyStore, Device_GetId, Device_GetState};

static PropertyStore renderStore = {{StoreVtbl, 1, &IID_IPropertyStore, NULL}, u"Динамики (стенд)"};
static PropertyStore captureStore = {{StoreVtbl, 1, &IID_IPropertyStore, NULL}, u"Микрофон (стенд)"};
static Device devices[] = {
    {{DeviceVtbl, 1, &IID_IMMDevice, NULL}, 0, u"{0.0.0.00000000}.{stub-render-0001}", &renderStore},
    {{DeviceVtbl, 1, &IID_IMMDevice, NULL}, 1, u"{0.0.1.00000000}.{stub-capture-0001}", &captureStore},
};
#define DEVICE_COUNT 2

/* ---- device collections ---- */
typedef struct { Object base; int count; Device *items[DEVICE_COUNT]; } Collection;

static HRESULT Collection_GetCount(Collection *self, uint32_t *count) { *count = self->count; return S_OK; }
static HRESULT Collection_Item(Collection *self, uint32_t index, Device **out)
{
    if (index >= (uint32_t)self->count) return E_INVALIDARG;
    self->items[index]->base.refs++;
    *out = self->items[index];
    return S_OK;
}
static void *CollectionVtbl[] = {STDQI, AddRef, Release, Collection_GetCount, Collection_Item};

/* ---- enumerator ---- */
static HRESULT Enum_EnumAudioEndpoints(Object *self, int flow, uint32_t stateMask, Collection **out)
{
    if (flow < 0 || flow > 2) return E_INVALIDARG;
    Collection *c = (Collection *)create(sizeof(Collection), CollectionVtbl, &IID_IMMDeviceCollection);
    if (!c) return E_OUTOFMEMORY;
    for (int i = 0; i < DEVICE_COUNT; i++)
        if ((flow == 2 || devices[i].flow == flow) && (stateMask & DEVICE_STATE_ACTIVE))
            c->items[c->count++] = &devices[i];
    *out = c;
    return S_OK;
}
static HRESULT Enum_GetDefaultAudioEndpoint(Object *self, int flow, int role, Device **out)
{
    if (flow != 0 && flow != 1) return E_INVALIDARG;
    devices[flow].base.refs++;
    *out = &devices[flow];
    return S_OK;
}
static HRESULT Enum_GetDevice(Object *self, const char16_t *id, Device **out)
{
    for (int i = 0; i < DEVICE_COUNT; i++)
        if (same16(id, devices[i].id)) {
            devices[i].base.refs++;
            *out = &devices[i];
            return S_OK;
        }
    *out = NULL;
    return E_NOTFOUND;
}
static void *EnumVtbl[] = {STDQI, AddRef, Release, Enum_EnumAudioEndpoints, Enum_GetDefaultAudioEndpoint, Enum_GetDevice, NotImpl, NotImpl};

/* ---- audio client: a buffer that the "device" empties at the real-time rate ---- */
typedef struct {
    Object base;
    int initialized, running;
    WAVEFORMATEX format;
    uint32_t bufferFrames;
    int64_t written;      /* frames released into the buffer */
    int64_t consumed;     /* frames played up to `since` */
    double since;         /* when the current run was last anchored, seconds */
    uint8_t *data;        /* the buffer handed out by GetBuffer */
    uint32_t requested;
} Client;

typedef struct { Object base; Client *client; } RenderClient;

static double now(void)
{
    struct timespec ts;
    clock_gettime(CLOCK_MONOTONIC, &ts);
    return ts.tv_sec + ts.tv_nsec / 1e9;
}

/* Frames played so far; an empty buffer stops the clock until more frames come. */
static int64_t played(Client *c)
{
    if (!c->running) return c->consumed;
    double t = now();
    int64_t frames = c->consumed + (int64_t)((t - c->since) * c->format.nSamplesPerSec);
    if (frames >= c->written) {
        c->consumed = c->written;
        c->since = t;
        return c->written;
    }
    return frames;
}

static void Client_Destroy(Object *o)
{
    free(((Client *)o)->data);
    free(o);
}

static HRESULT Client_Initialize(Client *self, int shareMode, uint32_t flags, int64_t duration, int64_t periodicity,
                                 const WAVEFORMATEX *format, const GUID *session)
{
    if (self->initialized) return AUDCLNT_E_ALREADY_INITIALIZED;
    if (!format) return E_POINTER;
    if ((format->wFormatTag != 1 && format->wFormatTag != 3 && format->wFormatTag != 0xFFFE) ||
        format->nChannels == 0 || format->nSamplesPerSec == 0 ||
        format->nBlockAlign != format->nChannels * format->wBitsPerSample / 8)
        return AUDCLNT_E_UNSUPPORTED_FORMAT;
    self->format = *format;
    self->bufferFrames = (uint32_t)(duration * format->nSamplesPerSec / 10000000);
    if (self->bufferFrames < format->nSamplesPerSec / 100) self->bufferFrames = format->nSamplesPerSec / 100;
    self->data = malloc((size_t)self->bufferFrames * format->nBlockAlign);
    if (!self->data) return E_OUTOFMEMORY;
    self->initialized = 1;
    return S_OK;
}
static HRESULT Client_GetBufferSize(Client *self, uint32_t *frames)
{
    if (!self->initialized) return AUDCLNT_E_NOT_INITIALIZED;
    *frames = self->bufferFrames;
    return S_OK;
}
static HRESULT Client_GetCurrentPadding(Client *self, uint32_t *padding)
{
    if (!self->initialized) return AUDCLNT_E_NOT_INITIALIZED;
    *padding = (uint32_t)(self->written - played(self));
    return S_OK;
}
static HRESULT Client_Start(Client *self)
{
    if (!self->initialized) return AUDCLNT_E_NOT_INITIALIZED;
    if (self->running) return AUDCLNT_E_NOT_STOPPED;
    self->running = 1;
    self->since = now();
    return S_OK;
}
static HRESULT Client_Stop(Client *self)
{
    if (!self->initialized) return AUDCLNT_E_NOT_INITIALIZED;
    if (!self->running) return S_FALSE;
    self->consumed = played(self);
    self->running = 0;
    return S_OK;
}
static HRESULT Client_Reset(Client *self)
{
    if (!self->initialized) return AUDCLNT_E_NOT_INITIALIZED;
    if (self->running) return AUDCLNT_E_NOT_STOPPED;
    self->consumed = self->written;
    return S_OK;
}
static void *RenderVtbl[];
static void Render_Destroy(Object *o)
{
    Release(&((RenderClient *)o)->client->base);
    free(o);
}
static HRESULT Client_GetService(Client *self, const GUID *iid, void **out)
{
    if (!self->initialized) return AUDCLNT_E_NOT_INITIALIZED;
    if (!same(iid, &IID_IAudioRenderClient)) { *out = NULL; return E_NOINTERFACE; }
    RenderClient *r = (RenderClient *)create(sizeof(RenderClient), RenderVtbl, &IID_IAudioRenderClient);
    if (!r) return E_OUTOFMEMORY;
    r->base.destroy = Render_Destroy;
    r->client = self;
    self->base.refs++;
    *out = r;
    return S_OK;
}
static void *ClientVtbl[] = {STDQI, AddRef, Release, Client_Initialize, Client_GetBufferSize, NotImpl,
                             Client_GetCurrentPadding, NotImpl, NotImpl, NotImpl, Client_Start, Client_Stop,
                             Client_Reset, NotImpl, Client_GetService};

static HRESULT Render_GetBuffer(RenderClient *self, uint32_t frames, uint8_t **data)
{
    Client *c = self->client;
    if (frames > c->bufferFrames - (uint32_t)(c->written - played(c))) return AUDCLNT_E_BUFFER_TOO_LARGE;
    c->requested = frames;
    *data = c->data;
    return S_OK;
}
static HRESULT Render_ReleaseBuffer(RenderClient *self, uint32_t frames, uint32_t flags)
{
    Client *c = self->client;
    if (frames > c->requested) return AUDCLNT_E_INVALID_SIZE;
    size_t bytes = (size_t)frames * c->format.nBlockAlign;
    if (flags & AUDCLNT_BUFFERFLAGS_SILENT) memset(c->data, 0, bytes);
    const char *path = getenv("AUDIO_STUB_OUTPUT");
    if (path && *path && bytes) {
        FILE *f = fopen(path, "ab");
        if (f) {
            fwrite(c->data, 1, bytes, f);
            fclose(f);
        }
    }
    played(c);
    c->written += frames;
    c->requested = 0;
    return S_OK;
}
static void *RenderVtbl[] = {STDQI, AddRef, Release, Render_GetBuffer, Render_ReleaseBuffer};

static HRESULT Device_Activate(Device *self, const GUID *iid, uint32_t ctx, void *params, void **out)
{
    if (!same(iid, &IID_IAudioClient)) { *out = NULL; return E_NOINTERFACE; }
    Client *c = (Client *)create(sizeof(Client), ClientVtbl, &IID_IAudioClient);
    if (!c) return E_OUTOFMEMORY;
    c->base.destroy = Client_Destroy;
    *out = c;
    return S_OK;
}

/* ---- the one ole32 export that NAudio reaches ---- */
HRESULT CoCreateInstance(const GUID *clsid, void *outer, uint32_t ctx, const GUID *iid, void **out)
{
    if (!out) return E_POINTER;
    *out = NULL;
    if (!same(clsid, &CLSID_MMDeviceEnumerator)) return CLASS_E_CLASSNOTAVAILABLE;
    Object *e = create(sizeof(Object), EnumVtbl, &IID_IMMDeviceEnumerator);
    if (!e) return E_OUTOFMEMORY;
    HRESULT hr = STDQI(e, iid, out);
    Release(e);
    return hr;
}
