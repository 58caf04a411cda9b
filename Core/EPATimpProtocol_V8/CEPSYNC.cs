/*
 * Holds one set of EPSYNC values (seven decimal fields, three strings, an ID and two label
 * strings) in a private struct and exposes each through a property that clamps, checks and raises
 * PropertyChanged. Values arrive through the setters: one at a time, copied from another instance
 * by SetValues, or decoded from a packed payload string by SetEPACommandPayload. They leave as
 * comma-separated config lines, single macro strings, or a packed payload built with C1Packet
 * helpers. Static ParameterNumber and MaxParameterSize getters fix each field's position and
 * width, and encoder, decoder and length sum all rely on them. A shared _SendNotification flag
 * gates change events for every setter.
 */
using System;
using System.Collections.Generic;
using System.Runtime.InteropServices;
using System.Xml.XPath;
using System.Xml.Schema;
using System.Xml.Linq;
using System.ComponentModel;
using System.Windows;
using PelreTix;

namespace EPATimpProtocol_V8
{
    /// <summary>
    /// Observable holder of EPSYNC values, with config, macro and payload conversion methods; all
    /// assignments go through property setters, so clamping and validation apply everywhere,
    /// including copying and decoding.
    /// </summary>
    public class CEPSYNC : INotifyPropertyChanged
    {
        public CEPSYNC()
        {
            // The strings are written straight into the struct, bypassing the setters, so they
            // start as empty strings instead of the struct's default null before SetDefaultValues
            // runs.
            _EPSYNC.EPSYNC_GN = string.Empty;
			_EPSYNC.EPSYNC_PV = string.Empty;
			_EPSYNC.EPSYNC_MSG = string.Empty;
			_EPSYNC.RmrLabel = string.Empty;
			_EPSYNC.RmrType = string.Empty;
            // Runs through every setter; PropertyChanged has no subscribers yet inside the
            // constructor, so no events reach anyone even though _SendNotification is already true
            // from its field initializer.
            this.SetDefaultValues();
        }
        /// <summary>
        /// Copy constructor: this() first puts every field at its default, then SetValues copies
        /// each property through its setter, so the copied values are re-clamped and re-checked; a
        /// null argument fails on the first property read.
        /// </summary>
        public CEPSYNC(CEPSYNC epsync)
            : this()
        {
            // Source values already passed the same checks when they were set on epsync, so each
            // is accepted unchanged.
            this.SetValues(epsync);
        }
        ~CEPSYNC()
        {}
        /// <summary>
        /// Backing store for all property values; sequential layout with Pack = 1 keeps field order
        /// and byte packing fixed if the struct is ever marshaled, but here it is only read and
        /// written through the properties.
        /// </summary>
        [StructLayout(LayoutKind.Sequential, CharSet = CharSet.Auto, Pack = 1)]
        private struct SEPSYNC
        {
        public decimal	EPSYNC_EPT; 
		public decimal	EPSYNC_EPN; 
		public decimal	EPSYNC_GNL; 
		public string EPSYNC_GN; 
		public decimal	EPSYNC_BN; 
		public decimal	EPSYNC_PN; 
		public decimal	EPSYNC_PVL; 
		public string EPSYNC_PV; 
		public decimal	EPSYNC_MSGL; 
		public string EPSYNC_MSG; 
		public uint	ID; 
		public string RmrLabel; 
		public string RmrType; 
        }

        /// <summary>
        /// The single instance of the struct; Equals and GetHashCode read it directly, everything
        /// else goes through the properties.
        /// </summary>
        private CEPSYNC.SEPSYNC _EPSYNC;

        #region Properties

        public decimal EPSYNC_EPT
        {
            get
            {
                return _EPSYNC.EPSYNC_EPT;
            }
            // Setter pattern shared by all numeric properties: clamp to the range, then store only
            // if the matching IsValid check passes; a rejected value leaves the old one in place
            // without any error.
            set
            {
				// Equal input skips clamping and storing, but the notification below still fires.
				if (value != _EPSYNC.EPSYNC_EPT)
                {
                	decimal newValue = value;
                	// Clamping example: 150 becomes 99.000 and -20 becomes -9.000, both of which
                	// then pass IsValidEPSYNC_EPT.
                	if (newValue > 99.000M)
                	{
                    	newValue = 99.000M;
                	}
                	if (newValue < -9.000M)
                	{
                    	newValue = -9.000M;
                	}
					// Clamping cannot catch extra decimals: 12.345 stays in range but fails the
					// check, so the stored value does not change.
					if (IsValidEPSYNC_EPT(newValue))
                    {
						_EPSYNC.EPSYNC_EPT = newValue;
					}
				}
                // Fires on every assignment, whether the value changed, was clamped, or was
                // rejected.
                if (_SendNotification)
                	OnPropertyChanged("EPSYNC_EPT");
            }
        }

        public decimal EPSYNC_EPN
        {
            get
            {
                return _EPSYNC.EPSYNC_EPN;
            }
            // Same pattern as EPSYNC_EPT with the wider range -999 to 9999, checked by
            // IsValidEPSYNC_EPN.
            set
            {
				if (value != _EPSYNC.EPSYNC_EPN)
                {
                	decimal newValue = value;
                	if (newValue > 9999.000M)
                	{
                    	newValue = 9999.000M;
                	}
                	if (newValue < -999.000M)
                	{
                    	newValue = -999.000M;
                	}
					if (IsValidEPSYNC_EPN(newValue))
                    {
						_EPSYNC.EPSYNC_EPN = newValue;
					}
				}
                if (_SendNotification)
                	OnPropertyChanged("EPSYNC_EPN");
            }
        }

