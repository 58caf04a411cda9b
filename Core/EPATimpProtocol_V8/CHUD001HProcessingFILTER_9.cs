/*
 * Stores one record of settings (a type code, five short text values, an enable code, an ID and
 * two labels) in a private struct and exposes each through a property setter that clamps numbers,
 * rejects null or over-long strings and raises PropertyChanged. The same values are written out in
 * three forms: comma-separated config lines tagged with sub-block 12 and a parameter number,
 * single "prefix,value" macro strings, and a fixed-width command payload whose field widths come
 * from the MaxParameterSize constants. SetEPACommandPayload reads that payload back in the same
 * order and at the same widths, so the writing and reading code must change together.
 * Construction, copying and payload parsing all assign through the setters, so clamping,
 * validation and notification apply to every write. SetSendNotification turns the notifications
 * off and on around bulk changes.
 */
namespace EPATimpProtocol_V8
{
  using System;
  using System.ComponentModel;
  using System.Collections.Generic;
  using System.Runtime.InteropServices;
  using System.Xml.Linq;
  using PelreTix;

  /// <summary>
  /// Implements INotifyPropertyChanged with the PropertyChanged event and OnPropertyChanged at the
  /// end of the class. Each setter passes its property name as a string literal, so renaming a
  /// property means changing that literal as well.
  /// </summary>
  public class CHUD001HProcessingFILTER_9 : INotifyPropertyChanged
  {
#region FieldMembers
    /// <summary>
    /// All ten stored values live in this one struct. Because it is a value-type field it is
    /// embedded in each object and is not shared between instances. Equals reads the other object's
    /// copy of it directly.
    /// </summary>
    private SHUD001HProcessingFILTER_9 _HUD001HProcessingFILTER_9;  // data object
    protected List<XElement> _UnknownNodes = new List<XElement>();
    protected List<XAttribute> _UnknownAttributes = new List<XAttribute>();
    /// <summary>
    /// Read by every setter and again inside OnPropertyChanged. SetSendNotification is the only
    /// member shown that changes it.
    /// </summary>
    protected bool _SendNotification = true;  // notifications are sent by default
#endregion  // FieldMembers

    /// <summary>
    /// Sequential layout with Pack=1 keeps the fields in declaration order without padding, and
    /// CharSet.Auto applies only if the struct is marshaled. Inside this class it serves purely as
    /// storage.
    /// </summary>
    [StructLayout(LayoutKind.Sequential, Pack=1, CharSet=CharSet.Auto)]
    private struct SHUD001HProcessingFILTER_9
    {
      /// <summary>
      /// The byte and uint members start at 0 by struct default. Only the string members need
      /// explicit initialization in the constructor.
      /// </summary>
      public byte HUD001HProcessingFILTER_9_FILTER_9_TYPE;
      public string HUD001HProcessingFILTER_9_FILTER_9_FCY;
      public string HUD001HProcessingFILTER_9_FILTER_9_GAIN;
      public string HUD001HProcessingFILTER_9_FILTER_9_SLOPE;
      public string HUD001HProcessingFILTER_9_FILTER_9_SFT;
      public string HUD001HProcessingFILTER_9_FILTER_9_BW;
      public byte HUD001HProcessingFILTER_9_FILTER_9_ENABLE;
      /// <summary>
      /// ID and the two labels are stored, copied and compared, but they are never written to the
      /// command payload, because their MaxParameterSize values are 0.
      /// </summary>
      public uint ID;
      public string RmrLabel;
      public string RmrType;
    } // end SHUD001HProcessingFILTER_9;

    /// <summary>
    /// The default constructor sets every string to empty directly first, so none is null even if a
    /// derived class overrides the virtual SetDefaultValues and leaves some strings unset.
    /// </summary>
    public CHUD001HProcessingFILTER_9()
    {
      _HUD001HProcessingFILTER_9.HUD001HProcessingFILTER_9_FILTER_9_FCY = String.Empty;
      _HUD001HProcessingFILTER_9.HUD001HProcessingFILTER_9_FILTER_9_GAIN = String.Empty;
      _HUD001HProcessingFILTER_9.HUD001HProcessingFILTER_9_FILTER_9_SLOPE = String.Empty;
      _HUD001HProcessingFILTER_9.HUD001HProcessingFILTER_9_FILTER_9_SFT = String.Empty;
      _HUD001HProcessingFILTER_9.HUD001HProcessingFILTER_9_FILTER_9_BW = String.Empty;
      _HUD001HProcessingFILTER_9.RmrLabel = String.Empty;
      _HUD001HProcessingFILTER_9.RmrType = String.Empty;
     
      // SetDefaultValues assigns through the setters. The defaults equal what the fields already
      // hold, so each store is skipped, but a PropertyChanged call is still made for each property
      // while notifications are on.
      SetDefaultValues();
      
      return;
    } // CHUD001HProcessingFILTER_9::CHUD001HProcessingFILTER_9

    /// <summary>
    /// Runs the default constructor first, then copies the source's ten values through the setters.
    /// Passing null throws NullReferenceException when SetValues reads the first property.
    /// </summary>
    public CHUD001HProcessingFILTER_9(CHUD001HProcessingFILTER_9 hud001hprocessingfilter_9): this()
    {
      SetValues(hud001hprocessingfilter_9);
      
      return;
    } // CHUD001HProcessingFILTER_9::CHUD001HProcessingFILTER_9

    ~CHUD001HProcessingFILTER_9()
    {
    } // CHUD001HProcessingFILTER_9::~CHUD001HProcessingFILTER_9

    /// <summary>
    /// The setter clamps to 0..11 before validating, so out-of-range input is stored as the nearest
    /// bound instead of being rejected: 200 becomes 11. Assigning the current value skips the
    /// store.
    /// </summary>
    public byte HUD001HProcessingFILTER_9_FILTER_9_TYPE
    {
      get
      {
        return(_HUD001HProcessingFILTER_9.HUD001HProcessingFILTER_9_FILTER_9_TYPE);
      } // HUD001HProcessingFILTER_9_FILTER_9_TYPE::Get
      set
      {
        if (value != _HUD001HProcessingFILTER_9.HUD001HProcessingFILTER_9_FILTER_9_TYPE)
        {
          byte hud001hprocessingfilter_9_filter_9_type = value;
          if (hud001hprocessingfilter_9_filter_9_type > 11)
          {
            hud001hprocessingfilter_9_filter_9_type = 11;
          } // if
          if (hud001hprocessingfilter_9_filter_9_type < 0)
          {
            hud001hprocessingfilter_9_filter_9_type = 0;
          } // if
          if (IsValidHUD001HProcessingFILTER_9_FILTER_9_TYPE(hud001hprocessingfilter_9_filter_9_type))
          {
            _HUD001HProcessingFILTER_9.HUD001HProcessingFILTER_9_FILTER_9_TYPE = hud001hprocessingfilter_9_filter_9_type;
          } // if
        } // if
        // This check sits outside the change test, so a notification follows every assignment,
        // including unchanged values and rejected ones.
        if (_SendNotification)
        {
          OnPropertyChanged("HUD001HProcessingFILTER_9_FILTER_9_TYPE");
        } // if
        return;
      } // HUD001HProcessingFILTER_9_FILTER_9_TYPE::Set
    } // CHUD001HProcessingFILTER_9::HUD001HProcessingFILTER_9_FILTER_9_TYPE

