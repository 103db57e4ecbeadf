/*
 * Stand-in for ImpSIS.dll, the SIS receipt printer's vendor library that 005_Model/src/ImpSIS.cs
 * imports (mapped for Mono in 005_Model/Model.dll.config, built with gcc by Model.csproj).
 * Only the functions CEvImp calls: the "printer" is the port named to CIS_IniciaPorta (a serial
 * device or a file), and each call writes to it the ESC/POS bytes the printer would get.
 * Tags of CIS_ImprimeTextoTag: <b> bold, <e> double width, <da> double height; other text as is.
 * Functions return 1 on success, 0 when the port is not open.
 */
#include <stdio.h>
#include <string.h>

static FILE *porta;
static int taxa;

int CIS_ConfiguraTaxaSerial(int dwTaxa) { taxa = dwTaxa; return 1; }

int CIS_IniciaPorta(const char *pszPorta)
{
    if (porta) fclose(porta);
    porta = fopen(pszPorta, "ab");
    return porta != NULL;
}

int CIS_FechaPorta(void)
{
    if (!porta) return 0;
    fclose(porta);
    porta = NULL;
    return 1;
}

static int envia(const char *bytes, size_t n)
{
    if (!porta) return 0;
    fwrite(bytes, 1, n, porta);
    fflush(porta);
    return 1;
}

int CIS_ImprimeTextoTag(const char *szTextoTag)
{
    static const struct { const char *tag; const char *esc; int n; int modo; } tags[] = {
        { "<b>", "\x1b\x45\x01", 3, 0 }, { "</b>", "\x1b\x45\x00", 3, 0 },
        { "<e>", NULL, 0, 0x10 }, { "</e>", NULL, 0, -0x10 },
        { "<da>", NULL, 0, 0x01 }, { "</da>", NULL, 0, -0x01 },
    };
    int modo = 0;
    if (!porta) return 0;
    for (const char *p = szTextoTag; *p; ) {
        size_t i, nt = sizeof tags / sizeof tags[0];
        for (i = 0; i < nt && strncmp(p, tags[i].tag, strlen(tags[i].tag)) != 0; i++) ;
        if (i == nt) { envia(p++, 1); continue; }
        if (tags[i].esc) envia(tags[i].esc, tags[i].n);
        else {
            char gs[3] = { 0x1d, 0x21, 0 };
            modo = tags[i].modo > 0 ? (modo | tags[i].modo) : (modo & ~-tags[i].modo);
            gs[2] = (char)modo;
            envia(gs, 3);
        }
        p += strlen(tags[i].tag);
    }
    return 1;
}

/* iModulo is the dot size; the other settings are the printer's defaults. */
int CIS_ImprimeCodigoBarrasQRCODE(int iRestauracao, int iModulo, int iTipo, int iVersao, int iModo, const char *szCodigo)
{
    size_t n = strlen(szCodigo) + 3;
    char tamanho[8] = { 0x1d, 0x28, 0x6b, 0x03, 0x00, 0x31, 0x43, (char)iModulo };
    char dados[8] = { 0x1d, 0x28, 0x6b, (char)(n % 256), (char)(n / 256), 0x31, 0x50, 0x30 };
    if (!porta) return 0;
    envia(tamanho, 8);
    envia(dados, 8);
    envia(szCodigo, n - 3);
    return envia("\x1d\x28\x6b\x03\x00\x31\x51\x30", 8);
}

int CIS_AcionaGaveta(void) { return envia("\x1b\x70\x00\x19\xfa", 5); }

/* tipo 0 full cut (ESC i), otherwise partial (ESC m). */
int CIS_AcionaGuilhotina(int tipo) { return envia(tipo == 0 ? "\x1b\x69" : "\x1b\x6d", 2); }
