/* Stand-in for mil.dll, the native imaging library (frame grabbers, cameras, displays) that the
 * Matrox.TordeTra wrapper calls through MILRaw. The library and its boards are not here: this
 * file keeps plain in-memory objects so that the wrapper and the programs on it can run.
 *  - applications, systems, displays, graphics contexts: ids with a kind, an owner, nothing more;
 *  - buffers (1d, 2d, color, children): real pixel memory, put/get/clear/copy/inquire;
 *  - errors: a call on an unknown or freed id records an error (code + message) that MappGetError
 *    returns, prints it while printing is enabled, and calls the application's error hooks
 *    (the wrapper's MILExceptionHandler turns that into a MILException);
 *  - graphics calls are no-ops, MimRotate/MimResize/MimArith plain copies;
 *  - MappTimer reads a monotonic clock;
 *  - Mcom* over Modbus: the PLC side is played here (raises the trigger, takes the result,
 *    acknowledges it, then triggers again);
 *  - installed system types and boards for the firmware updater: three system types, the Rapixo
 *    CXP with two boards of which the second needs a firmware update (MsysAlloc refuses it with
 *    M_NO_FPGA_UPGRADE until it is allocated with the update flag).
 * Constants are those of the wrapper's MIL class. Integers travel as 64-bit (MIL_ID, MIL_INT). */
#include <stdio.h>
#include <stdlib.h>
#include <string.h>
#include <time.h>

typedef long long MI;
typedef MI (*HOOK)(MI hookType, MI eventId, void *user);

#define M_NULL 0LL
#define M_DEFAULT 0x10000000LL
#define M_ERROR 0x40000000LL
#define M_THREAD_CURRENT 0x01000000LL
#define M_THROW_EXCEPTION 11LL
#define M_PRINT_DISABLE 0LL
#define M_UNHOOK 0x04000000LL
#define M_ERROR_HOOK 0x40000002LL /* M_IN_ERROR_HANDLER of MILExceptionHandler */
#define M_FREE_OBJECT 65536LL
#define M_MESSAGE 0x20000000LL
#define M_CALL 0x00100000LL
#define M_SIZE_BYTE 0x0000050000000000LL
#define M_HLVL_MASK 0xF000000000LL
#define M_SIZE_BAND 1005LL
#define M_SIZE_BIT 1007LL
#define M_TYPE 1008LL
#define M_OBJECT_TYPE 136LL
#define M_OWNER_SYSTEM 1101LL
#define M_PARENT_OFFSET 1048LL
#define M_SIZE_X 1536LL
#define M_SIZE_Y 1537LL
#define M_HOST_ADDRESS 0x00010000LL
#define M_PITCH_BYTE 0x08000000LL
#define M_ALL_BANDS (-1LL)
#define M_FLOAT 0x40000000LL
#define M_SIGNED 0x08000000LL
#define M_TIMER_READ 327680LL
#define M_APP_COUNT 15021LL
#define M_INSTALLED_SYSTEM_COUNT 15100LL
#define M_SYSTEM_INDEX 1301LL
#define M_LOCAL 0x01000000LL
#define M_BOARD_SERIAL_NUMBER 1302LL
#define M_BOARD_SERIAL_NUMBER_SIZE 1303LL
#define M_FPGA_UPDATE_FLAG 0x00000800LL

enum { K_FREE, K_APP, K_SYS, K_BUF, K_DISP, K_GRA, K_COM };
/* object types as MObjectTypeInternal (072) gives them */
static const MI kind_type[] = { 0, 0x200LL, 0x800000LL, 0x4LL, 0x200000LL, 0x01000000LL, 0x1020000001LL };

typedef struct {
    int kind;
    MI owner, parent;             /* owner system (or application), parent buffer */
    MI sx, sy, bands, type;       /* buffers */
    MI ox, oy;                    /* child offset in the parent */
    MI pitch, bandstride;         /* in bytes */
    unsigned char *data, *mem;    /* mem: owned memory (NULL for children) */
    MI dev;                       /* systems: board index; types: index in sys_types */
    int systype;
    HOOK freehook; void *freeuser;
} Obj;

