/*
 * Holds five version strings, a numeric ID and two Rmr text fields for one protocol block, and
 * exposes them as change-notifying properties. All values live in one private struct. Each setter
 * validates before writing and then may raise PropertyChanged, and the defaults, copy and
 * payload-parsing methods all write through those setters. Static properties give each field's
 * parameter number, slot size and property ID. The payload methods use the slot sizes to lay the
 * five version strings end to end as 128-character NUL-padded slots, 640 characters in all, and
 * the config strings start with block number 4 and the ID.
 */
namespace EPADravetroProtocol_V8 {
	using System;
	using System.Collections.Generic;
	using System.Xml.Linq;
	using System.Runtime.InteropServices;
	using System.ComponentModel;


    public class CHUD001Bluetooth_ExpVERSION : INotifyPropertyChanged {
		protected List<XElement> _UnknownNodes = new List<XElement>();
		protected List<XAttribute> _UnknownAttributes = new List<XAttribute>();

		/// <summary>
		/// The struct's string fields start out null, so they are set to "" directly here and the
		/// string getters never return null. SetDefaultValues then runs through the setters, where
		/// these "" values already match and nothing changes.
		/// </summary>
		public CHUD001Bluetooth_ExpVERSION() {
		    _HUD001Bluetooth_ExpVERSION.HUD001Bluetooth_ExpVERSION_VERSION_MDO = "";
		    _HUD001Bluetooth_ExpVERSION.HUD001Bluetooth_ExpVERSION_VERSION_BASE = "";
		    _HUD001Bluetooth_ExpVERSION.HUD001Bluetooth_ExpVERSION_VERSION_APP1 = "";
		    _HUD001Bluetooth_ExpVERSION.HUD001Bluetooth_ExpVERSION_VERSION_APP2 = "";
		    _HUD001Bluetooth_ExpVERSION.HUD001Bluetooth_ExpVERSION_VERSION_WRAP = "";
		    _HUD001Bluetooth_ExpVERSION.RmrLabel = "";
		    _HUD001Bluetooth_ExpVERSION.RmrType = "";
		    this.SetDefaultValues();
		}

		/// <summary>
		/// Runs the default constructor first, so every field has a default before copying.
		/// SetValues then assigns through the setters, so a source value that fails validation
		/// leaves the default in place.
		/// </summary>
		public CHUD001Bluetooth_ExpVERSION(CHUD001Bluetooth_ExpVERSION hud001bluetooth_expversion)
		: this()
		{
		    this.SetValues(hud001bluetooth_expversion);
		}

		~CHUD001Bluetooth_ExpVERSION() {
		}

		public string HUD001Bluetooth_ExpVERSION_VERSION_MDO  {
			get { return _HUD001Bluetooth_ExpVERSION.HUD001Bluetooth_ExpVERSION_VERSION_MDO; }
			// A value that differs and passes validation is stored. Null, or a string over 128
			// characters, is rejected and the old value stays. PropertyChanged is raised after
			// every set while notifications are on, even when the value was equal or rejected.
			set { 
                if (value != _HUD001Bluetooth_ExpVERSION.HUD001Bluetooth_ExpVERSION_VERSION_MDO)
                {
                    var newValue = value;
                    if (this.IsValidHUD001Bluetooth_ExpVERSION_VERSION_MDO(newValue))
                    {
                        _HUD001Bluetooth_ExpVERSION.HUD001Bluetooth_ExpVERSION_VERSION_MDO = newValue;
                    }
                }
				if (_SendNotification) { OnPropertyChanged("HUD001Bluetooth_ExpVERSION_VERSION_MDO"); }
			}
		}

		public string HUD001Bluetooth_ExpVERSION_VERSION_BASE  {
			get { return _HUD001Bluetooth_ExpVERSION.HUD001Bluetooth_ExpVERSION_VERSION_BASE; }
			set { 
                if (value != _HUD001Bluetooth_ExpVERSION.HUD001Bluetooth_ExpVERSION_VERSION_BASE)
                {
                    var newValue = value;
                    if (this.IsValidHUD001Bluetooth_ExpVERSION_VERSION_BASE(newValue))
                    {
                        _HUD001Bluetooth_ExpVERSION.HUD001Bluetooth_ExpVERSION_VERSION_BASE = newValue;
                    }
                }
				if (_SendNotification) { OnPropertyChanged("HUD001Bluetooth_ExpVERSION_VERSION_BASE"); }
			}
		}

