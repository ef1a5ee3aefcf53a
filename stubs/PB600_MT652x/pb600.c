/* Stand-in for PB600_MT652xDLL.dll, the driver of the PB600 programmer for MT652x angle-sensor chips (the 37 Cdecl
 * functions DalriDor_PB600_MT652x.cs declares). No programmer here: each port name holds one simulated chip: port open
 * or not, chip powered or not, in one-wire (OWI) mode or not, its registers, calibration (K1, B) and output settings.
 * The magnet's raw 14-bit angle is registers 0x03 (bits 13..6) and 0x04 (bits 5..0 in its top six bits); the angle
 * read is K1 * raw angle + B (degrees, modulo 360); the output voltage follows the curve written by Write17Par or
 * WriteArbPar (linear Low..High over 360 degrees before either), or in switch mode (WriteSWPar) is High or Low.
 * Every call answers through RstCode: 0 done, -1 port not open, -2 chip not powered, -3 chip not in one-wire mode,
 * -4 bad argument, -5 port already open; values through the ref parameters. Text (MsgStr, IDs, register data,
 * version) goes into the caller's buffer, cut to the length passed with it. */
#include <math.h>
#include <stdio.h>
#include <stdlib.h>
#include <string.h>

#define NPORT 16
#define MAXP 32
#define VDD 5.0

typedef struct {
    char port[64];
    int open, powered, owi, programmed;
    unsigned char reg[256];
    double k1, b, k12, b2;
    int n; double ang[MAXP], volt[MAXP];
    double low, high, dp, start;
    unsigned short vformat, direction, outmode, pwmfre, pwmpol, drvtype, swen, swpol;
    double swang, swhyst;
    int swstate;
} CHIP;

static CHIP chips[NPORT];

static void text(char *buf, int len, const char *s)
{
    if (!buf || len <= 0) return;
    strncpy(buf, s, len - 1);
    buf[len - 1] = 0;
}

static void defaults(CHIP *c)
{
    memset(c->reg, 0, sizeof c->reg);
    c->k1 = c->k12 = 1; c->b = c->b2 = 0;
    c->n = 0; c->low = 0.5; c->high = 4.5; c->dp = 0; c->start = 0;
    c->vformat = c->direction = c->outmode = c->pwmfre = c->pwmpol = c->drvtype = c->swen = c->swpol = 0;
    c->swang = c->swhyst = 0; c->swstate = 0; c->programmed = 0;
}

/* The chip on the port when it is in the state `need` asks for (0 port open, 1 powered, 2 also in OWI mode), else
 * NULL with RstCode and MsgStr set. */
static CHIP *get(const char *port, int need, short *rst, char *msg, int mlen)
{
    int i, r = -1;
    CHIP *c = NULL;
    for (i = 0; port && i < NPORT; i++)
        if (chips[i].open && strcmp(chips[i].port, port) == 0) c = &chips[i];
    if (c && need >= 1 && !c->powered) { c = NULL; r = -2; }
    else if (c && need >= 2 && !c->owi) { c = NULL; r = -3; }
    if (!c) {
        *rst = r;
        text(msg, mlen, r == -1 ? "Port not open" : r == -2 ? "Chip not powered" : "Chip not in OWI mode");
    }
    return c;
}

static void done(short *rst, char *msg, int mlen)
{
    *rst = 0;
    text(msg, mlen, "OK");
}

static void bad(short *rst, char *msg, int mlen)
{
    *rst = -4;
    text(msg, mlen, "Bad argument");
}

static double rawangle(CHIP *c)
{
    return ((c->reg[3] << 6) | (c->reg[4] >> 2)) * 360.0 / 16384;
}

static double angle(CHIP *c)
{
    double a = fmod(c->k1 * rawangle(c) + c->b, 360);
    return a < 0 ? a + 360 : a;
}

static double output(CHIP *c)
{
    double a = c->direction ? fmod(360 - angle(c), 360) : angle(c), v;
    int i;
    if (c->swen) {                        /* switch output with hysteresis around the operate angle */
        if (a >= c->swang + c->swhyst / 2) c->swstate = 1;
        else if (a < c->swang - c->swhyst / 2) c->swstate = 0;
        return (c->swstate ^ (c->swpol != 0)) ? c->high : c->low;
    }
    if (c->n < 2) return c->low + (c->high - c->low) * a / 360;
    if (a <= c->ang[0]) v = c->volt[0];
    else if (a >= c->ang[c->n - 1]) v = c->volt[c->n - 1];
    else {
        for (i = 1; a > c->ang[i]; i++) ;
        v = c->volt[i - 1] + (c->volt[i] - c->volt[i - 1]) * (a - c->ang[i - 1]) / (c->ang[i] - c->ang[i - 1]);
    }
    return v < c->low ? c->low : v > c->high ? c->high : v;
}

