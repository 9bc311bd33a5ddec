/*
 * Shared definitions for the rest of the program, with no logic of their own: text command codes
 * and reply strings, device model IDs, byte offsets into an input and an output block, option and
 * status enums for serial and fieldbus links, serializable port and configuration records, and an
 * interface for protocol implementations. Other code reads these constants and fills these
 * structs. Several enums and delegates reuse names from System.IO.Ports. Because they are declared
 * inside RendaTo, an unqualified Parity, StopBits or Handshake in that namespace means the enum
 * here, not the library type. The Profinet namespace adds a pair of interfaces for writing an
 * object to a Stream and reading it back.
 */
using System;
using System.ComponentModel;
using System.IO;
using System.IO.Ports;
using System.Runtime.CompilerServices;
using System.Threading;
using System.Windows.Forms;
using System.Xml.Serialization;
using Profinet;

namespace RendaTo
{
    /// <summary>
    /// Command codes are two letters, sometimes followed by a digit or a number. Being const, each
    /// value is compiled into the code that uses it as a literal, so changing a value means
    /// rebuilding every project that references it. Some names share a value: DT, FU, GD and PL9
    /// each appear twice. A switch over received codes can therefore hold only one case label per
    /// string, and a lookup from value back to name cannot tell those members apart.
    /// </summary>
    public struct CmdStr
    {
        public const string None = "";

        public const string AbortCycle = "AC";

        public const string Address = "AD";

        public const string AbsoluteGain = "AG";

        public const string AddressMethod = "AP";

        public const string AbsoluteZero = "AZ";

        public const string AssignInput = "AI";

        /// <summary>
        /// AssignInput is the bare code. AssignInput0 to AssignInput8 append the digits 0 to 8,
        /// making nine variants. The nine AssignOutput members below follow the same pattern with
        /// AO.
        /// </summary>
        public const string AssignInput0 = "AI0";

        public const string AssignInput1 = "AI1";

        public const string AssignInput2 = "AI2";

        public const string AssignInput3 = "AI3";

        public const string AssignInput4 = "AI4";

        public const string AssignInput5 = "AI5";

        public const string AssignInput6 = "AI6";

        public const string AssignInput7 = "AI7";

        public const string AssignInput8 = "AI8";

        public const string AssignOutput0 = "AO0";

        public const string AssignOutput1 = "AO1";

        public const string AssignOutput2 = "AO2";

        public const string AssignOutput3 = "AO3";

        public const string AssignOutput4 = "AO4";

        public const string AssignOutput5 = "AO5";

        public const string AssignOutput6 = "AO6";

        public const string AssignOutput7 = "AO7";

        public const string AssignOutput8 = "AO8";

        public const string InputHoldTime = "BH";

        public const string BaudRate = "BR";

        public const string InputSetupTime = "BS";

        public const string CanBaudRate = "CB";

        public const string CalibrateEnable = "CE";

        public const string CalGain = "CG";

        public const string SetMinimum = "CI";

        public const string Close = "CL";

        public const string CalibrationValue = "CV";

        public const string SetMaximum = "CM";

        /// <summary>
        /// SetMaximum is CM, and SetMaximum1 to SetMaximum3 append 1 to 3. No CM0 member exists.
        /// </summary>
        public const string SetMaximum1 = "CM1";

        public const string SetMaximum2 = "CM2";

        public const string SetMaximum3 = "CM3";

        public const string CalZero = "CZ";

        public const string DosedInfo = "DI";

        /// <summary>
        /// DosedTare and DeltaTime both hold "DT", so their strings compare equal.
        /// </summary>
        public const string DosedTare = "DT";

        public const string DeltaTime = "DT";

        public const string DisplayStep = "DS";

        public const string DecimalPoint = "DP";

        public const string DuplexMode = "DX";

        public const string FactoryDefault = "FD";

        /// <summary>
        /// FirmwareUpdate and FunctionalUnit both hold "FU".
        /// </summary>
        public const string FirmwareUpdate = "FU";

        public const string FunctionalUnit = "FU";

        /// <summary>
        /// The value is "OP" followed by a space, three characters in all. It is the only code here
        /// with trailing whitespace, so trimming it or comparing it against trimmed text changes
        /// the result.
        /// </summary>
        public const string DeviceOpen = "OP ";

        public const string DeviceId = "ID";

        public const string DeviceStatus = "IS";

        public const string DeviceVersion = "IV";