		public string HUD001Bluetooth_ExpVERSION_VERSION_APP1  {
			get { return _HUD001Bluetooth_ExpVERSION.HUD001Bluetooth_ExpVERSION_VERSION_APP1; }
			set { 
                if (value != _HUD001Bluetooth_ExpVERSION.HUD001Bluetooth_ExpVERSION_VERSION_APP1)
                {
                    var newValue = value;
                    if (this.IsValidHUD001Bluetooth_ExpVERSION_VERSION_APP1(newValue))
                    {
                        _HUD001Bluetooth_ExpVERSION.HUD001Bluetooth_ExpVERSION_VERSION_APP1 = newValue;
                    }
                }
				if (_SendNotification) { OnPropertyChanged("HUD001Bluetooth_ExpVERSION_VERSION_APP1"); }
			}
		}

		public string HUD001Bluetooth_ExpVERSION_VERSION_APP2  {
			get { return _HUD001Bluetooth_ExpVERSION.HUD001Bluetooth_ExpVERSION_VERSION_APP2; }
			set { 
                if (value != _HUD001Bluetooth_ExpVERSION.HUD001Bluetooth_ExpVERSION_VERSION_APP2)
                {
                    var newValue = value;
                    if (this.IsValidHUD001Bluetooth_ExpVERSION_VERSION_APP2(newValue))
                    {
                        _HUD001Bluetooth_ExpVERSION.HUD001Bluetooth_ExpVERSION_VERSION_APP2 = newValue;
                    }
                }
				if (_SendNotification) { OnPropertyChanged("HUD001Bluetooth_ExpVERSION_VERSION_APP2"); }
			}
		}

		public string HUD001Bluetooth_ExpVERSION_VERSION_WRAP  {
			get { return _HUD001Bluetooth_ExpVERSION.HUD001Bluetooth_ExpVERSION_VERSION_WRAP; }
			set { 
                if (value != _HUD001Bluetooth_ExpVERSION.HUD001Bluetooth_ExpVERSION_VERSION_WRAP)
                {
                    var newValue = value;
                    if (this.IsValidHUD001Bluetooth_ExpVERSION_VERSION_WRAP(newValue))
                    {
                        _HUD001Bluetooth_ExpVERSION.HUD001Bluetooth_ExpVERSION_VERSION_WRAP = newValue;
                    }
                }
				if (_SendNotification) { OnPropertyChanged("HUD001Bluetooth_ExpVERSION_VERSION_WRAP"); }
			}
		}

		public UInt32 ID  {
			get { return _HUD001Bluetooth_ExpVERSION.ID; }
			set { 
                if (value != _HUD001Bluetooth_ExpVERSION.ID)
                {
                    var newValue = value;
                    // Values above the ceiling are clamped before validation rather than rejected.
                    // For example, assigning 4294967295 stores 4294967040, and IsValidID then
                    // accepts it.
                    if (newValue > 4294967040) {
                        newValue = 4294967040;
                    }
                    if (newValue < 0) {
                        newValue = 0;
                    }
                    if (this.IsValidID(newValue))
                    {
                        _HUD001Bluetooth_ExpVERSION.ID = newValue;
                    }
                }
				if (_SendNotification) { OnPropertyChanged("ID"); }
			}
		}

		public string RmrLabel  {
			get { return _HUD001Bluetooth_ExpVERSION.RmrLabel; }
			set { 
                // Same pattern as the version strings, but with a 255-character limit from
                // IsValidRmrLabel. Null is rejected, and the notification still fires.
                if (value != _HUD001Bluetooth_ExpVERSION.RmrLabel)
                {
                    var newValue = value;
                    if (this.IsValidRmrLabel(newValue))
                    {
                        _HUD001Bluetooth_ExpVERSION.RmrLabel = newValue;
                    }
                }
				if (_SendNotification) { OnPropertyChanged("RmrLabel"); }
			}
		}

