/*
 * Holds one meter-table record: four clamped decimal values, two text fields with their length
 * values, an ID and two label strings. It converts the record to and from the text formats used by
 * the rest of the namespace. Every public property setter clamps numeric input, passes it to the
 * matching IsValid* check and stores it in the private SMETERTABLE struct only if it is accepted,
 * then raises PropertyChanged when _SendNotification is on. The constructors, SetDefaultValues,
 * SetValues and SetEPACommandPayload all write through those setters, so the same clamping and
 * validation apply on every path. The serialization methods emit the values in the fixed parameter
 * order 0 to 6 (TOV, TN, NE, PVL, PV, MSGL, MSG), and SetEPACommandPayload must read them back in
 * exactly that order.
 */
using System;

using System.Collections.Generic;

using System.ComponentModel;

using System.Runtime.InteropServices;

using System.Xml.Linq;
using PelreTix;



namespace EPATimpProtocol_V8

{

    public class CMETERTABLE : INotifyPropertyChanged

    {

        /// <summary>
        /// Backing storage for all ten property values; after construction only the property
        /// setters write to it. Sequential layout with Pack = 1 fixes the field order and removes
        /// padding whenever the struct is marshalled.
        /// </summary>
        [StructLayout(LayoutKind.Sequential, CharSet = CharSet.Auto, Pack = 1)]

        private struct SMETERTABLE

        {

            public decimal METERTABLE_TOV;	

			public decimal METERTABLE_TN;	

			public decimal METERTABLE_NE;	

			public decimal METERTABLE_PVL;	

			public string METERTABLE_PV; 

			public decimal METERTABLE_MSGL;	

			public string METERTABLE_MSG; 

 			public UInt32 ID;	

 			public string RmrLabel; 

 			public string RmrType; 



		};

        // Default Constructor

        public CMETERTABLE()

        {

			// A new struct starts with null string fields; assigning empty text here means the
			// getters never return null, even before SetDefaultValues runs.
			_METERTABLE.METERTABLE_PV = string.Empty;	

			_METERTABLE.METERTABLE_MSG = string.Empty;	

 			_METERTABLE.RmrLabel = string.Empty;	

 			_METERTABLE.RmrType = string.Empty;	



            // Runs every setter once, so the clamp, validation and notification logic all apply to
            // the defaults; every numeric field ends at 0 and every string at empty text.
            SetDefaultValues();


        }

        /// <summary>
        /// Builds the copy through the default constructor and then SetValues, so every value goes
        /// through the setters instead of being copied as a struct. Values that passed validation
        /// in the source pass again and end up identical.
        /// </summary>
        public CMETERTABLE(CMETERTABLE metertable) : this() // copy constructor, initialize then set values

        {

            SetValues(metertable);



        }



#region Destructor

        ~CMETERTABLE()

        {

        }

#endregion Destructor


        /// <summary>
        /// The numeric setters (TOV, TN, NE, PVL, MSGL) share one pattern: clamp to -999..9999,
        /// validate at 0.01 resolution, and store only if valid. A rejected value is dropped
        /// silently and the old value stays. Example: 20000 clamps to 9999, which is valid and
        /// stored; 12.345 is in range but fails the resolution check, so the field keeps its
        /// previous value.
        /// </summary>
        public decimal METERTABLE_TOV

        {

            get { return _METERTABLE.METERTABLE_TOV; }

            set

            {

                // An unchanged value skips clamping and validation, but the notification below
                // still fires.
                if (value != _METERTABLE.METERTABLE_TOV)

                {

                    // set the value

                    decimal truncatedValue = value;



                    if(truncatedValue > (decimal)9999.000)

                    {

                    	truncatedValue = (decimal)9999.000;

                    }



                    if(truncatedValue < (decimal)-999.000)

                    {

                    	truncatedValue = (decimal)-999.000;

                    }



                    // Because of the clamping above, the range part of this check cannot fail
                    // here; only the 0.01 resolution test can reject the value.
                    if (IsValidMETERTABLE_TOV(truncatedValue))

                    {

                        _METERTABLE.METERTABLE_TOV = truncatedValue;

                    }

                }


                // Fires on every assignment, including unchanged or rejected values, whenever
                // _SendNotification is true.
                if (_SendNotification)

                {

                    OnPropertyChanged("METERTABLE_TOV");
                }
            }
        }

