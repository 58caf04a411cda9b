/*
 * Holds one record of seven 0-or-1 TLS_CERT_STATUS flags plus an ID and two strings, and moves it
 * between property setters, change notifications and a fixed-width text payload. Every write,
 * including defaults, copies and payload parsing, goes through the public setters, so clamping,
 * validation and PropertyChanged all happen in one place. The private struct is the only storage,
 * and Equals reads it directly. GetEPACommandPayload and SetEPACommandPayload walk the seven flags
 * in ParameterNumber order (1 to 7), each in a field of MaxParameterSize, and the two methods must
 * keep that order in step. The config-string methods build text that starts with the number 22
 * followed by the ID.
 */
using PelreTix;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Runtime.InteropServices;
using System.Xml.Linq;
using System.Xml.Schema;
namespace EPATimpProtocol_V8
{
    /// <summary>
    /// Record wrapper that raises PropertyChanged for each property write while _SendNotification
    /// is true, so a bound view sees changes made by SetDefaultValues, SetValues and
    /// SetEPACommandPayload as well as direct writes.
    /// </summary>
    public class CBoxDevTLS_CERT_STATUS : INotifyPropertyChanged

    {
        //local structure of parameters
        [StructLayout(LayoutKind.Sequential, Pack = 1, CharSet = CharSet.Auto)]
        private struct SBoxDevTLS_CERT_STATUS

        {
            /// <summary>
            /// Each of the seven byte flags below is kept at 0 or 1 by its property setter, which
            /// clamps any larger value to 1 before storing it.
            /// </summary>
            public byte TLS_CERT_STATUS_PRIVATE_KEY;
            public byte TLS_CERT_STATUS_CACERT1;
            public byte TLS_CERT_STATUS_CACERT2;
            public byte TLS_CERT_STATUS_CACERT3;
            public byte TLS_CERT_STATUS_CACERT4;
            public byte TLS_CERT_STATUS_CACERT5;
            public byte TLS_CERT_STATUS_LOCAL_CERT;
            /// <summary>
            /// ID is not part of the command payload; it only feeds the config strings, Equals and
            /// the copy path.
            /// </summary>
            public uint ID;
            /// <summary>
            /// RmrLabel and RmrType are held as managed strings of at most 255 characters, as
            /// enforced by IsValidRmrLabel and IsValidRmrType; they are not written to or read from
            /// the command payload.
            /// </summary>
            public string RmrLabel;
            public string RmrType;
        }
        //variable holding local structure
        private SBoxDevTLS_CERT_STATUS _BoxDevTLS_CERT_STATUS;

        //list of unknown xml tags and attributes
        protected List<XElement> _UnknownNodes = new List<XElement>();
        protected List<XAttribute> _UnknownAttributes = new List<XAttribute>();

        /// <summary>
        /// Raised once per setter call, even when the value did not change or was rejected, as long
        /// as notifications are enabled.
        /// </summary>
        public virtual event PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// Fires the event only when at least one handler is attached and _SendNotification is
        /// true, so callers may invoke it freely without checking either condition.
        /// </summary>
        protected virtual void OnPropertyChanged(string name)

        {
            // Both conditions are needed: the null check avoids invoking an empty delegate, and
            // the flag lets SetSendNotification(false) silence bulk updates.
            if ((PropertyChanged != null) && (_SendNotification == true))

            { PropertyChanged(this, new PropertyChangedEventArgs(name)); }
        }
        /// <summary>
        /// Starts true, so notifications are on from construction; SetSendNotification is the only
        /// shown method that changes it.
        /// </summary>
        protected bool _SendNotification = true;
        /// <summary>
        /// Builds a record in its default state: all flags and ID 0, both strings empty.
        /// </summary>
        public CBoxDevTLS_CERT_STATUS()

        {
            // The strings are set directly on the struct, bypassing the setters, so no
            // notification is attempted for this step.
            _BoxDevTLS_CERT_STATUS.RmrLabel = string.Empty;
            _BoxDevTLS_CERT_STATUS.RmrType = string.Empty;
            // Runs through the setters; during construction no handler can be attached yet, so no
            // event reaches anyone.
            SetDefaultValues();
        }



        /// <summary>
        /// Copy constructor: this() first puts the new object in the default state, then SetValues
        /// overwrites every property from the source.
        /// </summary>
        public CBoxDevTLS_CERT_STATUS(CBoxDevTLS_CERT_STATUS boxdevtls_cert_status) : this()

        {
            // Copies through the setters, so each value is clamped and validated again; a null
            // argument throws NullReferenceException when SetValues reads its first property.
            SetValues(boxdevtls_cert_status);
        }

        ~CBoxDevTLS_CERT_STATUS()

        { }

        /*
        These are typical properties used in EPA structures
        you will be
        insterested in using the get and set values

        Minimum,
        Maximum, Set to -1 if there are no maximum values

        see the documentation for
        individulal parameters to understand which values are supported
        */

