/*
 * Holds one record of thirteen values (ten protocol parameters plus ID, RmrLabel and RmrType) in a
 * single struct and exposes each one as a property. Each setter clamps a number to its range,
 * checks it, stores it only if the check passes, and then raises PropertyChanged. The stored
 * values travel in three text forms: per-parameter config lines, a single macro value, and a
 * concatenated command payload that SetEPACommandPayload parses back in the same field order.
 * Static members give each parameter its number, its width in the payload and a fixed property ID,
 * which the serializers and the payload-length sum use.
 */
using System;
using System.Collections.Generic;
using System.Xml.Linq;
using System.Runtime.InteropServices;
using System.Xml.Serialization;
using System.ComponentModel;
using System.Globalization;
using PelreTix;

namespace EPATimpProtocol_V8
{
    /// <summary>
    /// Bindable wrapper over the SEP record; every public property reads and writes _EP, and change
    /// events go out through OnPropertyChanged unless they have been switched off with
    /// SetSendNotification.
    /// </summary>
    public class CEP : INotifyPropertyChanged
    {
        #region member variables...

        // the actual EP structure containing the data elements...
        #pragma warning disable
        [StructLayout(LayoutKind.Sequential, Pack=1,CharSet=CharSet.Auto)]
        struct SEP{
            // min = -9.0, max = 99.0, default = 0.0
            public decimal EP_EPT;

            // min = -999.0, max = 9999.0, default = 0.0
            public decimal EP_EPN;

            // min = -999.0, max = 9999.0, default = 0.0
            public decimal EP_GNL;

            // max length = 65535, default = "", regex = null
            public string EP_GN;

            // min = -999.0, max = 9999.0, default = 0.0
            public decimal EP_BN;

            // min = -9.0, max = 99.0, default = 0.0
            public decimal EP_PN;

            // min = -999.0, max = 9999.0, default = 0.0
            public decimal EP_PVL;

            // max length = 65535, default = "", regex = null
            public string EP_PV;

            // min = -999.0, max = 9999.0, default = 0.0
            public decimal EP_MSGL;

            // max length = 65535, default = "", regex = null
            public string EP_MSG;

            // min = 0, max = 4294967040, default = 0
            public UInt32 ID;

            // max length = 255, default = "", regex = null
            public string RmrLabel;

            // max length = 255, default = "", regex = null
            public string RmrType;
        };
        /// <summary>
        /// Single backing store for all properties. Because it is a field of struct type,
        /// assignments like _EP.EP_GN = x change it in place. Equals and GetHashCode read it
        /// directly and do not go through the getters.
        /// </summary>
        private SEP _EP;
        #pragma warning restore
        // list of XNodes and XAttributes that were not part of the defined XML Schema...
        protected List<XElement> _UnknownNodes = new List<XElement>();
        protected List<XAttribute> _UnknownAttributes = new List<XAttribute>();

        /// <summary>
        /// Checked twice, once in every setter and again in OnPropertyChanged, so setting it false
        /// through SetSendNotification silences every property's event until it is set true again.
        /// </summary>
        protected bool _SendNotification = true;
        #endregion
        
        /// <summary>
        /// Strings are set to empty before the virtual SetDefaultValues call. That way no string
        /// field is null even if a subclass override skips them; in C# that override runs before
        /// the subclass constructor body.
        /// </summary>
        public CEP()
        {
            // initialize strings...
            _EP.EP_GN = String.Empty;
            _EP.EP_PV = String.Empty;
            _EP.EP_MSG = String.Empty;
            _EP.RmrLabel = String.Empty;
            _EP.RmrType = String.Empty;

            // Goes through the setters, so defaults are clamped and checked like any other value.
            // No PropertyChanged handler can be attached yet, so the events raised here reach no
            // one.
            this.SetDefaultValues();
        }

        /// <summary>
        /// Runs the default constructor first and then copies every field through the setters. The
        /// source is re-clamped and re-checked rather than copied raw. ep must not be null, because
        /// SetValues reads its properties directly.
        /// </summary>
        public CEP(CEP ep) : this()
        {
            this.SetValues(ep);
        }

        ~CEP()
        {
        }

		#region public properties...

		public Decimal EP_EPT
		{
			get { return _EP.EP_EPT; }
			// Example: setting 150 clamps to 99 and stores 99. Setting -20 clamps to -9. Setting
			// 1.255 stays inside the range but fails the two-decimal check in IsValidEP_EPT, so
			// the old value is kept silently.
			set
			{
               if(value != _EP.EP_EPT)
               {
                  decimal newValue = value;

                  // Clamping here means IsValidEP_EPT never fails on range for a value that came
                  // through the setter; only its step check can refuse it.
                  if(newValue > (decimal)99.0)
                     newValue = (decimal)99.0;
                  if(newValue < (decimal)-9.0)
                     newValue = (decimal)-9.0;

                  if(IsValidEP_EPT(newValue))
                  {
                     _EP.EP_EPT = newValue;
                  }
               }
               // Raised whenever notifications are on, even when the value was equal to the stored
               // one or was refused. Listeners should read the property back rather than assume
               // their value was taken.
               if(_SendNotification)
			      this.OnPropertyChanged("EP_EPT");
			}
		}

