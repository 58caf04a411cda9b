/*
 * Holds one set of 802.1X network authentication settings and pushes changes to a device as
 * set-value commands. Each byte setter clamps, validates and stores into the _DotOneX struct; each
 * string setter validates and stores. Both kinds raise PropertyChanged while _SendNotification is
 * true. The handler that ExtInitializer attaches maps each property name to a command addressed by
 * LocationID and hands it to CommandConsumer. AllowSendingCommands, CommandConsumer and EditMode
 * are copied into the three certificate children, so the certificates can send on their own.
 * Nothing is sent until a consumer is assigned, EditMode is Runtime and sending is allowed.
 */
using PelreTix;
using static PelreTix.C1Packet;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Xml.Linq;
using CommonResources;

namespace DmsProtocol_V1
{
    public partial class CDotOneX : IRRoomRObj, INotifyPropertyChanged
    {
        /// <summary>
        /// A struct held by value, so the setters write its fields in place.
        /// </summary>
        private CDotOneX.SDotOneX _DotOneX;
        /// <summary>
        /// The children exist from construction, so SetDefaultValues and the setters never see a
        /// null child.
        /// </summary>
        CLocationID _LocationID = new CLocationID();
        /// <summary>
        /// The three certificate children are separate instances, and each one receives the
        /// AllowSendingCommands, CommandConsumer and EditMode values passed down by the setters
        /// near the end of this class.
        /// </summary>
        CCertificate _CaCert = new CCertificate();
        CCertificate _ClientCert = new CCertificate();
        CCertificate _PrivateKey = new CCertificate();
        protected List<XElement> _UnknownNodes = new List<XElement>();
        protected List<XAttribute> _UnknownAttributes = new List<XAttribute>();
        /// <summary>
        /// Gates every PropertyChanged this object raises, and with it every command the handler
        /// sends.
        /// </summary>
        protected bool _SendNotification = true;
        #region Initializers
        /// <summary>
        /// Strings start empty so no getter returns null. This constructor does not call
        /// ExtInitializer, so an object made with it never sends device commands on change.
        /// </summary>
        public CDotOneX()
        {
            // The byte fields need no line here, because a struct field starts zeroed. Enable,
            // DotOneXAuthType, PEAPVersion and InnerAuthentication read 0 until something assigns
            // them.
            _DotOneX.AnonymousIdentity = string.Empty;
            _DotOneX.Identity = string.Empty;
            _DotOneX.Password = string.Empty;
            _DotOneX.Username = string.Empty;
            _DotOneX.PrivateKeyPassword = string.Empty;
            // Runs before any handler is attached, so the defaults send no commands.
            this.SetDefaultValues();
        }

        /// <summary>
        /// The handler is attached only after copying, so the copy itself sends nothing.
        /// </summary>
        public CDotOneX(CDotOneX dotonex)
            : this()
        {
            SetValues(dotonex);
            // A new object has no consumer yet, because _commandConsumer starts null. Even with
            // the handler attached, nothing is sent until CommandConsumer is assigned and EditMode
            // is Runtime.
            ExtInitializer();
        }

        /// <summary>
        /// The result of SetPayloadData is ignored. A wrong type or a bad packet leaves defaults
        /// plus whatever was read before the failure.
        /// </summary>
        public CDotOneX(SPayload payload)
            : this()
        {
            SetPayloadData(payload);
            // After this call, later setter calls reach the handler and can become device
            // commands.
            ExtInitializer();
        }

        /// <summary>
        /// data is read from offset 0 as one outer payload.
        /// </summary>
        public CDotOneX(byte[] data)
            : this()
        {
            UInt32 i = 0;
            SPayload payload = ByteArrayToPayload(data, ref i);
            SetPayloadData(payload);
            ExtInitializer();
        }

        /// <summary>
        /// Does no work. The handler is detached only through Dispose.
        /// </summary>
        ~CDotOneX()
        {
        }

        #endregion
        #region Properties

