/* The object store shared by the native Objective API stand-ins (see store.c). */
#include <stddef.h>

#define MAX_LINE 4096

/* Kept inside each library, so the two libraries' sessions stay apart when both are loaded. */
#pragma GCC visibility push(hidden)

extern char root[1024];
extern char user_id[64];
extern char error_text[1024];

int fail(const char *format, const char *arg);
void copy_out(const char *value, char *buffer, int size);
void object_path(const char *id, const char *suffix, char *path, size_t size);
int exists(const char *id);
int get_attr(const char *id, const char *name, char *value, size_t size);
void set_attr(const char *id, const char *name, const char *value);
void new_id(const char *prefix, char *id, size_t size);
int all_ids(char (**ids)[64]);
int connected(void);
int sign_on(const char *server, const char *name, const char *password, char *home_folder, size_t home_size);
#pragma GCC visibility pop