static Obj *objs; static MI nobjs, capobjs;
static MI cur_app;

/* ---- errors ---- */
static MI err_code, err_fct, glob_code, glob_fct;
static char err_msg[256], glob_msg[256], err_fname[64], glob_fname[64];
static int print_errors = 1;
#define MAXHOOKS 16
static struct { MI type; HOOK fn; void *user; } hooks[MAXHOOKS];
static int nhooks;

static void enter(void) { err_code = 0; err_msg[0] = 0; err_fct = 0; }

static void fail(const char *fname, MI code, const char *msg)
{
    err_code = glob_code = code;
    err_fct = glob_fct = 1;
    snprintf(err_fname, sizeof err_fname, "%s", fname);
    snprintf(glob_fname, sizeof glob_fname, "%s", fname);
    snprintf(err_msg, sizeof err_msg, "%s", msg);
    snprintf(glob_msg, sizeof glob_msg, "%s", err_msg);
    if (print_errors)
        fprintf(stderr, "MIL error in %s: %s.\n", fname, err_msg);
    for (int i = 0; i < nhooks; i++)
        if (hooks[i].fn && hooks[i].type == M_ERROR_HOOK)
            hooks[i].fn(M_ERROR_HOOK, M_NULL, hooks[i].user);
}

static MI new_obj(int kind, MI owner)
{
    if (nobjs == 0) nobjs = 1; /* id 0 is M_NULL */
    if (nobjs >= capobjs) {
        capobjs = capobjs ? capobjs * 2 : 64;
        objs = realloc(objs, capobjs * sizeof(Obj));
    }
    memset(&objs[nobjs], 0, sizeof(Obj));
    objs[nobjs].kind = kind;
    objs[nobjs].owner = owner;
    return nobjs++;
}

static Obj *get(const char *fname, MI id, int kind)
{
    if (kind == K_APP && id == M_DEFAULT) id = cur_app;
    if (id <= 0 || id >= nobjs || objs[id].kind == K_FREE || (kind && objs[id].kind != kind)) {
        fail(fname, 1, "Invalid MIL ID: the identifier is unknown or its object was freed");
        return NULL;
    }
    return &objs[id];
}

static void free_obj(MI id)
{
    Obj *o = &objs[id];
    HOOK fh = o->freehook;
    if (fh) fh(M_FREE_OBJECT, id, o->freeuser);
    for (MI i = 1; i < nobjs; i++)
        if (objs[i].kind != K_FREE && (objs[i].parent == id || objs[i].owner == id) && i != id)
            free_obj(i);
    free(o->mem);
    memset(o, 0, sizeof *o);
}

static void put_id(MI *p, MI v) { if (p) *p = v; }
static MI put_val(void *p, MI v) { if (p) *(MI *)p = v; return v; }
static MI put_str(void *p, MI type, const char *s)
{
    MI size = (MI)strlen(s) + 1;
    if (type & M_SIZE_BYTE) return put_val(p, size);
    if (p) strcpy((char *)p, s);
    return size;
}

/* ---- installed systems and boards ---- */
typedef struct { const char *serial; int needs_fpga; } Board;
static struct { const char *name, *desc; int nboards; Board boards[2]; } sys_types[] = {
    { "Concord PoE", "M_SYSTEM_CONCORD_POE", 1, { { "CP012345", 0 } } },
    { "Host", "M_SYSTEM_HOST", 1, { { "", 0 } } },
    { "Rapixo CXP", "M_SYSTEM_RAPIXOCXP", 2, { { "RX004711", 0 }, { "RX004712", 1 } } },
};
#define NSYSTYPES 3

