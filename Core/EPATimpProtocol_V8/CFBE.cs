/*
 * Holds one set of FBE parameters (nine numeric and text fields, plus an ID and two labels) in a
 * private struct, and moves them between this object and the EPA text formats. Property setters
 * clamp numbers into a range and keep a new value only if its IsValid check passes. Unless
 * notifications are switched off, they then raise PropertyChanged. The encode methods walk the
 * nine FBE fields in ParameterNumber order, and SetEPACommandPayload reads them back in that same
 * order. Each text field's length comes from the numeric field read just before it.
 */
#region Namespaces
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Runtime.InteropServices;
using PelreTix;
#endregion Namespaces
namespace EPATimpProtocol_V8
{
	/// <summary>
	/// Each instance owns its values through the _FBE struct field, so copying between instances
	/// goes through SetValues or the copy constructor, and every copied value passes the setters'
	/// clamping and validation.
	/// </summary>
	public class CFBE : INotifyPropertyChanged
	{
		#region Private Parameter Variable
		/// <summary>
		/// Value-type storage behind every property; setters write its fields in place, and Equals
		/// reads another instance's struct directly, bypassing the getters.
		/// </summary>
		private SFBE _FBE;
		#endregion

		#region Variables to Facilitate Open EPA XML Schema
        protected List<System.Xml.Linq.XElement> _UnknownNodes = new List<System.Xml.Linq.XElement>();
        protected List<System.Xml.Linq.XAttribute> _UnknownAttributes = new List<System.Xml.Linq.XAttribute>();
        #endregion Variables to Facilitate Open EPA XML Schema

		#region Protected Notification Variable
		/// <summary>
		/// Checked in every setter and again in OnPropertyChanged; while false, no PropertyChanged
		/// event is raised.
		/// </summary>
		protected bool _SendNotification = true;
		#endregion

		#region Public Constructor/Destructor
		public CFBE()
		{
			// The struct's string fields start as null; setting them to empty here means getters
			// return empty strings even if an override of the virtual SetDefaultValues leaves a
			// text field untouched.
			_FBE.FBE_GN = string.Empty;
			_FBE.FBE_PV = string.Empty;
			_FBE.FBE_MSG = string.Empty;
			_FBE.RmrLabel = string.Empty;
			_FBE.RmrType = string.Empty;
			this.SetDefaultValues();
		}

		public CFBE(CFBE fbe) : this()
		{
			// this() runs first, so the defaults are in place before the other instance's values
			// are copied over them through the setters.
			this.SetValues(fbe);
		}

		~CFBE()
		{
		}
		#endregion

