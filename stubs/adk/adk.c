/* Stand-in for the business system's Adk.dll, for running and testing this program here
 * (Linux/Mono). Not the real library: a small record store kept in one text file
 * (adkdata.txt) in the company folder. Only the entry points the program calls exist.
 * Build: gcc -shared -fPIC -O2 -o libadk.so adk.c   (Base.dll.config maps the names). */
#include <errno.h>
#include <stdio.h>
#include <stdlib.h>
#include <string.h>
#include <sys/stat.h>

typedef struct { int lRc, lDbTable, lField, lFunction, lProgramPart; } ADK_ERROR;

/* Codes from the ADKE_/ADKEGS_ constants in Adk.cs. */
enum { E_OK = 0, E_BOF = 78, E_EOF = 79, E_NO_DB_OPEN = 80, E_UNKNOWN_FIELD = 102,
       E_NOT_FOUND = 115, E_INVALID_PATH_COMPANY = 116, E_CANT_OPEN_FILE = 134,
       E_INVALID_ADM_PATH = 137, E_INVALID_STRUCT = 211,
       EGS_KEY_EXISTS = 1014, EGS_POST_NOT_FOUND = 1015, EGS_WRITE_FAILED = 1019 };

#define MAX_HANDLES 1024
#define MAX_FIELD 1000
#define ART_TABLE 1     /* articles */
#define ART_PRICELIST 44 /* selects the price list for field 45 */
#define ART_PRICE 45

typedef struct { int id; char *code; char *val; int set; } Fld; /* code: price list, "" else */
typedef struct { int table, n, cap; Fld *f; } Rec;
typedef struct { int used, sorted, positioned; char *curkey; Rec r; } Handle;

static Rec *recs; static int nrec, caprec;
static Handle hs[MAX_HANDLES];
static char *datafile;  /* NULL when no company is open */
static int variant = 1;

static ADK_ERROR err(int rc) { ADK_ERROR e = { rc, 0, 0, 0, 0 }; return e; }

static char *dup(const char *s) { char *p = malloc(strlen(s) + 1); strcpy(p, s); return p; }

/* ---- records ---- */
static Fld *fld_get(Rec *r, int id, const char *code) {
    for (int i = 0; i < r->n; i++)
        if (r->f[i].id == id && strcmp(r->f[i].code, code) == 0) return &r->f[i];
    return NULL;
}

static void fld_put(Rec *r, int id, const char *code, const char *val, int set) {
    Fld *f = fld_get(r, id, code);
    if (!f) {
        if (r->n == r->cap) { r->cap = r->cap ? r->cap * 2 : 16; r->f = realloc(r->f, r->cap * sizeof(Fld)); }
        f = &r->f[r->n++];
        f->id = id; f->code = dup(code); f->val = NULL;
    }
    free(f->val); f->val = dup(val); f->set = set;
}

static void rec_free(Rec *r) {
    for (int i = 0; i < r->n; i++) { free(r->f[i].code); free(r->f[i].val); }
    free(r->f); r->f = NULL; r->n = r->cap = 0;
}

static const char *rec_key(Rec *r) { Fld *f = fld_get(r, 0, ""); return f ? f->val : ""; }

static int is_num(const char *s, double *d) {
    char *end;
    if (!*s || !strchr("0123456789+-.", *s)) return 0;
    *d = strtod(s, &end);
    return *end == 0;
}

/* Key order: numbers first (numerically), then texts; ties by bytes. */
static int key_cmp(const char *a, const char *b) {
    double x = 0, y = 0; int na = is_num(a, &x), nb = is_num(b, &y);
    if (na && nb && x != y) return x < y ? -1 : 1;
    if (na != nb) return na ? -1 : 1;
    return strcmp(a, b);
}

/* ---- data file: "variant=N", then one record per line: table<TAB>id[:code]=value... ---- */
static void put_esc(FILE *fp, const char *s) {
    for (; *s; s++) {
        if (*s == '\\' || *s == '=') { fputc('\\', fp); fputc(*s, fp); }
        else if (*s == '\t') fputs("\\t", fp);
        else if (*s == '\n') fputs("\\n", fp);
        else if (*s == '\r') fputs("\\r", fp);
        else fputc(*s, fp);
    }
}

static void unesc(char *s) {  /* in place */
    char *o = s;
    for (; *s; s++) {
        if (*s == '\\' && s[1]) {
            s++;
            *o++ = *s == 't' ? '\t' : *s == 'n' ? '\n' : *s == 'r' ? '\r' : *s;
        } else *o++ = *s;
    }
    *o = 0;
}

