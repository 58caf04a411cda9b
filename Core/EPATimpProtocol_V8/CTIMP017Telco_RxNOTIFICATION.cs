/*
 * Holds one received notification record in a private packed struct: five notification parameters
 * plus ID, RmrLabel and RmrType. Each value is reached through a property whose setter clamps the
 * value, validates it and then raises PropertyChanged. Apart from the constructor's string
 * initialization, every write goes through those setters, including SetDefaultValues, SetValues
 * and SetEPACommandPayload, so the same range and length rules apply however a value arrives. The
 * five notification parameters are written as sub-block 4, parameters 1 to 5, into config lines,
 * single macro strings and a concatenated command payload, and three of the numeric ones are read
 * back from a payload. The shared _SendNotification flag, switched by SetSendNotification, decides
 * whether setters raise any event.
 */
namespace EPATimpProtocol_V8
{
    using System;
    using System.Xml.Linq;
    using System.Collections.Generic;
    using System.Runtime.InteropServices;

    using System.ComponentModel;
    using PelreTix;

    //Runtime类
    public class CTIMP017Telco_RxNOTIFICATION : INotifyPropertyChanged
    {
        //结构体零数据封包和解包变量
        [StructLayout(LayoutKind.Sequential, Pack = 1, CharSet = CharSet.Auto)]
        //运行时变量结构体
        private struct STIMP017Telco_RxNOTIFICATION
        {
            /// <summary>
            /// Backing byte for the INCOMING_CALL property; its setter clamps it to 0 or 1 before
            /// storing.
            /// </summary>
            public Byte TIMP017Telco_RxNOTIFICATION_NOTIFICATION_INCOMING_CALL;
            /// <summary>
            /// Backing string for CALLER_ID; the validator lets only the empty string through, so
            /// after construction it holds "".
            /// </summary>
            public string TIMP017Telco_RxNOTIFICATION_NOTIFICATION_CALLER_ID;
            public string TIMP017Telco_RxNOTIFICATION_NOTIFICATION_CALL_DURATION;
            /// <summary>
            /// Backing byte for HOOK, limited to 0 or 1 by its setter in the same way as
            /// INCOMING_CALL.
            /// </summary>
            public Byte TIMP017Telco_RxNOTIFICATION_NOTIFICATION_HOOK;
            /// <summary>
            /// Backing byte for RING, limited to 0 or 1 by its setter.
            /// </summary>
            public Byte TIMP017Telco_RxNOTIFICATION_NOTIFICATION_RING;
            /// <summary>
            /// Accepted range is 0 through 4294967040. ID is not one of the sub-block 4 parameters,
            /// but it supplies the second field of the config prefix.
            /// </summary>
            public UInt32 ID;
            /// <summary>
            /// RmrLabel and RmrType accept any non-null string of up to 255 characters and are
            /// never written by the config, macro or payload methods.
            /// </summary>
            public string RmrLabel;
            public string RmrType;
        }

        /// <summary>
        /// The single struct instance that every getter and setter reads and writes; Equals
        /// compares two objects' copies of it field by field.
        /// </summary>
        private STIMP017Telco_RxNOTIFICATION _TIMP017Telco_RxNOTIFICATION;

        //未知属性类型列表（例外与标准属性TAG导至的数据，若保存会出问题）
        protected List<XElement> _UnknownNodes = new List<XElement>();
        protected List<XAttribute> _UnknownAttributes = new List<XAttribute>();
        /// <summary>
        /// Shared switch read by every property setter and by OnPropertyChanged. It starts true, so
        /// changes are announced unless SetSendNotification(false) is called.
        /// </summary>
        protected bool _SendNotification = true;

        //EPA配置结构体默认构造函数
        public CTIMP017Telco_RxNOTIFICATION()
            : base()
        {
            //初始赋值所有变量
            this._TIMP017Telco_RxNOTIFICATION.TIMP017Telco_RxNOTIFICATION_NOTIFICATION_CALLER_ID = string.Empty;
            // Struct string fields start as null. Setting all four to empty here means getters
            // return "" even if a later setter call refuses its value or a derived
            // SetDefaultValues leaves a field alone.
            this._TIMP017Telco_RxNOTIFICATION.TIMP017Telco_RxNOTIFICATION_NOTIFICATION_CALL_DURATION = string.Empty;
            this._TIMP017Telco_RxNOTIFICATION.RmrLabel = string.Empty;
            this._TIMP017Telco_RxNOTIFICATION.RmrType = string.Empty;
            // SetDefaultValues is virtual, so a derived override runs here, before the derived
            // constructor's own body. It writes through the setters, so the defaults get the same
            // clamping and validation as any other value.
            this.SetDefaultValues();
        }