    /// <summary>
    /// Text values are not clamped. A null value or one longer than 10 characters fails the check
    /// and the previous text stays. For example, assigning an 11-character string leaves the old
    /// value in place but still notifies.
    /// </summary>
    public string HUD001HProcessingFILTER_9_FILTER_9_FCY
    {
      get
      {
        return(_HUD001HProcessingFILTER_9.HUD001HProcessingFILTER_9_FILTER_9_FCY);
      } // HUD001HProcessingFILTER_9_FILTER_9_FCY::Get
      set
      {
        if (value != _HUD001HProcessingFILTER_9.HUD001HProcessingFILTER_9_FILTER_9_FCY)
        {
          string hud001hprocessingfilter_9_filter_9_fcy = value;
          if (IsValidHUD001HProcessingFILTER_9_FILTER_9_FCY(hud001hprocessingfilter_9_filter_9_fcy))
          {
            _HUD001HProcessingFILTER_9.HUD001HProcessingFILTER_9_FILTER_9_FCY = hud001hprocessingfilter_9_filter_9_fcy;
          } // if
        } // if
        if (_SendNotification)
        {
          OnPropertyChanged("HUD001HProcessingFILTER_9_FILTER_9_FCY");
        } // if
        return;
      } // HUD001HProcessingFILTER_9_FILTER_9_FCY::Set
    } // CHUD001HProcessingFILTER_9::HUD001HProcessingFILTER_9_FILTER_9_FCY

    /// <summary>
    /// Follows the same rule as the other text setters, with a 7-character limit equal to
    /// GAIN_MaxParameterSize, so the padded payload field never exceeds its width.
    /// </summary>
    public string HUD001HProcessingFILTER_9_FILTER_9_GAIN
    {
      get
      {
        return(_HUD001HProcessingFILTER_9.HUD001HProcessingFILTER_9_FILTER_9_GAIN);
      } // HUD001HProcessingFILTER_9_FILTER_9_GAIN::Get
      set
      {
        if (value != _HUD001HProcessingFILTER_9.HUD001HProcessingFILTER_9_FILTER_9_GAIN)
        {
          string hud001hprocessingfilter_9_filter_9_gain = value;
          if (IsValidHUD001HProcessingFILTER_9_FILTER_9_GAIN(hud001hprocessingfilter_9_filter_9_gain))
          {
            _HUD001HProcessingFILTER_9.HUD001HProcessingFILTER_9_FILTER_9_GAIN = hud001hprocessingfilter_9_filter_9_gain;
          } // if
        } // if
        if (_SendNotification)
        {
          OnPropertyChanged("HUD001HProcessingFILTER_9_FILTER_9_GAIN");
        } // if
        return;
      } // HUD001HProcessingFILTER_9_FILTER_9_GAIN::Set
    } // CHUD001HProcessingFILTER_9::HUD001HProcessingFILTER_9_FILTER_9_GAIN

    /// <summary>
    /// Accepts non-null strings of at most 7 characters, which is the width SetEPACommandPayload
    /// reads back for this value.
    /// </summary>
    public string HUD001HProcessingFILTER_9_FILTER_9_SLOPE
    {
      get
      {
        return(_HUD001HProcessingFILTER_9.HUD001HProcessingFILTER_9_FILTER_9_SLOPE);
      } // HUD001HProcessingFILTER_9_FILTER_9_SLOPE::Get
      set
      {
        if (value != _HUD001HProcessingFILTER_9.HUD001HProcessingFILTER_9_FILTER_9_SLOPE)
        {
          string hud001hprocessingfilter_9_filter_9_slope = value;
          if (IsValidHUD001HProcessingFILTER_9_FILTER_9_SLOPE(hud001hprocessingfilter_9_filter_9_slope))
          {
            _HUD001HProcessingFILTER_9.HUD001HProcessingFILTER_9_FILTER_9_SLOPE = hud001hprocessingfilter_9_filter_9_slope;
          } // if
        } // if
        if (_SendNotification)
        {
          OnPropertyChanged("HUD001HProcessingFILTER_9_FILTER_9_SLOPE");
        } // if
        return;
      } // HUD001HProcessingFILTER_9_FILTER_9_SLOPE::Set
    } // CHUD001HProcessingFILTER_9::HUD001HProcessingFILTER_9_FILTER_9_SLOPE

    /// <summary>
    /// The limit is 3 characters, the narrowest text field in the payload.
    /// </summary>
    public string HUD001HProcessingFILTER_9_FILTER_9_SFT
    {
      get
      {
        return(_HUD001HProcessingFILTER_9.HUD001HProcessingFILTER_9_FILTER_9_SFT);
      } // HUD001HProcessingFILTER_9_FILTER_9_SFT::Get
      set
      {
        if (value != _HUD001HProcessingFILTER_9.HUD001HProcessingFILTER_9_FILTER_9_SFT)
        {
          string hud001hprocessingfilter_9_filter_9_sft = value;
          if (IsValidHUD001HProcessingFILTER_9_FILTER_9_SFT(hud001hprocessingfilter_9_filter_9_sft))
          {
            _HUD001HProcessingFILTER_9.HUD001HProcessingFILTER_9_FILTER_9_SFT = hud001hprocessingfilter_9_filter_9_sft;
          } // if
        } // if
        if (_SendNotification)
        {
          OnPropertyChanged("HUD001HProcessingFILTER_9_FILTER_9_SFT");
        } // if
        return;
      } // HUD001HProcessingFILTER_9_FILTER_9_SFT::Set
    } // CHUD001HProcessingFILTER_9::HUD001HProcessingFILTER_9_FILTER_9_SFT

    /// <summary>
    /// Limited to 7 characters. This is the last text value in the payload and is read just before
    /// ENABLE.
    /// </summary>
    public string HUD001HProcessingFILTER_9_FILTER_9_BW
    {
      get
      {
        return(_HUD001HProcessingFILTER_9.HUD001HProcessingFILTER_9_FILTER_9_BW);
      } // HUD001HProcessingFILTER_9_FILTER_9_BW::Get
      set
      {
        if (value != _HUD001HProcessingFILTER_9.HUD001HProcessingFILTER_9_FILTER_9_BW)
        {
          string hud001hprocessingfilter_9_filter_9_bw = value;
          if (IsValidHUD001HProcessingFILTER_9_FILTER_9_BW(hud001hprocessingfilter_9_filter_9_bw))
          {
            _HUD001HProcessingFILTER_9.HUD001HProcessingFILTER_9_FILTER_9_BW = hud001hprocessingfilter_9_filter_9_bw;
          } // if
        } // if
        if (_SendNotification)
        {
          OnPropertyChanged("HUD001HProcessingFILTER_9_FILTER_9_BW");
        } // if
        return;
      } // HUD001HProcessingFILTER_9_FILTER_9_BW::Set
    } // CHUD001HProcessingFILTER_9::HUD001HProcessingFILTER_9_FILTER_9_BW