        public byte TLS_CERT_STATUS_PRIVATE_KEY

        {
            get

            {
                return _BoxDevTLS_CERT_STATUS.TLS_CERT_STATUS_PRIVATE_KEY;
            }
            // Setter pattern shared by all seven flag properties: on a changed value, clamp to at
            // most 1, validate, store; then raise PropertyChanged in every case.
            set

            {

                // An unchanged value skips clamping and storing but still reaches the notification
                // below.
                if (value != _BoxDevTLS_CERT_STATUS.TLS_CERT_STATUS_PRIVATE_KEY)

                {
                    byte Value = value;

                    // Clamp step: for example, writing 7 stores 1, so the stored flag is always 0
                    // or 1 and the validator that follows always accepts it.
                    if (Value > 1)
                    { Value = 1; }
                    if (Value < 0)
                    { Value = 0; }


                    // Only values that pass the validator are stored; after the clamp above this
                    // check cannot fail, but it keeps the setter and IsValid in step.
                    if (IsValidTLS_CERT_STATUS_PRIVATE_KEY(Value))
                    { _BoxDevTLS_CERT_STATUS.TLS_CERT_STATUS_PRIVATE_KEY = Value; }
                }
                // it is possible to check for _SendNotification only
                if (_SendNotification == true)
                { OnPropertyChanged("TLS_CERT_STATUS_PRIVATE_KEY"); }
            }
        }
        public byte TLS_CERT_STATUS_CACERT1

        {
            get

            {
                return _BoxDevTLS_CERT_STATUS.TLS_CERT_STATUS_CACERT1;
            }
            set

            {

                if (value != _BoxDevTLS_CERT_STATUS.TLS_CERT_STATUS_CACERT1)

                {
                    byte Value = value;

                    if (Value > 1)
                    { Value = 1; }
                    if (Value < 0)
                    { Value = 0; }


                    if (IsValidTLS_CERT_STATUS_CACERT1(Value))
                    { _BoxDevTLS_CERT_STATUS.TLS_CERT_STATUS_CACERT1 = Value; }
                }
                // it is possible to check for _SendNotification only
                if (_SendNotification == true)
                { OnPropertyChanged("TLS_CERT_STATUS_CACERT1"); }
            }
        }
        public byte TLS_CERT_STATUS_CACERT2

        {
            get

            {
                return _BoxDevTLS_CERT_STATUS.TLS_CERT_STATUS_CACERT2;
            }
            set

            {

                if (value != _BoxDevTLS_CERT_STATUS.TLS_CERT_STATUS_CACERT2)

                {
                    byte Value = value;

                    if (Value > 1)
                    { Value = 1; }
                    if (Value < 0)
                    { Value = 0; }


                    if (IsValidTLS_CERT_STATUS_CACERT2(Value))
                    { _BoxDevTLS_CERT_STATUS.TLS_CERT_STATUS_CACERT2 = Value; }
                }
                // it is possible to check for _SendNotification only
                if (_SendNotification == true)
                { OnPropertyChanged("TLS_CERT_STATUS_CACERT2"); }
            }
        }
        public byte TLS_CERT_STATUS_CACERT3

        {
            get

            {
                return _BoxDevTLS_CERT_STATUS.TLS_CERT_STATUS_CACERT3;
            }
            set

            {

                if (value != _BoxDevTLS_CERT_STATUS.TLS_CERT_STATUS_CACERT3)

                {
                    byte Value = value;

                    if (Value > 1)
                    { Value = 1; }
                    if (Value < 0)
                    { Value = 0; }


                    if (IsValidTLS_CERT_STATUS_CACERT3(Value))
                    { _BoxDevTLS_CERT_STATUS.TLS_CERT_STATUS_CACERT3 = Value; }
                }
                // it is possible to check for _SendNotification only
                if (_SendNotification == true)
                { OnPropertyChanged("TLS_CERT_STATUS_CACERT3"); }
            }
        }
        public byte TLS_CERT_STATUS_CACERT4

        {
            get

            {
                return _BoxDevTLS_CERT_STATUS.TLS_CERT_STATUS_CACERT4;
            }
            set

            {

                if (value != _BoxDevTLS_CERT_STATUS.TLS_CERT_STATUS_CACERT4)

                {
                    byte Value = value;

                    if (Value > 1)
                    { Value = 1; }
                    if (Value < 0)
                    { Value = 0; }


                    if (IsValidTLS_CERT_STATUS_CACERT4(Value))
                    { _BoxDevTLS_CERT_STATUS.TLS_CERT_STATUS_CACERT4 = Value; }
                }
                // it is possible to check for _SendNotification only
                if (_SendNotification == true)
                { OnPropertyChanged("TLS_CERT_STATUS_CACERT4"); }
            }
        }
        public byte TLS_CERT_STATUS_CACERT5

