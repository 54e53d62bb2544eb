/*
 * Stands in for EasySoft_dtos.DLL, the native data library of the Discovery ERP. PriraZo.Discovery
 * (AccesoDatos) loads it with LoadLibrary/GetProcAddress and binds its eight exports; the libreria
 * wrapper that PriraZo.Discv calls reads through the same library. Built here as a Linux shared
 * object under the DLL's own file name (see EasySoft.targets).
 *
 * The ERP's store is a folder of text tables: Init(directory, company, group) opens
 * <directory>/<company>/, where each table is "<prefix>.txt" (cli.txt holds the cli_ fields). The
 * first line names the fields, "name:type" separated by '|', type C<width> (text), I (int),
 * L (long), R (real) or F (date), a leading '*' marking the table's key fields; every other line is
 * one record, in key order. Paths may use '\' as on Windows.
 *
 * Each table has a cursor and a record buffer: Read("xxx_key", op) positions the table ("1" first,
 * "S" next, "=" the first record whose key equals the buffer's key fields) and loads the buffer;
 * FromLES copies a field out of its table's buffer and ToLES copies a value into it. Every call
 * returns 0 when it did its work.
 */
#define _GNU_SOURCE
#include <ctype.h>
#include <malloc.h>
#include <stdio.h>
#include <stdlib.h>
#include <string.h>
#include <strings.h>
#include <sys/stat.h>

#define EXPORT __attribute__((visibility("default")))
#define MAX_TABLAS 64

enum { OK = 0, FIN = 1, SIN_TABLA = 2, SIN_INICIAR = 3, OPERACION = 4, SIN_CAMPO = 5 };

typedef struct {
    char nombre[16];
    int ncampos;
    char **campos;
    char *tipos;
    int *clave;
    int nregistros;
    char ***registros;
    int actual;
    char **buffer;
} Tabla;

static char carpeta[4096];
static int iniciada;
static Tabla tablas[MAX_TABLAS];
static int ntablas;

/* The caller's buffers are the ones the .NET marshaller allocates for a StringBuilder; the value is
   cut to what the buffer holds, as the marshaller copies back no more than the builder's capacity. */
static void copiar(char *destino, const char *valor)
{
    size_t cabe = malloc_usable_size(destino), n = strlen(valor);
    if (cabe == 0)
        return;
    if (n > cabe - 1)
        n = cabe - 1;
    memcpy(destino, valor, n);
    destino[n] = 0;
}

static char **partir(char *linea, int *n)
{
    int cuantos = 1;
    for (char *p = linea; *p; p++)
        if (*p == '|')
            cuantos++;
    char **partes = calloc(cuantos, sizeof(char *));
    char *inicio = linea;
    for (int i = 0; i < cuantos; i++) {
        char *fin = strchr(inicio, '|');
        if (fin)
            *fin = 0;
        partes[i] = strdup(inicio);
        inicio = fin ? fin + 1 : inicio + strlen(inicio);
    }
    *n = cuantos;
    return partes;
}

static void cerrar_tablas(void)
{
    for (int t = 0; t < ntablas; t++) {
        Tabla *tb = &tablas[t];
        for (int r = 0; r < tb->nregistros; r++) {
            for (int c = 0; c < tb->ncampos; c++)
                free(tb->registros[r][c]);
            free(tb->registros[r]);
        }
        for (int c = 0; c < tb->ncampos; c++) {
            free(tb->campos[c]);
            free(tb->buffer[c]);
        }
        free(tb->registros);
        free(tb->campos);
        free(tb->buffer);
        free(tb->tipos);
        free(tb->clave);
    }
    memset(tablas, 0, sizeof(tablas));
    ntablas = 0;
}

static int leer_linea(FILE *f, char **linea, size_t *largo)
{
    ssize_t n = getline(linea, largo, f);
    if (n < 0)
        return 0;
    while (n > 0 && ((*linea)[n - 1] == '\n' || (*linea)[n - 1] == '\r'))
        (*linea)[--n] = 0;
    return 1;
}

