/*
 * Holds one set of EPA parameters in a private struct behind properties that clamp, validate and
 * raise PropertyChanged. The set has four decimals, two texts each preceded by a decimal length,
 * an ID and a label. Static per-parameter metadata gives each value a parameter number, a field
 * width and a property ID, and the widths drive the payload length and the numeric payload fields.
 * The values can be written as comma-separated config lines, as single macro strings or as a
 * packed payload string. SetEPACommandPayload reads a payload back in the same order that
 * GetEPACommandPayload writes it.
 */
using System;
using System.Xml.Linq;
using System.Collections.Generic;
using System.ComponentModel;
using System.Runtime.InteropServices;

namespace PelreTix
{
    public class EpaXmlParameters : INotifyPropertyChanged
    {
        #region member variables

        /// <summary>
        /// Value-type store behind every property; it starts zeroed with null strings until the
        /// constructor sets them, and its MarshalAs sizes match the limits the text validators
        /// enforce.
        /// </summary>
        EpaXmlParameters.XmlStorage _XML;
        protected List<XElement> _UnknownNodes = new List<XElement>();
        protected List<XAttribute> _UnknownAttributes = new List<XAttribute>();
        /// <summary>
        /// Gate checked by OnPropertyChanged; no shown member changes it from true.
        /// </summary>
        private bool _SendNotification = true;
        #endregion

        #region construction/destruction/copy

        public EpaXmlParameters()
        {
            // Strings are set to empty before SetDefaultValues so they are never null; the later
            // "" assignments then equal the stored value and raise no event, as do the zero
            // numeric defaults.
            _XML.XML_PV = string.Empty;
            _XML.XML_MSG = string.Empty;
            _XML.VelridexLabel = string.Empty;
            SetDefaultValues();
        }

        public EpaXmlParameters( EpaXmlParameters xml )
        : this()
        {
            // Copies through the public setters, so every value is clamped and validated again and
            // may fire PropertyChanged.
            SetValues( xml );
        }

        ~EpaXmlParameters()
        {
        }

        #endregion

        #region properties

        public Decimal XML_XCI
        {
            get { return _XML.XML_XCI; }
            // The change test runs on the raw value, before clamping, so setting 20000 when
            // 9999.000 is stored still assigns 9999.000 and raises the event. Input is clamped to
            // -999.000..9999.000, then IsValidXML_XCI rejects anything that is not a multiple of
            // 0.01; a rejected value leaves the old one in place and raises nothing (1.234 is
            // dropped, 1.23 is kept).
            set
            {
                if ( value != _XML.XML_XCI )
                {
                    Decimal val = value ;
                    if ( val > 9999.000M )
                        val = 9999.000M;
                    if ( val < -999.000M )
                        val = -999.000M;
                    if ( IsValidXML_XCI( val ) == true )
                    {
                        _XML.XML_XCI = val ;
                        OnPropertyChanged("XML_XCI");
                    }
                }
            }
        }

        public Decimal XML_CUR
        {
            get { return _XML.XML_CUR; }
            // Uses the same clamp-then-validate rule as XML_XCI, checked by IsValidXML_CUR.
            set
            {
                if ( value != _XML.XML_CUR )
                {
                    Decimal val = value ;
                    if ( val > 9999.000M )
                        val = 9999.000M;
                    if ( val < -999.000M )
                        val = -999.000M;
                    if ( IsValidXML_CUR( val ) == true )
                    {
                        _XML.XML_CUR = val ;
                        OnPropertyChanged("XML_CUR");
                    }
                }
            }
        }

        public Decimal XML_MAX
        {
            get { return _XML.XML_MAX; }
            // Uses the same clamp-then-validate rule as XML_XCI, checked by IsValidXML_MAX.
            set
            {
                if ( value != _XML.XML_MAX )
                {
                    Decimal val = value ;
                    if ( val > 9999.000M )
                        val = 9999.000M;
                    if ( val < -999.000M )
                        val = -999.000M;
                    if ( IsValidXML_MAX( val ) == true )
                    {
                        _XML.XML_MAX = val ;
                        OnPropertyChanged("XML_MAX");
                    }
                }
            }
        }

