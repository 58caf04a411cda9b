/*
 * Holds one ROOM record of fifteen values in a private struct. Each value is exposed through a
 * property whose setter clamps numbers and runs a per-field IsValid check. When the check fails,
 * the setter silently keeps the old value, then raises PropertyChanged while notifications are on.
 * The twelve ROOM_ fields are written in one fixed order, 0 to 11, as comma-separated config
 * lines, single macro strings and a packed command payload, and SetEPACommandPayload reads that
 * payload back in the same order. Each text field in the payload follows its numeric length field,
 * and the reader cuts the text by that length, so the two must agree. Apart from the empty strings
 * the constructor writes directly, values enter the record only through the checked setters.
 */
namespace EPATimpProtocol_V8
{
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Runtime.InteropServices;
    using System.Xml.Linq;
    using PelreTix;

    /// <summary>
    /// Implements INotifyPropertyChanged so listeners see updates. The event is raised on every
    /// setter call while _SendNotification is true, even when the value was equal to the stored one
    /// or was rejected.
    /// </summary>
    public class CROOM : INotifyPropertyChanged
    {
        /// <summary>
        /// Writes empty strings straight into the struct before SetDefaultValues, so no text field
        /// ever starts out null. SetDefaultValues is virtual, so an override runs here before a
        /// derived constructor's body. No handler can be attached yet, so the notifications raised
        /// here reach nobody.
        /// </summary>
        public CROOM()
        {
            this._ROOM.ROOM_V1 = string.Empty;
            this._ROOM.ROOM_V2 = string.Empty;
            this._ROOM.ROOM_V3 = string.Empty;
            this._ROOM.ROOM_V4 = string.Empty;
            this._ROOM.ROOM_MSG = string.Empty;
            this._ROOM.RmrLabel = string.Empty;
            this._ROOM.RmrType = string.Empty;
            this.SetDefaultValues();
        }

        /// <summary>
        /// Runs the default constructor, then copies through SetValues, so each value passes the
        /// setters' clamping and checks again. Values held by another CROOM already passed the same
        /// checks, so all of them are taken. A null room throws NullReferenceException inside
        /// SetValues.
        /// </summary>
        public CROOM(CROOM room)
            : this()
        {
            this.SetValues(room);
        }

        ~CROOM()
        {
        }

        /// <summary>
        /// Clamps to -999 .. 9999 first, so the range test in IsValidROOM_RN cannot fail from here;
        /// only the step test can. For example 12345.6 becomes 9999 and is stored, while 12.345 is
        /// refused and the previous value stays.
        /// </summary>
        public decimal ROOM_RN
        {
            get { return this._ROOM.ROOM_RN; }
            set
            {
                if (value != this._ROOM.ROOM_RN)
                {
                    decimal val = value;
                    if (value > 9999.000M)
                    {
                        val = 9999.000M;
                    }

                    if (value < -999.000M)
                    {
                        val = -999.000M;
                    }

                    if (this.IsValidROOM_RN(val) == true)
                    {
                        this._ROOM.ROOM_RN = val;
                    }
                }

                // Sits outside the change check, so listeners are notified on every assignment,
                // including equal or rejected values.
                if (this._SendNotification == true)
                {
                    this.OnPropertyChanged("ROOM_RN");
                }
            }
        }

        /// <summary>
        /// Clamps to -9 .. 99 and allows at most two decimal places: 150 is stored as 99, -20 as
        /// -9, and 3.005 is refused, leaving the old value.
        /// </summary>
        public decimal ROOM_OPT
        {
            get { return this._ROOM.ROOM_OPT; }
            set
            {
                if (value != this._ROOM.ROOM_OPT)
                {
                    decimal val = value;
                    if (value > 99.000M)
                    {
                        val = 99.000M;
                    }

                    if (value < -9.000M)
                    {
                        val = -9.000M;
                    }

                    if (this.IsValidROOM_OPT(val) == true)
                    {
                        this._ROOM.ROOM_OPT = val;
                    }
                }

                if (this._SendNotification == true)
                {
                    this.OnPropertyChanged("ROOM_OPT");
                }
            }
        }

        /// <summary>
        /// Length field for ROOM_V1, with the same -999 .. 9999 clamp and 0.01 step as ROOM_RN.
        /// SetEPACommandPayload rounds it to an integer and cuts that many characters for ROOM_V1,
        /// so a negative value there makes the read throw.
        /// </summary>
        public decimal ROOM_V1L
        {
            get { return this._ROOM.ROOM_V1L; }
            set
            {
                if (value != this._ROOM.ROOM_V1L)
                {
                    decimal val = value;
                    if (value > 9999.000M)
                    {
                        val = 9999.000M;
                    }

                    if (value < -999.000M)
                    {
                        val = -999.000M;
                    }

                    if (this.IsValidROOM_V1L(val) == true)
                    {
                        this._ROOM.ROOM_V1L = val;
                    }
                }

                if (this._SendNotification == true)
                {
                    this.OnPropertyChanged("ROOM_V1L");
                }
            }
        }

        /// <summary>
        /// Accepts any non-null string up to 65535 characters; null or longer input is dropped and
        /// the previous text kept. Changing this text leaves ROOM_V1L as it was, so set both
        /// together before building a payload that must parse back.
        /// </summary>
        public string ROOM_V1
        {
            get { return this._ROOM.ROOM_V1; }
            set
            {
                if (value != this._ROOM.ROOM_V1)
                {
                    string val = value;
                    if (this.IsValidROOM_V1(val) == true)
                    {
                        this._ROOM.ROOM_V1 = val;
                    }
                }

                if (this._SendNotification == true)
                {
                    this.OnPropertyChanged("ROOM_V1");
                }
            }
        }