        public const string InstallationZero = "IZ";

        public const string FilterFactor = "FF";

        public const string FilterMode = "FM";

        public const string FilterValue = "FL";

        public const string FirmwareType = "FT";

        public const string GetAllPackets = "GP-1";

        public const string GetAverage = "GA";

        public const string GetDosed = "GD";

        public const string GetGross = "GG";

        public const string GetNetto = "GN";

        public const string GetSample = "GS";

        public const string GetTare = "GT";

        public const string GetWeight = "GW";

        public const string HoldTime = "HT";

        /// <summary>
        /// Hysteresis0 to Hysteresis3 are H plus the digit. Polarity (P), Setpoint (S) and SourceSp
        /// (A) follow the same scheme with four members each.
        /// </summary>
        public const string Hysteresis0 = "H0";

        public const string Hysteresis1 = "H1";

        public const string Hysteresis2 = "H2";

        public const string Hysteresis3 = "H3";

        public const string LoadCellsAttached = "LA";

        public const string LinPoint = "LN";

        public const string MacAddress = "MA";

        public const string MultiRange = "MR";

        public const string MeasureTime = "MT";

        public const string NetworkAddress = "NA";

        public const string NetworkGateway = "NG";

        public const string NetworkMask = "NM";

        public const string NomotionRange = "NR";

        public const string NomotionTime = "NT";

        public const string NetworkSettings = "NS";

        public const string OutputFormat = "OF";

        /// <summary>
        /// Member names pad to two digits but the values do not: PD01 is "PD1" while PD10 is
        /// "PD10". Building "PD" + n for n from 1 to 23 therefore gives exactly these 23 strings.
        /// </summary>
        public const string PD01 = "PD1";

        public const string PD02 = "PD2";

        public const string PD03 = "PD3";

        public const string PD04 = "PD4";

        public const string PD05 = "PD5";

        public const string PD06 = "PD6";

        public const string PD07 = "PD7";

        public const string PD08 = "PD8";

        public const string PD09 = "PD9";

        public const string PD10 = "PD10";

        public const string PD11 = "PD11";

        public const string PD12 = "PD12";

        public const string PD13 = "PD13";

        public const string PD14 = "PD14";

        public const string PD15 = "PD15";

        public const string PD16 = "PD16";

        public const string PD17 = "PD17";

        public const string PD18 = "PD18";

        public const string PD19 = "PD19";

        public const string PD20 = "PD20";

        public const string PD21 = "PD21";

        public const string PD22 = "PD22";

        public const string PD23 = "PD23";

        /// <summary>
        /// PL01 to PL22 follow the same unpadded scheme as PD: PL09 is "PL9" and PL22 is "PL22".
        /// FeedSetpoint further down also holds "PL9".
        /// </summary>
        public const string PL01 = "PL1";

        public const string PL02 = "PL2";

        public const string PL03 = "PL3";

        public const string PL04 = "PL4";

        public const string PL05 = "PL5";

        public const string PL06 = "PL6";

        public const string PL07 = "PL7";

        public const string PL08 = "PL8";

        public const string PL09 = "PL9";

        public const string PL10 = "PL10";

        public const string PL11 = "PL11";

        public const string PL12 = "PL12";

        public const string PL13 = "PL13";

        public const string PL14 = "PL14";

        public const string PL15 = "PL15";

        public const string PL16 = "PL16";

        public const string PL17 = "PL17";

        public const string PL18 = "PL18";

        public const string PL19 = "PL19";

        public const string PL20 = "PL20";

        public const string PL21 = "PL21";

        public const string PL22 = "PL22";

        public const string Polarity0 = "P0";

        public const string Polarity1 = "P1";

        public const string Polarity2 = "P2";

        public const string Polarity3 = "P3";

        public const string ProtocolFirmwareType = "PS";

        public const string ReadInput = "IN";

        public const string ReadSerial = "RS";

        /// <summary>
        /// The four CB-digit codes are ResetZero CB0, SetZero CB1, ResetTare CB2 and SetTare CB3.
        /// All of them start with CanBaudRate's "CB", so a StartsWith("CB") test matches all five.
        /// </summary>
        public const string ResetTare = "CB2";

        public const string ResetZero = "CB0";

        public const string ReTriggerStop = "TS";

        public const string ReTriggerTime = "TT";

        public const string ReTriggerWindow = "RW";

        public const string StartDelay = "SD";