/* ---- application ---- */
MI MappAlloc(const char *desc, MI flag, MI *idp)
{
    enter();
    MI id = new_obj(K_APP, 0);
    cur_app = id;
    put_id(idp, id);
    return id;
}

void MappFree(MI app)
{
    enter();
    Obj *o = get("MappFree", app, K_APP);
    if (!o) return;
    MI id = o - objs;
    free_obj(id);
    if (cur_app == id) {
        cur_app = 0;
        for (MI i = 1; i < nobjs; i++) if (objs[i].kind == K_APP) cur_app = i;
    }
    nhooks = 0;
    print_errors = 1;
}

void MappControl(MI app, MI type, MI value)
{
    enter();
    if (!get("MappControl", app, K_APP)) return;
    if ((type & ~M_THREAD_CURRENT) == M_ERROR)
        print_errors = (value != M_PRINT_DISABLE && value != M_THROW_EXCEPTION);
}

MI MappInquire(MI app, MI type, void *p)
{
    MI base = type & ~(M_SIZE_BYTE | M_HLVL_MASK);
    if (base == M_APP_COUNT) {
        MI n = 0;
        for (MI i = 1; i < nobjs; i++) n += objs[i].kind == K_APP;
        return put_val(p, n);
    }
    enter();
    if (!get("MappInquire", app, K_APP)) return 0;
    if (base == M_INSTALLED_SYSTEM_COUNT) return put_val(p, NSYSTYPES);
    MI group = base / 100 * 100, n = base % 100;
    if (group >= 15200 && group <= 15500 && n < NSYSTYPES) {
        const char *s = (group == 15200 || group == 15300) ? sys_types[n].name : sys_types[n].desc;
        if (group == 15300 || group == 15500) return put_val(p, (MI)strlen(s) + 1);
        return put_str(p, type, s);
    }
    return put_val(p, 0);
}

MI MappGetError(MI app, MI type, void *p)
{
    /* error types as MILExceptionInfo reads them: 2 current code, 0x30000 current function,
     * 4 and 0x50000..0x70000 current sub-codes; 8, 0x90000, 0xA0000..0xD0000 the global ones;
     * + M_MESSAGE for the text. Sub-codes are never set here. */
    MI kind = type & ~(0x22000000LL | M_CALL | M_THREAD_CURRENT | M_SIZE_BYTE);
    int global = kind == 8 || kind >= 0x90000;
    MI code = global ? glob_code : err_code;
    int is_code = kind == 2 || kind == 8, is_fct = kind == 0x30000 || kind == 0x90000;
    if (type & M_MESSAGE) {
        const char *m = "";
        if (code && is_code) m = global ? glob_msg : err_msg;
        if (code && is_fct) m = global ? glob_fname : err_fname;
        if (type & M_SIZE_BYTE) return put_val(p, (MI)strlen(m) + 1);
        if (p) strcpy((char *)p, m);
        return code;
    }
    return put_val(p, is_code ? code : is_fct ? (global ? glob_fct : err_fct) : 0);
}

void MappHookFunction(MI app, MI type, HOOK fn, void *user)
{
    enter();
    if (type & M_UNHOOK) { /* unhooking needs no live application: MappFree dropped the hooks */
        for (int i = 0; i < nhooks; i++)
            if (hooks[i].type == (type & ~M_UNHOOK) && hooks[i].fn == fn) {
                hooks[i] = hooks[--nhooks];
                break;
            }
        return;
    }
    if (!get("MappHookFunction", app, K_APP)) return;
    if (nhooks < MAXHOOKS) { hooks[nhooks].type = type; hooks[nhooks].fn = fn; hooks[nhooks].user = user; nhooks++; }
}

MI MappGetHookInfo(MI ev, MI type, void *p) { return put_val(p, 0); }

