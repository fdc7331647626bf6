/* Stand-in for the Objective 7 business API objpb.dll (API level 7.0.0), as the Objective 7.x plug-in (072) calls it.
   The "server" the plug-in connects to is a local folder (its Server setting) holding the object store (store.c):
   objects' attributes are name, id_parent, id_type_definition, id_supertype, password for users, id_home_folder,
   catalogue field values by field name...; type definitions, users and groups are objects of the store too. Handles are numbers into small tables of open objects, catalogues (with their uncommitted values)
   and search results. Every call returns 0 on success and 1 with the text for ObjPBGetErrorMsg on failure.
   Built with gcc into libobjpb.so, to which Objective 7.X.dll.config maps "objpb.dll". */
#define _GNU_SOURCE
#include <stdio.h>
#include <stdlib.h>
#include <string.h>
#include <strings.h>
#include <dirent.h>
#include <sys/stat.h>

#define MAX_HANDLES 256
#define MAX_RESULTS 1024

#include "store.h"

static char handles[MAX_HANDLES][64];
static struct catalogue { char id[64]; char catalogue[64]; char *fields[64]; char *values[64]; int count; int used; } catalogues[MAX_HANDLES];
static struct results { char (*ids)[64]; int count; int used; } searches[MAX_HANDLES];

/* ---- session ---- */

int ObjPBConnectObjective(const char *name, const char *passwd, const char *server, int portnum, const char *licence,
                          const char *sso_package, const char *sso_target, char *out_user_id, char *out_home_folder)
{
    char home[64];
    (void)portnum; (void)licence; (void)sso_package; (void)sso_target;
    if (sign_on(server, name, passwd, home, sizeof home)) return 1;
    copy_out(user_id, out_user_id, 33);
    copy_out(home, out_home_folder, 33);
    return 0;
}

int ObjPBDisconnectObjective(void)
{
    user_id[0] = 0;
    return 0;
}

int ObjPBGetErrorMsg(char *buffer, int size)
{
    copy_out(error_text, buffer, size);
    return 0;
}

/* ---- objects ---- */

int ObjPBGetObjectHdl(const char *id)
{
    int i;
    if (!connected()) { fail("Not connected", NULL); return 0; }
    if (!exists(id)) { fail("Object %s does not exist", id); return 0; }
    for (i = 1; i < MAX_HANDLES; i++)
        if (!handles[i][0]) { copy_out(id, handles[i], sizeof handles[i]); return i; }
    fail("Too many open objects", NULL);
    return 0;
}

void ObjPBFreeObjectHdl(int handle)
{
    if (handle > 0 && handle < MAX_HANDLES) handles[handle][0] = 0;
}

static const char *handle_id(int handle)
{
    return handle > 0 && handle < MAX_HANDLES && handles[handle][0] ? handles[handle] : NULL;
}

static int count_children(const char *id)
{
    char (*ids)[64], parent[64];
    int count = all_ids(&ids), i, children = 0;
    for (i = 0; i < count; i++)
        if (get_attr(ids[i], "id_parent", parent, sizeof parent) && strcmp(parent, id) == 0) children++;
    free(ids);
    return children;
}

int ObjPBGetObjectAttr(int handle, const char *name, char *value, int size)
{
    const char *id = handle_id(handle);
    char text[MAX_LINE];
    if (!id) return fail("Invalid object handle", NULL);
    if (strcmp(name, "num_child_count") == 0) { snprintf(text, sizeof text, "%d", count_children(id)); copy_out(text, value, size); return 0; }
    if (!get_attr(id, name, text, sizeof text)) return fail("Object has no attribute %s", name);
    copy_out(text, value, size);
    return 0;
}

int ObjPBGetObjectChildren(const char *id, int max, char *result_ids, int size, int *num_results)
{
    char (*ids)[64], parent[64], *list;
    int count, i, found = 0;
    if (!connected()) return fail("Not connected", NULL);
    if (!exists(id)) return fail("Object %s does not exist", id);
    count = all_ids(&ids);
    list = calloc(1, count * 65 + 1);
    for (i = 0; i < count && found < max; i++)
        if (get_attr(ids[i], "id_parent", parent, sizeof parent) && strcmp(parent, id) == 0)
        {
            if (found++) strcat(list, ",");
            strcat(list, ids[i]);
        }
    copy_out(list, result_ids, size);
    *num_results = found;
    free(list);
    free(ids);
    return 0;
}

