using PelreTix;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Runtime.InteropServices;
using System.Text;
using System.Xml.Linq;
using static PelreTix.C1Packet;

namespace DmsProtocol_V1 {
	///<summary>
	/// The CVTableDevice object will hold all information related to a 'virtual table device'.
	///<para>Inherits from: IRRoomRObj</para>
	///<para>Inherited by: None</para>
	///</summary>
	public class CVTableDevice : IRRoomRObj, INotifyPropertyChanged {
		#region Definitions
		[StructLayout( LayoutKind.Sequential, Pack = 1, CharSet = CharSet.Auto )]
		private struct SVTableDevice {
			///<summary>ValueType: STRING, Name is the user defined name that will be given to an object. </summary>
			public string				Name;
			///<summary>ValueType: STRING, The format will be 203.0.113.101. </summary>
			public string				IPAddress;
			///<summary>ValueType: STRING, SerialNumber returns the serial number of the object. </summary>
			public string				SerialNumber;
			///<summary>ValueType: STRING, MacAddress will hold the Mac address of the ethernet port of the device.  </summary>
			public string				MacAddress;
			///<summary>ValueType: STRING, Version will hold a version number in the form of 0xAABBCCDD which will be the string version of 'AA.BB.CC.DD' </summary>
			public string				Version;
			///<summary>ValueType: STRING, The familyID is used to group devices together into a physical/logical association.  </summary>
			public string				FamilyID;
			///<summary>ValueType: BOOLEAN, USBDevice will state whether or not the device is connected via USB </summary>
			public bool					USBDevice;
			///<summary>ValueType: BOOLEAN, LocateLED will turn on (true) or off (false) the locate LED of a device. </summary>
			public bool					LocateLED;
			///<summary>ValueType: BOOLEAN, 0=Disabled 1=Enabled </summary>
			public bool					LongDistancePlink;
			///<summary>ValueType: BYTE, GLinkOrder is the order of a VTable device in which it appears in a system stack. </summary>
			public byte					GLinkOrder;
			///<summary>ValueType: WORD, Enumeration </summary>
			public ushort				DeviceType;
			///<summary>ValueType: BYTE, NumberBeamFormers is the number of BeamForming Microphones connected to this device. </summary>
			public byte					NumberBeamFormers;
			///<summary>ValueType: BYTE, NumberCobraNets is the number of CobraNet breakout boxes connected to this device. </summary>
			public byte					NumberCobraNets;
			///<summary>ValueType: BYTE, NumberAVBs is the number of AVB breakout boxes connected to this device. </summary>
			public byte					NumberAVBs;
			///<summary>ValueType: STRING, VirtualDID is the ID that is set so the discovery can show this value. </summary>
			public string				VirtualDID;
			///<summary>ValueType: DWORD, Type will store the original type of an object. </summary>
			public uint					OriginalType;
		};
		#endregion

		#region Constants
		///<summary> Name min length. </summary>
		public static uint		Name_Min {
			get{
				return 0;
			}
		}

		///<summary> Name max length. </summary>
		public static uint		Name_Max {
			get{
				return 256;
			}
		}

		///<summary> Name default value. </summary>
		public static string	Name_Default {
			get{
				return "1";
			}
		}
		///<summary> Name increment value. </summary>
		public static uint		Name_Increment {
			get{
				return 1;
			}
		}

		///<summary> Name precision value. </summary>
		public static byte		Name_Precision {
			get{
				return 1;
			}
		}

		///<summary> Name read-only flag. </summary>
		public static bool		Name_ReadOnly {
			get{
				return false;
			}
		}

		///<summary> Name array count value. </summary>
		public static uint		Name_ArrayCount {
			get{
				return 0;
			}
		}

		///<summary> Name description value. </summary>
		public static string 	Name_Description {
			get{
				return "Name is the user defined name that will be given to an object.";
			}
		}

		///<summary> Name PropertyID. </summary>
		public static uint	Name_PropertyID {
			get{
				return 0;
			}
		}

		///<summary> IPAddress min length. </summary>
		public static uint		IPAddress_Min {
			get{
				return 0;
			}
		}

		///<summary> IPAddress max length. </summary>
		public static uint		IPAddress_Max {
			get{
				return 20;
			}
		}

		///<summary> IPAddress default value. </summary>
		public static string	IPAddress_Default {
			get{
				return "0";
			}
		}
		///<summary> IPAddress increment value. </summary>
		public static uint		IPAddress_Increment {
			get{
				return 1;
			}
		}

		///<summary> IPAddress precision value. </summary>
		public static byte		IPAddress_Precision {
			get{
				return 1;
			}
		}

		///<summary> IPAddress read-only flag. </summary>
		public static bool		IPAddress_ReadOnly {
			get{
				return false;
			}
		}

		///<summary> IPAddress array count value. </summary>
		public static uint		IPAddress_ArrayCount {
			get{
				return 0;
			}
		}

		///<summary> IPAddress description value. </summary>
		public static string 	IPAddress_Description {
			get{
				return "The format will be 203.0.113.101.";
			}
		}

		///<summary> IPAddress PropertyID. </summary>
		public static uint	IPAddress_PropertyID {
			get{
				return 36;
			}
		}

		///<summary> SerialNumber min length. </summary>
		public static uint		SerialNumber_Min {
			get{
				return 0;
			}
		}

		///<summary> SerialNumber max length. </summary>
		public static uint		SerialNumber_Max {
			get{
				return 20;
			}
		}

		///<summary> SerialNumber default value. </summary>
		public static string	SerialNumber_Default {
			get{
				return "0";
			}
		}
		///<summary> SerialNumber increment value. </summary>
		public static uint		SerialNumber_Increment {
			get{
				return 1;
			}
		}

		///<summary> SerialNumber precision value. </summary>
		public static byte		SerialNumber_Precision {
			get{
				return 1;
			}
		}

		///<summary> SerialNumber read-only flag. </summary>
		public static bool		SerialNumber_ReadOnly {
			get{
				return true;
			}
		}

		///<summary> SerialNumber array count value. </summary>
		public static uint		SerialNumber_ArrayCount {
			get{
				return 0;
			}
		}

		///<summary> SerialNumber description value. </summary>
		public static string 	SerialNumber_Description {
			get{
				return "SerialNumber returns the serial number of the object.";
			}
		}

		///<summary> SerialNumber PropertyID. </summary>
		public static uint	SerialNumber_PropertyID {
			get{
				return 108;
			}
		}

		///<summary> MacAddress min length. </summary>
		public static uint		MacAddress_Min {
			get{
				return 0;
			}
		}

		///<summary> MacAddress max length. </summary>
		public static uint		MacAddress_Max {
			get{
				return 20;
			}
		}

		///<summary> MacAddress default value. </summary>
		public static string	MacAddress_Default {
			get{
				return "0";
			}
		}
		///<summary> MacAddress increment value. </summary>
		public static uint		MacAddress_Increment {
			get{
				return 1;
			}
		}

		///<summary> MacAddress precision value. </summary>
		public static byte		MacAddress_Precision {
			get{
				return 1;
			}
		}

		///<summary> MacAddress read-only flag. </summary>
		public static bool		MacAddress_ReadOnly {
			get{
				return false;
			}
		}

		///<summary> MacAddress array count value. </summary>
		public static uint		MacAddress_ArrayCount {
			get{
				return 0;
			}
		}

		///<summary> MacAddress description value. </summary>
		public static string 	MacAddress_Description {
			get{
				return "MacAddress will hold the Mac address of the ethernet port of the device.";
			}
		}

		///<summary> MacAddress PropertyID. </summary>
		public static uint	MacAddress_PropertyID {
			get{
				return 118;
			}
		}

		///<summary> Version min length. </summary>
		public static uint		Version_Min {
			get{
				return 0;
			}
		}

		///<summary> Version max length. </summary>
		public static uint		Version_Max {
			get{
				return 20;
			}
		}

		///<summary> Version default value. </summary>
		public static string	Version_Default {
			get{
				return "0";
			}
		}
		///<summary> Version increment value. </summary>
		public static uint		Version_Increment {
			get{
				return 1;
			}
		}

		///<summary> Version precision value. </summary>
		public static byte		Version_Precision {
			get{
				return 1;
			}
		}

		///<summary> Version read-only flag. </summary>
		public static bool		Version_ReadOnly {
			get{
				return false;
			}
		}

		///<summary> Version array count value. </summary>
		public static uint		Version_ArrayCount {
			get{
				return 0;
			}
		}

		///<summary> Version description value. </summary>
		public static string 	Version_Description {
			get{
				return "Version will hold a version number in the form of 0xAABBCCDD which will be the string version of 'AA.BB.CC.DD'";
			}
		}

		///<summary> Version PropertyID. </summary>
		public static uint	Version_PropertyID {
			get{
				return 166;
			}
		}

		///<summary> FamilyID min length. </summary>
		public static uint		FamilyID_Min {
			get{
				return 0;
			}
		}

		///<summary> FamilyID max length. </summary>
		public static uint		FamilyID_Max {
			get{
				return 256;
			}
		}

		///<summary> FamilyID default value. </summary>
		public static string	FamilyID_Default {
			get{
				return "1";
			}
		}
		///<summary> FamilyID increment value. </summary>
		public static uint		FamilyID_Increment {
			get{
				return 1;
			}
		}

		///<summary> FamilyID precision value. </summary>
		public static byte		FamilyID_Precision {
			get{
				return 1;
			}
		}

		///<summary> FamilyID read-only flag. </summary>
		public static bool		FamilyID_ReadOnly {
			get{
				return false;
			}
		}

		///<summary> FamilyID array count value. </summary>
		public static uint		FamilyID_ArrayCount {
			get{
				return 0;
			}
		}

		///<summary> FamilyID description value. </summary>
		public static string 	FamilyID_Description {
			get{
				return "The familyID is used to group devices together into a physical/logical association.";
			}
		}

		///<summary> FamilyID PropertyID. </summary>
		public static uint	FamilyID_PropertyID {
			get{
				return 202;
			}
		}

		///<summary> USBDevice min length. </summary>
		public static bool		USBDevice_Min {
			get{
				return false;
			}
		}

		///<summary> USBDevice max length. </summary>
		public static bool		USBDevice_Max {
			get{
				return true;
			}
		}

		///<summary> USBDevice default value. </summary>
		public static bool	USBDevice_Default {
			get{
				return false;
			}
		}
		///<summary> USBDevice increment value. </summary>
		public static bool		USBDevice_Increment {
			get{
				return true;
			}
		}

		///<summary> USBDevice precision value. </summary>
		public static byte		USBDevice_Precision {
			get{
				return 1;
			}
		}

		///<summary> USBDevice read-only flag. </summary>
		public static bool		USBDevice_ReadOnly {
			get{
				return false;
			}
		}

		///<summary> USBDevice array count value. </summary>
		public static uint		USBDevice_ArrayCount {
			get{
				return 0;
			}
		}

		///<summary> USBDevice description value. </summary>
		public static string 	USBDevice_Description {
			get{
				return "USBDevice will state whether or not the device is connected via USB";
			}
		}

		///<summary> USBDevice PropertyID. </summary>
		public static uint	USBDevice_PropertyID {
			get{
				return 230;
			}
		}

		///<summary> LocateLED min length. </summary>
		public static bool		LocateLED_Min {
			get{
				return false;
			}
		}

		///<summary> LocateLED max length. </summary>
		public static bool		LocateLED_Max {
			get{
				return true;
			}
		}

		///<summary> LocateLED default value. </summary>
		public static bool	LocateLED_Default {
			get{
				return false;
			}
		}
		///<summary> LocateLED increment value. </summary>
		public static bool		LocateLED_Increment {
			get{
				return true;
			}
		}

		///<summary> LocateLED precision value. </summary>
		public static byte		LocateLED_Precision {
			get{
				return 1;
			}
		}

		///<summary> LocateLED read-only flag. </summary>
		public static bool		LocateLED_ReadOnly {
			get{
				return false;
			}
		}

		///<summary> LocateLED array count value. </summary>
		public static uint		LocateLED_ArrayCount {
			get{
				return 0;
			}
		}

		///<summary> LocateLED description value. </summary>
		public static string 	LocateLED_Description {
			get{
				return "LocateLED will turn on (true) or off (false) the locate LED of a device.";
			}
		}

		///<summary> LocateLED PropertyID. </summary>
		public static uint	LocateLED_PropertyID {
			get{
				return 235;
			}
		}