static int save(void) {
    char tmp[4200];
    snprintf(tmp, sizeof tmp, "%s.tmp", datafile);
    FILE *fp = fopen(tmp, "w");
    if (!fp) return EGS_WRITE_FAILED;
    fputs("# Company data of the Adk.dll stand-in (stubs/adk/adk.c), for running and testing here.\n"
          "# variant=N, then one record per line: table<TAB>field[:pricelist]=value...\n", fp);
    fprintf(fp, "variant=%d\n", variant);
    for (int i = 0; i < nrec; i++) {
        fprintf(fp, "%d", recs[i].table);
        for (int j = 0; j < recs[i].n; j++) {
            Fld *f = &recs[i].f[j];
            fprintf(fp, "\t%d", f->id);
            if (*f->code) { fputc(':', fp); put_esc(fp, f->code); }
            fputc('=', fp); put_esc(fp, f->val);
        }
        fputc('\n', fp);
    }
    if (fclose(fp) != 0 || rename(tmp, datafile) != 0) return EGS_WRITE_FAILED;
    return E_OK;
}

static Rec *rec_new(int table) {
    if (nrec == caprec) { caprec = caprec ? caprec * 2 : 64; recs = realloc(recs, caprec * sizeof(Rec)); }
    Rec *r = &recs[nrec++];
    memset(r, 0, sizeof *r); r->table = table;
    return r;
}

static void parse_line(char *line) {
    line[strcspn(line, "\r\n")] = 0;
    if (!*line || *line == '#') return;
    if (strncmp(line, "variant=", 8) == 0) { variant = atoi(line + 8); return; }
    char *tok = strtok(line, "\t");
    Rec *r = rec_new(atoi(tok));
    while ((tok = strtok(NULL, "\t")) != NULL) {
        char *eq = tok;  /* first '=' not escaped */
        while (*eq && *eq != '=') eq += (*eq == '\\' && eq[1]) ? 2 : 1;
        if (!*eq) continue;
        *eq = 0;
        char *end, *code = "";
        int id = (int)strtol(tok, &end, 10);
        if (*end == ':') { code = end + 1; unesc(code); }
        unesc(eq + 1);
        fld_put(r, id, code, eq + 1, 0);
    }
}

/* ---- handles ---- */
static Handle *hget(int h) {
    return (h >= 1 && h <= MAX_HANDLES && hs[h - 1].used) ? &hs[h - 1] : NULL;
}

/* Code under which field id is kept: field 45 of an article goes by its price list (44). */
static const char *fcode(Handle *p, int id) {
    if (p->r.table == ART_TABLE && id == ART_PRICE) {
        Fld *pl = fld_get(&p->r, ART_PRICELIST, "");
        return pl ? pl->val : "";
    }
    return "";
}

/* Load a stored record into the struct; field 44 stays as the caller set it. */
static void load(Handle *p, Rec *src) {
    Fld *pl = fld_get(&p->r, ART_PRICELIST, "");
    char *keep = pl ? dup(pl->val) : NULL;
    int keepset = pl ? pl->set : 0;
    rec_free(&p->r);
    for (int i = 0; i < src->n; i++) fld_put(&p->r, src->f[i].id, src->f[i].code, src->f[i].val, 0);
    if (keep) { fld_put(&p->r, ART_PRICELIST, "", keep, keepset); free(keep); }
    free(p->curkey); p->curkey = dup(rec_key(src)); p->positioned = 1;
}

static Rec *find_key(int table, const char *key) {
    for (int i = 0; i < nrec; i++)
        if (recs[i].table == table && strcmp(rec_key(&recs[i]), key) == 0) return &recs[i];
    return NULL;
}

/* First stored record of the table whose key is after 'after' (NULL: from the start). */
static Rec *next_rec(int table, const char *after) {
    Rec *best = NULL;
    for (int i = 0; i < nrec; i++) {
        const char *k = rec_key(&recs[i]);
        if (recs[i].table != table || (after && key_cmp(k, after) <= 0)) continue;
        if (!best || key_cmp(k, rec_key(best)) < 0) best = &recs[i];
    }
    return best;
}

static void put_text(char **pp, int len, const char *s) {
    if (!pp || !*pp || len <= 0) return;
    int n = (int)strlen(s);
    if (n > len - 1) {
        n = len - 1;
        while (n > 0 && ((unsigned char)s[n] & 0xC0) == 0x80) n--;  /* keep UTF-8 whole */
    }
    memcpy(*pp, s, n); (*pp)[n] = 0;
}

