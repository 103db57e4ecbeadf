/*
 * Stand-in for the SAT fiscal device (CF-e-SAT) behind the vendor libraries the PDV imports
 * (GERSAT.dll, dllsat.dll, ElginSAT.dll, TancaSAT.dll, libsatid.dll, DarumaSAT.dll, SAT.dll,
 * EpsonSAT.dll: see 004_BelviFen/src/SatDll.cs). Mono maps every one of them with <dllmap> to this
 * library, libsatstandin.so, built with gcc by 004_BelviFen/BelviFen.csproj.
 *
 * EnviarDadosVenda reads the sale it is sent (the CF-e input XML: emitter CNPJ, items, discount or
 * surcharge on the subtotal, payments, buyer CPF/CNPJ), gives it the device's next number and the
 * date and time, computes each item's vProd/vItem, the total vCFe and the change, the 44-digit access
 * key (cUF 35 + AAMM + CNPJ + mod 59 + device serial + nCFe + cNF + mod-11 check digit) and a
 * QR signature (a digest of key, time, total and CPF), and answers in the SAT layout:
 *   session|06000|0000|message|||CF-e XML in base64|yyyyMMddHHmmss|CFe<key>|total|CPF|QR signature
 * The QR text is key|time|total|CPF|signature, fields 8 (without "CFe"), 7, 9, 10 and 11.
 * A sale the device refuses (no items, no emitter CNPJ, payments below the total) gets
 *   session|06010|rejection code|Rejeição: reason||
 * CancelarUltimaVenda cancels the last sale when given its key (07000 and the cancel CF-e in the
 * same layout), else 07007 with the reason. The rejection codes are the stand-in's own.
 * The device's memory (last number, last sale) is the file $TMPDIR/sat-standin.state (/tmp by default).
 */
#include <stdio.h>
#include <stdlib.h>
#include <string.h>
#include <time.h>

#define SERIE "900004019"   /* the device's serial number */
#define CUF "35"            /* the device's state (SP) */

typedef struct { char *p; size_t n, cap; } buf;

static void put(buf *b, const char *s, size_t len)
{
    if (b->n + len + 1 > b->cap) {
        b->cap = (b->n + len + 1) * 2;
        b->p = realloc(b->p, b->cap);
    }
    memcpy(b->p + b->n, s, len);
    b->n += len;
    b->p[b->n] = 0;
}

static void puts_(buf *b, const char *s) { put(b, s, strlen(s)); }

/* Inner text of the first <name> between from and end into out ("" when absent). */
static int tag(const char *from, const char *end, const char *name, char *out, size_t n)
{
    char open[64], close[64];
    snprintf(open, sizeof open, "<%s>", name);
    snprintf(close, sizeof close, "</%s>", name);
    out[0] = 0;
    const char *a = strstr(from, open);
    if (!a || a >= end) return 0;
    a += strlen(open);
    const char *z = strstr(a, close);
    if (!z || z > end) return 0;
    size_t len = (size_t)(z - a) < n - 1 ? (size_t)(z - a) : n - 1;
    memcpy(out, a, len);
    out[len] = 0;
    return 1;
}

/* Region between <name> and </name>; end = start when absent. */
static const char *region(const char *xml, const char *name, const char **end)
{
    char open[64], close[64];
    snprintf(open, sizeof open, "<%s>", name);
    snprintf(close, sizeof close, "</%s>", name);
    const char *a = strstr(xml, open), *z = a ? strstr(a, close) : NULL;
    if (!a || !z) { *end = xml; return xml; }
    *end = z;
    return a;
}

/* "12.5", "12,50" or "1.2500" as ten-thousandths. */
static long long dec4(const char *s)
{
    long long v = 0;
    int frac = -1;
    for (; *s; s++) {
        if (*s == '.' || *s == ',') frac = 0;
        else if (*s >= '0' && *s <= '9') {
            if (frac >= 4) continue;
            v = v * 10 + (*s - '0');
            if (frac >= 0) frac++;
        }
    }
    for (frac = frac < 0 ? 0 : frac; frac < 4; frac++) v *= 10;
    return v;
}