		///<summary> LongDistancePlink min length. </summary>
		public static bool		LongDistancePlink_Min {
			get{
				return false;
			}
		}

		///<summary> LongDistancePlink max length. </summary>
		public static bool		LongDistancePlink_Max {
			get{
				return true;
			}
		}

		///<summary> LongDistancePlink default value. </summary>
		public static bool	LongDistancePlink_Default {
			get{
				return false;
			}
		}
		///<summary> LongDistancePlink increment value. </summary>
		public static bool		LongDistancePlink_Increment {
			get{
				return true;
			}
		}

		///<summary> LongDistancePlink precision value. </summary>
		public static byte		LongDistancePlink_Precision {
			get{
				return 1;
			}
		}

		///<summary> LongDistancePlink read-only flag. </summary>
		public static bool		LongDistancePlink_ReadOnly {
			get{
				return false;
			}
		}

		///<summary> LongDistancePlink array count value. </summary>
		public static uint		LongDistancePlink_ArrayCount {
			get{
				return 0;
			}
		}

		///<summary> LongDistancePlink description value. </summary>
		public static string 	LongDistancePlink_Description {
			get{
				return "0=Disabled 1=Enabled";
			}
		}

		///<summary> LongDistancePlink PropertyID. </summary>
		public static uint	LongDistancePlink_PropertyID {
			get{
				return 251;
			}
		}

		///<summary> GLinkOrder min length. </summary>
		public static byte		GLinkOrder_Min {
			get{
				return 1;
			}
		}

		///<summary> GLinkOrder max length. </summary>
		public static byte		GLinkOrder_Max {
			get{
				return 255;
			}
		}

		///<summary> GLinkOrder default value. </summary>
		public static byte	GLinkOrder_Default {
			get{
				return 1;
			}
		}
		///<summary> GLinkOrder increment value. </summary>
		public static byte		GLinkOrder_Increment {
			get{
				return 1;
			}
		}

		///<summary> GLinkOrder precision value. </summary>
		public static byte		GLinkOrder_Precision {
			get{
				return 1;
			}
		}

		///<summary> GLinkOrder read-only flag. </summary>
		public static bool		GLinkOrder_ReadOnly {
			get{
				return false;
			}
		}

		///<summary> GLinkOrder array count value. </summary>
		public static uint		GLinkOrder_ArrayCount {
			get{
				return 0;
			}
		}

		///<summary> GLinkOrder description value. </summary>
		public static string 	GLinkOrder_Description {
			get{
				return "GLinkOrder is the order of a VTable device in which it appears in a system stack.";
			}
		}

		///<summary> GLinkOrder PropertyID. </summary>
		public static uint	GLinkOrder_PropertyID {
			get{
				return 65716;
			}
		}

		///<summary> DeviceType min length. </summary>
		public static ushort		DeviceType_Min {
			get{
				return 0;
			}
		}

		///<summary> DeviceType max length. </summary>
		public static ushort		DeviceType_Max {
			get{
				return 65535;
			}
		}

		///<summary> DeviceType default value. </summary>
		public static ushort	DeviceType_Default {
			get{
				return 0;
			}
		}
		///<summary> DeviceType increment value. </summary>
		public static ushort		DeviceType_Increment {
			get{
				return 1;
			}
		}

		///<summary> DeviceType precision value. </summary>
		public static byte		DeviceType_Precision {
			get{
				return 1;
			}
		}

		///<summary> DeviceType read-only flag. </summary>
		public static bool		DeviceType_ReadOnly {
			get{
				return false;
			}
		}

		///<summary> DeviceType array count value. </summary>
		public static uint		DeviceType_ArrayCount {
			get{
				return 0;
			}
		}

		///<summary> DeviceType description value. </summary>
		public static string 	DeviceType_Description {
			get{
				return "Enumeration";
			}
		}

		///<summary> DeviceType PropertyID. </summary>
		public static uint	DeviceType_PropertyID {
			get{
				return 65717;
			}
		}

		///<summary> NumberBeamFormers min length. </summary>
		public static byte		NumberBeamFormers_Min {
			get{
				return 0;
			}
		}

		///<summary> NumberBeamFormers max length. </summary>
		public static byte		NumberBeamFormers_Max {
			get{
				return 6;
			}
		}

		///<summary> NumberBeamFormers default value. </summary>
		public static byte	NumberBeamFormers_Default {
			get{
				return 0;
			}
		}
		///<summary> NumberBeamFormers increment value. </summary>
		public static byte		NumberBeamFormers_Increment {
			get{
				return 1;
			}
		}

		///<summary> NumberBeamFormers precision value. </summary>
		public static byte		NumberBeamFormers_Precision {
			get{
				return 1;
			}
		}

		///<summary> NumberBeamFormers read-only flag. </summary>
		public static bool		NumberBeamFormers_ReadOnly {
			get{
				return false;
			}
		}

		///<summary> NumberBeamFormers array count value. </summary>
		public static uint		NumberBeamFormers_ArrayCount {
			get{
				return 0;
			}
		}

		///<summary> NumberBeamFormers description value. </summary>
		public static string 	NumberBeamFormers_Description {
			get{
				return "NumberBeamFormers is the number of BeamForming Microphones connected to this device.";
			}
		}

		///<summary> NumberBeamFormers PropertyID. </summary>
		public static uint	NumberBeamFormers_PropertyID {
			get{
				return 65718;
			}
		}

		///<summary> NumberCobraNets min length. </summary>
		public static byte		NumberCobraNets_Min {
			get{
				return 0;
			}
		}

		///<summary> NumberCobraNets max length. </summary>
		public static byte		NumberCobraNets_Max {
			get{
				return 6;
			}
		}

		///<summary> NumberCobraNets default value. </summary>
		public static byte	NumberCobraNets_Default {
			get{
				return 0;
			}
		}
		///<summary> NumberCobraNets increment value. </summary>
		public static byte		NumberCobraNets_Increment {
			get{
				return 1;
			}
		}

		///<summary> NumberCobraNets precision value. </summary>
		public static byte		NumberCobraNets_Precision {
			get{
				return 1;
			}
		}

		///<summary> NumberCobraNets read-only flag. </summary>
		public static bool		NumberCobraNets_ReadOnly {
			get{
				return false;
			}
		}

		///<summary> NumberCobraNets array count value. </summary>
		public static uint		NumberCobraNets_ArrayCount {
			get{
				return 0;
			}
		}

		///<summary> NumberCobraNets description value. </summary>
		public static string 	NumberCobraNets_Description {
			get{
				return "NumberCobraNets is the number of CobraNet breakout boxes connected to this device.";
			}
		}

		///<summary> NumberCobraNets PropertyID. </summary>
		public static uint	NumberCobraNets_PropertyID {
			get{
				return 65719;
			}
		}

		///<summary> NumberAVBs min length. </summary>
		public static byte		NumberAVBs_Min {
			get{
				return 0;
			}
		}

		///<summary> NumberAVBs max length. </summary>
		public static byte		NumberAVBs_Max {
			get{
				return 6;
			}
		}

		///<summary> NumberAVBs default value. </summary>
		public static byte	NumberAVBs_Default {
			get{
				return 0;
			}
		}
		///<summary> NumberAVBs increment value. </summary>
		public static byte		NumberAVBs_Increment {
			get{
				return 1;
			}
		}

		///<summary> NumberAVBs precision value. </summary>
		public static byte		NumberAVBs_Precision {
			get{
				return 1;
			}
		}

		///<summary> NumberAVBs read-only flag. </summary>
		public static bool		NumberAVBs_ReadOnly {
			get{
				return false;
			}
		}

		///<summary> NumberAVBs array count value. </summary>
		public static uint		NumberAVBs_ArrayCount {
			get{
				return 0;
			}
		}

		///<summary> NumberAVBs description value. </summary>
		public static string 	NumberAVBs_Description {
			get{
				return "NumberAVBs is the number of AVB breakout boxes connected to this device.";
			}
		}

		///<summary> NumberAVBs PropertyID. </summary>
		public static uint	NumberAVBs_PropertyID {
			get{
				return 65720;
			}
		}

		///<summary> VirtualDID min length. </summary>
		public static uint		VirtualDID_Min {
			get{
				return 0;
			}
		}

		///<summary> VirtualDID max length. </summary>
		public static uint		VirtualDID_Max {
			get{
				return 11;
			}
		}

		///<summary> VirtualDID default value. </summary>
		public static string	VirtualDID_Default {
			get{
				return "1";
			}
		}
		///<summary> VirtualDID increment value. </summary>
		public static uint		VirtualDID_Increment {
			get{
				return 1;
			}
		}

		///<summary> VirtualDID precision value. </summary>
		public static byte		VirtualDID_Precision {
			get{
				return 1;
			}
		}

		///<summary> VirtualDID read-only flag. </summary>
		public static bool		VirtualDID_ReadOnly {
			get{
				return false;
			}
		}

		///<summary> VirtualDID array count value. </summary>
		public static uint		VirtualDID_ArrayCount {
			get{
				return 0;
			}
		}

		///<summary> VirtualDID description value. </summary>
		public static string 	VirtualDID_Description {
			get{
				return "VirtualDID is the ID that is set so the discovery can show this value.";
			}
		}

		///<summary> VirtualDID PropertyID. </summary>
		public static uint	VirtualDID_PropertyID {
			get{
				return 65889;
			}
		}

		///<summary> OriginalType min length. </summary>
		public static uint		OriginalType_Min {
			get{
				return 0;
			}
		}

		///<summary> OriginalType max length. </summary>
		public static uint		OriginalType_Max {
			get{
				return 655350;
			}
		}

		///<summary> OriginalType default value. </summary>
		public static uint	OriginalType_Default {
			get{
				return 0;
			}
		}
		///<summary> OriginalType increment value. </summary>
		public static uint		OriginalType_Increment {
			get{
				return 1;
			}
		}

		///<summary> OriginalType precision value. </summary>
		public static byte		OriginalType_Precision {
			get{
				return 1;
			}
		}

		///<summary> OriginalType read-only flag. </summary>
		public static bool		OriginalType_ReadOnly {
			get{
				return false;
			}
		}

		///<summary> OriginalType array count value. </summary>
		public static uint		OriginalType_ArrayCount {
			get{
				return 0;
			}
		}

		///<summary> OriginalType description value. </summary>
		public static string 	OriginalType_Description {
			get{
				return "Type will store the original type of an object.";
			}
		}

		///<summary> OriginalType PropertyID. </summary>
		public static uint	OriginalType_PropertyID {
			get{
				return 66261;
			}
		}

		#endregion

		#region Initializing
		///<summary>
		/// Initializes a new instance of the <see cref="CVTableDevice"/> class.
		/// This constructor will initialize the CVTableDevice to its default constructor.
		/// </summary>
		public CVTableDevice() {
			_VTableDevice.Name				=	string.Empty;
			_VTableDevice.IPAddress				=	string.Empty;
			_VTableDevice.SerialNumber				=	string.Empty;
			_VTableDevice.MacAddress				=	string.Empty;
			_VTableDevice.Version				=	string.Empty;
			_VTableDevice.FamilyID				=	string.Empty;
			_VTableDevice.VirtualDID				=	string.Empty;
			// Exactly two Dante card slots exist. GetDanteCardInfo, SetDanteCardInfo and the
			// payload layout all assume indexes 0 and 1.
			_DanteCardInfo[0] = new CDanteCardInfo();
			_DanteCardInfo[1] = new CDanteCardInfo();

			_VTablePlinkCount		=	0;
			// The link array starts empty; its length and _VTablePlinkCount must always agree,
			// since serialization writes the count and iterates the array.
			_VTablePlink			=	new CVTablePlink[_VTablePlinkCount];
			
			// The struct strings are set to empty above so the setters' change checks compare
			// against a non-null value. SetDefaultValues then goes through the public setters so
			// validation and notifications apply.
			SetDefaultValues();
		}

		/// <summary>
		/// Initializes a new instance of the <see cref="CVTableDevice"/> class.
		/// Initialize the CVTableDevice from a copy.
		/// </summary>
		/// <param name="vtabledevice"> CVTableDevice from which to initialize this instance.</param>
		public CVTableDevice( CVTableDevice vtabledevice ) : this() {
			SetValues( vtabledevice );
		}
		
		/// <summary>
		/// Initializes a new instance of the <see cref="CVTableDevice"/> class.
		/// Initialize the CVTableDevice from an SPayload.
		/// </summary>
		/// <param name="payload"> Payload data to initialize this instance.</param>
		public CVTableDevice( SPayload payload ) : this() {
			SetPayloadData( payload, false );
		}