/* ---- entry points ---- */
void AdkClose(void) {
    for (int i = 0; i < nrec; i++) rec_free(&recs[i]);
    nrec = 0; free(datafile); datafile = NULL; variant = 1;
}

static char *norm_path(const char *s) {
    char *p = dup(s ? s : "");
    for (char *q = p; *q; q++) if (*q == '\\') *q = '/';
    size_t n = strlen(p);
    while (n > 1 && p[n - 1] == '/') p[--n] = 0;
    return p;
}

ADK_ERROR AdkOpen(const char *systemPath, const char *companyPath) {
    struct stat st;
    char *sys = norm_path(systemPath), *ftg = norm_path(companyPath), buf[4200];
    int rc = E_OK;
    if (stat(sys, &st) != 0 || !S_ISDIR(st.st_mode)) rc = E_INVALID_ADM_PATH;
    else {
        snprintf(buf, sizeof buf, "%s/FTG.INI", ftg);
        if (stat(buf, &st) != 0) rc = E_INVALID_PATH_COMPANY;
    }
    if (rc == E_OK) {
        AdkClose();
        snprintf(buf, sizeof buf, "%s/adkdata.txt", ftg);
        FILE *fp = fopen(buf, "r");
        if (!fp && errno != ENOENT) rc = E_CANT_OPEN_FILE;
        else {
            datafile = dup(buf);
            if (fp) {
                char *line = NULL; size_t cap = 0;
                while (getline(&line, &cap, fp) != -1) parse_line(line);
                free(line); fclose(fp);
            }
        }
    }
    free(sys); free(ftg);
    return err(rc);
}

int AdkCreateData(int table) {
    if (table < 0) return 0;
    for (int i = 0; i < MAX_HANDLES; i++)
        if (!hs[i].used) {
            memset(&hs[i], 0, sizeof hs[i]);
            hs[i].used = 1; hs[i].r.table = table;
            return i + 1;
        }
    return 0;
}

ADK_ERROR AdkDeleteStruct(int h) {
    Handle *p = hget(h);
    if (!p) return err(E_INVALID_STRUCT);
    rec_free(&p->r); free(p->curkey); p->curkey = NULL; p->used = 0;
    return err(E_OK);
}

static ADK_ERROR set_text(int h, int id, const char *s) {
    Handle *p = hget(h);
    if (!p) return err(E_INVALID_STRUCT);
    if (id < 0 || id > MAX_FIELD) return err(E_UNKNOWN_FIELD);
    fld_put(&p->r, id, fcode(p, id), s ? s : "", 1);
    return err(E_OK);
}

ADK_ERROR AdkSetStr(int h, int id, const char *s) { return set_text(h, id, s); }

ADK_ERROR AdkSetDouble(int h, int id, double d) {
    char buf[40];
    for (int prec = 15; prec <= 17; prec++) {  /* shortest text that reads back exactly */
        snprintf(buf, sizeof buf, "%.*g", prec, d);
        if (strtod(buf, NULL) == d) break;
    }
    return set_text(h, id, buf);
}

ADK_ERROR AdkSetBool(int h, int id, int v) {
    char buf[16];
    snprintf(buf, sizeof buf, "%d", v);
    return set_text(h, id, buf);
}

/* Value of a field on the struct ("" when never set or loaded); NULL on error. */
static const char *get_text(int h, int id, ADK_ERROR *e) {
    Handle *p = hget(h);
    *e = err(E_OK);
    if (!p) { *e = err(E_INVALID_STRUCT); return NULL; }
    if (id < 0 || id > MAX_FIELD) { *e = err(E_UNKNOWN_FIELD); return NULL; }
    Fld *f = fld_get(&p->r, id, fcode(p, id));
    return f ? f->val : "";
}

ADK_ERROR AdkGetStr(int h, int id, char **pp, int len) {
    ADK_ERROR e; const char *v = get_text(h, id, &e);
    put_text(pp, len, v ? v : "");
    return e;
}

ADK_ERROR AdkGetDouble(int h, int id, double *d) {
    ADK_ERROR e; const char *v = get_text(h, id, &e);
    if (d) *d = v ? strtod(v, NULL) : 0;
    return e;
}

ADK_ERROR AdkGetBool(int h, int id, int *b) {
    ADK_ERROR e; const char *v = get_text(h, id, &e);
    if (b) *b = v ? atoi(v) : 0;
    return e;
}

ADK_ERROR AdkSetSortOrder(int h, int order) {
    Handle *p = hget(h);
    if (!p) return err(E_INVALID_STRUCT);
    (void)order;  /* every order the program uses keys on field 0 */
    p->sorted = 1;
    return err(E_OK);
}