        /// <summary>
        /// ParameterNumber is the index this field uses in GetEPAConfigString and
        /// GetEPAMacroString. MaxParameterSize is the size value passed to C1Packet when encoding
        /// and decoding the payload, and it is summed in GetEPAPayloadLength.
        /// </summary>
        public static uint METERTABLE_TOV_ParameterNumber { get {return 0;}}

        public static uint METERTABLE_TOV_MaxParameterSize { get {return 4;}}

        public static uint METERTABLE_TOV_PropertyID { get {return 4979;}}

        public decimal METERTABLE_TN

        {

            get { return _METERTABLE.METERTABLE_TN; }

            set

            {

                if (value != _METERTABLE.METERTABLE_TN)

                {

                    // set the value

                    decimal truncatedValue = value;



                    if(truncatedValue > (decimal)9999.000)

                    {

                    	truncatedValue = (decimal)9999.000;

                    }



                    if(truncatedValue < (decimal)-999.000)

                    {

                    	truncatedValue = (decimal)-999.000;

                    }



                    if (IsValidMETERTABLE_TN(truncatedValue))

                    {

                        _METERTABLE.METERTABLE_TN = truncatedValue;

                    }

                }


                if (_SendNotification)

                {

                    OnPropertyChanged("METERTABLE_TN");
                }
            }
        }

        public static uint METERTABLE_TN_ParameterNumber { get {return 1;}}

        public static uint METERTABLE_TN_MaxParameterSize { get {return 4;}}

        public static uint METERTABLE_TN_PropertyID { get {return 4980;}}

        public decimal METERTABLE_NE

        {

            get { return _METERTABLE.METERTABLE_NE; }

            set

            {

                if (value != _METERTABLE.METERTABLE_NE)

                {

                    // set the value

                    decimal truncatedValue = value;



                    if(truncatedValue > (decimal)9999.000)

                    {

                    	truncatedValue = (decimal)9999.000;

                    }



                    if(truncatedValue < (decimal)-999.000)

                    {

                    	truncatedValue = (decimal)-999.000;

                    }



                    if (IsValidMETERTABLE_NE(truncatedValue))

                    {

                        _METERTABLE.METERTABLE_NE = truncatedValue;

                    }

                }


                if (_SendNotification)

                {

                    OnPropertyChanged("METERTABLE_NE");
                }
            }
        }

        public static uint METERTABLE_NE_ParameterNumber { get {return 2;}}

        public static uint METERTABLE_NE_MaxParameterSize { get {return 4;}}

        public static uint METERTABLE_NE_PropertyID { get {return 4981;}}

        public decimal METERTABLE_PVL

        {

            get { return _METERTABLE.METERTABLE_PVL; }

            set

            {

                if (value != _METERTABLE.METERTABLE_PVL)

                {

                    // set the value

                    decimal truncatedValue = value;



                    if(truncatedValue > (decimal)9999.000)

                    {

                    	truncatedValue = (decimal)9999.000;

                    }



                    if(truncatedValue < (decimal)-999.000)

                    {

                    	truncatedValue = (decimal)-999.000;

                    }



                    if (IsValidMETERTABLE_PVL(truncatedValue))

                    {

                        _METERTABLE.METERTABLE_PVL = truncatedValue;

                    }

                }


                if (_SendNotification)

                {

                    OnPropertyChanged("METERTABLE_PVL");
                }
            }
        }

        public static uint METERTABLE_PVL_ParameterNumber { get {return 3;}}

        public static uint METERTABLE_PVL_MaxParameterSize { get {return 4;}}

        public static uint METERTABLE_PVL_PropertyID { get {return 4982;}}

        /// <summary>
        /// String setters neither clamp nor truncate: null, or text over 65535 characters, fails
        /// validation and the old text is kept. Nothing here ties this text to METERTABLE_PVL, so
        /// callers must keep PVL equal to its length for SetEPACommandPayload to read it back.
        /// </summary>
        public string METERTABLE_PV

        {

            get { return _METERTABLE.METERTABLE_PV; }

            set

            {

                // A null value compares unequal to the stored text, so it reaches
                // IsValidMETERTABLE_PV and is rejected there.
                if (value != _METERTABLE.METERTABLE_PV)

                {

                    // set the value

                    string truncatedValue = value;



                    if (IsValidMETERTABLE_PV(truncatedValue))

                    {

                        _METERTABLE.METERTABLE_PV = truncatedValue;

                    }

                }


                if (_SendNotification)

                {

                    OnPropertyChanged("METERTABLE_PV");
                }
            }
        }