        /// <summary>
        /// A differing value is clamped into Min through Max and then stored. Enable = 5 stores 2.
        /// </summary>
        [DisplayName("Enable")]
        [DisplayType(typeof(EBoolean))]
        [UtahCmdLang(UtahCmdLangControl.Toggleable)]
        public byte Enable
        {
            get
            {
                return this._DotOneX.Enable;
            }
            set
            {
                // An equal value stores nothing but still raises a notification below, so the
                // handler resends the current value.
                if (value != this._DotOneX.Enable)
                {
                    byte newVal = value;
                    // Max is tested before Min. Min is 0, so for a byte the second test can never
                    // change newVal.
                    if (newVal > Enable_Max)
                    {
                        newVal = Enable_Max;
                    }
                    if (newVal < Enable_Min)
                    {
                        newVal = Enable_Min;
                    }

                    // Clamping has already put newVal in 0 through 2, so this check is the last
                    // gate. If it fails, the old value stays, and the notification below still
                    // fires and resends that old value.
                    if (IsValidEnable(newVal))
                    {
                        this._DotOneX.Enable = newVal;
                    }
                }
                // This fires whether the value was stored, rejected or unchanged. The handler
                // always sends what the getter returns at that moment, not the value passed in.
                if (_SendNotification)
                {
                    OnPropertyChanged("Enable");
                }
            }
        }
        /// <summary>
        /// Min 0 and Max 255 span every byte, so clamping never changes the value here.
        /// </summary>
        public byte DotOneXAuthType
        {
            get
            {
                return this._DotOneX.DotOneXAuthType;
            }
            set
            {
                if (value != this._DotOneX.DotOneXAuthType)
                {
                    byte newVal = value;
                    if (newVal > DotOneXAuthType_Max)
                    {
                        newVal = DotOneXAuthType_Max;
                    }
                    if (newVal < DotOneXAuthType_Min)
                    {
                        newVal = DotOneXAuthType_Min;
                    }

                    // With clamping a no-op for this property, IsValidDotOneXAuthType alone
                    // decides whether the value is stored.
                    if (IsValidDotOneXAuthType(newVal))
                    {
                        this._DotOneX.DotOneXAuthType = newVal;
                    }
                }
                if (_SendNotification)
                {
                    OnPropertyChanged("DotOneXAuthType");
                }
            }
        }
        /// <summary>
        /// PEAPVersion = 3 stores 1.
        /// </summary>
        public byte PEAPVersion
        {
            get
            {
                return this._DotOneX.PEAPVersion;
            }
            set
            {
                if (value != this._DotOneX.PEAPVersion)
                {
                    byte newVal = value;
                    // PEAPVersion_Max is 1, so a set of 3 becomes 1 here before validation. The
                    // Min test cannot change a byte because Min is 0.
                    if (newVal > PEAPVersion_Max)
                    {
                        newVal = PEAPVersion_Max;
                    }
                    if (newVal < PEAPVersion_Min)
                    {
                        newVal = PEAPVersion_Min;
                    }

                    if (IsValidPEAPVersion(newVal))
                    {
                        this._DotOneX.PEAPVersion = newVal;
                    }
                }
                if (_SendNotification)
                {
                    OnPropertyChanged("PEAPVersion");
                }
            }
        }
        /// <summary>
        /// InnerAuthentication = 9 stores 5.
        /// </summary>
        public byte InnerAuthentication
        {
            get
            {
                return this._DotOneX.InnerAuthentication;
            }
            set
            {
                if (value != this._DotOneX.InnerAuthentication)
                {
                    byte newVal = value;
                    // InnerAuthentication_Max is 5, so 9 becomes 5 and 4 passes through unchanged.
                    // Only IsValidInnerAuthentication can still reject the clamped value.
                    if (newVal > InnerAuthentication_Max)
                    {
                        newVal = InnerAuthentication_Max;
                    }
                    if (newVal < InnerAuthentication_Min)
                    {
                        newVal = InnerAuthentication_Min;
                    }

                    if (IsValidInnerAuthentication(newVal))
                    {
                        this._DotOneX.InnerAuthentication = newVal;
                    }
                }
                if (_SendNotification)
                {
                    OnPropertyChanged("InnerAuthentication");
                }
            }
        }
        /// <summary>
        /// A null or too-long string is dropped, not truncated. The old value stays, and the
        /// notification still resends it. A 300-char value is ignored.
        /// </summary>
        public string AnonymousIdentity
        {
            get
            {
                return this._DotOneX.AnonymousIdentity;
            }
            set
            {
                // String != compares contents, so assigning an equal string held in a different
                // instance stores nothing. It still raises the notification below.
                if (value != this._DotOneX.AnonymousIdentity)
                {
                    string newVal = value;
                    // Strings get no clamping step. The validator alone decides whether newVal is
                    // stored.
                    if (IsValidAnonymousIdentity(newVal))
                    {
                        this._DotOneX.AnonymousIdentity = newVal;
                    }
                }
                if (_SendNotification)
                {
                    OnPropertyChanged("AnonymousIdentity");
                }
            }
        }
        /// <summary>
        /// Follows the AnonymousIdentity pattern: no trimming or truncation, the validator decides
        /// storage, and the notification fires even when the value is rejected. Identity_Max is 255
        /// chars.
        /// </summary>
        public string Identity
        {
            get
            {
                return this._DotOneX.Identity;
            }
            set
            {
                if (value != this._DotOneX.Identity)
                {
                    string newVal = value;
                    if (IsValidIdentity(newVal))
                    {
                        this._DotOneX.Identity = newVal;
                    }
                }
                if (_SendNotification)
                {
                    OnPropertyChanged("Identity");
                }
            }
        }
        /// <summary>
        /// Same pattern again. The stored text goes out as a UTF8_String command with
        /// Password_PropertyID 66369 whenever this notification reaches the handler.
        /// </summary>
        public string Password
        {
            get
            {
                return this._DotOneX.Password;
            }
            set
            {
                if (value != this._DotOneX.Password)
                {
                    string newVal = value;
                    if (IsValidPassword(newVal))
                    {
                        this._DotOneX.Password = newVal;
                    }
                }
                if (_SendNotification)
                {
                    OnPropertyChanged("Password");
                }
            }
        }
        /// <summary>The user name under the name callers use (Username).</summary>
        public string UserName { get { return Username; } set { Username = value; } }
        /// <summary>
        /// Static aliases for the UserName spelling. They return the Username values, 66368 and
        /// 253.
        /// </summary>
        public static uint UserNamePropertyID { get { return Username_PropertyID; } }
        public static uint UserNameMax { get { return Username_Max; } }

