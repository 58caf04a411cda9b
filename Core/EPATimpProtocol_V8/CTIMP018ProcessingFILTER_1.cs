/*
 * Keeps one set of seven numbered filter parameters, plus an ID and two label strings, in a
 * private struct behind properties that clamp or reject values and can raise PropertyChanged.
 * Every write goes through those setters, including writes from the constructor, SetDefaultValues,
 * SetValues and SetEPACommandPayload. The stored values leave the object in three forms: CSV
 * config lines of the form "4,ID,4,param,value", one "prefix,value" macro string per parameter
 * number, and a 43-character fixed-width payload. SetEPACommandPayload reads that payload back in
 * the same field order, so the reader and the writer must change together. Equals and GetHashCode
 * compare the ten stored values.
 */
using System;
using System.Xml.Linq;
using System.Xml.XPath;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.InteropServices;
using System.ComponentModel;
using PelreTix;

namespace EPATimpProtocol_V8
{
   /// <summary>
   /// The only instance state is the backing struct, the two unknown-XML lists and the notification
   /// flag; every public property reads or writes the struct.
   /// </summary>
   public class CTIMP018ProcessingFILTER_1 : INotifyPropertyChanged
   {
     



      ///  Equal Operator
      ///
      public override bool Equals(object other)
      {
         // The is test is false for null and for unrelated types, so those return false before any
         // cast. Instances of derived classes pass the test and are compared by the same ten
         // fields.
         if (!(other is CTIMP018ProcessingFILTER_1)) return false;

         // Strings are compared with ==, which checks value and is case-sensitive. The
         // unknown-node lists and the notification flag are not compared, so two objects that
         // differ only there are equal.
         return this._TIMP018ProcessingFILTER_1.TIMP018ProcessingFILTER_1_FILTER_1_TYPE == ((CTIMP018ProcessingFILTER_1)other)._TIMP018ProcessingFILTER_1.TIMP018ProcessingFILTER_1_FILTER_1_TYPE
            && this._TIMP018ProcessingFILTER_1.TIMP018ProcessingFILTER_1_FILTER_1_FCY == ((CTIMP018ProcessingFILTER_1)other)._TIMP018ProcessingFILTER_1.TIMP018ProcessingFILTER_1_FILTER_1_FCY
            && this._TIMP018ProcessingFILTER_1.TIMP018ProcessingFILTER_1_FILTER_1_GAIN == ((CTIMP018ProcessingFILTER_1)other)._TIMP018ProcessingFILTER_1.TIMP018ProcessingFILTER_1_FILTER_1_GAIN
            && this._TIMP018ProcessingFILTER_1.TIMP018ProcessingFILTER_1_FILTER_1_SLOPE == ((CTIMP018ProcessingFILTER_1)other)._TIMP018ProcessingFILTER_1.TIMP018ProcessingFILTER_1_FILTER_1_SLOPE
            && this._TIMP018ProcessingFILTER_1.TIMP018ProcessingFILTER_1_FILTER_1_SFT == ((CTIMP018ProcessingFILTER_1)other)._TIMP018ProcessingFILTER_1.TIMP018ProcessingFILTER_1_FILTER_1_SFT
            && this._TIMP018ProcessingFILTER_1.TIMP018ProcessingFILTER_1_FILTER_1_BW == ((CTIMP018ProcessingFILTER_1)other)._TIMP018ProcessingFILTER_1.TIMP018ProcessingFILTER_1_FILTER_1_BW
            && this._TIMP018ProcessingFILTER_1.TIMP018ProcessingFILTER_1_FILTER_1_ENABLE == ((CTIMP018ProcessingFILTER_1)other)._TIMP018ProcessingFILTER_1.TIMP018ProcessingFILTER_1_FILTER_1_ENABLE
            && this._TIMP018ProcessingFILTER_1.ID == ((CTIMP018ProcessingFILTER_1)other)._TIMP018ProcessingFILTER_1.ID
            && this._TIMP018ProcessingFILTER_1.RmrLabel == ((CTIMP018ProcessingFILTER_1)other)._TIMP018ProcessingFILTER_1.RmrLabel
            && this._TIMP018ProcessingFILTER_1.RmrType == ((CTIMP018ProcessingFILTER_1)other)._TIMP018ProcessingFILTER_1.RmrType;
      }

      ///  HashCode override method
      ///
      public override int GetHashCode()
      {
         // unchecked lets the repeated multiply-and-add wrap around on overflow instead of
         // throwing when the project builds with overflow checking.
         unchecked
         {
            // The seed is the TYPE byte itself. For example, with TYPE 2 the seed is 2, and after
            // the next step the hash is 62 plus the FCY string's hash code.
            int hash = this._TIMP018ProcessingFILTER_1.TIMP018ProcessingFILTER_1_FILTER_1_TYPE;
            hash = hash * 31 + this._TIMP018ProcessingFILTER_1.TIMP018ProcessingFILTER_1_FILTER_1_FCY.GetHashCode();
            hash = hash * 31 + this._TIMP018ProcessingFILTER_1.TIMP018ProcessingFILTER_1_FILTER_1_GAIN.GetHashCode();
            hash = hash * 31 + this._TIMP018ProcessingFILTER_1.TIMP018ProcessingFILTER_1_FILTER_1_SLOPE.GetHashCode();
            hash = hash * 31 + this._TIMP018ProcessingFILTER_1.TIMP018ProcessingFILTER_1_FILTER_1_SFT.GetHashCode();
            hash = hash * 31 + this._TIMP018ProcessingFILTER_1.TIMP018ProcessingFILTER_1_FILTER_1_BW.GetHashCode();
            // ENABLE is added as its raw byte value; for a byte this matches what its GetHashCode
            // would return.
            hash = hash * 31 + this._TIMP018ProcessingFILTER_1.TIMP018ProcessingFILTER_1_FILTER_1_ENABLE;
            hash = hash * 31 + this._TIMP018ProcessingFILTER_1.ID.GetHashCode();
            // The string fields are never null here: the constructor sets them to empty, and every
            // string setter refuses null. String hash codes are not guaranteed to be the same from
            // one process to the next, so these hashes should not be stored.
            hash = hash * 31 + this._TIMP018ProcessingFILTER_1.RmrLabel.GetHashCode();
            hash = hash * 31 + this._TIMP018ProcessingFILTER_1.RmrType.GetHashCode();
            return hash;
         }
      }