/* The id of the object of this name (any kind when prefix is empty). */
static int find_by_name(const char *name, const char *prefix, char *id, int size)
{
    char (*ids)[64], value[1024];
    int count = all_ids(&ids), i;
    for (i = 0; i < count; i++)
        if (strncmp(ids[i], prefix, strlen(prefix)) == 0 && get_attr(ids[i], "name", value, sizeof value) && strcasecmp(value, name) == 0)
        {
            copy_out(ids[i], id, size);
            free(ids);
            return 1;
        }
    free(ids);
    return 0;
}

int ObjPBGetObjTypeIdByName(const char *name, char *id_type, int size)
{
    if (!connected()) return fail("Not connected", NULL);
    if (!find_by_name(name, "dot", id_type, size)) return fail("No object type named %s", name);
    return 0;
}

int ObjPBGetFieldIdByName(const char *name, char *id_field, int size)
{
    if (!connected()) return fail("Not connected", NULL);
    if (!find_by_name(name, "dfd", id_field, size)) return fail("No field named %s", name);
    return 0;
}

/* Privileges are S (see), C (create) and D (delete); an object may narrow them for a user with "privs_<user id>". */
int ObjPBGetUserObjectPrivs(const char *user, const char *id, char *privileges)
{
    char name[128];
    if (!exists(id)) return fail("Object %s does not exist", id);
    snprintf(name, sizeof name, "privs_%s", user);
    if (!get_attr(id, name, privileges, 8)) strcpy(privileges, "SCD");
    return 0;
}

static int add_object(const char *prefix, const char *name, const char *parent, const char *type, const char *comment, char *id_out)
{
    char id[64];
    if (!connected()) return fail("Not connected", NULL);
    if (!exists(parent)) return fail("Parent %s does not exist", parent);
    if (!exists(type)) return fail("Object type %s does not exist", type);
    new_id(prefix, id, sizeof id);
    set_attr(id, "name", name);
    set_attr(id, "id_parent", parent);
    set_attr(id, "id_type_definition", type);
    set_attr(id, "text_comment", comment);
    set_attr(id, "id_creator", user_id);
    copy_out(id, id_out, 33);
    return 0;
}

/* The 7.0.0 shape of the call (the plug-in's ObjPBAddFolderOld): no owner argument. */
int ObjPBAddFolder(const char *name, const char *parent, const char *comment, const char *type, int classification, char *id_object)
{
    char super[64] = "";
    (void)classification;
    get_attr(type, "id_supertype", super, sizeof super);
    return add_object(strcmp(super, "dotdA11") == 0 || strcmp(type, "dotdA11") == 0 ? "q" : "f", name, parent, type, comment, id_object);
}

int ObjPBAddPhysicalFile2(const char *name, const char *parent, const char *home_location, const char *physical_id, const char *type,
                          const char *disposal, const char *barcode, int classification, const char *keyword, const char *state,
                          const char *part, const char *current_location, const char *custodian, const char *creator_group,
                          const char *send_to, const char *send_to_location, const char *priority, const char *series,
                          const char *title, const char *comment, const char *date_from, const char *disposal_set, char *id_object)
{
    char id[64];
    (void)barcode; (void)classification; (void)keyword; (void)state; (void)part; (void)current_location; (void)custodian;
    (void)creator_group; (void)send_to; (void)send_to_location; (void)priority; (void)title; (void)date_from; (void)disposal_set; (void)disposal;
    if (add_object("q", name, parent, type, comment, id)) return 1;
    set_attr(id, "file number", physical_id);
    set_attr(id, "id_home_location", home_location);
    set_attr(id, "id_file_series", series);
    copy_out(id, id_object, 33);
    return 0;
}