double MappTimer(MI app, MI mode, double *t)
{
    static struct timespec start;
    struct timespec now;
    clock_gettime(CLOCK_MONOTONIC, &now);
    if (start.tv_sec == 0 && start.tv_nsec == 0) start = now;
    double v = 0;
    if ((mode & ~0xFLL) == M_TIMER_READ)
        v = (now.tv_sec - start.tv_sec) + (now.tv_nsec - start.tv_nsec) / 1e9;
    else
        start = now;
    if (t) *t = v;
    return v;
}

/* ---- systems ---- */
MI MsysAlloc(MI app, const char *desc, MI dev, MI flag, MI *idp)
{
    enter();
    put_id(idp, M_NULL);
    if (!get("MsysAlloc", app, K_APP)) return M_NULL;
    int t = -1;
    if (!desc || !strcmp(desc, "M_DEFAULT") || !strcmp(desc, "M_SYSTEM_DEFAULT")) t = 1;
    else for (int i = 0; i < NSYSTYPES; i++) if (!strcmp(desc, sys_types[i].desc)) t = i;
    if (dev == M_DEFAULT) dev = 0;
    if (t < 0 || dev < 0 || dev >= sys_types[t].nboards) {
        fail("MsysAlloc", 2, "System allocation error: no such system type or device number");
        return M_NULL;
    }
    Board *b = &sys_types[t].boards[dev];
    if (b->needs_fpga) {
        if (!(flag & M_FPGA_UPDATE_FLAG)) {
            fail("MsysAlloc", 3, "The board firmware must be updated first (M_NO_FPGA_UPGRADE)");
            return M_NULL;
        }
        b->needs_fpga = 0; /* the allocation with the update flag performs the update */
    }
    MI id = new_obj(K_SYS, app == M_DEFAULT ? cur_app : app);
    objs[id].systype = t;
    objs[id].dev = dev;
    put_id(idp, id);
    return id;
}

void MsysFree(MI sys) { enter(); if (get("MsysFree", sys, K_SYS)) free_obj(sys); }
void MsysControl(MI sys, MI type, MI v) { enter(); get("MsysControl", sys, K_SYS); }

MI MsysInquire(MI sys, MI type, void *p)
{
    enter();
    Obj *o = get("MsysInquire", sys, K_SYS);
    if (!o) return 0;
    MI base = type & ~(M_SIZE_BYTE | M_HLVL_MASK);
    const char *serial = sys_types[o->systype].boards[o->dev].serial;
    if (base == M_SYSTEM_INDEX + M_LOCAL || base == M_SYSTEM_INDEX) return put_val(p, o->dev);
    if (base == M_BOARD_SERIAL_NUMBER_SIZE) return put_val(p, (MI)strlen(serial) + 1);
    if (base == M_BOARD_SERIAL_NUMBER) return put_str(p, type, serial);
    if (base == M_OWNER_SYSTEM) return put_val(p, sys);
    return put_val(p, 0);
}

/* ---- buffers ---- */
static MI esize(MI type)
{
    MI bits = type & 0xFF;
    return bits <= 8 ? 1 : bits <= 16 ? 2 : bits <= 32 ? 4 : 8;
}

static MI buf_new(const char *fname, MI sys, MI bands, MI sx, MI sy, MI type, MI *idp)
{
    put_id(idp, M_NULL);
    if (sys != M_DEFAULT && !get(fname, sys, K_SYS)) return M_NULL;
    if (bands <= 0 || sx <= 0 || sy <= 0) {
        fail(fname, 4, "Invalid buffer size");
        return M_NULL;
    }
    MI id = new_obj(K_BUF, sys);
    Obj *o = &objs[id];
    o->bands = bands; o->sx = sx; o->sy = sy; o->type = type;
    o->pitch = sx * esize(type);
    o->bandstride = o->pitch * sy;
    o->mem = o->data = calloc((size_t)(bands * o->bandstride), 1);
    put_id(idp, id);
    return id;
}

