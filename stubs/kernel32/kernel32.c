/* Stand-in for two entry points of Windows' kernel32.dll, GetPrivateProfileString and WritePrivateProfileString, which
   DalriDor_FileHelper imports as DllImport("kernel32") and Mono on Linux lacks. Mono loads this as libkernel32.so (from
   the program's folder or LD_LIBRARY_PATH). It reads and writes real INI files: "[section]" lines and "key=value"
   lines, names matched without regard to case, a backslash in the path taken as a folder separator. */
#define _GNU_SOURCE
#include <ctype.h>
#include <stdio.h>
#include <stdlib.h>
#include <string.h>
#include <strings.h>

typedef struct { char **v; int n; } lines_t;

static FILE *open_ini(const char *file, const char *mode)
{
    char *path = strdup(file), *p;
    for (p = path; *p; p++)
        if (*p == '\\') *p = '/';
    FILE *f = fopen(path, mode);
    free(path);
    return f;
}

static void insert_line(lines_t *L, int at, char *s)
{
    L->v = realloc(L->v, (L->n + 1) * sizeof(char *));
    memmove(L->v + at + 1, L->v + at, (L->n - at) * sizeof(char *));
    L->v[at] = s;
    L->n++;
}

static void remove_lines(lines_t *L, int from, int to)
{
    for (int i = from; i < to; i++) free(L->v[i]);
    memmove(L->v + from, L->v + to, (L->n - to) * sizeof(char *));
    L->n -= to - from;
}

static void load(const char *file, lines_t *L)
{
    FILE *f = open_ini(file, "rb");
    char *line = NULL;
    size_t cap = 0;
    ssize_t len;
    L->v = NULL; L->n = 0;
    if (!f) return;
    while ((len = getline(&line, &cap, f)) >= 0) {
        while (len > 0 && (line[len - 1] == '\n' || line[len - 1] == '\r')) line[--len] = 0;
        insert_line(L, L->n, strdup(line));
    }
    free(line);
    fclose(f);
}

static void release(lines_t *L)
{
    remove_lines(L, 0, L->n);
    free(L->v);
}

/* The name of a "[name]" or "name=value" line, trimmed, in [*s, *e); 0 when the line is neither. */
static int line_name(const char *line, int section, const char **s, const char **e)
{
    while (isspace((unsigned char)*line)) line++;
    if (section != (*line == '[')) return 0;
    if (section) line++;
    const char *end = strchr(line, section ? ']' : '=');
    if (!end) return 0;
    while (isspace((unsigned char)*line)) line++;
    while (end > line && isspace((unsigned char)end[-1])) end--;
    *s = line; *e = end;
    return 1;
}

static int name_is(const char *line, int section, const char *name)
{
    const char *s, *e;
    return line_name(line, section, &s, &e) && (size_t)(e - s) == strlen(name) && strncasecmp(s, name, e - s) == 0;
}

/* Finds the section's header line (-1 if absent), the line after its last line (*end) and the key's line (*k, -1 if
   absent or key is NULL). */
static int find(lines_t *L, const char *section, const char *key, int *end, int *k)
{
    int s = -1, i;
    *k = -1; *end = L->n;
    for (i = 0; i < L->n && s < 0; i++)
        if (name_is(L->v[i], 1, section)) s = i;
    if (s < 0) return -1;
    for (i = s + 1; i < L->n; i++) {
        const char *a, *b;
        if (line_name(L->v[i], 1, &a, &b)) break;
        if (key && *k < 0 && name_is(L->v[i], 0, key)) *k = i;
    }
    *end = i;
    return s;
}

unsigned int GetPrivateProfileString(const char *section, const char *key, const char *def, char *ret,
                                     unsigned int size, const char *file)
{
    lines_t L;
    int end, k;
    const char *val = def ? def : "";
    size_t n;
    if (!ret || size == 0) return 0;
    load(file, &L);
    if (section && key && find(&L, section, key, &end, &k) >= 0 && k >= 0) {
        val = strchr(L.v[k], '=') + 1;
        while (isspace((unsigned char)*val)) val++;
    }
    n = strlen(val);
    while (n > 0 && isspace((unsigned char)val[n - 1])) n--;
    if (n > size - 1) n = size - 1;
    memcpy(ret, val, n);
    ret[n] = 0;
    release(&L);
    return (unsigned int)n;
}

int WritePrivateProfileString(const char *section, const char *key, const char *val, const char *file)
{
    lines_t L;
    int s, end, k, i;
    FILE *f;
    /* With no section Windows only flushes its cache, and there is no cache here. */
    if (!section) return 0;
    load(file, &L);
    s = find(&L, section, key, &end, &k);
    if (!key) {
        if (s >= 0) remove_lines(&L, s, end);
    } else if (!val) {
        if (k >= 0) remove_lines(&L, k, k + 1);
    } else {
        char *line;
        /* A key already there keeps its own spelling. */
        if (k >= 0 ? asprintf(&line, "%.*s=%s", (int)(strchr(L.v[k], '=') - L.v[k]), L.v[k], val) < 0
                   : asprintf(&line, "%s=%s", key, val) < 0) { release(&L); return 0; }
        if (k >= 0) {
            free(L.v[k]);
            L.v[k] = line;
        } else {
            if (s < 0) {
                char *head;
                if (asprintf(&head, "[%s]", section) < 0) { free(line); release(&L); return 0; }
                insert_line(&L, L.n, head);
                end = L.n;
            }
            /* A new key goes after the section's last non-blank line. */
            while (end > 0 && L.v[end - 1][strspn(L.v[end - 1], " \t")] == 0) end--;
            insert_line(&L, end, line);
        }
    }
    f = open_ini(file, "wb");
    if (!f) { release(&L); return 0; }
    for (i = 0; i < L.n; i++) fprintf(f, "%s\r\n", L.v[i]);
    fclose(f);
    release(&L);
    return 1;
}
