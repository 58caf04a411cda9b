/*
 * Holds one record's ID and two label strings, together with five nested sub-objects (level, unit,
 * locate, version, exp), and renders them as comma-separated config, group and macro strings for
 * block number 0x2C. Each property setter stores a new value only when it differs from the current
 * one and passes its check, then raises PropertyChanged if notifications are on. The constructor
 * seeds the strings, then runs SetDefaultValues, which resets this record and every nested object.
 * Config output goes to each nested object in a fixed order, macro requests go to one of them by
 * sub-block number, and SetSendNotification passes its flag down to all five.
 */
using System;
using System.ComponentModel;
using System.Collections.Generic;
using System.Xml.Linq;
using System.Runtime.InteropServices;
using EPADravetroProtocol_V8;

namespace EPATimpProtocol_V8
{
    /// <summary>
    /// HUD_001
    /// 
    /// GUID: 67653396-3f00-4d22-bf2c-270a83057dfb
    /// </summary>
    public class CHUD001Bluetooth_Exp    : INotifyPropertyChanged
    {
        /// <summary>
        /// Holds 44, the same number as the 0x2C literal that heads this class's config and group
        /// strings.
        /// </summary>
        public const ushort k_IPID = 44;
#region structs and data members
        /// <summary>
        /// Sequential layout with Pack=1 lays the fields out in declaration order with no padding;
        /// the nested objects are kept outside this struct as separate fields.
        /// </summary>
        [StructLayout(LayoutKind.Sequential, CharSet=CharSet.Auto, Pack=1)]
        private struct SHUD001Bluetooth_Exp
        {
            public uint ID;
            public string RmrLabel;
            public string RmrType;
        }
        
        /// <summary>
        /// As a struct field it starts zeroed, so ID is 0 and both strings are null until the
        /// constructor assigns them.
        /// </summary>
        private SHUD001Bluetooth_Exp _HUD001Bluetooth_Exp;

        // EPA nested structs
        private CHUD001Bluetooth_ExpLEVEL _HUD001Bluetooth_ExpLEVEL = new CHUD001Bluetooth_ExpLEVEL();
        /// <summary>
        /// Created at field initialisation, so all five exist before the constructor body calls
        /// SetDefaultValues on them.
        /// </summary>
        private CHUD001Bluetooth_ExpUNIT _HUD001Bluetooth_ExpUNIT = new CHUD001Bluetooth_ExpUNIT();
        private CHUD001Bluetooth_ExpLOCATE _HUD001Bluetooth_ExpLOCATE = new CHUD001Bluetooth_ExpLOCATE();
        private CHUD001Bluetooth_ExpVERSION _HUD001Bluetooth_ExpVERSION = new CHUD001Bluetooth_ExpVERSION();
        private CHUD001Bluetooth_ExpEXP _HUD001Bluetooth_ExpEXP = new CHUD001Bluetooth_ExpEXP();

        protected List<XElement> _UnknownNodes = new List<XElement>();
        protected List<XAttribute> _UnknownAttributes = new List<XAttribute>();

        /// <summary>
        /// Gates notifications twice, in each setter and again in OnPropertyChanged;
        /// SetSendNotification changes it for this object and all nested objects together.
        /// </summary>
        protected bool _SendNotification = true;
#endregion

        /// <summary>
        /// Create a new instance of CHUD001Bluetooth_Exp.
        /// </summary>
        public CHUD001Bluetooth_Exp ()
        {
			// Makes the stored strings non-null before any setter runs; SetDefaultValues then
			// assigns "", which matches, so the setters skip the store, and no event fires because
			// no handler can be attached yet.
			_HUD001Bluetooth_Exp.RmrLabel = string.Empty;
			_HUD001Bluetooth_Exp.RmrType = string.Empty;
		    SetDefaultValues();
        }

        /// <summary>
        /// Copy constructor for CHUD001Bluetooth_Exp.
        /// </summary>
        /// <param name = "hud001bluetooth_exp">Existing CHUD001Bluetooth_Exp instance.</param>
        public CHUD001Bluetooth_Exp(CHUD001Bluetooth_Exp hud001bluetooth_exp)
            :this()
        {
            // Runs after this() has applied defaults; the copy then takes the source's scalars
            // through the setters and gets new nested instances built from the source's, so it
            // holds none of the source's nested objects.
            SetValues(hud001bluetooth_exp);
        }