		public string RmrType  {
			get { return _HUD001Bluetooth_ExpVERSION.RmrType; }
			set { 
                if (value != _HUD001Bluetooth_ExpVERSION.RmrType)
                {
                    var newValue = value;
                    if (this.IsValidRmrType(newValue))
                    {
                        _HUD001Bluetooth_ExpVERSION.RmrType = newValue;
                    }
                }
				if (_SendNotification) { OnPropertyChanged("RmrType"); }
			}
		}


		/// <summary>
		/// Parameter numbers 1 to 5 give the slot order in the command payload and the cases in
		/// GetEPAMacroString. ID and the Rmr fields use 0 and are not part of the payload.
		/// </summary>
		public static UInt32 HUD001Bluetooth_ExpVERSION_VERSION_MDO_ParameterNumber {
			get { return 1; }
		}


		/// <summary>
		/// This slot size feeds the NUL padding in GetEPACommandPayload and the total in
		/// GetEPAPayloadLength. SetEPACommandPayload uses a literal 128 instead, so the two must be
		/// kept in step.
		/// </summary>
		public static UInt32 HUD001Bluetooth_ExpVERSION_VERSION_MDO_MaxParameterSize  {
			get { return 128; }
		}


		public static UInt32 HUD001Bluetooth_ExpVERSION_VERSION_MDO_PropertyID {
			get { return 3037; }
		}


		public static UInt32 HUD001Bluetooth_ExpVERSION_VERSION_BASE_ParameterNumber {
			get { return 2; }
		}


		public static UInt32 HUD001Bluetooth_ExpVERSION_VERSION_BASE_MaxParameterSize  {
			get { return 128; }
		}


		public static UInt32 HUD001Bluetooth_ExpVERSION_VERSION_BASE_PropertyID {
			get { return 3038; }
		}


		public static UInt32 HUD001Bluetooth_ExpVERSION_VERSION_APP1_ParameterNumber {
			get { return 3; }
		}


		public static UInt32 HUD001Bluetooth_ExpVERSION_VERSION_APP1_MaxParameterSize  {
			get { return 128; }
		}


		public static UInt32 HUD001Bluetooth_ExpVERSION_VERSION_APP1_PropertyID {
			get { return 3039; }
		}


		public static UInt32 HUD001Bluetooth_ExpVERSION_VERSION_APP2_ParameterNumber {
			get { return 4; }
		}


		public static UInt32 HUD001Bluetooth_ExpVERSION_VERSION_APP2_MaxParameterSize  {
			get { return 128; }
		}


		public static UInt32 HUD001Bluetooth_ExpVERSION_VERSION_APP2_PropertyID {
			get { return 3040; }
		}


		public static UInt32 HUD001Bluetooth_ExpVERSION_VERSION_WRAP_ParameterNumber {
			get { return 5; }
		}


		public static UInt32 HUD001Bluetooth_ExpVERSION_VERSION_WRAP_MaxParameterSize  {
			get { return 128; }
		}


		public static UInt32 HUD001Bluetooth_ExpVERSION_VERSION_WRAP_PropertyID {
			get { return 3041; }
		}


		public static UInt32 ID_ParameterNumber {
			get { return 0; }
		}


		/// <summary>
		/// A size of 0 adds nothing to the sum in GetEPAPayloadLength.
		/// </summary>
		public static UInt32 ID_MaxParameterSize  {
			get { return 0; }
		}


		public static UInt32 ID_PropertyID {
			get { return 5480; }
		}


		public static UInt32 RmrLabel_ParameterNumber {
			get { return 0; }
		}


		public static UInt32 RmrLabel_MaxParameterSize  {
			get { return 0; }
		}


		public static UInt32 RmrLabel_PropertyID {
			get { return 0x10002; }
		}


		public static UInt32 RmrType_ParameterNumber {
			get { return 0; }
		}


		public static UInt32 RmrType_MaxParameterSize  {
			get { return 0; }
		}


		public static UInt32 RmrType_PropertyID {
			get { return 0x10003; }
		}


		/// <summary>
		/// Assigns through the setters, so each assignment is validated and raises PropertyChanged
		/// when notifications are on. All string defaults are "", and the ID default is 0.
		/// </summary>
		public virtual void SetDefaultValues() {
			this.HUD001Bluetooth_ExpVERSION_VERSION_MDO = "";
			this.HUD001Bluetooth_ExpVERSION_VERSION_BASE = "";
			this.HUD001Bluetooth_ExpVERSION_VERSION_APP1 = "";
			this.HUD001Bluetooth_ExpVERSION_VERSION_APP2 = "";
			this.HUD001Bluetooth_ExpVERSION_VERSION_WRAP = "";
			this.ID = 0;
			this.RmrLabel = "";
			this.RmrType = "";
		}

