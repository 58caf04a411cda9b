/*
 * Holds one node's settings (a decimal, a byte, a short, a numeric ID and two text fields) and
 * turns the three numbers into configuration lines, macro values and a command payload tagged with
 * block number 22. Each public setter clamps the incoming value to a range, checks it with the
 * matching IsValid method, and stores it in one private struct only when it passes. It then raises
 * PropertyChanged when notifications are on. The constructors, SetDefaultValues, SetValues and
 * SetEPACommandPayload all write through these setters, so every path gets the same clamping and
 * checks. GetEPACommandPayload and SetEPACommandPayload must keep the same field order and widths,
 * which come from the static MaxParameterSize properties.
 */
using System;
using System.Collections.Generic;
using PelreTix;
using System.ComponentModel;
using EPATimpProtocol_V8;

namespace EPATimpProtocol_V8
{	
	public class CTIMP014ProcessingFBE_NODE_2 : INotifyPropertyChanged
	{
        #region Definition
        /// <summary>
        /// Backing store for all six properties. The sequential layout with Pack = 1 fixes field
        /// order and removes padding if the struct is marshaled. Equals compares these fields
        /// directly rather than through the properties.
        /// </summary>
        [System.Runtime.InteropServices.StructLayout(System.Runtime.InteropServices.LayoutKind.Sequential, CharSet = System.Runtime.InteropServices.CharSet.Auto, Pack = 1)]
        private struct STIMP014ProcessingFBE_NODE_2
        {
        
        public decimal TIMP014ProcessingFBE_NODE_2_FBE_NODE_2_FCY;
        public byte TIMP014ProcessingFBE_NODE_2_FBE_NODE_2_Q;
        public short TIMP014ProcessingFBE_NODE_2_FBE_NODE_2_DEPTH;
        public uint ID;
        public string RmrLabel;
        public string RmrType;
        };
        #endregion
        
		#region Fields
		protected List<System.Xml.Linq.XElement> _UnknownNodes = new List<System.Xml.Linq.XElement>();
		protected List<System.Xml.Linq.XAttribute> _UnknownAttributes = new List<System.Xml.Linq.XAttribute>();
		/// <summary>
		/// Gates PropertyChanged. The setters and OnPropertyChanged both check it,
		/// SetSendNotification changes it, and it starts true.
		/// </summary>
		protected Boolean _SendNotification = true;
		#endregion


        #region Fields of Encapuslated Structure
        /// <summary>
        /// Each property reads and writes this struct's fields in place. The constructor fills its
        /// string fields before anything else reads them.
        /// </summary>
        private STIMP014ProcessingFBE_NODE_2 _TIMP014ProcessingFBE_NODE_2;
        #endregion
        
        #region Constructors

        public CTIMP014ProcessingFBE_NODE_2() 
        {
		// The struct's string fields would otherwise start as null. Setting them to empty first
		// means the getters never return null, even if an override of SetDefaultValues leaves them
		// alone.
		_TIMP014ProcessingFBE_NODE_2.RmrLabel = string.Empty ;
_TIMP014ProcessingFBE_NODE_2.RmrType = string.Empty ;

            // Defaults are applied through the property setters, so they are clamped and validated
            // too. No handler can be attached yet, so no event fires here. Because
            // SetDefaultValues is virtual, an override runs before a subclass's own constructor
            // body.
            SetDefaultValues();
		}
        
