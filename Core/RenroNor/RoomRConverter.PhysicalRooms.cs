/*
 * Turns the kernel's VoIP stack settings and its physical-room model into protocol data for the
 * room converter. ParseVoipSettings copies stack values into _VoipSettings, and CopyCertFiles
 * writes each named certificate into the destination directory after GetCertFilePath confirms the
 * path stays inside it. ParsePhysicalRooms walks every physical room: ParseDividers orders the
 * dividers and emits ROOM commands, then ParseSubrooms and ParseConfigs pass each configuration's
 * members to per-type parsers. Commands build up in _RoomProperties keyed by room name, while
 * _DividerGPIOAssignment and _RoomDividerState are filled at most once per key. Progress is
 * reported through SendConvertToCsvProgress after each stage.
 */
namespace RenroNor
{
  using System;
  using System.Collections.Generic;
  using System.Linq;
  using System.IO;
  using System.Xml.Linq;

  using DmsProtocol_V1;
  using EPATimpProtocol_V8;
  using Common;
  using C1Logger;

  using RoomCmd = EPATimpProtocol_V8.CROOMCmd;

  using RenroNor;
  using static RenroNor.EPPT2RoomRCommon;

  internal partial class RoomRConverter
  {




    /// <summary>
    /// Copies the kernel's VoIP stack settings into _VoipSettings.VoipSettingsSYSTEM.
    /// Convert.ToUInt16 and Convert.ToByte throw OverflowException for numeric values outside
    /// 0..65535 and 0..255. Certificates is read at positions 0 through 6, so it must hold at least
    /// seven entries: 0 is the private key, 1 the local certificate and 2 to 6 the five CA
    /// certificates.
    /// </summary>
    private void ParseVoipSettings()
    {
      this._VoipSettings.VoipSettingsSYSTEM.SYSTEM_STACK_TCP_PORT = Convert.ToUInt16(this.Kernel!.StackSettings.VoipSettings.StackTcpPort);
      this._VoipSettings.VoipSettingsSYSTEM.SYSTEM_STACK_UDP_PORT = Convert.ToUInt16(this.Kernel!.StackSettings.VoipSettings.StackUdpPort);
      this._VoipSettings.VoipSettingsSYSTEM.SYSTEM_STACK_TLS_PORT = Convert.ToUInt16(this.Kernel!.StackSettings.VoipSettings.StackTlsPort);
      this._VoipSettings.VoipSettingsSYSTEM.SYSTEM_USER_DOMAIN = this.Kernel!.StackSettings.VoipSettings.UserDomain;
      this._VoipSettings.VoipSettingsSYSTEM.SYSTEM_SECONDARY_STACK_TCP_PORT = Convert.ToUInt16(this.Kernel!.StackSettings.VoipSettings.SecondaryStackTcpPort);
      this._VoipSettings.VoipSettingsSYSTEM.SYSTEM_SECONDARY_STACK_UDP_PORT = Convert.ToUInt16(this.Kernel!.StackSettings.VoipSettings.SecondaryStackUdpPort);
      this._VoipSettings.VoipSettingsSYSTEM.SYSTEM_SECONDARY_STACK_TLS_PORT = Convert.ToUInt16(this.Kernel!.StackSettings.VoipSettings.SecondaryStackTlsPort);
      this._VoipSettings.VoipSettingsSYSTEM.SYSTEM_SECONDARY_USER_DOMAIN = this.Kernel!.StackSettings.VoipSettings.SecondaryUserDomain;
      this._VoipSettings.VoipSettingsSYSTEM.SYSTEM_REGISTRAR_ADDRESS = this.Kernel!.StackSettings.VoipSettings.RegistarAddress;
      this._VoipSettings.VoipSettingsSYSTEM.SYSTEM_REGISTRAR_PORT = Convert.ToUInt16(this.Kernel!.StackSettings.VoipSettings.RegistarPort);
      this._VoipSettings.VoipSettingsSYSTEM.SYSTEM_OUTBOUND_PROXY_ADDRESS = this.Kernel!.StackSettings.VoipSettings.OutboundProxyAddress;
      this._VoipSettings.VoipSettingsSYSTEM.SYSTEM_OUTBOUND_PROXY_PORT = Convert.ToUInt16(this.Kernel!.StackSettings.VoipSettings.OutboundProxyPort);
      this._VoipSettings.VoipSettingsSYSTEM.SYSTEM_TRANSPORT_TYPE = this.Kernel!.StackSettings.VoipSettings.TransportType;
      this._VoipSettings.VoipSettingsSYSTEM.SYSTEM_SECONDARY_TRANSPORT_TYPE = this.Kernel!.StackSettings.VoipSettings.SecondaryTransportType;
      this._VoipSettings.VoipSettingsSYSTEM.SYSTEM_REGISTRATION_EXPIRE_INSEC = Convert.ToUInt16(this.Kernel!.StackSettings.VoipSettings.RegistrationExpire_inSec);
      this._VoipSettings.VoipSettingsSYSTEM.SYSTEM_REFER_TIMEOUT_INMSEC = Convert.ToUInt16(this.Kernel!.StackSettings.VoipSettings.UnRegistrationExpire_inSec);
      this._VoipSettings.VoipSettingsSYSTEM.SYSTEM_DIALTONE_DURATION_INMSEC = this.Kernel!.StackSettings.VoipSettings.DialToneDuration_inMSec;
      this._VoipSettings.VoipSettingsSYSTEM.SYSTEM_DTMF_RELAY = this.Kernel!.StackSettings.VoipSettings.DtmfRelay;
      this._VoipSettings.VoipSettingsSYSTEM.SYSTEM_SESSION_TIMER_REFRESH_BYUPDATE = Convert.ToByte(this.Kernel!.StackSettings.VoipSettings.SessionTimerRefreshByUpdate);
      this._VoipSettings.VoipSettingsSYSTEM.SYSTEM_SESSION_TIMER_MINIMUM_ALLOWED = Convert.ToUInt32(this.Kernel!.StackSettings.VoipSettings.SessionTimerMinimumAllowed);
      this._VoipSettings.VoipSettingsSYSTEM.SYSTEM_SESSION_TIMER_SESSION_EXPIRES = Convert.ToUInt32(this.Kernel!.StackSettings.VoipSettings.SessionTimerSessionExpires);
      this._VoipSettings.VoipSettingsSYSTEM.SYSTEM_SDP_FILENAME = "c1_media.txt";
      this._VoipSettings.VoipSettingsSYSTEM.SYSTEM_DIGIT_MAP_FILENAME = "c1_dialplan.txt";
      this._VoipSettings.VoipSettingsSYSTEM.SYSTEM_DEBUG_LEVEL = this.Kernel!.StackSettings.VoipSettings.DebugLevel;
      this._VoipSettings.VoipSettingsSYSTEM.SYSTEM_SECONDARY_REGISTRAR_ADDRESS = this.Kernel!.StackSettings.VoipSettings.SecondaryRegistarAddress;
      this._VoipSettings.VoipSettingsSYSTEM.SYSTEM_SECONDARY_REGISTRAR_PORT = Convert.ToUInt16(this.Kernel!.StackSettings.VoipSettings.SecondaryRegistarPort);
      this._VoipSettings.VoipSettingsSYSTEM.SYSTEM_SECONDARY_OUTBOUND_PROXY_ADDRESS = this.Kernel!.StackSettings.VoipSettings.SecondaryOutboundProxyAddress;
      this._VoipSettings.VoipSettingsSYSTEM.SYSTEM_SECONDARY_OUTBOUND_PROXY_PORT = Convert.ToUInt16(this.Kernel!.StackSettings.VoipSettings.SecondaryOutboundProxyPort);
      this._VoipSettings.VoipSettingsSYSTEM.SYSTEM_DIGIT_MAP_SHORT_TIMER = Convert.ToByte(this.Kernel!.StackSettings.VoipSettings.DigitMapShortTimer);
      this._VoipSettings.VoipSettingsSYSTEM.SYSTEM_DIGIT_MAP_LONGTIMER = Convert.ToByte(this.Kernel!.StackSettings.VoipSettings.DigitMapLongTimer);
      this._VoipSettings.VoipSettingsSYSTEM.SYSTEM_DIGIT_MAP_START_TIMEOUT = Convert.ToUInt16(this.Kernel!.StackSettings.VoipSettings.DigitMapStartTimeout);
      this._VoipSettings.VoipSettingsSYSTEM.SYSTEM_SECONDARY_ENABLE = Convert.ToByte(this.Kernel!.StackSettings.VoipSettings.Secondary_Enable);
      this._VoipSettings.VoipSettingsSYSTEM.SYSTEM_SIP_DSCP_PACKET_TAGGING = this.Kernel!.StackSettings.VoipSettings.SipDscpPacketTagging;
      this._VoipSettings.VoipSettingsSYSTEM.SYSTEM_RTP_DSCP_PACKET_TAGGING = this.Kernel!.StackSettings.VoipSettings.RtpDscpPacketTagging;
      this._VoipSettings.VoipSettingsSYSTEM.SYSTEM_RTP_START_PORT = Convert.ToUInt16(this.Kernel!.StackSettings.VoipSettings.RtpStartPort);
      this._VoipSettings.VoipSettingsSYSTEM.SYSTEM_RTP_RANGE = Convert.ToUInt16(this.Kernel!.StackSettings.VoipSettings.RtpRange);
      this._VoipSettings.VoipSettingsSYSTEM.SYSTEM_OBP_ENABLE = Convert.ToByte(this.Kernel!.StackSettings.VoipSettings.ObpEnable);
      this._VoipSettings.VoipSettingsSYSTEM.SYSTEM_SECONDARY_OBPENABLE = Convert.ToByte(this.Kernel!.StackSettings.VoipSettings.SecondaryObpEnable);
      this._VoipSettings.VoipSettingsSYSTEM.SYSTEM_ENABLE_SRTP = this.Kernel!.StackSettings.VoipSettings.EnableSRTCP;
      // The DNS servers and CA certificate names use +=, so each value is added to whatever the
      // field already holds instead of replacing it.
      this._VoipSettings.VoipSettingsSYSTEM.SYSTEM_DNSSERVER1 += this.Kernel!.StackSettings.VoipSettings.DNSServer1;
      this._VoipSettings.VoipSettingsSYSTEM.SYSTEM_DNSSERVER2 += this.Kernel!.StackSettings.VoipSettings.DNSServer2;
      this._VoipSettings.VoipSettingsSYSTEM.SYSTEM_DNSSERVER3 += this.Kernel!.StackSettings.VoipSettings.DNSServer3;
      this._VoipSettings.VoipSettingsSYSTEM.SYSTEM_DNSSERVER4 += this.Kernel!.StackSettings.VoipSettings.DNSServer4;
      this._VoipSettings.VoipSettingsSYSTEM.SYSTEM_TLS_PRIVATE_KEY = this.Kernel!.StackSettings.VoipSettings.Certificates[0].Name;
      this._VoipSettings.VoipSettingsSYSTEM.SYSTEM_TLS_CACERT1 += this.Kernel!.StackSettings.VoipSettings.Certificates[2].Name;
      this._VoipSettings.VoipSettingsSYSTEM.SYSTEM_TLS_CACERT2 += this.Kernel!.StackSettings.VoipSettings.Certificates[3].Name;
      this._VoipSettings.VoipSettingsSYSTEM.SYSTEM_TLS_CACERT3 += this.Kernel!.StackSettings.VoipSettings.Certificates[4].Name;
      this._VoipSettings.VoipSettingsSYSTEM.SYSTEM_TLS_CACERT4 += this.Kernel!.StackSettings.VoipSettings.Certificates[5].Name;
      this._VoipSettings.VoipSettingsSYSTEM.SYSTEM_TLS_CACERT5 += this.Kernel!.StackSettings.VoipSettings.Certificates[6].Name;
      this._VoipSettings.VoipSettingsSYSTEM.SYSTEM_TLS_LOCAL_CERT = this.Kernel!.StackSettings.VoipSettings.Certificates[1].Name;
    }

