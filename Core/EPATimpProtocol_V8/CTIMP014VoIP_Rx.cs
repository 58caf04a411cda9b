using System.Collections.Generic;
using System.ComponentModel;
using System.Runtime.InteropServices;
using System.Xml.Linq;

namespace EPATimpProtocol_V8
{
    /// <summary>
    /// Holds the payload of one received VoIP telegram: the ID, the label, the type and a level
    /// sub-block. Setters keep only values that pass the IsValid checks and report each assignment
    /// through PropertyChanged unless notifications are switched off.
    /// </summary>
    public class CTIMP014VoIP_Rx : INotifyPropertyChanged
    {
        public const ushort k_IPID = 5;
        /// <summary>
        /// Allgemeine Nutzdatenstruktur und Eigenschaften
        /// </summary>
        [StructLayout(LayoutKind.Sequential, CharSet = CharSet.Auto, Pack = 1)]
        private struct STIMP014VoIP_Rx
        {
            public uint ID;						 
            public string RmrLabel;						 
            public string RmrType;						 
        }
        private STIMP014VoIP_Rx _TIMP014VoIP_Rx;

        /// <summary>
        /// Subblockobjekte
        /// </summary>
        private CTIMP014VoIP_RxLEVEL _TIMP014VoIP_RxLEVEL = new CTIMP014VoIP_RxLEVEL();

        /// <summary>
        /// Liste von XElements, die aus dem XML-Befehl einer EPA weder in eine Eigenschaft eines Subblocks oder des aktuellen Objekts gesetzt wurden
        /// Es handelt sich um Elemente, die neuer sind als die aktuelle Version auf dem Entwicklungsrechner
        /// </summary>
        protected List<XElement> _UnknownNodes = new List<XElement>();

        /// <summary>
        /// Liste von XAttributes, die aus dem XML-Befehl einer EPA weder in eine Eigenschaft eines Subblocks oder des aktuellen Objekts gesetzt wurden
        /// Es handelt sich um Elemente, die neuer sind als die aktuelle Version auf dem Entwicklungsrechner
        /// </summary>
        protected List<XAttribute> _UnknownAttributes = new List<XAttribute>();

        /// <summary>
        /// Bestimmt, ob bei Änderungen der Eigenschaften eine Benachrichtigung an die UI stattfindet
        /// Bei false wird die Benachrichtigung unterlassen (z.B. beim Setzen von Default-Werten).
        /// </summary>
        protected bool _SendNotification = true;

        /// <summary>
        /// Standardkonstruktor:
        /// Erzeugt ein CTIMP014VoIP_Rx Objekt mit vorgegebenen Werten.
        /// </summary>
        public CTIMP014VoIP_Rx()
        {
            // Both strings are set to empty before SetDefaultValues runs, so the setters start
            // from a value that differs from null.
            _TIMP014VoIP_Rx.RmrLabel = string.Empty;
            _TIMP014VoIP_Rx.RmrType = string.Empty;
            // Defaults are applied through the property setters. Listeners cannot be attached yet,
            // so these notifications reach no one.
            SetDefaultValues();
        }

        /// <summary>
        /// Copy-Konstruktor.
        /// Erzeugt ein CTIMP014VoIP_Rx-Objekt, das dem Parameter timp014voip_rx entspricht.
        /// </summary>
        /// <param name="timp014voip_rx">Ein CTIMP014VoIP_Rx-Objekt.</param>
        public CTIMP014VoIP_Rx(CTIMP014VoIP_Rx timp014voip_rx)
            : this()
        {
            // Alle Nutzdaten, die im Telegramm enthalten sind, sowie die Properties nach EPA-Definition setzen (s.u.).
            SetValues(timp014voip_rx);
        }
        /// <summary>
        /// Destruktor.
        /// </summary>
        ~CTIMP014VoIP_Rx() { }

        #region Properties 

        /// <summary>
        /// ID-Property aus Telegramm ermitteln.
        /// </summary>
        public uint ID
        {
            get
            {
                return _TIMP014VoIP_Rx.ID;
            }
            // An out-of-range value is clamped to 4294967040 instead of being rejected. A value
            // that fails IsValidID is dropped silently, and the old ID is kept.
            set
            {
                if (value != _TIMP014VoIP_Rx.ID)
                {
                    uint val = value;

                    // Gültigen Bereich prüfen.
                    if (val > 4294967040)
                        val = 4294967040;

                    if (val < 0)
                        val = 0;


                    // Nur wenn es einen nach EPA definierten Wert darstellt.
                    if (IsValidID(val))
                    {
                        _TIMP014VoIP_Rx.ID = val;
                    }
                }
                // The notification fires on every assignment, including one with an unchanged or
                // rejected value, as long as notifications are enabled.
                if (_SendNotification)
                {
                    OnPropertyChanged("ID");
                }
            }

        }