    /// <summary>
    /// Clamped to 0..2 the same way TYPE is clamped to 0..11, so 5 is stored as 2. ENABLE is the
    /// last value in both the config lines and the payload.
    /// </summary>
    public byte HUD001HProcessingFILTER_9_FILTER_9_ENABLE
    {
      get
      {
        return(_HUD001HProcessingFILTER_9.HUD001HProcessingFILTER_9_FILTER_9_ENABLE);
      } // HUD001HProcessingFILTER_9_FILTER_9_ENABLE::Get
      set
      {
        if (value != _HUD001HProcessingFILTER_9.HUD001HProcessingFILTER_9_FILTER_9_ENABLE)
        {
          byte hud001hprocessingfilter_9_filter_9_enable = value;
          if (hud001hprocessingfilter_9_filter_9_enable > 2)
          {
            hud001hprocessingfilter_9_filter_9_enable = 2;
          } // if
          if (hud001hprocessingfilter_9_filter_9_enable < 0)
          {
            hud001hprocessingfilter_9_filter_9_enable = 0;
          } // if
          if (IsValidHUD001HProcessingFILTER_9_FILTER_9_ENABLE(hud001hprocessingfilter_9_filter_9_enable))
          {
            _HUD001HProcessingFILTER_9.HUD001HProcessingFILTER_9_FILTER_9_ENABLE = hud001hprocessingfilter_9_filter_9_enable;
          } // if
        } // if
        if (_SendNotification)
        {
          OnPropertyChanged("HUD001HProcessingFILTER_9_FILTER_9_ENABLE");
        } // if
        return;
      } // HUD001HProcessingFILTER_9_FILTER_9_ENABLE::Set
    } // CHUD001HProcessingFILTER_9::HUD001HProcessingFILTER_9_FILTER_9_ENABLE

    /// <summary>
    /// Values above 4294967040 are clamped to it before validation, so uint.MaxValue (4294967295)
    /// is stored as 4294967040. ID is not part of the payload, but it starts each config line and
    /// the group string.
    /// </summary>
    public uint ID
    {
      get
      {
        return(_HUD001HProcessingFILTER_9.ID);
      } // ID::Get
      set
      {
        if (value != _HUD001HProcessingFILTER_9.ID)
        {
          uint id = value;
          if (id > 4294967040)
          {
            id = 4294967040;
          } // if
          if (id < 0)
          {
            id = 0;
          } // if
          if (IsValidID(id))
          {
            _HUD001HProcessingFILTER_9.ID = id;
          } // if
        } // if
        if (_SendNotification)
        {
          OnPropertyChanged("ID");
        } // if
        return;
      } // ID::Set
    } // CHUD001HProcessingFILTER_9::ID

    /// <summary>
    /// Accepts up to 255 characters. Null is rejected and the previous label is kept. No serializer
    /// shown here writes this value.
    /// </summary>
    public string RmrLabel
    {
      get
      {
        return(_HUD001HProcessingFILTER_9.RmrLabel);
      } // RmrLabel::Get
      set
      {
        if (value != _HUD001HProcessingFILTER_9.RmrLabel)
        {
          string rmrlabel = value;
          if (IsValidRmrLabel(rmrlabel))
          {
            _HUD001HProcessingFILTER_9.RmrLabel = rmrlabel;
          } // if
        } // if
        if (_SendNotification)
        {
          OnPropertyChanged("RmrLabel");
        } // if
        return;
      } // RmrLabel::Set
    } // CHUD001HProcessingFILTER_9::RmrLabel

    /// <summary>
    /// Follows the same 255-character, non-null rule as RmrLabel, and is likewise only stored,
    /// copied and compared.
    /// </summary>
    public string RmrType
    {
      get
      {
        return(_HUD001HProcessingFILTER_9.RmrType);
      } // RmrType::Get
      set
      {
        if (value != _HUD001HProcessingFILTER_9.RmrType)
        {
          string rmrtype = value;
          if (IsValidRmrType(rmrtype))
          {
            _HUD001HProcessingFILTER_9.RmrType = rmrtype;
          } // if
        } // if
        if (_SendNotification)
        {
          OnPropertyChanged("RmrType");
        } // if
        return;
      } // RmrType::Set
    } // CHUD001HProcessingFILTER_9::RmrType

    /// <summary>
    /// Each payload value has three constants. ParameterNumber is the index written after sub-block
    /// 12 in the config lines and matched in GetEPAMacroString (1 to 7, in payload order).
    /// MaxParameterSize is the value's fixed width in the payload. PropertyID is a separate fixed
    /// identifier.
    /// </summary>
    public static uint HUD001HProcessingFILTER_9_FILTER_9_TYPE_ParameterNumber
    {
      get
      {
        return(1);
      } // HUD001HProcessingFILTER_9_FILTER_9_TYPE_ParameterNumber::Get
    } // CHUD001HProcessingFILTER_9::HUD001HProcessingFILTER_9_FILTER_9_TYPE_ParameterNumber

    /// <summary>
    /// TYPE takes 3 characters in the payload. Together with the other widths this gives the
    /// payload length of 43.
    /// </summary>
    public static uint HUD001HProcessingFILTER_9_FILTER_9_TYPE_MaxParameterSize
    {
      get
      {
        return(3);
      } // HUD001HProcessingFILTER_9_FILTER_9_TYPE_MaxParameterSize::Get
    } // CHUD001HProcessingFILTER_9::HUD001HProcessingFILTER_9_FILTER_9_TYPE_MaxParameterSize

    public static uint HUD001HProcessingFILTER_9_FILTER_9_TYPE_PropertyID
    {
      get
      {
        return(2772);
      } // HUD001HProcessingFILTER_9_FILTER_9_TYPE_PropertyID::Get
    } // CHUD001HProcessingFILTER_9::HUD001HProcessingFILTER_9_FILTER_9_TYPE_PropertyID

    public static uint HUD001HProcessingFILTER_9_FILTER_9_FCY_ParameterNumber
    {
      get
      {
        return(2);
      } // HUD001HProcessingFILTER_9_FILTER_9_FCY_ParameterNumber::Get
    } // CHUD001HProcessingFILTER_9::HUD001HProcessingFILTER_9_FILTER_9_FCY_ParameterNumber