		public Decimal EP_EPN
		{
			get { return _EP.EP_EPN; }
			set
			{
               if(value != _EP.EP_EPN)
               {
                  decimal newValue = value;

                  // Same pattern as EP_EPT with the wider range -999 to 9999. For example, 12345.6
                  // becomes 9999, and -1000 becomes -999.
                  if(newValue > (decimal)9999.0)
                     newValue = (decimal)9999.0;
                  if(newValue < (decimal)-999.0)
                     newValue = (decimal)-999.0;

                  if(IsValidEP_EPN(newValue))
                  {
                     _EP.EP_EPN = newValue;
                  }
               }
               if(_SendNotification)
			      this.OnPropertyChanged("EP_EPN");
			}
		}

		public Decimal EP_GNL
		{
			get { return _EP.EP_GNL; }
			set
			{
               if(value != _EP.EP_GNL)
               {
                  decimal newValue = value;

                  if(newValue > (decimal)9999.0)
                     newValue = (decimal)9999.0;
                  if(newValue < (decimal)-999.0)
                     newValue = (decimal)-999.0;

                  if(IsValidEP_GNL(newValue))
                  {
                     _EP.EP_GNL = newValue;
                  }
               }
               if(_SendNotification)
			      this.OnPropertyChanged("EP_GNL");
			}
		}

		public String EP_GN
		{
			get { return _EP.EP_GN; }
			set
			{
               // A null value differs from the stored string, but IsValidEP_GN refuses null. A
               // null assignment therefore leaves the old text in place and still raises the
               // event.
               if(value != _EP.EP_GN)
               {
                  String newValue = value;

                  // Strings are not trimmed or shortened. Text longer than 65535 characters is
                  // refused whole and the previous value stays.
                  if(IsValidEP_GN(newValue))
                  {
                     _EP.EP_GN = newValue;
                  }
               }
               if(_SendNotification)
			      this.OnPropertyChanged("EP_GN");
			}
		}

		public Decimal EP_BN
		{
			get { return _EP.EP_BN; }
			set
			{
               if(value != _EP.EP_BN)
               {
                  decimal newValue = value;

                  if(newValue > (decimal)9999.0)
                     newValue = (decimal)9999.0;
                  if(newValue < (decimal)-999.0)
                     newValue = (decimal)-999.0;

                  if(IsValidEP_BN(newValue))
                  {
                     _EP.EP_BN = newValue;
                  }
               }
               if(_SendNotification)
			      this.OnPropertyChanged("EP_BN");
			}
		}

		public Decimal EP_PN
		{
			get { return _EP.EP_PN; }
			set
			{
               if(value != _EP.EP_PN)
               {
                  decimal newValue = value;

                  if(newValue > (decimal)99.0)
                     newValue = (decimal)99.0;
                  if(newValue < (decimal)-9.0)
                     newValue = (decimal)-9.0;

                  if(IsValidEP_PN(newValue))
                  {
                     _EP.EP_PN = newValue;
                  }
               }
               if(_SendNotification)
			      this.OnPropertyChanged("EP_PN");
			}
		}

		public Decimal EP_PVL
		{
			get { return _EP.EP_PVL; }
			set
			{
               if(value != _EP.EP_PVL)
               {
                  decimal newValue = value;

                  if(newValue > (decimal)9999.0)
                     newValue = (decimal)9999.0;
                  if(newValue < (decimal)-999.0)
                     newValue = (decimal)-999.0;

                  if(IsValidEP_PVL(newValue))
                  {
                     _EP.EP_PVL = newValue;
                  }
               }
               if(_SendNotification)
			      this.OnPropertyChanged("EP_PVL");
			}
		}

		public String EP_PV
		{
			get { return _EP.EP_PV; }
			set
			{
               if(value != _EP.EP_PV)
               {
                  String newValue = value;

                  if(IsValidEP_PV(newValue))
                  {
                     _EP.EP_PV = newValue;
                  }
               }
               if(_SendNotification)
			      this.OnPropertyChanged("EP_PV");
			}
		}

		public Decimal EP_MSGL
		{
			get { return _EP.EP_MSGL; }
			set
			{
               if(value != _EP.EP_MSGL)
               {
                  decimal newValue = value;

                  if(newValue > (decimal)9999.0)
                     newValue = (decimal)9999.0;
                  if(newValue < (decimal)-999.0)
                     newValue = (decimal)-999.0;

                  if(IsValidEP_MSGL(newValue))
                  {
                     _EP.EP_MSGL = newValue;
                  }
               }
               if(_SendNotification)
			      this.OnPropertyChanged("EP_MSGL");
			}
		}