        /// <summary>
        /// Length field that SetEPACommandPayload uses to cut ROOM_V2; same clamp and step rules as
        /// ROOM_V1L.
        /// </summary>
        public decimal ROOM_V2L
        {
            get { return this._ROOM.ROOM_V2L; }
            set
            {
                if (value != this._ROOM.ROOM_V2L)
                {
                    decimal val = value;
                    if (value > 9999.000M)
                    {
                        val = 9999.000M;
                    }

                    if (value < -999.000M)
                    {
                        val = -999.000M;
                    }

                    if (this.IsValidROOM_V2L(val) == true)
                    {
                        this._ROOM.ROOM_V2L = val;
                    }
                }

                if (this._SendNotification == true)
                {
                    this.OnPropertyChanged("ROOM_V2L");
                }
            }
        }

        /// <summary>
        /// Text paired with ROOM_V2L. It has the same 65535-character limit and null rejection as
        /// ROOM_V1.
        /// </summary>
        public string ROOM_V2
        {
            get { return this._ROOM.ROOM_V2; }
            set
            {
                if (value != this._ROOM.ROOM_V2)
                {
                    string val = value;
                    if (this.IsValidROOM_V2(val) == true)
                    {
                        this._ROOM.ROOM_V2 = val;
                    }
                }

                if (this._SendNotification == true)
                {
                    this.OnPropertyChanged("ROOM_V2");
                }
            }
        }

        /// <summary>
        /// Length field that SetEPACommandPayload uses to cut ROOM_V3; same clamp and step rules as
        /// ROOM_V1L.
        /// </summary>
        public decimal ROOM_V3L
        {
            get { return this._ROOM.ROOM_V3L; }
            set
            {
                if (value != this._ROOM.ROOM_V3L)
                {
                    decimal val = value;
                    if (value > 9999.000M)
                    {
                        val = 9999.000M;
                    }

                    if (value < -999.000M)
                    {
                        val = -999.000M;
                    }

                    if (this.IsValidROOM_V3L(val) == true)
                    {
                        this._ROOM.ROOM_V3L = val;
                    }
                }

                if (this._SendNotification == true)
                {
                    this.OnPropertyChanged("ROOM_V3L");
                }
            }
        }

        /// <summary>
        /// Text paired with ROOM_V3L. It has the same 65535-character limit and null rejection as
        /// ROOM_V1.
        /// </summary>
        public string ROOM_V3
        {
            get { return this._ROOM.ROOM_V3; }
            set
            {
                if (value != this._ROOM.ROOM_V3)
                {
                    string val = value;
                    if (this.IsValidROOM_V3(val) == true)
                    {
                        this._ROOM.ROOM_V3 = val;
                    }
                }

                if (this._SendNotification == true)
                {
                    this.OnPropertyChanged("ROOM_V3");
                }
            }
        }

        /// <summary>
        /// Length field that SetEPACommandPayload uses to cut ROOM_V4; same clamp and step rules as
        /// ROOM_V1L.
        /// </summary>
        public decimal ROOM_V4L
        {
            get { return this._ROOM.ROOM_V4L; }
            set
            {
                if (value != this._ROOM.ROOM_V4L)
                {
                    decimal val = value;
                    if (value > 9999.000M)
                    {
                        val = 9999.000M;
                    }

                    if (value < -999.000M)
                    {
                        val = -999.000M;
                    }

                    if (this.IsValidROOM_V4L(val) == true)
                    {
                        this._ROOM.ROOM_V4L = val;
                    }
                }

                if (this._SendNotification == true)
                {
                    this.OnPropertyChanged("ROOM_V4L");
                }
            }
        }

        /// <summary>
        /// Text paired with ROOM_V4L. It has the same 65535-character limit and null rejection as
        /// ROOM_V1.
        /// </summary>
        public string ROOM_V4
        {
            get { return this._ROOM.ROOM_V4; }
            set
            {
                if (value != this._ROOM.ROOM_V4)
                {
                    string val = value;
                    if (this.IsValidROOM_V4(val) == true)
                    {
                        this._ROOM.ROOM_V4 = val;
                    }
                }

                if (this._SendNotification == true)
                {
                    this.OnPropertyChanged("ROOM_V4");
                }
            }
        }

        /// <summary>
        /// Length field that SetEPACommandPayload uses to cut ROOM_MSG, the last field of the
        /// payload; same clamp and step rules as ROOM_V1L.
        /// </summary>
        public decimal ROOM_MSGL
        {
            get { return this._ROOM.ROOM_MSGL; }
            set
            {
                if (value != this._ROOM.ROOM_MSGL)
                {
                    decimal val = value;
                    if (value > 9999.000M)
                    {
                        val = 9999.000M;
                    }

                    if (value < -999.000M)
                    {
                        val = -999.000M;
                    }

                    if (this.IsValidROOM_MSGL(val) == true)
                    {
                        this._ROOM.ROOM_MSGL = val;
                    }
                }

                if (this._SendNotification == true)
                {
                    this.OnPropertyChanged("ROOM_MSGL");
                }
            }
        }

        /// <summary>
        /// Text paired with ROOM_MSGL. It has the same 65535-character limit and null rejection as
        /// ROOM_V1.
        /// </summary>
        public string ROOM_MSG
        {
            get { return this._ROOM.ROOM_MSG; }
            set
            {
                if (value != this._ROOM.ROOM_MSG)
                {
                    string val = value;
                    if (this.IsValidROOM_MSG(val) == true)
                    {
                        this._ROOM.ROOM_MSG = val;
                    }
                }

                if (this._SendNotification == true)
                {
                    this.OnPropertyChanged("ROOM_MSG");
                }
            }
        }

        /// <summary>
        /// Clamps to the upper bound 4294967040, so 4294967295 is stored as 4294967040. ID is not
        /// part of the command payload. It appears only as the second field of the config line
        /// prefix and of the group config string.
        /// </summary>
        public uint ID
        {
            get { return this._ROOM.ID; }
            set
            {
                if (value != this._ROOM.ID)
                {
                    uint val = value;
                    if (value > 4294967040)
                    {
                        val = 4294967040;
                    }

                    if (value < 0)
                    {
                        val = 0;
                    }

                    if (this.IsValidID(val) == true)
                    {
                        this._ROOM.ID = val;
                    }
                }

                if (this._SendNotification == true)
                {
                    this.OnPropertyChanged("ID");
                }
            }
        }