		/// <summary>
		/// Initializes a new instance of the <see cref="CVTableDevice"/> class.
		/// Initialize the CVTableDevice from a byte array.
		/// </summary>
		/// <param name="data"> Byte array data to initialize this instance.</param>
		public CVTableDevice( byte[] data ) : this () {
			uint	startoffset = 0;
			byte []	tmparray	= data;
			SPayload tmppayload;
			
			// The byte array is expected to hold one complete framed payload starting at offset 0;
			// the returned offset is not checked further.
			tmppayload = ByteArrayToPayload( tmparray, ref startoffset );
			SetPayloadData( tmppayload, false );
		}

		~CVTableDevice() {
		}
		#endregion

		#region Properties
		/// <summary>
		/// This property sets the 'Name' variable in this instance.
		/// </summary>
		/// <value>
		/// ValueType: STRING
		/// <para>
		/// Name is the user defined name that will be given to an object. 
		/// </para>
		/// </value>
		/// <returns>
		/// A STRING representing the current value of the 'Name' property of this instance.
		/// </returns>
		public string Name {
			get {
				return _VTableDevice.Name;
			}
			set {
				// Verify if value has been changed
				if( value != _VTableDevice.Name ) {
					string newValue = value;
					// Set the value if it is valid
					if( IsValidName( newValue ) == true ) {
						_VTableDevice.Name = newValue;
					}
				}
				
				// Always call the changed notification.
				if( _SendNotification ) {
					OnPropertyChanged("Name");
				}
			}
		}


		/// <summary>
		/// This property sets the 'IPAddress' variable in this instance.
		/// </summary>
		/// <value>
		/// ValueType: STRING
		/// <para>
		/// The format will be 203.0.113.101. 
		/// </para>
		/// </value>
		/// <returns>
		/// A STRING representing the current value of the 'IPAddress' property of this instance.
		/// </returns>
		public string IPAddress {
			get {
				return _VTableDevice.IPAddress;
			}
			set {
				// Verify if value has been changed
				if( value != _VTableDevice.IPAddress ) {
					string newValue = value;
					// Set the value if it is valid
					if( IsValidIPAddress( newValue ) == true ) {
						_VTableDevice.IPAddress = newValue;
					}
				}
				
				// Always call the changed notification.
				if( _SendNotification ) {
					OnPropertyChanged("IPAddress");
				}
			}
		}


		/// <summary>
		/// This property sets the 'SerialNumber' variable in this instance.
		/// </summary>
		/// <value>
		/// ValueType: STRING
		/// <para>
		/// SerialNumber returns the serial number of the object. 
		/// </para>
		/// </value>
		/// <returns>
		/// A STRING representing the current value of the 'SerialNumber' property of this instance.
		/// </returns>
		public string SerialNumber {
			get {
				return _VTableDevice.SerialNumber;
			}
			set {
				// Verify if value has been changed
				if( value != _VTableDevice.SerialNumber ) {
					string newValue = value;
					// Set the value if it is valid
					if( IsValidSerialNumber( newValue ) == true ) {
						_VTableDevice.SerialNumber = newValue;
					}
				}
				
				// Always call the changed notification.
				if( _SendNotification ) {
					OnPropertyChanged("SerialNumber");
				}
			}
		}


		/// <summary>
		/// This property sets the 'MacAddress' variable in this instance.
		/// </summary>
		/// <value>
		/// ValueType: STRING
		/// <para>
		/// MacAddress will hold the Mac address of the ethernet port of the device.  
		/// </para>
		/// </value>
		/// <returns>
		/// A STRING representing the current value of the 'MacAddress' property of this instance.
		/// </returns>
		public string MacAddress {
			get {
				return _VTableDevice.MacAddress;
			}
			set {
				// Verify if value has been changed
				if( value != _VTableDevice.MacAddress ) {
					string newValue = value;
					// Set the value if it is valid
					if( IsValidMacAddress( newValue ) == true ) {
						_VTableDevice.MacAddress = newValue;
					}
				}
				
				// Always call the changed notification.
				if( _SendNotification ) {
					OnPropertyChanged("MacAddress");
				}
			}
		}


		/// <summary>
		/// This property sets the 'Version' variable in this instance.
		/// </summary>
		/// <value>
		/// ValueType: STRING
		/// <para>
		/// Version will hold a version number in the form of 0xAABBCCDD which will be the string version of 'AA.BB.CC.DD' 
		/// </para>
		/// </value>
		/// <returns>
		/// A STRING representing the current value of the 'Version' property of this instance.
		/// </returns>
		public string Version {
			get {
				return _VTableDevice.Version;
			}
			set {
				// Verify if value has been changed
				if( value != _VTableDevice.Version ) {
					string newValue = value;
					// Set the value if it is valid
					if( IsValidVersion( newValue ) == true ) {
						_VTableDevice.Version = newValue;
					}
				}
				
				// Always call the changed notification.
				if( _SendNotification ) {
					OnPropertyChanged("Version");
				}
			}
		}


		/// <summary>
		/// This property sets the 'FamilyID' variable in this instance.
		/// </summary>
		/// <value>
		/// ValueType: STRING
		/// <para>
		/// The familyID is used to group devices together into a physical/logical association.  
		/// </para>
		/// </value>
		/// <returns>
		/// A STRING representing the current value of the 'FamilyID' property of this instance.
		/// </returns>
		public string FamilyID {
			get {
				return _VTableDevice.FamilyID;
			}
			set {
				// Verify if value has been changed
				if( value != _VTableDevice.FamilyID ) {
					string newValue = value;
					// Set the value if it is valid
					if( IsValidFamilyID( newValue ) == true ) {
						_VTableDevice.FamilyID = newValue;
					}
				}
				
				// Always call the changed notification.
				if( _SendNotification ) {
					OnPropertyChanged("FamilyID");
				}
			}
		}


		/// <summary>
		/// This property sets the 'USBDevice' variable in this instance.
		/// </summary>
		/// <value>
		/// ValueType: BOOLEAN
		/// <para>
		/// USBDevice will state whether or not the device is connected via USB 
		/// </para>
		/// </value>
		/// <returns>
		/// A BOOLEAN representing the current value of the 'USBDevice' property of this instance.
		/// </returns>
		public bool USBDevice {
			get {
				return _VTableDevice.USBDevice;
			}
			set {
				// Verify if value has been changed
				if( value != _VTableDevice.USBDevice ) {
					bool newValue = value;
					// Set the value if it is valid
					if( IsValidUSBDevice( newValue ) == true ) {
						_VTableDevice.USBDevice = newValue;
					}
				}
				
				// Always call the changed notification.
				if( _SendNotification ) {
					OnPropertyChanged("USBDevice");
				}
			}
		}


		/// <summary>
		/// This property sets the 'LocateLED' variable in this instance.
		/// </summary>
		/// <value>
		/// ValueType: BOOLEAN
		/// <para>
		/// LocateLED will turn on (true) or off (false) the locate LED of a device. 
		/// </para>
		/// </value>
		/// <returns>
		/// A BOOLEAN representing the current value of the 'LocateLED' property of this instance.
		/// </returns>
		public bool LocateLED {
			get {
				return _VTableDevice.LocateLED;
			}
			set {
				// Verify if value has been changed
				if( value != _VTableDevice.LocateLED ) {
					bool newValue = value;
					// Set the value if it is valid
					if( IsValidLocateLED( newValue ) == true ) {
						_VTableDevice.LocateLED = newValue;
					}
				}
				
				// Always call the changed notification.
				if( _SendNotification ) {
					OnPropertyChanged("LocateLED");
				}
			}
		}


		/// <summary>
		/// This property sets the 'LongDistancePlink' variable in this instance.
		/// </summary>
		/// <value>
		/// ValueType: BOOLEAN
		/// <para>
		/// 0=Disabled 1=Enabled 
		/// </para>
		/// </value>
		/// <returns>
		/// A BOOLEAN representing the current value of the 'LongDistancePlink' property of this instance.
		/// </returns>
		public bool LongDistancePlink {
			get {
				return _VTableDevice.LongDistancePlink;
			}
			set {
				// Verify if value has been changed
				if( value != _VTableDevice.LongDistancePlink ) {
					bool newValue = value;
					// Set the value if it is valid
					if( IsValidLongDistancePlink( newValue ) == true ) {
						_VTableDevice.LongDistancePlink = newValue;
					}
				}
				
				// Always call the changed notification.
				if( _SendNotification ) {
					OnPropertyChanged("LongDistancePlink");
				}
			}
		}


		/// <summary>
		/// This property sets the 'GLinkOrder' variable in this instance.
		/// </summary>
		/// <value>
		/// ValueType: BYTE
		/// <para>
		/// GLinkOrder is the order of a VTable device in which it appears in a system stack. 
		/// </para>
		/// <para>Values are clamped to the range (low)1 to (high)255</para>
		/// </value>
		/// <returns>
		/// A BYTE representing the current value of the 'GLinkOrder' property of this instance.
		/// </returns>
		public byte GLinkOrder {
			get {
				return _VTableDevice.GLinkOrder;
			}
			set {
				// Verify if value has been changed
				if( value != _VTableDevice.GLinkOrder ) {
					byte newValue = value;
					// For a byte this upper clamp never triggers, because 255 is already the
					// type's maximum. The lower clamp turns 0 into 1, the minimum accepted by
					// IsValidGLinkOrder.
					if( newValue > 255 ) {
						newValue = 255;
					}
					if( newValue < 1 ) {
						newValue = 1;
					}
					
					// Set the value if it is valid
					if( IsValidGLinkOrder( newValue ) == true ) {
						_VTableDevice.GLinkOrder = newValue;
					}
				}
				
				// Always call the changed notification.
				if( _SendNotification ) {
					OnPropertyChanged("GLinkOrder");
				}
			}
		}


		/// <summary>
		/// This property sets the 'DeviceType' variable in this instance.
		/// </summary>
		/// <value>
		/// ValueType: WORD
		/// <para>
		/// Enumeration 
		/// </para>
		/// </value>
		/// <returns>
		/// A WORD representing the current value of the 'DeviceType' property of this instance.
		/// </returns>
		public ushort DeviceType {
			get {
				return _VTableDevice.DeviceType;
			}
			set {
				// Verify if value has been changed
				if( value != _VTableDevice.DeviceType ) {
					ushort newValue = value;
					if( newValue > 65535 ) {
						newValue = 65535;
					}
					if( newValue < 0 ) {
						newValue = 0;
					}
					
					// Set the value if it is valid
					if( IsValidDeviceType( newValue ) == true ) {
						_VTableDevice.DeviceType = newValue;
					}
				}
				
				// Always call the changed notification.
				if( _SendNotification ) {
					OnPropertyChanged("DeviceType");
				}
			}
		}


		/// <summary>
		/// This property sets the 'NumberBeamFormers' variable in this instance.
		/// </summary>
		/// <value>
		/// ValueType: BYTE
		/// <para>
		/// NumberBeamFormers is the number of BeamForming Microphones connected to this device. 
		/// </para>
		/// <para>Values are clamped to the range (low)0 to (high)6</para>
		/// </value>
		/// <returns>
		/// A BYTE representing the current value of the 'NumberBeamFormers' property of this instance.
		/// </returns>
		public byte NumberBeamFormers {
			get {
				return _VTableDevice.NumberBeamFormers;
			}
			set {
				// Verify if value has been changed
				if( value != _VTableDevice.NumberBeamFormers ) {
					byte newValue = value;
					// Values above 6 are clamped to 6 rather than rejected, so a setter call with
					// 10 stores 6.
					if( newValue > 6 ) {
						newValue = 6;
					}
					if( newValue < 0 ) {
						newValue = 0;
					}
					
					// Set the value if it is valid
					if( IsValidNumberBeamFormers( newValue ) == true ) {
						_VTableDevice.NumberBeamFormers = newValue;
					}
				}
				
				// Always call the changed notification.
				if( _SendNotification ) {
					OnPropertyChanged("NumberBeamFormers");
				}
			}
		}