MI MbufAlloc1d(MI sys, MI sx, MI type, MI attr, MI *idp) { enter(); return buf_new("MbufAlloc1d", sys, 1, sx, 1, type, idp); }
MI MbufAlloc2d(MI sys, MI sx, MI sy, MI type, MI attr, MI *idp) { enter(); return buf_new("MbufAlloc2d", sys, 1, sx, sy, type, idp); }
MI MbufAllocColor(MI sys, MI bands, MI sx, MI sy, MI type, MI attr, MI *idp) { enter(); return buf_new("MbufAllocColor", sys, bands, sx, sy, type, idp); }

static void child_place(Obj *c, Obj *par, MI band)
{
    c->data = par->data + c->oy * par->pitch + c->ox * esize(par->type) + (band >= 0 ? band * par->bandstride : 0);
}

static MI child_new(const char *fname, MI par, MI band, MI ox, MI oy, MI sx, MI sy, MI *idp)
{
    put_id(idp, M_NULL);
    Obj *p = get(fname, par, K_BUF);
    if (!p) return M_NULL;
    if (ox < 0 || oy < 0 || sx <= 0 || sy <= 0 || ox + sx > p->sx || oy + sy > p->sy || band >= p->bands) {
        fail(fname, 5, "The child buffer lies outside its parent");
        return M_NULL;
    }
    MI id = new_obj(K_BUF, p->owner);
    Obj *c = &objs[id]; p = &objs[par];
    c->parent = par; c->type = p->type; c->pitch = p->pitch; c->bandstride = p->bandstride;
    c->bands = band >= 0 ? 1 : p->bands;
    c->ox = ox; c->oy = oy; c->sx = sx; c->sy = sy; c->dev = band;
    child_place(c, p, band);
    put_id(idp, id);
    return id;
}

MI MbufChild2d(MI par, MI ox, MI oy, MI sx, MI sy, MI *idp) { enter(); return child_new("MbufChild2d", par, -1, ox, oy, sx, sy, idp); }
MI MbufChildColor2d(MI par, MI band, MI ox, MI oy, MI sx, MI sy, MI *idp)
{
    enter();
    return child_new("MbufChildColor2d", par, band == M_ALL_BANDS ? -1 : band, ox, oy, sx, sy, idp);
}

void MbufChildMove(MI id, MI ox, MI oy, MI sx, MI sy, MI flag)
{
    enter();
    Obj *c = get("MbufChildMove", id, K_BUF);
    if (!c || !c->parent) return;
    Obj *p = &objs[c->parent];
    if (ox != M_DEFAULT) c->ox = ox;
    if (oy != M_DEFAULT) c->oy = oy;
    if (sx != M_DEFAULT) c->sx = sx;
    if (sy != M_DEFAULT) c->sy = sy;
    child_place(c, p, c->bands == 1 && p->bands > 1 ? c->dev : -1);
}

/* Copies the area (ox, oy, sx, sy) of bands [b0, b0+nb) between the buffer and a packed array. */
static void xfer(Obj *o, MI b0, MI nb, MI ox, MI oy, MI sx, MI sy, unsigned char *a, int put)
{
    MI es = esize(o->type), row = sx * es;
    for (MI b = b0; b < b0 + nb; b++)
        for (MI y = 0; y < sy; y++) {
            unsigned char *line = o->data + b * o->bandstride + (oy + y) * o->pitch + ox * es;
            if (put) memcpy(line, a, row); else memcpy(a, line, row);
            a += row;
        }
}

static void whole(const char *fname, MI id, MI band, void *a, int put)
{
    enter();
    Obj *o = get(fname, id, K_BUF);
    if (!o || !a) return;
    if (band == M_ALL_BANDS || band == M_DEFAULT) xfer(o, 0, o->bands, 0, 0, o->sx, o->sy, a, put);
    else if (band >= 0 && band < o->bands) xfer(o, band, 1, 0, 0, o->sx, o->sy, a, put);
    else fail(fname, 6, "Invalid band");
}