        /// <summary>
        /// Text up to 255 characters; null or longer input is ignored. It takes part in Equals and
        /// GetHashCode but appears in none of the EPA strings or payloads.
        /// </summary>
        public string RmrLabel
        {
            get { return this._ROOM.RmrLabel; }
            set
            {
                if (value != this._ROOM.RmrLabel)
                {
                    string val = value;
                    if (this.IsValidRmrLabel(val) == true)
                    {
                        this._ROOM.RmrLabel = val;
                    }
                }

                if (this._SendNotification == true)
                {
                    this.OnPropertyChanged("RmrLabel");
                }
            }
        }

        /// <summary>
        /// Same 255-character rule as RmrLabel, and likewise used only by Equals and GetHashCode.
        /// </summary>
        public string RmrType
        {
            get { return this._ROOM.RmrType; }
            set
            {
                if (value != this._ROOM.RmrType)
                {
                    string val = value;
                    if (this.IsValidRmrType(val) == true)
                    {
                        this._ROOM.RmrType = val;
                    }
                }

                if (this._SendNotification == true)
                {
                    this.OnPropertyChanged("RmrType");
                }
            }
        }

        /// <summary>
        /// The ParameterNumber values 0 .. 11 give each ROOM_ field's position, matching the order
        /// of the config lines, the macro switch and the payload. Those methods use their own
        /// literals and do not read these properties, so a reordering must be changed in both
        /// places.
        /// </summary>
        public static uint ROOM_RN_ParameterNumber
        {
            get { return 0; }
        }

        /// <summary>
        /// Width passed to C1Packet when this field is written or read, and counted in
        /// GetEPAPayloadLength.
        /// </summary>
        public static uint ROOM_RN_MaxParameterSize
        {
            get { return 4; }
        }

        public static uint ROOM_RN_PropertyID
        {
            get { return 5091; }
        }

        public static uint ROOM_OPT_ParameterNumber
        {
            get { return 1; }
        }

        /// <summary>
        /// ROOM_OPT is packed at width 2, narrower than the other numeric fields' 4.
        /// </summary>
        public static uint ROOM_OPT_MaxParameterSize
        {
            get { return 2; }
        }

        public static uint ROOM_OPT_PropertyID
        {
            get { return 5092; }
        }

        public static uint ROOM_V1L_ParameterNumber
        {
            get { return 2; }
        }

        public static uint ROOM_V1L_MaxParameterSize
        {
            get { return 4; }
        }

        public static uint ROOM_V1L_PropertyID
        {
            get { return 5093; }
        }

        public static uint ROOM_V1_ParameterNumber
        {
            get { return 3; }
        }

        /// <summary>
        /// Text fields report 0, so GetEPAPayloadLength counts only the fixed-width numeric fields;
        /// the real text width comes from the preceding length field.
        /// </summary>
        public static uint ROOM_V1_MaxParameterSize
        {
            get { return 0; }
        }

        public static uint ROOM_V1_PropertyID
        {
            get { return 5094; }
        }

        public static uint ROOM_V2L_ParameterNumber
        {
            get { return 4; }
        }

        public static uint ROOM_V2L_MaxParameterSize
        {
            get { return 4; }
        }

        public static uint ROOM_V2L_PropertyID
        {
            get { return 5095; }
        }

        public static uint ROOM_V2_ParameterNumber
        {
            get { return 5; }
        }

        public static uint ROOM_V2_MaxParameterSize
        {
            get { return 0; }
        }

        public static uint ROOM_V2_PropertyID
        {
            get { return 5096; }
        }

        public static uint ROOM_V3L_ParameterNumber
        {
            get { return 6; }
        }

        public static uint ROOM_V3L_MaxParameterSize
        {
            get { return 4; }
        }

        public static uint ROOM_V3L_PropertyID
        {
            get { return 5097; }
        }

        public static uint ROOM_V3_ParameterNumber
        {
            get { return 7; }
        }

        public static uint ROOM_V3_MaxParameterSize
        {
            get { return 0; }
        }

        public static uint ROOM_V3_PropertyID
        {
            get { return 5098; }
        }

        public static uint ROOM_V4L_ParameterNumber
        {
            get { return 8; }
        }

        public static uint ROOM_V4L_MaxParameterSize
        {
            get { return 4; }
        }

        public static uint ROOM_V4L_PropertyID
        {
            get { return 5099; }
        }

        public static uint ROOM_V4_ParameterNumber
        {
            get { return 9; }
        }

        public static uint ROOM_V4_MaxParameterSize
        {
            get { return 0; }
        }

        public static uint ROOM_V4_PropertyID
        {
            get { return 5100; }
        }

        public static uint ROOM_MSGL_ParameterNumber
        {
            get { return 10; }
        }

        public static uint ROOM_MSGL_MaxParameterSize
        {
            get { return 4; }
        }

        public static uint ROOM_MSGL_PropertyID
        {
            get { return 5101; }
        }

        public static uint ROOM_MSG_ParameterNumber
        {
            get { return 11; }
        }

        public static uint ROOM_MSG_MaxParameterSize
        {
            get { return 0; }
        }

        public static uint ROOM_MSG_PropertyID
        {
            get { return 5102; }
        }

        /// <summary>
        /// ID, RmrLabel and RmrType report 0 for both number and size. ID_MaxParameterSize is still
        /// added in GetEPAPayloadLength and contributes nothing.
        /// </summary>
        public static uint ID_ParameterNumber
        {
            get { return 0; }
        }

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
            get { return 65538; }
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
            get { return 65539; }
        }

