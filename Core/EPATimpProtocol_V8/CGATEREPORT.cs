/*
 * Holds the field values of one GATEREPORT message body and converts them to and from the text
 * forms used by the surrounding protocol code. The body class keeps every value in one private
 * struct, which its public properties read and write. Each setter clamps and validates the new
 * value, and can raise PropertyChanged. Three decimal fields act as the character lengths of the
 * three string fields that follow them. This holds both when the payload is built and when it is
 * parsed, so those two methods must keep the same field order. The command class wraps one body,
 * reports the command type, and forwards the payload calls to that body.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Diagnostics.CodeAnalysis;
using System.Runtime.InteropServices;
using System.Xml.Linq;
using PelreTix;

namespace EPATimpProtocol_V8
{
    // -------------------------------------------------------------------------------
    // GATEREPORT PDU Body
    // -------------------------------------------------------------------------------
    public class CGATEREPORT : INotifyPropertyChanged
    {
        /* Property Section */

        public decimal GATEREPORT_BXNL
        {
            get { return _GATEREPORT.GATEREPORT_BXNL; }
            set 
            {
                // The incoming value is compared with the stored one before clamping. A different
                // value is then clamped to -999..9999 and stored only if IsValidGATEREPORT_BXNL
                // accepts it. For example, 12000 becomes 9999 and is stored, and -1500 becomes
                // -999. A value of 2.345 stays 2.345 but fails the 0.01-step check, so the old
                // value is silently kept. The TOV, RN, PVL and MSGL setters follow the same steps.
                if (value != _GATEREPORT.GATEREPORT_BXNL)
                {
                    decimal new_gatereport_bxnl = value;
                    if (new_gatereport_bxnl > 9999.000M) new_gatereport_bxnl = 9999.000M;
                    if (new_gatereport_bxnl < -999.000M) new_gatereport_bxnl = -999.000M; 
                    if (IsValidGATEREPORT_BXNL(new_gatereport_bxnl))
                    {
                        _GATEREPORT.GATEREPORT_BXNL = new_gatereport_bxnl;
                    }
                }
                // This is raised whenever notifications are enabled, even when the value was
                // equal, clamped to the same value, or rejected. Listeners may therefore see a
                // change event for a property that did not change.
                if (_SendNotification) OnPropertyChanged("GATEREPORT_BXNL"); 
            }
        }

        public string GATEREPORT_BXN
        {
            get { return _GATEREPORT.GATEREPORT_BXN; }
            set 
            {
                if (value != _GATEREPORT.GATEREPORT_BXN)
                {
                    string new_gatereport_bxn = value;
                    // A null value, or one longer than 65535 characters, is rejected and the
                    // previous string is kept without any error. An empty string is accepted.
                    if (IsValidGATEREPORT_BXN(new_gatereport_bxn))
                    {
                        _GATEREPORT.GATEREPORT_BXN = new_gatereport_bxn;
                    }
                }
                if (_SendNotification) OnPropertyChanged("GATEREPORT_BXN"); 
            }
        }

        public decimal GATEREPORT_TOV
        {
            get { return _GATEREPORT.GATEREPORT_TOV; }
            set 
            {
                if (value != _GATEREPORT.GATEREPORT_TOV)
                {
                    decimal new_gatereport_tov = value;
                    if (new_gatereport_tov > 9999.000M) new_gatereport_tov = 9999.000M;
                    if (new_gatereport_tov < -999.000M) new_gatereport_tov = -999.000M; 
                    if (IsValidGATEREPORT_TOV(new_gatereport_tov))
                    {
                        _GATEREPORT.GATEREPORT_TOV = new_gatereport_tov;
                    }
                }
                if (_SendNotification) OnPropertyChanged("GATEREPORT_TOV"); 
            }
        }

        public decimal GATEREPORT_RN
        {
            get { return _GATEREPORT.GATEREPORT_RN; }
            set 
            {
                if (value != _GATEREPORT.GATEREPORT_RN)
                {
                    decimal new_gatereport_rn = value;
                    if (new_gatereport_rn > 9999.000M) new_gatereport_rn = 9999.000M;
                    if (new_gatereport_rn < -999.000M) new_gatereport_rn = -999.000M; 
                    if (IsValidGATEREPORT_RN(new_gatereport_rn))
                    {
                        _GATEREPORT.GATEREPORT_RN = new_gatereport_rn;
                    }
                }
                if (_SendNotification) OnPropertyChanged("GATEREPORT_RN"); 
            }
        }

        public decimal GATEREPORT_PVL
        {
            get { return _GATEREPORT.GATEREPORT_PVL; }
            set 
            {
                if (value != _GATEREPORT.GATEREPORT_PVL)
                {
                    decimal new_gatereport_pvl = value;
                    if (new_gatereport_pvl > 9999.000M) new_gatereport_pvl = 9999.000M;
                    if (new_gatereport_pvl < -999.000M) new_gatereport_pvl = -999.000M; 
                    if (IsValidGATEREPORT_PVL(new_gatereport_pvl))
                    {
                        _GATEREPORT.GATEREPORT_PVL = new_gatereport_pvl;
                    }
                }
                if (_SendNotification) OnPropertyChanged("GATEREPORT_PVL"); 
            }
        }

        public string GATEREPORT_PV
        {
            get { return _GATEREPORT.GATEREPORT_PV; }
            set 
            {
                if (value != _GATEREPORT.GATEREPORT_PV)
                {
                    string new_gatereport_pv = value;
                    if (IsValidGATEREPORT_PV(new_gatereport_pv))
                    {
                        _GATEREPORT.GATEREPORT_PV = new_gatereport_pv;
                    }
                }
                if (_SendNotification) OnPropertyChanged("GATEREPORT_PV"); 
            }
        }

        public decimal GATEREPORT_MSGL
        {
            get { return _GATEREPORT.GATEREPORT_MSGL; }
            set 
            {
                if (value != _GATEREPORT.GATEREPORT_MSGL)
                {
                    decimal new_gatereport_msgl = value;
                    if (new_gatereport_msgl > 9999.000M) new_gatereport_msgl = 9999.000M;
                    if (new_gatereport_msgl < -999.000M) new_gatereport_msgl = -999.000M; 
                    if (IsValidGATEREPORT_MSGL(new_gatereport_msgl))
                    {
                        _GATEREPORT.GATEREPORT_MSGL = new_gatereport_msgl;
                    }
                }
                if (_SendNotification) OnPropertyChanged("GATEREPORT_MSGL"); 
            }
        }

        public string GATEREPORT_MSG
        {
            get { return _GATEREPORT.GATEREPORT_MSG; }
            set 
            {
                if (value != _GATEREPORT.GATEREPORT_MSG)
                {
                    string new_gatereport_msg = value;
                    if (IsValidGATEREPORT_MSG(new_gatereport_msg))
                    {
                        _GATEREPORT.GATEREPORT_MSG = new_gatereport_msg;
                    }
                }
                if (_SendNotification) OnPropertyChanged("GATEREPORT_MSG"); 
            }
        }

        public uint ID
        {
            get { return _GATEREPORT.ID; }
            set 
            {
                if (value != _GATEREPORT.ID)
                {
                    uint new_id = value;
                    // Any uint above 4294967040 is clamped down to 4294967040.
                    if (new_id > 4294967040) new_id = 4294967040; 
                    if (new_id < 0) new_id = 0; 
                    // Only the upper bound can reject here, and the clamp above already enforces
                    // it.
                    if (IsValidID(new_id))
                    {
                        _GATEREPORT.ID = new_id;
                    }
                }
                if (_SendNotification) OnPropertyChanged("ID"); 
            }
        }

        public string RmrLabel
        {
            get { return _GATEREPORT.RmrLabel; }
            set 
            {
                if (value != _GATEREPORT.RmrLabel)
                {
                    string new_rmrlabel = value;
                    // Labels and types are limited to 255 characters, not the 65535 used for the
                    // three report strings.
                    if (IsValidRmrLabel(new_rmrlabel))
                    {
                        _GATEREPORT.RmrLabel = new_rmrlabel;
                    }
                }
                if (_SendNotification) OnPropertyChanged("RmrLabel"); 
            }
        }

        public string RmrType
        {
            get { return _GATEREPORT.RmrType; }
            set 
            {
                if (value != _GATEREPORT.RmrType)
                {
                    string new_rmrtype = value;
                    if (IsValidRmrType(new_rmrtype))
                    {
                        _GATEREPORT.RmrType = new_rmrtype;
                    }
                }
                if (_SendNotification) OnPropertyChanged("RmrType"); 
            }
        }