		/// <summary>
		/// The source must not be null, because its properties are read directly. Each value passes
		/// through this object's setter and validation, which fires one notification per property.
		/// </summary>
		public void SetValues(CHUD001Bluetooth_ExpVERSION hud001bluetooth_expversion)
		{
			this.HUD001Bluetooth_ExpVERSION_VERSION_MDO = hud001bluetooth_expversion.HUD001Bluetooth_ExpVERSION_VERSION_MDO;
			this.HUD001Bluetooth_ExpVERSION_VERSION_BASE = hud001bluetooth_expversion.HUD001Bluetooth_ExpVERSION_VERSION_BASE;
			this.HUD001Bluetooth_ExpVERSION_VERSION_APP1 = hud001bluetooth_expversion.HUD001Bluetooth_ExpVERSION_VERSION_APP1;
			this.HUD001Bluetooth_ExpVERSION_VERSION_APP2 = hud001bluetooth_expversion.HUD001Bluetooth_ExpVERSION_VERSION_APP2;
			this.HUD001Bluetooth_ExpVERSION_VERSION_WRAP = hud001bluetooth_expversion.HUD001Bluetooth_ExpVERSION_VERSION_WRAP;
			this.ID = hud001bluetooth_expversion.ID;
			this.RmrLabel = hud001bluetooth_expversion.RmrLabel;
			this.RmrType = hud001bluetooth_expversion.RmrType;
		}

		/// <summary>
		/// Compares the backing fields, with strings compared by value. A null argument or a
		/// different type returns false.
		/// </summary>
		public override bool Equals(object other) {
		    return (other is CHUD001Bluetooth_ExpVERSION)
                && this._HUD001Bluetooth_ExpVERSION.HUD001Bluetooth_ExpVERSION_VERSION_MDO == ((CHUD001Bluetooth_ExpVERSION)other)._HUD001Bluetooth_ExpVERSION.HUD001Bluetooth_ExpVERSION_VERSION_MDO
                && this._HUD001Bluetooth_ExpVERSION.HUD001Bluetooth_ExpVERSION_VERSION_BASE == ((CHUD001Bluetooth_ExpVERSION)other)._HUD001Bluetooth_ExpVERSION.HUD001Bluetooth_ExpVERSION_VERSION_BASE
                && this._HUD001Bluetooth_ExpVERSION.HUD001Bluetooth_ExpVERSION_VERSION_APP1 == ((CHUD001Bluetooth_ExpVERSION)other)._HUD001Bluetooth_ExpVERSION.HUD001Bluetooth_ExpVERSION_VERSION_APP1
                && this._HUD001Bluetooth_ExpVERSION.HUD001Bluetooth_ExpVERSION_VERSION_APP2 == ((CHUD001Bluetooth_ExpVERSION)other)._HUD001Bluetooth_ExpVERSION.HUD001Bluetooth_ExpVERSION_VERSION_APP2
                && this._HUD001Bluetooth_ExpVERSION.HUD001Bluetooth_ExpVERSION_VERSION_WRAP == ((CHUD001Bluetooth_ExpVERSION)other)._HUD001Bluetooth_ExpVERSION.HUD001Bluetooth_ExpVERSION_VERSION_WRAP
                && this._HUD001Bluetooth_ExpVERSION.ID == ((CHUD001Bluetooth_ExpVERSION)other)._HUD001Bluetooth_ExpVERSION.ID
                && this._HUD001Bluetooth_ExpVERSION.RmrLabel == ((CHUD001Bluetooth_ExpVERSION)other)._HUD001Bluetooth_ExpVERSION.RmrLabel
                && this._HUD001Bluetooth_ExpVERSION.RmrType == ((CHUD001Bluetooth_ExpVERSION)other)._HUD001Bluetooth_ExpVERSION.RmrType;

		}

		public override int GetHashCode() {
			return base.GetHashCode ();
		}

