/*
 * Stand-in for the Windows ini-file API of kernel32.dll (GetPrivateProfileString and
 * WritePrivateProfileString), which Linux lacks. Built as libkernel32.so and put beside each
 * exe that imports "kernel32", so Mono's P/Invoke finds it there.
 *
 * Sections and keys match without regard to case; a missing file, section or key gives the
 * default; the value is cut to fit the buffer; a write creates the file, section or key or
 * replaces the value; a null value deletes the key and a null key deletes the section.
 * Backslashes in the file path are taken as folder separators, as on Windows.
 */
#include <stdio.h>
#include <stdlib.h>
#include <string.h>
#include <strings.h>
#include <ctype.h>

typedef struct { char **items; int count; } Lines;

static char *unix_path(const char *path)
{
    char *p = strdup(path), *c;
    for (c = p; *c; c++) if (*c == '\\') *c = '/';
    return p;
}

static void trim(char **start, char **end)
{
    while (*start < *end && isspace((unsigned char)**start)) (*start)++;
    while (*end > *start && isspace((unsigned char)(*end)[-1])) (*end)--;
}

static Lines read_lines(const char *path)
{
    Lines l = { NULL, 0 };
    char *p = unix_path(path), buf[4096];
    FILE *f = fopen(p, "r");
    free(p);
    if (!f) return l;
    while (fgets(buf, sizeof buf, f)) {
        size_t n = strlen(buf);
        while (n > 0 && (buf[n - 1] == '\n' || buf[n - 1] == '\r')) buf[--n] = 0;
        l.items = realloc(l.items, sizeof(char *) * (l.count + 1));
        l.items[l.count++] = strdup(buf);
    }
    fclose(f);
    return l;
}

static int write_lines(const char *path, Lines *l)
{
    int i;
    char *p = unix_path(path);
    FILE *f = fopen(p, "w");
    free(p);
    if (!f) return 0;
    for (i = 0; i < l->count; i++) fprintf(f, "%s\r\n", l->items[i]);
    fclose(f);
    return 1;
}

static void free_lines(Lines *l)
{
    int i;
    for (i = 0; i < l->count; i++) free(l->items[i]);
    free(l->items);
}

/* whether the line is the header "[name]" (any header when name is NULL) */
static int section_of(const char *line, const char *name)
{
    char *s = (char *)line, *e;
    while (isspace((unsigned char)*s)) s++;
    if (*s != '[') return 0;
    e = strchr(++s, ']');
    if (!e) return 0;
    trim(&s, &e);
    return name == NULL || ((size_t)(e - s) == strlen(name) && strncasecmp(s, name, e - s) == 0);
}

/* the value of a "key=value" line when the key matches, or NULL */
static char *value_of(char *line, const char *key, char **vend)
{
    char *s = line, *eq = strchr(line, '='), *e, *v;
    while (isspace((unsigned char)*s)) s++;
    if (!eq || *s == ';') return NULL;
    e = eq;
    trim(&s, &e);
    if ((size_t)(e - s) != strlen(key) || strncasecmp(s, key, e - s) != 0) return NULL;
    v = eq + 1;
    *vend = v + strlen(v);
    trim(&v, vend);
    return v;
}

/* index of the section header line, or -1; *end gets the index after its last line */
static int find_section(Lines *l, const char *section, int *end)
{
    int i, start = -1;
    for (i = 0; i < l->count; i++) {
        if (start < 0 && section_of(l->items[i], section)) start = i;
        else if (start >= 0 && section_of(l->items[i], NULL)) break;
    }
    *end = i;
    return start;
}

int GetPrivateProfileString(const char *section, const char *key, const char *def,
                            char *buffer, int size, const char *file)
{
    Lines l = read_lines(file);
    const char *v = def ? def : "";
    size_t n = strlen(v);
    char *vend = NULL;
    int i, end, start = find_section(&l, section, &end);
    if (start >= 0 && key) {
        for (i = start + 1; i < end; i++) {
            char *found = value_of(l.items[i], key, &vend);
            if (found) { v = found; n = vend - found; break; }
        }
    }
    if (size <= 0) { free_lines(&l); return 0; }
    if (n > (size_t)size - 1) n = size - 1;
    memcpy(buffer, v, n);
    buffer[n] = 0;
    free_lines(&l);
    return (int)n;
}

long WritePrivateProfileString(const char *section, const char *key, const char *value,
                               const char *file)
{
    Lines l = read_lines(file);
    int i, end, start = find_section(&l, section, &end), at = -1, ok;
    char *vend;
    if (!section) { free_lines(&l); return 0; }
    if (start >= 0) {
        for (i = start + 1; i < end && key; i++)
            if (value_of(l.items[i], key, &vend)) { at = i; break; }
    }
    if (!key) {
        if (start >= 0) {
            for (i = start; i < end; i++) free(l.items[i]);
            memmove(l.items + start, l.items + end, sizeof(char *) * (l.count - end));
            l.count -= end - start;
        }
    } else if (!value) {
        if (at >= 0) {
            free(l.items[at]);
            memmove(l.items + at, l.items + at + 1, sizeof(char *) * (l.count - at - 1));
            l.count--;
        }
    } else {
        char *line = malloc(strlen(key) + strlen(value) + 2);
        sprintf(line, "%s=%s", key, value);
        if (at >= 0) {
            free(l.items[at]);
            l.items[at] = line;
        } else {
            if (start < 0) {
                char *head = malloc(strlen(section) + 3);
                sprintf(head, "[%s]", section);
                l.items = realloc(l.items, sizeof(char *) * (l.count + 1));
                l.items[l.count++] = head;
                end = l.count;
            }
            while (end > 0 && end > start + 1 && l.items[end - 1][0] == 0) end--;
            l.items = realloc(l.items, sizeof(char *) * (l.count + 1));
            memmove(l.items + end + 1, l.items + end, sizeof(char *) * (l.count - end));
            l.items[end] = line;
            l.count++;
        }
    }
    ok = write_lines(file, &l);
    free_lines(&l);
    return ok;
}