		public String EP_MSG
		{
			get { return _EP.EP_MSG; }
			set
			{
               if(value != _EP.EP_MSG)
               {
                  String newValue = value;

                  if(IsValidEP_MSG(newValue))
                  {
                     _EP.EP_MSG = newValue;
                  }
               }
               if(_SendNotification)
			      this.OnPropertyChanged("EP_MSG");
			}
		}

		public UInt32 ID
		{
			get { return _EP.ID; }
			set
			{
               if(value != _EP.ID)
               {
                  uint newValue = value;

                  // Values above 4294967040 are pulled down to that maximum, so IsValidID's bound
                  // check then passes for every value coming from this setter.
                  if(newValue > 4294967040)
                     newValue = 4294967040;
                  if(newValue < 0)
                     newValue = 0;

                  if(IsValidID(newValue))
                  {
                     _EP.ID = newValue;
                  }
               }
               if(_SendNotification)
			      this.OnPropertyChanged("ID");
			}
		}

		public String RmrLabel
		{
			get { return _EP.RmrLabel; }
			set
			{
               if(value != _EP.RmrLabel)
               {
                  String newValue = value;

                  if(IsValidRmrLabel(newValue))
                  {
                     _EP.RmrLabel = newValue;
                  }
               }
               if(_SendNotification)
			      this.OnPropertyChanged("RmrLabel");
			}
		}

		public String RmrType
		{
			get { return _EP.RmrType; }
			set
			{
               if(value != _EP.RmrType)
               {
                  String newValue = value;

                  if(IsValidRmrType(newValue))
                  {
                     _EP.RmrType = newValue;
                  }
               }
               if(_SendNotification)
			      this.OnPropertyChanged("RmrType");
			}
		}

		/// <summary>
		/// Parameter numbers 0 to 9 match the parameter column written by GetEPAConfigString and
		/// the cases in GetEPAMacroString. MaxParameterSize is the width passed for each number in
		/// the command payload and summed by GetEPAPayloadLength. PropertyID values are fixed
		/// constants returned as they stand.
		/// </summary>
		static public uint EP_EPT_ParameterNumber
		{
			get { return 0; }
		}

		static public uint EP_EPT_MaxParameterSize
		{
			get { return 2; }
		}

		static public uint EP_EPT_PropertyID
		{
			get { return 4758; }
		}

		static public uint EP_EPN_ParameterNumber
		{
			get { return 1; }
		}

		static public uint EP_EPN_MaxParameterSize
		{
			get { return 4; }
		}

		static public uint EP_EPN_PropertyID
		{
			get { return 4759; }
		}

		static public uint EP_GNL_ParameterNumber
		{
			get { return 2; }
		}

		static public uint EP_GNL_MaxParameterSize
		{
			get { return 4; }
		}

		static public uint EP_GNL_PropertyID
		{
			get { return 4760; }
		}

		/// <summary>
		/// Zero width for the text fields. They have no fixed size, so they add nothing to
		/// GetEPAPayloadLength; their real length travels in the preceding EP_GNL, EP_PVL and
		/// EP_MSGL numbers.
		/// </summary>
		static public uint EP_GN_ParameterNumber
		{
			get { return 3; }
		}

		static public uint EP_GN_MaxParameterSize
		{
			get { return 0; }
		}

		static public uint EP_GN_PropertyID
		{
			get { return 4761; }
		}

		static public uint EP_BN_ParameterNumber
		{
			get { return 4; }
		}

		static public uint EP_BN_MaxParameterSize
		{
			get { return 4; }
		}

		static public uint EP_BN_PropertyID
		{
			get { return 4762; }
		}

		static public uint EP_PN_ParameterNumber
		{
			get { return 5; }
		}

		static public uint EP_PN_MaxParameterSize
		{
			get { return 2; }
		}

		static public uint EP_PN_PropertyID
		{
			get { return 4763; }
		}

		static public uint EP_PVL_ParameterNumber
		{
			get { return 6; }
		}

		static public uint EP_PVL_MaxParameterSize
		{
			get { return 4; }
		}

		static public uint EP_PVL_PropertyID
		{
			get { return 4764; }
		}

		static public uint EP_PV_ParameterNumber
		{
			get { return 7; }
		}

		static public uint EP_PV_MaxParameterSize
		{
			get { return 0; }
		}

		static public uint EP_PV_PropertyID
		{
			get { return 4765; }
		}

		static public uint EP_MSGL_ParameterNumber
		{
			get { return 8; }
		}

		static public uint EP_MSGL_MaxParameterSize
		{
			get { return 4; }
		}

		static public uint EP_MSGL_PropertyID
		{
			get { return 4766; }
		}

		static public uint EP_MSG_ParameterNumber
		{
			get { return 9; }
		}

		static public uint EP_MSG_MaxParameterSize
		{
			get { return 0; }
		}

		static public uint EP_MSG_PropertyID
		{
			get { return 4767; }
		}

		/// <summary>
		/// ID, RmrLabel and RmrType share parameter number 0 with EP_EPT, but none of them is
		/// written by GetEPAConfigString, GetEPAMacroString or GetEPACommandPayload.
		/// </summary>
		static public uint ID_ParameterNumber
		{
			get { return 0; }
		}