		/// <summary>
		/// Returns true as soon as any one field passes its check, so the result is false only when
		/// every field fails.
		/// </summary>
		public virtual bool IsValid()
		{
			return this.IsValidHUD001Bluetooth_ExpVERSION_VERSION_MDO(this._HUD001Bluetooth_ExpVERSION.HUD001Bluetooth_ExpVERSION_VERSION_MDO)
			|| this.IsValidHUD001Bluetooth_ExpVERSION_VERSION_BASE(this._HUD001Bluetooth_ExpVERSION.HUD001Bluetooth_ExpVERSION_VERSION_BASE)
			|| this.IsValidHUD001Bluetooth_ExpVERSION_VERSION_APP1(this._HUD001Bluetooth_ExpVERSION.HUD001Bluetooth_ExpVERSION_VERSION_APP1)
			|| this.IsValidHUD001Bluetooth_ExpVERSION_VERSION_APP2(this._HUD001Bluetooth_ExpVERSION.HUD001Bluetooth_ExpVERSION_VERSION_APP2)
			|| this.IsValidHUD001Bluetooth_ExpVERSION_VERSION_WRAP(this._HUD001Bluetooth_ExpVERSION.HUD001Bluetooth_ExpVERSION_VERSION_WRAP)
			|| this.IsValidID(this._HUD001Bluetooth_ExpVERSION.ID)
			|| this.IsValidRmrLabel(this._HUD001Bluetooth_ExpVERSION.RmrLabel)
			|| this.IsValidRmrType(this._HUD001Bluetooth_ExpVERSION.RmrType);
		}

		/// <summary>
		/// Builds the prefix from block number 4 and the ID with a trailing comma, for example
		/// "4,7," for ID 7. It then passes the prefix to the overload below.
		/// </summary>
		public virtual void GetEPAConfigString(ref string configString)
		{
			string configBeginning = string.Format("{0},{1},",(UInt16)4,this.ID);
			this.GetEPAConfigString(configBeginning,ref configString);
		}

		/// <summary>
		/// Virtual hook whose body here leaves configString unchanged, so a derived class decides
		/// what to add after the prefix.
		/// </summary>
		public virtual void GetEPAConfigString(string configBeginning, ref string configString)
		{
			
		}

		/// <summary>
		/// Overwrites configString instead of appending, and has no trailing comma. For example, ID
		/// 7 gives "4,7".
		/// </summary>
		public virtual void GetEPAGroupConfigString(ref string configString)
		{
			configString = string.Format("{0},{1}",(UInt16)4,this.ID);
		}

		/// <summary>
		/// Always leaves macrostring empty. The switch only distinguishes sub-block 4 with
		/// parameter numbers 1 to 5, matching the ParameterNumber values, and takes no action in
		/// any case.
		/// </summary>
		public virtual void GetEPAMacroString(string prefix, UInt32 subBlockNumber, UInt32 parameterNumber, ref string macrostring)
		{
		    macrostring = string.Empty;
			string mac1 = string.Format("{0},{1},{2},", prefix, subBlockNumber, parameterNumber);
			switch (subBlockNumber) {
				case 4:
					switch (parameterNumber) {
						case 1: // HUD001Bluetooth_ExpVERSION_VERSION_MDO
						break;
						case 2: // HUD001Bluetooth_ExpVERSION_VERSION_BASE
						break;
						case 3: // HUD001Bluetooth_ExpVERSION_VERSION_APP1
						break;
						case 4: // HUD001Bluetooth_ExpVERSION_VERSION_APP2
						break;
						case 5: // HUD001Bluetooth_ExpVERSION_VERSION_WRAP
						break;
					}
				break;
			}
		}

        public virtual void GetEPAPayloadLength(ref string payloadLength)
        {
            // The sum is five slots of 128 plus 0 for ID, which is 640, so payloadLength becomes
            // "640".
            UInt32 length = HUD001Bluetooth_ExpVERSION_VERSION_MDO_MaxParameterSize + HUD001Bluetooth_ExpVERSION_VERSION_BASE_MaxParameterSize + HUD001Bluetooth_ExpVERSION_VERSION_APP1_MaxParameterSize + HUD001Bluetooth_ExpVERSION_VERSION_APP2_MaxParameterSize + HUD001Bluetooth_ExpVERSION_VERSION_WRAP_MaxParameterSize + ID_MaxParameterSize;
            payloadLength = string.Format("{0}", length);
        }