int ObjPBAddElectronicObject(const char *name, const char *parent, const char *comment, const char *type, int classification, char *id_object)
{
    (void)classification;
    return add_object("eobj", name, parent, type, comment, id_object);
}

static int store_content(const char *id, const char *path_document, int version)
{
    char target[2048], buffer[8192], number[16];
    const char *extension = strrchr(path_document, '.');
    size_t n;
    FILE *in = fopen(path_document, "rb"), *out;
    if (!in) return fail("Cannot read %s", path_document);
    object_path(id, ".content", target, sizeof target);
    out = fopen(target, "wb");
    while ((n = fread(buffer, 1, sizeof buffer, in)) > 0) fwrite(buffer, 1, n, out);
    fclose(in);
    fclose(out);
    set_attr(id, "type_file_vers_curr", extension ? extension + 1 : "");
    snprintf(number, sizeof number, "%d", version);
    set_attr(id, "id_version_current", number);
    return 0;
}

int ObjPBAddDocument2(const char *path_document, const char *parent, const char *name, const char *type, const char *comment,
                      const char *owner, const char *state, const char *corporate, const char *file_system_info,
                      int classification, char *id_object)
{
    char id[64];
    (void)file_system_info; (void)classification;
    if (add_object("", name, parent, type, comment, id)) return 1;
    set_attr(id, "id_owner", owner);
    set_attr(id, "state", state);
    set_attr(id, "flag_corporate_value", corporate);
    if (store_content(id, path_document, 1)) return 1;
    copy_out(id, id_object, 33);
    return 0;
}

int ObjPBUpdateDocument(const char *id, const char *name, const char *path_document, const char *change_reason, const char *note, const char *state)
{
    char version[16] = "0";
    (void)note;
    if (!connected()) return fail("Not connected", NULL);
    if (!exists(id)) return fail("Document %s does not exist", id);
    get_attr(id, "id_version_current", version, sizeof version);
    if (name && *name) set_attr(id, "name", name);
    set_attr(id, "text_change_reason", change_reason);
    set_attr(id, "state", state);
    return store_content(id, path_document, atoi(version) + 1);
}

int ObjPBGetDocumentFile(const char *id, const char *version, const char *target_dir, const char *file_name, char *returned_path, int *returned_length)
{
    char source[2048], target[2048], extension[64] = "", buffer[8192];
    size_t n;
    FILE *in, *out;
    (void)version;
    if (!connected()) return fail("Not connected", NULL);
    object_path(id, ".content", source, sizeof source);
    if (!(in = fopen(source, "rb"))) return fail("Document %s has no content", id);
    get_attr(id, "type_file_vers_curr", extension, sizeof extension);
    snprintf(target, sizeof target, "%s/%s%s%s", target_dir, file_name, *extension ? "." : "", extension);
    out = fopen(target, "wb");
    while ((n = fread(buffer, 1, sizeof buffer, in)) > 0) fwrite(buffer, 1, n, out);
    fclose(in);
    fclose(out);
    copy_out(target, returned_path, 256); /* the call takes no buffer size; callers pass 255 characters */
    *returned_length = (int)strlen(returned_path);
    return 0;
}

int ObjPBDeleteObject(const char *id)
{
    char path[2048];
    if (!connected()) return fail("Not connected", NULL);
    if (!exists(id)) return fail("Object %s does not exist", id);
    object_path(id, "", path, sizeof path);
    remove(path);
    object_path(id, ".content", path, sizeof path);
    remove(path);
    return 0;
}

/* ---- catalogues: values set on a handle are written to the object when committed ---- */

int ObjPBGetCatHandle(const char *id, const char *catalogue)
{
    int i;
    if (!connected() || !exists(id)) { fail("Object %s does not exist", id); return 0; }
    for (i = 1; i < MAX_HANDLES; i++)
        if (!catalogues[i].used)
        {
            memset(&catalogues[i], 0, sizeof catalogues[i]);
            catalogues[i].used = 1;
            copy_out(id, catalogues[i].id, sizeof catalogues[i].id);
            copy_out(catalogue, catalogues[i].catalogue, sizeof catalogues[i].catalogue);
            return i;
        }
    fail("Too many open catalogues", NULL);
    return 0;
}

