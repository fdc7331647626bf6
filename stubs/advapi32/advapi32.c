/*
 * Stand-in for the Windows service control manager functions of advapi32.dll, for Mono on
 * Linux where there is none. It serves only the eight functions the main application's
 * service install/uninstall/status code calls: OpenSCManager, CreateService, OpenService,
 * DeleteService, ChangeServiceConfig, ChangeServiceConfig2, QueryServiceStatus and
 * CloseServiceHandle (Unicode forms: strings arrive as UTF-16).
 *
 * The service database is a text file named by the environment variable SCM_STANDIN_DB
 * (default ~/.scm-standin), one line per service with tab-separated fields:
 * name, display name, binary path, service type, start type, error control, description, state.
 * Services are never started here, so their state is always SERVICE_STOPPED.
 * Failures return 0/NULL and set errno to the Win32 error code, which Mono hands to
 * Marshal.GetLastWin32Error for SetLastError=true imports.
 */
#include <errno.h>
#include <stdint.h>
#include <stdio.h>
#include <stdlib.h>
#include <string.h>
#include <strings.h>
#include <fcntl.h>
#include <unistd.h>
#include <sys/file.h>
#include <sys/stat.h>

#define ERROR_ACCESS_DENIED 5
#define ERROR_INVALID_HANDLE 6
#define ERROR_NOT_ENOUGH_MEMORY 8
#define ERROR_INVALID_PARAMETER 87
#define ERROR_INVALID_NAME 123
#define ERROR_INVALID_LEVEL 124
#define ERROR_SERVICE_DOES_NOT_EXIST 1060
#define ERROR_SERVICE_MARKED_FOR_DELETE 1072
#define ERROR_SERVICE_EXISTS 1073
#define ERROR_DUPLICATE_SERVICE_NAME 1078
#define ERROR_DATABASE_DOES_NOT_EXIST 1065

#define SC_MANAGER_CREATE_SERVICE 0x0002
#define SERVICE_CHANGE_CONFIG 0x0002
#define SERVICE_QUERY_STATUS 0x0004
#define SERVICE_DELETE 0x10000
#define SERVICE_NO_CHANGE 0xffffffffu
#define SERVICE_CONFIG_DESCRIPTION 1
#define SERVICE_STOPPED 1

typedef uint16_t WCHAR;

typedef struct {
    uint32_t dwServiceType, dwCurrentState, dwControlsAccepted, dwWin32ExitCode,
             dwServiceSpecificExitCode, dwCheckPoint, dwWaitHint;
} SERVICE_STATUS;

typedef struct { WCHAR *lpDescription; } SERVICE_DESCRIPTION;

#define HANDLE_MAGIC 0x53434d48u /* "SCMH" */
enum { KIND_MANAGER = 1, KIND_SERVICE = 2 };

typedef struct {
    uint32_t magic;
    int kind;
    uint32_t access;
    char *name; /* service handles only */
} sc_handle;

typedef struct {
    char *f[8]; /* name, display, path, type, start, error, description, state */
} record;

enum { F_NAME, F_DISPLAY, F_PATH, F_TYPE, F_START, F_ERROR, F_DESC, F_STATE, F_COUNT };

typedef struct {
    int fd;
    record *recs;
    int count;
} database;

static int fail(int code) { errno = code; return 0; }

/* UTF-16 (NULL-terminated) to a newly allocated UTF-8 string; NULL stays NULL. */
static char *utf8(const WCHAR *s)
{
    if (!s) return NULL;
    size_t n = 0;
    while (s[n]) n++;
    char *out = malloc(n * 3 + 1), *o = out;
    if (!out) return NULL;
    for (size_t i = 0; i < n; i++) {
        uint32_t c = s[i];
        if (c >= 0xD800 && c < 0xDC00 && i + 1 < n && s[i + 1] >= 0xDC00 && s[i + 1] < 0xE000)
            c = 0x10000 + ((c - 0xD800) << 10) + (s[++i] - 0xDC00);
        if (c < 0x80) *o++ = (char)c;
        else if (c < 0x800) { *o++ = 0xC0 | (c >> 6); *o++ = 0x80 | (c & 0x3F); }
        else if (c < 0x10000) { *o++ = 0xE0 | (c >> 12); *o++ = 0x80 | ((c >> 6) & 0x3F); *o++ = 0x80 | (c & 0x3F); }
        else { *o++ = 0xF0 | (c >> 18); *o++ = 0x80 | ((c >> 12) & 0x3F); *o++ = 0x80 | ((c >> 6) & 0x3F); *o++ = 0x80 | (c & 0x3F); }
    }
    *o = 0;
    return out;
}