        /// <summary>The certificates in the slots callers index: 0 the CA certificate, 1 the client certificate, 2 the private key.</summary>
        public CCertificate[] Certificate { get { return new[] { CaCert, ClientCert, PrivateKey }; } }

        /// <summary>
        /// UserName forwards here, so setting either spelling raises the "Username" notification
        /// and sends one command.
        /// </summary>
        public string Username
        {
            get
            {
                return this._DotOneX.Username;
            }
            set
            {
                if (value != this._DotOneX.Username)
                {
                    string newVal = value;
                    if (IsValidUsername(newVal))
                    {
                        this._DotOneX.Username = newVal;
                    }
                }
                if (_SendNotification)
                {
                    OnPropertyChanged("Username");
                }
            }
        }
        /// <summary>
        /// Same pattern as Password. Values up to PrivateKeyPassword_Max, 256 chars, can be stored,
        /// and each notification sends the stored text with PropertyID 66370.
        /// </summary>
        public string PrivateKeyPassword
        {
            get
            {
                return this._DotOneX.PrivateKeyPassword;
            }
            set
            {
                if (value != this._DotOneX.PrivateKeyPassword)
                {
                    string newVal = value;
                    if (IsValidPrivateKeyPassword(newVal))
                    {
                        this._DotOneX.PrivateKeyPassword = newVal;
                    }
                }
                if (_SendNotification)
                {
                    OnPropertyChanged("PrivateKeyPassword");
                }
            }
        }
        /// <summary>Room and stack addresses are the LocationID under the names callers use.</summary>
        public CLocationID RoomLocationID { get { return LocationID; } set { LocationID = value; } }
        /// <summary>
        /// All three names share the _LocationID field. Setting StackLocationID or RoomLocationID
        /// also changes where every later command from the handler is addressed.
        /// </summary>
        public CLocationID StackLocationID { get { return LocationID; } set { LocationID = value; } }
        /// <summary>
        /// Replaces the reference only, with no notification and no command.
        /// </summary>
        public CLocationID LocationID
        {
            get
            {
                return this._LocationID;
            }
            set
            {
                // The handler reads LocationID at send time, so a replacement applies from the
                // next notification. Commands already sent keep the address they had.
                this._LocationID = value;
            }
        }
        /// <summary>
        /// The same applies to all three certificate setters. The new instance does not receive
        /// this object's AllowSendingCommands, CommandConsumer or EditMode.
        /// </summary>
        public CCertificate CaCert
        {
            get
            {
                return this._CaCert;
            }
            set
            {
                // Certificate returns whatever is stored here, so a replaced instance shows up in
                // slot 0 on the next get.
                this._CaCert = value;
            }
        }
        public CCertificate ClientCert
        {
            get
            {
                return this._ClientCert;
            }
            set
            {
                this._ClientCert = value;
            }
        }
        public CCertificate PrivateKey
        {
            get
            {
                return this._PrivateKey;
            }
            set
            {
                this._PrivateKey = value;
            }
        }
        #endregion