		/// <summary>
		/// This property sets the 'NumberCobraNets' variable in this instance.
		/// </summary>
		/// <value>
		/// ValueType: BYTE
		/// <para>
		/// NumberCobraNets is the number of CobraNet breakout boxes connected to this device. 
		/// </para>
		/// <para>Values are clamped to the range (low)0 to (high)6</para>
		/// </value>
		/// <returns>
		/// A BYTE representing the current value of the 'NumberCobraNets' property of this instance.
		/// </returns>
		public byte NumberCobraNets {
			get {
				return _VTableDevice.NumberCobraNets;
			}
			set {
				// Verify if value has been changed
				if( value != _VTableDevice.NumberCobraNets ) {
					byte newValue = value;
					if( newValue > 6 ) {
						newValue = 6;
					}
					if( newValue < 0 ) {
						newValue = 0;
					}
					
					// Set the value if it is valid
					if( IsValidNumberCobraNets( newValue ) == true ) {
						_VTableDevice.NumberCobraNets = newValue;
					}
				}
				
				// Always call the changed notification.
				if( _SendNotification ) {
					OnPropertyChanged("NumberCobraNets");
				}
			}
		}


		/// <summary>
		/// This property sets the 'NumberAVBs' variable in this instance.
		/// </summary>
		/// <value>
		/// ValueType: BYTE
		/// <para>
		/// NumberAVBs is the number of AVB breakout boxes connected to this device. 
		/// </para>
		/// <para>Values are clamped to the range (low)0 to (high)6</para>
		/// </value>
		/// <returns>
		/// A BYTE representing the current value of the 'NumberAVBs' property of this instance.
		/// </returns>
		public byte NumberAVBs {
			get {
				return _VTableDevice.NumberAVBs;
			}
			set {
				// Verify if value has been changed
				if( value != _VTableDevice.NumberAVBs ) {
					byte newValue = value;
					if( newValue > 6 ) {
						newValue = 6;
					}
					if( newValue < 0 ) {
						newValue = 0;
					}
					
					// Set the value if it is valid
					if( IsValidNumberAVBs( newValue ) == true ) {
						_VTableDevice.NumberAVBs = newValue;
					}
				}
				
				// Always call the changed notification.
				if( _SendNotification ) {
					OnPropertyChanged("NumberAVBs");
				}
			}
		}


		/// <summary>
		/// This property sets the 'VirtualDID' variable in this instance.
		/// </summary>
		/// <value>
		/// ValueType: STRING
		/// <para>
		/// VirtualDID is the ID that is set so the discovery can show this value. 
		/// </para>
		/// </value>
		/// <returns>
		/// A STRING representing the current value of the 'VirtualDID' property of this instance.
		/// </returns>
		public string VirtualDID {
			get {
				return _VTableDevice.VirtualDID;
			}
			set {
				// Verify if value has been changed
				if( value != _VTableDevice.VirtualDID ) {
					string newValue = value;
					// Set the value if it is valid
					if( IsValidVirtualDID( newValue ) == true ) {
						_VTableDevice.VirtualDID = newValue;
					}
				}
				
				// Always call the changed notification.
				if( _SendNotification ) {
					OnPropertyChanged("VirtualDID");
				}
			}
		}


		/// <summary>
		/// This property sets the 'OriginalType' variable in this instance.
		/// </summary>
		/// <value>
		/// ValueType: DWORD
		/// <para>
		/// Type will store the original type of an object. 
		/// </para>
		/// <para>Values are clamped to the range (low)0 to (high)655350</para>
		/// </value>
		/// <returns>
		/// A DWORD representing the current value of the 'OriginalType' property of this instance.
		/// </returns>
		public uint OriginalType {
			get {
				return _VTableDevice.OriginalType;
			}
			set {
				// Verify if value has been changed
				if( value != _VTableDevice.OriginalType ) {
					uint newValue = value;
					// Example: assigning 700000 stores 655350, the OriginalType_Max.
					if( newValue > 655350 ) {
						newValue = 655350;
					}
					if( newValue < 0 ) {
						newValue = 0;
					}
					
					// Set the value if it is valid
					if( IsValidOriginalType( newValue ) == true ) {
						_VTableDevice.OriginalType = newValue;
					}
				}
				
				// Always call the changed notification.
				if( _SendNotification ) {
					OnPropertyChanged("OriginalType");
				}
			}
		}


		/// <summary>
		/// This property sets the 'IDNode' variable in this instance.
		/// </summary>
		/// <value>
		/// ValueType: CIDNode
		/// <para>
		/// IDNode will hold all information related to the ID including its values and custom name. 
		/// </para>
		/// </value>
		/// <returns>
		/// A CIDNode representing the current value of the 'IDNode' property of this instance.
		/// </returns>
		/// <summary>The device's location: its own ID node.</summary>
		public CLocationID LocationID { get { return new CLocationID { IDNode = new[] { IDNode } }; } }
		/// <summary>The device's data type: the type of its node (the device model).</summary>
		public Constants.EDataType DataType { get { return (Constants.EDataType)IDNode.Type; } }

		public CIDNode IDNode {
			get {
				return _IDNode;
			}
			set {
				_IDNode = value;
			}
		}


		/// <summary>
		/// This property sets the 'DanteCardInfo' variable in this instance.
		/// </summary>
		/// <value>
		/// ValueType: CDanteCardInfo
		/// <para>
		/// The DanteCardInfo class will hold all the information that is related to a dante card including all devices connected to the dante card and all the dante messages. 
		/// </para>
		/// </value>
		/// <returns>
		/// A CDanteCardInfo representing the current value of the 'DanteCardInfo' property of this instance.
		/// </returns>
		public CDanteCardInfo[] DanteCardInfo {
			get {
				return _DanteCardInfo;
			}
			set {
				// The new array keeps the current length of two. A source array longer than that
				// makes CopyTo throw; a shorter one leaves the remaining slots null.
				_DanteCardInfo = new CDanteCardInfo[_DanteCardInfo.Length];
				value.CopyTo( _DanteCardInfo, 0 );
			}
		}
		/// <returns>
		/// A CDanteCardInfo representing the current value of the 'DanteCardInfo' property at the passed index - (returns null if index is out of range)
		/// </returns>
		public CDanteCardInfo GetDanteCardInfo(uint index) {
			CDanteCardInfo retval = null;
			// For an unsigned index only the upper bound matters; indexes 2 and above return null.
			if( index >= 0 && index < 2 ) {
				retval = _DanteCardInfo[index];
			}
			return retval;
		}
		/// <returns>
		/// True if the value was successfully set, false if the index was invalid
		/// </returns>
		public bool SetDanteCardInfo( uint index, CDanteCardInfo dantecardinfo ) {
			bool retval = false;
			// Accepts a null card, which Equals, serialization and ClearExtraNodes later
			// dereference without checks.
			if( index >= 0 && index < 2 ) {
				_DanteCardInfo[index] = dantecardinfo;
				retval = true;
			}
			return retval;
		}


		/// <summary>
		/// This property sets the 'VTablePlink' variable in this instance.
		/// </summary>
		/// <value>
		/// ValueType: CVTablePlink
		/// <para>
		/// The CVTablePlink class contains link information reguarding another virtual table device. 
		/// </para>
		/// </value>
		/// <returns>
		/// A CVTablePlink representing the current value of the 'VTablePlink' property of this instance.
		/// </returns>
		public CVTablePlink[] VTablePlink {
			get {
				return _VTablePlink;
			}
			set {
				_VTablePlink = value;
				// Keeps _VTablePlinkCount equal to the array length, which the binary count field
				// and the ToXml loop depend on. A null value throws here.
				_VTablePlinkCount = (uint)(value.Length);
			}
		}


		/// <summary>
		/// This property sets the 'LanEthernetValues' variable in this instance.
		/// </summary>
		/// <value>
		/// ValueType: CEthernetValues
		/// <para>
		/// The CEthernetValues class will hold all the information that is related to a breakout box connected to a virtual table device. 
		/// </para>
		/// </value>
		/// <returns>
		/// A CEthernetValues representing the current value of the 'LanEthernetValues' property of this instance.
		/// </returns>
		public CEthernetValues LanEthernetValues {
			get {
				return _LanEthernetValues;
			}
			set {
				_LanEthernetValues = value;
			}
		}


		/// <summary>
		/// This property sets the 'UsbEthernetValues' variable in this instance.
		/// </summary>
		/// <value>
		/// ValueType: CEthernetValues
		/// <para>
		/// The CEthernetValues class will hold all the information that is related to a breakout box connected to a virtual table device. 
		/// </para>
		/// </value>
		/// <returns>
		/// A CEthernetValues representing the current value of the 'UsbEthernetValues' property of this instance.
		/// </returns>
		public CEthernetValues UsbEthernetValues {
			get {
				return _UsbEthernetValues;
			}
			set {
				_UsbEthernetValues = value;
			}
		}


		/// <summary>
		/// This property sets the 'VoipEthernetValues' variable in this instance.
		/// </summary>
		/// <value>
		/// ValueType: CEthernetValues
		/// <para>
		/// The CEthernetValues class will hold all the information that is related to a breakout box connected to a virtual table device. 
		/// </para>
		/// </value>
		/// <returns>
		/// A CEthernetValues representing the current value of the 'VoipEthernetValues' property of this instance.
		/// </returns>
		public CEthernetValues VoipEthernetValues {
			get {
				return _VoipEthernetValues;
			}
			set {
				_VoipEthernetValues = value;
			}
		}


		/// <summary>
		/// This property sets the 'VLanEthernetValues' variable in this instance.
		/// </summary>
		/// <value>
		/// ValueType: CEthernetValues
		/// <para>
		/// The CEthernetValues class will hold all the information that is related to a breakout box connected to a virtual table device. 
		/// </para>
		/// </value>
		/// <returns>
		/// A CEthernetValues representing the current value of the 'VLanEthernetValues' property of this instance.
		/// </returns>
		public CEthernetValues VLanEthernetValues {
			get {
				return _VLanEthernetValues;
			}
			set {
				_VLanEthernetValues = value;
			}
		}

		/// <summary>
		/// The device's ethernet values as one list: LAN first, then USB, VoIP and VLAN. The
		/// entries are the objects themselves, so setting a member of an entry sets it here.
		/// </summary>
		public CEthernetValues[] EthernetValues {
			get {
				return new CEthernetValues[] { _LanEthernetValues, _UsbEthernetValues, _VoipEthernetValues, _VLanEthernetValues };
			}
		}

		/// <summary>
		/// When discovery last heard from the device, as text in en-US format.
		/// </summary>
		public string Date { get; set; } = string.Empty;

		/// <summary>
		/// False once discovery has stopped hearing from the device.
		/// </summary>
		public bool IsAvailable { get; set; }

		/// <summary>
		/// Where the device was found: the USB path of a HID unit.
		/// </summary>
		public string DevicePath { get; set; } = string.Empty;

		/// <summary>
		/// The login sent to the device when connecting.
		/// </summary>
		public string UserName { get; set; } = string.Empty;

		public string Password { get; set; } = string.Empty;

		/// <summary>
		/// What discovery last reported about the device.
		/// </summary>
		public CDiscoveryCmd DiscoveryData { get; private set; }
		
		#endregion

		#region Methods
		/// <summary>
		/// This method will set all variables in this instance to their default
		/// </summary>
		public virtual void SetDefaultValues() {
			Name						= "";
			IPAddress						= "";
			SerialNumber						= "";
			MacAddress						= "";
			Version						= "";
			FamilyID						= "";
			USBDevice						= false;
			LocateLED						= false;
			LongDistancePlink						= false;
			GLinkOrder						= 1;
			DeviceType						= 0;
			NumberBeamFormers						= 0;
			NumberCobraNets						= 0;
			NumberAVBs						= 0;
			VirtualDID						= "";
			OriginalType						= 0;
			// IDNode and the ethernet objects are created by field initializers, so these calls
			// assume they have not been replaced with null through their setters.
			IDNode.SetDefaultValues();
			if( _DanteCardInfo[0] == null ) {
				_DanteCardInfo[0] = new CDanteCardInfo();
			}
			_DanteCardInfo[0].SetDefaultValues();
			// The two card IDs are fixed to their slot index, 0 and 1.
			DanteCardInfo[0].ID = 0;
			if( _DanteCardInfo[1] == null ) {
				_DanteCardInfo[1] = new CDanteCardInfo();
			}
			_DanteCardInfo[1].SetDefaultValues();
			DanteCardInfo[1].ID = 1;
			_VTablePlinkCount		= 0;
			// The count is 0, so the loop below creates no links. It only matters if the count
			// line above is changed.
			VTablePlink				= new CVTablePlink[_VTablePlinkCount];
			for( int i = 0; i < _VTablePlink.Length; i++ ) {
				VTablePlink[i] = new CVTablePlink();
				VTablePlink[i].ID = (uint)i;
			}
			LanEthernetValues.SetDefaultValues();
			// All four ethernet blocks get ID 1 after defaults are applied.
			LanEthernetValues.ID = 1;
			UsbEthernetValues.SetDefaultValues();
			UsbEthernetValues.ID = 1;
			VoipEthernetValues.SetDefaultValues();
			VoipEthernetValues.ID = 1;
			VLanEthernetValues.SetDefaultValues();
			VLanEthernetValues.ID = 1;
		}


