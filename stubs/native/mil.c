/* Stand-in for mil.dll, the native imaging library (frame grabbers, cameras, displays) that the
 * Matrox.TordeTra wrapper calls through MILRaw. The library and its boards are not here: this
 * file keeps plain in-memory objects so that the wrapper and the programs on it can run.
 *  - applications, systems, displays, graphics contexts: ids with a kind, an owner, nothing more;
 *  - buffers (1d, 2d, color, children): real pixel memory, put/get/clear/copy/inquire;
 *  - errors: a call on an unknown or freed id records an error (code + message) that MappGetError
 *    returns, prints it while printing is enabled, and calls the application's error hooks
 *    (the wrapper's MILExceptionHandler turns that into a MILException);
 *  - graphics calls are no-ops, MimResize/MimArith plain copies (MimRotate: see the end);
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
static const MI kind_type[] = { 0, 0x200LL, 0x800000LL, 0x4LL, 0x200000LL, 0x01000000LL, 0x1020000001LL,
                                 0, 0, 0, 0 /* the Design Assistant objects below: no type given */ };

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
    void *ext;                    /* the Design Assistant objects below: their own data */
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

/* ---- Design Assistant custom steps: image rotation, model finder, OCR ----
 * Stands in for the mil.dll calls that the ImageRotator, ModelCreator and OCR steps (053, 034, 055)
 * and their annotations make: MimRotate; Mmod* (models defined from image regions, found by
 * normalized correlation at angle 0 and scale 1); Mocr* (fonts of character cells copied from an
 * image, strings read by matching the cells). 8-bit buffers only.
 * Where the wrapper calls one entry point with a MIL_INT or a double value (MmodControl,
 * MocrControl), the value arrives in an integer or a floating-point register: the control types
 * that the steps give as integers (labels, string index) are read from the integer one.
 * Inquire/result types carrying 0x40000 (M_TYPE_LONG) are written as 32-bit ints, others as
 * doubles; strings as char. */
#include <math.h>

#define DA_DEFAULT M_DEFAULT
#define DA_ALL 0x40000000LL
#define DA_TYPE_LONG 0x40000LL
#define DA_INVALID (-1)

/* kinds of the objects below, in the same table as the others */
enum { DA_MODCTX = K_COM + 1, DA_MODRES, DA_FONT, DA_OCRRES };

static MI da_new(int kind, void *p)
{
    MI id = new_obj(kind, M_NULL);
    objs[id].ext = p;
    return id;
}

/* looks the object up without raising an error: the callers give their own */
static void *da_get(MI id, int kind)
{
    return (id > 0 && id < nobjs && objs[id].kind == kind) ? objs[id].ext : NULL;
}

static int da_kind(MI id)
{
    return (id > 0 && id < nobjs) ? objs[id].kind : 0;
}

#define da_error(fname, msg) fail(fname, 8, msg)

/* an 8-bit buffer's pixels (the first band) */
static int da_buf(const char *fname, MI id, unsigned char **data, MI *sx, MI *sy, MI *pitch)
{
    Obj *o = get(fname, id, K_BUF);
    if (!o) return 0;
    if (esize(o->type) != 1) { fail(fname, 8, "Only 8-bit buffers are supported"); return 0; }
    *data = o->data; *sx = o->sx; *sy = o->sy; *pitch = o->pitch;
    return 1;
}

/* writes an inquired/result value as the type asks: its data-type bits (M_TYPE_MIL_INT32 or
   M_TYPE_LONG: 32-bit, M_TYPE_MIL_INT: 64-bit), else a double */
static void da_out(void *ptr, MI type, MI index, double value)
{
    MI hl = type & M_HLVL_MASK;
    if (!ptr) return;
    if (hl == 0x3000000000LL || (!hl && (type & DA_TYPE_LONG))) ((int *)ptr)[index] = (int)value;
    else if (hl == 0x8000000000LL) ((MI *)ptr)[index] = (MI)value;
    else ((double *)ptr)[index] = value;
}

/* the type without its data-type and size bits */
static MI da_base(MI type) { return type & ~(DA_TYPE_LONG | M_HLVL_MASK | M_SIZE_BYTE); }

static double da_at(unsigned char *d, MI pitch, MI x, MI y) { return d[y * pitch + x]; }

/* normalized correlation of an sx*sy template (mean tm, deviation tsd) at (x, y): -1..1 */
static double da_ncc(unsigned char *img, MI pitch, MI x, MI y, unsigned char *t, int sx, int sy, double tm, double tsd)
{
    double s = 0, ss = 0, st = 0, n = (double)sx * sy;
    for (int j = 0; j < sy; j++) {
        unsigned char *row = img + (y + j) * pitch + x, *trow = t + j * sx;
        for (int i = 0; i < sx; i++) { double v = row[i]; s += v; ss += v * v; st += v * trow[i]; }
    }
    double m = s / n, var = ss / n - m * m;
    if (var <= 1e-9 || tsd <= 1e-9) return 0;
    return (st / n - m * tm) / (sqrt(var) * tsd);
}

static void da_stats(unsigned char *t, int n, double *mean, double *sd)
{
    double s = 0, ss = 0;
    for (int i = 0; i < n; i++) { s += t[i]; ss += (double)t[i] * t[i]; }
    *mean = s / n;
    double var = ss / n - *mean * *mean;
    *sd = var > 0 ? sqrt(var) : 0;
}

