/*
 * Exposes one CVoipSettings object to data binding as flat properties, and turns edits into device
 * commands instead of changing the object locally. Getters read the object passed to
 * SetDataModelObject, while every settings setter goes through SetValue, which sends a set-value
 * command addressed to that object's StackLocationID through the BusinessManager. Bound values
 * change only when the CVoipSettings object raises PropertyChanged, which is forwarded under the
 * same name, and a change to any certificate refreshes all seven certificate-name properties. The
 * Min, Max and Increment properties come from static members of CVoipSettings and give the view
 * its ranges. SetDataModelObject must run before any instance-backed property is read, and Dispose
 * detaches the handlers this model attached.
 */
namespace CommonUI.Models;

using System;
using System.Collections.Generic;
using System.Linq;
using DmsProtocol_V1;
using EDataTypes = DmsProtocol_V1.Constants.EDataType;

using BusinessModels;
using Common;
using CommonUI.Interfaces;
using ViewModelSupport;

/// <summary>
/// View Model for Voip Settings.
/// </summary> 
public class VoipSettingsModel: ViewModelBase
{
  #region Constants and Enums

  /// <summary>
  /// Positions in VoipSettings.Certificates: slot 0 holds the SIP private certificate, slot 1 the
  /// SIP public certificate, and slots 2 to 6 the five CA certificates.
  /// </summary>
  private const int PrivateCertIndex = 0;
  private const int PublicCertIndex = 1;
  private const int CaCert1Index = 2;
  private const int CaCert2Index = 3;
  private const int CaCert3Index = 4;
  private const int CaCert4Index = 5;
  /// <summary>
  /// CaCert2Index to CaCert5Index are used only by the name getters, while SetCaCertificate and
  /// ClearCaCertificate compute CA slots from CaCert1Index, so the CA slots must stay contiguous
  /// after CaCert1Index.
  /// </summary>
  private const int CaCert5Index = 6;

  #endregion
  #region Private Data Members

  /// <summary>
  /// Null until SetDataModelObject runs. Every getter that reads an instance member of the settings
  /// dereferences it, and so does every setter through SetValue.
  /// </summary>
  private CVoipSettings                 _VoipSettings;

  #endregion Private Data Members
  #region Construction and destruction

  /// <summary>
  /// Constructor
  /// </summary>
  public VoipSettingsModel()
  {
    // Both managers are taken once here from BusinessManager.Manager and kept for the life of the
    // model. SetValue, SendVoipUpdateCommand and the certificate methods send through Manager, and
    // the device properties query KernelMgr.
    Manager = BusinessManager.Manager;
    KernelMgr = BusinessManager.Manager.KrnlManager;
    // The kernel manager now holds a delegate to this instance, which keeps the instance reachable
    // and receiving events until Dispose removes the handler.
    KernelMgr.AssetChangedEvent += KernelMgr_AssetChangedEvent;
  }
  /// <summary>
  /// Channel allocation is not tracked here, so every asset change re-raises
  /// IsZalviroPhoneAllocated and the binding reads the kernel again.
  /// </summary>
  private void KernelMgr_AssetChangedEvent(object sender, AssetChangedEventArgs e)
  {
    RaisePropertyChanged("IsZalviroPhoneAllocated");
  }
  protected override void Dispose(bool disposing)
  {
    // The guard covers a model disposed before SetDataModelObject ever ran, when there is no
    // settings object to detach from.
    if (VoipSettings != null)
    {
      VoipSettings.PropertyChanged -= VoipSettings_PropertyChanged;

      // Handlers were attached to each certificate object in SetDataModelObject, so each one is
      // detached here as well.
      foreach (CCertificate certificate in VoipSettings.Certificates)
      {
        certificate.PropertyChanged -= Certificates_PropertyChanged;
      }
    }

    // Removes the subscription made in the constructor.
    KernelMgr.AssetChangedEvent -= KernelMgr_AssetChangedEvent;

    // Base disposal runs last, after all handlers of this class are detached.
    base.Dispose(disposing);
  }
  private void VoipSettings_PropertyChanged(object sender, System.ComponentModel.PropertyChangedEventArgs e)
  {
    // The name is forwarded unchanged, so a binding refreshes only when the name it binds equals
    // the property name that CVoipSettings raises.
    RaisePropertyChanged(e.PropertyName);
  }
  private void Certificates_PropertyChanged(object sender, System.ComponentModel.PropertyChangedEventArgs e)
  {
    // The sender is not inspected, so a change to any single certificate raises all seven name
    // properties, and each getter then reads its own slot again.
    RaisePropertyChanged("SipPrivateCertificateName");
    RaisePropertyChanged("SipPublicCertificateName");
    RaisePropertyChanged("CaCertificate1Name");
    RaisePropertyChanged("CaCertificate2Name");
    RaisePropertyChanged("CaCertificate3Name");
    RaisePropertyChanged("CaCertificate4Name");
    RaisePropertyChanged("CaCertificate5Name");
  }

  #endregion Construction and destruction

  #region Public: Properties

  /// <summary>
  /// Business Manager.
  /// </summary>
  protected BusinessManager Manager { get; private set; }
  /// <summary>
  /// Kernel Manager.
  /// </summary>
  public KernelManager KernelMgr { get; private set; }
  /// <summary>
  /// Voip Settings.
  /// </summary>
  protected CVoipSettings VoipSettings
  {
    // There is no setter. The settings object is replaced only through SetDataModelObject, which
    // also moves the event handlers.
    get { return _VoipSettings; }
  }

  #region DNS


  /// <summary>
  /// DNS Port.
  /// </summary>
  public UInt16 DNSServerPort
  {
    // Reads the value currently held by the settings object, so SetDataModelObject must have run
    // first.
    get { return VoipSettings.DNSServerPort; }
    // Sends a set-value command for DNSServerPortPropertyID and returns. The value read back stays
    // the old one until CVoipSettings changes and raises PropertyChanged, and the same holds for
    // every other settings setter in this class.
    set { SetValue(CVoipSettings.DNSServerPortPropertyID, value); }
  }
  public UInt16 DNSServerPortMax
  {
    // Range bounds are read from static members of CVoipSettings. They do not depend on which
    // settings object is bound, and they work before SetDataModelObject.
    get { return CVoipSettings.DNSServerPortMax; }
  }
  public UInt16 DNSServerPortMin
  {
    get { return CVoipSettings.DNSServerPortMin; }
  }
  public UInt16 DNSServerPortIncrement
  {
    // Step size for the port editor, also static on CVoipSettings.
    get { return CVoipSettings.DNSServerPortIncrement; }
  }
  /// <summary>
  /// Max DNS Domains.
  /// </summary>
  public byte MaxDNSDomains
  {
    // The value is read from MaxDNSDomains and written through MaxDNSDomainsPropertyID.
    get { return VoipSettings.MaxDNSDomains; }
    set { SetValue(CVoipSettings.MaxDNSDomainsPropertyID, value); }
  }
  public byte MaxDNSDomainsMax
  {
    // Upper and lower limits for MaxDNSDomains. This model only passes them through and does not
    // clamp writes to them.
    get { return CVoipSettings.MaxDNSDomainsMax; }
  }
  public byte MaxDNSDomainsMin
  {
    get { return CVoipSettings.MaxDNSDomainsMin; }
  }
  #endregion DNS