/* Constant Section */

        public static uint GATEREPORT_BXNL_ParameterNumber
        {
            // ParameterNumber gives the field's position in the config and macro strings.
            // MaxParameterSize is the fixed width passed to C1Packet for numeric fields. A size of
            // 0 marks a string field whose width instead comes from the preceding length field.
            // Each triple of constants is returned by a static getter, so it is the same for every
            // instance.
            get { return 0; }
        }

        public static uint GATEREPORT_BXNL_MaxParameterSize
        {
            get { return 4; }
        }

        public static uint GATEREPORT_BXNL_PropertyID
        {
            get { return 5013;}
        }


        public static uint GATEREPORT_BXN_ParameterNumber
        {
            get { return 1; }
        }

        public static uint GATEREPORT_BXN_MaxParameterSize
        {
            // This is 0 because BXN has no fixed width: SetEPACommandPayload reads exactly
            // GATEREPORT_BXNL characters for it.
            get { return 0; }
        }

        public static uint GATEREPORT_BXN_PropertyID
        {
            get { return 5014;}
        }


        public static uint GATEREPORT_TOV_ParameterNumber
        {
            get { return 2; }
        }

        public static uint GATEREPORT_TOV_MaxParameterSize
        {
            get { return 4; }
        }

        public static uint GATEREPORT_TOV_PropertyID
        {
            get { return 5015;}
        }


        public static uint GATEREPORT_RN_ParameterNumber
        {
            get { return 3; }
        }

        public static uint GATEREPORT_RN_MaxParameterSize
        {
            get { return 4; }
        }

        public static uint GATEREPORT_RN_PropertyID
        {
            get { return 5016;}
        }


        public static uint GATEREPORT_PVL_ParameterNumber
        {
            get { return 4; }
        }

        public static uint GATEREPORT_PVL_MaxParameterSize
        {
            get { return 4; }
        }

        public static uint GATEREPORT_PVL_PropertyID
        {
            get { return 5017;}
        }


        public static uint GATEREPORT_PV_ParameterNumber
        {
            get { return 5; }
        }

        public static uint GATEREPORT_PV_MaxParameterSize
        {
            get { return 0; }
        }

        public static uint GATEREPORT_PV_PropertyID
        {
            get { return 5018;}
        }


        public static uint GATEREPORT_MSGL_ParameterNumber
        {
            get { return 6; }
        }

        public static uint GATEREPORT_MSGL_MaxParameterSize
        {
            get { return 4; }
        }

        public static uint GATEREPORT_MSGL_PropertyID
        {
            get { return 5019;}
        }


        public static uint GATEREPORT_MSG_ParameterNumber
        {
            get { return 7; }
        }

        public static uint GATEREPORT_MSG_MaxParameterSize
        {
            get { return 0; }
        }

        public static uint GATEREPORT_MSG_PropertyID
        {
            get { return 5020;}
        }


        public static uint ID_ParameterNumber
        {
            // ID, RmrLabel and RmrType share parameter number 0 with BXNL. None of them is written
            // by the config, macro or payload methods, so the number is not used to address them
            // there.
            get { return 0; }
        }

        public static uint ID_MaxParameterSize
        {
            get { return 0; }
        }

        public static uint ID_PropertyID
        {
            get { return 5480;}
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
            get { return 65538;}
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
            get { return 65539;}
        }