    /// <summary>
    /// Resolves a certificate file name against _DestinationDirectory, using the current directory
    /// when that string is empty. It returns the absolute path, or throws IOException if the result
    /// falls outside the directory. For example, with directory "out", the name "a.pem" resolves to
    /// &lt;cwd&gt;/out/a.pem and is accepted, while "../a.pem" resolves to &lt;cwd&gt;/a.pem and is
    /// rejected. A rooted name also fails the check, because Path.Combine returns it unchanged.
    /// </summary>
    private string GetCertFilePath(string name)
    {
      var dir = this._DestinationDirectory!;
      var baseDir = Path.GetFullPath(dir.Length == 0 ? "." : dir);
      var fullPath = Path.GetFullPath(Path.Combine(baseDir, name));
      // The trailing separator keeps a sibling folder such as "out2" from passing as a child of
      // "out". The prefix test ignores case.
      var prefix = Path.EndsInDirectorySeparator(baseDir) ? baseDir : baseDir + Path.DirectorySeparatorChar;

      if (!fullPath.StartsWith(prefix, StringComparison.OrdinalIgnoreCase))
        throw new IOException("Certificate file name " + name + " is outside the destination folder");

      return fullPath;
    }

    /// <summary>
    /// Writes the raw CertificateData of every VoIP and 802.1X certificate that has a non-empty
    /// name, each to its own file in the destination directory. File.Create truncates an existing
    /// file, so if both lists use the same name, the later 802.1X data is what remains on disk.
    /// </summary>
    private void CopyCertFiles()
    {
      foreach (var cert in this.Kernel!.StackSettings.VoipSettings.Certificates)
      {
        if (!string.IsNullOrEmpty(cert.Name))
        {
          try
          {
            var stream = File.Create(GetCertFilePath(cert.Name));
            stream.Write(cert.CertificateData, 0, cert.CertificateData.Length);
            stream.Flush();
            stream.Close();
          }
          catch (Exception ex)
          {
            // Any failure, including a path rejected by GetCertFilePath, is passed to
            // E2RCommon.LogAndThrow with the file name and the exception message.
            E2RCommon.LogAndThrow(ELogLevels.Error, "Create file " + cert.Name + " threw exception: " + ex.Message);
          }
        }
      }
      foreach (var cert in this.Kernel!.StackSettings.DotOneX.Certificate)
      {
        if (!string.IsNullOrEmpty(cert.Name))
        {
          try
          {
            var stream = File.Create(GetCertFilePath(cert.Name));
            stream.Write(cert.CertificateData, 0, cert.CertificateData.Length);
            stream.Flush();
            stream.Close();
          }
          catch (Exception ex)
          {
            E2RCommon.LogAndThrow(ELogLevels.Error, "Create file " + cert.Name + " threw exception: " + ex.Message);
          }
        }
      }
    }