    /// <summary>
    /// 10 is both the FCY validation limit and the width of the first text field in the payload.
    /// SetEPACommandPayload repeats it as a literal, so both places must change together.
    /// </summary>
    public static uint HUD001HProcessingFILTER_9_FILTER_9_FCY_MaxParameterSize
    {
      get
      {
        return(10);
      } // HUD001HProcessingFILTER_9_FILTER_9_FCY_MaxParameterSize::Get
    } // CHUD001HProcessingFILTER_9::HUD001HProcessingFILTER_9_FILTER_9_FCY_MaxParameterSize

    public static uint HUD001HProcessingFILTER_9_FILTER_9_FCY_PropertyID
    {
      get
      {
        return(2773);
      } // HUD001HProcessingFILTER_9_FILTER_9_FCY_PropertyID::Get
    } // CHUD001HProcessingFILTER_9::HUD001HProcessingFILTER_9_FILTER_9_FCY_PropertyID

    public static uint HUD001HProcessingFILTER_9_FILTER_9_GAIN_ParameterNumber
    {
      get
      {
        return(3);
      } // HUD001HProcessingFILTER_9_FILTER_9_GAIN_ParameterNumber::Get
    } // CHUD001HProcessingFILTER_9::HUD001HProcessingFILTER_9_FILTER_9_GAIN_ParameterNumber

    /// <summary>
    /// The GAIN, SLOPE and BW widths are all 7 and SFT is 3. Each matches the length limit in the
    /// corresponding validation method.
    /// </summary>
    public static uint HUD001HProcessingFILTER_9_FILTER_9_GAIN_MaxParameterSize
    {
      get
      {
        return(7);
      } // HUD001HProcessingFILTER_9_FILTER_9_GAIN_MaxParameterSize::Get
    } // CHUD001HProcessingFILTER_9::HUD001HProcessingFILTER_9_FILTER_9_GAIN_MaxParameterSize

    public static uint HUD001HProcessingFILTER_9_FILTER_9_GAIN_PropertyID
    {
      get
      {
        return(2774);
      } // HUD001HProcessingFILTER_9_FILTER_9_GAIN_PropertyID::Get
    } // CHUD001HProcessingFILTER_9::HUD001HProcessingFILTER_9_FILTER_9_GAIN_PropertyID

    public static uint HUD001HProcessingFILTER_9_FILTER_9_SLOPE_ParameterNumber
    {
      get
      {
        return(4);
      } // HUD001HProcessingFILTER_9_FILTER_9_SLOPE_ParameterNumber::Get
    } // CHUD001HProcessingFILTER_9::HUD001HProcessingFILTER_9_FILTER_9_SLOPE_ParameterNumber

    public static uint HUD001HProcessingFILTER_9_FILTER_9_SLOPE_MaxParameterSize
    {
      get
      {
        return(7);
      } // HUD001HProcessingFILTER_9_FILTER_9_SLOPE_MaxParameterSize::Get
    } // CHUD001HProcessingFILTER_9::HUD001HProcessingFILTER_9_FILTER_9_SLOPE_MaxParameterSize

    public static uint HUD001HProcessingFILTER_9_FILTER_9_SLOPE_PropertyID
    {
      get
      {
        return(2775);
      } // HUD001HProcessingFILTER_9_FILTER_9_SLOPE_PropertyID::Get
    } // CHUD001HProcessingFILTER_9::HUD001HProcessingFILTER_9_FILTER_9_SLOPE_PropertyID

    public static uint HUD001HProcessingFILTER_9_FILTER_9_SFT_ParameterNumber
    {
      get
      {
        return(5);
      } // HUD001HProcessingFILTER_9_FILTER_9_SFT_ParameterNumber::Get
    } // CHUD001HProcessingFILTER_9::HUD001HProcessingFILTER_9_FILTER_9_SFT_ParameterNumber

    public static uint HUD001HProcessingFILTER_9_FILTER_9_SFT_MaxParameterSize
    {
      get
      {
        return(3);
      } // HUD001HProcessingFILTER_9_FILTER_9_SFT_MaxParameterSize::Get
    } // CHUD001HProcessingFILTER_9::HUD001HProcessingFILTER_9_FILTER_9_SFT_MaxParameterSize

    public static uint HUD001HProcessingFILTER_9_FILTER_9_SFT_PropertyID
    {
      get
      {
        return(2776);
      } // HUD001HProcessingFILTER_9_FILTER_9_SFT_PropertyID::Get
    } // CHUD001HProcessingFILTER_9::HUD001HProcessingFILTER_9_FILTER_9_SFT_PropertyID

    public static uint HUD001HProcessingFILTER_9_FILTER_9_BW_ParameterNumber
    {
      get
      {
        return(6);
      } // HUD001HProcessingFILTER_9_FILTER_9_BW_ParameterNumber::Get
    } // CHUD001HProcessingFILTER_9::HUD001HProcessingFILTER_9_FILTER_9_BW_ParameterNumber

    public static uint HUD001HProcessingFILTER_9_FILTER_9_BW_MaxParameterSize
    {
      get
      {
        return(7);
      } // HUD001HProcessingFILTER_9_FILTER_9_BW_MaxParameterSize::Get
    } // CHUD001HProcessingFILTER_9::HUD001HProcessingFILTER_9_FILTER_9_BW_MaxParameterSize

    public static uint HUD001HProcessingFILTER_9_FILTER_9_BW_PropertyID
    {
      get
      {
        return(2777);
      } // HUD001HProcessingFILTER_9_FILTER_9_BW_PropertyID::Get
    } // CHUD001HProcessingFILTER_9::HUD001HProcessingFILTER_9_FILTER_9_BW_PropertyID

    public static uint HUD001HProcessingFILTER_9_FILTER_9_ENABLE_ParameterNumber
    {
      get
      {
        return(7);
      } // HUD001HProcessingFILTER_9_FILTER_9_ENABLE_ParameterNumber::Get
    } // CHUD001HProcessingFILTER_9::HUD001HProcessingFILTER_9_FILTER_9_ENABLE_ParameterNumber

    /// <summary>
    /// ENABLE gets 6 characters in the payload even though its value is at most 2. Both the writing
    /// and reading conversion calls receive this width.
    /// </summary>
    public static uint HUD001HProcessingFILTER_9_FILTER_9_ENABLE_MaxParameterSize
    {
      get
      {
        return(6);
      } // HUD001HProcessingFILTER_9_FILTER_9_ENABLE_MaxParameterSize::Get
    } // CHUD001HProcessingFILTER_9::HUD001HProcessingFILTER_9_FILTER_9_ENABLE_MaxParameterSize

    public static uint HUD001HProcessingFILTER_9_FILTER_9_ENABLE_PropertyID
    {
      get
      {
        return(2778);
      } // HUD001HProcessingFILTER_9_FILTER_9_ENABLE_PropertyID::Get
    } // CHUD001HProcessingFILTER_9::HUD001HProcessingFILTER_9_FILTER_9_ENABLE_PropertyID

