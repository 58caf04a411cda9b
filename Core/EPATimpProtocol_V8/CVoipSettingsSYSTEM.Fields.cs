/*
 * Declares the private value struct behind a VoIP system-settings object, along with length and
 * range checks for its last settings and its change-notification event. Each validator only
 * returns true or false and changes no state. Text checks reject null and anything over a fixed
 * length, and byte checks accept only 0 or 1. OnPropertyChanged raises PropertyChanged only when a
 * handler is attached and the _SendNotification flag is set.
 */
using System;
using System.ComponentModel;
using System.Runtime.InteropServices;

namespace EPATimpProtocol_V8
{
	#region CVoipSettingsSYSTEM
	public partial class CVoipSettingsSYSTEM : INotifyPropertyChanged
	{
		#region Fields
		/// <summary>
		/// Numeric settings are held as UInt16, UInt32 or byte, and the rest as strings. Sequential
		/// layout with Pack = 1 keeps the fields in declaration order with single-byte packing.
		/// </summary>
		[StructLayout(LayoutKind.Sequential, Pack = 1, CharSet = CharSet.Auto)]
		private struct SVoipSettingsSYSTEM
		{
			public UInt16 SYSTEM_STACK_TCP_PORT;
			public UInt16 SYSTEM_STACK_UDP_PORT;
			public UInt16 SYSTEM_STACK_TLS_PORT;
			public string SYSTEM_USER_DOMAIN;
			public UInt16 SYSTEM_SECONDARY_STACK_TCP_PORT;
			public UInt16 SYSTEM_SECONDARY_STACK_UDP_PORT;
			public UInt16 SYSTEM_SECONDARY_STACK_TLS_PORT;
			public string SYSTEM_SECONDARY_USER_DOMAIN;
			public string SYSTEM_REGISTRAR_ADDRESS;
			public UInt16 SYSTEM_REGISTRAR_PORT;
			public string SYSTEM_OUTBOUND_PROXY_ADDRESS;
			public UInt16 SYSTEM_OUTBOUND_PROXY_PORT;
			/// <summary>
			/// These are single bytes, so the field itself holds 0 to 255 whatever narrower range a
			/// validator allows.
			/// </summary>
			public byte SYSTEM_TRANSPORT_TYPE;
			public byte SYSTEM_SECONDARY_TRANSPORT_TYPE;
			public UInt16 SYSTEM_REGISTRATION_EXPIRE_INSEC;
			public UInt16 SYSTEM_REFER_TIMEOUT_INMSEC;
			public UInt32 SYSTEM_DIALTONE_DURATION_INMSEC;
			public byte SYSTEM_DTMF_RELAY;
			public byte SYSTEM_SESSION_TIMER_REFRESH_BYUPDATE;
			public UInt32 SYSTEM_SESSION_TIMER_MINIMUM_ALLOWED;
			public UInt32 SYSTEM_SESSION_TIMER_SESSION_EXPIRES;
			public byte SYSTEM_SEND_OLD_HOLD_FORMAT;
			public byte SYSTEM_ADD_UPDATE_SUPPORT;
			public string SYSTEM_SDP_FILENAME;
			public string SYSTEM_DIGIT_MAP_FILENAME;
			public byte SYSTEM_DEBUG_LEVEL;
			public byte SYSTEM_LOG_SOCKET;
			public byte SYSTEM_LOG_THREAD;
			public byte SYSTEM_LOG_MUTEX;
			public byte SYSTEM_LOG_SEMA4;
			public byte SYSTEM_LOG_LOCK;
			public byte SYSTEM_LOG_MEMORY;
			public byte SYSTEM_LOG_TIMER;
			public byte SYSTEM_LOG_QUEUE;
			public byte SYSTEM_LOG_SELECT;
			public byte SYSTEM_LOG_CLOCK;
			public byte SYSTEM_LOG_TIMESTAMP;
			public byte SYSTEM_LOG_IPP_UTIL;
			public byte SYSTEM_LOG_IPP_USERAPP;
			public byte SYSTEM_LOG_IPP_CALLCON;
			public byte SYSTEM_LOG_IPP_MDM;
			public byte SYSTEM_LOG_IPP_MDMCONT;
			public byte SYSTEM_LOG_IPP_SIPCONT;
			public byte SYSTEM_LOG_RPOOL;
			public byte SYSTEM_LOG_RA;
			public byte SYSTEM_LOG_RVSIP_CALL;
			public byte SYSTEM_LOG_RVSIP_TRANSACTION;
			public byte SYSTEM_LOG_RVSIP_MESSAGE;
			public byte SYSTEM_LOG_RVSIP_TRANSPORT;
			public byte SYSTEM_LOG_RVSIP_PARSER;
			public byte SYSTEM_LOG_RVSIP_STACK;
			public byte SYSTEM_LOG_RVSIP_MSGBUILDER;
			public byte SYSTEM_LOG_RVSIP_AUTHENTICATOR;
			public byte SYSTEM_LOG_RVSIP_REGCLIENT;
			public byte SYSTEM_LOG_RVSIP_SUBSCRIPTION;
			public byte SYSTEM_LOG_RVSIP_COMPARTMENT;
			public byte SYSTEM_LOG_RVSIP_TRANSMITTER;
			public byte SYSTEM_LOG_RVSIP_ADS_RLIST;
			public byte SYSTEM_LOG_RVSIP_ADS_RA;
			public byte SYSTEM_LOG_RVSIP_ADS_RPOOL;
			public byte SYSTEM_LOG_RVSIP_ADS_HASH;
			public byte SYSTEM_LOG_RVSIP_ADS_PQUEUE;
			public byte SYSTEM_LOG_RVSIP_CORE_SEMAPHONE;
			public byte SYSTEM_LOG_RVSIP_CORE_MUTEX;
			public byte SYSTEM_LOG_RVSIP_CORE_LOCK;
			public byte SYSTEM_LOG_RVSIP_CORE_MEMORY;
			public byte SYSTEM_LOG_RVSIP_CORE_THREAD;
			public byte SYSTEM_LOG_RVSIP_CORE_QUEUE;
			public byte SYSTEM_LOG_RVSIP_CORE_TIMER;
			public byte SYSTEM_LOG_RVSIP_CORE_TIMESTAMP;
			public byte SYSTEM_LOG_RVSIP_CORE_CLOCK;
			public byte SYSTEM_LOG_RVSIP_CORE_TM;
			public byte SYSTEM_LOG_RVSIP_CORE_SOCKET;
			public byte SYSTEM_LOG_RVSIP_CORE_PORTRANGE;
			public byte SYSTEM_LOG_RVSIP_CORE_SELECT;
			public byte SYSTEM_LOG_RVSIP_CORE_HOST;
			public byte SYSTEM_LOG_RVSIP_CORE_TLS;
			public byte SYSTEM_LOG_RVSIP_CORE_ARES;
			public byte SYSTEM_LOG_RVSIP_CORE;
			public byte SYSTEM_LOG_RVSIP_ADS;
			public string SYSTEM_SECONDARY_REGISTRAR_ADDRESS;
			public UInt16 SYSTEM_SECONDARY_REGISTRAR_PORT;
			public string SYSTEM_SECONDARY_OUTBOUND_PROXY_ADDRESS;
			public UInt16 SYSTEM_SECONDARY_OUTBOUND_PROXY_PORT;
			public byte SYSTEM_DIGIT_MAP_SHORT_TIMER;
			public byte SYSTEM_DIGIT_MAP_LONGTIMER;
			public UInt16 SYSTEM_DIGIT_MAP_START_TIMEOUT;
			public byte SYSTEM_SECONDARY_ENABLE;
			public byte SYSTEM_SIP_DSCP_PACKET_TAGGING;
			public byte SYSTEM_RTP_DSCP_PACKET_TAGGING;
			public UInt16 SYSTEM_RTP_START_PORT;
			public UInt16 SYSTEM_RTP_RANGE;
			public byte SYSTEM_OBP_ENABLE;
			public byte SYSTEM_SECONDARY_OBPENABLE;
			public byte SYSTEM_ENABLE_SRTP;
			public byte SYSTEM_PRINT_SIP_MESSAGES;
			public string SYSTEM_DNSSERVER1;
			public string SYSTEM_DNSSERVER2;
			public string SYSTEM_DNSSERVER3;
			public string SYSTEM_DNSSERVER4;
			public byte VoipSettingsSYSTEM_SYSTEM_IPADDRTYPE;
			public byte SYSTEM_DNS_TRANSPORT_TYPE;
			public byte SYSTEM_TLS_ENABLE;
			public string SYSTEM_TLS_PRIVATE_KEY;
			public string SYSTEM_TLS_CACERT1;
			public string SYSTEM_TLS_CACERT2;
			public string SYSTEM_TLS_CACERT3;
			public string SYSTEM_TLS_CACERT4;
			public string SYSTEM_TLS_CACERT5;
			public string SYSTEM_TLS_LOCAL_CERT;
			public byte SYSTEM_VOIP_CFG_ENABLE;
			public string SYSTEM_VOIP_CFG_URL;
			public string SYSTEM_VOIP_CFG_USERNAME;
			public string SYSTEM_VOIP_CFG_PASSWORD;
			public byte SYSTEM_VOIP_CFG_AUTO;
			/// <summary>
			/// ID, RmrLabel and RmrType close the struct in the same order as in CVOIPTAC and are
			/// checked below by the same rules.
			/// </summary>
			public UInt32 ID;
			public string RmrLabel;
			public string RmrType;
		}
		#endregion