        public static uint METERTABLE_PV_ParameterNumber { get {return 4;}}

        /// <summary>
        /// Size 0 because the text has no fixed width; the decoder takes its length from
        /// METERTABLE_PVL, and this field adds nothing to GetEPAPayloadLength.
        /// </summary>
        public static uint METERTABLE_PV_MaxParameterSize { get {return 0;}}

        public static uint METERTABLE_PV_PropertyID { get {return 4983;}}

        public decimal METERTABLE_MSGL

        {

            get { return _METERTABLE.METERTABLE_MSGL; }

            set

            {

                if (value != _METERTABLE.METERTABLE_MSGL)

                {

                    // set the value

                    decimal truncatedValue = value;



                    if(truncatedValue > (decimal)9999.000)

                    {

                    	truncatedValue = (decimal)9999.000;

                    }



                    if(truncatedValue < (decimal)-999.000)

                    {

                    	truncatedValue = (decimal)-999.000;

                    }



                    if (IsValidMETERTABLE_MSGL(truncatedValue))

                    {

                        _METERTABLE.METERTABLE_MSGL = truncatedValue;

                    }

                }


                if (_SendNotification)

                {

                    OnPropertyChanged("METERTABLE_MSGL");
                }
            }
        }

        public static uint METERTABLE_MSGL_ParameterNumber { get {return 5;}}

        public static uint METERTABLE_MSGL_MaxParameterSize { get {return 4;}}

        public static uint METERTABLE_MSGL_PropertyID { get {return 4984;}}

        public string METERTABLE_MSG

        {

            get { return _METERTABLE.METERTABLE_MSG; }

            set

            {

                if (value != _METERTABLE.METERTABLE_MSG)

                {

                    // set the value

                    string truncatedValue = value;



                    if (IsValidMETERTABLE_MSG(truncatedValue))

                    {

                        _METERTABLE.METERTABLE_MSG = truncatedValue;

                    }

                }


                if (_SendNotification)

                {

                    OnPropertyChanged("METERTABLE_MSG");
                }
            }
        }

        public static uint METERTABLE_MSG_ParameterNumber { get {return 6;}}

        public static uint METERTABLE_MSG_MaxParameterSize { get {return 0;}}

        public static uint METERTABLE_MSG_PropertyID { get {return 4985;}}

        /// <summary>
        /// ID is clamped to 0xFFFFFF00 (4294967040), the same upper bound IsValidID checks, so
        /// after clamping any uint passes validation. Example: 0xFFFFFFFF is stored as 0xFFFFFF00.
        /// </summary>
        public UInt32 ID

        {

            get { return _METERTABLE.ID; }

            set

            {

                if (value != _METERTABLE.ID)

                {

                    // set the value

                    UInt32 truncatedValue = value;



                    if(truncatedValue > 0xFFFFFF00)

                    {

                    	truncatedValue = 0xFFFFFF00;

                    }



                    if(truncatedValue < 0x0)

                    {

                    	truncatedValue = 0x0;

                    }



                    if (IsValidID(truncatedValue))

                    {

                        _METERTABLE.ID = truncatedValue;

                    }

                }


                if (_SendNotification)

                {

                    OnPropertyChanged("ID");
                }
            }
        }

        /// <summary>
        /// ID, RmrLabel and RmrType report parameter number 0 and size 0; they are not among the
        /// seven numbered parameters that the config, macro and payload methods emit.
        /// </summary>
        public static uint ID_ParameterNumber { get {return 0;}}

        public static uint ID_MaxParameterSize { get {return 0;}}

        public static uint ID_PropertyID { get {return 5480;}}

        /// <summary>
        /// RmrLabel and RmrType accept up to 255 characters and reject null. They take part in
        /// Equals and GetHashCode, but no serialization method here writes them.
        /// </summary>
        public string RmrLabel

        {

            get { return _METERTABLE.RmrLabel; }

            set

            {

                if (value != _METERTABLE.RmrLabel)

                {

                    // set the value

                    string truncatedValue = value;



                    if (IsValidRmrLabel(truncatedValue))

                    {

                        _METERTABLE.RmrLabel = truncatedValue;

                    }

                }


                if (_SendNotification)

                {

                    OnPropertyChanged("RmrLabel");
                }
            }
        }