/* The graphics calls of this file draw nothing and keep no colour: what the calls below draw
   (boxes, positions, model edges) is drawn in white (255). */
static void da_line(unsigned char *d, MI sx, MI sy, MI pitch, double x1, double y1, double x2, double y2)
{
    int n = (int)fmax(fabs(x2 - x1), fabs(y2 - y1));
    for (int i = 0; i <= n; i++) {
        double t = n ? (double)i / n : 0;
        MI x = lround(x1 + (x2 - x1) * t), y = lround(y1 + (y2 - y1) * t);
        if (x >= 0 && y >= 0 && x < sx && y < sy) d[y * pitch + x] = 255;
    }
}

static void da_rect(const char *fname, MI dst, double x1, double y1, double x2, double y2)
{
    unsigned char *d;
    MI sx, sy, p;
    if (!da_buf(fname, dst, &d, &sx, &sy, &p)) return;
    da_line(d, sx, sy, p, x1, y1, x2, y1);
    da_line(d, sx, sy, p, x2, y1, x2, y2);
    da_line(d, sx, sy, p, x2, y2, x1, y2);
    da_line(d, sx, sy, p, x1, y2, x1, y1);
}

static void da_cross(const char *fname, MI dst, double x, double y, double r)
{
    unsigned char *d;
    MI sx, sy, p;
    if (!da_buf(fname, dst, &d, &sx, &sy, &p)) return;
    da_line(d, sx, sy, p, x - r, y, x + r, y);
    da_line(d, sx, sy, p, x, y - r, x, y + r);
}

/* ---- MimRotate ---- */
#define DA_NEAREST 0x40L
#define DA_BILINEAR 0x08L
#define DA_BICUBIC 0x10L
#define DA_OVERSCAN_CLEAR 0x80L

void MimRotate(MI src, MI dst, double angle, double scx, double scy, double dcx, double dcy, MI mode)
{
    enter();
    unsigned char *s, *d;
    MI ssx, ssy, sp, dsx, dsy, dp;
    if (!da_buf("MimRotate", src, &s, &ssx, &ssy, &sp) || !da_buf("MimRotate", dst, &d, &dsx, &dsy, &dp)) return;
    if (scx == DA_DEFAULT) scx = (ssx - 1) / 2.0;
    if (scy == DA_DEFAULT) scy = (ssy - 1) / 2.0;
    if (dcx == DA_DEFAULT) dcx = (dsx - 1) / 2.0;
    if (dcy == DA_DEFAULT) dcy = (dsy - 1) / 2.0;
    int nearest = mode != DA_DEFAULT && (mode & DA_NEAREST);
    int clear = mode == DA_DEFAULT || (mode & DA_OVERSCAN_CLEAR);
    double a = angle * M_PI / 180, c = cos(a), sn = sin(a);
    for (MI v = 0; v < dsy; v++)
        for (MI u = 0; u < dsx; u++) {
            /* a positive angle turns the image counter-clockwise on screen (y down) */
            double dx = u - dcx, dy = v - dcy;
            double x = scx + c * dx - sn * dy, y = scy + sn * dx + c * dy;
            if (x < -0.5 || y < -0.5 || x > ssx - 0.5 || y > ssy - 0.5) {
                if (clear) d[v * dp + u] = 0;
                continue;
            }
            if (nearest) {
                MI xi = lround(x), yi = lround(y);
                if (xi < 0) xi = 0;
                if (yi < 0) yi = 0;
                if (xi >= ssx) xi = ssx - 1;
                if (yi >= ssy) yi = ssy - 1;
                d[v * dp + u] = s[yi * sp + xi];
            } else {
                /* bilinear (also for bicubic) */
                double xc = x < 0 ? 0 : x > ssx - 1 ? ssx - 1 : x, yc = y < 0 ? 0 : y > ssy - 1 ? ssy - 1 : y;
                MI x0 = (MI)xc, y0 = (MI)yc, x1 = x0 + 1 < ssx ? x0 + 1 : x0, y1 = y0 + 1 < ssy ? y0 + 1 : y0;
                double fx = xc - x0, fy = yc - y0;
                double val = (1 - fy) * ((1 - fx) * da_at(s, sp, x0, y0) + fx * da_at(s, sp, x1, y0))
                           + fy * ((1 - fx) * da_at(s, sp, x0, y1) + fx * da_at(s, sp, x1, y1));
                d[v * dp + u] = (unsigned char)(val + 0.5);
            }
        }
}

/* ---- Mmod: model finder ---- */
#define DA_M_CONTEXT 0x08000000L
#define DA_M_GENERAL 0x20000000L
#define DA_M_IMAGE 4L
#define DA_M_DELETE 3L
#define DA_M_NUMBER 1009L
#define DA_M_ACCEPTANCE 200L
#define DA_M_REFERENCE_X 100L
#define DA_M_REFERENCE_Y 101L
#define DA_M_POSITION_X 0x3400L
#define DA_M_POSITION_Y 0x4400L
#define DA_M_SCORE 0x1400L
#define DA_M_INDEX 217L
#define DA_LABEL 228L
#define DA_INDEX_FROM_LABEL 229L
#define DA_ALLOC_SIZE_X 2L
#define DA_ALLOC_SIZE_Y 3L
#define DA_NUMBER_OF_MODELS 302L
#define DA_PREPROCESSED 14L
#define DA_DRAW_SCALE_X 3203L
#define DA_DRAW_SCALE_Y 3204L
#define DA_DRAW_IMAGE 2L
#define DA_DRAW_EDGES 4LL /* 65540 & 0xFFFF */
#define DA_DRAW_BOX 0x20LL
#define DA_DRAW_POSITION 0x40LL
#define DA_MAX_MODELS 64
#define DA_MAX_CTL 32
#define DA_MAX_OCC 256

