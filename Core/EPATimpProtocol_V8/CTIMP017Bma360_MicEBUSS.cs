/*
 * Models one parameter block with a channel number, an ID and two label strings, all stored in a
 * private struct behind properties that clamp, validate and then raise PropertyChanged.
 * Construction fills the strings with empty text and runs SetDefaultValues. The copy constructor
 * then replays another instance through the same setters. The EPA methods turn the channel into
 * text: config lines prefixed with 17 and the ID, a macro string for sub-block 17 parameter 1, and
 * a fixed-width command payload passed through C1Packet.
 */
namespace EPATimpProtocol_V8 {
  using System;
  using System.Runtime.InteropServices;
  using System.Collections.Generic;
  using System.Xml;
  using System.Xml.Linq;
  using System.Xml.Serialization;
  using System.Runtime.Serialization.Formatters.Binary;
  using System.ComponentModel;
  using PelreTix;

  public class CTIMP017Bma360_MicEBUSS: INotifyPropertyChanged
  {
    /// <summary>
    /// Backing storage for every property. Equals and GetHashCode read it directly and skip the
    /// setters.
    /// </summary>
    private STIMP017Bma360_MicEBUSS _TIMP017Bma360_MicEBUSS; //private structure definied below, used to hold valu
    protected List<XElement> _UnknownNodes = new System.Collections.Generic.List<System.Xml.Linq.XElement>();
    
    protected List<XAttribute> _UnknownAttributes = new System.Collections.Generic.List<System.Xml.Linq.XAttribute>();
    
    /// <summary>
    /// Starts true and is changed by SetSendNotification. Both the setters and OnPropertyChanged
    /// test it before raising PropertyChanged.
    /// </summary>
    protected bool _SendNotification = true;
    public CTIMP017Bma360_MicEBUSS() //constructor, calls SetDefaults
    {
        
        // The strings start empty instead of null, so GetHashCode, which hashes both strings,
        // never meets a null. The setters reject null afterwards, so the strings stay non-null.
        _TIMP017Bma360_MicEBUSS.RmrLabel = string.Empty;
        _TIMP017Bma360_MicEBUSS.RmrType = string.Empty;
        // SetDefaultValues is virtual, so an override in a derived class runs here, before that
        // class's own constructor body.
        SetDefaultValues();
        
    }
    /// <summary>
    /// The default constructor runs first. The source is then copied through the property setters,
    /// so copied values are clamped and validated again and each one raises PropertyChanged. A null
    /// source throws NullReferenceException in SetValues.
    /// </summary>
    public CTIMP017Bma360_MicEBUSS(CTIMP017Bma360_MicEBUSS timp017bma360_micebuss):this() //constructor, calls SetDefaults
    {
      SetValues(timp017bma360_micebuss);
    }
    ~CTIMP017Bma360_MicEBUSS()//destructor
    {
      
    }
    //attribute wrapper property layer
    public UInt16 TIMP017Bma360_MicEBUSS_EBUSS_CHAN //Property wrapper around _TIMP017Bma360_MicEBUSS structure field, bounds checks input
    {
      get
      {
        return _TIMP017Bma360_MicEBUSS.TIMP017Bma360_MicEBUSS_EBUSS_CHAN;
      }
      set
      {
        // Clamping and validation are skipped when the value is unchanged, but the notification
        // below is raised either way.
        if( value != _TIMP017Bma360_MicEBUSS.TIMP017Bma360_MicEBUSS_EBUSS_CHAN ){
          UInt16 newValue = value;
          // Out-of-range input is clamped rather than rejected: setting 1500 stores 999.
          if( newValue > 999){
            newValue = 999;
          }
          if( newValue < 0){
            newValue = 0;
          }
          if( IsValidTIMP017Bma360_MicEBUSS_EBUSS_CHAN( newValue ) ){
            _TIMP017Bma360_MicEBUSS.TIMP017Bma360_MicEBUSS_EBUSS_CHAN = newValue;
          }
        }
        // Fires for every assignment, including unchanged values.
        if(_SendNotification)
          OnPropertyChanged("TIMP017Bma360_MicEBUSS_EBUSS_CHAN");
      }
    }
    public UInt32 ID //Property wrapper around _TIMP017Bma360_MicEBUSS structure field, bounds checks input
    {
      get
      {
        return _TIMP017Bma360_MicEBUSS.ID;
      }
      set
      {
        // IDs above 4294967040 are clamped to it, so any UInt32 ends up stored.
        if( value != _TIMP017Bma360_MicEBUSS.ID ){
          UInt32 newValue = value;
          if( newValue > 4294967040){
            newValue = 4294967040;
          }
          if( newValue < 0){
            newValue = 0;
          }
          if( IsValidID( newValue ) ){
            _TIMP017Bma360_MicEBUSS.ID = newValue;
          }
        }
        if(_SendNotification)
          OnPropertyChanged("ID");
      }
    }
    