static void area(const char *fname, MI id, MI band, MI ox, MI oy, MI sx, MI sy, void *a, int put)
{
    enter();
    Obj *o = get(fname, id, K_BUF);
    if (!o || !a) return;
    if (ox < 0 || oy < 0 || ox + sx > o->sx || oy + sy > o->sy) { fail(fname, 7, "The area lies outside the buffer"); return; }
    if (band == M_ALL_BANDS || band == M_DEFAULT) xfer(o, 0, o->bands, ox, oy, sx, sy, a, put);
    else xfer(o, band, 1, ox, oy, sx, sy, a, put);
}

void MbufPut(MI id, void *a) { whole("MbufPut", id, M_ALL_BANDS, a, 1); }
void MbufGet(MI id, void *a) { whole("MbufGet", id, M_ALL_BANDS, a, 0); }
void MbufPutColor(MI id, MI fmt, MI band, void *a) { whole("MbufPutColor", id, band, a, 1); }
void MbufGetColor(MI id, MI fmt, MI band, void *a) { whole("MbufGetColor", id, band, a, 0); }
void MbufPut1d(MI id, MI off, MI n, void *a) { area("MbufPut1d", id, M_ALL_BANDS, off, 0, n, 1, a, 1); }
void MbufGet1d(MI id, MI off, MI n, void *a) { area("MbufGet1d", id, M_ALL_BANDS, off, 0, n, 1, a, 0); }
void MbufPut2d(MI id, MI ox, MI oy, MI sx, MI sy, void *a) { area("MbufPut2d", id, M_ALL_BANDS, ox, oy, sx, sy, a, 1); }
void MbufGet2d(MI id, MI ox, MI oy, MI sx, MI sy, void *a) { area("MbufGet2d", id, M_ALL_BANDS, ox, oy, sx, sy, a, 0); }
void MbufPutColor2d(MI id, MI fmt, MI band, MI ox, MI oy, MI sx, MI sy, void *a) { area("MbufPutColor2d", id, band, ox, oy, sx, sy, a, 1); }
void MbufGetColor2d(MI id, MI fmt, MI band, MI ox, MI oy, MI sx, MI sy, void *a) { area("MbufGetColor2d", id, band, ox, oy, sx, sy, a, 0); }

void MbufClear(MI id, double v)
{
    enter();
    Obj *o = get("MbufClear", id, K_BUF);
    if (!o) return;
    MI es = esize(o->type);
    for (MI b = 0; b < o->bands; b++)
        for (MI y = 0; y < o->sy; y++)
            for (MI x = 0; x < o->sx; x++) {
                unsigned char *px = o->data + b * o->bandstride + y * o->pitch + x * es;
                if (o->type & M_FLOAT) { if (es == 4) *(float *)px = (float)v; else *(double *)px = v; }
                else if (es == 1) *px = (unsigned char)(long long)v;
                else if (es == 2) *(unsigned short *)px = (unsigned short)(long long)v;
                else if (es == 4) *(unsigned int *)px = (unsigned int)(long long)v;
                else *(long long *)px = (long long)v;
            }
}

static void copy_bufs(const char *fname, MI src, MI dst)
{
    Obj *s = get(fname, src, K_BUF);
    if (!s) return;
    Obj *d = get(fname, dst, K_BUF);
    if (!d) return;
    MI es = esize(s->type) < esize(d->type) ? esize(s->type) : esize(d->type);
    MI nb = s->bands < d->bands ? s->bands : d->bands;
    MI sx = s->sx < d->sx ? s->sx : d->sx, sy = s->sy < d->sy ? s->sy : d->sy;
    for (MI b = 0; b < nb; b++)
        for (MI y = 0; y < sy; y++)
            for (MI x = 0; x < sx; x++)
                memcpy(d->data + b * d->bandstride + y * d->pitch + x * esize(d->type),
                       s->data + b * s->bandstride + y * s->pitch + x * esize(s->type), es);
}