/* Constructor & Destructor Section */

        public CGATEREPORT()
        {
            // The string fields are set to empty before the virtual SetDefaultValues runs. An
            // override that leaves some strings unset therefore still does not leave them null.
            // The string getters return these fields directly.
            _GATEREPORT.GATEREPORT_BXN = string.Empty;
            _GATEREPORT.GATEREPORT_PV = string.Empty;
            _GATEREPORT.GATEREPORT_MSG = string.Empty;
            _GATEREPORT.RmrLabel = string.Empty;
            _GATEREPORT.RmrType = string.Empty;
            // This is a virtual call inside the constructor, so a derived override runs before the
            // derived class's own constructor body has executed.
            SetDefaultValues();
        }

        public CGATEREPORT(CGATEREPORT gatereport) : this()
        {
            // Copying goes through the public setters, so every value is clamped and validated
            // again. No PropertyChanged listeners can be attached yet at this point.
            SetValues(gatereport);
        }

        ~CGATEREPORT()
        {
        }


/* Method Section */

        public virtual void SetDefaultValues()
        {
            // Each default lies in range and passes its own validity check, so all of them are
            // stored. The property-changed events raised here reach no subscribers during
            // construction.
            GATEREPORT_BXNL = 0.000M;
            GATEREPORT_BXN = "";
            GATEREPORT_TOV = 0.000M;
            GATEREPORT_RN = 0.000M;
            GATEREPORT_PVL = 0.000M;
            GATEREPORT_PV = "";
            GATEREPORT_MSGL = 0.000M;
            GATEREPORT_MSG = "";
            ID = 0;
            RmrLabel = "";
            RmrType = "";
        }

        public void SetValues(CGATEREPORT gatereport)
        {
            // A null argument throws NullReferenceException on the first read. Values are assigned
            // one at a time, so listeners on this instance may observe a partly copied state
            // between events.
            GATEREPORT_BXNL = gatereport.GATEREPORT_BXNL;
            GATEREPORT_BXN = gatereport.GATEREPORT_BXN;
            GATEREPORT_TOV = gatereport.GATEREPORT_TOV;
            GATEREPORT_RN = gatereport.GATEREPORT_RN;
            GATEREPORT_PVL = gatereport.GATEREPORT_PVL;
            GATEREPORT_PV = gatereport.GATEREPORT_PV;
            GATEREPORT_MSGL = gatereport.GATEREPORT_MSGL;
            GATEREPORT_MSG = gatereport.GATEREPORT_MSG;
            ID = gatereport.ID;
            RmrLabel = gatereport.RmrLabel;
            RmrType = gatereport.RmrType;
        }


        public override bool Equals(object other)
        {
            // Fields are compared through the private struct. The strings use value equality, and
            // decimals compare numerically, so 1.5 equals 1.50.
            if (!(other is CGATEREPORT)) return false;
            return this._GATEREPORT.GATEREPORT_BXNL == ((CGATEREPORT) other)._GATEREPORT.GATEREPORT_BXNL && 
                this._GATEREPORT.GATEREPORT_BXN == ((CGATEREPORT) other)._GATEREPORT.GATEREPORT_BXN && 
                this._GATEREPORT.GATEREPORT_TOV == ((CGATEREPORT) other)._GATEREPORT.GATEREPORT_TOV && 
                this._GATEREPORT.GATEREPORT_RN == ((CGATEREPORT) other)._GATEREPORT.GATEREPORT_RN && 
                this._GATEREPORT.GATEREPORT_PVL == ((CGATEREPORT) other)._GATEREPORT.GATEREPORT_PVL && 
                this._GATEREPORT.GATEREPORT_PV == ((CGATEREPORT) other)._GATEREPORT.GATEREPORT_PV && 
                this._GATEREPORT.GATEREPORT_MSGL == ((CGATEREPORT) other)._GATEREPORT.GATEREPORT_MSGL && 
                this._GATEREPORT.GATEREPORT_MSG == ((CGATEREPORT) other)._GATEREPORT.GATEREPORT_MSG && 
                this._GATEREPORT.ID == ((CGATEREPORT) other)._GATEREPORT.ID && 
                this._GATEREPORT.RmrLabel == ((CGATEREPORT) other)._GATEREPORT.RmrLabel && 
                this._GATEREPORT.RmrType == ((CGATEREPORT) other)._GATEREPORT.RmrType;
        } 

        public override int GetHashCode()
        {
            return base.GetHashCode();
        }


        public virtual bool IsValid()
        {
            // The checks are joined with OR, so this returns true as soon as any single field
            // passes its check, and false only when every field fails.
            return IsValidGATEREPORT_BXNL(_GATEREPORT.GATEREPORT_BXNL) || 
            IsValidGATEREPORT_BXN(_GATEREPORT.GATEREPORT_BXN) || 
            IsValidGATEREPORT_TOV(_GATEREPORT.GATEREPORT_TOV) || 
            IsValidGATEREPORT_RN(_GATEREPORT.GATEREPORT_RN) || 
            IsValidGATEREPORT_PVL(_GATEREPORT.GATEREPORT_PVL) || 
            IsValidGATEREPORT_PV(_GATEREPORT.GATEREPORT_PV) || 
            IsValidGATEREPORT_MSGL(_GATEREPORT.GATEREPORT_MSGL) || 
            IsValidGATEREPORT_MSG(_GATEREPORT.GATEREPORT_MSG) || 
            IsValidID(_GATEREPORT.ID) || 
            IsValidRmrLabel(_GATEREPORT.RmrLabel) || 
            IsValidRmrType(_GATEREPORT.RmrType); 
        }

        public virtual void GetEPAConfigString(ref string configString)
        {
            // The prefix is "0,{ID},". With ID 7, each line written by the overload below starts
            // "0,7,".
            string configBeginning = string.Format("{0},{1},", 0, ID); 
            GetEPAConfigString(configBeginning, ref configString);
        }

        /// <summary>
        /// Appends one CRLF-terminated line per data member, in parameter-number order 0..7, as
        /// prefix + "0," + parameter number + "," + value. With prefix "0,7," and TOV 3.5 the line
        /// is "0,7,0,2,3.5". ID, RmrLabel and RmrType are not written. Because the text is
        /// appended, the caller decides whether configString starts empty.
        /// </summary>
        public virtual void GetEPAConfigString(string configBeginning, ref string configString)
        {
            /* Data Member GATEREPORT_BXNL */
            configString += string.Format("{0}{1},{2},{3}\r\n", configBeginning, 0, 0, GATEREPORT_BXNL); 
            /* Data Member GATEREPORT_BXN */
            configString += string.Format("{0}{1},{2},{3}\r\n", configBeginning, 0, 1, GATEREPORT_BXN); 
            /* Data Member GATEREPORT_TOV */
            configString += string.Format("{0}{1},{2},{3}\r\n", configBeginning, 0, 2, GATEREPORT_TOV); 
            /* Data Member GATEREPORT_RN */
            configString += string.Format("{0}{1},{2},{3}\r\n", configBeginning, 0, 3, GATEREPORT_RN); 
            /* Data Member GATEREPORT_PVL */
            configString += string.Format("{0}{1},{2},{3}\r\n", configBeginning, 0, 4, GATEREPORT_PVL); 
            /* Data Member GATEREPORT_PV */
            configString += string.Format("{0}{1},{2},{3}\r\n", configBeginning, 0, 5, GATEREPORT_PV); 
            /* Data Member GATEREPORT_MSGL */
            configString += string.Format("{0}{1},{2},{3}\r\n", configBeginning, 0, 6, GATEREPORT_MSGL); 
            /* Data Member GATEREPORT_MSG */
            configString += string.Format("{0}{1},{2},{3}\r\n", configBeginning, 0, 7, GATEREPORT_MSG); 
        }

        public virtual void GetEPAGroupConfigString(ref string configString)
        {
            // This overwrites configString rather than appending. With ID 7 the result is "0,7".
            configString = string.Format("{0},{1}", 0, ID);
        }

        public virtual void GetEPAMacroString(string prefix, uint subBlockNumber, uint parameterNumber, ref string macrostring)
        {
            // Clearing first means an unmatched sub block or parameter number returns an empty
            // string.
            macrostring = string.Empty;
            string configBeginning = string.Format("{0},{1},{2},", prefix, subBlockNumber, parameterNumber);
            // Only sub block 0 produces output. Any other sub block number leaves the result
            // empty.
            if (subBlockNumber == 0) /* 0 is EPA */
            { 
                switch (parameterNumber)
                {
                    /* Data Member GATEREPORT_BXNL */
                    case 0: 
                        // The cases match the ParameterNumber constants 0..7. The output is the
                        // prefix, a comma and the value. For example, prefix "M" with BXNL 5 gives
                        // "M,5".
                        macrostring = string.Format("{0},{1}", prefix, GATEREPORT_BXNL);
                        break;
                    /* Data Member GATEREPORT_BXN */
                    case 1: 
                        macrostring = string.Format("{0},{1}", prefix, GATEREPORT_BXN);
                        break;
                    /* Data Member GATEREPORT_TOV */
                    case 2: 
                        macrostring = string.Format("{0},{1}", prefix, GATEREPORT_TOV);
                        break;
                    /* Data Member GATEREPORT_RN */
                    case 3: 
                        macrostring = string.Format("{0},{1}", prefix, GATEREPORT_RN);
                        break;
                    /* Data Member GATEREPORT_PVL */
                    case 4: 
                        macrostring = string.Format("{0},{1}", prefix, GATEREPORT_PVL);
                        break;
                    /* Data Member GATEREPORT_PV */
                    case 5: 
                        macrostring = string.Format("{0},{1}", prefix, GATEREPORT_PV);
                        break;
                    /* Data Member GATEREPORT_MSGL */
                    case 6: 
                        macrostring = string.Format("{0},{1}", prefix, GATEREPORT_MSGL);
                        break;
                    /* Data Member GATEREPORT_MSG */
                    case 7: 
                        macrostring = string.Format("{0},{1}", prefix, GATEREPORT_MSG);
                        break;
                }
            }
        }
        
        public virtual void GetEPAPayloadLength(ref string payloadLength)
        {
            // Sums the fixed widths only. Five numeric fields of 4 give 20, and the string fields
            // add 0. The result is therefore "20" whatever the string lengths are.
            uint payload = 
            GATEREPORT_BXNL_MaxParameterSize + 
            GATEREPORT_BXN_MaxParameterSize + 
            GATEREPORT_TOV_MaxParameterSize + 
            GATEREPORT_RN_MaxParameterSize + 
            GATEREPORT_PVL_MaxParameterSize + 
            GATEREPORT_PV_MaxParameterSize + 
            GATEREPORT_MSGL_MaxParameterSize + 
            GATEREPORT_MSG_MaxParameterSize + 
            ID_MaxParameterSize ;
            payloadLength = string.Format("{0}", payload);
        }

        /// <summary>
        /// The order of fields here must match SetEPACommandPayload: each length field comes
        /// directly before its string. The strings are appended raw, and nothing here updates BXNL,
        /// PVL or MSGL from the actual string lengths. Callers must keep each length equal to its
        /// string's length, or the parser will split the payload at the wrong places. Like the
        /// config method, this appends to payload.
        /// </summary>
        public virtual void GetEPACommandPayload(ref string payload)
        {
            /* Data Member GATEREPORT_BXNL */
            payload += C1Packet.ConvertNumberToString(GATEREPORT_BXNL, GATEREPORT_BXNL_MaxParameterSize, GATEREPORT_BXNL.ToString().Length);
            /* Data Member GATEREPORT_BXN */
            payload += GATEREPORT_BXN;
            /* Data Member GATEREPORT_TOV */
            payload += C1Packet.ConvertNumberToString(GATEREPORT_TOV, GATEREPORT_TOV_MaxParameterSize, GATEREPORT_TOV.ToString().Length);
            /* Data Member GATEREPORT_RN */
            payload += C1Packet.ConvertNumberToString(GATEREPORT_RN, GATEREPORT_RN_MaxParameterSize, GATEREPORT_RN.ToString().Length);
            /* Data Member GATEREPORT_PVL */
            payload += C1Packet.ConvertNumberToString(GATEREPORT_PVL, GATEREPORT_PVL_MaxParameterSize, GATEREPORT_PVL.ToString().Length);
            /* Data Member GATEREPORT_PV */
            payload += GATEREPORT_PV;
            /* Data Member GATEREPORT_MSGL */
            payload += C1Packet.ConvertNumberToString(GATEREPORT_MSGL, GATEREPORT_MSGL_MaxParameterSize, GATEREPORT_MSGL.ToString().Length);
            /* Data Member GATEREPORT_MSG */
            payload += GATEREPORT_MSG;
        }

        public virtual void SetEPACommandPayload(string payload)
        {
            // pIndex is the read position in the payload. It is passed by ref to
            // C1Packet.ConvertStringToNumber and advanced here by hand past each string.
            int pIndex = 0;
            /* Data Member GATEREPORT_BXNL */
            GATEREPORT_BXNL = C1Packet.ConvertStringToNumber(payload, ref pIndex, GATEREPORT_BXNL_MaxParameterSize);
            /* Data Member GATEREPORT_BXN */
            int parameterLength = 0;
            // The length is read back from the property after its setter ran, so it is the clamped
            // value, or the old value if the decoded one was rejected. Convert.ToInt32 rounds a
            // fractional decimal to the nearest integer, with ties going to the even integer.
            parameterLength = System.Convert.ToInt32(GATEREPORT_BXNL);
            // Substring throws ArgumentOutOfRangeException if the length is negative or reaches
            // past the end of the payload. Trim removes NUL padding from both ends of the
            // extracted text.
            GATEREPORT_BXN = payload.Substring(pIndex, parameterLength).Trim('\0');
            pIndex += parameterLength;
            /* Data Member GATEREPORT_TOV */
            GATEREPORT_TOV = C1Packet.ConvertStringToNumber(payload, ref pIndex, GATEREPORT_TOV_MaxParameterSize);
            /* Data Member GATEREPORT_RN */
            GATEREPORT_RN = C1Packet.ConvertStringToNumber(payload, ref pIndex, GATEREPORT_RN_MaxParameterSize);
            /* Data Member GATEREPORT_PVL */
            GATEREPORT_PVL = C1Packet.ConvertStringToNumber(payload, ref pIndex, GATEREPORT_PVL_MaxParameterSize);
            /* Data Member GATEREPORT_PV */
            parameterLength = System.Convert.ToInt32(GATEREPORT_PVL);
            // The PV string is cut the same way, using PVL as its length.
            GATEREPORT_PV = payload.Substring(pIndex, parameterLength).Trim('\0');
            pIndex += parameterLength;
            /* Data Member GATEREPORT_MSGL */
            GATEREPORT_MSGL = C1Packet.ConvertStringToNumber(payload, ref pIndex, GATEREPORT_MSGL_MaxParameterSize);
            /* Data Member GATEREPORT_MSG */
            parameterLength = System.Convert.ToInt32(GATEREPORT_MSGL);
            // MSG is the last field. Any characters after it in the payload are ignored.
            GATEREPORT_MSG = payload.Substring(pIndex, parameterLength).Trim('\0');
            pIndex += parameterLength;
        }
        
        /// <summary>
        /// With no argument this enables notifications. Passing false stops both the setters and
        /// OnPropertyChanged from raising events.
        /// </summary>
        public virtual void SetSendNotification(bool send = true)
        {
            this._SendNotification = send;
        }