typedef struct { MI type; double value; } DaCtl;

typedef struct {
    int sx, sy;
    unsigned char *pix;
    double mean, sd, label, scale_x, scale_y;
    int nctl;
    DaCtl ctl[DA_MAX_CTL];
} DaModel;

typedef struct { int n, preprocessed; DaModel *m[DA_MAX_MODELS]; } DaModCtx;

typedef struct { int model; double label, x, y, score; int bx, by, bw, bh; } DaOcc;
typedef struct { MI ctx; int n; DaOcc occ[DA_MAX_OCC]; } DaModRes;

static double da_ctl(DaCtl *ctl, int n, MI type, double dflt)
{
    for (int i = 0; i < n; i++)
        if (ctl[i].type == type) return ctl[i].value == DA_DEFAULT ? dflt : ctl[i].value;
    return dflt;
}

static void da_set_ctl(DaCtl *ctl, int *n, MI type, double value)
{
    for (int i = 0; i < *n; i++)
        if (ctl[i].type == type) { ctl[i].value = value; return; }
    if (*n < DA_MAX_CTL) { ctl[*n].type = type; ctl[*n].value = value; (*n)++; }
}

MI MmodAlloc(MI sys, MI type, MI flag, MI *id)
{
    enter();
    DaModCtx *c = calloc(1, sizeof *c);
    MI r = da_new(DA_MODCTX, c);
    if (id) *id = r;
    return r;
}

MI MmodAllocResult(MI sys, MI flag, MI *id)
{
    enter();
    DaModRes *r = calloc(1, sizeof *r);
    MI i = da_new(DA_MODRES, r);
    if (id) *id = i;
    return i;
}

void MmodFree(MI id)
{
    enter();
    int kind = da_kind(id);
    if (kind == DA_MODCTX) {
        DaModCtx *c = da_get(id, DA_MODCTX);
        for (int i = 0; i < c->n; i++) { free(c->m[i]->pix); free(c->m[i]); }
        free(c);
    } else if (kind == DA_MODRES) {
        free(da_get(id, DA_MODRES));
    } else {
        da_error("MmodFree", "Invalid model finder identifier");
        return;
    }
    free_obj(id);
}

/* M_IMAGE: param1 = buffer, then offset x, y and size x, y; M_DELETE: param1 = model index */
void MmodDefine(MI ctx, MI type, MI param1, double p2, double p3, double p4, double p5)
{
    enter();
    DaModCtx *c = da_get(ctx, DA_MODCTX);
    if (!c) { da_error("MmodDefine", "Invalid model finder context identifier"); return; }
    if (type == DA_M_DELETE) {
        if (param1 < 0 || param1 >= c->n) { da_error("MmodDefine", "Model index out of range"); return; }
        free(c->m[param1]->pix);
        free(c->m[param1]);
        memmove(&c->m[param1], &c->m[param1 + 1], (c->n - param1 - 1) * sizeof c->m[0]);
        c->n--;
        c->preprocessed = 0;
        return;
    }
    if (type != DA_M_IMAGE) { da_error("MmodDefine", "Model type not supported"); return; }
    unsigned char *d;
    MI sx, sy, pitch, ox = (MI)p2, oy = (MI)p3, w = (MI)p4, h = (MI)p5;
    if (!da_buf("MmodDefine", param1, &d, &sx, &sy, &pitch)) return;
    if (ox < 0 || oy < 0 || w <= 0 || h <= 0 || ox + w > sx || oy + h > sy) { da_error("MmodDefine", "Model region outside the image"); return; }
    if (c->n == DA_MAX_MODELS) { da_error("MmodDefine", "Too many models"); return; }
    DaModel *m = calloc(1, sizeof *m);
    m->sx = (int)w;
    m->sy = (int)h;
    m->pix = malloc(w * h);
    for (MI j = 0; j < h; j++) memcpy(m->pix + j * w, d + (oy + j) * pitch + ox, w);
    m->label = c->n;
    m->scale_x = m->scale_y = 1;
    c->m[c->n++] = m;
    c->preprocessed = 0;
}

void MmodControl(MI id, MI index, MI type, MI ivalue, double dvalue)
{
    enter();
    double value = type == DA_LABEL ? (double)ivalue : dvalue;
    DaModCtx *c = da_get(id, DA_MODCTX);
    if (!c) { if (!da_get(id, DA_MODRES)) da_error("MmodControl", "Invalid model finder identifier"); return; }
    if (index == DA_M_CONTEXT) return;
    if (index < 0 || index >= c->n) { da_error("MmodControl", "Model index out of range"); return; }
    DaModel *m = c->m[index];
    if (type == DA_LABEL) m->label = value;
    else if (type == DA_DRAW_SCALE_X) m->scale_x = value;
    else if (type == DA_DRAW_SCALE_Y) m->scale_y = value;
    else { da_set_ctl(m->ctl, &m->nctl, type, value); c->preprocessed = 0; }
}

