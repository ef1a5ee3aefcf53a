/*
 * Binds static methods to cdecl functions exported by PB600_MT652xDLL.dll that act on a device
 * reached through a named port. They cover opening and closing the port, power, mode changes,
 * calibration, reading angle, ADC, ID, version and registers, and writing output-curve, switch,
 * PWM and SENT settings plus programming steps. None of the functions returns a value: each
 * reports through a ref short RstCode and a caller-supplied StringBuilder message buffer whose
 * capacity is passed as MsgLength. The class keeps no state, so every call names its port
 * explicitly.
 */
using System;
using System.Windows.Forms;
using System.Runtime.InteropServices;
using System.Runtime.CompilerServices;
using System.Text;
using WelmeVio;
using EvdaTo;
using Galralix_PGSSSC;
using MinoLin;
using DalriDor;

/// <summary>
/// Declared unsafe because several imports take double* or ushort* buffers, so callers need an
/// unsafe context and must pin their arrays with fixed for the duration of each call.
/// </summary>
public unsafe class DalriDor_PB600_MT652x : IDisposable {
    /// <summary>
    /// Every import here uses Cdecl. Strings are marshaled with the default ANSI character set, and
    /// MsgStr must be created with a capacity of at least MsgLength so the native side has room to
    /// write its message.
    /// </summary>
    [DllImport("PB600_MT652xDLL.dll", EntryPoint = "COM_Open", CallingConvention = CallingConvention.Cdecl)]
    [MethodImpl(MethodImplOptions.ForwardRef)]
    public static extern void COM_Open(string PortName, string LogFolderPath, ref short RstCode, StringBuilder MsgStr, int MsgLength);
    [DllImport("PB600_MT652xDLL.dll", EntryPoint = "COM_Close", CallingConvention = CallingConvention.Cdecl)]
    [MethodImpl(MethodImplOptions.ForwardRef)]
    public static extern void COM_Close(string PortName, ref short RstCode, StringBuilder MsgStr, int MsgLength);
    /// <summary>
    /// Calibration results come back through the ref doubles K1 and B; because ref marshals both
    /// ways, whatever the caller put there is also passed in.
    /// </summary>
    [DllImport("PB600_MT652xDLL.dll", EntryPoint = "Calibration_One", CallingConvention = CallingConvention.Cdecl)]
    [MethodImpl(MethodImplOptions.ForwardRef)]
    public static extern void Calibration_One(string PortName, string Chip, ref double K1, ref double B, ref short RstCode, StringBuilder MsgStr, int MsgLength);
    /// <summary>
    /// Unlike the single-chip form, this takes a Wires string instead of Chip and returns two
    /// coefficient pairs, K1/B and K12/B2.
    /// </summary>
    [DllImport("PB600_MT652xDLL.dll", EntryPoint = "Calibration_Two", CallingConvention = CallingConvention.Cdecl)]
    [MethodImpl(MethodImplOptions.ForwardRef)]
    public static extern void Calibration_Two(string PortName, string Wires, ref double K1, ref double B, ref double K12, ref double B2, ref short RstCode, StringBuilder MsgStr, int MsgLength);
    [DllImport("PB600_MT652xDLL.dll", EntryPoint = "EnterADC", CallingConvention = CallingConvention.Cdecl)]
    [MethodImpl(MethodImplOptions.ForwardRef)]
    public static extern void EnterADC(string PortName, string Chip, ref short RstCode, StringBuilder MsgStr, int MsgLength);
    [DllImport("PB600_MT652xDLL.dll", EntryPoint = "EnterOWI", CallingConvention = CallingConvention.Cdecl)]
    [MethodImpl(MethodImplOptions.ForwardRef)]
    public static extern void EnterOWI(string PortName, string Chip, ref short RstCode, StringBuilder MsgStr, int MsgLength);
    [DllImport("PB600_MT652xDLL.dll", EntryPoint = "ExitOWI", CallingConvention = CallingConvention.Cdecl)]
    [MethodImpl(MethodImplOptions.ForwardRef)]
    public static extern void ExitOWI(string PortName, string Chip, ref short RstCode, StringBuilder MsgStr, int MsgLength);
    [DllImport("PB600_MT652xDLL.dll", EntryPoint = "FactoryReset", CallingConvention = CallingConvention.Cdecl)]
    [MethodImpl(MethodImplOptions.ForwardRef)]
    public static extern void FactoryReset(string PortName, string Chip, ref short RstCode, StringBuilder MsgStr, int MsgLength);
    [DllImport("PB600_MT652xDLL.dll", EntryPoint = "OWICon_One", CallingConvention = CallingConvention.Cdecl)]
    [MethodImpl(MethodImplOptions.ForwardRef)]
    public static extern void OWICon_One(string PortName, string Chip, ref short RstCode, StringBuilder MsgStr, int MsgLength);
    [DllImport("PB600_MT652xDLL.dll", EntryPoint = "OWICon_Two", CallingConvention = CallingConvention.Cdecl)]
    [MethodImpl(MethodImplOptions.ForwardRef)]
    public static extern void OWICon_Two(string PortName, string Wires, ref short RstCode, StringBuilder MsgStr, int MsgLength);
    /// <summary>
    /// PowerOn and PowerOff take the same port and chip pair and report only through RstCode and
    /// MsgStr.
    /// </summary>
    [DllImport("PB600_MT652xDLL.dll", EntryPoint = "PowerOn", CallingConvention = CallingConvention.Cdecl)]
    [MethodImpl(MethodImplOptions.ForwardRef)]
    public static extern void PowerOn(string PortName, string Chip, ref short RstCode, StringBuilder MsgStr, int MsgLength);
    [DllImport("PB600_MT652xDLL.dll", EntryPoint = "PowerOff", CallingConvention = CallingConvention.Cdecl)]
    [MethodImpl(MethodImplOptions.ForwardRef)]
    public static extern void PowerOff(string PortName, string Chip, ref short RstCode, StringBuilder MsgStr, int MsgLength);
    [DllImport("PB600_MT652xDLL.dll", EntryPoint = "MPPProg_One", CallingConvention = CallingConvention.Cdecl)]
    [MethodImpl(MethodImplOptions.ForwardRef)]
    public static extern void MPPProg_One(string PortName, string Chip, ref short RstCode, StringBuilder MsgStr, int MsgLength);
    /// <summary>
    /// The _Two forms of MPPProg, MulProg, PWMSWOSETProg and SENTSetProg take no Chip argument,
    /// only the port.
    /// </summary>
    [DllImport("PB600_MT652xDLL.dll", EntryPoint = "MPPProg_Two", CallingConvention = CallingConvention.Cdecl)]
    [MethodImpl(MethodImplOptions.ForwardRef)]
    public static extern void MPPProg_Two(string PortName, ref short RstCode, StringBuilder MsgStr, int MsgLength);
    /// <summary>
    /// Two readings come back through ref doubles, VDD first and then OutPut, so arguments must
    /// follow this positional order.
    /// </summary>
    [DllImport("PB600_MT652xDLL.dll", EntryPoint = "ReadADC", CallingConvention = CallingConvention.Cdecl)]
    [MethodImpl(MethodImplOptions.ForwardRef)]
    public static extern void ReadADC(string PortName, string Chip, ref double VDD, ref double OutPut, ref short RstCode, StringBuilder MsgStr, int MsgLength);
    [DllImport("PB600_MT652xDLL.dll", EntryPoint = "ReadAngle", CallingConvention = CallingConvention.Cdecl)]
    [MethodImpl(MethodImplOptions.ForwardRef)]
    public static extern void ReadAngle(string PortName, string Chip, ref double Angle, ref short RstCode, StringBuilder MsgStr, int MsgLength);
    /// <summary>
    /// CHIP_ID and USER_ID are output buffers whose capacities go in CHIPlen and USERlen. These two
    /// lengths come after MsgLength, so the arguments must be passed in exactly this order.
    /// </summary>
    [DllImport("PB600_MT652xDLL.dll", EntryPoint = "ReadID", CallingConvention = CallingConvention.Cdecl)]
    [MethodImpl(MethodImplOptions.ForwardRef)]
    public static extern void ReadID(string PortName, string Chip, StringBuilder CHIP_ID, StringBuilder USER_ID, ref short RstCode, StringBuilder MsgStr, int MsgLength, int CHIPlen, int USERlen);
    /// <summary>
    /// Address is sent as a string, and the register content is written into Data, whose capacity
    /// Datalen is the last argument, after MsgLength.
    /// </summary>
    [DllImport("PB600_MT652xDLL.dll", EntryPoint = "ReadRegister", CallingConvention = CallingConvention.Cdecl)]
    [MethodImpl(MethodImplOptions.ForwardRef)]
    public static extern void ReadRegister(string PortName, string Chip, string Address, StringBuilder Data, ref short RstCode, StringBuilder MsgStr, int MsgLength, int Datalen);
    /// <summary>
    /// The version text is written into Version, whose capacity Verlen comes last in the argument
    /// list.
    /// </summary>
    [DllImport("PB600_MT652xDLL.dll", EntryPoint = "ReadVersion", CallingConvention = CallingConvention.Cdecl)]
    [MethodImpl(MethodImplOptions.ForwardRef)]
    public static extern void ReadVersion(string PortName, StringBuilder Version, ref short RstCode, StringBuilder MsgStr, int MsgLength, int Verlen);
    /// <summary>
    /// Voltage points to vollen pinned doubles, and vollen precedes MsgLength here. Span is a
    /// single byte, while Direction and VFormat are ushort.
    /// </summary>
    [DllImport("PB600_MT652xDLL.dll", EntryPoint = "Write17Par", CallingConvention = CallingConvention.Cdecl)]
    [MethodImpl(MethodImplOptions.ForwardRef)]
    public static extern void Write17Par(string PortName, string Chip, ushort Direction, ushort VFormat, byte Span, double* Voltage, double DP, double Low, double High, double StartAng, ref short RstCode, StringBuilder MsgStr, int vollen, int MsgLength);
    /// <summary>
    /// Angle and Voltage are separate pinned buffers counted by Anglen and vollen. B comes before
    /// K1 here, the reverse of the Calibration_One output order, so values must be mapped by name.
    /// </summary>
    [DllImport("PB600_MT652xDLL.dll", EntryPoint = "WriteArbPar", CallingConvention = CallingConvention.Cdecl)]
    [MethodImpl(MethodImplOptions.ForwardRef)]
    public static extern void WriteArbPar(string PortName, string Chip, double B, double K1, ushort VFormat, ushort Calibra, double* Angle, double* Voltage, ushort PointsSel, ref short RstCode, StringBuilder MsgStr, int Anglen, int vollen, int MsgLength);
    [DllImport("PB600_MT652xDLL.dll", EntryPoint = "WriteRegister", CallingConvention = CallingConvention.Cdecl)]
    [MethodImpl(MethodImplOptions.ForwardRef)]
    public static extern void WriteRegister(string PortName, string Chip, string Address, string Data, ref short RstCode, StringBuilder MsgStr, int MsgLength);
    /// <summary>
    /// Enable and Polarity are ushort values and OPangle and Hyst are doubles, all passed by value
    /// as inputs.
    /// </summary>
    [DllImport("PB600_MT652xDLL.dll", EntryPoint = "WriteSWPar", CallingConvention = CallingConvention.Cdecl)]
    [MethodImpl(MethodImplOptions.ForwardRef)]
    public static extern void WriteSWPar(string PortName, string Chip, ushort Enable, double OPangle, double Hyst, ushort Polarity, ref short RstCode, StringBuilder MsgStr, int MsgLength);
    /// <summary>
    /// Coefficient is an input; the two intensities are written back with CH2Inten placed before
    /// CH1Inten in the argument list.
    /// </summary>
    [DllImport("PB600_MT652xDLL.dll", EntryPoint = "ReadIntensity", CallingConvention = CallingConvention.Cdecl)]
    [MethodImpl(MethodImplOptions.ForwardRef)]
    public static extern void ReadIntensity(string PortName, string Chip, double Coefficient, ref double CH2Inten, ref double CH1Inten, ref short RstCode, StringBuilder MsgStr, int MsgLength);
    [DllImport("PB600_MT652xDLL.dll", EntryPoint = "SetPWM", CallingConvention = CallingConvention.Cdecl)]
    [MethodImpl(MethodImplOptions.ForwardRef)]
    public static extern void SetPWM(string PortName, string Chip, ushort PWMFre, ushort PWM_POL, ushort DRV_TYPE, ref short RstCode, StringBuilder MsgStr, int MsgLength);
    /// <summary>
    /// Voltages is an output buffer of vollen doubles that the caller must allocate and pin. The
    /// scalar outputs appear as StarAng, High, Low, DP, an order different from Write17Par's
    /// inputs, so map them by name.
    /// </summary>
    [DllImport("PB600_MT652xDLL.dll", EntryPoint = "Read17Par", CallingConvention = CallingConvention.Cdecl)]
    [MethodImpl(MethodImplOptions.ForwardRef)]
    public static extern void Read17Par(string PortName, string Chip, ushort VFormat, ref double StarAng, ref double High, double* Voltages, ref double Low, ref double DP, ref short RstCode, StringBuilder MsgStr, int vollen, int MsgLength);
    /// <summary>
    /// MAN and PTR are passed as strings, while the other SENT fields are shorts.
    /// </summary>
    [DllImport("PB600_MT652xDLL.dll", EntryPoint = "WriteSENT01", CallingConvention = CallingConvention.Cdecl)]
    [MethodImpl(MethodImplOptions.ForwardRef)]
    public static extern void WriteSENT01(string PortName, string Chip, short Mode, string MAN, short FAST, short Tick, string PTR, short CRC, ref short RstCode, StringBuilder MsgStr, int MsgLength);
    [DllImport("PB600_MT652xDLL.dll", EntryPoint = "WriteSENT02", CallingConvention = CallingConvention.Cdecl)]
    [MethodImpl(MethodImplOptions.ForwardRef)]
    public static extern void WriteSENT02(string PortName, string Chip, string SENT_REV, short SERIAL, short PULSE, short SS1, short CH2EN, ref short RstCode, StringBuilder MsgStr, int MsgLength);
    /// <summary>
    /// XY12 and ID14 are pinned ushort buffers described by XYlen and IDlen, and both lengths
    /// precede MsgLength.
    /// </summary>
    [DllImport("PB600_MT652xDLL.dll", EntryPoint = "WriteSENT03", CallingConvention = CallingConvention.Cdecl)]
    [MethodImpl(MethodImplOptions.ForwardRef)]
    public static extern void WriteSENT03(string PortName, string Chip, string TYPE, string FRAME, ushort* XY12, ushort* ID14, ref short RstCode, StringBuilder MsgStr, int XYlen, int IDlen, int MsgLength);
    [DllImport("PB600_MT652xDLL.dll", EntryPoint = "Mode_Program", CallingConvention = CallingConvention.Cdecl)]
    [MethodImpl(MethodImplOptions.ForwardRef)]
    public static extern void Mode_Program(string PortName, string Chip, ref short RstCode, StringBuilder MsgStr, int MsgLength);
    [DllImport("PB600_MT652xDLL.dll", EntryPoint = "MulProg_One", CallingConvention = CallingConvention.Cdecl)]
    [MethodImpl(MethodImplOptions.ForwardRef)]
    public static extern void MulProg_One(string PortName, string Chip, ref short RstCode, StringBuilder MsgStr, int MsgLength);
    [DllImport("PB600_MT652xDLL.dll", EntryPoint = "MulProg_Two", CallingConvention = CallingConvention.Cdecl)]
    [MethodImpl(MethodImplOptions.ForwardRef)]
    public static extern void MulProg_Two(string PortName, ref short RstCode, StringBuilder MsgStr, int MsgLength);
    [DllImport("PB600_MT652xDLL.dll", EntryPoint = "PWMSWOSETProg_One", CallingConvention = CallingConvention.Cdecl)]
    [MethodImpl(MethodImplOptions.ForwardRef)]
    public static extern void PWMSWOSETProg_One(string PortName, string Chip, ref short RstCode, StringBuilder MsgStr, int MsgLength);
    [DllImport("PB600_MT652xDLL.dll", EntryPoint = "PWMSWOSETProg_Two", CallingConvention = CallingConvention.Cdecl)]
    [MethodImpl(MethodImplOptions.ForwardRef)]
    public static extern void PWMSWOSETProg_Two(string PortName, ref short RstCode, StringBuilder MsgStr, int MsgLength);
    [DllImport("PB600_MT652xDLL.dll", EntryPoint = "SENTSetProg_Two", CallingConvention = CallingConvention.Cdecl)]
    [MethodImpl(MethodImplOptions.ForwardRef)]
    public static extern void SENTSetProg_Two(string PortName, ref short RstCode, StringBuilder MsgStr, int MsgLength);
    /// <summary>
    /// Fills two caller-pinned buffers, Voltages (vollen) and Angles (Anglen), plus High, Low and
    /// DP. The buffers come voltages first, the reverse of WriteArbPar's angle-then-voltage order.
    /// </summary>
    [DllImport("PB600_MT652xDLL.dll", EntryPoint = "ReadArbPar", CallingConvention = CallingConvention.Cdecl)]
    [MethodImpl(MethodImplOptions.ForwardRef)]
    public static extern void ReadArbPar(string PortName, string Chip, ushort VFormat, double* Voltages, double* Angles, ref double High, ref double Low, ref double DP, ref short RstCode, StringBuilder MsgStr, int vollen, int Anglen, int MsgLength);
    /// <summary>
    /// OutMode is a ushort selector passed by value; the outcome comes back only through RstCode
    /// and MsgStr.
    /// </summary>
    [DllImport("PB600_MT652xDLL.dll", EntryPoint = "SetOutMode", CallingConvention = CallingConvention.Cdecl)]
    [MethodImpl(MethodImplOptions.ForwardRef)]
    public static extern void SetOutMode(string PortName, string Chip, ushort OutMode, ref short RstCode, StringBuilder MsgStr, int MsgLength);

    private void en() {
    }

    /// <summary>
    /// Nothing here calls COM_Close, so disposing the object leaves an opened port open.
    /// </summary>
    protected virtual void Dispose(bool disposing) {
    }

    public void Dispose() {
        Dispose(true);
        GC.SuppressFinalize(this);
    }
}
