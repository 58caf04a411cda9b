/*
 * Holds an ID and two strings together with one child CHUD002PLink_OutLEVEL object, and hands most
 * protocol text generation to that child. The parent's own values follow the same setter pattern
 * as the level class: clamp, validate, silently keep the old value on failure, then raise
 * PropertyChanged. Config strings get the number 19 and the ID as prefix and are then filled by
 * the child. Macro requests for sub-block 1 are passed to the child, and the parent adds no
 * command payload of its own. Defaults, copying, equality and notification switching all reach
 * into the child too.
 */
#pragma warning disable RCS1159
#pragma warning disable RCS1036

using System;
using System.ComponentModel;
using System.Collections.Generic;
using System.Xml.Linq;
using System.Runtime.InteropServices;


namespace EPATimpProtocol_V8
{
    [StructLayout(LayoutKind.Sequential, CharSet = CharSet.Auto, Pack = 1)]
    struct SHUD002PLink_Out
    {
        #region Fields

        /// <summary>
        /// Only the parent's scalar values; the child object is kept in a separate field.
        /// </summary>
        public uint ID;
        public string RmrLabel;
        public string RmrType;
        #endregion
    }

    public class CHUD002PLink_Out : INotifyPropertyChanged
    {
        #region Fields

        private SHUD002PLink_Out _HUD002PLink_Out = new SHUD002PLink_Out ();
        /// <summary>
        /// Created here so the child exists before SetDefaultValues in the constructor configures
        /// it; the public setter can replace it later.
        /// </summary>
        private CHUD002PLink_OutLEVEL _HUD002PLink_OutLEVEL = new CHUD002PLink_OutLEVEL();
        protected List <XElement> _UnknownNodes = new List <XElement>();
        protected List <XAttribute> _UnknownAttributes = new List <XAttribute>();

        #endregion

        #region Constructors

        public CHUD002PLink_Out()
        {
            _HUD002PLink_Out.RmrLabel = String.Empty;
            _HUD002PLink_Out.RmrType = String.Empty;

            // Resets the parent values and also the child, then sets the child's ID to 1.
            SetDefaultValues();
        }

        public CHUD002PLink_Out(CHUD002PLink_Out hud002plink_out) :
            this()
        {	
            // this() has already applied defaults; copying then goes through every setter and
            // builds a new child. A null argument throws NullReferenceException inside SetValues.
            SetValues(hud002plink_out);
        }

        ~CHUD002PLink_Out()
        {
        }

        #endregion

        #region Properties

        public uint ID
        {
            get
            {
                return _HUD002PLink_Out.ID;
            }
            set
            {
                if (value != _HUD002PLink_Out.ID)
                {
                    uint val = value;
                    // Values above 4294967040 are lowered to it, so every stored ID passes
                    // IsValidID.
                    if (val > 4294967040)
                        val = 4294967040;
                    if (val < 0)
                        val = 0;
                    if (IsValidID(val))
                    {
                        _HUD002PLink_Out.ID = val;
                    }
                }
                // Raised even when the value was unchanged or rejected, so listeners must re-read
                // the property.
                if (_SendNotification == true)
                    OnPropertyChanged ("ID");
            }
        }

        public string RmrLabel
        {
            get
            {
                return _HUD002PLink_Out.RmrLabel;
            }
            set
            {
                if (value != _HUD002PLink_Out.RmrLabel)
                {
                    string val = value;
                    // Null and strings longer than 255 characters are ignored, leaving the old
                    // value.
                    if (IsValidRmrLabel(val))
                    {
                        _HUD002PLink_Out.RmrLabel = val;
                    }
                }
                if (_SendNotification == true)
                    OnPropertyChanged ("RmrLabel");
            }
        }

        public string RmrType
        {
            get
            {
                return _HUD002PLink_Out.RmrType;
            }
            set
            {
                if (value != _HUD002PLink_Out.RmrType)
                {
                    string val = value;
                    if (IsValidRmrType(val))
                    {
                        _HUD002PLink_Out.RmrType = val;
                    }
                }
                if (_SendNotification == true)
                    OnPropertyChanged ("RmrType");
            }
        }

        public CHUD002PLink_OutLEVEL HUD002PLink_OutLEVEL
        {
            get
            {
                return _HUD002PLink_OutLEVEL;
            }
            // Replaces the child without validation or PropertyChanged. A null child makes Equals,
            // config and macro calls throw NullReferenceException. The new child keeps its own
            // notification setting rather than this object's.
            set
            {
                _HUD002PLink_OutLEVEL = value;
            }
        }

        /// <summary>
        /// ID, RmrLabel and RmrType have parameter number and size 0, so the parent adds nothing to
        /// the payload.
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

        #endregion

        #region Methods

        #region JAWS Methods

        // Sets all data members to default values
        //
        public virtual void SetDefaultValues ()
        {
            ID = 0;
            RmrLabel = @"";
            RmrType = @"";
            // The child's defaults are applied first and then its ID is set to 1, replacing
            // whatever ID those defaults gave.
            HUD002PLink_OutLEVEL.SetDefaultValues();
            HUD002PLink_OutLEVEL.ID = 1;
        }

        // Sets all values of this object to those of the object specified by the parameter
        //
        public void SetValues (CHUD002PLink_Out hud002plink_out)
        {
            ID = hud002plink_out.ID;
            RmrLabel = hud002plink_out.RmrLabel;
            RmrType = hud002plink_out.RmrType;
            // Builds a new child from the source's child instead of sharing it, so later edits to
            // one parent's child do not show in the other; handlers attached to the previous child
            // stay on that discarded object.
            HUD002PLink_OutLEVEL = new CHUD002PLink_OutLEVEL(hud002plink_out.HUD002PLink_OutLEVEL);
        }