MI MmodInquire(MI id, MI index, MI type, void *ptr)
{
    enter();
    DaModCtx *c = da_get(id, DA_MODCTX);
    if (!c) { da_error("MmodInquire", "Invalid model finder context identifier"); return 0; }
    MI t = da_base(type);
    double v = DA_DEFAULT;
    if (index == DA_M_CONTEXT) {
        if (t == DA_NUMBER_OF_MODELS) v = c->n;
        else if (t == DA_PREPROCESSED) v = c->preprocessed;
    } else if (t == DA_INDEX_FROM_LABEL) {
        /* index is a label here */
        v = DA_INVALID;
        for (int i = 0; i < c->n; i++) if (c->m[i]->label == index) { v = i; break; }
    } else {
        if (index < 0 || index >= c->n) { da_error("MmodInquire", "Model index out of range"); return 0; }
        DaModel *m = c->m[index];
        if (t == DA_ALLOC_SIZE_X) v = m->sx;
        else if (t == DA_ALLOC_SIZE_Y) v = m->sy;
        else if (t == DA_LABEL) v = m->label;
        else if (t == DA_DRAW_SCALE_X) v = m->scale_x;
        else if (t == DA_DRAW_SCALE_Y) v = m->scale_y;
        else v = da_ctl(m->ctl, m->nctl, t, DA_DEFAULT);
    }
    da_out(ptr, type, 0, v);
    return (MI)v;
}

void MmodPreprocess(MI ctx, MI flag)
{
    enter();
    DaModCtx *c = da_get(ctx, DA_MODCTX);
    if (!c) { da_error("MmodPreprocess", "Invalid model finder context identifier"); return; }
    for (int i = 0; i < c->n; i++) da_stats(c->m[i]->pix, c->m[i]->sx * c->m[i]->sy, &c->m[i]->mean, &c->m[i]->sd);
    c->preprocessed = 1;
}

/* each model is searched at every position; occurrences are the best non-overlapping positions
   scoring at least M_ACCEPTANCE (default 60), at most M_NUMBER (default 1) per model */
void MmodFind(MI ctx, MI image, MI result)
{
    enter();
    DaModCtx *c = da_get(ctx, DA_MODCTX);
    DaModRes *r = da_get(result, DA_MODRES);
    unsigned char *d;
    MI sx, sy, pitch;
    if (!c || !r) { da_error("MmodFind", "Invalid model finder identifier"); return; }
    if (!c->preprocessed) { da_error("MmodFind", "The context is not preprocessed"); return; }
    if (!da_buf("MmodFind", image, &d, &sx, &sy, &pitch)) return;
    r->ctx = ctx;
    r->n = 0;
    for (int k = 0; k < c->n; k++) {
        DaModel *m = c->m[k];
        if (m->sx > sx || m->sy > sy) continue;
        MI w = sx - m->sx + 1, h = sy - m->sy + 1;
        double *score = malloc(w * h * sizeof *score);
        for (MI y = 0; y < h; y++)
            for (MI x = 0; x < w; x++) {
                double s = da_ncc(d, pitch, x, y, m->pix, m->sx, m->sy, m->mean, m->sd);
                score[y * w + x] = s > 0 ? 100 * s : 0;
            }
        double number = da_ctl(m->ctl, m->nctl, DA_M_NUMBER, 1), acceptance = da_ctl(m->ctl, m->nctl, DA_M_ACCEPTANCE, 60);
        double rx = da_ctl(m->ctl, m->nctl, DA_M_REFERENCE_X, (m->sx - 1) / 2.0), ry = da_ctl(m->ctl, m->nctl, DA_M_REFERENCE_Y, (m->sy - 1) / 2.0);
        for (int found = 0; (number == DA_ALL || found < number) && r->n < DA_MAX_OCC; found++) {
            MI best = -1;
            for (MI i = 0; i < w * h; i++) if (score[i] >= acceptance && (best < 0 || score[i] > score[best])) best = i;
            if (best < 0) break;
            MI bx = best % w, by = best / w;
            DaOcc *o = &r->occ[r->n++];
            o->model = k; o->label = m->label; o->score = score[best];
            o->bx = (int)bx; o->by = (int)by; o->bw = m->sx; o->bh = m->sy;
            o->x = bx + rx; o->y = by + ry;
            for (MI y = by - m->sy / 2; y <= by + m->sy / 2; y++)
                for (MI x = bx - m->sx / 2; x <= bx + m->sx / 2; x++)
                    if (x >= 0 && y >= 0 && x < w && y < h) score[y * w + x] = -1;
        }
        free(score);
    }
}