    /// <summary>
    /// ID, RmrLabel and RmrType have parameter number 0 and size 0, which keeps them out of the
    /// config value lines, macros and payload. ID_MaxParameterSize still appears in the length sum
    /// but adds nothing.
    /// </summary>
    public static uint ID_ParameterNumber
    {
      get
      {
        return(0);
      } // ID_ParameterNumber::Get
    } // CHUD001HProcessingFILTER_9::ID_ParameterNumber

    public static uint ID_MaxParameterSize
    {
      get
      {
        return(0);
      } // ID_MaxParameterSize::Get
    } // CHUD001HProcessingFILTER_9::ID_MaxParameterSize

    public static uint ID_PropertyID
    {
      get
      {
        return(5480);
      } // ID_PropertyID::Get
    } // CHUD001HProcessingFILTER_9::ID_PropertyID

    public static uint RmrLabel_ParameterNumber
    {
      get
      {
        return(0);
      } // RmrLabel_ParameterNumber::Get
    } // CHUD001HProcessingFILTER_9::RmrLabel_ParameterNumber

    public static uint RmrLabel_MaxParameterSize
    {
      get
      {
        return(0);
      } // RmrLabel_MaxParameterSize::Get
    } // CHUD001HProcessingFILTER_9::RmrLabel_MaxParameterSize

    public static uint RmrLabel_PropertyID
    {
      get
      {
        return(65538);
      } // RmrLabel_PropertyID::Get
    } // CHUD001HProcessingFILTER_9::RmrLabel_PropertyID

    public static uint RmrType_ParameterNumber
    {
      get
      {
        return(0);
      } // RmrType_ParameterNumber::Get
    } // CHUD001HProcessingFILTER_9::RmrType_ParameterNumber

    public static uint RmrType_MaxParameterSize
    {
      get
      {
        return(0);
      } // RmrType_MaxParameterSize::Get
    } // CHUD001HProcessingFILTER_9::RmrType_MaxParameterSize

    public static uint RmrType_PropertyID
    {
      get
      {
        return(65539);
      } // RmrType_PropertyID::Get
    } // CHUD001HProcessingFILTER_9::RmrType_PropertyID

#region Methods
    /// <summary>
    /// This method is virtual and called from the constructor, so an override runs before a derived
    /// class's own constructor body. The defaults are 0 for TYPE, ENABLE and ID and empty strings
    /// for the rest, all assigned through the setters.
    /// </summary>
    public virtual void SetDefaultValues()
    {
      HUD001HProcessingFILTER_9_FILTER_9_TYPE = 0;
      HUD001HProcessingFILTER_9_FILTER_9_FCY = "";
      HUD001HProcessingFILTER_9_FILTER_9_GAIN = "";
      HUD001HProcessingFILTER_9_FILTER_9_SLOPE = "";
      HUD001HProcessingFILTER_9_FILTER_9_SFT = "";
      HUD001HProcessingFILTER_9_FILTER_9_BW = "";
      HUD001HProcessingFILTER_9_FILTER_9_ENABLE = 0;
      ID = 0;
      RmrLabel = "";
      RmrType = "";

      return;
    } // CHUD001HProcessingFILTER_9::SetDefaultValues

    /// <summary>
    /// Copies value by value through this object's setters, so the source's values are checked
    /// again and clamped by the same rules. When notifications are on, each assignment raises its
    /// own PropertyChanged, up to ten in total.
    /// </summary>
    public void SetValues(CHUD001HProcessingFILTER_9 hud001hprocessingfilter_9)
    {
      HUD001HProcessingFILTER_9_FILTER_9_TYPE = hud001hprocessingfilter_9.HUD001HProcessingFILTER_9_FILTER_9_TYPE;
      HUD001HProcessingFILTER_9_FILTER_9_FCY = hud001hprocessingfilter_9.HUD001HProcessingFILTER_9_FILTER_9_FCY;
      HUD001HProcessingFILTER_9_FILTER_9_GAIN = hud001hprocessingfilter_9.HUD001HProcessingFILTER_9_FILTER_9_GAIN;
      HUD001HProcessingFILTER_9_FILTER_9_SLOPE = hud001hprocessingfilter_9.HUD001HProcessingFILTER_9_FILTER_9_SLOPE;
      HUD001HProcessingFILTER_9_FILTER_9_SFT = hud001hprocessingfilter_9.HUD001HProcessingFILTER_9_FILTER_9_SFT;
      HUD001HProcessingFILTER_9_FILTER_9_BW = hud001hprocessingfilter_9.HUD001HProcessingFILTER_9_FILTER_9_BW;
      HUD001HProcessingFILTER_9_FILTER_9_ENABLE = hud001hprocessingfilter_9.HUD001HProcessingFILTER_9_FILTER_9_ENABLE;
      ID = hud001hprocessingfilter_9.ID;
      RmrLabel = hud001hprocessingfilter_9.RmrLabel;
      RmrType = hud001hprocessingfilter_9.RmrType;

      return;
    } // CHUD001HProcessingFILTER_9::SetValues

    /// <summary>
    /// Compares all ten stored values, with strings compared by content. The unknown node and
    /// attribute lists and the notification flag are not compared. Returns false for null and for
    /// any object that is not this type or a type derived from it.
    /// </summary>
    public override bool Equals(object other)
    {
      return(other is CHUD001HProcessingFILTER_9 && _HUD001HProcessingFILTER_9.HUD001HProcessingFILTER_9_FILTER_9_TYPE == ((CHUD001HProcessingFILTER_9)other)._HUD001HProcessingFILTER_9.HUD001HProcessingFILTER_9_FILTER_9_TYPE && _HUD001HProcessingFILTER_9.HUD001HProcessingFILTER_9_FILTER_9_FCY == ((CHUD001HProcessingFILTER_9)other)._HUD001HProcessingFILTER_9.HUD001HProcessingFILTER_9_FILTER_9_FCY && _HUD001HProcessingFILTER_9.HUD001HProcessingFILTER_9_FILTER_9_GAIN == ((CHUD001HProcessingFILTER_9)other)._HUD001HProcessingFILTER_9.HUD001HProcessingFILTER_9_FILTER_9_GAIN && _HUD001HProcessingFILTER_9.HUD001HProcessingFILTER_9_FILTER_9_SLOPE == ((CHUD001HProcessingFILTER_9)other)._HUD001HProcessingFILTER_9.HUD001HProcessingFILTER_9_FILTER_9_SLOPE && _HUD001HProcessingFILTER_9.HUD001HProcessingFILTER_9_FILTER_9_SFT == ((CHUD001HProcessingFILTER_9)other)._HUD001HProcessingFILTER_9.HUD001HProcessingFILTER_9_FILTER_9_SFT && _HUD001HProcessingFILTER_9.HUD001HProcessingFILTER_9_FILTER_9_BW == ((CHUD001HProcessingFILTER_9)other)._HUD001HProcessingFILTER_9.HUD001HProcessingFILTER_9_FILTER_9_BW && _HUD001HProcessingFILTER_9.HUD001HProcessingFILTER_9_FILTER_9_ENABLE == ((CHUD001HProcessingFILTER_9)other)._HUD001HProcessingFILTER_9.HUD001HProcessingFILTER_9_FILTER_9_ENABLE && _HUD001HProcessingFILTER_9.ID == ((CHUD001HProcessingFILTER_9)other)._HUD001HProcessingFILTER_9.ID && _HUD001HProcessingFILTER_9.RmrLabel == ((CHUD001HProcessingFILTER_9)other)._HUD001HProcessingFILTER_9.RmrLabel && _HUD001HProcessingFILTER_9.RmrType == ((CHUD001HProcessingFILTER_9)other)._HUD001HProcessingFILTER_9.RmrType);
    } // CHUD001HProcessingFILTER_9::Equals