/* The table a field or key name belongs to: the letters before '_', opened on first use. */
static Tabla *tabla(const char *nombre)
{
    char prefijo[16];
    size_t n = strcspn(nombre, "_");
    if (n == 0 || n >= sizeof(prefijo))
        return NULL;
    for (size_t i = 0; i < n; i++)
        prefijo[i] = (char)tolower((unsigned char)nombre[i]);
    prefijo[n] = 0;
    for (int t = 0; t < ntablas; t++)
        if (strcmp(tablas[t].nombre, prefijo) == 0)
            return &tablas[t];
    if (ntablas == MAX_TABLAS)
        return NULL;

    char ruta[4200];
    snprintf(ruta, sizeof(ruta), "%s/%s.txt", carpeta, prefijo);
    FILE *f = fopen(ruta, "r");
    if (!f)
        return NULL;
    Tabla *tb = &tablas[ntablas++];
    strcpy(tb->nombre, prefijo);
    tb->actual = -1;
    char *linea = NULL;
    size_t largo = 0;
    if (leer_linea(f, &linea, &largo)) {
        tb->campos = partir(linea, &tb->ncampos);
        tb->tipos = calloc(tb->ncampos, 1);
        tb->clave = calloc(tb->ncampos, sizeof(int));
        tb->buffer = calloc(tb->ncampos, sizeof(char *));
        for (int c = 0; c < tb->ncampos; c++) {
            char *campo = tb->campos[c];
            if (campo[0] == '*') {
                tb->clave[c] = 1;
                memmove(campo, campo + 1, strlen(campo));
            }
            char *tipo = strchr(campo, ':');
            tb->tipos[c] = tipo ? (char)toupper((unsigned char)tipo[1]) : 'C';
            tb->buffer[c] = strdup("");
        }
        int capacidad = 0;
        while (leer_linea(f, &linea, &largo)) {
            if (linea[0] == 0)
                continue;
            if (tb->nregistros == capacidad) {
                capacidad = capacidad ? capacidad * 2 : 16;
                tb->registros = realloc(tb->registros, capacidad * sizeof(char **));
            }
            int n;
            char **partes = partir(linea, &n);
            char **registro = calloc(tb->ncampos, sizeof(char *));
            for (int c = 0; c < tb->ncampos; c++)
                registro[c] = strdup(c < n ? partes[c] : "");
            for (int c = 0; c < n; c++)
                free(partes[c]);
            free(partes);
            tb->registros[tb->nregistros++] = registro;
        }
    }
    free(linea);
    fclose(f);
    return tb;
}

static int campo(Tabla *tb, const char *nombre)
{
    size_t n = strlen(nombre);
    for (int c = 0; c < tb->ncampos; c++)
        if (strncasecmp(tb->campos[c], nombre, n) == 0 && (tb->campos[c][n] == ':' || tb->campos[c][n] == 0))
            return c;
    return -1;
}

/* Key values compare as numbers in numeric fields, otherwise as text without trailing blanks. */
static int iguales(char tipo, const char *a, const char *b)
{
    if (tipo == 'I' || tipo == 'L' || tipo == 'R')
        return strtod(a, NULL) == strtod(b, NULL);
    size_t na = strlen(a), nb = strlen(b);
    while (na && a[na - 1] == ' ')
        na--;
    while (nb && b[nb - 1] == ' ')
        nb--;
    return na == nb && strncmp(a, b, na) == 0;
}

static void cargar(Tabla *tb, int registro)
{
    tb->actual = registro;
    for (int c = 0; c < tb->ncampos; c++) {
        free(tb->buffer[c]);
        tb->buffer[c] = strdup(tb->registros[registro][c]);
    }
}