/* Protected Section */

        protected bool IsValidGATEREPORT_BXNL(decimal gatereport_bxnl)
        {
            bool isValid = true;
            // The value is scaled by 1000 and converted to Int64, which rounds to the nearest
            // integer. The scaled value must lie in -999000..9999000 and be a multiple of 10, that
            // is, a multiple of 0.01. For example, 1.25 gives 1250 and passes, while 1.255 gives
            // 1255 and fails. 1.2501 rounds to 1250 and passes, and the unrounded value is what
            // gets stored.
            if (Convert.ToInt64(gatereport_bxnl*1000) < Convert.ToInt64(-999.000M*1000) || Convert.ToInt64(gatereport_bxnl*1000) > Convert.ToInt64(9999.000M*1000))
            {
                isValid = false; 
            }
            else if (Convert.ToInt64(gatereport_bxnl*1000)%Convert.ToInt64(0.010M*1000) != 0 && gatereport_bxnl != 9999.000M)
            {
                // Exactly 9999 is excused from the step check. 9999 already scales to a multiple
                // of 10, so the exemption does not change its result.
                isValid = false;
            }
            return isValid; 
        }

        protected bool IsValidGATEREPORT_BXN(string gatereport_bxn)
        {
            bool isValid = true;
            // Only null and lengths above 65535 are rejected. Empty strings are valid.
            if (gatereport_bxn == null || gatereport_bxn.Length < 0 || gatereport_bxn.Length > 65535)
            {
                isValid = false; 
            }
            return isValid; 
        }

        protected bool IsValidGATEREPORT_TOV(decimal gatereport_tov)
        {
            bool isValid = true;
            // Same range and 0.01-step rule as BXNL.
            if (Convert.ToInt64(gatereport_tov*1000) < Convert.ToInt64(-999.000M*1000) || Convert.ToInt64(gatereport_tov*1000) > Convert.ToInt64(9999.000M*1000))
            {
                isValid = false; 
            }
            else if (Convert.ToInt64(gatereport_tov*1000)%Convert.ToInt64(0.010M*1000) != 0 && gatereport_tov != 9999.000M)
            {
                isValid = false;
            }
            return isValid; 
        }

        protected bool IsValidGATEREPORT_RN(decimal gatereport_rn)
        {
            bool isValid = true;
            // Same range and 0.01-step rule as BXNL.
            if (Convert.ToInt64(gatereport_rn*1000) < Convert.ToInt64(-999.000M*1000) || Convert.ToInt64(gatereport_rn*1000) > Convert.ToInt64(9999.000M*1000))
            {
                isValid = false; 
            }
            else if (Convert.ToInt64(gatereport_rn*1000)%Convert.ToInt64(0.010M*1000) != 0 && gatereport_rn != 9999.000M)
            {
                isValid = false;
            }
            return isValid; 
        }

        protected bool IsValidGATEREPORT_PVL(decimal gatereport_pvl)
        {
            bool isValid = true;
            // Same range and 0.01-step rule as BXNL.
            if (Convert.ToInt64(gatereport_pvl*1000) < Convert.ToInt64(-999.000M*1000) || Convert.ToInt64(gatereport_pvl*1000) > Convert.ToInt64(9999.000M*1000))
            {
                isValid = false; 
            }
            else if (Convert.ToInt64(gatereport_pvl*1000)%Convert.ToInt64(0.010M*1000) != 0 && gatereport_pvl != 9999.000M)
            {
                isValid = false;
            }
            return isValid; 
        }

        protected bool IsValidGATEREPORT_PV(string gatereport_pv)
        {
            bool isValid = true;
            if (gatereport_pv == null || gatereport_pv.Length < 0 || gatereport_pv.Length > 65535)
            {
                isValid = false; 
            }
            return isValid; 
        }

        protected bool IsValidGATEREPORT_MSGL(decimal gatereport_msgl)
        {
            bool isValid = true;
            // Same range and 0.01-step rule as BXNL.
            if (Convert.ToInt64(gatereport_msgl*1000) < Convert.ToInt64(-999.000M*1000) || Convert.ToInt64(gatereport_msgl*1000) > Convert.ToInt64(9999.000M*1000))
            {
                isValid = false; 
            }
            else if (Convert.ToInt64(gatereport_msgl*1000)%Convert.ToInt64(0.010M*1000) != 0 && gatereport_msgl != 9999.000M)
            {
                isValid = false;
            }
            return isValid; 
        }

        protected bool IsValidGATEREPORT_MSG(string gatereport_msg)
        {
            bool isValid = true;
            if (gatereport_msg == null || gatereport_msg.Length < 0 || gatereport_msg.Length > 65535)
            {
                isValid = false; 
            }
            return isValid; 
        }

        protected bool IsValidID(uint id)
        {
            bool isValid = true;
            // For a uint, only values above 4294967040 fail this check.
            if (id < 0 || id > 4294967040)
            {
                isValid = false; 
            }
            else if (id%1 != 0 && id != 4294967040)
            {
                isValid = false;
            }
            return isValid; 
        }

        protected bool IsValidRmrLabel(string rmrlabel)
        {
            bool isValid = true;
            // Null or longer than 255 characters is invalid.
            if (rmrlabel == null || rmrlabel.Length < 0 || rmrlabel.Length > 255)
            {
                isValid = false; 
            }
            return isValid; 
        }

        protected bool IsValidRmrType(string rmrtype)
        {
            bool isValid = true;
            // Null or longer than 255 characters is invalid.
            if (rmrtype == null || rmrtype.Length < 0 || rmrtype.Length > 255)
            {
                isValid = false; 
            }
            return isValid; 
        }