  #region Stack
  /// <summary>
  /// Stack TCP Port.
  /// </summary>
  public UInt32 StackTcpPort
  {
    get { return VoipSettings.StackTcpPort; }
    // The UInt32 value is boxed to object by SetValue and handed to CommandHelpers with its
    // property ID. No range check against StackTcpPortMin or StackTcpPortMax is made here.
    set { SetValue(CVoipSettings.StackTcpPortPropertyID, value); }
  }
  public UInt32 StackTcpPortMax
  {
    get { return CVoipSettings.StackTcpPortMax; }
  }
  public UInt32 StackTcpPortMin
  {
    get { return CVoipSettings.StackTcpPortMin; }
  }
  public UInt32 StackTcpPortIncrement
  {
    get { return CVoipSettings.StackTcpPortIncrement; }
  }
  /// <summary>
  /// Stack UDP Port.
  /// </summary>
  public UInt32 StackUdpPort
  {
    get { return VoipSettings.StackUdpPort; }
    set { SetValue(CVoipSettings.StackUdpPortPropertyID, value); }
  }
  public UInt32 StackUdpPortMax
  {
    get { return CVoipSettings.StackUdpPortMax; }
  }
  public UInt32 StackUdpPortMin
  {
    get { return CVoipSettings.StackUdpPortMin; }
  }
  public UInt32 StackUdpPortIncrement
  {
    get { return CVoipSettings.StackUdpPortIncrement; }
  }
  /// <summary>
  /// User Domain.
  /// </summary>
  public string UserDomain
  {
    get { return VoipSettings.UserDomain; }
    // String values are passed to SetValue as given, including null or empty. UserDomainMax is
    // exposed for the view and is not applied here.
    set { SetValue(CVoipSettings.UserDomainPropertyID, value); }
  }
  public UInt32 UserDomainMax
  {
    get { return CVoipSettings.UserDomainMax; }
  }
  /// <summary>
  /// Registar Address.
  /// </summary>
  /// <remarks>
  /// This is the address used for Registration Messages.
  /// </remarks>
  public string RegistarAddress
  {
    get { return VoipSettings.RegistarAddress; }
    set { SetValue(CVoipSettings.RegistarAddressPropertyID, value); }
  }
  public UInt32 RegistarAddressMax
  {
    get { return CVoipSettings.RegistarAddressMax; }
  }
  /// <summary>
  /// Voip Server Port.
  /// </summary>
  public UInt32 RegistarPort
  {
    get { return VoipSettings.RegistarPort; }
    set { SetValue(CVoipSettings.RegistarPortPropertyID, value); }
  }
  public UInt32 RegistarPortMax
  {
    get { return CVoipSettings.RegistarPortMax; }
  }
  public UInt32 RegistarPortMin
  {
    get { return CVoipSettings.RegistarPortMin; }
  }
  public UInt32 RegistarPortIncrement
  {
    get { return CVoipSettings.RegistarPortIncrement; }
  }
  /// <summary>
  /// Proxy Server Address.
  /// </summary>
  /// <remarks>
  ///  Used for Invites, Options and other none registration messages.
  ///  If ObpEnable is True this value will be ignored.
  /// </remarks>
  public string OutboundProxyAddress
  {
    get { return VoipSettings.OutboundProxyAddress; }
    // The address is sent even while ObpEnable is true, because this setter does not look at
    // ObpEnable.
    set { SetValue(CVoipSettings.OutboundProxyAddressPropertyID, value); }
  }
  public UInt32 OutboundProxyAddressMax
  {
    get { return CVoipSettings.OutboundProxyAddressMax; }
  }
  /// <summary>
  /// Proxy Server Port.
  /// </summary>
  public UInt32 OutboundProxyPort
  {
    get { return VoipSettings.OutboundProxyPort; }
    set { SetValue(CVoipSettings.OutboundProxyPortPropertyID, value); }
  }
  public UInt32 OutboundProxyPortMax
  {
    get { return CVoipSettings.OutboundProxyPortMax; }
  }
  public UInt32 OutboundProxyPortMin
  {
    get { return CVoipSettings.OutboundProxyPortMin; }
  }
  public UInt32 OutboundProxyPortIncrement
  {
    get { return CVoipSettings.OutboundProxyPortIncrement; }
  }
  /// <summary>
  /// Transport Type.
  /// </summary>
  public Byte TransportType
  {
    get { return VoipSettings.TransportType; }
    // The transport type is passed as a raw byte. This model gives no meaning to its values and
    // does not validate them.
    set { SetValue(CVoipSettings.TransportTypePropertyID, value); }
  }
  /// <summary>
  /// Proxy Enable.
  /// </summary>
  public bool ObpEnable
  {
    get { return VoipSettings.ObpEnable; }
    set { SetValue(CVoipSettings.ObpEnablePropertyID, value); }
  }
  /// <summary>
  /// Stack TLS Port.
  /// </summary>
  public UInt32 StackTlsPort
  {
    get { return VoipSettings.StackTlsPort; }
    set { SetValue(CVoipSettings.StackTlsPortPropertyID, value); }
  }
  public UInt32 StackTlsPortMax
  {
    get { return CVoipSettings.StackTlsPortMax; }
  }
  public UInt32 StackTlsPortMin
  {
    get { return CVoipSettings.StackTlsPortMin; }
  }
  public UInt32 StackTlsPortIncrement
  {
    get { return CVoipSettings.StackTlsPortIncrement; }
  }
  /// <summary>
  /// Dtmf Relay.
  /// </summary>
  public Byte DtmfRelay
  {
    get { return VoipSettings.DtmfRelay; }
    // DtmfRelay is a raw byte like TransportType and is sent without validation.
    // DtmfRelayDynamicPayload further down is a separate setting with its own property ID.
    set { SetValue(CVoipSettings.DtmfRelayPropertyID, value); }
  }
  #endregion Stack