        public static uint RmrLabel_ParameterNumber { get {return 0;}}

        public static uint RmrLabel_MaxParameterSize { get {return 0;}}

        public static uint RmrLabel_PropertyID { get {return 65538;}}

        public string RmrType

        {

            get { return _METERTABLE.RmrType; }

            set

            {

                if (value != _METERTABLE.RmrType)

                {

                    // set the value

                    string truncatedValue = value;



                    if (IsValidRmrType(truncatedValue))

                    {

                        _METERTABLE.RmrType = truncatedValue;

                    }

                }


                if (_SendNotification)

                {

                    OnPropertyChanged("RmrType");
                }
            }
        }

        public static uint RmrType_ParameterNumber { get {return 0;}}

        public static uint RmrType_MaxParameterSize { get {return 0;}}

        public static uint RmrType_PropertyID { get {return 65539;}}


        /// <summary>
        /// Assigns through the properties, so each value that differs from the current one is
        /// validated and may raise PropertyChanged. Because the method is virtual and called from
        /// the constructor, an override runs at construction time too.
        /// </summary>
        public virtual void SetDefaultValues()

        {

            METERTABLE_TOV = (decimal)0.0;
            METERTABLE_TN = (decimal)0.0;
            METERTABLE_NE = (decimal)0.0;
            METERTABLE_PVL = (decimal)0.0;
            METERTABLE_PV = "";
            METERTABLE_MSGL = (decimal)0.0;
            METERTABLE_MSG = "";
            ID = 0;
            RmrLabel = "";
            RmrType = "";

        }

        /// <summary>
        /// Copies the ten fields through the setters in declaration order, so each value passes
        /// clamping and validation again. A null argument throws NullReferenceException on the
        /// first read.
        /// </summary>
        public void SetValues(CMETERTABLE metertable)

        {

            METERTABLE_TOV = metertable.METERTABLE_TOV;
            METERTABLE_TN = metertable.METERTABLE_TN;
            METERTABLE_NE = metertable.METERTABLE_NE;
            METERTABLE_PVL = metertable.METERTABLE_PVL;
            METERTABLE_PV = metertable.METERTABLE_PV;
            METERTABLE_MSGL = metertable.METERTABLE_MSGL;
            METERTABLE_MSG = metertable.METERTABLE_MSG;
            ID = metertable.ID;
            RmrLabel = metertable.RmrLabel;
            RmrType = metertable.RmrType;

        }


        /// <summary>
        /// Value equality over all ten fields. Decimals compare numerically, so 1.0 equals 1.00,
        /// and strings compare ordinally through the string != operator. Any other type, including
        /// null, returns false.
        /// </summary>
        public override bool Equals(Object other)

        {

            if (!(other is CMETERTABLE)) { return false; }


            if (METERTABLE_TOV != ((CMETERTABLE)other).METERTABLE_TOV) return false;
            if (METERTABLE_TN != ((CMETERTABLE)other).METERTABLE_TN) return false;
            if (METERTABLE_NE != ((CMETERTABLE)other).METERTABLE_NE) return false;
            if (METERTABLE_PVL != ((CMETERTABLE)other).METERTABLE_PVL) return false;
            if (METERTABLE_PV != ((CMETERTABLE)other).METERTABLE_PV) return false;
            if (METERTABLE_MSGL != ((CMETERTABLE)other).METERTABLE_MSGL) return false;
            if (METERTABLE_MSG != ((CMETERTABLE)other).METERTABLE_MSG) return false;
            if (ID != ((CMETERTABLE)other).ID) return false;
            if (RmrLabel != ((CMETERTABLE)other).RmrLabel) return false;
            if (RmrType != ((CMETERTABLE)other).RmrType) return false;

            return true;

        }