        /// <summary>
        /// RmrLabel-Property aus Telegramm ermitteln.
        /// </summary>
        public string RmrLabel
        {
            get
            {
                return _TIMP014VoIP_Rx.RmrLabel;
            }
            set
            {
                // A null value is passed to IsValidRmrLabel, which rejects it. The label therefore
                // never becomes null through this setter.
                if (value != _TIMP014VoIP_Rx.RmrLabel)
                {
                    // Only strings of at most 255 characters are stored. A longer label is
                    // ignored, not truncated.
                    string val = value;

                    // Nur wenn es einen nach EPA definierten Wert darstellt.
                    if (IsValidRmrLabel(val))
                    {
                        _TIMP014VoIP_Rx.RmrLabel = val;
                    }
                }
                // As with ID, listeners are notified even when the label was not changed.
                if (_SendNotification)
                {
                    OnPropertyChanged("RmrLabel");
                }
            }

        }

        /// <summary>
        /// RmrType-Property aus Telegramm ermitteln.
        /// </summary>
        public string RmrType
        {
            get
            {
                return _TIMP014VoIP_Rx.RmrType;
            }
            set
            {
                // Null values and strings longer than 255 characters are ignored, so the stored
                // type keeps its previous value.
                if (value != _TIMP014VoIP_Rx.RmrType)
                {
                    string val = value;

                    // Nur wenn es einen nach EPA definierten Wert darstellt.
                    if (IsValidRmrType(val))
                    {
                        _TIMP014VoIP_Rx.RmrType = val;
                    }
                }
                if (_SendNotification)
                {
                    OnPropertyChanged("RmrType");
                }
            }

        }

        /// <summary>
        /// TIMP014VoIP_RxLEVEL-Property aus Telegramm ermitteln.
        /// </summary>
        /// <value>Gibt den Wert von _TIMP014VoIP_RxLEVEL wieder.</value>
        public CTIMP014VoIP_RxLEVEL TIMP014VoIP_RxLEVEL
        {
            get { return _TIMP014VoIP_RxLEVEL; }
            // This assignment takes the caller's instance without copying it and raises no
            // notification. SetSendNotification then reaches whichever instance is set at that
            // moment.
            set { _TIMP014VoIP_RxLEVEL = value; }
        }


        #endregion

        #region ParameterNumbers

        /// <summary>
        /// Parameternummer der ID-Property ermitteln.
        /// </summary>
        public static uint ID_ParameterNumber
        {
            get
            {
                // Parameter number 0 is returned for ID, RmrLabel and RmrType alike.
                return 0;
            }
        }
        /// <summary>
        /// Maximale Parameterlänge der ID-Property ermitteln.
        /// </summary>
        public static uint ID_MaxParameterSize
        {
            get
            {
                return 0;
            }
        }

        /// <summary>
        /// Property ID der ID-Property (5480) ermitteln.
        /// </summary>
        public static uint ID_PropertyID
        {
            get
            {
                // This is the property ID for ID, which is distinct from the IDs of the label
                // (65538) and the type (65539).
                return 5480;
            }
        }
        /// <summary>
        /// Parameternummer der RmrLabel-Property ermitteln.
        /// </summary>
        public static uint RmrLabel_ParameterNumber
        {
            get
            {
                return 0;
            }
        }
        /// <summary>
        /// Maximale Parameterlänge der RmrLabel-Property ermitteln.
        /// </summary>
        public static uint RmrLabel_MaxParameterSize
        {
            get
            {
                return 0;
            }
        }

        /// <summary>
        /// Property ID der RmrLabel-Property (65538) ermitteln.
        /// </summary>
        public static uint RmrLabel_PropertyID
        {
            get
            {
                return 65538;
            }
        }
        /// <summary>
        /// Parameternummer der RmrType-Property ermitteln.
        /// </summary>
        public static uint RmrType_ParameterNumber
        {
            get
            {
                return 0;
            }
        }
        /// <summary>
        /// Maximale Parameterlänge der RmrType-Property ermitteln.
        /// </summary>
        public static uint RmrType_MaxParameterSize
        {
            get
            {
                return 0;
            }
        }