  #region Rtp
  /// <summary>
  /// RTP Start Port.
  /// </summary>
  public UInt32 RtpStartPort
  {
    get { return VoipSettings.RtpStartPort; }
    // RtpStartPort and RtpRange are written by separate commands, and this model does not check
    // one against the other.
    set { SetValue(CVoipSettings.RtpStartPortPropertyID, value); }
  }
  public UInt32 RtpStartPortMax
  {
    get { return CVoipSettings.RtpStartPortMax; }
  }
  public UInt32 RtpStartPortMin
  {
    get { return CVoipSettings.RtpStartPortMin; }
  }
  public UInt32 RtpStartPortIncrement
  {
    get { return CVoipSettings.RtpStartPortIncrement; }
  }
  /// <summary>
  /// RTP Range.
  /// </summary>
  public UInt32 RtpRange
  {
    get { return VoipSettings.RtpRange; }
    set { SetValue(CVoipSettings.RtpRangePropertyID, value); }
  }
  public UInt32 RtpRangeMax
  {
    get { return CVoipSettings.RtpRangeMax; }
  }
  public UInt32 RtpRangeMin
  {
    get { return CVoipSettings.RtpRangeMin; }
  }
  public UInt32 RtpRangeIncrement
  {
    get { return CVoipSettings.RtpRangeIncrement; }
  }
  /// <summary>
  /// Sip Dscp Packet Tagging.
  /// </summary>
  public Byte SipDscpPacketTagging
  {
    get { return VoipSettings.SipDscpPacketTagging; }
    // SIP and RTP DSCP tagging are separate settings with their own property IDs and bounds.
    set { SetValue(CVoipSettings.SipDscpPacketTaggingPropertyID, value); }
  }
  public Byte SipDscpPacketTaggingMax
  {
    get { return CVoipSettings.SipDscpPacketTaggingMax; }
  }
  public Byte SipDscpPacketTaggingMin
  {
    get { return CVoipSettings.SipDscpPacketTaggingMin; }
  }
  public Byte SipDscpPacketTaggingIncrement
  {
    get { return CVoipSettings.SipDscpPacketTaggingIncrement; }
  }
  /// <summary>
  /// Rtp Dscp Packet Tagging.
  /// </summary>
  public Byte RtpDscpPacketTagging
  {
    get { return VoipSettings.RtpDscpPacketTagging; }
    set { SetValue(CVoipSettings.RtpDscpPacketTaggingPropertyID, value); }
  }
  public Byte RtpDscpPacketTaggingMax
  {
    get { return CVoipSettings.RtpDscpPacketTaggingMax; }
  }
  public Byte RtpDscpPacketTaggingMin
  {
    get { return CVoipSettings.RtpDscpPacketTaggingMin; }
  }
  public Byte RtpDscpPacketTaggingIncrement
  {
    get { return CVoipSettings.RtpDscpPacketTaggingIncrement; }
  }
  /// <summary>
  /// Rtp VLan Priority.
  /// </summary>
  public UInt32 RtpVLanPriority
  {
    get { return VoipSettings.RtpVLanPriority; }
    set { SetValue(CVoipSettings.RtpVLanPriorityPropertyID, value); }
  }
  public UInt32 RtpVLanPriorityMax
  {
    get { return CVoipSettings.RtpVLanPriorityMax; }
  }
  public UInt32 RtpVLanPriorityMin
  {
    get { return CVoipSettings.RtpVLanPriorityMin; }
  }
  public UInt32 RtpVLanPriorityIncrement
  {
    get { return CVoipSettings.RtpVLanPriorityIncrement; }
  }
  #endregion Rtp