        public const string StartCycle = "SC";

        public const string SendAverage = "SA";

        public const string ServerEnable = "SE";

        public const string SendGross = "SG";

        public const string SendNetto = "SN";

        public const string SendWeight = "SW";

        public const string SetOutput = "IO";

        public const string Setpoint0 = "S0";

        public const string Setpoint1 = "S1";

        public const string Setpoint2 = "S2";

        public const string Setpoint3 = "S3";

        public const string SetPresetTare = "SP";

        public const string SetTare = "CB3";

        public const string SetZero = "CB1";

        public const string SoftTrigger = "TR";

        public const string SoftwareReset = "SR";

        public const string SourceSp0 = "A0";

        public const string SourceSp1 = "A1";

        public const string SourceSp2 = "A2";

        public const string SourceSp3 = "A3";

        public const string StationName = "DN";

        public const string TriggerEdge = "TE";

        public const string TareTime = "TI";

        public const string TareMode = "TM";

        public const string TareVolatile = "TN";

        public const string TareWindow = "TW";

        public const string TransmitDelay = "TD";

        public const string TriggerLevel = "TL";

        public const string UpdateRate = "UR";

        public const string InitZero = "ZI";

        public const string ZeroRange = "ZR";

        public const string ZeroTrack = "ZT";

        public const string ZeroMode = "ZM";

        public const string ZeroVolatile = "ZN";

        /// <summary>
        /// Same string as PL09, so both names address one code.
        /// </summary>
        public const string FeedSetpoint = "PL9";

        public const string FeedActual = "GF";

        /// <summary>
        /// Same string as GetDosed ("GD").
        /// </summary>
        public const string FeedRate = "GD";

        public const string GetMass = "GM";

        public const string GetTrend = "GR";

        public const string LossInfo = "LI";

        public const string LossControl = "LS";

        public const string VolFreeze = "VF";

        public const string AnalogSource = "AA";

        public const string AnalogHigh = "AH";

        public const string AnalogLow = "AL";

        public const string AnalogMode = "AM";
    }

    /// <summary>
    /// Each member is a single bit, so several can be combined with | in one value. Bits such as
    /// 0x20 to 0x80 have no name here. Enum.ToString prints a number instead of names when a value
    /// holds a bit outside the named ones.
    /// </summary>
    [Flags]
    public enum CommErrorFlags
    {
        RXOVER = 1,
        OVERRUN = 2,
        RXPARITY = 4,
        FRAME = 8,
        BREAK = 0x10,
        TXFULL = 0x100,
        IOE = 0x400,
        MODE = 0x8000
    }

    /// <summary>
    /// Plain numbered codes with uint as the underlying type, not bits. The sequence skips 7: 1 to
    /// 6, then 8 to 11.
    /// </summary>
    internal enum CommEscapes : uint
    {
        SETXOFF = 1u,
        SETXON = 2u,
        SETRTS = 3u,
        CLRRTS = 4u,
        SETDTR = 5u,
        CLRDTR = 6u,
        SETBREAK = 8u,
        CLRBREAK = 9u,
        SETIR = 10u,
        CLRIR = 11u
    }

    /// <summary>
    /// Every named event from RXCHAR (0x1) to POWER (0x2000) is its own bit.
    /// </summary>
    [Flags]
    public enum CommEventFlags
    {
        NONE = 0,
        RXCHAR = 1,
        RXFLAG = 2,
        TXEMPTY = 4,
        CTS = 8,
        DSR = 0x10,
        RLSD = 0x20,
        BREAK = 0x40,
        ERR = 0x80,
        RING = 0x100,
        PERR = 0x200,
        RX80FULL = 0x400,
        EVENT1 = 0x800,
        EVENT2 = 0x1000,
        POWER = 0x2000,
        /// <summary>
        /// 0x3FFF is the OR of every single-bit member from RXCHAR to POWER: fourteen bits, 0x1 +
        /// 0x2 + … + 0x2000.
        /// </summary>
        ALLCE = 0x3FFF,
        /// <summary>
        /// 0x1FF is the OR of RXCHAR through RING only (0x1 to 0x100, nine bits). It excludes PERR
        /// and every member above it.
        /// </summary>
        ALLPC = 0x1FF
    }