        /// <summary>
        /// Resets through the setters, so each reset raises PropertyChanged while notifications are
        /// on. Every length field goes to 0 and every text to empty, which keeps each length and
        /// text pair consistent for the payload.
        /// </summary>
        public virtual void SetDefaultValues()
        {
            this.ROOM_RN = 0.000M;
            this.ROOM_OPT = 0.000M;
            this.ROOM_V1L = 0.000M;
            this.ROOM_V1 = "";
            this.ROOM_V2L = 0.000M;
            this.ROOM_V2 = "";
            this.ROOM_V3L = 0.000M;
            this.ROOM_V3 = "";
            this.ROOM_V4L = 0.000M;
            this.ROOM_V4 = "";
            this.ROOM_MSGL = 0.000M;
            this.ROOM_MSG = "";
            this.ID = 0;
            this.RmrLabel = "";
            this.RmrType = "";
        }

        /// <summary>
        /// Reads room's public properties in payload order and assigns each through this object's
        /// setter, so a null argument throws NullReferenceException on the first line.
        /// </summary>
        public void SetValues(CROOM room)
        {
            this.ROOM_RN = room.ROOM_RN;
            this.ROOM_OPT = room.ROOM_OPT;
            this.ROOM_V1L = room.ROOM_V1L;
            this.ROOM_V1 = room.ROOM_V1;
            this.ROOM_V2L = room.ROOM_V2L;
            this.ROOM_V2 = room.ROOM_V2;
            this.ROOM_V3L = room.ROOM_V3L;
            this.ROOM_V3 = room.ROOM_V3;
            this.ROOM_V4L = room.ROOM_V4L;
            this.ROOM_V4 = room.ROOM_V4;
            this.ROOM_MSGL = room.ROOM_MSGL;
            this.ROOM_MSG = room.ROOM_MSG;
            this.ID = room.ID;
            this.RmrLabel = room.RmrLabel;
            this.RmrType = room.RmrType;
        }

        /// <summary>
        /// Compares the stored struct fields directly rather than the properties, with value
        /// equality for the strings. Null and objects of any other type give false. A derived
        /// instance compares equal when these fifteen fields match.
        /// </summary>
        public override bool Equals(object other)
        {
            if (other is CROOM && this._ROOM.ROOM_RN == ((CROOM)other)._ROOM.ROOM_RN && this._ROOM.ROOM_OPT == ((CROOM)other)._ROOM.ROOM_OPT && this._ROOM.ROOM_V1L == ((CROOM)other)._ROOM.ROOM_V1L && this._ROOM.ROOM_V1 == ((CROOM)other)._ROOM.ROOM_V1 && this._ROOM.ROOM_V2L == ((CROOM)other)._ROOM.ROOM_V2L && this._ROOM.ROOM_V2 == ((CROOM)other)._ROOM.ROOM_V2 && this._ROOM.ROOM_V3L == ((CROOM)other)._ROOM.ROOM_V3L && this._ROOM.ROOM_V3 == ((CROOM)other)._ROOM.ROOM_V3 && this._ROOM.ROOM_V4L == ((CROOM)other)._ROOM.ROOM_V4L && this._ROOM.ROOM_V4 == ((CROOM)other)._ROOM.ROOM_V4 && this._ROOM.ROOM_MSGL == ((CROOM)other)._ROOM.ROOM_MSGL && this._ROOM.ROOM_MSG == ((CROOM)other)._ROOM.ROOM_MSG && this._ROOM.ID == ((CROOM)other)._ROOM.ID && this._ROOM.RmrLabel == ((CROOM)other)._ROOM.RmrLabel && this._ROOM.RmrType == ((CROOM)other)._ROOM.RmrType)
            {
                return true;
            }
            else
            {
                return false;
            }
        }

        /// <summary>
        /// Combines the hashes of every stored field, so two CROOM objects that Equals reports as
        /// equal hash the same in dictionaries and sets.
        /// </summary>
        public override int GetHashCode()
        {
            // unchecked lets the multiply-and-add wrap on overflow instead of throwing when the
            // build enables overflow checking.
            unchecked
            {
                int hash = 17;
                hash = (hash * 31) + this._ROOM.ROOM_RN.GetHashCode();
                hash = (hash * 31) + this._ROOM.ROOM_OPT.GetHashCode();
                hash = (hash * 31) + this._ROOM.ROOM_V1L.GetHashCode();
                // The string fields can never be null here: the constructor writes empty strings
                // and the setters refuse null, so these GetHashCode calls cannot meet a null
                // reference.
                hash = (hash * 31) + this._ROOM.ROOM_V1.GetHashCode();
                hash = (hash * 31) + this._ROOM.ROOM_V2L.GetHashCode();
                hash = (hash * 31) + this._ROOM.ROOM_V2.GetHashCode();
                hash = (hash * 31) + this._ROOM.ROOM_V3L.GetHashCode();
                hash = (hash * 31) + this._ROOM.ROOM_V3.GetHashCode();
                hash = (hash * 31) + this._ROOM.ROOM_V4L.GetHashCode();
                hash = (hash * 31) + this._ROOM.ROOM_V4.GetHashCode();
                hash = (hash * 31) + this._ROOM.ROOM_MSGL.GetHashCode();
                hash = (hash * 31) + this._ROOM.ROOM_MSG.GetHashCode();
                hash = (hash * 31) + this._ROOM.ID.GetHashCode();
                hash = (hash * 31) + this._ROOM.RmrLabel.GetHashCode();
                hash = (hash * 31) + this._ROOM.RmrType.GetHashCode();
                return hash;
            }
        }