  #region Timers
  /// <summary>
  /// Registration Expire.
  /// </summary>
  public UInt32 RegistrationExpire_inSec
  {
    get { return VoipSettings.RegistrationExpire_inSec; }
    // The value is sent as given, in seconds. UnRegistrationExpire_inSec below is a separate
    // setting, and the two are not compared here.
    set { SetValue(CVoipSettings.RegistrationExpire_inSecPropertyID, value); }
  }
  public UInt32 RegistrationExpire_inSecMax
  {
    get { return CVoipSettings.RegistrationExpire_inSecMax; }
  }
  public UInt32 RegistrationExpire_inSecMin
  {
    get { return CVoipSettings.RegistrationExpire_inSecMin; }
  }
  public UInt32 RegistrationExpire_inSecIncrement
  {
    get { return CVoipSettings.RegistrationExpire_inSecIncrement; }
  }
  /// <summary>
  /// UnRegistration Expire.
  /// </summary>
  public UInt32 UnRegistrationExpire_inSec
  {
    get { return VoipSettings.UnRegistrationExpire_inSec; }
    set { SetValue(CVoipSettings.UnRegistrationExpire_inSecPropertyID, value); }
  }
  public UInt32 UnRegistrationExpire_inSecMax
  {
    get { return CVoipSettings.UnRegistrationExpire_inSecMax; }
  }
  public UInt32 UnRegistrationExpire_inSecMin
  {
    get { return CVoipSettings.UnRegistrationExpire_inSecMin; }
  }
  public UInt32 UnRegistrationExpire_inSecIncrement
  {
    get { return CVoipSettings.UnRegistrationExpire_inSecIncrement; }
  }
  /// <summary>
  /// Dialtone Duration.
  /// </summary>
  public UInt32 DialToneDuration_inMSec
  {
    get { return VoipSettings.DialToneDuration_inMSec; }
    // Units follow the name, milliseconds, and the model does no conversion.
    set { SetValue(CVoipSettings.DialToneDuration_inMSecPropertyID, value); }
  }
  public UInt32 DialToneDuration_inMSecMax
  {
    get { return CVoipSettings.DialToneDuration_inMSecMax; }
  }
  public UInt32 DialToneDuration_inMSecMin
  {
    get { return CVoipSettings.DialToneDuration_inMSecMin; }
  }
  public UInt32 DialToneDuration_inMSecIncrement
  {
    get { return CVoipSettings.DialToneDuration_inMSecIncrement; }
  }
  /// <summary>
  /// Session Timer Refresh By 
  /// </summary>
  public Boolean SessionTimerRefreshByUpdate
  {
    get { return VoipSettings.SessionTimerRefreshByUpdate; }
    set { SetValue(CVoipSettings.SessionTimerRefreshByUpdatePropertyID, value); }
  }
  /// <summary>
  /// Session Timer Minimum Allowed.
  /// </summary>
  public UInt32 SessionTimerMinimumAllowed
  {
    get { return VoipSettings.SessionTimerMinimumAllowed; }
    // SessionTimerMinimumAllowed and SessionTimerSessionExpires are written independently, and no
    // relation between them is enforced here.
    set { SetValue(CVoipSettings.SessionTimerMinimumAllowedPropertyID, value); }
  }
  public UInt32 SessionTimerMinimumAllowedMax
  {
    get { return CVoipSettings.SessionTimerMinimumAllowedMax; }
  }
  public UInt32 SessionTimerMinimumAllowedMin
  {
    get { return CVoipSettings.SessionTimerMinimumAllowedMin; }
  }
  public UInt32 SessionTimerMinimumAllowedIncrement
  {
    get { return CVoipSettings.SessionTimerMinimumAllowedIncrement; }
  }
  /// <summary>
  /// Session Timer Session Expires.
  /// </summary>
  public UInt32 SessionTimerSessionExpires
  {
    get { return VoipSettings.SessionTimerSessionExpires; }
    set { SetValue(CVoipSettings.SessionTimerSessionExpiresPropertyID, value); }
  }
  public UInt32 SessionTimerSessionExpiresMax
  {
    get { return CVoipSettings.SessionTimerSessionExpiresMax; }
  }
  public UInt32 SessionTimerSessionExpiresMin
  {
    get { return CVoipSettings.SessionTimerSessionExpiresMin; }
  }
  public UInt32 SessionTimerSessionExpiresIncrement
  {
    get { return CVoipSettings.SessionTimerSessionExpiresIncrement; }
  }
  /// <summary>
  /// Digit Map Short Timer.
  /// </summary>
  public UInt32 DigitMapShortTimer
  {
    get { return VoipSettings.DigitMapShortTimer; }
    // The three digit map timers are independent settings, and the model does not check the short
    // timer against the long one.
    set { SetValue(CVoipSettings.DigitMapShortTimerPropertyID, value); }
  }
  public UInt32 DigitMapShortTimerMax
  {
    get { return CVoipSettings.DigitMapShortTimerMax; }
  }
  public UInt32 DigitMapShortTimerMin
  {
    get { return CVoipSettings.DigitMapShortTimerMin; }
  }
  public UInt32 DigitMapShortTimerIncrement
  {
    get { return CVoipSettings.DigitMapShortTimerIncrement; }
  }
  /// <summary>
  /// Digit Map Long Timer.
  /// </summary>
  public UInt32 DigitMapLongTimer
  {
    get { return VoipSettings.DigitMapLongTimer; }
    set { SetValue(CVoipSettings.DigitMapLongTimerPropertyID, value); }
  }
  public UInt32 DigitMapLongTimerMax
  {
    get { return CVoipSettings.DigitMapLongTimerMax; }
  }
  public UInt32 DigitMapLongTimerMin
  {
    get { return CVoipSettings.DigitMapLongTimerMin; }
  }
  public UInt32 DigitMapLongTimerIncrement
  {
    get { return CVoipSettings.DigitMapLongTimerIncrement; }
  }
  /// <summary>
  /// Digit Map Start Timeout.
  /// </summary>
  public UInt32 DigitMapStartTimeout
  {
    get { return VoipSettings.DigitMapStartTimeout; }
    set { SetValue(CVoipSettings.DigitMapStartTimeoutPropertyID, value); }
  }
  public UInt32 DigitMapStartTimeoutMax
  {
    get { return CVoipSettings.DigitMapStartTimeoutMax; }
  }
  public UInt32 DigitMapStartTimeoutMin
  {
    get { return CVoipSettings.DigitMapStartTimeoutMin; }
  }
  public UInt32 DigitMapStartTimeoutIncrement
  {
    get { return CVoipSettings.DigitMapStartTimeoutIncrement; }
  }
  #endregion Timers

  /// <summary>
  /// Debug Level.
  /// </summary>
  public Byte DebugLevel
  {
    get { return VoipSettings.DebugLevel; }
    // DebugLevel has no bounds exposed here, so the view gets no range for it from this model.
    set { SetValue(CVoipSettings.DebugLevelPropertyID, value); }
  }
  /// <summary>
  /// Secondary Enable.
  /// </summary>
  public Boolean Secondary_Enable
  {
    get { return VoipSettings.Secondary_Enable; }
    // The secondary stack properties below are read and written whatever Secondary_Enable holds,
    // because this model does not gate them on it.
    set { SetValue(CVoipSettings.Secondary_EnablePropertyID, value); }
  }
  /// <summary>
  /// Dial Plan.
  /// </summary>
  public string DialPlan
  {
    // An empty or null stored dial plan is shown as ExConstants.DefaultDialPlan. For example, if
    // the device holds an empty string, the view shows the default, and if the view writes that
    // text back, the default is sent through the setter and stored.
    get { return String.IsNullOrEmpty(VoipSettings.DialPlan) ? ExConstants.DefaultDialPlan : VoipSettings.DialPlan; }
    // The setter sends exactly what it receives, so an empty value is stored as empty and then
    // read back as the default again.
    set { SetValue(CVoipSettings.DialPlanPropertyID, value); }
  }
  public UInt32 DialPlanMax
  {
    get { return CVoipSettings.DialPlanMax; }
  }
  /// <summary>
  /// Codec ULaw Priority.
  /// </summary>
  public Byte CodecULawPriority
  {
    get { return VoipSettings.CodecULawPriority; }
    set { SetValue(CVoipSettings.CodecULawPriorityPropertyID, value); }
  }
  public Byte CodecULawPriorityMax
  {
    get { return CVoipSettings.CodecULawPriorityMax; }
  }
  public Byte CodecULawPriorityMin
  {
    get { return CVoipSettings.CodecULawPriorityMin; }
  }
  public Byte CodecULawPriorityIncrement
  {
    get { return CVoipSettings.CodecULawPriorityIncrement; }
  }
  /// <summary>
  /// Codec ALaw Priority.
  /// </summary>
  public Byte CodecALawPriority
  {
    get { return VoipSettings.CodecALawPriority; }
    set { SetValue(CVoipSettings.CodecALawPriorityPropertyID, value); }
  }
  public Byte CodecALawPriorityMax
  {
    get { return CVoipSettings.CodecALawPriorityMax; }
  }
  public Byte CodecALawPriorityMin
  {
    get { return CVoipSettings.CodecALawPriorityMin; }
  }
  public Byte CodecALawPriorityIncrement
  {
    get { return CVoipSettings.CodecALawPriorityIncrement; }
  }
  /// <summary>
  /// Codec G722 Priority.
  /// </summary>
  public Byte Codec722Priority
  {
    get { return VoipSettings.Codec722Priority; }
    set { SetValue(CVoipSettings.Codec722PriorityPropertyID, value); }
  }
  public Byte Codec722PriorityMax
  {
    get { return CVoipSettings.Codec722PriorityMax; }
  }
  public Byte Codec722PriorityMin
  {
    get { return CVoipSettings.Codec722PriorityMin; }
  }
  public Byte Codec722PriorityIncrement
  {
    get { return CVoipSettings.Codec722PriorityIncrement; }
  }
  /// <summary>
  /// Dtmf Relay Dynamic Payload.
  /// </summary>
  public UInt16 DtmfRelayDynamicPayload
  {
    get { return VoipSettings.DtmfRelayDynamicPayload; }
    set { SetValue(CVoipSettings.DtmfRelayDynamicPayloadPropertyID, value); }
  }
  public UInt16 DtmfRelayDynamicPayloadMax
  {
    get { return CVoipSettings.DtmfRelayDynamicPayloadMax; }
  }
  public UInt16 DtmfRelayDynamicPayloadMin
  {
    get { return CVoipSettings.DtmfRelayDynamicPayloadMin; }
  }
  public UInt16 DtmfRelayDynamicPayloadIncrement
  {
    get { return CVoipSettings.DtmfRelayDynamicPayloadIncrement; }
  }