EXPORT short Init(const char *directorio, const char *empresa, const char *grupo)
{
    (void)grupo; /* the program group picks which of the ERP's programs' tables are open: all are, here */
    cerrar_tablas();
    iniciada = 0;
    snprintf(carpeta, sizeof(carpeta), "%s/%s", directorio, empresa);
    for (char *p = carpeta; *p; p++)
        if (*p == '\\')
            *p = '/';
    struct stat st;
    if (stat(carpeta, &st) != 0 || !S_ISDIR(st.st_mode))
        return SIN_INICIAR;
    iniciada = 1;
    return OK;
}

EXPORT short Finish(void)
{
    cerrar_tablas();
    iniciada = 0;
    return OK;
}

EXPORT short Read(const char *clave, const char *operacion)
{
    if (!iniciada)
        return SIN_INICIAR;
    Tabla *tb = tabla(clave);
    if (!tb)
        return SIN_TABLA;
    if (strcmp(operacion, "1") == 0) {
        if (tb->nregistros == 0)
            return FIN;
        cargar(tb, 0);
        return OK;
    }
    if (strcasecmp(operacion, "S") == 0) {
        if (tb->actual + 1 >= tb->nregistros)
            return FIN;
        cargar(tb, tb->actual + 1);
        return OK;
    }
    if (strcmp(operacion, "=") == 0) {
        for (int r = 0; r < tb->nregistros; r++) {
            int coincide = 1, hay_clave = 0;
            for (int c = 0; c < tb->ncampos && coincide; c++)
                if (tb->clave[c]) {
                    hay_clave = 1;
                    coincide = iguales(tb->tipos[c], tb->buffer[c], tb->registros[r][c]);
                }
            if (!hay_clave)
                return OPERACION;
            if (coincide) {
                cargar(tb, r);
                return OK;
            }
        }
        return FIN;
    }
    return OPERACION;
}

EXPORT short FromLES(const char *nombre, char *valor)
{
    copiar(valor, "");
    if (!iniciada)
        return SIN_INICIAR;
    Tabla *tb = tabla(nombre);
    if (!tb)
        return SIN_TABLA;
    int c = campo(tb, nombre);
    if (c < 0)
        return SIN_CAMPO;
    copiar(valor, tb->buffer[c]);
    return OK;
}

EXPORT short ToLES(const char *nombre, const char *valor)
{
    if (!iniciada)
        return SIN_INICIAR;
    Tabla *tb = tabla(nombre);
    if (!tb)
        return SIN_TABLA;
    int c = campo(tb, nombre);
    if (c < 0)
        return SIN_CAMPO;
    free(tb->buffer[c]);
    tb->buffer[c] = strdup(valor);
    return OK;
}

/* The description of a table's fields: its header line, as "name:type" separated by '|'. */
EXPORT short DescriArch(char *salida, const char *archivo)
{
    copiar(salida, "");
    if (!iniciada)
        return SIN_INICIAR;
    char nombre[32];
    snprintf(nombre, sizeof(nombre), "%s_", archivo);
    Tabla *tb = tabla(nombre);
    if (!tb)
        return SIN_TABLA;
    size_t largo = 1;
    for (int c = 0; c < tb->ncampos; c++)
        largo += strlen(tb->campos[c]) + 2;
    char *texto = calloc(largo, 1);
    for (int c = 0; c < tb->ncampos; c++) {
        if (c)
            strcat(texto, "|");
        if (tb->clave[c])
            strcat(texto, "*");
        strcat(texto, tb->campos[c]);
    }
    copiar(salida, texto);
    free(texto);
    return OK;
}

/* Bound by AccesoDatos but called by no caller: the stand-in keeps no DODA files and no users. */
EXPORT short CatchDODA(const char *archivo)
{
    (void)archivo;
    return OPERACION;
}

EXPORT short TestUsuario(const char *usuario, const char *clave, const char *empresa)
{
    (void)usuario;
    (void)clave;
    (void)empresa;
    return OPERACION;
}
