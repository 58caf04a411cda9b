/*
 * Presents a VoIP settings model to a view. Almost every property reads or writes a same-named
 * member of a VoipSettingsModel that the class creates itself, and most editable values come with
 * read-only Max, Min and Increment companions taken from that model. Model notifications are
 * re-raised under the same name, and some also raise derived names such as CodecItems and
 * IsVDXVoipAvailable. Codec order is shown as three rows built from three priority bytes, and the
 * up and down commands swap two of those bytes. Other commands load or clear certificate files
 * through the model and ask it to restart VoIP, and NavigateTo picks a tab from an audit issue.
 */
using System;
using ViewModelSupport;
using CommonUI.Helpers;
using System.Collections.Generic;
using System.ComponentModel;
using CommonUI.Interfaces;
using Microsoft.Win32;
using System.IO;
using System.Linq;

namespace CommonUI.ViewModels
{
    /// <summary>
    /// Setters here only write to the model and do not raise PropertyChanged themselves, so the
    /// view refreshes only when the model raises PropertyChanged with a name that matches a
    /// property of this class.
    /// </summary>
    public class VoipSettingsVM : ViewModelBase, INavigator, IViewProvider
    {
        /// <summary>
        /// Backing value for SelectedTabIndex; it starts at the first tab, and NavigateTo sets it
        /// to 3 or 5.
        /// </summary>
        private int _selectedTabIndex = 0;
        /// <summary>
        /// Null until ZalviroIPPhoneDevPropsVM is first read.
        /// </summary>
        private ZalviroIPPhoneDevicePropsVM _ZalviroIPPhoneDevPropsVM;

        /// <summary>
        /// The model is created here rather than passed in, and receives its data later through
        /// SetDataModelObject; the subscription made here is removed in Dispose.
        /// </summary>
        public VoipSettingsVM()
            : base()
        {
            this.Model = new Models.VoipSettingsModel();
            // Without this handler, changes made inside the model, including those from
            // SetDataModelObject and the certificate methods, would never reach the view.
            this.Model.PropertyChanged += Model_PropertyChanged;
        }

        /// <summary>
        /// Removes the handler before base disposal so the model's event no longer holds a
        /// reference to this view model.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // Unsubscribes from whatever Model holds at this moment, which is the instance
            // subscribed in the constructor only if Model has not been replaced since.
            this.Model.PropertyChanged -= Model_PropertyChanged;
            base.Dispose(disposing);
        }

        /// <summary>
        /// Forwards each model notification, then adds notifications for properties computed from
        /// several model values, which the model cannot name itself.
        /// </summary>
        void Model_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            // Raised first under the model's own name, so pass-through properties such as
            // DNSServerPort or DialPlan refresh without a case of their own below.
            this.RaisePropertyChanged(e.PropertyName);