        public virtual bool IsValid()
        {
            if (this.IsValidROOM_RN(this._ROOM.ROOM_RN) == true ||
                this.IsValidROOM_OPT(this._ROOM.ROOM_OPT) == true ||
                this.IsValidROOM_V1L(this._ROOM.ROOM_V1L) == true ||
                this.IsValidROOM_V1(this._ROOM.ROOM_V1) == true ||
                this.IsValidROOM_V2L(this._ROOM.ROOM_V2L) == true ||
                this.IsValidROOM_V2(this._ROOM.ROOM_V2) == true ||
                this.IsValidROOM_V3L(this._ROOM.ROOM_V3L) == true ||
                this.IsValidROOM_V3(this._ROOM.ROOM_V3) == true ||
                this.IsValidROOM_V4L(this._ROOM.ROOM_V4L) == true ||
                this.IsValidROOM_V4(this._ROOM.ROOM_V4) == true ||
                this.IsValidROOM_MSGL(this._ROOM.ROOM_MSGL) == true ||
                this.IsValidROOM_MSG(this._ROOM.ROOM_MSG) == true ||
                this.IsValidID(this._ROOM.ID) == true ||
                this.IsValidRmrLabel(this._ROOM.RmrLabel) == true ||
                this.IsValidRmrType(this._ROOM.RmrType) == true)
            {
                return true;
            }
            else
            {
                return false;
            }
        }

        /// <summary>
        /// Builds the line prefix "0,&lt;ID&gt;," and hands it to the other overload. With ID 7 and
        /// ROOM_RN 12.34, the first line appended is "0,7,0,0,12.34" followed by CRLF.
        /// </summary>
        public virtual void GetEPAConfigString(ref string configString)
        {
            ushort parameterNumber = 0;
            ushort subParameterNumber = 0;
            string configBeginning_1 = string.Format("{0},{1},", parameterNumber, this.ID);
            this.GetEPAConfigString(configBeginning_1, ref configString);
        }

        /// <summary>
        /// Appends, never replaces, twelve CRLF-terminated lines to configString, one per ROOM_
        /// field: prefix, parameter 0, sub number 0..11, then the value. Decimals are formatted
        /// with the current culture and keep their scale, so a default 0.000M prints as "0.000".
        /// Text fields are written as they are stored.
        /// </summary>
        public virtual void GetEPAConfigString(string configBeginning, ref string configString)
        {
            ushort parameterNumber = 0;
            ushort subParameterNumber = 0;
            parameterNumber = 0;
            subParameterNumber = 0;
            configString += string.Format("{0}{1},{2},{3}\r\n", configBeginning, parameterNumber, subParameterNumber, this.ROOM_RN);
            parameterNumber = 0;
            subParameterNumber = 1;
            configString += string.Format("{0}{1},{2},{3}\r\n", configBeginning, parameterNumber, subParameterNumber, this.ROOM_OPT);
            parameterNumber = 0;
            subParameterNumber = 2;
            configString += string.Format("{0}{1},{2},{3}\r\n", configBeginning, parameterNumber, subParameterNumber, this.ROOM_V1L);
            parameterNumber = 0;
            subParameterNumber = 3;
            configString += string.Format("{0}{1},{2},{3}\r\n", configBeginning, parameterNumber, subParameterNumber, this.ROOM_V1);
            parameterNumber = 0;
            subParameterNumber = 4;
            configString += string.Format("{0}{1},{2},{3}\r\n", configBeginning, parameterNumber, subParameterNumber, this.ROOM_V2L);
            parameterNumber = 0;
            subParameterNumber = 5;
            configString += string.Format("{0}{1},{2},{3}\r\n", configBeginning, parameterNumber, subParameterNumber, this.ROOM_V2);
            parameterNumber = 0;
            subParameterNumber = 6;
            configString += string.Format("{0}{1},{2},{3}\r\n", configBeginning, parameterNumber, subParameterNumber, this.ROOM_V3L);
            parameterNumber = 0;
            subParameterNumber = 7;
            configString += string.Format("{0}{1},{2},{3}\r\n", configBeginning, parameterNumber, subParameterNumber, this.ROOM_V3);
            parameterNumber = 0;
            subParameterNumber = 8;
            configString += string.Format("{0}{1},{2},{3}\r\n", configBeginning, parameterNumber, subParameterNumber, this.ROOM_V4L);
            parameterNumber = 0;
            subParameterNumber = 9;
            configString += string.Format("{0}{1},{2},{3}\r\n", configBeginning, parameterNumber, subParameterNumber, this.ROOM_V4);
            parameterNumber = 0;
            subParameterNumber = 10;
            configString += string.Format("{0}{1},{2},{3}\r\n", configBeginning, parameterNumber, subParameterNumber, this.ROOM_MSGL);
            parameterNumber = 0;
            subParameterNumber = 11;
            configString += string.Format("{0}{1},{2},{3}\r\n", configBeginning, parameterNumber, subParameterNumber, this.ROOM_MSG);
        }

        /// <summary>
        /// Overwrites configString rather than appending, with just "0,&lt;ID&gt;" and no trailing
        /// comma or line break; with ID 7 the result is "0,7".
        /// </summary>
        public virtual void GetEPAGroupConfigString(ref string configString)
        {
            ushort parameterNumber = 0;
            ushort subParameterNumber = 0;
            configString = string.Format("{0},{1}", parameterNumber, this.ID);
        }

        /// <summary>
        /// Returns one field as "prefix,value", chosen by parameterNumber in the same 0..11 order
        /// as the ParameterNumber properties. For prefix "M", parameterNumber 1 and ROOM_OPT 5.5,
        /// the result is "M,5.5".
        /// </summary>
        public virtual void GetEPAMacroString(string prefix, uint subBlockNumber, uint parameterNumber, ref string macrostring)
        {
            // Cleared first, so a subBlockNumber other than 0, or a parameterNumber above 11,
            // leaves an empty string.
            macrostring = string.Empty;
            string.Format("{0},{1},{2},", prefix, subBlockNumber, parameterNumber);

            if (subBlockNumber == 0)
            {
                switch (parameterNumber)
                {
                    case 0:
                        macrostring = string.Format("{0},{1}", prefix, this.ROOM_RN);
                        break;
                    case 1:
                        macrostring = string.Format("{0},{1}", prefix, this.ROOM_OPT);
                        break;
                    case 2:
                        macrostring = string.Format("{0},{1}", prefix, this.ROOM_V1L);
                        break;
                    case 3:
                        macrostring = string.Format("{0},{1}", prefix, this.ROOM_V1);
                        break;
                    case 4:
                        macrostring = string.Format("{0},{1}", prefix, this.ROOM_V2L);
                        break;
                    case 5:
                        macrostring = string.Format("{0},{1}", prefix, this.ROOM_V2);
                        break;
                    case 6:
                        macrostring = string.Format("{0},{1}", prefix, this.ROOM_V3L);
                        break;
                    case 7:
                        macrostring = string.Format("{0},{1}", prefix, this.ROOM_V3);
                        break;
                    case 8:
                        macrostring = string.Format("{0},{1}", prefix, this.ROOM_V4L);
                        break;
                    case 9:
                        macrostring = string.Format("{0},{1}", prefix, this.ROOM_V4);
                        break;
                    case 10:
                        macrostring = string.Format("{0},{1}", prefix, this.ROOM_MSGL);
                        break;
                    case 11:
                        macrostring = string.Format("{0},{1}", prefix, this.ROOM_MSG);
                        break;
                }
            }
        }