void MmodGetResult(MI result, MI index, MI type, void *ptr)
{
    enter();
    DaModRes *r = da_get(result, DA_MODRES);
    if (!r) { da_error("MmodGetResult", "Invalid model finder result identifier"); return; }
    MI t = da_base(type);
    if (index == DA_M_GENERAL) { da_out(ptr, type, 0, t == DA_M_NUMBER ? r->n : 0); return; }
    MI first = index == DA_ALL ? 0 : index, last = index == DA_ALL ? r->n - 1 : index;
    if (first < 0 || last >= r->n) { if (index != DA_ALL) da_error("MmodGetResult", "Result index out of range"); return; }
    for (MI i = first; i <= last; i++) {
        DaOcc *o = &r->occ[i];
        double v = t == DA_LABEL ? o->label : t == DA_M_INDEX ? o->model : t == DA_M_SCORE ? o->score
                 : t == DA_M_POSITION_X ? o->x : t == DA_M_POSITION_Y ? o->y : 0;
        da_out(ptr, type, i - first, v);
    }
}

/* model edges: pixels whose gradient (|gx| + |gy|) exceeds 64 */
static int da_edge(DaModel *m, int x, int y)
{
    if (x <= 0 || y <= 0 || x >= m->sx - 1 || y >= m->sy - 1) return 0;
    int gx = m->pix[y * m->sx + x + 1] - m->pix[y * m->sx + x - 1];
    int gy = m->pix[(y + 1) * m->sx + x] - m->pix[(y - 1) * m->sx + x];
    return abs(gx) + abs(gy) > 64;
}

static void da_draw_model(const char *fname, DaModel *m, MI dst, MI ox, MI oy, double scx, double scy, int edges)
{
    unsigned char *d;
    MI sx, sy, pitch;
    if (!da_buf(fname, dst, &d, &sx, &sy, &pitch)) return;
    MI w = (MI)(m->sx * scx), h = (MI)(m->sy * scy);
    for (MI v = 0; v < h; v++)
        for (MI u = 0; u < w; u++) {
            MI x = ox + u, y = oy + v;
            if (x < 0 || y < 0 || x >= sx || y >= sy) continue;
            int mx = (int)(u / scx), my = (int)(v / scy);
            if (edges) { if (da_edge(m, mx, my)) d[y * pitch + x] = 255; }
            else d[y * pitch + x] = m->pix[my * m->sx + mx];
        }
}

void MmodDraw(MI gra, MI id, MI dst, MI op, MI index, MI flag)
{
    enter();
    const char *fname = "MmodDraw";
    MI what = op & 0xFFFF;
    DaModCtx *c = da_get(id, DA_MODCTX);
    if (c) {
        if (index < 0 || index >= c->n) { da_error("MmodDraw", "Model index out of range"); return; }
        DaModel *m = c->m[index];
        da_draw_model(fname, m, dst, 0, 0, m->scale_x, m->scale_y, what != DA_DRAW_IMAGE);
        return;
    }
    DaModRes *r = da_get(id, DA_MODRES);
    if (!r) { da_error("MmodDraw", "Invalid model finder identifier"); return; }
    DaModCtx *rc = da_get(r->ctx, DA_MODCTX);
    for (MI i = 0; i < r->n; i++) {
        if (index != DA_ALL && index != DA_DEFAULT && index != i) continue;
        DaOcc *o = &r->occ[i];
        if (what == DA_DRAW_BOX) da_rect(fname, dst, o->bx, o->by, o->bx + o->bw - 1, o->by + o->bh - 1);
        else if (what == DA_DRAW_POSITION) da_cross(fname, dst, o->x, o->y, 5);
        else if (rc && o->model < rc->n) da_draw_model(fname, rc->m[o->model], dst, o->bx, o->by, 1, 1, 1);
    }
}

void MmodSave(const char *file, MI ctx, MI flag)
{
    enter();
    DaModCtx *c = da_get(ctx, DA_MODCTX);
    if (!c) { da_error("MmodSave", "Invalid model finder context identifier"); return; }
    FILE *f = fopen(file, "wb");
    if (!f) { da_error("MmodSave", "Unable to open the file"); return; }
    fprintf(f, "MMF-STANDIN 1 %d\n", c->n);
    for (int i = 0; i < c->n; i++) {
        DaModel *m = c->m[i];
        fprintf(f, "%d %d %g %d\n", m->sx, m->sy, m->label, m->nctl);
        for (int k = 0; k < m->nctl; k++) fprintf(f, "%lld %.17g\n", m->ctl[k].type, m->ctl[k].value);
        fwrite(m->pix, 1, (size_t)m->sx * m->sy, f);
        fputc('\n', f);
    }
    fclose(f);
}

/* ---- Mocr: fonts and string reading ---- */
#define DA_STRING_INDEX 256L
#define DA_STRING_NUMBER 74L
#define DA_STRING_SIZE 40L
#define DA_STRING 3L
#define DA_STRING_SCORE 5120L
#define DA_CHAR_SCORE 5L
#define DA_STRING_VALID 1L
#define DA_CHAR_POSITION_X 6L
#define DA_CHAR_POSITION_Y 7L
#define DA_CHAR_SPACING 29L
#define DA_CHAR_SIZE_X 27L
#define DA_CHAR_SIZE_Y 28L
#define DA_STRING_ACCEPTANCE 24L
#define DA_CHAR_ACCEPTANCE 25L
#define DA_CHAR_VARIATION_X 91L
#define DA_CHAR_VARIATION_Y 92L
#define DA_OCR_PREPROCESSED 14L
#define DA_DRAW_STRING_BOX 4L
#define DA_DRAW_CHAR_BOX 8L
#define DA_DRAW_CHAR_POSITION 16L
#define DA_MAX_CHARS 128
#define DA_MAX_STRINGS 16
#define DA_DETECT 50.0