            switch (e.PropertyName)
            {
                // CodecItems is rebuilt from all three priority bytes, so a change to any one must
                // announce the whole list; a swap in MoveCodecPriority writes two priorities, so
                // between the two writes two codecs briefly share one priority.
                case nameof(Model.Codec722Priority):
                case nameof(Model.CodecALawPriority):
                case nameof(Model.CodecULawPriority):
                    this.RaisePropertyChanged(nameof(CodecItems));
                    break;

                // IsVDXVoipAvailable also reads Model.CurrentDeviceType, but only a change to the
                // allocation flag triggers its refresh in this handler.
                case nameof(Model.IsZalviroPhoneAllocated):
                    this.RaisePropertyChanged(nameof(IsVDXVoipAvailable));
                    break;
            }
        }

        /// <summary>
        /// Raises a notification on every set, even when the value is unchanged.
        /// </summary>
        public int SelectedTabIndex
        {
            get { return _selectedTabIndex; }
            set
            {
                _selectedTabIndex = value;
                this.RaisePropertyChanged(nameof(SelectedTabIndex));
            }
        }

        /// <summary>
        /// Protected with a protected setter; the constructor's subscription and Dispose's
        /// unsubscription both act on whatever this holds at the time they run.
        /// </summary>
        protected Models.VoipSettingsModel Model { get; set; }

        /// <summary>
        /// Like every editable number below, the getter and setter only delegate to the model; this
        /// class never checks a value against its Min, Max or Increment companions.
        /// </summary>
        public UInt16 DNSServerPort
        {
            get
            {
                return this.Model.DNSServerPort;
            }
            set
            {
                this.Model.DNSServerPort = value;
            }
        }
        /// <summary>
        /// Read-only limit from the model; this and the matching Min and Increment exist for
        /// whoever edits DNSServerPort, and nothing here applies them to the setter.
        /// </summary>
        public UInt16 DNSServerPortMax
        {
            get
            {
                return this.Model.DNSServerPortMax;
            }
        }
        public UInt16 DNSServerPortMin
        {
            get
            {
                return this.Model.DNSServerPortMin;
            }
        }
        public UInt16 DNSServerPortIncrement
        {
            get
            {
                return this.Model.DNSServerPortIncrement;
            }
        }
        /// <summary>
        /// A byte-wide value, so its Min and Max companions are bytes as well; each property's
        /// width follows the model member it wraps.
        /// </summary>
        public byte MaxDNSDomains
        {
            get
            {
                return this.Model.MaxDNSDomains;
            }
            set
            {
                this.Model.MaxDNSDomains = value;
            }
        }
        public byte MaxDNSDomainsMax
        {
            get
            {
                return this.Model.MaxDNSDomainsMax;
            }
        }
        public byte MaxDNSDomainsMin
        {
            get
            {
                return this.Model.MaxDNSDomainsMin;
            }
        }
        /// <summary>
        /// Ports for the primary stack are UInt32 here while DNSServerPort is UInt16, so the Max,
        /// Min and Increment companions of each use the same width as their value.
        /// </summary>
        public UInt32 StackTcpPort
        {
            get
            {
                return this.Model.StackTcpPort;
            }
            set
            {
                this.Model.StackTcpPort = value;
            }
        }
        public UInt32 StackTcpPortMax
        {
            get
            {
                return this.Model.StackTcpPortMax;
            }
        }
        public UInt32 StackTcpPortMin
        {
            get
            {
                return this.Model.StackTcpPortMin;
            }
        }
        public UInt32 StackTcpPortIncrement
        {
            get
            {
                return this.Model.StackTcpPortIncrement;
            }
        }
        public UInt32 StackUdpPort
        {
            get
            {
                return this.Model.StackUdpPort;
            }
            set
            {
                this.Model.StackUdpPort = value;
            }
        }
        public UInt32 StackUdpPortMax
        {
            get
            {
                return this.Model.StackUdpPortMax;
            }
        }
        public UInt32 StackUdpPortMin
        {
            get
            {
                return this.Model.StackUdpPortMin;
            }
        }
        public UInt32 StackUdpPortIncrement
        {
            get
            {
                return this.Model.StackUdpPortIncrement;
            }
        }
        /// <summary>
        /// String settings pair with a single Max value and have no Min or Increment companion.
        /// </summary>
        public string UserDomain
        {
            get
            {
                return this.Model.UserDomain;
            }
            set
            {
                this.Model.UserDomain = value;
            }
        }
        public UInt32 UserDomainMax
        {
            get
            {
                return this.Model.UserDomainMax;
            }
        }
        /// <summary>
        /// The spelling Registar is shared with the model members it wraps, and the forwarding in
        /// Model_PropertyChanged depends on the names matching exactly.
        /// </summary>
        public string RegistarAddress
        {
            get
            {
                return this.Model.RegistarAddress;
            }
            set
            {
                this.Model.RegistarAddress = value;
            }
        }
        public UInt32 RegistarAddressMax
        {
            get
            {
                return this.Model.RegistarAddressMax;
            }
        }
        public UInt32 RegistarPort
        {
            get
            {
                return this.Model.RegistarPort;
            }
            set
            {
                this.Model.RegistarPort = value;
            }
        }
        public UInt32 RegistarPortMax
        {
            get
            {
                return this.Model.RegistarPortMax;
            }
        }
        public UInt32 RegistarPortMin
        {
            get
            {
                return this.Model.RegistarPortMin;
            }
        }
        public UInt32 RegistarPortIncrement
        {
            get
            {
                return this.Model.RegistarPortIncrement;
            }
        }
        public string OutboundProxyAddress
        {
            get
            {
                return this.Model.OutboundProxyAddress;
            }
            set
            {
                this.Model.OutboundProxyAddress = value;
            }
        }
        public UInt32 OutboundProxyAddressMax
        {
            get
            {
                return this.Model.OutboundProxyAddressMax;
            }
        }
        public UInt32 OutboundProxyPort
        {
            get
            {
                return this.Model.OutboundProxyPort;
            }
            set
            {
                this.Model.OutboundProxyPort = value;
            }
        }
        public UInt32 OutboundProxyPortMax
        {
            get
            {
                return this.Model.OutboundProxyPortMax;
            }
        }
        public UInt32 OutboundProxyPortMin
        {
            get
            {
                return this.Model.OutboundProxyPortMin;
            }
        }
        public UInt32 OutboundProxyPortIncrement
        {
            get
            {
                return this.Model.OutboundProxyPortIncrement;
            }
        }

        /// <summary>
        /// Stored as a byte exactly as the model holds it; TransportTypeList supplies the text
        /// entries, and any match between this byte and a list position depends on the order that
        /// helper returns.
        /// </summary>
        public byte TransportType
        {
            get
            {
                return this.Model.TransportType;
            }
            set
            {
                this.Model.TransportType = value;
            }
        }
        /// <summary>
        /// Builds a new list from the ETransportType enum through PropertyHelpers on every read;
        /// nothing is cached.
        /// </summary>
        public List<string> TransportTypeList
        {
            get
            {
                return CommonUI.Helpers.PropertyHelpers.EnumToResourceStringList(typeof(DmsProtocol_V1.ETransportType));
            }
        }
        /// <summary>
        /// Passed straight to the model; nothing in this class enables or disables the outbound
        /// proxy fields based on it.
        /// </summary>
        public bool ObpEnable
        {
            get
            {
                return this.Model.ObpEnable;
            }
            set
            {
                this.Model.ObpEnable = value;
            }
        }
        public UInt32 StackTlsPort
        {
            get
            {
                return this.Model.StackTlsPort;
            }
            set
            {
                this.Model.StackTlsPort = value;
            }
        }
        public UInt32 StackTlsPortMax
        {
            get
            {
                return this.Model.StackTlsPortMax;
            }
        }
        public UInt32 StackTlsPortMin
        {
            get
            {
                return this.Model.StackTlsPortMin;
            }
        }
        public UInt32 StackTlsPortIncrement
        {
            get
            {
                return this.Model.StackTlsPortIncrement;
            }
        }
        /// <summary>
        /// Byte selection paired with DtmfRelayList, which is built from the EDtmfRelay enum in the
        /// same way as TransportTypeList.
        /// </summary>
        public byte DtmfRelay
        {
            get
            {
                return this.Model.DtmfRelay;
            }
            set
            {
                this.Model.DtmfRelay = value;
            }
        }
        /// <summary>
        /// A fresh list from the EDtmfRelay enum on each read.
        /// </summary>
        public List<string> DtmfRelayList
        {
            get
            {
                return CommonUI.Helpers.PropertyHelpers.EnumToResourceStringList(typeof(DmsProtocol_V1.EDtmfRelay));
            }
        }
        /// <summary>
        /// Together with RtpRange below, this is a start value and a range held as two separate
        /// model members; no check here keeps their sum within any bound.
        /// </summary>
        public UInt32 RtpStartPort
        {
            get
            {
                return Model.RtpStartPort;
            }
            set
            {
                Model.RtpStartPort = value;
            }
        }
        public UInt32 RtpStartPortMax
        {
            get
            {
                return this.Model.RtpStartPortMax;
            }
        }
        public UInt32 RtpStartPortMin
        {
            get
            {
                return this.Model.RtpStartPortMin;
            }
        }
        public UInt32 RtpStartPortIncrement
        {
            get
            {
                return this.Model.RtpStartPortIncrement;
            }
        }
        /// <summary>
        /// Passed straight through; its Min, Max and Increment come from the model like the other
        /// numeric settings.
        /// </summary>
        public UInt32 RtpRange
        {
            get
            {
                return this.Model.RtpRange;
            }
            set
            {
                this.Model.RtpRange = value;
            }
        }
        public UInt32 RtpRangeMax
        {
            get
            {
                return this.Model.RtpRangeMax;
            }
        }
        public UInt32 RtpRangeMin
        {
            get
            {
                return this.Model.RtpRangeMin;
            }
        }
        public UInt32 RtpRangeIncrement
        {
            get
            {
                return this.Model.RtpRangeIncrement;
            }
        }
        /// <summary>
        /// The SIP and RTP tagging values are separate byte settings with their own limits, and
        /// neither is checked against the other.
        /// </summary>
        public byte SipDscpPacketTagging
        {
            get
            {
                return this.Model.SipDscpPacketTagging;
            }
            set
            {
                this.Model.SipDscpPacketTagging = value;
            }
        }
        public byte SipDscpPacketTaggingMax
        {
            get
            {
                return this.Model.SipDscpPacketTaggingMax;
            }
        }
        public byte SipDscpPacketTaggingMin
        {
            get
            {
                return this.Model.SipDscpPacketTaggingMin;
            }
        }
        public byte SipDscpPacketTaggingIncrement
        {
            get
            {
                return this.Model.SipDscpPacketTaggingIncrement;
            }
        }
        public byte RtpDscpPacketTagging
        {
            get
            {
                return this.Model.RtpDscpPacketTagging;
            }
            set
            {
                this.Model.RtpDscpPacketTagging = value;
            }
        }
        public byte RtpDscpPacketTaggingMax
        {
            get
            {
                return this.Model.RtpDscpPacketTaggingMax;
            }
        }
        public byte RtpDscpPacketTaggingMin
        {
            get
            {
                return this.Model.RtpDscpPacketTaggingMin;
            }
        }
        public byte RtpDscpPacketTaggingIncrement
        {
            get
            {
                return this.Model.RtpDscpPacketTaggingIncrement;
            }
        }
        /// <summary>
        /// Held as UInt32 here, unlike the byte-wide tagging values above, because it mirrors the
        /// model member's type.
        /// </summary>
        public UInt32 RtpVLanPriority
        {
            get
            {
                return this.Model.RtpVLanPriority;
            }
            set
            {
                this.Model.RtpVLanPriority = value;
            }
        }
        public UInt32 RtpVLanPriorityMax
        {
            get
            {
                return this.Model.RtpVLanPriorityMax;
            }
        }
        public UInt32 RtpVLanPriorityMin
        {
            get
            {
                return this.Model.RtpVLanPriorityMin;
            }
        }
        public UInt32 RtpVLanPriorityIncrement
        {
            get
            {
                return this.Model.RtpVLanPriorityIncrement;
            }
        }
        /// <summary>
        /// Registration and un-registration expiry are independent values; this class keeps no
        /// relation between them.
        /// </summary>
        public UInt32 RegistrationExpire_inSec
        {
            get
            {
                return this.Model.RegistrationExpire_inSec;
            }
            set
            {
                this.Model.RegistrationExpire_inSec = value;
            }
        }
        public UInt32 RegistrationExpire_inSecMax
        {
            get
            {
                return this.Model.RegistrationExpire_inSecMax;
            }
        }
        public UInt32 RegistrationExpire_inSecMin
        {
            get
            {
                return this.Model.RegistrationExpire_inSecMin;
            }
        }
        public UInt32 RegistrationExpire_inSecIncrement
        {
            get
            {
                return this.Model.RegistrationExpire_inSecIncrement;
            }
        }
        public UInt32 UnRegistrationExpire_inSec
        {
            get
            {
                return this.Model.UnRegistrationExpire_inSec;
            }
            set
            {
                this.Model.UnRegistrationExpire_inSec = value;
            }
        }
        public UInt32 UnRegistrationExpire_inSecMax
        {
            get
            {
                return this.Model.UnRegistrationExpire_inSecMax;
            }
        }
        public UInt32 UnRegistrationExpire_inSecMin
        {
            get
            {
                return this.Model.UnRegistrationExpire_inSecMin;
            }
        }
        public UInt32 UnRegistrationExpire_inSecIncrement
        {
            get
            {
                return this.Model.UnRegistrationExpire_inSecIncrement;
            }
        }
        public UInt32 DialToneDuration_inMSec
        {
            get
            {
                return this.Model.DialToneDuration_inMSec;
            }
            set
            {
                this.Model.DialToneDuration_inMSec = value;
            }
        }
        public UInt32 DialToneDuration_inMSecMax
        {
            get
            {
                return this.Model.DialToneDuration_inMSecMax;
            }
        }
        public UInt32 DialToneDuration_inMSecMin
        {
            get
            {
                return this.Model.DialToneDuration_inMSecMin;
            }
        }
        public UInt32 DialToneDuration_inMSecIncrement
        {
            get
            {
                return this.Model.DialToneDuration_inMSecIncrement;
            }
        }
        /// <summary>
        /// A plain flag with no limit companions, unlike the numeric session timer values that
        /// follow.
        /// </summary>
        public bool SessionTimerRefreshByUpdate
        {
            get
            {
                return this.Model.SessionTimerRefreshByUpdate;
            }
            set
            {
                this.Model.SessionTimerRefreshByUpdate = value;
            }
        }
        /// <summary>
        /// The minimum-allowed and session-expires values are stored separately; no ordering
        /// between them is enforced here.
        /// </summary>
        public UInt32 SessionTimerMinimumAllowed
        {
            get
            {
                return this.Model.SessionTimerMinimumAllowed;
            }
            set
            {
                this.Model.SessionTimerMinimumAllowed = value;
            }
        }
        public UInt32 SessionTimerMinimumAllowedMax
        {
            get
            {
                return this.Model.SessionTimerMinimumAllowedMax;
            }
        }
        public UInt32 SessionTimerMinimumAllowedMin
        {
            get
            {
                return this.Model.SessionTimerMinimumAllowedMin;
            }
        }
        public UInt32 SessionTimerMinimumAllowedIncrement
        {
            get
            {
                return this.Model.SessionTimerMinimumAllowedIncrement;
            }
        }
        public UInt32 SessionTimerSessionExpires
        {
            get
            {
                return this.Model.SessionTimerSessionExpires;
            }
            set
            {
                this.Model.SessionTimerSessionExpires = value;
            }
        }
        public UInt32 SessionTimerSessionExpiresMax
        {
            get
            {
                return this.Model.SessionTimerSessionExpiresMax;
            }
        }
        public UInt32 SessionTimerSessionExpiresMin
        {
            get
            {
                return this.Model.SessionTimerSessionExpiresMin;
            }
        }
        public UInt32 SessionTimerSessionExpiresIncrement
        {
            get
            {
                return this.Model.SessionTimerSessionExpiresIncrement;
            }
        }
        /// <summary>
        /// The three digit map timers are independent pass-through values, each with its own limit
        /// set from the model.
        /// </summary>
        public UInt32 DigitMapShortTimer
        {
            get
            {
                return this.Model.DigitMapShortTimer;
            }
            set
            {
                this.Model.DigitMapShortTimer = value;
            }
        }
        public UInt32 DigitMapShortTimerMax
        {
            get
            {
                return this.Model.DigitMapShortTimerMax;
            }
        }
        public UInt32 DigitMapShortTimerMin
        {
            get
            {
                return this.Model.DigitMapShortTimerMin;
            }
        }
        public UInt32 DigitMapShortTimerIncrement
        {
            get
            {
                return this.Model.DigitMapShortTimerIncrement;
            }
        }
        public UInt32 DigitMapLongTimer
        {
            get
            {
                return this.Model.DigitMapLongTimer;
            }
            set
            {
                this.Model.DigitMapLongTimer = value;
            }
        }
        public UInt32 DigitMapLongTimerMax
        {
            get
            {
                return this.Model.DigitMapLongTimerMax;
            }
        }
        public UInt32 DigitMapLongTimerMin
        {
            get
            {
                return this.Model.DigitMapLongTimerMin;
            }
        }
        public UInt32 DigitMapLongTimerIncrement
        {
            get
            {
                return this.Model.DigitMapLongTimerIncrement;
            }
        }
        public UInt32 DigitMapStartTimeout
        {
            get
            {
                return this.Model.DigitMapStartTimeout;
            }
            set
            {
                this.Model.DigitMapStartTimeout = value;
            }
        }
        public UInt32 DigitMapStartTimeoutMax
        {
            get
            {
                return this.Model.DigitMapStartTimeoutMax;
            }
        }
        public UInt32 DigitMapStartTimeoutMin
        {
            get
            {
                return this.Model.DigitMapStartTimeoutMin;
            }
        }
        public UInt32 DigitMapStartTimeoutIncrement
        {
            get
            {
                return this.Model.DigitMapStartTimeoutIncrement;
            }
        }

        /// <summary>
        /// Byte selection paired with DebugLevelList, built from the EDebugLevel enum.
        /// </summary>
        public byte DebugLevel
        {
            get
            {
                return this.Model.DebugLevel;
            }
            set
            {
                this.Model.DebugLevel = value;
            }
        }
        /// <summary>
        /// A fresh list from the EDebugLevel enum on each read.
        /// </summary>
        public List<string> DebugLevelList
        {
            get
            {
                return CommonUI.Helpers.PropertyHelpers.EnumToResourceStringList(typeof(DmsProtocol_V1.EDebugLevel));
            }
        }

        /// <summary>
        /// Only stored in the model; the Secondary* properties below stay readable and writable
        /// whatever this flag holds.
        /// </summary>
        public bool Secondary_Enable
        {
            get
            {
                return this.Model.Secondary_Enable;
            }
            set
            {
                this.Model.Secondary_Enable = value;
            }
        }
        /// <summary>
        /// A string with only a Max companion; its content is not parsed or checked here.
        /// </summary>
        public string DialPlan
        {
            get
            {
                return this.Model.DialPlan;
            }
            set
            {
                this.Model.DialPlan = value;
            }
        }
        public uint DialPlanMax
        {
            get
            {
                return this.Model.DialPlanMax;
            }
        }
        /// <summary>
        /// One of three priority bytes that CodecItems reads and MoveCodecPriority writes; setting
        /// it raises nothing here, and the CodecItems refresh comes from the model notification
        /// handled in Model_PropertyChanged.
        /// </summary>
        public byte CodecULawPriority
        {
            get
            {
                return this.Model.CodecULawPriority;
            }
            set
            {
                this.Model.CodecULawPriority = value;
            }
        }
        public Byte CodecULawPriorityMax
        {
            get
            {
                return this.Model.CodecULawPriorityMax;
            }
        }
        public Byte CodecULawPriorityMin
        {
            get
            {
                return this.Model.CodecULawPriorityMin;
            }
        }
        public Byte CodecULawPriorityIncrement
        {
            get
            {
                return this.Model.CodecULawPriorityIncrement;
            }
        }
        /// <summary>
        /// Second of the three priority bytes; GetCodecItem checks it after CodecULawPriority, so
        /// when both hold the same value the row shows PCMU.
        /// </summary>
        public byte CodecALawPriority
        {
            get
            {
                return this.Model.CodecALawPriority;
            }
            set
            {
                this.Model.CodecALawPriority = value;
            }
        }
        public Byte CodecALawPriorityMax
        {
            get
            {
                return this.Model.CodecALawPriorityMax;
            }
        }
        public Byte CodecALawPriorityMin
        {
            get
            {
                return this.Model.CodecALawPriorityMin;
            }
        }
        public Byte CodecALawPriorityIncrement
        {
            get
            {
                return this.Model.CodecALawPriorityIncrement;
            }
        }
        /// <summary>
        /// Third priority byte and the last one GetCodecItem checks, so it appears in a row only
        /// when neither other codec holds that row's value.
        /// </summary>
        public byte Codec722Priority
        {
            get
            {
                return this.Model.Codec722Priority;
            }
            set
            {
                this.Model.Codec722Priority = value;
            }
        }
        public Byte Codec722PriorityMax
        {
            get
            {
                return this.Model.Codec722PriorityMax;
            }
        }
        public Byte Codec722PriorityMin
        {
            get
            {
                return this.Model.Codec722PriorityMin;
            }
        }
        public Byte Codec722PriorityIncrement
        {
            get
            {
                return this.Model.Codec722PriorityIncrement;
            }
        }
        /// <summary>
        /// A new list on every read, with one row for each of priorities 1, 2 and 3 in that order;
        /// a row whose priority no codec holds keeps CodecItem's default CodecNumber.
        /// </summary>
        public List<CodecItem> CodecItems
        {
            get
            {
                // The three rows are fixed, so a codec whose priority is outside 1 to 3 never
                // appears in the list.
                return new()
                {
                   GetCodecItem(1),
                   GetCodecItem(2),
                   GetCodecItem(3)
                };
            }
        }

        /// <summary>
        /// Written without this., which makes no difference; it still reads and writes the model
        /// member of the same name.
        /// </summary>
        public UInt16 DtmfRelayDynamicPayload
        {
            get
            {
                return Model.DtmfRelayDynamicPayload;
            }
            set
            {
                this.Model.DtmfRelayDynamicPayload = value;
            }
        }
        public UInt16 DtmfRelayDynamicPayloadMax
        {
            get
            {
                return this.Model.DtmfRelayDynamicPayloadMax;
            }
        }
        public UInt16 DtmfRelayDynamicPayloadMin
        {
            get
            {
                return this.Model.DtmfRelayDynamicPayloadMin;
            }
        }
        public UInt16 DtmfRelayDynamicPayloadIncrement
        {
            get
            {
                return this.Model.DtmfRelayDynamicPayloadIncrement;
            }
        }
        public string CurrentVLanIPAddress
        {
            get
            {
                return this.Model.CurrentVLanIPAddress;
            }
            set
            {
                this.Model.CurrentVLanIPAddress = value;
            }
        }
        public UInt32 CurrentVLanIPAddressMax
        {
            get
            {
                return this.Model.CurrentVLanIPAddressMax;
            }
        }
        /// <summary>
        /// A byte in the model, not a bool, and passed through unchanged.
        /// </summary>
        public byte EnableSRTCP
        {
            get
            {
                return this.Model.EnableSRTCP;
            }
            set
            {
                this.Model.EnableSRTCP = value;
            }
        }
        /// <summary>
        /// The five DNS server slots are separate members, each with its own Max; MaxDNSDomains is
        /// a separate setting and does not limit them here.
        /// </summary>
        public string DNSServer1
        {
            get
            {
                return this.Model.DNSServer1;
            }
            set
            {
                this.Model.DNSServer1 = value;
            }
        }
        public UInt32 DNSServer1Max
        {
            get
            {
                return this.Model.DNSServer1Max;
            }
        }
        public string DNSServer2
        {
            get
            {
                return this.Model.DNSServer2;
            }
            set
            {
                this.Model.DNSServer2 = value;
            }
        }
        public UInt32 DNSServer2Max
        {
            get
            {
                return this.Model.DNSServer2Max;
            }
        }
        public string DNSServer3
        {
            get
            {
                return this.Model.DNSServer3;
            }
            set
            {
                this.Model.DNSServer3 = value;
            }
        }
        public UInt32 DNSServer3Max
        {
            get
            {
                return this.Model.DNSServer3Max;
            }
        }
        public string DNSServer4
        {
            get
            {
                return this.Model.DNSServer4;
            }
            set
            {
                this.Model.DNSServer4 = value;
            }
        }
        public UInt32 DNSServer4Max
        {
            get
            {
                return this.Model.DNSServer4Max;
            }
        }
        public string DNSServer5
        {
            get
            {
                return this.Model.DNSServer5;
            }
            set
            {
                this.Model.DNSServer5 = value;
            }
        }
        public UInt32 DNSServer5Max
        {
            get
            {
                return this.Model.DNSServer5Max;
            }
        }
        /// <summary>
        /// Five domain slots mirroring the server slots above, each a pass-through string with its
        /// own Max.
        /// </summary>
        public string DNSDomain1
        {
            get
            {
                return this.Model.DNSDomain1;
            }
            set
            {
                this.Model.DNSDomain1 = value;
            }
        }
        public UInt32 DNSDomain1Max
        {
            get
            {
                return this.Model.DNSDomain1Max;
            }
        }
        public string DNSDomain2
        {
            get
            {
                return this.Model.DNSDomain2;
            }
            set
            {
                this.Model.DNSDomain2 = value;
            }
        }
        public UInt32 DNSDomain2Max
        {
            get
            {
                return this.Model.DNSDomain2Max;
            }
        }
        public string DNSDomain3
        {
            get
            {
                return this.Model.DNSDomain3;
            }
            set
            {
                this.Model.DNSDomain3 = value;
            }
        }
        public UInt32 DNSDomain3Max
        {
            get
            {
                return this.Model.DNSDomain3Max;
            }
        }
        public string DNSDomain4
        {
            get
            {
                return this.Model.DNSDomain4;
            }
            set
            {
                this.Model.DNSDomain4 = value;
            }
        }
        public UInt32 DNSDomain4Max
        {
            get
            {
                return this.Model.DNSDomain4Max;
            }
        }
        public string DNSDomain5
        {
            get
            {
                return this.Model.DNSDomain5;
            }
            set
            {
                this.Model.DNSDomain5 = value;
            }
        }
        public UInt32 DNSDomain5Max
        {
            get
            {
                return this.Model.DNSDomain5Max;
            }
        }
        /// <summary>
        /// From here the Secondary* properties mirror the primary stack settings one for one
        /// against separate model members with their own limits.
        /// </summary>
        public UInt32 SecondaryStackTcpPort
        {
            get
            {
                return this.Model.SecondaryStackTcpPort;
            }
            set
            {
                this.Model.SecondaryStackTcpPort = value;
            }
        }
        public UInt32 SecondaryStackTcpPortMax
        {
            get
            {
                return this.Model.SecondaryStackTcpPortMax;
            }
        }
        public UInt32 SecondaryStackTcpPortMin
        {
            get
            {
                return this.Model.SecondaryStackTcpPortMin;
            }
        }
        public UInt32 SecondaryStackTcpPortIncrement
        {
            get
            {
                return this.Model.SecondaryStackTcpPortIncrement;
            }
        }
        public UInt32 SecondaryStackUdpPort
        {
            get
            {
                return this.Model.SecondaryStackUdpPort;
            }
            set
            {
                this.Model.SecondaryStackUdpPort = value;
            }
        }
        public UInt32 SecondaryStackUdpPortMax
        {
            get
            {
                return this.Model.SecondaryStackUdpPortMax;
            }
        }
        public UInt32 SecondaryStackUdpPortMin
        {
            get
            {
                return this.Model.SecondaryStackUdpPortMin;
            }
        }
        public UInt32 SecondaryStackUdpPortIncrement
        {
            get
            {
                return this.Model.SecondaryStackUdpPortIncrement;
            }
        }
        public string SecondaryUserDomain
        {
            get
            {
                return this.Model.SecondaryUserDomain;
            }
            set
            {
                this.Model.SecondaryUserDomain = value;
            }
        }
        public UInt32 SecondaryUserDomainMax
        {
            get
            {
                return this.Model.SecondaryUserDomainMax;
            }
        }
        public string SecondaryRegistarAddress
        {
            get
            {
                return this.Model.SecondaryRegistarAddress;
            }
            set
            {
                this.Model.SecondaryRegistarAddress = value;
            }
        }
        public UInt32 SecondaryRegistarAddressMax
        {
            get
            {
                return this.Model.SecondaryRegistarAddressMax;
            }
        }
        public UInt32 SecondaryRegistarPort
        {
            get
            {
                return this.Model.SecondaryRegistarPort;
            }
            set
            {
                this.Model.SecondaryRegistarPort = value;
            }
        }
        public UInt32 SecondaryRegistarPortMax
        {
            get
            {
                return this.Model.SecondaryRegistarPortMax;
            }
        }
        public UInt32 SecondaryRegistarPortMin
        {
            get
            {
                return this.Model.SecondaryRegistarPortMin;
            }
        }
        public UInt32 SecondaryRegistarPortIncrement
        {
            get
            {
                return this.Model.SecondaryRegistarPortIncrement;
            }
        }

        public string SecondaryOutboundProxyAddress
        {
            get
            {
                return this.Model.SecondaryOutboundProxyAddress;
            }
            set
            {
                this.Model.SecondaryOutboundProxyAddress = value;
            }
        }
        public UInt32 SecondaryOutboundProxyAddressMax
        {
            get
            {
                return this.Model.SecondaryOutboundProxyAddressMax;
            }
        }
        public UInt32 SecondaryOutboundProxyPort
        {
            get
            {
                return this.Model.SecondaryOutboundProxyPort;
            }
            set
            {
                this.Model.SecondaryOutboundProxyPort = value;
            }
        }
        public UInt32 SecondaryOutboundProxyPortMax
        {
            get
            {
                return this.Model.SecondaryOutboundProxyPortMax;
            }
        }
        public UInt32 SecondaryOutboundProxyPortMin
        {
            get
            {
                return this.Model.SecondaryOutboundProxyPortMin;
            }
        }
        public UInt32 SecondaryOutboundProxyPortIncrement
        {
            get
            {
                return this.Model.SecondaryOutboundProxyPortIncrement;
            }
        }
        /// <summary>
        /// Byte selection for the secondary stack; this class offers no separate list for it, and
        /// TransportTypeList is built from the same enum.
        /// </summary>
        public byte SecondaryTransportType
        {
            get
            {
                return this.Model.SecondaryTransportType;
            }
            set
            {
                this.Model.SecondaryTransportType = value;
            }
        }
        public bool SecondaryObpEnable
        {
            get
            {
                return this.Model.SecondaryObpEnable;
            }
            set
            {
                this.Model.SecondaryObpEnable = value;
            }
        }
        public UInt32 SecondaryStackTlsPort
        {
            get
            {
                return this.Model.SecondaryStackTlsPort;
            }
            set
            {
                this.Model.SecondaryStackTlsPort = value;
            }
        }
        public UInt32 SecondaryStackTlsPortMax
        {
            get
            {
                return this.Model.SecondaryStackTlsPortMax;
            }
        }
        public UInt32 SecondaryStackTlsPortMin
        {
            get
            {
                return this.Model.SecondaryStackTlsPortMin;
            }
        }
        public UInt32 SecondaryStackTlsPortIncrement
        {
            get
            {
                return this.Model.SecondaryStackTlsPortIncrement;
            }
        }
        /// <summary>
        /// Byte selection paired with AutoConfigOptionList, built from the EAutoConfigOption enum.
        /// </summary>
        public byte AutoConfigOption
        {
            get
            {
                return this.Model.AutoConfigOption;
            }
            set
            {
                this.Model.AutoConfigOption = value;
            }
        }
        /// <summary>
        /// A fresh list from the EAutoConfigOption enum on each read.
        /// </summary>
        public List<string> AutoConfigOptionList
        {
            get
            {
                return CommonUI.Helpers.PropertyHelpers.EnumToResourceStringList(typeof(DmsProtocol_V1.EAutoConfigOption));
            }
        }
        public bool VoipAutoConfigEnable
        {
            get
            {
                return this.Model.VoipAutoConfigEnable;
            }
            set
            {
                this.Model.VoipAutoConfigEnable = value;
            }
        }
        public bool VoipAutoConfigOnBoot
        {
            get
            {
                return this.Model.VoipAutoConfigOnBoot;
            }
            set
            {
                this.Model.VoipAutoConfigOnBoot = value;
            }
        }
        /// <summary>
        /// A string passed through both ways, with a Max companion like the other text settings.
        /// </summary>
        public string VoipAutoConfigPassword
        {
            get
            {
                return this.Model.VoipAutoConfigPassword;
            }
            set
            {
                this.Model.VoipAutoConfigPassword = value;
            }
        }
        public UInt32 VoipAutoConfigPasswordMax
        {
            get
            {
                return this.Model.VoipAutoConfigPasswordMax;
            }
        }
        public string VoipAutoConfigUserName
        {
            get
            {
                return this.Model.VoipAutoConfigUserName;
            }
            set
            {
                this.Model.VoipAutoConfigUserName = value;
            }
        }
        public UInt32 VoipAutoConfigUserNameMax
        {
            get
            {
                return this.Model.VoipAutoConfigUserNameMax;
            }
        }
        public string VoipAutoConfigUrl
        {
            get
            {
                return this.Model.VoipAutoConfigUrl;
            }
            set
            {
                this.Model.VoipAutoConfigUrl = value;
            }
        }
        public UInt32 VoipAutoConfigUrlMax
        {
            get
            {
                return this.Model.VoipAutoConfigUrlMax;
            }
        }
        /// <summary>
        /// Stored only; the certificate commands below work whatever this flag holds.
        /// </summary>
        public bool EnableTls
        {
            get
            {
                return this.Model.EnableTls;
            }
            set
            {
                this.Model.EnableTls = value;
            }
        }
        /// <summary>
        /// The certificate name properties are read-only here; they change only through the model,
        /// which FindCertCommand and ClearCertCommand call, and they refresh through the model's
        /// notifications.
        /// </summary>
        public string SipPrivateCertificateName
        {
            get
            {
                return this.Model.SipPrivateCertificateName;
            }
        }
        public string SipPublicCertificateName
        {
            get
            {
                return this.Model.SipPublicCertificateName;
            }
        }
        /// <summary>
        /// CA slots 1 to 5 match the c1 to c5 parameters used by the find and clear commands.
        /// </summary>
        public string CaCertificate1Name
        {
            get
            {
                return this.Model.CaCertificate1Name;
            }
        }
        public string CaCertificate2Name
        {
            get
            {
                return this.Model.CaCertificate2Name;
            }
        }
        public string CaCertificate3Name
        {
            get
            {
                return this.Model.CaCertificate3Name;
            }
        }
        public string CaCertificate4Name
        {
            get
            {
                return this.Model.CaCertificate4Name;
            }
        }
        public string CaCertificate5Name
        {
            get
            {
                return this.Model.CaCertificate5Name;
            }
        }
        /// <summary>
        /// Created on first read and bound to Model.ZalviroDeviceModel at that moment. SetModelObject
        /// is not called again, so later reads reuse the object first given.
        /// </summary>
        public ZalviroIPPhoneDevicePropsVM ZalviroIPPhoneDevPropsVM
        {
            get
            {
                if (_ZalviroIPPhoneDevPropsVM == null)
                {
                    _ZalviroIPPhoneDevPropsVM = new();

                    // Binds to whatever Model.ZalviroDeviceModel holds at first read, so a model
                    // reloaded later through SetDataModelObject reaches this object only if it
                    // keeps that same device model instance.
                    _ZalviroIPPhoneDevPropsVM.SetModelObject(Model.ZalviroDeviceModel);
                }
                return _ZalviroIPPhoneDevPropsVM;
            }
        }

        /// <summary>
        /// True only when the device type is VDXIPSwitch and a Zalviro phone is allocated.
        /// </summary>
        public bool IsVDXVoipAvailable
        {
            get
            {
                return Model.CurrentDeviceType == Common.EDeviceTypes.VDXIPSwitch && Model.IsZalviroPhoneAllocated;
            }
        }

        /// <summary>
        /// Hands the protocol object to the model; the view refreshes through the model's
        /// notifications forwarded by Model_PropertyChanged, not through anything raised here.
        /// </summary>
        public void SetDataModelObject(DmsProtocol_V1.CVoipSettings voipSettings)
        {
            this.Model.SetDataModelObject(voipSettings);
        }



        #region IViewProvider implementation
        /// <summary>
        /// Both view hooks are empty, so entering or leaving the view neither loads nor saves
        /// anything here.
        /// </summary>
        public void EnterView()
        {
        }
        public void ExitView()
        {

        }
        #endregion IViewProvider implementation

        #region CodecPriority
        /// <summary>
        /// Up moves a codec toward priority 1, the first row of CodecItems; down moves it toward 3.
        /// </summary>
        public enum EMoveDirection
        {
            up,
            down
        }

        /// <summary>
        /// Swaps the item's priority with that of the row next to it. Example: with ULaw=1, ALaw=2
        /// and 722=3, moving the ALaw row up gives delta -1 and a new value of 1; the ULaw row is
        /// found at 1, ALaw is set to 1 and ULaw to the old 2.
        /// </summary>
        public void MoveCodecPriority(EMoveDirection direction, CodecItem item)
        {
            // The up and down commands pass the parameter through an as cast, so any parameter
            // that is not a CodecItem arrives here as null and does nothing.
            if(item == null)
            {
                return;
            }
            // Stays 0 only if a direction other than up or down is passed, in which case the
            // lookup finds the item's own row and the swap writes the same value back twice.
            int delta = 0;
            switch (direction)
            {
                case EMoveDirection.up:
                    delta = -1;
                    break;
                case EMoveDirection.down:
                    delta = 1;
                    break;
            }
            var oldValue = item.SortOrder;
            // Moving row 1 up gives 0 and moving row 3 down gives 4, and neither value exists in
            // CodecItems, so the end rows do not move past the ends.
            var newSortValue = (byte)(item.SortOrder + delta);


            // Reads a freshly built CodecItems and matches on SortOrder only, so a row is found
            // for any value from 1 to 3 even if its CodecNumber was never assigned.
            var otherCodec = CodecItems.Where(r => r.SortOrder == newSortValue).FirstOrDefault();
            if (otherCodec == null)
            {
                return;
            }

            // oldValue and otherCodec are both captured before either write, so the second write
            // still uses the pre-move priority even after the first one raises notifications.
            AssignCodecPriority(item.CodecNumber, newSortValue);

            AssignCodecPriority(otherCodec.CodecNumber, oldValue);
        }

        /// <summary>
        /// Writes through the public priority setters so each value reaches the model; any codec
        /// other than the three handled is ignored.
        /// </summary>
        private void AssignCodecPriority(DmsProtocol_V1.ECodec codecNumber, byte sortOrder)
        {
            switch (codecNumber)
            {
                case DmsProtocol_V1.ECodec.PCMA:
                    CodecALawPriority = sortOrder;
                    break;
                case DmsProtocol_V1.ECodec.PCMU:
                    CodecULawPriority = sortOrder;
                    break;
                case DmsProtocol_V1.ECodec.g722:
                    Codec722Priority = sortOrder;
                    break;
            }
        }
        /// <summary>
        /// Builds the row for one priority value by checking ULaw, then ALaw, then 722, so when two
        /// codecs share a value the earlier one wins and the later one is absent from the list.
        /// </summary>
        private CodecItem GetCodecItem(byte sort)
        {
            CodecItem theItem = new CodecItem() { SortOrder = sort };
            if (CodecULawPriority == sort)
            {
                theItem.CodecNumber = DmsProtocol_V1.ECodec.PCMU;
            }
            else if (CodecALawPriority == sort)
            {
                theItem.CodecNumber = DmsProtocol_V1.ECodec.PCMA;
            }
            else if (Codec722Priority == sort)
            {
                theItem.CodecNumber = DmsProtocol_V1.ECodec.g722;
            }

            return theItem;
        }
        #endregion CodecPriority

        #region Commands
        /// <summary>
        /// Created on first read and reused after that, like the other commands in this region.
        /// </summary>
        private RelayCommand _RestartVoipCommand;
        public System.Windows.Input.ICommand RestartVoipCommand
        {
            get
            {
                if (this._RestartVoipCommand == null)
                {
                    // Runs the model's update command and can execute only while Model.IsConnected
                    // is true; how often that check runs depends on RelayCommand.
                    this._RestartVoipCommand = new RelayCommand(param => Model.SendVoipUpdateCommand(), param => this.Model.IsConnected);
                }
                return this._RestartVoipCommand;
            }
        }


        /// <summary>
        /// The command parameter is a string naming the slot: public, private, or c1 to c5.
        /// </summary>
        private RelayCommand _FindCertCommand;
        public System.Windows.Input.ICommand FindCertCommand
        {
            get
            {
                if (this._FindCertCommand == null)
                {
                    this._FindCertCommand = new RelayCommand(param => this.ExecuteFindCertCommand(param), param => true);
                }
                return this._FindCertCommand;
            }
        }

        /// <summary>
        /// Only the first dialog opened through this view model starts in the user's Documents
        /// folder; later ones leave InitialDirectory unset so the dialog picks its own starting
        /// folder.
        /// </summary>
        private bool _FirstTimeGettingTLSCerts = true;
        /// <summary>
        /// Opens a file dialog, reads the chosen file and passes its bare file name and bytes to
        /// the model slot named by the parameter.
        /// </summary>
        void ExecuteFindCertCommand(object e)
        {
            var which = e as string;
            var ofd = new OpenFileDialog();
            // The private slot lists key files first and every other slot lists certificates
            // first, so the first filter in each string is the one the dialog starts with.
            if(which == "private")
            {
                ofd.Filter = "Key Files|*.key|Certificate|*.crt";
            }
            else
            {
                ofd.Filter = "Certificate|*.crt|Key Files|*.key";
            }

            if (_FirstTimeGettingTLSCerts)
            {
                ofd.InitialDirectory = Environment.GetFolderPath(Environment.SpecialFolder.MyDocuments);
                _FirstTimeGettingTLSCerts = false;
            }

            var result = ofd.ShowDialog();

            // Cancelling the dialog returns before any file is read or the model is touched.
            if (result == false)
            {
                return;
            }

            // The whole file is read before the slot switch, so a parameter that matches no case
            // still reads the file and then stores nothing; exceptions from the read are not
            // caught here.
            var data =  File.ReadAllBytes(ofd.FileName);
            switch (which)
            {
                case "public":
                    // Only the name part of the path goes to the model, together with the file's
                    // bytes.
                    Model.SetSipPublicCertificate(Path.GetFileName(ofd.FileName), data);
                    break;
                case "private":
                    Model.SetSipPrivateCertificate(Path.GetFileName(ofd.FileName), data);
                    break;
                // c1 to c5 pick CA certificate slots 1 to 5 by number.
                case "c1":
                    Model.SetCaCertificate(1, Path.GetFileName(ofd.FileName), data);
                    break;
                case "c2":
                    Model.SetCaCertificate(2, Path.GetFileName(ofd.FileName), data);
                    break;
                case "c3":
                    Model.SetCaCertificate(3, Path.GetFileName(ofd.FileName), data);
                    break;
                case "c4":
                    Model.SetCaCertificate(4, Path.GetFileName(ofd.FileName), data);
                    break;
                case "c5":
                    Model.SetCaCertificate(5, Path.GetFileName(ofd.FileName), data);
                    break;
            }
        }


        private RelayCommand _ClearCertCommand;
        public System.Windows.Input.ICommand ClearCertCommand
        {
            get
            {
                if (this._ClearCertCommand == null)
                {
                    this._ClearCertCommand = new RelayCommand(param => this.ExecuteClearCertCommand(param), param => true);
                }
                return this._ClearCertCommand;
            }
        }
        /// <summary>
        /// Uses the same slot strings as ExecuteFindCertCommand; a null or unknown parameter
        /// matches no case and clears nothing.
        /// </summary>
        void ExecuteClearCertCommand(object e)
        {
            var which = e as string;
            switch (which)
            {
                case "public":
                    Model.ClearSipPublicCertificate();
                    break;
                case "private":
                    Model.ClearSipPrivateCertificate();
                    break;
                case "c1":
                    Model.ClearCaCertificate(1);
                    break;
                case "c2":
                    Model.ClearCaCertificate(2);
                    break;
                case "c3":
                    Model.ClearCaCertificate(3);
                    break;
                case "c4":
                    Model.ClearCaCertificate(4);
                    break;
                case "c5":
                    Model.ClearCaCertificate(5);
                    break;
            }
        }




        private RelayCommand _ButtonUpMouseDownCommand;
        public System.Windows.Input.ICommand ButtonUpMouseDownCommand
        {
            get
            {
                if (this._ButtonUpMouseDownCommand == null)
                {
                    this._ButtonUpMouseDownCommand = new RelayCommand(param => this.ButtonUpMouseDown(param), param => true);
                }
                return this._ButtonUpMouseDownCommand;
            }
        }
        /// <summary>
        /// Moves the bound codec row one place toward priority 1; the top row stays where it is.
        /// </summary>
        void ButtonUpMouseDown(object e)
        {               
            var codecItem = e as CodecItem;
            MoveCodecPriority( EMoveDirection.up, codecItem);
        }


        private RelayCommand _ButtonDownMouseDownCommand;
        public System.Windows.Input.ICommand ButtonDownMouseDownCommand
        {
            get
            {
                if (this._ButtonDownMouseDownCommand == null)
                {
                    this._ButtonDownMouseDownCommand = new RelayCommand(param => this.ButtonDownMouseDown(param), param => true);
                }
                return this._ButtonDownMouseDownCommand;
            }
        }
        /// <summary>
        /// Moves the bound codec row one place toward priority 3; the bottom row stays where it is.
        /// </summary>
        void ButtonDownMouseDown(object e)
        {
            var codecItem = e as CodecItem;
            MoveCodecPriority(EMoveDirection.down, codecItem);
        }
        #endregion Commands

        /// <summary>
        /// Only the first payload element is examined and viewType is not read; the result is false
        /// unless that element is an IAuditIssue whose destination is one of the three VoIP views
        /// handled.
        /// </summary>
        public bool NavigateTo(Enumerations.EViewType viewType, params object[] payload)
        {
            var retVal = false;
            // An empty payload skips the switch and returns false, leaving the selected tab as it
            // was.
            if(payload.Length != 0)
            {
                if(payload[0] is IAuditIssue)
                {
                    switch (((IAuditIssue)payload[0]).FinalDestinationView)
                    {
                        // The auto configuration view maps to tab index 5, which depends on the
                        // tab order in the view this class is bound to.
                        case Enumerations.EFileAuditNavigationView.Settings_VOIP_AutoConfiguration:
                            this.SelectedTabIndex = 5;
                            retVal = true;
                            break;
                        // SIP and RTP destinations share tab index 3, so both open the same tab.
                        case Enumerations.EFileAuditNavigationView.Settings_VOIP_SipConfiguration:
                        case Enumerations.EFileAuditNavigationView.Settings_VOIP_RtpConfiguration:
                            this.SelectedTabIndex = 3;
                            retVal = true;
                            break;
                    }
                }
            }
            return retVal;
        }
    }
}
