/*
 * Holds two one-byte settings, an enable value from 0 to 2 and a depth value from 6 to 25, plus a
 * numeric ID and two label strings, and turns them into the text forms this protocol layer
 * exchanges. Every write goes through the property setters, including writes from the
 * constructors, SetValues and SetEPACommandPayload. The setters clamp numbers into range, drop
 * out-of-range strings and raise PropertyChanged while notifications are enabled. The config,
 * group and macro methods build outgoing text under sub-block number 2, with parameter numbers 1
 * and 2. SetEPACommandPayload reads the payload fields in the same order that GetEPACommandPayload
 * writes them.
 */
using System;
using PelreTix;
using System.Collections.Generic;
using System.Xml.Linq;
using System.ComponentModel;
using System.Runtime.InteropServices;

namespace EPATimpProtocol_V8
{
	public class CTIMP013CT_Beamforming_MicNC : INotifyPropertyChanged
	{
        #region Fields
        

		/// <summary>
		/// Backing storage for every property: all getters read from, and all setters write to, the
		/// one instance held in _TIMP013CT_Beamforming_MicNC. The layout attribute fixes the field
		/// order with 1-byte packing.
		/// </summary>
		[StructLayout(LayoutKind.Sequential, Pack = 1, CharSet = CharSet.Auto)]
		private struct STIMP013CT_Beamforming_MicNC
		{
			public byte TIMP013CT_Beamforming_MicNC_NC_ENABLE;
			public byte TIMP013CT_Beamforming_MicNC_NC_DEPTH;
			public uint ID;
			public string RmrLabel;
			public string RmrType;
		};

        private STIMP013CT_Beamforming_MicNC _TIMP013CT_Beamforming_MicNC;


		protected List<XElement> _UnknownNodes = new List<XElement>();
		protected List<XAttribute> _UnknownAttributes = new List<XAttribute>();
		protected bool _SendNotification = true;

        #endregion

        #region Constructors

		public CTIMP013CT_Beamforming_MicNC()
		{
			// The struct starts with null strings, so setting them to empty here means the getters
			// never return null, even before SetDefaultValues runs.
			_TIMP013CT_Beamforming_MicNC.RmrLabel = string.Empty;
			_TIMP013CT_Beamforming_MicNC.RmrType = string.Empty;
			SetDefaultValues();
		}

		/// <summary>
		/// Runs the parameterless constructor first so defaults are in place. It then copies the
		/// source through the setters, so the copied values get the same clamping and checks as any
		/// other write. A null source throws inside SetValues.
		/// </summary>
		public CTIMP013CT_Beamforming_MicNC(CTIMP013CT_Beamforming_MicNC timp013ct_beamforming_micnc) : this()
		{
			SetValues(timp013ct_beamforming_micnc);
		}

        ~CTIMP013CT_Beamforming_MicNC()
		{
		}
		#endregion