        {
            get

            {
                return _BoxDevTLS_CERT_STATUS.TLS_CERT_STATUS_CACERT5;
            }
            set

            {

                if (value != _BoxDevTLS_CERT_STATUS.TLS_CERT_STATUS_CACERT5)

                {
                    byte Value = value;

                    if (Value > 1)
                    { Value = 1; }
                    if (Value < 0)
                    { Value = 0; }


                    if (IsValidTLS_CERT_STATUS_CACERT5(Value))
                    { _BoxDevTLS_CERT_STATUS.TLS_CERT_STATUS_CACERT5 = Value; }
                }
                // it is possible to check for _SendNotification only
                if (_SendNotification == true)
                { OnPropertyChanged("TLS_CERT_STATUS_CACERT5"); }
            }
        }
        public byte TLS_CERT_STATUS_LOCAL_CERT

        {
            get

            {
                return _BoxDevTLS_CERT_STATUS.TLS_CERT_STATUS_LOCAL_CERT;
            }
            set

            {

                if (value != _BoxDevTLS_CERT_STATUS.TLS_CERT_STATUS_LOCAL_CERT)

                {
                    byte Value = value;

                    if (Value > 1)
                    { Value = 1; }
                    if (Value < 0)
                    { Value = 0; }


                    if (IsValidTLS_CERT_STATUS_LOCAL_CERT(Value))
                    { _BoxDevTLS_CERT_STATUS.TLS_CERT_STATUS_LOCAL_CERT = Value; }
                }
                // it is possible to check for _SendNotification only
                if (_SendNotification == true)
                { OnPropertyChanged("TLS_CERT_STATUS_LOCAL_CERT"); }
            }
        }
        public uint ID

        {
            get

            {
                return _BoxDevTLS_CERT_STATUS.ID;
            }
            // Same pattern as the flag setters, with an upper limit of 4294967040 instead of 1.
            set

            {

                if (value != _BoxDevTLS_CERT_STATUS.ID)

                {
                    uint Value = value;

                    // Values above the limit are pulled down to it: uint.MaxValue (4294967295) is
                    // stored as 4294967040.
                    if (Value > 4294967040)
                    { Value = 4294967040; }
                    if (Value < 0)
                    { Value = 0; }


                    if (IsValidID(Value))
                    { _BoxDevTLS_CERT_STATUS.ID = Value; }
                }
                // it is possible to check for _SendNotification only
                if (_SendNotification == true)
                { OnPropertyChanged("ID"); }
            }
        }
        public string RmrLabel

        {
            get

            {
                return _BoxDevTLS_CERT_STATUS.RmrLabel;
            }
            // String setter: no clamping is done, so an invalid value is simply not stored and the
            // old value stays, yet PropertyChanged is still raised.
            set

            {

                if (value != _BoxDevTLS_CERT_STATUS.RmrLabel)

                {
                    string Value = value;


                    // A null value or one longer than 255 characters fails here; for example, a
                    // 300-character label leaves RmrLabel unchanged.
                    if (IsValidRmrLabel(Value))
                    { _BoxDevTLS_CERT_STATUS.RmrLabel = Value; }
                }
                // it is possible to check for _SendNotification only
                if (_SendNotification == true)
                { OnPropertyChanged("RmrLabel"); }
            }
        }
        public string RmrType

        {
            get

            {
                return _BoxDevTLS_CERT_STATUS.RmrType;
            }
            set

            {

                if (value != _BoxDevTLS_CERT_STATUS.RmrType)

                {
                    string Value = value;


                    // Same rule as RmrLabel: null or over 255 characters is silently ignored, and
                    // an empty string is accepted.
                    if (IsValidRmrType(Value))
                    { _BoxDevTLS_CERT_STATUS.RmrType = Value; }
                }
                // it is possible to check for _SendNotification only
                if (_SendNotification == true)
                { OnPropertyChanged("RmrType"); }
            }
        }