static struct catalogue *catalogue_of(int handle)
{
    return handle > 0 && handle < MAX_HANDLES && catalogues[handle].used ? &catalogues[handle] : NULL;
}

int ObjPBGetCatFieldValue(int handle, const char *field, char *value, int size)
{
    struct catalogue *catalogue = catalogue_of(handle);
    char text[MAX_LINE];
    int i;
    if (!catalogue) return fail("Invalid catalogue handle", NULL);
    for (i = 0; i < catalogue->count; i++)
        if (strcmp(catalogue->fields[i], field) == 0) { copy_out(catalogue->values[i], value, size); return 0; }
    if (!get_attr(catalogue->id, field, text, sizeof text)) text[0] = 0;
    copy_out(text, value, size);
    return 0;
}

/* The catalogue's fields (its "id_fields", comma separated) and their names. */
int ObjPBGetCatData(int handle, char *id_fields, int fields_size, char *field_values, int values_size, int *num_fields)
{
    struct catalogue *catalogue = catalogue_of(handle);
    char ids[MAX_LINE] = "", names[MAX_LINE] = "", name[1024], *field;
    int n = 0;
    if (!catalogue) return fail("Invalid catalogue handle", NULL);
    if (!exists(catalogue->catalogue)) return fail("Catalogue %s does not exist", catalogue->catalogue);
    get_attr(catalogue->catalogue, "id_fields", ids, sizeof ids);
    copy_out(ids, id_fields, fields_size);
    for (field = strtok(ids, ","); field; field = strtok(NULL, ","), n++)
    {
        if (!get_attr(field, "name", name, sizeof name)) name[0] = 0;
        if (n) strncat(names, ",", sizeof names - strlen(names) - 1);
        strncat(names, name, sizeof names - strlen(names) - 1);
    }
    copy_out(names, field_values, values_size);
    *num_fields = n;
    return 0;
}

int ObjPBGetCatFieldValueMV(int handle, const char *field, char *value, int size)
{
    return ObjPBGetCatFieldValue(handle, field, value, size);
}

int ObjPBSetCatFieldValue(int handle, const char *field, const char *value)
{
    struct catalogue *catalogue = catalogue_of(handle);
    if (!catalogue) return fail("Invalid catalogue handle", NULL);
    if (catalogue->count == 64) return fail("Too many field values", NULL);
    catalogue->fields[catalogue->count] = strdup(field);
    catalogue->values[catalogue->count++] = strdup(value ? value : "");
    return 0;
}

int ObjPBSetCatFieldMultiValue(int handle, const char *field, const char *value)
{
    return ObjPBSetCatFieldValue(handle, field, value);
}

int ObjPBCommitCatalogueData(int handle)
{
    struct catalogue *catalogue = catalogue_of(handle);
    int i;
    if (!catalogue) return fail("Invalid catalogue handle", NULL);
    for (i = 0; i < catalogue->count; i++)
        set_attr(catalogue->id, catalogue->fields[i], catalogue->values[i]);
    return 0;
}

void ObjPBFreeCatHandle(int handle)
{
    struct catalogue *catalogue = catalogue_of(handle);
    int i;
    if (!catalogue) return;
    for (i = 0; i < catalogue->count; i++) { free(catalogue->fields[i]); free(catalogue->values[i]); }
    catalogue->used = 0;
}

/* ---- search: "field" "operator" "literal" conditions (the field "object id" is the id) joined by AND / OR, left to right ---- */

/* A quoted term, or an unquoted word (name, begins, is, N). */
static const char *quoted(const char *text, char *out, size_t size)
{
    size_t n = 0;
    while (*text == ' ') text++;
    if (*text != '"')
    {
        while (*text && *text != '"' && *text != ' ') if (n + 1 < size) out[n++] = *text++; else text++;
        out[n] = 0;
        return n ? text : NULL;
    }
    for (text++; *text && *text != '"'; text++)
    {
        if (*text == '\\' && (text[1] == '\\' || text[1] == ',')) text++;
        if (n + 1 < size) out[n++] = *text;
    }
    out[n] = 0;
    return *text ? text + 1 : NULL;
}