void COM_Open(const char *PortName, const char *LogFolderPath, short *RstCode, char *MsgStr, int MsgLength)
{
    int i;
    CHIP *c = NULL;
    if (!PortName || !*PortName || strlen(PortName) >= sizeof chips[0].port) { bad(RstCode, MsgStr, MsgLength); return; }
    for (i = NPORT - 1; i >= 0; i--) {
        if (chips[i].open && strcmp(chips[i].port, PortName) == 0) { *RstCode = -5; text(MsgStr, MsgLength, "Port already open"); return; }
        if (!chips[i].open) c = &chips[i];
    }
    if (!c) { bad(RstCode, MsgStr, MsgLength); return; }
    memset(c, 0, sizeof *c);
    strcpy(c->port, PortName);
    defaults(c);
    c->open = 1;
    done(RstCode, MsgStr, MsgLength);
}

void COM_Close(const char *PortName, short *RstCode, char *MsgStr, int MsgLength)
{
    CHIP *c = get(PortName, 0, RstCode, MsgStr, MsgLength);
    if (!c) return;
    c->open = c->powered = c->owi = 0;
    done(RstCode, MsgStr, MsgLength);
}

void PowerOn(const char *PortName, const char *Chip, short *RstCode, char *MsgStr, int MsgLength)
{
    CHIP *c = get(PortName, 0, RstCode, MsgStr, MsgLength);
    if (!c) return;
    c->powered = 1;
    done(RstCode, MsgStr, MsgLength);
}

void PowerOff(const char *PortName, const char *Chip, short *RstCode, char *MsgStr, int MsgLength)
{
    CHIP *c = get(PortName, 0, RstCode, MsgStr, MsgLength);
    if (!c) return;
    c->powered = c->owi = 0;
    done(RstCode, MsgStr, MsgLength);
}

static void setowi(const char *PortName, int owi, short *RstCode, char *MsgStr, int MsgLength)
{
    CHIP *c = get(PortName, 1, RstCode, MsgStr, MsgLength);
    if (!c) return;
    c->owi = owi;
    done(RstCode, MsgStr, MsgLength);
}

void EnterOWI(const char *PortName, const char *Chip, short *RstCode, char *MsgStr, int MsgLength)
{
    setowi(PortName, 1, RstCode, MsgStr, MsgLength);
}

void ExitOWI(const char *PortName, const char *Chip, short *RstCode, char *MsgStr, int MsgLength)
{
    setowi(PortName, 0, RstCode, MsgStr, MsgLength);
}

/* Back to the analog output the programmer's ADC measures. */
void EnterADC(const char *PortName, const char *Chip, short *RstCode, char *MsgStr, int MsgLength)
{
    setowi(PortName, 0, RstCode, MsgStr, MsgLength);
}

/* Checks the one-wire link to the chip (or to both chips of a two-wire setup). */
static void owicheck(const char *PortName, short *RstCode, char *MsgStr, int MsgLength)
{
    if (get(PortName, 2, RstCode, MsgStr, MsgLength)) done(RstCode, MsgStr, MsgLength);
}

void OWICon_One(const char *PortName, const char *Chip, short *RstCode, char *MsgStr, int MsgLength)
{
    owicheck(PortName, RstCode, MsgStr, MsgLength);
}

void OWICon_Two(const char *PortName, const char *Wires, short *RstCode, char *MsgStr, int MsgLength)
{
    owicheck(PortName, RstCode, MsgStr, MsgLength);
}

void FactoryReset(const char *PortName, const char *Chip, short *RstCode, char *MsgStr, int MsgLength)
{
    CHIP *c = get(PortName, 2, RstCode, MsgStr, MsgLength);
    if (!c) return;
    unsigned char r3 = c->reg[3], r4 = c->reg[4];   /* the magnet stays where it is */
    defaults(c);
    c->reg[3] = r3; c->reg[4] = r4;
    done(RstCode, MsgStr, MsgLength);
}