        //EPA值拷贝构造函数
        public CTIMP017Telco_RxNOTIFICATION(CTIMP017Telco_RxNOTIFICATION timp017telco_rxnotification)
            : this()
        {
            // this() has already set the defaults; the copy then goes through the setters, so any
            // source value the setter refuses leaves the default in place. A null argument throws
            // NullReferenceException inside SetValues.
            this.SetValues(timp017telco_rxnotification);
        }

        //析构函数
        ~CTIMP017Telco_RxNOTIFICATION()
        {
        }

        //以下是P8的EPA结构体信息
        //EPA结构体变量与常量成员
        //运行时变量成员
        public Byte TIMP017Telco_RxNOTIFICATION_NOTIFICATION_INCOMING_CALL
        {
            get
            {
                return this._TIMP017Telco_RxNOTIFICATION.TIMP017Telco_RxNOTIFICATION_NOTIFICATION_INCOMING_CALL;
            }
            set
            {
                // An equal value skips clamping and validation entirely but still falls through to
                // the notification below.
                if (value != this._TIMP017Telco_RxNOTIFICATION.TIMP017Telco_RxNOTIFICATION_NOTIFICATION_INCOMING_CALL)
                {
                    Byte realValue = value;
                    // Values above 1 are forced to 1 (for example, 7 is stored as 1), so the
                    // validator that follows accepts any byte reaching it.
                    if (realValue > 1)
                    {
                        realValue = 1;
                    }
                    if (realValue < 0)
                    {
                        realValue = 0;
                    }
                    // If validation fails, the stored value stays as it was and no error is
                    // reported to the caller.
                    if (this.IsValidTIMP017Telco_RxNOTIFICATION_NOTIFICATION_INCOMING_CALL(realValue))
                    {
                        this._TIMP017Telco_RxNOTIFICATION.TIMP017Telco_RxNOTIFICATION_NOTIFICATION_INCOMING_CALL = realValue;
                    }
                }

                // Raised whenever notifications are on, whether the stored value changed, stayed
                // equal or was refused; OnPropertyChanged checks the flag a second time.
                if (_SendNotification)
                {
                    OnPropertyChanged("TIMP017Telco_RxNOTIFICATION_NOTIFICATION_INCOMING_CALL");
                }
            }
        }

        public string TIMP017Telco_RxNOTIFICATION_NOTIFICATION_CALLER_ID
        {
            get
            {
                return this._TIMP017Telco_RxNOTIFICATION.TIMP017Telco_RxNOTIFICATION_NOTIFICATION_CALLER_ID;
            }
            set
            {
                if (value != this._TIMP017Telco_RxNOTIFICATION.TIMP017Telco_RxNOTIFICATION_NOTIFICATION_CALLER_ID)
                {
                    string realValue = value;
                    // The validator accepts only the empty string, so any non-empty caller ID is
                    // refused here and the previous value remains.
                    if (this.IsValidTIMP017Telco_RxNOTIFICATION_NOTIFICATION_CALLER_ID(realValue))
                    {
                        this._TIMP017Telco_RxNOTIFICATION.TIMP017Telco_RxNOTIFICATION_NOTIFICATION_CALLER_ID = realValue;
                    }
                }

                if (_SendNotification)
                {
                    OnPropertyChanged("TIMP017Telco_RxNOTIFICATION_NOTIFICATION_CALLER_ID");
                }
            }
        }

        public string TIMP017Telco_RxNOTIFICATION_NOTIFICATION_CALL_DURATION
        {
            get
            {
                return this._TIMP017Telco_RxNOTIFICATION.TIMP017Telco_RxNOTIFICATION_NOTIFICATION_CALL_DURATION;
            }
            set
            {
                if (value != this._TIMP017Telco_RxNOTIFICATION.TIMP017Telco_RxNOTIFICATION_NOTIFICATION_CALL_DURATION)
                {
                    string realValue = value;
                    // Same rule as CALLER_ID: only "" passes, so a non-empty duration leaves the
                    // stored value unchanged.
                    if (this.IsValidTIMP017Telco_RxNOTIFICATION_NOTIFICATION_CALL_DURATION(realValue))
                    {
                        this._TIMP017Telco_RxNOTIFICATION.TIMP017Telco_RxNOTIFICATION_NOTIFICATION_CALL_DURATION = realValue;
                    }
                }

                if (_SendNotification)
                {
                    OnPropertyChanged("TIMP017Telco_RxNOTIFICATION_NOTIFICATION_CALL_DURATION");
                }
            }
        }