    /// <summary>
    /// The four status bits are 0x10 to 0x80. A combined value such as 0x30 means CTS and DSR
    /// together.
    /// </summary>
    [Flags]
    public enum CommModemStatusFlags
    {
        MS_CTS_ON = 0x10,
        MS_DSR_ON = 0x20,
        MS_RING_ON = 0x40,
        MS_RLSD_ON = 0x80
    }

    public struct Company
    {
        public const string Name = "Northwind Scales";
    }

    /// <summary>
    /// A serializable record of the chosen interface index, the port settings and a PNIO_Device.
    /// SelectedPortInterfaceIndex defaults to 0 in a new value.
    /// </summary>
    [Serializable]
    public struct ConfigurationInfo
    {
        public int SelectedPortInterfaceIndex;

        public PortInfo portinfo;

        public PNIO_Device selectedDevice;
    }

    /// <summary>
    /// One bit per data-width option, so a capability mask can list several widths at once. For
    /// example, 0xC means 7 and 8 bits.
    /// </summary>
    [Flags]
    internal enum DB
    {
        DATABITS_5 = 1,
        DATABITS_6 = 2,
        DATABITS_7 = 4,
        DATABITS_8 = 8,
        DATABITS_16 = 0x10,
        DATABITS_16X = 0x20
    }

    public enum DTRControlFlows
    {
        disable,
        enable,
        handshake
    }

    /// <summary>
    /// Numbering runs 0 to 2, skips 3, then continues from State = 4 up to MailboxProtocol = 10.
    /// Casting a raw int works only for those values.
    /// </summary>
    public enum DeviceInfoParam
    {
        Name,
        OutputSize,
        InputSize,
        State = 4,
        Delay,
        Config_Address,
        ManufacturerId,
        TypeId,
        Rev,
        MailboxProtocol
    }

    public struct DeviceName
    {
        public const string EVDELIO_ID = "1870";

        public const string EVDELIO_Name = "EGM 187_1";

        public const string LDB151_CHW_ID = "1510";

        public const string LDB151_FIL_ID = "1514";

        public const string LDB151_FIL16_ID = "1516";

        public const string LDB151_Name = "LDB151";

        public const string LDB152_CHW_ID = "1520";

        public const string LDB152_FIL_ID = "1524";

        public const string LDB152_FIL26_ID = "1526";

        public const string LDB152_Name = "LDB152";

        public const string LDM64_CHW_ID = "6410";

        public const string LDM64_FIL_ID = "6414";

        public const string LDM64_FIL16_ID = "6416";

        public const string LDM64_Name = "LDM64";

        public const string LDU179_CHW_ID = "1790";

        public const string LDU179_Name = "LDU179";

        public const string LDU181_CHW_ID = "1810";

        public const string LDU181_Name = "LDU181";
    }

    /// <summary>
    /// Ok is 0. A default or uninitialised DeviceResult therefore reads as Ok rather than as an
    /// error.
    /// </summary>
    public enum DeviceResult
    {
        Ok,
        CommandNotFound,
        DeviceCreated,
        DeviceFound,
        DeviceRemoved,
        DeviceTimeout,
        DeviceReadWriteError,
        DeviceReadFilterError,
        DeviceReadError,
        DeviceWriteError,
        DeviceInterfaceFound,
        DeviceAutoSendError,
        DeviceCallbackError,
        DeviceRemoveError,
        NoDevice,
        NoDeviceInterface,
        PortNotOpened,
        PortAlreadyOpened,
        PortAlreadyClosed,
        PortOpenError,
        PortInitError,
        PortCloseError,
        PortWrongBaudrate,
        WriteBadInputPar,
        WriteBadCmdGroup,
        WriteBadCmdERR,
        CanErrorButOK,
        CanErrorNotImplemented,
        CanErrorNotReady,
        CanErrorBaud,
        CanErrorCalNotOpen,
        CanErrorCalId,
        CanErrorCalValue,
        CanErrorTimeOut,
        CanErrorNotStable,
        CanErrorFillParamId,
        CanErrorFillParamValue,
        CanErrorGenValueId,
        CanErrorGenParamValue,
        CanErrorTrigParamId,
        CanErrorTrigParamValue,
        CanErrorGeneral
    }

    /// <summary>
    /// Byte offsets into an input block. Four-byte steps run from 0 to 20, Qualifier's two bytes
    /// fill 20 to 21, and DataType1 and DataType2 sit at 22 and 23, so the fields span 24 bytes.
    /// </summary>
    public struct EGM_Data_In
    {
        public const byte ActiveModules = 0;