        public Decimal XML_ZIP
        {
            get { return _XML.XML_ZIP; }
            // Uses the same clamp-then-validate rule as XML_XCI, checked by IsValidXML_ZIP.
            set
            {
                if ( value != _XML.XML_ZIP )
                {
                    Decimal val = value ;
                    if ( val > 9999.000M )
                        val = 9999.000M;
                    if ( val < -999.000M )
                        val = -999.000M;
                    if ( IsValidXML_ZIP( val ) == true )
                    {
                        _XML.XML_ZIP = val ;
                        OnPropertyChanged("XML_ZIP");
                    }
                }
            }
        }

        public Decimal PvLength
        {
            get { return _XML.XML_PVL; }
            // Backed by the XML_PVL field and reported as "PvLength"; its range is one digit
            // wider, -9999.000..99999.000. SetEPACommandPayload uses it as the character count of
            // XML_PV.
            set
            {
                if ( value != _XML.XML_PVL )
                {
                    Decimal val = value ;
                    if ( val > 99999.000M )
                        val = 99999.000M;
                    if ( val < -9999.000M )
                        val = -9999.000M;
                    if ( IsValidXML_PVL( val ) == true )
                    {
                        _XML.XML_PVL = val ;
                        OnPropertyChanged("PvLength");
                    }
                }
            }
        }

        public string XML_PV
        {
            get { return _XML.XML_PV; }
            // Text is not clamped: a null value or one over 65535 characters fails IsValidXML_PV
            // and is ignored. Equals(object, object) lets a null compare without throwing.
            set
            {
                if ( !Equals(value, _XML.XML_PV) )
                {
                    string val = value ;
                    if ( IsValidXML_PV( val ) == true )
                    {
                        _XML.XML_PV = val ;
                        OnPropertyChanged("XML_PV");
                    }
                }
            }
        }

        public Decimal XML_MSGL
        {
            get { return _XML.XML_MSGL; }
            set
            {
                // Uses the same clamp-then-validate rule as XML_XCI; SetEPACommandPayload uses
                // this value as the character count of XML_MSG.
                if ( value != _XML.XML_MSGL )
                {
                    Decimal val = value ;
                    if ( val > 9999.000M )
                        val = 9999.000M;
                    if ( val < -999.000M )
                        val = -999.000M;
                    if ( IsValidXML_MSGL( val ) == true )
                    {
                        _XML.XML_MSGL = val ;
                        OnPropertyChanged("XML_MSGL");
                    }
                }
            }
        }

        public string XML_MSG
        {
            get { return _XML.XML_MSG; }
            set
            {
                // Same rule as XML_PV, checked by IsValidXML_MSG.
                if ( !Equals(value, _XML.XML_MSG) )
                {
                    string val = value ;
                    if ( IsValidXML_MSG( val ) == true )
                    {
                        _XML.XML_MSG = val ;
                        OnPropertyChanged("XML_MSG");
                    }
                }
            }
        }

        public uint ID
        {
            get { return _XML.ID; }
            // Values above 0xFFFFFF00 are clamped to it, and every value up to there passes
            // IsValidID, so any assignment that differs from the stored ID is kept.
            set
            {
                if ( value != _XML.ID )
                {
                    uint val = value ;
                    if ( val > 0xFFFFFF00 )
                        val = 0xFFFFFF00;
                    if ( val < 0 )
                        val = 0;
                    if ( IsValidID( val ) == true )
                    {
                        _XML.ID = val ;
                        OnPropertyChanged("ID");
                    }
                }
            }
        }

        public string VelridexLabel
        {
            get { return _XML.VelridexLabel; }
            // Limited to 255 characters by IsValidVelridexLabel; null or longer values are
            // ignored.
            set
            {
                if ( !Equals(value, _XML.VelridexLabel) )
                {
                    string val = value ;
                    if ( IsValidVelridexLabel( val ) == true )
                    {
                        _XML.VelridexLabel = val ;
                        OnPropertyChanged("VelridexLabel");
                    }
                }
            }
        }

        #endregion

        #region static member variables

        // XELEMENT data

        // XML_XCI

        public static uint XML_XCI_ParameterNumber
        {
            // ParameterNumber matches the index this value gets in GetEPAConfigString and
            // GetEPAMacroString, and MaxParameterSize is the width passed to C1Packet for its
            // payload field.
            get { return 0; }
        }
        public static uint XML_XCI_MaxParameterSize
        {
            get { return 4; }
        }
        public static uint XML_XCI_PropertyID
        {
            get { return 5132; }
        }

        // XML_CUR