        #region IRRoomRObj constants

        /// <summary>
        /// Enable limits: the setter clamps into 0 through 2, and the step is 1. Enable_Default is
        /// 0, the same value the zeroed struct field already holds.
        /// </summary>
        public static byte Enable_Max
        {
            get { return 0x02; }
        }
        public static byte Enable_Min
        {
            get { return 0x00; }
        }
        public static byte Enable_Default
        {
            get { return 0x00; }
        }
        public static byte Enable_Increment
        {
            get { return 0x01; }
        }
        public static byte Enable_Precision
        {
            get { return 0x01; }
        }
        public static bool Enable_ReadOnly
        {
            get { return false; }
        }
        public static uint Enable_ArrayCount
        {
            get { return 0x00; }
        }
        public static string Enable_Description
        {
            get { return "Enable will state whether or not to Enable the item."; }
        }
        /// <summary>
        /// Every *_PropertyID must match the case labels in GetValue and SetValue, and the handler
        /// sends it with each command.
        /// </summary>
        public static uint EnablePropertyID { get { return Enable_PropertyID; } }
        public static uint Enable_PropertyID
        {
            get { return 178; }
        }
        /// <summary>
        /// Max 0xFF lets the setter pass values beyond the four codes listed in
        /// DotOneXAuthType_Description. Only IsValidDotOneXAuthType can turn those away.
        /// </summary>
        public static byte DotOneXAuthType_Max
        {
            get { return 0xFF; }
        }
        public static byte DotOneXAuthType_Min
        {
            get { return 0x00; }
        }
        public static byte DotOneXAuthType_Default
        {
            get { return 0x00; }
        }
        public static byte DotOneXAuthType_Increment
        {
            get { return 0x01; }
        }
        public static byte DotOneXAuthType_Precision
        {
            get { return 0x01; }
        }
        public static bool DotOneXAuthType_ReadOnly
        {
            get { return false; }
        }
        public static uint DotOneXAuthType_ArrayCount
        {
            get { return 0x00; }
        }
        public static string DotOneXAuthType_Description
        {
            get { return "DotOneXAuthType is the authorization type used for 802.1X authentication. 0=MD5, 1=TTLS, 2=PEAP, 3=MSCHAPV2"; }
        }
        public static uint DotOneXAuthTypePropertyID { get { return DotOneXAuthType_PropertyID; } }
        /// <summary>
        /// The byte properties use IDs 343 through 345, and the two identity strings continue at
        /// 346 and 347. Enable alone sits at 178.
        /// </summary>
        public static uint DotOneXAuthType_PropertyID
        {
            get { return 343; }
        }
        public static byte PEAPVersion_Max
        {
            get { return 0x01; }
        }
        public static byte PEAPVersion_Min
        {
            get { return 0x00; }
        }
        public static byte PEAPVersion_Default
        {
            get { return 0x00; }
        }
        public static byte PEAPVersion_Increment
        {
            get { return 0x01; }
        }
        public static byte PEAPVersion_Precision
        {
            get { return 0x01; }
        }
        public static bool PEAPVersion_ReadOnly
        {
            get { return false; }
        }
        public static uint PEAPVersion_ArrayCount
        {
            get { return 0x00; }
        }
        public static string PEAPVersion_Description
        {
            get { return "PEAPVersion is the PEAP version that is wanted. 0=V0, 1=V1"; }
        }
        public static uint PEAPVersionPropertyID { get { return PEAPVersion_PropertyID; } }
        public static uint PEAPVersion_PropertyID
        {
            get { return 344; }
        }
        /// <summary>
        /// Max 5 matches the six codes, 0 through 5, that InnerAuthentication_Description lists.
        /// </summary>
        public static byte InnerAuthentication_Max
        {
            get { return 0x05; }
        }
        public static byte InnerAuthentication_Min
        {
            get { return 0x00; }
        }
        public static byte InnerAuthentication_Default
        {
            get { return 0x00; }
        }
        public static byte InnerAuthentication_Increment
        {
            get { return 0x01; }
        }
        public static byte InnerAuthentication_Precision
        {
            get { return 0x01; }
        }
        public static bool InnerAuthentication_ReadOnly
        {
            get { return false; }
        }
        public static uint InnerAuthentication_ArrayCount
        {
            get { return 0x00; }
        }
        public static string InnerAuthentication_Description
        {
            get { return "InnerAuthentication is the type of authentication to use when 802.1x is set to PEAP or TTLS. 0=PAP, 1=MSCHAP, 2=MSCHAPv2, 3=CHAP, 4=MD5, 5=GTC"; }
        }
        public static uint InnerAuthenticationPropertyID { get { return InnerAuthentication_PropertyID; } }
        public static uint InnerAuthentication_PropertyID
        {
            get { return 345; }
        }
        /// <summary>
        /// String Min and Max are lengths in chars, enforced by the IsValid* methods.
        /// </summary>
        public static uint AnonymousIdentityMax { get { return AnonymousIdentity_Max; } }
        public static uint AnonymousIdentity_Max
        {
            get { return 0xFF; }
        }
        public static uint AnonymousIdentityMin { get { return AnonymousIdentity_Min; } }
        public static uint AnonymousIdentity_Min
        {
            get { return 0x00; }
        }
        /// <summary>
        /// A string "0", which differs from the empty string the constructor writes before
        /// SetDefaultValues runs.
        /// </summary>
        public static string AnonymousIdentity_Default
        {
            get { return "0"; }
        }
        public static uint AnonymousIdentityIncrement { get { return AnonymousIdentity_Increment; } }
        public static uint AnonymousIdentity_Increment
        {
            get { return 0x01; }
        }
        public static byte AnonymousIdentity_Precision
        {
            get { return 0x01; }
        }
        public static bool AnonymousIdentity_ReadOnly
        {
            get { return false; }
        }
        public static uint AnonymousIdentity_ArrayCount
        {
            get { return 0x00; }
        }
        public static string AnonymousIdentity_Description
        {
            get { return "AnonymousIdentity will hold the string used to state the idendity is anonymous."; }
        }
        public static uint AnonymousIdentityPropertyID { get { return AnonymousIdentity_PropertyID; } }
        public static uint AnonymousIdentity_PropertyID
        {
            get { return 346; }
        }
        public static uint IdentityMax { get { return Identity_Max; } }
        public static uint Identity_Max
        {
            get { return 0xFF; }
        }
        public static uint Identity_Min
        {
            get { return 0x00; }
        }
        public static string Identity_Default
        {
            get { return "0"; }
        }
        public static uint Identity_Increment
        {
            get { return 0x01; }
        }
        public static byte Identity_Precision
        {
            get { return 0x01; }
        }
        public static bool Identity_ReadOnly
        {
            get { return false; }
        }
        public static uint Identity_ArrayCount
        {
            get { return 0x00; }
        }
        public static string Identity_Description
        {
            get { return "Identity is the string used to identify credentials on an 802.1x network."; }
        }
        public static uint IdentityPropertyID { get { return Identity_PropertyID; } }
        public static uint Identity_PropertyID
        {
            get { return 347; }
        }
        /// <summary>
        /// 0x0100 is 256 chars.
        /// </summary>
        public static uint PasswordMax { get { return Password_Max; } }
        public static uint Password_Max
        {
            get { return 0x0100; }
        }
        public static uint Password_Min
        {
            get { return 0x00; }
        }
        /// <summary>
        /// Password, Username and PrivateKeyPassword share the default string "1", while the two
        /// identity strings default to "0".
        /// </summary>
        public static string Password_Default
        {
            get { return "1"; }
        }
        public static uint Password_Increment
        {
            get { return 0x01; }
        }
        public static byte Password_Precision
        {
            get { return 0x01; }
        }
        public static bool Password_ReadOnly
        {
            get { return false; }
        }
        public static uint Password_ArrayCount
        {
            get { return 0x00; }
        }
        public static string Password_Description
        {
            get { return "Password is the other part of the credentials"; }
        }
        public static uint PasswordPropertyID { get { return Password_PropertyID; } }
        /// <summary>
        /// The three credential strings take IDs 66368 through 66370: Username, then Password, then
        /// PrivateKeyPassword.
        /// </summary>
        public static uint Password_PropertyID
        {
            get { return 66369; }
        }
        /// <summary>
        /// 0xFD is 253 chars.
        /// </summary>
        public static uint Username_Max
        {
            get { return 0xFD; }
        }
        public static uint Username_Min
        {
            get { return 0x00; }
        }
        public static string Username_Default
        {
            get { return "1"; }
        }
        public static uint Username_Increment
        {
            get { return 0x01; }
        }
        public static byte Username_Precision
        {
            get { return 0x01; }
        }
        public static bool Username_ReadOnly
        {
            get { return false; }
        }
        public static uint Username_ArrayCount
        {
            get { return 0x00; }
        }
        public static string Username_Description
        {
            get { return "Username is the name of the user for credentials purposes."; }
        }
        public static uint Username_PropertyID
        {
            get { return 66368; }
        }
        public static uint PrivateKeyPasswordMax { get { return PrivateKeyPassword_Max; } }
        public static uint PrivateKeyPassword_Max
        {
            get { return 0x0100; }
        }
        public static uint PrivateKeyPassword_Min
        {
            get { return 0x00; }
        }
        public static string PrivateKeyPassword_Default
        {
            get { return "1"; }
        }
        public static uint PrivateKeyPassword_Increment
        {
            get { return 0x01; }
        }
        public static byte PrivateKeyPassword_Precision
        {
            get { return 0x01; }
        }
        public static bool PrivateKeyPassword_ReadOnly
        {
            get { return false; }
        }
        public static uint PrivateKeyPassword_ArrayCount
        {
            get { return 0x00; }
        }
        public static string PrivateKeyPassword_Description
        {
            get { return "PrivateKeyPasswordis the password for the private key."; }
        }
        public static uint PrivateKeyPasswordPropertyID { get { return PrivateKeyPassword_PropertyID; } }
        public static uint PrivateKeyPassword_PropertyID
        {
            get { return 66370; }
        }
        #endregion
        #region IRRoomRObj Extension