        /// <summary>
        /// Combines the same ten fields as Equals with the 17/31 multiply-add scheme, so equal
        /// objects produce equal hashes; null strings contribute 0. The unchecked block lets the
        /// multiplication wrap on overflow instead of throwing in a checked build.
        /// </summary>
        public override int GetHashCode()
        {
            unchecked
            {
                int hash = 17;
                hash = hash * 31 + METERTABLE_TOV.GetHashCode();
                hash = hash * 31 + METERTABLE_TN.GetHashCode();
                hash = hash * 31 + METERTABLE_NE.GetHashCode();
                hash = hash * 31 + METERTABLE_PVL.GetHashCode();
                hash = hash * 31 + (METERTABLE_PV == null ? 0 : METERTABLE_PV.GetHashCode());
                hash = hash * 31 + METERTABLE_MSGL.GetHashCode();
                hash = hash * 31 + (METERTABLE_MSG == null ? 0 : METERTABLE_MSG.GetHashCode());
                hash = hash * 31 + ID.GetHashCode();
                hash = hash * 31 + (RmrLabel == null ? 0 : RmrLabel.GetHashCode());
                hash = hash * 31 + (RmrType == null ? 0 : RmrType.GetHashCode());
                return hash;
            }
        }
        #region Public Methods

///////////////////////////////////////////////////////////////////////////
        public virtual bool IsValid()
        {
            bool retVal = IsValidMETERTABLE_TOV(METERTABLE_TOV);

            retVal = retVal || IsValidMETERTABLE_TN(METERTABLE_TN);
            retVal = retVal || IsValidMETERTABLE_NE(METERTABLE_NE);
            retVal = retVal || IsValidMETERTABLE_PVL(METERTABLE_PVL);
            retVal = retVal || IsValidMETERTABLE_PV(METERTABLE_PV);
            retVal = retVal || IsValidMETERTABLE_MSGL(METERTABLE_MSGL);
            retVal = retVal || IsValidMETERTABLE_MSG(METERTABLE_MSG);
            retVal = retVal || IsValidID(ID);
            retVal = retVal || IsValidRmrLabel(RmrLabel);
            retVal = retVal || IsValidRmrType(RmrType);

            return retVal;
        }

///////////////////////////////////////////////////////////////////////////
        public virtual void GetEPAConfigString(ref string configString)
        {
            // Builds the prefix "0,<ID>," shared by every line; for ID 5 it is "0,5,".
            string configBeginning = string.Format("{0},{1},",
                (UInt16)0, ID);

            GetEPAConfigString(configBeginning, ref configString);
        }

        public virtual void GetEPAConfigString(string configBeginning, ref string configString)
        {
            // Appends one CRLF-terminated line per parameter without clearing configString, in the
            // form prefix, sub-block 0, parameter number, value. Example: with prefix "0,5," and
            // TOV 0 the first line is "0,5,0,0,0\r\n". Only parameters 0 to 6 are written.
            configString += string.Format("{0}{1},{2},{3}\r\n", configBeginning, (UInt16)0, (UInt16)0, METERTABLE_TOV);
            configString += string.Format("{0}{1},{2},{3}\r\n", configBeginning, (UInt16)0, (UInt16)1, METERTABLE_TN);
            configString += string.Format("{0}{1},{2},{3}\r\n", configBeginning, (UInt16)0, (UInt16)2, METERTABLE_NE);
            configString += string.Format("{0}{1},{2},{3}\r\n", configBeginning, (UInt16)0, (UInt16)3, METERTABLE_PVL);
            configString += string.Format("{0}{1},{2},{3}\r\n", configBeginning, (UInt16)0, (UInt16)4, METERTABLE_PV);
            configString += string.Format("{0}{1},{2},{3}\r\n", configBeginning, (UInt16)0, (UInt16)5, METERTABLE_MSGL);
            configString += string.Format("{0}{1},{2},{3}\r\n", configBeginning, (UInt16)0, (UInt16)6, METERTABLE_MSG);
        }