		static public uint ID_MaxParameterSize
		{
			get { return 0; }
		}

		static public uint ID_PropertyID
		{
			get { return 5480; }
		}

		static public uint RmrLabel_ParameterNumber
		{
			get { return 0; }
		}

		static public uint RmrLabel_MaxParameterSize
		{
			get { return 0; }
		}

		static public uint RmrLabel_PropertyID
		{
			get { return 65538; }
		}

		static public uint RmrType_ParameterNumber
		{
			get { return 0; }
		}

		static public uint RmrType_MaxParameterSize
		{
			get { return 0; }
		}

		static public uint RmrType_PropertyID
		{
			get { return 65539; }
		}

		#endregion
        #region public methods...

        /// <summary>
        /// Virtual so a derived record can reset its own fields too. Each assignment goes through a
        /// setter, so it raises PropertyChanged when notifications are on.
        /// </summary>
        public virtual void SetDefaultValues()
        {
			this.EP_EPT = 0;
			this.EP_EPN = 0;
			this.EP_GNL = 0;
			this.EP_GN = "";
			this.EP_BN = 0;
			this.EP_PN = 0;
			this.EP_PVL = 0;
			this.EP_PV = "";
			this.EP_MSGL = 0;
			this.EP_MSG = "";
			this.ID = 0;
			this.RmrLabel = "";
			this.RmrType = "";
		}

        /// <summary>
        /// Copies property by property in field order, so each value is clamped and checked again
        /// and fires its own event. A value the source holds that this instance's checks refuse
        /// leaves the old value in place.
        /// </summary>
        public void SetValues(CEP ep)
        {
			this.EP_EPT = ep.EP_EPT;
			this.EP_EPN = ep.EP_EPN;
			this.EP_GNL = ep.EP_GNL;
			this.EP_GN = ep.EP_GN;
			this.EP_BN = ep.EP_BN;
			this.EP_PN = ep.EP_PN;
			this.EP_PVL = ep.EP_PVL;
			this.EP_PV = ep.EP_PV;
			this.EP_MSGL = ep.EP_MSGL;
			this.EP_MSG = ep.EP_MSG;
			this.ID = ep.ID;
			this.RmrLabel = ep.RmrLabel;
			this.RmrType = ep.RmrType;

            return;
        }

        /// <summary>
        /// Compares every struct field, strings by value. A null string is not equal to an empty
        /// one here. The unknown-node lists are ignored. Because of the is test, a derived instance
        /// can equal a base CEP holding the same values.
        /// </summary>
        public override bool Equals(object other)
        {
            if(!(other is CEP))
                return false;

            return(	 _EP.EP_EPT == ((CEP)other)._EP.EP_EPT &&
				 _EP.EP_EPN == ((CEP)other)._EP.EP_EPN &&
				 _EP.EP_GNL == ((CEP)other)._EP.EP_GNL &&
				 _EP.EP_GN == ((CEP)other)._EP.EP_GN &&
				 _EP.EP_BN == ((CEP)other)._EP.EP_BN &&
				 _EP.EP_PN == ((CEP)other)._EP.EP_PN &&
				 _EP.EP_PVL == ((CEP)other)._EP.EP_PVL &&
				 _EP.EP_PV == ((CEP)other)._EP.EP_PV &&
				 _EP.EP_MSGL == ((CEP)other)._EP.EP_MSGL &&
				 _EP.EP_MSG == ((CEP)other)._EP.EP_MSG &&
				 _EP.ID == ((CEP)other)._EP.ID &&
				 _EP.RmrLabel == ((CEP)other)._EP.RmrLabel &&
				 _EP.RmrType == ((CEP)other)._EP.RmrType );
        }

        /// <summary>
        /// Combines the same fields that Equals compares, so two CEPs that are equal hash the same.
        /// </summary>
        public override int GetHashCode()
        {
            // unchecked lets the multiply-add wrap around instead of throwing OverflowException if
            // the project builds with overflow checking on.
            unchecked
            {
                // Multiply-add over 17 and 31 in the same order as Equals. Changing the order
                // changes every hash but not correctness, as long as the same fields are used.
                int hash = 17;
                hash = hash * 31 + _EP.EP_EPT.GetHashCode();
                hash = hash * 31 + _EP.EP_EPN.GetHashCode();
                hash = hash * 31 + _EP.EP_GNL.GetHashCode();
                // A null string hashes like an empty one. That is allowed, since Equals only
                // requires equal objects to hash the same, not the reverse.
                hash = hash * 31 + (_EP.EP_GN ?? String.Empty).GetHashCode();
                hash = hash * 31 + _EP.EP_BN.GetHashCode();
                hash = hash * 31 + _EP.EP_PN.GetHashCode();
                hash = hash * 31 + _EP.EP_PVL.GetHashCode();
                hash = hash * 31 + (_EP.EP_PV ?? String.Empty).GetHashCode();
                hash = hash * 31 + _EP.EP_MSGL.GetHashCode();
                hash = hash * 31 + (_EP.EP_MSG ?? String.Empty).GetHashCode();
                hash = hash * 31 + _EP.ID.GetHashCode();
                hash = hash * 31 + (_EP.RmrLabel ?? String.Empty).GetHashCode();
                hash = hash * 31 + (_EP.RmrType ?? String.Empty).GetHashCode();
                return hash;
            }
        }