        /// <summary>
        /// Destroy an instance of the CHUD001Bluetooth_Exp class.
        /// </summary>
        ~CHUD001Bluetooth_Exp ()
        {
        }

#region Properties
        public uint ID
        {
            get { return _HUD001Bluetooth_Exp.ID; }
            set
            {
                // An equal value skips validation and storage, but the notification at the end
                // still fires.
                if (value != _HUD001Bluetooth_Exp.ID)
                {
                    uint id = value;

                    // Caps the value at 0xFFFFFF00 (4294967040); for example 0xFFFFFFFF becomes
                    // 4294967040, which IsValidID accepts because it equals the upper bound.
                    if (id > 0xFFFFFF00U)
                    {
                        id = 0xFFFFFF00U;
                    }

                    if (id < 0)
                    {
                        id = 0;
                    }

                    // A value rejected here leaves the previous ID in place with no error raised.
                    if( IsValidID(id) )
                    {
                        _HUD001Bluetooth_Exp.ID = id;
                    }
                }

                // Runs whether the value was stored, unchanged or rejected, so listeners cannot
                // use the event to tell whether the value changed.
                if (_SendNotification) OnPropertyChanged("ID");
            }
        }

        public string RmrLabel
        {
            get { return _HUD001Bluetooth_Exp.RmrLabel; }
            set
            {
                // A null value or one longer than 255 characters fails IsValidRmrLabel and the old
                // label stays; for example a 300-character string is dropped silently.
                if (value != _HUD001Bluetooth_Exp.RmrLabel)
                {
                    string rmrlabel = value;

                    if (IsValidRmrLabel(rmrlabel))
                    {
                        _HUD001Bluetooth_Exp.RmrLabel = rmrlabel;
                    }
                }

                if (_SendNotification) OnPropertyChanged("RmrLabel");
            }
        }

        public string RmrType
        {
            get { return _HUD001Bluetooth_Exp.RmrType; }
            set
            {
                if (value != _HUD001Bluetooth_Exp.RmrType)
                {
                    string rmrtype = value;

                    // Same rule as RmrLabel: null or more than 255 characters keeps the previous
                    // value.
                    if (IsValidRmrType(rmrtype))
                    {
                        _HUD001Bluetooth_Exp.RmrType = rmrtype;
                    }
                }

                if (_SendNotification) OnPropertyChanged("RmrType");
            }
        }

        /// <summary>
        /// This getter returns a reference of HUD_001 Bluetooth Level
        /// </summary>
        public CHUD001Bluetooth_ExpLEVEL HUD001Bluetooth_ExpLEVEL 
        {
            // Returns the held instance itself, so a caller's changes through it alter this
            // object's state directly.
            get { return _HUD001Bluetooth_ExpLEVEL; }
            // Replaces the nested instance as given, with no check and no PropertyChanged event;
            // the other four nested properties follow the same pattern.
            set { _HUD001Bluetooth_ExpLEVEL = value; }
        }

        /// <summary>
        /// This getter returns a reference of HUD_001 Bluetooth Unit
        /// </summary>
        public CHUD001Bluetooth_ExpUNIT HUD001Bluetooth_ExpUNIT 
        {
            get { return _HUD001Bluetooth_ExpUNIT; }
            set { _HUD001Bluetooth_ExpUNIT = value; }
        }

        /// <summary>
        /// This getter returns a reference of HUD_001 Bluetooth Location
        /// </summary>
        public CHUD001Bluetooth_ExpLOCATE HUD001Bluetooth_ExpLOCATE 
        {
            get { return _HUD001Bluetooth_ExpLOCATE; }
            set { _HUD001Bluetooth_ExpLOCATE = value; }
        }

        /// <summary>
        /// This getter returns a reference of HUD_001 Bluetooth Version
        /// </summary>
        public CHUD001Bluetooth_ExpVERSION HUD001Bluetooth_ExpVERSION 
        {
            get { return _HUD001Bluetooth_ExpVERSION; }
            set { _HUD001Bluetooth_ExpVERSION = value; }
        }

        /// <summary>
        /// This getter returns a reference of HUD_001 Bluetooth EXP
        /// </summary>
        public CHUD001Bluetooth_ExpEXP HUD001Bluetooth_ExpEXP 
        {
            get { return _HUD001Bluetooth_ExpEXP; }
            set { _HUD001Bluetooth_ExpEXP = value; }
        }