        /// <summary>
        /// Constructor of reference structure
        /// </summary>
        /// <param name="timp014processingfbe_node_2"> structure</param>
        public CTIMP014ProcessingFBE_NODE_2( CTIMP014ProcessingFBE_NODE_2  timp014processingfbe_node_2)
            : this()
        {
            // Copies through the setters after the defaults are set, so each value is clamped and
            // checked again. A null argument throws NullReferenceException.
            SetValues(timp014processingfbe_node_2);
        }
        #endregion Constructors
		#region Destructors
		~CTIMP014ProcessingFBE_NODE_2()
		{
		}
		#endregion

        
        public decimal TIMP014ProcessingFBE_NODE_2_FBE_NODE_2_FCY
        {
            get
            {
				return _TIMP014ProcessingFBE_NODE_2.TIMP014ProcessingFBE_NODE_2_FBE_NODE_2_FCY;
				
            }
            // The equality test only guards the clamp and store. PropertyChanged is raised on
            // every set while notifications are on, even when the value is the same or rejected.
            // Example: 25000 is clamped to 20000.000 and stored, and 5 becomes 20.000. 1000.005
            // stays in range but fails the two-decimal check, so the old value is kept.
            set
            {
            if (value != _TIMP014ProcessingFBE_NODE_2.TIMP014ProcessingFBE_NODE_2_FBE_NODE_2_FCY)
            {
            decimal _val = value;
            
            if (_val > 20000.000m )
            {
				_val = 20000.000m;            
			}
			if (_val < 20.000m )
            {
				_val = 20.000m;            
			}
			
				if (IsValidTIMP014ProcessingFBE_NODE_2_FBE_NODE_2_FCY(_val))
                {
			_TIMP014ProcessingFBE_NODE_2.TIMP014ProcessingFBE_NODE_2_FBE_NODE_2_FCY = _val;
                }	

			}
				if (_SendNotification)
				{
					OnPropertyChanged("TIMP014ProcessingFBE_NODE_2_FBE_NODE_2_FCY");
				}
            }            
        }


        
        public byte TIMP014ProcessingFBE_NODE_2_FBE_NODE_2_Q
        {
            get
            {
				return _TIMP014ProcessingFBE_NODE_2.TIMP014ProcessingFBE_NODE_2_FBE_NODE_2_Q;
				
            }
            // Clamping limits the value to 5..10, but the check then accepts only 5 and 10. So 3
            // becomes 5 and 200 becomes 10, while 7 passes the clamp, fails the check and leaves
            // the stored value unchanged.
            set
            {
            if (value != _TIMP014ProcessingFBE_NODE_2.TIMP014ProcessingFBE_NODE_2_FBE_NODE_2_Q)
            {
            byte _val = value;
            
            if (_val > 10)
            {
				_val = 10;            
			}
			if (_val < 5)
            {
				_val = 5;            
			}
			
				if (IsValidTIMP014ProcessingFBE_NODE_2_FBE_NODE_2_Q(_val))
                {
			_TIMP014ProcessingFBE_NODE_2.TIMP014ProcessingFBE_NODE_2_FBE_NODE_2_Q = _val;
                }	

			}
				if (_SendNotification)
				{
					OnPropertyChanged("TIMP014ProcessingFBE_NODE_2_FBE_NODE_2_Q");
				}
            }            
        }


        
        public short TIMP014ProcessingFBE_NODE_2_FBE_NODE_2_DEPTH
        {
            get
            {
				return _TIMP014ProcessingFBE_NODE_2.TIMP014ProcessingFBE_NODE_2_FBE_NODE_2_DEPTH;
				
            }
            // Clamped to -12..-3, then accepted only when divisible by 3, so after construction
            // the stored value is one of -12, -9, -6 or -3. Example: 0 becomes -3, -20 becomes
            // -12, and -7 is rejected.
            set
            {
            if (value != _TIMP014ProcessingFBE_NODE_2.TIMP014ProcessingFBE_NODE_2_FBE_NODE_2_DEPTH)
            {
            short _val = value;
            
            if (_val > -3)
            {
				_val = -3;            
			}
			if (_val < -12)
            {
				_val = -12;            
			}
			
				if (IsValidTIMP014ProcessingFBE_NODE_2_FBE_NODE_2_DEPTH(_val))
                {
			_TIMP014ProcessingFBE_NODE_2.TIMP014ProcessingFBE_NODE_2_FBE_NODE_2_DEPTH = _val;
                }	

			}
				if (_SendNotification)
				{
					OnPropertyChanged("TIMP014ProcessingFBE_NODE_2_FBE_NODE_2_DEPTH");
				}
            }            
        }


        
        public uint ID
        {
            get
            {
				return _TIMP014ProcessingFBE_NODE_2.ID;
				
            }
            // Values above 4294967040 are clamped down to it. The lower bound and IsValidID's
            // remainder test never reject a uint, so every clamped value is stored.
            set
            {
            if (value != _TIMP014ProcessingFBE_NODE_2.ID)
            {
            uint _val = value;
            
            if (_val > 4294967040 )
            {
				_val = 4294967040 ;            
			}
			if (_val < (uint)0e0 )
            {
				_val = (uint)0e0 ;            
			}
			
				if (IsValidID(_val))
                {
			_TIMP014ProcessingFBE_NODE_2.ID = _val;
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
				return _TIMP014ProcessingFBE_NODE_2.RmrLabel;
				
            }
            // There is no clamping for text. A null value or one longer than 255 characters fails
            // IsValidRmrLabel and the previous text is kept, while the event is still raised.
            set
            {
            if (value != _TIMP014ProcessingFBE_NODE_2.RmrLabel)
            {
            string _val = value;
            			
			
				if (IsValidRmrLabel(_val))
                {
			_TIMP014ProcessingFBE_NODE_2.RmrLabel = _val;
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
				return _TIMP014ProcessingFBE_NODE_2.RmrType;
				
            }
            // Same rule as RmrLabel: null or more than 255 characters is rejected without change.
            // Anything else, including the empty string, is stored.
            set
            {
            if (value != _TIMP014ProcessingFBE_NODE_2.RmrType)
            {
            string _val = value;
            			
			
				if (IsValidRmrType(_val))
                {
			_TIMP014ProcessingFBE_NODE_2.RmrType = _val;
                }	

			}
				if (_SendNotification)
				{
					OnPropertyChanged("RmrType");
				}
            }            
        }

		/// <summary>
		/// ParameterNumber is the number each setting is written under in config lines and matched
		/// on in GetEPAMacroString. MaxParameterSize is its field width in the command payload.
		/// </summary>
		public static uint TIMP014ProcessingFBE_NODE_2_FBE_NODE_2_FCY_ParameterNumber
		{
		get{
			return 1 ;
		}
		}
		public static uint TIMP014ProcessingFBE_NODE_2_FBE_NODE_2_FCY_MaxParameterSize
		{
		get{
			return 10 ;
		}
		}
        
        public static uint TIMP014ProcessingFBE_NODE_2_FBE_NODE_2_FCY_PropertyID
        {
            get
            {
                return 926;
            }
        }
        public static uint TIMP014ProcessingFBE_NODE_2_FBE_NODE_2_Q_ParameterNumber
		{
		get{
			return 2 ;
		}
		}
		public static uint TIMP014ProcessingFBE_NODE_2_FBE_NODE_2_Q_MaxParameterSize
		{
		get{
			return 3 ;
		}
		}
        
        public static uint TIMP014ProcessingFBE_NODE_2_FBE_NODE_2_Q_PropertyID
        {
            get
            {
                return 927;
            }
        }
        public static uint TIMP014ProcessingFBE_NODE_2_FBE_NODE_2_DEPTH_ParameterNumber
		{
		get{
			return 3 ;
		}
		}
		public static uint TIMP014ProcessingFBE_NODE_2_FBE_NODE_2_DEPTH_MaxParameterSize
		{
		get{
			return 4 ;
		}
		}
        
        public static uint TIMP014ProcessingFBE_NODE_2_FBE_NODE_2_DEPTH_PropertyID
        {
            get
            {
                return 928;
            }
        }
        /// <summary>
        /// ID and the two text fields have parameter number and size 0. They add nothing to the
        /// payload length and are never written into the payload.
        /// </summary>
        public static uint ID_ParameterNumber
		{
		get{
			return 0 ;
		}
		}
		public static uint ID_MaxParameterSize
		{
		get{
			return 0 ;
		}
		}
        
        public static uint ID_PropertyID
        {
            get
            {
                return 5480;
            }
        }
        public static uint RmrLabel_ParameterNumber
		{
		get{
			return 0 ;
		}
		}
		public static uint RmrLabel_MaxParameterSize
		{
		get{
			return 0 ;
		}
		}
        
        public static uint RmrLabel_PropertyID
        {
            get
            {
                return 65538;
            }
        }
        public static uint RmrType_ParameterNumber
		{
		get{
			return 0 ;
		}
		}
		public static uint RmrType_MaxParameterSize
		{
		get{
			return 0 ;
		}
		}
        
        public static uint RmrType_PropertyID
        {
            get
            {
                return 65539;
            }
        }
        /// <summary>
        /// Sets 1000.00, 10, -3, 0 and two empty strings through the setters. Each default is
        /// inside its range and passes its check, so it is stored as written. Called again later,
        /// it resets an existing object and raises one event per property if notifications are on.
        /// </summary>
        public virtual void SetDefaultValues()

{		 


     
TIMP014ProcessingFBE_NODE_2_FBE_NODE_2_FCY = 1000.00m ;
 

    
TIMP014ProcessingFBE_NODE_2_FBE_NODE_2_Q = 10 ;
 

    
TIMP014ProcessingFBE_NODE_2_FBE_NODE_2_DEPTH = -3 ;
 

    
ID = (uint)0e0 ;
 

    
RmrLabel = @"" ;
 

    
RmrType = @"" ;
 

 
}
        

        /// <summary>
        /// Copies all six values in this order through the setters. If notifications are enabled, a
        /// handler on an early field sees later fields still holding their old values.
        /// </summary>
        public void SetValues( CTIMP014ProcessingFBE_NODE_2  timp014processingfbe_node_2)

        {
         

     
TIMP014ProcessingFBE_NODE_2_FBE_NODE_2_FCY = timp014processingfbe_node_2.TIMP014ProcessingFBE_NODE_2_FBE_NODE_2_FCY;
 

    
TIMP014ProcessingFBE_NODE_2_FBE_NODE_2_Q = timp014processingfbe_node_2.TIMP014ProcessingFBE_NODE_2_FBE_NODE_2_Q;
 

    
TIMP014ProcessingFBE_NODE_2_FBE_NODE_2_DEPTH = timp014processingfbe_node_2.TIMP014ProcessingFBE_NODE_2_FBE_NODE_2_DEPTH;
 

    
ID = timp014processingfbe_node_2.ID;
 

    
RmrLabel = timp014processingfbe_node_2.RmrLabel;
 

    
RmrType = timp014processingfbe_node_2.RmrType;
 

         }


        /// <summary>
        /// Returns false for null or any other type, and compares strings by content. Decimal
        /// equality ignores scale, so 1000.0 and 1000.00 count as equal.
        /// </summary>
        public override Boolean Equals(Object other)

        {return (other is CTIMP014ProcessingFBE_NODE_2 && 
            
			this ._TIMP014ProcessingFBE_NODE_2.TIMP014ProcessingFBE_NODE_2_FBE_NODE_2_FCY == ((CTIMP014ProcessingFBE_NODE_2)other)._TIMP014ProcessingFBE_NODE_2.TIMP014ProcessingFBE_NODE_2_FBE_NODE_2_FCY && 
			this ._TIMP014ProcessingFBE_NODE_2.TIMP014ProcessingFBE_NODE_2_FBE_NODE_2_Q == ((CTIMP014ProcessingFBE_NODE_2)other)._TIMP014ProcessingFBE_NODE_2.TIMP014ProcessingFBE_NODE_2_FBE_NODE_2_Q && 
			this ._TIMP014ProcessingFBE_NODE_2.TIMP014ProcessingFBE_NODE_2_FBE_NODE_2_DEPTH == ((CTIMP014ProcessingFBE_NODE_2)other)._TIMP014ProcessingFBE_NODE_2.TIMP014ProcessingFBE_NODE_2_FBE_NODE_2_DEPTH && 
			this ._TIMP014ProcessingFBE_NODE_2.ID == ((CTIMP014ProcessingFBE_NODE_2)other)._TIMP014ProcessingFBE_NODE_2.ID && 
			this ._TIMP014ProcessingFBE_NODE_2.RmrLabel == ((CTIMP014ProcessingFBE_NODE_2)other)._TIMP014ProcessingFBE_NODE_2.RmrLabel && 
			this ._TIMP014ProcessingFBE_NODE_2.RmrType == ((CTIMP014ProcessingFBE_NODE_2)other)._TIMP014ProcessingFBE_NODE_2.RmrType);
		}
			public override int GetHashCode ()
		{        
			return base.GetHashCode();        
		}

        

		
		
		
		
		
		
		
		
		
		
		
		
	
		public virtual Boolean IsValid()
		{
		return (
			IsValidTIMP014ProcessingFBE_NODE_2_FBE_NODE_2_FCY(_TIMP014ProcessingFBE_NODE_2.TIMP014ProcessingFBE_NODE_2_FBE_NODE_2_FCY) ||
			IsValidTIMP014ProcessingFBE_NODE_2_FBE_NODE_2_Q(_TIMP014ProcessingFBE_NODE_2.TIMP014ProcessingFBE_NODE_2_FBE_NODE_2_Q) ||
			IsValidTIMP014ProcessingFBE_NODE_2_FBE_NODE_2_DEPTH(_TIMP014ProcessingFBE_NODE_2.TIMP014ProcessingFBE_NODE_2_FBE_NODE_2_DEPTH) ||
			IsValidID(_TIMP014ProcessingFBE_NODE_2.ID) ||
			IsValidRmrLabel(_TIMP014ProcessingFBE_NODE_2.RmrLabel) ||
			IsValidRmrType(_TIMP014ProcessingFBE_NODE_2.RmrType) );
		}
	
	    public virtual void GetEPAConfigString(ref string configString)
        {		
		// The prefix is the block number 22 and the ID, each followed by a comma; ID 5 gives
		// "22,5,".
		string configBeginning = string.Format("{0},{1},", (ushort)22, ID);
		GetEPAConfigString(configBeginning, ref configString);
        }

		
		public virtual void GetEPAConfigString(string configBeginning, ref string configString)
        {		
			// One line is written per parameter, and the parameter numbers 1..3 match the
			// _ParameterNumber properties. For example, with ID 5 and a frequency of 1000.00m, the
			// line is "22,5,22,1,1000.00\r\n". A decimal keeps its scale in ToString, and
			// the frequency line uses the invariant culture for the decimal separator.
			configString = configString+ string.Format(System.Globalization.CultureInfo.InvariantCulture, "{0}{1},{2},{3}\r\n",configBeginning, (ushort)22,(ushort) 1,TIMP014ProcessingFBE_NODE_2_FBE_NODE_2_FCY);
			// Lines are appended rather than replaced, so a caller can collect several nodes in
			// one string, and a null configString is treated as empty by the concatenation. For ID
			// 5 and a value of 10 this adds "22,5,22,2,10\r\n".
			configString = configString+ string.Format("{0}{1},{2},{3}\r\n",configBeginning, (ushort)22,(ushort) 2,TIMP014ProcessingFBE_NODE_2_FBE_NODE_2_Q);
			// For ID 5 and the default of -3 this adds "22,5,22,3,-3\r\n".
			configString = configString+ string.Format("{0}{1},{2},{3}\r\n",configBeginning, (ushort)22,(ushort) 3,TIMP014ProcessingFBE_NODE_2_FBE_NODE_2_DEPTH);
		

        }
		
		public virtual void GetEPAGroupConfigString(ref string configString)
		{
			// Replaces configString instead of appending, and has no trailing comma: ID 5 gives
			// "22,5".
			configString = string.Format("{0},{1}", (ushort)22, ID);
		}

		
		public virtual void GetEPAMacroString(string prefix,uint subBlockNumber, uint parameterNumber, ref string macrostring)
		{		
		// The output is cleared first, so any sub-block other than 22 or any parameter number
		// outside 1..3 leaves an empty string.
		macrostring = string.Empty;
		string parameterString = string.Format("{0},{1},{2},", prefix, subBlockNumber, parameterNumber);
			if(subBlockNumber == 22)
            {
                switch(parameterNumber)
                {		 
		 case 1:			 
                    // The result holds only the prefix and the value. Prefix "M" with 1000.00
                    // gives "M,1000.00", and the invariant culture keeps the decimal point.
                    macrostring = string.Format(System.Globalization.CultureInfo.InvariantCulture, "{0},{1}", prefix, TIMP014ProcessingFBE_NODE_2_FBE_NODE_2_FCY);
					break;		
	           
                 
		 case 2:			 
                    macrostring = string.Format("{0},{1}", prefix, TIMP014ProcessingFBE_NODE_2_FBE_NODE_2_Q);
					break;		
	           
                 
		 case 3:			 
                    macrostring = string.Format("{0},{1}", prefix, TIMP014ProcessingFBE_NODE_2_FBE_NODE_2_DEPTH);
					break;		
	           default:
                 break;}
            }
        }
        
		

        public virtual void GetEPAPayloadLength(ref string payloadLength)
        {
		// Sums the payload widths, 10 + 3 + 4 + 0 = 17, and writes them as the text "17".
		uint length =	TIMP014ProcessingFBE_NODE_2_FBE_NODE_2_FCY_MaxParameterSize  +
			TIMP014ProcessingFBE_NODE_2_FBE_NODE_2_Q_MaxParameterSize  +
			TIMP014ProcessingFBE_NODE_2_FBE_NODE_2_DEPTH_MaxParameterSize  +
			ID_MaxParameterSize ;
		payloadLength = string.Format("{0}",length);
        }

        public virtual void GetEPACommandPayload(ref string payload)
        {
		
		// Appends the three values in the order FCY, Q, DEPTH, with widths 10, 3 and 4 and each
		// value's current text length. SetEPACommandPayload reads them back in this same order, so
		// the two must change together.
		payload = payload +C1Packet.ConvertNumberToString(TIMP014ProcessingFBE_NODE_2_FBE_NODE_2_FCY,TIMP014ProcessingFBE_NODE_2_FBE_NODE_2_FCY_MaxParameterSize,TIMP014ProcessingFBE_NODE_2_FBE_NODE_2_FCY. ToString().Length);

		
		payload = payload +C1Packet.ConvertNumberToString(TIMP014ProcessingFBE_NODE_2_FBE_NODE_2_Q,TIMP014ProcessingFBE_NODE_2_FBE_NODE_2_Q_MaxParameterSize,TIMP014ProcessingFBE_NODE_2_FBE_NODE_2_Q. ToString().Length);

		
		payload = payload +C1Packet.ConvertNumberToString(TIMP014ProcessingFBE_NODE_2_FBE_NODE_2_DEPTH,TIMP014ProcessingFBE_NODE_2_FBE_NODE_2_DEPTH_MaxParameterSize,TIMP014ProcessingFBE_NODE_2_FBE_NODE_2_DEPTH. ToString().Length);

        }


        public virtual void SetEPACommandPayload(string payload)
        {
		// pos is passed by ref to each read, so each read starts where the previous field ended.
		int pos =0;
		
            // Each parsed value goes through its setter and is clamped and checked. The fields are
            // set one after another, so if a later read or conversion throws, the earlier fields
            // have already changed.
            TIMP014ProcessingFBE_NODE_2_FBE_NODE_2_FCY =  C1Packet.ConvertStringToNumber(payload, ref pos, TIMP014ProcessingFBE_NODE_2_FBE_NODE_2_FCY_MaxParameterSize);
		
            // Convert.ToByte and Convert.ToInt16 throw OverflowException for a number outside the
            // byte or short range, before the setter can clamp it; a parsed 300, for example,
            // never reaches the clamp.
            TIMP014ProcessingFBE_NODE_2_FBE_NODE_2_Q =  Convert.ToByte(C1Packet.ConvertStringToNumber(payload, ref pos, TIMP014ProcessingFBE_NODE_2_FBE_NODE_2_Q_MaxParameterSize));
		
            TIMP014ProcessingFBE_NODE_2_FBE_NODE_2_DEPTH =  Convert.ToInt16(C1Packet.ConvertStringToNumber(payload, ref pos, TIMP014ProcessingFBE_NODE_2_FBE_NODE_2_DEPTH_MaxParameterSize));
        }

		/// <summary>
		/// Calling this with no argument turns notifications back on.
		/// </summary>
		public virtual void SetSendNotification(Boolean send=true)
		{
			_SendNotification = send;
		}
		
protected Boolean IsValidTIMP014ProcessingFBE_NODE_2_FBE_NODE_2_FCY(decimal timp014processingfbe_node_2_fbe_node_2_fcy)
       {		Boolean valid = true;
       
       // The value is scaled by 1000 and rounded to a whole number, so the range is 20..20000 and
       // the remainder by 10 allows at most two decimals. 1000.01 gives 1000010 and passes, while
       // 1000.005 gives 1000005 and fails.
       if (  Convert.ToInt64( timp014processingfbe_node_2_fbe_node_2_fcy * 1000) < Convert.ToInt64( 20000.000m ) ||  Convert.ToInt64( timp014processingfbe_node_2_fbe_node_2_fcy * 1000) > Convert.ToInt64( 20000000.000m ))
			  {
		valid = false;
			  }
       else if(  Convert.ToInt64( timp014processingfbe_node_2_fbe_node_2_fcy * 1000) % Convert.ToInt64( 10.000m ) != 0 && timp014processingfbe_node_2_fbe_node_2_fcy != 20000.000m )
			  {
		valid = false;
			  }
	   
       return valid;
	   }	
		
protected Boolean IsValidTIMP014ProcessingFBE_NODE_2_FBE_NODE_2_Q(byte timp014processingfbe_node_2_fbe_node_2_q)
       {		Boolean valid = true;
        
       // The range is 5..10 and only multiples of 5 pass, so 5 and 10 are the only accepted
       // values.
       if (  timp014processingfbe_node_2_fbe_node_2_q < 5 ||  timp014processingfbe_node_2_fbe_node_2_q > 10 )
			  {
		valid = false;
			  }
       else if( timp014processingfbe_node_2_fbe_node_2_q   % (uint)(5)  != 0   && timp014processingfbe_node_2_fbe_node_2_q  != 10 )
			  {
		valid = false;
			  }
	   
       return valid;
	   }	
		
protected Boolean IsValidTIMP014ProcessingFBE_NODE_2_FBE_NODE_2_DEPTH(short timp014processingfbe_node_2_fbe_node_2_depth)
       {		Boolean valid = true;
        
       // In C#, % keeps the sign of the dividend, so -7 % 3 is -1 and is rejected, while -12, -9,
       // -6 and -3 give 0 and pass.
       if (  timp014processingfbe_node_2_fbe_node_2_depth < -12 ||  timp014processingfbe_node_2_fbe_node_2_depth > -3 )
			  {
		valid = false;
			  }
       else if( timp014processingfbe_node_2_fbe_node_2_depth   % 3  != 0   && timp014processingfbe_node_2_fbe_node_2_depth  != -3 )
			  {
		valid = false;
			  }
	   
       return valid;
	   }	
		
protected Boolean IsValidID(uint id)
       {		Boolean valid = true;
        
       if ( id < (uint)0e0 || id > 4294967040 )
			  {
		valid = false;
			  }
       else if( id % 1  != 0  && id != 4294967040 )
			  {
		valid = false;
			  }
	   
       return valid;
	   }	
		
protected Boolean IsValidRmrLabel(string rmrlabel)
       {		Boolean valid = true;
       
       // Null is tested first, so Length is never read on a null string. Lengths 0..255 pass, so
       // the empty default is valid.
       if ( (null == rmrlabel) ||  rmrlabel. Length < 0 || rmrlabel. Length > 255 )
			  {
		valid = false;
			  }
	   
       return valid;
	   }	
		
protected Boolean IsValidRmrType(string rmrtype)
       {		Boolean valid = true;
       
       // Same check as IsValidRmrLabel: the text must be non-null and at most 255 characters.
       if ( (null == rmrtype) ||  rmrtype. Length < 0 || rmrtype. Length > 255 )
			  {
		valid = false;
			  }
	   
       return valid;
	   }	
		


         #region Implements INotifyPropertyChanged
		public virtual event PropertyChangedEventHandler PropertyChanged;

        protected virtual void OnPropertyChanged(string name)
        {
            // The flag is checked here as well as in the setters, so a subclass calling
            // OnPropertyChanged directly is also silenced when notifications are off.
            if (PropertyChanged != null && _SendNotification)
            {
                PropertyChanged(this, new PropertyChangedEventArgs(name));
            }
        }
        #endregion
	}	
}
