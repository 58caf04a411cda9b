/*
 * Value checks for three of the beamformer Y coordinates, the ID and the two label strings, the
 * sequential struct that stores every property value, and the PropertyChanged plumbing. Each check
 * reads only its argument and returns a bool. OnPropertyChanged fires only while the class's
 * _SendNotification flag is set, so that one flag silences every notification of an instance.
 */
namespace EPATimpProtocol_V8 {
  using System;
  using System.Runtime.InteropServices;
  using System.Xml.Serialization;
  using System.Runtime.Serialization.Formatters.Binary;
  using System.ComponentModel;

  public partial class CTIMP017Bma360_MicBF: INotifyPropertyChanged
  {
    /// <summary>
    /// Accepts a Y value from -75 to 75 on a 0.01 grid. The value is scaled by 1000 and rounded to
    /// a whole number. The bounds -75000000 × 0.001 become ±75000, and the step 10000 × 0.001
    /// becomes 10, so the scaled value must be a multiple of 10. Example: 12.34 → 12340 passes,
    /// 12.345 → 12345 leaves 5 and fails, and 75.01 → 75010 is out of range.
    /// </summary>
    protected bool IsValidTIMP017Bma360_MicBF_BF_Y_10(decimal timp017bma360_micbf_bf_y_10 ){
      bool retVal = true;
      // Convert.ToInt64 rounds to the nearest integer, so digits past the third decimal are
      // dropped before the step test (12.3401 → 12340 passes). A value too large to scale into
      // Int64 throws OverflowException instead of returning false.
      if ((Convert.ToInt64(timp017bma360_micbf_bf_y_10 * 1000)) < (Convert.ToInt64((-75000000* (decimal)Math.Pow(10, -3)))) || (Convert.ToInt64(timp017bma360_micbf_bf_y_10 * 1000)) > (Convert.ToInt64((75000000*(decimal)Math.Pow(10, -3)))))
      {
        retVal = false;
      }
      else if ((Convert.ToInt64(timp017bma360_micbf_bf_y_10 * 1000)) % (Convert.ToInt64(10000 * (decimal)Math.Pow(10, -3))) != 0 && timp017bma360_micbf_bf_y_10 != ((decimal)(75000 * Math.Pow(10, -3)))) {
        retVal = false;
      }
      return retVal;
    }
    
    /// <summary>
    /// Same rule as the BF_Y_10 check: -75 to 75 in steps of 0.01.
    /// </summary>
    protected bool IsValidTIMP017Bma360_MicBF_BF_Y_11(decimal timp017bma360_micbf_bf_y_11 ){
      bool retVal = true;
      if ((Convert.ToInt64(timp017bma360_micbf_bf_y_11 * 1000)) < (Convert.ToInt64((-75000000 * (decimal)Math.Pow(10, -3)))) || (Convert.ToInt64(timp017bma360_micbf_bf_y_11 * 1000)) > (Convert.ToInt64((75000000 * (decimal)Math.Pow(10, -3)))))
      {
        retVal = false;
      }
      else if ((Convert.ToInt64(timp017bma360_micbf_bf_y_11 * 1000)) % (Convert.ToInt64(10000 * (decimal)Math.Pow(10, -3))) != 0 && timp017bma360_micbf_bf_y_11 != ((decimal)(75000 * Math.Pow(10, -3))))
      {
        retVal = false;
      }
      return retVal;
    }
    