static char *dupnum(unsigned long v)
{
    char buf[24];
    snprintf(buf, sizeof buf, "%lu", v);
    return strdup(buf);
}

static const char *db_path(void)
{
    static char path[4096];
    const char *env = getenv("SCM_STANDIN_DB");
    if (env && *env) return env;
    const char *home = getenv("HOME");
    snprintf(path, sizeof path, "%s/.scm-standin", home && *home ? home : ".");
    return path;
}

/* Undo the \\, \t, \n, \r escapes of one field, in place. */
static void unescape(char *s)
{
    char *o = s;
    for (; *s; s++) {
        if (*s == '\\' && s[1]) {
            s++;
            *o++ = *s == 't' ? '\t' : *s == 'n' ? '\n' : *s == 'r' ? '\r' : *s;
        } else *o++ = *s;
    }
    *o = 0;
}

static void write_escaped(FILE *f, const char *s)
{
    for (; s && *s; s++) {
        switch (*s) {
        case '\\': fputs("\\\\", f); break;
        case '\t': fputs("\\t", f); break;
        case '\n': fputs("\\n", f); break;
        case '\r': fputs("\\r", f); break;
        default: fputc(*s, f);
        }
    }
}

static void db_free(database *db)
{
    for (int i = 0; i < db->count; i++)
        for (int j = 0; j < F_COUNT; j++) free(db->recs[i].f[j]);
    free(db->recs);
    if (db->fd >= 0) { flock(db->fd, LOCK_UN); close(db->fd); }
    db->recs = NULL; db->count = 0; db->fd = -1;
}

/* Opens and locks the database file and reads every record. */
static int db_load(database *db)
{
    db->recs = NULL; db->count = 0;
    db->fd = open(db_path(), O_RDWR | O_CREAT, 0600);
    if (db->fd < 0) return fail(ERROR_DATABASE_DOES_NOT_EXIST);
    flock(db->fd, LOCK_EX);
    struct stat st;
    fstat(db->fd, &st);
    char *text = malloc(st.st_size + 1);
    if (!text) { db_free(db); return fail(ERROR_NOT_ENOUGH_MEMORY); }
    ssize_t got = 0, r;
    while (got < st.st_size && (r = read(db->fd, text + got, st.st_size - got)) > 0) got += r;
    text[got] = 0;
    for (char *line = text, *next; line && *line; line = next) {
        next = strchr(line, '\n');
        if (next) *next++ = 0;
        if (!*line) continue;
        record rec = {{0}};
        char *p = line;
        for (int j = 0; j < F_COUNT; j++) {
            char *tab = p ? strchr(p, '\t') : NULL;
            if (tab) *tab = 0;
            rec.f[j] = strdup(p ? p : "");
            unescape(rec.f[j]);
            p = tab ? tab + 1 : NULL;
        }
        db->recs = realloc(db->recs, sizeof(record) * (db->count + 1));
        db->recs[db->count++] = rec;
    }
    free(text);
    return 1;
}

static int db_save(database *db)
{
    lseek(db->fd, 0, SEEK_SET);
    if (ftruncate(db->fd, 0) != 0) return fail(ERROR_ACCESS_DENIED);
    FILE *f = fdopen(dup(db->fd), "w");
    if (!f) return fail(ERROR_ACCESS_DENIED);
    for (int i = 0; i < db->count; i++) {
        for (int j = 0; j < F_COUNT; j++) {
            if (j) fputc('\t', f);
            write_escaped(f, db->recs[i].f[j]);
        }
        fputc('\n', f);
    }
    return fclose(f) == 0 ? 1 : fail(ERROR_ACCESS_DENIED);
}

/* Service names and display names are compared without case (ASCII letters), as the SCM does. */
static int db_find(database *db, int field, const char *value)
{
    for (int i = 0; i < db->count; i++)
        if (strcasecmp(db->recs[i].f[field], value) == 0) return i;
    return -1;
}