        public static uint ID_ParameterNumber
        {
            get { return 0; }
        }

        /// <summary>
        /// Zero because the ID takes no room in the command payload; GetEPAPayloadLength reports
        /// this value.
        /// </summary>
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
            get { return 0x00010002U; }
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
            get { return 0x00010003U; }
        }
#endregion

        public virtual void SetDefaultValues()
        {
            ID = 0;
            RmrLabel = "";
            RmrType = "";
            // Each nested object is reset first and its ID set to 1 afterwards; reversing the two
            // lines would let the reset overwrite the 1.
            HUD001Bluetooth_ExpLEVEL.SetDefaultValues();
            HUD001Bluetooth_ExpLEVEL.ID = 1;
            HUD001Bluetooth_ExpUNIT.SetDefaultValues();
            HUD001Bluetooth_ExpUNIT.ID = 1;
            HUD001Bluetooth_ExpLOCATE.SetDefaultValues();
            HUD001Bluetooth_ExpLOCATE.ID = 1;
            HUD001Bluetooth_ExpVERSION.SetDefaultValues();
            HUD001Bluetooth_ExpVERSION.ID = 1;
            HUD001Bluetooth_ExpEXP.SetDefaultValues();
            HUD001Bluetooth_ExpEXP.ID = 1;
        }

        /// <summary>
        /// Set this instance of CHUD001Bluetooth_Exp to match the argument.
        /// </summary>
        /// <param name = "hud001bluetooth_exp">Instance of CHUD001Bluetooth_Exp to match.</param>
        public void SetValues(CHUD001Bluetooth_Exp hud001bluetooth_exp)
        {
            // Scalars pass through the setters, so they are validated and may raise events; the
            // argument must not be null, since its properties are read right away.
            ID = hud001bluetooth_exp.ID;
            RmrLabel = hud001bluetooth_exp.RmrLabel;
            RmrType = hud001bluetooth_exp.RmrType;
            // Builds a new nested object each time; handlers attached to the previously held
            // nested objects stay on objects this instance no longer holds.
            HUD001Bluetooth_ExpLEVEL = new CHUD001Bluetooth_ExpLEVEL(hud001bluetooth_exp.HUD001Bluetooth_ExpLEVEL);
            HUD001Bluetooth_ExpUNIT = new CHUD001Bluetooth_ExpUNIT(hud001bluetooth_exp.HUD001Bluetooth_ExpUNIT);
            HUD001Bluetooth_ExpLOCATE = new CHUD001Bluetooth_ExpLOCATE(hud001bluetooth_exp.HUD001Bluetooth_ExpLOCATE);
            HUD001Bluetooth_ExpVERSION = new CHUD001Bluetooth_ExpVERSION(hud001bluetooth_exp.HUD001Bluetooth_ExpVERSION);
            HUD001Bluetooth_ExpEXP = new CHUD001Bluetooth_ExpEXP(hud001bluetooth_exp.HUD001Bluetooth_ExpEXP);
        }

        /// <summary>
        /// Check equivalence of CHUD001Bluetooth_Exp to another CHUD001Bluetooth_Exp.
        /// </summary>
        /// <param name = "other">The CHUD001Bluetooth_Exp to check equality with.</param>
        /// <returns>Equality result.</returns>
        public override bool Equals(Object other)
        {
            // A null or differently typed argument fails the is test and gives false; the strings
            // are compared by value with ==, and each nested object is compared with its own
            // Equals.
            return other is CHUD001Bluetooth_Exp &&
                _HUD001Bluetooth_Exp.ID == ((CHUD001Bluetooth_Exp)other)._HUD001Bluetooth_Exp.ID
                && _HUD001Bluetooth_Exp.RmrLabel == ((CHUD001Bluetooth_Exp)other)._HUD001Bluetooth_Exp.RmrLabel
                && _HUD001Bluetooth_Exp.RmrType == ((CHUD001Bluetooth_Exp)other)._HUD001Bluetooth_Exp.RmrType
                && _HUD001Bluetooth_ExpLEVEL.Equals( ((CHUD001Bluetooth_Exp)other)._HUD001Bluetooth_ExpLEVEL )
                && _HUD001Bluetooth_ExpUNIT.Equals( ((CHUD001Bluetooth_Exp)other)._HUD001Bluetooth_ExpUNIT )
                && _HUD001Bluetooth_ExpLOCATE.Equals( ((CHUD001Bluetooth_Exp)other)._HUD001Bluetooth_ExpLOCATE )
                && _HUD001Bluetooth_ExpVERSION.Equals( ((CHUD001Bluetooth_Exp)other)._HUD001Bluetooth_ExpVERSION )
                && _HUD001Bluetooth_ExpEXP.Equals( ((CHUD001Bluetooth_Exp)other)._HUD001Bluetooth_ExpEXP )
                ;
        }

