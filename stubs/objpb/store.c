/* The object store that both native Objective API stand-ins (objpb.c, OI_ObjAPI2.c) keep in a local folder: one text
   file per object, named by its id, of "attribute=value" lines; a document's content in <id>.content; .next holds the
   last number given to a new object. Each library links its own copy, so each keeps its own session, as the two
   Objective APIs do. */
#define _GNU_SOURCE
#include <stdio.h>
#include <stdlib.h>
#include <string.h>
#include <strings.h>
#include <dirent.h>
#include <sys/stat.h>
#define MAX_HANDLES 256
#define MAX_LINE 4096
#define MAX_RESULTS 1024
#include "store.h"

char root[1024];
char user_id[64];
char error_text[1024];

int fail(const char *format, const char *arg)
{
    snprintf(error_text, sizeof error_text, format, arg ? arg : "");
    return 1;
}

void copy_out(const char *value, char *buffer, int size)
{
    if (!buffer || size <= 0) return;
    strncpy(buffer, value ? value : "", size - 1);
    buffer[size - 1] = 0;
}

void object_path(const char *id, const char *suffix, char *path, size_t size)
{
    snprintf(path, size, "%s/%s%s", root, id, suffix);
}

int exists(const char *id)
{
    char path[2048];
    struct stat info;
    if (!id || !*id || strchr(id, '/') || id[0] == '.') return 0;
    object_path(id, "", path, sizeof path);
    return stat(path, &info) == 0 && S_ISREG(info.st_mode);
}

/* The value of an attribute; id_object is the object's own id. Returns 0 when the object or attribute is missing. */
int get_attr(const char *id, const char *name, char *value, size_t size)
{
    char path[2048], line[MAX_LINE];
    size_t length = strlen(name);
    FILE *file;
    if (strcmp(name, "id_object") == 0 && exists(id)) { copy_out(id, value, (int)size); return 1; }
    object_path(id, "", path, sizeof path);
    if (!exists(id) || !(file = fopen(path, "r"))) return 0;
    while (fgets(line, sizeof line, file))
    {
        line[strcspn(line, "\r\n")] = 0;
        if (strncmp(line, name, length) == 0 && line[length] == '=')
        {
            copy_out(line + length + 1, value, (int)size);
            fclose(file);
            return 1;
        }
    }
    fclose(file);
    return 0;
}

void set_attr(const char *id, const char *name, const char *value)
{
    char path[2048], line[MAX_LINE], *text = NULL;
    size_t length = strlen(name), used = 0;
    FILE *file;
    object_path(id, "", path, sizeof path);
    if ((file = fopen(path, "r")))
    {
        while (fgets(line, sizeof line, file))
        {
            if (strncmp(line, name, length) == 0 && line[length] == '=') continue;
            text = realloc(text, used + strlen(line) + 1);
            strcpy(text + used, line);
            used += strlen(line);
        }
        fclose(file);
    }
    file = fopen(path, "w");
    if (text) fputs(text, file);
    fprintf(file, "%s=%s\n", name, value ? value : "");
    fclose(file);
    free(text);
}

void new_id(const char *prefix, char *id, size_t size)
{
    char path[2048];
    long next = 0;
    FILE *file;
    snprintf(path, sizeof path, "%s/.next", root);
    if ((file = fopen(path, "r"))) { if (fscanf(file, "%ld", &next) != 1) next = 0; fclose(file); }
    do snprintf(id, size, "%sA%ld", prefix, ++next); while (exists(id));
    if ((file = fopen(path, "w"))) { fprintf(file, "%ld\n", next); fclose(file); }
}

/* Every object id in the store, in name order (callers free the list). */
static int compare_ids(const void *a, const void *b) { return strcmp((const char *)a, (const char *)b); }
int all_ids(char (**ids)[64])
{
    DIR *dir = opendir(root);
    struct dirent *entry;
    int count = 0;
    *ids = NULL;
    if (!dir) return 0;
    while ((entry = readdir(dir)))
    {
        if (entry->d_name[0] == '.' || strchr(entry->d_name, '.') || strlen(entry->d_name) >= 64) continue;
        *ids = realloc(*ids, (count + 1) * sizeof **ids);
        strcpy((*ids)[count++], entry->d_name);
    }
    closedir(dir);
    qsort(*ids, count, sizeof **ids, compare_ids);
    return count;
}

int connected(void)
{
    return user_id[0] != 0;
}

/* Signs on as the store's user of this name and password (a "u" object); the folder is the server. */
int sign_on(const char *server, const char *name, const char *password, char *home_folder, size_t home_size)
{
    char (*ids)[64], value[1024];
    int count, i, found = -1;
    struct stat info;
    if (connected()) return fail("Already connected", NULL);
    if (!server || stat(server, &info) != 0 || !S_ISDIR(info.st_mode)) return fail("Unable to reach Objective server %s", server);
    copy_out(server, root, sizeof root);
    count = all_ids(&ids);
    for (i = 0; i < count && found < 0; i++)
        if (ids[i][0] == 'u' && get_attr(ids[i], "name", value, sizeof value) && strcasecmp(value, name ? name : "") == 0)
            found = i;
    if (found < 0 || !get_attr(ids[found], "password", value, sizeof value) || strcmp(value, password ? password : "") != 0)
    {
        free(ids);
        root[0] = 0;
        return fail("Invalid user name or password for %s", name);
    }
    copy_out(ids[found], user_id, sizeof user_id);
    if (!get_attr(ids[found], "id_home_folder", home_folder, home_size)) home_folder[0] = 0;
    free(ids);
    return 0;
}