        /// <summary>
        /// Property ID der RmrType-Property (65539) ermitteln.
        /// </summary>
        public static uint RmrType_PropertyID
        {
            get
            {
                return 65539;
            }
        }


        #endregion

        #region EPA-Methods 
        /// <summary>
        /// Setzt alle Properties und Subblocks auf die vorgegebenen Defaultwerte.
        /// </summary>
        public virtual void SetDefaultValues()
        {
            ID = 0;
            RmrLabel = @"";
            RmrType = @"";
            // Only the existing sub-block instance is reset here; it is not replaced, so outside
            // references to it stay valid.
            TIMP014VoIP_RxLEVEL.SetDefaultValues();
            // This runs after the sub-block's own defaults, so the level sub-block always ends up
            // with ID 1 after a reset, whatever its default ID is.
            TIMP014VoIP_RxLEVEL.ID = 1;
        }


        /// <summary>
        /// Setzt die Properties mit den Werten eines anderen CTIMP014VoIP_Rx-Objekts.
        /// </summary>
        /// <param name="timp014voip_rx">Ein das gesetzte Werte enthaltendes CTIMP014VoIP_Rx-Objekt.</param>
        public void SetValues(CTIMP014VoIP_Rx timp014voip_rx)
        {
            // Daten des Properties und Subblocks setzen. 
            ID = timp014voip_rx.ID;			
            // Each assignment goes through its property setter, so values the validity checks
            // reject leave the current value unchanged, and a change notification fires for each
            // property.
            RmrLabel = timp014voip_rx.RmrLabel;			
            RmrType = timp014voip_rx.RmrType;			
            // A new level object is built from the source's sub-block, so the two objects never
            // share one level instance. Later edits to either one do not affect the other.
            TIMP014VoIP_RxLEVEL = new CTIMP014VoIP_RxLEVEL(timp014voip_rx.TIMP014VoIP_RxLEVEL);
        }

        /// <summary>
        /// Prüft, ob ein Objekt die gleichen Werte besitzt.
        /// </summary>
        /// <param name="other">Das andere Objekt, mit dem es verglichen werden soll.</param>
        /// <returns>True, wenn die Werte gleich sind, sonst False.</returns>
        public override bool Equals(object other)
        {
            // Values are compared field by field, and the level sub-block is compared through its
            // own Equals.
            return other is CTIMP014VoIP_Rx
                && _TIMP014VoIP_Rx.ID == ((CTIMP014VoIP_Rx)other)._TIMP014VoIP_Rx.ID
                && _TIMP014VoIP_Rx.RmrLabel == ((CTIMP014VoIP_Rx)other)._TIMP014VoIP_Rx.RmrLabel
                && _TIMP014VoIP_Rx.RmrType == ((CTIMP014VoIP_Rx)other)._TIMP014VoIP_Rx.RmrType
                && _TIMP014VoIP_RxLEVEL.Equals(((CTIMP014VoIP_Rx)other)._TIMP014VoIP_RxLEVEL);
        }

        /// <summary>
        /// Ermittelt den Hashcode des Objekts.
        /// </summary>
        /// <returns>Den Hashcode des Objekts.</returns>
        public override int GetHashCode()
        {
            return base.GetHashCode();
        }

        /// <summary>
        /// Prüft, ob das Objekt nach der EPA-Definition gültig ist, indem alle Werte und Flgs überprüft werden.
        /// </summary>
        /// <returns>True, wenn der Wert gültig ist, sonst False.</returns>
        public virtual bool IsValid()
        {
            // The result combines the three field checks with a logical OR.
            return
                IsValidID(_TIMP014VoIP_Rx.ID)
                || IsValidRmrLabel(_TIMP014VoIP_Rx.RmrLabel)
                || IsValidRmrType(_TIMP014VoIP_Rx.RmrType)
                ;
        }