static int condition_holds(const char *id, const char *field, const char *op, const char *literal)
{
    char value[MAX_LINE] = "";
    size_t length = strlen(literal);
    if (!get_attr(id, strcasecmp(field, "object id") == 0 ? "id_object" : field, value, sizeof value)) value[0] = 0;
    if (strcasecmp(op, "begins") == 0 || strcasecmp(op, "begins with") == 0) return strncasecmp(value, literal, length) == 0;
    if (strcasecmp(op, "contains") == 0) return strcasestr(value, literal) != NULL;
    if (strcasecmp(op, "is not") == 0) return strcasecmp(value, literal) != 0;
    if (strcasecmp(op, "is blank") == 0) return value[0] == 0;
    if (strcasecmp(op, "is not blank") == 0) return value[0] != 0;
    return strcasecmp(value, literal) == 0;
}

static int query_holds(const char *id, const char *query)
{
    char field[256], op[64], literal[1024];
    int result = 1, joined_by_or = 0, holds;
    while (query && *query)
    {
        if (!(query = quoted(query, field, sizeof field)) || !(query = quoted(query, op, sizeof op)) || !(query = quoted(query, literal, sizeof literal)))
            return 0;
        holds = condition_holds(id, field, op, literal);
        result = joined_by_or ? (result || holds) : (result && holds);
        while (*query == ' ') query++;
        joined_by_or = strncasecmp(query, "OR", 2) == 0;
        if (joined_by_or || strncasecmp(query, "AND", 3) == 0) query += joined_by_or ? 2 : 3;
    }
    return result;
}

/* An object is of a type when its type definition, or one of that type's super types, has this name or id. */
static int of_type(const char *id, const char *type)
{
    char current[64], name[1024];
    int depth;
    if (!type || !*type) return 1;
    if (!get_attr(id, "id_type_definition", current, sizeof current)) return 0;
    for (depth = 0; depth < 8 && *current; depth++)
    {
        if (strcmp(current, type) == 0 || (get_attr(current, "name", name, sizeof name) && strcasecmp(name, type) == 0)) return 1;
        if (!get_attr(current, "id_supertype", current, sizeof current)) break;
    }
    return 0;
}

static int search(const char *type, const char *query, int max, char (**found)[64])
{
    char (*ids)[64];
    int count, i, n = 0;
    *found = NULL;
    count = all_ids(&ids);
    for (i = 0; i < count && n < max; i++)
        if (of_type(ids[i], type) && query_holds(ids[i], query))
        {
            *found = realloc(*found, (n + 1) * sizeof **found);
            strcpy((*found)[n++], ids[i]);
        }
    free(ids);
    return n;
}

int ObjPBSearchObject2(const char *type, const char *query, int max, int *results_handle, int *num_results)
{
    int i;
    if (!connected()) return fail("Not connected", NULL);
    for (i = 1; i < MAX_HANDLES && searches[i].used; i++) ;
    if (i == MAX_HANDLES) return fail("Too many open searches", NULL);
    searches[i].used = 1;
    searches[i].count = search(type, query, max > 0 ? max : MAX_RESULTS, &searches[i].ids);
    *results_handle = i;
    *num_results = searches[i].count;
    return 0;
}

int ObjPBSearchObject(const char *type, const char *query, int max, char *result_ids, int size, int *num_results)
{
    char (*found)[64], *list;
    int count, i;
    if (!connected()) return fail("Not connected", NULL);
    count = search(type, query, max > 0 ? max : MAX_RESULTS, &found);
    list = calloc(1, count * 65 + 1);
    for (i = 0; i < count; i++) { if (i) strcat(list, ","); strcat(list, found[i]); }
    copy_out(list, result_ids, size);
    *num_results = count;
    free(list);
    free(found);
    return 0;
}

