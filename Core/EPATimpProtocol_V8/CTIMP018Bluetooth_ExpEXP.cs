/*
 * Keeps one record of Bluetooth-related settings in a private sequential struct and exposes each
 * field through a property. Each setter clamps numeric input to a fixed range, checks it with a
 * matching IsValid method, stores it only if it passes, and then raises PropertyChanged unless
 * notifications are switched off. Static properties give each field a parameter number, a maximum
 * width and a property ID; the widths drive both the fixed-width payload parser and the reported
 * payload length. The record is written out three ways: comma-separated config lines keyed by
 * sub-block 5 and parameter number, a single macro value, and a concatenated command payload.
 * Constructors apply defaults first and then copy through the same setters, so copied values pass
 * the same clamps and checks as any other assignment.
 */
#pragma warning disable CA1822
using System.ComponentModel;
using System.Runtime.CompilerServices;
using System.Xml.Linq;
using System.Xml.XPath;
using System.Collections.Generic;
using System.Runtime.InteropServices;
using System.Xml.Serialization;
using System.Security.Cryptography;
using static System.Net.Mime.MediaTypeNames;
//<summary>This module defines datatype CTIMP018Bluetooth_ExpEXP in namespace "EPATimpProtocol_V8"</summary>

namespace EPATimpProtocol_V8
{
using PelreTix;
	using System;
	using System.Collections.Generic;
	using System.ComponentModel;
	//<summary>This datatype contains the definition for the TIMP018Bluetooth_ExpEXP</summary>
	public class CTIMP018Bluetooth_ExpEXP : INotifyPropertyChanged
	{
		//#region TIMP018Bluetooth_ExpEXP struct
		[StructLayout(LayoutKind.Sequential, Pack = 1, CharSet = CharSet.Auto)]
		private struct STIMP018Bluetooth_ExpEXP
		{
			/// <summary>
			/// Up to 32 characters, enforced by IsValidTIMP018Bluetooth_ExpEXP_EXP_SN; 32 is also
			/// its fixed width when the command payload is parsed.
			/// </summary>
			public string TIMP018Bluetooth_ExpEXP_EXP_SN;
			/// <summary>
			/// Up to 129 characters; the same 129 is its slice width in SetEPACommandPayload.
			/// </summary>
			public string TIMP018Bluetooth_ExpEXP_EXP_BT_MAC_ADDRESS;
			/// <summary>
			/// Up to 52 characters, and the only one of the four strings that is written to the
			/// config lines and macro output.
			/// </summary>
			public string TIMP018Bluetooth_ExpEXP_EXP_BT_PAIR_NAME;
			/// <summary>
			/// Up to 129 characters, matching the MAC address limit.
			/// </summary>
			public string TIMP018Bluetooth_ExpEXP_EXP_DEVICE_PAIRED_NAME;
			/// <summary>
			/// Kept within 1 to 3600 by the setter clamp; the default is 60.
			/// </summary>
			public UInt16 TIMP018Bluetooth_ExpEXP_EXP_OUT_OF_RANGE_TIMEOUT;
			/// <summary>
			/// Kept within 1 to 3600 like the out-of-range timeout; the default is 900.
			/// </summary>
			public UInt16 TIMP018Bluetooth_ExpEXP_EXP_NO_AUDIO_TIMEOUT;
			/// <summary>
			/// Kept to 0 or 1 by the setter clamp.
			/// </summary>
			public byte TIMP018Bluetooth_ExpEXP_EXP_OUT_OF_RANGE_ENABLE;
			/// <summary>
			/// Kept to 0 or 1, like the out-of-range flag.
			/// </summary>
			public byte TIMP018Bluetooth_ExpEXP_EXP_NO_AUDIO_ENABLE;
			/// <summary>
			/// Three-state value kept within 0 to 2, unlike the two flags above it.
			/// </summary>
			public byte TIMP018Bluetooth_ExpEXP_EXP_DISABLE;
			/// <summary>
			/// Capped at 4294967040 by the setter; it forms the second item of every config line
			/// prefix rather than part of the command payload.
			/// </summary>
			public uint ID;
			/// <summary>
			/// Up to 255 characters; it is compared in Equals and copied in SetValues, but it is
			/// not written to any payload or config string here.
			/// </summary>
			public string RmrLabel;
			/// <summary>
			/// Same 255-character limit and handling as RmrLabel.
			/// </summary>
			public string RmrType;
    }
		//#endregion TIMP018Bluetooth_ExpEXP struct

		#region member data and constructors
		//#region TIMP018Bluetooth_ExpEXP struct
		private STIMP018Bluetooth_ExpEXP _TIMP018Bluetooth_ExpEXP;
		//#endregion TIMP018Bluetooth_ExpEXP struct

		protected List<XElement> _UnknownNodes = new List<XElement>();
		protected List<XAttribute> _UnknownAttributes = new List<XAttribute>();

		// indicator that notification should still be sent for each change
		protected Boolean _SendNotification = true;

		//#region TIMP018Bluetooth_ExpEXP constructors
		public CTIMP018Bluetooth_ExpEXP()
		{
			// The struct's string fields start as null; assigning string.Empty directly, bypassing
			// the setters, makes them non-null before SetDefaultValues runs and raises no event.
			_TIMP018Bluetooth_ExpEXP.TIMP018Bluetooth_ExpEXP_EXP_SN = string.Empty;
			_TIMP018Bluetooth_ExpEXP.TIMP018Bluetooth_ExpEXP_EXP_BT_MAC_ADDRESS = string.Empty;
			_TIMP018Bluetooth_ExpEXP.TIMP018Bluetooth_ExpEXP_EXP_BT_PAIR_NAME = string.Empty;
			_TIMP018Bluetooth_ExpEXP.TIMP018Bluetooth_ExpEXP_EXP_DEVICE_PAIRED_NAME = string.Empty;
			_TIMP018Bluetooth_ExpEXP.RmrLabel = string.Empty;
			_TIMP018Bluetooth_ExpEXP.RmrType = string.Empty;
			// SetDefaultValues goes through the public setters, so the numeric defaults are
			// clamped and validated. No handler can be attached yet, so its PropertyChanged calls
			// reach nobody. Because it is virtual, an override in a derived class runs here before
			// the derived constructor body.
			SetDefaultValues();
		}
		public CTIMP018Bluetooth_ExpEXP(CTIMP018Bluetooth_ExpEXP timp018bluetooth_expexp)
			: this()
		{
			// Copies only after this() has applied the defaults, so each source value is
			// re-checked by the setters. A null source throws NullReferenceException at the first
			// property read inside SetValues.
			SetValues(timp018bluetooth_expexp);
		}

		~CTIMP018Bluetooth_ExpEXP()
		{
		}
		//#endregion TIMP018Bluetooth_ExpEXP constructors

		//#region TIMP018Bluetooth_ExpEXP_EXP_SN data access
		public string TIMP018Bluetooth_ExpEXP_EXP_SN
		{
			get
			{
				return _TIMP018Bluetooth_ExpEXP.TIMP018Bluetooth_ExpEXP_EXP_SN;
			}
			set
			{
				// Only a value that differs from the stored one goes through the check; an equal
				// value is left as it is, but the notification below still fires.
				if (value != _TIMP018Bluetooth_ExpEXP.TIMP018Bluetooth_ExpEXP_EXP_SN)
				{
					string timp018bluetooth_expexp_exp_sn = value;
					// A null string or one longer than 32 characters fails the check and is
					// dropped without error, keeping the previous value.
					if (IsValidTIMP018Bluetooth_ExpEXP_EXP_SN(timp018bluetooth_expexp_exp_sn)){_TIMP018Bluetooth_ExpEXP.TIMP018Bluetooth_ExpEXP_EXP_SN = timp018bluetooth_expexp_exp_sn;}
				}

				// Fires whether the value was stored, rejected or unchanged, so a handler cannot
				// tell from the event alone that the value moved.
				if (_SendNotification) {OnPropertyChanged("TIMP018Bluetooth_ExpEXP_EXP_SN");}
			}
		}
		//#endregion TIMP018Bluetooth_ExpEXP_EXP_SN data access