      ///  IsValid
      ///
      public virtual bool IsValid()
      {
         return (
                  this.IsValidTIMP018ProcessingFILTER_1_FILTER_1_TYPE(this._TIMP018ProcessingFILTER_1.TIMP018ProcessingFILTER_1_FILTER_1_TYPE)
               || this.IsValidTIMP018ProcessingFILTER_1_FILTER_1_FCY(this._TIMP018ProcessingFILTER_1.TIMP018ProcessingFILTER_1_FILTER_1_FCY)
               || this.IsValidTIMP018ProcessingFILTER_1_FILTER_1_GAIN(this._TIMP018ProcessingFILTER_1.TIMP018ProcessingFILTER_1_FILTER_1_GAIN)
               || this.IsValidTIMP018ProcessingFILTER_1_FILTER_1_SLOPE(this._TIMP018ProcessingFILTER_1.TIMP018ProcessingFILTER_1_FILTER_1_SLOPE)
               || this.IsValidTIMP018ProcessingFILTER_1_FILTER_1_SFT(this._TIMP018ProcessingFILTER_1.TIMP018ProcessingFILTER_1_FILTER_1_SFT)
               || this.IsValidTIMP018ProcessingFILTER_1_FILTER_1_BW(this._TIMP018ProcessingFILTER_1.TIMP018ProcessingFILTER_1_FILTER_1_BW)
               || this.IsValidTIMP018ProcessingFILTER_1_FILTER_1_ENABLE(this._TIMP018ProcessingFILTER_1.TIMP018ProcessingFILTER_1_FILTER_1_ENABLE)
               || this.IsValidID(this._TIMP018ProcessingFILTER_1.ID)
               || this.IsValidRmrLabel(this._TIMP018ProcessingFILTER_1.RmrLabel)
               || this.IsValidRmrType(this._TIMP018ProcessingFILTER_1.RmrType)
               );
      }

      /// Get EPA Config String
      /// Format of String has Parameters separated by newlines in the order listed for EPA CFG files
      ///
      public virtual void GetEPAConfigString(ref string configString)
      {
         // Builds the line prefix from the fixed block number 4 and the ID. With ID 12 the prefix
         // is "4,12,".
         string configBeginning = string.Format("{0},{1},", (ushort)4, this.ID);
         // Delegates to the prefix overload, so both overloads write the same seven lines.
         this.GetEPAConfigString(configBeginning, ref configString);
      }

      /// Get EPA Config String with prefix
      /// Format of String has Parameters separated by newlines in the order listed for EPA CFG files
      /// Prefix String is appended before each value
      ///
      public virtual void GetEPAConfigString(string configBeginning, ref string configString)
      {
         // Each line is the prefix, the sub-block number 4, the parameter number, then the current
         // value, ending in CRLF. With prefix "4,12," and TYPE 3 this appends "4,12,4,1,3\r\n".
         // The method appends to configString and never clears it, so the caller decides what text
         // comes first.
         configString += string.Format("{0}{1},{2},{3}\r\n", configBeginning, (ushort)4,
                             TIMP018ProcessingFILTER_1_FILTER_1_TYPE_ParameterNumber,
                          this.TIMP018ProcessingFILTER_1_FILTER_1_TYPE);

         configString += string.Format("{0}{1},{2},{3}\r\n", configBeginning, (ushort)4,
                             TIMP018ProcessingFILTER_1_FILTER_1_FCY_ParameterNumber,
                          this.TIMP018ProcessingFILTER_1_FILTER_1_FCY);

         configString += string.Format("{0}{1},{2},{3}\r\n", configBeginning, (ushort)4,
                             TIMP018ProcessingFILTER_1_FILTER_1_GAIN_ParameterNumber,
                          this.TIMP018ProcessingFILTER_1_FILTER_1_GAIN);

         configString += string.Format("{0}{1},{2},{3}\r\n", configBeginning, (ushort)4,
                             TIMP018ProcessingFILTER_1_FILTER_1_SLOPE_ParameterNumber,
                          this.TIMP018ProcessingFILTER_1_FILTER_1_SLOPE);

         configString += string.Format("{0}{1},{2},{3}\r\n", configBeginning, (ushort)4,
                             TIMP018ProcessingFILTER_1_FILTER_1_SFT_ParameterNumber,
                          this.TIMP018ProcessingFILTER_1_FILTER_1_SFT);

         configString += string.Format("{0}{1},{2},{3}\r\n", configBeginning, (ushort)4,
                             TIMP018ProcessingFILTER_1_FILTER_1_BW_ParameterNumber,
                          this.TIMP018ProcessingFILTER_1_FILTER_1_BW);

         // ENABLE is the seventh and last line. ID, RmrLabel and RmrType never get a line of their
         // own; ID appears only in the prefix.
         configString += string.Format("{0}{1},{2},{3}\r\n", configBeginning, (ushort)4,
                             TIMP018ProcessingFILTER_1_FILTER_1_ENABLE_ParameterNumber,
                          this.TIMP018ProcessingFILTER_1_FILTER_1_ENABLE);

      }

      ///  Get EPA group String
      ///
      public virtual void GetEPAGroupConfigString(ref string configString)
      {
         // Unlike the config methods, this method overwrites configString instead of appending to
         // it. With ID 12 the result is "4,12".
         configString = string.Format("{0},{1}", (ushort)4,
                           this.ID);
      }