        public Byte TIMP017Telco_RxNOTIFICATION_NOTIFICATION_HOOK
        {
            get
            {
                return this._TIMP017Telco_RxNOTIFICATION.TIMP017Telco_RxNOTIFICATION_NOTIFICATION_HOOK;
            }
            set
            {
                if (value != this._TIMP017Telco_RxNOTIFICATION.TIMP017Telco_RxNOTIFICATION_NOTIFICATION_HOOK)
                {
                    Byte realValue = value;
                    // Clamped to 1 above, as with INCOMING_CALL, so 0 and 1 are the only values
                    // ever stored.
                    if (realValue > 1)
                    {
                        realValue = 1;
                    }
                    if (realValue < 0)
                    {
                        realValue = 0;
                    }
                    if (this.IsValidTIMP017Telco_RxNOTIFICATION_NOTIFICATION_HOOK(realValue))
                    {
                        this._TIMP017Telco_RxNOTIFICATION.TIMP017Telco_RxNOTIFICATION_NOTIFICATION_HOOK = realValue;
                    }
                }

                if (_SendNotification)
                {
                    OnPropertyChanged("TIMP017Telco_RxNOTIFICATION_NOTIFICATION_HOOK");
                }
            }
        }

        public Byte TIMP017Telco_RxNOTIFICATION_NOTIFICATION_RING
        {
            get
            {
                return this._TIMP017Telco_RxNOTIFICATION.TIMP017Telco_RxNOTIFICATION_NOTIFICATION_RING;
            }
            set
            {
                if (value != this._TIMP017Telco_RxNOTIFICATION.TIMP017Telco_RxNOTIFICATION_NOTIFICATION_RING)
                {
                    Byte realValue = value;
                    // Clamped to 1 above; for example, a parsed 3 from SetEPACommandPayload ends
                    // up stored as 1.
                    if (realValue > 1)
                    {
                        realValue = 1;
                    }
                    if (realValue < 0)
                    {
                        realValue = 0;
                    }
                    if (this.IsValidTIMP017Telco_RxNOTIFICATION_NOTIFICATION_RING(realValue))
                    {
                        this._TIMP017Telco_RxNOTIFICATION.TIMP017Telco_RxNOTIFICATION_NOTIFICATION_RING = realValue;
                    }
                }

                if (_SendNotification)
                {
                    OnPropertyChanged("TIMP017Telco_RxNOTIFICATION_NOTIFICATION_RING");
                }
            }
        }

        public UInt32 ID
        {
            get
            {
                return this._TIMP017Telco_RxNOTIFICATION.ID;
            }
            set
            {
                if (value != this._TIMP017Telco_RxNOTIFICATION.ID)
                {
                    UInt32 realValue = value;
                    // Values above 4294967040 are lowered to it (for example, 4294967295 becomes
                    // 4294967040); smaller values pass unchanged.
                    if (realValue > 4294967040)
                    {
                        realValue = 4294967040;
                    }
                    if (realValue < 0)
                    {
                        realValue = 0;
                    }
                    if (this.IsValidID(realValue))
                    {
                        this._TIMP017Telco_RxNOTIFICATION.ID = realValue;
                    }
                }

                if (_SendNotification)
                {
                    OnPropertyChanged("ID");
                }
            }
        }

        public string RmrLabel
        {
            get
            {
                return this._TIMP017Telco_RxNOTIFICATION.RmrLabel;
            }
            set
            {
                if (value != this._TIMP017Telco_RxNOTIFICATION.RmrLabel)
                {
                    string realValue = value;
                    // Accepted when non-null and at most 255 characters. A 256-character label, or
                    // null, leaves the old label in place but still raises the event below.
                    if (this.IsValidRmrLabel(realValue))
                    {
                        this._TIMP017Telco_RxNOTIFICATION.RmrLabel = realValue;
                    }
                }

                if (_SendNotification)
                {
                    OnPropertyChanged("RmrLabel");
                }
            }
        }

        public string RmrType
        {
            get
            {
                return this._TIMP017Telco_RxNOTIFICATION.RmrType;
            }
            set
            {
                if (value != this._TIMP017Telco_RxNOTIFICATION.RmrType)
                {
                    string realValue = value;
                    // Same length rule as RmrLabel: non-null and no longer than 255 characters.
                    if (this.IsValidRmrType(realValue))
                    {
                        this._TIMP017Telco_RxNOTIFICATION.RmrType = realValue;
                    }
                }

                if (_SendNotification)
                {
                    OnPropertyChanged("RmrType");
                }
            }
        }

        //常量参数部分
        public static UInt32 TIMP017Telco_RxNOTIFICATION_NOTIFICATION_INCOMING_CALL_ParameterNumber
        {
            get
            {
                // Matches the literal parameter number 1 that GetEPAConfigString and
                // GetEPAMacroString use for INCOMING_CALL. Those methods write the literal, not
                // this property.
                return 1;
            }
        }