        /*
        These constants will be useful in dealing
        with timp protocol and xml config files
        */
        public static UInt32 TLS_CERT_STATUS_PRIVATE_KEY_ParameterNumber { get { return 1; } }
        /// <summary>
        /// Each flag takes a field of 3 characters in the command payload; GetEPAPayloadLength sums
        /// these sizes and the payload codec uses them as field widths.
        /// </summary>
        public static UInt32 TLS_CERT_STATUS_PRIVATE_KEY_MaxParameterSize { get { return 3; } }
        /// <summary>
        /// PropertyIDs 4566 to 4572 run in the same order as ParameterNumbers 1 to 7.
        /// </summary>
        public static UInt32 TLS_CERT_STATUS_PRIVATE_KEY_PropertyID { get { return 4566; } }
        public static UInt32 TLS_CERT_STATUS_CACERT1_ParameterNumber { get { return 2; } }
        public static UInt32 TLS_CERT_STATUS_CACERT1_MaxParameterSize { get { return 3; } }
        public static UInt32 TLS_CERT_STATUS_CACERT1_PropertyID { get { return 4567; } }
        public static UInt32 TLS_CERT_STATUS_CACERT2_ParameterNumber { get { return 3; } }
        public static UInt32 TLS_CERT_STATUS_CACERT2_MaxParameterSize { get { return 3; } }
        public static UInt32 TLS_CERT_STATUS_CACERT2_PropertyID { get { return 4568; } }
        public static UInt32 TLS_CERT_STATUS_CACERT3_ParameterNumber { get { return 4; } }
        public static UInt32 TLS_CERT_STATUS_CACERT3_MaxParameterSize { get { return 3; } }
        public static UInt32 TLS_CERT_STATUS_CACERT3_PropertyID { get { return 4569; } }
        public static UInt32 TLS_CERT_STATUS_CACERT4_ParameterNumber { get { return 5; } }
        public static UInt32 TLS_CERT_STATUS_CACERT4_MaxParameterSize { get { return 3; } }
        public static UInt32 TLS_CERT_STATUS_CACERT4_PropertyID { get { return 4570; } }
        public static UInt32 TLS_CERT_STATUS_CACERT5_ParameterNumber { get { return 6; } }
        public static UInt32 TLS_CERT_STATUS_CACERT5_MaxParameterSize { get { return 3; } }
        public static UInt32 TLS_CERT_STATUS_CACERT5_PropertyID { get { return 4571; } }
        public static UInt32 TLS_CERT_STATUS_LOCAL_CERT_ParameterNumber { get { return 7; } }
        public static UInt32 TLS_CERT_STATUS_LOCAL_CERT_MaxParameterSize { get { return 3; } }
        public static UInt32 TLS_CERT_STATUS_LOCAL_CERT_PropertyID { get { return 4572; } }
        /// <summary>
        /// ID, RmrLabel and RmrType have ParameterNumber 0 and MaxParameterSize 0, so they add
        /// nothing to the payload length.
        /// </summary>
        public static UInt32 ID_ParameterNumber { get { return 0; } }
        public static UInt32 ID_MaxParameterSize { get { return 0; } }
        public static UInt32 ID_PropertyID { get { return 5480; } }
        public static UInt32 RmrLabel_ParameterNumber { get { return 0; } }
        public static UInt32 RmrLabel_MaxParameterSize { get { return 0; } }
        public static UInt32 RmrLabel_PropertyID { get { return 65538; } }
        public static UInt32 RmrType_ParameterNumber { get { return 0; } }
        public static UInt32 RmrType_MaxParameterSize { get { return 0; } }
        public static UInt32 RmrType_PropertyID { get { return 65539; } }


        /*
        All structures have the following methods:

        - SetDefaultvalues - restore sandard defaults
        - SetValues - make this structure the same as the passed structure
        - Equals - compare two structures exluding properties which are unknown to this code
        (i.e. only compare structure properties that are publicly visible)
        - IsValid - return true if the structure contains valid data
        - GetEPAConfigString - byRef returns the setting of the parameter in a form
        which can be used in an epabox configuration file
        - GetEPAGroupConfigString - byRef returns the setting of the parameter in a form

        which can be used in an epabox configuration file for group commans
        - GetEPAMacroString - used to return string formatted to send macro commands to the epa box
        - GetEPAPayloadLength - byRef returns the maximim size of the data structure
        in bytes
        - GetEPACommandPayload - byRef returns a formatted sting containing the values
        of the structure which can be sent to the eparobot
        - SetEPACommandPayload - provide a string formatted with the same information
        as a call to GetEPACommandPayload and it will set the structure accordingly
        - SetSendNotification - we have built in the knowledge that major structures
        will be sent but single paramter structures will not
        */

        public virtual void SetDefaultValues()

        {
            // Defaults are written through the setters, so each assignment raises PropertyChanged
            // when a handler is attached and notifications are enabled.
            TLS_CERT_STATUS_PRIVATE_KEY = 0;
            TLS_CERT_STATUS_CACERT1 = 0;
            TLS_CERT_STATUS_CACERT2 = 0;
            TLS_CERT_STATUS_CACERT3 = 0;
            TLS_CERT_STATUS_CACERT4 = 0;
            TLS_CERT_STATUS_CACERT5 = 0;
            TLS_CERT_STATUS_LOCAL_CERT = 0;
            ID = 0;
            RmrLabel = "";
            RmrType = "";
        }

        /// <summary>
        /// Makes this record match the argument property by property; the argument must not be
        /// null.
        /// </summary>
        public void SetValues(CBoxDevTLS_CERT_STATUS boxdevtls_cert_status)