/* Zeroes the angle at the magnet's present position: K1 = 1, B = -raw angle. */
void Calibration_One(const char *PortName, const char *Chip, double *K1, double *B, short *RstCode, char *MsgStr, int MsgLength)
{
    CHIP *c = get(PortName, 2, RstCode, MsgStr, MsgLength);
    if (!c) return;
    *K1 = c->k1 = 1;
    *B = c->b = -rawangle(c);
    done(RstCode, MsgStr, MsgLength);
}

void Calibration_Two(const char *PortName, const char *Wires, double *K1, double *B, double *K12, double *B2, short *RstCode, char *MsgStr, int MsgLength)
{
    CHIP *c = get(PortName, 2, RstCode, MsgStr, MsgLength);
    if (!c) return;
    *K1 = c->k1 = *K12 = c->k12 = 1;
    *B = c->b = *B2 = c->b2 = -rawangle(c);
    done(RstCode, MsgStr, MsgLength);
}

void ReadAngle(const char *PortName, const char *Chip, double *Angle, short *RstCode, char *MsgStr, int MsgLength)
{
    CHIP *c = get(PortName, 1, RstCode, MsgStr, MsgLength);
    if (!c) return;
    *Angle = angle(c);
    done(RstCode, MsgStr, MsgLength);
}

void ReadADC(const char *PortName, const char *Chip, double *Vdd, double *OutPut, short *RstCode, char *MsgStr, int MsgLength)
{
    CHIP *c = get(PortName, 1, RstCode, MsgStr, MsgLength);
    if (!c) return;
    *Vdd = VDD;
    *OutPut = output(c);
    done(RstCode, MsgStr, MsgLength);
}

/* The field seen by the sensor's two channels, scaled by Coefficient. */
void ReadIntensity(const char *PortName, const char *Chip, double Coefficient, double *CH2Inten, double *CH1Inten, short *RstCode, char *MsgStr, int MsgLength)
{
    CHIP *c = get(PortName, 1, RstCode, MsgStr, MsgLength);
    if (!c) return;
    *CH1Inten = Coefficient * cos(rawangle(c) * M_PI / 180);
    *CH2Inten = Coefficient * sin(rawangle(c) * M_PI / 180);
    done(RstCode, MsgStr, MsgLength);
}

void ReadID(const char *PortName, const char *Chip, char *CHIP_ID, char *USER_ID, short *RstCode, char *MsgStr, int MsgLength, int CHIPlen, int USERlen)
{
    char s[32];
    CHIP *c = get(PortName, 2, RstCode, MsgStr, MsgLength);
    if (!c) return;
    snprintf(s, sizeof s, "%02X%02X", c->reg[0], c->reg[1]);
    text(CHIP_ID, CHIPlen, s);
    snprintf(s, sizeof s, "%02X%02X", c->reg[0x10], c->reg[0x11]);
    text(USER_ID, USERlen, s);
    done(RstCode, MsgStr, MsgLength);
}

static int address(const char *s)
{
    char *end;
    long a = s ? strtol(s, &end, 16) : -1;
    return (!s || !*s || *end || a < 0 || a > 255) ? -1 : (int)a;
}

void ReadRegister(const char *PortName, const char *Chip, const char *Address, char *Data, short *RstCode, char *MsgStr, int MsgLength, int Datalen)
{
    char s[8];
    int a;
    CHIP *c = get(PortName, 2, RstCode, MsgStr, MsgLength);
    if (!c) return;
    if ((a = address(Address)) < 0) { bad(RstCode, MsgStr, MsgLength); return; }
    snprintf(s, sizeof s, "%02X", c->reg[a]);
    text(Data, Datalen, s);
    done(RstCode, MsgStr, MsgLength);
}

void WriteRegister(const char *PortName, const char *Chip, const char *Address, const char *Data, short *RstCode, char *MsgStr, int MsgLength)
{
    int a, d;
    CHIP *c = get(PortName, 2, RstCode, MsgStr, MsgLength);
    if (!c) return;
    if ((a = address(Address)) < 0 || (d = address(Data)) < 0) { bad(RstCode, MsgStr, MsgLength); return; }
    c->reg[a] = (unsigned char)d;
    done(RstCode, MsgStr, MsgLength);
}

void ReadVersion(const char *PortName, char *Version, short *RstCode, char *MsgStr, int MsgLength, int Verlen)
{
    if (!get(PortName, 0, RstCode, MsgStr, MsgLength)) return;
    text(Version, Verlen, "PB600 stand-in");
    done(RstCode, MsgStr, MsgLength);
}

