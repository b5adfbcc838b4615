/* Stand-in for the two kernel32 calls Jallazo.Common's FutureApiLoader makes before the main window
 * runs (SetDllDirectory, LoadLibrary), for Mono on Linux, where kernel32 does not exist.
 * Jallazo.Common.dll.config maps kernel32.dll to this library; on Windows the real one is used. */
#include <dlfcn.h>
#include <stdio.h>
#include <string.h>

static char dll_dir[4096];

/* 设置DLL搜索目录; null 恢复默认 */
int SetDllDirectory(const char *path)
{
    if (path == NULL) {
        dll_dir[0] = '\0';
        return 1;
    }
    if (strlen(path) >= sizeof dll_dir)
        return 0;
    strcpy(dll_dir, path);
    return 1;
}

/* 加载库: 不带目录的名字先在 SetDllDirectory 设的目录里找; 失败返回 NULL */
void *LoadLibrary(const char *file)
{
    char full[8192];
    void *h;
    if (file == NULL)
        return NULL;
    if (strchr(file, '/') == NULL && dll_dir[0] != '\0') {
        snprintf(full, sizeof full, "%s/%s", dll_dir, file);
        if ((h = dlopen(full, RTLD_NOW)) != NULL)
            return h;
    }
    return dlopen(file, RTLD_NOW);
}
