/*
 * Holds one device's box-level settings: an ID and two strings kept in a packed struct, plus 26
 * sub-block objects, each created when the object is built and reachable through its own property.
 * The scalar setters check a value before storing it and raise PropertyChanged, and
 * SetSendNotification turns that raising on or off for this object and every sub-block at once.
 * SetDefaultValues, SetValues, Equals, SetSendNotification and GetEPAConfigString all visit the
 * sub-blocks in the same fixed declaration order. GetEPAMacroString maps sub-block numbers 1 to 26
 * onto that same order. The block's own number, 146 (written 0x92), leads the config strings built
 * here.
 */
using System;
using System.Collections.Generic;
using System.Xml.Linq;
using System.Runtime.InteropServices;
using System.ComponentModel;
namespace EPATimpProtocol_V8
{
	/// <summary>
	/// Change notifications come only from the ID, RmrLabel and RmrType setters; replacing a
	/// sub-block through its property raises nothing.
	/// </summary>
	public class CBoxDev : INotifyPropertyChanged
	{
		/// <summary>
		/// Sequential layout with Pack=1 keeps the fields in declaration order without padding if
		/// the struct is marshalled; CharSet.Auto leaves the string encoding to the platform.
		/// </summary>
		[StructLayout(LayoutKind.Sequential, CharSet = CharSet.Auto, Pack=1)]
		private struct SBoxDev
		{
			/// <summary>
			/// Kept between 0 and 0xffffff00 by the ID setter.
			/// </summary>
			public uint ID;
			/// <summary>
			/// Both strings are null in a default struct; the constructor swaps in empty strings
			/// before anything reads them.
			/// </summary>
			public string RmrLabel;
			public string RmrType;
		}
		/// <summary>
		/// _BoxDev is a struct, so its fields are changed in place through this field and are never
		/// shared with another object.
		/// </summary>
		private SBoxDev _BoxDev;
		/// <summary>
		/// Every sub-block is created by its field initializer, so it already exists when the
		/// constructor body calls SetDefaultValues on it.
		/// </summary>
		private CBoxDevUNIT _BoxDevUNIT = new CBoxDevUNIT();
		private CBoxDevRSVD2 _BoxDevRSVD2 = new CBoxDevRSVD2();
		private CBoxDevRSVD3 _BoxDevRSVD3 = new CBoxDevRSVD3();
		private CBoxDevRSVD4 _BoxDevRSVD4 = new CBoxDevRSVD4();
		private CBoxDevSERIAL_PORT _BoxDevSERIAL_PORT = new CBoxDevSERIAL_PORT();
		private CBoxDevETHERNET_PORT _BoxDevETHERNET_PORT = new CBoxDevETHERNET_PORT();
		private CBoxDevDANTE _BoxDevDANTE = new CBoxDevDANTE();
		private CBoxDevNOTIFICATION _BoxDevNOTIFICATION = new CBoxDevNOTIFICATION();
		private CBoxDevVLAN_VOIP _BoxDevVLAN_VOIP = new CBoxDevVLAN_VOIP();
		private CBoxDevUNUSED_BOX_CMD _BoxDevUNUSED_BOX_CMD = new CBoxDevUNUSED_BOX_CMD();
		private CBoxDevDSCP _BoxDevDSCP = new CBoxDevDSCP();
		private CBoxDevRSVD5 _BoxDevRSVD5 = new CBoxDevRSVD5();
		private CBoxDevAVAHI _BoxDevAVAHI = new CBoxDevAVAHI();
		private CBoxDevREPORT _BoxDevREPORT = new CBoxDevREPORT();
		private CBoxDevVOIP_PORT _BoxDevVOIP_PORT = new CBoxDevVOIP_PORT();
		private CBoxDevVOIP_CONNECT _BoxDevVOIP_CONNECT = new CBoxDevVOIP_CONNECT();
		private CBoxDevUSB_PORT _BoxDevUSB_PORT = new CBoxDevUSB_PORT();
		private CBoxDevLOCATE _BoxDevLOCATE = new CBoxDevLOCATE();
		private CBoxDevPLINK _BoxDevPLINK = new CBoxDevPLINK();
		private CBoxDevAEC_REFERENCE_BOOST _BoxDevAEC_REFERENCE_BOOST = new CBoxDevAEC_REFERENCE_BOOST();
		private CBoxDevTLS_DEPRECATED _BoxDevTLS_DEPRECATED = new CBoxDevTLS_DEPRECATED();
		private CBoxDevTLS_CERT_STATUS _BoxDevTLS_CERT_STATUS = new CBoxDevTLS_CERT_STATUS();
		private CBoxDevTEMP _BoxDevTEMP = new CBoxDevTEMP();
		private CBoxDevFAN _BoxDevFAN = new CBoxDevFAN();
		private CBoxDevVISCA _BoxDevVISCA = new CBoxDevVISCA();
		private CBoxDevCALRANEX_CODEC _BoxDevCALRANEX_CODEC = new CBoxDevCALRANEX_CODEC();
		protected List<XElement> _UnknownNodes = new List<XElement>();
		protected List<XAttribute> _UnknownAttributes = new List<XAttribute>();
		/// <summary>
		/// Field initializers have already run by this point, so every sub-block exists and
		/// _SendNotification is true; no handler can be attached yet, so the setters called from
		/// SetDefaultValues raise no events.
		/// </summary>
		public CBoxDev()
		{
			// Empty strings replace the struct's null defaults, so the getters return non-null
			// text even if a derived SetDefaultValues override skips these fields.
			_BoxDev.RmrLabel = string.Empty;
			_BoxDev.RmrType = string.Empty;
			SetDefaultValues();
		}
		/// <summary>
		/// Runs the default constructor first, so everything is defaulted, then SetValues
		/// overwrites every field from boxdev; a null boxdev throws NullReferenceException inside
		/// SetValues.
		/// </summary>
		public CBoxDev(CBoxDev boxdev):this()
		{
			SetValues(boxdev);
		}
		~CBoxDev()
		{
		}
		public UInt32 ID
		{
			get
			{
				return _BoxDev.ID;
			}
			set
			{
				// An equal value skips storing, but the notification further down still fires.
				if(value != _BoxDev.ID)
				{
    				UInt32 id = value;
					// Values above 0xffffff00 are clamped rather than rejected: assigning
					// 0xffffffff stores 0xffffff00.
					if(id > 0xffffff00)
					{
						id = 0xffffff00;
					}
					if(id < 0x0)
					{
						id = 0x0;
					}
					// Every clamped value is within IsValidID's range, so any new value ends up
					// stored.
					if(IsValidID(id))
					{
						_BoxDev.ID = id;
					}
				}
        		// Fires whenever notifications are on, even when the value was equal or rejected,
        		// so listeners can get events where nothing changed.
        		if(_SendNotification)
        		{
					OnPropertyChanged("ID");
				}
			}
		}
		public String RmrLabel
		{
			get
			{
				return _BoxDev.RmrLabel;
			}
			set
			{
				if(value != _BoxDev.RmrLabel)
				{
    				String rmrlabel = value;
					// A null label, or one longer than 255 characters, fails here and the old
					// label stays, with no error; a 300-character label leaves RmrLabel unchanged
					// but still raises the event.
					if(IsValidRmrLabel(rmrlabel))
					{
						_BoxDev.RmrLabel = rmrlabel;
					}
				}
        		if(_SendNotification)
        		{
					OnPropertyChanged("RmrLabel");
				}
			}
		}
		public String RmrType
		{
			get
			{
				return _BoxDev.RmrType;
			}
			set
			{
				if(value != _BoxDev.RmrType)
				{
    				String rmrtype = value;
					// Same rule as RmrLabel: null or more than 255 characters keeps the old value.
					if(IsValidRmrType(rmrtype))
					{
						_BoxDev.RmrType = rmrtype;
					}
				}
        		if(_SendNotification)
        		{
					OnPropertyChanged("RmrType");
				}
			}
		}
		/// <summary>
		/// Sub-block 1 in GetEPAMacroString. The setter stores any reference as given, null
		/// included, and raises no event; a null here makes later calls such as Equals,
		/// SetDefaultValues or GetEPAConfigString throw NullReferenceException.
		/// </summary>
		public CBoxDevUNIT BoxDevUNIT
		{
			get
			{
				return _BoxDevUNIT;
			}
			set
			{
				_BoxDevUNIT = value;
			}
		}
		/// <summary>
		/// Sub-block 2 in GetEPAMacroString; the setter stores the reference unchecked, like the
		/// other sub-block properties.
		/// </summary>
		public CBoxDevRSVD2 BoxDevRSVD2
		{
			get
			{
				return _BoxDevRSVD2;
			}
			set
			{
				_BoxDevRSVD2 = value;
			}
		}
		/// <summary>
		/// Sub-block 3 in GetEPAMacroString.
		/// </summary>
		public CBoxDevRSVD3 BoxDevRSVD3
		{
			get
			{
				return _BoxDevRSVD3;
			}
			set
			{
				_BoxDevRSVD3 = value;
			}
		}
		/// <summary>
		/// Sub-block 4 in GetEPAMacroString.
		/// </summary>
		public CBoxDevRSVD4 BoxDevRSVD4
		{
			get
			{
				return _BoxDevRSVD4;
			}
			set
			{
				_BoxDevRSVD4 = value;
			}
		}
		/// <summary>
		/// Sub-block 5 in GetEPAMacroString.
		/// </summary>
		public CBoxDevSERIAL_PORT BoxDevSERIAL_PORT
		{
			get
			{
				return _BoxDevSERIAL_PORT;
			}
			set
			{
				_BoxDevSERIAL_PORT = value;
			}
		}
		/// <summary>
		/// Sub-block 6 in GetEPAMacroString.
		/// </summary>
		public CBoxDevETHERNET_PORT BoxDevETHERNET_PORT
		{
			get
			{
				return _BoxDevETHERNET_PORT;
			}
			set
			{
				_BoxDevETHERNET_PORT = value;
			}
		}
		/// <summary>
		/// Sub-block 7 in GetEPAMacroString.
		/// </summary>
		public CBoxDevDANTE BoxDevDANTE
		{
			get
			{
				return _BoxDevDANTE;
			}
			set
			{
				_BoxDevDANTE = value;
			}
		}
		/// <summary>
		/// Sub-block 8 in GetEPAMacroString.
		/// </summary>
		public CBoxDevNOTIFICATION BoxDevNOTIFICATION
		{
			get
			{
				return _BoxDevNOTIFICATION;
			}
			set
			{
				_BoxDevNOTIFICATION = value;
			}
		}
		/// <summary>
		/// Sub-block 9 in GetEPAMacroString.
		/// </summary>
		public CBoxDevVLAN_VOIP BoxDevVLAN_VOIP
		{
			get
			{
				return _BoxDevVLAN_VOIP;
			}
			set
			{
				_BoxDevVLAN_VOIP = value;
			}
		}
		/// <summary>
		/// Sub-block 10 in GetEPAMacroString.
		/// </summary>
		public CBoxDevUNUSED_BOX_CMD BoxDevUNUSED_BOX_CMD
		{
			get
			{
				return _BoxDevUNUSED_BOX_CMD;
			}
			set
			{
				_BoxDevUNUSED_BOX_CMD = value;
			}
		}
		/// <summary>
		/// Sub-block 11 in GetEPAMacroString.
		/// </summary>
		public CBoxDevDSCP BoxDevDSCP
		{
			get
			{
				return _BoxDevDSCP;
			}
			set
			{
				_BoxDevDSCP = value;
			}
		}
		/// <summary>
		/// Sub-block 12 in GetEPAMacroString.
		/// </summary>
		public CBoxDevRSVD5 BoxDevRSVD5
		{
			get
			{
				return _BoxDevRSVD5;
			}
			set
			{
				_BoxDevRSVD5 = value;
			}
		}
		/// <summary>
		/// Sub-block 13 in GetEPAMacroString.
		/// </summary>
		public CBoxDevAVAHI BoxDevAVAHI
		{
			get
			{
				return _BoxDevAVAHI;
			}
			set
			{
				_BoxDevAVAHI = value;
			}
		}
		/// <summary>
		/// Sub-block 14 in GetEPAMacroString.
		/// </summary>
		public CBoxDevREPORT BoxDevREPORT
		{
			get
			{
				return _BoxDevREPORT;
			}
			set
			{
				_BoxDevREPORT = value;
			}
		}
		/// <summary>
		/// Sub-block 15 in GetEPAMacroString.
		/// </summary>
		public CBoxDevVOIP_PORT BoxDevVOIP_PORT
		{
			get
			{
				return _BoxDevVOIP_PORT;
			}
			set
			{
				_BoxDevVOIP_PORT = value;
			}
		}
		/// <summary>
		/// Sub-block 16 in GetEPAMacroString.
		/// </summary>
		public CBoxDevVOIP_CONNECT BoxDevVOIP_CONNECT
		{
			get
			{
				return _BoxDevVOIP_CONNECT;
			}
			set
			{
				_BoxDevVOIP_CONNECT = value;
			}
		}
		/// <summary>
		/// Sub-block 17 in GetEPAMacroString.
		/// </summary>
		public CBoxDevUSB_PORT BoxDevUSB_PORT
		{
			get
			{
				return _BoxDevUSB_PORT;
			}
			set
			{
				_BoxDevUSB_PORT = value;
			}
		}
		/// <summary>
		/// Sub-block 18 in GetEPAMacroString.
		/// </summary>
		public CBoxDevLOCATE BoxDevLOCATE
		{
			get
			{
				return _BoxDevLOCATE;
			}
			set
			{
				_BoxDevLOCATE = value;
			}
		}
		/// <summary>
		/// Sub-block 19 in GetEPAMacroString.
		/// </summary>
		public CBoxDevPLINK BoxDevPLINK
		{
			get
			{
				return _BoxDevPLINK;
			}
			set
			{
				_BoxDevPLINK = value;
			}
		}
		/// <summary>
		/// Sub-block 20 in GetEPAMacroString.
		/// </summary>
		public CBoxDevAEC_REFERENCE_BOOST BoxDevAEC_REFERENCE_BOOST
		{
			get
			{
				return _BoxDevAEC_REFERENCE_BOOST;
			}
			set
			{
				_BoxDevAEC_REFERENCE_BOOST = value;
			}
		}
		/// <summary>
		/// Sub-block 21 in GetEPAMacroString.
		/// </summary>
		public CBoxDevTLS_DEPRECATED BoxDevTLS_DEPRECATED
		{
			get
			{
				return _BoxDevTLS_DEPRECATED;
			}
			set
			{
				_BoxDevTLS_DEPRECATED = value;
			}
		}
		/// <summary>
		/// Sub-block 22 in GetEPAMacroString.
		/// </summary>
		public CBoxDevTLS_CERT_STATUS BoxDevTLS_CERT_STATUS
		{
			get
			{
				return _BoxDevTLS_CERT_STATUS;
			}
			set
			{
				_BoxDevTLS_CERT_STATUS = value;
			}
		}
		/// <summary>
		/// Sub-block 23 in GetEPAMacroString.
		/// </summary>
		public CBoxDevTEMP BoxDevTEMP
		{
			get
			{
				return _BoxDevTEMP;
			}
			set
			{
				_BoxDevTEMP = value;
			}
		}
		/// <summary>
		/// Sub-block 24 in GetEPAMacroString.
		/// </summary>
		public CBoxDevFAN BoxDevFAN
		{
			get
			{
				return _BoxDevFAN;
			}
			set
			{
				_BoxDevFAN = value;
			}
		}
		/// <summary>
		/// Sub-block 25 in GetEPAMacroString.
		/// </summary>
		public CBoxDevVISCA BoxDevVISCA
		{
			get
			{
				return _BoxDevVISCA;
			}
			set
			{
				_BoxDevVISCA = value;
			}
		}
		/// <summary>
		/// Sub-block 26 in GetEPAMacroString, the last one in every walk over the sub-blocks.
		/// </summary>
		public CBoxDevCALRANEX_CODEC BoxDevCALRANEX_CODEC
		{
			get
			{
				return _BoxDevCALRANEX_CODEC;
			}
			set
			{
				_BoxDevCALRANEX_CODEC = value;
			}
		}
		/// <summary>
		/// The ParameterNumber and MaxParameterSize constants are 0 for all three scalar fields;
		/// GetEPAPayloadLength reads ID_MaxParameterSize.
		/// </summary>
		public static UInt32 ID_ParameterNumber
		{
			get
			{
				return 0;
			}
		}
		public static UInt32 ID_MaxParameterSize
		{
			get
			{
				return 0;
			}
		}
		/// <summary>
		/// Fixed property identifiers for the three scalars: 0x00001558 for ID, 0x00010002 for
		/// RmrLabel and 0x00010003 for RmrType, returned as constants.
		/// </summary>
		public static UInt32 ID_PropertyID
		{
			get
			{
				return 0x00001558;
			}
		}
		public static UInt32 RmrLabel_ParameterNumber
		{
			get
			{
				return 0;
			}
		}
		public static UInt32 RmrLabel_MaxParameterSize
		{
			get
			{
				return 0;
			}
		}
		public static UInt32 RmrLabel_PropertyID
		{
			get
			{
				return 0x00010002;
			}
		}
		public static UInt32 RmrType_ParameterNumber
		{
			get
			{
				return 0;
			}
		}
		public static UInt32 RmrType_MaxParameterSize
		{
			get
			{
				return 0;
			}
		}
		public static UInt32 RmrType_PropertyID
		{
			get
			{
				return 0x00010003;
			}
		}
		/// <summary>
		/// Works through the property setters, so the same checks and notifications apply. Each
		/// sub-block is reset and then given ID 1; the ID assignment must come after its
		/// SetDefaultValues call, or a reset that sets the ID would overwrite it.
		/// </summary>
		public virtual void SetDefaultValues()
		{
			// 0 is in range, so it is accepted; on a new object _BoxDev.ID is already 0, so the
			// setter only notifies.
			ID = 0x0;
			RmrLabel = "";
			RmrType = "";
			BoxDevUNIT.SetDefaultValues();
			BoxDevUNIT.ID = 1;
			BoxDevRSVD2.SetDefaultValues();
			BoxDevRSVD2.ID = 1;
			BoxDevRSVD3.SetDefaultValues();
			BoxDevRSVD3.ID = 1;
			BoxDevRSVD4.SetDefaultValues();
			BoxDevRSVD4.ID = 1;
			BoxDevSERIAL_PORT.SetDefaultValues();
			BoxDevSERIAL_PORT.ID = 1;
			BoxDevETHERNET_PORT.SetDefaultValues();
			BoxDevETHERNET_PORT.ID = 1;
			BoxDevDANTE.SetDefaultValues();
			BoxDevDANTE.ID = 1;
			BoxDevNOTIFICATION.SetDefaultValues();
			BoxDevNOTIFICATION.ID = 1;
			BoxDevVLAN_VOIP.SetDefaultValues();
			BoxDevVLAN_VOIP.ID = 1;
			BoxDevUNUSED_BOX_CMD.SetDefaultValues();
			BoxDevUNUSED_BOX_CMD.ID = 1;
			BoxDevDSCP.SetDefaultValues();
			BoxDevDSCP.ID = 1;
			BoxDevRSVD5.SetDefaultValues();
			BoxDevRSVD5.ID = 1;
			BoxDevAVAHI.SetDefaultValues();
			BoxDevAVAHI.ID = 1;
			BoxDevREPORT.SetDefaultValues();
			BoxDevREPORT.ID = 1;
			BoxDevVOIP_PORT.SetDefaultValues();
			BoxDevVOIP_PORT.ID = 1;
			BoxDevVOIP_CONNECT.SetDefaultValues();
			BoxDevVOIP_CONNECT.ID = 1;
			BoxDevUSB_PORT.SetDefaultValues();
			BoxDevUSB_PORT.ID = 1;
			BoxDevLOCATE.SetDefaultValues();
			BoxDevLOCATE.ID = 1;
			BoxDevPLINK.SetDefaultValues();
			BoxDevPLINK.ID = 1;
			BoxDevAEC_REFERENCE_BOOST.SetDefaultValues();
			BoxDevAEC_REFERENCE_BOOST.ID = 1;
			BoxDevTLS_DEPRECATED.SetDefaultValues();
			BoxDevTLS_DEPRECATED.ID = 1;
			BoxDevTLS_CERT_STATUS.SetDefaultValues();
			BoxDevTLS_CERT_STATUS.ID = 1;
			BoxDevTEMP.SetDefaultValues();
			BoxDevTEMP.ID = 1;
			BoxDevFAN.SetDefaultValues();
			BoxDevFAN.ID = 1;
			BoxDevVISCA.SetDefaultValues();
			BoxDevVISCA.ID = 1;
			BoxDevCALRANEX_CODEC.SetDefaultValues();
			BoxDevCALRANEX_CODEC.ID = 1;
		}
		/// <summary>
		/// Scalars go through their setters and checks. Each sub-block is replaced by a new
		/// instance built by its copy constructor from boxdev's, so this object no longer refers to
		/// its earlier sub-blocks and does not share them with boxdev. _UnknownNodes and
		/// _UnknownAttributes are not copied.
		/// </summary>
		public void SetValues(CBoxDev boxdev)
		{
			ID = boxdev.ID;
			RmrLabel = boxdev.RmrLabel;
			RmrType = boxdev.RmrType;
			BoxDevUNIT = new CBoxDevUNIT(boxdev.BoxDevUNIT);
			BoxDevRSVD2 = new CBoxDevRSVD2(boxdev.BoxDevRSVD2);
			BoxDevRSVD3 = new CBoxDevRSVD3(boxdev.BoxDevRSVD3);
			BoxDevRSVD4 = new CBoxDevRSVD4(boxdev.BoxDevRSVD4);
			BoxDevSERIAL_PORT = new CBoxDevSERIAL_PORT(boxdev.BoxDevSERIAL_PORT);
			BoxDevETHERNET_PORT = new CBoxDevETHERNET_PORT(boxdev.BoxDevETHERNET_PORT);
			BoxDevDANTE = new CBoxDevDANTE(boxdev.BoxDevDANTE);
			BoxDevNOTIFICATION = new CBoxDevNOTIFICATION(boxdev.BoxDevNOTIFICATION);
			BoxDevVLAN_VOIP = new CBoxDevVLAN_VOIP(boxdev.BoxDevVLAN_VOIP);
			BoxDevUNUSED_BOX_CMD = new CBoxDevUNUSED_BOX_CMD(boxdev.BoxDevUNUSED_BOX_CMD);
			BoxDevDSCP = new CBoxDevDSCP(boxdev.BoxDevDSCP);
			BoxDevRSVD5 = new CBoxDevRSVD5(boxdev.BoxDevRSVD5);
			BoxDevAVAHI = new CBoxDevAVAHI(boxdev.BoxDevAVAHI);
			BoxDevREPORT = new CBoxDevREPORT(boxdev.BoxDevREPORT);
			BoxDevVOIP_PORT = new CBoxDevVOIP_PORT(boxdev.BoxDevVOIP_PORT);
			BoxDevVOIP_CONNECT = new CBoxDevVOIP_CONNECT(boxdev.BoxDevVOIP_CONNECT);
			BoxDevUSB_PORT = new CBoxDevUSB_PORT(boxdev.BoxDevUSB_PORT);
			BoxDevLOCATE = new CBoxDevLOCATE(boxdev.BoxDevLOCATE);
			BoxDevPLINK = new CBoxDevPLINK(boxdev.BoxDevPLINK);
			BoxDevAEC_REFERENCE_BOOST = new CBoxDevAEC_REFERENCE_BOOST(boxdev.BoxDevAEC_REFERENCE_BOOST);
			BoxDevTLS_DEPRECATED = new CBoxDevTLS_DEPRECATED(boxdev.BoxDevTLS_DEPRECATED);
			BoxDevTLS_CERT_STATUS = new CBoxDevTLS_CERT_STATUS(boxdev.BoxDevTLS_CERT_STATUS);
			BoxDevTEMP = new CBoxDevTEMP(boxdev.BoxDevTEMP);
			BoxDevFAN = new CBoxDevFAN(boxdev.BoxDevFAN);
			BoxDevVISCA = new CBoxDevVISCA(boxdev.BoxDevVISCA);
			BoxDevCALRANEX_CODEC = new CBoxDevCALRANEX_CODEC(boxdev.BoxDevCALRANEX_CODEC);
		}
		/// <summary>
		/// Null or any object that is not a CBoxDev is unequal. Fields are compared in declaration
		/// order and the first difference ends the chain; strings compare by value and sub-blocks
		/// by their own Equals. _UnknownNodes, _UnknownAttributes and _SendNotification take no
		/// part.
		/// </summary>
		public override bool Equals(Object other)
		{
			bool ret;
			if((other as CBoxDev)==null)
			{
				ret = false;
			}
			else if(_BoxDev.ID != ((CBoxDev)other)._BoxDev.ID)
			{
				ret = false;
			}
			else if(_BoxDev.RmrLabel != ((CBoxDev)other)._BoxDev.RmrLabel)
			{
				ret = false;
			}
			else if(_BoxDev.RmrType != ((CBoxDev)other)._BoxDev.RmrType)
			{
				ret = false;
			}
			else if(!_BoxDevUNIT.Equals(((CBoxDev)other)._BoxDevUNIT))
			{
				ret = false;
			}
			else if(!_BoxDevRSVD2.Equals(((CBoxDev)other)._BoxDevRSVD2))
			{
				ret = false;
			}
			else if(!_BoxDevRSVD3.Equals(((CBoxDev)other)._BoxDevRSVD3))
			{
				ret = false;
			}
			else if(!_BoxDevRSVD4.Equals(((CBoxDev)other)._BoxDevRSVD4))
			{
				ret = false;
			}
			else if(!_BoxDevSERIAL_PORT.Equals(((CBoxDev)other)._BoxDevSERIAL_PORT))
			{
				ret = false;
			}
			else if(!_BoxDevETHERNET_PORT.Equals(((CBoxDev)other)._BoxDevETHERNET_PORT))
			{
				ret = false;
			}
			else if(!_BoxDevDANTE.Equals(((CBoxDev)other)._BoxDevDANTE))
			{
				ret = false;
			}
			else if(!_BoxDevNOTIFICATION.Equals(((CBoxDev)other)._BoxDevNOTIFICATION))
			{
				ret = false;
			}
			else if(!_BoxDevVLAN_VOIP.Equals(((CBoxDev)other)._BoxDevVLAN_VOIP))
			{
				ret = false;
			}
			else if(!_BoxDevUNUSED_BOX_CMD.Equals(((CBoxDev)other)._BoxDevUNUSED_BOX_CMD))
			{
				ret = false;
			}
			else if(!_BoxDevDSCP.Equals(((CBoxDev)other)._BoxDevDSCP))
			{
				ret = false;
			}
			else if(!_BoxDevRSVD5.Equals(((CBoxDev)other)._BoxDevRSVD5))
			{
				ret = false;
			}
			else if(!_BoxDevAVAHI.Equals(((CBoxDev)other)._BoxDevAVAHI))
			{
				ret = false;
			}
			else if(!_BoxDevREPORT.Equals(((CBoxDev)other)._BoxDevREPORT))
			{
				ret = false;
			}
			else if(!_BoxDevVOIP_PORT.Equals(((CBoxDev)other)._BoxDevVOIP_PORT))
			{
				ret = false;
			}
			else if(!_BoxDevVOIP_CONNECT.Equals(((CBoxDev)other)._BoxDevVOIP_CONNECT))
			{
				ret = false;
			}
			else if(!_BoxDevUSB_PORT.Equals(((CBoxDev)other)._BoxDevUSB_PORT))
			{
				ret = false;
			}
			else if(!_BoxDevLOCATE.Equals(((CBoxDev)other)._BoxDevLOCATE))
			{
				ret = false;
			}
			else if(!_BoxDevPLINK.Equals(((CBoxDev)other)._BoxDevPLINK))
			{
				ret = false;
			}
			else if(!_BoxDevAEC_REFERENCE_BOOST.Equals(((CBoxDev)other)._BoxDevAEC_REFERENCE_BOOST))
			{
				ret = false;
			}
			else if(!_BoxDevTLS_DEPRECATED.Equals(((CBoxDev)other)._BoxDevTLS_DEPRECATED))
			{
				ret = false;
			}
			else if(!_BoxDevTLS_CERT_STATUS.Equals(((CBoxDev)other)._BoxDevTLS_CERT_STATUS))
			{
				ret = false;
			}
			else if(!_BoxDevTEMP.Equals(((CBoxDev)other)._BoxDevTEMP))
			{
				ret = false;
			}
			else if(!_BoxDevFAN.Equals(((CBoxDev)other)._BoxDevFAN))
			{
				ret = false;
			}
			else if(!_BoxDevVISCA.Equals(((CBoxDev)other)._BoxDevVISCA))
			{
				ret = false;
			}
			else if(!_BoxDevCALRANEX_CODEC.Equals(((CBoxDev)other)._BoxDevCALRANEX_CODEC))
			{
				ret = false;
			}
			else
			{
				// Reached only when all three scalars and all 26 sub-blocks match.
				ret = true;
			}
			return ret;
		}
		public override int GetHashCode()
		{
			return base.GetHashCode();
		}
		/// <summary>
		/// Only the three scalar fields are checked here; no sub-block is consulted.
		/// </summary>
		public virtual bool IsValid()
		{
			bool valid = false;
			valid |= IsValidID(_BoxDev.ID);
			valid |= IsValidRmrLabel(_BoxDev.RmrLabel);
			valid |= IsValidRmrType(_BoxDev.RmrType);
			return valid;
		}
		/// <summary>
		/// configBeginning is "146,&lt;ID&gt;," because the ushort 0x92 formats as 146: with ID 5
		/// it is "146,5,". The same prefix and the same ref configString go first to this object's
		/// own overload and then to each sub-block in declaration order, so any text they add comes
		/// out in that order.
		/// </summary>
		public virtual void GetEPAConfigString(ref string configString)
		{
			string configBeginning = string.Format("{0},{1},",(ushort)0x92, ID);
			GetEPAConfigString(configBeginning, ref configString);
			_BoxDevUNIT.GetEPAConfigString(configBeginning, ref configString);
			_BoxDevRSVD2.GetEPAConfigString(configBeginning, ref configString);
			_BoxDevRSVD3.GetEPAConfigString(configBeginning, ref configString);
			_BoxDevRSVD4.GetEPAConfigString(configBeginning, ref configString);
			_BoxDevSERIAL_PORT.GetEPAConfigString(configBeginning, ref configString);
			_BoxDevETHERNET_PORT.GetEPAConfigString(configBeginning, ref configString);
			_BoxDevDANTE.GetEPAConfigString(configBeginning, ref configString);
			_BoxDevNOTIFICATION.GetEPAConfigString(configBeginning, ref configString);
			_BoxDevVLAN_VOIP.GetEPAConfigString(configBeginning, ref configString);
			_BoxDevUNUSED_BOX_CMD.GetEPAConfigString(configBeginning, ref configString);
			_BoxDevDSCP.GetEPAConfigString(configBeginning, ref configString);
			_BoxDevRSVD5.GetEPAConfigString(configBeginning, ref configString);
			_BoxDevAVAHI.GetEPAConfigString(configBeginning, ref configString);
			_BoxDevREPORT.GetEPAConfigString(configBeginning, ref configString);
			_BoxDevVOIP_PORT.GetEPAConfigString(configBeginning, ref configString);
			_BoxDevVOIP_CONNECT.GetEPAConfigString(configBeginning, ref configString);
			_BoxDevUSB_PORT.GetEPAConfigString(configBeginning, ref configString);
			_BoxDevLOCATE.GetEPAConfigString(configBeginning, ref configString);
			_BoxDevPLINK.GetEPAConfigString(configBeginning, ref configString);
			_BoxDevAEC_REFERENCE_BOOST.GetEPAConfigString(configBeginning, ref configString);
			_BoxDevTLS_DEPRECATED.GetEPAConfigString(configBeginning, ref configString);
			_BoxDevTLS_CERT_STATUS.GetEPAConfigString(configBeginning, ref configString);
			_BoxDevTEMP.GetEPAConfigString(configBeginning, ref configString);
			_BoxDevFAN.GetEPAConfigString(configBeginning, ref configString);
			_BoxDevVISCA.GetEPAConfigString(configBeginning, ref configString);
			_BoxDevCALRANEX_CODEC.GetEPAConfigString(configBeginning, ref configString);
		}
		/// <summary>
		/// Empty for this block, so everything in the configuration string comes from the
		/// sub-blocks; a derived class can override it to add its own text ahead of them.
		/// </summary>
		public virtual void GetEPAConfigString(string configBeginning, ref string configString)
		{
		}
		/// <summary>
		/// Overwrites configString instead of appending and has no trailing comma: ID 5 gives
		/// "146,5".
		/// </summary>
		public virtual void GetEPAGroupConfigString(ref string configString)
		{
			configString = string.Format("{0},{1}",(ushort)0x92, ID);
		}
		/// <summary>
		/// Clears macrostring first, so a number with no match returns it empty. macroBeginning
		/// joins the three inputs with commas: prefix "P", sub-block 7 and parameter 3 give
		/// "P,7,3,", which is passed to the DANTE sub-block together with the original numbers.
		/// </summary>
		public virtual void GetEPAMacroString(string prefix, UInt32 subBlockNumber, UInt32 parameterNumber, ref string macrostring)
		{
			macrostring = "";
			string macroBeginning = string.Format("{0},{1},{2},", prefix, subBlockNumber, parameterNumber);
			switch(subBlockNumber)
			{
				// 146 is this block's own number (0x92) and has no macro of its own, so the result
				// stays empty.
				case 146:
				{
					break;
				}
				// Cases 1 to 26 follow the order in which the sub-blocks are declared.
				case 1:
				{
					_BoxDevUNIT.GetEPAMacroString(macroBeginning, subBlockNumber, parameterNumber, ref macrostring);
					break;
				}
				case 2:
				{
					_BoxDevRSVD2.GetEPAMacroString(macroBeginning, subBlockNumber, parameterNumber, ref macrostring);
					break;
				}
				case 3:
				{
					_BoxDevRSVD3.GetEPAMacroString(macroBeginning, subBlockNumber, parameterNumber, ref macrostring);
					break;
				}
				case 4:
				{
					_BoxDevRSVD4.GetEPAMacroString(macroBeginning, subBlockNumber, parameterNumber, ref macrostring);
					break;
				}
				case 5:
				{
					_BoxDevSERIAL_PORT.GetEPAMacroString(macroBeginning, subBlockNumber, parameterNumber, ref macrostring);
					break;
				}
				case 6:
				{
					_BoxDevETHERNET_PORT.GetEPAMacroString(macroBeginning, subBlockNumber, parameterNumber, ref macrostring);
					break;
				}
				case 7:
				{
					_BoxDevDANTE.GetEPAMacroString(macroBeginning, subBlockNumber, parameterNumber, ref macrostring);
					break;
				}
				case 8:
				{
					_BoxDevNOTIFICATION.GetEPAMacroString(macroBeginning, subBlockNumber, parameterNumber, ref macrostring);
					break;
				}
				case 9:
				{
					_BoxDevVLAN_VOIP.GetEPAMacroString(macroBeginning, subBlockNumber, parameterNumber, ref macrostring);
					break;
				}
				case 10:
				{
					_BoxDevUNUSED_BOX_CMD.GetEPAMacroString(macroBeginning, subBlockNumber, parameterNumber, ref macrostring);
					break;
				}
				case 11:
				{
					_BoxDevDSCP.GetEPAMacroString(macroBeginning, subBlockNumber, parameterNumber, ref macrostring);
					break;
				}
				case 12:
				{
					_BoxDevRSVD5.GetEPAMacroString(macroBeginning, subBlockNumber, parameterNumber, ref macrostring);
					break;
				}
				case 13:
				{
					_BoxDevAVAHI.GetEPAMacroString(macroBeginning, subBlockNumber, parameterNumber, ref macrostring);
					break;
				}
				case 14:
				{
					_BoxDevREPORT.GetEPAMacroString(macroBeginning, subBlockNumber, parameterNumber, ref macrostring);
					break;
				}
				case 15:
				{
					_BoxDevVOIP_PORT.GetEPAMacroString(macroBeginning, subBlockNumber, parameterNumber, ref macrostring);
					break;
				}
				case 16:
				{
					_BoxDevVOIP_CONNECT.GetEPAMacroString(macroBeginning, subBlockNumber, parameterNumber, ref macrostring);
					break;
				}
				case 17:
				{
					_BoxDevUSB_PORT.GetEPAMacroString(macroBeginning, subBlockNumber, parameterNumber, ref macrostring);
					break;
				}
				case 18:
				{
					_BoxDevLOCATE.GetEPAMacroString(macroBeginning, subBlockNumber, parameterNumber, ref macrostring);
					break;
				}
				case 19:
				{
					_BoxDevPLINK.GetEPAMacroString(macroBeginning, subBlockNumber, parameterNumber, ref macrostring);
					break;
				}
				case 20:
				{
					_BoxDevAEC_REFERENCE_BOOST.GetEPAMacroString(macroBeginning, subBlockNumber, parameterNumber, ref macrostring);
					break;
				}
				case 21:
				{
					_BoxDevTLS_DEPRECATED.GetEPAMacroString(macroBeginning, subBlockNumber, parameterNumber, ref macrostring);
					break;
				}
				case 22:
				{
					_BoxDevTLS_CERT_STATUS.GetEPAMacroString(macroBeginning, subBlockNumber, parameterNumber, ref macrostring);
					break;
				}
				case 23:
				{
					_BoxDevTEMP.GetEPAMacroString(macroBeginning, subBlockNumber, parameterNumber, ref macrostring);
					break;
				}
				case 24:
				{
					_BoxDevFAN.GetEPAMacroString(macroBeginning, subBlockNumber, parameterNumber, ref macrostring);
					break;
				}
				case 25:
				{
					_BoxDevVISCA.GetEPAMacroString(macroBeginning, subBlockNumber, parameterNumber, ref macrostring);
					break;
				}
				case 26:
				{
					_BoxDevCALRANEX_CODEC.GetEPAMacroString(macroBeginning, subBlockNumber, parameterNumber, ref macrostring);
					break;
				}
				// Any other number is ignored and macrostring stays empty.
				default:
				{
					break;
				}
			}
			return;
		}
		/// <summary>
		/// ID_MaxParameterSize is the constant 0, so this always writes "0".
		/// </summary>
		public virtual void GetEPAPayloadLength(ref string payloadLength)
		{
			uint length = ID_MaxParameterSize;
			payloadLength = string.Format("{0}",length);
		}
		/// <summary>
		/// Does nothing for this block; payload keeps whatever the caller passed in.
		/// </summary>
		public virtual void GetEPACommandPayload(ref string payload)
		{
		}
		/// <summary>
		/// Ignores the payload, so calling it changes no state.
		/// </summary>
		public virtual void SetEPACommandPayload(string payload)
		{
		}
		/// <summary>
		/// Sets this object's flag and passes the same value to every current sub-block, so one
		/// call silences or re-enables the whole tree. A sub-block attached later through a
		/// property setter or SetValues does not get this value from here.
		/// </summary>
		public virtual void SetSendNotification(bool send = true)
		{
			_SendNotification = send;
			_BoxDevUNIT.SetSendNotification(send);
			_BoxDevRSVD2.SetSendNotification(send);
			_BoxDevRSVD3.SetSendNotification(send);
			_BoxDevRSVD4.SetSendNotification(send);
			_BoxDevSERIAL_PORT.SetSendNotification(send);
			_BoxDevETHERNET_PORT.SetSendNotification(send);
			_BoxDevDANTE.SetSendNotification(send);
			_BoxDevNOTIFICATION.SetSendNotification(send);
			_BoxDevVLAN_VOIP.SetSendNotification(send);
			_BoxDevUNUSED_BOX_CMD.SetSendNotification(send);
			_BoxDevDSCP.SetSendNotification(send);
			_BoxDevRSVD5.SetSendNotification(send);
			_BoxDevAVAHI.SetSendNotification(send);
			_BoxDevREPORT.SetSendNotification(send);
			_BoxDevVOIP_PORT.SetSendNotification(send);
			_BoxDevVOIP_CONNECT.SetSendNotification(send);
			_BoxDevUSB_PORT.SetSendNotification(send);
			_BoxDevLOCATE.SetSendNotification(send);
			_BoxDevPLINK.SetSendNotification(send);
			_BoxDevAEC_REFERENCE_BOOST.SetSendNotification(send);
			_BoxDevTLS_DEPRECATED.SetSendNotification(send);
			_BoxDevTLS_CERT_STATUS.SetSendNotification(send);
			_BoxDevTEMP.SetSendNotification(send);
			_BoxDevFAN.SetSendNotification(send);
			_BoxDevVISCA.SetSendNotification(send);
			_BoxDevCALRANEX_CODEC.SetSendNotification(send);
		}
		/// <summary>
		/// Accepts 0 through 0xffffff00 inclusive; the ID setter clamps first, so it never passes a
		/// larger value in.
		/// </summary>
		protected bool IsValidID(UInt32 id)
		{
			bool valid = true;
			const UInt32 max = 0xffffff00;
			if((id < 0) || (id > max))
			{
				valid = false;
			}
			else if(((id % 1) != 0) && (id != 0xffffff00))
			{
				valid = false;
			}
			return valid;
		}
		/// <summary>
		/// Null fails, and any length from 0 to 255 passes: the empty string is valid, a
		/// 256-character string is not.
		/// </summary>
		protected bool IsValidRmrLabel(String rmrlabel)
		{
			bool valid = true;
			const int maxLength = 255;
			const int minLength = 0;
			if((rmrlabel == null) || (rmrlabel.Length < minLength) || (rmrlabel.Length > maxLength))
			{
				valid = false;
			}
			return valid;
		}
		/// <summary>
		/// Same rule as IsValidRmrLabel: the string must be non-null and at most 255 characters.
		/// </summary>
		protected bool IsValidRmrType(String rmrtype)
		{
			bool valid = true;
			const int maxLength = 255;
			const int minLength = 0;
			if((rmrtype == null) || (rmrtype.Length < minLength) || (rmrtype.Length > maxLength))
			{
				valid = false;
			}
			return valid;
		}
		/// <summary>
		/// Each of these helpers returns the stored sub-block's Equals result for other; starting
		/// from true and using &amp;= leaves that result unchanged.
		/// </summary>
		public bool BoxDevUNITEquals(CBoxDevUNIT other)
		{
			bool equal = true;
			equal &= _BoxDevUNIT.Equals(other);
			return equal;
		}
		public bool BoxDevRSVD2Equals(CBoxDevRSVD2 other)
		{
			bool equal = true;
			equal &= _BoxDevRSVD2.Equals(other);
			return equal;
		}
		public bool BoxDevRSVD3Equals(CBoxDevRSVD3 other)
		{
			bool equal = true;
			equal &= _BoxDevRSVD3.Equals(other);
			return equal;
		}
		public bool BoxDevRSVD4Equals(CBoxDevRSVD4 other)
		{
			bool equal = true;
			equal &= _BoxDevRSVD4.Equals(other);
			return equal;
		}
		public bool BoxDevSERIAL_PORTEquals(CBoxDevSERIAL_PORT other)
		{
			bool equal = true;
			equal &= _BoxDevSERIAL_PORT.Equals(other);
			return equal;
		}
		public bool BoxDevETHERNET_PORTEquals(CBoxDevETHERNET_PORT other)
		{
			bool equal = true;
			equal &= _BoxDevETHERNET_PORT.Equals(other);
			return equal;
		}
		public bool BoxDevDANTEEquals(CBoxDevDANTE other)
		{
			bool equal = true;
			equal &= _BoxDevDANTE.Equals(other);
			return equal;
		}
		public bool BoxDevNOTIFICATIONEquals(CBoxDevNOTIFICATION other)
		{
			bool equal = true;
			equal &= _BoxDevNOTIFICATION.Equals(other);
			return equal;
		}
		public bool BoxDevVLAN_VOIPEquals(CBoxDevVLAN_VOIP other)
		{
			bool equal = true;
			equal &= _BoxDevVLAN_VOIP.Equals(other);
			return equal;
		}
		public bool BoxDevUNUSED_BOX_CMDEquals(CBoxDevUNUSED_BOX_CMD other)
		{
			bool equal = true;
			equal &= _BoxDevUNUSED_BOX_CMD.Equals(other);
			return equal;
		}
		public bool BoxDevDSCPEquals(CBoxDevDSCP other)
		{
			bool equal = true;
			equal &= _BoxDevDSCP.Equals(other);
			return equal;
		}
		public bool BoxDevRSVD5Equals(CBoxDevRSVD5 other)
		{
			bool equal = true;
			equal &= _BoxDevRSVD5.Equals(other);
			return equal;
		}
		public bool BoxDevAVAHIEquals(CBoxDevAVAHI other)
		{
			bool equal = true;
			equal &= _BoxDevAVAHI.Equals(other);
			return equal;
		}
		public bool BoxDevREPORTEquals(CBoxDevREPORT other)
		{
			bool equal = true;
			equal &= _BoxDevREPORT.Equals(other);
			return equal;
		}
		public bool BoxDevVOIP_PORTEquals(CBoxDevVOIP_PORT other)
		{
			bool equal = true;
			equal &= _BoxDevVOIP_PORT.Equals(other);
			return equal;
		}
		public bool BoxDevVOIP_CONNECTEquals(CBoxDevVOIP_CONNECT other)
		{
			bool equal = true;
			equal &= _BoxDevVOIP_CONNECT.Equals(other);
			return equal;
		}
		public bool BoxDevUSB_PORTEquals(CBoxDevUSB_PORT other)
		{
			bool equal = true;
			equal &= _BoxDevUSB_PORT.Equals(other);
			return equal;
		}
		public bool BoxDevLOCATEEquals(CBoxDevLOCATE other)
		{
			bool equal = true;
			equal &= _BoxDevLOCATE.Equals(other);
			return equal;
		}
		public bool BoxDevPLINKEquals(CBoxDevPLINK other)
		{
			bool equal = true;
			equal &= _BoxDevPLINK.Equals(other);
			return equal;
		}
		public bool BoxDevAEC_REFERENCE_BOOSTEquals(CBoxDevAEC_REFERENCE_BOOST other)
		{
			bool equal = true;
			equal &= _BoxDevAEC_REFERENCE_BOOST.Equals(other);
			return equal;
		}
		public bool BoxDevTLS_DEPRECATEDEquals(CBoxDevTLS_DEPRECATED other)
		{
			bool equal = true;
			equal &= _BoxDevTLS_DEPRECATED.Equals(other);
			return equal;
		}
		public bool BoxDevTLS_CERT_STATUSEquals(CBoxDevTLS_CERT_STATUS other)
		{
			bool equal = true;
			equal &= _BoxDevTLS_CERT_STATUS.Equals(other);
			return equal;
		}
		public bool BoxDevTEMPEquals(CBoxDevTEMP other)
		{
			bool equal = true;
			equal &= _BoxDevTEMP.Equals(other);
			return equal;
		}
		public bool BoxDevFANEquals(CBoxDevFAN other)
		{
			bool equal = true;
			equal &= _BoxDevFAN.Equals(other);
			return equal;
		}
		public bool BoxDevVISCAEquals(CBoxDevVISCA other)
		{
			bool equal = true;
			equal &= _BoxDevVISCA.Equals(other);
			return equal;
		}
		public bool BoxDevCALRANEX_CODECEquals(CBoxDevCALRANEX_CODEC other)
		{
			bool equal = true;
			equal &= _BoxDevCALRANEX_CODEC.Equals(other);
			return equal;
		}
		/// <summary>
		/// Handlers receive only the names "ID", "RmrLabel" and "RmrType"; sub-block changes are
		/// raised on the sub-blocks' own events, if at all.
		/// </summary>
		public virtual event PropertyChangedEventHandler PropertyChanged;
		/// <summary>
		/// Checks both for a handler and for _SendNotification, so a direct call from a derived
		/// class is also silenced when notifications are off.
		/// </summary>
		protected virtual void OnPropertyChanged(String name)
		{
			if(PropertyChanged != null)
			{
				if(_SendNotification)
				{
					PropertyChanged(this, new PropertyChangedEventArgs(name));
				}
			}
		}
		/// <summary>
		/// Starts true; field initializers run before any constructor body, so it is already set
		/// when SetDefaultValues runs during construction.
		/// </summary>
		protected bool _SendNotification = true;
	}
}