/* 17 output points over Span degrees (0: 360) from StartAng. */
void Write17Par(const char *PortName, const char *Chip, unsigned short Direction, unsigned short VFormat, unsigned char Span, double *Voltage, double DP, double Low, double High, double StartAng, short *RstCode, char *MsgStr, int vollen, int MsgLength)
{
    int i;
    CHIP *c = get(PortName, 2, RstCode, MsgStr, MsgLength);
    if (!c) return;
    if (vollen != 17 || !Voltage || Low > High) { bad(RstCode, MsgStr, MsgLength); return; }
    for (i = 0; i < 17; i++) {
        c->ang[i] = StartAng + i * (Span ? Span : 360) / 16.0;
        c->volt[i] = Voltage[i];
    }
    c->n = 17; c->direction = Direction; c->vformat = VFormat;
    c->dp = DP; c->low = Low; c->high = High; c->start = StartAng;
    done(RstCode, MsgStr, MsgLength);
}

void Read17Par(const char *PortName, const char *Chip, unsigned short VFormat, double *StarAng, double *High, double *Voltages, double *Low, double *DP, short *RstCode, char *MsgStr, int vollen, int MsgLength)
{
    int i;
    CHIP *c = get(PortName, 2, RstCode, MsgStr, MsgLength);
    if (!c) return;
    if (!Voltages || vollen < 0) { bad(RstCode, MsgStr, MsgLength); return; }
    for (i = 0; i < vollen && i < c->n; i++) Voltages[i] = c->volt[i];
    *StarAng = c->start; *High = c->high; *Low = c->low; *DP = c->dp;
    done(RstCode, MsgStr, MsgLength);
}

/* Calibration (B, K1) and an output curve of any number of points, angles ascending. */
void WriteArbPar(const char *PortName, const char *Chip, double B, double K1, unsigned short VFormat, unsigned short Calibra, double *Angle, double *Voltage, unsigned short PointsSel, short *RstCode, char *MsgStr, int Anglen, int vollen, int MsgLength)
{
    int i;
    CHIP *c = get(PortName, 2, RstCode, MsgStr, MsgLength);
    if (!c) return;
    if (Anglen != vollen || Anglen > MAXP || Anglen < 0 || (Anglen && (!Angle || !Voltage))) { bad(RstCode, MsgStr, MsgLength); return; }
    for (i = 1; i < Anglen; i++) if (Angle[i] <= Angle[i - 1]) { bad(RstCode, MsgStr, MsgLength); return; }
    if (Calibra) { c->k1 = K1; c->b = B; }
    for (i = 0; i < Anglen; i++) { c->ang[i] = Angle[i]; c->volt[i] = Voltage[i]; }
    c->n = Anglen; c->vformat = VFormat;
    if (Anglen) c->start = Angle[0];
    done(RstCode, MsgStr, MsgLength);
}

void ReadArbPar(const char *PortName, const char *Chip, unsigned short VFormat, double *Voltages, double *Angles, double *High, double *Low, double *DP, short *RstCode, char *MsgStr, int vollen, int Anglen, int MsgLength)
{
    int i;
    CHIP *c = get(PortName, 2, RstCode, MsgStr, MsgLength);
    if (!c) return;
    if ((vollen && !Voltages) || (Anglen && !Angles)) { bad(RstCode, MsgStr, MsgLength); return; }
    for (i = 0; i < c->n; i++) {
        if (i < vollen) Voltages[i] = c->volt[i];
        if (i < Anglen) Angles[i] = c->ang[i];
    }
    *High = c->high; *Low = c->low; *DP = c->dp;
    done(RstCode, MsgStr, MsgLength);
}

void WriteSWPar(const char *PortName, const char *Chip, unsigned short Enable, double OPangle, double Hyst, unsigned short Polarity, short *RstCode, char *MsgStr, int MsgLength)
{
    CHIP *c = get(PortName, 2, RstCode, MsgStr, MsgLength);
    if (!c) return;
    if (Hyst < 0) { bad(RstCode, MsgStr, MsgLength); return; }
    c->swen = Enable; c->swang = OPangle; c->swhyst = Hyst; c->swpol = Polarity;
    done(RstCode, MsgStr, MsgLength);
}

void SetPWM(const char *PortName, const char *Chip, unsigned short PWMFre, unsigned short PWM_POL, unsigned short DRV_TYPE, short *RstCode, char *MsgStr, int MsgLength)
{
    CHIP *c = get(PortName, 2, RstCode, MsgStr, MsgLength);
    if (!c) return;
    c->pwmfre = PWMFre; c->pwmpol = PWM_POL; c->drvtype = DRV_TYPE;
    done(RstCode, MsgStr, MsgLength);
}