		/// <summary>
		/// This method sets the values of this instance from another CVTableDevice instance.
		/// </summary>
		/// <param name="vtabledevice">CVTableDevice whose values are copied to this instance.</param>
		public void SetValues(CVTableDevice vtabledevice) {

			Name					= vtabledevice.Name					;
			IPAddress					= vtabledevice.IPAddress					;
			SerialNumber					= vtabledevice.SerialNumber					;
			MacAddress					= vtabledevice.MacAddress					;
			Version					= vtabledevice.Version					;
			FamilyID					= vtabledevice.FamilyID					;
			USBDevice					= vtabledevice.USBDevice					;
			LocateLED					= vtabledevice.LocateLED					;
			LongDistancePlink					= vtabledevice.LongDistancePlink					;
			GLinkOrder					= vtabledevice.GLinkOrder					;
			DeviceType					= vtabledevice.DeviceType					;
			NumberBeamFormers					= vtabledevice.NumberBeamFormers					;
			NumberCobraNets					= vtabledevice.NumberCobraNets					;
			NumberAVBs					= vtabledevice.NumberAVBs					;
			VirtualDID					= vtabledevice.VirtualDID					;
			OriginalType					= vtabledevice.OriginalType					;
			// Child objects are rebuilt through copy constructors, so this instance shares no
			// child references with the source.
			IDNode						= new CIDNode( vtabledevice.IDNode );
			DanteCardInfo[0]			= new CDanteCardInfo( vtabledevice.DanteCardInfo[0] );
			DanteCardInfo[1]			= new CDanteCardInfo( vtabledevice.DanteCardInfo[1] );
			// Assigning through the property updates _VTablePlinkCount to the source link count.
			VTablePlink				= new CVTablePlink[vtabledevice.VTablePlink.Length];
			for( int i = 0; i < VTablePlink.Length; i++ ) {
				VTablePlink[i] = new CVTablePlink( vtabledevice.VTablePlink[i] );
			}
			LanEthernetValues			= new CEthernetValues( vtabledevice.LanEthernetValues );
			UsbEthernetValues			= new CEthernetValues( vtabledevice.UsbEthernetValues );
			VoipEthernetValues			= new CEthernetValues( vtabledevice.VoipEthernetValues );
			VLanEthernetValues			= new CEthernetValues( vtabledevice.VLanEthernetValues );
			Date						= vtabledevice.Date;
			IsAvailable					= vtabledevice.IsAvailable;
			DevicePath					= vtabledevice.DevicePath;
			UserName					= vtabledevice.UserName;
			Password					= vtabledevice.Password;
			DiscoveryData				= vtabledevice.DiscoveryData;
		}

		/// <summary>
		/// Keeps what discovery reported about the device.
		/// </summary>
		public void SetDiscoveryData(CDiscoveryCmd discovery) {
			DiscoveryData = discovery;
		}

		/// <summary>
		/// Tells listeners that Date (and with it IsAvailable) changed.
		/// </summary>
		public void RaiseDateChanged() {
			OnPropertyChanged("Date");
			OnPropertyChanged("IsAvailable");
		}


		/// <summary>
		/// This method checks if this instance is equal to another CVTableDevice instance.
		/// </summary>
		/// <param name="other">CVTableDevice with which to compare this instance to.</param>
		/// <returns>True if the CVTableDevices are equal, false otherwise.</returns>
		public override bool Equals(object other) {
			bool retVal = false;

			// Strings are compared with Equals on this instance's values, so a null string here
			// throws. The constructor and the setters only store non-null strings.
			if( 
				(other is CVTableDevice) && 
				_VTableDevice.Name.Equals( ((CVTableDevice)other)._VTableDevice.Name ) &&
				_VTableDevice.IPAddress.Equals( ((CVTableDevice)other)._VTableDevice.IPAddress ) &&
				_VTableDevice.SerialNumber.Equals( ((CVTableDevice)other)._VTableDevice.SerialNumber ) &&
				_VTableDevice.MacAddress.Equals( ((CVTableDevice)other)._VTableDevice.MacAddress ) &&
				_VTableDevice.Version.Equals( ((CVTableDevice)other)._VTableDevice.Version ) &&
				_VTableDevice.FamilyID.Equals( ((CVTableDevice)other)._VTableDevice.FamilyID ) &&
				_VTableDevice.USBDevice == ((CVTableDevice)other)._VTableDevice.USBDevice &&
				_VTableDevice.LocateLED == ((CVTableDevice)other)._VTableDevice.LocateLED &&
				_VTableDevice.LongDistancePlink == ((CVTableDevice)other)._VTableDevice.LongDistancePlink &&
				_VTableDevice.GLinkOrder == ((CVTableDevice)other)._VTableDevice.GLinkOrder &&
				_VTableDevice.DeviceType == ((CVTableDevice)other)._VTableDevice.DeviceType &&
				_VTableDevice.NumberBeamFormers == ((CVTableDevice)other)._VTableDevice.NumberBeamFormers &&
				_VTableDevice.NumberCobraNets == ((CVTableDevice)other)._VTableDevice.NumberCobraNets &&
				_VTableDevice.NumberAVBs == ((CVTableDevice)other)._VTableDevice.NumberAVBs &&
				_VTableDevice.VirtualDID.Equals( ((CVTableDevice)other)._VTableDevice.VirtualDID ) &&
				_VTableDevice.OriginalType == ((CVTableDevice)other)._VTableDevice.OriginalType &&
				_IDNode.Equals( ((CVTableDevice)other)._IDNode ) &&
				_DanteCardInfo[0].Equals( ((CVTableDevice)other).DanteCardInfo[0] ) &&
				_DanteCardInfo[1].Equals( ((CVTableDevice)other).DanteCardInfo[1] ) &&
				VTablePlinkEquals( ((CVTableDevice)other)._VTablePlink ) &&
				_LanEthernetValues.Equals( ((CVTableDevice)other)._LanEthernetValues ) &&
				_UsbEthernetValues.Equals( ((CVTableDevice)other)._UsbEthernetValues ) &&
				_VoipEthernetValues.Equals( ((CVTableDevice)other)._VoipEthernetValues ) &&
				_VLanEthernetValues.Equals( ((CVTableDevice)other)._VLanEthernetValues ) ) {
					retVal = true;
			}

			return retVal;
		}


		/// <summary>
		/// This method is the hash function for this type.
		/// </summary>
		/// <returns>Integer hash code for this instance.</returns>
		public override int GetHashCode() {
			// The hash is reference-based while Equals compares values, so two equal devices can
			// hash differently in dictionaries and sets.
			return base.GetHashCode();
		}


		/// <summary>
		/// This method is used to judge if the property values are valid.
		/// </summary>
		public virtual bool IsValid() {
			bool IsValid = false;

			// The checks are joined with OR, so the result is true as soon as any single field
			// passes, and the bool checks always pass.
			if(
				IsValidName( _VTableDevice.Name ) ||
				IsValidIPAddress( _VTableDevice.IPAddress ) ||
				IsValidSerialNumber( _VTableDevice.SerialNumber ) ||
				IsValidMacAddress( _VTableDevice.MacAddress ) ||
				IsValidVersion( _VTableDevice.Version ) ||
				IsValidFamilyID( _VTableDevice.FamilyID ) ||
				IsValidUSBDevice( _VTableDevice.USBDevice ) ||
				IsValidLocateLED( _VTableDevice.LocateLED ) ||
				IsValidLongDistancePlink( _VTableDevice.LongDistancePlink ) ||
				IsValidGLinkOrder( _VTableDevice.GLinkOrder ) ||
				IsValidDeviceType( _VTableDevice.DeviceType ) ||
				IsValidNumberBeamFormers( _VTableDevice.NumberBeamFormers ) ||
				IsValidNumberCobraNets( _VTableDevice.NumberCobraNets ) ||
				IsValidNumberAVBs( _VTableDevice.NumberAVBs ) ||
				IsValidVirtualDID( _VTableDevice.VirtualDID ) ||
				IsValidOriginalType( _VTableDevice.OriginalType ) 
			) {
				IsValid = true;
			}

			return IsValid;
		}