		//#region TIMP018Bluetooth_ExpEXP_EXP_BT_MAC_ADDRESS data access
		public string TIMP018Bluetooth_ExpEXP_EXP_BT_MAC_ADDRESS
		{
			get
			{
				return _TIMP018Bluetooth_ExpEXP.TIMP018Bluetooth_ExpEXP_EXP_BT_MAC_ADDRESS;
			}
			set
			{
				if (value != _TIMP018Bluetooth_ExpEXP.TIMP018Bluetooth_ExpEXP_EXP_BT_MAC_ADDRESS)
				{
					string timp018bluetooth_expexp_exp_bt_mac_address = value;
					// Null or more than 129 characters is dropped and the old value stays; the
					// event below fires either way.
					if (IsValidTIMP018Bluetooth_ExpEXP_EXP_BT_MAC_ADDRESS(timp018bluetooth_expexp_exp_bt_mac_address)){_TIMP018Bluetooth_ExpEXP.TIMP018Bluetooth_ExpEXP_EXP_BT_MAC_ADDRESS = timp018bluetooth_expexp_exp_bt_mac_address;}
				}

				if (_SendNotification) {OnPropertyChanged("TIMP018Bluetooth_ExpEXP_EXP_BT_MAC_ADDRESS");}
			}
		}
		//#endregion TIMP018Bluetooth_ExpEXP_EXP_BT_MAC_ADDRESS data access

		//#region TIMP018Bluetooth_ExpEXP_EXP_BT_PAIR_NAME data access
		public string TIMP018Bluetooth_ExpEXP_EXP_BT_PAIR_NAME
		{
			get
			{
				return _TIMP018Bluetooth_ExpEXP.TIMP018Bluetooth_ExpEXP_EXP_BT_PAIR_NAME;
			}
			set
			{
				if (value != _TIMP018Bluetooth_ExpEXP.TIMP018Bluetooth_ExpEXP_EXP_BT_PAIR_NAME)
				{
					string timp018bluetooth_expexp_exp_bt_pair_name = value;
					// Pair names over 52 characters are dropped rather than truncated.
					if (IsValidTIMP018Bluetooth_ExpEXP_EXP_BT_PAIR_NAME(timp018bluetooth_expexp_exp_bt_pair_name)){_TIMP018Bluetooth_ExpEXP.TIMP018Bluetooth_ExpEXP_EXP_BT_PAIR_NAME = timp018bluetooth_expexp_exp_bt_pair_name;}
				}

				if (_SendNotification) {OnPropertyChanged("TIMP018Bluetooth_ExpEXP_EXP_BT_PAIR_NAME");}
			}
		}
		//#endregion TIMP018Bluetooth_ExpEXP_EXP_BT_PAIR_NAME data access

		//#region TIMP018Bluetooth_ExpEXP_EXP_DEVICE_PAIRED_NAME data access
		public string TIMP018Bluetooth_ExpEXP_EXP_DEVICE_PAIRED_NAME
		{
			get
			{
				return _TIMP018Bluetooth_ExpEXP.TIMP018Bluetooth_ExpEXP_EXP_DEVICE_PAIRED_NAME;
			}
			set
			{
				if (value != _TIMP018Bluetooth_ExpEXP.TIMP018Bluetooth_ExpEXP_EXP_DEVICE_PAIRED_NAME)
				{
					string timp018bluetooth_expexp_exp_device_paired_name = value;
					// Same 129-character rule as the MAC address: a longer value is ignored and
					// the previous name stays.
					if (IsValidTIMP018Bluetooth_ExpEXP_EXP_DEVICE_PAIRED_NAME(timp018bluetooth_expexp_exp_device_paired_name)){_TIMP018Bluetooth_ExpEXP.TIMP018Bluetooth_ExpEXP_EXP_DEVICE_PAIRED_NAME = timp018bluetooth_expexp_exp_device_paired_name;}
				}

				if (_SendNotification) {OnPropertyChanged("TIMP018Bluetooth_ExpEXP_EXP_DEVICE_PAIRED_NAME");}
			}
		}
		//#endregion TIMP018Bluetooth_ExpEXP_EXP_DEVICE_PAIRED_NAME data access

		//#region TIMP018Bluetooth_ExpEXP_EXP_OUT_OF_RANGE_TIMEOUT data access
		public UInt16 TIMP018Bluetooth_ExpEXP_EXP_OUT_OF_RANGE_TIMEOUT
		{
			get
			{
				return _TIMP018Bluetooth_ExpEXP.TIMP018Bluetooth_ExpEXP_EXP_OUT_OF_RANGE_TIMEOUT;
			}
			set
			{
				if (value != _TIMP018Bluetooth_ExpEXP.TIMP018Bluetooth_ExpEXP_EXP_OUT_OF_RANGE_TIMEOUT)
				{
					UInt16 timp018bluetooth_expexp_exp_out_of_range_timeout = value;
					// The value is clamped before it is validated, so out-of-range input is
					// corrected rather than rejected. For example, 0 becomes 1 and 5000 becomes
					// 3600, and either result is then stored.
					if (timp018bluetooth_expexp_exp_out_of_range_timeout > 3600) { timp018bluetooth_expexp_exp_out_of_range_timeout = 3600; }
					if (timp018bluetooth_expexp_exp_out_of_range_timeout < 1) { timp018bluetooth_expexp_exp_out_of_range_timeout = 1; }
					if (IsValidTIMP018Bluetooth_ExpEXP_EXP_OUT_OF_RANGE_TIMEOUT(timp018bluetooth_expexp_exp_out_of_range_timeout)){_TIMP018Bluetooth_ExpEXP.TIMP018Bluetooth_ExpEXP_EXP_OUT_OF_RANGE_TIMEOUT = timp018bluetooth_expexp_exp_out_of_range_timeout;}
				}

				if (_SendNotification) {OnPropertyChanged("TIMP018Bluetooth_ExpEXP_EXP_OUT_OF_RANGE_TIMEOUT");}
			}
		}
		//#endregion TIMP018Bluetooth_ExpEXP_EXP_OUT_OF_RANGE_TIMEOUT data access

		//#region TIMP018Bluetooth_ExpEXP_EXP_NO_AUDIO_TIMEOUT data access
		public UInt16 TIMP018Bluetooth_ExpEXP_EXP_NO_AUDIO_TIMEOUT
		{
			get
			{
				return _TIMP018Bluetooth_ExpEXP.TIMP018Bluetooth_ExpEXP_EXP_NO_AUDIO_TIMEOUT;
			}
			set
			{
				if (value != _TIMP018Bluetooth_ExpEXP.TIMP018Bluetooth_ExpEXP_EXP_NO_AUDIO_TIMEOUT)
				{
					UInt16 timp018bluetooth_expexp_exp_no_audio_timeout = value;
					// Same clamp as the out-of-range timeout: 7200 is stored as 3600, and 0 as 1.
					if (timp018bluetooth_expexp_exp_no_audio_timeout > 3600) { timp018bluetooth_expexp_exp_no_audio_timeout = 3600; }
					if (timp018bluetooth_expexp_exp_no_audio_timeout < 1) { timp018bluetooth_expexp_exp_no_audio_timeout = 1; }
					if (IsValidTIMP018Bluetooth_ExpEXP_EXP_NO_AUDIO_TIMEOUT(timp018bluetooth_expexp_exp_no_audio_timeout)){_TIMP018Bluetooth_ExpEXP.TIMP018Bluetooth_ExpEXP_EXP_NO_AUDIO_TIMEOUT = timp018bluetooth_expexp_exp_no_audio_timeout;}
				}

				if (_SendNotification) {OnPropertyChanged("TIMP018Bluetooth_ExpEXP_EXP_NO_AUDIO_TIMEOUT");}
			}
		}
		//#endregion TIMP018Bluetooth_ExpEXP_EXP_NO_AUDIO_TIMEOUT data access