        public static UInt32 TIMP017Telco_RxNOTIFICATION_NOTIFICATION_INCOMING_CALL_MaxParameterSize
        {
            get
            {
                // Zero, as is every MaxParameterSize getter in this class. GetEPAPayloadLength
                // therefore sums to 0, and the payload conversions receive 0 as their size
                // argument.
                return 0;
            }
        }

        public static UInt32 TIMP017Telco_RxNOTIFICATION_NOTIFICATION_INCOMING_CALL_PropertyID
        {
            get
            {
                // Fixed identifier returned unchanged; the five notification parameters use the
                // consecutive values 286 to 290.
                return 286;
            }
        }

        public static UInt32 TIMP017Telco_RxNOTIFICATION_NOTIFICATION_CALLER_ID_ParameterNumber
        {
            get
            {
                return 2;
            }
        }

        public static UInt32 TIMP017Telco_RxNOTIFICATION_NOTIFICATION_CALLER_ID_MaxParameterSize
        {
            get
            {
                return 0;
            }
        }

        public static UInt32 TIMP017Telco_RxNOTIFICATION_NOTIFICATION_CALLER_ID_PropertyID
        {
            get
            {
                return 287;
            }
        }

        public static UInt32 TIMP017Telco_RxNOTIFICATION_NOTIFICATION_CALL_DURATION_ParameterNumber
        {
            get
            {
                return 3;
            }
        }

        public static UInt32 TIMP017Telco_RxNOTIFICATION_NOTIFICATION_CALL_DURATION_MaxParameterSize
        {
            get
            {
                return 0;
            }
        }

        public static UInt32 TIMP017Telco_RxNOTIFICATION_NOTIFICATION_CALL_DURATION_PropertyID
        {
            get
            {
                return 288;
            }
        }

        public static UInt32 TIMP017Telco_RxNOTIFICATION_NOTIFICATION_HOOK_ParameterNumber
        {
            get
            {
                return 4;
            }
        }

        public static UInt32 TIMP017Telco_RxNOTIFICATION_NOTIFICATION_HOOK_MaxParameterSize
        {
            get
            {
                return 0;
            }
        }

        public static UInt32 TIMP017Telco_RxNOTIFICATION_NOTIFICATION_HOOK_PropertyID
        {
            get
            {
                return 289;
            }
        }

        public static UInt32 TIMP017Telco_RxNOTIFICATION_NOTIFICATION_RING_ParameterNumber
        {
            get
            {
                return 5;
            }
        }

        public static UInt32 TIMP017Telco_RxNOTIFICATION_NOTIFICATION_RING_MaxParameterSize
        {
            get
            {
                return 0;
            }
        }

        public static UInt32 TIMP017Telco_RxNOTIFICATION_NOTIFICATION_RING_PropertyID
        {
            get
            {
                return 290;
            }
        }

        public static UInt32 ID_ParameterNumber
        {
            get
            {
                // ID, RmrLabel and RmrType report parameter number 0; they are outside the
                // sub-block 4 parameters 1 to 5 that the serializers emit.
                return 0;
            }
        }

        public static UInt32 ID_MaxParameterSize
        {
            get
            {
                return 0;
            }
        }

        public static UInt32 ID_PropertyID
        {
            get
            {
                return 5480;
            }
        }

        public static UInt32 RmrLabel_ParameterNumber
        {
            get
            {
                return 0;
            }
        }

        public static UInt32 RmrLabel_MaxParameterSize
        {
            get
            {
                return 0;
            }
        }

        public static UInt32 RmrLabel_PropertyID
        {
            get
            {
                // The RmrLabel and RmrType identifiers, 65538 and 65539, sit apart from the
                // notification parameters' 286 to 290 range.
                return 65538;
            }
        }

        public static UInt32 RmrType_ParameterNumber
        {
            get
            {
                return 0;
            }
        }

        public static UInt32 RmrType_MaxParameterSize
        {
            get
            {
                return 0;
            }
        }

        public static UInt32 RmrType_PropertyID
        {
            get
            {
                return 65539;
            }
        }

        /// <summary>
        /// Resets all eight values through their setters. With notifications on, each assignment
        /// raises PropertyChanged for its property, even when the value already equals the default.
        /// </summary>
        public virtual void SetDefaultValues()
        {
            this.TIMP017Telco_RxNOTIFICATION_NOTIFICATION_INCOMING_CALL = 0;
            this.TIMP017Telco_RxNOTIFICATION_NOTIFICATION_CALLER_ID = "";
            this.TIMP017Telco_RxNOTIFICATION_NOTIFICATION_CALL_DURATION = "";
            this.TIMP017Telco_RxNOTIFICATION_NOTIFICATION_HOOK = 0;
            this.TIMP017Telco_RxNOTIFICATION_NOTIFICATION_RING = 0;
            this.ID = 0;
            this.RmrLabel = "";
            this.RmrType = "";
        }