        public virtual bool IsValid()
        {
            return(	 IsValidEP_EPT (_EP.EP_EPT) || 
					 IsValidEP_EPN (_EP.EP_EPN) || 
					 IsValidEP_GNL (_EP.EP_GNL) || 
					 IsValidEP_GN (_EP.EP_GN) || 
					 IsValidEP_BN (_EP.EP_BN) || 
					 IsValidEP_PN (_EP.EP_PN) || 
					 IsValidEP_PVL (_EP.EP_PVL) || 
					 IsValidEP_PV (_EP.EP_PV) || 
					 IsValidEP_MSGL (_EP.EP_MSGL) || 
					 IsValidEP_MSG (_EP.EP_MSG) || 
					 IsValidID (_EP.ID) || 
					 IsValidRmrLabel (_EP.RmrLabel) || 
					 IsValidRmrType (_EP.RmrType));
        }

        /// <summary>
        /// Builds the prefix "0,&lt;ID&gt;," and appends the ten parameter lines to configString.
        /// With ID 5 and EP_EPT 1.5, the first added line is "0,5,0,0,1.5" followed by CRLF.
        /// </summary>
        public virtual void GetEPAConfigString(ref String configString)
        {
            String configBeginning = String.Format("{0},{1},", (UInt16)0, this.ID);

            GetEPAConfigString(configBeginning, ref configString);
        }

        /// <summary>
        /// Writes one line for each protocol parameter as
        /// "&lt;beginning&gt;0,&lt;param&gt;,&lt;value&gt;" followed by CRLF, using parameter
        /// numbers 0 to 9. ID, RmrLabel and RmrType are not written. The text is added to
        /// configString, so the caller has to start it off at empty or at the text it wants to
        /// keep. Values are formatted with the invariant culture.
        /// </summary>
        public virtual void GetEPAConfigString(String configBeginning, ref String configString)
        {
			// The second {1} field is always 0 and the third is the parameter number, matching the
			// *_ParameterNumber values 0 to 9.
			configString += String.Format(CultureInfo.InvariantCulture, "{0}{1},{2},{3}\r\n", configBeginning, (UInt16)0, (UInt16)0, EP_EPT);
			configString += String.Format(CultureInfo.InvariantCulture, "{0}{1},{2},{3}\r\n", configBeginning, (UInt16)0, (UInt16)1, EP_EPN);
			configString += String.Format(CultureInfo.InvariantCulture, "{0}{1},{2},{3}\r\n", configBeginning, (UInt16)0, (UInt16)2, EP_GNL);
			configString += String.Format(CultureInfo.InvariantCulture, "{0}{1},{2},{3}\r\n", configBeginning, (UInt16)0, (UInt16)3, EP_GN);
			configString += String.Format(CultureInfo.InvariantCulture, "{0}{1},{2},{3}\r\n", configBeginning, (UInt16)0, (UInt16)4, EP_BN);
			configString += String.Format(CultureInfo.InvariantCulture, "{0}{1},{2},{3}\r\n", configBeginning, (UInt16)0, (UInt16)5, EP_PN);
			configString += String.Format(CultureInfo.InvariantCulture, "{0}{1},{2},{3}\r\n", configBeginning, (UInt16)0, (UInt16)6, EP_PVL);
			configString += String.Format(CultureInfo.InvariantCulture, "{0}{1},{2},{3}\r\n", configBeginning, (UInt16)0, (UInt16)7, EP_PV);
			configString += String.Format(CultureInfo.InvariantCulture, "{0}{1},{2},{3}\r\n", configBeginning, (UInt16)0, (UInt16)8, EP_MSGL);
			configString += String.Format(CultureInfo.InvariantCulture, "{0}{1},{2},{3}\r\n", configBeginning, (UInt16)0, (UInt16)9, EP_MSG);
        }

		/// <summary>
		/// Unlike GetEPAConfigString, this replaces configString instead of appending to it. With
		/// ID 5 the result is "0,5".
		/// </summary>
		public virtual void GetEPAGroupConfigString(ref String configString)
		{
			configString = String.Format("{0},{1}", (UInt16)0, this.ID);
		}