        public const byte CmdStatus = 4;

        public const byte CmdRdData = 8;

        public const byte Data1 = 12;

        public const byte Data2 = 16;

        public const byte Qualifier = 20;

        public const byte DataType1 = 22;

        public const byte DataType2 = 23;

        /// <summary>
        /// A length, not an offset. It holds 12, the same number as the Data1 offset.
        /// </summary>
        public const byte BlockLength = 12;
    }

    /// <summary>
    /// Byte offsets into an output block. The gaps give the field widths: ModuleNumber and Subindex
    /// take one byte each, Index two, CmdWrData four, Timeout two and RW one. These widths match
    /// the ushort index, byte subIndex and int value in IProtocolInterface's write call.
    /// </summary>
    public struct EGM_Data_Out
    {
        public const byte ModuleNumber = 0;

        public const byte Subindex = 1;

        public const byte Index = 2;

        public const byte CmdWrData = 4;

        public const byte Timeout = 8;

        public const byte RW = 10;

        /// <summary>
        /// SendCmd and ModuleX_Cmd both point at byte 11, so writing through either name touches
        /// the same byte.
        /// </summary>
        public const byte SendCmd = 11;

        public const byte ModuleX_Cmd = 11;
    }

    public struct ERRString
    {
        public const string Err = "ERR";
    }

    internal enum EventFlags
    {
        EVENT_PULSE = 1,
        EVENT_RESET,
        EVENT_SET
    }

    public struct FilterModeStr
    {
        public const string IIR = "IIR";

        public const string FIR = "FIR";
    }

    /// <summary>
    /// Values 0 to 3 line up with System.IO.Ports.Handshake, so a cast keeps the meaning. The
    /// Description attribute holds display text and is read through reflection, not by ToString.
    /// </summary>
    public enum Handshake
    {
        [Description("None")]
        None = 0,
        [Description("Xon/Xoff")]
        XOnXOff = 1,
        [Description("RTS")]
        RequestToSend = 2,
        [Description("Xon/RTS")]
        RequestToSendXOnXOff = 3
    }

    public enum HardwareType
    {
        CanOpen,
        ComPort,
        ModBus,
        LanBus,
        ProfiBus,
        ModBusRtu
    }

    /// <summary>
    /// The set of calls each protocol implementation provides. OpenDevice and CloseDevice report
    /// through DeviceResult, the start calls return bool, and the string read and write calls
    /// return a byte code. The read call hands back both the parsed text and the raw reply through
    /// out parameters.
    /// </summary>
    public interface IProtocolInterface
    {
        void Initialize(MainForm mainform);

        DeviceResult OpenDevice(string address);

        DeviceResult CloseDevice();

        int GetDeviceId();

        string GetDeviceName();

        string GetDeviceName(string deviceId);

        string GetDeviceAddress();

        byte GetDeviceVersionMinor();

        string GetDeviceSerialNumber();

        void SetGrosNet(byte moduleNumber, byte setValue);

        ModuleInfo[] FindConnectedModules();

        bool StartReadCommandValue(ushort index, byte subIndex, byte moduleAddr);

        bool StartWriteCommandValue(ushort index, byte subIndex, byte moduleAddr, int wrtValue);

        byte ReadStringCanCommandValue(CommandInfo commandInfo, byte moduleAddr, string decimalPoint, out string returnValue, out byte[] replyPacket);

        byte WriteStringCanCommandValue(CommandInfo commandInfo, byte moduleAddr, int outValue);

        bool SetTare(byte moduleNumber, CommandInfo commandInfo);

        bool ResetTare(byte moduleNumber, CommandInfo commandInfo);

        bool SetZero(byte moduleNumber, CommandInfo commandInfo);

        bool ResetZero(byte moduleNumber, CommandInfo commandInfo);

        PNIO_Device GetSelectedDevice();
    }

    public struct ImageEndString
    {
        /// <summary>
        /// Matches the Intel HEX end-of-file record: zero data bytes, address 0000, record type 01,
        /// checksum FF.
        /// </summary>
        public const string ImageEnd = ":00000001FF";
    }

    public enum IndexChangedFrom
    {
        CommandOverview,
        CommandGroups,
        CommandNames
    }

    public enum ListViewType
    {
        None,
        Header,
        Data
    }

    /// <summary>
    /// These hold the same strings as CmdStr.CalGain and CmdStr.CalZero, so a command code compared
    /// against this list matches those two.
    /// </summary>
    public struct LongTimeOutCmd
    {
        public const string CalGain = "CG";