		#region Public Properties
		public decimal FBE_FBEO { 
			get {
				return _FBE.FBE_FBEO;
			}
			set {
				// Every property follows this pattern: a differing value is clamped into range,
				// stored only if its validator accepts it, and otherwise dropped silently so the
				// old value stays. For example, 120 becomes 99.000 and is stored, while 1.234
				// fails the 0.01-step check and leaves the field unchanged.
				if (value != _FBE.FBE_FBEO)
				{
					decimal adjval = value;
					// Adjust decimal value within minimum value range
					if (adjval < -9.000m)
					{
						adjval = -9.000m;
					}
					
					// Adjust decimal value within maximum value range
					if (adjval > 99.000m)
					{
						adjval = 99.000m;
					}
					
					// Ensure the value is within bounds of the parameter
					if (this.IsValidFBE_FBEO(adjval))
					{
						_FBE.FBE_FBEO = adjval;
					}
				}
				// Raised even when the value was equal or rejected, so a listener cannot infer
				// from the event that the stored value changed.
				if (_SendNotification) { OnPropertyChanged("FBE_FBEO");}
			}
		}
		public decimal FBE_EPT { 
			get {
				return _FBE.FBE_EPT;
			}
			set {
				if (value != _FBE.FBE_EPT)
				{
					decimal adjval = value;
					// Adjust decimal value within minimum value range
					if (adjval < -9.000m)
					{
						adjval = -9.000m;
					}
					
					// Adjust decimal value within maximum value range
					if (adjval > 99.000m)
					{
						adjval = 99.000m;
					}
					
					// Ensure the value is within bounds of the parameter
					if (this.IsValidFBE_EPT(adjval))
					{
						_FBE.FBE_EPT = adjval;
					}
				}
				if (_SendNotification) { OnPropertyChanged("FBE_EPT");}
			}
		}
		public decimal FBE_EPN { 
			get {
				return _FBE.FBE_EPN;
			}
			set {
				if (value != _FBE.FBE_EPN)
				{
					// FBE_EPN, FBE_GNL, FBE_PVL and FBE_MSGL clamp to the wider range -999 to 9999
					// instead of -9 to 99.
					decimal adjval = value;
					// Adjust decimal value within minimum value range
					if (adjval < -999.000m)
					{
						adjval = -999.000m;
					}
					
					// Adjust decimal value within maximum value range
					if (adjval > 9999.000m)
					{
						adjval = 9999.000m;
					}
					
					// Ensure the value is within bounds of the parameter
					if (this.IsValidFBE_EPN(adjval))
					{
						_FBE.FBE_EPN = adjval;
					}
				}
				if (_SendNotification) { OnPropertyChanged("FBE_EPN");}
			}
		}
		public decimal FBE_GNL { 
			get {
				return _FBE.FBE_GNL;
			}
			set {
				// SetEPACommandPayload uses the stored value as the number of characters of FBE_GN
				// to read, so a decoded length that this setter clamps or rejects changes where
				// the following fields are read from.
				if (value != _FBE.FBE_GNL)
				{
					decimal adjval = value;
					// Adjust decimal value within minimum value range
					if (adjval < -999.000m)
					{
						adjval = -999.000m;
					}
					
					// Adjust decimal value within maximum value range
					if (adjval > 9999.000m)
					{
						adjval = 9999.000m;
					}
					
					// Ensure the value is within bounds of the parameter
					if (this.IsValidFBE_GNL(adjval))
					{
						_FBE.FBE_GNL = adjval;
					}
				}
				if (_SendNotification) { OnPropertyChanged("FBE_GNL");}
			}
		}
		public string FBE_GN { 
			get {
				return _FBE.FBE_GN;
			}
			set {
				// Text properties are not clamped; only null or strings longer than 65535
				// characters are rejected, and a rejected assignment leaves the old text in place.
				if (value != _FBE.FBE_GN)
				{
					string adjval = value;

					// Ensure the value is within bounds of the parameter
					if (this.IsValidFBE_GN(adjval))
					{
						_FBE.FBE_GN = adjval;
					}
				}
				if (_SendNotification) { OnPropertyChanged("FBE_GN");}
			}
		}
		public decimal FBE_PVL { 
			get {
				return _FBE.FBE_PVL;
			}
			set {
				if (value != _FBE.FBE_PVL)
				{
					decimal adjval = value;
					// Adjust decimal value within minimum value range
					if (adjval < -999.000m)
					{
						adjval = -999.000m;
					}
					
					// Adjust decimal value within maximum value range
					if (adjval > 9999.000m)
					{
						adjval = 9999.000m;
					}
					
					// Ensure the value is within bounds of the parameter
					if (this.IsValidFBE_PVL(adjval))
					{
						_FBE.FBE_PVL = adjval;
					}
				}
				if (_SendNotification) { OnPropertyChanged("FBE_PVL");}
			}
		}
		public string FBE_PV { 
			get {
				return _FBE.FBE_PV;
			}
			set {
				if (value != _FBE.FBE_PV)
				{
					string adjval = value;

					// Ensure the value is within bounds of the parameter
					if (this.IsValidFBE_PV(adjval))
					{
						_FBE.FBE_PV = adjval;
					}
				}
				if (_SendNotification) { OnPropertyChanged("FBE_PV");}
			}
		}
		public decimal FBE_MSGL { 
			get {
				return _FBE.FBE_MSGL;
			}
			set {
				if (value != _FBE.FBE_MSGL)
				{
					decimal adjval = value;
					// Adjust decimal value within minimum value range
					if (adjval < -999.000m)
					{
						adjval = -999.000m;
					}
					
					// Adjust decimal value within maximum value range
					if (adjval > 9999.000m)
					{
						adjval = 9999.000m;
					}
					
					// Ensure the value is within bounds of the parameter
					if (this.IsValidFBE_MSGL(adjval))
					{
						_FBE.FBE_MSGL = adjval;
					}
				}
				if (_SendNotification) { OnPropertyChanged("FBE_MSGL");}
			}
		}
		public string FBE_MSG { 
			get {
				return _FBE.FBE_MSG;
			}
			set {
				if (value != _FBE.FBE_MSG)
				{
					string adjval = value;

					// Ensure the value is within bounds of the parameter
					if (this.IsValidFBE_MSG(adjval))
					{
						_FBE.FBE_MSG = adjval;
					}
				}
				if (_SendNotification) { OnPropertyChanged("FBE_MSG");}
			}
		}
		public uint ID { 
			get {
				return _FBE.ID;
			}
			set {
				if (value != _FBE.ID)
				{
					uint adjval = value;
					// Adjust uint value within maximum value range
					if (adjval > 4294967040)
					{
						// Values above 4294967040 are lowered to that limit, so the stored ID
						// never exceeds it.
						adjval = 4294967040;
					}
					// Adjust uint value within minimum value range
					if (adjval < 0)
					{
						adjval = 0;
					}
					// Ensure the value is within bounds of the macro value range
					if (IsValidID(adjval))
					{
						_FBE.ID = adjval;
					}
				}
				if (_SendNotification) { OnPropertyChanged("ID");}
			}
		}
		public string RmrLabel { 
			get {
				return _FBE.RmrLabel;
			}
			set {
				if (value != _FBE.RmrLabel)
				{
					string adjval = value;

					// Ensure the value is within bounds of the parameter
					if (this.IsValidRmrLabel(adjval))
					{
						// RmrLabel and RmrType accept at most 255 characters, unlike the 65535
						// allowed for the FBE text fields.
						_FBE.RmrLabel = adjval;
					}
				}
				if (_SendNotification) { OnPropertyChanged("RmrLabel");}
			}
		}
		public string RmrType { 
			get {
				return _FBE.RmrType;
			}
			set {
				if (value != _FBE.RmrType)
				{
					string adjval = value;

					// Ensure the value is within bounds of the parameter
					if (this.IsValidRmrType(adjval))
					{
						_FBE.RmrType = adjval;
					}
				}
				if (_SendNotification) { OnPropertyChanged("RmrType");}
			}
		}
		#endregion