    public override int GetHashCode()
    {
      return(base.GetHashCode());
    } // CHUD001HProcessingFILTER_9::GetHashCode

    /// <summary>
    /// Joins the per-field checks with ||, so a single passing value is enough for the result to be
    /// true.
    /// </summary>
    public virtual bool IsValid()
    {
      return(IsValidHUD001HProcessingFILTER_9_FILTER_9_TYPE(_HUD001HProcessingFILTER_9.HUD001HProcessingFILTER_9_FILTER_9_TYPE) || IsValidHUD001HProcessingFILTER_9_FILTER_9_FCY(_HUD001HProcessingFILTER_9.HUD001HProcessingFILTER_9_FILTER_9_FCY) || IsValidHUD001HProcessingFILTER_9_FILTER_9_GAIN(_HUD001HProcessingFILTER_9.HUD001HProcessingFILTER_9_FILTER_9_GAIN) || IsValidHUD001HProcessingFILTER_9_FILTER_9_SLOPE(_HUD001HProcessingFILTER_9.HUD001HProcessingFILTER_9_FILTER_9_SLOPE) || IsValidHUD001HProcessingFILTER_9_FILTER_9_SFT(_HUD001HProcessingFILTER_9.HUD001HProcessingFILTER_9_FILTER_9_SFT) || IsValidHUD001HProcessingFILTER_9_FILTER_9_BW(_HUD001HProcessingFILTER_9.HUD001HProcessingFILTER_9_FILTER_9_BW) || IsValidHUD001HProcessingFILTER_9_FILTER_9_ENABLE(_HUD001HProcessingFILTER_9.HUD001HProcessingFILTER_9_FILTER_9_ENABLE) || IsValidID(_HUD001HProcessingFILTER_9.ID) || IsValidRmrLabel(_HUD001HProcessingFILTER_9.RmrLabel) || IsValidRmrType(_HUD001HProcessingFILTER_9.RmrType));
    } // CHUD001HProcessingFILTER_9::IsValid

    public virtual void GetEPAConfigString(ref string configString)
    {
      // Builds the prefix "12,<ID>," and delegates. With ID 5 and TYPE 3, the first appended line
      // is "12,5,12,1,3" followed by CR LF.
      string beginning =
        string.Format("{0},{1},", (ushort)12, ID);
      GetEPAConfigString(beginning, ref configString);
    } // CHUD001HProcessingFILTER_9::GetEPAConfigString

    /// <summary>
    /// Appends seven lines, each ending in CR LF, one per payload value in parameter order 1 to 7.
    /// Existing contents of configString are kept, so a caller that wants only this block must
    /// clear the string first.
    /// </summary>
    public virtual void GetEPAConfigString(string configBeginning, ref string configString)
    {
      // Each line is the caller's prefix, sub-block 12, the parameter number and the value's
      // default ToString text. The numbers 1 to 7 are literals and must stay in step with the
      // ParameterNumber constants and the case labels in GetEPAMacroString.
      configString += string.Format("{0}{1},{2},{3}\r\n", configBeginning, (ushort)12, (ushort)1, HUD001HProcessingFILTER_9_FILTER_9_TYPE);
      configString += string.Format("{0}{1},{2},{3}\r\n", configBeginning, (ushort)12, (ushort)2, HUD001HProcessingFILTER_9_FILTER_9_FCY);
      configString += string.Format("{0}{1},{2},{3}\r\n", configBeginning, (ushort)12, (ushort)3, HUD001HProcessingFILTER_9_FILTER_9_GAIN);
      configString += string.Format("{0}{1},{2},{3}\r\n", configBeginning, (ushort)12, (ushort)4, HUD001HProcessingFILTER_9_FILTER_9_SLOPE);
      configString += string.Format("{0}{1},{2},{3}\r\n", configBeginning, (ushort)12, (ushort)5, HUD001HProcessingFILTER_9_FILTER_9_SFT);
      configString += string.Format("{0}{1},{2},{3}\r\n", configBeginning, (ushort)12, (ushort)6, HUD001HProcessingFILTER_9_FILTER_9_BW);
      configString += string.Format("{0}{1},{2},{3}\r\n", configBeginning, (ushort)12, (ushort)7, HUD001HProcessingFILTER_9_FILTER_9_ENABLE);

      return;
    } // CHUD001HProcessingFILTER_9::GetEPAConfigString

    /// <summary>
    /// Unlike GetEPAConfigString, this replaces configString. The result "12,&lt;ID&gt;" has no
    /// trailing comma or line break, so with ID 5 it is "12,5".
    /// </summary>
    public virtual void GetEPAGroupConfigString(ref string configString)
    {
      configString = string.Format("{0},{1}", (ushort)12, ID);

      return;
    } // CHUD001HProcessingFILTER_9::GetEPAGroupConfigString

    /// <summary>
    /// Clears macrostring first, so an unmatched sub-block or parameter leaves it empty. Only
    /// sub-block 12 with parameter numbers 1 to 7 produces output.
    /// </summary>
    public virtual void GetEPAMacroString(string prefix, uint subBlockNumber, uint parameterNumber, ref string macrostring)
    {
      macrostring = string.Empty;
      string.Format("{0},{1},{2},", prefix, subBlockNumber, parameterNumber);
      if (subBlockNumber == 12)
      {
        // The output is the prefix, a comma and the value, without the parameter number. For
        // example, prefix "M" with parameter 2 and FCY "100" gives "M,100". Parameter 0, which ID
        // and the labels use, falls through and yields an empty string.
        switch (parameterNumber)
        {
          case 1:
            macrostring = string.Format("{0},{1}", prefix, HUD001HProcessingFILTER_9_FILTER_9_TYPE);
            break;
          case 2:
            macrostring = string.Format("{0},{1}", prefix, HUD001HProcessingFILTER_9_FILTER_9_FCY);
            break;
          case 3:
            macrostring = string.Format("{0},{1}", prefix, HUD001HProcessingFILTER_9_FILTER_9_GAIN);
            break;
          case 4:
            macrostring = string.Format("{0},{1}", prefix, HUD001HProcessingFILTER_9_FILTER_9_SLOPE);
            break;
          case 5:
            macrostring = string.Format("{0},{1}", prefix, HUD001HProcessingFILTER_9_FILTER_9_SFT);
            break;
          case 6:
            macrostring = string.Format("{0},{1}", prefix, HUD001HProcessingFILTER_9_FILTER_9_BW);
            break;
          case 7:
            macrostring = string.Format("{0},{1}", prefix, HUD001HProcessingFILTER_9_FILTER_9_ENABLE);
            break;
        } // switch
      } // if
      // this class does not have any sub classes

      return;
    } // CHUD001HProcessingFILTER_9::GetEPAMacroString