static long long tagcents(const char *from, const char *end, const char *name)
{
    char t[64];
    return tag(from, end, name, t, sizeof t) ? (dec4(t) + 50) / 100 : 0;
}

static void money(buf *b, const char *name, long long c)
{
    char t[128];
    if (name) snprintf(t, sizeof t, "<%s>%lld.%02lld</%s>", name, c / 100, c % 100, name);
    else snprintf(t, sizeof t, "%lld.%02lld", c / 100, c % 100);
    puts_(b, t);
}

static unsigned long long fnv(unsigned long long h, const char *s)
{
    for (; *s; s++) h = (h ^ (unsigned char)*s) * 1099511628211ULL;
    return h;
}

static void base64(buf *b, const unsigned char *s, size_t n)
{
    static const char t[] = "ABCDEFGHIJKLMNOPQRSTUVWXYZabcdefghijklmnopqrstuvwxyz0123456789+/";
    char o[4];
    for (size_t i = 0; i < n; i += 3) {
        unsigned v = s[i] << 16 | (i + 1 < n ? s[i + 1] << 8 : 0) | (i + 2 < n ? s[i + 2] : 0);
        o[0] = t[v >> 18 & 63];
        o[1] = t[v >> 12 & 63];
        o[2] = i + 1 < n ? t[v >> 6 & 63] : '=';
        o[3] = i + 2 < n ? t[v & 63] : '=';
        put(b, o, 4);
    }
}

/* The device's memory. */
typedef struct { long ncfe; char chave[45], cnpj[15], cpf[15]; long long total; int cancelado; } estado;

static const char *arquivo(void)
{
    static char p[512];
    const char *d = getenv("TMPDIR");
    snprintf(p, sizeof p, "%s/sat-standin.state", d && *d ? d : "/tmp");
    return p;
}

static void le(estado *e)
{
    memset(e, 0, sizeof *e);
    FILE *f = fopen(arquivo(), "r");
    if (!f) return;
    if (fscanf(f, "%ld %44s %14s %14s %lld %d", &e->ncfe, e->chave, e->cnpj, e->cpf, &e->total, &e->cancelado) != 6)
        memset(e, 0, sizeof *e);
    fclose(f);
    if (!strcmp(e->cpf, "-")) e->cpf[0] = 0;
}

static void grava(const estado *e)
{
    FILE *f = fopen(arquivo(), "w");
    if (!f) return;
    fprintf(f, "%ld %s %s %s %lld %d\n", e->ncfe, e->chave[0] ? e->chave : "-", e->cnpj, e->cpf[0] ? e->cpf : "-", e->total, e->cancelado);
    fclose(f);
}

static char *resposta;

static const char *responde(buf *b)
{
    free(resposta);
    resposta = b->p;
    return resposta;
}

static const char *rejeita(int sessao, const char *eeeee, const char *codigo, const char *motivo)
{
    buf b = {0};
    char t[512];
    snprintf(t, sizeof t, "%d|%s|%s|Rejeição: %s||", sessao, eeeee, codigo, motivo);
    puts_(&b, t);
    return responde(&b);
}

typedef struct { long long vprod, vitem, rdesc, racr; } item;

/*
 * Numbers the document (next nCFe, now, key, signature) and answers with xml (the document sent,
 * with the device's fields added) in the SAT layout. items/n: the computed items (before each
 * </prod>), total and troco: the totals.
 */