void MbufCopy(MI src, MI dst) { enter(); copy_bufs("MbufCopy", src, dst); }
void MbufControl(MI id, MI type, MI v) { enter(); get("MbufControl", id, K_BUF); }
void MbufHookFunction(MI id, MI type, HOOK fn, void *user) { enter(); get("MbufHookFunction", id, K_BUF); }
void MbufFree(MI id) { enter(); if (get("MbufFree", id, K_BUF)) free_obj(id); }

MI MbufInquire(MI id, MI type, void *p)
{
    enter();
    Obj *o = get("MbufInquire", id, K_BUF);
    if (!o) return 0;
    MI base = type & ~M_HLVL_MASK;
    switch (base) {
    case M_SIZE_X: return put_val(p, o->sx);
    case M_SIZE_Y: return put_val(p, o->sy);
    case M_SIZE_BAND: return put_val(p, o->bands);
    case M_TYPE: return put_val(p, o->type);
    case M_SIZE_BIT: return put_val(p, o->type & 0xFF);
    case M_SIZE_BYTE: return put_val(p, o->bands * o->sx * o->sy * esize(o->type));
    case M_PITCH_BYTE: return put_val(p, o->pitch);
    case M_HOST_ADDRESS: return put_val(p, (MI)o->data);
    case M_OWNER_SYSTEM: return put_val(p, o->owner);
    case M_PARENT_OFFSET: return put_val(p, o->oy * o->pitch + o->ox * esize(o->type));
    }
    return put_val(p, 0);
}

/* ---- any object ---- */
MI MobjInquire(MI id, MI type, void *p)
{
    enter();
    Obj *o = get("MobjInquire", id, 0);
    if (!o) return 0;
    if (type == M_OWNER_SYSTEM) return put_val(p, o->kind == K_SYS ? id : o->owner);
    if (type == M_OBJECT_TYPE) return put_val(p, kind_type[o->kind]);
    return put_val(p, 0);
}

void MobjControl(MI id, MI type, MI v) { enter(); get("MobjControl", id, 0); }

void MobjHookFunction(MI id, MI type, HOOK fn, void *user)
{
    enter();
    Obj *o = get("MobjHookFunction", id, 0);
    if (!o || (type & ~M_UNHOOK) != M_FREE_OBJECT) return;
    o->freehook = (type & M_UNHOOK) ? NULL : fn;
    o->freeuser = user;
}

MI MobjGetHookInfo(MI ev, MI type, void *p) { return put_val(p, ev); }

/* ---- displays and graphics: ids only, drawing is a no-op ---- */
MI MdispAlloc(MI sys, MI num, const char *fmt, MI flag, MI *idp)
{
    enter();
    put_id(idp, M_NULL);
    if (sys != M_DEFAULT && !get("MdispAlloc", sys, K_SYS)) return M_NULL;
    MI id = new_obj(K_DISP, sys);
    put_id(idp, id);
    return id;
}
void MdispFree(MI id) { enter(); if (get("MdispFree", id, K_DISP)) free_obj(id); }
void MdispSelect(MI id, MI buf) { enter(); if (get("MdispSelect", id, K_DISP) && buf) get("MdispSelect", buf, K_BUF); }
void MdispControl(MI id, MI type, MI v) { enter(); get("MdispControl", id, K_DISP); }
MI MdispInquire(MI id, MI type, void *p) { enter(); if (!get("MdispInquire", id, K_DISP)) return 0; return put_val(p, 0); }

