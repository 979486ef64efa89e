/*
 * Declares fixed-layout records for the device's system and per-port configuration, plus a plain
 * set of per-port settings. Each of the two StructLayout records declares a total size that its
 * fields fill exactly, so each one marshals to exactly that many bytes.
 */
using System;
using System.Runtime.InteropServices;

namespace PoE_GUI
{
#region v3 structures
/// <summary>
/// System Configuration - a preset configuration generated on external load and stored locally
/// </summary>
[StructLayout(LayoutKind.Sequential, CharSet = CharSet.Ansi, Size = 64)]
public struct  tSysCfg
{
    [MarshalAs(UnmanagedType.U1)] public Byte MagicNumber;
    [MarshalAs(UnmanagedType.ByValArray, SizeConst = 16)]
    public byte[] versionStr;
    [MarshalAs(UnmanagedType.U1)] public Byte CfgDirty;
    [MarshalAs(UnmanagedType.U1)] public Byte numDevices;
    [MarshalAs(UnmanagedType.U1)] public Byte LogicalPortMapEnable;
    [MarshalAs(UnmanagedType.U1)] public Byte GlobalPortEnableFlag;
    [MarshalAs(UnmanagedType.U1)] public Byte PMmode;
    /// <summary>
    /// PowerSource starts at offset 22 (1 magic byte, 16 version bytes and 5 single bytes). That
    /// offset is already 2-byte aligned, so no padding is added. GuardBand follows at 38, the five
    /// byte fields sit at 54 to 58 and Reserved at 59 to 63, ending at exactly 64.
    /// </summary>
    [MarshalAs(UnmanagedType.ByValArray, SizeConst = 8)]
    public UInt16[] PowerSource;
    [MarshalAs(UnmanagedType.ByValArray, SizeConst = 8)]
    public UInt16[] GuardBand;
    [MarshalAs(UnmanagedType.U1)] public Byte TempThreshold;
    [MarshalAs(UnmanagedType.U1)] public Byte PortEventMask;
    [MarshalAs(UnmanagedType.U1)] public Byte RpdEventEnable;
    [MarshalAs(UnmanagedType.U1)] public Byte RpdPriorityLevel;
    [MarshalAs(UnmanagedType.U1)] public Byte Ilim;
    [MarshalAs(UnmanagedType.ByValArray, SizeConst = 5)]
    public Byte[] Reserved;
};

/// <summary>
/// Eleven one-byte fields fill the declared 11 bytes with no padding.
/// </summary>
[StructLayout(LayoutKind.Sequential, CharSet = CharSet.Ansi, Size = 11)]
public struct tPConfig
{
    [MarshalAs(UnmanagedType.U1)] public Byte PSEenable;
    [MarshalAs(UnmanagedType.U1)] public Byte PSEautoMode;
    [MarshalAs(UnmanagedType.U1)] public Byte PSEdetectionType;
    [MarshalAs(UnmanagedType.U1)] public Byte PSEclassType;
    [MarshalAs(UnmanagedType.U1)] public Byte PSEpowerUpCfg;
    [MarshalAs(UnmanagedType.U1)] public Byte PSEdisconnectType;
    [MarshalAs(UnmanagedType.U1)] public Byte PSEviolationType;
    [MarshalAs(UnmanagedType.U1)] public Byte PSEalternative;
    [MarshalAs(UnmanagedType.U1)] public Byte PSEportPriority;
    [MarshalAs(UnmanagedType.U1)] public Byte PSEuserDefinedMaxPower;
    [MarshalAs(UnmanagedType.U1)] public Byte PSEphyPort;
};

public struct portConfigValues
{
    public byte port;
    public Boolean disable;                     // disable PoE/port
    public Boolean enable;                      // Enable PoE/port
    public Boolean forcepower;                  // Turn power on regardless of resistance signal
    public Boolean automode;
    public byte highpower;
    public Boolean allowpower;
    public Boolean resetport;
    public Boolean resetstats;
    public byte detection;                      // mode (802.3 or high power)
    public byte classification;                 //  (v1orv2, v2, v1)
    public byte disconnecttype;                 // dc/ac disconnect type
    public byte paircontrol;                    // port use major/minor pair
    public byte violation;
    /// <summary>
    /// maxpower is 16-bit here, while the matching tPConfig field, PSEuserDefinedMaxPower, is a
    /// single byte.
    /// </summary>
    public UInt16 maxpower;
    public Byte priority;
    public Byte phyport;
};

#endregion
}