      ///  Get EPA Macro String
      ///
      public virtual void GetEPAMacroString(string prefix, uint subBlockNumber, uint parameterNumber, ref string macrostring)
      {
         // Cleared first so that any sub-block or parameter number not matched below returns an
         // empty string rather than the caller's old text.
         macrostring = string.Empty;
         // Only sub-block 4 matches, the same block number these config lines use.
         if (subBlockNumber == 4)
         {
            // Cases 1 to 7 match the values of the _ParameterNumber getters. For example, prefix
            // "P", sub-block 4, parameter 3 and GAIN "1.5" give "P,1.5".
            switch (parameterNumber)
            {
            case 1:
               macrostring = string.Format("{0},{1}", prefix, TIMP018ProcessingFILTER_1_FILTER_1_TYPE);
               break;
            case 2:
               macrostring = string.Format("{0},{1}", prefix, TIMP018ProcessingFILTER_1_FILTER_1_FCY);
               break;
            case 3:
               macrostring = string.Format("{0},{1}", prefix, TIMP018ProcessingFILTER_1_FILTER_1_GAIN);
               break;
            case 4:
               macrostring = string.Format("{0},{1}", prefix, TIMP018ProcessingFILTER_1_FILTER_1_SLOPE);
               break;
            case 5:
               macrostring = string.Format("{0},{1}", prefix, TIMP018ProcessingFILTER_1_FILTER_1_SFT);
               break;
            case 6:
               macrostring = string.Format("{0},{1}", prefix, TIMP018ProcessingFILTER_1_FILTER_1_BW);
               break;
            case 7:
               macrostring = string.Format("{0},{1}", prefix, TIMP018ProcessingFILTER_1_FILTER_1_ENABLE);
               break;
            }
         }
      }

      ///  Get Payload Length
      ///
      public virtual void GetEPAPayloadLength(ref string payloadLength)
      {
         // Adds the fixed widths: 3 + 10 + 7 + 7 + 3 + 7 + 6 + 0 = 43. ID contributes 0, and
         // GetEPACommandPayload writes nothing for it.
         uint commandPayloadLength = TIMP018ProcessingFILTER_1_FILTER_1_TYPE_MaxParameterSize + 
            TIMP018ProcessingFILTER_1_FILTER_1_FCY_MaxParameterSize + 
            TIMP018ProcessingFILTER_1_FILTER_1_GAIN_MaxParameterSize + 
            TIMP018ProcessingFILTER_1_FILTER_1_SLOPE_MaxParameterSize + 
            TIMP018ProcessingFILTER_1_FILTER_1_SFT_MaxParameterSize + 
            TIMP018ProcessingFILTER_1_FILTER_1_BW_MaxParameterSize + 
            TIMP018ProcessingFILTER_1_FILTER_1_ENABLE_MaxParameterSize + 
            ID_MaxParameterSize;

         // Written as a decimal string, "43", and it overwrites the ref argument.
         payloadLength = string.Format("{0}", commandPayloadLength);
      }

      /// Get EPA Command Payload
      ///
      public virtual void GetEPACommandPayload(ref string payload)
      {

         // TYPE is written first through C1Packet with a width of 3. The call also passes the
         // digit count of the value, for example 2 for 11 and 1 for 7.
         payload += C1Packet.ConvertNumberToString(this.TIMP018ProcessingFILTER_1_FILTER_1_TYPE, 
            TIMP018ProcessingFILTER_1_FILTER_1_TYPE_MaxParameterSize, 
            this.TIMP018ProcessingFILTER_1_FILTER_1_TYPE.ToString().Length);

         // Text fields are padded with NUL to their fixed widths. Their length is bounded by the
         // validators (10, 7, 7, 3, 7).
         payload += this.TIMP018ProcessingFILTER_1_FILTER_1_FCY.PadRight((int)TIMP018ProcessingFILTER_1_FILTER_1_FCY_MaxParameterSize, '\0');

         payload += this.TIMP018ProcessingFILTER_1_FILTER_1_GAIN.PadRight((int)TIMP018ProcessingFILTER_1_FILTER_1_GAIN_MaxParameterSize, '\0');

         payload += this.TIMP018ProcessingFILTER_1_FILTER_1_SLOPE.PadRight((int)TIMP018ProcessingFILTER_1_FILTER_1_SLOPE_MaxParameterSize, '\0');

         payload += this.TIMP018ProcessingFILTER_1_FILTER_1_SFT.PadRight((int)TIMP018ProcessingFILTER_1_FILTER_1_SFT_MaxParameterSize, '\0');

         payload += this.TIMP018ProcessingFILTER_1_FILTER_1_BW.PadRight((int)TIMP018ProcessingFILTER_1_FILTER_1_BW_MaxParameterSize, '\0');

         // ENABLE is written last with a width of 6. Together with the five padded text fields,
         // this gives the 43 characters reported by GetEPAPayloadLength, assuming each numeric
         // field fills its width.
         payload += C1Packet.ConvertNumberToString(this.TIMP018ProcessingFILTER_1_FILTER_1_ENABLE, 
            TIMP018ProcessingFILTER_1_FILTER_1_ENABLE_MaxParameterSize, 
            this.TIMP018ProcessingFILTER_1_FILTER_1_ENABLE.ToString().Length);

      }