		/// <summary>
		/// This method will take all the information stored in this object and create a payload object that can then be used to serialize this object.
		/// </summary>
		/// <param name="payload">the reference to the payload that will be created.</param>
		/// <returns>true if the payload was successfully created.</returns>
		public virtual bool GetPayloadData( out SPayload payload ) {
			bool	retVal		= true;
			
			// The payload type is tagged as eClass_VTABLEDEVICE; SetPayloadData rejects any
			// payload whose type differs.
			InitPayload(out payload, (ushort)Constants.EDataType.VTableDevice, 10);
			
			try {
				// Getting the data for the strings and uint and putting them all in a payload that can hold arrays
				// while also finding out the how long the total array of bytes will be in the end
				SPayload	NamePayload				= CreateStringPayload( _VTableDevice.Name, 0 );
				SPayload	IPAddressPayload				= CreateStringPayload( _VTableDevice.IPAddress, 0 );
				SPayload	SerialNumberPayload				= CreateStringPayload( _VTableDevice.SerialNumber, 0 );
				SPayload	MacAddressPayload				= CreateStringPayload( _VTableDevice.MacAddress, 0 );
				SPayload	VersionPayload				= CreateStringPayload( _VTableDevice.Version, 0 );
				SPayload	FamilyIDPayload				= CreateStringPayload( _VTableDevice.FamilyID, 0 );
				SPayload	VirtualDIDPayload				= CreateStringPayload( _VTableDevice.VirtualDID, 0 );
				SPayload	IDNodePayload;
				_IDNode.GetPayloadData(out IDNodePayload);
				SPayload	DanteCardInfoPayload;
				_DanteCardInfo[0].GetPayloadData(out DanteCardInfoPayload);
				SPayload	DanteCardInfo1Payload;
				_DanteCardInfo[1].GetPayloadData(out DanteCardInfo1Payload);
				uint		VTablePlinkPayloadLength = 0;
				SPayload[]	VTablePlinkPayload = new SPayload[_VTablePlink.Length];
				for( int i = 0; i < _VTablePlink.Length; i++ ) {
					_VTablePlink[i].GetPayloadData(out VTablePlinkPayload[i]);
					VTablePlinkPayloadLength += VTablePlinkPayload[i].Header.PayloadLength;
				}
				SPayload	LanEthernetValuesPayload;
				_LanEthernetValues.GetPayloadData(out LanEthernetValuesPayload);
				SPayload	UsbEthernetValuesPayload;
				_UsbEthernetValues.GetPayloadData(out UsbEthernetValuesPayload);
				SPayload	VoipEthernetValuesPayload;
				_VoipEthernetValues.GetPayloadData(out VoipEthernetValuesPayload);
				SPayload	VLanEthernetValuesPayload;
				_VLanEthernetValues.GetPayloadData(out VLanEthernetValuesPayload);
				
				uint		startOffset = 0;
				// Payload size is the sum of every serialized piece in write order: each string
				// and child object contributes its own PayloadLength, the three bools are one byte
				// each, GLinkOrder and the three counts one byte each, DeviceType two,
				// OriginalType four, plus four bytes for the link count. Any field added to the
				// write sequence below must be added here too, or CopyTo will run past the end of
				// the array and the catch will return false.
				uint		payloadLength = NamePayload.Header.PayloadLength + IPAddressPayload.Header.PayloadLength + SerialNumberPayload.Header.PayloadLength + MacAddressPayload.Header.PayloadLength + VersionPayload.Header.PayloadLength + FamilyIDPayload.Header.PayloadLength + sizeof( bool ) + sizeof( bool ) + sizeof( bool ) + sizeof( byte ) + sizeof( ushort ) + sizeof( byte ) + sizeof( byte ) + sizeof( byte ) + VirtualDIDPayload.Header.PayloadLength + sizeof( uint ) + IDNodePayload.Header.PayloadLength + DanteCardInfoPayload.Header.PayloadLength + DanteCardInfo1Payload.Header.PayloadLength + sizeof( uint ) + LanEthernetValuesPayload.Header.PayloadLength + UsbEthernetValuesPayload.Header.PayloadLength + VoipEthernetValuesPayload.Header.PayloadLength + VLanEthernetValuesPayload.Header.PayloadLength + VTablePlinkPayloadLength;
				payload.Payload		= new byte[payloadLength];
				
				// Now the data from each string will be serialized one at a time into the arrary of bytes
				PayloadToByteArray( NamePayload ).CopyTo( payload.Payload, startOffset );
				startOffset			+= NamePayload.Header.PayloadLength;
			
				PayloadToByteArray( IPAddressPayload ).CopyTo( payload.Payload, startOffset );
				startOffset			+= IPAddressPayload.Header.PayloadLength;
			
				PayloadToByteArray( SerialNumberPayload ).CopyTo( payload.Payload, startOffset );
				startOffset			+= SerialNumberPayload.Header.PayloadLength;
			
				PayloadToByteArray( MacAddressPayload ).CopyTo( payload.Payload, startOffset );
				startOffset			+= MacAddressPayload.Header.PayloadLength;
			
				PayloadToByteArray( VersionPayload ).CopyTo( payload.Payload, startOffset );
				startOffset			+= VersionPayload.Header.PayloadLength;
			
				PayloadToByteArray( FamilyIDPayload ).CopyTo( payload.Payload, startOffset );
				startOffset			+= FamilyIDPayload.Header.PayloadLength;
			
				BitConverter.GetBytes( _VTableDevice.USBDevice ).CopyTo( payload.Payload, startOffset );
				startOffset			+= sizeof( bool );
			
				BitConverter.GetBytes( _VTableDevice.LocateLED ).CopyTo( payload.Payload, startOffset );
				startOffset			+= sizeof( bool );
			
				BitConverter.GetBytes( _VTableDevice.LongDistancePlink ).CopyTo( payload.Payload, startOffset );
				startOffset			+= sizeof( bool );
			
				// Single-byte fields are stored directly and advance the offset by one through the
				// post-increment.
				payload.Payload[startOffset++] = _VTableDevice.GLinkOrder;
			
				BitConverter.GetBytes( _VTableDevice.DeviceType ).CopyTo( payload.Payload, startOffset );
				startOffset			+= sizeof( ushort );
			
				payload.Payload[startOffset++] = _VTableDevice.NumberBeamFormers;
			
				payload.Payload[startOffset++] = _VTableDevice.NumberCobraNets;
			
				payload.Payload[startOffset++] = _VTableDevice.NumberAVBs;
			
				PayloadToByteArray( VirtualDIDPayload ).CopyTo( payload.Payload, startOffset );
				startOffset			+= VirtualDIDPayload.Header.PayloadLength;
			
				BitConverter.GetBytes( _VTableDevice.OriginalType ).CopyTo( payload.Payload, startOffset );
				startOffset			+= sizeof( uint );
			
				PayloadToByteArray( IDNodePayload ).CopyTo( payload.Payload, startOffset );
				startOffset			+= IDNodePayload.Header.PayloadLength;
				
				PayloadToByteArray( DanteCardInfoPayload ).CopyTo( payload.Payload, startOffset );
				startOffset			+= DanteCardInfoPayload.Header.PayloadLength;
				PayloadToByteArray( DanteCardInfo1Payload ).CopyTo( payload.Payload, startOffset );
				startOffset			+= DanteCardInfo1Payload.Header.PayloadLength;
				// The count is written from _VTablePlinkCount, not from the array length. The
				// VTablePlink setter keeps the two in step.
				BitConverter.GetBytes( _VTablePlinkCount ).CopyTo( payload.Payload, startOffset );
				startOffset			+= sizeof(uint);
				for( int i = 0; i < VTablePlinkPayload.Length; i++ ) {
					PayloadToByteArray( VTablePlinkPayload[i] ).CopyTo( payload.Payload, startOffset );
					startOffset			+= VTablePlinkPayload[i].Header.PayloadLength;
				}
			
				PayloadToByteArray( LanEthernetValuesPayload ).CopyTo( payload.Payload, startOffset );
				startOffset			+= LanEthernetValuesPayload.Header.PayloadLength;
			
				PayloadToByteArray( UsbEthernetValuesPayload ).CopyTo( payload.Payload, startOffset );
				startOffset			+= UsbEthernetValuesPayload.Header.PayloadLength;
			
				PayloadToByteArray( VoipEthernetValuesPayload ).CopyTo( payload.Payload, startOffset );
				startOffset			+= VoipEthernetValuesPayload.Header.PayloadLength;
			
				PayloadToByteArray( VLanEthernetValuesPayload ).CopyTo( payload.Payload, startOffset );
				startOffset			+= VLanEthernetValuesPayload.Header.PayloadLength;
			
				// Setting the header's payload length value to calculate header checksum
				CalculatePayloadLength( ref payload );
			}
			catch {
				retVal				= false;
			}

			return retVal;
		}


		/// <summary>
		/// This method will take an SPayload and create distrubute it to the member variables.
		/// </summary>
		/// <param name="payload">the reference to the payload that will be used as the source.</param>
		/// <param name="isCopy">Whether or not this change should trigger a copy.</param>
		/// <param name="sendNotifications">Whtether or not this change should send notifications.</param>
		/// <returns>true if the payload was successfully assigned.</returns>
		public virtual bool SetPayloadData( SPayload payload, bool isCopy = false, bool sendNotifications = true) {
			bool	retVal				= true;
			
			if( payload.Header.PayloadType == (ushort)Constants.EDataType.VTableDevice ) {
				try {
					// With notifications off, property setters stay silent. A single
					// "VTableDevice" notification is raised once parsing completes instead.
					if( sendNotifications == false ) {
						_SendNotification = false;
					}
					uint		dataOffset = 0;
					SPayload tempPayload;
					
					// Fields are read back in exactly the order GetPayloadData writes them;
					// dataOffset advances past each nested payload, so reordering any read shifts
					// every field after it.
					tempPayload = ByteArrayToPayload( payload.Payload, ref dataOffset );
					// When isCopy is true the stored name is skipped but its bytes are still
					// consumed above, so the offset stays aligned with the following fields.
					if( isCopy == false ) {
						Name		= Encoding.UTF8.GetString(tempPayload.Payload);
					}
					tempPayload = ByteArrayToPayload( payload.Payload, ref dataOffset );
					IPAddress		= Encoding.UTF8.GetString(tempPayload.Payload);
					tempPayload = ByteArrayToPayload( payload.Payload, ref dataOffset );
					SerialNumber		= Encoding.UTF8.GetString(tempPayload.Payload);
					tempPayload = ByteArrayToPayload( payload.Payload, ref dataOffset );
					MacAddress		= Encoding.UTF8.GetString(tempPayload.Payload);
					tempPayload = ByteArrayToPayload( payload.Payload, ref dataOffset );
					Version		= Encoding.UTF8.GetString(tempPayload.Payload);
					tempPayload = ByteArrayToPayload( payload.Payload, ref dataOffset );
					FamilyID		= Encoding.UTF8.GetString(tempPayload.Payload);
					USBDevice		= BitConverter.ToBoolean(payload.Payload, (int)dataOffset);
					dataOffset += sizeof( bool );
					LocateLED		= BitConverter.ToBoolean(payload.Payload, (int)dataOffset);
					dataOffset += sizeof( bool );
					LongDistancePlink		= BitConverter.ToBoolean(payload.Payload, (int)dataOffset);
					dataOffset += sizeof( bool );
					GLinkOrder		= payload.Payload[dataOffset++];
					DeviceType		= BitConverter.ToUInt16(payload.Payload, (int)dataOffset);
					dataOffset += sizeof( ushort );
					NumberBeamFormers		= payload.Payload[dataOffset++];
					NumberCobraNets		= payload.Payload[dataOffset++];
					NumberAVBs		= payload.Payload[dataOffset++];
					tempPayload = ByteArrayToPayload( payload.Payload, ref dataOffset );
					VirtualDID		= Encoding.UTF8.GetString(tempPayload.Payload);
					OriginalType		= BitConverter.ToUInt32(payload.Payload, (int)dataOffset);
					dataOffset += sizeof( uint );
					tempPayload = ByteArrayToPayload( payload.Payload, ref dataOffset );
					IDNode.SetPayloadData(tempPayload, isCopy, sendNotifications);
					tempPayload = ByteArrayToPayload( payload.Payload, ref dataOffset );
					DanteCardInfo[0].SetPayloadData(tempPayload, isCopy, sendNotifications);
					tempPayload = ByteArrayToPayload( payload.Payload, ref dataOffset );
					DanteCardInfo[1].SetPayloadData(tempPayload, isCopy, sendNotifications);
					
					// The link count is stored as four bytes just before the link payloads. Each
					// link occupies at least one byte, so a count larger than the remaining bytes
					// cannot be valid and is rejected before allocating the array.
					uint plinkCount = BitConverter.ToUInt32(payload.Payload, (int)dataOffset);
					dataOffset += sizeof(uint);
					if( plinkCount > payload.Payload.Length - dataOffset ) {
						throw new ArgumentOutOfRangeException( nameof( payload ) );
					}
					_VTablePlinkCount = plinkCount;
					_VTablePlink = new CVTablePlink[_VTablePlinkCount];
					for( int i = 0; i < _VTablePlinkCount; i++ ) {
						SPayload tmppayload = ByteArrayToPayload( payload.Payload, ref dataOffset );
						VTablePlink[i] = new CVTablePlink();
						// A failing link stops the loop with retVal false, but parsing continues
						// with the four ethernet blocks from the current offset.
						if(VTablePlink[i].SetPayloadData( tmppayload, isCopy, sendNotifications ) == false ) {
							retVal = false;
							break;
						}
					}
					
					SPayload LanEthernetValuestemppayload = ByteArrayToPayload( payload.Payload, ref dataOffset );
					LanEthernetValues.SetPayloadData(LanEthernetValuestemppayload, isCopy, sendNotifications);
					SPayload UsbEthernetValuestemppayload = ByteArrayToPayload( payload.Payload, ref dataOffset );
					UsbEthernetValues.SetPayloadData(UsbEthernetValuestemppayload, isCopy, sendNotifications);
					SPayload VoipEthernetValuestemppayload = ByteArrayToPayload( payload.Payload, ref dataOffset );
					VoipEthernetValues.SetPayloadData(VoipEthernetValuestemppayload, isCopy, sendNotifications);
					SPayload VLanEthernetValuestemppayload = ByteArrayToPayload( payload.Payload, ref dataOffset );
					VLanEthernetValues.SetPayloadData(VLanEthernetValuestemppayload, isCopy, sendNotifications);
					
					// Restores notifications and announces the whole object as changed. If an
					// exception skips this block, _SendNotification stays false.
					if( sendNotifications == false ) {
						_SendNotification = true;
						OnPropertyChanged( "VTableDevice" );
					}
				}
				catch {
					retVal					= false;
				}
			}
			else {
				retVal					= false;
			}

			return retVal;
		}


