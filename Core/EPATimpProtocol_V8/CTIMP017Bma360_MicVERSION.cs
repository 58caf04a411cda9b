/*
 * Holds three version strings (MDO, APP and FPGA), a numeric ID and the RmrLabel and RmrType
 * strings for one protocol record, and raises PropertyChanged when they are set. All values live
 * in one private struct, and every public setter checks the value against its matching IsValid
 * method before storing it. Static properties give each field a parameter number, a maximum size
 * and a property ID. The record is turned into EPA text in two ways: config strings that begin
 * with 19 and the ID, and a fixed 384-character payload made of three NUL-padded 128-character
 * fields that SetEPACommandPayload reads back in the same order. SetSendNotification switches the
 * change events on or off for all setters.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Runtime.InteropServices;
using System.Xml.Linq;

namespace EPATimpProtocol_V8
{
    /// <summary>
    /// Property values are kept in the _TIMP017Bma360_MicVERSION struct field and are only reached
    /// through the properties and the methods below, so any new field must be added to the struct,
    /// SetDefaultValues, SetValues and Equals.
    /// </summary>
    public class CTIMP017Bma360_MicVERSION : INotifyPropertyChanged
    {
            /// <summary>
            /// The struct's string fields start as null, so they are set to empty here first.
            /// SetDefaultValues then assigns "" through the setters, finds nothing changed and
            /// stores nothing. ID is a uint and already starts at 0.
            /// </summary>
            public CTIMP017Bma360_MicVERSION()
            {
                _TIMP017Bma360_MicVERSION.TIMP017Bma360_MicVERSION_VERSION_MDO = string.Empty;
                _TIMP017Bma360_MicVERSION.TIMP017Bma360_MicVERSION_VERSION_APP = string.Empty;
                _TIMP017Bma360_MicVERSION.TIMP017Bma360_MicVERSION_VERSION_FPGA = string.Empty;
                _TIMP017Bma360_MicVERSION.RmrLabel = string.Empty;
                _TIMP017Bma360_MicVERSION.RmrType = string.Empty;

                SetDefaultValues();
            }

            /// <summary>
            /// this() runs first and sets the defaults, then every property is copied through its
            /// setter. A null argument throws when SetValues reads from it.
            /// </summary>
            public CTIMP017Bma360_MicVERSION(CTIMP017Bma360_MicVERSION timp017bma360_micversion) : this()
            {
                // sort of copy constructor...
                SetValues(timp017bma360_micversion);
            }

            ~CTIMP017Bma360_MicVERSION()
            {
            }

            /// <summary>
            /// Bitmap !!!
            /// filter MDO versions
            /// MinSize: 0
            /// MaxSize: 128
            /// </summary>

            public string TIMP017Bma360_MicVERSION_VERSION_MDO
            {
                get
                {
                    return _TIMP017Bma360_MicVERSION.TIMP017Bma360_MicVERSION_VERSION_MDO;
                }

                // A value that is null or longer than 128 characters is ignored and the old value
                // stays. PropertyChanged is still raised whenever notification is on, even when
                // nothing was stored.
                set
                {
                    if (value != _TIMP017Bma360_MicVERSION.TIMP017Bma360_MicVERSION_VERSION_MDO)
                    {
                        string v = value;
                        if (IsValidTIMP017Bma360_MicVERSION_VERSION_MDO(v))
                        {
                            _TIMP017Bma360_MicVERSION.TIMP017Bma360_MicVERSION_VERSION_MDO = v;
                        }
                    }
                    if (_SendNotification) OnPropertyChanged("TIMP017Bma360_MicVERSION_VERSION_MDO");
                }
            }

            /// <summary>
            /// Bitmap !!!
            /// filter APP versions
            /// MinSize: 0
            /// MaxSize: 128
            /// </summary>
            public string TIMP017Bma360_MicVERSION_VERSION_APP
            {
                get
                {
                    return _TIMP017Bma360_MicVERSION.TIMP017Bma360_MicVERSION_VERSION_APP;
                }

                set
                {
                    if (value != _TIMP017Bma360_MicVERSION.TIMP017Bma360_MicVERSION_VERSION_APP)
                    {
                        string v = value;
                        if (IsValidTIMP017Bma360_MicVERSION_VERSION_APP(v))
                        {
                            _TIMP017Bma360_MicVERSION.TIMP017Bma360_MicVERSION_VERSION_APP = v;
                        }
                    }
                    if (_SendNotification) OnPropertyChanged("TIMP017Bma360_MicVERSION_VERSION_APP");
                }
            }

            /// <summary>
            /// Bitmap !!!
            /// filter FPGA versions
            /// MinSize: 0
            /// MaxSize: 128
            /// </summary>
            public string TIMP017Bma360_MicVERSION_VERSION_FPGA
            {
                get
                {
                    return _TIMP017Bma360_MicVERSION.TIMP017Bma360_MicVERSION_VERSION_FPGA;
                }

                set
                {
                    if (value != _TIMP017Bma360_MicVERSION.TIMP017Bma360_MicVERSION_VERSION_FPGA)
                    {
                        string v = value;
                        if (IsValidTIMP017Bma360_MicVERSION_VERSION_FPGA(v))
                        {
                            _TIMP017Bma360_MicVERSION.TIMP017Bma360_MicVERSION_VERSION_FPGA = v;
                        }
                    }
                    if (_SendNotification) OnPropertyChanged("TIMP017Bma360_MicVERSION_VERSION_FPGA");
                }
            }

            /// <summary>
            /// MinVal: 0
            /// MaxVal: 4294967040
            /// Increment: 1
            /// Reso: 0
            /// </summary>
            public uint ID
            {
                get
                {
                    return _TIMP017Bma360_MicVERSION.ID;
                }

                set
                {
                    // The clamp only runs when the value differs from the stored one. For example,
                    // 4294967295 (uint.MaxValue) is stored as 4294967040, and any value up to
                    // 4294967040 is stored unchanged.
                    if (value != _TIMP017Bma360_MicVERSION.ID)
                    {
                        uint v = value;
                        if (v > 4294967040) v = 4294967040;
                        if (v < 0) v = 0;

                        if (IsValidID(v))
                        {
                            _TIMP017Bma360_MicVERSION.ID = v;
                        }
                    }
                    // As with the string setters, the event fires even if the value was equal or
                    // was rejected.
                    if (_SendNotification) OnPropertyChanged("ID");
                }
            }

            public string RmrLabel
            {
                get
                {
                    return _TIMP017Bma360_MicVERSION.RmrLabel;
                }

                // RmrLabel and RmrType allow up to 255 characters, unlike the 128-character limit
                // on the version fields.
                set
                {
                    if (value != _TIMP017Bma360_MicVERSION.RmrLabel)
                    {
                        string v = value;
                        if (IsValidRmrLabel(v))
                        {
                            _TIMP017Bma360_MicVERSION.RmrLabel = v;
                        }
                    }
                    if (_SendNotification) OnPropertyChanged("RmrLabel");
                }
            }

            public string RmrType
            {
                get
                {
                    return _TIMP017Bma360_MicVERSION.RmrType;
                }

                set
                {
                    if (value != _TIMP017Bma360_MicVERSION.RmrType)
                    {
                        string v = value;
                        if (IsValidRmrType(v))
                        {
                            _TIMP017Bma360_MicVERSION.RmrType = v;
                        }
                    }
                    if (_SendNotification) OnPropertyChanged("RmrType");
                }
            }


            /// <summary>
            /// ParameterNumber places each version field in the payload order 1, 2 and 3. ID,
            /// RmrLabel and RmrType return 0 and are not part of the payload.
            /// </summary>
            public static uint TIMP017Bma360_MicVERSION_VERSION_MDO_ParameterNumber
            {
                get
                {
                    return 1;
                }
            }

            /// <summary>
            /// Matches the 128-character limit that IsValidTIMP017Bma360_MicVERSION_VERSION_MDO
            /// checks and the 128-character slot used by the payload methods.
            /// </summary>
            public static uint TIMP017Bma360_MicVERSION_VERSION_MDO_MaxParameterSize
            {
                get
                {
                    return 128;
                }
            }

            public static uint TIMP017Bma360_MicVERSION_VERSION_MDO_PropertyID
            {
                get
                {
                    return 3934;
                }
            }


            public static uint TIMP017Bma360_MicVERSION_VERSION_APP_ParameterNumber
            {
                get
                {
                    return 2;
                }
            }

            public static uint TIMP017Bma360_MicVERSION_VERSION_APP_MaxParameterSize
            {
                get
                {
                    return 128;
                }
            }

            public static uint TIMP017Bma360_MicVERSION_VERSION_APP_PropertyID
            {
                get
                {
                    return 3935;
                }
            }


            public static uint TIMP017Bma360_MicVERSION_VERSION_FPGA_ParameterNumber
            {
                get
                {
                    return 3;
                }
            }

            public static uint TIMP017Bma360_MicVERSION_VERSION_FPGA_MaxParameterSize
            {
                get
                {
                    return 128;
                }
            }

            public static uint TIMP017Bma360_MicVERSION_VERSION_FPGA_PropertyID
            {
                get
                {
                    return 3936;
                }
            }


            /// <summary>
            /// ID_MaxParameterSize is also 0, so the ID adds nothing to the length that
            /// GetEPAPayloadLength reports.
            /// </summary>
            public static uint ID_ParameterNumber
            {
                get
                {
                    return 0;
                }
            }

            public static uint ID_MaxParameterSize
            {
                get
                {
                    return 0;
                }
            }

            public static uint ID_PropertyID
            {
                get
                {
                    return 5480;
                }
            }

            public static uint RmrLabel_ParameterNumber
            {
                get
                {
                    return 0;
                }
            }

            public static uint RmrLabel_MaxParameterSize
            {
                get
                {
                    return 0;
                }
            }

            public static uint RmrLabel_PropertyID
            {
                get
                {
                    return 65538;
                }
            }

            public static uint RmrType_ParameterNumber
            {
                get
                {
                    return 0;
                }
            }

            public static uint RmrType_MaxParameterSize
            {
                get
                {
                    return 0;
                }
            }

            public static uint RmrType_PropertyID
            {
                get
                {
                    return 65539;
                }
            }

            #region properties internal variables
            /// <summary>
            /// The struct is a value type held inline in the class, so the setters change the field
            /// in place through _TIMP017Bma360_MicVERSION.
            /// </summary>
            [StructLayout(LayoutKind.Sequential, CharSet = CharSet.Auto, Pack = 1)]
            private struct STIMP017Bma360_MicVERSION
            {
                public string TIMP017Bma360_MicVERSION_VERSION_MDO;
                public string TIMP017Bma360_MicVERSION_VERSION_APP;
                public string TIMP017Bma360_MicVERSION_VERSION_FPGA;
                public uint ID;
                public string RmrLabel;
                public string RmrType;
            }

            private STIMP017Bma360_MicVERSION _TIMP017Bma360_MicVERSION;

            #endregion

            #region unknown xml processing
            /// <summary>
            /// These lists hold XML elements and attributes. They start empty for each instance and
            /// are protected, so derived classes can use them. Equals and SetValues do not look at
            /// them.
            /// </summary>
            protected System.Collections.Generic.List<System.Xml.Linq.XElement> _UnknownNodes = new System.Collections.Generic.List<System.Xml.Linq.XElement>();

            protected System.Collections.Generic.List<System.Xml.Linq.XAttribute> _UnknownAttributes = new System.Collections.Generic.List<System.Xml.Linq.XAttribute>();
            #endregion

            /// <summary>
            /// Checked both in every setter and in OnPropertyChanged. Setting it to false therefore
            /// silences both the setters and any direct call to OnPropertyChanged.
            /// </summary>
            protected bool _SendNotification = true;


            /// <summary>
            /// Each assignment goes through its setter, so one PropertyChanged event per property
            /// is raised whenever notification is on. Because the method is virtual, derived
            /// classes can change the defaults that the constructor applies.
            /// </summary>
            public virtual void SetDefaultValues()
            {
                this.TIMP017Bma360_MicVERSION_VERSION_MDO = "";
                this.TIMP017Bma360_MicVERSION_VERSION_APP = "";
                this.TIMP017Bma360_MicVERSION_VERSION_FPGA = "";
                this.ID = 0;
                this.RmrLabel = "";
                this.RmrType = "";
            }

            /// <summary>
            /// Each copied value passes through the receiving setter's validation and clamp, and
            /// one event per property is raised. Calling SetSendNotification(false) before this
            /// call and SetSendNotification() after it copies the record without raising the six
            /// events.
            /// </summary>
            public void SetValues(CTIMP017Bma360_MicVERSION timp017bma360_micversion)
            {
                this.TIMP017Bma360_MicVERSION_VERSION_MDO = timp017bma360_micversion.TIMP017Bma360_MicVERSION_VERSION_MDO;
                this.TIMP017Bma360_MicVERSION_VERSION_APP = timp017bma360_micversion.TIMP017Bma360_MicVERSION_VERSION_APP;
                this.TIMP017Bma360_MicVERSION_VERSION_FPGA = timp017bma360_micversion.TIMP017Bma360_MicVERSION_VERSION_FPGA;
                this.ID = timp017bma360_micversion.ID;
                this.RmrLabel = timp017bma360_micversion.RmrLabel;
                this.RmrType = timp017bma360_micversion.RmrType;
            }

            /// <summary>
            /// Returns false for null or for an object that is not a CTIMP017Bma360_MicVERSION,
            /// including a derived type. Otherwise it compares the six stored fields, strings by
            /// ordinal value, so two separate instances with the same contents are equal.
            /// </summary>
            public override bool Equals(object other)
            {
                return other is CTIMP017Bma360_MicVERSION &&
                    this._TIMP017Bma360_MicVERSION.TIMP017Bma360_MicVERSION_VERSION_MDO == ((CTIMP017Bma360_MicVERSION)other)._TIMP017Bma360_MicVERSION.TIMP017Bma360_MicVERSION_VERSION_MDO &&
                    this._TIMP017Bma360_MicVERSION.TIMP017Bma360_MicVERSION_VERSION_APP == ((CTIMP017Bma360_MicVERSION)other)._TIMP017Bma360_MicVERSION.TIMP017Bma360_MicVERSION_VERSION_APP &&
                    this._TIMP017Bma360_MicVERSION.TIMP017Bma360_MicVERSION_VERSION_FPGA == ((CTIMP017Bma360_MicVERSION)other)._TIMP017Bma360_MicVERSION.TIMP017Bma360_MicVERSION_VERSION_FPGA &&
                    this._TIMP017Bma360_MicVERSION.ID == ((CTIMP017Bma360_MicVERSION)other)._TIMP017Bma360_MicVERSION.ID &&
                    this._TIMP017Bma360_MicVERSION.RmrLabel == ((CTIMP017Bma360_MicVERSION)other)._TIMP017Bma360_MicVERSION.RmrLabel &&
                    this._TIMP017Bma360_MicVERSION.RmrType == ((CTIMP017Bma360_MicVERSION)other)._TIMP017Bma360_MicVERSION.RmrType;
            }

            public override int GetHashCode()
            {
                return base.GetHashCode();
            }

            /// <summary>
            /// The checks are joined with ||, so the result is true as soon as any one stored field
            /// passes its own check. It reads the struct directly rather than the properties.
            /// </summary>
            public virtual bool IsValid()
            {
                return IsValidTIMP017Bma360_MicVERSION_VERSION_MDO(_TIMP017Bma360_MicVERSION.TIMP017Bma360_MicVERSION_VERSION_MDO) ||
                     IsValidTIMP017Bma360_MicVERSION_VERSION_APP(_TIMP017Bma360_MicVERSION.TIMP017Bma360_MicVERSION_VERSION_APP) ||
                     IsValidTIMP017Bma360_MicVERSION_VERSION_FPGA(_TIMP017Bma360_MicVERSION.TIMP017Bma360_MicVERSION_VERSION_FPGA) ||
                     IsValidID(_TIMP017Bma360_MicVERSION.ID) ||
                     IsValidRmrLabel(_TIMP017Bma360_MicVERSION.RmrLabel) ||
                     IsValidRmrType(_TIMP017Bma360_MicVERSION.RmrType);
            }

            /// <summary>
            /// Builds the prefix "19,&lt;ID&gt;," and passes it to the overload. For example, ID 7
            /// gives "19,7,".
            /// </summary>
            public virtual void GetEPAConfigString(ref string configString)
            {
                string configBeginning = string.Format("{0},{1},", (ushort)19, this.ID);
                GetEPAConfigString(configBeginning, ref configString);
            }

            /// <summary>
            /// The body is empty, so configString keeps whatever value the caller passed in. A
            /// derived class can override this to append to the prefix.
            /// </summary>
            public virtual void GetEPAConfigString(string configBeginning, ref string configString)
            {
            }

            /// <summary>
            /// Replaces configString completely with "19,&lt;ID&gt;", with no trailing comma. For
            /// example, ID 7 gives "19,7".
            /// </summary>
            public virtual void GetEPAGroupConfigString(ref string configString)
            {
                string param = string.Format("{0},{1}", (ushort)19, this.ID);

                configString = param;
            }



            /// <summary>
            /// The result is always an empty string, whatever the prefix, sub-block number or
            /// parameter number.
            /// </summary>
            public virtual void GetEPAMacroString(string prefix, uint subBlockNumber, uint parameterNumber, ref string macrostring)
            {
                macrostring = string.Empty;
                string macro = string.Format("{0},{1},{2},", prefix, subBlockNumber, parameterNumber);
            }

            /// <summary>
            /// The three version sizes are 128 each and ID adds 0, so the string is always "384",
            /// which matches the characters GetEPACommandPayload adds.
            /// </summary>
            public virtual void GetEPAPayloadLength(ref string payloadLength)
            {
                uint length;
                length = TIMP017Bma360_MicVERSION_VERSION_MDO_MaxParameterSize +
                         TIMP017Bma360_MicVERSION_VERSION_APP_MaxParameterSize +
                         TIMP017Bma360_MicVERSION_VERSION_FPGA_MaxParameterSize +
                         ID_MaxParameterSize;

                payloadLength = string.Format("{0}", length);
            }

            /// <summary>
            /// Appends to whatever payload already holds. Each field is padded with '\0' to 128
            /// characters, so the three fields add 384 characters at the offsets
            /// SetEPACommandPayload expects.
            /// </summary>
            public virtual void GetEPACommandPayload(ref string payload)
            {
                // Because the setters never store more than 128 characters, PadRight always gives
                // exactly 128. For example, "1.2" becomes "1.2" followed by 125 NUL characters.
                payload += TIMP017Bma360_MicVERSION_VERSION_MDO.PadRight(128, '\0');
                payload += TIMP017Bma360_MicVERSION_VERSION_APP.PadRight(128, '\0');
                payload += TIMP017Bma360_MicVERSION_VERSION_FPGA.PadRight(128, '\0');
            }

            /// <summary>
            /// Reads from position 0. The payload must therefore start directly with the MDO field
            /// and hold at least 384 characters, or Substring throws ArgumentOutOfRangeException.
            /// </summary>
            public virtual void SetEPACommandPayload(string payload)
            {
                int pos = 0;
                // Trim('\0') removes the NUL padding from both ends, so "1.2" plus 125 NULs
                // becomes "1.2" again. The value then goes through the setter, which validates it
                // and raises PropertyChanged.
                TIMP017Bma360_MicVERSION_VERSION_MDO = payload.Substring(pos, 128).Trim('\0');
                pos += 128;
                TIMP017Bma360_MicVERSION_VERSION_APP = payload.Substring(pos, 128).Trim('\0');
                pos += 128;
                TIMP017Bma360_MicVERSION_VERSION_FPGA = payload.Substring(pos, 128).Trim('\0');
                pos += 128;
            }

            /// <summary>
            /// Calling it with no argument turns notification back on. The flag applies to this
            /// instance only.
            /// </summary>
            public virtual void SetSendNotification(bool send = true)
            {
                _SendNotification = send;
            }

            protected bool IsValidTIMP017Bma360_MicVERSION_VERSION_MDO(string timp017bma360_micversion_version_mdo)
            {
                bool valid = true;
                // The result is false only for null or for more than 128 characters. An empty
                // string is valid, which is what SetDefaultValues and the constructor depend on.
                if ((timp017bma360_micversion_version_mdo == null) || (timp017bma360_micversion_version_mdo.Length < 0) || (timp017bma360_micversion_version_mdo.Length > 128))
                    valid = false;
                return valid;
            }

            protected bool IsValidTIMP017Bma360_MicVERSION_VERSION_APP(string timp017bma360_micversion_version_app)
            {
                bool valid = true;
                if ((timp017bma360_micversion_version_app == null) || (timp017bma360_micversion_version_app.Length < 0) || (timp017bma360_micversion_version_app.Length > 128))
                    valid = false;
                return valid;
            }

            protected bool IsValidTIMP017Bma360_MicVERSION_VERSION_FPGA(string timp017bma360_micversion_version_fpga)
            {
                bool valid = true;
                if ((timp017bma360_micversion_version_fpga == null) || (timp017bma360_micversion_version_fpga.Length < 0) || (timp017bma360_micversion_version_fpga.Length > 128))
                    valid = false;
                return valid;
            }

            /// <summary>
            /// Returns false only above 4294967040. The setter clamps any larger value to
            /// 4294967040 first, so a value that reaches this method through the setter always
            /// passes.
            /// </summary>
            protected bool IsValidID(uint id)
            {
                bool valid = true;
                if ((id < 0) || (id > 4294967040))
                    valid = false;
                else if ((id % 1 != 0) && (id != 4294967040))
                    valid = false;
                return valid;
            }

            protected bool IsValidRmrLabel(string rmrlabel)
            {
                bool valid = true;
                // The result is false only for null or for more than 255 characters, so the ""
                // default is accepted.
                if ((rmrlabel == null) || (rmrlabel.Length < 0) || (rmrlabel.Length > 255))
                    valid = false;
                return valid;
            }

            protected bool IsValidRmrType(string rmrtype)
            {
                bool valid = true;
                if ((rmrtype == null) || (rmrtype.Length < 0) || (rmrtype.Length > 255))
                    valid = false;
                return valid;
            }

            #region INotifyPropertyChanged Members

            public virtual event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;

            #endregion

            /// <summary>
            /// Raises the event only if there is at least one subscriber and notification is on.
            /// The property name is passed as the string written in each setter, so renaming a
            /// property also needs that string changed.
            /// </summary>
            protected virtual void OnPropertyChanged(string name)
            {
                if (PropertyChanged != null && _SendNotification)
                    PropertyChanged(this, new PropertyChangedEventArgs(name));
            }
    }
}