  /// <summary>
  /// Current VLan IP address.
  /// </summary>
  public string CurrentVLanIPAddress
  {
    get { return VoipSettings.CurrentVLanIPAddress; }
    set { SetValue(CVoipSettings.CurrentVLanIPAddressPropertyID, value); }
  }
  public uint CurrentVLanIPAddressMax
  {
    get { return CVoipSettings.CurrentVLanIPAddressMax; }
  }
  /// <summary>
  /// Enable SRTCP.
  /// </summary>
  public byte EnableSRTCP
  {
    get { return VoipSettings.EnableSRTCP; }
    // EnableSRTCP is a byte, not a bool, and is passed on without interpretation.
    set { SetValue(CVoipSettings.EnableSRTCPPropertyID, value); }
  }   
  /// <summary>
  /// DNS Servers.
  /// </summary>
  public string DNSServer1
  {
    // The five DNS servers are five separate properties, each with its own property ID and Max, so
    // each is written by its own command.
    get { return VoipSettings.DNSServer1; }
    set { SetValue(CVoipSettings.DNSServer1PropertyID, value); }
  }
  public uint DNSServer1Max
  {
    get { return CVoipSettings.DNSServer1Max; }
  }
  public string DNSServer2
  {
    get { return VoipSettings.DNSServer2; }
    set { SetValue(CVoipSettings.DNSServer2PropertyID, value); }
  }
  public uint DNSServer2Max
  {
    get { return CVoipSettings.DNSServer2Max; }
  }
  public string DNSServer3
  {
    get { return VoipSettings.DNSServer3; }
    set { SetValue(CVoipSettings.DNSServer3PropertyID, value); }
  }
  public uint DNSServer3Max
  {
    get { return CVoipSettings.DNSServer3Max; }
  }
  public string DNSServer4
  {
    get { return VoipSettings.DNSServer4; }
    set { SetValue(CVoipSettings.DNSServer4PropertyID, value); }
  }
  public uint DNSServer4Max
  {
    get { return CVoipSettings.DNSServer4Max; }
  }
  public string DNSServer5
  {
    get { return VoipSettings.DNSServer5; }
    set { SetValue(CVoipSettings.DNSServer5PropertyID, value); }
  }
  public uint DNSServer5Max
  {
    get { return CVoipSettings.DNSServer5Max; }
  }
  /// <summary>
  /// DNS Domains.
  /// </summary>
  public string DNSDomain1
  {
    // The five DNS domains are likewise separate properties. MaxDNSDomains is not used here to
    // hide or limit any of them.
    get { return VoipSettings.DNSDomain1; }
    set { SetValue(CVoipSettings.DNSDomain1PropertyID, value); }
  }
  public uint DNSDomain1Max
  {
    get { return CVoipSettings.DNSDomain1Max; }
  }
  public string DNSDomain2
  {
    get { return VoipSettings.DNSDomain2; }
    set { SetValue(CVoipSettings.DNSDomain2PropertyID, value); }
  }
  public uint DNSDomain2Max
  {
    get { return CVoipSettings.DNSDomain2Max; }
  }
  public string DNSDomain3
  {
    get { return VoipSettings.DNSDomain3; }
    set { SetValue(CVoipSettings.DNSDomain3PropertyID, value); }
  }
  public uint DNSDomain3Max
  {
    get { return CVoipSettings.DNSDomain3Max; }
  }
  public string DNSDomain4
  {
    get { return VoipSettings.DNSDomain4; }
    set { SetValue(CVoipSettings.DNSDomain4PropertyID, value); }
  }
  public uint DNSDomain4Max
  {
    get { return CVoipSettings.DNSDomain4Max; }
  }
  public string DNSDomain5
  {
    get { return VoipSettings.DNSDomain5; }
    set { SetValue(CVoipSettings.DNSDomain5PropertyID, value); }
  }
  public uint DNSDomain5Max
  {
    get { return CVoipSettings.DNSDomain5Max; }
  }

  #region Secondary Stack