MI MgraAlloc(MI sys, MI *idp)
{
    enter();
    put_id(idp, M_NULL);
    if (sys != M_DEFAULT && !get("MgraAlloc", sys, K_SYS)) return M_NULL;
    MI id = new_obj(K_GRA, sys);
    put_id(idp, id);
    return id;
}
static int gra_ok(const char *fname, MI gc) { return gc == M_DEFAULT || get(fname, gc, K_GRA) != NULL; }
void MgraFree(MI gc) { enter(); if (get("MgraFree", gc, K_GRA)) free_obj(gc); }
void MgraColor(MI gc, double color) { enter(); gra_ok("MgraColor", gc); }
void MgraControl(MI gc, MI type, MI v) { enter(); gra_ok("MgraControl", gc); }
void MgraClear(MI gc, MI dst) { enter(); gra_ok("MgraClear", gc); }
void MgraRect(MI gc, MI dst) { enter(); gra_ok("MgraRect", gc); }
void MgraRectFill(MI gc, MI dst) { enter(); gra_ok("MgraRectFill", gc); }
void MgraRectAngle(MI gc, MI dst) { enter(); gra_ok("MgraRectAngle", gc); }
void MgraLine(MI gc, MI dst) { enter(); gra_ok("MgraLine", gc); }
void MgraText(MI gc, MI dst) { enter(); gra_ok("MgraText", gc); }

/* ---- image processing: plain copies ---- */
void MimRotate(MI src, MI dst) { enter(); copy_bufs("MimRotate", src, dst); }
void MimResize(MI src, MI dst) { enter(); copy_bufs("MimResize", src, dst); }
void MimArith(double src1, double src2, MI dst, MI op) { enter(); copy_bufs("MimArith", (MI)src1, dst); }

/* ---- Modbus: the PLC side ---- */
static unsigned char holding[256], input[256]; /* 128 registers each, 2 bytes per register */

MI McomAlloc(MI sys, MI proto, const char *desc, MI flag, MI val, MI *idp)
{
    enter();
    put_id(idp, M_NULL);
    if (sys != M_DEFAULT && !get("McomAlloc", sys, K_SYS)) return M_NULL;
    MI id = new_obj(K_COM, sys);
    memset(holding, 0, sizeof holding);
    memset(input, 0, sizeof input);
    holding[0] = 0x01; /* the PLC raises the trigger */
    put_id(idp, id);
    return id;
}

void McomFree(MI id) { enter(); if (get("McomFree", id, K_COM)) free_obj(id); }
void McomControl(MI id, MI type, MI v) { enter(); get("McomControl", id, K_COM); }
MI McomInquire(MI id, MI type, void *p) { enter(); if (!get("McomInquire", id, K_COM)) return 0; return put_val(p, 0); }

static unsigned char *regs(const char *fname, MI id, const char *entry, MI off, MI n)
{
    enter();
    if (!get(fname, id, K_COM)) return NULL;
    unsigned char *r = entry && !strcmp(entry, "M_HOLDING_REGISTER") ? holding
                     : entry && !strcmp(entry, "M_INPUT_REGISTER") ? input : NULL;
    if (!r || off < 0 || n < 0 || (off + n) * 2 > 256) { fail(fname, 8, "Invalid data object entry or register range"); return NULL; }
    return r + off * 2;
}

void McomRead(MI id, const char *entry, MI off, MI n, void *a)
{
    unsigned char *r = regs("McomRead", id, entry, off, n);
    if (r && a) memcpy(a, r, (size_t)n * 2);
}

void McomWrite(MI id, const char *entry, MI off, MI n, void *a)
{
    unsigned char *r = regs("McomWrite", id, entry, off, n);
    if (!r || !a) return;
    memcpy(r, a, (size_t)n * 2);
    if (r != input) return;
    /* the PLC reads the status register: bit 0 trigger ack, bit 1 result ready, byte 1 result */
    int ack = input[0] & 1, ready = (input[0] >> 1) & 1;
    if (ack) holding[0] &= ~0x01;                     /* trigger acknowledged: lower it */
    if (ready && !(holding[0] & 0x02)) {              /* take the result, acknowledge it */
        holding[1] = input[1];
        holding[0] |= 0x02;
    } else if (!ready && (holding[0] & 0x02)) {       /* handshake done: next trigger */
        holding[0] = 0x01;
    }
}