        public static uint XML_CUR_ParameterNumber
        {
            get { return 1; }
        }
        public static uint XML_CUR_MaxParameterSize
        {
            get { return 4; }
        }
        public static uint XML_CUR_PropertyID
        {
            get { return 5133; }
        }

        // XML_MAX

        public static uint XML_MAX_ParameterNumber
        {
            get { return 2; }
        }
        public static uint XML_MAX_MaxParameterSize
        {
            get { return 4; }
        }
        public static uint XML_MAX_PropertyID
        {
            get { return 5134; }
        }

        // XML_ZIP

        public static uint XML_ZIP_ParameterNumber
        {
            get { return 3; }
        }
        public static uint XML_ZIP_MaxParameterSize
        {
            get { return 4; }
        }
        public static uint XML_ZIP_PropertyID
        {
            get { return 5135; }
        }

        // XML_PVL

        public static uint XML_PVL_ParameterNumber
        {
            get { return 4; }
        }
        public static uint XML_PVL_MaxParameterSize
        {
            get { return 5; }
        }
        public static uint XML_PVL_PropertyID
        {
            get { return 5136; }
        }

        // XML_PV

        public static uint XML_PV_ParameterNumber
        {
            get { return 5; }
        }
        public static uint XML_PV_MaxParameterSize
        {
            // Width 0: the text is written raw into the payload, and its extent comes from
            // PvLength, not from this size.
            get { return 0; }
        }
        public static uint XML_PV_PropertyID
        {
            get { return 5137; }
        }

        // XML_MSGL

        public static uint XML_MSGL_ParameterNumber
        {
            get { return 6; }
        }
        public static uint XML_MSGL_MaxParameterSize
        {
            get { return 4; }
        }
        public static uint XML_MSGL_PropertyID
        {
            get { return 5138; }
        }

        // XML_MSG

        public static uint XML_MSG_ParameterNumber
        {
            get { return 7; }
        }
        public static uint XML_MSG_MaxParameterSize
        {
            // Width 0 as for XML_PV; XML_MSGL gives the text's extent.
            get { return 0; }
        }
        public static uint XML_MSG_PropertyID
        {
            get { return 5139; }
        }

        // XID data

        // ID

        public static uint ID_ParameterNumber
        {
            get { return 0; }
        }
        public static uint ID_MaxParameterSize
        {
            // Adds 0 to the payload length; ID is not written into the payload.
            get { return 0; }
        }
        public static uint ID_PropertyID
        {
            get { return 5140; }
        }

        // MetaData data

        // VelridexLabel

        public static uint VelridexLabel_ParameterNumber
        {
            // The label has no parameter number of its own and appears in no config, macro or
            // payload output.
            get { return 0; }
        }
        public static uint VelridexLabel_MaxParameterSize
        {
            get { return 0; }
        }
        public static uint VelridexLabel_PropertyID
        {
            get { return 0x00010002; }
        }

        #endregion

        #region member functions

        /// <summary>
        /// Goes through the setters, so on an object that already holds values, each reset that
        /// changes a value raises PropertyChanged.
        /// </summary>
        public virtual void SetDefaultValues()
        {
            XML_XCI = 0.000M;
            XML_CUR = 0.000M;
            XML_MAX = 0.000M;
            XML_ZIP = 0.000M;
            PvLength = 0.000M;
            XML_PV = "";
            XML_MSGL = 0.000M;
            XML_MSG = "";
            ID = 0;
            VelridexLabel = "";
        }

        /// <summary>
        /// Copies field by field through the setters; the source's values already passed the same
        /// limits, so each one is accepted.
        /// </summary>
        public void SetValues( EpaXmlParameters xml )
        {
            XML_XCI = xml.XML_XCI;
            XML_CUR = xml.XML_CUR;
            XML_MAX = xml.XML_MAX;
            XML_ZIP = xml.XML_ZIP;
            PvLength = xml.PvLength;
            XML_PV = xml.XML_PV;
            XML_MSGL = xml.XML_MSGL;
            XML_MSG = xml.XML_MSG;
            ID = xml.ID;
            VelridexLabel = xml.VelridexLabel;
        }