      /// Set EPA Command Payload
      ///
      public virtual void SetEPACommandPayload(string payload)
      {
         // pos is a read cursor into payload. The fields below must be read in exactly the order
         // GetEPACommandPayload writes them.
         int pos = 0;

         // pos is passed by ref, and no manual advance follows, unlike the text fields below.
         // Assigning through the property applies clamping and notification.
         this.TIMP018ProcessingFILTER_1_FILTER_1_TYPE = System.Convert.ToByte(C1Packet.ConvertStringToNumber(payload, ref pos, 
                           TIMP018ProcessingFILTER_1_FILTER_1_TYPE_MaxParameterSize));

         // Substring throws ArgumentOutOfRangeException if the payload is shorter than pos plus
         // the width. Trim('\0') removes NUL padding from both ends, so "1000" followed by six
         // NULs becomes "1000". The result is at most 10 characters, so the setter accepts it.
         this.TIMP018ProcessingFILTER_1_FILTER_1_FCY = payload.Substring(pos, (int)TIMP018ProcessingFILTER_1_FILTER_1_FCY_MaxParameterSize).Trim('\0') ;
            // The cursor moves by the full fixed width, not by the trimmed length, so the next
            // field starts at the right offset.
            pos += (int)TIMP018ProcessingFILTER_1_FILTER_1_FCY_MaxParameterSize;

         this.TIMP018ProcessingFILTER_1_FILTER_1_GAIN = payload.Substring(pos, (int)TIMP018ProcessingFILTER_1_FILTER_1_GAIN_MaxParameterSize).Trim('\0') ;
            pos += (int)TIMP018ProcessingFILTER_1_FILTER_1_GAIN_MaxParameterSize;

         this.TIMP018ProcessingFILTER_1_FILTER_1_SLOPE = payload.Substring(pos, (int)TIMP018ProcessingFILTER_1_FILTER_1_SLOPE_MaxParameterSize).Trim('\0') ;
            pos += (int)TIMP018ProcessingFILTER_1_FILTER_1_SLOPE_MaxParameterSize;

         this.TIMP018ProcessingFILTER_1_FILTER_1_SFT = payload.Substring(pos, (int)TIMP018ProcessingFILTER_1_FILTER_1_SFT_MaxParameterSize).Trim('\0') ;
            pos += (int)TIMP018ProcessingFILTER_1_FILTER_1_SFT_MaxParameterSize;

         this.TIMP018ProcessingFILTER_1_FILTER_1_BW = payload.Substring(pos, (int)TIMP018ProcessingFILTER_1_FILTER_1_BW_MaxParameterSize).Trim('\0') ;
            pos += (int)TIMP018ProcessingFILTER_1_FILTER_1_BW_MaxParameterSize;

         // ENABLE is read last, from the same position the writer used.
         this.TIMP018ProcessingFILTER_1_FILTER_1_ENABLE = System.Convert.ToByte(C1Packet.ConvertStringToNumber(payload, ref pos, 
                           TIMP018ProcessingFILTER_1_FILTER_1_ENABLE_MaxParameterSize));

      }

      ///  SetSendNotification - public function used to turn on/off notifications
      ///
      public virtual void SetSendNotification(bool send = true)
      {
         // Turning the flag off suppresses events from the setters and from OnPropertyChanged.
         // Changes made while it is off are not reported later.
         this._SendNotification = send;
      }


      /// IsValid TIMP018ProcessingFILTER_1_FILTER_1_TYPE
      ///
      protected bool IsValidTIMP018ProcessingFILTER_1_FILTER_1_TYPE(byte timp018processingfilter_1_filter_1_type)
      {
         // Accepts 0 through 11 and rejects any byte from 12 to 255.
         bool valid = true;
         if (timp018processingfilter_1_filter_1_type < 0 || timp018processingfilter_1_filter_1_type > 11)
         {
            valid = false;
         }
         else if ((timp018processingfilter_1_filter_1_type % 1) != 0 && timp018processingfilter_1_filter_1_type != 11)
         {
            valid = false;
         }
         return valid;
      }

      /// IsValid TIMP018ProcessingFILTER_1_FILTER_1_FCY
      ///
      protected bool IsValidTIMP018ProcessingFILTER_1_FILTER_1_FCY(string timp018processingfilter_1_filter_1_fcy)
      {
         bool valid = true;
         // Rejects null and anything longer than 10 characters; the empty string is accepted. The
         // limit equals the FCY payload width.
         if (timp018processingfilter_1_filter_1_fcy == null || timp018processingfilter_1_filter_1_fcy.Length > 10)
         {
            valid = false;
         }
         return valid;
      }

      /// IsValid TIMP018ProcessingFILTER_1_FILTER_1_GAIN
      ///
      protected bool IsValidTIMP018ProcessingFILTER_1_FILTER_1_GAIN(string timp018processingfilter_1_filter_1_gain)
      {
         bool valid = true;
         // Rejects null and strings longer than 7 characters, matching the GAIN payload width.
         if (timp018processingfilter_1_filter_1_gain == null || timp018processingfilter_1_filter_1_gain.Length > 7)
         {
            valid = false;
         }
         return valid;
      }

      /// IsValid TIMP018ProcessingFILTER_1_FILTER_1_SLOPE
      ///
      protected bool IsValidTIMP018ProcessingFILTER_1_FILTER_1_SLOPE(string timp018processingfilter_1_filter_1_slope)
      {
         bool valid = true;
         // Rejects null and strings longer than 7 characters, matching the SLOPE payload width.
         if (timp018processingfilter_1_filter_1_slope == null || timp018processingfilter_1_filter_1_slope.Length > 7)
         {
            valid = false;
         }
         return valid;
      }

      /// IsValid TIMP018ProcessingFILTER_1_FILTER_1_SFT
      ///
      protected bool IsValidTIMP018ProcessingFILTER_1_FILTER_1_SFT(string timp018processingfilter_1_filter_1_sft)
      {
         bool valid = true;
         // Rejects null and strings longer than 3 characters, matching the SFT payload width.
         if (timp018processingfilter_1_filter_1_sft == null || timp018processingfilter_1_filter_1_sft.Length > 3)
         {
            valid = false;
         }
         return valid;
      }

      /// IsValid TIMP018ProcessingFILTER_1_FILTER_1_BW
      ///
      protected bool IsValidTIMP018ProcessingFILTER_1_FILTER_1_BW(string timp018processingfilter_1_filter_1_bw)
      {
         bool valid = true;
         // Rejects null and strings longer than 7 characters, matching the BW payload width.
         if (timp018processingfilter_1_filter_1_bw == null || timp018processingfilter_1_filter_1_bw.Length > 7)
         {
            valid = false;
         }
         return valid;
      }

