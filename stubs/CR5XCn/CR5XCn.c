/*
 * Stand-in for CR5XCn.dll, the register maker's communication library, and for the cash register
 * it talks to over a serial port. Neither can be had here. It holds only the entries the program
 * calls: ParamTxtToHex, TransDnParam, TransUpParam and ParamHexToTxt (Parametros), OpenEcrPort and
 * CloseEcrPort (MDIParent1).
 *
 * The registers' memory is a folder named by the environment variable CR5XCN_REGISTERS. A register
 * answers on a port when that folder holds a folder named after the port; register N keeps its
 * parameters there in the file ECR<N>.hex.
 *
 * The program builds its paths with backslashes; they are mapped to this machine's paths here.
 * Entries that return int return 0 on success; those that return a C# Boolean return 1 on success.
 */
#include <ctype.h>
#include <stdio.h>
#include <stdlib.h>
#include <string.h>
#include <sys/stat.h>

#define MAX_PUERTOS 16
#define MAX_RUTA 4096

/* The ports opened by OpenEcrPort: register number and port name. */
static struct { int ecr; char puerto[256]; } abiertos[MAX_PUERTOS];
static int nAbiertos = 0;

static void ruta_local(const char *ruta, char *local)
{
	size_t i;
	for (i = 0; ruta[i] != '\0' && i < MAX_RUTA - 1; i++)
		local[i] = ruta[i] == '\\' ? '/' : ruta[i];
	local[i] = '\0';
}

static FILE *abrir(const char *ruta, const char *modo)
{
	char local[MAX_RUTA];
	ruta_local(ruta, local);
	return fopen(local, modo);
}

static void escribir_mensaje(const char *ruta, const char *mensaje)
{
	FILE *f = abrir(ruta, "w");
	if (f != NULL) {
		fprintf(f, "%s\n", mensaje);
		fclose(f);
	}
}

/* Reads a whole file; returns NULL where it can't be read. */
static char *leer_todo(FILE *f, long *largo)
{
	char *datos;
	if (f == NULL)
		return NULL;
	fseek(f, 0, SEEK_END);
	*largo = ftell(f);
	fseek(f, 0, SEEK_SET);
	datos = malloc(*largo + 1);
	if (fread(datos, 1, *largo, f) != (size_t)*largo) {
		free(datos);
		datos = NULL;
	} else {
		datos[*largo] = '\0';
	}
	fclose(f);
	return datos;
}

static const char *puerto_de(int ecr)
{
	int i;
	for (i = 0; i < nAbiertos; i++)
		if (abiertos[i].ecr == ecr)
			return abiertos[i].puerto;
	return NULL;
}

/* Path of register N's parameters on the port. */
static int memoria_registro(const char *puerto, int ecr, char *ruta)
{
	const char *carpeta = getenv("CR5XCN_REGISTERS");
	struct stat st;
	if (carpeta == NULL)
		return 0;
	snprintf(ruta, MAX_RUTA, "%s/%s", carpeta, puerto);
	if (stat(ruta, &st) != 0 || !S_ISDIR(st.st_mode))
		return 0;
	snprintf(ruta, MAX_RUTA, "%s/%s/ECR%d.hex", carpeta, puerto, ecr);
	return 1;
}

int OpenEcrPort(int iEcrId, const char *PortName, int BaudRate)
{
	char ruta[MAX_RUTA];
	if (!memoria_registro(PortName, iEcrId, ruta) || nAbiertos == MAX_PUERTOS)
		return 1;
	if (puerto_de(iEcrId) == NULL) {
		abiertos[nAbiertos].ecr = iEcrId;
		snprintf(abiertos[nAbiertos].puerto, sizeof abiertos[nAbiertos].puerto, "%s", PortName);
		nAbiertos++;
	}
	return 0;
}

int CloseEcrPort(int iEcrId)
{
	int i;
	for (i = 0; i < nAbiertos; i++) {
		if (abiertos[i].ecr == iEcrId) {
			abiertos[i] = abiertos[--nAbiertos];
			return 0;
		}
	}
	return 1;
}

/* KEY=value text to the register's hex form: each byte as two hex digits. */
int ParamTxtToHex(const char *TxtFileName, const char *HexFileName, const char *ErrFileName, int progress)
{
	long largo, i, linea = 1, inicio = 0, bom;
	char mensaje[128];
	char *texto = leer_todo(abrir(TxtFileName, "rb"), &largo);
	FILE *hex;
	if (texto == NULL) {
		escribir_mensaje(ErrFileName, "The text file can't be read");
		return 0;
	}
	/* A UTF-8 byte order mark only marks the file's encoding: it isn't part of the text. */
	bom = largo >= 3 && memcmp(texto, "\xEF\xBB\xBF", 3) == 0 ? 3 : 0;
	for (i = inicio = bom; i <= largo; i++) {
		if (i == largo || texto[i] == '\n') {
			if (i > inicio && texto[inicio] != '\r' && memchr(texto + inicio, '=', i - inicio) == NULL) {
				snprintf(mensaje, sizeof mensaje, "Line %ld is not KEY=value", linea);
				escribir_mensaje(ErrFileName, mensaje);
				free(texto);
				return 0;
			}
			linea++;
			inicio = i + 1;
		}
	}
	hex = abrir(HexFileName, "w");
	if (hex == NULL) {
		escribir_mensaje(ErrFileName, "The hex file can't be written");
		free(texto);
		return 0;
	}
	for (i = bom; i < largo; i++)
		fprintf(hex, "%02X", (unsigned char)texto[i]);
	fprintf(hex, "\n");
	fclose(hex);
	free(texto);
	return 1;
}