		//#region TIMP018Bluetooth_ExpEXP_EXP_OUT_OF_RANGE_ENABLE data access
		public byte TIMP018Bluetooth_ExpEXP_EXP_OUT_OF_RANGE_ENABLE
		{
			get
			{
				return _TIMP018Bluetooth_ExpEXP.TIMP018Bluetooth_ExpEXP_EXP_OUT_OF_RANGE_ENABLE;
			}
			set
			{
				if (value != _TIMP018Bluetooth_ExpEXP.TIMP018Bluetooth_ExpEXP_EXP_OUT_OF_RANGE_ENABLE)
				{
					byte timp018bluetooth_expexp_exp_out_of_range_enable = value;
					// Any byte above 1, such as 2 or 255, is stored as 1.
					if (timp018bluetooth_expexp_exp_out_of_range_enable > 1) { timp018bluetooth_expexp_exp_out_of_range_enable = 1; }
					if (timp018bluetooth_expexp_exp_out_of_range_enable < 0) { timp018bluetooth_expexp_exp_out_of_range_enable = 0; }
					if (IsValidTIMP018Bluetooth_ExpEXP_EXP_OUT_OF_RANGE_ENABLE(timp018bluetooth_expexp_exp_out_of_range_enable)){_TIMP018Bluetooth_ExpEXP.TIMP018Bluetooth_ExpEXP_EXP_OUT_OF_RANGE_ENABLE = timp018bluetooth_expexp_exp_out_of_range_enable;}
				}

				if (_SendNotification) {OnPropertyChanged("TIMP018Bluetooth_ExpEXP_EXP_OUT_OF_RANGE_ENABLE");}
			}
		}
		//#endregion TIMP018Bluetooth_ExpEXP_EXP_OUT_OF_RANGE_ENABLE data access

		//#region TIMP018Bluetooth_ExpEXP_EXP_NO_AUDIO_ENABLE data access
		public byte TIMP018Bluetooth_ExpEXP_EXP_NO_AUDIO_ENABLE
		{
			get
			{
				return _TIMP018Bluetooth_ExpEXP.TIMP018Bluetooth_ExpEXP_EXP_NO_AUDIO_ENABLE;
			}
			set
			{
				if (value != _TIMP018Bluetooth_ExpEXP.TIMP018Bluetooth_ExpEXP_EXP_NO_AUDIO_ENABLE)
				{
					byte timp018bluetooth_expexp_exp_no_audio_enable = value;
					// 9 is stored as 1; only 0 keeps its value as zero.
					if (timp018bluetooth_expexp_exp_no_audio_enable > 1) { timp018bluetooth_expexp_exp_no_audio_enable = 1; }
					if (timp018bluetooth_expexp_exp_no_audio_enable < 0) { timp018bluetooth_expexp_exp_no_audio_enable = 0; }
					if (IsValidTIMP018Bluetooth_ExpEXP_EXP_NO_AUDIO_ENABLE(timp018bluetooth_expexp_exp_no_audio_enable)){_TIMP018Bluetooth_ExpEXP.TIMP018Bluetooth_ExpEXP_EXP_NO_AUDIO_ENABLE = timp018bluetooth_expexp_exp_no_audio_enable;}
				}

				if (_SendNotification) {OnPropertyChanged("TIMP018Bluetooth_ExpEXP_EXP_NO_AUDIO_ENABLE");}
			}
		}
		//#endregion TIMP018Bluetooth_ExpEXP_EXP_NO_AUDIO_ENABLE data access

		//#region TIMP018Bluetooth_ExpEXP_EXP_DISABLE data access
		public byte TIMP018Bluetooth_ExpEXP_EXP_DISABLE
		{
			get
			{
				return _TIMP018Bluetooth_ExpEXP.TIMP018Bluetooth_ExpEXP_EXP_DISABLE;
			}
			set
			{
				if (value != _TIMP018Bluetooth_ExpEXP.TIMP018Bluetooth_ExpEXP_EXP_DISABLE)
				{
					byte timp018bluetooth_expexp_exp_disable = value;
					// The upper clamp is 2, not 1, so 0, 1 and 2 are stored as given and 5 is
					// stored as 2.
					if (timp018bluetooth_expexp_exp_disable > 2) { timp018bluetooth_expexp_exp_disable = 2; }
					if (timp018bluetooth_expexp_exp_disable < 0) { timp018bluetooth_expexp_exp_disable = 0; }
					if (IsValidTIMP018Bluetooth_ExpEXP_EXP_DISABLE(timp018bluetooth_expexp_exp_disable)){_TIMP018Bluetooth_ExpEXP.TIMP018Bluetooth_ExpEXP_EXP_DISABLE = timp018bluetooth_expexp_exp_disable;}
				}

				if (_SendNotification) {OnPropertyChanged("TIMP018Bluetooth_ExpEXP_EXP_DISABLE");}
			}
		}
		//#endregion TIMP018Bluetooth_ExpEXP_EXP_DISABLE data access

		//#region ID data access
		public uint ID
		{
			get
			{
				return _TIMP018Bluetooth_ExpEXP.ID;
			}
			set
			{
				if (value != _TIMP018Bluetooth_ExpEXP.ID)
				{
					uint id = value;
					// Values above 4294967040 are pulled down to it; for example, 4294967295 is
					// stored as 4294967040.
					if (id > 4294967040) { id = 4294967040; }
					if (id < 0) { id = 0; }
					if (IsValidID(id)){_TIMP018Bluetooth_ExpEXP.ID = id;}
				}

				if (_SendNotification) {OnPropertyChanged("ID");}
			}
		}
		//#endregion ID data access

		//#region RmrLabel data access
		public string RmrLabel
		{
			get
			{
				return _TIMP018Bluetooth_ExpEXP.RmrLabel;
			}
			set
			{
				if (value != _TIMP018Bluetooth_ExpEXP.RmrLabel)
				{
					string rmrlabel = value;
					// A null label or one over 255 characters is dropped without error.
					if (IsValidRmrLabel(rmrlabel)){_TIMP018Bluetooth_ExpEXP.RmrLabel = rmrlabel;}
				}

				if (_SendNotification) {OnPropertyChanged("RmrLabel");}
			}
		}
		//#endregion RmrLabel data access

		//#region RmrType data access
		public string RmrType
		{
			get
			{
				return _TIMP018Bluetooth_ExpEXP.RmrType;
			}
			set
			{
				if (value != _TIMP018Bluetooth_ExpEXP.RmrType)
				{
					string rmrtype = value;
					// Same 255-character rule as RmrLabel.
					if (IsValidRmrType(rmrtype)){_TIMP018Bluetooth_ExpEXP.RmrType = rmrtype;}
				}

				if (_SendNotification) {OnPropertyChanged("RmrType");}
			}
		}
		//#endregion RmrType data access
		#endregion member data and constructors

		#region static members

		//#region TIMP018Bluetooth_ExpEXP_EXP_SN static members
		public static uint TIMP018Bluetooth_ExpEXP_EXP_SN_ParameterNumber
		{
			// Parameter numbers 1 to 9 give each device field's position. Only parameters 3 and 5
			// to 9 appear in the config lines and the macro switch.
			get { return 1; }
		}
		
		public static uint TIMP018Bluetooth_ExpEXP_EXP_SN_MaxParameterSize
		{
			// Widths are character counts. SetEPACommandPayload cuts exactly this many characters
			// for the field, and GetEPAPayloadLength sums the widths.
			get { return 32; }
		}
		