        /// <summary>
        /// Only the copy, SPayload and byte[] constructors call this.
        /// </summary>
        private void ExtInitializer()
        {
            // Each call adds another subscription. Calling this twice on one object would make
            // every notification send each command twice.
            PropertyChanged += new PropertyChangedEventHandler(CDotOneX_PropertyChanged);
        }

        /// <summary>
        /// Delegate removal matches by target and method, so a new delegate instance detaches the
        /// one added in ExtInitializer.
        /// </summary>
        public void Dispose()
        {
            // Removing a handler that was never added does nothing, so Dispose on a
            // default-constructed object has no effect. After Dispose, notifications still reach
            // any other subscribers but send no commands.
            PropertyChanged -= new PropertyChangedEventHandler(CDotOneX_PropertyChanged);
        }

        /// <summary>
        /// Turns each property notification into one set-value command addressed by LocationID. It
        /// acts only when sending is allowed, EditMode is Runtime and a consumer is set.
        /// Certificate and LocationID changes are not sent from here.
        /// </summary>
        private void CDotOneX_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            // All three conditions are read on every notification. Changing AllowSendingCommands,
            // EditMode or the consumer takes effect on the next change, with no need to reattach
            // the handler.
            if (AllowSendingCommands && EditMode == EEditMode.Runtime && CommandConsumer != null)
            {
                // A sender that is not a CDotOneX is ignored.
                CDotOneX _this = sender as CDotOneX;
                if (_this != null)
                {
                    IRCommand cmd = null;
                    // A name with no case here, including any raised for a certificate or
                    // LocationID, falls to default and sends nothing.
                    switch (e.PropertyName)
                    {
                        case "Enable":
                            {
                                // Byte fields are sent as UInt_8 and strings as UTF8_String, each
                                // with its matching *_PropertyID.
                                cmd = ExtPacketHelpers.GenerateSetValueIRCommand(_this.LocationID, Enable_PropertyID, Constants.EDataType.UInt_8, _this.Enable);
                                CommandConsumer.SendCommand(cmd);
                            }
                            break;
                        case "DotOneXAuthType":
                            {
                                cmd = ExtPacketHelpers.GenerateSetValueIRCommand(_this.LocationID, DotOneXAuthType_PropertyID, Constants.EDataType.UInt_8, _this.DotOneXAuthType);
                                CommandConsumer.SendCommand(cmd);
                            }
                            break;
                        case "Password":
                            {
                                // The order of the single-property cases has no effect. Only the
                                // "DotOneX" case below fixes an order for sending.
                                cmd = ExtPacketHelpers.GenerateSetValueIRCommand(_this.LocationID, Password_PropertyID, Constants.EDataType.UTF8_String, _this.Password);
                                CommandConsumer.SendCommand(cmd);
                            }
                            break;
                        case "Username":
                            {
                                cmd = ExtPacketHelpers.GenerateSetValueIRCommand(_this.LocationID, Username_PropertyID, Constants.EDataType.UTF8_String, _this.Username);
                                CommandConsumer.SendCommand(cmd);
                            }
                            break;
                        case "PEAPVersion":
                            {
                                cmd = ExtPacketHelpers.GenerateSetValueIRCommand(_this.LocationID, PEAPVersion_PropertyID, Constants.EDataType.UInt_8, _this.PEAPVersion);
                                CommandConsumer.SendCommand(cmd);
                            }
                            break;
                        case "InnerAuthentication":
                            {
                                cmd = ExtPacketHelpers.GenerateSetValueIRCommand(_this.LocationID, InnerAuthentication_PropertyID, Constants.EDataType.UInt_8, _this.InnerAuthentication);
                                CommandConsumer.SendCommand(cmd);
                            }
                            break;
                        case "AnonymousIdentity":
                            {
                                cmd = ExtPacketHelpers.GenerateSetValueIRCommand(_this.LocationID, AnonymousIdentity_PropertyID, Constants.EDataType.UTF8_String, _this.AnonymousIdentity);
                                CommandConsumer.SendCommand(cmd);
                            }
                            break;
                        case "Identity":
                            {
                                cmd = ExtPacketHelpers.GenerateSetValueIRCommand(_this.LocationID, Identity_PropertyID, Constants.EDataType.UTF8_String, _this.Identity);
                                CommandConsumer.SendCommand(cmd);
                            }
                            break;
                        case "PrivateKeyPassword":
                            {
                                cmd = ExtPacketHelpers.GenerateSetValueIRCommand(_this.LocationID, PrivateKeyPassword_PropertyID, Constants.EDataType.UTF8_String, _this.PrivateKeyPassword);
                                CommandConsumer.SendCommand(cmd);
                            }
                            break;
                        // Raised after a silent payload or XML load. It sends all nine values, one
                        // command each, in this fixed order.
                        case "DotOneX":
                            {
                                // This order follows the switch above, not the property
                                // declarations, so the device receives Password and Username
                                // before PEAPVersion. A consumer that needs Enable first gets it,
                                // because Enable is sent first.
                                cmd = ExtPacketHelpers.GenerateSetValueIRCommand(_this.LocationID, Enable_PropertyID, Constants.EDataType.UInt_8, _this.Enable);
                                CommandConsumer.SendCommand(cmd);
                                cmd = ExtPacketHelpers.GenerateSetValueIRCommand(_this.LocationID, DotOneXAuthType_PropertyID, Constants.EDataType.UInt_8, _this.DotOneXAuthType);
                                CommandConsumer.SendCommand(cmd);
                                cmd = ExtPacketHelpers.GenerateSetValueIRCommand(_this.LocationID, Password_PropertyID, Constants.EDataType.UTF8_String, _this.Password);
                                CommandConsumer.SendCommand(cmd);
                                cmd = ExtPacketHelpers.GenerateSetValueIRCommand(_this.LocationID, Username_PropertyID, Constants.EDataType.UTF8_String, _this.Username);
                                CommandConsumer.SendCommand(cmd);
                                cmd = ExtPacketHelpers.GenerateSetValueIRCommand(_this.LocationID, PEAPVersion_PropertyID, Constants.EDataType.UInt_8, _this.PEAPVersion);
                                CommandConsumer.SendCommand(cmd);
                                cmd = ExtPacketHelpers.GenerateSetValueIRCommand(_this.LocationID, InnerAuthentication_PropertyID, Constants.EDataType.UInt_8, _this.InnerAuthentication);
                                CommandConsumer.SendCommand(cmd);
                                cmd = ExtPacketHelpers.GenerateSetValueIRCommand(_this.LocationID, AnonymousIdentity_PropertyID, Constants.EDataType.UTF8_String, _this.AnonymousIdentity);
                                CommandConsumer.SendCommand(cmd);
                                cmd = ExtPacketHelpers.GenerateSetValueIRCommand(_this.LocationID, Identity_PropertyID, Constants.EDataType.UTF8_String, _this.Identity);
                                CommandConsumer.SendCommand(cmd);
                                cmd = ExtPacketHelpers.GenerateSetValueIRCommand(_this.LocationID, PrivateKeyPassword_PropertyID, Constants.EDataType.UTF8_String, _this.PrivateKeyPassword);
                                CommandConsumer.SendCommand(cmd);
                            }
                            break;
                        // Unmatched names are ignored, so a misspelled OnPropertyChanged argument
                        // fails silently rather than throwing.
                        default:
                            break;
                    }

                }
            }
        }