typedef struct {
    int cw, ch, n, preprocessed, nctl;
    char chars[DA_MAX_CHARS];
    unsigned char *glyph[DA_MAX_CHARS];
    double mean[DA_MAX_CHARS], sd[DA_MAX_CHARS];
    DaCtl ctl[DA_MAX_CTL];
} DaFont;

typedef struct {
    int len, valid;
    char text[DA_MAX_CHARS + 1];
    double score, cscore[DA_MAX_CHARS], x[DA_MAX_CHARS], y[DA_MAX_CHARS];
} DaString;

typedef struct { int n, selected, cw, ch; DaString s[DA_MAX_STRINGS]; } DaOcrRes;

static double da_font_value(DaFont *f, MI type)
{
    switch (type) {
    case DA_OCR_PREPROCESSED: return f->preprocessed;
    case DA_CHAR_SIZE_X: return da_ctl(f->ctl, f->nctl, type, f->cw);
    case DA_CHAR_SIZE_Y: return da_ctl(f->ctl, f->nctl, type, f->ch);
    case DA_CHAR_SPACING: return da_ctl(f->ctl, f->nctl, type, f->cw);
    case DA_STRING_NUMBER: return da_ctl(f->ctl, f->nctl, type, 1);
    case DA_CHAR_VARIATION_X: case DA_CHAR_VARIATION_Y: return da_ctl(f->ctl, f->nctl, type, 2);
    case DA_STRING_ACCEPTANCE: case DA_CHAR_ACCEPTANCE: case DA_STRING_SIZE: return da_ctl(f->ctl, f->nctl, type, 0);
    default: return da_ctl(f->ctl, f->nctl, type, DA_DEFAULT);
    }
}

MI MocrAllocFont(MI sys, MI fontType, MI charNumber, MI cellX, MI cellY, MI offX, MI offY,
                   MI charX, MI charY, MI thickness, MI stringLength, MI flag, MI *id)
{
    enter();
    DaFont *f = calloc(1, sizeof *f);
    f->cw = (int)cellX;
    f->ch = (int)cellY;
    if (stringLength != DA_DEFAULT) da_set_ctl(f->ctl, &f->nctl, DA_STRING_SIZE, (double)stringLength);
    MI r = da_new(DA_FONT, f);
    if (id) *id = r;
    return r;
}

MI MocrAllocResult(MI sys, MI flag, MI *id)
{
    enter();
    MI r = da_new(DA_OCRRES, calloc(1, sizeof(DaOcrRes)));
    if (id) *id = r;
    return r;
}

void MocrFree(MI id)
{
    enter();
    int kind = da_kind(id);
    if (kind == DA_FONT) {
        DaFont *f = da_get(id, DA_FONT);
        for (int i = 0; i < f->n; i++) free(f->glyph[i]);
        free(f);
    } else if (kind == DA_OCRRES) {
        free(da_get(id, DA_OCRRES));
    } else {
        da_error("MocrFree", "Invalid OCR identifier");
        return;
    }
    free_obj(id);
}

static void da_font_add(DaFont *f, char ch, unsigned char *src, MI pitch)
{
    int i;
    for (i = 0; i < f->n && f->chars[i] != ch; i++) ;
    if (i == DA_MAX_CHARS) return;
    if (i == f->n) { f->n++; f->chars[i] = ch; f->glyph[i] = malloc((size_t)f->cw * f->ch); }
    for (int j = 0; j < f->ch; j++) memcpy(f->glyph[i] + j * f->cw, src + j * pitch, f->cw);
    f->preprocessed = 0;
}

/* the characters of the list stand side by side in the image, one cell each from (0, 0) */
void MocrCopyFont(MI image, MI font, MI op, const char *chars)
{
    enter();
    DaFont *f = da_get(font, DA_FONT);
    unsigned char *d;
    MI sx, sy, pitch;
    if (!f) { da_error("MocrCopyFont", "Invalid font identifier"); return; }
    if (!da_buf("MocrCopyFont", image, &d, &sx, &sy, &pitch)) return;
    if (!chars || (MI)strlen(chars) * f->cw > sx || f->ch > sy) { da_error("MocrCopyFont", "The characters do not fit in the image"); return; }
    for (int i = 0; chars[i]; i++) da_font_add(f, chars[i], d + (MI)i * f->cw, pitch);
}

void MocrPreprocess(MI font, MI flag)
{
    enter();
    DaFont *f = da_get(font, DA_FONT);
    if (!f) { da_error("MocrPreprocess", "Invalid font identifier"); return; }
    for (int i = 0; i < f->n; i++) da_stats(f->glyph[i], f->cw * f->ch, &f->mean[i], &f->sd[i]);
    f->preprocessed = 1;
}

void MocrControl(MI id, MI type, MI ivalue, double dvalue)
{
    enter();
    DaOcrRes *r = da_get(id, DA_OCRRES);
    if (r) {
        if (type == DA_STRING_INDEX) r->selected = (int)ivalue;
        return;
    }
    DaFont *f = da_get(id, DA_FONT);
    if (!f) { da_error("MocrControl", "Invalid OCR identifier"); return; }
    da_set_ctl(f->ctl, &f->nctl, type, dvalue);
    f->preprocessed = 0;
}