      /// IsValid TIMP018ProcessingFILTER_1_FILTER_1_ENABLE
      ///
      protected bool IsValidTIMP018ProcessingFILTER_1_FILTER_1_ENABLE(byte timp018processingfilter_1_filter_1_enable)
      {
         bool valid = true;
         // Accepts 0, 1 and 2.
         if (timp018processingfilter_1_filter_1_enable < 0 || timp018processingfilter_1_filter_1_enable > 2)
         {
            valid = false;
         }
         else if ((timp018processingfilter_1_filter_1_enable % 1) != 0 && timp018processingfilter_1_filter_1_enable != 2)
         {
            valid = false;
         }
         return valid;
      }

      /// IsValid ID
      ///
      protected bool IsValidID(uint id)
      {
         bool valid = true;
         // The upper bound, 4294967040, is below uint.MaxValue, so the top 255 uint values are
         // rejected.
         if (id < 0 || id > 4294967040)
         {
            valid = false;
         }
         else if ((id % 1) != 0 && id != 4294967040)
         {
            valid = false;
         }
         return valid;
      }

      /// IsValid RmrLabel
      ///
      protected bool IsValidRmrLabel(string rmrlabel)
      {
         bool valid = true;
         // Rejects null and labels longer than 255 characters.
         if (rmrlabel == null || rmrlabel.Length > 255)
         {
            valid = false;
         }
         return valid;
      }

      /// IsValid RmrType
      ///
      protected bool IsValidRmrType(string rmrtype)
      {
         bool valid = true;
         // Rejects null and type strings longer than 255 characters.
         if (rmrtype == null || rmrtype.Length > 255)
         {
            valid = false;
         }
         return valid;
      }

      /// <summary>
      /// Virtual, so derived classes can override how handlers are stored.
      /// </summary>
      public virtual event PropertyChangedEventHandler PropertyChanged;
      /// <summary>
      /// Raises the event only when at least one handler is attached and the notification flag is
      /// on.
      /// </summary>
      protected virtual void OnPropertyChanged(string name)
      {
         if (PropertyChanged != null && this._SendNotification)
         {
            PropertyChanged(this, new PropertyChangedEventArgs(name));
         }
      }

      /// <summary>
      /// Holds all ten values as one value type inside the object; its strings are references. The
      /// attribute asks for sequential layout with 1-byte packing.
      /// </summary>
      [
         StructLayout(
             LayoutKind.Sequential,
              Pack = 1,
              CharSet = CharSet.Auto)
      ]
      struct STIMP018ProcessingFILTER_1
      {
         /// <summary>
         /// The field order matches the parameter numbers 1 to 7, followed by ID and the two
         /// labels.
         /// </summary>
         public byte TIMP018ProcessingFILTER_1_FILTER_1_TYPE;
         public string TIMP018ProcessingFILTER_1_FILTER_1_FCY;
         public string TIMP018ProcessingFILTER_1_FILTER_1_GAIN;
         public string TIMP018ProcessingFILTER_1_FILTER_1_SLOPE;
         public string TIMP018ProcessingFILTER_1_FILTER_1_SFT;
         public string TIMP018ProcessingFILTER_1_FILTER_1_BW;
         public byte TIMP018ProcessingFILTER_1_FILTER_1_ENABLE;
         public uint ID;
         public string RmrLabel;
         public string RmrType;
      }
      /// <summary>
      /// The one backing instance that every property getter and setter uses. Because it is a
      /// struct, it lives inside this object and is not shared between instances.
      /// </summary>
      STIMP018ProcessingFILTER_1 _TIMP018ProcessingFILTER_1;
      /// <summary>
      /// These lists start empty. Equals, GetHashCode and SetValues do not use them.
      /// </summary>
      protected List<XElement> _UnknownNodes = new List<XElement>();
      protected List<XAttribute> _UnknownAttributes = new List<XAttribute>();
      /// <summary>
      /// Starts true, so setters raise PropertyChanged unless SetSendNotification(false) is called.
      /// </summary>
      protected bool _SendNotification = true;

      /// <summary>
      /// 
      /// Constructor CTIMP018ProcessingFILTER_1
      /// 
      /// </summary>
      public CTIMP018ProcessingFILTER_1()
      {
         // A default struct holds null strings. These assignments make every string field non-null
         // before SetDefaultValues, Equals or GetHashCode read them.
         _TIMP018ProcessingFILTER_1.TIMP018ProcessingFILTER_1_FILTER_1_FCY = string.Empty;
         _TIMP018ProcessingFILTER_1.TIMP018ProcessingFILTER_1_FILTER_1_GAIN = string.Empty;
         _TIMP018ProcessingFILTER_1.TIMP018ProcessingFILTER_1_FILTER_1_SLOPE = string.Empty;
         _TIMP018ProcessingFILTER_1.TIMP018ProcessingFILTER_1_FILTER_1_SFT = string.Empty;
         _TIMP018ProcessingFILTER_1.TIMP018ProcessingFILTER_1_FILTER_1_BW = string.Empty;
         _TIMP018ProcessingFILTER_1.RmrLabel = string.Empty;
         _TIMP018ProcessingFILTER_1.RmrType = string.Empty;
         // A virtual call from the constructor: an override runs before any derived constructor
         // body. No handler can be attached yet, so no events reach anyone.
         this.SetDefaultValues();
      }

      ///
      /// -Copy Constructor CTIMP018ProcessingFILTER_1
      ///
      public CTIMP018ProcessingFILTER_1(CTIMP018ProcessingFILTER_1 timp018processingfilter_1):this()
      {
         // this() runs first, setting the defaults. The source's values are then copied through
         // the setters, so they are checked again. A null source throws NullReferenceException.
         SetValues(timp018processingfilter_1);
      }