		public static uint TIMP018Bluetooth_ExpEXP_EXP_SN_PropertyID
		{
			// Property IDs run from 3020 to 3028 across the nine device fields in parameter order;
			// ID, RmrLabel and RmrType use values outside that run.
			get { return 3020; }
		}
		//#endregion TIMP018Bluetooth_ExpEXP_EXP_SN static members

		//#region TIMP018Bluetooth_ExpEXP_EXP_BT_MAC_ADDRESS static members
		public static uint TIMP018Bluetooth_ExpEXP_EXP_BT_MAC_ADDRESS_ParameterNumber
		{
			get { return 2; }
		}
		
		public static uint TIMP018Bluetooth_ExpEXP_EXP_BT_MAC_ADDRESS_MaxParameterSize
		{
			// The width equals the setter's 129-character limit, so a slice of this width always
			// passes the length check.
			get { return 129; }
		}
		
		public static uint TIMP018Bluetooth_ExpEXP_EXP_BT_MAC_ADDRESS_PropertyID
		{
			get { return 3021; }
		}
		//#endregion TIMP018Bluetooth_ExpEXP_EXP_BT_MAC_ADDRESS static members

		//#region TIMP018Bluetooth_ExpEXP_EXP_BT_PAIR_NAME static members
		public static uint TIMP018Bluetooth_ExpEXP_EXP_BT_PAIR_NAME_ParameterNumber
		{
			get { return 3; }
		}
		
		public static uint TIMP018Bluetooth_ExpEXP_EXP_BT_PAIR_NAME_MaxParameterSize
		{
			// The width matches the 52-character limit in
			// IsValidTIMP018Bluetooth_ExpEXP_EXP_BT_PAIR_NAME.
			get { return 52; }
		}
		
		public static uint TIMP018Bluetooth_ExpEXP_EXP_BT_PAIR_NAME_PropertyID
		{
			get { return 3022; }
		}
		//#endregion TIMP018Bluetooth_ExpEXP_EXP_BT_PAIR_NAME static members

		//#region TIMP018Bluetooth_ExpEXP_EXP_DEVICE_PAIRED_NAME static members
		public static uint TIMP018Bluetooth_ExpEXP_EXP_DEVICE_PAIRED_NAME_ParameterNumber
		{
			get { return 4; }
		}
		
		public static uint TIMP018Bluetooth_ExpEXP_EXP_DEVICE_PAIRED_NAME_MaxParameterSize
		{
			get { return 129; }
		}
		
		public static uint TIMP018Bluetooth_ExpEXP_EXP_DEVICE_PAIRED_NAME_PropertyID
		{
			get { return 3023; }
		}
		//#endregion TIMP018Bluetooth_ExpEXP_EXP_DEVICE_PAIRED_NAME static members

		//#region TIMP018Bluetooth_ExpEXP_EXP_OUT_OF_RANGE_TIMEOUT static members
		public static uint TIMP018Bluetooth_ExpEXP_EXP_OUT_OF_RANGE_TIMEOUT_ParameterNumber
		{
			get { return 5; }
		}
		
		public static uint TIMP018Bluetooth_ExpEXP_EXP_OUT_OF_RANGE_TIMEOUT_MaxParameterSize
		{
			// Five characters covers the largest allowed timeout, 3600, which has four digits.
			get { return 5; }
		}
		
		public static uint TIMP018Bluetooth_ExpEXP_EXP_OUT_OF_RANGE_TIMEOUT_PropertyID
		{
			get { return 3024; }
		}
		//#endregion TIMP018Bluetooth_ExpEXP_EXP_OUT_OF_RANGE_TIMEOUT static members

		//#region TIMP018Bluetooth_ExpEXP_EXP_NO_AUDIO_TIMEOUT static members
		public static uint TIMP018Bluetooth_ExpEXP_EXP_NO_AUDIO_TIMEOUT_ParameterNumber
		{
			get { return 6; }
		}
		
		public static uint TIMP018Bluetooth_ExpEXP_EXP_NO_AUDIO_TIMEOUT_MaxParameterSize
		{
			// Same five-character width as the other timeout.
			get { return 5; }
		}
		
		public static uint TIMP018Bluetooth_ExpEXP_EXP_NO_AUDIO_TIMEOUT_PropertyID
		{
			get { return 3025; }
		}
		//#endregion TIMP018Bluetooth_ExpEXP_EXP_NO_AUDIO_TIMEOUT static members

		//#region TIMP018Bluetooth_ExpEXP_EXP_OUT_OF_RANGE_ENABLE static members
		public static uint TIMP018Bluetooth_ExpEXP_EXP_OUT_OF_RANGE_ENABLE_ParameterNumber
		{
			get { return 7; }
		}
		
		public static uint TIMP018Bluetooth_ExpEXP_EXP_OUT_OF_RANGE_ENABLE_MaxParameterSize
		{
			// Three characters are reserved, although the value has a single digit.
			get { return 3; }
		}
		
		public static uint TIMP018Bluetooth_ExpEXP_EXP_OUT_OF_RANGE_ENABLE_PropertyID
		{
			get { return 3026; }
		}
		//#endregion TIMP018Bluetooth_ExpEXP_EXP_OUT_OF_RANGE_ENABLE static members

		//#region TIMP018Bluetooth_ExpEXP_EXP_NO_AUDIO_ENABLE static members
		public static uint TIMP018Bluetooth_ExpEXP_EXP_NO_AUDIO_ENABLE_ParameterNumber
		{
			get { return 8; }
		}
		
		public static uint TIMP018Bluetooth_ExpEXP_EXP_NO_AUDIO_ENABLE_MaxParameterSize
		{
			get { return 3; }
		}
		
		public static uint TIMP018Bluetooth_ExpEXP_EXP_NO_AUDIO_ENABLE_PropertyID
		{
			get { return 3027; }
		}
		//#endregion TIMP018Bluetooth_ExpEXP_EXP_NO_AUDIO_ENABLE static members

		//#region TIMP018Bluetooth_ExpEXP_EXP_DISABLE static members
		public static uint TIMP018Bluetooth_ExpEXP_EXP_DISABLE_ParameterNumber
		{
			get { return 9; }
		}
		
		public static uint TIMP018Bluetooth_ExpEXP_EXP_DISABLE_MaxParameterSize
		{
			// Same three-character width as the two flags, for values 0 to 2.
			get { return 3; }
		}
		
		public static uint TIMP018Bluetooth_ExpEXP_EXP_DISABLE_PropertyID
		{
			get { return 3028; }
		}
		//#endregion TIMP018Bluetooth_ExpEXP_EXP_DISABLE static members

		//#region ID static members
		public static uint ID_ParameterNumber
		{
			// ID has parameter number 0 and width 0, so it adds nothing to the payload length and
			// is neither written nor read by the command payload methods.
			get { return 0; }
		}
		
		public static uint ID_MaxParameterSize
		{
			get { return 0; }
		}
		
		public static uint ID_PropertyID
		{
			get { return 5480; }
		}
		//#endregion ID static members

		//#region RmrLabel static members
		public static uint RmrLabel_ParameterNumber
		{
			// Parameter number and width are both 0, so RmrLabel plays no part in payload parsing
			// or length.
			get { return 0; }
		}
		
		public static uint RmrLabel_MaxParameterSize
		{
			get { return 0; }
		}
		
		public static uint RmrLabel_PropertyID
		{
			get { return 65538; }
		}
		//#endregion RmrLabel static members

		//#region RmrType static members
		public static uint RmrType_ParameterNumber
		{
			// Zero width, like RmrLabel, so RmrType is also left out of payload handling.
			get { return 0; }
		}
		
		public static uint RmrType_MaxParameterSize
		{
			get { return 0; }
		}
		
		public static uint RmrType_PropertyID
		{
			get { return 65539; }
		}
		//#endregion RmrType static members

		#endregion static members

		#region auxiliary data access methods and events