        {
            // Reading through the source's getters and writing through this object's setters means
            // values are re-clamped and a notification is raised for each of the ten properties.
            TLS_CERT_STATUS_PRIVATE_KEY = boxdevtls_cert_status.TLS_CERT_STATUS_PRIVATE_KEY;
            TLS_CERT_STATUS_CACERT1 = boxdevtls_cert_status.TLS_CERT_STATUS_CACERT1;
            TLS_CERT_STATUS_CACERT2 = boxdevtls_cert_status.TLS_CERT_STATUS_CACERT2;
            TLS_CERT_STATUS_CACERT3 = boxdevtls_cert_status.TLS_CERT_STATUS_CACERT3;
            TLS_CERT_STATUS_CACERT4 = boxdevtls_cert_status.TLS_CERT_STATUS_CACERT4;
            TLS_CERT_STATUS_CACERT5 = boxdevtls_cert_status.TLS_CERT_STATUS_CACERT5;
            TLS_CERT_STATUS_LOCAL_CERT = boxdevtls_cert_status.TLS_CERT_STATUS_LOCAL_CERT;
            ID = boxdevtls_cert_status.ID;
            RmrLabel = boxdevtls_cert_status.RmrLabel;
            RmrType = boxdevtls_cert_status.RmrType;
        }

        /// <summary>
        /// Value equality over all ten stored fields, read straight from both backing structs
        /// rather than through the properties.
        /// </summary>
        public override bool Equals(object other)

        {
            // The type test also returns false for null, so the casts below never see a null
            // reference.
            if (!(other is CBoxDevTLS_CERT_STATUS))
            { return false; }

            // Fields are checked in declaration order and the first mismatch returns false; for
            // example, records that differ only in CACERT3 fail at the fourth check.
            if (_BoxDevTLS_CERT_STATUS.TLS_CERT_STATUS_PRIVATE_KEY != ((CBoxDevTLS_CERT_STATUS)other)._BoxDevTLS_CERT_STATUS.TLS_CERT_STATUS_PRIVATE_KEY)
            { return false; }

            if (_BoxDevTLS_CERT_STATUS.TLS_CERT_STATUS_CACERT1 != ((CBoxDevTLS_CERT_STATUS)other)._BoxDevTLS_CERT_STATUS.TLS_CERT_STATUS_CACERT1)
            { return false; }

            if (_BoxDevTLS_CERT_STATUS.TLS_CERT_STATUS_CACERT2 != ((CBoxDevTLS_CERT_STATUS)other)._BoxDevTLS_CERT_STATUS.TLS_CERT_STATUS_CACERT2)
            { return false; }

            if (_BoxDevTLS_CERT_STATUS.TLS_CERT_STATUS_CACERT3 != ((CBoxDevTLS_CERT_STATUS)other)._BoxDevTLS_CERT_STATUS.TLS_CERT_STATUS_CACERT3)
            { return false; }

            if (_BoxDevTLS_CERT_STATUS.TLS_CERT_STATUS_CACERT4 != ((CBoxDevTLS_CERT_STATUS)other)._BoxDevTLS_CERT_STATUS.TLS_CERT_STATUS_CACERT4)
            { return false; }

            if (_BoxDevTLS_CERT_STATUS.TLS_CERT_STATUS_CACERT5 != ((CBoxDevTLS_CERT_STATUS)other)._BoxDevTLS_CERT_STATUS.TLS_CERT_STATUS_CACERT5)
            { return false; }

            if (_BoxDevTLS_CERT_STATUS.TLS_CERT_STATUS_LOCAL_CERT != ((CBoxDevTLS_CERT_STATUS)other)._BoxDevTLS_CERT_STATUS.TLS_CERT_STATUS_LOCAL_CERT)
            { return false; }

            if (_BoxDevTLS_CERT_STATUS.ID != ((CBoxDevTLS_CERT_STATUS)other)._BoxDevTLS_CERT_STATUS.ID)
            { return false; }

            // String != compares contents, not references, so two separately built equal labels
            // still compare equal.
            if (_BoxDevTLS_CERT_STATUS.RmrLabel != ((CBoxDevTLS_CERT_STATUS)other)._BoxDevTLS_CERT_STATUS.RmrLabel)
            { return false; }

            if (_BoxDevTLS_CERT_STATUS.RmrType != ((CBoxDevTLS_CERT_STATUS)other)._BoxDevTLS_CERT_STATUS.RmrType)
            { return false; }

            return true;
        }
        public override int GetHashCode()

        {
            return base.GetHashCode();
        }

        public virtual bool IsValid()