        /// <summary>
        /// Unlike GetEPAConfigString, this replaces configString with just "0,&lt;ID&gt;".
        /// </summary>
        public virtual void GetEPAGroupConfigString(ref string configString)
        {
            configString = string.Format("{0},{1}", (UInt16)0, ID);
        }

///////////////////////////////////////////////////////////////////////////
        public virtual void GetEPAMacroString(string prefix, UInt32 subBlockNumber, UInt32 parameterNumber, ref string macrostring)
        {
            // Starts empty so that any other sub-block or parameter number returns an empty
            // string. Only sub-block 0 with parameters 0 to 6 produces output, in the form
            // "<prefix>,<value>"; for example, prefix "M", parameter 1 and TN 3 give "M,3".
            macrostring = string.Empty;
            string beginning = string.Format("{0},{1},{2},",
                prefix, subBlockNumber, parameterNumber);

            if (subBlockNumber == 0)
            {
                switch (parameterNumber)
                {
                    case 0:
                        macrostring = string.Format("{0},{1}", prefix, METERTABLE_TOV);
                        break;
                    case 1:
                        macrostring = string.Format("{0},{1}", prefix, METERTABLE_TN);
                        break;
                    case 2:
                        macrostring = string.Format("{0},{1}", prefix, METERTABLE_NE);
                        break;
                    case 3:
                        macrostring = string.Format("{0},{1}", prefix, METERTABLE_PVL);
                        break;
                    case 4:
                        macrostring = string.Format("{0},{1}", prefix, METERTABLE_PV);
                        break;
                    case 5:
                        macrostring = string.Format("{0},{1}", prefix, METERTABLE_MSGL);
                        break;
                    case 6:
                        macrostring = string.Format("{0},{1}", prefix, METERTABLE_MSG);
                        break;
                    default: break;
                }
            }
        }

///////////////////////////////////////////////////////////////////////////
        public virtual void GetEPAPayloadLength(ref string payloadLength)
        {
            // Sums the fixed MaxParameterSize values: 4 each for TOV, TN, NE, PVL and MSGL, and 0
            // for PV, MSG and ID. The result is 20 regardless of the current text lengths.
            UInt32 payloadLengthValue = 0;


            payloadLengthValue += CMETERTABLE.METERTABLE_TOV_MaxParameterSize;
            payloadLengthValue += CMETERTABLE.METERTABLE_TN_MaxParameterSize;
            payloadLengthValue += CMETERTABLE.METERTABLE_NE_MaxParameterSize;
            payloadLengthValue += CMETERTABLE.METERTABLE_PVL_MaxParameterSize;
            payloadLengthValue += CMETERTABLE.METERTABLE_PV_MaxParameterSize;
            payloadLengthValue += CMETERTABLE.METERTABLE_MSGL_MaxParameterSize;
            payloadLengthValue += CMETERTABLE.METERTABLE_MSG_MaxParameterSize;
            payloadLengthValue += CMETERTABLE.ID_MaxParameterSize;


            payloadLength = string.Format("{0}", payloadLengthValue);
        }

///////////////////////////////////////////////////////////////////////////
        public virtual void GetEPACommandPayload(ref string payload)
        {
            // Encodes in the order SetEPACommandPayload reads back: TOV, TN, NE, PVL, PV text,
            // MSGL, MSG text. The third argument is the length of the value's ToString text. The
            // result is appended to payload, so callers clear it first if they need a fresh
            // payload.
            payload += C1Packet.ConvertNumberToString(
                METERTABLE_TOV, METERTABLE_TOV_MaxParameterSize, System.Convert.ToInt32(METERTABLE_TOV.ToString().Length));
            payload += C1Packet.ConvertNumberToString(
                METERTABLE_TN, METERTABLE_TN_MaxParameterSize, System.Convert.ToInt32(METERTABLE_TN.ToString().Length));
            payload += C1Packet.ConvertNumberToString(
                METERTABLE_NE, METERTABLE_NE_MaxParameterSize, System.Convert.ToInt32(METERTABLE_NE.ToString().Length));
            payload += C1Packet.ConvertNumberToString(
                METERTABLE_PVL, METERTABLE_PVL_MaxParameterSize, System.Convert.ToInt32(METERTABLE_PVL.ToString().Length));
            // The text is appended raw, with no separator or padding; on decoding, its end is
            // found only through METERTABLE_PVL.
            payload += METERTABLE_PV;
            payload += C1Packet.ConvertNumberToString(
                METERTABLE_MSGL, METERTABLE_MSGL_MaxParameterSize, System.Convert.ToInt32(METERTABLE_MSGL.ToString().Length));
            payload += METERTABLE_MSG;

        }