MI MocrInquire(MI id, MI type, void *ptr)
{
    enter();
    DaFont *f = da_get(id, DA_FONT);
    if (!f) { da_error("MocrInquire", "Invalid font identifier"); return 0; }
    double v = da_font_value(f, da_base(type));
    da_out(ptr, type, 0, v);
    return (MI)v;
}

/* best character of the font at (x, y) */
static double da_best_char(DaFont *f, unsigned char *d, MI pitch, MI x, MI y, int *which)
{
    double best = 0;
    *which = -1;
    for (int i = 0; i < f->n; i++) {
        if (f->sd[i] <= 1e-9) continue;
        double s = 100 * da_ncc(d, pitch, x, y, f->glyph[i], f->cw, f->ch, f->mean[i], f->sd[i]);
        if (s > best) { best = s; *which = i; }
    }
    return best;
}

/* strings: from the best-matching cell of the image, the cells one character spacing apart
   (within the character variation) to the left and right that match a character */
void MocrReadString(MI image, MI font, MI result)
{
    enter();
    DaFont *f = da_get(font, DA_FONT);
    DaOcrRes *r = da_get(result, DA_OCRRES);
    unsigned char *d;
    MI sx, sy, pitch;
    if (!f || !r) { da_error("MocrReadString", "Invalid OCR identifier"); return; }
    if (!f->preprocessed) { da_error("MocrReadString", "The font is not preprocessed"); return; }
    if (!da_buf("MocrReadString", image, &d, &sx, &sy, &pitch)) return;
    memset(r, 0, sizeof *r);
    r->cw = f->cw;
    r->ch = f->ch;
    MI w = sx - f->cw + 1, h = sy - f->ch + 1;
    if (w <= 0 || h <= 0 || f->n == 0) return;
    double *score = malloc(w * h * sizeof *score);
    int *which = malloc(w * h * sizeof *which);
    for (MI y = 0; y < h; y++)
        for (MI x = 0; x < w; x++) score[y * w + x] = da_best_char(f, d, pitch, x, y, &which[y * w + x]);
    double strings = da_font_value(f, DA_STRING_NUMBER), size = da_font_value(f, DA_STRING_SIZE);
    double spacing = da_font_value(f, DA_CHAR_SPACING);
    MI varx = (MI)da_font_value(f, DA_CHAR_VARIATION_X), vary = (MI)da_font_value(f, DA_CHAR_VARIATION_Y);
    while (r->n < DA_MAX_STRINGS && (strings == DA_ALL || r->n < strings)) {
        MI best = -1;
        for (MI i = 0; i < w * h; i++) if (score[i] >= DA_DETECT && (best < 0 || score[i] > score[best])) best = i;
        if (best < 0) break;
        MI px[DA_MAX_CHARS], py[DA_MAX_CHARS];
        int n = 0;
        px[0] = best % w; py[0] = best / w; n = 1;
        for (int dir = -1; dir <= 1; dir += 2) {
            MI cx = px[dir < 0 ? 0 : n - 1], cy = py[dir < 0 ? 0 : n - 1];
            while (n < DA_MAX_CHARS) {
                MI ex = lround(cx + dir * spacing), bi = -1;
                for (MI y = cy - vary; y <= cy + vary; y++)
                    for (MI x = ex - varx; x <= ex + varx; x++)
                        if (x >= 0 && y >= 0 && x < w && y < h && score[y * w + x] >= DA_DETECT && (bi < 0 || score[y * w + x] > score[bi])) bi = y * w + x;
                if (bi < 0) break;
                cx = bi % w; cy = bi / w;
                if (dir < 0) { memmove(px + 1, px, n * sizeof px[0]); memmove(py + 1, py, n * sizeof py[0]); px[0] = cx; py[0] = cy; }
                else { px[n] = cx; py[n] = cy; }
                n++;
            }
        }
        DaString *s = &r->s[r->n++];
        int keep = size > 0 && size < n ? (int)size : n;
        double total = 0, cacc = da_font_value(f, DA_CHAR_ACCEPTANCE);
        s->valid = !(size > 0 && n < size);
        for (int i = 0; i < keep; i++) {
            MI at = py[i] * w + px[i];
            s->text[i] = f->chars[which[at]];
            s->cscore[i] = score[at];
            s->x[i] = px[i] + (f->cw - 1) / 2.0;
            s->y[i] = py[i] + (f->ch - 1) / 2.0;
            total += score[at];
            if (score[at] < cacc) s->valid = 0;
        }
        s->len = keep;
        s->text[keep] = 0;
        s->score = total / keep;
        if (s->score < da_font_value(f, DA_STRING_ACCEPTANCE)) s->valid = 0;
        MI x0 = px[0] - f->cw, x1 = px[n - 1] + f->cw, y0 = py[0] - f->ch, y1 = py[0] + f->ch;
        for (int i = 0; i < n; i++) { if (py[i] - f->ch < y0) y0 = py[i] - f->ch; if (py[i] + f->ch > y1) y1 = py[i] + f->ch; }
        for (MI y = y0 < 0 ? 0 : y0; y <= y1 && y < h; y++)
            for (MI x = x0 < 0 ? 0 : x0; x <= x1 && x < w; x++) score[y * w + x] = 0;
    }
    free(score);
    free(which);
}