		//#region TIMP018Bluetooth_ExpEXP auxiliary data access methods
		public virtual void SetDefaultValues()
		{

			// initialize the fields with the defaults
			TIMP018Bluetooth_ExpEXP_EXP_SN = "";
			// Strings are reset through the setters, so each assignment fires its own
			// PropertyChanged event when a handler is attached and notifications are on.
			TIMP018Bluetooth_ExpEXP_EXP_BT_MAC_ADDRESS = "";
			TIMP018Bluetooth_ExpEXP_EXP_BT_PAIR_NAME = "";
			TIMP018Bluetooth_ExpEXP_EXP_DEVICE_PAIRED_NAME = "";
			// 60 and 900 both lie inside the 1 to 3600 range, so the clamps leave them as given.
			TIMP018Bluetooth_ExpEXP_EXP_OUT_OF_RANGE_TIMEOUT = 60;
			TIMP018Bluetooth_ExpEXP_EXP_NO_AUDIO_TIMEOUT = 900;
			// All three flag-like fields default to 0, the lower bound of their ranges.
			TIMP018Bluetooth_ExpEXP_EXP_OUT_OF_RANGE_ENABLE = 0;
			TIMP018Bluetooth_ExpEXP_EXP_NO_AUDIO_ENABLE = 0;
			TIMP018Bluetooth_ExpEXP_EXP_DISABLE = 0;
			// With ID at 0, the config prefix built from it reads "5,0," until an ID is assigned.
			ID = 0;
			RmrLabel = "";
			RmrType = "";
		}

		/// <summary>
		/// Copies field by field through the setters, so the source's values are clamped and
		/// validated again. The setters notify unconditionally, so a source whose values all match
		/// still triggers one event per property, twelve in all, when notifications are on.
		/// </summary>
		public void SetValues(CTIMP018Bluetooth_ExpEXP timp018bluetooth_expexp)
		{

			TIMP018Bluetooth_ExpEXP_EXP_SN = timp018bluetooth_expexp.TIMP018Bluetooth_ExpEXP_EXP_SN;
			TIMP018Bluetooth_ExpEXP_EXP_BT_MAC_ADDRESS = timp018bluetooth_expexp.TIMP018Bluetooth_ExpEXP_EXP_BT_MAC_ADDRESS;
			TIMP018Bluetooth_ExpEXP_EXP_BT_PAIR_NAME = timp018bluetooth_expexp.TIMP018Bluetooth_ExpEXP_EXP_BT_PAIR_NAME;
			TIMP018Bluetooth_ExpEXP_EXP_DEVICE_PAIRED_NAME = timp018bluetooth_expexp.TIMP018Bluetooth_ExpEXP_EXP_DEVICE_PAIRED_NAME;
			TIMP018Bluetooth_ExpEXP_EXP_OUT_OF_RANGE_TIMEOUT = timp018bluetooth_expexp.TIMP018Bluetooth_ExpEXP_EXP_OUT_OF_RANGE_TIMEOUT;
			TIMP018Bluetooth_ExpEXP_EXP_NO_AUDIO_TIMEOUT = timp018bluetooth_expexp.TIMP018Bluetooth_ExpEXP_EXP_NO_AUDIO_TIMEOUT;
			TIMP018Bluetooth_ExpEXP_EXP_OUT_OF_RANGE_ENABLE = timp018bluetooth_expexp.TIMP018Bluetooth_ExpEXP_EXP_OUT_OF_RANGE_ENABLE;
			TIMP018Bluetooth_ExpEXP_EXP_NO_AUDIO_ENABLE = timp018bluetooth_expexp.TIMP018Bluetooth_ExpEXP_EXP_NO_AUDIO_ENABLE;
			TIMP018Bluetooth_ExpEXP_EXP_DISABLE = timp018bluetooth_expexp.TIMP018Bluetooth_ExpEXP_EXP_DISABLE;
			// ID, RmrLabel and RmrType are copied too, although none of them is part of the
			// command payload.
			ID = timp018bluetooth_expexp.ID;
			RmrLabel = timp018bluetooth_expexp.RmrLabel;
			RmrType = timp018bluetooth_expexp.RmrType;
		}

		//#region IEquatable
		public override Boolean Equals(object other)
		{
			// Compares the twelve backing fields directly rather than through the properties. The
			// string != operator compares content, so two records holding equal text in different
			// string instances are equal. A null argument or any other type gives false.
			if (other is CTIMP018Bluetooth_ExpEXP otherPacket)
			{
				if( _TIMP018Bluetooth_ExpEXP.TIMP018Bluetooth_ExpEXP_EXP_SN != otherPacket._TIMP018Bluetooth_ExpEXP.TIMP018Bluetooth_ExpEXP_EXP_SN ) { return false; }
				if( _TIMP018Bluetooth_ExpEXP.TIMP018Bluetooth_ExpEXP_EXP_BT_MAC_ADDRESS != otherPacket._TIMP018Bluetooth_ExpEXP.TIMP018Bluetooth_ExpEXP_EXP_BT_MAC_ADDRESS ) { return false; }
				if( _TIMP018Bluetooth_ExpEXP.TIMP018Bluetooth_ExpEXP_EXP_BT_PAIR_NAME != otherPacket._TIMP018Bluetooth_ExpEXP.TIMP018Bluetooth_ExpEXP_EXP_BT_PAIR_NAME ) { return false; }
				if( _TIMP018Bluetooth_ExpEXP.TIMP018Bluetooth_ExpEXP_EXP_DEVICE_PAIRED_NAME != otherPacket._TIMP018Bluetooth_ExpEXP.TIMP018Bluetooth_ExpEXP_EXP_DEVICE_PAIRED_NAME ) { return false; }
				if( _TIMP018Bluetooth_ExpEXP.TIMP018Bluetooth_ExpEXP_EXP_OUT_OF_RANGE_TIMEOUT != otherPacket._TIMP018Bluetooth_ExpEXP.TIMP018Bluetooth_ExpEXP_EXP_OUT_OF_RANGE_TIMEOUT ) { return false; }
				if( _TIMP018Bluetooth_ExpEXP.TIMP018Bluetooth_ExpEXP_EXP_NO_AUDIO_TIMEOUT != otherPacket._TIMP018Bluetooth_ExpEXP.TIMP018Bluetooth_ExpEXP_EXP_NO_AUDIO_TIMEOUT ) { return false; }
				if( _TIMP018Bluetooth_ExpEXP.TIMP018Bluetooth_ExpEXP_EXP_OUT_OF_RANGE_ENABLE != otherPacket._TIMP018Bluetooth_ExpEXP.TIMP018Bluetooth_ExpEXP_EXP_OUT_OF_RANGE_ENABLE ) { return false; }
				if( _TIMP018Bluetooth_ExpEXP.TIMP018Bluetooth_ExpEXP_EXP_NO_AUDIO_ENABLE != otherPacket._TIMP018Bluetooth_ExpEXP.TIMP018Bluetooth_ExpEXP_EXP_NO_AUDIO_ENABLE ) { return false; }
				if( _TIMP018Bluetooth_ExpEXP.TIMP018Bluetooth_ExpEXP_EXP_DISABLE != otherPacket._TIMP018Bluetooth_ExpEXP.TIMP018Bluetooth_ExpEXP_EXP_DISABLE ) { return false; }
				if( _TIMP018Bluetooth_ExpEXP.ID != otherPacket._TIMP018Bluetooth_ExpEXP.ID ) { return false; }
				if( _TIMP018Bluetooth_ExpEXP.RmrLabel != otherPacket._TIMP018Bluetooth_ExpEXP.RmrLabel ) { return false; }
				if( _TIMP018Bluetooth_ExpEXP.RmrType != otherPacket._TIMP018Bluetooth_ExpEXP.RmrType ) { return false; }
				return true;
			}

			return false;
		}
		public override int GetHashCode()
		{
			return base.GetHashCode();
		}
		//#endregion IEquatable