		#region Public Static Properties
		/// <summary>
		/// ParameterNumber is each FBE field's index within sub-block 0; GetEPAConfigString and
		/// GetEPAMacroString use the same indexes 0 to 8.
		/// </summary>
		public static uint FBE_FBEO_ParameterNumber
		{
			get { return 0; }
		}
		/// <summary>
		/// MaxParameterSize is the fixed width passed to C1Packet when encoding or decoding a
		/// numeric field. Text fields have 0 because their width comes from the length field before
		/// them.
		/// </summary>
		public static uint FBE_FBEO_MaxParameterSize
		{
			get { return 2; }
		}
		public static uint FBE_FBEO_PropertyID
		{
			// The nine FBE fields use consecutive PropertyIDs starting at 5136; ID and the two
			// labels use separate values.
			get { return 5136; }
		}
		public static uint FBE_EPT_ParameterNumber
		{
			get { return 1; }
		}
		public static uint FBE_EPT_MaxParameterSize
		{
			get { return 2; }
		}
		public static uint FBE_EPT_PropertyID
		{
			get { return 5137; }
		}
		public static uint FBE_EPN_ParameterNumber
		{
			get { return 2; }
		}
		public static uint FBE_EPN_MaxParameterSize
		{
			get { return 4; }
		}
		public static uint FBE_EPN_PropertyID
		{
			get { return 5138; }
		}
		public static uint FBE_GNL_ParameterNumber
		{
			get { return 3; }
		}
		public static uint FBE_GNL_MaxParameterSize
		{
			get { return 4; }
		}
		public static uint FBE_GNL_PropertyID
		{
			get { return 5139; }
		}
		public static uint FBE_GN_ParameterNumber
		{
			get { return 4; }
		}
		public static uint FBE_GN_MaxParameterSize
		{
			get { return 0; }
		}
		public static uint FBE_GN_PropertyID
		{
			get { return 5140; }
		}
		public static uint FBE_PVL_ParameterNumber
		{
			get { return 5; }
		}
		public static uint FBE_PVL_MaxParameterSize
		{
			get { return 4; }
		}
		public static uint FBE_PVL_PropertyID
		{
			get { return 5141; }
		}
		public static uint FBE_PV_ParameterNumber
		{
			get { return 6; }
		}
		public static uint FBE_PV_MaxParameterSize
		{
			get { return 0; }
		}
		public static uint FBE_PV_PropertyID
		{
			get { return 5142; }
		}
		public static uint FBE_MSGL_ParameterNumber
		{
			get { return 7; }
		}
		public static uint FBE_MSGL_MaxParameterSize
		{
			get { return 4; }
		}
		public static uint FBE_MSGL_PropertyID
		{
			get { return 5143; }
		}
		public static uint FBE_MSG_ParameterNumber
		{
			get { return 8; }
		}
		public static uint FBE_MSG_MaxParameterSize
		{
			get { return 0; }
		}
		public static uint FBE_MSG_PropertyID
		{
			get { return 5144; }
		}
		/// <summary>
		/// ID, RmrLabel and RmrType all have parameter number 0 and size 0, and none of them is
		/// written into the command payload.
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