        /// <summary>
        /// Fills macrostring with "&lt;prefix&gt;,&lt;value&gt;" for one parameter. It is reset to
        /// empty first, so any sub-block other than 0 or a parameter number above 9 returns an
        /// empty string. Here the values use the current culture, not the invariant one used by
        /// GetEPAConfigString.
        /// </summary>
        public virtual void GetEPAMacroString(String prefix, uint subBlockNumber, uint parameterNumber, ref String macrostring)
        {
			// intialize the macrostring...
            macrostring = String.Empty;

            // create the macro string...
             String strMacro = String.Format("{0},{1},{2},", prefix, subBlockNumber, parameterNumber);

			// Only sub-block 0 exists for this record; the switch cases follow the same 0 to 9
			// numbering as the *_ParameterNumber properties.
			if(subBlockNumber == 0)
			{
				switch(parameterNumber)
				{
					case 0:
						macrostring = String.Format("{0},{1}", prefix, EP_EPT);
						break;
					case 1:
						macrostring = String.Format("{0},{1}", prefix, EP_EPN);
						break;
					case 2:
						macrostring = String.Format("{0},{1}", prefix, EP_GNL);
						break;
					case 3:
						macrostring = String.Format("{0},{1}", prefix, EP_GN);
						break;
					case 4:
						macrostring = String.Format("{0},{1}", prefix, EP_BN);
						break;
					case 5:
						macrostring = String.Format("{0},{1}", prefix, EP_PN);
						break;
					case 6:
						macrostring = String.Format("{0},{1}", prefix, EP_PVL);
						break;
					case 7:
						macrostring = String.Format("{0},{1}", prefix, EP_PV);
						break;
					case 8:
						macrostring = String.Format("{0},{1}", prefix, EP_MSGL);
						break;
					case 9:
						macrostring = String.Format("{0},{1}", prefix, EP_MSG);
						break;
				}
			}
        }

        /// <summary>
        /// Sums the fixed widths: 2+4+4+0+4+2+4+0+4+0+0 gives 24, so payloadLength becomes "24".
        /// Text fields add nothing, so this is the numeric part only, not the full length of a
        /// payload that carries text.
        /// </summary>
        public virtual void GetEPAPayloadLength(ref String payloadLength)
        {
           UInt32 maxPayloadLen = EP_EPT_MaxParameterSize +
              EP_EPN_MaxParameterSize +
              EP_GNL_MaxParameterSize +
              EP_GN_MaxParameterSize +
              EP_BN_MaxParameterSize +
              EP_PN_MaxParameterSize +
              EP_PVL_MaxParameterSize +
              EP_PV_MaxParameterSize +
              EP_MSGL_MaxParameterSize +
              EP_MSG_MaxParameterSize +
              ID_MaxParameterSize;

           payloadLength = String.Format("{0}", maxPayloadLen);
        }

        /// <summary>
        /// Appends to payload in the same order SetEPACommandPayload reads it. Each text field is
        /// added raw with no separator, and the reader takes as many characters as the number
        /// written just before it. To round-trip, EP_GNL, EP_PVL and EP_MSGL must equal the lengths
        /// of EP_GN, EP_PV and EP_MSG.
        /// </summary>
        public virtual void GetEPACommandPayload(ref String payload)
        {
            // EP_EPT...
           payload += C1Packet.ConvertNumberToString(EP_EPT, EP_EPT_MaxParameterSize, EP_EPT.ToString().Length);
            // EP_EPN...
           payload += C1Packet.ConvertNumberToString(EP_EPN, EP_EPN_MaxParameterSize, EP_EPN.ToString().Length);
            // EP_GNL...
           payload += C1Packet.ConvertNumberToString(EP_GNL, EP_GNL_MaxParameterSize, EP_GNL.ToString().Length);
            // EP_GN...
           payload += EP_GN;
            // EP_BN...
           payload += C1Packet.ConvertNumberToString(EP_BN, EP_BN_MaxParameterSize, EP_BN.ToString().Length);
            // EP_PN...
           payload += C1Packet.ConvertNumberToString(EP_PN, EP_PN_MaxParameterSize, EP_PN.ToString().Length);
            // EP_PVL...
           payload += C1Packet.ConvertNumberToString(EP_PVL, EP_PVL_MaxParameterSize, EP_PVL.ToString().Length);
            // EP_PV...
           payload += EP_PV;
            // EP_MSGL...
           payload += C1Packet.ConvertNumberToString(EP_MSGL, EP_MSGL_MaxParameterSize, EP_MSGL.ToString().Length);
            // EP_MSG...
           payload += EP_MSG;
        }

