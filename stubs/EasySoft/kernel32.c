/*
 * Stands in for the three kernel32.dll calls of PriraZo.Discovery's AccesoDatos (LoadLibrary,
 * GetProcAddress, FreeLibrary), which Mono has no kernel32 for; PriraZo.Discovery.dll.config maps
 * kernel32.dll to this library. They hand on to dlopen, dlsym and dlclose. As on Windows, a bare
 * library name is looked for first in the folder the program's libraries were loaded from (this
 * library's own folder), then on the system's search path.
 */
#define _GNU_SOURCE
#include <dlfcn.h>
#include <limits.h>
#include <stdio.h>
#include <string.h>

#define EXPORT __attribute__((visibility("default")))

EXPORT void *LoadLibrary(const char *nombre)
{
    if (!nombre)
        return NULL;
    if (!strchr(nombre, '/')) {
        Dl_info info;
        if (dladdr((void *)LoadLibrary, &info) && info.dli_fname) {
            char ruta[PATH_MAX];
            const char *barra = strrchr(info.dli_fname, '/');
            if (barra) {
                snprintf(ruta, sizeof(ruta), "%.*s/%s", (int)(barra - info.dli_fname), info.dli_fname, nombre);
                void *modulo = dlopen(ruta, RTLD_NOW);
                if (modulo)
                    return modulo;
            }
        }
    }
    return dlopen(nombre, RTLD_NOW);
}

EXPORT void *GetProcAddress(void *modulo, const char *nombre)
{
    if (!modulo || !nombre)
        return NULL;
    return dlsym(modulo, nombre);
}

EXPORT int FreeLibrary(void *modulo)
{
    if (!modulo)
        return 0;
    return dlclose(modulo) == 0;
}