		#region Public Methods
		/// <summary>
		/// Assigns through the setters, so the usual clamping, validation and notification apply.
		/// Setters skip values equal to the stored one, so 0.000m does not replace a stored zero,
		/// and that field keeps the scale it already had.
		/// </summary>
		public virtual void SetDefaultValues()
		{
			this.FBE_FBEO = 0.000m;
			this.FBE_EPT = 0.000m;
			this.FBE_EPN = 0.000m;
			this.FBE_GNL = 0.000m;
			this.FBE_GN = "";
			this.FBE_PVL = 0.000m;
			this.FBE_PV = "";
			this.FBE_MSGL = 0.000m;
			this.FBE_MSG = "";
			this.ID = 0;
			this.RmrLabel = "";
			this.RmrType = "";
		}

		/// <summary>
		/// Copies through the setters, so each value is re-clamped and re-validated, and each
		/// property raises a notification when enabled. Passing null throws NullReferenceException
		/// at the first read.
		/// </summary>
		public void SetValues(CFBE fbe)
		{
			this.FBE_FBEO = fbe.FBE_FBEO;
			this.FBE_EPT = fbe.FBE_EPT;
			this.FBE_EPN = fbe.FBE_EPN;
			this.FBE_GNL = fbe.FBE_GNL;
			this.FBE_GN = fbe.FBE_GN;
			this.FBE_PVL = fbe.FBE_PVL;
			this.FBE_PV = fbe.FBE_PV;
			this.FBE_MSGL = fbe.FBE_MSGL;
			this.FBE_MSG = fbe.FBE_MSG;
			this.ID = fbe.ID;
			this.RmrLabel = fbe.RmrLabel;
			this.RmrType = fbe.RmrType;
		}

		/// <summary>
		/// Compares the stored fields of both instances, including ID and both labels; text fields
		/// compare by content through string ==.
		/// </summary>
		public override bool Equals(object? other)
		{
			return (other is CFBE &&
                _FBE.FBE_FBEO == ((CFBE)other)._FBE.FBE_FBEO &&
                _FBE.FBE_EPT == ((CFBE)other)._FBE.FBE_EPT &&
                _FBE.FBE_EPN == ((CFBE)other)._FBE.FBE_EPN &&
                _FBE.FBE_GNL == ((CFBE)other)._FBE.FBE_GNL &&
                _FBE.FBE_GN == ((CFBE)other)._FBE.FBE_GN &&
                _FBE.FBE_PVL == ((CFBE)other)._FBE.FBE_PVL &&
                _FBE.FBE_PV == ((CFBE)other)._FBE.FBE_PV &&
                _FBE.FBE_MSGL == ((CFBE)other)._FBE.FBE_MSGL &&
                _FBE.FBE_MSG == ((CFBE)other)._FBE.FBE_MSG &&
                _FBE.ID == ((CFBE)other)._FBE.ID &&
                _FBE.RmrLabel == ((CFBE)other)._FBE.RmrLabel &&
                _FBE.RmrType == ((CFBE)other)._FBE.RmrType )
                    ? true
                    : false;
        }

		public override int GetHashCode()
		{
			return base.GetHashCode();
		}

