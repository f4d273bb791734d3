/* Stand-in for the Windows shell's SHFileOperationA (shell32.dll), which this machine lacks; built into
   libshell32.so beside Editor.exe, where Mono finds it for "shell32.dll". Only FO_DELETE: each file of the
   double-null list in pFrom goes into the freedesktop trash with FOF_ALLOWUNDO, else it is deleted.
   Returns 0, or 1 when a file could not be handled. */
#include <ctype.h>
#include <errno.h>
#include <limits.h>
#include <stdio.h>
#include <stdlib.h>
#include <string.h>
#include <sys/stat.h>
#include <time.h>
#include <unistd.h>

#define FO_DELETE 3
#define FOF_ALLOWUNDO 0x40

typedef struct {
    void *hwnd;
    unsigned int wFunc;
    const char *pFrom;
    const char *pTo;
    unsigned short fFlags;
    int fAnyOperationsAborted;
    void *hNameMappings;
    const char *lpszProgressTitle;
} SHFILEOPSTRUCTA;

static int make_dirs(char *path) {
    for (char *slash = strchr(path + 1, '/'); ; slash = strchr(slash + 1, '/')) {
        if (slash) *slash = 0;
        int failed = mkdir(path, 0700) != 0 && errno != EEXIST;
        if (!slash || failed) return failed;
        *slash = '/';
    }
}

static int trash(const char *file) {
    char full[PATH_MAX], trash_dir[PATH_MAX], target[PATH_MAX + 32], info[PATH_MAX + 64], stamp[32];
    const char *data = getenv("XDG_DATA_HOME");
    if (!realpath(file, full)) return 1;
    if (data && *data) snprintf(trash_dir, sizeof trash_dir, "%s/Trash", data);
    else snprintf(trash_dir, sizeof trash_dir, "%s/.local/share/Trash", getenv("HOME"));
    const char *name = strrchr(full, '/') + 1;
    FILE *out = NULL;
    snprintf(info, sizeof info, "%s/info", trash_dir);
    snprintf(target, sizeof target, "%s/files", trash_dir);
    if (make_dirs(info) || make_dirs(target)) return 1;
    for (int n = 0; !out && n < 1000; n++) {
        snprintf(target, sizeof target, n ? "%s/files/%s.%d" : "%s/files/%s", trash_dir, name, n);
        snprintf(info, sizeof info, n ? "%s/info/%s.%d.trashinfo" : "%s/info/%s.trashinfo", trash_dir, name, n);
        if (access(target, F_OK) != 0) out = fopen(info, "wx");
    }
    if (!out) return 1;
    time_t now = time(NULL);
    strftime(stamp, sizeof stamp, "%Y-%m-%dT%H:%M:%S", localtime(&now));
    fputs("[Trash Info]\nPath=", out);
    for (const unsigned char *c = (const unsigned char *)full; *c; c++)
        fprintf(out, strchr("/-_.~", *c) || (*c < 128 && isalnum(*c)) ? "%c" : "%%%02X", *c);
    fprintf(out, "\nDeletionDate=%s\n", stamp);
    fclose(out);
    if (rename(full, target) == 0) return 0;
    remove(info);
    return 1;
}

int SHFileOperationA(SHFILEOPSTRUCTA *operation) {
    int failed = 0;
    if (operation->wFunc != FO_DELETE) return 1;
    for (const char *file = operation->pFrom; *file; file += strlen(file) + 1)
        failed |= (operation->fFlags & FOF_ALLOWUNDO) ? trash(file) : remove(file) != 0;
    return failed;
}