        /// <summary>
        /// Decodes the layout written by GetEPACommandPayload. The same offset is passed by
        /// reference to every C1Packet read and is advanced by hand after each text field, so the
        /// steps must run in exactly this order.
        /// </summary>
        public virtual void SetEPACommandPayload(string payload)
        {
            int offset = 0;


            METERTABLE_TOV = C1Packet.ConvertStringToNumber(payload, ref offset, METERTABLE_TOV_MaxParameterSize);
            METERTABLE_TN = C1Packet.ConvertStringToNumber(payload, ref offset, METERTABLE_TN_MaxParameterSize);
            METERTABLE_NE = C1Packet.ConvertStringToNumber(payload, ref offset, METERTABLE_NE_MaxParameterSize);
            METERTABLE_PVL = C1Packet.ConvertStringToNumber(payload, ref offset, METERTABLE_PVL_MaxParameterSize);

            int len = 0;

            // The text length comes from the stored PVL property, that is after the setter's
            // clamping and validation; Convert.ToInt32 rounds a fractional decimal to the nearest
            // integer. Example: PVL 3 makes the next three characters the PV text. Substring
            // throws ArgumentOutOfRangeException if len is negative or more than the characters
            // left.
            len = System.Convert.ToInt32(METERTABLE_PVL);

            // Trim strips NUL padding from both ends of the extracted text before it goes through
            // the PV setter.
            METERTABLE_PV = payload.Substring(offset, len).Trim('\0');
            offset += len;

            METERTABLE_MSGL = C1Packet.ConvertStringToNumber(payload, ref offset, METERTABLE_MSGL_MaxParameterSize);

            len = System.Convert.ToInt32(METERTABLE_MSGL);

            METERTABLE_MSG = payload.Substring(offset, len).Trim('\0');
            offset += len;


        }
        /// <summary>
        /// With false, no setter raises PropertyChanged until this is called again with true.
        /// </summary>
        public virtual void SetSendNotification(bool send = true)
        {
            _SendNotification = send;
        }

        #endregion Public Methods

#region Protected Methods