        public void SetValues(CTIMP017Telco_RxNOTIFICATION timp017telco_rxnotification)
        {
            // Copies in a fixed order through this object's setters, so each value is clamped and
            // validated again. When notifications are on, one event per property is raised. A null
            // source throws at this first read.
            this.TIMP017Telco_RxNOTIFICATION_NOTIFICATION_INCOMING_CALL = timp017telco_rxnotification.TIMP017Telco_RxNOTIFICATION_NOTIFICATION_INCOMING_CALL;
            this.TIMP017Telco_RxNOTIFICATION_NOTIFICATION_CALLER_ID = timp017telco_rxnotification.TIMP017Telco_RxNOTIFICATION_NOTIFICATION_CALLER_ID;
            this.TIMP017Telco_RxNOTIFICATION_NOTIFICATION_CALL_DURATION = timp017telco_rxnotification.TIMP017Telco_RxNOTIFICATION_NOTIFICATION_CALL_DURATION;
            this.TIMP017Telco_RxNOTIFICATION_NOTIFICATION_HOOK = timp017telco_rxnotification.TIMP017Telco_RxNOTIFICATION_NOTIFICATION_HOOK;
            this.TIMP017Telco_RxNOTIFICATION_NOTIFICATION_RING = timp017telco_rxnotification.TIMP017Telco_RxNOTIFICATION_NOTIFICATION_RING;
            this.ID = timp017telco_rxnotification.ID;
            this.RmrLabel = timp017telco_rxnotification.RmrLabel;
            this.RmrType = timp017telco_rxnotification.RmrType;
        }

        //P8 EPA运行时数据及操作函数
        //运行时变量
        public override bool Equals(object other)
        {
            // Reads the other object's private struct directly, bypassing the getters. Strings
            // compare by value with ==, and a null or differently typed argument fails the is
            // test, so the result is false.
            return other is CTIMP017Telco_RxNOTIFICATION &&
                this._TIMP017Telco_RxNOTIFICATION.TIMP017Telco_RxNOTIFICATION_NOTIFICATION_INCOMING_CALL == ((CTIMP017Telco_RxNOTIFICATION)other)._TIMP017Telco_RxNOTIFICATION.TIMP017Telco_RxNOTIFICATION_NOTIFICATION_INCOMING_CALL &&
                this._TIMP017Telco_RxNOTIFICATION.TIMP017Telco_RxNOTIFICATION_NOTIFICATION_CALLER_ID == ((CTIMP017Telco_RxNOTIFICATION)other)._TIMP017Telco_RxNOTIFICATION.TIMP017Telco_RxNOTIFICATION_NOTIFICATION_CALLER_ID &&
                this._TIMP017Telco_RxNOTIFICATION.TIMP017Telco_RxNOTIFICATION_NOTIFICATION_CALL_DURATION == ((CTIMP017Telco_RxNOTIFICATION)other)._TIMP017Telco_RxNOTIFICATION.TIMP017Telco_RxNOTIFICATION_NOTIFICATION_CALL_DURATION &&
                this._TIMP017Telco_RxNOTIFICATION.TIMP017Telco_RxNOTIFICATION_NOTIFICATION_HOOK == ((CTIMP017Telco_RxNOTIFICATION)other)._TIMP017Telco_RxNOTIFICATION.TIMP017Telco_RxNOTIFICATION_NOTIFICATION_HOOK &&
                this._TIMP017Telco_RxNOTIFICATION.TIMP017Telco_RxNOTIFICATION_NOTIFICATION_RING == ((CTIMP017Telco_RxNOTIFICATION)other)._TIMP017Telco_RxNOTIFICATION.TIMP017Telco_RxNOTIFICATION_NOTIFICATION_RING &&
                this._TIMP017Telco_RxNOTIFICATION.ID == ((CTIMP017Telco_RxNOTIFICATION)other)._TIMP017Telco_RxNOTIFICATION.ID &&
                this._TIMP017Telco_RxNOTIFICATION.RmrLabel == ((CTIMP017Telco_RxNOTIFICATION)other)._TIMP017Telco_RxNOTIFICATION.RmrLabel &&
                this._TIMP017Telco_RxNOTIFICATION.RmrType == ((CTIMP017Telco_RxNOTIFICATION)other)._TIMP017Telco_RxNOTIFICATION.RmrType;
        }

        public override int GetHashCode()
        {
            return base.GetHashCode();
        }