int ObjPBGetSearchResult(int results_handle, int result_num, int *object_handle)
{
    if (results_handle <= 0 || results_handle >= MAX_HANDLES || !searches[results_handle].used) return fail("Invalid search handle", NULL);
    if (result_num < 1 || result_num > searches[results_handle].count) return fail("No such search result", NULL);
    *object_handle = ObjPBGetObjectHdl(searches[results_handle].ids[result_num - 1]);
    return *object_handle ? 0 : 1;
}

int ObjPBFreeSearchResults(int results_handle)
{
    if (results_handle <= 0 || results_handle >= MAX_HANDLES || !searches[results_handle].used) return fail("Invalid search handle", NULL);
    free(searches[results_handle].ids);
    searches[results_handle].ids = NULL;
    searches[results_handle].used = 0;
    return 0;
}

/* The names of the types whose super type this is (the plug-in looks each up by name), comma separated. */
int ObjPBGetObjectSubtypes(const char *supertype, const char *creating_user, char *result_ids, int size, int *num_results)
{
    char (*ids)[64], super[64], name[1024], *list;
    int count, i, n = 0;
    (void)creating_user;
    if (!connected()) return fail("Not connected", NULL);
    count = all_ids(&ids);
    list = calloc(1, count * 65 + 1);
    for (i = 0; i < count; i++)
        if (get_attr(ids[i], "id_supertype", super, sizeof super) && strcmp(super, supertype) == 0 && get_attr(ids[i], "name", name, sizeof name))
        {
            list = realloc(list, strlen(list) + strlen(name) + 2);
            if (n++) strcat(list, ",");
            strcat(list, name);
        }
    copy_out(list, result_ids, size);
    *num_results = n;
    free(list);
    free(ids);
    return 0;
}

int ObjPBGetVersionID(const char *id, const char *version_no, char *version_id, int size)
{
    char text[128];
    if (!exists(id)) return fail("Document %s does not exist", id);
    snprintf(text, sizeof text, "%s,%s", id, version_no);
    copy_out(text, version_id, size);
    return 0;
}

int ObjPBSetObjectComment(int handle, const char *comment)
{
    const char *id = handle_id(handle);
    if (!id) return fail("Invalid object handle", NULL);
    set_attr(id, "text_comment", comment);
    return 0;
}

int ObjPBChangeCorporateValue(int handle, int flag)
{
    const char *id = handle_id(handle);
    if (!id) return fail("Invalid object handle", NULL);
    set_attr(id, "flag_corporate_value", flag ? "Y" : "N");
    return 0;
}

int ObjPBLinkObjects(const char *source, int source_version, const char *targets, const char *link_type)
{
    char name[128];
    (void)source_version;
    if (!connected()) return fail("Not connected", NULL);
    if (!exists(source)) return fail("Object %s does not exist", source);
    snprintf(name, sizeof name, "links_%s", link_type);
    set_attr(source, name, targets);
    return 0;
}

int ObjPBAddAlias(const char *id, const char *parent, const char *alias_name, const char *comment, const char *note, int classification, char *id_alias)
{
    char alias[64], type[64] = "";
    (void)note; (void)classification;
    get_attr(id, "id_type_definition", type, sizeof type);
    if (add_object("al", alias_name, parent, type, comment, alias)) return 1;
    set_attr(alias, "id_alias_of", id);
    copy_out(alias, id_alias, 33);
    return 0;
}

int ObjPBLogAuditTrailEvent(int event_code, const char *id, const char *comment, const char *other_1, const char *other_2, const char *file)
{
    char text[1024];
    (void)other_1; (void)other_2; (void)file;
    if (!exists(id)) return fail("Object %s does not exist", id);
    snprintf(text, sizeof text, "%d %s", event_code, comment ? comment : "");
    set_attr(id, "audit", text);
    return 0;
}

int ObjPBGetAutostartWorkflowsForObjectType(const char *type, char *workflow_ids, int size)
{
    char text[MAX_LINE] = "";
    if (!connected()) return fail("Not connected", NULL);
    get_attr(type, "id_autostart_workflows", text, sizeof text);
    copy_out(text, workflow_ids, size);
    return 0;
}