/* Private Section */
        [StructLayout(LayoutKind.Sequential, CharSet = CharSet.Auto, Pack = 1)]
        private struct SGATEREPORT
        {
             public decimal GATEREPORT_BXNL;
             public string GATEREPORT_BXN;
             public decimal GATEREPORT_TOV;
             public decimal GATEREPORT_RN;
             public decimal GATEREPORT_PVL;
             public string GATEREPORT_PV;
             public decimal GATEREPORT_MSGL;
             public string GATEREPORT_MSG;
             public uint ID;
             public string RmrLabel;
             public string RmrType;
        }

        /// <summary>
        /// This is a mutable struct stored in a field, so the property setters change its members
        /// in place. If it were exposed through a property, a copy would be returned and
        /// assignments such as _GATEREPORT.ID = x would not compile.
        /// </summary>
        private SGATEREPORT _GATEREPORT;

        /* C1Message Interface */
        protected List<XElement> _UnknownNodes = new List<XElement>();
        protected List<XAttribute> _UnknownAttributes = new List<XAttribute>();
        public virtual event PropertyChangedEventHandler PropertyChanged; 
        protected virtual void OnPropertyChanged(string name)
        {
          // The flag is checked again here, so direct calls from derived classes also respect
          // SetSendNotification(false).
          if (PropertyChanged != null  && _SendNotification) 
          PropertyChanged( this, new PropertyChangedEventArgs(name));
        }
        /// <summary>
        /// Notifications are enabled by default.
        /// </summary>
        protected bool _SendNotification = true;
    }

    // -------------------------------------------------------------------------------
    // GATEREPORT PDU
    // -------------------------------------------------------------------------------
    public class CGATEREPORTCmd
    {
        /// <summary>
        /// Every command owns one body. It is created here and then replaced with a copy by
        /// SetValues.
        /// </summary>
        private CGATEREPORT _GATEREPORT = new CGATEREPORT();

        /// <summary>
        /// The setter accepts any reference, including null. After a null is assigned, the
        /// forwarding methods below throw NullReferenceException.
        /// </summary>
        public CGATEREPORT GATEREPORT { get { return _GATEREPORT; } set { _GATEREPORT = value; } }

        /* C1Message Interface */
        protected List<XElement> _UnknownNodes = new List<XElement>();
        protected List<XAttribute> _UnknownAttributes = new List<XAttribute>();

        public CGATEREPORTCmd()
        {
            // The field initializer has already created the body, so these defaults are applied to
            // that instance.
            SetDefaultValues();
        }

        public CGATEREPORTCmd(CGATEREPORTCmd gatereportcmd) : this()
        {
            SetValues(gatereportcmd);
        }

        ~CGATEREPORTCmd()
        {
        }


        public virtual void SetDefaultValues()
        {
            GATEREPORT.SetDefaultValues();
            // Command defaults differ from the body's own defaults in one place: ID becomes 1
            // instead of 0.
            GATEREPORT.ID = 1;
        }


        public void SetValues(CGATEREPORTCmd gatereportcmd)
        {
            // The body is replaced by a fresh copy built with the copy constructor, not updated in
            // place. References to the old body, and PropertyChanged handlers attached to it, do
            // not follow the new one. A null argument throws NullReferenceException.
            GATEREPORT = new CGATEREPORT(gatereportcmd.GATEREPORT);
        }


        public override bool Equals(object other)
        {
            if (!(other is CGATEREPORTCmd)) return false;
            // Two commands are equal when their bodies are equal by field, as defined in
            // CGATEREPORT.Equals.
            return this._GATEREPORT.Equals(((CGATEREPORTCmd) other)._GATEREPORT);
        }

         
        public override int GetHashCode()
        {
            return base.GetHashCode();
        }


        public virtual bool IsValid()
        {
             // Returns true without consulting the body's IsValid.
             return true;
        }


        public virtual void GetEPACommandTypeString(ref string commandType)
        {
            // The command type is fixed at "38" for every instance.
            commandType = 38.ToString();
        }


        public virtual void GetEPACommandPayloadLength(ref string payloadLength)
        {
            // Always yields "20", the sum of the body's fixed numeric widths.
            _GATEREPORT.GetEPAPayloadLength(ref  payloadLength);
        }


        public virtual void GetEPACommandPayload(ref string payload)
        {
            // Unlike the body method, which appends, this clears the string first so the result
            // holds exactly one payload.
            payload = string.Empty;
            _GATEREPORT.GetEPACommandPayload(ref payload);
        }


        public virtual void SetEPACommandPayload(string payload)
        {
            // Parse errors from the body, such as ArgumentOutOfRangeException from a short
            // payload, are not caught here.
            _GATEREPORT.SetEPACommandPayload(payload);
        }


        public bool GATEREPORTEquals(CGATEREPORT other) 
        {
            // Compares this command's body with a standalone body by field. The result is false
            // for null or for any object that is not a CGATEREPORT.
            return this._GATEREPORT.Equals(other);
        } 
    }
}
