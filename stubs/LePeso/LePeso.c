/*
 * Stand-in for LePeso.dll, the scale library that 005_Model/src/LePeso.cs imports (mapped for
 * Mono in 005_Model/Model.dll.config, built with gcc by Model.csproj). The scale is the channel
 * named to _AbrePortaSerial (a serial device or a file); _LePeso returns the last line read from
 * it, the weight as the scale sends it (e.g. "1.250"). Strings are malloc'ed: the marshaller
 * frees them.
 */
#include <stdio.h>
#include <stdlib.h>
#include <string.h>
#include <stdint.h>

static char canal[4096];
static intptr_t modelo, modo;

char *_AbrePortaSerial(const char *Canal)
{
    FILE *f = fopen(Canal, "rb");
    if (!f) return strdup("0");
    fclose(f);
    strncpy(canal, Canal, sizeof canal - 1);
    return strdup("1");
}

int _FechaPortaSerial(void) { canal[0] = 0; return 1; }

char *_LePeso(void)
{
    char linha[256], peso[256] = "";
    FILE *f = canal[0] ? fopen(canal, "rb") : NULL;
    if (!f) return strdup("");
    while (fgets(linha, sizeof linha, f)) {
        linha[strcspn(linha, "\r\n")] = 0;
        if (linha[0]) strcpy(peso, linha);
    }
    fclose(f);
    return strdup(peso);
}

void _AlteraModeloBalanca(intptr_t Modelo) { modelo = Modelo; }

void _AlteraModoOperacao(intptr_t Modo) { modo = Modo; }