		public virtual bool IsValid()
		{
			if (IsValidTIMP018Bluetooth_ExpEXP_EXP_SN(_TIMP018Bluetooth_ExpEXP.TIMP018Bluetooth_ExpEXP_EXP_SN)) { return true; }
			if (IsValidTIMP018Bluetooth_ExpEXP_EXP_BT_MAC_ADDRESS(_TIMP018Bluetooth_ExpEXP.TIMP018Bluetooth_ExpEXP_EXP_BT_MAC_ADDRESS)) { return true; }
			if (IsValidTIMP018Bluetooth_ExpEXP_EXP_BT_PAIR_NAME(_TIMP018Bluetooth_ExpEXP.TIMP018Bluetooth_ExpEXP_EXP_BT_PAIR_NAME)) { return true; }
			if (IsValidTIMP018Bluetooth_ExpEXP_EXP_DEVICE_PAIRED_NAME(_TIMP018Bluetooth_ExpEXP.TIMP018Bluetooth_ExpEXP_EXP_DEVICE_PAIRED_NAME)) { return true; }
			if (IsValidTIMP018Bluetooth_ExpEXP_EXP_OUT_OF_RANGE_TIMEOUT(_TIMP018Bluetooth_ExpEXP.TIMP018Bluetooth_ExpEXP_EXP_OUT_OF_RANGE_TIMEOUT)) { return true; }
			if (IsValidTIMP018Bluetooth_ExpEXP_EXP_NO_AUDIO_TIMEOUT(_TIMP018Bluetooth_ExpEXP.TIMP018Bluetooth_ExpEXP_EXP_NO_AUDIO_TIMEOUT)) { return true; }
			if (IsValidTIMP018Bluetooth_ExpEXP_EXP_OUT_OF_RANGE_ENABLE(_TIMP018Bluetooth_ExpEXP.TIMP018Bluetooth_ExpEXP_EXP_OUT_OF_RANGE_ENABLE)) { return true; }
			if (IsValidTIMP018Bluetooth_ExpEXP_EXP_NO_AUDIO_ENABLE(_TIMP018Bluetooth_ExpEXP.TIMP018Bluetooth_ExpEXP_EXP_NO_AUDIO_ENABLE)) { return true; }
			if (IsValidTIMP018Bluetooth_ExpEXP_EXP_DISABLE(_TIMP018Bluetooth_ExpEXP.TIMP018Bluetooth_ExpEXP_EXP_DISABLE)) { return true; }
			if (IsValidID(_TIMP018Bluetooth_ExpEXP.ID)) { return true; }
			if (IsValidRmrLabel(_TIMP018Bluetooth_ExpEXP.RmrLabel)) { return true; }
			if (IsValidRmrType(_TIMP018Bluetooth_ExpEXP.RmrType)) { return true; }

			return false;
		}

		/// <summary>
		/// Builds the prefix from sub-block 5 and the current ID, so ID 7 gives "5,7,". It then
		/// hands the prefix to the overload that appends the lines.
		/// </summary>
		public virtual void GetEPAConfigString(ref string configString)
		{
			string config_beginning = string.Format("{0},{1},", (UInt16)5, ID);
			// configString is appended to, not replaced, so several records can be collected into
			// one string. A null starting string concatenates as empty.
			GetEPAConfigString(config_beginning, ref configString);
		}

		public virtual void GetEPAConfigString(string configBeginning, ref string configString)
		{
			// Each line is the prefix, sub-block 5, the parameter number, the value, then CRLF.
			// With prefix "5,7," and pair name "Headset", the first line is "5,7,5,3,Headset"
			// followed by CRLF. The serial number, MAC address and paired-device name (parameters
			// 1, 2 and 4) are not written.
			configString += string.Format("{0}{1},{2},{3}\r\n", configBeginning, (UInt16)5, (UInt16)3, TIMP018Bluetooth_ExpEXP_EXP_BT_PAIR_NAME);
			// Numbers use default formatting with no padding, so a timeout of 60 yields
			// "5,7,5,5,60".
			configString += string.Format("{0}{1},{2},{3}\r\n", configBeginning, (UInt16)5, (UInt16)5, TIMP018Bluetooth_ExpEXP_EXP_OUT_OF_RANGE_TIMEOUT);
			configString += string.Format("{0}{1},{2},{3}\r\n", configBeginning, (UInt16)5, (UInt16)6, TIMP018Bluetooth_ExpEXP_EXP_NO_AUDIO_TIMEOUT);
			configString += string.Format("{0}{1},{2},{3}\r\n", configBeginning, (UInt16)5, (UInt16)7, TIMP018Bluetooth_ExpEXP_EXP_OUT_OF_RANGE_ENABLE);
			configString += string.Format("{0}{1},{2},{3}\r\n", configBeginning, (UInt16)5, (UInt16)8, TIMP018Bluetooth_ExpEXP_EXP_NO_AUDIO_ENABLE);
			// The disable value is written last, as parameter 9, so each call adds exactly six
			// lines.
			configString += string.Format("{0}{1},{2},{3}\r\n", configBeginning, (UInt16)5, (UInt16)9, TIMP018Bluetooth_ExpEXP_EXP_DISABLE);
		}

		/// <summary>
		/// Replaces configString rather than appending to it, and writes only the sub-block and ID,
		/// with no trailing comma or line break: ID 7 gives "5,7".
		/// </summary>
		public virtual void GetEPAGroupConfigString(ref string configString)
		{
			configString = string.Format("{0},{1}", (UInt16)5, ID);
		}

		public virtual void GetEPAMacroString(string prefix, UInt32 subBlockNumber, UInt32 parameterNumber, ref string macrostring)
		{
			// The result stays empty unless the sub-block is 5 and the parameter number is 3, 5,
			// 6, 7, 8 or 9. Parameters 1, 2 and 4, and any other sub-block, leave it empty.
			macrostring = String.Empty;
			string macroBeginning = string.Format("{0},{1},{2},", prefix, subBlockNumber, parameterNumber);
			if (subBlockNumber == 5)
			{
				switch (parameterNumber)
				{
				case 3:
					macrostring = string.Format("{0},{1}", prefix, TIMP018Bluetooth_ExpEXP_EXP_BT_PAIR_NAME);
					break;
				case 5:
					// The macro holds only the prefix and the value: prefix "M" with an
					// out-of-range timeout of 60 gives "M,60". The sub-block and parameter number
					// are not repeated.
					macrostring = string.Format("{0},{1}", prefix, TIMP018Bluetooth_ExpEXP_EXP_OUT_OF_RANGE_TIMEOUT);
					break;
				case 6:
					macrostring = string.Format("{0},{1}", prefix, TIMP018Bluetooth_ExpEXP_EXP_NO_AUDIO_TIMEOUT);
					break;
				case 7:
					macrostring = string.Format("{0},{1}", prefix, TIMP018Bluetooth_ExpEXP_EXP_OUT_OF_RANGE_ENABLE);
					break;
				case 8:
					macrostring = string.Format("{0},{1}", prefix, TIMP018Bluetooth_ExpEXP_EXP_NO_AUDIO_ENABLE);
					break;
				case 9:
					// Parameter 9 maps to the disable field, whose value can be 2, unlike the
					// 0-or-1 flags above.
					macrostring = string.Format("{0},{1}", prefix, TIMP018Bluetooth_ExpEXP_EXP_DISABLE);
					break;
				}
			}
		}