ADK_ERROR AdkFind(int h) {
    Handle *p = hget(h);
    if (!p) return err(E_INVALID_STRUCT);
    if (!datafile) return err(E_NO_DB_OPEN);
    Rec *r = find_key(p->r.table, rec_key(&p->r));
    if (!r) return err(E_NOT_FOUND);
    load(p, r);
    return err(E_OK);
}

ADK_ERROR AdkFirst(int h) {
    Handle *p = hget(h);
    if (!p) return err(E_INVALID_STRUCT);
    if (!datafile) return err(E_NO_DB_OPEN);
    Rec *r = next_rec(p->r.table, NULL);
    if (!r) return err(E_BOF);
    load(p, r);
    return err(E_OK);
}

ADK_ERROR AdkNext(int h) {
    Handle *p = hget(h);
    if (!p) return err(E_INVALID_STRUCT);
    if (!datafile) return err(E_NO_DB_OPEN);
    Rec *r = next_rec(p->r.table, p->positioned ? p->curkey : NULL);
    if (!r) return err(E_EOF);
    load(p, r);
    return err(E_OK);
}

ADK_ERROR AdkAdd(int h) {
    Handle *p = hget(h);
    if (!p) return err(E_INVALID_STRUCT);
    if (!datafile) return err(E_NO_DB_OPEN);
    int table = p->r.table;
    if (!*rec_key(&p->r)) {  /* empty key: next free number */
        long max = 0; char buf[32], *end;
        for (int i = 0; i < nrec; i++) {
            if (recs[i].table != table) continue;
            long k = strtol(rec_key(&recs[i]), &end, 10);
            if (*rec_key(&recs[i]) && !*end && k > max) max = k;
        }
        snprintf(buf, sizeof buf, "%ld", max + 1);
        fld_put(&p->r, 0, "", buf, 1);
    }
    if (find_key(table, rec_key(&p->r))) return err(EGS_KEY_EXISTS);
    Rec *r = rec_new(table);
    for (int i = 0; i < p->r.n; i++)
        if (!(table == ART_TABLE && p->r.f[i].id == ART_PRICELIST))
            fld_put(r, p->r.f[i].id, p->r.f[i].code, p->r.f[i].val, 0);
    free(p->curkey); p->curkey = dup(rec_key(r)); p->positioned = 1;
    return err(save());
}

ADK_ERROR AdkUpdate(int h) {
    Handle *p = hget(h);
    if (!p) return err(E_INVALID_STRUCT);
    if (!datafile) return err(E_NO_DB_OPEN);
    Rec *r = *rec_key(&p->r) ? find_key(p->r.table, rec_key(&p->r)) : NULL;
    if (!r) return err(EGS_POST_NOT_FOUND);
    for (int i = 0; i < p->r.n; i++) {
        Fld *f = &p->r.f[i];
        if (f->set && !(p->r.table == ART_TABLE && f->id == ART_PRICELIST))
            fld_put(r, f->id, f->code, f->val, 0);
    }
    free(p->curkey); p->curkey = dup(rec_key(r)); p->positioned = 1;
    return err(save());
}

ADK_ERROR AdkGetAdmSize(int *size, char **pp, int len) {
    if (!datafile) { put_text(pp, len, ""); return err(E_NO_DB_OPEN); }
    if (size) *size = variant;
    put_text(pp, len, "stand-in 1.0");
    return err(E_OK);
}

void AdkGetErrorText(ADK_ERROR *e, int type, char **pp, int len) {
    const char *t = "";
    if (e && type == 0)
        switch (e->lRc) {
        case E_OK: t = "Inget fel."; break;
        case E_BOF: t = "Tabellen är tom."; break;
        case E_EOF: t = "Slut på tabellen."; break;
        case E_NO_DB_OPEN: t = "Inget företag är öppnat."; break;
        case E_UNKNOWN_FIELD: t = "Okänt fält."; break;
        case E_NOT_FOUND: t = "Posten hittades inte."; break;
        case E_INVALID_PATH_COMPANY: t = "Ogiltig sökväg till företaget."; break;
        case E_CANT_OPEN_FILE: t = "Kan inte öppna filen."; break;
        case E_INVALID_ADM_PATH: t = "Ogiltig sökväg till programmet."; break;
        case E_INVALID_STRUCT: t = "Ogiltig datastruktur."; break;
        case EGS_KEY_EXISTS: t = "Nyckeln används redan."; break;
        case EGS_POST_NOT_FOUND: t = "Posten hittades inte."; break;
        case EGS_WRITE_FAILED: t = "Kunde inte spara data."; break;
        }
    put_text(pp, len, t);
}