      ///  Destructor CTIMP018ProcessingFILTER_1
      ///
      ~CTIMP018ProcessingFILTER_1()
      {
      }
      public byte TIMP018ProcessingFILTER_1_FILTER_1_TYPE
      {
         get
         {
            return this._TIMP018ProcessingFILTER_1.TIMP018ProcessingFILTER_1_FILTER_1_TYPE;
         }
         set
         {
            // An equal value skips the store, but the notification below still fires.
            if (value != this._TIMP018ProcessingFILTER_1.TIMP018ProcessingFILTER_1_FILTER_1_TYPE)
            {
               byte l_Value = value;
               // Clamps to the top of the range, so assigning 200 stores 11 rather than being
               // rejected.
               if (l_Value > 11)
               {
                  l_Value = 11;
               }
               if (l_Value < 0)
               {
                  l_Value = 0;
               }
               // After clamping, every byte value passes this check, so the value is always
               // stored.
               if (this.IsValidTIMP018ProcessingFILTER_1_FILTER_1_TYPE(l_Value))
               {
                  this._TIMP018ProcessingFILTER_1.TIMP018ProcessingFILTER_1_FILTER_1_TYPE = l_Value;

               }
            }
            // Raised whenever the flag is on, even if the value was unchanged.
            if (_SendNotification) OnPropertyChanged("TIMP018ProcessingFILTER_1_FILTER_1_TYPE");
         }
      }

      public string TIMP018ProcessingFILTER_1_FILTER_1_FCY
      {
         get
         {
            return this._TIMP018ProcessingFILTER_1.TIMP018ProcessingFILTER_1_FILTER_1_FCY;
         }
         set
         {
            // String comparison is by value, so assigning the same text skips validation and the
            // store.
            if (value != this._TIMP018ProcessingFILTER_1.TIMP018ProcessingFILTER_1_FILTER_1_FCY)
            {
               string l_Value = value;
               // A null or over-long value fails this check and is dropped without an error. The
               // old value stays, but PropertyChanged is still raised.
               if (this.IsValidTIMP018ProcessingFILTER_1_FILTER_1_FCY(l_Value))
               {
                  this._TIMP018ProcessingFILTER_1.TIMP018ProcessingFILTER_1_FILTER_1_FCY = l_Value;
               }
            }
            if (_SendNotification) OnPropertyChanged("TIMP018ProcessingFILTER_1_FILTER_1_FCY");
         }
      }

      public string TIMP018ProcessingFILTER_1_FILTER_1_GAIN
      {
         get
         {
            return this._TIMP018ProcessingFILTER_1.TIMP018ProcessingFILTER_1_FILTER_1_GAIN;
         }
         set
         {
            if (value != this._TIMP018ProcessingFILTER_1.TIMP018ProcessingFILTER_1_FILTER_1_GAIN)
            {
               string l_Value = value;
               // GAIN longer than 7 characters, or null, leaves the stored value unchanged.
               if (this.IsValidTIMP018ProcessingFILTER_1_FILTER_1_GAIN(l_Value))
               {
                  this._TIMP018ProcessingFILTER_1.TIMP018ProcessingFILTER_1_FILTER_1_GAIN = l_Value;
               }
            }
            if (_SendNotification) OnPropertyChanged("TIMP018ProcessingFILTER_1_FILTER_1_GAIN");
         }
      }

      public string TIMP018ProcessingFILTER_1_FILTER_1_SLOPE
      {
         get
         {
            return this._TIMP018ProcessingFILTER_1.TIMP018ProcessingFILTER_1_FILTER_1_SLOPE;
         }
         set
         {
            if (value != this._TIMP018ProcessingFILTER_1.TIMP018ProcessingFILTER_1_FILTER_1_SLOPE)
            {
               string l_Value = value;
               // SLOPE longer than 7 characters, or null, leaves the stored value unchanged.
               if (this.IsValidTIMP018ProcessingFILTER_1_FILTER_1_SLOPE(l_Value))
               {
                  this._TIMP018ProcessingFILTER_1.TIMP018ProcessingFILTER_1_FILTER_1_SLOPE = l_Value;
               }
            }
            if (_SendNotification) OnPropertyChanged("TIMP018ProcessingFILTER_1_FILTER_1_SLOPE");
         }
      }

      public string TIMP018ProcessingFILTER_1_FILTER_1_SFT
      {
         get
         {
            return this._TIMP018ProcessingFILTER_1.TIMP018ProcessingFILTER_1_FILTER_1_SFT;
         }
         set
         {
            if (value != this._TIMP018ProcessingFILTER_1.TIMP018ProcessingFILTER_1_FILTER_1_SFT)
            {
               string l_Value = value;
               // SFT longer than 3 characters, or null, leaves the stored value unchanged.
               if (this.IsValidTIMP018ProcessingFILTER_1_FILTER_1_SFT(l_Value))
               {
                  this._TIMP018ProcessingFILTER_1.TIMP018ProcessingFILTER_1_FILTER_1_SFT = l_Value;
               }
            }
            if (_SendNotification) OnPropertyChanged("TIMP018ProcessingFILTER_1_FILTER_1_SFT");
         }
      }

      public string TIMP018ProcessingFILTER_1_FILTER_1_BW
      {
         get
         {
            return this._TIMP018ProcessingFILTER_1.TIMP018ProcessingFILTER_1_FILTER_1_BW;
         }
         set
         {
            if (value != this._TIMP018ProcessingFILTER_1.TIMP018ProcessingFILTER_1_FILTER_1_BW)
            {
               string l_Value = value;
               // BW longer than 7 characters, or null, leaves the stored value unchanged.
               if (this.IsValidTIMP018ProcessingFILTER_1_FILTER_1_BW(l_Value))
               {
                  this._TIMP018ProcessingFILTER_1.TIMP018ProcessingFILTER_1_FILTER_1_BW = l_Value;
               }
            }
            if (_SendNotification) OnPropertyChanged("TIMP018ProcessingFILTER_1_FILTER_1_BW");
         }
      }

