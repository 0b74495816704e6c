/*
 * Stand-in for the parts of Windows' kernel32.dll that TalmeTro calls (Ini in TalmeTro.cs,
 * Beep in Form1.Fernbedienung.cs): GetPrivateProfileString and WritePrivateProfileString on
 * real INI files, and Beep, which prints a line on standard error because there is no speaker
 * here.
 * Sections and keys match without regard to case, '\' in a path is the path separator, a ';'
 * inside a value belongs to the value.
 */
#include <ctype.h>
#include <pthread.h>
#include <stdio.h>
#include <stdlib.h>
#include <string.h>
#include <strings.h>

static pthread_mutex_t sperre = PTHREAD_MUTEX_INITIALIZER;

/* Windows path to a path of this system: backslashes become slashes */
static char *pfad(const char *datei)
{
    char *p = strdup(datei), *c;
    for (c = p; *c; c++)
        if (*c == '\\')
            *c = '/';
    return p;
}

static char *trim(char *s)
{
    char *e;
    while (*s && isspace((unsigned char)*s))
        s++;
    e = s + strlen(s);
    while (e > s && isspace((unsigned char)e[-1]))
        *--e = 0;
    return s;
}

/* whole file as lines; returns the number of lines, 0 when the file is missing */
static int lies(const char *datei, char ***zeilen)
{
    FILE *f = fopen(datei, "r");
    char puffer[4096];
    int n = 0, platz = 16;
    *zeilen = malloc(platz * sizeof(char *));
    if (!f)
        return 0;
    while (fgets(puffer, sizeof puffer, f)) {
        puffer[strcspn(puffer, "\r\n")] = 0;
        if (n == platz)
            *zeilen = realloc(*zeilen, (platz *= 2) * sizeof(char *));
        (*zeilen)[n++] = strdup(puffer);
    }
    fclose(f);
    return n;
}

static void frei(char **zeilen, int n)
{
    while (n--)
        free(zeilen[n]);
    free(zeilen);
}

/* is the line "[section]"? */
static int ist_abschnitt(const char *zeile, const char *abschnitt)
{
    char kopie[4096], *t, *e;
    snprintf(kopie, sizeof kopie, "%s", zeile);
    t = trim(kopie);
    if (*t != '[' || !(e = strchr(t, ']')))
        return 0;
    *e = 0;
    return abschnitt == NULL || strcasecmp(trim(t + 1), abschnitt) == 0;
}

/* is the line "key=..."? then *wert points at the value inside zeile */
static int ist_schluessel(char *zeile, const char *schluessel, char **wert)
{
    char kopie[4096], *gleich;
    snprintf(kopie, sizeof kopie, "%s", zeile);
    if (!(gleich = strchr(kopie, '=')))
        return 0;
    *gleich = 0;
    if (strcasecmp(trim(kopie), schluessel) != 0)
        return 0;
    *wert = zeile + (gleich - kopie) + 1;
    return 1;
}

int GetPrivateProfileString(const char *section, const char *key, const char *def,
                            char *retVal, int size, const char *filePath)
{
    char **zeilen, *datei, *wert, *gefunden = NULL;
    int n, i, imAbschnitt = 0;
    const char *ergebnis;

    if (size <= 0)
        return 0;
    pthread_mutex_lock(&sperre);
    datei = pfad(filePath);
    n = lies(datei, &zeilen);
    for (i = 0; i < n && section && key && !gefunden; i++) {
        if (ist_abschnitt(zeilen[i], NULL))
            imAbschnitt = ist_abschnitt(zeilen[i], section);
        else if (imAbschnitt && ist_schluessel(zeilen[i], key, &wert))
            gefunden = strdup(trim(wert));
    }
    ergebnis = gefunden ? gefunden : (def ? def : "");
    strncpy(retVal, ergebnis, size - 1);
    retVal[size - 1] = 0;
    frei(zeilen, n);
    free(gefunden);
    free(datei);
    pthread_mutex_unlock(&sperre);
    return (int)strlen(retVal);
}

/* replaces the value in place, or adds the key to the section, or adds the section */
long WritePrivateProfileString(const char *section, const char *key, const char *val,
                               const char *filePath)
{
    char **zeilen, *datei, *wert;
    int n, i, imAbschnitt = 0, abschnittGefunden = 0, einfuegen = -1, ersetzt = 0;
    FILE *f;

    if (!section || !key || !val)
        return 0;
    pthread_mutex_lock(&sperre);
    datei = pfad(filePath);
    n = lies(datei, &zeilen);
    f = fopen(datei, "w");
    if (!f) {
        frei(zeilen, n);
        free(datei);
        pthread_mutex_unlock(&sperre);
        return 0;
    }
    for (i = 0; i < n; i++) {
        if (ist_abschnitt(zeilen[i], NULL)) {
            /* the section ends: the new key goes at its end */
            if (imAbschnitt && !ersetzt) {
                fprintf(f, "%s=%s\n", key, val);
                ersetzt = 1;
            }
            imAbschnitt = ist_abschnitt(zeilen[i], section);
            abschnittGefunden |= imAbschnitt;
        } else if (imAbschnitt && ist_schluessel(zeilen[i], key, &wert)) {
            if (!ersetzt)
                fprintf(f, "%s=%s\n", key, val);
            ersetzt = 1;
            continue;
        } else if (imAbschnitt && *trim(zeilen[i]) == 0) {
            /* blank lines before the next section stay after the new key */
            if (einfuegen < 0)
                einfuegen = i;
            continue;
        }
        for (; einfuegen >= 0 && einfuegen < i; einfuegen++)
            fputs("\n", f);
        einfuegen = -1;
        fprintf(f, "%s\n", zeilen[i]);
    }
    if (!ersetzt) {
        if (!abschnittGefunden)
            fprintf(f, "[%s]\n", section);
        fprintf(f, "%s=%s\n", key, val);
    }
    for (; einfuegen >= 0 && einfuegen < n; einfuegen++)
        fputs("\n", f);
    fclose(f);
    frei(zeilen, n);
    free(datei);
    pthread_mutex_unlock(&sperre);
    return 1;
}

int Beep(int frequency, int duration)
{
    fprintf(stderr, "Beep: %d Hz, %d ms\n", frequency, duration);
    return 1;
}