  /// <summary>
  /// Secondary Stack TCP Port.
  /// </summary>
  public UInt32 SecondaryStackTcpPort
  {
    // The secondary stack mirrors the primary one with its own property IDs, so a primary setter
    // never changes a secondary value.
    get { return VoipSettings.SecondaryStackTcpPort; }
    set { SetValue(CVoipSettings.SecondaryStackTcpPortPropertyID, value); }
  }
  public UInt32 SecondaryStackTcpPortMax
  {
    get { return CVoipSettings.SecondaryStackTcpPortMax; }
  }
  public UInt32 SecondaryStackTcpPortMin
  {
    get { return CVoipSettings.SecondaryStackTcpPortMin; }
  }
  public UInt32 SecondaryStackTcpPortIncrement
  {
    get { return CVoipSettings.SecondaryStackTcpPortIncrement; }
  }
  /// <summary>
  /// Secondary Stack UDP Port.
  /// </summary>
  public UInt32 SecondaryStackUdpPort
  {
    get { return VoipSettings.SecondaryStackUdpPort; }
    set { SetValue(CVoipSettings.SecondaryStackUdpPortPropertyID, value); }
  }
  public UInt32 SecondaryStackUdpPortMax
  {
    get { return CVoipSettings.SecondaryStackUdpPortMax; }
  }
  public UInt32 SecondaryStackUdpPortMin
  {
    get { return CVoipSettings.SecondaryStackUdpPortMin; }
  }
  public UInt32 SecondaryStackUdpPortIncrement
  {
    get { return CVoipSettings.SecondaryStackUdpPortIncrement; }
  }
  /// <summary>
  /// Secondary User Domain.
  /// </summary>
  public string SecondaryUserDomain
  {
    get { return VoipSettings.SecondaryUserDomain; }
    set { SetValue(CVoipSettings.SecondaryUserDomainPropertyID, value); }
  }
  public uint SecondaryUserDomainMax
  {
    get { return CVoipSettings.SecondaryUserDomainMax; }
  }
  /// <summary>
  /// Secondary Registar Address.
  /// </summary>
  /// <remarks>
  /// This is the address used for Registration Messages.
  /// </remarks>
  public string SecondaryRegistarAddress
  {
    get { return VoipSettings.SecondaryRegistarAddress; }
    set { SetValue(CVoipSettings.SecondaryRegistarAddressPropertyID, value); }
  }
  public uint SecondaryRegistarAddressMax
  {
    get { return CVoipSettings.SecondaryRegistarAddressMax; }
  }
  /// <summary>
  /// Secondary Voip Server Port.
  /// </summary>
  public UInt32 SecondaryRegistarPort
  {
    get { return VoipSettings.SecondaryRegistarPort; }
    set { SetValue(CVoipSettings.SecondaryRegistarPortPropertyID, value); }
  }
  public UInt32 SecondaryRegistarPortMax
  {
    get { return CVoipSettings.SecondaryRegistarPortMax; }
  }
  public UInt32 SecondaryRegistarPortMin
  {
    get { return CVoipSettings.SecondaryRegistarPortMin; }
  }
  public UInt32 SecondaryRegistarPortIncrement
  {
    get { return CVoipSettings.SecondaryRegistarPortIncrement; }
  }
  /// <summary>
  /// Secondary Proxy Server Address.
  /// </summary>
  /// <remarks>
  ///  Used for Invites, Options and other none registration messages.
  ///  If ObpEnable is True this value will be ignored.
  /// </remarks>
  public string SecondaryOutboundProxyAddress
  {
    get { return VoipSettings.SecondaryOutboundProxyAddress; }
    set { SetValue(CVoipSettings.SecondaryOutboundProxyAddressPropertyID, value); }
  }
  public UInt32 SecondaryOutboundProxyAddressMax
  {
    get { return CVoipSettings.SecondaryOutboundProxyAddressMax; }
  }
  /// <summary>
  /// Secondary Proxy Server Port.
  /// </summary>
  public UInt32 SecondaryOutboundProxyPort
  {
    get { return VoipSettings.SecondaryOutboundProxyPort; }
    set { SetValue(CVoipSettings.SecondaryOutboundProxyPortPropertyID, value); }
  }
  public UInt32 SecondaryOutboundProxyPortMax
  {
    get { return CVoipSettings.SecondaryOutboundProxyPortMax; }
  }
  public UInt32 SecondaryOutboundProxyPortMin
  {
    get { return CVoipSettings.SecondaryOutboundProxyPortMin; }
  }
  public UInt32 SecondaryOutboundProxyPortIncrement
  {
    get { return CVoipSettings.SecondaryOutboundProxyPortIncrement; }
  }
  /// <summary>
  /// Secondary Transport Type.
  /// </summary>
  public Byte SecondaryTransportType
  {
    get { return VoipSettings.SecondaryTransportType; }
    set { SetValue(CVoipSettings.SecondaryTransportTypePropertyID, value); }
  }
  /// <summary>
  /// Secondary Proxy Enable.
  /// </summary>
  public bool SecondaryObpEnable
  {
    get { return VoipSettings.SecondaryObpEnable; }
    // SecondaryObpEnable is independent of ObpEnable, and each is written through its own property
    // ID.
    set { SetValue(CVoipSettings.SecondaryObpEnablePropertyID, value); }
  }
  /// <summary>
  /// Secondary Stack TLS Port.
  /// </summary>
  public UInt32 SecondaryStackTlsPort
  {
    get { return VoipSettings.SecondaryStackTlsPort; }
    set { SetValue(CVoipSettings.SecondaryStackTlsPortPropertyID, value); }
  }
  public UInt32 SecondaryStackTlsPortMax
  {
    get { return CVoipSettings.SecondaryStackTlsPortMax; }
  }
  public UInt32 SecondaryStackTlsPortMin
  {
    get { return CVoipSettings.SecondaryStackTlsPortMin; }
  }
  public UInt32 SecondaryStackTlsPortIncrement
  {
    get { return CVoipSettings.SecondaryStackTlsPortIncrement; }
  }
  #endregion Secondary Stack

  #region Voip Configuration

  /// <summary>
  /// Auto Config Option.
  /// </summary>
  /// <value>
  /// <para>AutoConfigOption == 0, Voip and Proxy through option 160.</para> 
  /// <para>             == 1, Voip and Proxy through option 168.</para>
  /// <para>             == 2, Voip and Proxy manually configured.</para>
  /// </value>
  public Byte AutoConfigOption
  {
    get { return VoipSettings.AutoConfigOption; }
    // The raw byte is sent, and the values listed above are not checked here.
    set { SetValue(CVoipSettings.AutoConfigOptionPropertyID, value); }
  }

  public bool IsConnected
  {
    // Asks Manager each time it is read. The value is not cached in this model.
    get { return Manager.IsConnected(); }
  }

  /// <summary>
  /// Voip AutoConfigEnable.
  /// </summary>
  /// <value>
  /// <para>True: Voip AutoConfig from  DHCP server or pre defined URL (Depends on the AutoConfigOption Field).</para> 
  /// <para>False: Voip AutoConfig is disable .</para>
  /// </value>
  public bool VoipAutoConfigEnable
  {
    get { return VoipSettings.VoipAutoConfigEnable; }
    set { SetValue(CVoipSettings.VoipAutoConfigEnablePropertyID, value); }
  }