        {
            if (IsValidTLS_CERT_STATUS_PRIVATE_KEY(_BoxDevTLS_CERT_STATUS.TLS_CERT_STATUS_PRIVATE_KEY) == true)
            { return true; }

            if (IsValidTLS_CERT_STATUS_CACERT1(_BoxDevTLS_CERT_STATUS.TLS_CERT_STATUS_CACERT1) == true)
            { return true; }

            if (IsValidTLS_CERT_STATUS_CACERT2(_BoxDevTLS_CERT_STATUS.TLS_CERT_STATUS_CACERT2) == true)
            { return true; }

            if (IsValidTLS_CERT_STATUS_CACERT3(_BoxDevTLS_CERT_STATUS.TLS_CERT_STATUS_CACERT3) == true)
            { return true; }

            if (IsValidTLS_CERT_STATUS_CACERT4(_BoxDevTLS_CERT_STATUS.TLS_CERT_STATUS_CACERT4) == true)
            { return true; }

            if (IsValidTLS_CERT_STATUS_CACERT5(_BoxDevTLS_CERT_STATUS.TLS_CERT_STATUS_CACERT5) == true)
            { return true; }

            if (IsValidTLS_CERT_STATUS_LOCAL_CERT(_BoxDevTLS_CERT_STATUS.TLS_CERT_STATUS_LOCAL_CERT) == true)
            { return true; }

            if (IsValidID(_BoxDevTLS_CERT_STATUS.ID) == true)
            { return true; }

            if (IsValidRmrLabel(_BoxDevTLS_CERT_STATUS.RmrLabel) == true)
            { return true; }

            if (IsValidRmrType(_BoxDevTLS_CERT_STATUS.RmrType) == true)
            { return true; }

            return false;
        }

        /// <summary>
        /// Builds the prefix "22,&lt;ID&gt;," and hands it to the two-argument overload along with
        /// the caller's string; for ID 5 the prefix is "22,5,".
        /// </summary>
        public virtual void GetEPAConfigString(ref string configString)

        {
            string BeginningString = string.Format("{0},{1},", (UInt16)22, ID);
            GetEPAConfigString(BeginningString, ref configString);
        }

        /// <summary>
        /// Receives the prefix built by the one-argument overload and the caller's string by ref;
        /// derived classes can override it because it is virtual.
        /// </summary>
        public virtual void GetEPAConfigString(string configBeginning, ref string configString)

        {
        }

        /// <summary>
        /// Overwrites configString rather than appending to it: for ID 5 the result is "22,5", with
        /// no trailing comma, unlike the prefix used by GetEPAConfigString.
        /// </summary>
        public virtual void GetEPAGroupConfigString(ref string configString)

        {
            configString = string.Format("{0},{1}", (UInt16)22, ID);
        }

        /// <summary>
        /// Takes a prefix, a block number and a parameter number; the parameter numbers in the
        /// switch below match the flags' ParameterNumber constants.
        /// </summary>
        public virtual void GetEPAMacroString(string prefix, UInt32 subBlockNumber, UInt32 parameterNumber, ref string macrostring)

        {
            // The output is cleared first, so any text the caller passed in is discarded.
            macrostring = string.Empty;
            // Joins the three inputs with trailing commas: prefix "M", block 22, parameter 3 gives
            // "M,22,3,".
            string beginning = string.Format("{0},{1},{2},", prefix, subBlockNumber, parameterNumber);
            // Only block 22 is matched, the same number that starts the config strings.
            if (subBlockNumber == 22)
            {
                switch (parameterNumber)
                {
                    case 1:  // TLS_CERT_STATUS_PRIVATE_KEY
                        break;
                    case 2:  // TLS_CERT_STATUS_CACERT1
                        break;
                    case 3:  // TLS_CERT_STATUS_CACERT2
                        break;
                    case 4:  // TLS_CERT_STATUS_CACERT3
                        break;
                    case 5:  // TLS_CERT_STATUS_CACERT4
                        break;
                    case 6:  // TLS_CERT_STATUS_CACERT5
                        break;
                    case 7:  // TLS_CERT_STATUS_LOCAL_CERT
                        break;
                }
            }
        }

        /// <summary>
        /// Returns the payload size as decimal text rather than a number.
        /// </summary>
        public virtual void GetEPAPayloadLength(ref string payloadLength)

        {
            // Seven flags at 3 each plus ID at 0 gives 21, so payloadLength becomes "21"; RmrLabel
            // and RmrType sizes are not added.
            UInt32 sum =
                   TLS_CERT_STATUS_PRIVATE_KEY_MaxParameterSize +
                    TLS_CERT_STATUS_CACERT1_MaxParameterSize +
                    TLS_CERT_STATUS_CACERT2_MaxParameterSize +
                    TLS_CERT_STATUS_CACERT3_MaxParameterSize +
                    TLS_CERT_STATUS_CACERT4_MaxParameterSize +
                    TLS_CERT_STATUS_CACERT5_MaxParameterSize +
                    TLS_CERT_STATUS_LOCAL_CERT_MaxParameterSize +
                    ID_MaxParameterSize;
            payloadLength = string.Format("{0}", sum);
        }