		public virtual void GetEPAPayloadLength(ref string payloadLength)
		{
			// Sums the maximum widths of the nine device fields plus ID: 32+129+52+129+5+5+3+3+3+0
			// = 361. The result is "361" regardless of the current values, and RmrLabel and
			// RmrType are not counted.
			UInt32 length = 0;
			length += TIMP018Bluetooth_ExpEXP_EXP_SN_MaxParameterSize;
			length += TIMP018Bluetooth_ExpEXP_EXP_BT_MAC_ADDRESS_MaxParameterSize;
			length += TIMP018Bluetooth_ExpEXP_EXP_BT_PAIR_NAME_MaxParameterSize;
			length += TIMP018Bluetooth_ExpEXP_EXP_DEVICE_PAIRED_NAME_MaxParameterSize;
			length += TIMP018Bluetooth_ExpEXP_EXP_OUT_OF_RANGE_TIMEOUT_MaxParameterSize;
			length += TIMP018Bluetooth_ExpEXP_EXP_NO_AUDIO_TIMEOUT_MaxParameterSize;
			length += TIMP018Bluetooth_ExpEXP_EXP_OUT_OF_RANGE_ENABLE_MaxParameterSize;
			length += TIMP018Bluetooth_ExpEXP_EXP_NO_AUDIO_ENABLE_MaxParameterSize;
			length += TIMP018Bluetooth_ExpEXP_EXP_DISABLE_MaxParameterSize;
			length += ID_MaxParameterSize;
			// The length is written as plain decimal text and replaces whatever payloadLength
			// held.
			payloadLength = string.Format("{0}", length);
		}

		public virtual void GetEPACommandPayload(ref string payload)
		{
			// Appends to payload in the same order SetEPACommandPayload reads: four strings, then
			// five numbers. The strings are appended as stored, without padding to their
			// MaxParameterSize.
			payload += TIMP018Bluetooth_ExpEXP_EXP_SN;
			payload += TIMP018Bluetooth_ExpEXP_EXP_BT_MAC_ADDRESS;
			payload += TIMP018Bluetooth_ExpEXP_EXP_BT_PAIR_NAME;
			payload += TIMP018Bluetooth_ExpEXP_EXP_DEVICE_PAIRED_NAME;
			// Each number is passed to C1Packet.ConvertNumberToString with its field width and its
			// own digit count. For a timeout of 60 that is width 5 and length 2; for a flag of 0,
			// width 3 and length 1.
			payload += C1Packet.ConvertNumberToString(TIMP018Bluetooth_ExpEXP_EXP_OUT_OF_RANGE_TIMEOUT, TIMP018Bluetooth_ExpEXP_EXP_OUT_OF_RANGE_TIMEOUT_MaxParameterSize, TIMP018Bluetooth_ExpEXP_EXP_OUT_OF_RANGE_TIMEOUT.ToString().Length);
			payload += C1Packet.ConvertNumberToString(TIMP018Bluetooth_ExpEXP_EXP_NO_AUDIO_TIMEOUT, TIMP018Bluetooth_ExpEXP_EXP_NO_AUDIO_TIMEOUT_MaxParameterSize, TIMP018Bluetooth_ExpEXP_EXP_NO_AUDIO_TIMEOUT.ToString().Length);
			payload += C1Packet.ConvertNumberToString(TIMP018Bluetooth_ExpEXP_EXP_OUT_OF_RANGE_ENABLE, TIMP018Bluetooth_ExpEXP_EXP_OUT_OF_RANGE_ENABLE_MaxParameterSize, TIMP018Bluetooth_ExpEXP_EXP_OUT_OF_RANGE_ENABLE.ToString().Length);
			payload += C1Packet.ConvertNumberToString(TIMP018Bluetooth_ExpEXP_EXP_NO_AUDIO_ENABLE, TIMP018Bluetooth_ExpEXP_EXP_NO_AUDIO_ENABLE_MaxParameterSize, TIMP018Bluetooth_ExpEXP_EXP_NO_AUDIO_ENABLE.ToString().Length);
			// The disable field is the last one appended; ID, RmrLabel and RmrType are never
			// added.
			payload += C1Packet.ConvertNumberToString(TIMP018Bluetooth_ExpEXP_EXP_DISABLE, TIMP018Bluetooth_ExpEXP_EXP_DISABLE_MaxParameterSize, TIMP018Bluetooth_ExpEXP_EXP_DISABLE.ToString().Length);
		}

		public virtual void SetEPACommandPayload(string payload)
		{
			// Fields are read at fixed offsets: the serial number from 0 for 32 characters, the
			// MAC address from 32 for 129, the pair name from 161 for 52, and the paired-device
			// name from 213 for 129. The numbers therefore start at offset 342.
			int position = 0;
			// Trim('\0') strips NUL characters at both ends. Each width equals its setter's length
			// limit, so a sliced string is never rejected for length. A payload too short for an
			// offset plus width makes Substring throw ArgumentOutOfRangeException, and a null
			// payload throws NullReferenceException.
			TIMP018Bluetooth_ExpEXP_EXP_SN = payload.Substring(position, (int)TIMP018Bluetooth_ExpEXP_EXP_SN_MaxParameterSize).Trim('\0'); position += (int)TIMP018Bluetooth_ExpEXP_EXP_SN_MaxParameterSize;
			TIMP018Bluetooth_ExpEXP_EXP_BT_MAC_ADDRESS = payload.Substring(position, (int)TIMP018Bluetooth_ExpEXP_EXP_BT_MAC_ADDRESS_MaxParameterSize).Trim('\0'); position += (int)TIMP018Bluetooth_ExpEXP_EXP_BT_MAC_ADDRESS_MaxParameterSize;
			TIMP018Bluetooth_ExpEXP_EXP_BT_PAIR_NAME = payload.Substring(position, (int)TIMP018Bluetooth_ExpEXP_EXP_BT_PAIR_NAME_MaxParameterSize).Trim('\0'); position += (int)TIMP018Bluetooth_ExpEXP_EXP_BT_PAIR_NAME_MaxParameterSize;
			TIMP018Bluetooth_ExpEXP_EXP_DEVICE_PAIRED_NAME = payload.Substring(position, (int)TIMP018Bluetooth_ExpEXP_EXP_DEVICE_PAIRED_NAME_MaxParameterSize).Trim('\0'); position += (int)TIMP018Bluetooth_ExpEXP_EXP_DEVICE_PAIRED_NAME_MaxParameterSize;
			// position is passed by reference to C1Packet.ConvertStringToNumber, so any advance
			// made there carries to the next field. Convert.ToUInt16 throws OverflowException for
			// a result above 65535 before the setter clamp can run.
			TIMP018Bluetooth_ExpEXP_EXP_OUT_OF_RANGE_TIMEOUT = Convert.ToUInt16(C1Packet.ConvertStringToNumber(payload, ref position, TIMP018Bluetooth_ExpEXP_EXP_OUT_OF_RANGE_TIMEOUT_MaxParameterSize));
			TIMP018Bluetooth_ExpEXP_EXP_NO_AUDIO_TIMEOUT = Convert.ToUInt16(C1Packet.ConvertStringToNumber(payload, ref position, TIMP018Bluetooth_ExpEXP_EXP_NO_AUDIO_TIMEOUT_MaxParameterSize));
			// Convert.ToByte throws for a result above 255. Values from 2 to 255 reach the setter
			// and are clamped to 1, or to 2 for the disable field.
			TIMP018Bluetooth_ExpEXP_EXP_OUT_OF_RANGE_ENABLE = Convert.ToByte(C1Packet.ConvertStringToNumber(payload, ref position, TIMP018Bluetooth_ExpEXP_EXP_OUT_OF_RANGE_ENABLE_MaxParameterSize));
			TIMP018Bluetooth_ExpEXP_EXP_NO_AUDIO_ENABLE = Convert.ToByte(C1Packet.ConvertStringToNumber(payload, ref position, TIMP018Bluetooth_ExpEXP_EXP_NO_AUDIO_ENABLE_MaxParameterSize));
			TIMP018Bluetooth_ExpEXP_EXP_DISABLE = Convert.ToByte(C1Packet.ConvertStringToNumber(payload, ref position, TIMP018Bluetooth_ExpEXP_EXP_DISABLE_MaxParameterSize));
		}