  /// <summary>
  /// Voip AutoConfigOnBoot.
  /// </summary>
  /// <value>
  /// When Voip AutoConfig is enabled then:
  /// <para>True: Voip AutoConfig from  DHCP server or pre defined URL (Depends on the AutoConfigOption Field) will be occured on next boot.</para> 
  /// <para>False: Voip never get AutoConfig file.</para>
  /// </value>
  public bool VoipAutoConfigOnBoot
  {
    get { return VoipSettings.VoipAutoConfigOnBoot; }
    set { SetValue(CVoipSettings.VoipAutoConfigOnBootPropertyID, value); }
  }
  /// <summary>
  /// Voip Auto Config Password.
  /// </summary>
  /// <value>
  /// Password is a secrect to be used to access and encrypt the voip file received from DHCP.
  /// </value>
  public string VoipAutoConfigPassword
  {
    get { return VoipSettings.VoipAutoConfigPassword; }
    // The password is read from and written to the settings object as a plain string and is passed
    // to SetValue like any other value.
    set { SetValue(CVoipSettings.VoipAutoConfigPasswordPropertyID, value); }
  }
  public uint VoipAutoConfigPasswordMax
  {
    get { return CVoipSettings.VoipAutoConfigPasswordMax; }
  }
  /// <summary>
  /// Voip Auto Config User Name.
  /// </summary>
  /// <value>
  /// User Name for authentication when received voip file from DHCP.
  /// </value>
  public string VoipAutoConfigUserName
  {
    get { return VoipSettings.VoipAutoConfigUserName; }
    // The user name and URL follow the same pattern, each with its own Max bound read from
    // CVoipSettings.
    set { SetValue(CVoipSettings.VoipAutoConfigUserNamePropertyID, value); }
  }
  public uint VoipAutoConfigUserNameMax
  {
    get { return CVoipSettings.VoipAutoConfigUserNameMax; }
  }
  /// <summary>
  ///  Voip Auto Config URL.
  /// </summary>
  /// <value>
  /// Name of the URL that received from DHCP or file name to be used when tftp is used for voip file transfer.
  /// </value>
  public string VoipAutoConfigUrl
  {
    get { return VoipSettings.VoipAutoConfigUrl; }
    set { SetValue(CVoipSettings.VoipAutoConfigUrlPropertyID, value); }
  }
  public uint VoipAutoConfigUrlMax
  {
    get { return CVoipSettings.VoipAutoConfigUrlMax; }
  }

  #endregion Voip Configuration

  #region - Certificates -

  /// <summary>
  /// Builds a certificate with an empty name, zero-length data and a copy of the given location. It
  /// is used to clear a slot on the device.
  /// </summary>
  private CCertificate GetEmptyCert(CLocationID certLocID)
  {
    // A null location throws before any command is built.
    if (certLocID == null) throw new ArgumentNullException("certLocID");

    // Array.Empty gives a non-null zero-length array, so CertificateData and CertificateDataLength
    // agree at 0.
    var cert_new = new CCertificate
    {
      Name = string.Empty,
      CertificateData = Array.Empty<byte>(),
      CertificateDataLength = 0,
      StackLocationID = new CLocationID(certLocID)
    };

    return cert_new;
  }

  /// <summary>
  /// Builds a new certificate object for slot 0 and sends it whole. The certificate held in
  /// VoipSettings is not modified by this method.
  /// </summary>
  public void SetSipPrivateCertificate(string name, byte[] data)
  {
    // Null data throws, but an empty array is allowed and is sent as a zero-length certificate.
    // The name is not checked and may be null.
    if (data == null) throw new ArgumentNullException("data");

    // The length is taken from the array, so a 1024-byte file gives CertificateDataLength 1024.
    // The location ID is copied from the existing slot so the command targets that same slot.
    var cert_new = new CCertificate
    {
      Name = name,
      CertificateDataLength = (uint)data.Length,
      CertificateData = data,
      StackLocationID = new CLocationID(VoipSettings.Certificates[PrivateCertIndex].StackLocationID)
    };

    SetCertificateObject(cert_new);
  }
  public void ClearSipPrivateCertificate()
  {
    // Clearing sends an empty certificate addressed to the private slot's location rather than
    // removing the slot.
    SetCertificateObject(
      GetEmptyCert(VoipSettings.Certificates[PrivateCertIndex].StackLocationID));
  }
  public string SipPrivateCertificateName
  {
    get
    {
      // An empty or null name shows the EmptyIndicator resource, so the view gets that text
      // instead of a blank for an unset slot.
      return string.IsNullOrEmpty(VoipSettings.Certificates[PrivateCertIndex].Name)
        ? CommonUI.Properties.Resources.EmptyIndicator
        : VoipSettings.Certificates[PrivateCertIndex].Name;
    }
  }
  public void SetSipPublicCertificate(string name, byte[] data)
  {
    if (data == null) throw new ArgumentNullException("data");

    // Works the same as the private certificate, but the location ID is copied from slot 1.
    var cert_new = new CCertificate
    {
      Name = name,
      CertificateDataLength = (uint)data.Length,
      CertificateData = data,
      StackLocationID = new CLocationID(VoipSettings.Certificates[PublicCertIndex].StackLocationID)
    };

    SetCertificateObject(cert_new);
  }
  public void ClearSipPublicCertificate()
  {
    SetCertificateObject(
      GetEmptyCert(VoipSettings.Certificates[PublicCertIndex].StackLocationID));
  }
  public string SipPublicCertificateName
  {
    get
    {
      return string.IsNullOrEmpty(VoipSettings.Certificates[PublicCertIndex].Name)
        ? CommonUI.Properties.Resources.EmptyIndicator
        : VoipSettings.Certificates[PublicCertIndex].Name;
    }
  }

  /// <summary>
  /// caCertIndex is one-based, from 1 to 5, matching the CaCertificate1Name to CaCertificate5Name
  /// properties.
  /// </summary>
  public void SetCaCertificate(int caCertIndex, string name, byte[] data)
  {
    if (data == null) throw new ArgumentNullException("data");
    // Maps the one-based CA number to its slot. For example, 1 gives 1 + 2 - 1 = 2, which is
    // CaCert1Index, and 5 gives 6, which is CaCert5Index.
    int offset_index = (caCertIndex + CaCert1Index) - 1;

    var cert_new = new CCertificate
    {
      Name = name,
      CertificateDataLength = (uint)data.Length,
      CertificateData = data,
      StackLocationID = new CLocationID(VoipSettings.Certificates[offset_index].StackLocationID)
    };

    SetCertificateObject(cert_new);
  }
  public void ClearCaCertificate(int caCertIndex)
  {
    // Uses the same mapping as SetCaCertificate, so ClearCaCertificate(3) clears slot 4.
    int offset_index = (caCertIndex + CaCert1Index) - 1;
    SetCertificateObject(
      GetEmptyCert(VoipSettings.Certificates[offset_index].StackLocationID));
  }

