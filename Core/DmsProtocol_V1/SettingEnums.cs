using System.ComponentModel;

#pragma warning disable 1591

namespace DmsProtocol_V1;

// The choices of the device settings that the property views list by their descriptions (the
// keys of their resource strings). Each value is the one the model property holds, within the
// _Min/_Max limits of that property.

/// <summary>SIP transport of the VoIP stack (CVoipSettings.TransportType; CVoipPhone: 0 = UDP, 1 = TCP).</summary>
public enum ETransportType : byte
{
    [Description("UDP")] UDP = 0,
    [Description("TCP")] TCP = 1,
    [Description("TLS")] TLS = 2
}

/// <summary>How the VoIP auto configuration finds its server (CVoipBase.AutoConfigOption: 0, 66 or 67, the DHCP option).</summary>
public enum EAutoConfigOption : byte
{
    [Description("Auto")] Auto = 0,
    [Description("ACO66")] Option66 = 66,
    [Description("ACO67")] Option67 = 67
}

/// <summary>Custom ring on time of the telephone line (CTelcoConfig.RingOnTime, 0 to 7), in steps of 128 ms.</summary>
public enum ERingOnTime : byte
{
    [Description("MS128")] MS128 = 0,
    [Description("MS256")] MS256,
    [Description("MS384")] MS384,
    [Description("MS512")] MS512,
    [Description("MS640")] MS640,
    [Description("MS768")] MS768,
    [Description("MS896")] MS896,
    [Description("MS1024")] MS1024
}

/// <summary>Custom pause between rings of the telephone line (CTelcoConfig.RingOffTime, 16 values 0 to 15), in steps of 128 ms.</summary>
public enum ERingOffTime : byte
{
    [Description("MS128")] MS128 = 0,
    [Description("MS256")] MS256,
    [Description("MS384")] MS384,
    [Description("MS512")] MS512,
    [Description("MS640")] MS640,
    [Description("MS768")] MS768,
    [Description("MS896")] MS896,
    [Description("MS1024")] MS1024,
    [Description("MS1152")] MS1152,
    [Description("MS1280")] MS1280,
    [Description("MS1408")] MS1408,
    [Description("MS1536")] MS1536,
    [Description("MS1664")] MS1664,
    [Description("MS1792")] MS1792,
    [Description("MS1920")] MS1920,
    [Description("MS2048")] MS2048
}

/// <summary>Country of the telephone line (CountryCode: 1 = US ... 16 = Argentina).</summary>
public enum ECountryCode : byte
{
    [Description("US")] US = 1,
    [Description("Europe")] Europe = 2,
    [Description("Mexico")] Mexico = 3,
    [Description("Australia")] Australia = 4,
    [Description("SouthAfrica")] SouthAfrica = 5,
    [Description("Japan")] Japan = 6,
    [Description("Brazil")] Brazil = 7,
    [Description("SouthKorea")] SouthKorea = 8,
    [Description("China")] China = 9,
    [Description("Singapore")] Singapore = 10,
    [Description("Taiwan")] Taiwan = 11,
    [Description("NewZealand")] NewZealand = 12,
    [Description("India")] India = 13,
    [Description("HongKong")] HongKong = 14,
    [Description("Malaysia")] Malaysia = 15,
    [Description("Argentina")] Argentina = 16
}

/// <summary>The port the VoIP traffic goes to (CVoipDevice.VoipLanPort).</summary>
public enum EVoipLanPort : byte
{
    [Description("Ethernet")] Ethernet = 0,
    [Description("Voip")] Voip = 1,
    [Description("Skype")] Skype = 2
}

/// <summary>Whether the VLAN uses the USB MAC address (CVoipVlan.RedirectUSBMac).</summary>
public enum ERedirectUSBMac : byte
{
    [Description("Disabled")] Disabled = 0,
    [Description("Enabled")] Enabled = 1
}

/// <summary>Display of the D20 receiver's OLED (OLEDDisplayMode, 1 to 3).</summary>
public enum EOledDisplayMode : byte
{
    [Description("AlwaysBright")] AlwaysBright = 1,
    [Description("BrightWhileTransmitterOn")] BrightWhileTransmitterOn = 2,
    [Description("BrightWhileSyncing")] BrightWhileSyncing = 3
}

/// <summary>RF bandwidth of the D20 receiver (RFBandMode: 0 = Wide, 1 = Narrow bandwidth).</summary>
public enum ERfBandwidth : byte
{
    [Description("Wide")] Wide = 0,
    [Description("Narrow")] Narrow = 1
}