/* Copies a file to another, writing the outcome to the log. */
static int transferir(const char *origen, const char *destino, const char *LogFileName, const char *operacion)
{
	long largo;
	char mensaje[MAX_RUTA + 64];
	char *datos = leer_todo(fopen(origen, "rb"), &largo);
	FILE *f;
	if (datos == NULL) {
		snprintf(mensaje, sizeof mensaje, "%s: %s can't be read", operacion, origen);
		escribir_mensaje(LogFileName, mensaje);
		return 3;
	}
	f = fopen(destino, "wb");
	if (f == NULL || fwrite(datos, 1, largo, f) != (size_t)largo) {
		snprintf(mensaje, sizeof mensaje, "%s: %s can't be written", operacion, destino);
		escribir_mensaje(LogFileName, mensaje);
		if (f != NULL)
			fclose(f);
		free(datos);
		return 4;
	}
	fclose(f);
	free(datos);
	snprintf(mensaje, sizeof mensaje, "%s: %ld bytes transferred", operacion, largo);
	escribir_mensaje(LogFileName, mensaje);
	return 0;
}

/* Moves parameters between the program's hex file and register N's memory: down to it, or up from it. */
static int transferir_param(int iEcrId, const char *HexFileName, const char *LogFileName, int subida, const char *operacion)
{
	char memoria[MAX_RUTA], local[MAX_RUTA], mensaje[128];
	const char *puerto = puerto_de(iEcrId);
	if (puerto == NULL || !memoria_registro(puerto, iEcrId, memoria)) {
		snprintf(mensaje, sizeof mensaje, "%s: no port is open for this register", operacion);
		escribir_mensaje(LogFileName, mensaje);
		return 2;
	}
	ruta_local(HexFileName, local);
	return subida ? transferir(memoria, local, LogFileName, operacion) : transferir(local, memoria, LogFileName, operacion);
}

int TransDnParam(int iEcrId, const char *HexFileName, const char *LogFileName)
{
	return transferir_param(iEcrId, HexFileName, LogFileName, 0, "TransDnParam");
}

int TransUpParam(int iEcrId, const char *HexFileName, const char *LogFileName)
{
	return transferir_param(iEcrId, HexFileName, LogFileName, 1, "TransUpParam");
}

static int valor_hex(char c)
{
	return isdigit((unsigned char)c) ? c - '0' : toupper((unsigned char)c) - 'A' + 10;
}

/*
 * The register's hex form to its own text of its parameters, one KEY=value line each, in the order
 * they were sent. The ECRID line only addresses the register and isn't written. The register names
 * its barcode entries BarcodeNo01 to BarcodeNo10.
 */
int ParamHexToTxt(const char *HexFileName, const char *TxtFileName, const char *ErrFileName, int progress)
{
	long largo, i, n = 0;
	char *hex = leer_todo(abrir(HexFileName, "rb"), &largo);
	char *texto, *linea, *fin;
	FILE *txt;
	if (hex == NULL) {
		escribir_mensaje(ErrFileName, "The hex file can't be read");
		return 0;
	}
	texto = malloc(largo / 2 + 1);
	for (i = 0; i + 1 < largo && isxdigit((unsigned char)hex[i]) && isxdigit((unsigned char)hex[i + 1]); i += 2)
		texto[n++] = (char)(valor_hex(hex[i]) * 16 + valor_hex(hex[i + 1]));
	texto[n] = '\0';
	free(hex);
	txt = abrir(TxtFileName, "w");
	if (txt == NULL) {
		escribir_mensaje(ErrFileName, "The text file can't be written");
		free(texto);
		return 0;
	}
	for (linea = texto; *linea != '\0'; linea = fin) {
		fin = linea + strcspn(linea, "\r\n");
		if (*fin == '\r')
			*fin++ = '\0';
		if (*fin == '\n')
			*fin++ = '\0';
		if (strncmp(linea, "ECRID=", 6) == 0)
			continue;
		if (strncmp(linea, "BarcodeType", 11) == 0 && strchr(linea, '=') != NULL)
			fprintf(txt, "BarcodeNo%02d%s\r\n", atoi(linea + 11), strchr(linea, '='));
		else
			fprintf(txt, "%s\r\n", linea);
	}
	fclose(txt);
	free(texto);
	return 1;
}