		#region Properties
		public byte TIMP013CT_Beamforming_MicNC_NC_ENABLE
		{
			get
			{
				return _TIMP013CT_Beamforming_MicNC.TIMP013CT_Beamforming_MicNC_NC_ENABLE;
			}
			// Values above 2 are clamped to 2 rather than rejected, so 5 is stored as 2. After
			// clamping, the value lies inside the range the validator checks, so the store
			// happens. PropertyChanged is raised whenever _SendNotification is true, even when the
			// new value equals the current one.
			set {
                if (value != _TIMP013CT_Beamforming_MicNC.TIMP013CT_Beamforming_MicNC_NC_ENABLE)
                {
                    byte timp013ct_beamforming_micnc_nc_enable = (value > 2) ? (byte)2 : value; timp013ct_beamforming_micnc_nc_enable = (timp013ct_beamforming_micnc_nc_enable < 0) ? (byte)0 : timp013ct_beamforming_micnc_nc_enable;
                    if (IsValidTIMP013CT_Beamforming_MicNC_NC_ENABLE(timp013ct_beamforming_micnc_nc_enable)) { _TIMP013CT_Beamforming_MicNC.TIMP013CT_Beamforming_MicNC_NC_ENABLE = timp013ct_beamforming_micnc_nc_enable; }
                }
                if (_SendNotification) { OnPropertyChanged("TIMP013CT_Beamforming_MicNC_NC_ENABLE"); }
            }
		}
		public byte TIMP013CT_Beamforming_MicNC_NC_DEPTH
		{
			get
			{
				return _TIMP013CT_Beamforming_MicNC.TIMP013CT_Beamforming_MicNC_NC_DEPTH;
			}
			// Clamps into 6..25, so 3 is stored as 6 and 40 as 25. A value outside that band never
			// reaches the backing field through this setter.
			set {
                if (value != _TIMP013CT_Beamforming_MicNC.TIMP013CT_Beamforming_MicNC_NC_DEPTH)
                {
                    byte timp013ct_beamforming_micnc_nc_depth = (value > 25) ? (byte)25 : value; timp013ct_beamforming_micnc_nc_depth = (timp013ct_beamforming_micnc_nc_depth < 6) ? (byte)6 : timp013ct_beamforming_micnc_nc_depth;
                    if (IsValidTIMP013CT_Beamforming_MicNC_NC_DEPTH(timp013ct_beamforming_micnc_nc_depth)) { _TIMP013CT_Beamforming_MicNC.TIMP013CT_Beamforming_MicNC_NC_DEPTH = timp013ct_beamforming_micnc_nc_depth; }
                }
                if (_SendNotification) { OnPropertyChanged("TIMP013CT_Beamforming_MicNC_NC_DEPTH"); }
            }
		}
		public uint ID
		{
			get
			{
				return _TIMP013CT_Beamforming_MicNC.ID;
			}
			// Values above 4294967040 are stored as 4294967040. The ID is not part of the command
			// payload, but it leads every config and group string.
			set {
                if (value != _TIMP013CT_Beamforming_MicNC.ID)
                {
                    uint id = (value > 4294967040) ? 4294967040 : value; id = (id < 0) ? 0 : id;
                    if (IsValidID(id)) { _TIMP013CT_Beamforming_MicNC.ID = id; }
                }
                if (_SendNotification) { OnPropertyChanged("ID"); }
            }
		}
		public string RmrLabel
		{
			get
			{
				return _TIMP013CT_Beamforming_MicNC.RmrLabel;
			}
			// A null string, or one longer than 255 characters, is ignored and the old value kept,
			// though the change notification is still raised.
			set {
                if (value != _TIMP013CT_Beamforming_MicNC.RmrLabel)
                {
                    string rmrlabel = value;
                    if (IsValidRmrLabel(rmrlabel)) { _TIMP013CT_Beamforming_MicNC.RmrLabel = rmrlabel; }
                }
                if (_SendNotification) { OnPropertyChanged("RmrLabel"); }
            }
		}
		public string RmrType
		{
			get
			{
				return _TIMP013CT_Beamforming_MicNC.RmrType;
			}
			set {
                if (value != _TIMP013CT_Beamforming_MicNC.RmrType)
                {
                    string rmrtype = value;
                    if (IsValidRmrType(rmrtype)) { _TIMP013CT_Beamforming_MicNC.RmrType = rmrtype; }
                }
                if (_SendNotification) { OnPropertyChanged("RmrType"); }
            }
		}
        #endregion

        #region Static Properties
        /// <summary>
        /// The ParameterNumber values match the parameter indexes written by GetEPAConfigString and
        /// selected in GetEPAMacroString. The MaxParameterSize values give the field widths used by
        /// the payload methods and by GetEPAPayloadLength.
        /// </summary>
        public static uint TIMP013CT_Beamforming_MicNC_NC_ENABLE_ParameterNumber
        {
            get { return 1; }
        }

        public static uint TIMP013CT_Beamforming_MicNC_NC_ENABLE_MaxParameterSize
        {
            get { return 3; }
        }
		public static uint TIMP013CT_Beamforming_MicNC_NC_ENABLE_PropertyID
        {
            get { return 3056; }
        }
        public static uint TIMP013CT_Beamforming_MicNC_NC_DEPTH_ParameterNumber
        {
            get { return 2; }
        }