		/// <summary>
		/// Checks the fields in declaration order and returns true as soon as any single one passes
		/// its validator; false comes only when every field fails.
		/// </summary>
		public virtual bool IsValid()
		{
			if (IsValidFBE_FBEO(_FBE.FBE_FBEO))
			{
				return true;
			}

			if (IsValidFBE_EPT(_FBE.FBE_EPT))
			{
				return true;
			}

			if (IsValidFBE_EPN(_FBE.FBE_EPN))
			{
				return true;
			}

			if (IsValidFBE_GNL(_FBE.FBE_GNL))
			{
				return true;
			}

			if (IsValidFBE_GN(_FBE.FBE_GN))
			{
				return true;
			}

			if (IsValidFBE_PVL(_FBE.FBE_PVL))
			{
				return true;
			}

			if (IsValidFBE_PV(_FBE.FBE_PV))
			{
				return true;
			}

			if (IsValidFBE_MSGL(_FBE.FBE_MSGL))
			{
				return true;
			}

			if (IsValidFBE_MSG(_FBE.FBE_MSG))
			{
				return true;
			}

			if (IsValidID(_FBE.ID))
			{
				return true;
			}

			if (IsValidRmrLabel(_FBE.RmrLabel))
			{
				return true;
			}

			if (IsValidRmrType(_FBE.RmrType))
			{
				return true;
			}

			// None of the properties are valid, so return false.
			return false;
		}

		/// <summary>
		/// Builds the per-line prefix "0,&lt;ID&gt;," and delegates; with ID 7, every line starts
		/// "0,7,".
		/// </summary>
		public virtual void GetEPAConfigString(ref string configString)
		{
			string configBeginning = string.Format("{0:D},{1},", (ushort)0, this.ID);

			this.GetEPAConfigString(configBeginning, ref configString);
		}

		/// <summary>
		/// Appends rather than replaces: nine CRLF-terminated lines, one per FBE field, each being
		/// the prefix, sub-block 0, the parameter number and the value. For ID 7, the FBE_EPN line
		/// reads "0,7,0,2," followed by the value. ID and the labels get no line of their own.
		/// </summary>
		public virtual void GetEPAConfigString(string configBeginning, ref string configString)
		{
			configString += string.Format("{0}{1:D},{2:D},{3}\r\n", configBeginning, (ushort)0, (ushort)0, this.FBE_FBEO);
			configString += string.Format("{0}{1:D},{2:D},{3}\r\n", configBeginning, (ushort)0, (ushort)1, this.FBE_EPT);
			configString += string.Format("{0}{1:D},{2:D},{3}\r\n", configBeginning, (ushort)0, (ushort)2, this.FBE_EPN);
			configString += string.Format("{0}{1:D},{2:D},{3}\r\n", configBeginning, (ushort)0, (ushort)3, this.FBE_GNL);
			configString += string.Format("{0}{1:D},{2:D},{3}\r\n", configBeginning, (ushort)0, (ushort)4, this.FBE_GN);
			configString += string.Format("{0}{1:D},{2:D},{3}\r\n", configBeginning, (ushort)0, (ushort)5, this.FBE_PVL);
			configString += string.Format("{0}{1:D},{2:D},{3}\r\n", configBeginning, (ushort)0, (ushort)6, this.FBE_PV);
			configString += string.Format("{0}{1:D},{2:D},{3}\r\n", configBeginning, (ushort)0, (ushort)7, this.FBE_MSGL);
			configString += string.Format("{0}{1:D},{2:D},{3}\r\n", configBeginning, (ushort)0, (ushort)8, this.FBE_MSG);
		}

		/// <summary>
		/// Unlike the other builders, this overwrites configString and produces only
		/// "0,&lt;ID&gt;".
		/// </summary>
		public virtual void GetEPAGroupConfigString(ref string configString)
		{
			configString = string.Format("{0:D},{1}", (ushort)0, ID);
		}

		/// <summary>
		/// Only sub-block 0 with parameter numbers 0 to 8 yields text, in the form
		/// "&lt;prefix&gt;,&lt;value&gt;"; any other combination leaves macrostring empty.
		/// </summary>
		public virtual void GetEPAMacroString(string prefix, uint subBlockNumber, uint parameterNumber, ref string macrostring)
		{
			macrostring = string.Empty;
			string macroBeginning = string.Format("{0},{1},{2},", prefix, subBlockNumber, parameterNumber);

			if(subBlockNumber==0)
			{
				switch(parameterNumber)
				{
					case 0: macrostring = string.Format("{0},{1}", prefix, this.FBE_FBEO); break;
					case 1: macrostring = string.Format("{0},{1}", prefix, this.FBE_EPT); break;
					case 2: macrostring = string.Format("{0},{1}", prefix, this.FBE_EPN); break;
					case 3: macrostring = string.Format("{0},{1}", prefix, this.FBE_GNL); break;
					case 4: macrostring = string.Format("{0},{1}", prefix, this.FBE_GN); break;
					case 5: macrostring = string.Format("{0},{1}", prefix, this.FBE_PVL); break;
					case 6: macrostring = string.Format("{0},{1}", prefix, this.FBE_PV); break;
					case 7: macrostring = string.Format("{0},{1}", prefix, this.FBE_MSGL); break;
					case 8: macrostring = string.Format("{0},{1}", prefix, this.FBE_MSG); break;
				}
			}
		}