        /// <summary>
        /// Appends to the existing payload rather than replacing it, so the caller must pass an
        /// empty string or an intended prefix.
        /// </summary>
        public virtual void GetEPACommandPayload(ref string payload)

        {
            // Each call passes the value, its field width (3) and its decimal digit count; for
            // flag value 1 the digit count is 1.
            payload += C1Packet.ConvertNumberToString(TLS_CERT_STATUS_PRIVATE_KEY, TLS_CERT_STATUS_PRIVATE_KEY_MaxParameterSize, TLS_CERT_STATUS_PRIVATE_KEY.ToString().Length);
            payload += C1Packet.ConvertNumberToString(TLS_CERT_STATUS_CACERT1, TLS_CERT_STATUS_CACERT1_MaxParameterSize, TLS_CERT_STATUS_CACERT1.ToString().Length);
            payload += C1Packet.ConvertNumberToString(TLS_CERT_STATUS_CACERT2, TLS_CERT_STATUS_CACERT2_MaxParameterSize, TLS_CERT_STATUS_CACERT2.ToString().Length);
            payload += C1Packet.ConvertNumberToString(TLS_CERT_STATUS_CACERT3, TLS_CERT_STATUS_CACERT3_MaxParameterSize, TLS_CERT_STATUS_CACERT3.ToString().Length);
            payload += C1Packet.ConvertNumberToString(TLS_CERT_STATUS_CACERT4, TLS_CERT_STATUS_CACERT4_MaxParameterSize, TLS_CERT_STATUS_CACERT4.ToString().Length);
            payload += C1Packet.ConvertNumberToString(TLS_CERT_STATUS_CACERT5, TLS_CERT_STATUS_CACERT5_MaxParameterSize, TLS_CERT_STATUS_CACERT5.ToString().Length);
            // The order of these seven appends is the wire order and must match the reads in
            // SetEPACommandPayload; ID and the strings are not written.
            payload += C1Packet.ConvertNumberToString(TLS_CERT_STATUS_LOCAL_CERT, TLS_CERT_STATUS_LOCAL_CERT_MaxParameterSize, TLS_CERT_STATUS_LOCAL_CERT.ToString().Length);
        }

        /// <summary>
        /// Parses the seven flags back out of a payload built by GetEPACommandPayload, writing each
        /// one through its setter.
        /// </summary>
        public virtual void SetEPACommandPayload(string payload)

        {
            // index is shared by ref across all seven reads, so each read starts where the
            // previous field ended; reordering these lines would misassign every later flag.
            Int32 index = 0;
            // Convert.ToByte throws if the parsed number lies outside 0 to 255; an in-range value
            // above 1 is clamped to 1 by the setter.
            TLS_CERT_STATUS_PRIVATE_KEY = Convert.ToByte(C1Packet.ConvertStringToNumber(payload, ref index, TLS_CERT_STATUS_PRIVATE_KEY_MaxParameterSize));
            TLS_CERT_STATUS_CACERT1 = Convert.ToByte(C1Packet.ConvertStringToNumber(payload, ref index, TLS_CERT_STATUS_CACERT1_MaxParameterSize));
            TLS_CERT_STATUS_CACERT2 = Convert.ToByte(C1Packet.ConvertStringToNumber(payload, ref index, TLS_CERT_STATUS_CACERT2_MaxParameterSize));
            TLS_CERT_STATUS_CACERT3 = Convert.ToByte(C1Packet.ConvertStringToNumber(payload, ref index, TLS_CERT_STATUS_CACERT3_MaxParameterSize));
            TLS_CERT_STATUS_CACERT4 = Convert.ToByte(C1Packet.ConvertStringToNumber(payload, ref index, TLS_CERT_STATUS_CACERT4_MaxParameterSize));
            TLS_CERT_STATUS_CACERT5 = Convert.ToByte(C1Packet.ConvertStringToNumber(payload, ref index, TLS_CERT_STATUS_CACERT5_MaxParameterSize));
            // Fields read before a failing call have already been stored, so a throw here can
            // leave the record partly updated.
            TLS_CERT_STATUS_LOCAL_CERT = Convert.ToByte(C1Packet.ConvertStringToNumber(payload, ref index, TLS_CERT_STATUS_LOCAL_CERT_MaxParameterSize));
        }
        /// <summary>
        /// Passing false stops both the setters' checks and OnPropertyChanged from raising events
        /// until it is called again with true; calling with no argument turns notifications back
        /// on.
        /// </summary>
        public virtual void SetSendNotification(bool send = true)
        { _SendNotification = send; }

        /// <summary>
        /// Accepts only 0 and 1; for example, 2 returns false.
        /// </summary>
        protected bool IsValidTLS_CERT_STATUS_PRIVATE_KEY(byte tls_cert_status_private_key)