        public static uint TIMP013CT_Beamforming_MicNC_NC_DEPTH_MaxParameterSize
        {
            get { return 6; }
        }
		public static uint TIMP013CT_Beamforming_MicNC_NC_DEPTH_PropertyID
        {
            get { return 3057; }
        }
        /// <summary>
        /// The ID and string properties have parameter number 0 and size 0, so they add nothing to
        /// the payload length and are not written into the payload.
        /// </summary>
        public static uint ID_ParameterNumber
        {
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
        public static uint RmrLabel_ParameterNumber
        {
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
        public static uint RmrType_ParameterNumber
        {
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
        #endregion

        #region Methods
		/// <summary>
		/// Assigns through the setters, so defaults are clamped and validated like any input. The
		/// depth default of 6 is the lowest value its setter keeps unchanged.
		/// </summary>
		public virtual void SetDefaultValues()
		{					TIMP013CT_Beamforming_MicNC_NC_ENABLE = 0;
					TIMP013CT_Beamforming_MicNC_NC_DEPTH = 6;
					ID = 0;
					RmrLabel = "";
					RmrType = "";
		}

		/// <summary>
		/// Copies field by field through the setters, so handlers on this instance see one
		/// PropertyChanged per property while notifications are on.
		/// </summary>
		public void SetValues(CTIMP013CT_Beamforming_MicNC timp013ct_beamforming_micnc)
		{				TIMP013CT_Beamforming_MicNC_NC_ENABLE = timp013ct_beamforming_micnc.TIMP013CT_Beamforming_MicNC_NC_ENABLE;
				TIMP013CT_Beamforming_MicNC_NC_DEPTH = timp013ct_beamforming_micnc.TIMP013CT_Beamforming_MicNC_NC_DEPTH;
				ID = timp013ct_beamforming_micnc.ID;
				RmrLabel = timp013ct_beamforming_micnc.RmrLabel;
				RmrType = timp013ct_beamforming_micnc.RmrType;
		}
		/// <summary>
		/// Two instances are equal when all five stored values match, with strings compared by
		/// content.
		/// </summary>
		public override bool Equals (object other)
		{		return other is CTIMP013CT_Beamforming_MicNC
						&& _TIMP013CT_Beamforming_MicNC.TIMP013CT_Beamforming_MicNC_NC_ENABLE == ((CTIMP013CT_Beamforming_MicNC)other)._TIMP013CT_Beamforming_MicNC.TIMP013CT_Beamforming_MicNC_NC_ENABLE
						&& _TIMP013CT_Beamforming_MicNC.TIMP013CT_Beamforming_MicNC_NC_DEPTH == ((CTIMP013CT_Beamforming_MicNC)other)._TIMP013CT_Beamforming_MicNC.TIMP013CT_Beamforming_MicNC_NC_DEPTH
						&& _TIMP013CT_Beamforming_MicNC.ID == ((CTIMP013CT_Beamforming_MicNC)other)._TIMP013CT_Beamforming_MicNC.ID
						&& _TIMP013CT_Beamforming_MicNC.RmrLabel == ((CTIMP013CT_Beamforming_MicNC)other)._TIMP013CT_Beamforming_MicNC.RmrLabel
						&& _TIMP013CT_Beamforming_MicNC.RmrType == ((CTIMP013CT_Beamforming_MicNC)other)._TIMP013CT_Beamforming_MicNC.RmrType
					;
		}

		public override int GetHashCode()
		{		return base.GetHashCode(); }

		public virtual bool IsValid ()
		{		return false					|| IsValidTIMP013CT_Beamforming_MicNC_NC_ENABLE(_TIMP013CT_Beamforming_MicNC.TIMP013CT_Beamforming_MicNC_NC_ENABLE)
					|| IsValidTIMP013CT_Beamforming_MicNC_NC_DEPTH(_TIMP013CT_Beamforming_MicNC.TIMP013CT_Beamforming_MicNC_NC_DEPTH)
					|| IsValidID(_TIMP013CT_Beamforming_MicNC.ID)
					|| IsValidRmrLabel(_TIMP013CT_Beamforming_MicNC.RmrLabel)
					|| IsValidRmrType(_TIMP013CT_Beamforming_MicNC.RmrType)
				;
		}

		/// <summary>
		/// Builds the prefix "2,{ID}," and hands it to the overload. For example, ID 7, enable 1
		/// and depth 10 append "2,7,2,1,1\r\n2,7,2,2,10\r\n".
		/// </summary>
		public virtual void GetEPAConfigString(ref string configString)
		{		string configBeginning = string.Format("{0},{1},", (ushort)2 ,ID);
				GetEPAConfigString(configBeginning, ref configString);
		}

		/// <summary>
		/// Appends one CRLF-terminated line per byte setting, in the form prefix, sub-block 2,
		/// parameter number, value. Any text already in configString is kept.
		/// </summary>
		public virtual void GetEPAConfigString (string configBeginning, ref string configString)
		{		configString += string.Format("{0}{1},{2},{3}\r\n", configBeginning, (ushort)2, (ushort)1, TIMP013CT_Beamforming_MicNC_NC_ENABLE);
				configString += string.Format("{0}{1},{2},{3}\r\n", configBeginning, (ushort)2, (ushort)2, TIMP013CT_Beamforming_MicNC_NC_DEPTH);
		}

		/// <summary>
		/// Unlike the config methods, this replaces configString instead of appending to it; ID 7
		/// gives "2,7".
		/// </summary>
		public virtual void GetEPAGroupConfigString (ref string configString)
		{		configString = string.Format("{0},{1}", (ushort)2, ID);
		}

   		/// <summary>
   		/// Only sub-block 2 with parameter 1 or 2 yields text, in the form "prefix,value"; prefix
   		/// "P" with depth 10 gives "P,10". Any other pair leaves macrostring empty.
   		/// </summary>
   		public virtual void GetEPAMacroString(string prefix, uint subBlockNumber, uint parameterNumber, ref string macrostring)
		{		macrostring = string.Empty;
				string groupPostfix = string.Format("{0},{1},{2},", prefix, subBlockNumber, parameterNumber);
				switch (subBlockNumber)
				{
					case (2):
						switch (parameterNumber)
						{
							case (1):
								macrostring = string.Format("{0},{1}", prefix, TIMP013CT_Beamforming_MicNC_NC_ENABLE);
								break;
							case (2):
								macrostring = string.Format("{0},{1}", prefix, TIMP013CT_Beamforming_MicNC_NC_DEPTH);
								break;
						}
						break;
				}


		}

   		/// <summary>
   		/// Sums the maximum field widths, 3 + 6 + 0 = 9, and returns them as the string "9".
   		/// </summary>
   		public virtual void GetEPAPayloadLength(ref string payloadLength)
		{		uint payloadSize = TIMP013CT_Beamforming_MicNC_NC_ENABLE_MaxParameterSize	+ TIMP013CT_Beamforming_MicNC_NC_DEPTH_MaxParameterSize	+ ID_MaxParameterSize	;
				payloadLength = string.Format("{0}", payloadSize);
		}

		/// <summary>
		/// Appends enable first, then depth, passing each value with its maximum width and its
		/// current decimal digit count. SetEPACommandPayload must read the fields back in this same
		/// order.
		/// </summary>
		public virtual void GetEPACommandPayload(ref string payload)
		{
					payload += C1Packet.ConvertNumberToString(TIMP013CT_Beamforming_MicNC_NC_ENABLE, TIMP013CT_Beamforming_MicNC_NC_ENABLE_MaxParameterSize, TIMP013CT_Beamforming_MicNC_NC_ENABLE.ToString().Length);
					payload += C1Packet.ConvertNumberToString(TIMP013CT_Beamforming_MicNC_NC_DEPTH, TIMP013CT_Beamforming_MicNC_NC_DEPTH_MaxParameterSize, TIMP013CT_Beamforming_MicNC_NC_DEPTH.ToString().Length);
		}

		/// <summary>
		/// The one subLength variable is passed by reference to both parse calls, so whatever the
		/// first call leaves in it is what the second receives. Convert.ToByte throws if a parsed
		/// number does not fit a byte. In-range values then pass through the clamping setters.
		/// </summary>
		public virtual void SetEPACommandPayload(string payload)
		{
			int subLength = 0;
			TIMP013CT_Beamforming_MicNC_NC_ENABLE = Convert.ToByte(C1Packet.ConvertStringToNumber(payload, ref subLength, TIMP013CT_Beamforming_MicNC_NC_ENABLE_MaxParameterSize));
			TIMP013CT_Beamforming_MicNC_NC_DEPTH = Convert.ToByte(C1Packet.ConvertStringToNumber(payload, ref subLength, TIMP013CT_Beamforming_MicNC_NC_DEPTH_MaxParameterSize));
    	}

    	/// <summary>
    	/// Turning this off stops both the setters and OnPropertyChanged from raising events;
    	/// values are still stored.
    	/// </summary>
    	public virtual void SetSendNotification (bool send = true)
		{		_SendNotification = send;
		}
        #endregion

		#region Validation
		/// <summary>
		/// Accepts 0 through 2 inclusive, the band the setter clamps to.
		/// </summary>
		protected bool IsValidTIMP013CT_Beamforming_MicNC_NC_ENABLE(byte timp013ct_beamforming_micnc_nc_enable)
		{	bool valid = true;
			if((timp013ct_beamforming_micnc_nc_enable < 0) || (timp013ct_beamforming_micnc_nc_enable > 2))
			{		valid = false;}
			else if (((timp013ct_beamforming_micnc_nc_enable) % 1 != 0) && (timp013ct_beamforming_micnc_nc_enable!=2))
			{ valid = false;}
			return valid;
		}

		/// <summary>
		/// Accepts 6 through 25 inclusive, the band the setter clamps to.
		/// </summary>
		protected bool IsValidTIMP013CT_Beamforming_MicNC_NC_DEPTH(byte timp013ct_beamforming_micnc_nc_depth)
		{	bool valid = true;
			if((timp013ct_beamforming_micnc_nc_depth < 6) || (timp013ct_beamforming_micnc_nc_depth > 25))
			{		valid = false;}
			else if (((timp013ct_beamforming_micnc_nc_depth-6) % 1 != 0) && (timp013ct_beamforming_micnc_nc_depth!=25))
			{ valid = false;}
			return valid;
		}

		protected bool IsValidID(uint id)
		{	bool valid = true;
			if((id < 0) || (id > 4294967040))
			{		valid = false;}
			else if (((id) % 1 != 0) && (id!=4294967040))
			{ valid = false;}
			return valid;
		}

		/// <summary>
		/// Rejects null and strings longer than 255 characters; the empty string is accepted.
		/// </summary>
		protected bool IsValidRmrLabel(string rmrlabel)
		{		bool valid = true;
				if((rmrlabel == null) || (rmrlabel.Length < 0) || (rmrlabel.Length > 255))
				{	valid = false; }
				return valid;
		}

		protected bool IsValidRmrType(string rmrtype)
		{		bool valid = true;
				if((rmrtype == null) || (rmrtype.Length < 0) || (rmrtype.Length > 255))
				{	valid = false; }
				return valid;
		}
		#endregion


		public virtual event PropertyChangedEventHandler PropertyChanged;
		/// <summary>
		/// Raises PropertyChanged only when a handler is attached and notifications are enabled.
		/// Setter calls made during construction therefore raise nothing, since no handler can be
		/// attached yet.
		/// </summary>
		protected virtual void OnPropertyChanged(string name)
		{		if(PropertyChanged != null && _SendNotification)	{	PropertyChanged(this, new PropertyChangedEventArgs(name)); }
		}
	}
}