      public byte TIMP018ProcessingFILTER_1_FILTER_1_ENABLE
      {
         get
         {
            return this._TIMP018ProcessingFILTER_1.TIMP018ProcessingFILTER_1_FILTER_1_ENABLE;
         }
         set
         {
            if (value != this._TIMP018ProcessingFILTER_1.TIMP018ProcessingFILTER_1_FILTER_1_ENABLE)
            {
               byte l_Value = value;
               // Clamps values above 2, so assigning 5 stores 2.
               if (l_Value > 2)
               {
                  l_Value = 2;
               }
               if (l_Value < 0)
               {
                  l_Value = 0;
               }
               // After clamping, every byte value passes this check, so the value is always
               // stored.
               if (this.IsValidTIMP018ProcessingFILTER_1_FILTER_1_ENABLE(l_Value))
               {
                  this._TIMP018ProcessingFILTER_1.TIMP018ProcessingFILTER_1_FILTER_1_ENABLE = l_Value;

               }
            }
            if (_SendNotification) OnPropertyChanged("TIMP018ProcessingFILTER_1_FILTER_1_ENABLE");
         }
      }

      public uint ID
      {
         get
         {
            return this._TIMP018ProcessingFILTER_1.ID;
         }
         set
         {
            if (value != this._TIMP018ProcessingFILTER_1.ID)
            {
               uint l_Value = value;
               // Clamps to 4294967040, so assigning uint.MaxValue (4294967295) stores 4294967040.
               if (l_Value > 4294967040)
               {
                  l_Value = 4294967040;
               }
               if (l_Value < 0)
               {
                  l_Value = 0;
               }
               if (this.IsValidID(l_Value))
               {
                  this._TIMP018ProcessingFILTER_1.ID = l_Value;

               }
            }
            if (_SendNotification) OnPropertyChanged("ID");
         }
      }

      public string RmrLabel
      {
         get
         {
            return this._TIMP018ProcessingFILTER_1.RmrLabel;
         }
         set
         {
            if (value != this._TIMP018ProcessingFILTER_1.RmrLabel)
            {
               string l_Value = value;
               // Labels longer than 255 characters, or null, are dropped and the old label is
               // kept.
               if (this.IsValidRmrLabel(l_Value))
               {
                  this._TIMP018ProcessingFILTER_1.RmrLabel = l_Value;
               }
            }
            if (_SendNotification) OnPropertyChanged("RmrLabel");
         }
      }

      public string RmrType
      {
         get
         {
            return this._TIMP018ProcessingFILTER_1.RmrType;
         }
         set
         {
            if (value != this._TIMP018ProcessingFILTER_1.RmrType)
            {
               string l_Value = value;
               // Type strings longer than 255 characters, or null, are dropped and the old value
               // is kept.
               if (this.IsValidRmrType(l_Value))
               {
                  this._TIMP018ProcessingFILTER_1.RmrType = l_Value;
               }
            }
            if (_SendNotification) OnPropertyChanged("RmrType");
         }
      }


      /// TIMP018ProcessingFILTER_1_FILTER_1_TYPE_ParameterNumber Static Getter

      public static uint TIMP018ProcessingFILTER_1_FILTER_1_TYPE_ParameterNumber { get { return 1; } }

      /// TIMP018ProcessingFILTER_1_FILTER_1_TYPE_MaxParameterSize Static Getter

      public static uint TIMP018ProcessingFILTER_1_FILTER_1_TYPE_MaxParameterSize { get { return 3; } }

      /// TIMP018ProcessingFILTER_1_FILTER_1_TYPE_PropertyID Static Getter

      public static uint TIMP018ProcessingFILTER_1_FILTER_1_TYPE_PropertyID { get { return 1171; } }


      /// TIMP018ProcessingFILTER_1_FILTER_1_FCY_ParameterNumber Static Getter

      public static uint TIMP018ProcessingFILTER_1_FILTER_1_FCY_ParameterNumber { get { return 2; } }

      /// TIMP018ProcessingFILTER_1_FILTER_1_FCY_MaxParameterSize Static Getter

      public static uint TIMP018ProcessingFILTER_1_FILTER_1_FCY_MaxParameterSize { get { return 10; } }

      /// TIMP018ProcessingFILTER_1_FILTER_1_FCY_PropertyID Static Getter

      public static uint TIMP018ProcessingFILTER_1_FILTER_1_FCY_PropertyID { get { return 1172; } }


      /// TIMP018ProcessingFILTER_1_FILTER_1_GAIN_ParameterNumber Static Getter

      public static uint TIMP018ProcessingFILTER_1_FILTER_1_GAIN_ParameterNumber { get { return 3; } }

      /// TIMP018ProcessingFILTER_1_FILTER_1_GAIN_MaxParameterSize Static Getter

      public static uint TIMP018ProcessingFILTER_1_FILTER_1_GAIN_MaxParameterSize { get { return 7; } }

      /// TIMP018ProcessingFILTER_1_FILTER_1_GAIN_PropertyID Static Getter

      public static uint TIMP018ProcessingFILTER_1_FILTER_1_GAIN_PropertyID { get { return 1173; } }


      /// TIMP018ProcessingFILTER_1_FILTER_1_SLOPE_ParameterNumber Static Getter

      public static uint TIMP018ProcessingFILTER_1_FILTER_1_SLOPE_ParameterNumber { get { return 4; } }

      /// TIMP018ProcessingFILTER_1_FILTER_1_SLOPE_MaxParameterSize Static Getter

      public static uint TIMP018ProcessingFILTER_1_FILTER_1_SLOPE_MaxParameterSize { get { return 7; } }

      /// TIMP018ProcessingFILTER_1_FILTER_1_SLOPE_PropertyID Static Getter

      public static uint TIMP018ProcessingFILTER_1_FILTER_1_SLOPE_PropertyID { get { return 1174; } }


      /// TIMP018ProcessingFILTER_1_FILTER_1_SFT_ParameterNumber Static Getter

      public static uint TIMP018ProcessingFILTER_1_FILTER_1_SFT_ParameterNumber { get { return 5; } }

      /// TIMP018ProcessingFILTER_1_FILTER_1_SFT_MaxParameterSize Static Getter