  public string CaCertificate1Name
  {
    get
    {
      // Each CA name getter reads its fixed slot and falls back to EmptyIndicator like the SIP
      // name getters.
      return string.IsNullOrEmpty(VoipSettings.Certificates[CaCert1Index].Name)
        ? CommonUI.Properties.Resources.EmptyIndicator
        : VoipSettings.Certificates[CaCert1Index].Name;
    }
  }
  public string CaCertificate2Name
  {
    get
    {
      return string.IsNullOrEmpty(VoipSettings.Certificates[CaCert2Index].Name)
        ? CommonUI.Properties.Resources.EmptyIndicator
        : VoipSettings.Certificates[CaCert2Index].Name;
    }
  }
  public string CaCertificate3Name
  {
    get
    {
      return string.IsNullOrEmpty(VoipSettings.Certificates[CaCert3Index].Name)
        ? CommonUI.Properties.Resources.EmptyIndicator
        : VoipSettings.Certificates[CaCert3Index].Name;
    }
  }
  public string CaCertificate4Name
  {
    get
    {
      return string.IsNullOrEmpty(VoipSettings.Certificates[CaCert4Index].Name)
        ? CommonUI.Properties.Resources.EmptyIndicator
        : VoipSettings.Certificates[CaCert4Index].Name;
    }
  }
  public string CaCertificate5Name
  {
    get
    {
      return string.IsNullOrEmpty(VoipSettings.Certificates[CaCert5Index].Name)
        ? CommonUI.Properties.Resources.EmptyIndicator
        : VoipSettings.Certificates[CaCert5Index].Name;
    }
  }

  #endregion - Certificates -

  public bool EnableTls
  {
    get { return VoipSettings.EnableTLS; }
    set { SetValue(CVoipSettings.EnableTLS_PropertyID, value); }
  }

  #region Voip Model

  public EDeviceTypes CurrentDeviceType
  {
    // Read from KernelMgr on each access and not cached, so ZalviroDeviceModel below always checks
    // the current type.
    get { return KernelMgr.CurrentDeviceType; }
  }
  /// <summary>
  /// A new ZalviroDeviceModel is built on every read, so callers must not expect the same instance
  /// twice. It returns null when the current device is of another type or no device properties
  /// exist. Only the first property set is used.
  /// </summary>
  public IDeviceModel ZalviroDeviceModel
  {
    get
    {
      // Any device type other than Zalviro returns null without querying device properties.
      if (CurrentDeviceType == EDeviceTypes.Zalviro)
      {
        // Only the first entry is used. An empty sequence gives null, and the property then
        // returns null.
        var devProps = KernelMgr.GetZalviroDeviceProps().FirstOrDefault();
        if (devProps != null)
        {
          return new ZalviroDeviceModel(devProps);
        }
      }
      return null;
    }
  }
  public bool IsZalviroPhoneAllocated
  {
    get 
    {
      // True when any allocated channel has the Zalviro channel configuration status data type.
      // Both sides are cast to int so the two enum types compare by numeric value, and with no
      // allocated channels the result is false.
      return KernelMgr.GetAllAllocatedChannels().Any(c => (int)c.DataType == (int)EDataTypes.ZalviroChannelConfigurationStatus);
    }
  }
  #endregion Voip Model
  
  #endregion Public: Properties

  #region Public: Methods

  /// <summary>
  /// Sets the Voip Settings Data Model Object.
  /// </summary>
  public void SetDataModelObject(CVoipSettings voipSettings)
  {
    // Handlers on the previous settings object and its certificates are removed first, so a
    // replaced object no longer raises change notifications through this model.
    if (VoipSettings != null)
    {
      VoipSettings.PropertyChanged -= VoipSettings_PropertyChanged;
      foreach (CCertificate certificate in VoipSettings.Certificates)
      {
        certificate.PropertyChanged -= Certificates_PropertyChanged;
      }
    }
    // A null argument throws ArgumentNullException.
    _VoipSettings = voipSettings
      ?? throw new ArgumentNullException("voipSettings");
    VoipSettings.PropertyChanged += VoipSettings_PropertyChanged;
    // Only the certificate objects in the collection at this moment get a handler.
    foreach (CCertificate certificate in VoipSettings.Certificates)
    {
      certificate.PropertyChanged += Certificates_PropertyChanged;
    }
  }
  /// <summary>
  /// Send Commit Changes Command.
  /// </summary>
  public void SendVoipUpdateCommand()
  {
    // The commit command names the VoipSettings change type and the bound settings' location. It
    // is sent apart from the set-value commands the setters send.
    CCommitChangesCmd cmit_cmd = new CCommitChangesCmd
    {
      CommitChangeType = (byte)ECommitChangeType.VoipSettings,
      LocationID = VoipSettings.StackLocationID
    };
    Manager.SendCommand(cmit_cmd);
  }
  #endregion Public: Methods

  #region Methods: Private

  /// <summary>
  /// Every settings setter ends here. The value is boxed, paired with its property ID and the
  /// location of the bound settings object, and sent at once, one command per write, with an empty
  /// string as the first argument.
  /// </summary>
  private void SetValue(uint propertyID, object value)
  {
    var cmd = CommandHelpers.PropertyToStackSetValueCommand(
      string.Empty,
      VoipSettings.StackLocationID,
      propertyID,
      value);
    Manager.SendCommand(cmd);
  }
  /// <summary>
  /// Works the same as SetValue, but the caller supplies the location instead of using the bound
  /// settings object's location.
  /// </summary>
  private void SetObjectValue(CLocationID stackLocationID, uint propertyID, object value)
  {
    var cmd = CommandHelpers.PropertyToStackSetValueCommand(
      string.Empty,
      stackLocationID,
      propertyID,
      value);
    Manager.SendCommand(cmd);
  }
  /// <summary>
  /// Sends a whole certificate object in one command instead of a single property value.
  /// </summary>
  private void SetCertificateObject(CCertificate certificate)
  {
    // A null certificate throws before any command is built.
    if (certificate == null) throw new ArgumentNullException("certificate");
    // LocationID and RoomLocationID are left as new empty locations. Only StackLocationID, copied
    // from the certificate, addresses the slot, and the property ID comes from the certificate's
    // DataType.
    var cmd = new CSetValueObjectCmd
    {
      ObjectData = certificate,
      LocationID = new CLocationID { },
      RoomLocationID = new CLocationID { },
      StackLocationID = new CLocationID(certificate.StackLocationID),
      PropertyID = (uint)certificate.DataType
    };
    Manager.SendCommand(cmd);
  }
  #endregion Methods: Private
}