        /// <summary>
        /// Sums the fixed widths of the seven numeric ROOM_ fields, 4+2+4+4+4+4+4, plus 0 for each
        /// text field and for ID, giving "26". Text lengths are not included, so this is the
        /// numeric part only. The result replaces payloadLength instead of appending.
        /// </summary>
        public virtual void GetEPAPayloadLength(ref string payloadLength)
        {
            uint length = 0;
            length = CROOM.ROOM_RN_MaxParameterSize;
            length += CROOM.ROOM_OPT_MaxParameterSize;
            length += CROOM.ROOM_V1L_MaxParameterSize;
            length += CROOM.ROOM_V1_MaxParameterSize;
            length += CROOM.ROOM_V2L_MaxParameterSize;
            length += CROOM.ROOM_V2_MaxParameterSize;
            length += CROOM.ROOM_V3L_MaxParameterSize;
            length += CROOM.ROOM_V3_MaxParameterSize;
            length += CROOM.ROOM_V4L_MaxParameterSize;
            length += CROOM.ROOM_V4_MaxParameterSize;
            length += CROOM.ROOM_MSGL_MaxParameterSize;
            length += CROOM.ROOM_MSG_MaxParameterSize;
            length += CROOM.ID_MaxParameterSize;
            payloadLength = string.Format("{0}", length);
        }

        /// <summary>
        /// Appends the twelve ROOM_ fields in parameter order. Each numeric field goes through
        /// C1Packet at its MaxParameterSize width, and each text is appended raw right after its
        /// length field. The third argument is the length of the value's ToString, which depends on
        /// scale: 5.000M gives 5 while 5M gives 1. For the payload to parse back, each length field
        /// must equal the character count of its text.
        /// </summary>
        public virtual void GetEPACommandPayload(ref string payload)
        {
            payload += C1Packet.ConvertNumberToString(this.ROOM_RN, CROOM.ROOM_RN_MaxParameterSize, this.ROOM_RN.ToString().Length);
            payload += C1Packet.ConvertNumberToString(this.ROOM_OPT, CROOM.ROOM_OPT_MaxParameterSize, this.ROOM_OPT.ToString().Length);
            payload += C1Packet.ConvertNumberToString(this.ROOM_V1L, CROOM.ROOM_V1L_MaxParameterSize, this.ROOM_V1L.ToString().Length);
            payload += this.ROOM_V1;
            payload += C1Packet.ConvertNumberToString(this.ROOM_V2L, CROOM.ROOM_V2L_MaxParameterSize, this.ROOM_V2L.ToString().Length);
            payload += this.ROOM_V2;
            payload += C1Packet.ConvertNumberToString(this.ROOM_V3L, CROOM.ROOM_V3L_MaxParameterSize, this.ROOM_V3L.ToString().Length);
            payload += this.ROOM_V3;
            payload += C1Packet.ConvertNumberToString(this.ROOM_V4L, CROOM.ROOM_V4L_MaxParameterSize, this.ROOM_V4L.ToString().Length);
            payload += this.ROOM_V4;
            payload += C1Packet.ConvertNumberToString(this.ROOM_MSGL, CROOM.ROOM_MSGL_MaxParameterSize, this.ROOM_MSGL.ToString().Length);
            payload += this.ROOM_MSG;
        }