    /// <summary>
    /// Returns the whole-hour base UTC offset of the named zone. Minutes are dropped, so +05:30
    /// gives 5 and -03:30 gives -3. Daylight saving is ignored because BaseUtcOffset is used.
    /// </summary>
    internal short GetTimeZone(string timezone)
    {
      TimeZoneInfo timeZone;

      try
      {
        var local = TimeZoneInfo.Local;

        // The local zone is chosen when its serialized form contains the given text, so an empty
        // string always selects it. Otherwise the zone is looked up by id. An unknown id, or a
        // null argument, throws and is caught below, which falls back to the local zone.
        timeZone = local.ToSerializedString().Contains(timezone) ? local : TimeZoneInfo.FindSystemTimeZoneById(timezone);

        if (timeZone == null)
          timeZone = TimeZoneInfo.Local;
      }
      catch
      {
        timeZone = TimeZoneInfo.Local;
      }

      return Convert.ToInt16(timeZone.BaseUtcOffset.Hours);
    }

    /// <summary>
    /// Returns the DID of the device at the master location as a byte, or 1 when no device object
    /// is found there. The cast throws if the object is not a CBaseDeviceProps, and Convert.ToByte
    /// throws for a DID above 255.
    /// </summary>
    private byte GetNtpClockMaster(CLocationID master)
    {
      var clockMaster = (byte)1;

      var deviceObj = Kernel!.DeviceProperties.GetObject(master);

      if (deviceObj != null)
      {
        clockMaster = Convert.ToByte(((CBaseDeviceProps)deviceObj).DID);
      }

      return clockMaster;
    }