    public string RmrLabel //Property wrapper around _TIMP017Bma360_MicEBUSS structure field, bounds checks input
    {
      get
      {
        return _TIMP017Bma360_MicEBUSS.RmrLabel;
      }
      set
      {
        // An invalid label (null, or more than 255 characters) is dropped silently. The old value
        // stays, yet PropertyChanged is still raised, so listeners must re-read the property.
        if( value != _TIMP017Bma360_MicEBUSS.RmrLabel ){
          string newValue = value;
          if( IsValidRmrLabel( newValue ) ){
            _TIMP017Bma360_MicEBUSS.RmrLabel = newValue;
          }
        }
        if(_SendNotification)
          OnPropertyChanged("RmrLabel");
      }
    }
    
    public string RmrType //Property wrapper around _TIMP017Bma360_MicEBUSS structure field, bounds checks input
    {
      get
      {
        return _TIMP017Bma360_MicEBUSS.RmrType;
      }
      set
      {
        // Same rule as RmrLabel: null or more than 255 characters leaves the stored type
        // unchanged.
        if( value != _TIMP017Bma360_MicEBUSS.RmrType ){
          string newValue = value;
          if( IsValidRmrType( newValue ) ){
            _TIMP017Bma360_MicEBUSS.RmrType = newValue;
          }
        }
        if(_SendNotification)
          OnPropertyChanged("RmrType");
      }
    }
    /// <summary>
    /// GetEPAMacroString matches on this same parameter number, 1.
    /// </summary>
    public static UInt32 TIMP017Bma360_MicEBUSS_EBUSS_CHAN_ParameterNumber {
      get{
        return 1;
      }
    }
    
    /// <summary>
    /// Width of the channel field in the command payload. Both payload methods use it, and
    /// GetEPAPayloadLength sums it.
    /// </summary>
    public static UInt32 TIMP017Bma360_MicEBUSS_EBUSS_CHAN_MaxParameterSize {
      get{
        return 5;
      }
    }
    
    public static UInt32 TIMP017Bma360_MicEBUSS_EBUSS_CHAN_PropertyID
    {
      get
      {
        return 3925;
      }
    }
    public static UInt32 ID_ParameterNumber {
      get{
        return 0;
      }
    }
    
