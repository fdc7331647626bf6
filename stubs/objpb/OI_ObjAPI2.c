/* Stand-in for the Objective C++ API OI_ObjAPI2.dll, as the Objective 7.x plug-in (072) calls it for validation policies
   and keywords. It signs on to the same local-folder object store as the objpb.dll stand-in (store.c), in a session of
   its own. A validation policy is an object with "type" (0 closed list, 1 open list, 2 mask) and "values" (comma
   separated); an object's keywords are its "keywords" attribute (comma-separated keyword ids). Calls return 0 on
   success, the buffer size needed when the caller's is too small, and -1 with the text for the error call on failure.
   Built with gcc into libOI_ObjAPI2.so; Objective 7.X.dll.config maps the DLL and its decorated entry names to it. */
#include <stdio.h>
#include <stdlib.h>
#include <string.h>
#include "store.h"

static int fill(const char *value, char *buffer, int size)
{
    if ((int)strlen(value) + 1 > size) return (int)strlen(value) + 1;
    copy_out(value, buffer, size);
    return 0;
}

int ObjectiveAPIConnect(const char *login_name, const char *password, const char *server, int port)
{
    char home[64];
    (void)port;
    return sign_on(server, login_name, password, home, sizeof home) ? -1 : 0;
}

void ObjectiveAPICloseSession(void)
{
    user_id[0] = 0;
}

int ObjectiveAPIGetErrorMsg(char *buffer, int size)
{
    copy_out(error_text, buffer, size);
    return 0;
}

int ObjectiveAPIGetValidationPolicy(const char *policy_id, int *policy_type, char *valid_values, int size)
{
    char text[MAX_LINE];
    if (!connected()) return fail("Not connected", NULL), -1;
    if (!exists(policy_id)) return fail("Validation policy %s does not exist", policy_id), -1;
    *policy_type = get_attr(policy_id, "type", text, sizeof text) ? atoi(text) : 0;
    if (!get_attr(policy_id, "values", text, sizeof text)) text[0] = 0;
    return fill(text, valid_values, size);
}

int ObjectiveAPIGetKeywords(const char *object_id, char *keyword_ids, int size)
{
    char text[MAX_LINE];
    if (!connected()) return fail("Not connected", NULL), -1;
    if (!exists(object_id)) return fail("Object %s does not exist", object_id), -1;
    if (!get_attr(object_id, "keywords", text, sizeof text)) text[0] = 0;
    return fill(text, keyword_ids, size);
}

/* Adds the keywords to those the object already has. */
int ObjectiveAPISetKeywords(const char *object_id, const char *keyword_ids)
{
    char text[MAX_LINE];
    if (!connected()) return fail("Not connected", NULL), -1;
    if (!exists(object_id)) return fail("Object %s does not exist", object_id), -1;
    if (!get_attr(object_id, "keywords", text, sizeof text)) text[0] = 0;
    if (keyword_ids && *keyword_ids)
    {
        if (*text) strncat(text, ",", sizeof text - strlen(text) - 1);
        strncat(text, keyword_ids, sizeof text - strlen(text) - 1);
    }
    set_attr(object_id, "keywords", text);
    return 0;
}