        public virtual bool IsValid()
        {
            return IsValidTIMP017Telco_RxNOTIFICATION_NOTIFICATION_INCOMING_CALL(this._TIMP017Telco_RxNOTIFICATION.TIMP017Telco_RxNOTIFICATION_NOTIFICATION_INCOMING_CALL) ||
                IsValidTIMP017Telco_RxNOTIFICATION_NOTIFICATION_CALLER_ID(this._TIMP017Telco_RxNOTIFICATION.TIMP017Telco_RxNOTIFICATION_NOTIFICATION_CALLER_ID) ||
                IsValidTIMP017Telco_RxNOTIFICATION_NOTIFICATION_CALL_DURATION(this._TIMP017Telco_RxNOTIFICATION.TIMP017Telco_RxNOTIFICATION_NOTIFICATION_CALL_DURATION) ||
                IsValidTIMP017Telco_RxNOTIFICATION_NOTIFICATION_HOOK(this._TIMP017Telco_RxNOTIFICATION.TIMP017Telco_RxNOTIFICATION_NOTIFICATION_HOOK) ||
                IsValidTIMP017Telco_RxNOTIFICATION_NOTIFICATION_RING(this._TIMP017Telco_RxNOTIFICATION.TIMP017Telco_RxNOTIFICATION_NOTIFICATION_RING) ||
                IsValidID(this._TIMP017Telco_RxNOTIFICATION.ID) ||
                IsValidRmrLabel(this._TIMP017Telco_RxNOTIFICATION.RmrLabel) ||
                IsValidRmrType(this._TIMP017Telco_RxNOTIFICATION.RmrType) ||
                    false;
        }

        public virtual void GetEPAConfigString(ref string configString)
        {
            // The prefix is the literal 4, then ID, then a trailing comma; with ID 12 it is
            // "4,12,".
            string dyzCfgPrefix = string.Format("{0},{1},", 4, ID);
            this.GetEPAConfigString(dyzCfgPrefix, ref configString);
        }

        public virtual void GetEPAConfigString(string configBeginning, ref string configString)
        {
            // Appends one CRLF-terminated line per parameter and never clears configString first;
            // a null configString concatenates as empty. With prefix "4,12,", INCOMING_CALL 1 and
            // an empty CALLER_ID, the first two lines are "4,12,4,1,1" and "4,12,4,2,".
            configString += string.Format("{0}{1},{2},{3}\r\n", configBeginning, 4, 1, this.TIMP017Telco_RxNOTIFICATION_NOTIFICATION_INCOMING_CALL);
            configString += string.Format("{0}{1},{2},{3}\r\n", configBeginning, 4, 2, this.TIMP017Telco_RxNOTIFICATION_NOTIFICATION_CALLER_ID);
            configString += string.Format("{0}{1},{2},{3}\r\n", configBeginning, 4, 3, this.TIMP017Telco_RxNOTIFICATION_NOTIFICATION_CALL_DURATION);
            configString += string.Format("{0}{1},{2},{3}\r\n", configBeginning, 4, 4, this.TIMP017Telco_RxNOTIFICATION_NOTIFICATION_HOOK);
            configString += string.Format("{0}{1},{2},{3}\r\n", configBeginning, 4, 5, this.TIMP017Telco_RxNOTIFICATION_NOTIFICATION_RING);
        }

        //P8 EPA运行时数据及操作函数
        //运行时变量

        public virtual void GetEPAGroupConfigString(ref string configString)
        {
            // Overwrites rather than appends; with ID 12 the result is "4,12", with no trailing
            // comma or line break.
            configString = string.Format("{0},{1}", 4, ID);
        }

        public virtual void GetEPAMacroString(string prefix, UInt32 subBlockNumber, UInt32 parameterNumber, ref string macrostring)
        {
            // Cleared first, so a sub-block other than 4, or a parameter number outside 1 to 5,
            // leaves an empty string.
            macrostring = string.Empty;
            string Cfgprefix = string.Format("{0},{1},{2},", prefix, subBlockNumber, parameterNumber);
            //switch 子块编号
            switch (subBlockNumber)
            {
                case 4:
                    switch (parameterNumber)
                    {
                        case 1:
                            // The result is the prefix, a comma and the value. The sub-block and
                            // parameter numbers select the value but do not appear in the output.
                            macrostring = string.Format("{0},{1}", prefix, this.TIMP017Telco_RxNOTIFICATION_NOTIFICATION_INCOMING_CALL);
                            return;
                        case 2:
                            macrostring = string.Format("{0},{1}", prefix, this.TIMP017Telco_RxNOTIFICATION_NOTIFICATION_CALLER_ID);
                            return;
                        case 3:
                            macrostring = string.Format("{0},{1}", prefix, this.TIMP017Telco_RxNOTIFICATION_NOTIFICATION_CALL_DURATION);
                            return;
                        case 4:
                            // For example, prefix "M" with sub-block 4, parameter 4 and HOOK 1
                            // gives "M,1".
                            macrostring = string.Format("{0},{1}", prefix, this.TIMP017Telco_RxNOTIFICATION_NOTIFICATION_HOOK);
                            return;
                        case 5:
                            macrostring = string.Format("{0},{1}", prefix, this.TIMP017Telco_RxNOTIFICATION_NOTIFICATION_RING);
                            return;
                    }
                    return;
            }
        }