    /// <summary>
    /// For each physical room, parses the dividers and then the subrooms. It then builds the room's
    /// default command list: the option-1 ROOM command followed by the default presets. That list
    /// is appended after any divider commands ParseDividers already stored under the same room
    /// name. Because success is reassigned for every room, the returned value and the final
    /// progress report reflect the last room processed.
    /// </summary>
    private bool ParsePhysicalRooms()
    {
      bool success = true;

      foreach (var room in Kernel!.PhysicalRooms)
      {
        var defaultCommands = new List<RoomCmd>();

        // Get dividers for the room

        success = ParseDividers(room.Dividers, room.ObjectIndex, room.Name);

        if (success)
        {
          // Subrooms are parsed only when the divider step for this room succeeded. The room
          // number passed in is always 1.
          success = ParseSubrooms(room, room.Subrooms, 1);
        }

        // Option 1 command for the room: V1 is "0" and the message and other values are empty.
        // Each *L field carries the length of its string.
        RoomCmd roomAdd = new();

        roomAdd.ROOM.ROOM_MSG = string.Empty;
        roomAdd.ROOM.ROOM_MSGL = roomAdd.ROOM.ROOM_MSG.Length;
        roomAdd.ROOM.ROOM_OPT = decimal.One;
        roomAdd.ROOM.ROOM_RN = room.ObjectIndex;
        roomAdd.ROOM.ROOM_V1 = "0";
        roomAdd.ROOM.ROOM_V1L = roomAdd.ROOM.ROOM_V1.Length;
        roomAdd.ROOM.ROOM_V2 = string.Empty;
        roomAdd.ROOM.ROOM_V2L = roomAdd.ROOM.ROOM_V2.Length;
        roomAdd.ROOM.ROOM_V3 = string.Empty;
        roomAdd.ROOM.ROOM_V3L = roomAdd.ROOM.ROOM_V3.Length;
        roomAdd.ROOM.ROOM_V4 = string.Empty;
        roomAdd.ROOM.ROOM_V4L = roomAdd.ROOM.ROOM_V4.Length;

        defaultCommands.Add(roomAdd); // default room setting

        // The list is passed by ref, so GetDefaultPresets may add to it or replace it before it is
        // stored.
        GetDefaultPresets(1, room.Subrooms, ref defaultCommands);

        // When the room name already has an entry, for example from ParseDividers, the new
        // commands are appended. Otherwise this list object itself becomes the entry.
        if (_RoomProperties.ContainsKey(room.Name))
        {
          foreach (var cmd in defaultCommands)
            _RoomProperties[room.Name].Add(cmd);
        }
        else
        {
          _RoomProperties.Add(room.Name, defaultCommands);
        }
      }

      if (success)
      {
        SendConvertToCsvProgress(EErrorCode.EMPTY);
      }

      return success;
    }