        /// <summary>
        /// Starts null, so the handler sends nothing until a consumer is assigned. The same
        /// instance is handed to all three certificates.
        /// </summary>
        private ICommandConsumer _commandConsumer;
        /// <summary>
        /// Starts as the zero value of EEditMode. Commands flow only once this is set to Runtime.
        /// </summary>
        private EEditMode _editMode;

        /// <summary>
        /// This and the next two setters push the value to the three certificates but not to
        /// LocationID.
        /// </summary>
        public bool AllowSendingCommands
        {
            get { return _allowSendingCommands; }
            set
            {
                _allowSendingCommands = value;
                // The field is written first, then each child. Each certificate must be non-null
                // here, because its member is written directly.
                CaCert.AllowSendingCommands = value;
                ClientCert.AllowSendingCommands = value;
                PrivateKey.AllowSendingCommands = value;
            }
        }
        /// <summary>
        /// A null consumer stops this object's handler from sending anything.
        /// </summary>
        public ICommandConsumer CommandConsumer
        {
            get { return _commandConsumer; }
            set
            {
                // All three certificates get this same consumer instance. Commands from this
                // object and from its certificates then reach one consumer.
                _commandConsumer = value;
                CaCert.CommandConsumer = value;
                ClientCert.CommandConsumer = value;
                PrivateKey.CommandConsumer = value;
            }
        }
        public EEditMode EditMode
        {
            get { return _editMode; }
            set
            {
                // The children follow this value only at the moment it is set. A certificate
                // assigned later keeps whatever EditMode it already had until this setter runs
                // again.
                _editMode = value;
                CaCert.EditMode = value;
                ClientCert.EditMode = value;
                PrivateKey.EditMode = value;
            }
        }

        /// <summary>
        /// Sending is on by default. A command still needs a consumer and EditMode set to Runtime.
        /// </summary>
        private bool _allowSendingCommands = true;
        #endregion
    }
}