    /// <summary>
    /// Sums the fixed widths of the payload values: 3 + 10 + 7 + 7 + 3 + 7 + 6 + 0 = 43, returned
    /// as the decimal string "43". The result depends only on the constants, not on the current
    /// values.
    /// </summary>
    public virtual void GetEPAPayloadLength(ref string payloadLength)
    {
      uint length =
        HUD001HProcessingFILTER_9_FILTER_9_TYPE_MaxParameterSize +
        HUD001HProcessingFILTER_9_FILTER_9_FCY_MaxParameterSize +
        HUD001HProcessingFILTER_9_FILTER_9_GAIN_MaxParameterSize +
        HUD001HProcessingFILTER_9_FILTER_9_SLOPE_MaxParameterSize +
        HUD001HProcessingFILTER_9_FILTER_9_SFT_MaxParameterSize +
        HUD001HProcessingFILTER_9_FILTER_9_BW_MaxParameterSize +
        HUD001HProcessingFILTER_9_FILTER_9_ENABLE_MaxParameterSize +
        ID_MaxParameterSize;
      payloadLength = string.Format("{0}", length);

      return;
    } // CHUD001HProcessingFILTER_9::GetEPAPayloadLength

    /// <summary>
    /// Appends to payload instead of replacing it, writing the seven values in parameter order.
    /// PadRight never truncates, so each text field fills exactly its width only because the
    /// setters reject longer strings. For example, an FCY of "1000" becomes "1000" followed by six
    /// NUL characters.
    /// </summary>
    public virtual void GetEPACommandPayload(ref string payload)
    {
      // Numeric fields are converted to fixed width by C1Packet using their MaxParameterSize (3
      // for TYPE, 6 for ENABLE). The text fields are padded with NUL characters to their
      // MaxParameterSize, which SetEPACommandPayload trims when it reads them back at the same
      // offsets.
      payload += C1Packet.ConvertNumberToString(HUD001HProcessingFILTER_9_FILTER_9_TYPE, HUD001HProcessingFILTER_9_FILTER_9_TYPE_MaxParameterSize, HUD001HProcessingFILTER_9_FILTER_9_TYPE.ToString().Length);
      payload += HUD001HProcessingFILTER_9_FILTER_9_FCY.PadRight((int)HUD001HProcessingFILTER_9_FILTER_9_FCY_MaxParameterSize, '\0');
      payload += HUD001HProcessingFILTER_9_FILTER_9_GAIN.PadRight((int)HUD001HProcessingFILTER_9_FILTER_9_GAIN_MaxParameterSize, '\0');
      payload += HUD001HProcessingFILTER_9_FILTER_9_SLOPE.PadRight((int)HUD001HProcessingFILTER_9_FILTER_9_SLOPE_MaxParameterSize, '\0');
      payload += HUD001HProcessingFILTER_9_FILTER_9_SFT.PadRight((int)HUD001HProcessingFILTER_9_FILTER_9_SFT_MaxParameterSize, '\0');
      payload += HUD001HProcessingFILTER_9_FILTER_9_BW.PadRight((int)HUD001HProcessingFILTER_9_FILTER_9_BW_MaxParameterSize, '\0');
      payload += C1Packet.ConvertNumberToString(HUD001HProcessingFILTER_9_FILTER_9_ENABLE, HUD001HProcessingFILTER_9_FILTER_9_ENABLE_MaxParameterSize, HUD001HProcessingFILTER_9_FILTER_9_ENABLE.ToString().Length);

      return;
    } // CHUD001HProcessingFILTER_9::GetEPACommandPayload

    /// <summary>
    /// Parses the layout GetEPACommandPayload writes, starting at offset 0, and assigns each value
    /// through its setter so the usual clamping applies. For example, a TYPE of 15 in the payload
    /// is stored as 11.
    /// </summary>
    public virtual void SetEPACommandPayload(string payload)
    {
      int idx = 0;
      // idx is passed by ref, so the text reads below continue from wherever the numeric
      // conversion leaves it.
      HUD001HProcessingFILTER_9_FILTER_9_TYPE = Convert.ToByte(C1Packet.ConvertStringToNumber(payload, ref idx, HUD001HProcessingFILTER_9_FILTER_9_TYPE_MaxParameterSize));
      // The widths 10, 7, 7, 3 and 7 are literals here and must match the MaxParameterSize
      // constants. A payload too short for any read makes Substring throw
      // ArgumentOutOfRangeException. Trim strips NUL padding from both ends.
      HUD001HProcessingFILTER_9_FILTER_9_FCY = payload.Substring(idx, 10).Trim(new char[]{'\0'});
      idx+=10;
      HUD001HProcessingFILTER_9_FILTER_9_GAIN = payload.Substring(idx, 7).Trim(new char[]{'\0'});
      idx+=7;
      HUD001HProcessingFILTER_9_FILTER_9_SLOPE = payload.Substring(idx, 7).Trim(new char[]{'\0'});
      idx+=7;
      HUD001HProcessingFILTER_9_FILTER_9_SFT = payload.Substring(idx, 3).Trim(new char[]{'\0'});
      idx+=3;
      HUD001HProcessingFILTER_9_FILTER_9_BW = payload.Substring(idx, 7).Trim(new char[]{'\0'});
      idx+=7;
      // ENABLE is parsed last with its 6-character width. Nothing after it is read, so any
      // trailing characters in the payload are ignored.
      HUD001HProcessingFILTER_9_FILTER_9_ENABLE = Convert.ToByte(C1Packet.ConvertStringToNumber(payload, ref idx, HUD001HProcessingFILTER_9_FILTER_9_ENABLE_MaxParameterSize));

      return;
    } // CHUD001HProcessingFILTER_9::SetEPACommandPayload