        public virtual void GetEPACommandPayload(ref string payload)
        {
            // Appends to whatever the caller already placed in payload, without separators. Each
            // value is padded with NUL characters to its fixed 128-character slot, matching the
            // layout that SetEPACommandPayload reads.
            payload += this.HUD001Bluetooth_ExpVERSION_VERSION_MDO.PadRight((int)HUD001Bluetooth_ExpVERSION_VERSION_MDO_MaxParameterSize, '\0');
            // Slots are appended in ParameterNumber order, 1 to 5. A value of exactly 128
            // characters gets no padding. ID and the Rmr fields are never written to the payload.
            payload += this.HUD001Bluetooth_ExpVERSION_VERSION_BASE.PadRight((int)HUD001Bluetooth_ExpVERSION_VERSION_BASE_MaxParameterSize, '\0');
            payload += this.HUD001Bluetooth_ExpVERSION_VERSION_APP1.PadRight((int)HUD001Bluetooth_ExpVERSION_VERSION_APP1_MaxParameterSize, '\0');
            payload += this.HUD001Bluetooth_ExpVERSION_VERSION_APP2.PadRight((int)HUD001Bluetooth_ExpVERSION_VERSION_APP2_MaxParameterSize, '\0');
            payload += this.HUD001Bluetooth_ExpVERSION_VERSION_WRAP.PadRight((int)HUD001Bluetooth_ExpVERSION_VERSION_WRAP_MaxParameterSize, '\0');
        }

        /// <summary>
        /// Reads five consecutive 128-character slots starting at offsets 0, 128, 256, 384 and 512,
        /// so the payload needs at least 640 characters. A shorter payload makes Substring throw
        /// ArgumentOutOfRangeException, and any slots read before the throw stay assigned.
        /// </summary>
        public virtual void SetEPACommandPayload(string payload)
        {
            // Trim('\0') removes NULs from both ends, so a value that began with NUL characters
            // does not round-trip. Each slot is assigned through its setter and validated.
            int payloadIndex = 0;            this.HUD001Bluetooth_ExpVERSION_VERSION_MDO = payload.Substring(payloadIndex, 128).Trim('\0');            payloadIndex += 128;
            this.HUD001Bluetooth_ExpVERSION_VERSION_BASE = payload.Substring(payloadIndex, 128).Trim('\0');            payloadIndex += 128;
            this.HUD001Bluetooth_ExpVERSION_VERSION_APP1 = payload.Substring(payloadIndex, 128).Trim('\0');            payloadIndex += 128;
            this.HUD001Bluetooth_ExpVERSION_VERSION_APP2 = payload.Substring(payloadIndex, 128).Trim('\0');            payloadIndex += 128;
            this.HUD001Bluetooth_ExpVERSION_VERSION_WRAP = payload.Substring(payloadIndex, 128).Trim('\0');            payloadIndex += 128;
        }

		#region ObservableObject
		public virtual event PropertyChangedEventHandler PropertyChanged;

		/// <summary>
		/// Checks the flag again as well as the handler, so calls made outside the setters also
		/// respect SetSendNotification.
		/// </summary>
		protected virtual void OnPropertyChanged(string name) {
			if (PropertyChanged != null && _SendNotification) {
				PropertyChanged(this, new PropertyChangedEventArgs(name));
			}
		}

		/// <summary>
		/// When this is false, the setters still store values but raise no events. It starts as
		/// true.
		/// </summary>
		protected bool _SendNotification = true;

		/// <summary>
		/// With no argument this turns notifications back on. Values changed while notifications
		/// were off produce no later catch-up events.
		/// </summary>
		public virtual void SetSendNotification(bool send = true) {
			_SendNotification = send;
		}

		#endregion ObservableObject

		#region SValidation
        /// <summary>
        /// Null is rejected, and an empty string is accepted. Lengths 0 to 128 pass, so a
        /// 129-character value is refused and the setter keeps the old value.
        /// </summary>
        protected bool IsValidHUD001Bluetooth_ExpVERSION_VERSION_MDO(string hud001bluetooth_expversion_version_mdo) {
            var isValid = true;
            if (hud001bluetooth_expversion_version_mdo == null)
            {
                isValid = false;
            }
            else
            if ((long)hud001bluetooth_expversion_version_mdo.Length < 0 || (long)hud001bluetooth_expversion_version_mdo.Length > 128)
            {
                isValid = false;
            }
            return isValid;
        }