		/// <summary>
		/// Parses fields strictly in write order, with eppayloadIndex as the shared cursor. Numbers
		/// advance it through the ref argument, and text fields advance it by hand. Each value
		/// still goes through its setter, so an out-of-range number is clamped or refused as usual.
		/// </summary>
		public virtual void SetEPACommandPayload(String payload)
		{
			// the index within the payload we are currently parsing...
			int eppayloadIndex = 0;

			// ConvertStringToNumber is given the field's width and moves eppayloadIndex past what
			// it read, so the next call starts at the following field.
			EP_EPT = C1Packet.ConvertStringToNumber(payload, ref eppayloadIndex, EP_EPT_MaxParameterSize);
			EP_EPN = C1Packet.ConvertStringToNumber(payload, ref eppayloadIndex, EP_EPN_MaxParameterSize);
			// The length is kept in a local so the text read below uses the parsed value even if
			// the EP_GNL setter changes or refuses it.
			decimal gnLength = C1Packet.ConvertStringToNumber(payload, ref eppayloadIndex, EP_GNL_MaxParameterSize);
			EP_GNL = gnLength;

			Int32 payloadSize = 0;   // encompasses text & wchar sizes 
			// Convert.ToInt32 rounds a fractional length to the nearest whole number, with halves
			// going to the even neighbour, so 2.5 reads 2 characters and 3.5 reads 4. A negative
			// length reads nothing, and a length that runs past the end of the payload reads only
			// what remains.
			payloadSize = GetPayloadTextLength(gnLength, payload, eppayloadIndex);

			// Reads the parsed length as EP_GN and then strips trailing and leading '\0' padding.
			// The length is taken as parsed rather than from the EP_GNL setter, so clamping or a
			// refused value there does not move the following fields out of step.
			EP_GN = payload.Substring(eppayloadIndex, payloadSize).Trim('\0');
			// Advances by the characters actually read before the trim, so stripped '\0' padding
			// still counts and EP_BN starts at the right place.
			eppayloadIndex += payloadSize;
			EP_BN = C1Packet.ConvertStringToNumber(payload, ref eppayloadIndex, EP_BN_MaxParameterSize);
			EP_PN = C1Packet.ConvertStringToNumber(payload, ref eppayloadIndex, EP_PN_MaxParameterSize);
			decimal pvLength = C1Packet.ConvertStringToNumber(payload, ref eppayloadIndex, EP_PVL_MaxParameterSize);
			EP_PVL = pvLength;

			payloadSize = GetPayloadTextLength(pvLength, payload, eppayloadIndex);

			EP_PV = payload.Substring(eppayloadIndex, payloadSize).Trim('\0');
			eppayloadIndex += payloadSize;
			decimal msgLength = C1Packet.ConvertStringToNumber(payload, ref eppayloadIndex, EP_MSGL_MaxParameterSize);
			EP_MSGL = msgLength;

			payloadSize = GetPayloadTextLength(msgLength, payload, eppayloadIndex);

			EP_MSG = payload.Substring(eppayloadIndex, payloadSize).Trim('\0');
			eppayloadIndex += payloadSize;
		}

		/// <summary>
		/// Turns a parsed length into a character count that fits the rest of the payload. Example:
		/// payload length 20, index 12 and length 10 give remaining 8, so 8 is returned.
		/// </summary>
		private static int GetPayloadTextLength(decimal length, String payload, int index)
		{
			// Math.Max keeps remaining at zero instead of negative when the index already sits at
			// or past the end.
			decimal remaining = Math.Max(0, payload.Length - index);
			if(length < 0)
				length = 0;
			if(length > remaining)
				length = remaining;
			return Convert.ToInt32(length);
		}

        #endregion


        /// <summary>
        /// Pass false to batch many assignments without events, then true to restore them. No event
        /// is raised for the changes made while it was off.
        /// </summary>
        public virtual void SetSendNotification(bool send = true)
        {
            _SendNotification = send;
        }

        #region protected methods...
        /// <summary>
        /// Works in thousandths: the value is scaled by 1000 and rounded to a long, then checked
        /// against the range and for a multiple of 10, which means at most two decimals.
        /// </summary>
        protected bool IsValidEP_EPT(decimal ep_ept)
        {
            bool valid = true;

            // Example: 1.25 gives 1250, which divides by 10, so it is valid. 1.255 gives 1255,
            // leaving a remainder of 5, so it is invalid. 1.2504 gives 1250.4, which rounds to
            // 1250 and passes, and the setter then stores 1.2504 unchanged.
            if( Convert.ToInt64(ep_ept*1000)< Convert.ToInt64((decimal)-9.0*1000) || Convert.ToInt64(ep_ept*1000) > Convert.ToInt64((decimal)99.0*1000) )
            {
                valid = false;
            }
            else if( Convert.ToInt64(ep_ept*1000) % Convert.ToInt64((decimal)0.01*1000) != 0 && ep_ept != (decimal)99.0 )
            {
                valid = false;
            }

            return valid;
        }

        protected bool IsValidEP_EPN(decimal ep_epn)
        {
            bool valid = true;

            if( Convert.ToInt64(ep_epn*1000)< Convert.ToInt64((decimal)-999.0*1000) || Convert.ToInt64(ep_epn*1000) > Convert.ToInt64((decimal)9999.0*1000) )
            {
                valid = false;
            }
            else if( Convert.ToInt64(ep_epn*1000) % Convert.ToInt64((decimal)0.01*1000) != 0 && ep_epn != (decimal)9999.0 )
            {
                valid = false;
            }

            return valid;
        }

        protected bool IsValidEP_GNL(decimal ep_gnl)
        {
            bool valid = true;

            if( Convert.ToInt64(ep_gnl*1000)< Convert.ToInt64((decimal)-999.0*1000) || Convert.ToInt64(ep_gnl*1000) > Convert.ToInt64((decimal)9999.0*1000) )
            {
                valid = false;
            }
            else if( Convert.ToInt64(ep_gnl*1000) % Convert.ToInt64((decimal)0.01*1000) != 0 && ep_gnl != (decimal)9999.0 )
            {
                valid = false;
            }

            return valid;
        }