static const char *emite(int sessao, const char *eeeee, const char *mensagem, const char *xml, estado *e,
                         const char *cnpj, const char *cpf, item *items, int n, long long total, long long troco)
{
    char dEmi[9], hEmi[7], ts[15], chave[45], t[512];
    time_t agora = time(NULL);
    struct tm *tm = localtime(&agora);
    strftime(dEmi, sizeof dEmi, "%Y%m%d", tm);
    strftime(hEmi, sizeof hEmi, "%H%M%S", tm);
    strftime(ts, sizeof ts, "%Y%m%d%H%M%S", tm);

    long ncfe = e->ncfe % 999999 + 1;
    snprintf(t, sizeof t, "%ld", ncfe);
    long cnf = (long)(fnv(fnv(fnv(14695981039346656037ULL, xml), ts), t) % 1000000);
    snprintf(chave, sizeof chave, "%s%.4s%s59%s%06ld%06ld", CUF, dEmi + 2, cnpj, SERIE, ncfe, cnf);
    int soma = 0, peso = 2;
    for (int i = 42; i >= 0; i--) {
        soma += (chave[i] - '0') * peso;
        peso = peso == 9 ? 2 : peso + 1;
    }
    int dv = 11 - soma % 11;
    if (dv >= 10) dv = 0;
    chave[43] = (char)('0' + dv);
    chave[44] = 0;

    /* The CF-e: the document sent, with the device's fields added. */
    buf x = {0};
    int k = 0;
    for (const char *p = xml; *p;) {
        if (!strncmp(p, "<infCFe", 7) && (p[7] == ' ' || p[7] == '>')) {
            snprintf(t, sizeof t, "<infCFe Id=\"CFe%s\" versao=\"0.07\"", chave);
            puts_(&x, t);
            p += 7;
        } else if (!strncmp(p, "<ide>", 5)) {
            snprintf(t, sizeof t, "<ide><cUF>%s</cUF><cNF>%06ld</cNF><mod>59</mod><nserieSAT>%s</nserieSAT><nCFe>%06ld</nCFe>"
                     "<dEmi>%s</dEmi><hEmi>%s</hEmi><cDV>%d</cDV><tpAmb>2</tpAmb>", CUF, cnf, SERIE, ncfe, dEmi, hEmi, dv);
            puts_(&x, t);
            p += 5;
        } else if (!strncmp(p, "</prod>", 7) && k < n) {
            money(&x, "vProd", items[k].vprod);
            money(&x, "vItem", items[k].vitem);
            if (items[k].rdesc) money(&x, "vRatDesc", items[k].rdesc);
            if (items[k].racr) money(&x, "vRatAcr", items[k].racr);
            k++;
            puts_(&x, "</prod>");
            p += 7;
        } else if (!strncmp(p, "<total/>", 8) || !strncmp(p, "<total />", 9) || !strncmp(p, "<total>", 7)) {
            puts_(&x, "<total>");
            money(&x, "vCFe", total);
            if (p[6] == '>') p += 7;
            else {
                puts_(&x, "</total>");
                p += p[6] == '/' ? 8 : 9;
            }
        } else if (!strncmp(p, "</pgto>", 7)) {
            money(&x, "vTroco", troco);
            puts_(&x, "</pgto>");
            p += 7;
        } else {
            put(&x, p, 1);
            p++;
        }
    }

    /* The QR signature: a digest of key, time, total and CPF. */
    buf q = {0};
    snprintf(t, sizeof t, "%s|%s|%lld.%02lld|%s", chave, ts, total / 100, total % 100, cpf);
    unsigned char dig[32];
    for (int i = 0; i < 4; i++) {
        unsigned long long h = fnv(14695981039346656037ULL + (unsigned long long)i * 0x9E3779B97F4A7C15ULL, t);
        for (int j = 0; j < 8; j++) dig[i * 8 + j] = (unsigned char)(h >> (8 * j));
    }
    base64(&q, dig, sizeof dig);

    buf r = {0};
    snprintf(t, sizeof t, "%d|%s|0000|%s|||", sessao, eeeee, mensagem);
    puts_(&r, t);
    base64(&r, (const unsigned char *)x.p, x.n);
    snprintf(t, sizeof t, "|%s|CFe%s|%lld.%02lld|%s|", ts, chave, total / 100, total % 100, cpf);
    puts_(&r, t);
    puts_(&r, q.p);
    free(x.p);
    free(q.p);

    e->ncfe = ncfe;
    strcpy(e->chave, chave);
    strcpy(e->cnpj, cnpj);
    strcpy(e->cpf, cpf);
    e->total = total;
    return responde(&r);
}