static sc_handle *check_handle(void *h, int kind)
{
    sc_handle *sh = h;
    if (!sh || sh->magic != HANDLE_MAGIC || sh->kind != kind) { errno = ERROR_INVALID_HANDLE; return NULL; }
    return sh;
}

static sc_handle *new_handle(int kind, uint32_t access, const char *name)
{
    sc_handle *h = calloc(1, sizeof *h);
    if (!h) { errno = ERROR_NOT_ENOUGH_MEMORY; return NULL; }
    h->magic = HANDLE_MAGIC; h->kind = kind; h->access = access;
    h->name = name ? strdup(name) : NULL;
    return h;
}

/* Loads the database and finds the record of an open service handle that holds the right asked. */
static int open_record(void *h, uint32_t right, database *db)
{
    sc_handle *sh = check_handle(h, KIND_SERVICE);
    if (!sh) return -1;
    if (!(sh->access & right)) { errno = ERROR_ACCESS_DENIED; return -1; }
    if (!db_load(db)) return -1;
    int i = db_find(db, F_NAME, sh->name);
    if (i < 0) { db_free(db); errno = ERROR_SERVICE_MARKED_FOR_DELETE; return -1; }
    return i;
}

static void set_field(record *r, int j, char *value)
{
    free(r->f[j]);
    r->f[j] = value;
}

void *OpenSCManager(const WCHAR *machine_name, const WCHAR *database_name, uint32_t desired_access)
{
    (void)database_name;
    if (machine_name && machine_name[0]) { errno = ERROR_INVALID_NAME; return NULL; } /* local machine only */
    return new_handle(KIND_MANAGER, desired_access, NULL);
}

void *OpenService(void *manager, const WCHAR *service_name, uint32_t desired_access)
{
    if (!check_handle(manager, KIND_MANAGER)) return NULL;
    if (!service_name || !service_name[0]) { errno = ERROR_INVALID_NAME; return NULL; }
    char *name = utf8(service_name);
    database db;
    void *result = NULL;
    if (db_load(&db)) {
        int i = db_find(&db, F_NAME, name);
        if (i < 0) errno = ERROR_SERVICE_DOES_NOT_EXIST;
        else result = new_handle(KIND_SERVICE, desired_access, db.recs[i].f[F_NAME]);
        int err = errno;
        db_free(&db);
        errno = err;
    }
    free(name);
    return result;
}

void *CreateService(void *manager, const WCHAR *service_name, const WCHAR *display_name, uint32_t desired_access,
                    uint32_t service_type, uint32_t start_type, uint32_t error_control, const WCHAR *binary_path_name,
                    const WCHAR *load_order_group, void *tag_id, const WCHAR *dependencies,
                    const WCHAR *service_start_name, const WCHAR *password)
{
    (void)load_order_group; (void)tag_id; (void)dependencies; (void)service_start_name; (void)password;
    sc_handle *sm = check_handle(manager, KIND_MANAGER);
    if (!sm) return NULL;
    if (!(sm->access & SC_MANAGER_CREATE_SERVICE)) { errno = ERROR_ACCESS_DENIED; return NULL; }
    if (!service_name || !service_name[0]) { errno = ERROR_INVALID_NAME; return NULL; }
    if (!binary_path_name || !binary_path_name[0]) { errno = ERROR_INVALID_PARAMETER; return NULL; }

    record rec = {{0}};
    rec.f[F_NAME] = utf8(service_name);
    rec.f[F_DISPLAY] = display_name && display_name[0] ? utf8(display_name) : strdup(rec.f[F_NAME]);
    rec.f[F_PATH] = utf8(binary_path_name);
    rec.f[F_TYPE] = dupnum(service_type);
    rec.f[F_START] = dupnum(start_type);
    rec.f[F_ERROR] = dupnum(error_control);
    rec.f[F_DESC] = strdup("");
    rec.f[F_STATE] = dupnum(SERVICE_STOPPED);

    void *result = NULL;
    database db;
    if (db_load(&db)) {
        if (db_find(&db, F_NAME, rec.f[F_NAME]) >= 0)
            errno = ERROR_SERVICE_EXISTS;
        else if (db_find(&db, F_DISPLAY, rec.f[F_NAME]) >= 0 || db_find(&db, F_NAME, rec.f[F_DISPLAY]) >= 0
                 || db_find(&db, F_DISPLAY, rec.f[F_DISPLAY]) >= 0)
            errno = ERROR_DUPLICATE_SERVICE_NAME;
        else {
            db.recs = realloc(db.recs, sizeof(record) * (db.count + 1));
            db.recs[db.count++] = rec;
            if (db_save(&db)) result = new_handle(KIND_SERVICE, desired_access, rec.f[F_NAME]);
            int err = errno;
            db_free(&db); /* frees rec's strings too */
            errno = err;
            return result;
        }
        int err = errno;
        db_free(&db);
        errno = err;
    }
    for (int j = 0; j < F_COUNT; j++) free(rec.f[j]);
    return result;
}