        /// <summary>
        /// Parses a payload laid out as GetEPACommandPayload writes it, starting at character 0.
        /// Each value goes through its setter, so out-of-range numbers are clamped, refused ones
        /// leave the old value, and notifications fire field by field.
        /// </summary>
        public virtual void SetEPACommandPayload(string payload)
        {
            int pos = 0;
            // pos is passed by reference, so each read starts where the previous one left it.
            this.ROOM_RN = C1Packet.ConvertStringToNumber(payload, ref pos, CROOM.ROOM_RN_MaxParameterSize);
            this.ROOM_OPT = C1Packet.ConvertStringToNumber(payload, ref pos, CROOM.ROOM_OPT_MaxParameterSize);
            this.ROOM_V1L = C1Packet.ConvertStringToNumber(payload, ref pos, CROOM.ROOM_V1L_MaxParameterSize);

            {
                // The length comes from the property after its setter ran, so if the parsed value
                // was refused, the previous ROOM_V1L decides how much is read. Convert.ToInt32
                // rounds to nearest with ties to even, so 2.5 reads 2 characters. A negative
                // length, or one running past the end of payload, makes Substring throw
                // ArgumentOutOfRangeException.
                int length2 = 0;
                length2 = System.Convert.ToInt32(this.ROOM_V1L);
                // Trim removes NUL characters at both ends, but pos still advances by the full
                // length. For length 5 over "ab" plus three NULs, ROOM_V1 becomes "ab" and pos
                // moves on by 5.
                this.ROOM_V1 = payload.Substring(pos, length2).Trim('\0');
                pos += length2;
            }

            this.ROOM_V2L = C1Packet.ConvertStringToNumber(payload, ref pos, CROOM.ROOM_V2L_MaxParameterSize);

            {
                int length2 = 0;
                // Same length-then-text step for ROOM_V2, starting right after the ROOM_V2L field.
                length2 = System.Convert.ToInt32(this.ROOM_V2L);
                this.ROOM_V2 = payload.Substring(pos, length2).Trim('\0');
                pos += length2;
            }

            this.ROOM_V3L = C1Packet.ConvertStringToNumber(payload, ref pos, CROOM.ROOM_V3L_MaxParameterSize);

            {
                int length2 = 0;
                // Same length-then-text step for ROOM_V3.
                length2 = System.Convert.ToInt32(this.ROOM_V3L);
                this.ROOM_V3 = payload.Substring(pos, length2).Trim('\0');
                pos += length2;
            }

            this.ROOM_V4L = C1Packet.ConvertStringToNumber(payload, ref pos, CROOM.ROOM_V4L_MaxParameterSize);

            {
                int length2 = 0;
                // Same length-then-text step for ROOM_V4.
                length2 = System.Convert.ToInt32(this.ROOM_V4L);
                this.ROOM_V4 = payload.Substring(pos, length2).Trim('\0');
                pos += length2;
            }

            this.ROOM_MSGL = C1Packet.ConvertStringToNumber(payload, ref pos, CROOM.ROOM_MSGL_MaxParameterSize);

            {
                int length2 = 0;
                // Same length-then-text step for ROOM_MSG. Any characters after it in payload are
                // left unread.
                length2 = System.Convert.ToInt32(this.ROOM_MSGL);
                this.ROOM_MSG = payload.Substring(pos, length2).Trim('\0');
                pos += length2;
            }
        }

        /// <summary>
        /// Switches PropertyChanged on or off for later assignments; called with no argument it
        /// switches it on. Changes made while it was off are not replayed when it is switched back
        /// on.
        /// </summary>
        public virtual void SetSendNotification(bool send = true)
        {
            this._SendNotification = send;
        }

        /// <summary>
        /// Declared virtual, so a derived class can override the event's accessors.
        /// </summary>
        public virtual event PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// Checks the flag again, so derived code calling this directly is also silenced while
        /// notifications are off.
        /// </summary>
        protected virtual void OnPropertyChanged(string name)
        {
            if (this.PropertyChanged != null && this._SendNotification == true)
            {
                this.PropertyChanged(this, new PropertyChangedEventArgs(name));
            }
        }

        /// <summary>
        /// Works in thousandths. Value times 1000 is rounded to a long by Convert.ToInt64 (nearest,
        /// ties to even), must lie in -999000 .. 9999000, and must be a multiple of 10, that is, at
        /// most two decimal places. 9999 is exempt from the step test. Because of the rounding,
        /// 12.3401 gives 12340 and passes with its extra digit kept, while 12.3456 gives 12346 and
        /// fails.
        /// </summary>
        protected bool IsValidROOM_RN(decimal room_rn)
        {
            bool isValid = true;
            if (System.Convert.ToInt64(room_rn * 1000) < System.Convert.ToInt64(-999000.000M) ||
                System.Convert.ToInt64(room_rn * 1000) > System.Convert.ToInt64(9999000.000M))
            {
                isValid = false;
            }
            else if (System.Convert.ToInt64(room_rn * 1000) % System.Convert.ToInt64(10.000M) != 0 && room_rn != 9999.000M)
            {
                isValid = false;
            }

            return isValid;
        }

        /// <summary>
        /// Same thousandths test over -9000 .. 99000, that is -9 to 99 in steps of 0.01, with 99
        /// exempt from the step test.
        /// </summary>
        protected bool IsValidROOM_OPT(decimal room_opt)
        {
            bool isValid = true;
            if (System.Convert.ToInt64(room_opt * 1000) < System.Convert.ToInt64(-9000.000M) ||
                System.Convert.ToInt64(room_opt * 1000) > System.Convert.ToInt64(99000.000M))
            {
                isValid = false;
            }
            else if (System.Convert.ToInt64(room_opt * 1000) % System.Convert.ToInt64(10.000M) != 0 && room_opt != 99.000M)
            {
                isValid = false;
            }

            return isValid;
        }

        /// <summary>
        /// Same bounds, step and rounding as IsValidROOM_RN.
        /// </summary>
        protected bool IsValidROOM_V1L(decimal room_v1l)
        {
            bool isValid = true;
            if (System.Convert.ToInt64(room_v1l * 1000) < System.Convert.ToInt64(-999000.000M) ||
                System.Convert.ToInt64(room_v1l * 1000) > System.Convert.ToInt64(9999000.000M))
            {
                isValid = false;
            }
            else if (System.Convert.ToInt64(room_v1l * 1000) % System.Convert.ToInt64(10.000M) != 0 && room_v1l != 9999.000M)
            {
                isValid = false;
            }

            return isValid;
        }

        /// <summary>
        /// Rejects null and text longer than 65535 characters; empty text passes.
        /// </summary>
        protected bool IsValidROOM_V1(string room_v1)
        {
            bool isValid = true;
            if (room_v1 == null || room_v1.Length < 0 || room_v1.Length > 65535)
            {
                isValid = false;
            }

            return isValid;
        }

        /// <summary>
        /// Same bounds, step and rounding as IsValidROOM_RN.
        /// </summary>
        protected bool IsValidROOM_V2L(decimal room_v2l)
        {
            bool isValid = true;
            if (System.Convert.ToInt64(room_v2l * 1000) < System.Convert.ToInt64(-999000.000M) ||
                System.Convert.ToInt64(room_v2l * 1000) > System.Convert.ToInt64(9999000.000M))
            {
                isValid = false;
            }
            else if (System.Convert.ToInt64(room_v2l * 1000) % System.Convert.ToInt64(10.000M) != 0 && room_v2l != 9999.000M)
            {
                isValid = false;
            }

            return isValid;
        }