        public const string CalZero = "CZ";
    }

    /// <summary>
    /// Single-bit values on a ushort base, without [Flags]. A supported-protocol mask such as 0x0C
    /// (CoE | FoE) still fits, but ToString shows it as a number.
    /// </summary>
    public enum MailBoxProto : ushort
    {
        AoE = 1,
        EoE = 2,
        CoE = 4,
        FoE = 8,
        SoE = 0x10,
        VoE = 0x20
    }

    public struct ModuleInfo
    {
        public byte ModuleNumber;

        public string DeviceId;

        public string DeviceName;

        public string DecimalPoint;
    }

    [Serializable]
    public struct ModuleToChannel
    {
        public ModuleInfo module;

        public int channel;

        public int moduleIndex;
    }

    public enum NetOrGros
    {
        Netto,
        Gross
    }

    public struct OKString
    {
        public const string Ok = "OK";
    }

    /// <summary>
    /// C# structs use sequential layout by default. The field order and the pointer-sized UIntPtr
    /// and IntPtr types set the in-memory layout, so reordering or retyping the fields changes what
    /// native code sees.
    /// </summary>
    internal struct OVERLAPPED
    {
        internal UIntPtr Internal;

        internal UIntPtr InternalHigh;

        internal uint Offset;

        internal uint OffsetHigh;

        internal IntPtr hEvent;
    }

    [Flags]
    internal enum PCF
    {
        PCF_DTRDSR = 0x1,
        PCF_RTSCTS = 0x2,
        PCF_RLSD = 0x4,
        PCF_PARITY_CHECK = 0x8,
        PCF_XONXOFF = 0x10,
        PCF_SETXCHAR = 0x20,
        PCF_TOTALTIMEOUTS = 0x40,
        PCF_INTTIMEOUTS = 0x80,
        PCF_SPECIALCHARS = 0x100,
        PCF_16BITMODE = 0x200
    }

    /// <summary>
    /// Values run 0 to 6, jump to 33 and 34, then 256 to 259. Only these numbers have names.
    /// </summary>
    public enum PST
    {
        PST_UNSPECIFIED = 0,
        PST_RS232,
        PST_PARALLELPORT,
        PST_RS422,
        PST_RS423,
        PST_RS449,
        PST_MODEM,
        PST_FAX = 33,
        PST_SCANNER,
        PST_NETWORK_BRIDGE = 256,
        PST_LAT = 257,
        PST_TCPIP_TELNET = 258,
        PST_X25 = 259
    }

    /// <summary>
    /// The lowercase members have the same values (0 to 4) as System.IO.Ports.Parity. Conversion
    /// must go through a numeric cast, because parsing by name does not match case.
    /// </summary>
    public enum Parity
    {
        none,
        odd,
        even,
        mark,
        space
    }

    /// <summary>
    /// A serializable set of connection settings. The baud rate is held both as an int and as a
    /// string, and the IP settings are strings only. Which fields apply depends on hardwareType.
    /// </summary>
    [Serializable]
    public struct PortInfo
    {
        public HardwareType hardwareType;

        public string comPort;

        public string servicePortStr;

        public int comBaudRate;

        public string baudRateStr;

        public string ipAddressStr;

        public string ipPortStr;
    }

    public struct Product
    {
        public const string Name = "RendaTo L";
    }

    public struct Protect
    {
        public const string Std = "Std";

        public const string Tac = "Tac";

        public const string HBI = "HBI";
    }

    public enum ProtocolTyp
    {
        None,
        EthernetIP,
        ModbusTPC,
        Profinet,
        EtherCAT
    }

    public enum RTSControlFlows
    {
        disable,
        enable,
        handshake,
        toggle
    }

    /// <summary>
    /// Two bit groups in one flags value. Stop bits use 0x10000 to 0x40000 and parity uses
    /// 0x1000000 to 0x10000000, so one int can carry a stop-bit choice and a parity choice
    /// together.
    /// </summary>
    [Flags]
    internal enum SB
    {
        STOPBITS_10 = 0x10000,
        STOPBITS_15 = 0x20000,
        STOPBITS_20 = 0x40000,
        PARITY_NONE = 0x1000000,
        PARITY_ODD = 0x2000000,
        PARITY_EVEN = 0x4000000,
        PARITY_MARK = 0x8000000,
        PARITY_SPACE = 0x10000000
    }