int DeleteService(void *service)
{
    database db;
    int i = open_record(service, SERVICE_DELETE, &db);
    if (i < 0) return 0;
    for (int j = 0; j < F_COUNT; j++) free(db.recs[i].f[j]);
    memmove(&db.recs[i], &db.recs[i + 1], sizeof(record) * (db.count - i - 1));
    db.count--;
    int ok = db_save(&db), err = errno;
    db_free(&db);
    errno = err;
    return ok;
}

int QueryServiceStatus(void *service, SERVICE_STATUS *status)
{
    if (!status) return fail(ERROR_INVALID_PARAMETER);
    database db;
    int i = open_record(service, SERVICE_QUERY_STATUS, &db);
    if (i < 0) return 0;
    memset(status, 0, sizeof *status);
    status->dwServiceType = (uint32_t)strtoul(db.recs[i].f[F_TYPE], NULL, 10);
    status->dwCurrentState = (uint32_t)strtoul(db.recs[i].f[F_STATE], NULL, 10);
    db_free(&db);
    return 1;
}

int ChangeServiceConfig(void *service, uint32_t service_type, uint32_t start_type, uint32_t error_control,
                        const WCHAR *binary_path_name, const WCHAR *load_order_group, void *tag_id,
                        const WCHAR *dependencies, const WCHAR *service_start_name, const WCHAR *password,
                        const WCHAR *display_name)
{
    (void)load_order_group; (void)tag_id; (void)dependencies; (void)service_start_name; (void)password;
    database db;
    int i = open_record(service, SERVICE_CHANGE_CONFIG, &db);
    if (i < 0) return 0;
    record *r = &db.recs[i];
    if (service_type != SERVICE_NO_CHANGE) set_field(r, F_TYPE, dupnum(service_type));
    if (start_type != SERVICE_NO_CHANGE) set_field(r, F_START, dupnum(start_type));
    if (error_control != SERVICE_NO_CHANGE) set_field(r, F_ERROR, dupnum(error_control));
    if (binary_path_name) set_field(r, F_PATH, utf8(binary_path_name));
    if (display_name) {
        char *d = utf8(display_name);
        for (int k = 0; k < db.count; k++)
            if (k != i && (strcasecmp(db.recs[k].f[F_DISPLAY], d) == 0 || strcasecmp(db.recs[k].f[F_NAME], d) == 0)) {
                free(d); db_free(&db); return fail(ERROR_DUPLICATE_SERVICE_NAME);
            }
        set_field(r, F_DISPLAY, d);
    }
    int ok = db_save(&db), err = errno;
    db_free(&db);
    errno = err;
    return ok;
}

int ChangeServiceConfig2(void *service, uint32_t info_level, void *info)
{
    if (info_level != SERVICE_CONFIG_DESCRIPTION) return fail(ERROR_INVALID_LEVEL);
    if (!info) return fail(ERROR_INVALID_PARAMETER);
    database db;
    int i = open_record(service, SERVICE_CHANGE_CONFIG, &db);
    if (i < 0) return 0;
    const SERVICE_DESCRIPTION *desc = info;
    if (desc->lpDescription) /* NULL leaves the description as it is; "" clears it */
        set_field(&db.recs[i], F_DESC, utf8(desc->lpDescription));
    int ok = db_save(&db), err = errno;
    db_free(&db);
    errno = err;
    return ok;
}

int CloseServiceHandle(void *handle)
{
    sc_handle *h = handle;
    if (!h || h->magic != HANDLE_MAGIC) return fail(ERROR_INVALID_HANDLE);
    h->magic = 0;
    free(h->name);
    free(h);
    return 1;
}