        /// <summary>
        /// Ermittelt den Konfigurationsstring der Basisklasse.
        /// </summary>
        /// <param name="configString">Der String des Notifikationstelegramms zur Konfiguration der EPA ohne überflüssige Infos
        /// und den erweiterten Infos (GetMacroString); wird bei jedem Aufruf um die Infos der Basisklasse erweitert.</param>
        public virtual void GetEPAConfigString(ref string configString)
        {
            // The prefix is the block number 5 followed by the current ID and a trailing comma.
            // For example, ID 12 gives "5,12,", to which sub-blocks append their own fields.
            string IDPrefix = string.Format("{0},{1},", (ushort)5, ID);
            GetEPAConfigString(IDPrefix, ref configString);
            // The level sub-block receives the same prefix as this block, so its entries start
            // with "5,<ID>," and are addressed under this telegram's ID.
            _TIMP014VoIP_RxLEVEL.GetEPAConfigString(IDPrefix, ref configString);
        }

        /// <summary>
        /// Ergänzt den Konfigurationsstring der Basisklasse.
        /// </summary>
        /// <param name="configBeginning">Der Beginn des Strings enthält IN die ID aller übergeordneten Blöcke.</param>
        /// <param name="configString">Der String des Notifikationstelegramms zur Konfiguration der EPA ohne überflüssige Infos
        /// und den erweiterten Infos (GetMacroString); wird bei jedem Aufruf um die Infos der Basisklasse erweitert.</param>
        public virtual void GetEPAConfigString(string configBeginning, ref string configString)
        {
        }

        /// <summary>
        /// Ermittelt den Konfigurationsstring der Property und EPA-Id (nur Prefix).
        /// </summary>
        /// <param name="configString">Der String des Notifikationstelegramms zur Konfiguration der EPA ohne überflüssige Infos
        /// und den erweiterten Infos (GetMacroString).</param>
        public virtual void GetEPAGroupConfigString(ref string configString)
        {
            // This builds only the group prefix, block number 5 and the ID, without a trailing
            // comma. For example, ID 12 gives "5,12".
            configString = string.Format("{0},{1}", (ushort)5, ID);
        }


        /// <summary>
        /// Ermittelt den MakroString der Basisklasse.
        /// </summary>
        /// <param name="macrostring">Der String des Notifikationstelegramms zur Konfiguration der EPA mit erweiterten Infos
        /// (SubblockID'n, -Name); wird am Ende der Methode zurückgegeben.</param>
        /// <param name="prefix">Der String des Notifikationstelegramms zur Konfiguration der EPA ohne überflüssige Infos
        /// und Parameterdefinition sowie den erweiterten Infos (SubblockID); wird bei jedem Aufruf um die Infos der Basisklasse erweitert.</param>
        /// <param name="subBlockNumber">Die Nummer des übergeordneten Subblocks (wird an GetMacroString des Subblocks übergeben).</param>
        /// <param name="parameterNumber">Keine direkte Auswirkung auf diese Methode (wird an GetMacroString des Subblocks übergeben).</param>
        public virtual void GetEPAMacroString(string prefix, uint subBlockNumber, uint parameterNumber, ref string macrostring)
        {
            // The output is cleared first, so a subBlockNumber with no case returns an empty
            // string.
            macrostring = string.Empty;
            // The prefix is extended by the sub-block number and the parameter number. For
            // example, prefix "P" with 1 and 3 gives "P,1,3,".
            string PrefixMacro =
                string.Format("{0},{1},{2},", prefix, subBlockNumber, parameterNumber);

            switch (subBlockNumber)
            {
                // Block number 5 refers to this block itself, which has no enumerations of its
                // own, so nothing is produced.
                case 5:
                    // Datentyp enthält keine Subblöcke oder Aufzähltypen

                    break;
                // Sub-block number 1 selects the level sub-block, which builds the macro string
                // from the extended prefix.
                case 1:
                    _TIMP014VoIP_RxLEVEL.GetEPAMacroString(PrefixMacro, subBlockNumber,  parameterNumber,
                        ref macrostring);
                    break;
            }
        }



        /// <summary>
        /// Ermittelt Länge des Konfigurationsstrings des aktuellen Datentyps.
        /// </summary>
        /// <param name="payloadLength">Der Payload String des Notifikationstelegramms zur Konfiguration der EPA ohne überflüssige Infos sondern nur die Zahlen.
        /// Wird am Ende der Methode zurückgegeben.</param>
        public virtual void GetEPAPayloadLength(ref string payloadLength)
        {
            // The length comes from ID_MaxParameterSize, so the result is currently always "0".
            uint payloadlength = ID_MaxParameterSize;
            payloadLength = payloadlength.ToString();
        }