    /// <summary>
    /// Same rule again, applied to the twelfth Y value.
    /// </summary>
    protected bool IsValidTIMP017Bma360_MicBF_BF_Y_12(decimal timp017bma360_micbf_bf_y_12 ){
      bool retVal = true;
      if ((Convert.ToInt64(timp017bma360_micbf_bf_y_12 * 1000)) < (Convert.ToInt64((-75000000* (decimal)Math.Pow(10, -3)))) || (Convert.ToInt64(timp017bma360_micbf_bf_y_12 * 1000)) > (Convert.ToInt64((75000000* (decimal)Math.Pow(10, -3)))))
      {
        retVal = false;
      }
      else if ((Convert.ToInt64(timp017bma360_micbf_bf_y_12 * 1000)) % (Convert.ToInt64(10000 * (decimal)Math.Pow(10, -3))) != 0 && timp017bma360_micbf_bf_y_12 != ((decimal)(75000 * Math.Pow(10, -3)))) {
        retVal = false;
      }
      return retVal;
    }
    /// <summary>
    /// Accepts an ID from 0 to 4294967040 inclusive; 4294967041 and above return false.
    /// </summary>
    protected bool IsValidID(uint id ){
      bool retVal = true;
      if( id < 0 || id > 4294967040){
        retVal = false;
      } else if(id%1!=0 && id!=4294967040){
        retVal = false;
      }
      return retVal;
    }
    /// <summary>
    /// A label passes when it is non-null and at most 255 characters long. The empty string passes,
    /// and a 256-character string fails.
    /// </summary>
    protected bool IsValidRmrLabel(string rmrlabel ){
      bool retVal = true;
      if( rmrlabel == null || rmrlabel.Length < 0 || rmrlabel.Length > 255){
        retVal = false;
      }
      return retVal;
    }
    /// <summary>
    /// Same rule as the label check: non-null and 0 to 255 characters.
    /// </summary>
    protected bool IsValidRmrType(string rmrtype ){
      bool retVal = true;
      if( rmrtype == null || rmrtype.Length < 0 || rmrtype.Length > 255){
        retVal = false;
      }
      return retVal;
    }
    /// <summary>
    /// Sequential layout with Pack=1 keeps the fields in declared order without alignment padding
    /// when the struct is marshalled. It holds per-zone byte settings for zones 1 to 12, X and Y
    /// coordinates as decimals, and the ID and label strings.
    /// </summary>
    [StructLayout(LayoutKind.Sequential, Pack=1,CharSet = CharSet.Auto)]
    private struct STIMP017Bma360_MicBF //model for struct used to hold property values
    {
      public byte TIMP017Bma360_MicBF_BF_BF_MODE;
      public byte TIMP017Bma360_MicBF_BF_ZONE_1;
      public byte TIMP017Bma360_MicBF_BF_ZONE_2;
      public byte TIMP017Bma360_MicBF_BF_ZONE_3;
      public byte TIMP017Bma360_MicBF_BF_ZONE_4;
      public byte TIMP017Bma360_MicBF_BF_ZONE_5;
      public byte TIMP017Bma360_MicBF_BF_ZONE_6;
      public byte TIMP017Bma360_MicBF_BF_ZONE_7;
      public byte TIMP017Bma360_MicBF_BF_ZONE_8;
      public byte TIMP017Bma360_MicBF_BF_ZONE_9;
      public byte TIMP017Bma360_MicBF_BF_ZONE_10;
      public byte TIMP017Bma360_MicBF_BF_ZONE_11;
      public byte TIMP017Bma360_MicBF_BF_ZONE_12;
      public byte TIMP017Bma360_MicBF_BF_ZONE_1_MUTE;
      public byte TIMP017Bma360_MicBF_BF_ZONE_2_MUTE;
      public byte TIMP017Bma360_MicBF_BF_ZONE_3_MUTE;
      public byte TIMP017Bma360_MicBF_BF_ZONE_4_MUTE;
      public byte TIMP017Bma360_MicBF_BF_ZONE_5_MUTE;
      public byte TIMP017Bma360_MicBF_BF_ZONE_6_MUTE;
      public byte TIMP017Bma360_MicBF_BF_ZONE_7_MUTE;
      public byte TIMP017Bma360_MicBF_BF_ZONE_8_MUTE;
      public byte TIMP017Bma360_MicBF_BF_ZONE_9_MUTE;
      public byte TIMP017Bma360_MicBF_BF_ZONE_10_MUTE;
      public byte TIMP017Bma360_MicBF_BF_ZONE_11_MUTE;
      public byte TIMP017Bma360_MicBF_BF_ZONE_12_MUTE;
      public string TIMP017Bma360_MicBF_BF_MUTE_ON;
      public string TIMP017Bma360_MicBF_BF_MUTE_OFF;
      public string TIMP017Bma360_MicBF_BF_SER_NUMBER;
      public string TIMP017Bma360_MicBF_BF_PCB_NUMBER;
      public byte TIMP017Bma360_MicBF_BF_BEAM_WIDTH_1;
      public byte TIMP017Bma360_MicBF_BF_BEAM_WIDTH_2;
      public byte TIMP017Bma360_MicBF_BF_BEAM_WIDTH_3;
      public byte TIMP017Bma360_MicBF_BF_BEAM_WIDTH_4;
      public byte TIMP017Bma360_MicBF_BF_BEAM_WIDTH_5;
      public byte TIMP017Bma360_MicBF_BF_BEAM_WIDTH_6;
      public byte TIMP017Bma360_MicBF_BF_BEAM_WIDTH_7;
      public byte TIMP017Bma360_MicBF_BF_BEAM_WIDTH_8;
      public byte TIMP017Bma360_MicBF_BF_BEAM_WIDTH_9;
      public byte TIMP017Bma360_MicBF_BF_BEAM_WIDTH_10;
      public byte TIMP017Bma360_MicBF_BF_BEAM_WIDTH_11;
      public byte TIMP017Bma360_MicBF_BF_BEAM_WIDTH_12;
      public byte TIMP017Bma360_MicBF_BF_TALKER_HEIGHT_1;
      public byte TIMP017Bma360_MicBF_BF_TALKER_HEIGHT_2;
      public byte TIMP017Bma360_MicBF_BF_TALKER_HEIGHT_3;
      public byte TIMP017Bma360_MicBF_BF_TALKER_HEIGHT_4;
      public byte TIMP017Bma360_MicBF_BF_TALKER_HEIGHT_5;
      public byte TIMP017Bma360_MicBF_BF_TALKER_HEIGHT_6;
      public byte TIMP017Bma360_MicBF_BF_TALKER_HEIGHT_7;
      public byte TIMP017Bma360_MicBF_BF_TALKER_HEIGHT_8;
      public byte TIMP017Bma360_MicBF_BF_TALKER_HEIGHT_9;
      public byte TIMP017Bma360_MicBF_BF_TALKER_HEIGHT_10;
      public byte TIMP017Bma360_MicBF_BF_TALKER_HEIGHT_11;
      public byte TIMP017Bma360_MicBF_BF_TALKER_HEIGHT_12;
      public decimal TIMP017Bma360_MicBF_BF_X_1;
      public decimal TIMP017Bma360_MicBF_BF_X_2;
      public decimal TIMP017Bma360_MicBF_BF_X_3;
      public decimal TIMP017Bma360_MicBF_BF_X_4;
      public decimal TIMP017Bma360_MicBF_BF_X_5;
      public decimal TIMP017Bma360_MicBF_BF_X_6;
      public decimal TIMP017Bma360_MicBF_BF_X_7;
      public decimal TIMP017Bma360_MicBF_BF_X_8;
      public decimal TIMP017Bma360_MicBF_BF_X_9;
      public decimal TIMP017Bma360_MicBF_BF_X_10;
      public decimal TIMP017Bma360_MicBF_BF_X_11;
      public decimal TIMP017Bma360_MicBF_BF_X_12;
      public decimal TIMP017Bma360_MicBF_BF_Y_1;
      public decimal TIMP017Bma360_MicBF_BF_Y_2;
      public decimal TIMP017Bma360_MicBF_BF_Y_3;
      public decimal TIMP017Bma360_MicBF_BF_Y_4;
      public decimal TIMP017Bma360_MicBF_BF_Y_5;
      public decimal TIMP017Bma360_MicBF_BF_Y_6;
      public decimal TIMP017Bma360_MicBF_BF_Y_7;
      public decimal TIMP017Bma360_MicBF_BF_Y_8;
      public decimal TIMP017Bma360_MicBF_BF_Y_9;
      public decimal TIMP017Bma360_MicBF_BF_Y_10;
      public decimal TIMP017Bma360_MicBF_BF_Y_11;
      public decimal TIMP017Bma360_MicBF_BF_Y_12;
      public uint ID;
      public string RmrLabel;
      public string RmrType;
    };

    #region INotifyPropertyChanged
    /// <summary>
    /// Declared virtual, so a derived class can override the event's add and remove.
    /// </summary>
    public virtual event PropertyChangedEventHandler PropertyChanged;
    /// <summary>
    /// Raises the event only when at least one handler is attached and _SendNotification is true.
    /// The null test keeps an empty delegate from being invoked, and clearing the flag suppresses
    /// every notification from this instance.
    /// </summary>
    protected virtual void OnPropertyChanged(string name) {
      if(PropertyChanged != null && _SendNotification)
        PropertyChanged.Invoke(this, new PropertyChangedEventArgs(name));
    }
    #endregion
  }
}