		public virtual void GetEPAPayloadLength(ref string payloadLength)
		{
			// Sums the fixed widths 2+2+4+4+0+4+0+4+0+0 = 20. Text fields add 0, so the figure
			// covers only the numeric fields, whatever the length of the text.
			uint len = FBE_FBEO_MaxParameterSize + FBE_EPT_MaxParameterSize + FBE_EPN_MaxParameterSize + FBE_GNL_MaxParameterSize + FBE_GN_MaxParameterSize + FBE_PVL_MaxParameterSize + FBE_PV_MaxParameterSize + FBE_MSGL_MaxParameterSize + FBE_MSG_MaxParameterSize + ID_MaxParameterSize;

			payloadLength = string.Format("{0}", len);
		}

		/// <summary>
		/// Appends to the caller's string in the same order SetEPACommandPayload decodes. Each
		/// numeric field goes in at its fixed width, and each text field goes in raw right after
		/// its length field. No padding or terminator is added to the text, so its length must
		/// match FBE_GNL, FBE_PVL or FBE_MSGL for the payload to decode back into the same fields.
		/// </summary>
		public virtual void GetEPACommandPayload(ref string payload)
		{
			payload += C1Packet.ConvertNumberToString(this.FBE_FBEO, FBE_FBEO_MaxParameterSize, this.FBE_FBEO.ToString().Length);
			payload += C1Packet.ConvertNumberToString(this.FBE_EPT, FBE_EPT_MaxParameterSize, this.FBE_EPT.ToString().Length);
			payload += C1Packet.ConvertNumberToString(this.FBE_EPN, FBE_EPN_MaxParameterSize, this.FBE_EPN.ToString().Length);
			payload += C1Packet.ConvertNumberToString(this.FBE_GNL, FBE_GNL_MaxParameterSize, this.FBE_GNL.ToString().Length);
			payload += this.FBE_GN;
			payload += C1Packet.ConvertNumberToString(this.FBE_PVL, FBE_PVL_MaxParameterSize, this.FBE_PVL.ToString().Length);
			payload += this.FBE_PV;
			payload += C1Packet.ConvertNumberToString(this.FBE_MSGL, FBE_MSGL_MaxParameterSize, this.FBE_MSGL.ToString().Length);
			payload += this.FBE_MSG;
		}

		/// <summary>
		/// Reads fields in encoding order, with begin as a cursor that is passed by ref to each
		/// numeric read. Each text field takes exactly as many characters as the length field just
		/// stored, so the length setter must run before its text is cut. For example, GNL decoded
		/// as 5 takes the five characters starting at begin as FBE_GN, and begin then moves past
		/// them. Trailing NUL characters are trimmed from each text field.
		/// </summary>
		public virtual void SetEPACommandPayload(string payload)
		{
			int begin = 0;
			this.FBE_FBEO = C1Packet.ConvertStringToNumber(payload, ref begin, FBE_FBEO_MaxParameterSize);
			this.FBE_EPT = C1Packet.ConvertStringToNumber(payload, ref begin, FBE_EPT_MaxParameterSize);
			this.FBE_EPN = C1Packet.ConvertStringToNumber(payload, ref begin, FBE_EPN_MaxParameterSize);
			this.FBE_GNL = C1Packet.ConvertStringToNumber(payload, ref begin, FBE_GNL_MaxParameterSize);
			int len = 0;
			// Uses the stored, already clamped and validated value; Convert.ToInt32 rounds any
			// fraction, and a negative length or one running past the payload's end makes
			// Substring throw ArgumentOutOfRangeException.
			len = Convert.ToInt32(this.FBE_GNL);
			this.FBE_GN = payload.Substring(begin, len).Trim('\0');
			begin += len;
			this.FBE_PVL = C1Packet.ConvertStringToNumber(payload, ref begin, FBE_PVL_MaxParameterSize);
			len = Convert.ToInt32(this.FBE_PVL);
			this.FBE_PV = payload.Substring(begin, len).Trim('\0');
			begin += len;
			this.FBE_MSGL = C1Packet.ConvertStringToNumber(payload, ref begin, FBE_MSGL_MaxParameterSize);
			len = Convert.ToInt32(this.FBE_MSGL);
			this.FBE_MSG = payload.Substring(begin, len).Trim('\0');
			begin += len;
		}