        /// <summary>
        /// Ermittelt den Konfigurationsstring eines festen Parameters des aktuellen Datentyps.
        /// </summary>
        /// <param name="payload">Der Payload String des Notifikationstelegramms zur Konfiguration der EPA ohne überflüssige Infos
        /// sondern nur die Daten des Payloads;
        /// wird bei jedem Aufruf um die Infos des aktruellen Datentyps erweitert.</param>
        public virtual void GetEPACommandPayload(ref string payload)
        {
        }

        /// <summary>
        /// Setzt alle Properties und Subblocks mit den Werten aus dem Parameter.
        /// </summary>
        /// <param name="payload">Die Werte für den Datentyp als string (kommagetrennt, alle Werte im Text).</param>
        public virtual void SetEPACommandPayload(string payload)
        {
        }

        /// <summary>
        /// Flag, falls Änderungen an den Datentypen gesendet werden sollen.
        /// </summary>
        /// <param name="send">Flag, falls Änderungen an den Datentypen gesendet werden sollen (default: true).</param>
        public virtual void SetSendNotification(bool send = true)
        {
            // The flag is passed on to the level sub-block so that a single call silences or
            // re-enables the whole object tree.
            _SendNotification = send;
            _TIMP014VoIP_RxLEVEL.SetSendNotification(send);
        }


        #endregion

        #region ValidityTests

        /// <summary>
        /// Prüft die Gültigkeit der ID-Property.
        /// </summary>
        /// <param name="id">ID-Property aus Telegramm.</param>
        /// <returns>True, wenn der Wert gültig ist, sonst False.</returns>
        protected bool IsValidID(uint id)
        {
            // The range limits are 0 to 4294967040, the same maximum to which the ID setter
            // clamps.
            bool valid = true;

            if (id < 0 || id > 4294967040)
            {
                valid = false;
            }
            else if (id % 1 != 0 && id != 4294967040) // Abweichungen von der Norm nur für max-Wert zulässig.	
            {
                valid = false;
            }
            return valid;
        }
        /// <summary>
        /// Prüft die Gültigkeit der RmrLabel-Property.
        /// </summary>
        /// <param name="rmrlabel">RmrLabel-Property aus Telegramm.</param>
        /// <returns>True, wenn der Wert gültig ist, sonst False.</returns>
        protected bool IsValidRmrLabel(string rmrlabel)
        {
            bool valid = true;

            // Null and strings longer than 255 characters are invalid. An empty string is valid,
            // which is why the default label "" is accepted.
            if (rmrlabel == null || rmrlabel.Length < 0 || rmrlabel.Length > 255)
            {
                valid = false;
            }
            return valid;
        }
        /// <summary>
        /// Prüft die Gültigkeit der RmrType-Property.
        /// </summary>
        /// <param name="rmrtype">RmrType-Property aus Telegramm.</param>
        /// <returns>True, wenn der Wert gültig ist, sonst False.</returns>
        protected bool IsValidRmrType(string rmrtype)
        {
            bool valid = true;

            // The limits are the same as for the label: not null and at most 255 characters, with
            // the empty string allowed.
            if (rmrtype == null || rmrtype.Length < 0 || rmrtype.Length > 255)
            {
                valid = false;
            }
            return valid;
        }

        #endregion

        #region Equality Checks Subblocks
        /// <summary>
        /// Prüft, ob ein Objekt die gleichen Werte besitzt.
        /// </summary>
        /// <param name="other">Das andere Objekt, mit dem es verglichen werden soll.</param>
        /// <returns>True, wenn die Werte gleich sind, sonst False.</returns>
        public bool TIMP014VoIP_RxLEVELEquals(CTIMP014VoIP_RxLEVEL other)
        {
            // This compares only the sub-block, using the Equals of CTIMP014VoIP_RxLEVEL.
            return _TIMP014VoIP_RxLEVEL.Equals(other);
        }

        #endregion

        #region INotifyPropertyChanged Members
        /// <summary>
        /// Event, dass ausgelöst wird, wenn sich die Propertywerte geändert haben.
        /// </summary>
        public virtual event PropertyChangedEventHandler PropertyChanged;

        protected virtual void OnPropertyChanged(string name)
        {
            // The flag is checked here as well as in the setters, so overriding setters that call
            // this method still respect SetSendNotification.
            if (PropertyChanged != null && _SendNotification)
            {
                PropertyChanged(this, new PropertyChangedEventArgs(name));
            }
        }
        #endregion

    } // end of CTIMP014VoIP_Rx
} // end of EPATimpProtocol_V8