/// <summary>Tour mode of a D20 slot (TourMode, 0 or 1).</summary>
public enum ETourMode : byte
{
    [Description("Off")] Off = 0,
    [Description("On")] On = 1
}

/// <summary>Mute of a D20 slot's transmitter output (TransmitterOutputMute, 0 or 1).</summary>
public enum EOutputMute : byte
{
    [Description("Off")] Off = 0,
    [Description("On")] On = 1
}

/// <summary>What a D20 transmitter's button does (PodiumButtonMode/BoundaryButtonMode, 1 to 3).</summary>
public enum EButtonMode : byte
{
    [Description("PushToTalk")] PushToTalk = 1,
    [Description("PushToMute")] PushToMute = 2,
    [Description("ToggleMode")] ToggleMode = 3
}

/// <summary>What a D20 transmitter's power switch does (PowerSwitchMode, 1 to 3).</summary>
public enum EPowerSwitchMode : byte
{
    [Description("OnOff")] OnOff = 1,
    [Description("MuteUnmute")] MuteUnmute = 2,
    [Description("Ignored")] Ignored = 3
}

/// <summary>What drives a D20 transmitter's mute LED (LEDMode, 1 to 2: normal or GPIO).</summary>
public enum ED20TransmitterLEDMode : byte
{
    [Description("Normal")] Normal = 1,
    [Description("GPIO")] GPIO = 2
}

/// <summary>RF power of a D20 transmitter (TransmitRFPower, 1 to 2: 1 or 10 mW).</summary>
public enum ETransmitterPower : byte
{
    [Description("Mw1")] Mw1 = 1,
    [Description("Mw10")] Mw10 = 2
}

/// <summary>RF standby of a D20 transmitter (RFStandbyMode, 0 or 1; 1 also sets the mute mode to 1).</summary>
public enum ERfStandbyMode : byte
{
    [Description("Disabled")] Disabled = 0,
    [Description("Enabled")] Enabled = 1
}

/// <summary>How a D20 transmitter mutes (MuteMode, 1 to 2).</summary>
public enum EMuteMode : byte
{
    [Description("Mute")] Mute = 1,
    [Description("HardMute")] HardMute = 2
}

/// <summary>
/// The filters a BMA 360 Dante channel takes: the EFilterType kinds its device handler sends
/// (CommandMap's filter commands), under their EFilterType values.
/// </summary>
public enum EBMA360DanteFilterType : byte
{
    [Description("--None--")] None = (byte)EFilterType.None,
    [Description("LowPass")] LowPass = (byte)EFilterType.LowPass,
    [Description("HighPass")] HighPass = (byte)EFilterType.HighPass,
    [Description("LowShelving")] LowShelving = (byte)EFilterType.LowShelving,
    [Description("HighShelving")] HighShelving = (byte)EFilterType.HighShelving,
    [Description("PEQ")] PEQ = (byte)EFilterType.PEQ,
    [Description("CDHorn")] CDHorn = (byte)EFilterType.CDHorn,
    [Description("Butterworth")] ButterworthCrossover = (byte)EFilterType.ButterworthCrossover,
    [Description("LinkwitzRiley")] LinkwitzRileyCrossover = (byte)EFilterType.LinkwitzRileyCrossover,
    [Description("Notch")] Notch = (byte)EFilterType.Notch,
    [Description("BandPass")] BandPass = (byte)EFilterType.BandPass
}

/// <summary>Shape of a BMA 360 coverage pattern: the "Shape Index" of the beam file's size and pattern table.</summary>
public enum EBMA360CoveragePatternShape : byte
{
    [Description("Circle")] Circle = 1,
    [Description("Rectangle")] Rectangle = 2,
    [Description("SemiCircle")] SemiCircle = 3
}

/// <summary>Size of a BMA 360 coverage pattern: the "Size Reference" of the beam file's size and pattern table.</summary>
public enum EBMA360ConverageSize : ushort
{
    [Description("Small6")] Small6 = 1,
    [Description("Medium8")] Medium8 = 2,
    [Description("Small8")] Small8 = 3,
    [Description("Medium6")] Medium6 = 4,
    [Description("Medium12")] Medium12 = 5,
    [Description("Large6")] Large6 = 6,
    [Description("Large8")] Large8 = 7,
    [Description("Large10")] Large10 = 8,
    [Description("Large12")] Large12 = 9,
    [Description("ExtraLarge10")] ExtraLarge10 = 10,
    [Description("ExtraLarge11")] ExtraLarge11 = 11,
    [Description("ExtraLarge12")] ExtraLarge12 = 12
}