		///<summary>
		/// Method to serialize this instance to an XML element tree.
		///</summary>
		/// <param name="name">The name of the root node for this class.</param>
		/// <param name="rootNode">The root node that contains the information for IRRoomRObj.</param>
		public virtual bool ToXml( ref XElement rootNode, string name = "", uint index = 0 ) {
			bool retVal = true;

			try {
				// Without a name the element is "VTableDevice"; with a name "X" it becomes
				// "X_VTableDevice". FromXml accepts both forms for child elements.
				XElement node = new XElement( name == "" ? "VTableDevice" :  name + "_VTableDevice" );

				// XmlArrayIndex records the position so FromXml can place array elements, such as
				// the second Dante card written with index 1.
				node.SetAttributeValue( "XmlArrayIndex", index );
				node.SetAttributeValue( "Name" , _VTableDevice.Name );
				node.SetAttributeValue( "IPAddress" , _VTableDevice.IPAddress );
				node.SetAttributeValue( "SerialNumber" , _VTableDevice.SerialNumber );
				node.SetAttributeValue( "MacAddress" , _VTableDevice.MacAddress );
				node.SetAttributeValue( "Version" , _VTableDevice.Version );
				node.SetAttributeValue( "FamilyID" , _VTableDevice.FamilyID );
				node.SetAttributeValue( "USBDevice" , _VTableDevice.USBDevice );
				node.SetAttributeValue( "LocateLED" , _VTableDevice.LocateLED );
				node.SetAttributeValue( "LongDistancePlink" , _VTableDevice.LongDistancePlink );
				node.SetAttributeValue( "GLinkOrder" , _VTableDevice.GLinkOrder );
				node.SetAttributeValue( "DeviceType" , _VTableDevice.DeviceType );
				node.SetAttributeValue( "NumberBeamFormers" , _VTableDevice.NumberBeamFormers );
				node.SetAttributeValue( "NumberCobraNets" , _VTableDevice.NumberCobraNets );
				node.SetAttributeValue( "NumberAVBs" , _VTableDevice.NumberAVBs );
				node.SetAttributeValue( "VirtualDID" , _VTableDevice.VirtualDID );
				node.SetAttributeValue( "OriginalType" , _VTableDevice.OriginalType );
				
				// Attributes and elements not recognized by FromXml are kept and written back, so
				// unknown data survives a load and save cycle.
				foreach( XAttribute attribute in _UnknownAttributes ) {
					node.SetAttributeValue( attribute.Name, attribute.Value );
				}
				
				// Each child writes into node; on the first failure the method returns at once and
				// node is never added to rootNode.
				retVal = IDNode.ToXml( ref node, "IDNode" );
				if( !retVal )
					return retVal;
				retVal = DanteCardInfo[0].ToXml( ref node, "DanteCardInfo" );
				if( !retVal )
					return retVal;
				retVal = DanteCardInfo[1].ToXml( ref node, "DanteCardInfo", 1);
				if( !retVal )
					return retVal;
				// The count is written as an attribute so FromXml can size the link array before
				// reading the VTablePlink children.
				node.SetAttributeValue( "_VTablePlinkCount" , _VTablePlinkCount );
				XElement VTablePlinkElement = new XElement( "VTablePlink" );
				for( uint i = 0; i < _VTablePlinkCount; i++ ) {
					retVal = VTablePlink[i].ToXml( ref VTablePlinkElement, "VTablePlink",i );
					if( !retVal )
						return retVal;
				}
				node.Add( VTablePlinkElement );
				retVal = LanEthernetValues.ToXml( ref node, "LanEthernetValues" );
				if( !retVal )
					return retVal;
				retVal = UsbEthernetValues.ToXml( ref node, "UsbEthernetValues" );
				if( !retVal )
					return retVal;
				retVal = VoipEthernetValues.ToXml( ref node, "VoipEthernetValues" );
				if( !retVal )
					return retVal;
				retVal = VLanEthernetValues.ToXml( ref node, "VLanEthernetValues" );
				if( !retVal )
					return retVal;


				foreach( XElement element in _UnknownNodes ) {
					node.Add( element );
				}

				rootNode.Add( node );
			}
			catch {
				retVal								= false;
			}

			return retVal;
		}


		///<summary>
		/// Method to initialize this instance from the root node of an XML element tree.
		///</summary>
		/// <param name="rootNode">The root node that contains the information for IRRoomRObj.</param>
		public virtual bool FromXml( XElement rootNode, string name="", bool isCopy = false, bool sendNotifications = true ) {
			bool retVal = true;
			uint arrayindex = 0;
			
			// Unknown items from a previous load are discarded so they are not written out twice.
			_UnknownAttributes.Clear();
			_UnknownNodes.Clear();

			if( sendNotifications == false ) {
				_SendNotification = false;
			}

			foreach( XAttribute attribute in rootNode.Attributes() ) {
				switch( attribute.Name.LocalName ) {
					case "XmlArrayIndex":
						arrayindex = Convert.ToUInt32( attribute.Value );
					break;
					case "Name":
						// With isCopy the stored name is kept and the attribute is ignored.
						if( isCopy == false )
						Name								= Convert.ToString( attribute.Value );						
						break;
					case "IPAddress":
						IPAddress								= Convert.ToString( attribute.Value );						
						break;
					case "SerialNumber":
						SerialNumber								= Convert.ToString( attribute.Value );						
						break;
					case "MacAddress":
						MacAddress								= Convert.ToString( attribute.Value );						
						break;
					case "Version":
						Version								= Convert.ToString( attribute.Value );						
						break;
					case "FamilyID":
						FamilyID								= Convert.ToString( attribute.Value );						
						break;
					case "USBDevice":
						USBDevice								= Convert.ToBoolean( attribute.Value );						
						break;
					case "LocateLED":
						LocateLED								= Convert.ToBoolean( attribute.Value );						
						break;
					case "LongDistancePlink":
						LongDistancePlink								= Convert.ToBoolean( attribute.Value );						
						break;
					case "GLinkOrder":
						GLinkOrder								= Convert.ToByte( attribute.Value );						
						break;
					case "DeviceType":
						DeviceType								= Convert.ToUInt16( attribute.Value );						
						break;
					case "NumberBeamFormers":
						NumberBeamFormers								= Convert.ToByte( attribute.Value );						
						break;
					case "NumberCobraNets":
						NumberCobraNets								= Convert.ToByte( attribute.Value );						
						break;
					case "NumberAVBs":
						NumberAVBs								= Convert.ToByte( attribute.Value );						
						break;
					case "VirtualDID":
						VirtualDID								= Convert.ToString( attribute.Value );						
						break;
					case "OriginalType":
						OriginalType								= Convert.ToUInt32( attribute.Value );						
						break;
					case "_VTablePlinkCount":
						// The count is set directly, not through the property, and takes effect
						// when the VTablePlink element is processed. This depends on attributes
						// being read before child nodes.
						_VTablePlinkCount								= Convert.ToUInt32( attribute.Value );						
						break;
					default:
						_UnknownAttributes.Add( attribute );
						break;
				}
			}

			foreach( XNode node in rootNode.Nodes() ) {
				// Every child node is cast to XElement, so a text or comment node directly under
				// the root throws an invalid cast.
				switch( ((XElement)node).Name.LocalName ) {
					case "IDNode":
					case "IDNode_IDNode":
						retVal = IDNode.FromXml( ((XElement)node) );
						if( !retVal )
							return retVal;
						break;
					case "DanteCardInfo":
					case "DanteCardInfo_DanteCardInfo":
						// The Dante card slot comes from the element's XmlArrayIndex. A missing
						// attribute or an index other than 0 or 1 throws rather than returning
						// false.
						arrayindex = Convert.ToUInt32( ((XElement)node).Attributes("XmlArrayIndex").FirstOrDefault().Value );
						retVal = DanteCardInfo[arrayindex].FromXml( ((XElement)node) );
						if( !retVal )
							return retVal;
						break;
					case "VTablePlink":
					case "VTablePlink_VTablePlink":
						// Fails when fewer child elements exist than the declared count.
						if( _VTablePlinkCount > ((XElement)node).Elements().Count() )
							return false;
						// The array is only reallocated when the length differs; slots that are
						// not filled stay null and are created on demand below.
						if( VTablePlink.Length != _VTablePlinkCount )
							VTablePlink	=	new CVTablePlink[_VTablePlinkCount];
						foreach( XNode element in ((XElement)node).Nodes() ) {
							string localName = ((XElement)element).Name.LocalName;
							if( localName == "VTablePlink" || localName == "VTablePlink_VTablePlink" ) {
								// Each link is placed by its own XmlArrayIndex, so the elements
								// may come in any order. An index at or beyond the count throws.
								arrayindex = Convert.ToUInt32( ((XElement)element).Attributes("XmlArrayIndex").FirstOrDefault().Value );
								if( VTablePlink[arrayindex] == null ) {
									VTablePlink[arrayindex]	=	new CVTablePlink();
								}
								retVal = VTablePlink[arrayindex].FromXml( ((XElement)element), "", isCopy, sendNotifications );
								if( !retVal )
									return retVal;
							}
							else {
								// This adds the whole VTablePlink container, not only the
								// unrecognized child, to the unknown nodes.
								_UnknownNodes.Add( (XElement)node );
							}
						}
						break;
					case "LanEthernetValues":
					case "LanEthernetValues_EthernetValues":
						retVal = LanEthernetValues.FromXml( ((XElement)node) );
						if( !retVal )
							return retVal;
						break;
					case "UsbEthernetValues":
					case "UsbEthernetValues_EthernetValues":
						retVal = UsbEthernetValues.FromXml( ((XElement)node) );
						if( !retVal )
							return retVal;
						break;
					case "VoipEthernetValues":
					case "VoipEthernetValues_EthernetValues":
						retVal = VoipEthernetValues.FromXml( ((XElement)node) );
						if( !retVal )
							return retVal;
						break;
					case "VLanEthernetValues":
					case "VLanEthernetValues_EthernetValues":
						retVal = VLanEthernetValues.FromXml( ((XElement)node) );
						if( !retVal )
							return retVal;
						break;
					default:
						_UnknownNodes.Add( (XElement)node );
						break;
				}
			}
			// Mirrors SetPayloadData: notifications are restored with one "VTableDevice" event.
			// The early returns above skip this and leave notifications off.
			if( sendNotifications == false ) {
				_SendNotification = true;
				OnPropertyChanged( "VTableDevice" );
			}
			return retVal;
		}


		///<summary>
		/// Method to clear the unknown XML nodes and attributes of this instance and its child objects.
		///</summary>
		public virtual void ClearExtraNodes() {

			// Clears the unknown XML kept by this object and its fixed children; the links in
			// VTablePlink are not visited here.
			_UnknownNodes.Clear();
			_UnknownAttributes.Clear();
			IDNode.ClearExtraNodes();
			DanteCardInfo[0].ClearExtraNodes();
			DanteCardInfo[1].ClearExtraNodes();
			LanEthernetValues.ClearExtraNodes();
			UsbEthernetValues.ClearExtraNodes();
			VoipEthernetValues.ClearExtraNodes();
			VLanEthernetValues.ClearExtraNodes();
		}


		/// <summary>
		/// This method sets the property changed notification to send or not.
		/// </summary>
		/// <param name="send">Notification flag.</param>
		public virtual void SetSendNotification(bool send = true) {
			_SendNotification = send;
			_IDNode.SetSendNotification(send);
			for( int i = 0; i < _DanteCardInfo.Length; i++ ) {
				_DanteCardInfo[i].SetSendNotification(send);
			}
			// Propagates the flag to each child so a bulk load can silence the whole tree. This
			// assumes every link slot up to the count is non-null.
			for( int i = 0; i < _VTablePlinkCount; i++ ) {
				_VTablePlink[i].SetSendNotification(send);
			}
			_LanEthernetValues.SetSendNotification(send);
			_UsbEthernetValues.SetSendNotification(send);
			_VoipEthernetValues.SetSendNotification(send);
			_VLanEthernetValues.SetSendNotification(send);
		}
		#endregion

		#region Private/Protected
		
		/// <summary>
		/// Object that stores all the data related to this class
		/// </summary>
		private SVTableDevice	_VTableDevice;
		
		private CIDNode	_IDNode = new CIDNode();
		private CDanteCardInfo[]	_DanteCardInfo = new CDanteCardInfo[2];
		private CVTablePlink[]	_VTablePlink;
		private uint						_VTablePlinkCount;
		private CEthernetValues	_LanEthernetValues = new CEthernetValues();
		private CEthernetValues	_UsbEthernetValues = new CEthernetValues();
		private CEthernetValues	_VoipEthernetValues = new CEthernetValues();
		private CEthernetValues	_VLanEthernetValues = new CEthernetValues();

		/// <summary>
		/// A list to store all unknown XElements for serialization
		/// </summary>
		protected List<XElement>	_UnknownNodes = new List<XElement>();
		/// <summary>
		/// A list to store all unknown XAttributes for serialization
		/// </summary>
		protected List<XAttribute>	_UnknownAttributes = new List<XAttribute>();

		///<summary>
		/// This flag determines whether or not notifications are sent when variables are changed.
		/// If reading from a file or the an ethernet connection, this is set to false to not flood the list with notifications.
		///</summary>
		protected bool				_SendNotification = true;
	
		/// <summary>
		/// This method checks the validity of the 'Name' value.
		/// </summary>
		/// <param name="name">'Name' value to check.</param>
		/// <returns>True if within limits false otherwise.</returns>
		protected bool IsValidName(string name) {
			bool retVal = true;
			// Length bounds are inclusive: Name_Min 0 to Name_Max 256 characters. An empty string
			// is valid, but null is always rejected.
			if( name == null || (name.Length < Name_Min || name.Length > Name_Max) ) {
				retVal = false;
			}
			return retVal;
		}
	