        /// <summary>
        /// Works in thousandths: the value times 1000 must lie between -999000 and 9999000 and be a
        /// multiple of 10, which means at most two decimal places. Convert.ToInt64 rounds halves to
        /// even, so 12.3405 becomes 12340 and passes. Example: 12.34 gives 12340 and is valid;
        /// 12.345 gives 12345, remainder 5, and is rejected.
        /// </summary>
        protected bool IsValidMETERTABLE_TOV(Decimal metertable_tov)
        {
            // Default return is true, data is valid
            bool retVal = true;

            // Range check the data
            if (Convert.ToInt64(metertable_tov * 1000) < Convert.ToInt64(-999000.000m) ||
                Convert.ToInt64(metertable_tov * 1000) > Convert.ToInt64(9999000.000m))
            {
                retVal = false;
            }
            else if ((Convert.ToInt64(metertable_tov * 1000) % Convert.ToInt64(10.000m)) != 0) // determine if data is in resolution
            {
                if (metertable_tov != 9999.000m) retVal = false;
            }

            return retVal;
        }
        /// <summary>
        /// Same thousandths range and resolution rule as IsValidMETERTABLE_TOV; the NE, PVL and
        /// MSGL checks below are identical apart from the field they serve.
        /// </summary>
        protected bool IsValidMETERTABLE_TN(Decimal metertable_tn)
        {
            // Default return is true, data is valid
            bool retVal = true;

            // Range check the data
            if (Convert.ToInt64(metertable_tn * 1000) < Convert.ToInt64(-999000.000m) ||
                Convert.ToInt64(metertable_tn * 1000) > Convert.ToInt64(9999000.000m))
            {
                retVal = false;
            }
            else if ((Convert.ToInt64(metertable_tn * 1000) % Convert.ToInt64(10.000m)) != 0) // determine if data is in resolution
            {
                if (metertable_tn != 9999.000m) retVal = false;
            }

            return retVal;
        }
        protected bool IsValidMETERTABLE_NE(Decimal metertable_ne)
        {
            // Default return is true, data is valid
            bool retVal = true;

            // Range check the data
            if (Convert.ToInt64(metertable_ne * 1000) < Convert.ToInt64(-999000.000m) ||
                Convert.ToInt64(metertable_ne * 1000) > Convert.ToInt64(9999000.000m))
            {
                retVal = false;
            }
            else if ((Convert.ToInt64(metertable_ne * 1000) % Convert.ToInt64(10.000m)) != 0) // determine if data is in resolution
            {
                if (metertable_ne != 9999.000m) retVal = false;
            }

            return retVal;
        }
        protected bool IsValidMETERTABLE_PVL(Decimal metertable_pvl)
        {
            // Default return is true, data is valid
            bool retVal = true;

            // Range check the data
            if (Convert.ToInt64(metertable_pvl * 1000) < Convert.ToInt64(-999000.000m) ||
                Convert.ToInt64(metertable_pvl * 1000) > Convert.ToInt64(9999000.000m))
            {
                retVal = false;
            }
            else if ((Convert.ToInt64(metertable_pvl * 1000) % Convert.ToInt64(10.000m)) != 0) // determine if data is in resolution
            {
                if (metertable_pvl != 9999.000m) retVal = false;
            }

            return retVal;
        }
        /// <summary>
        /// Rejects only null or text longer than 65535 characters; empty text is valid, and that is
        /// what SetDefaultValues stores.
        /// </summary>
        protected bool IsValidMETERTABLE_PV(string metertable_pv)
        {
            // Default return is true, data is valid
            bool retVal = true;

            // Range check the data
            if ((metertable_pv == null) ||
                (metertable_pv.Length < 0) ||
                (metertable_pv.Length > 65535))
            {
                retVal = false;
            }

            return retVal;
        }
        protected bool IsValidMETERTABLE_MSGL(Decimal metertable_msgl)
        {
            // Default return is true, data is valid
            bool retVal = true;

            // Range check the data
            if (Convert.ToInt64(metertable_msgl * 1000) < Convert.ToInt64(-999000.000m) ||
                Convert.ToInt64(metertable_msgl * 1000) > Convert.ToInt64(9999000.000m))
            {
                retVal = false;
            }
            else if ((Convert.ToInt64(metertable_msgl * 1000) % Convert.ToInt64(10.000m)) != 0) // determine if data is in resolution
            {
                if (metertable_msgl != 9999.000m) retVal = false;
            }

            return retVal;
        }
        protected bool IsValidMETERTABLE_MSG(string metertable_msg)
        {
            // Default return is true, data is valid
            bool retVal = true;

            // Range check the data
            if ((metertable_msg == null) ||
                (metertable_msg.Length < 0) ||
                (metertable_msg.Length > 65535))
            {
                retVal = false;
            }

            return retVal;
        }
        /// <summary>
        /// Accepts 0 through 4294967040 (0xFFFFFF00), the same bound the ID setter clamps to.
        /// </summary>
        protected bool IsValidID(UInt32 id)
        {
            // Default return is true, data is valid
            bool retVal = true;

            // Range check the data
            if (id < 0 || id > 4294967040)
            {
                retVal = false;
            }
            // Ensure the data matches the step specifications within the range
            else if (((id % 1) != 0) && id != 4294967040) retVal = false;

            return retVal;
        }
        /// <summary>
        /// Same null and length rule as the PV check, but with a 255-character limit;
        /// IsValidRmrType uses the identical limit.
        /// </summary>
        protected bool IsValidRmrLabel(string rmrlabel)
        {
            // Default return is true, data is valid
            bool retVal = true;

            // Range check the data
            if ((rmrlabel == null) ||
                (rmrlabel.Length < 0) ||
                (rmrlabel.Length > 255))
            {
                retVal = false;
            }

            return retVal;
        }
        protected bool IsValidRmrType(string rmrtype)
        {
            // Default return is true, data is valid
            bool retVal = true;

            // Range check the data
            if ((rmrtype == null) ||
                (rmrtype.Length < 0) ||
                (rmrtype.Length > 255))
            {
                retVal = false;
            }

            return retVal;
        }



#endregion Protected Methods

#region Events

        public virtual event PropertyChangedEventHandler PropertyChanged;

#endregion Events

#region Event Calls

        /// <summary>
        /// Does nothing when no handler is attached, as during construction, or when
        /// _SendNotification is off.
        /// </summary>
        protected virtual void OnPropertyChanged(string name)
        {
            if (this.PropertyChanged != null && this._SendNotification)
            {
                PropertyChanged(this, new PropertyChangedEventArgs(name));
            }
        }

        protected List<XElement> _UnknownNodes = new List<XElement>();
        protected List<XAttribute> _UnknownAttributes = new List<XAttribute>();

        /// <summary>
        /// This initializer runs before any constructor body, so notifications are already enabled
        /// while SetDefaultValues runs.
        /// </summary>
        protected bool _SendNotification = true;

#endregion Event Calls

        #region Data

        // Instances

        private SMETERTABLE _METERTABLE;

        #endregion Data

    }
}