		/// <summary>
		/// Called with no argument, this turns notifications back on.
		/// </summary>
		public virtual void SetSendNotification(bool send = true)
		{
			_SendNotification = send;
		}
		#endregion

		#region Protected Methods
		/// Determines if the specified fbe_fbeo parameter is a valid value of FBE type.
		protected bool IsValidFBE_FBEO(decimal fbe_fbeo)
		{
			// Scales the value to thousandths as Int64, rounding any finer digits, then requires
			// the range -9000 to 99000 and a multiple of 10, i.e. a step of 0.01. For example,
			// 12.34 gives 12340 and is accepted, while 12.345 gives 12345 and is rejected.
			bool isValid = true;
			if (Convert.ToInt64(fbe_fbeo * 1000.0m) < Convert.ToInt64(-9000) || Convert.ToInt64(fbe_fbeo * 1000.0m) > Convert.ToInt64(99000))
			{
				isValid = false;
			}
			else if (Convert.ToInt64(fbe_fbeo * 1000.0m) % Convert.ToInt64(10) != 0 && fbe_fbeo != 99.000m) // 0.01 multiple required
			{
				isValid = false;
			}
			return isValid;
		}

		/// Determines if the specified fbe_ept parameter is a valid value of FBE type.
		protected bool IsValidFBE_EPT(decimal fbe_ept)
		{
			bool isValid = true;
			if (Convert.ToInt64(fbe_ept * 1000.0m) < Convert.ToInt64(-9000) || Convert.ToInt64(fbe_ept * 1000.0m) > Convert.ToInt64(99000))
			{
				isValid = false;
			}
			else if (Convert.ToInt64(fbe_ept * 1000.0m) % Convert.ToInt64(10) != 0 && fbe_ept != 99.000m) // 0.01 multiple required
			{
				isValid = false;
			}
			return isValid;
		}

		/// Determines if the specified fbe_epn parameter is a valid value of FBE type.
		protected bool IsValidFBE_EPN(decimal fbe_epn)
		{
			// Applies the same scaled check as IsValidFBE_FBEO, over -999 to 9999; the three
			// wider-range validators that follow repeat it.
			bool isValid = true;
			if (Convert.ToInt64(fbe_epn * 1000.0m) < Convert.ToInt64(-999000) || Convert.ToInt64(fbe_epn * 1000.0m) > Convert.ToInt64(9999000))
			{
				isValid = false;
			}
			else if (Convert.ToInt64(fbe_epn * 1000.0m) % Convert.ToInt64(10) != 0 && fbe_epn != 9999.000m) // 0.01 multiple required
			{
				isValid = false;
			}
			return isValid;
		}

		/// Determines if the specified fbe_gnl parameter is a valid value of FBE type.
		protected bool IsValidFBE_GNL(decimal fbe_gnl)
		{
			bool isValid = true;
			if (Convert.ToInt64(fbe_gnl * 1000.0m) < Convert.ToInt64(-999000) || Convert.ToInt64(fbe_gnl * 1000.0m) > Convert.ToInt64(9999000))
			{
				isValid = false;
			}
			else if (Convert.ToInt64(fbe_gnl * 1000.0m) % Convert.ToInt64(10) != 0 && fbe_gnl != 9999.000m) // 0.01 multiple required
			{
				isValid = false;
			}
			return isValid;
		}

		/// Determines if the specified fbe_gn parameter is a valid value of FBE type.
		protected bool IsValidFBE_GN(string fbe_gn)
		{
			// Fails only for null or more than 65535 characters; an empty string is valid.
			bool isValid = true;
			if (fbe_gn == null || fbe_gn.Length < 0 || fbe_gn.Length > 65535)
			{
				isValid = false;
			}
			return isValid;
		}