		/// <summary>
		/// This method checks the validity of the 'IPAddress' value.
		/// </summary>
		/// <param name="ipaddress">'IPAddress' value to check.</param>
		/// <returns>True if within limits false otherwise.</returns>
		protected bool IsValidIPAddress(string ipaddress) {
			bool retVal = true;
			if( ipaddress == null || (ipaddress.Length < IPAddress_Min || ipaddress.Length > IPAddress_Max) ) {
				retVal = false;
			}
			return retVal;
		}
	
		/// <summary>
		/// This method checks the validity of the 'SerialNumber' value.
		/// </summary>
		/// <param name="serialnumber">'SerialNumber' value to check.</param>
		/// <returns>True if within limits false otherwise.</returns>
		protected bool IsValidSerialNumber(string serialnumber) {
			bool retVal = true;
			if( serialnumber == null || (serialnumber.Length < SerialNumber_Min || serialnumber.Length > SerialNumber_Max) ) {
				retVal = false;
			}
			return retVal;
		}
	
		/// <summary>
		/// This method checks the validity of the 'MacAddress' value.
		/// </summary>
		/// <param name="macaddress">'MacAddress' value to check.</param>
		/// <returns>True if within limits false otherwise.</returns>
		protected bool IsValidMacAddress(string macaddress) {
			bool retVal = true;
			if( macaddress == null || (macaddress.Length < MacAddress_Min || macaddress.Length > MacAddress_Max) ) {
				retVal = false;
			}
			return retVal;
		}
	
		/// <summary>
		/// This method checks the validity of the 'Version' value.
		/// </summary>
		/// <param name="version">'Version' value to check.</param>
		/// <returns>True if within limits false otherwise.</returns>
		protected bool IsValidVersion(string version) {
			bool retVal = true;
			if( version == null || (version.Length < Version_Min || version.Length > Version_Max) ) {
				retVal = false;
			}
			return retVal;
		}
	
		/// <summary>
		/// This method checks the validity of the 'FamilyID' value.
		/// </summary>
		/// <param name="familyid">'FamilyID' value to check.</param>
		/// <returns>True if within limits false otherwise.</returns>
		protected bool IsValidFamilyID(string familyid) {
			bool retVal = true;
			if( familyid == null || (familyid.Length < FamilyID_Min || familyid.Length > FamilyID_Max) ) {
				retVal = false;
			}
			return retVal;
		}
	
		/// <summary>
		/// This method checks the validity of the 'USBDevice' value.
		/// </summary>
		/// <param name="usbdevice">'USBDevice' value to check.</param>
		/// <returns>True if within limits false otherwise.</returns>
		protected bool IsValidUSBDevice(bool usbdevice) {
			return true;
		}
	
		/// <summary>
		/// This method checks the validity of the 'LocateLED' value.
		/// </summary>
		/// <param name="locateled">'LocateLED' value to check.</param>
		/// <returns>True if within limits false otherwise.</returns>
		protected bool IsValidLocateLED(bool locateled) {
			return true;
		}
	
		/// <summary>
		/// This method checks the validity of the 'LongDistancePlink' value.
		/// </summary>
		/// <param name="longdistanceplink">'LongDistancePlink' value to check.</param>
		/// <returns>True if within limits false otherwise.</returns>
		protected bool IsValidLongDistancePlink(bool longdistanceplink) {
			return true;
		}
	
		/// <summary>
		/// This method checks the validity of the 'GLinkOrder' value.
		/// </summary>
		/// <param name="glinkorder">'GLinkOrder' value to check.</param>
		/// <returns>True if within limits false otherwise.</returns>
		protected bool IsValidGLinkOrder(byte glinkorder) {
			bool retVal = true;
			if( glinkorder < GLinkOrder_Min || glinkorder > GLinkOrder_Max ) {
				retVal = false;
			}
			else if( ((glinkorder - GLinkOrder_Min) % GLinkOrder_Increment != 0) && glinkorder != GLinkOrder_Max ) {
				retVal = false;
			}
			return retVal;
		}
	
		/// <summary>
		/// This method checks the validity of the 'DeviceType' value.
		/// </summary>
		/// <param name="devicetype">'DeviceType' value to check.</param>
		/// <returns>True if within limits false otherwise.</returns>
		protected bool IsValidDeviceType(ushort devicetype) {
			bool retVal = true;
			// Every ushort lies within 0 to 65535, so every device type passes.
			if( devicetype < DeviceType_Min || devicetype > DeviceType_Max ) {
				retVal = false;
			}
			else if( (devicetype % DeviceType_Increment != 0) && devicetype != DeviceType_Max ) {
				retVal = false;
			}
			return retVal;
		}
	
		/// <summary>
		/// This method checks the validity of the 'NumberBeamFormers' value.
		/// </summary>
		/// <param name="numberbeamformers">'NumberBeamFormers' value to check.</param>
		/// <returns>True if within limits false otherwise.</returns>
		protected bool IsValidNumberBeamFormers(byte numberbeamformers) {
			bool retVal = true;
			if( numberbeamformers < NumberBeamFormers_Min || numberbeamformers > NumberBeamFormers_Max ) {
				retVal = false;
			}
			else if( (numberbeamformers % NumberBeamFormers_Increment != 0) && numberbeamformers != NumberBeamFormers_Max ) {
				retVal = false;
			}
			return retVal;
		}
	
		/// <summary>
		/// This method checks the validity of the 'NumberCobraNets' value.
		/// </summary>
		/// <param name="numbercobranets">'NumberCobraNets' value to check.</param>
		/// <returns>True if within limits false otherwise.</returns>
		protected bool IsValidNumberCobraNets(byte numbercobranets) {
			bool retVal = true;
			if( numbercobranets < NumberCobraNets_Min || numbercobranets > NumberCobraNets_Max ) {
				retVal = false;
			}
			else if( (numbercobranets % NumberCobraNets_Increment != 0) && numbercobranets != NumberCobraNets_Max ) {
				retVal = false;
			}
			return retVal;
		}
	
		/// <summary>
		/// This method checks the validity of the 'NumberAVBs' value.
		/// </summary>
		/// <param name="numberavbs">'NumberAVBs' value to check.</param>
		/// <returns>True if within limits false otherwise.</returns>
		protected bool IsValidNumberAVBs(byte numberavbs) {
			bool retVal = true;
			if( numberavbs < NumberAVBs_Min || numberavbs > NumberAVBs_Max ) {
				retVal = false;
			}
			else if( (numberavbs % NumberAVBs_Increment != 0) && numberavbs != NumberAVBs_Max ) {
				retVal = false;
			}
			return retVal;
		}
	
		/// <summary>
		/// This method checks the validity of the 'VirtualDID' value.
		/// </summary>
		/// <param name="virtualdid">'VirtualDID' value to check.</param>
		/// <returns>True if within limits false otherwise.</returns>
		protected bool IsValidVirtualDID(string virtualdid) {
			bool retVal = true;
			// VirtualDID allows at most 11 characters, tighter than the other strings.
			if( virtualdid == null || (virtualdid.Length < VirtualDID_Min || virtualdid.Length > VirtualDID_Max) ) {
				retVal = false;
			}
			return retVal;
		}
	
		/// <summary>
		/// This method checks the validity of the 'OriginalType' value.
		/// </summary>
		/// <param name="originaltype">'OriginalType' value to check.</param>
		/// <returns>True if within limits false otherwise.</returns>
		protected bool IsValidOriginalType(uint originaltype) {
			bool retVal = true;
			if( originaltype < OriginalType_Min || originaltype > OriginalType_Max ) {
				retVal = false;
			}
			else if( (originaltype % OriginalType_Increment != 0) && originaltype != OriginalType_Max ) {
				retVal = false;
			}
			return retVal;
		}
		
		///<summary>
		/// This method will create the array index for the 'VTablePlink' variable.
		///</summary>
		private void SetVTablePlinkArray() {
			// Builds a link array of the current count with fresh default links.
			_VTablePlink									= new CVTablePlink[_VTablePlinkCount]; 
			for( int index = 0; index < _VTablePlinkCount; index++ ) {
				_VTablePlink[index] = new CVTablePlink();
			}
		}
	
		/// <summary>
		/// This method checks the equality of its instance to the given IDNode instance.
		/// </summary>
		/// <param name="other">CIDNode instance to compare against.</param>
		/// <returns>True if IDNode instances equal, false otherwise.</returns>
		public bool IDNodeEquals(CIDNode other) {
			return _IDNode.Equals( other );
		}
	
		/// <summary>
		/// This method checks the equality of its instance to the given DanteCardInfo instance.
		/// </summary>
		/// <param name="other">CDanteCardInfo instance to compare against.</param>
		/// <returns>True if DanteCardInfo instances equal, false otherwise.</returns>
		public bool DanteCardInfoEquals( CDanteCardInfo[] other ) {
			bool bRetval = true;
			// A null array throws on Length instead of returning false.
			if( _DanteCardInfo.Length != other.Length ) {
				return false;
			}
			for( int i = 0; i < other.Length; i++ ) {
				bRetval = _DanteCardInfo[i].Equals( other[i] );
				if( false == bRetval ) {
					break;
				}
			}
			return bRetval;
		}
	
		/// <summary>
		/// This method checks the equality of its instance to the given VTablePlink instance.
		/// </summary>
		/// <param name="other">CVTablePlink instance to compare against.</param>
		/// <returns>True if VTablePlink instances equal, false otherwise.</returns>
		public bool VTablePlinkEquals( CVTablePlink[] other ) {
			bool bRetval = true;
			// Lengths are compared first, so arrays of different sizes are unequal without
			// examining any element.
			if( _VTablePlink.Length != other.Length ) {
				return false;
			}
			for( int i = 0; i < other.Length; i++ ) {
				bRetval = _VTablePlink[i].Equals( other[i] );
				if( false == bRetval ) {
					break;
				}
			}
			return bRetval;
		}
	
		/// <summary>
		/// This method checks the equality of its instance to the given LanEthernetValues instance.
		/// </summary>
		/// <param name="other">CEthernetValues instance to compare against.</param>
		/// <returns>True if LanEthernetValues instances equal, false otherwise.</returns>
		public bool LanEthernetValuesEquals(CEthernetValues other) {
			return _LanEthernetValues.Equals( other );
		}
	
		/// <summary>
		/// This method checks the equality of its instance to the given UsbEthernetValues instance.
		/// </summary>
		/// <param name="other">CEthernetValues instance to compare against.</param>
		/// <returns>True if UsbEthernetValues instances equal, false otherwise.</returns>
		public bool UsbEthernetValuesEquals(CEthernetValues other) {
			return _UsbEthernetValues.Equals( other );
		}
	
		/// <summary>
		/// This method checks the equality of its instance to the given VoipEthernetValues instance.
		/// </summary>
		/// <param name="other">CEthernetValues instance to compare against.</param>
		/// <returns>True if VoipEthernetValues instances equal, false otherwise.</returns>
		public bool VoipEthernetValuesEquals(CEthernetValues other) {
			return _VoipEthernetValues.Equals( other );
		}
	
		/// <summary>
		/// This method checks the equality of its instance to the given VLanEthernetValues instance.
		/// </summary>
		/// <param name="other">CEthernetValues instance to compare against.</param>
		/// <returns>True if VLanEthernetValues instances equal, false otherwise.</returns>
		public bool VLanEthernetValuesEquals(CEthernetValues other) {
			return _VLanEthernetValues.Equals( other );
		}
		
		#endregion

		#region IRoomRProtocol

		///<summary>
		/// PropertyChanged event that is triggered any time a variable in this instance is altered.
		///</summary>
		public virtual event PropertyChangedEventHandler? PropertyChanged;

		///<summary>
		/// This method triggers the PropertyChanged event to send notifications.
		///</summary>
		/// <param name="name">The name of the variable that has been changed.</param>
		protected virtual void OnPropertyChanged(string name) {
			// Both a subscriber and the notification flag are needed for the event to fire. The
			// setters check the flag too, so either check alone silences them.
			if( PropertyChanged != null && _SendNotification  ) {
				PropertyChanged(this, new PropertyChangedEventArgs( name ) ) ;
			}
		}
		
		/// <summary>
		/// This method returns a string describing the instance by its name, serial number and object ID.
		/// </summary>
		public override string ToString() {
			// Example output: "(Room A) (12345) (7)", with the object ID taken from IDNode.
			return $"({Name}) ({SerialNumber}) ({IDNode.ObjectID})";
		}
		#endregion
		
	}
}