        /// <summary>
        /// Null and more than 65535 characters fail; empty text passes.
        /// </summary>
        protected bool IsValidROOM_V2(string room_v2)
        {
            bool isValid = true;
            if (room_v2 == null || room_v2.Length < 0 || room_v2.Length > 65535)
            {
                isValid = false;
            }

            return isValid;
        }

        /// <summary>
        /// Same bounds, step and rounding as IsValidROOM_RN.
        /// </summary>
        protected bool IsValidROOM_V3L(decimal room_v3l)
        {
            bool isValid = true;
            if (System.Convert.ToInt64(room_v3l * 1000) < System.Convert.ToInt64(-999000.000M) ||
                System.Convert.ToInt64(room_v3l * 1000) > System.Convert.ToInt64(9999000.000M))
            {
                isValid = false;
            }
            else if (System.Convert.ToInt64(room_v3l * 1000) % System.Convert.ToInt64(10.000M) != 0 && room_v3l != 9999.000M)
            {
                isValid = false;
            }

            return isValid;
        }

        /// <summary>
        /// Null and more than 65535 characters fail; empty text passes.
        /// </summary>
        protected bool IsValidROOM_V3(string room_v3)
        {
            bool isValid = true;
            if (room_v3 == null || room_v3.Length < 0 || room_v3.Length > 65535)
            {
                isValid = false;
            }

            return isValid;
        }

        /// <summary>
        /// Same bounds, step and rounding as IsValidROOM_RN.
        /// </summary>
        protected bool IsValidROOM_V4L(decimal room_v4l)
        {
            bool isValid = true;
            if (System.Convert.ToInt64(room_v4l * 1000) < System.Convert.ToInt64(-999000.000M) ||
                System.Convert.ToInt64(room_v4l * 1000) > System.Convert.ToInt64(9999000.000M))
            {
                isValid = false;
            }
            else if (System.Convert.ToInt64(room_v4l * 1000) % System.Convert.ToInt64(10.000M) != 0 && room_v4l != 9999.000M)
            {
                isValid = false;
            }

            return isValid;
        }

        /// <summary>
        /// Null and more than 65535 characters fail; empty text passes.
        /// </summary>
        protected bool IsValidROOM_V4(string room_v4)
        {
            bool isValid = true;
            if (room_v4 == null || room_v4.Length < 0 || room_v4.Length > 65535)
            {
                isValid = false;
            }

            return isValid;
        }

        /// <summary>
        /// Same bounds, step and rounding as IsValidROOM_RN.
        /// </summary>
        protected bool IsValidROOM_MSGL(decimal room_msgl)
        {
            bool isValid = true;
            if (System.Convert.ToInt64(room_msgl * 1000) < System.Convert.ToInt64(-999000.000M) ||
                System.Convert.ToInt64(room_msgl * 1000) > System.Convert.ToInt64(9999000.000M))
            {
                isValid = false;
            }
            else if (System.Convert.ToInt64(room_msgl * 1000) % System.Convert.ToInt64(10.000M) != 0 && room_msgl != 9999.000M)
            {
                isValid = false;
            }

            return isValid;
        }

        /// <summary>
        /// Null and more than 65535 characters fail; empty text passes.
        /// </summary>
        protected bool IsValidROOM_MSG(string room_msg)
        {
            bool isValid = true;
            if (room_msg == null || room_msg.Length < 0 || room_msg.Length > 65535)
            {
                isValid = false;
            }

            return isValid;
        }

        /// <summary>
        /// Accepts any ID up to 4294967040, the same bound the ID setter clamps to.
        /// </summary>
        protected bool IsValidID(uint id)
        {
            bool isValid = true;
            if (id < 0 || id > 4294967040)
            {
                isValid = false;
            }
            else if (id % 1 != 0 && id != 4294967040)
            {
                isValid = false;
            }

            return isValid;
        }

        /// <summary>
        /// Null and text longer than 255 characters fail; empty text passes.
        /// </summary>
        protected bool IsValidRmrLabel(string rmrlabel)
        {
            bool isValid = true;
            if (rmrlabel == null || rmrlabel.Length < 0 || rmrlabel.Length > 255)
            {
                isValid = false;
            }

            return isValid;
        }

        /// <summary>
        /// Same 255-character rule as IsValidRmrLabel.
        /// </summary>
        protected bool IsValidRmrType(string rmrtype)
        {
            bool isValid = true;
            if (rmrtype == null || rmrtype.Length < 0 || rmrtype.Length > 255)
            {
                isValid = false;
            }

            return isValid;
        }

        /// <summary>
        /// Holds all fifteen values inline as one value-type field. The setters write its fields in
        /// place, and Equals and GetHashCode read it directly. The layout attribute fixes field
        /// order and packing if the struct is marshalled.
        /// </summary>
        [StructLayout(LayoutKind.Sequential, Pack = 1, CharSet = CharSet.Auto)]
        private struct SROOM
        {
            public decimal ROOM_RN;

            public decimal ROOM_OPT;

            public decimal ROOM_V1L;

            public string ROOM_V1;

            public decimal ROOM_V2L;

            public string ROOM_V2;

            public decimal ROOM_V3L;

            public string ROOM_V3;

            public decimal ROOM_V4L;

            public string ROOM_V4;

            public decimal ROOM_MSGL;

            public string ROOM_MSG;

            public uint ID;

            public string RmrLabel;

            public string RmrType;
        }

        /// <summary>
        /// Private, so derived classes reach these values only through the checked properties.
        /// </summary>
        private SROOM _ROOM;

        /// <summary>
        /// Created with each instance, so code adding to these lists needs no null check.
        /// </summary>
        protected List<XElement> _UnknownNodes = new List<XElement>();

        protected List<XAttribute> _UnknownAttributes = new List<XAttribute>();

        /// <summary>
        /// Starts true, so notifications are on from construction until SetSendNotification(false)
        /// is called.
        /// </summary>
        protected bool _SendNotification = true;
    }
}