void MocrGetResult(MI result, MI type, void *ptr)
{
    enter();
    DaOcrRes *r = da_get(result, DA_OCRRES);
    if (!r) { da_error("MocrGetResult", "Invalid OCR result identifier"); return; }
    MI t = da_base(type);
    if (t == DA_STRING_NUMBER) { da_out(ptr, type, 0, r->n); return; }
    if (r->selected < 0 || r->selected >= r->n) { da_error("MocrGetResult", "String index out of range"); return; }
    DaString *s = &r->s[r->selected];
    switch (t) {
    case DA_STRING:
        if (type & M_SIZE_BYTE) da_out(ptr, type, 0, s->len + 1);
        else if (ptr) strcpy((char *)ptr, s->text);
        break;
    case DA_STRING_SIZE: da_out(ptr, type, 0, s->len); break;
    case DA_STRING_SCORE: da_out(ptr, type, 0, s->score); break;
    case DA_STRING_VALID: da_out(ptr, type, 0, s->valid); break;
    case DA_CHAR_SCORE: for (int i = 0; i < s->len; i++) da_out(ptr, type, i, s->cscore[i]); break;
    case DA_CHAR_POSITION_X: for (int i = 0; i < s->len; i++) da_out(ptr, type, i, s->x[i]); break;
    case DA_CHAR_POSITION_Y: for (int i = 0; i < s->len; i++) da_out(ptr, type, i, s->y[i]); break;
    default: da_error("MocrGetResult", "Result type not supported");
    }
}

void MocrDraw(MI gra, MI result, MI dst, MI op, MI index, const char *chars, MI flag)
{
    const char *fname = "MocrDraw";
    enter();
    DaOcrRes *r = da_get(result, DA_OCRRES);
    if (!r) { da_error("MocrDraw", "Invalid OCR result identifier"); return; }
    double hw = (r->cw - 1) / 2.0, hh = (r->ch - 1) / 2.0;
    for (int k = 0; k < r->n; k++) {
        if (index != DA_DEFAULT && index != DA_ALL && index != k) continue;
        DaString *s = &r->s[k];
        if (op == DA_DRAW_STRING_BOX && s->len > 0) {
            double top = s->y[0], bottom = s->y[0];
            for (int i = 0; i < s->len; i++) { if (s->y[i] < top) top = s->y[i]; if (s->y[i] > bottom) bottom = s->y[i]; }
            da_rect(fname, dst, s->x[0] - hw, top - hh, s->x[s->len - 1] + hw, bottom + hh);
        }
        for (int i = 0; i < s->len; i++) {
            if (op == DA_DRAW_CHAR_BOX) da_rect(fname, dst, s->x[i] - hw, s->y[i] - hh, s->x[i] + hw, s->y[i] + hh);
            else if (op == DA_DRAW_CHAR_POSITION) da_cross(fname, dst, s->x[i], s->y[i], 2);
        }
    }
}

void MocrSaveFont(const char *file, MI op, MI font)
{
    enter();
    DaFont *f = da_get(font, DA_FONT);
    if (!f) { da_error("MocrSaveFont", "Invalid font identifier"); return; }
    FILE *o = fopen(file, "wb");
    if (!o) { da_error("MocrSaveFont", "Unable to open the file"); return; }
    fprintf(o, "MFO-STANDIN 1 %d %d %d %d\n", f->cw, f->ch, f->n, f->nctl);
    for (int k = 0; k < f->nctl; k++) fprintf(o, "%lld %.17g\n", f->ctl[k].type, f->ctl[k].value);
    for (int i = 0; i < f->n; i++) { fputc(f->chars[i], o); fwrite(f->glyph[i], 1, (size_t)f->cw * f->ch, o); }
    fclose(o);
}

MI MocrRestoreFont(const char *file, MI op, MI sys, MI *id)
{
    enter();
    FILE *in = fopen(file, "rb");
    int cw, ch, n, nctl;
    if (!in) { da_error("MocrRestoreFont", "Unable to open the file"); return 0; }
    if (fscanf(in, "MFO-STANDIN 1 %d %d %d %d", &cw, &ch, &n, &nctl) != 4 || cw <= 0 || ch <= 0 || n < 0 || n > DA_MAX_CHARS || nctl < 0 || nctl > DA_MAX_CTL) {
        fclose(in);
        da_error("MocrRestoreFont", "Not a font file");
        return 0;
    }
    DaFont *f = calloc(1, sizeof *f);
    f->cw = cw;
    f->ch = ch;
    for (int k = 0; k < nctl; k++) {
        MI type;
        double value;
        if (fscanf(in, "%lld %lg", &type, &value) == 2) da_set_ctl(f->ctl, &f->nctl, type, value);
    }
    fgetc(in);
    for (int i = 0; i < n; i++) {
        f->chars[i] = (char)fgetc(in);
        f->glyph[i] = malloc((size_t)cw * ch);
        if (fread(f->glyph[i], 1, (size_t)cw * ch, in) != (size_t)cw * ch) memset(f->glyph[i], 0, (size_t)cw * ch);
        f->n++;
    }
    fclose(in);
    MI r = da_new(DA_FONT, f);
    if (id) *id = r;
    return r;
}