    [Flags]
    public enum SEP
    {
        SEP_SERIALCOMM = 0x1
    }

    [Flags]
    internal enum SP
    {
        SP_PARITY = 0x1,
        SP_BAUD = 0x2,
        SP_DATABITS = 0x4,
        SP_STOPBITS = 0x8,
        SP_HANDSHAKING = 0x10,
        SP_PARITY_CHECK = 0x20,
        SP_RLSD = 0x40
    }

    /// <summary>
    /// Save command codes. SaveDosed ("SD") holds the same string as CmdStr.StartDelay, so the
    /// context decides which one is meant.
    /// </summary>
    public struct SaveCmdStr
    {
        public const string AnalogSave = "AS";

        public const string CalibrationSave = "CS";

        public const string FactorySave = "FS";

        public const string SaveDosed = "SD";

        public const string SaveFlow = "SL";

        public const string SaveSetpoint = "SS";

        public const string WriteParameters = "WP";
    }

    /// <summary>
    /// The event-argument types are named without a namespace. They bind to whatever
    /// SerialErrorEventArgs and SerialPinChangedEventArgs resolve to from RendaTo.
    /// </summary>
    public delegate void SerialErrorEventHandler(object sender, SerialErrorEventArgs e);

    public delegate void SerialPinChangedEventHandler(object sender, SerialPinChangedEventArgs e);

    /// <summary>
    /// The bit values (0x8, 0x10, 0x20, 0x40, 0x100) equal those of
    /// System.IO.Ports.SerialPinChange, so a cast between them keeps the meaning.
    /// </summary>
    [Flags]
    public enum SerialPinChanges
    {
        [Description("CTS Changed")]
        CtsChanged = 0x8,
        [Description("DSR Changed")]
        DsrChanged = 0x10,
        [Description("CD Changed")]
        CDChanged = 0x20,
        [Description("Break")]
        Break = 0x40,
        [Description("Ring")]
        Ring = 0x100
    }

    [Flags]
    public enum SerialReceived
    {
        [Description("Received Chars")]
        ReceivedChars = 0x1,
        [Description("End of Receive")]
        EofReceived = 0x2
    }

    /// <summary>
    /// Unlike the System.IO.Ports handler of the same name, this one passes the received bytes
    /// directly as rxdata, so handlers do not read them back from a port.
    /// </summary>
    public delegate void SerialReceivedEventHandler(object sender, byte[] rxdata, SerialReceivedEventArgs e);

    /// <summary>
    /// The base states are 1, 2, 3, 4 and 8. Each _ErrorActive value is its base state plus Ack
    /// (16): Init 1 + 16 = 17, PreOperational 18, SafeOperational 20, Operational 24. Masking with
    /// ~16 recovers the base state.
    /// </summary>
    public enum SlaveState : ushort
    {
        Unknow = 0,
        Init = 1,
        PreOperational = 2,
        Boot = 3,
        SafeOperational = 4,
        Operational = 8,
        Ack = 16,
        Init_ErrorActive = 17,
        PreOperational_ErrorActive = 18,
        SafeOperational_ErrorActive = 20,
        Operational_ErrorActive = 24
    }

    /// <summary>
    /// The numbering differs from System.IO.Ports.StopBits, where None is 0 and One is 1. Here one
    /// is 0 and two is 2, so only a name-based or explicit mapping keeps the meaning.
    /// </summary>
    public enum StopBits
    {
        one,
        onePointFive,
        two
    }

    public struct TimeoutString
    {
        public const string TimeOut = "TIMEOUT";
    }

    public struct ValidCommand
    {
        public string CmdGroup;

        public string COMCmd;

        public string CmdTxt;

        public CommandInfo ComInfo;

        public string ReadResult;
    }

    /// <summary>
    /// Stopped is eight hyphens, a fixed display string alongside the Wait text.
    /// </summary>
    public struct WaitString
    {
        public const string Wait = "WAIT!";

        public const string Stopped = "--------";
    }
}
namespace Profinet
{
    /// <summary>
    /// Deserialize and Serialize form a pair over a Stream. Both return an int, and the caller
    /// supplies the stream, which stays open after the call.
    /// </summary>
    public interface IProfinetDeserialize
    {
        int Deserialize(Stream buffer);
    }

    public interface IProfinetSerialize
    {
        int Serialize(Stream buffer);
    }
}