      public static uint TIMP018ProcessingFILTER_1_FILTER_1_SFT_MaxParameterSize { get { return 3; } }

      /// TIMP018ProcessingFILTER_1_FILTER_1_SFT_PropertyID Static Getter

      public static uint TIMP018ProcessingFILTER_1_FILTER_1_SFT_PropertyID { get { return 1175; } }


      /// TIMP018ProcessingFILTER_1_FILTER_1_BW_ParameterNumber Static Getter

      public static uint TIMP018ProcessingFILTER_1_FILTER_1_BW_ParameterNumber { get { return 6; } }

      /// TIMP018ProcessingFILTER_1_FILTER_1_BW_MaxParameterSize Static Getter

      public static uint TIMP018ProcessingFILTER_1_FILTER_1_BW_MaxParameterSize { get { return 7; } }

      /// TIMP018ProcessingFILTER_1_FILTER_1_BW_PropertyID Static Getter

      public static uint TIMP018ProcessingFILTER_1_FILTER_1_BW_PropertyID { get { return 1176; } }


      /// TIMP018ProcessingFILTER_1_FILTER_1_ENABLE_ParameterNumber Static Getter

      public static uint TIMP018ProcessingFILTER_1_FILTER_1_ENABLE_ParameterNumber { get { return 7; } }

      /// TIMP018ProcessingFILTER_1_FILTER_1_ENABLE_MaxParameterSize Static Getter

      public static uint TIMP018ProcessingFILTER_1_FILTER_1_ENABLE_MaxParameterSize { get { return 6; } }

      /// TIMP018ProcessingFILTER_1_FILTER_1_ENABLE_PropertyID Static Getter

      public static uint TIMP018ProcessingFILTER_1_FILTER_1_ENABLE_PropertyID { get { return 1177; } }


      /// ID_ParameterNumber Static Getter

      public static uint ID_ParameterNumber { get { return 0; } }

      /// ID_MaxParameterSize Static Getter

      public static uint ID_MaxParameterSize { get { return 0; } }

      /// ID_PropertyID Static Getter

      public static uint ID_PropertyID { get { return 5480; } }


      /// RmrLabel_ParameterNumber Static Getter

      public static uint RmrLabel_ParameterNumber { get { return 0; } }

      /// RmrLabel_MaxParameterSize Static Getter

      public static uint RmrLabel_MaxParameterSize { get { return 0; } }

      /// RmrLabel_PropertyID Static Getter

      public static uint RmrLabel_PropertyID { get { return 65538; } }


      /// RmrType_ParameterNumber Static Getter

      public static uint RmrType_ParameterNumber { get { return 0; } }

      /// RmrType_MaxParameterSize Static Getter

      public static uint RmrType_MaxParameterSize { get { return 0; } }

      /// RmrType_PropertyID Static Getter

      public static uint RmrType_PropertyID { get { return 65539; } }


      /// <summary>
      /// SetDefaultValues
      /// 
      ///  - Call this only from the constructor to avoid notifications!
      /// </summary>
      public virtual void SetDefaultValues()
      {
         // Goes through the setters. Each value equals what the constructor already holds, so
         // nothing changes. Called again later with the flag on, it raises one PropertyChanged for
         // each of the ten properties.
         this.TIMP018ProcessingFILTER_1_FILTER_1_TYPE = 0;
         this.TIMP018ProcessingFILTER_1_FILTER_1_FCY = "";
         this.TIMP018ProcessingFILTER_1_FILTER_1_GAIN = "";
         this.TIMP018ProcessingFILTER_1_FILTER_1_SLOPE = "";
         this.TIMP018ProcessingFILTER_1_FILTER_1_SFT = "";
         this.TIMP018ProcessingFILTER_1_FILTER_1_BW = "";
         this.TIMP018ProcessingFILTER_1_FILTER_1_ENABLE = 0;
         // ID 0 also gives config prefix "4,0," and group string "4,0".
         this.ID = 0;
         this.RmrLabel = "";
         this.RmrType = "";
      }

      /// <summary>
      /// SetValues(CTIMP018ProcessingFILTER_1 timp018processingfilter_1)
      /// 
      /// </summary>
      /// <param name = "timp018processingfilter_1"> The CTIMP018ProcessingFILTER_1 to use for source values</param>
      public void SetValues(CTIMP018ProcessingFILTER_1 timp018processingfilter_1)
      {
         // Copies only the ten properties, through the setters, so each one raises a notification
         // when the flag is on. The source's unknown-XML lists and notification flag are not
         // copied.
         this.TIMP018ProcessingFILTER_1_FILTER_1_TYPE = timp018processingfilter_1.TIMP018ProcessingFILTER_1_FILTER_1_TYPE;
         this.TIMP018ProcessingFILTER_1_FILTER_1_FCY = timp018processingfilter_1.TIMP018ProcessingFILTER_1_FILTER_1_FCY;
         this.TIMP018ProcessingFILTER_1_FILTER_1_GAIN = timp018processingfilter_1.TIMP018ProcessingFILTER_1_FILTER_1_GAIN;
         this.TIMP018ProcessingFILTER_1_FILTER_1_SLOPE = timp018processingfilter_1.TIMP018ProcessingFILTER_1_FILTER_1_SLOPE;
         this.TIMP018ProcessingFILTER_1_FILTER_1_SFT = timp018processingfilter_1.TIMP018ProcessingFILTER_1_FILTER_1_SFT;
         this.TIMP018ProcessingFILTER_1_FILTER_1_BW = timp018processingfilter_1.TIMP018ProcessingFILTER_1_FILTER_1_BW;
         this.TIMP018ProcessingFILTER_1_FILTER_1_ENABLE = timp018processingfilter_1.TIMP018ProcessingFILTER_1_FILTER_1_ENABLE;
         this.ID = timp018processingfilter_1.ID;
         this.RmrLabel = timp018processingfilter_1.RmrLabel;
         this.RmrType = timp018processingfilter_1.RmrType;
      }
   }
}