		public virtual void SetSendNotification(Boolean send = true)
		{
			// While false, setters still clamp, validate and store but raise no events. Calling
			// with no argument turns notifications back on.
			_SendNotification = send;
		}

		protected Boolean IsValidTIMP018Bluetooth_ExpEXP_EXP_SN(string timp018bluetooth_expexp_exp_sn)
		{
			bool ok = true;

			// Empty strings and anything up to 32 characters pass; only null and longer strings
			// fail.
			if (timp018bluetooth_expexp_exp_sn == null || timp018bluetooth_expexp_exp_sn.Length < 0 || timp018bluetooth_expexp_exp_sn.Length > 32) { ok = false; }

			return ok;
		}

		protected Boolean IsValidTIMP018Bluetooth_ExpEXP_EXP_BT_MAC_ADDRESS(string timp018bluetooth_expexp_exp_bt_mac_address)
		{
			bool ok = true;

			// Same shape of check with the 129-character limit shared with the paired-device name.
			if (timp018bluetooth_expexp_exp_bt_mac_address == null || timp018bluetooth_expexp_exp_bt_mac_address.Length < 0 || timp018bluetooth_expexp_exp_bt_mac_address.Length > 129) { ok = false; }

			return ok;
		}

		protected Boolean IsValidTIMP018Bluetooth_ExpEXP_EXP_BT_PAIR_NAME(string timp018bluetooth_expexp_exp_bt_pair_name)
		{
			bool ok = true;

			// Accepts null-free strings of 0 to 52 characters; a 53-character name fails.
			if (timp018bluetooth_expexp_exp_bt_pair_name == null || timp018bluetooth_expexp_exp_bt_pair_name.Length < 0 || timp018bluetooth_expexp_exp_bt_pair_name.Length > 52) { ok = false; }

			return ok;
		}

		protected Boolean IsValidTIMP018Bluetooth_ExpEXP_EXP_DEVICE_PAIRED_NAME(string timp018bluetooth_expexp_exp_device_paired_name)
		{
			bool ok = true;

			// The 129-character limit here matches the width used to slice this field from the
			// payload.
			if (timp018bluetooth_expexp_exp_device_paired_name == null || timp018bluetooth_expexp_exp_device_paired_name.Length < 0 || timp018bluetooth_expexp_exp_device_paired_name.Length > 129) { ok = false; }

			return ok;
		}

		protected Boolean IsValidTIMP018Bluetooth_ExpEXP_EXP_OUT_OF_RANGE_TIMEOUT(UInt16 timp018bluetooth_expexp_exp_out_of_range_timeout)
		{
			bool ok = true;

			// Accepts every value from 1 to 3600 inclusive: 1, 60 and 3600 pass, and 0 fails.
			if ((timp018bluetooth_expexp_exp_out_of_range_timeout < 1) || (timp018bluetooth_expexp_exp_out_of_range_timeout > 3600))
			{
				ok = false;
			}
			else if ((((timp018bluetooth_expexp_exp_out_of_range_timeout - 1) % 1) != 0) && (timp018bluetooth_expexp_exp_out_of_range_timeout != 3600))
			{
				ok = false;
			}

			return ok;
		}

		protected Boolean IsValidTIMP018Bluetooth_ExpEXP_EXP_NO_AUDIO_TIMEOUT(UInt16 timp018bluetooth_expexp_exp_no_audio_timeout)
		{
			bool ok = true;

			// Same 1 to 3600 range as the out-of-range timeout; the default 900 passes.
			if ((timp018bluetooth_expexp_exp_no_audio_timeout < 1) || (timp018bluetooth_expexp_exp_no_audio_timeout > 3600))
			{
				ok = false;
			}
			else if ((((timp018bluetooth_expexp_exp_no_audio_timeout - 1) % 1) != 0) && (timp018bluetooth_expexp_exp_no_audio_timeout != 3600))
			{
				ok = false;
			}

			return ok;
		}

		protected Boolean IsValidTIMP018Bluetooth_ExpEXP_EXP_OUT_OF_RANGE_ENABLE(byte timp018bluetooth_expexp_exp_out_of_range_enable)
		{
			bool ok = true;

			// Accepts only 0 and 1.
			if ((timp018bluetooth_expexp_exp_out_of_range_enable < 0) || (timp018bluetooth_expexp_exp_out_of_range_enable > 1))
			{
				ok = false;
			}
			else if ((((timp018bluetooth_expexp_exp_out_of_range_enable - 0) % 1) != 0) && (timp018bluetooth_expexp_exp_out_of_range_enable != 1))
			{
				ok = false;
			}

			return ok;
		}

		protected Boolean IsValidTIMP018Bluetooth_ExpEXP_EXP_NO_AUDIO_ENABLE(byte timp018bluetooth_expexp_exp_no_audio_enable)
		{
			bool ok = true;

			// Accepts only 0 and 1, the same as the out-of-range flag.
			if ((timp018bluetooth_expexp_exp_no_audio_enable < 0) || (timp018bluetooth_expexp_exp_no_audio_enable > 1))
			{
				ok = false;
			}
			else if ((((timp018bluetooth_expexp_exp_no_audio_enable - 0) % 1) != 0) && (timp018bluetooth_expexp_exp_no_audio_enable != 1))
			{
				ok = false;
			}

			return ok;
		}

		protected Boolean IsValidTIMP018Bluetooth_ExpEXP_EXP_DISABLE(byte timp018bluetooth_expexp_exp_disable)
		{
			bool ok = true;

			// Accepts 0, 1 and 2; 3 fails.
			if ((timp018bluetooth_expexp_exp_disable < 0) || (timp018bluetooth_expexp_exp_disable > 2))
			{
				ok = false;
			}
			else if ((((timp018bluetooth_expexp_exp_disable - 0) % 1) != 0) && (timp018bluetooth_expexp_exp_disable != 2))
			{
				ok = false;
			}

			return ok;
		}

		protected Boolean IsValidID(uint id)
		{
			bool ok = true;

			// Accepts 0 through 4294967040; 4294967295 fails.
			if ((id < 0) || (id > 4294967040))
			{
				ok = false;
			}
			else if ((((id - 0) % 1) != 0) && (id != 4294967040))
			{
				ok = false;
			}

			return ok;
		}

		protected Boolean IsValidRmrLabel(string rmrlabel)
		{
			bool ok = true;

			// Null fails; empty strings and strings of up to 255 characters pass.
			if (rmrlabel == null || rmrlabel.Length < 0 || rmrlabel.Length > 255) { ok = false; }

			return ok;
		}

		protected Boolean IsValidRmrType(string rmrtype)
		{
			bool ok = true;

			// Same 255-character limit as RmrLabel.
			if (rmrtype == null || rmrtype.Length < 0 || rmrtype.Length > 255) { ok = false; }

			return ok;
		}
		#endregion TIMP018Bluetooth_ExpEXP auxiliary data access methods

		#region auxiliary data access methods

		//#region TIMP018Bluetooth_ExpEXP auxiliary access methods

		//#region INotifyPropertyChanged
		public virtual event PropertyChangedEventHandler PropertyChanged;
		protected virtual void OnPropertyChanged(String name)
		{
			// The null check skips building event arguments when nobody is subscribed.
			if (PropertyChanged != null)
			{
				// This repeats the flag check made in each setter, so events stay off even when
				// OnPropertyChanged is called directly, for example from a derived class.
				if (_SendNotification)
				{
					// The sender is this record, and the name is the string passed by the setter,
					// which matches the property's own name, such as "ID".
					PropertyChanged(this, new PropertyChangedEventArgs(name));
				}
			}
		}
		//#endregion INotifyPropertyChanged

		//#endregion TIMP018Bluetooth_ExpEXP auxiliary access methods

		#endregion auxiliary data access methods and events
	}
}