        public virtual void GetEPAPayloadLength(ref string payloadLength)
        {
            // Every MaxParameterSize getter shown returns 0, so payloadBytes is 0 and
            // payloadLength is overwritten with "0".
            UInt32 payloadBytes = TIMP017Telco_RxNOTIFICATION_NOTIFICATION_INCOMING_CALL_MaxParameterSize + TIMP017Telco_RxNOTIFICATION_NOTIFICATION_CALLER_ID_MaxParameterSize + TIMP017Telco_RxNOTIFICATION_NOTIFICATION_CALL_DURATION_MaxParameterSize + TIMP017Telco_RxNOTIFICATION_NOTIFICATION_HOOK_MaxParameterSize + TIMP017Telco_RxNOTIFICATION_NOTIFICATION_RING_MaxParameterSize + ID_MaxParameterSize;
            payloadLength = string.Format("{0}", payloadBytes);
        }

        public virtual void GetEPACommandPayload(ref string payload)
        {
            // Appends, keeping existing content, in the order INCOMING_CALL, CALLER_ID,
            // CALL_DURATION, HOOK, RING. Each byte passes through C1Packet.ConvertNumberToString
            // with its MaxParameterSize and the length of its decimal text, which is 1 for 0 or 1.
            // The two strings are added as they are, with no separator or length.
            payload += C1Packet.ConvertNumberToString(TIMP017Telco_RxNOTIFICATION_NOTIFICATION_INCOMING_CALL, TIMP017Telco_RxNOTIFICATION_NOTIFICATION_INCOMING_CALL_MaxParameterSize, TIMP017Telco_RxNOTIFICATION_NOTIFICATION_INCOMING_CALL.ToString().Length);
            payload += TIMP017Telco_RxNOTIFICATION_NOTIFICATION_CALLER_ID;
            payload += TIMP017Telco_RxNOTIFICATION_NOTIFICATION_CALL_DURATION;
            payload += C1Packet.ConvertNumberToString(TIMP017Telco_RxNOTIFICATION_NOTIFICATION_HOOK, TIMP017Telco_RxNOTIFICATION_NOTIFICATION_HOOK_MaxParameterSize, TIMP017Telco_RxNOTIFICATION_NOTIFICATION_HOOK.ToString().Length);
            payload += C1Packet.ConvertNumberToString(TIMP017Telco_RxNOTIFICATION_NOTIFICATION_RING, TIMP017Telco_RxNOTIFICATION_NOTIFICATION_RING_MaxParameterSize, TIMP017Telco_RxNOTIFICATION_NOTIFICATION_RING.ToString().Length);
        }

        public virtual void SetEPACommandPayload(string payload)
        {
            int start = 0;
            // start is a shared cursor passed by ref, so the three reads take consecutive fields
            // in the order INCOMING_CALL, HOOK, RING, and CALLER_ID and CALL_DURATION are not
            // read. Convert.ToByte throws for a number outside 0 to 255, and a value from 2 to 255
            // is then clamped to 1 by the setter.
            TIMP017Telco_RxNOTIFICATION_NOTIFICATION_INCOMING_CALL = Convert.ToByte(C1Packet.ConvertStringToNumber(payload, ref start, TIMP017Telco_RxNOTIFICATION_NOTIFICATION_INCOMING_CALL_MaxParameterSize));
            TIMP017Telco_RxNOTIFICATION_NOTIFICATION_HOOK = Convert.ToByte(C1Packet.ConvertStringToNumber(payload, ref start, TIMP017Telco_RxNOTIFICATION_NOTIFICATION_HOOK_MaxParameterSize));
            TIMP017Telco_RxNOTIFICATION_NOTIFICATION_RING = Convert.ToByte(C1Packet.ConvertStringToNumber(payload, ref start, TIMP017Telco_RxNOTIFICATION_NOTIFICATION_RING_MaxParameterSize));
        }

        public virtual void SetSendNotification(bool send = true)
        {
            // Affects every setter and OnPropertyChanged. Calling it with false before a batch
            // such as SetValues, and with true afterwards, suppresses the per-property events;
            // turning it back on raises nothing by itself.
            this._SendNotification = send;
        }