        /// <summary>
        /// Compares all ten stored fields, including ID and VelridexLabel. Decimals use ==, so 1.0
        /// and 1.00 count as equal, and strings use Equals(object, object), so two nulls match.
        /// </summary>
        public override bool Equals( object other )
        {
            return (
                ( other is EpaXmlParameters ) &&
                ( _XML.XML_XCI == ((EpaXmlParameters)other)._XML.XML_XCI ) && 
                ( _XML.XML_CUR == ((EpaXmlParameters)other)._XML.XML_CUR ) && 
                ( _XML.XML_MAX == ((EpaXmlParameters)other)._XML.XML_MAX ) && 
                ( _XML.XML_ZIP == ((EpaXmlParameters)other)._XML.XML_ZIP ) && 
                ( _XML.XML_PVL == ((EpaXmlParameters)other)._XML.XML_PVL ) && 
                ( Equals( _XML.XML_PV, ((EpaXmlParameters)other)._XML.XML_PV ) ) && 
                ( _XML.XML_MSGL == ((EpaXmlParameters)other)._XML.XML_MSGL ) && 
                ( Equals( _XML.XML_MSG, ((EpaXmlParameters)other)._XML.XML_MSG ) ) && 
                ( _XML.ID == ((EpaXmlParameters)other)._XML.ID ) && 
                ( Equals( _XML.VelridexLabel, ((EpaXmlParameters)other)._XML.VelridexLabel ) ) 
            );
        }

        public override int GetHashCode()
        {
            return base.GetHashCode();
        }

        #region Is Valid

        public virtual bool IsValid()
        {
            return (
                ( this.IsValidXML_XCI( _XML.XML_XCI ) == true ) || 
                ( this.IsValidXML_CUR( _XML.XML_CUR ) == true ) || 
                ( this.IsValidXML_MAX( _XML.XML_MAX ) == true ) || 
                ( this.IsValidXML_ZIP( _XML.XML_ZIP ) == true ) || 
                ( this.IsValidXML_PVL( _XML.XML_PVL ) == true ) || 
                ( this.IsValidXML_PV( _XML.XML_PV ) == true ) || 
                ( this.IsValidXML_MSGL( _XML.XML_MSGL ) == true ) || 
                ( this.IsValidXML_MSG( _XML.XML_MSG ) == true ) || 
                ( this.IsValidID( _XML.ID ) == true ) || 
                ( this.IsValidVelridexLabel( _XML.VelridexLabel ) == true ) 
            );
        }
        #endregion

        #region EPA File 
        /// <summary>
        /// The prefix "0,&lt;ID&gt;," is built once and used for every line; with ID 1 it is
        /// "0,1,".
        /// </summary>
        public virtual void GetEPAConfigString( ref string configString )
        {
            string configBeginning = string.Format("{0},{1},", (UInt16)0, ID);

            GetEPAConfigString( configBeginning, ref configString );
        }
        /// <summary>
        /// Appends to configString rather than replacing it, writing one line per parameter
        /// numbered 0..7. Each line is the prefix, 0, the parameter number, the value and CRLF;
        /// prefix "0,1," with XML_XCI 0.000 gives "0,1,0,0,0.000\r\n". Values are formatted with
        /// the current culture, and ID and VelridexLabel get no line.
        /// </summary>
        public virtual void GetEPAConfigString( string configBeginning, ref string configString )
        {
            // XML_XCI

            configString = configString + string.Format( "{0}{1},{2},{3}\r\n", configBeginning, (UInt16)0, (UInt16)0, XML_XCI );
            
            // XML_CUR

            configString = configString + string.Format( "{0}{1},{2},{3}\r\n", configBeginning, (UInt16)0, (UInt16)1, XML_CUR );
            
            // XML_MAX

            configString = configString + string.Format( "{0}{1},{2},{3}\r\n", configBeginning, (UInt16)0, (UInt16)2, XML_MAX );
            
            // XML_ZIP

            configString = configString + string.Format( "{0}{1},{2},{3}\r\n", configBeginning, (UInt16)0, (UInt16)3, XML_ZIP );
            
            // XML_PVL

            configString = configString + string.Format( "{0}{1},{2},{3}\r\n", configBeginning, (UInt16)0, (UInt16)4, PvLength );
            
            // XML_PV

            configString = configString + string.Format( "{0}{1},{2},{3}\r\n", configBeginning, (UInt16)0, (UInt16)5, XML_PV );
            
            // XML_MSGL

            configString = configString + string.Format( "{0}{1},{2},{3}\r\n", configBeginning, (UInt16)0, (UInt16)6, XML_MSGL );
            
            // XML_MSG

            configString = configString + string.Format( "{0}{1},{2},{3}\r\n", configBeginning, (UInt16)0, (UInt16)7, XML_MSG );
            
        }