        public decimal EPSYNC_GNL
        {
            get
            {
                return _EPSYNC.EPSYNC_GNL;
            }
            // Same clamp and check pattern, range -999 to 9999; SetEPACommandPayload reads the
            // value back as the character count of EPSYNC_GN.
            set
            {
				if (value != _EPSYNC.EPSYNC_GNL)
                {
                	decimal newValue = value;
                	if (newValue > 9999.000M)
                	{
                    	newValue = 9999.000M;
                	}
                	if (newValue < -999.000M)
                	{
                    	newValue = -999.000M;
                	}
					if (IsValidEPSYNC_GNL(newValue))
                    {
						_EPSYNC.EPSYNC_GNL = newValue;
					}
				}
                if (_SendNotification)
                	OnPropertyChanged("EPSYNC_GNL");
            }
        }

        public string EPSYNC_GN
        {
            get
            {
                return _EPSYNC.EPSYNC_GN;
            }
            // String setter pattern: no clamping; the value is stored only if it is non-null and
            // at most 65535 characters, so assigning null keeps the previous string.
            set
            {
            	if (value != _EPSYNC.EPSYNC_GN)
            	{
                	string newValue = value;
					if (IsValidEPSYNC_GN(newValue))
                	{
						_EPSYNC.EPSYNC_GN = newValue;
					}
				}
                if (_SendNotification)
                	OnPropertyChanged("EPSYNC_GN");
            }
        }

        public decimal EPSYNC_BN
        {
            get
            {
                return _EPSYNC.EPSYNC_BN;
            }
            // Same clamp and check pattern as the other wide fields, range -999 to 9999.
            set
            {
				if (value != _EPSYNC.EPSYNC_BN)
                {
                	decimal newValue = value;
                	if (newValue > 9999.000M)
                	{
                    	newValue = 9999.000M;
                	}
                	if (newValue < -999.000M)
                	{
                    	newValue = -999.000M;
                	}
					if (IsValidEPSYNC_BN(newValue))
                    {
						_EPSYNC.EPSYNC_BN = newValue;
					}
				}
                if (_SendNotification)
                	OnPropertyChanged("EPSYNC_BN");
            }
        }

        public decimal EPSYNC_PN
        {
            get
            {
                return _EPSYNC.EPSYNC_PN;
            }
            // Narrow range -9 to 99, the same limits as EPSYNC_EPT, matching its two-unit
            // MaxParameterSize.
            set
            {
				if (value != _EPSYNC.EPSYNC_PN)
                {
                	decimal newValue = value;
                	if (newValue > 99.000M)
                	{
                    	newValue = 99.000M;
                	}
                	if (newValue < -9.000M)
                	{
                    	newValue = -9.000M;
                	}
					if (IsValidEPSYNC_PN(newValue))
                    {
						_EPSYNC.EPSYNC_PN = newValue;
					}
				}
                if (_SendNotification)
                	OnPropertyChanged("EPSYNC_PN");
            }
        }

        public decimal EPSYNC_PVL
        {
            get
            {
                return _EPSYNC.EPSYNC_PVL;
            }
            // Range -999 to 9999; SetEPACommandPayload uses the stored value as the character
            // count of EPSYNC_PV.
            set
            {
				if (value != _EPSYNC.EPSYNC_PVL)
                {
                	decimal newValue = value;
                	if (newValue > 9999.000M)
                	{
                    	newValue = 9999.000M;
                	}
                	if (newValue < -999.000M)
                	{
                    	newValue = -999.000M;
                	}
					if (IsValidEPSYNC_PVL(newValue))
                    {
						_EPSYNC.EPSYNC_PVL = newValue;
					}
				}
                if (_SendNotification)
                	OnPropertyChanged("EPSYNC_PVL");
            }
        }

        public string EPSYNC_PV
        {
            get
            {
                return _EPSYNC.EPSYNC_PV;
            }
            // Stored only when non-null and no longer than 65535 characters; otherwise the old
            // string stays.
            set
            {
            	if (value != _EPSYNC.EPSYNC_PV)
            	{
                	string newValue = value;
					if (IsValidEPSYNC_PV(newValue))
                	{
						_EPSYNC.EPSYNC_PV = newValue;
					}
				}
                if (_SendNotification)
                	OnPropertyChanged("EPSYNC_PV");
            }
        }

        public decimal EPSYNC_MSGL
        {
            get
            {
                return _EPSYNC.EPSYNC_MSGL;
            }
            // Range -999 to 9999; SetEPACommandPayload uses the stored value as the character
            // count of EPSYNC_MSG.
            set
            {
				if (value != _EPSYNC.EPSYNC_MSGL)
                {
                	decimal newValue = value;
                	if (newValue > 9999.000M)
                	{
                    	newValue = 9999.000M;
                	}
                	if (newValue < -999.000M)
                	{
                    	newValue = -999.000M;
                	}
					if (IsValidEPSYNC_MSGL(newValue))
                    {
						_EPSYNC.EPSYNC_MSGL = newValue;
					}
				}
                if (_SendNotification)
                	OnPropertyChanged("EPSYNC_MSGL");
            }
        }

        public string EPSYNC_MSG
        {
            get
            {
                return _EPSYNC.EPSYNC_MSG;
            }
            // Stored only when non-null and no longer than 65535 characters.
            set
            {
            	if (value != _EPSYNC.EPSYNC_MSG)
            	{
                	string newValue = value;
					if (IsValidEPSYNC_MSG(newValue))
                	{
						_EPSYNC.EPSYNC_MSG = newValue;
					}
				}
                if (_SendNotification)
                	OnPropertyChanged("EPSYNC_MSG");
            }
        }