        protected bool IsValidTIMP017Telco_RxNOTIFICATION_NOTIFICATION_INCOMING_CALL(Byte timp017telco_rxnotification_notification_incoming_call)
        {
            bool isValid = true;

            // Accepts only 0 and 1, the same range the setter clamps to, so a value arriving
            // through the setter passes.
            if (timp017telco_rxnotification_notification_incoming_call < 0 || timp017telco_rxnotification_notification_incoming_call > 1)
            {
                //超过范围
                isValid = false;
            }
            else if (!(timp017telco_rxnotification_notification_incoming_call % 1 == 0))
            {
                //不为步长的倍数
                isValid = false;
            }

            return isValid;
        }

        protected bool IsValidTIMP017Telco_RxNOTIFICATION_NOTIFICATION_CALLER_ID(string timp017telco_rxnotification_notification_caller_id)
        {
            // Only the empty string passes: null or any length above 0 sets isValid to false, so
            // the property holds nothing but "" once constructed.
            bool isValid = true;

            //字符长度
            if (timp017telco_rxnotification_notification_caller_id == null || timp017telco_rxnotification_notification_caller_id.Length < 0 || timp017telco_rxnotification_notification_caller_id.Length > 0)
            {
                //字符长度错误
                isValid = false;
            }

            return isValid;
        }

        protected bool IsValidTIMP017Telco_RxNOTIFICATION_NOTIFICATION_CALL_DURATION(string timp017telco_rxnotification_notification_call_duration)
        {
            // Same rule as the caller-ID check: null or any non-empty string is rejected.
            bool isValid = true;

            //字符长度
            if (timp017telco_rxnotification_notification_call_duration == null || timp017telco_rxnotification_notification_call_duration.Length < 0 || timp017telco_rxnotification_notification_call_duration.Length > 0)
            {
                //字符长度错误
                isValid = false;
            }

            return isValid;
        }

        protected bool IsValidTIMP017Telco_RxNOTIFICATION_NOTIFICATION_HOOK(Byte timp017telco_rxnotification_notification_hook)
        {
            bool isValid = true;

            // Accepts 0 and 1, matching the HOOK setter's clamp.
            if (timp017telco_rxnotification_notification_hook < 0 || timp017telco_rxnotification_notification_hook > 1)
            {
                //超过范围
                isValid = false;
            }
            else if (!(timp017telco_rxnotification_notification_hook % 1 == 0))
            {
                //不为步长的倍数
                isValid = false;
            }

            return isValid;
        }

        protected bool IsValidTIMP017Telco_RxNOTIFICATION_NOTIFICATION_RING(Byte timp017telco_rxnotification_notification_ring)
        {
            bool isValid = true;

            // Accepts 0 and 1, matching the RING setter's clamp.
            if (timp017telco_rxnotification_notification_ring < 0 || timp017telco_rxnotification_notification_ring > 1)
            {
                //超过范围
                isValid = false;
            }
            else if (!(timp017telco_rxnotification_notification_ring % 1 == 0))
            {
                //不为步长的倍数
                isValid = false;
            }

            return isValid;
        }

        protected bool IsValidID(UInt32 id)
        {
            bool isValid = true;

            // Accepts 0 through 4294967040 inclusive, the same upper bound the ID setter clamps
            // to.
            if (id < 0 || id > 4294967040)
            {
                //超过范围
                isValid = false;
            }
            else if (!(id % 1 == 0 || id == 4294967040))
            {
                //不为步长的倍数
                isValid = false;
            }

            return isValid;
        }

        protected bool IsValidRmrLabel(string rmrlabel)
        {
            // Null is rejected; strings from 0 to 255 characters pass, the empty string included.
            bool isValid = true;

            //字符长度
            if (rmrlabel == null || rmrlabel.Length < 0 || rmrlabel.Length > 255)
            {
                //字符长度错误
                isValid = false;
            }

            return isValid;
        }

        protected bool IsValidRmrType(string rmrtype)
        {
            // Same length rule as IsValidRmrLabel: non-null and at most 255 characters.
            bool isValid = true;

            //字符长度
            if (rmrtype == null || rmrtype.Length < 0 || rmrtype.Length > 255)
            {
                //字符长度错误
                isValid = false;
            }

            return isValid;
        }

        //以下为数据改变通知部分
        public virtual event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;

        protected virtual void OnPropertyChanged(string name)
        {
            // Requires both a subscriber and the notification flag. Handlers receive this object
            // and the property name string passed by the setter, which matches the property's own
            // name.
            if (PropertyChanged != null && _SendNotification == true)
            {
                PropertyChanged(this, new PropertyChangedEventArgs(name));
            }

        }
    }
}