    /// <summary>
    /// Zero, so the ID adds nothing to GetEPAPayloadLength.
    /// </summary>
    public static UInt32 ID_MaxParameterSize {
      get{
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
    public static UInt32 RmrLabel_ParameterNumber {
      get{
        return 0;
      }
    }
    
    public static UInt32 RmrLabel_MaxParameterSize {
      get{
        return 0;
      }
    }
    
    public static UInt32 RmrLabel_PropertyID
    {
      get
      {
        return 65538;
      }
    }
    public static UInt32 RmrType_ParameterNumber {
      get{
        return 0;
      }
    }
    
    public static UInt32 RmrType_MaxParameterSize {
      get{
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
    
    //structure
    [StructLayout(LayoutKind.Sequential, Pack=1,CharSet = CharSet.Auto)]
    private struct STIMP017Bma360_MicEBUSS //model for struct used to hold property values
    {
      public UInt16 TIMP017Bma360_MicEBUSS_EBUSS_CHAN;
      public UInt32 ID;
      public string RmrLabel;
      public string RmrType;
    };
    
    /// <summary>
    /// Assigns through the property setters, so each default is validated and, while notifications
    /// are on, raises PropertyChanged.
    /// </summary>
    public virtual void SetDefaultValues(){
      
      TIMP017Bma360_MicEBUSS_EBUSS_CHAN= 0; 
      ID= 0;
      RmrLabel="";
      RmrType="";
    }
    /// <summary>
    /// Copies in the order channel, ID, label, type. Each assignment notifies separately, so
    /// listeners can see a partly copied object.
    /// </summary>
    public void SetValues(CTIMP017Bma360_MicEBUSS timp017bma360_micebuss){
      
      TIMP017Bma360_MicEBUSS_EBUSS_CHAN = timp017bma360_micebuss.TIMP017Bma360_MicEBUSS_EBUSS_CHAN;
      ID = timp017bma360_micebuss.ID;
      RmrLabel = timp017bma360_micebuss.RmrLabel;
      RmrType = timp017bma360_micebuss.RmrType;
    }
    public override bool Equals(System.Object other){
      // Compares all four stored fields directly. Null or an object of another type gives false;
      // the is test also accepts derived instances.
      return null!=other && other is CTIMP017Bma360_MicEBUSS  && this._TIMP017Bma360_MicEBUSS.TIMP017Bma360_MicEBUSS_EBUSS_CHAN==((CTIMP017Bma360_MicEBUSS)other)._TIMP017Bma360_MicEBUSS.TIMP017Bma360_MicEBUSS_EBUSS_CHAN && this._TIMP017Bma360_MicEBUSS.ID==((CTIMP017Bma360_MicEBUSS)other)._TIMP017Bma360_MicEBUSS.ID && this._TIMP017Bma360_MicEBUSS.RmrLabel==((CTIMP017Bma360_MicEBUSS)other)._TIMP017Bma360_MicEBUSS.RmrLabel && this._TIMP017Bma360_MicEBUSS.RmrType==((CTIMP017Bma360_MicEBUSS)other)._TIMP017Bma360_MicEBUSS.RmrType;
    }
    public override int GetHashCode() {
      // Combines the same four fields as Equals, so equal objects hash equally. Channel 42 and ID
      // 5 give 42 × 31 + 5 = 1307 before the strings are mixed in. Unchecked lets the
      // multiplication wrap on overflow.
      unchecked {
        int hash = _TIMP017Bma360_MicEBUSS.TIMP017Bma360_MicEBUSS_EBUSS_CHAN.GetHashCode();
        hash = hash * 31 + _TIMP017Bma360_MicEBUSS.ID.GetHashCode();
        hash = hash * 31 + _TIMP017Bma360_MicEBUSS.RmrLabel.GetHashCode();
        hash = hash * 31 + _TIMP017Bma360_MicEBUSS.RmrType.GetHashCode();
        return hash;
      }
    }
    
    
    public virtual bool IsValid(){
      return IsValidTIMP017Bma360_MicEBUSS_EBUSS_CHAN(_TIMP017Bma360_MicEBUSS.TIMP017Bma360_MicEBUSS_EBUSS_CHAN) || IsValidID(_TIMP017Bma360_MicEBUSS.ID) || IsValidRmrLabel(_TIMP017Bma360_MicEBUSS.RmrLabel) || IsValidRmrType(_TIMP017Bma360_MicEBUSS.RmrType);
    }
    
    public virtual void GetEPAConfigString(ref string configString) {
      // With ID 5 and channel 42, the caller's string gains "17,5,17,1,42" followed by CRLF.
      string configBeginning = string.Format("{0},{1},", (UInt16)(17), ID);
      GetEPAConfigString(configBeginning, ref configString);
    }
    
    public virtual void GetEPAConfigString(string configBeginning, ref string configString){
      // Appends rather than replaces, so lines accumulate across calls. Each line is the prefix,
      // then 17, parameter 1 and the channel.
      configString += string.Format("{0}{1},{2},{3}\r\n", configBeginning, (UInt16)(17), (UInt16)(1), TIMP017Bma360_MicEBUSS_EBUSS_CHAN);
    }
    
    public virtual void GetEPAGroupConfigString(ref string configString) {
      // Unlike the config methods, this overwrites configString: ID 5 gives exactly "17,5".
      configString = string.Format("{0},{1}", (UInt16)(17), ID);
    }
    
    public virtual void GetEPAMacroString(string prefix, UInt32 subBlockNumber, UInt32 parameterNumber, ref string macrostring) {
      // Cleared first, so any sub-block or parameter other than 17 and 1 leaves an empty string.
      // Prefix P with channel 42 gives "P,42".
      macrostring = string.Empty;
      if(subBlockNumber==17 && parameterNumber==1){
        macrostring = string.Format("{0},{1}", prefix, TIMP017Bma360_MicEBUSS_EBUSS_CHAN);
      }
    }
    public virtual void GetEPAPayloadLength(ref string payloadLength){
      // Sums the channel width 5 and the ID width 0, so the result is "5".
      UInt32 tempLength = TIMP017Bma360_MicEBUSS_EBUSS_CHAN_MaxParameterSize + ID_MaxParameterSize;
      payloadLength = string.Format("{0}",tempLength);
    }
    
    public virtual void GetEPACommandPayload(ref string payload) {
      // Passes the width 5 and the current digit count of the channel (42 → 2) to
      // C1Packet.ConvertNumberToString and appends the result.
      payload += C1Packet.ConvertNumberToString(TIMP017Bma360_MicEBUSS_EBUSS_CHAN, TIMP017Bma360_MicEBUSS_EBUSS_CHAN_MaxParameterSize, TIMP017Bma360_MicEBUSS_EBUSS_CHAN.ToString().Length);
    }
    
    
    public virtual void SetEPACommandPayload(string payload) {
      // Parsing starts at the beginning of the payload; bufferIndex is local, so its advance is
      // discarded. The setter then clamps the number, so 1500 stores 999. A number outside the
      // UInt16 range throws OverflowException.
      int bufferIndex = 0;
      TIMP017Bma360_MicEBUSS_EBUSS_CHAN = Convert.ToUInt16(C1Packet.ConvertStringToNumber(payload, ref bufferIndex, TIMP017Bma360_MicEBUSS_EBUSS_CHAN_MaxParameterSize));
    }
    
    
    /// <summary>
    /// Calling it with no argument turns notifications back on. Changes made while notifications
    /// were off are not announced afterwards.
    /// </summary>
    public virtual void SetSendNotification(bool send = true) {
      _SendNotification = send;
    }
    /// <summary>
    /// Accepts 0 to 999 inclusive, the same range the setter clamps to.
    /// </summary>
    protected bool IsValidTIMP017Bma360_MicEBUSS_EBUSS_CHAN(UInt16 timp017bma360_micebuss_ebuss_chan ){
      bool retVal = true;
      if( timp017bma360_micebuss_ebuss_chan < 0 || timp017bma360_micebuss_ebuss_chan > 999){
        retVal = false;
      } else if(timp017bma360_micebuss_ebuss_chan%1!=0 && timp017bma360_micebuss_ebuss_chan!=999){
        retVal = false;
      }
      return retVal;
    }
    
    protected bool IsValidID(UInt32 id ){
      bool retVal = true;
      if( id < 0 || id > 4294967040){
        retVal = false;
      } else if(id%1!=0 && id!=4294967040){
        retVal = false;
      }
      return retVal;
    }
    protected bool IsValidRmrLabel(string rmrlabel ){
      bool retVal = true;
      if( rmrlabel == null || rmrlabel.Length < 0 || rmrlabel.Length > 255){
        retVal = false;
      }
      return retVal;
    }
    protected bool IsValidRmrType(string rmrtype ){
      bool retVal = true;
      if( rmrtype == null || rmrtype.Length < 0 || rmrtype.Length > 255){
        retVal = false;
      }
      return retVal;
    }
    #region INotifyPropertyChanged
    public virtual event PropertyChangedEventHandler PropertyChanged;
    /// <summary>
    /// Re-checks the handler and _SendNotification, so every call path stays silent while
    /// notifications are off.
    /// </summary>
    protected virtual void OnPropertyChanged(string name) {
      if(PropertyChanged != null && _SendNotification)
        PropertyChanged.Invoke(this, new PropertyChangedEventArgs(name));
    }
    #endregion
  }
}