        public uint ID
        {
            get
            {
                return _EPSYNC.ID;
            }
            // Values above 0xFFFFFF00 are clamped down to it; IsValidID then accepts every value
            // from 0 up to that limit.
            set
            {
				if (value != _EPSYNC.ID)
                {
                	uint newValue = value;
                	if (newValue > 0xFFFFFF00)
                	{
                    	newValue = 0xFFFFFF00;
                	}
                	if (newValue < 0)
                	{
                    	newValue = 0;
                	}
					if (IsValidID(newValue))
                    {
						_EPSYNC.ID = newValue;
					}
				}
                if (_SendNotification)
                	OnPropertyChanged("ID");
            }
        }

        /// <summary>
        /// ID, RmrLabel and RmrType report parameter number and size 0; because their sizes are 0,
        /// they add nothing to GetEPAPayloadLength, and the config, macro and payload methods never
        /// write them.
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

        /// <summary>
        /// Identifier constant for the ID property.
        /// </summary>
        public static uint ID_PropertyID
        {
            get 
            {
                return 0x1568;
            }
        }

        /// <summary>
        /// Stored only when non-null and at most 255 characters (0xFF); null keeps the previous
        /// label.
        /// </summary>
        public string RmrLabel
        {
            get
            {
                return _EPSYNC.RmrLabel;
            }
            set
            {
            	if (value != _EPSYNC.RmrLabel)
            	{
                	string newValue = value;
					if (IsValidRmrLabel(newValue))
                	{
						_EPSYNC.RmrLabel = newValue;
					}
				}
                if (_SendNotification)
                	OnPropertyChanged("RmrLabel");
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

        /// <summary>
        /// Identifier constant for RmrLabel.
        /// </summary>
        public static uint RmrLabel_PropertyID
        {
            get 
            {
                return 0x10002;
            }
        }

        /// <summary>
        /// Stored only when non-null and at most 255 characters, the same rule as RmrLabel.
        /// </summary>
        public string RmrType
        {
            get
            {
                return _EPSYNC.RmrType;
            }
            set
            {
            	if (value != _EPSYNC.RmrType)
            	{
                	string newValue = value;
					if (IsValidRmrType(newValue))
                	{
						_EPSYNC.RmrType = newValue;
					}
				}
                if (_SendNotification)
                	OnPropertyChanged("RmrType");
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

        /// <summary>
        /// Identifier constant for RmrType.
        /// </summary>
        public static uint RmrType_PropertyID
        {
            get 
            {
                return 0x10003;
            }
        }

        #endregion

        #region Methods
        /// <summary>
        /// Resets every property to zero or an empty string through its setter, so each reset
        /// raises PropertyChanged when notifications are on and handlers are attached; virtual so
        /// subclasses can change the defaults.
        /// </summary>
        public virtual void SetDefaultValues()
        {
			// Zero lies inside every numeric range and is a multiple of 0.01, so each of these
			// assignments passes its check.
			this.EPSYNC_EPT = 0.000M;
			this.EPSYNC_EPN = 0.000M;
			this.EPSYNC_GNL = 0.000M;
			this.EPSYNC_GN = "";
			this.EPSYNC_BN = 0.000M;
			this.EPSYNC_PN = 0.000M;
			this.EPSYNC_PVL = 0.000M;
			this.EPSYNC_PV = "";
			this.EPSYNC_MSGL = 0.000M;
			this.EPSYNC_MSG = "";
			this.ID = 0;
			this.RmrLabel = "";
			this.RmrType = "";
		}

        /// <summary>
        /// Copies the properties one by one in declaration order; each assignment raises its own
        /// event, and call SetSendNotification(false) first to suppress them during the copy.
        /// </summary>
        public void SetValues(CEPSYNC epsync)
        {
        	this.EPSYNC_EPT = epsync.EPSYNC_EPT;
			this.EPSYNC_EPN = epsync.EPSYNC_EPN;
			this.EPSYNC_GNL = epsync.EPSYNC_GNL;
			this.EPSYNC_GN = epsync.EPSYNC_GN;
			this.EPSYNC_BN = epsync.EPSYNC_BN;
			this.EPSYNC_PN = epsync.EPSYNC_PN;
			this.EPSYNC_PVL = epsync.EPSYNC_PVL;
			this.EPSYNC_PV = epsync.EPSYNC_PV;
			this.EPSYNC_MSGL = epsync.EPSYNC_MSGL;
			this.EPSYNC_MSG = epsync.EPSYNC_MSG;
			this.ID = epsync.ID;
			this.RmrLabel = epsync.RmrLabel;
			this.RmrType = epsync.RmrType;
		}

        /// <summary>
        /// Field-by-field value equality over the struct, using decimal and string equality; 1.5
        /// and 1.50 compare equal as decimals, and an object of any other type is never equal.
        /// </summary>
        public override bool Equals(Object other)
        {
            return (other is CEPSYNC)
				&& (_EPSYNC.EPSYNC_EPT == ((CEPSYNC)other)._EPSYNC.EPSYNC_EPT)
				&& (_EPSYNC.EPSYNC_EPN == ((CEPSYNC)other)._EPSYNC.EPSYNC_EPN)
				&& (_EPSYNC.EPSYNC_GNL == ((CEPSYNC)other)._EPSYNC.EPSYNC_GNL)
				&& (_EPSYNC.EPSYNC_GN == ((CEPSYNC)other)._EPSYNC.EPSYNC_GN)
				&& (_EPSYNC.EPSYNC_BN == ((CEPSYNC)other)._EPSYNC.EPSYNC_BN)
				&& (_EPSYNC.EPSYNC_PN == ((CEPSYNC)other)._EPSYNC.EPSYNC_PN)
				&& (_EPSYNC.EPSYNC_PVL == ((CEPSYNC)other)._EPSYNC.EPSYNC_PVL)
				&& (_EPSYNC.EPSYNC_PV == ((CEPSYNC)other)._EPSYNC.EPSYNC_PV)
				&& (_EPSYNC.EPSYNC_MSGL == ((CEPSYNC)other)._EPSYNC.EPSYNC_MSGL)
				&& (_EPSYNC.EPSYNC_MSG == ((CEPSYNC)other)._EPSYNC.EPSYNC_MSG)
				&& (_EPSYNC.ID == ((CEPSYNC)other)._EPSYNC.ID)
				&& (_EPSYNC.RmrLabel == ((CEPSYNC)other)._EPSYNC.RmrLabel)
				&& (_EPSYNC.RmrType == ((CEPSYNC)other)._EPSYNC.RmrType);
		}

        /// <summary>
        /// Combines all thirteen fields with the 17/31 multiply-add scheme inside unchecked, so
        /// overflow wraps instead of throwing; null strings add 0, which keeps the hash consistent
        /// with Equals.
        /// </summary>
        public override int GetHashCode()
        {
            unchecked
            {
                int hash = 17;
                hash = hash * 31 + _EPSYNC.EPSYNC_EPT.GetHashCode();
                hash = hash * 31 + _EPSYNC.EPSYNC_EPN.GetHashCode();
                hash = hash * 31 + _EPSYNC.EPSYNC_GNL.GetHashCode();
                hash = hash * 31 + (_EPSYNC.EPSYNC_GN == null ? 0 : _EPSYNC.EPSYNC_GN.GetHashCode());
                hash = hash * 31 + _EPSYNC.EPSYNC_BN.GetHashCode();
                hash = hash * 31 + _EPSYNC.EPSYNC_PN.GetHashCode();
                hash = hash * 31 + _EPSYNC.EPSYNC_PVL.GetHashCode();
                hash = hash * 31 + (_EPSYNC.EPSYNC_PV == null ? 0 : _EPSYNC.EPSYNC_PV.GetHashCode());
                hash = hash * 31 + _EPSYNC.EPSYNC_MSGL.GetHashCode();
                hash = hash * 31 + (_EPSYNC.EPSYNC_MSG == null ? 0 : _EPSYNC.EPSYNC_MSG.GetHashCode());
                hash = hash * 31 + _EPSYNC.ID.GetHashCode();
                hash = hash * 31 + (_EPSYNC.RmrLabel == null ? 0 : _EPSYNC.RmrLabel.GetHashCode());
                hash = hash * 31 + (_EPSYNC.RmrType == null ? 0 : _EPSYNC.RmrType.GetHashCode());
                return hash;
            }
        }

        /// <summary>
        /// Calls each field's check on the current stored value, combining the results with ||, so
        /// evaluation stops at the first check that returns true.
        /// </summary>
        public virtual bool IsValid()
        {
            return IsValidEPSYNC_EPT(_EPSYNC.EPSYNC_EPT)
				|| IsValidEPSYNC_EPN(_EPSYNC.EPSYNC_EPN)
				|| IsValidEPSYNC_GNL(_EPSYNC.EPSYNC_GNL)
				|| IsValidEPSYNC_GN(_EPSYNC.EPSYNC_GN)
				|| IsValidEPSYNC_BN(_EPSYNC.EPSYNC_BN)
				|| IsValidEPSYNC_PN(_EPSYNC.EPSYNC_PN)
				|| IsValidEPSYNC_PVL(_EPSYNC.EPSYNC_PVL)
				|| IsValidEPSYNC_PV(_EPSYNC.EPSYNC_PV)
				|| IsValidEPSYNC_MSGL(_EPSYNC.EPSYNC_MSGL)
				|| IsValidEPSYNC_MSG(_EPSYNC.EPSYNC_MSG)
				|| IsValidID(_EPSYNC.ID)
				|| IsValidRmrLabel(_EPSYNC.RmrLabel)
				|| IsValidRmrType(_EPSYNC.RmrType)
				;
        }

        /// <summary>
        /// Builds the line prefix "0,{ID}," and delegates; for ID 5 each line starts "0,5,".
        /// </summary>
        public virtual void GetEPAConfigString(ref string configString)
        {
            string beginning = string.Format("{0},{1},", 0, ID);
            GetEPAConfigString(beginning, ref configString);
        }

        /// <summary>
        /// Appends one CRLF-terminated line per numeric or text field, in parameter-number order 0
        /// to 9, as prefix, 0, parameter number, value; with prefix "0,5," and EPSYNC_EPT 1.5 the
        /// first line is "0,5,0,0,1.5". The existing configString is kept, not cleared.
        /// </summary>
        public virtual void GetEPAConfigString(string configBeginning, ref string configString)
        {
            // Values are formatted by string.Format with the current culture, and strings go in as
            // they are.
            configString += string.Format("{0}{1},{2},{3}\r\n", configBeginning, 0, EPSYNC_EPT_ParameterNumber, EPSYNC_EPT);
			configString += string.Format("{0}{1},{2},{3}\r\n", configBeginning, 0, EPSYNC_EPN_ParameterNumber, EPSYNC_EPN);
			configString += string.Format("{0}{1},{2},{3}\r\n", configBeginning, 0, EPSYNC_GNL_ParameterNumber, EPSYNC_GNL);
			configString += string.Format("{0}{1},{2},{3}\r\n", configBeginning, 0, EPSYNC_GN_ParameterNumber, EPSYNC_GN);
			configString += string.Format("{0}{1},{2},{3}\r\n", configBeginning, 0, EPSYNC_BN_ParameterNumber, EPSYNC_BN);
			configString += string.Format("{0}{1},{2},{3}\r\n", configBeginning, 0, EPSYNC_PN_ParameterNumber, EPSYNC_PN);
			configString += string.Format("{0}{1},{2},{3}\r\n", configBeginning, 0, EPSYNC_PVL_ParameterNumber, EPSYNC_PVL);
			configString += string.Format("{0}{1},{2},{3}\r\n", configBeginning, 0, EPSYNC_PV_ParameterNumber, EPSYNC_PV);
			configString += string.Format("{0}{1},{2},{3}\r\n", configBeginning, 0, EPSYNC_MSGL_ParameterNumber, EPSYNC_MSGL);
			configString += string.Format("{0}{1},{2},{3}\r\n", configBeginning, 0, EPSYNC_MSG_ParameterNumber, EPSYNC_MSG);
        }

        /// <summary>
        /// Unlike GetEPAConfigString, this replaces configString instead of appending; for ID 5 the
        /// result is "0,5".
        /// </summary>
        public virtual void GetEPAGroupConfigString(ref string configString)
        {
			configString = string.Format("{0},{1}", 0, ID);
        }
        
        /// <summary>
        /// Clears macrostring first, so any sub-block other than 0, or a parameter number outside 0
        /// to 9, returns an empty string.
        /// </summary>
        public virtual void GetEPAMacroString(string prefix, uint subBlockNumber, uint parameterNumber, ref string macrostring)
        {
            macrostring = string.Empty;
            if (subBlockNumber == 0)
            {
            	// The case numbers match the static ParameterNumber values; for example, prefix
            	// "P" with parameter 2 gives "P," followed by EPSYNC_GNL.
            	switch (parameterNumber)
            	{
            		case 0:
				{
					macrostring = string.Format("{0},{1}", prefix, EPSYNC_EPT);
					break;
				}
				case 1:
				{
					macrostring = string.Format("{0},{1}", prefix, EPSYNC_EPN);
					break;
				}
				case 2:
				{
					macrostring = string.Format("{0},{1}", prefix, EPSYNC_GNL);
					break;
				}
				case 3:
				{
					macrostring = string.Format("{0},{1}", prefix, EPSYNC_GN);
					break;
				}
				case 4:
				{
					macrostring = string.Format("{0},{1}", prefix, EPSYNC_BN);
					break;
				}
				case 5:
				{
					macrostring = string.Format("{0},{1}", prefix, EPSYNC_PN);
					break;
				}
				case 6:
				{
					macrostring = string.Format("{0},{1}", prefix, EPSYNC_PVL);
					break;
				}
				case 7:
				{
					macrostring = string.Format("{0},{1}", prefix, EPSYNC_PV);
					break;
				}
				case 8:
				{
					macrostring = string.Format("{0},{1}", prefix, EPSYNC_MSGL);
					break;
				}
				case 9:
				{
					macrostring = string.Format("{0},{1}", prefix, EPSYNC_MSG);
					break;
				}
            	}
            }
        }
            
        /// <summary>
        /// Sums the MaxParameterSize values: 2+4+4+0+4+2+4+0+4+0+0 = 24, so the three strings and
        /// ID add nothing and the result counts only the fixed-width numeric slots.
        /// </summary>
        public virtual void GetEPAPayloadLength(ref string payloadLength)
        {
			uint length = EPSYNC_EPT_MaxParameterSize + EPSYNC_EPN_MaxParameterSize + EPSYNC_GNL_MaxParameterSize + EPSYNC_GN_MaxParameterSize + EPSYNC_BN_MaxParameterSize + EPSYNC_PN_MaxParameterSize + EPSYNC_PVL_MaxParameterSize + EPSYNC_PV_MaxParameterSize + EPSYNC_MSGL_MaxParameterSize + EPSYNC_MSG_MaxParameterSize + ID_MaxParameterSize;
			payloadLength = string.Format("{0}", length);
        }
        
        /// <summary>
        /// Appends to payload in the same order that SetEPACommandPayload reads: each numeric field
        /// through C1Packet.ConvertNumberToString with its MaxParameterSize and the length of its
        /// default ToString text, and each string right after its length field, with no separator.
        /// </summary>
        public virtual void GetEPACommandPayload(ref string payload)
        {
			payload += C1Packet.ConvertNumberToString(EPSYNC_EPT, EPSYNC_EPT_MaxParameterSize, EPSYNC_EPT.ToString().Length);
			payload += C1Packet.ConvertNumberToString(EPSYNC_EPN, EPSYNC_EPN_MaxParameterSize, EPSYNC_EPN.ToString().Length);
			payload += C1Packet.ConvertNumberToString(EPSYNC_GNL, EPSYNC_GNL_MaxParameterSize, EPSYNC_GNL.ToString().Length);
			// Raw string with no padding or terminator; a decoder finds its end only through
			// EPSYNC_GNL, so the two must agree.
			payload += EPSYNC_GN;
			payload += C1Packet.ConvertNumberToString(EPSYNC_BN, EPSYNC_BN_MaxParameterSize, EPSYNC_BN.ToString().Length);
			payload += C1Packet.ConvertNumberToString(EPSYNC_PN, EPSYNC_PN_MaxParameterSize, EPSYNC_PN.ToString().Length);
			payload += C1Packet.ConvertNumberToString(EPSYNC_PVL, EPSYNC_PVL_MaxParameterSize, EPSYNC_PVL.ToString().Length);
			payload += EPSYNC_PV;
			payload += C1Packet.ConvertNumberToString(EPSYNC_MSGL, EPSYNC_MSGL_MaxParameterSize, EPSYNC_MSGL.ToString().Length);
			payload += EPSYNC_MSG;
        }

        /// <summary>
        /// Decodes a packed payload produced in the layout of GetEPACommandPayload; index is
        /// advanced by each C1Packet.ConvertStringToNumber call through ref and by hand after each
        /// string.
        /// </summary>
        public virtual void SetEPACommandPayload(string payload)
        {
        	int index = 0;
			// Each decoded number goes through its setter, so out-of-range or over-precise values
			// are clamped or rejected before the next step uses them.
			EPSYNC_EPT = C1Packet.ConvertStringToNumber(payload, ref index, EPSYNC_EPT_MaxParameterSize);
			EPSYNC_EPN = C1Packet.ConvertStringToNumber(payload, ref index, EPSYNC_EPN_MaxParameterSize);
			EPSYNC_GNL = C1Packet.ConvertStringToNumber(payload, ref index, EPSYNC_GNL_MaxParameterSize);
			// The length is read back from the property after the setter ran, so it is the stored
			// value, not necessarily the raw decoded number; Convert.ToInt32 rounds a decimal to
			// the nearest whole number.
			int arrayIndex = Convert.ToInt32(EPSYNC_GNL); // This takes char array length as length of responsebytes
			// Substring throws ArgumentOutOfRangeException if the payload holds fewer characters
			// than the length says or the length is negative; Trim('\0') drops padding NULs at
			// both ends, for example "AB\0" becomes "AB".
			EPSYNC_GN = payload.Substring(index, arrayIndex).Trim('\0');
			// Moves past the full string slot, including any trimmed NULs, so the next number
			// starts at the right place.
			index += arrayIndex;
			EPSYNC_BN = C1Packet.ConvertStringToNumber(payload, ref index, EPSYNC_BN_MaxParameterSize);
			EPSYNC_PN = C1Packet.ConvertStringToNumber(payload, ref index, EPSYNC_PN_MaxParameterSize);
			EPSYNC_PVL = C1Packet.ConvertStringToNumber(payload, ref index, EPSYNC_PVL_MaxParameterSize);
			// Same length-then-string step for EPSYNC_PV, driven by the stored EPSYNC_PVL.
			arrayIndex = Convert.ToInt32(EPSYNC_PVL); // This takes char array length as length of responsebytes
			EPSYNC_PV = payload.Substring(index, arrayIndex).Trim('\0');
			index += arrayIndex;
			EPSYNC_MSGL = C1Packet.ConvertStringToNumber(payload, ref index, EPSYNC_MSGL_MaxParameterSize);
			// Same step for EPSYNC_MSG; the final index advance leaves index at the end of the
			// consumed text, though the method does not return it.
			arrayIndex = Convert.ToInt32(EPSYNC_MSGL); // This takes char array length as length of responsebytes
			EPSYNC_MSG = payload.Substring(index, arrayIndex).Trim('\0');
			index += arrayIndex;
        }

        /// <summary>
        /// Sets the flag that every setter and OnPropertyChanged test; pass false to make later
        /// assignments silent until it is switched back on.
        /// </summary>
        public virtual void SetSendNotification(bool send = true)
        {
            this._SendNotification = send;
        }
        #endregion

        #region Parameters

        /// <summary>
        /// Position 0 in config lines and macro lookups.
        /// </summary>
        public static uint EPSYNC_EPT_ParameterNumber
        {
            get
            {
                return 0;
            }
        }

        /// <summary>
        /// Slot width passed to the C1Packet conversions and summed by GetEPAPayloadLength; 2 for
        /// the -9 to 99 fields and 4 for the -999 to 9999 fields.
        /// </summary>
        public static uint EPSYNC_EPT_MaxParameterSize
        {
            get
            {
                return 2;
            }
        }

        public static uint EPSYNC_EPT_PropertyID
        {
            get
            {
                return 5212;
            }
        }

        public static uint EPSYNC_EPN_ParameterNumber
        {
            get
            {
                return 1;
            }
        }

        public static uint EPSYNC_EPN_MaxParameterSize
        {
            get
            {
                return 4;
            }
        }

        public static uint EPSYNC_EPN_PropertyID
        {
            get
            {
                return 5213;
            }
        }

        public static uint EPSYNC_GNL_ParameterNumber
        {
            get
            {
                return 2;
            }
        }

        public static uint EPSYNC_GNL_MaxParameterSize
        {
            get
            {
                return 4;
            }
        }

        public static uint EPSYNC_GNL_PropertyID
        {
            get
            {
                return 5214;
            }
        }

        public static uint EPSYNC_GN_ParameterNumber
        {
            get
            {
                return 3;
            }
        }

        /// <summary>
        /// Zero for the three strings: their real length travels in the preceding GNL, PVL or MSGL
        /// field instead.
        /// </summary>
        public static uint EPSYNC_GN_MaxParameterSize
        {
            get
            {
                return 0; // string type
            }
        }

        public static uint EPSYNC_GN_PropertyID
        {
            get
            {
                return 5215;
            }
        }

        public static uint EPSYNC_BN_ParameterNumber
        {
            get
            {
                return 4;
            }
        }

        public static uint EPSYNC_BN_MaxParameterSize
        {
            get
            {
                return 4;
            }
        }

        public static uint EPSYNC_BN_PropertyID
        {
            get
            {
                return 5216;
            }
        }

        public static uint EPSYNC_PN_ParameterNumber
        {
            get
            {
                return 5;
            }
        }

        public static uint EPSYNC_PN_MaxParameterSize
        {
            get
            {
                return 2;
            }
        }

        public static uint EPSYNC_PN_PropertyID
        {
            get
            {
                return 5217;
            }
        }

        public static uint EPSYNC_PVL_ParameterNumber
        {
            get
            {
                return 6;
            }
        }

        public static uint EPSYNC_PVL_MaxParameterSize
        {
            get
            {
                return 4;
            }
        }

        public static uint EPSYNC_PVL_PropertyID
        {
            get
            {
                return 5218;
            }
        }

        public static uint EPSYNC_PV_ParameterNumber
        {
            get
            {
                return 7;
            }
        }

        public static uint EPSYNC_PV_MaxParameterSize
        {
            get
            {
                return 0; // string type
            }
        }

        public static uint EPSYNC_PV_PropertyID
        {
            get
            {
                return 5219;
            }
        }

        public static uint EPSYNC_MSGL_ParameterNumber
        {
            get
            {
                return 8;
            }
        }

        public static uint EPSYNC_MSGL_MaxParameterSize
        {
            get
            {
                return 4;
            }
        }

        public static uint EPSYNC_MSGL_PropertyID
        {
            get
            {
                return 5220;
            }
        }

        public static uint EPSYNC_MSG_ParameterNumber
        {
            get
            {
                return 9;
            }
        }

        public static uint EPSYNC_MSG_MaxParameterSize
        {
            get
            {
                return 0; // string type
            }
        }

        public static uint EPSYNC_MSG_PropertyID
        {
            get
            {
                return 5221;
            }
        }
		 
        #endregion
        #region IsValid

        /// <summary>
        /// Accepts values from -9 to 99 that are whole multiples of 0.01: the value is scaled by
        /// 1000 to an integer, and that integer must lie in -9000..99000 and be divisible by 10.
        /// For example 12.34 gives 12340 and passes, while 12.345 gives 12345 and fails.
        /// </summary>
        protected bool IsValidEPSYNC_EPT(decimal epsync_ept)
        {
            bool retVal = true;
            // Convert.ToInt64 on a decimal rounds to the nearest integer (halves to even), so
            // digits past the third decimal are rounded before the range and divisibility tests.
            if (((Convert.ToInt64(epsync_ept     * 1000)) < (Convert.ToInt64(-9000.0M))) || ((Convert.ToInt64(epsync_ept     * 1000)) > (Convert.ToInt64(99000.0M))))
            {
                retVal = false;
            }
            else if ((((Convert.ToInt64(epsync_ept     * 1000)) %  (Convert.ToInt64(10)))            != 0) && (epsync_ept    != 99.000M))
            {
                retVal = false;
            }

            return retVal;
        }

        /// <summary>
        /// Same scaled-integer rule with range -999..9999, i.e. -999000..9999000 after scaling, and
        /// two-decimal precision.
        /// </summary>
        protected bool IsValidEPSYNC_EPN(decimal epsync_epn)
        {
            bool retVal = true;
            if (((Convert.ToInt64(epsync_epn     * 1000)) < (Convert.ToInt64(-999000.0M))) || ((Convert.ToInt64(epsync_epn     * 1000)) > (Convert.ToInt64(9999000.000M))))
            {
                retVal = false;
            }
            else if ((((Convert.ToInt64(epsync_epn     * 1000)) %  (Convert.ToInt64(10)))            != 0) && (epsync_epn    != 9999.000M))
            {
                retVal = false;
            }

            return retVal;
        }

        /// <summary>
        /// Same rule as EPSYNC_EPN; because this value becomes a substring length during decoding,
        /// it also bounds how many characters EPSYNC_GN may take there.
        /// </summary>
        protected bool IsValidEPSYNC_GNL(decimal epsync_gnl)
        {
            bool retVal = true;
            if (((Convert.ToInt64(epsync_gnl     * 1000)) < (Convert.ToInt64(-999000.0M))) || ((Convert.ToInt64(epsync_gnl     * 1000)) > (Convert.ToInt64(9999000.000M))))
            {
                retVal = false;
            }
            else if ((((Convert.ToInt64(epsync_gnl     * 1000)) %  (Convert.ToInt64(10)))            != 0) && (epsync_gnl    != 9999.000M))
            {
                retVal = false;
            }

            return retVal;
        }

        /// <summary>
        /// Rejects null and strings longer than 65535 characters; an empty string is accepted.
        /// </summary>
        protected bool IsValidEPSYNC_GN(string epsync_gn)
        {
            bool retVal = true;
            if ((epsync_gn == null) || (epsync_gn.Length < (Convert.ToInt64(0))) || (epsync_gn.Length > (Convert.ToInt64(65535))))
            {
                retVal = false;
            }

            return retVal;
        }

        /// <summary>
        /// Same -999..9999 two-decimal rule as the other wide fields.
        /// </summary>
        protected bool IsValidEPSYNC_BN(decimal epsync_bn)
        {
            bool retVal = true;
            if (((Convert.ToInt64(epsync_bn     * 1000)) < (Convert.ToInt64(-999000.0M))) || ((Convert.ToInt64(epsync_bn     * 1000)) > (Convert.ToInt64(9999000.000M))))
            {
                retVal = false;
            }
            else if ((((Convert.ToInt64(epsync_bn     * 1000)) %  (Convert.ToInt64(10)))            != 0) && (epsync_bn    != 9999.000M))
            {
                retVal = false;
            }

            return retVal;
        }

        /// <summary>
        /// Same -9..99 two-decimal rule as EPSYNC_EPT.
        /// </summary>
        protected bool IsValidEPSYNC_PN(decimal epsync_pn)
        {
            bool retVal = true;
            if (((Convert.ToInt64(epsync_pn     * 1000)) < (Convert.ToInt64(-9000.0M))) || ((Convert.ToInt64(epsync_pn     * 1000)) > (Convert.ToInt64(99000.0M))))
            {
                retVal = false;
            }
            else if ((((Convert.ToInt64(epsync_pn     * 1000)) %  (Convert.ToInt64(10)))            != 0) && (epsync_pn    != 99.000M))
            {
                retVal = false;
            }

            return retVal;
        }

        /// <summary>
        /// Same -999..9999 two-decimal rule; the value becomes the EPSYNC_PV slot length when
        /// decoding.
        /// </summary>
        protected bool IsValidEPSYNC_PVL(decimal epsync_pvl)
        {
            bool retVal = true;
            if (((Convert.ToInt64(epsync_pvl     * 1000)) < (Convert.ToInt64(-999000.0M))) || ((Convert.ToInt64(epsync_pvl     * 1000)) > (Convert.ToInt64(9999000.000M))))
            {
                retVal = false;
            }
            else if ((((Convert.ToInt64(epsync_pvl     * 1000)) %  (Convert.ToInt64(10)))            != 0) && (epsync_pvl    != 9999.000M))
            {
                retVal = false;
            }

            return retVal;
        }

        /// <summary>
        /// Null and strings longer than 65535 characters are refused; an empty string passes.
        /// </summary>
        protected bool IsValidEPSYNC_PV(string epsync_pv)
        {
            bool retVal = true;
            if ((epsync_pv == null) || (epsync_pv.Length < (Convert.ToInt64(0))) || (epsync_pv.Length > (Convert.ToInt64(65535))))
            {
                retVal = false;
            }

            return retVal;
        }

        /// <summary>
        /// Same -999..9999 two-decimal rule; the value becomes the EPSYNC_MSG slot length when
        /// decoding.
        /// </summary>
        protected bool IsValidEPSYNC_MSGL(decimal epsync_msgl)
        {
            bool retVal = true;
            if (((Convert.ToInt64(epsync_msgl     * 1000)) < (Convert.ToInt64(-999000.0M))) || ((Convert.ToInt64(epsync_msgl     * 1000)) > (Convert.ToInt64(9999000.000M))))
            {
                retVal = false;
            }
            else if ((((Convert.ToInt64(epsync_msgl     * 1000)) %  (Convert.ToInt64(10)))            != 0) && (epsync_msgl    != 9999.000M))
            {
                retVal = false;
            }

            return retVal;
        }

        /// <summary>
        /// Null and strings longer than 65535 characters are refused.
        /// </summary>
        protected bool IsValidEPSYNC_MSG(string epsync_msg)
        {
            bool retVal = true;
            if ((epsync_msg == null) || (epsync_msg.Length < (Convert.ToInt64(0))) || (epsync_msg.Length > (Convert.ToInt64(65535))))
            {
                retVal = false;
            }

            return retVal;
        }

        /// <summary>
        /// Bounds are compared as unsigned 64-bit values; anything from 0 through 0xFFFFFF00
        /// passes.
        /// </summary>
        protected bool IsValidID(uint id)
        {
            bool retVal = true;
            if ((id    < (Convert.ToUInt64(0x0)))            || (id    > (Convert.ToUInt64(0xFFFFFF00))))
            {
                retVal = false;
            }
            else if ((id % 0x1) != 0 && id != 0xFFFFFF00)
            {
                retVal = false;
            }

            return retVal;
        }

        /// <summary>
        /// Labels are limited to 255 characters; null is refused and an empty string passes.
        /// </summary>
        protected bool IsValidRmrLabel(string rmrlabel)
        {
            bool retVal = true;
            if ((rmrlabel == null) || (rmrlabel.Length < (Convert.ToInt64(0))) || (rmrlabel.Length > (Convert.ToInt64(0xFF))))
            {
                retVal = false;
            }

            return retVal;
        }

        /// <summary>
        /// Same 255-character limit and null rule as RmrLabel.
        /// </summary>
        protected bool IsValidRmrType(string rmrtype)
        {
            bool retVal = true;
            if ((rmrtype == null) || (rmrtype.Length < (Convert.ToInt64(0))) || (rmrtype.Length > (Convert.ToInt64(0xFF))))
            {
                retVal = false;
            }

            return retVal;
        }
        #endregion

        #region INotifyPropertyChanged Members
        /// <summary>
        /// Raised by OnPropertyChanged with the property's name; virtual so subclasses can override
        /// how handlers are stored.
        /// </summary>
        public virtual event PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// Checks _SendNotification again, so events stay silent even if a subclass calls this
        /// directly while notifications are off; with no handlers attached it does nothing.
        /// </summary>
        protected virtual void OnPropertyChanged(string name)
        {
            if (PropertyChanged != null && _SendNotification)
            {
                this.PropertyChanged(this, new PropertyChangedEventArgs(name));
            }
        }
        #endregion

        #region Unknown children and attributes

        protected List<XElement> _UnknownNodes = new List<XElement>();

        protected List<XAttribute> _UnknownAttributes = new List<XAttribute>();

        /// <summary>
        /// Starts true for every new instance; SetSendNotification is the only method here that
        /// changes it.
        /// </summary>
        protected bool _SendNotification = true;
        #endregion
    }
}