        public override int GetHashCode()
        {
            return base.GetHashCode();
        }
        /// <summary>
        /// Check values of CHUD001Bluetooth_Exp instance are in limit.
        /// </summary>
        /// <returns>Result of check.</returns>
        public virtual bool IsValid()
        {
            // The three checks are joined with ||, so the result is true when at least one field
            // is within its limits, and the nested objects are not checked.
            return IsValidID(this.ID)
                || IsValidRmrLabel(this.RmrLabel)
                || IsValidRmrType(this.RmrType)
                ;
        }

        /// <summary>
        /// Builds the EPA ConfigString messages for HUD_001 HUD_001.Bluetooth Exp
        /// </summary>
        /// <param name="configString">output full config strings</param>
        public virtual void GetEPAConfigString(ref string configString)
        {
           // 0x2C is written in decimal, so with ID 7 the prefix is "44,7,".
           string ConfigStringBeginning = string.Format("{0},{1},", 0x2C, ID);
           GetEPAConfigString(ConfigStringBeginning, ref configString);
           // Each nested object receives the same prefix and the same configString by reference,
           // in the order level, unit, locate, version, exp.
           _HUD001Bluetooth_ExpLEVEL.GetEPAConfigString(ConfigStringBeginning, ref configString);
           _HUD001Bluetooth_ExpUNIT.GetEPAConfigString(ConfigStringBeginning, ref configString);
           _HUD001Bluetooth_ExpLOCATE.GetEPAConfigString(ConfigStringBeginning, ref configString);
           _HUD001Bluetooth_ExpVERSION.GetEPAConfigString(ConfigStringBeginning, ref configString);
           _HUD001Bluetooth_ExpEXP.GetEPAConfigString(ConfigStringBeginning, ref configString);
        }

        /// <summary>
        /// Builds the EPA ConfigString messages for HUD_001 HUD_001.Bluetooth Exp
        /// </summary>
        /// <param name="configBeginning">in string, prefix for Configstring</param>
        /// <param name="configString">output full config strings</param>
        public virtual void GetEPAConfigString(string configBeginning, ref string configString)
        {
        }

        /// <summary>
        /// EPA_GROUPCONFIGSTRING
        /// </summary>
        /// <param name="configString">output full config strings</param>
        public virtual void GetEPAGroupConfigString(ref string configString)
        {
            // Replaces configString with "44,<ID>" and no trailing comma; for example ID 7 gives
            // "44,7".
            configString = string.Format("{0},{1}", 0x2C, ID);
        }

        /// <summary>
        /// EPA_MACRO
        /// </summary>
        /// <param name="prefix">in string, prefix for configMacro</param>
        /// <param name="subBlockNumber">input fo HUD_001.Bluetooth Exp</param>
        /// <param name="parameterNumber">input for none</param>
        /// <param name="macrostring">output full config macro string</param>
        public virtual void GetEPAMacroString(string prefix, uint subBlockNumber, uint parameterNumber, ref string macrostring)
        {
            // Cleared first, so it stays empty when the sub-block number matches no case or is
            // 0x2C itself.
            macrostring = string.Empty;

            // Builds the prefix for the nested call; for example prefix "P", sub-block 3 and
            // parameter 2 give "P,3,2,", which goes to LOCATE with the same numbers.
            string configMacro = string.Format("{0},{1},{2},", prefix, subBlockNumber, parameterNumber);
            switch (subBlockNumber)
             {
                case 0x2C:
                break;
                // Sub-blocks 1 to 5 map to level, unit, locate, version and exp, the order the
                // nested fields are declared in.
                case 1:
                _HUD001Bluetooth_ExpLEVEL.GetEPAMacroString(configMacro, subBlockNumber, parameterNumber, ref macrostring);
                break;
                case 2:
                _HUD001Bluetooth_ExpUNIT.GetEPAMacroString(configMacro, subBlockNumber, parameterNumber, ref macrostring);
                break;
                case 3:
                _HUD001Bluetooth_ExpLOCATE.GetEPAMacroString(configMacro, subBlockNumber, parameterNumber, ref macrostring);
                break;
                case 4:
                _HUD001Bluetooth_ExpVERSION.GetEPAMacroString(configMacro, subBlockNumber, parameterNumber, ref macrostring);
                break;
                case 5:
                _HUD001Bluetooth_ExpEXP.GetEPAMacroString(configMacro, subBlockNumber, parameterNumber, ref macrostring);
                break;
            }
        }