        public virtual void GetEPAGroupConfigString( ref string configString)
        {
            // Overwrites configString with "0,<ID>", with no trailing comma unlike the prefix in
            // GetEPAConfigString; ID 1 gives "0,1".
            configString = string.Format("{0},{1}", (UInt16)0, ID);
        }
        /// <summary>
        /// The result stays empty for any subBlockNumber other than 0 and any parameterNumber above
        /// 7. ID and VelridexLabel have no case.
        /// </summary>
        public virtual void GetEPAMacroString( string prefix, uint subBlockNumber, uint parameterNumber, ref string macrostring )
        {
            // Cleared first so that an unmatched subblock or parameter returns an empty string
            // rather than the caller's text.
            macrostring = string.Empty;

            if ( subBlockNumber == 0 )
            {
                // parameters in this subblock

                switch ( parameterNumber )
                {
                    case 0: // XML_XCI - Parameter Command
                        // Each case gives the prefix, a comma and the value; prefix "M" with
                        // XML_XCI 2.50 gives "M,2.50".
                        macrostring = string.Format("{0},{1}", prefix, XML_XCI);
                        break;
                    case 1: // XML_CUR - Parameter Command
                        macrostring = string.Format("{0},{1}", prefix, XML_CUR);
                        break;
                    case 2: // XML_MAX - Parameter Command
                        macrostring = string.Format("{0},{1}", prefix, XML_MAX);
                        break;
                    case 3: // XML_ZIP - Parameter Command
                        macrostring = string.Format("{0},{1}", prefix, XML_ZIP);
                        break;
                    case 4: // XML_PVL - Parameter Command
                        macrostring = string.Format("{0},{1}", prefix, PvLength);
                        break;
                    case 5: // XML_PV - Parameter Command
                        macrostring = string.Format("{0},{1}", prefix, XML_PV);
                        break;
                    case 6: // XML_MSGL - Parameter Command
                        macrostring = string.Format("{0},{1}", prefix, XML_MSGL);
                        break;
                    case 7: // XML_MSG - Parameter Command
                        macrostring = string.Format("{0},{1}", prefix, XML_MSG);
                        break;
                }
            }
        }
        #endregion
        #region ComPro
        public virtual void GetEPAPayloadLength( ref string payloadLength )
        {
            // Sums the static widths, 4+4+4+4+5+0+4+0+0 = 25, so the result is "25" whatever the
            // texts hold; the text fields add nothing because their widths are 0.
            UInt32 length = XML_XCI_MaxParameterSize + XML_CUR_MaxParameterSize + XML_MAX_MaxParameterSize + XML_ZIP_MaxParameterSize + XML_PVL_MaxParameterSize + XML_PV_MaxParameterSize + XML_MSGL_MaxParameterSize + XML_MSG_MaxParameterSize + ID_MaxParameterSize ;

            payloadLength = string.Format( "{0}", length );
        }
        public virtual void GetEPACommandPayload( ref string payload )
        {
            // Appends in a fixed order that SetEPACommandPayload reads back: four numbers, the PV
            // length, the raw PV text, the MSG length, then the raw MSG text. Each number goes to
            // C1Packet with its field width and the length of its ToString form.
            payload = payload + C1Packet.ConvertNumberToString( XML_XCI , XML_XCI_MaxParameterSize , XML_XCI.ToString(  ).Length);
            payload = payload + C1Packet.ConvertNumberToString( XML_CUR , XML_CUR_MaxParameterSize , XML_CUR.ToString(  ).Length);
            payload = payload + C1Packet.ConvertNumberToString( XML_MAX , XML_MAX_MaxParameterSize , XML_MAX.ToString(  ).Length);
            payload = payload + C1Packet.ConvertNumberToString( XML_ZIP , XML_ZIP_MaxParameterSize , XML_ZIP.ToString(  ).Length);
            payload = payload + C1Packet.ConvertNumberToString( PvLength , XML_PVL_MaxParameterSize , PvLength.ToString(  ).Length);
            // Written without padding, so reading it back depends on PvLength holding the
            // character count of XML_PV.
            payload = payload + XML_PV;
            payload = payload + C1Packet.ConvertNumberToString( XML_MSGL , XML_MSGL_MaxParameterSize , XML_MSGL.ToString(  ).Length);
            payload = payload + XML_MSG;
        }
        public virtual void SetEPACommandPayload( string payload )
        {
            // One cursor is shared by every read; each numeric read gets it by ref, and the text
            // reads move it forward by hand.
            int startPosition = 0;
            
            XML_XCI = C1Packet.ConvertStringToNumber( payload , ref startPosition , XML_XCI_MaxParameterSize );
            XML_CUR = C1Packet.ConvertStringToNumber( payload , ref startPosition , XML_CUR_MaxParameterSize );
            XML_MAX = C1Packet.ConvertStringToNumber( payload , ref startPosition , XML_MAX_MaxParameterSize );
            XML_ZIP = C1Packet.ConvertStringToNumber( payload , ref startPosition , XML_ZIP_MaxParameterSize );
            // PvLength goes through its setter, so the clamped and validated value, not the raw
            // one, decides how much text is read.
            PvLength = C1Packet.ConvertStringToNumber( payload , ref startPosition , XML_PVL_MaxParameterSize );
            Int32 textLength = 0;
            // Convert.ToInt32 rounds a fractional length, with .5 going to the nearest even
            // integer. A negative length, or one that runs past the end of the payload, makes
            // Substring throw ArgumentOutOfRangeException.
            textLength = Convert.ToInt32(PvLength);
            // NUL padding is trimmed from both ends of the extracted text.
            XML_PV = payload.Substring(startPosition, textLength).Trim(new char[] { '\0' });
            startPosition += textLength;
            XML_MSGL = C1Packet.ConvertStringToNumber( payload , ref startPosition , XML_MSGL_MaxParameterSize );
            // The same length-then-text step as for PV, here driven by XML_MSGL.
            textLength = Convert.ToInt32(XML_MSGL);
            XML_MSG = payload.Substring(startPosition, textLength).Trim(new char[] { '\0' });
            startPosition += textLength;
        }
        #endregion
        