    /// <summary>
    /// Emits an option-12 ROOM command for each divider in chain order that has a GPIO pin and is
    /// not yet registered in _DividerGPIOAssignment, registering it as it goes. It then emits one
    /// option-2 command that holds the default-closed bitmask. The commands are appended under the
    /// room name in _RoomProperties, and the method always returns true.
    /// </summary>
    private bool ParseDividers(CDivider[] dividers, uint roomNumber, string name)
    {
      RoomCmd roomCmd;

      var defaultCommands = new List<RoomCmd>();

      var dividerStates = 0;

      var orderedDividers = SortDividers(dividers);

      foreach (var divider in orderedDividers)
      {
        if (!_DividerGPIOAssignment.ContainsKey(divider.ObjectIndex))
        {
          // Dividers are numbered from 1 in their sorted chain order, and option 12 carries that
          // number in V1.
          var divNum = (uint)(orderedDividers.IndexOf(divider) + 1);
          // If the GPIO location does not resolve to a CGPIOPin, no command or assignment is made.
          // The divider therefore stays unregistered, and a later call will try it again.
          var gpioObj = Kernel!.DeviceProperties.GetObject(divider.GPIOLocationID!) as CGPIOPin;

          //command: ROOM
          if (gpioObj != null)
          {
            // gpioInterfaceType is filled through the out parameter, and both values are stored in
            // the divider's GPIO table entry.
            var yellowLED = GetSepnFromGpioPin(gpioObj, out ushort gpioInterfaceType);

            var st = new SDivGPIOTable(roomNumber, divNum, gpioInterfaceType, yellowLED);

            _DividerGPIOAssignment.Add(divider.ObjectIndex, st);

            roomCmd = new RoomCmd();

            roomCmd.ROOM.ROOM_RN = roomNumber;
            roomCmd.ROOM.ROOM_OPT = 12;
            roomCmd.ROOM.ROOM_V1 = $"{divNum}";
            roomCmd.ROOM.ROOM_V1L = roomCmd.ROOM.ROOM_V1.Length;

            // What is closed signal
            roomCmd.ROOM.ROOM_V2 = divider.DividerOpenOnHigh ? "1" : "0";
            roomCmd.ROOM.ROOM_V2L = roomCmd.ROOM.ROOM_V2.Length;

            defaultCommands.Add(roomCmd);
          }
        }

        // Only an explicit true counts as closed. Each closed divider adds the bit at its
        // ObjectIndex, so dividers 0 and 3 give 1 + 8 = 9.
        if (divider.DefaultClosed == true)
        {
          dividerStates = dividerStates + (1 << (int)divider.ObjectIndex);
        }

      }

      // Default Divider State
      roomCmd = new RoomCmd();

      roomCmd.ROOM.ROOM_RN = roomNumber;
      roomCmd.ROOM.ROOM_OPT = 2;
      // The mask is written in uppercase hex without a prefix. For example, bits 1 and 4 give
      // 0x12, which is written as "12".
      roomCmd.ROOM.ROOM_V1 = string.Format("{0:X}", dividerStates);
      roomCmd.ROOM.ROOM_V1L = roomCmd.ROOM.ROOM_V1.Length;

      defaultCommands.Add(roomCmd);

      if (defaultCommands.Count > 0)
      {
        if (_RoomProperties.ContainsKey(name))
        {
          foreach (var cmd in defaultCommands)
            _RoomProperties[name].Add(cmd);
        }
        else
        {
          _RoomProperties.Add(name, defaultCommands);
        }
      }

      SendConvertToCsvProgress(EErrorCode.EMPTY);
      return true;
    }