    /// <summary>
    /// The default argument true turns notifications back on. Pass false before bulk updates such
    /// as SetEPACommandPayload to silence the setters, then call again to resume. No events are
    /// replayed for changes made while notifications were off.
    /// </summary>
    public virtual void SetSendNotification(bool send = true)
    {
      _SendNotification = send;
    } // CHUD001HProcessingFILTER_9::SetSendNotification
#endregion  // Methods

#region PropertyValidation
    /// <summary>
    /// Accepts 0 to 11, the same range the setter clamps to, so after clamping every byte passes.
    /// </summary>
    protected bool IsValidHUD001HProcessingFILTER_9_FILTER_9_TYPE(byte hud001hprocessingfilter_9_filter_9_type)
    {
      bool b = true;
      if (hud001hprocessingfilter_9_filter_9_type < 0 || hud001hprocessingfilter_9_filter_9_type > 11)
      {
        b = false;
      } // if
      else if ((hud001hprocessingfilter_9_filter_9_type % 1) != 0 && hud001hprocessingfilter_9_filter_9_type != 11)
      {
        b = false;
      } // else if
      return(b);
    } // CHUD001HProcessingFILTER_9::IsValidHUD001HProcessingFILTER_9_FILTER_9_TYPE

    /// <summary>
    /// Rejects null and strings longer than 10 characters. The empty string, which is the default,
    /// is valid.
    /// </summary>
    protected bool IsValidHUD001HProcessingFILTER_9_FILTER_9_FCY(string hud001hprocessingfilter_9_filter_9_fcy)
    {
      bool b = true;
      if (hud001hprocessingfilter_9_filter_9_fcy == null || hud001hprocessingfilter_9_filter_9_fcy.Length < 0 || hud001hprocessingfilter_9_filter_9_fcy.Length > 10)
      {
        b = false;
      } // if
      return(b);
    } // CHUD001HProcessingFILTER_9::IsValidHUD001HProcessingFILTER_9_FILTER_9_FCY

    /// <summary>
    /// Applies the same null and length rule with a limit of 7.
    /// </summary>
    protected bool IsValidHUD001HProcessingFILTER_9_FILTER_9_GAIN(string hud001hprocessingfilter_9_filter_9_gain)
    {
      bool b = true;
      if (hud001hprocessingfilter_9_filter_9_gain == null || hud001hprocessingfilter_9_filter_9_gain.Length < 0 || hud001hprocessingfilter_9_filter_9_gain.Length > 7)
      {
        b = false;
      } // if
      return(b);
    } // CHUD001HProcessingFILTER_9::IsValidHUD001HProcessingFILTER_9_FILTER_9_GAIN

    protected bool IsValidHUD001HProcessingFILTER_9_FILTER_9_SLOPE(string hud001hprocessingfilter_9_filter_9_slope)
    {
      bool b = true;
      if (hud001hprocessingfilter_9_filter_9_slope == null || hud001hprocessingfilter_9_filter_9_slope.Length < 0 || hud001hprocessingfilter_9_filter_9_slope.Length > 7)
      {
        b = false;
      } // if
      return(b);
    } // CHUD001HProcessingFILTER_9::IsValidHUD001HProcessingFILTER_9_FILTER_9_SLOPE

    /// <summary>
    /// Applies the same null and length rule with a limit of 3.
    /// </summary>
    protected bool IsValidHUD001HProcessingFILTER_9_FILTER_9_SFT(string hud001hprocessingfilter_9_filter_9_sft)
    {
      bool b = true;
      if (hud001hprocessingfilter_9_filter_9_sft == null || hud001hprocessingfilter_9_filter_9_sft.Length < 0 || hud001hprocessingfilter_9_filter_9_sft.Length > 3)
      {
        b = false;
      } // if
      return(b);
    } // CHUD001HProcessingFILTER_9::IsValidHUD001HProcessingFILTER_9_FILTER_9_SFT

    protected bool IsValidHUD001HProcessingFILTER_9_FILTER_9_BW(string hud001hprocessingfilter_9_filter_9_bw)
    {
      bool b = true;
      if (hud001hprocessingfilter_9_filter_9_bw == null || hud001hprocessingfilter_9_filter_9_bw.Length < 0 || hud001hprocessingfilter_9_filter_9_bw.Length > 7)
      {
        b = false;
      } // if
      return(b);
    } // CHUD001HProcessingFILTER_9::IsValidHUD001HProcessingFILTER_9_FILTER_9_BW

    /// <summary>
    /// Accepts 0 to 2, matching the setter's clamp.
    /// </summary>
    protected bool IsValidHUD001HProcessingFILTER_9_FILTER_9_ENABLE(byte hud001hprocessingfilter_9_filter_9_enable)
    {
      bool b = true;
      if (hud001hprocessingfilter_9_filter_9_enable < 0 || hud001hprocessingfilter_9_filter_9_enable > 2)
      {
        b = false;
      } // if
      else if ((hud001hprocessingfilter_9_filter_9_enable % 1) != 0 && hud001hprocessingfilter_9_filter_9_enable != 2)
      {
        b = false;
      } // else if
      return(b);
    } // CHUD001HProcessingFILTER_9::IsValidHUD001HProcessingFILTER_9_FILTER_9_ENABLE

    /// <summary>
    /// Accepts 0 to 4294967040 inclusive. The setter clamps first, so no assigned uint is rejected
    /// here.
    /// </summary>
    protected bool IsValidID(uint id)
    {
      bool b = true;
      if (id < 0 || id > 4294967040)
      {
        b = false;
      } // if
      else if ((id % 1) != 0 && id != 4294967040)
      {
        b = false;
      } // else if
      return(b);
    } // CHUD001HProcessingFILTER_9::IsValidID

    /// <summary>
    /// Fails on null or on more than 255 characters. RmrType uses the identical rule.
    /// </summary>
    protected bool IsValidRmrLabel(string rmrlabel)
    {
      bool b = true;
      if (rmrlabel == null || rmrlabel.Length < 0 || rmrlabel.Length > 255)
      {
        b = false;
      } // if
      return(b);
    } // CHUD001HProcessingFILTER_9::IsValidRmrLabel

    protected bool IsValidRmrType(string rmrtype)
    {
      bool b = true;
      if (rmrtype == null || rmrtype.Length < 0 || rmrtype.Length > 255)
      {
        b = false;
      } // if
      return(b);
    } // CHUD001HProcessingFILTER_9::IsValidRmrType
#endregion  // PropertyValidation

#region INotifyInterface
		/// <summary>
		/// Declared virtual. Handlers receive the property name exactly as passed to
		/// OnPropertyChanged.
		/// </summary>
		public virtual event PropertyChangedEventHandler PropertyChanged;

		/// <summary>
		/// Checks _SendNotification itself as well, so calls from derived classes are also muted by
		/// SetSendNotification. It makes no call when no handler is attached.
		/// </summary>
		protected virtual void OnPropertyChanged(string name)
		{
			if (PropertyChanged != null && _SendNotification)
			{
				PropertyChanged(this, new PropertyChangedEventArgs(name));
			}
		}
#endregion  // INotifyInterface
  }
}