        public virtual void GetEPAPayloadLength(ref string payloadLength)
        {
            // Only the ID's size, 0, is counted, so the result is "0"; the nested objects' sizes
            // are not added.
            uint payloadLenth = ID_MaxParameterSize;
            payloadLength = string.Format("{0}", payloadLenth);
        }

        /// <summary>
        /// Leaves payload as passed, since this record has no payload fields of its own.
        /// </summary>
        public virtual void GetEPACommandPayload(ref string payload)
        {
        }

        public virtual void SetEPACommandPayload(string payload)
        {
        }

        public virtual void SetSendNotification(bool send = true)
        {
            // The own flag is set first, then each nested object's, so one call switches
            // notifications for the whole tree.
            _SendNotification = send;
            _HUD001Bluetooth_ExpLEVEL.SetSendNotification(send);
            _HUD001Bluetooth_ExpUNIT.SetSendNotification(send);
            _HUD001Bluetooth_ExpLOCATE.SetSendNotification(send);
            _HUD001Bluetooth_ExpVERSION.SetSendNotification(send);
            _HUD001Bluetooth_ExpEXP.SetSendNotification(send);
        }

        protected bool IsValidID(uint id)
        {
            bool isValid = true;

            // The upper bound 4294967040 equals 0xFFFFFF00, the cap the ID setter applies, so any
            // clamped value passes this check.
            if (id < 0 ||
                id > 4294967040)
            {
                isValid = false;
            }
            else if (id % 1 != 0 &&
                     id != 4294967040)
            {
                isValid = false;
            }

            return isValid;
        }

        protected bool IsValidRmrLabel(string rmrlabel)
        {
            bool isValid = true;

			// Null is rejected and the empty string is accepted; the upper limit is 255
			// characters.
			if(rmrlabel == null || rmrlabel.Length < 0 ||
                rmrlabel.Length > 255)
			{
                isValid = false;
			}

            return isValid;
        }

        protected bool IsValidRmrType(string rmrtype)
        {
            bool isValid = true;

			if(rmrtype == null || rmrtype.Length < 0 ||
                rmrtype.Length > 255)
			{
                isValid = false;
			}

            return isValid;
        }

        /// <summary>
        /// Calls Equals on the held nested instance with the argument, so a null argument gets
        /// whatever result that nested Equals returns.
        /// </summary>
        public bool HUD001Bluetooth_ExpLEVELEquals(CHUD001Bluetooth_ExpLEVEL other)
        {
            return _HUD001Bluetooth_ExpLEVEL.Equals(other);
        }

        public bool HUD001Bluetooth_ExpUNITEquals(CHUD001Bluetooth_ExpUNIT other)
        {
            return _HUD001Bluetooth_ExpUNIT.Equals(other);
        }

        public bool HUD001Bluetooth_ExpLOCATEEquals(CHUD001Bluetooth_ExpLOCATE other)
        {
            return _HUD001Bluetooth_ExpLOCATE.Equals(other);
        }

        public bool HUD001Bluetooth_ExpVERSIONEquals(CHUD001Bluetooth_ExpVERSION other)
        {
            return _HUD001Bluetooth_ExpVERSION.Equals(other);
        }

        public bool HUD001Bluetooth_ExpEXPEquals(CHUD001Bluetooth_ExpEXP other)
        {
            return _HUD001Bluetooth_ExpEXP.Equals(other);
        }

#region Notification
        public virtual event PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// Checks both for an attached handler and for the flag, so a call from a subclass is also
        /// silenced while notifications are off.
        /// </summary>
        protected virtual void OnPropertyChanged(string name)
        {
            if (PropertyChanged != null && _SendNotification)
            {
                // Passes this object as the sender, so listeners on a nested object see that
                // nested object, not this container.
                PropertyChanged(this, new PropertyChangedEventArgs(name));
            }
        }
#endregion
    }
}