void SetOutMode(const char *PortName, const char *Chip, unsigned short OutMode, short *RstCode, char *MsgStr, int MsgLength)
{
    CHIP *c = get(PortName, 2, RstCode, MsgStr, MsgLength);
    if (!c) return;
    c->outmode = OutMode;
    done(RstCode, MsgStr, MsgLength);
}

/* The SENT settings go into the chip's configuration registers 0x20.. as written. */
void WriteSENT01(const char *PortName, const char *Chip, short Mode, const char *MAN, short FAST, short Tick, const char *PTR, short CRC, short *RstCode, char *MsgStr, int MsgLength)
{
    CHIP *c = get(PortName, 2, RstCode, MsgStr, MsgLength);
    if (!c) return;
    c->reg[0x20] = (unsigned char)Mode; c->reg[0x21] = (unsigned char)FAST;
    c->reg[0x22] = (unsigned char)Tick; c->reg[0x23] = (unsigned char)CRC;
    done(RstCode, MsgStr, MsgLength);
}

void WriteSENT02(const char *PortName, const char *Chip, const char *SENT_REV, short SERIAL, short PULSE, short SS1, short CH2EN, short *RstCode, char *MsgStr, int MsgLength)
{
    CHIP *c = get(PortName, 2, RstCode, MsgStr, MsgLength);
    if (!c) return;
    c->reg[0x24] = (unsigned char)SERIAL; c->reg[0x25] = (unsigned char)PULSE;
    c->reg[0x26] = (unsigned char)SS1; c->reg[0x27] = (unsigned char)CH2EN;
    done(RstCode, MsgStr, MsgLength);
}

void WriteSENT03(const char *PortName, const char *Chip, const char *TYPE, const char *FRAME, unsigned short *XY12, unsigned short *ID14, short *RstCode, char *MsgStr, int XYlen, int IDlen, int MsgLength)
{
    int i;
    CHIP *c = get(PortName, 2, RstCode, MsgStr, MsgLength);
    if (!c) return;
    if (XYlen < 0 || IDlen < 0 || XYlen + IDlen > 16 || (XYlen && !XY12) || (IDlen && !ID14)) { bad(RstCode, MsgStr, MsgLength); return; }
    for (i = 0; i < XYlen; i++) c->reg[0x28 + i] = (unsigned char)XY12[i];
    for (i = 0; i < IDlen; i++) c->reg[0x28 + XYlen + i] = (unsigned char)ID14[i];
    done(RstCode, MsgStr, MsgLength);
}

/* Programming burns what was written into the chip; it needs the chip powered and in OWI mode. */
static void program(const char *PortName, short *RstCode, char *MsgStr, int MsgLength)
{
    CHIP *c = get(PortName, 2, RstCode, MsgStr, MsgLength);
    if (!c) return;
    c->programmed = 1;
    done(RstCode, MsgStr, MsgLength);
}

void Mode_Program(const char *PortName, const char *Chip, short *RstCode, char *MsgStr, int MsgLength) { program(PortName, RstCode, MsgStr, MsgLength); }
void MPPProg_One(const char *PortName, const char *Chip, short *RstCode, char *MsgStr, int MsgLength) { program(PortName, RstCode, MsgStr, MsgLength); }
void MPPProg_Two(const char *PortName, short *RstCode, char *MsgStr, int MsgLength) { program(PortName, RstCode, MsgStr, MsgLength); }
void MulProg_One(const char *PortName, const char *Chip, short *RstCode, char *MsgStr, int MsgLength) { program(PortName, RstCode, MsgStr, MsgLength); }
void MulProg_Two(const char *PortName, short *RstCode, char *MsgStr, int MsgLength) { program(PortName, RstCode, MsgStr, MsgLength); }
void PWMSWOSETProg_One(const char *PortName, const char *Chip, short *RstCode, char *MsgStr, int MsgLength) { program(PortName, RstCode, MsgStr, MsgLength); }
void PWMSWOSETProg_Two(const char *PortName, short *RstCode, char *MsgStr, int MsgLength) { program(PortName, RstCode, MsgStr, MsgLength); }
void SENTSetProg_Two(const char *PortName, short *RstCode, char *MsgStr, int MsgLength) { program(PortName, RstCode, MsgStr, MsgLength); }