        #region Validation Functions
        protected bool IsValidXML_XCI( decimal xml_xci )
        {
            bool ret = true;
            
            // Scales to thousandths and rounds with Convert.ToInt64, then requires
            // -999000..9999000 and a multiple of 10, which means at most two decimal places;
            // 9999.000 is exempt from the step test. For example, 2.57 gives 2570 and passes,
            // while 2.575 gives 2575 and fails.
            if ( (Convert.ToInt64(xml_xci*1000.0M) < Convert.ToInt64(-999000.000M)) || (Convert.ToInt64(xml_xci*1000.0M) > Convert.ToInt64(9999000.000M)) )
            {
                ret = false;
            }
            else if ( ( ( Convert.ToInt64(xml_xci*1000.0M) % Convert.ToInt64(10.000M) ) != 0 ) && ( xml_xci != 9999.000M ) )
                ret = false;
            
            return ret;
        }
        protected bool IsValidXML_CUR( decimal xml_cur )
        {
            bool ret = true;
            
            // Same range and two-decimal rule as IsValidXML_XCI.
            if ( (Convert.ToInt64(xml_cur*1000.0M) < Convert.ToInt64(-999000.000M)) || (Convert.ToInt64(xml_cur*1000.0M) > Convert.ToInt64(9999000.000M)) )
            {
                ret = false;
            }
            else if ( ( ( Convert.ToInt64(xml_cur*1000.0M) % Convert.ToInt64(10.000M) ) != 0 ) && ( xml_cur != 9999.000M ) )
                ret = false;
            
            return ret;
        }
        protected bool IsValidXML_MAX( decimal xml_max )
        {
            bool ret = true;
            
            // Same range and two-decimal rule as IsValidXML_XCI.
            if ( (Convert.ToInt64(xml_max*1000.0M) < Convert.ToInt64(-999000.000M)) || (Convert.ToInt64(xml_max*1000.0M) > Convert.ToInt64(9999000.000M)) )
            {
                ret = false;
            }
            else if ( ( ( Convert.ToInt64(xml_max*1000.0M) % Convert.ToInt64(10.000M) ) != 0 ) && ( xml_max != 9999.000M ) )
                ret = false;
            
            return ret;
        }
        protected bool IsValidXML_ZIP( decimal xml_zip )
        {
            bool ret = true;
            
            // Same range and two-decimal rule as IsValidXML_XCI.
            if ( (Convert.ToInt64(xml_zip*1000.0M) < Convert.ToInt64(-999000.000M)) || (Convert.ToInt64(xml_zip*1000.0M) > Convert.ToInt64(9999000.000M)) )
            {
                ret = false;
            }
            else if ( ( ( Convert.ToInt64(xml_zip*1000.0M) % Convert.ToInt64(10.000M) ) != 0 ) && ( xml_zip != 9999.000M ) )
                ret = false;
            
            return ret;
        }
        protected bool IsValidXML_PVL( decimal xml_pvl )
        {
            bool ret = true;
            
            // Same two-decimal test as the other decimals, but over -9999000..99999000, with
            // 99999.000 exempt.
            if ( (Convert.ToInt64(xml_pvl*1000.0M) < Convert.ToInt64(-9999000.000M)) || (Convert.ToInt64(xml_pvl*1000.0M) > Convert.ToInt64(99999000.000M)) )
            {
                ret = false;
            }
            else if ( ( ( Convert.ToInt64(xml_pvl*1000.0M) % Convert.ToInt64(10.000M) ) != 0 ) && ( xml_pvl != 99999.000M ) )
                ret = false;
            
            return ret;
        }
        protected bool IsValidXML_PV( string xml_pv )
        {
            bool ret = true;
            
            // Rejects null and texts over 65535 characters, the size declared for XML_PV in
            // XmlStorage; an empty string passes.
            if ( (xml_pv == null) || (xml_pv.Length < 0) || (xml_pv.Length > 65535) )
            {
                ret = false;
            }
            
            return ret;
        }
        protected bool IsValidXML_MSGL( decimal xml_msgl )
        {
            bool ret = true;
            
            // Same range and two-decimal rule as IsValidXML_XCI.
            if ( (Convert.ToInt64(xml_msgl*1000.0M) < Convert.ToInt64(-999000.000M)) || (Convert.ToInt64(xml_msgl*1000.0M) > Convert.ToInt64(9999000.000M)) )
            {
                ret = false;
            }
            else if ( ( ( Convert.ToInt64(xml_msgl*1000.0M) % Convert.ToInt64(10.000M) ) != 0 ) && ( xml_msgl != 9999.000M ) )
                ret = false;
            
            return ret;
        }
        protected bool IsValidXML_MSG( string xml_msg )
        {
            bool ret = true;
            
            // Same null and 65535-character limit as IsValidXML_PV, matching the XML_MSG size in
            // XmlStorage.
            if ( (xml_msg == null) || (xml_msg.Length < 0) || (xml_msg.Length > 65535) )
            {
                ret = false;
            }
            
            return ret;
        }
        protected bool IsValidID( uint id )
        {
            bool ret = true;
            
            if ( ( ( id < 0 ) || ( id > 0xFFFFFF00 ) ) )
            {
                ret = false;
            }
            else if ( ( ( id % 1 ) != 0 ) && ( id != 0xFFFFFF00 ) )
                ret = false;
            
            return ret;
        }
        protected bool IsValidVelridexLabel( string rmrlabel )
        {
            bool ret = true;
            
            // Rejects null and labels over 255 characters, matching the MarshalAs size for
            // VelridexLabel.
            if ( (rmrlabel == null) || (rmrlabel.Length < 0) || (rmrlabel.Length > 255) )
            {
                ret = false;
            }
            
            return ret;
        }
        #endregion
        #endregion
        #region send notification member functions and event

        public virtual event PropertyChangedEventHandler PropertyChanged;

        protected virtual void OnPropertyChanged(string name)
        {
            // Raised only when a handler is attached and _SendNotification is true; the handler
            // runs synchronously inside the setter, after the new value is stored.
            if ( (PropertyChanged != null) && (_SendNotification == true) )
            {
                PropertyChanged( this , new PropertyChangedEventArgs(name) );
            }
        }
        #endregion

        #region structures

        /// <summary>
        /// Sequential, byte-packed layout with fixed-size inline strings declared for marshaling.
        /// </summary>
        [StructLayout(LayoutKind.Sequential, CharSet=CharSet.Auto, Pack=1)]
        private struct XmlStorage
        {
            public Decimal XML_XCI;
            public Decimal XML_CUR;
            public Decimal XML_MAX;
            public Decimal XML_ZIP;
            public Decimal XML_PVL;
            [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 65535 )]
            public string XML_PV;
            public Decimal XML_MSGL;
            [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 65535 )]
            public string XML_MSG;
            public uint ID;
            [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 255)]
            public string VelridexLabel;
        }
        #endregion
    }
}