const char *EnviarDadosVenda(int numeroSessao, const char *codigoDeAtivacao, const char *dadosVenda)
{
    const char *xml = dadosVenda ? dadosVenda : "", *fim;
    char cnpj[64], cpf[64];

    const char *emit = region(xml, "emit", &fim);
    tag(emit, fim, "CNPJ", cnpj, sizeof cnpj);
    if (strlen(cnpj) != 14 || strspn(cnpj, "0123456789") != 14)
        return rejeita(numeroSessao, "06010", "1001", "CNPJ do emitente ausente ou inválido");

    const char *dest = region(xml, "dest", &fim);
    if (!tag(dest, fim, "CPF", cpf, sizeof cpf)) tag(dest, fim, "CNPJ", cpf, sizeof cpf);
    cpf[14] = 0;

    int n = 0;
    for (const char *p = strstr(xml, "</prod>"); p; p = strstr(p + 1, "</prod>")) n++;
    if (n == 0)
        return rejeita(numeroSessao, "06010", "1002", "CF-e sem itens");

    item *items = calloc((size_t)n, sizeof *items);
    long long soma = 0;
    const char *p = xml;
    for (int i = 0; i < n; i++) {
        const char *a = strstr(p, "<prod>"), *z = a ? strstr(a, "</prod>") : NULL;
        char q[64], v[64];
        if (!z || !tag(a, z, "qCom", q, sizeof q) || !tag(a, z, "vUnCom", v, sizeof v)) {
            free(items);
            snprintf(q, sizeof q, "item %d sem quantidade ou valor unitário", i + 1);
            return rejeita(numeroSessao, "06010", "1003", q);
        }
        items[i].vprod = (dec4(q) * dec4(v) + 500000) / 1000000;
        items[i].vitem = items[i].vprod - tagcents(a, z, "vDesc") + tagcents(a, z, "vOutro");
        soma += items[i].vitem;
        p = z;
    }

    /* The discount or surcharge on the subtotal, shared among the items by value. */
    const char *tot = region(xml, "total", &fim);
    long long desc = tagcents(tot, fim, "vDescSubtot"), acr = tagcents(tot, fim, "vAcresSubtot");
    long long rd = desc, ra = acr;
    for (int i = 0; i < n && soma > 0; i++) {
        items[i].rdesc = i == n - 1 ? rd : desc * items[i].vitem / soma;
        items[i].racr = i == n - 1 ? ra : acr * items[i].vitem / soma;
        rd -= items[i].rdesc;
        ra -= items[i].racr;
    }
    long long total = soma - desc + acr;

    long long pago = 0;
    const char *pg = region(xml, "pgto", &fim);
    for (const char *m = strstr(pg, "<vMP>"); m && m < fim; m = strstr(m + 1, "<vMP>"))
        pago += tagcents(m, fim, "vMP");
    if (pago < total) {
        free(items);
        return rejeita(numeroSessao, "06010", "1004", "valor dos meios de pagamento menor que o total do CF-e");
    }

    estado e;
    le(&e);
    const char *r = emite(numeroSessao, "06000", "Emitido com sucesso + conteúdo notas.", xml, &e, cnpj, cpf,
                          items, n, total, pago - total);
    e.cancelado = 0;
    grava(&e);
    free(items);
    return r;
}

const char *CancelarUltimaVenda(int numeroSessao, const char *codigoDeAtivacao, const char *chave, const char *dadosCancelamento)
{
    estado e;
    le(&e);
    if (chave && !strncmp(chave, "CFe", 3)) chave += 3;
    if (!e.chave[0] || e.cancelado || !chave || strcmp(chave, e.chave))
        return rejeita(numeroSessao, "07007", "1412", "o CF-e informado não é o último emitido ou já foi cancelado");
    if (!dadosCancelamento || !strstr(dadosCancelamento, "<CFeCanc>"))
        return rejeita(numeroSessao, "07007", "1413", "dados do cancelamento inválidos");

    char cnpj[15], cpf[15];
    strcpy(cnpj, e.cnpj);
    strcpy(cpf, e.cpf);
    const char *r = emite(numeroSessao, "07000", "Cupom cancelado com sucesso + conteúdo CF-e-SAT cancelado.",
                          dadosCancelamento, &e, cnpj, cpf, NULL, 0, e.total, 0);
    e.cancelado = 1;
    grava(&e);
    return r;
}