		/// Determines if the specified fbe_pvl parameter is a valid value of FBE type.
		protected bool IsValidFBE_PVL(decimal fbe_pvl)
		{
			bool isValid = true;
			if (Convert.ToInt64(fbe_pvl * 1000.0m) < Convert.ToInt64(-999000) || Convert.ToInt64(fbe_pvl * 1000.0m) > Convert.ToInt64(9999000))
			{
				isValid = false;
			}
			else if (Convert.ToInt64(fbe_pvl * 1000.0m) % Convert.ToInt64(10) != 0 && fbe_pvl != 9999.000m) // 0.01 multiple required
			{
				isValid = false;
			}
			return isValid;
		}

		/// Determines if the specified fbe_pv parameter is a valid value of FBE type.
		protected bool IsValidFBE_PV(string fbe_pv)
		{
			bool isValid = true;
			if (fbe_pv == null || fbe_pv.Length < 0 || fbe_pv.Length > 65535)
			{
				isValid = false;
			}
			return isValid;
		}

		/// Determines if the specified fbe_msgl parameter is a valid value of FBE type.
		protected bool IsValidFBE_MSGL(decimal fbe_msgl)
		{
			bool isValid = true;
			if (Convert.ToInt64(fbe_msgl * 1000.0m) < Convert.ToInt64(-999000) || Convert.ToInt64(fbe_msgl * 1000.0m) > Convert.ToInt64(9999000))
			{
				isValid = false;
			}
			else if (Convert.ToInt64(fbe_msgl * 1000.0m) % Convert.ToInt64(10) != 0 && fbe_msgl != 9999.000m) // 0.01 multiple required
			{
				isValid = false;
			}
			return isValid;
		}

		/// Determines if the specified fbe_msg parameter is a valid value of FBE type.
		protected bool IsValidFBE_MSG(string fbe_msg)
		{
			bool isValid = true;
			if (fbe_msg == null || fbe_msg.Length < 0 || fbe_msg.Length > 65535)
			{
				isValid = false;
			}
			return isValid;
		}

		/// Determines if the specified id parameter is a valid value of ID type.
		protected bool IsValidID(uint id)
		{
			// Rejects only values above 4294967040; every other uint passes.
			bool isValid = true;
			if (id < 0 || id > 4294967040)
			{
				isValid = false;
			}
			else if (id % 1 != 0 && id != 4294967040) // 1 multiple required
			{

				isValid = false;
			}
			return isValid;
		}

		protected bool IsValidRmrLabel(string rmrlabel)
		{
			// Fails only for null or more than 255 characters; an empty string is valid.
			bool isValid = true;
			if (rmrlabel == null || rmrlabel.Length < 0 || rmrlabel.Length > 255)
			{
				isValid = false;
			}
			return isValid;
		}

		protected bool IsValidRmrType(string rmrtype)
		{
			bool isValid = true;
			if (rmrtype == null || rmrtype.Length < 0 || rmrtype.Length > 255)
			{
				isValid = false;
			}
			return isValid;
		}
		#endregion

		#region Public INotifyPropertyChanged Code
		// INotifyPropertyChanged Event
		public virtual event PropertyChangedEventHandler? PropertyChanged;

		/// <summary>
		/// The flag is checked here as well as in the setters, so a direct call is also silenced
		/// while notifications are off.
		/// </summary>
		protected virtual void OnPropertyChanged(string name)
		{
			if (this.PropertyChanged != null && _SendNotification)
			{
				this.PropertyChanged(this, new PropertyChangedEventArgs(name));
			}
		}
		#endregion

		#region Fields

		/// Represents the stored values of the <see cref="CFBE" /> parameter.
		[StructLayout(LayoutKind.Sequential, CharSet = CharSet.Auto, Pack=1)]
		struct SFBE 
		{
			/// <summary>
			/// Decimal fields keep the scale they were last assigned with, and that scale shows
			/// when they are formatted into config, macro or payload text.
			/// </summary>
			public decimal FBE_FBEO;
			public decimal FBE_EPT;
			public decimal FBE_EPN;
			public decimal FBE_GNL;
			public string FBE_GN;
			public decimal FBE_PVL;
			public string FBE_PV;
			public decimal FBE_MSGL;
			public string FBE_MSG;
			public uint ID;
			public string RmrLabel;
			public string RmrType;
		}
		#endregion
	}
}
