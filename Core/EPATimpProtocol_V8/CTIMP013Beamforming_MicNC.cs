/*
 * Holds two noise settings, an enable (0 to 2) and a depth (6 to 25), along with an ID and two
 * free-text fields, and renders them as EPA config lines, macro strings and payloads under
 * sub-block 2. Property setters clamp each value, validate it, store it in the private struct and
 * raise PropertyChanged while notifications are on. The general functions read the stored values
 * through the getters, and SetEPACommandPayload writes decoded values back through the setters.
 * The payload encode and decode must use the same field order, enable first and then depth.
 */
using System;
using System.ComponentModel;
using System.Collections.Generic;
using System.Xml.Linq;
using PelreTix;
using System.Runtime.InteropServices; namespace EPATimpProtocol_V8 { public class CTIMP013Beamforming_MicNC : INotifyPropertyChanged{
#region Constructor
/// <summary>
/// The struct's strings start as empty, not null, before the defaults run, which set enable 0 and
/// depth 6. The copy constructor runs those defaults first and then copies every field through the
/// setters, so out-of-range values are clamped again on the way in. A null source throws once
/// SetValues dereferences it.
/// </summary>
public CTIMP013Beamforming_MicNC() { _TIMP013Beamforming_MicNC.RmrLabel = string.Empty; _TIMP013Beamforming_MicNC.RmrType = string.Empty; SetDefaultValues(); } public CTIMP013Beamforming_MicNC(CTIMP013Beamforming_MicNC timp013beamforming_micnc) : this() { SetValues(timp013beamforming_micnc); } ~CTIMP013Beamforming_MicNC() {}
#endregion
#region Properties
/// <summary>
/// An unchanged value skips storage; a changed one is clamped first, so enable 5 becomes 2, depth
/// 30 becomes 25, and depth 2 becomes 6 before validation. A label or type that is null or longer
/// than 255 characters is ignored, leaving the previous text. The notification still fires on every
/// assignment while _SendNotification is true. The static PropertyID, ParameterNumber and
/// MaxParameterSize values are constants; the zero sizes for ID and the strings keep them out of
/// the payload length.
/// </summary>
public byte TIMP013Beamforming_MicNC_NC_ENABLE { get { return _TIMP013Beamforming_MicNC.TIMP013Beamforming_MicNC_NC_ENABLE; } set { if (value != _TIMP013Beamforming_MicNC.TIMP013Beamforming_MicNC_NC_ENABLE) { byte timp013beamforming_micnc_nc_enable = value;if (timp013beamforming_micnc_nc_enable > 2) { timp013beamforming_micnc_nc_enable = 2; }if (timp013beamforming_micnc_nc_enable < 0) { timp013beamforming_micnc_nc_enable = 0; }if (IsValidTIMP013Beamforming_MicNC_NC_ENABLE(timp013beamforming_micnc_nc_enable)) { _TIMP013Beamforming_MicNC.TIMP013Beamforming_MicNC_NC_ENABLE = timp013beamforming_micnc_nc_enable; } } if (_SendNotification) { OnPropertyChanged("TIMP013Beamforming_MicNC_NC_ENABLE"); } } } public byte TIMP013Beamforming_MicNC_NC_DEPTH { get { return _TIMP013Beamforming_MicNC.TIMP013Beamforming_MicNC_NC_DEPTH; } set { if (value != _TIMP013Beamforming_MicNC.TIMP013Beamforming_MicNC_NC_DEPTH) { byte timp013beamforming_micnc_nc_depth = value;if (timp013beamforming_micnc_nc_depth > 25) { timp013beamforming_micnc_nc_depth = 25; }if (timp013beamforming_micnc_nc_depth < 6) { timp013beamforming_micnc_nc_depth = 6; }if (IsValidTIMP013Beamforming_MicNC_NC_DEPTH(timp013beamforming_micnc_nc_depth)) { _TIMP013Beamforming_MicNC.TIMP013Beamforming_MicNC_NC_DEPTH = timp013beamforming_micnc_nc_depth; } } if (_SendNotification) { OnPropertyChanged("TIMP013Beamforming_MicNC_NC_DEPTH"); } } } public uint ID { get { return _TIMP013Beamforming_MicNC.ID; } set { if (value != _TIMP013Beamforming_MicNC.ID) { uint id = value;if (id > 4294967040) { id = 4294967040; }if (id < 0) { id = 0; }if (IsValidID(id)) { _TIMP013Beamforming_MicNC.ID = id; } } if (_SendNotification) { OnPropertyChanged("ID"); } } } public string RmrLabel { get { return _TIMP013Beamforming_MicNC.RmrLabel; } set { if (value != _TIMP013Beamforming_MicNC.RmrLabel) { if (IsValidRmrLabel(value)) { _TIMP013Beamforming_MicNC.RmrLabel = value; } } if (_SendNotification) { OnPropertyChanged("RmrLabel"); } } } public string RmrType { get { return _TIMP013Beamforming_MicNC.RmrType; } set { if (value != _TIMP013Beamforming_MicNC.RmrType) { if (IsValidRmrType(value)) { _TIMP013Beamforming_MicNC.RmrType = value; } } if (_SendNotification) { OnPropertyChanged("RmrType"); } } } public static uint TIMP013Beamforming_MicNC_NC_ENABLE_ParameterNumber => 1u; public static uint TIMP013Beamforming_MicNC_NC_ENABLE_MaxParameterSize => 3u; public static uint TIMP013Beamforming_MicNC_NC_ENABLE_PropertyID => 1357u; public static uint TIMP013Beamforming_MicNC_NC_DEPTH_ParameterNumber => 2u; public static uint TIMP013Beamforming_MicNC_NC_DEPTH_MaxParameterSize => 6u; public static uint TIMP013Beamforming_MicNC_NC_DEPTH_PropertyID => 1358u; public static uint ID_ParameterNumber => 0u; public static uint ID_MaxParameterSize => 0u; public static uint ID_PropertyID => 5480u; public static uint RmrLabel_ParameterNumber => 0u; public static uint RmrLabel_MaxParameterSize => 0u; public static uint RmrLabel_PropertyID => 65538u; public static uint RmrType_ParameterNumber => 0u; public static uint RmrType_MaxParameterSize => 0u; public static uint RmrType_PropertyID => 65539u;
#endregion

#region General Functions
/// <summary>
/// For ID 3 with defaults, GetEPAConfigString appends "2,3,2,1,0\r\n2,3,2,2,6\r\n", whereas
/// GetEPAGroupConfigString overwrites its argument with "2,3". GetEPAMacroString returns an empty
/// string unless the sub-block is 2 and the parameter is 1 or 2; prefix "P", 2, 1 gives "P,0" for
/// the default enable. GetEPAPayloadLength reports 3+6+0 = 9. GetEPACommandPayload appends enable
/// then depth, each at its maximum width, and SetEPACommandPayload reads them back in the same
/// order with one shared cursor. A decoded depth of 40 is therefore stored as 25.
/// </summary>
public virtual void SetDefaultValues() { TIMP013Beamforming_MicNC_NC_ENABLE = 0; TIMP013Beamforming_MicNC_NC_DEPTH = 6; ID = 0; RmrLabel = ""; RmrType = ""; } public void SetValues(CTIMP013Beamforming_MicNC timp013beamforming_micnc) { TIMP013Beamforming_MicNC_NC_ENABLE = timp013beamforming_micnc.TIMP013Beamforming_MicNC_NC_ENABLE; TIMP013Beamforming_MicNC_NC_DEPTH = timp013beamforming_micnc.TIMP013Beamforming_MicNC_NC_DEPTH; ID = timp013beamforming_micnc.ID; RmrLabel = timp013beamforming_micnc.RmrLabel; RmrType = timp013beamforming_micnc.RmrType; } public override bool Equals(object other) { bool isEqual = other is CTIMP013Beamforming_MicNC; if (isEqual) { isEqual = (this._TIMP013Beamforming_MicNC.TIMP013Beamforming_MicNC_NC_ENABLE == ((CTIMP013Beamforming_MicNC)other)._TIMP013Beamforming_MicNC.TIMP013Beamforming_MicNC_NC_ENABLE); } if (isEqual) { isEqual = (this._TIMP013Beamforming_MicNC.TIMP013Beamforming_MicNC_NC_DEPTH == ((CTIMP013Beamforming_MicNC)other)._TIMP013Beamforming_MicNC.TIMP013Beamforming_MicNC_NC_DEPTH); } if (isEqual) { isEqual = (this._TIMP013Beamforming_MicNC.ID == ((CTIMP013Beamforming_MicNC)other)._TIMP013Beamforming_MicNC.ID); } if (isEqual) { isEqual = (this._TIMP013Beamforming_MicNC.RmrLabel == ((CTIMP013Beamforming_MicNC)other)._TIMP013Beamforming_MicNC.RmrLabel); } if (isEqual) { isEqual = (this._TIMP013Beamforming_MicNC.RmrType == ((CTIMP013Beamforming_MicNC)other)._TIMP013Beamforming_MicNC.RmrType); } return isEqual; } public override int GetHashCode() { return base.GetHashCode(); } public virtual bool IsValid() { return IsValidTIMP013Beamforming_MicNC_NC_ENABLE(_TIMP013Beamforming_MicNC.TIMP013Beamforming_MicNC_NC_ENABLE) || IsValidTIMP013Beamforming_MicNC_NC_DEPTH(_TIMP013Beamforming_MicNC.TIMP013Beamforming_MicNC_NC_DEPTH) || IsValidID(_TIMP013Beamforming_MicNC.ID) || IsValidRmrLabel(_TIMP013Beamforming_MicNC.RmrLabel) || IsValidRmrType(_TIMP013Beamforming_MicNC.RmrType); } public virtual void GetEPAConfigString(ref string configString) { var configBeginning = string.Format("{0},{1},", 2, ID); GetEPAConfigString(configBeginning, ref configString); } public virtual void GetEPAConfigString(string configBeginning, ref string configString) { configString = configString + string.Format("{0}{1},{2},{3}\r\n",configBeginning, 2, 1, TIMP013Beamforming_MicNC_NC_ENABLE); configString = configString + string.Format("{0}{1},{2},{3}\r\n",configBeginning, 2, 2, TIMP013Beamforming_MicNC_NC_DEPTH); } public virtual void GetEPAGroupConfigString(ref string configString) { configString = string.Format("{0},{1}", 2, ID); } public virtual void GetEPAMacroString(string prefix, uint subBlockNumber, uint parameterNumber, ref string macrostring) { macrostring = String.Empty; if (subBlockNumber == 2) { switch (parameterNumber) { case 1: macrostring = string.Format("{0},{1}", prefix, TIMP013Beamforming_MicNC_NC_ENABLE); break; case 2: macrostring = string.Format("{0},{1}", prefix, TIMP013Beamforming_MicNC_NC_DEPTH); break; default: break; } } } public virtual void GetEPAPayloadLength(ref string payloadLength) { var payloadsize =  TIMP013Beamforming_MicNC_NC_ENABLE_MaxParameterSize + TIMP013Beamforming_MicNC_NC_DEPTH_MaxParameterSize + ID_MaxParameterSize; payloadLength = string.Format("{0}", payloadsize); } public virtual void GetEPACommandPayload(ref string payload) { payload = payload + C1Packet.ConvertNumberToString(this.TIMP013Beamforming_MicNC_NC_ENABLE, TIMP013Beamforming_MicNC_NC_ENABLE_MaxParameterSize, TIMP013Beamforming_MicNC_NC_ENABLE.ToString().Length); payload = payload + C1Packet.ConvertNumberToString(this.TIMP013Beamforming_MicNC_NC_DEPTH, TIMP013Beamforming_MicNC_NC_DEPTH_MaxParameterSize, TIMP013Beamforming_MicNC_NC_DEPTH.ToString().Length); } public virtual void SetEPACommandPayload(string payload) { int payloadputPoint = 0; TIMP013Beamforming_MicNC_NC_ENABLE = Convert.ToByte(C1Packet.ConvertStringToNumber(payload, ref payloadputPoint, TIMP013Beamforming_MicNC_NC_ENABLE_MaxParameterSize)); TIMP013Beamforming_MicNC_NC_DEPTH = Convert.ToByte(C1Packet.ConvertStringToNumber(payload, ref payloadputPoint, TIMP013Beamforming_MicNC_NC_DEPTH_MaxParameterSize)); } public virtual void SetSendNotification(bool send = true) { _SendNotification = send; }
#endregion

#region Validation Functions
/// <summary>
/// The accepted ranges match the setters' clamp bounds, so a clamped value always validates. The
/// string checks reject only null or lengths above 255, so an empty label or type is valid.
/// </summary>
protected bool IsValidTIMP013Beamforming_MicNC_NC_ENABLE(byte timp013beamforming_micnc_nc_enable) { bool retVal = true; if ((timp013beamforming_micnc_nc_enable < 0) || (timp013beamforming_micnc_nc_enable > 2)) { retVal = false;} else if ((timp013beamforming_micnc_nc_enable % 1 != 0) && (timp013beamforming_micnc_nc_enable != 2)) { retVal = false; } return retVal; } protected bool IsValidTIMP013Beamforming_MicNC_NC_DEPTH(byte timp013beamforming_micnc_nc_depth) { bool retVal = true; if ((timp013beamforming_micnc_nc_depth < 6) || (timp013beamforming_micnc_nc_depth > 25)) { retVal = false;} else if (((timp013beamforming_micnc_nc_depth - 6) % 1 != 0) && (timp013beamforming_micnc_nc_depth != 25)) { retVal = false; } return retVal; } protected bool IsValidID(uint id) { bool retVal = true; if ((id < 0) || (id > 4294967040)) { retVal = false;} else if ((id % 1 != 0) && (id != 4294967040)) { retVal = false; } return retVal; } protected bool IsValidRmrLabel(string rmrlabel) { bool retVal = true; if (rmrlabel == null || (rmrlabel.Length < 0 || rmrlabel.Length > 255)) { retVal = false; } return retVal; } protected bool IsValidRmrType(string rmrtype) { bool retVal = true; if (rmrtype == null || (rmrtype.Length < 0 || rmrtype.Length > 255)) { retVal = false; } return retVal; }
#endregion

#region INotifyPropertyChanged
/// <summary>
/// Both a subscriber and _SendNotification are required, so turning notifications off also blocks
/// any direct call to OnPropertyChanged.
/// </summary>
public virtual event PropertyChangedEventHandler? PropertyChanged; protected virtual void OnPropertyChanged(string name) { if (PropertyChanged != null && _SendNotification) { PropertyChanged(this, new PropertyChangedEventArgs(name)); } }
#endregion
#region Member Variables
/// <summary>
/// All settings live in the struct field, which the properties change in place and Equals compares
/// member by member. _SendNotification defaults to true and is switched only by
/// SetSendNotification.
/// </summary>
private STIMP013Beamforming_MicNC _TIMP013Beamforming_MicNC; protected List<XElement> _UnknownNodes = new List<XElement>(); protected List<XAttribute> _UnknownAttributes = new List<XAttribute>(); protected bool _SendNotification = true;
#endregion

#region Data Structures
/// <summary>
/// Sequential layout with one-byte packing, holding the enable and depth bytes, the uint ID and the
/// label and type strings.
/// </summary>
[StructLayout(LayoutKind.Sequential, Pack = 1, CharSet=CharSet.Auto) ] struct STIMP013Beamforming_MicNC {   public byte TIMP013Beamforming_MicNC_NC_ENABLE; public byte TIMP013Beamforming_MicNC_NC_DEPTH; public uint ID; public string RmrLabel; public string RmrType; }
#endregion 
} }