    /// <summary>
    /// Returns the system number for the pin, computed from its device's DID and its 1-based pin
    /// index. The out value is set to 21 for a local pin. For a Plink channel it is set to 31 when
    /// GPIOPinType is 2 and to 32 otherwise. Convert.ToUInt16 rounds the decimal and throws if it
    /// falls outside 0..65535.
    /// </summary>
    private ushort GetSepnFromGpioPin(CGPIOPin pin, out ushort ept)
    {
      ept = 21;  // Local

      var sepn = (decimal)RenroNor.EPPT2RoomRCommon.GetSystemNumbering(E2RCommon.GetDeviceFromLocationID(pin.LocationID, Kernel!).DID, pin.ObjectIndex + 1);

      if (E2RCommon.IsPlinkChannel(pin.LocationID))
      {
        ept = pin.GPIOPinType == 2 ? (ushort)(11 + 20) : (ushort)(12 + 20);  // Global
      }

      return Convert.ToUInt16(sepn);
    }

    /// <summary>
    /// Returns a new list holding every divider once, and leaves the input array as it is. Each
    /// pass first takes, in input order, any remaining divider whose left side has exactly one
    /// subroom. Only when none is left does it follow the chain from the last added divider's right
    /// side. For example, given the input D3, D2, D1 with D1 left [s1] right [s2], D2 left [s2,s3]
    /// right [s4] and D3 left [s4,s5], the result is D1, D2, D3. An empty input gives an empty
    /// list.
    /// </summary>
    private List<CDivider> SortDividers(CDivider[] dividers)
    {
      var remaining = new List<CDivider>(dividers);
      var ret = new List<CDivider>();

      while (remaining.Count > 0)
      {
        var wall = remaining.FirstOrDefault(x => x.LeftSubroomLocationID.Length == 1);

        // Add 1st divider
        if (wall != null)
        {
          ret.Add(wall);
          remaining.Remove(wall);
        }
        else
        {
          // With no divider yet in the result, the first remaining divider's left side is used. If
          // no remaining divider links to it, the first remaining divider is taken next.
          var lastRoom = ret.Count > 0 ? ret[^1].RightSubroomLocationID : remaining[0].LeftSubroomLocationID;

          // Takes the first remaining divider whose left side contains any of the previous
          // right-side subrooms, checking those subrooms in order.
          foreach (var rightSub in lastRoom)
          {
            wall = remaining.FirstOrDefault(x => x.LeftSubroomLocationID.Contains(rightSub));

            if (wall != null)
            {
              ret.Add(wall);
              remaining.Remove(wall);
              break;
            }
          }

          // No link was found, so the first remaining divider is taken. This guarantees the loop
          // shrinks remaining on every pass and ends.
          if (wall == null)
          {
            ret.Add(remaining[0]);
            remaining.RemoveAt(0);
          }
        }
      }

      return ret;
    }

