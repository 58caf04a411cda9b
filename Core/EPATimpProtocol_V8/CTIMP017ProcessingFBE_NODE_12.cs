/*
 * Holds six settings of one processing node (a decimal, a byte, a short, a uint ID and two
 * strings) and converts the three numeric settings to and from the EPA text formats. Every
 * property setter clamps the incoming value to its range, keeps it only if the matching IsValid
 * method accepts it, and then raises PropertyChanged unless notifications are switched off through
 * SetSendNotification. The constructors, SetDefaultValues, SetValues and SetEPACommandPayload all
 * write through these setters, so the same clamping and validation apply on every path. The
 * config, macro and payload methods identify the numeric settings by sub-block 32 and parameter
 * numbers 1 to 3, and the payload writer and reader must walk the fields in the same order.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Runtime.InteropServices;
using System.Xml.Linq;
using PelreTix;

namespace EPATimpProtocol_V8
{
   public class CTIMP017ProcessingFBE_NODE_12:INotifyPropertyChanged
   {
		/// <summary>
		/// Backing storage for all six property values, laid out sequentially with one-byte
		/// packing; the properties read and write its fields, and SetValues and Equals work only
		/// through those properties.
		/// </summary>
		[StructLayout(LayoutKind.Sequential, CharSet = CharSet.Auto,Pack=1)]private struct STIMP017ProcessingFBE_NODE_12
		{
		
		

public decimal TIMP017ProcessingFBE_NODE_12_FBE_NODE_12_FCY;

public byte TIMP017ProcessingFBE_NODE_12_FBE_NODE_12_Q;

public short TIMP017ProcessingFBE_NODE_12_FBE_NODE_12_DEPTH;

public uint ID;

public string RmrLabel;
public string RmrType;
};
		private STIMP017ProcessingFBE_NODE_12 _TIMP017ProcessingFBE_NODE_12;
		protected List<XElement> _UnknownNodes = new List<XElement>();
		protected List<XAttribute> _UnknownAttributes = new List<XAttribute>();
		/// <summary>
		/// Shared switch read by every setter and by OnPropertyChanged; SetSendNotification changes
		/// it, and while it is false no PropertyChanged event is raised.
		/// </summary>
		protected bool _SendNotification = true;


		public CTIMP017ProcessingFBE_NODE_12()
		{
		// Makes the string fields non-null before any setter runs, so they stay empty rather than
		// null even if an override of SetDefaultValues leaves them unset.
		_TIMP017ProcessingFBE_NODE_12.RmrLabel = string.Empty;
_TIMP017ProcessingFBE_NODE_12.RmrType = string.Empty;
  SetDefaultValues();
		}
      
		/// <summary>
		/// Starts from the defaults and then copies the source through the setters; a null source
		/// throws NullReferenceException inside SetValues.
		/// </summary>
		public CTIMP017ProcessingFBE_NODE_12(CTIMP017ProcessingFBE_NODE_12 timp017processingfbe_node_12 ):this()
		{
			SetValues(timp017processingfbe_node_12);
		}
    
			~CTIMP017ProcessingFBE_NODE_12()
			{}


		public decimal TIMP017ProcessingFBE_NODE_12_FBE_NODE_12_FCY
		{
			get{ return _TIMP017ProcessingFBE_NODE_12.TIMP017ProcessingFBE_NODE_12_FBE_NODE_12_FCY;}
			set
			{
				// Nothing is clamped, validated or stored when the value equals the stored one,
				// but the notification below still fires.
				if (value != _TIMP017ProcessingFBE_NODE_12.TIMP017ProcessingFBE_NODE_12_FBE_NODE_12_FCY) 
				{
					decimal timp017processingfbe_node_12_fbe_node_12_fcy = value;
                    // Clamps into 20 to 20000 first; e.g. 25000 becomes 20000 and 5 becomes 20.
                    if(timp017processingfbe_node_12_fbe_node_12_fcy > 20000000m / 1000m)
                    {
                        timp017processingfbe_node_12_fbe_node_12_fcy = 20000000m / 1000m;
                    }
                    else if(timp017processingfbe_node_12_fbe_node_12_fcy < 20000m / 1000m)
                    {
                        timp017processingfbe_node_12_fbe_node_12_fcy = 20000m / 1000m;
                    }

					// A clamped value that is not a multiple of 0.01 fails the check and the old
					// value is kept without any error; e.g. 12.345 is rejected while 12.34 is
					// stored.
					if(IsValidTIMP017ProcessingFBE_NODE_12_FBE_NODE_12_FCY(timp017processingfbe_node_12_fbe_node_12_fcy))
					{
						_TIMP017ProcessingFBE_NODE_12.TIMP017ProcessingFBE_NODE_12_FBE_NODE_12_FCY = timp017processingfbe_node_12_fbe_node_12_fcy;

					}

				}
				// Raised whenever notifications are on, even if the value was unchanged or
				// rejected.
				if(_SendNotification) OnPropertyChanged("TIMP017ProcessingFBE_NODE_12_FBE_NODE_12_FCY");
			}
		}

		public byte TIMP017ProcessingFBE_NODE_12_FBE_NODE_12_Q
		{
			get{ return _TIMP017ProcessingFBE_NODE_12.TIMP017ProcessingFBE_NODE_12_FBE_NODE_12_Q;}
			set
			{
				if (value != _TIMP017ProcessingFBE_NODE_12.TIMP017ProcessingFBE_NODE_12_FBE_NODE_12_Q) 
				{
					byte timp017processingfbe_node_12_fbe_node_12_q = value;
                    // Clamps into 5 to 10; the check below then accepts only 5 and 10, so e.g. 7
                    // passes the clamp but is discarded and the old value stays.
                    if(timp017processingfbe_node_12_fbe_node_12_q > 10)
                    {
                        timp017processingfbe_node_12_fbe_node_12_q = 10;
                    }
                    else if(timp017processingfbe_node_12_fbe_node_12_q < 5)
                    {
                        timp017processingfbe_node_12_fbe_node_12_q = 5;
                    }

					if(IsValidTIMP017ProcessingFBE_NODE_12_FBE_NODE_12_Q(timp017processingfbe_node_12_fbe_node_12_q))
					{
						_TIMP017ProcessingFBE_NODE_12.TIMP017ProcessingFBE_NODE_12_FBE_NODE_12_Q = timp017processingfbe_node_12_fbe_node_12_q;

					}

				}
				if(_SendNotification) OnPropertyChanged("TIMP017ProcessingFBE_NODE_12_FBE_NODE_12_Q");
			}
		}

		public short TIMP017ProcessingFBE_NODE_12_FBE_NODE_12_DEPTH
		{
			get{ return _TIMP017ProcessingFBE_NODE_12.TIMP017ProcessingFBE_NODE_12_FBE_NODE_12_DEPTH;}
			set
			{
				if (value != _TIMP017ProcessingFBE_NODE_12.TIMP017ProcessingFBE_NODE_12_FBE_NODE_12_DEPTH) 
				{
					short timp017processingfbe_node_12_fbe_node_12_depth = value;
                    // The range here is negative: anything above -3 becomes -3 and anything below
                    // -12 becomes -12; the check below then keeps only -12, -9, -6 and -3, so e.g.
                    // -7 is discarded.
                    if(timp017processingfbe_node_12_fbe_node_12_depth > -3)
                    {
                        timp017processingfbe_node_12_fbe_node_12_depth = -3;
                    }
                    else if(timp017processingfbe_node_12_fbe_node_12_depth < -12)
                    {
                        timp017processingfbe_node_12_fbe_node_12_depth = -12;
                    }

					if(IsValidTIMP017ProcessingFBE_NODE_12_FBE_NODE_12_DEPTH(timp017processingfbe_node_12_fbe_node_12_depth))
					{
						_TIMP017ProcessingFBE_NODE_12.TIMP017ProcessingFBE_NODE_12_FBE_NODE_12_DEPTH = timp017processingfbe_node_12_fbe_node_12_depth;

					}

				}
				if(_SendNotification) OnPropertyChanged("TIMP017ProcessingFBE_NODE_12_FBE_NODE_12_DEPTH");
			}
		}

		public uint ID
		{
			get{ return _TIMP017ProcessingFBE_NODE_12.ID;}
			set
			{
				if (value != _TIMP017ProcessingFBE_NODE_12.ID) 
				{
					uint id = value;
                    // Values above 4294967040 are cut down to it; every value at or below it
                    // passes IsValidID.
                    if(id > 4294967040)
                    {
                        id = 4294967040;
                    }
                    else if(id < 0)
                    {
                        id = 0;
                    }

					if(IsValidID(id))
					{
						_TIMP017ProcessingFBE_NODE_12.ID = id;

					}

				}
				if(_SendNotification) OnPropertyChanged("ID");
			}
		}

		public string RmrLabel
		{
			get{ return _TIMP017ProcessingFBE_NODE_12.RmrLabel;}
			set
			{
				if (value != _TIMP017ProcessingFBE_NODE_12.RmrLabel) 
				{
					string rmrlabel = value;

					// A null value or one longer than 255 characters is rejected and the old
					// string kept; the empty string is accepted.
					if(IsValidRmrLabel(rmrlabel))
					{
						_TIMP017ProcessingFBE_NODE_12.RmrLabel = rmrlabel;

					}

				}
				if(_SendNotification) OnPropertyChanged("RmrLabel");
			}
		}

		public string RmrType
		{
			get{ return _TIMP017ProcessingFBE_NODE_12.RmrType;}
			set
			{
				if (value != _TIMP017ProcessingFBE_NODE_12.RmrType) 
				{
					string rmrtype = value;

					// Same rule as RmrLabel: non-null and at most 255 characters.
					if(IsValidRmrType(rmrtype))
					{
						_TIMP017ProcessingFBE_NODE_12.RmrType = rmrtype;

					}

				}
				if(_SendNotification) OnPropertyChanged("RmrType");
			}
		}




		/// <summary>
		/// Static metadata per property: ParameterNumber matches the number written by the config
		/// and macro methods, MaxParameterSize is the field width used by the payload methods, and
		/// PropertyID is a fixed identifier. ID, RmrLabel and RmrType have parameter number and
		/// size 0, so they add nothing to the payload.
		/// </summary>
		public static uint TIMP017ProcessingFBE_NODE_12_FBE_NODE_12_FCY_ParameterNumber { get {return	1;}}
		public static uint TIMP017ProcessingFBE_NODE_12_FBE_NODE_12_FCY_MaxParameterSize { get {return	10 ;}}
		public static uint TIMP017ProcessingFBE_NODE_12_FBE_NODE_12_FCY_PropertyID { get {return	1133;}}

		public static uint TIMP017ProcessingFBE_NODE_12_FBE_NODE_12_Q_ParameterNumber { get {return	2;}}
		public static uint TIMP017ProcessingFBE_NODE_12_FBE_NODE_12_Q_MaxParameterSize { get {return	3 ;}}
		public static uint TIMP017ProcessingFBE_NODE_12_FBE_NODE_12_Q_PropertyID { get {return	1134;}}

		public static uint TIMP017ProcessingFBE_NODE_12_FBE_NODE_12_DEPTH_ParameterNumber { get {return	3;}}
		public static uint TIMP017ProcessingFBE_NODE_12_FBE_NODE_12_DEPTH_MaxParameterSize { get {return	4 ;}}
		public static uint TIMP017ProcessingFBE_NODE_12_FBE_NODE_12_DEPTH_PropertyID { get {return	1135;}}

		public static uint ID_ParameterNumber { get {return	0;}}
		public static uint ID_MaxParameterSize { get {return	0 ;}}
		public static uint ID_PropertyID { get {return	5480;}}

		public static uint RmrLabel_ParameterNumber { get {return	0;}}
		public static uint RmrLabel_MaxParameterSize { get {return	0 ;}}
		public static uint RmrLabel_PropertyID { get {return	65538;}}

		public static uint RmrType_ParameterNumber { get {return	0;}}
		public static uint RmrType_MaxParameterSize { get {return	0 ;}}
		public static uint RmrType_PropertyID { get {return	65539;}}



    /// <summary>
    /// Runs the defaults through the setters, so they are clamped, validated and announced like any
    /// other assignment: FCY 1000, Q 10, DEPTH -3, ID 0 and empty strings, each of which passes its
    /// check.
    /// </summary>
    public virtual void SetDefaultValues()
    {
      TIMP017ProcessingFBE_NODE_12_FBE_NODE_12_FCY = 100000m / 100m;

      TIMP017ProcessingFBE_NODE_12_FBE_NODE_12_Q = 10;

      TIMP017ProcessingFBE_NODE_12_FBE_NODE_12_DEPTH = -3;

      ID = 0;

      RmrLabel = "";

      RmrType = "";

    }
    
    /// <summary>
    /// Copies each value through the setters, so the target re-validates it and raises
    /// notifications; since the source's stored values already passed the same checks, all of them
    /// are taken over.
    /// </summary>
    public void SetValues(CTIMP017ProcessingFBE_NODE_12 timp017processingfbe_node_12)
    {
			TIMP017ProcessingFBE_NODE_12_FBE_NODE_12_FCY = timp017processingfbe_node_12.TIMP017ProcessingFBE_NODE_12_FBE_NODE_12_FCY;

			TIMP017ProcessingFBE_NODE_12_FBE_NODE_12_Q = timp017processingfbe_node_12.TIMP017ProcessingFBE_NODE_12_FBE_NODE_12_Q;

			TIMP017ProcessingFBE_NODE_12_FBE_NODE_12_DEPTH = timp017processingfbe_node_12.TIMP017ProcessingFBE_NODE_12_FBE_NODE_12_DEPTH;

			ID = timp017processingfbe_node_12.ID;

			RmrLabel= timp017processingfbe_node_12.RmrLabel;

			RmrType= timp017processingfbe_node_12.RmrType;

    }

    /// <summary>
    /// Equal when the other object is of this type and all six values match; strings compare by
    /// content.
    /// </summary>
    public override bool Equals(object other)
    {
      if (!(other is CTIMP017ProcessingFBE_NODE_12))
        return false;

      return

			TIMP017ProcessingFBE_NODE_12_FBE_NODE_12_FCY == ((CTIMP017ProcessingFBE_NODE_12)other).TIMP017ProcessingFBE_NODE_12_FBE_NODE_12_FCY &&

			TIMP017ProcessingFBE_NODE_12_FBE_NODE_12_Q == ((CTIMP017ProcessingFBE_NODE_12)other).TIMP017ProcessingFBE_NODE_12_FBE_NODE_12_Q &&

			TIMP017ProcessingFBE_NODE_12_FBE_NODE_12_DEPTH == ((CTIMP017ProcessingFBE_NODE_12)other).TIMP017ProcessingFBE_NODE_12_FBE_NODE_12_DEPTH &&

			ID == ((CTIMP017ProcessingFBE_NODE_12)other).ID &&

			RmrLabel== ((CTIMP017ProcessingFBE_NODE_12)other).RmrLabel &&

			RmrType== ((CTIMP017ProcessingFBE_NODE_12)other).RmrType;
      


				; 
    }


    public override int GetHashCode()
    {
        return base.GetHashCode();
    }


    /// <summary>
    /// Joins the checks with ||, so the result is true as soon as any one stored value passes its
    /// own check.
    /// </summary>
    public virtual bool IsValid()
    {
      return
	IsValidTIMP017ProcessingFBE_NODE_12_FBE_NODE_12_FCY(_TIMP017ProcessingFBE_NODE_12.TIMP017ProcessingFBE_NODE_12_FBE_NODE_12_FCY)   ||
	IsValidTIMP017ProcessingFBE_NODE_12_FBE_NODE_12_Q(_TIMP017ProcessingFBE_NODE_12.TIMP017ProcessingFBE_NODE_12_FBE_NODE_12_Q)   ||
	IsValidTIMP017ProcessingFBE_NODE_12_FBE_NODE_12_DEPTH(_TIMP017ProcessingFBE_NODE_12.TIMP017ProcessingFBE_NODE_12_FBE_NODE_12_DEPTH)   ||
	IsValidID(_TIMP017ProcessingFBE_NODE_12.ID)   ||
	IsValidRmrLabel(_TIMP017ProcessingFBE_NODE_12.RmrLabel)   ||
	IsValidRmrType(_TIMP017ProcessingFBE_NODE_12.RmrType)   
 ;
    }

		/// <summary>
		/// Builds the prefix from sub-block 32 and the ID, then appends the per-parameter lines;
		/// e.g. ID 5 gives the prefix 32,5, with a trailing comma.
		/// </summary>
		public virtual void GetEPAConfigString(ref string configString)
		{
			string configBeginning = string.Format ("{0},{1},", (ushort)32,ID);

			GetEPAConfigString (configBeginning, ref configString);
		}

		/// <summary>
		/// Appends one CRLF-terminated line per numeric setting as prefix, 32, parameter number,
		/// value; with prefix 32,5, and Q 10 the second line is 32,5,32,2,10. Values are formatted
		/// with the current culture, which matters for the decimal FCY.
		/// </summary>
		public virtual void GetEPAConfigString (string configBeginning, ref string configString)
		{
			configString += string.Format ("{0}{1},{2},{3}\r\n",configBeginning, (ushort)32, (ushort)1,TIMP017ProcessingFBE_NODE_12_FBE_NODE_12_FCY);
			configString += string.Format ("{0}{1},{2},{3}\r\n",configBeginning, (ushort)32, (ushort)2,TIMP017ProcessingFBE_NODE_12_FBE_NODE_12_Q);
			configString += string.Format ("{0}{1},{2},{3}\r\n",configBeginning, (ushort)32, (ushort)3,TIMP017ProcessingFBE_NODE_12_FBE_NODE_12_DEPTH);
		}
			
		/// <summary>
		/// Overwrites rather than appends: the result is only sub-block and ID, e.g. 32,5.
		/// </summary>
		public virtual void GetEPAGroupConfigString(ref string configString)
		{
			configString = string.Format ("{0},{1}", (ushort)32, ID);

		}

		/// <summary>
		/// Starts from an empty result and fills it only for sub-block 32 with parameter 1, 2 or 3,
		/// as prefix,value; e.g. parameter 3 with DEPTH -6 gives the prefix followed by ,-6, and
		/// any other combination leaves it empty.
		/// </summary>
		public virtual void GetEPAMacroString(string prefix, uint subBlockNumber, uint parameterNumber, ref string macrostring)
		{
			macrostring = string.Empty;
			string macrobeginning = string.Format("{0},{1},{2},", prefix, subBlockNumber, parameterNumber);
			if(subBlockNumber == 32)
			{
				switch (parameterNumber) 
				{
				case 1:
					macrostring = string.Format("{0},{1}",prefix,TIMP017ProcessingFBE_NODE_12_FBE_NODE_12_FCY);
					break;
				case 2:
					macrostring = string.Format("{0},{1}",prefix,TIMP017ProcessingFBE_NODE_12_FBE_NODE_12_Q);
					break;
				case 3:
					macrostring = string.Format("{0},{1}",prefix,TIMP017ProcessingFBE_NODE_12_FBE_NODE_12_DEPTH);
					break;

				}
			}
		}

		/// <summary>
		/// Sum of the maximum field widths, 10 + 3 + 4 + 0 = 17, written as the text 17.
		/// </summary>
		public virtual void GetEPAPayloadLength(ref string payloadLength)
		{
			 uint payloadLen = TIMP017ProcessingFBE_NODE_12_FBE_NODE_12_FCY_MaxParameterSize + 
				TIMP017ProcessingFBE_NODE_12_FBE_NODE_12_Q_MaxParameterSize + 
				TIMP017ProcessingFBE_NODE_12_FBE_NODE_12_DEPTH_MaxParameterSize + 
				ID_MaxParameterSize + 
				0;
			payloadLength = string.Format("{0}",(payloadLen));
		}

    /// <summary>
    /// Appends FCY, Q and DEPTH in parameter order, passing each value with its maximum width and
    /// the length of its text; SetEPACommandPayload must read them back in this same order.
    /// </summary>
    public virtual void GetEPACommandPayload(ref string payload)
    {
      payload += C1Packet.ConvertNumberToString(TIMP017ProcessingFBE_NODE_12_FBE_NODE_12_FCY, TIMP017ProcessingFBE_NODE_12_FBE_NODE_12_FCY_MaxParameterSize, TIMP017ProcessingFBE_NODE_12_FBE_NODE_12_FCY.ToString().Length);
      payload += C1Packet.ConvertNumberToString(TIMP017ProcessingFBE_NODE_12_FBE_NODE_12_Q, TIMP017ProcessingFBE_NODE_12_FBE_NODE_12_Q_MaxParameterSize, TIMP017ProcessingFBE_NODE_12_FBE_NODE_12_Q.ToString().Length);
      payload += C1Packet.ConvertNumberToString(TIMP017ProcessingFBE_NODE_12_FBE_NODE_12_DEPTH, TIMP017ProcessingFBE_NODE_12_FBE_NODE_12_DEPTH_MaxParameterSize, TIMP017ProcessingFBE_NODE_12_FBE_NODE_12_DEPTH.ToString().Length);

    }

    public virtual void SetEPACommandPayload(string payload)
    {
      // position is passed by ref, so each read starts where the previous one ended; all three
      // values go through the setters and are clamped and validated. Convert.ToByte and
      // Convert.ToInt16 throw OverflowException when a number falls outside byte or short range,
      // before the setter can clamp it.
      int position = 0;
      TIMP017ProcessingFBE_NODE_12_FBE_NODE_12_FCY = C1Packet.ConvertStringToNumber(payload, ref position, TIMP017ProcessingFBE_NODE_12_FBE_NODE_12_FCY_MaxParameterSize);
      TIMP017ProcessingFBE_NODE_12_FBE_NODE_12_Q = Convert.ToByte(C1Packet.ConvertStringToNumber(payload, ref position, TIMP017ProcessingFBE_NODE_12_FBE_NODE_12_Q_MaxParameterSize));
      TIMP017ProcessingFBE_NODE_12_FBE_NODE_12_DEPTH = Convert.ToInt16(C1Packet.ConvertStringToNumber(payload, ref position, TIMP017ProcessingFBE_NODE_12_FBE_NODE_12_DEPTH_MaxParameterSize));
    }
		
		/// <summary>
		/// The parameter defaults to true, so a call without arguments switches notifications back
		/// on.
		/// </summary>
		public virtual void SetSendNotification(bool send = true)
		{
			_SendNotification = send;
		}

        
					/// <summary>
					/// Works on the value times 1000 rounded to a whole number: it must lie in
					/// 20000 to 20000000 (20 to 20000) and be divisible by 10, i.e. a multiple of
					/// 0.01; e.g. 19.99 gives 19990 and fails the range, while 50.5 gives 50500 and
					/// passes.
					/// </summary>
					protected bool IsValidTIMP017ProcessingFBE_NODE_12_FBE_NODE_12_FCY(decimal timp017processingfbe_node_12_fbe_node_12_fcy)
					{
						bool ret = true;
						if(Convert.ToInt64(timp017processingfbe_node_12_fbe_node_12_fcy * 1000m ) < Convert.ToInt64(20000000m / 1000m)|| Convert.ToInt64(timp017processingfbe_node_12_fbe_node_12_fcy * 1000m)>Convert.ToInt64(20000000000m/1000m)) 
						{
							ret = false;
						}
						else if((Convert.ToInt64(timp017processingfbe_node_12_fbe_node_12_fcy * 1000m)% Convert.ToInt64(10000m / 1000m)) != 0 &&
						        timp017processingfbe_node_12_fbe_node_12_fcy != 20000000m / 1000m) 
						{

							ret = false;
						}
						return ret;
					}
				/// <summary>
				/// Accepts 5 to 10 where q - 5 is a multiple of 5, plus 10 itself, which leaves
				/// only 5 and 10; e.g. 8 gives 3 % 5 = 3 and fails.
				/// </summary>
				protected bool IsValidTIMP017ProcessingFBE_NODE_12_FBE_NODE_12_Q(byte timp017processingfbe_node_12_fbe_node_12_q)
					{
						bool ret = true;
						if(timp017processingfbe_node_12_fbe_node_12_q<5 ||timp017processingfbe_node_12_fbe_node_12_q>10)
						{
							ret = false;
						}
						else if(((timp017processingfbe_node_12_fbe_node_12_q-5)%5)!=0 &&
						  timp017processingfbe_node_12_fbe_node_12_q!=10)
						{

							ret = false;
						}
						return ret;
					}
				/// <summary>
				/// Accepts -12 to -3 in steps of 3 counted from -12; e.g. -9 gives 3 % 3 = 0 and
				/// passes, while -10 gives 2 and fails.
				/// </summary>
				protected bool IsValidTIMP017ProcessingFBE_NODE_12_FBE_NODE_12_DEPTH(short timp017processingfbe_node_12_fbe_node_12_depth)
					{
						bool ret = true;
						if(timp017processingfbe_node_12_fbe_node_12_depth<-12 ||timp017processingfbe_node_12_fbe_node_12_depth>-3)
						{
							ret = false;
						}
						else if(((timp017processingfbe_node_12_fbe_node_12_depth-(short)-12)%((short)3))!=0 &&
						  timp017processingfbe_node_12_fbe_node_12_depth!=-3)
						{

							ret = false;
						}
						return ret;
					}
				/// <summary>
				/// Rejects only values above 4294967040; the step test divides by 1 and so never
				/// rejects.
				/// </summary>
				protected bool IsValidID(uint id)
					{
						bool ret = true;
						if(id<0 ||id>4294967040)
						{
							ret = false;
						}
						else if(((id-0)%1)!=0 &&
						  id!=4294967040)
						{

							ret = false;
						}
						return ret;
					}
				protected bool IsValidRmrLabel(string rmrlabel)
					{
						bool ret = true;
						if(rmrlabel  == null || rmrlabel.Length<0 ||rmrlabel.Length>255)
						{
							ret = false;
						}

                        return ret;
					}
				protected bool IsValidRmrType(string rmrtype)
					{
						bool ret = true;
						if(rmrtype  == null || rmrtype.Length<0 ||rmrtype.Length>255)
						{
							ret = false;
						}

                        return ret;
					}

        #region INotifyPropertyChanged Members
        public virtual event PropertyChangedEventHandler PropertyChanged;

		 /// <summary>
		 /// Raises the event only when there is a subscriber and notifications are on; the setters
		 /// check the flag too, so SetSendNotification(false) silences every property.
		 /// </summary>
		 protected virtual void OnPropertyChanged(string name)
        {
            if (PropertyChanged != null && _SendNotification)
               {
                PropertyChanged(this, new PropertyChangedEventArgs(name));
            }
        }
        #endregion
    }
}
