/*
 * Holds a reference channel number (0 to 999), an ID and two text fields for one output line. It
 * turns the channel into a config line, a macro string and a fixed-width command payload under
 * sub-block number 10. Each property setter clamps the incoming value and stores it in the private
 * struct only if its IsValid check passes. It then raises PropertyChanged unless notifications are
 * switched off. Defaults, copies and parsed payloads are all written through these setters, so the
 * same limits apply to them. The channel is the only field carried in the payload; the ID appears
 * in config prefixes.
 */
using System;
using System.Collections.Generic;
using System.Xml.Linq;
using System.ComponentModel;
using System.Runtime.InteropServices;
using PelreTix;

namespace EPATimpProtocol_V8
{
	public class CTIMP013Output_LineEBUSS : INotifyPropertyChanged
	{
		/// <summary>
		/// Backing store for every property: getters read from it, and setters write to it only
		/// after clamping and validation.
		/// </summary>
		private STIMP013Output_LineEBUSS _TIMP013Output_LineEBUSS;
		protected List<XElement> _UnknownNodes = new List<XElement>();
		protected List<XAttribute> _UnknownAttributes = new List<XAttribute>();
		/// <summary>
		/// When false, setters and OnPropertyChanged raise no PropertyChanged events;
		/// SetSendNotification changes it.
		/// </summary>
		protected bool _SendNotification = true;
		/// <summary>
		/// The struct's string fields start as null, so they are set to empty strings before the
		/// defaults are applied through the setters.
		/// </summary>
		public CTIMP013Output_LineEBUSS() {
			_TIMP013Output_LineEBUSS.RmrLabel = string.Empty;
			_TIMP013Output_LineEBUSS.RmrType = string.Empty;
			SetDefaultValues();
		}
		/// <summary>
		/// Runs the default constructor, then copies through the setters; a null argument throws
		/// NullReferenceException inside SetValues.
		/// </summary>
		public CTIMP013Output_LineEBUSS(CTIMP013Output_LineEBUSS timp013output_lineebuss) : this() {
			SetValues(timp013output_lineebuss);
		}
		~CTIMP013Output_LineEBUSS() {
		}
		public ushort EBUSS_REF_CHAN {
			get {
				return _TIMP013Output_LineEBUSS.EBUSS_REF_CHAN;
			}
			// Values above 999 are clamped, so 1500 stores 999. An equal value skips storing, but
			// the event still fires.
			set {
				if (value != _TIMP013Output_LineEBUSS.EBUSS_REF_CHAN) {
					ushort new_ebuss_ref_chan = value;
					if (new_ebuss_ref_chan > 999) new_ebuss_ref_chan = 999;
					if (new_ebuss_ref_chan < 0) new_ebuss_ref_chan = 0;
					if (IsValidEBUSS_REF_CHAN(new_ebuss_ref_chan)) _TIMP013Output_LineEBUSS.EBUSS_REF_CHAN = new_ebuss_ref_chan;
				}
				if (_SendNotification) OnPropertyChanged("EBUSS_REF_CHAN");
			}
		}
		public uint ID {
			get {
				return _TIMP013Output_LineEBUSS.ID;
			}
			// Clamps to 4294967040 before validation, so the top 255 values of uint are stored as
			// 4294967040.
			set {
				if (value != _TIMP013Output_LineEBUSS.ID) {
					uint new_id = value;
					if (new_id > 4294967040) new_id = 4294967040;
					if (new_id < 0) new_id = 0;
					if (IsValidID(new_id)) _TIMP013Output_LineEBUSS.ID = new_id;
				}
				if (_SendNotification) OnPropertyChanged("ID");
			}
		}
		public string RmrLabel {
			get {
				return _TIMP013Output_LineEBUSS.RmrLabel;
			}
			// Null or text over 255 characters fails validation and leaves the current text
			// unchanged, though the event still fires.
			set {
				if (value != _TIMP013Output_LineEBUSS.RmrLabel) {
					string new_rmrlabel = value;
					if (IsValidRmrLabel(new_rmrlabel)) _TIMP013Output_LineEBUSS.RmrLabel = new_rmrlabel;
				}
				if (_SendNotification) OnPropertyChanged("RmrLabel");
			}
		}
		public string RmrType {
			get {
				return _TIMP013Output_LineEBUSS.RmrType;
			}
			set {
				if (value != _TIMP013Output_LineEBUSS.RmrType) {
					string new_rmrtype = value;
					if (IsValidRmrType(new_rmrtype)) _TIMP013Output_LineEBUSS.RmrType = new_rmrtype;
				}
				if (_SendNotification) OnPropertyChanged("RmrType");
			}
		}
		/// <summary>
		/// The channel is parameter 2 of sub-block 10 with a payload width of 5; the ID and text
		/// fields have width 0 and add nothing to the payload.
		/// </summary>
		public static uint EBUSS_REF_CHAN_ParameterNumber { get { return 2; } }
		public static uint EBUSS_REF_CHAN_MaxParameterSize { get { return 5; } }
		public static uint EBUSS_REF_CHAN_PropertyID { get { return 381; } }
		public static uint ID_ParameterNumber { get { return 0; } }
		public static uint ID_MaxParameterSize { get { return 0; } }
		public static uint ID_PropertyID { get { return 5480; } }
		public static uint RmrLabel_ParameterNumber { get { return 0; } }
		public static uint RmrLabel_MaxParameterSize { get { return 0; } }
		public static uint RmrLabel_PropertyID { get { return 65538; } }
		public static uint RmrType_ParameterNumber { get { return 0; } }
		public static uint RmrType_MaxParameterSize { get { return 0; } }
		public static uint RmrType_PropertyID { get { return 65539; } }
		/// <summary>
		/// Assigns through the setters, so each default passes the same clamping and validation as
		/// any other write.
		/// </summary>
		public virtual void SetDefaultValues() {
			EBUSS_REF_CHAN = 0;
			ID = 0;
			RmrLabel = "";
			RmrType = "";
		}
		public void SetValues(CTIMP013Output_LineEBUSS timp013output_lineebuss) {
			EBUSS_REF_CHAN = timp013output_lineebuss.EBUSS_REF_CHAN;
			ID = timp013output_lineebuss.ID;
			RmrLabel = timp013output_lineebuss.RmrLabel;
			RmrType = timp013output_lineebuss.RmrType;
		}
		public override bool Equals(object other) {
			// Compares the four struct fields, with the strings compared by value; the
			// unknown-node lists and the notification flag play no part.
			return ((other is CTIMP013Output_LineEBUSS)) && (_TIMP013Output_LineEBUSS.EBUSS_REF_CHAN == ((CTIMP013Output_LineEBUSS) other)._TIMP013Output_LineEBUSS.EBUSS_REF_CHAN) && (_TIMP013Output_LineEBUSS.ID == ((CTIMP013Output_LineEBUSS) other)._TIMP013Output_LineEBUSS.ID) && (_TIMP013Output_LineEBUSS.RmrLabel == ((CTIMP013Output_LineEBUSS) other)._TIMP013Output_LineEBUSS.RmrLabel) && (_TIMP013Output_LineEBUSS.RmrType == ((CTIMP013Output_LineEBUSS) other)._TIMP013Output_LineEBUSS.RmrType);
		}
		public override int GetHashCode() {
			return base.GetHashCode();
		}
		public virtual bool IsValid() {
			bool retval = false;
			if (IsValidEBUSS_REF_CHAN(_TIMP013Output_LineEBUSS.EBUSS_REF_CHAN)) retval = true;
			if (IsValidID(_TIMP013Output_LineEBUSS.ID)) retval = true;
			if (IsValidRmrLabel(_TIMP013Output_LineEBUSS.RmrLabel)) retval = true;
			if (IsValidRmrType(_TIMP013Output_LineEBUSS.RmrType)) retval = true;
			return retval;
		}
		public virtual void GetEPAConfigString(ref string configString) {
			// Builds the line prefix from sub-block 10 and the ID; ID 7 gives "10,7,".
			string configBeginning = string.Format("{0},{1},", (ushort) 10, ID);
			GetEPAConfigString(configBeginning, ref configString);
		}
		/// <summary>
		/// Appends rather than replaces; with prefix "10,7," and channel 42, it adds the
		/// CRLF-terminated line "10,7,10,2,42".
		/// </summary>
		public virtual void GetEPAConfigString(string configBeginning, ref string configString) {
			configString += string.Format("{0}{1},{2},{3}\r\n", configBeginning, (ushort) 10, (ushort) EBUSS_REF_CHAN_ParameterNumber, EBUSS_REF_CHAN);
		}
		public virtual void GetEPAGroupConfigString(ref string configString) {
			// Replaces configString, unlike GetEPAConfigString, which appends.
			configString = string.Format("{0},{1}", (ushort) 10, ID);
		}
		public virtual void GetEPAMacroString(string prefix, uint subBlockNumber, uint parameterNumber, ref string macrostring) {
			// The output is cleared first, so only sub-block 10 with parameter 2 produces text.
			macrostring = string.Empty;
			if ((subBlockNumber == 10) && (parameterNumber == 2)) {
				macrostring = string.Format("{0},{1}", prefix, EBUSS_REF_CHAN);
			}
		}
		public virtual void GetEPAPayloadLength(ref string payloadLength) {
			// Sums the fixed widths: 5 + 0 gives "5".
			uint payloadSize = EBUSS_REF_CHAN_MaxParameterSize + ID_MaxParameterSize;
			payloadLength = string.Format("{0}", payloadSize);
		}
		public virtual void GetEPACommandPayload(ref string payload) {
			// Passes the channel with its maximum width of 5 and its current character count;
			// SetEPACommandPayload reads the same single field back.
			payload += C1Packet.ConvertNumberToString(EBUSS_REF_CHAN, EBUSS_REF_CHAN_MaxParameterSize, EBUSS_REF_CHAN.ToString().Length);
		}
		public virtual void SetEPACommandPayload(string payload) {
			// Reads one field of width 5 from the start of the payload. The number passes through
			// the setter, so 1500 is stored as 999, and Convert.ToUInt16 throws OverflowException
			// outside 0 to 65535.
			int startIndex = 0;
			EBUSS_REF_CHAN = Convert.ToUInt16(C1Packet.ConvertStringToNumber(payload, ref startIndex, EBUSS_REF_CHAN_MaxParameterSize));
		}
		public virtual void SetSendNotification(bool send = true) {
			_SendNotification = send;
		}
		protected bool IsValidEBUSS_REF_CHAN(ushort ebuss_ref_chan) {
			// Accepts 0 to 999, the same range the setter clamps to.
			bool retval = true;
			// Check range of value
			if ((ebuss_ref_chan < 0) || (ebuss_ref_chan > 999)) {
				// (0 <= EBUSS Reference Channel <= 999)
				retval = false;
			}
			// Check legal values
			else if ((((((((ebuss_ref_chan % 1) != 0)))) && (ebuss_ref_chan != 999)))) { // (0 - 999, step 1, Legal_06 = 999)
				retval = false;
			}
			return retval;
		}
		protected bool IsValidID(uint id) {
			bool retval = true;
			// Check range of value
			if ((id < 0) || (id > 4294967040)) {
				// (0 <= ID <= 4294967040)
				retval = false;
			}
			// Check legal values
			else if ((((((((id % 1) != 0)))) && (id != 4294967040)))) { // (0 - 4294967040, step 1, Legal_02 = 4294967040)
				retval = false;
			}
			return retval;
		}
		protected bool IsValidRmrLabel(string rmrlabel) {
			// Rejects null and text over 255 characters; an empty string passes.
			bool retval = true;
			if ((rmrlabel == null) || (rmrlabel.Length < 0) || (rmrlabel.Length > 255)) {
				// (0 <= Text Length <= 255)
				retval = false;
			}
			return retval;
		}
		protected bool IsValidRmrType(string rmrtype) {
			bool retval = true;
			if ((rmrtype == null) || (rmrtype.Length < 0) || (rmrtype.Length > 255)) {
				// (0 <= Text Length <= 255)
				retval = false;
			}
			return retval;
		}
		public virtual event PropertyChangedEventHandler PropertyChanged;
		/// <summary>
		/// Checks the notification flag again, so events stay off even when this is called directly
		/// or from a subclass.
		/// </summary>
		protected virtual void OnPropertyChanged(string name) {
			if ((PropertyChanged != null) && _SendNotification) PropertyChanged(this, new PropertyChangedEventArgs(name));
		}
		[StructLayout(LayoutKind.Sequential, Pack=1, CharSet=CharSet.Auto)]
		private struct STIMP013Output_LineEBUSS {
			public ushort EBUSS_REF_CHAN;
			public uint ID;
			public string RmrLabel;
			public string RmrType;
		}
	}
}