    /// <summary>
    /// Parses the configurations and macros of each subroom that is either available or atomic, and
    /// skips every other subroom. Macros are parsed only when the subroom's configurations
    /// succeeded. success is reassigned per subroom, so the returned value reflects the last
    /// subroom handled.
    /// </summary>
    private bool ParseSubrooms(CPhysicalRoom room, CSubroom[] subrooms, uint roomNumber)
    {
      var success = true;

      foreach (var subroom in subrooms)
      {
        if (subroom.IsAvailable)
        {
          success = ParseConfigs(room, subroom);

          if (success)
          {
            success = ParseMacros(subroom.Macros);
          }
        }
        else if (subroom.IsAtomicSubroom)
        {
          success = ParseConfigs(room, subroom);

          if (success)
          {
            success = ParseMacros(subroom.Macros);
          }
        }
      }

      if (success)
      {
        SendConvertToCsvProgress(EErrorCode.EMPTY);
      }

      return success;
    }

    /// <summary>
    /// For each configuration, registers its divider state and then runs the per-type parsers in a
    /// fixed order. Each parser runs only while every earlier one has succeeded. success is never
    /// reset between configurations, so one failure skips all remaining parsers for this and every
    /// later configuration of the subroom.
    /// </summary>
    private bool ParseConfigs(CPhysicalRoom room, CSubroom subroom)
    {
      var success = true;

      foreach (var config in subroom.Configurations)
      {
        // _RoomDividerState is keyed by configuration name alone. If another room or subroom uses
        // the same name, the entry from the first one is kept.
        if (!_RoomDividerState.ContainsKey(config.Name))
        {
          var st = new SRoomDivStateTable(room.ObjectIndex, subroom.Name, config.Name)
          {
            DividerStates = GetDividerStates(room, subroom.ObjectIndex, subroom.IsAtomicSubroom)
          };

          _RoomDividerState.Add(config.Name, st);
        }

        if (success)
        {
          success = ParseBma2Microphones(config.Name, config.BMA2Microphones);
        }

        if (success)
        {
          success = ParseBmaCTMicrophones(config.Name, config.BMACTMicrophones);
        }

        if (success)
        {
          success = ParseBma360Microphones(config.Name, config.BMA360Microphones);
        }

        if (success)
        {
          success = ParseBmaCTHMicrophones(config.Name, config.BMACTHMicrophones);
        }

        if (success)
        {
          success = ParseBmaCTSpeakers(config.Name, config.BMACTSpeakers);
        }

        if (success)
        {
          success = ParseBma360Speakers(config.Name, config.BMA360Speakers);
        }

        if (success)
        {
          success = ParseBmaCTHSpeakers(config.Name, config.BMACTHSpeakerOutputs);
        }

        if (success)
        {
          success = ParseCrosspoints(room, config.Name, config.Crosspoints);
        }

        if (success)
        {
          success = ParseDanteInput(config.Name, config.DanteInputs);
        }

        if (success)
        {
          success = ParseDanteOutput(config.Name, config.DanteOutputs);
        }

        if (success)
        {
          success = ParseDialogMicrophones(config.Name, config.D20Microphones);
        }

        if (success)
        {
          success = ParseFaders(config.Name, config.Faders);
        }

        if (success)
        {
          success = ParseAuxReceives(config.Name, config.AuxReceive);
        }

        if (success)
        {
          success = ParseAuxTransmits(config.Name, config.AuxTransmit);
        }

        if (success)
        {
          success = ParseBluetoothReceives(config.Name, config.TBluetoothReceives);
        }

        if (success)
        {
          success = ParseBluetoothTransmits(config.Name, config.TBluetoothTransmits);
        }

        if (success)
        {
          success = ParseHuddleLineInputs(config.Name, config.HuddleLineInput);
        }

        if (success)
        {
          success = ParseHuddleMicrophones(config.Name, config.HuddleMicrophone);
        }

        if (success)
        {
          success = ParseHuddleOutputs(config.Name, config.HuddleOutput);
        }

        if (success)
        {
          success = ParseHuddleProcBlocks(config.Name, config.HuddleProcBlock);
        }

        if (success)
        {
          success = ParseHuddleSpeakerOutputs(config.Name, config.HuddleSpeakerOutput);
        }

        if (success)
        {
          success = ParseVoiceLifts(config.Name, config.VoiceLifts);
        }

        if (success)
        {
          success = ParseOutputs(config.Name, config.Outputs);
        }

        if (success)
        {
          success = ParseSpeakerOutputs(config.Name, config.SpeakerOutputs);
        }

        if (success)
        {
          success = ParseMicrophones(config.Name, config.Microphones);
        }

        if (success)
        {
          success = ParseStandardMicrophones(config.Name, config.StandardMicrophones);
        }

        if (success)
        {
          // Gating groups are also given the subroom name as well as the configuration name.
          success = ParseGatingGroups(subroom.Name, config.Name, config.GatingGroups);
        }

        if (success)
        {
          success = ParseProcBlocks(config.Name, config.ProcBlocks);
        }

        if (success)
        {
          success = ParseTelcoReceives(config.Name, config.TelcoReceives);
        }

        if (success)
        {
          success = ParseTelcoTransmits(config.Name, config.TelcoTransmits);
        }

        if (success)
        {
          success = ParseUsbReceives(config.Name, config.TUsbReceives);
        }

        if (success)
        {
          success = ParseUsbTransmits(config.Name, config.TUsbTransmits);
        }

        if (success)
        {
          success = ParseVoipReceives(config.Name, config.VoipReceives);
        }

        if (success)
        {
          success = ParseVoipTransmits(config.Name, config.VoipTransmits);
        }

        if (success)
        {
          success = ParseUsbReceiveExps(config.Name, config.UsbExpReceives);
        }

        if (success)
        {
          success = ParseUsbTransmitExps(config.Name, config.UsbExpTransmits);
        }

        if (success)
        {
          success = ParseGroups(config.Name, config.Groups);
        }

        if (success)
        {
          // Output reference properties are parsed from VirturalReferences before the same
          // collection is passed to ParseVirtualReferences. Both calls also take the subroom name.
          success = ParseOutputRefProps(subroom.Name, config.Name, config.VirturalReferences);
        }

        if (success)
        {
          success = ParseVirtualReferences(subroom.Name, config.Name, config.VirturalReferences);
        }
      }
      // Progress is reported only when every parser for every configuration succeeded.
      if (success)
      {
        SendConvertToCsvProgress(EErrorCode.EMPTY);
      }

      return success;
    }
  }
}