        /// <summary>
        /// Refuses null and anything over 65535 characters. Length can never be negative, so an
        /// empty string is valid.
        /// </summary>
        protected bool IsValidEP_GN(String ep_gn)
        {
            bool valid = true;
            
            if( ep_gn == null || ep_gn.Length < 0 || ep_gn.Length > 65535 )
            {
                valid = false;
            }

            return valid;
        }

        protected bool IsValidEP_BN(decimal ep_bn)
        {
            bool valid = true;

            if( Convert.ToInt64(ep_bn*1000)< Convert.ToInt64((decimal)-999.0*1000) || Convert.ToInt64(ep_bn*1000) > Convert.ToInt64((decimal)9999.0*1000) )
            {
                valid = false;
            }
            else if( Convert.ToInt64(ep_bn*1000) % Convert.ToInt64((decimal)0.01*1000) != 0 && ep_bn != (decimal)9999.0 )
            {
                valid = false;
            }

            return valid;
        }

        protected bool IsValidEP_PN(decimal ep_pn)
        {
            bool valid = true;

            if( Convert.ToInt64(ep_pn*1000)< Convert.ToInt64((decimal)-9.0*1000) || Convert.ToInt64(ep_pn*1000) > Convert.ToInt64((decimal)99.0*1000) )
            {
                valid = false;
            }
            else if( Convert.ToInt64(ep_pn*1000) % Convert.ToInt64((decimal)0.01*1000) != 0 && ep_pn != (decimal)99.0 )
            {
                valid = false;
            }

            return valid;
        }

        protected bool IsValidEP_PVL(decimal ep_pvl)
        {
            bool valid = true;

            if( Convert.ToInt64(ep_pvl*1000)< Convert.ToInt64((decimal)-999.0*1000) || Convert.ToInt64(ep_pvl*1000) > Convert.ToInt64((decimal)9999.0*1000) )
            {
                valid = false;
            }
            else if( Convert.ToInt64(ep_pvl*1000) % Convert.ToInt64((decimal)0.01*1000) != 0 && ep_pvl != (decimal)9999.0 )
            {
                valid = false;
            }

            return valid;
        }

        protected bool IsValidEP_PV(String ep_pv)
        {
            bool valid = true;
            
            if( ep_pv == null || ep_pv.Length < 0 || ep_pv.Length > 65535 )
            {
                valid = false;
            }

            return valid;
        }

        protected bool IsValidEP_MSGL(decimal ep_msgl)
        {
            bool valid = true;

            if( Convert.ToInt64(ep_msgl*1000)< Convert.ToInt64((decimal)-999.0*1000) || Convert.ToInt64(ep_msgl*1000) > Convert.ToInt64((decimal)9999.0*1000) )
            {
                valid = false;
            }
            else if( Convert.ToInt64(ep_msgl*1000) % Convert.ToInt64((decimal)0.01*1000) != 0 && ep_msgl != (decimal)9999.0 )
            {
                valid = false;
            }

            return valid;
        }

        protected bool IsValidEP_MSG(String ep_msg)
        {
            bool valid = true;
            
            if( ep_msg == null || ep_msg.Length < 0 || ep_msg.Length > 65535 )
            {
                valid = false;
            }

            return valid;
        }

        /// <summary>
        /// For an unsigned value only the upper bound 4294967040 can make this return false.
        /// </summary>
        protected bool IsValidID(UInt32 id)
        {
            bool valid = true;

            if( id < 0 || id > 4294967040 )
            {
                valid = false;
            }
            else if( id % 1 != 0 && id != 4294967040 )
            {
                valid = false;
            }

            return valid;
        }

        /// <summary>
        /// Same rule as the other text checks but with a 255-character limit. For example, a
        /// 256-character label is refused and the setter keeps the old one.
        /// </summary>
        protected bool IsValidRmrLabel(String rmrlabel)
        {
            bool valid = true;
            
            if( rmrlabel == null || rmrlabel.Length < 0 || rmrlabel.Length > 255 )
            {
                valid = false;
            }

            return valid;
        }

        protected bool IsValidRmrType(String rmrtype)
        {
            bool valid = true;
            
            if( rmrtype == null || rmrtype.Length < 0 || rmrtype.Length > 255 )
            {
                valid = false;
            }

            return valid;
        }
        #endregion

        #region public events...
        public virtual event PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// Copies nothing and only reads the handler. It fires only when there is at least one
        /// subscriber and notifications are on, which repeats the setters' own _SendNotification
        /// check for callers that reach it another way.
        /// </summary>
        protected virtual void OnPropertyChanged(string name)
        {
            if (this.PropertyChanged != null && this._SendNotification)
                this.PropertyChanged(this, new PropertyChangedEventArgs(name));
        }
        #endregion
    }
}