        protected bool IsValidHUD001Bluetooth_ExpVERSION_VERSION_BASE(string hud001bluetooth_expversion_version_base) {
            var isValid = true;
            if (hud001bluetooth_expversion_version_base == null)
            {
                isValid = false;
            }
            else
            if ((long)hud001bluetooth_expversion_version_base.Length < 0 || (long)hud001bluetooth_expversion_version_base.Length > 128)
            {
                isValid = false;
            }
            return isValid;
        }

        protected bool IsValidHUD001Bluetooth_ExpVERSION_VERSION_APP1(string hud001bluetooth_expversion_version_app1) {
            var isValid = true;
            if (hud001bluetooth_expversion_version_app1 == null)
            {
                isValid = false;
            }
            else
            if ((long)hud001bluetooth_expversion_version_app1.Length < 0 || (long)hud001bluetooth_expversion_version_app1.Length > 128)
            {
                isValid = false;
            }
            return isValid;
        }

        protected bool IsValidHUD001Bluetooth_ExpVERSION_VERSION_APP2(string hud001bluetooth_expversion_version_app2) {
            var isValid = true;
            if (hud001bluetooth_expversion_version_app2 == null)
            {
                isValid = false;
            }
            else
            if ((long)hud001bluetooth_expversion_version_app2.Length < 0 || (long)hud001bluetooth_expversion_version_app2.Length > 128)
            {
                isValid = false;
            }
            return isValid;
        }

        protected bool IsValidHUD001Bluetooth_ExpVERSION_VERSION_WRAP(string hud001bluetooth_expversion_version_wrap) {
            var isValid = true;
            if (hud001bluetooth_expversion_version_wrap == null)
            {
                isValid = false;
            }
            else
            if ((long)hud001bluetooth_expversion_version_wrap.Length < 0 || (long)hud001bluetooth_expversion_version_wrap.Length > 128)
            {
                isValid = false;
            }
            return isValid;
        }

        /// <summary>
        /// Accepts the range 0 to 4294967040. The setter clamps larger values first, so an
        /// assignment through ID never reaches this method above the limit.
        /// </summary>
        protected bool IsValidID(UInt32 id) {
            var isValid = true;
            if (id < 0 || id > 4294967040)
            {
                isValid = false;
            }
            else
            if (id % 1 != 0 && id != 4294967040)
            {
                isValid = false;
            }
            return isValid;
        }

        /// <summary>
        /// Same rule as the version fields, but with a 255-character limit. These fields are
        /// outside the payload, so the larger limit does not affect slot sizes.
        /// </summary>
        protected bool IsValidRmrLabel(string rmrlabel) {
            var isValid = true;
            if (rmrlabel == null)
            {
                isValid = false;
            }
            else
            if ((long)rmrlabel.Length < 0 || (long)rmrlabel.Length > 255)
            {
                isValid = false;
            }
            return isValid;
        }

        protected bool IsValidRmrType(string rmrtype) {
            var isValid = true;
            if (rmrtype == null)
            {
                isValid = false;
            }
            else
            if ((long)rmrtype.Length < 0 || (long)rmrtype.Length > 255)
            {
                isValid = false;
            }
            return isValid;
        }
		#endregion SValidation
		/// <summary>
		/// Private value-type holder for all of the instance's state. It is stored in a field and
		/// updated in place by the setters.
		/// </summary>
		[StructLayout(LayoutKind.Sequential, Pack = 1, CharSet = CharSet.Auto)]
		struct SHUD001Bluetooth_ExpVERSION {
			public string HUD001Bluetooth_ExpVERSION_VERSION_MDO;
			public string HUD001Bluetooth_ExpVERSION_VERSION_BASE;
			public string HUD001Bluetooth_ExpVERSION_VERSION_APP1;
			public string HUD001Bluetooth_ExpVERSION_VERSION_APP2;
			public string HUD001Bluetooth_ExpVERSION_VERSION_WRAP;
			public UInt32 ID;
			public string RmrLabel;
			public string RmrType;
		};
		private SHUD001Bluetooth_ExpVERSION _HUD001Bluetooth_ExpVERSION;
    }
}