        {
            bool ReturnVal = true;

            // Upper bound 1 matches the setter's clamp, so any value stored through the setter
            // passes this test.
            if ((tls_cert_status_private_key < 0) || (tls_cert_status_private_key > 1))
            { ReturnVal = false; }


            if (((tls_cert_status_private_key % 1) != 0) && (tls_cert_status_private_key != 1))
            { ReturnVal = false; }
            return ReturnVal;
        }

        /// <summary>
        /// Same range rule as the other flag validators: 0 and 1 are valid and everything above is
        /// not.
        /// </summary>
        protected bool IsValidTLS_CERT_STATUS_CACERT1(byte tls_cert_status_cacert1)

        {
            bool ReturnVal = true;

            if ((tls_cert_status_cacert1 < 0) || (tls_cert_status_cacert1 > 1))
            { ReturnVal = false; }


            if (((tls_cert_status_cacert1 % 1) != 0) && (tls_cert_status_cacert1 != 1))
            { ReturnVal = false; }
            return ReturnVal;
        }

        protected bool IsValidTLS_CERT_STATUS_CACERT2(byte tls_cert_status_cacert2)

        {
            bool ReturnVal = true;

            if ((tls_cert_status_cacert2 < 0) || (tls_cert_status_cacert2 > 1))
            { ReturnVal = false; }


            if (((tls_cert_status_cacert2 % 1) != 0) && (tls_cert_status_cacert2 != 1))
            { ReturnVal = false; }
            return ReturnVal;
        }

        protected bool IsValidTLS_CERT_STATUS_CACERT3(byte tls_cert_status_cacert3)

        {
            bool ReturnVal = true;

            if ((tls_cert_status_cacert3 < 0) || (tls_cert_status_cacert3 > 1))
            { ReturnVal = false; }


            if (((tls_cert_status_cacert3 % 1) != 0) && (tls_cert_status_cacert3 != 1))
            { ReturnVal = false; }
            return ReturnVal;
        }

        protected bool IsValidTLS_CERT_STATUS_CACERT4(byte tls_cert_status_cacert4)

        {
            bool ReturnVal = true;

            if ((tls_cert_status_cacert4 < 0) || (tls_cert_status_cacert4 > 1))
            { ReturnVal = false; }


            if (((tls_cert_status_cacert4 % 1) != 0) && (tls_cert_status_cacert4 != 1))
            { ReturnVal = false; }
            return ReturnVal;
        }

        protected bool IsValidTLS_CERT_STATUS_CACERT5(byte tls_cert_status_cacert5)

        {
            bool ReturnVal = true;

            if ((tls_cert_status_cacert5 < 0) || (tls_cert_status_cacert5 > 1))
            { ReturnVal = false; }


            if (((tls_cert_status_cacert5 % 1) != 0) && (tls_cert_status_cacert5 != 1))
            { ReturnVal = false; }
            return ReturnVal;
        }

        protected bool IsValidTLS_CERT_STATUS_LOCAL_CERT(byte tls_cert_status_local_cert)

        {
            bool ReturnVal = true;

            if ((tls_cert_status_local_cert < 0) || (tls_cert_status_local_cert > 1))
            { ReturnVal = false; }


            if (((tls_cert_status_local_cert % 1) != 0) && (tls_cert_status_local_cert != 1))
            { ReturnVal = false; }
            return ReturnVal;
        }

        /// <summary>
        /// Accepts any uint up to 4294967040, the same limit the ID setter clamps to.
        /// </summary>
        protected bool IsValidID(uint id)

        {
            bool ReturnVal = true;

            // 4294967040 itself is valid; 4294967041 returns false.
            if ((id < 0) || (id > 4294967040))
            { ReturnVal = false; }


            if (((id % 1) != 0) && (id != 4294967040))
            { ReturnVal = false; }
            return ReturnVal;
        }

        /// <summary>
        /// Rejects null and strings longer than 255 characters; the empty string is valid, which
        /// lets the constructor and SetDefaultValues store "".
        /// </summary>
        protected bool IsValidRmrLabel(string rmrlabel)

        {
            bool ReturnVal = true;


            // Length 255 passes and 256 fails; the null test comes first so Length is never read
            // on a null reference.
            if ((rmrlabel == null) || (rmrlabel.Length < 0) || (rmrlabel.Length > 255))
            { ReturnVal = false; }
            return ReturnVal;
        }

        /// <summary>
        /// Same rule as IsValidRmrLabel: non-null and at most 255 characters.
        /// </summary>
        protected bool IsValidRmrType(string rmrtype)

        {
            bool ReturnVal = true;


            // A null RmrType is rejected here, so the setter leaves the stored string non-null
            // once it has been set.
            if ((rmrtype == null) || (rmrtype.Length < 0) || (rmrtype.Length > 255))
            { ReturnVal = false; }
            return ReturnVal;
        }
    }
}