        // Compares the object specified by the parameter  with this one and returns true if equal, false otherwise
        //
        public override bool Equals (object other)
        {
            // Equal only if the parent values match and the two children are equal by the child's
            // own Equals.
            return other is CHUD002PLink_Out &&
                _HUD002PLink_Out.ID == ((CHUD002PLink_Out)other)._HUD002PLink_Out.ID &&
                _HUD002PLink_Out.RmrLabel == ((CHUD002PLink_Out)other)._HUD002PLink_Out.RmrLabel &&
                _HUD002PLink_Out.RmrType == ((CHUD002PLink_Out)other)._HUD002PLink_Out.RmrType &&
                _HUD002PLink_OutLEVEL.Equals(((CHUD002PLink_Out)other)._HUD002PLink_OutLEVEL) &&
                true;
        }

        // Standard override to suppress compiler warnings.
        //
        public override int GetHashCode ()
        {
            return base.GetHashCode ();
        }

        public virtual bool IsValid ()
        {
            // True when any one of the three parent checks passes; the child is not consulted.
            return IsValidID(_HUD002PLink_Out.ID) ||
                IsValidRmrLabel(_HUD002PLink_Out.RmrLabel) ||
                IsValidRmrType(_HUD002PLink_Out.RmrType) ||
                false;
        }

        public virtual void GetEPAConfigString(ref string configString)
        {
            // The prefix is 19 followed by this ID, e.g. "19,0," by default; the own overload adds
            // nothing, so every line comes from the child under that prefix.
            string configBegining = String.Format("{0},{1},", (ushort) 19, ID );
            GetEPAConfigString(configBegining, ref configString);
            _HUD002PLink_OutLEVEL.GetEPAConfigString(configBegining, ref configString);
        }

        public virtual void GetEPAConfigString(string configBeginning, ref string configString)
        {
        }

        public virtual void GetEPAGroupConfigString(ref string configString)
        {
            // Overwrites rather than appends: ID 4 yields "19,4".
            configString = String.Format("{0},{1}",
                (ushort) 19,
                ID);
        }

        public virtual void GetEPAMacroString(string prefix, UInt32 subBlockNumber, UInt32 parameterNumber, ref string macrostring)
        {
            macrostring = string.Empty;
            string macroBeginning = String.Format("{0},{1},{2},", prefix, subBlockNumber, parameterNumber );
            // Sub-block 19 produces nothing. Sub-block 1 is passed to the child with the longer
            // prefix "prefix,1,parameter," in place of the caller's prefix. Any other number
            // leaves the result empty.
            if (subBlockNumber != 19)
            {
                if (subBlockNumber == 1)
                {
                    _HUD002PLink_OutLEVEL.GetEPAMacroString(macroBeginning, subBlockNumber, parameterNumber, ref macrostring);
                }
            }
        }

        public virtual void GetEPAPayloadLength(ref string payloadLength)
        {
            // The parent's only size is ID's 0, so the result is "0"; the child's size is not
            // added.
            uint length = ID_MaxParameterSize;
            payloadLength = String.Format("{0}", length);
        }

        public virtual void GetEPACommandPayload(ref string payload)
        {
        }

        public virtual void SetEPACommandPayload(string payload)
        {
        }

        public virtual void SetSendNotification(bool send = true)
        {
            _SendNotification = send;
            // Passed on to the current child so one call silences or re-enables both; a child
            // assigned afterwards keeps its own setting.
            _HUD002PLink_OutLEVEL.SetSendNotification(send);
        }

        // Check the assertions for each member, return true if all are valid, false otherwise.
        //
        protected bool IsValidID(uint id)
        {
            bool res = true;
            
            // Accepts 0 through 4294967040.
            if (id < 0 || id > 4294967040)
            {
                res = false;
            }
            else if (id % 1 != 0 && id != 4294967040)
            {
                res = false;
            }
            
            return res;
        }

        protected bool IsValidRmrLabel(string rmrlabel)
        {
            bool res = true;
            
            // Null fails, empty passes, limit 255 characters.
            if (rmrlabel == null || rmrlabel.Length < 0 || rmrlabel.Length > 255)
                res = false;
            
            return res;
        }

        protected bool IsValidRmrType(string rmrtype)
        {
            bool res = true;
            
            if (rmrtype == null || rmrtype.Length < 0 || rmrtype.Length > 255)
                res = false;
            
            return res;
        }

        public bool HUD002PLink_OutLEVELEquals(CHUD002PLink_OutLEVEL other)
        {
            // Compares the current child with other using the child's Equals.
            return _HUD002PLink_OutLEVEL.Equals(other);
        }
        #endregion

        #endregion

        #region INotifyPropertyChanged Members

        // Don't do anything if there are no subscribers.
        // Avoids some unnecessary enumeration.
        public virtual event PropertyChangedEventHandler PropertyChanged;
        protected bool _SendNotification = true; 

        protected virtual void OnPropertyChanged (String name)
        {
            // Raised only when there is at least one subscriber and notifications are on.
            if (PropertyChanged != null && _SendNotification==true)
                PropertyChanged (this, new PropertyChangedEventArgs(name));
        }

        #endregion
    }
}
#pragma warning restore RCS1159
#pragma warning restore RCS1036