		/// <summary>
		/// Null, or text over 270 characters, fails and empty text passes. The URL, user name and
		/// password checks below use the same 270 limit.
		/// </summary>
		protected bool IsValidSYSTEM_TLS_LOCAL_CERT(string system_tls_local_cert)
		{
			bool  bIsValid = true;
			if (system_tls_local_cert == null || system_tls_local_cert.Length < 0 || system_tls_local_cert.Length > 270)
			{
				bIsValid = false;
			}
			return bIsValid;
		}
		/// <summary>
		/// Only 0 and 1 pass; 2 fails the upper bound. The % 1 test cannot reject a whole byte, so
		/// the bounds alone decide.
		/// </summary>
		protected bool IsValidSYSTEM_VOIP_CFG_ENABLE(byte system_voip_cfg_enable)
		{
			bool  bIsValid = true;
			if (system_voip_cfg_enable < 0 || system_voip_cfg_enable > 1)
			{
				bIsValid = false;
			}
			else if (system_voip_cfg_enable % 1 != 0.0 && system_voip_cfg_enable != 1)
			{
				bIsValid = false;
			}
			return bIsValid;
		}
		protected bool IsValidSYSTEM_VOIP_CFG_URL(string system_voip_cfg_url)
		{
			bool  bIsValid = true;
			if (system_voip_cfg_url == null || system_voip_cfg_url.Length < 0 || system_voip_cfg_url.Length > 270)
			{
				bIsValid = false;
			}
			return bIsValid;
		}
		protected bool IsValidSYSTEM_VOIP_CFG_USERNAME(string system_voip_cfg_username)
		{
			bool  bIsValid = true;
			if (system_voip_cfg_username == null || system_voip_cfg_username.Length < 0 || system_voip_cfg_username.Length > 270)
			{
				bIsValid = false;
			}
			return bIsValid;
		}
		protected bool IsValidSYSTEM_VOIP_CFG_PASSWORD(string system_voip_cfg_password)
		{
			bool  bIsValid = true;
			// Only the length is checked; the characters themselves are not inspected.
			if (system_voip_cfg_password == null || system_voip_cfg_password.Length < 0 || system_voip_cfg_password.Length > 270)
			{
				bIsValid = false;
			}
			return bIsValid;
		}
		/// <summary>
		/// Uses the same 0-or-1 rule as SYSTEM_VOIP_CFG_ENABLE.
		/// </summary>
		protected bool IsValidSYSTEM_VOIP_CFG_AUTO(byte system_voip_cfg_auto)
		{
			bool  bIsValid = true;
			if (system_voip_cfg_auto < 0 || system_voip_cfg_auto > 1)
			{
				bIsValid = false;
			}
			else if (system_voip_cfg_auto % 1 != 0.0 && system_voip_cfg_auto != 1)
			{
				bIsValid = false;
			}
			return bIsValid;
		}
		/// <summary>
		/// Uses the same 0 to 4294967040 rule as CVOIPTAC.IsValidID, so 4294967041 fails.
		/// </summary>
		protected bool IsValidID(UInt32  id)
		{
			bool  bIsValid = true;
			if (id < 0 || id > 4294967040)
			{
				bIsValid = false;
			}
			else if (id % 1 != 0.0 && id != 4294967040)
			{
				bIsValid = false;
			}
			return bIsValid;
		}
		/// <summary>
		/// Uses the same 255-character limit with null rejected as CVOIPTAC, for both RmrLabel and
		/// RmrType.
		/// </summary>
		protected bool IsValidRmrLabel(string rmrlabel)
		{
			bool  bIsValid = true;
			if (rmrlabel == null || rmrlabel.Length < 0 || rmrlabel.Length > 255)
			{
				bIsValid = false;
			}
			return bIsValid;
		}
		protected bool IsValidRmrType(string rmrtype)
		{
			bool  bIsValid = true;
			if (rmrtype == null || rmrtype.Length < 0 || rmrtype.Length > 255)
			{
				bIsValid = false;
			}
			return bIsValid;
		}
		#region INotifyPropertyChanged Members

		/// <summary>
		/// Declared virtual so a derived class can override how handlers are added and removed.
		/// </summary>
		public virtual event PropertyChangedEventHandler PropertyChanged;
		protected virtual void OnPropertyChanged(string name)
		{
			// The null check skips raising when no handler is attached. _SendNotification lets
			// callers silence every property at once.
			if (PropertyChanged != null && _SendNotification)
			{
				PropertyChanged(this, new PropertyChangedEventArgs(name));
			}
		}
		#endregion
	}
	#endregion
}
