/*
 * Holds six settings for one processing node in a private struct: a decimal, a byte, a short, a
 * uint ID and two strings. Each setting is exposed through a property whose setter clamps the
 * value, runs a validator and raises PropertyChanged. Construction fills the struct with defaults
 * through those same setters, and copying goes through them too, so stored values pass validation.
 * The three numeric settings are written as sub-block 23, parameters 1 to 3, into config lines,
 * macro strings and a command payload, and that payload is read back in the same order.
 * SetSendNotification switches the change events off and on.
 */
using System;
using System.Collections.Generic;
using System.Runtime.InteropServices;
using System.ComponentModel;
using System.Xml.Linq;
using PelreTix;

namespace EPATimpProtocol_V8
{
	public class CTIMP018ProcessingFBE_NODE_3 : INotifyPropertyChanged
	{
		/// <summary>
		/// Value-type backing store for every property; the setters change its fields in place, and
		/// Equals, GetHashCode and IsValid read it directly rather than through the properties.
		/// </summary>
		private STIMP018ProcessingFBE_NODE_3 _TIMP018ProcessingFBE_NODE_3;
		protected List<XElement> _UnknownNodes = new List<XElement>();
		protected List<XAttribute> _UnknownAttributes = new List<XAttribute>();

		/// <summary>
		/// When false, every setter skips OnPropertyChanged; it starts true and only
		/// SetSendNotification changes it.
		/// </summary>
		protected bool _SendNotification = true;

		/// <summary>
		/// Default constructor
		/// </summary>
		public CTIMP018ProcessingFBE_NODE_3()
		{
			// Sets the string fields directly, without validation or events, so they are empty
			// rather than null before SetDefaultValues runs the setters.
			_TIMP018ProcessingFBE_NODE_3.RmrLabel = string.Empty;
			_TIMP018ProcessingFBE_NODE_3.RmrType = string.Empty;
			SetDefaultValues();
		}

		/// <summary>
		/// Copy constructor
		/// </summary>
		public CTIMP018ProcessingFBE_NODE_3(CTIMP018ProcessingFBE_NODE_3 timp018processingfbe_node_3)
			: this()
		{
			// Runs after this() has applied the defaults, then copies each value through its
			// setter, so the copied values are clamped and validated again; a null source throws a
			// NullReferenceException on the first read.
			SetValues(timp018processingfbe_node_3);
		}

		/// <summary>
		/// Destructor
		/// </summary>
		~CTIMP018ProcessingFBE_NODE_3()
		{
		}

		public decimal TIMP018ProcessingFBE_NODE_3_FBE_NODE_3_FCY
		{
			get
			{ return _TIMP018ProcessingFBE_NODE_3.TIMP018ProcessingFBE_NODE_3_FBE_NODE_3_FCY; }
	
			set
			{
				// An equal value skips clamping and storing but still falls through to the
				// notification below, so every assignment raises PropertyChanged while
				// notifications are on.
				if(value != _TIMP018ProcessingFBE_NODE_3.TIMP018ProcessingFBE_NODE_3_FBE_NODE_3_FCY)
				{
					decimal temp = value;
					// Clamps to the range 20 to 20000 (20000/1000m and 20000000/1000m); for
					// example 50000 becomes 20000 and 5 becomes 20.
					if(temp > 20000000/1000m) { temp = 20000000/1000m; }
					if(temp < 20000/1000m) { temp = 20000/1000m; }
					// A clamped value that fails the resolution check is dropped without error and
					// the previous value stays; 20.005 is in range but fails, so the old value is
					// kept.
					if(IsValidTIMP018ProcessingFBE_NODE_3_FBE_NODE_3_FCY(temp)) { _TIMP018ProcessingFBE_NODE_3.TIMP018ProcessingFBE_NODE_3_FBE_NODE_3_FCY = temp; }
				}

				if(_SendNotification) { OnPropertyChanged("TIMP018ProcessingFBE_NODE_3_FBE_NODE_3_FCY"); }
			}
	
		}

		public byte TIMP018ProcessingFBE_NODE_3_FBE_NODE_3_Q
		{
			get
			{ return _TIMP018ProcessingFBE_NODE_3.TIMP018ProcessingFBE_NODE_3_FBE_NODE_3_Q; }
	
			set
			{
				if(value != _TIMP018ProcessingFBE_NODE_3.TIMP018ProcessingFBE_NODE_3_FBE_NODE_3_Q)
				{
					byte temp = value;
					// Clamps into 5 to 10, but the validator accepts only 5 and 10, so 200 is
					// stored as 10, while 7 is rejected and the previous value stays.
					if(temp > 10) { temp = 10; }
					if(temp < 5) { temp = 5; }
					if(IsValidTIMP018ProcessingFBE_NODE_3_FBE_NODE_3_Q(temp)) { _TIMP018ProcessingFBE_NODE_3.TIMP018ProcessingFBE_NODE_3_FBE_NODE_3_Q = temp; }
				}

				if(_SendNotification) { OnPropertyChanged("TIMP018ProcessingFBE_NODE_3_FBE_NODE_3_Q"); }
			}
	
		}

		public short TIMP018ProcessingFBE_NODE_3_FBE_NODE_3_DEPTH
		{
			get
			{ return _TIMP018ProcessingFBE_NODE_3.TIMP018ProcessingFBE_NODE_3_FBE_NODE_3_DEPTH; }
	
			set
			{
				if(value != _TIMP018ProcessingFBE_NODE_3.TIMP018ProcessingFBE_NODE_3_FBE_NODE_3_DEPTH)
				{
					short temp = value;
					// Clamps into -12 to -3, and the validator then keeps only steps of 3 up from
					// -12, so -20 is stored as -12, while -7 is rejected and the old value stays.
					if(temp > -3) { temp = -3; }
					if(temp < -12) { temp = -12; }
					if(IsValidTIMP018ProcessingFBE_NODE_3_FBE_NODE_3_DEPTH(temp)) { _TIMP018ProcessingFBE_NODE_3.TIMP018ProcessingFBE_NODE_3_FBE_NODE_3_DEPTH = temp; }
				}

				if(_SendNotification) { OnPropertyChanged("TIMP018ProcessingFBE_NODE_3_FBE_NODE_3_DEPTH"); }
			}
	
		}

		public uint ID
		{
			get
			{ return _TIMP018ProcessingFBE_NODE_3.ID; }
	
			set
			{
				if(value != _TIMP018ProcessingFBE_NODE_3.ID)
				{
					uint temp = value;
					// Values above 4294967040 are cut down to it, and IsValidID accepts everything
					// up to that bound, so any clamped ID is stored.
					if(temp > 4294967040) { temp = 4294967040; }
					if(temp < 0) { temp = 0; }
					if(IsValidID(temp)) { _TIMP018ProcessingFBE_NODE_3.ID = temp; }
				}

				if(_SendNotification) { OnPropertyChanged("ID"); }
			}
	
		}

		public string RmrLabel
		{
			get
			{ return _TIMP018ProcessingFBE_NODE_3.RmrLabel; }
	
			set
			{
				if(value != _TIMP018ProcessingFBE_NODE_3.RmrLabel)
				{
					string temp = value;
					// Text is not trimmed or shortened: null or anything longer than 255
					// characters is ignored and the old text is kept, though the notification
					// below still fires.
					if(IsValidRmrLabel(temp)) { _TIMP018ProcessingFBE_NODE_3.RmrLabel = temp; }
				}

				if(_SendNotification) { OnPropertyChanged("RmrLabel"); }
			}
	
		}

		public string RmrType
		{
			get
			{ return _TIMP018ProcessingFBE_NODE_3.RmrType; }
	
			set
			{
				if(value != _TIMP018ProcessingFBE_NODE_3.RmrType)
				{
					string temp = value;
					// Same rule as RmrLabel: null or more than 255 characters leaves the old value
					// in place.
					if(IsValidRmrType(temp)) { _TIMP018ProcessingFBE_NODE_3.RmrType = temp; }
				}

				if(_SendNotification) { OnPropertyChanged("RmrType"); }
			}
	
		}



		/// <summary>
		/// Parameter Number of TIMP018ProcessingFBE_NODE_3_FBE_NODE_3_FCY
		/// </summary>
		public static uint TIMP018ProcessingFBE_NODE_3_FBE_NODE_3_FCY_ParameterNumber { get { return 1; } }

		/// <summary>
		/// Max Parameter Size of TIMP018ProcessingFBE_NODE_3_FBE_NODE_3_FCY
		/// </summary>
		public static uint TIMP018ProcessingFBE_NODE_3_FBE_NODE_3_FCY_MaxParameterSize { get { return 10; } }

		/// <summary>
		/// Property ID of TIMP018ProcessingFBE_NODE_3_FBE_NODE_3_FCY
		/// </summary>
		public static uint TIMP018ProcessingFBE_NODE_3_FBE_NODE_3_FCY_PropertyID { get { return 1283; } }


		/// <summary>
		/// Parameter Number of TIMP018ProcessingFBE_NODE_3_FBE_NODE_3_Q
		/// </summary>
		public static uint TIMP018ProcessingFBE_NODE_3_FBE_NODE_3_Q_ParameterNumber { get { return 2; } }

		/// <summary>
		/// Max Parameter Size of TIMP018ProcessingFBE_NODE_3_FBE_NODE_3_Q
		/// </summary>
		public static uint TIMP018ProcessingFBE_NODE_3_FBE_NODE_3_Q_MaxParameterSize { get { return 3; } }

		/// <summary>
		/// Property ID of TIMP018ProcessingFBE_NODE_3_FBE_NODE_3_Q
		/// </summary>
		public static uint TIMP018ProcessingFBE_NODE_3_FBE_NODE_3_Q_PropertyID { get { return 1284; } }


		/// <summary>
		/// Parameter Number of TIMP018ProcessingFBE_NODE_3_FBE_NODE_3_DEPTH
		/// </summary>
		public static uint TIMP018ProcessingFBE_NODE_3_FBE_NODE_3_DEPTH_ParameterNumber { get { return 3; } }

		/// <summary>
		/// Max Parameter Size of TIMP018ProcessingFBE_NODE_3_FBE_NODE_3_DEPTH
		/// </summary>
		public static uint TIMP018ProcessingFBE_NODE_3_FBE_NODE_3_DEPTH_MaxParameterSize { get { return 4; } }

		/// <summary>
		/// Property ID of TIMP018ProcessingFBE_NODE_3_FBE_NODE_3_DEPTH
		/// </summary>
		public static uint TIMP018ProcessingFBE_NODE_3_FBE_NODE_3_DEPTH_PropertyID { get { return 1285; } }


		/// <summary>
		/// Parameter Number of ID
		/// </summary>
		public static uint ID_ParameterNumber { get { return 0; } }

		/// <summary>
		/// Max Parameter Size of ID
		/// </summary>
		public static uint ID_MaxParameterSize { get { return 0; } }

		/// <summary>
		/// Property ID of ID
		/// </summary>
		public static uint ID_PropertyID { get { return 5480; } }


		/// <summary>
		/// Parameter Number of RmrLabel
		/// </summary>
		public static uint RmrLabel_ParameterNumber { get { return 0; } }

		/// <summary>
		/// Max Parameter Size of RmrLabel
		/// </summary>
		public static uint RmrLabel_MaxParameterSize { get { return 0; } }

		/// <summary>
		/// Property ID of RmrLabel
		/// </summary>
		public static uint RmrLabel_PropertyID { get { return 65538; } }


		/// <summary>
		/// Parameter Number of RmrType
		/// </summary>
		public static uint RmrType_ParameterNumber { get { return 0; } }

		/// <summary>
		/// Max Parameter Size of RmrType
		/// </summary>
		public static uint RmrType_MaxParameterSize { get { return 0; } }

		/// <summary>
		/// Property ID of RmrType
		/// </summary>
		public static uint RmrType_PropertyID { get { return 65539; } }



		/// <summary>
		/// Sets the properties of this object to their default values.
		/// </summary>
		public virtual void SetDefaultValues()
		{
			// 100000/100m evaluates to 1000, which lies inside 20 to 20000 on a 0.01 step, so it
			// is stored; each assignment here goes through its setter and raises one
			// PropertyChanged while notifications are on.
			TIMP018ProcessingFBE_NODE_3_FBE_NODE_3_FCY = 100000/100m;
			TIMP018ProcessingFBE_NODE_3_FBE_NODE_3_Q = 10;
			TIMP018ProcessingFBE_NODE_3_FBE_NODE_3_DEPTH = -3;
			ID = 0;
			RmrLabel = "";
			RmrType = "";
		}

		/// <summary>
		/// Copies the values of the properties of the timp018processingfbe_node_3 object to this object
		/// </summary>
		public void SetValues(CTIMP018ProcessingFBE_NODE_3 timp018processingfbe_node_3)
		{
			// Values are copied through the setters in declaration order, each raising its own
			// notification, so the copy is validated field by field.
			TIMP018ProcessingFBE_NODE_3_FBE_NODE_3_FCY = timp018processingfbe_node_3.TIMP018ProcessingFBE_NODE_3_FBE_NODE_3_FCY;
			TIMP018ProcessingFBE_NODE_3_FBE_NODE_3_Q = timp018processingfbe_node_3.TIMP018ProcessingFBE_NODE_3_FBE_NODE_3_Q;
			TIMP018ProcessingFBE_NODE_3_FBE_NODE_3_DEPTH = timp018processingfbe_node_3.TIMP018ProcessingFBE_NODE_3_FBE_NODE_3_DEPTH;
			ID = timp018processingfbe_node_3.ID;
			RmrLabel = timp018processingfbe_node_3.RmrLabel;
			RmrType = timp018processingfbe_node_3.RmrType;
		}

		public override bool Equals(object other)
		{
			// Compares the raw struct fields of both objects, and the unknown-node and
			// unknown-attribute lists take no part; decimal equality ignores trailing zeros, so
			// 1000m and 1000.00m match.
			return (other is CTIMP018ProcessingFBE_NODE_3
				&& _TIMP018ProcessingFBE_NODE_3.TIMP018ProcessingFBE_NODE_3_FBE_NODE_3_FCY == ((CTIMP018ProcessingFBE_NODE_3)other)._TIMP018ProcessingFBE_NODE_3.TIMP018ProcessingFBE_NODE_3_FBE_NODE_3_FCY
				&& _TIMP018ProcessingFBE_NODE_3.TIMP018ProcessingFBE_NODE_3_FBE_NODE_3_Q == ((CTIMP018ProcessingFBE_NODE_3)other)._TIMP018ProcessingFBE_NODE_3.TIMP018ProcessingFBE_NODE_3_FBE_NODE_3_Q
				&& _TIMP018ProcessingFBE_NODE_3.TIMP018ProcessingFBE_NODE_3_FBE_NODE_3_DEPTH == ((CTIMP018ProcessingFBE_NODE_3)other)._TIMP018ProcessingFBE_NODE_3.TIMP018ProcessingFBE_NODE_3_FBE_NODE_3_DEPTH
				&& _TIMP018ProcessingFBE_NODE_3.ID == ((CTIMP018ProcessingFBE_NODE_3)other)._TIMP018ProcessingFBE_NODE_3.ID
				&& _TIMP018ProcessingFBE_NODE_3.RmrLabel == ((CTIMP018ProcessingFBE_NODE_3)other)._TIMP018ProcessingFBE_NODE_3.RmrLabel
				&& _TIMP018ProcessingFBE_NODE_3.RmrType == ((CTIMP018ProcessingFBE_NODE_3)other)._TIMP018ProcessingFBE_NODE_3.RmrType);
		}

		public override int GetHashCode()
		{
			// unchecked lets the multiply-by-31 chain wrap on overflow instead of throwing when
			// the project compiles as checked.
			unchecked
			{
				int hash = _TIMP018ProcessingFBE_NODE_3.TIMP018ProcessingFBE_NODE_3_FBE_NODE_3_FCY.GetHashCode();
				hash = hash * 31 + _TIMP018ProcessingFBE_NODE_3.TIMP018ProcessingFBE_NODE_3_FBE_NODE_3_Q.GetHashCode();
				hash = hash * 31 + _TIMP018ProcessingFBE_NODE_3.TIMP018ProcessingFBE_NODE_3_FBE_NODE_3_DEPTH.GetHashCode();
				hash = hash * 31 + _TIMP018ProcessingFBE_NODE_3.ID.GetHashCode();
				// The strings are non-null here because the constructor starts them empty and the
				// setters reject null.
				hash = hash * 31 + _TIMP018ProcessingFBE_NODE_3.RmrLabel.GetHashCode();
				hash = hash * 31 + _TIMP018ProcessingFBE_NODE_3.RmrType.GetHashCode();
				return hash;
			}
		}

		public virtual bool IsValid()
		{
			// Re-runs each validator on the stored fields; the setters store only values these
			// validators accept, so this base version returns true for any instance built by the
			// constructors shown.
			return (IsValidTIMP018ProcessingFBE_NODE_3_FBE_NODE_3_FCY(_TIMP018ProcessingFBE_NODE_3.TIMP018ProcessingFBE_NODE_3_FBE_NODE_3_FCY)
				&& IsValidTIMP018ProcessingFBE_NODE_3_FBE_NODE_3_Q(_TIMP018ProcessingFBE_NODE_3.TIMP018ProcessingFBE_NODE_3_FBE_NODE_3_Q)
				&& IsValidTIMP018ProcessingFBE_NODE_3_FBE_NODE_3_DEPTH(_TIMP018ProcessingFBE_NODE_3.TIMP018ProcessingFBE_NODE_3_FBE_NODE_3_DEPTH)
				&& IsValidID(_TIMP018ProcessingFBE_NODE_3.ID)
				&& IsValidRmrLabel(_TIMP018ProcessingFBE_NODE_3.RmrLabel)
				&& IsValidRmrType(_TIMP018ProcessingFBE_NODE_3.RmrType));
		}

		public virtual void GetEPAConfigString(ref string configString)
		{
			//Set all SubBlock parameters
			string configBeginning = string.Format("{0},{1},", (ushort)23, ID);

			// The prefix is sub-block 23 and the ID, each followed by a comma, for example "23,0,"
			// for the default ID.
			GetEPAConfigString(configBeginning, ref configString);
		}

		public virtual void GetEPAConfigString(string configBeginning, ref string configString)
		{
			// Appends rather than replaces one CRLF-terminated line per numeric parameter, made of
			// the prefix, 23, the parameter number and the value; with defaults and ID 0 the lines
			// read 23,0,23,1,1000 then 23,0,23,2,10 then 23,0,23,3,-3, and ID and the strings get
			// no line.
			configString += string.Format("{0}{1},{2},{3}\r\n", configBeginning, (ushort)23, (ushort)1, TIMP018ProcessingFBE_NODE_3_FBE_NODE_3_FCY);
			configString += string.Format("{0}{1},{2},{3}\r\n", configBeginning, (ushort)23, (ushort)2, TIMP018ProcessingFBE_NODE_3_FBE_NODE_3_Q);
			configString += string.Format("{0}{1},{2},{3}\r\n", configBeginning, (ushort)23, (ushort)3, TIMP018ProcessingFBE_NODE_3_FBE_NODE_3_DEPTH);
		}

		public virtual void GetEPAGroupConfigString(ref string configString)
		{
			// Overwrites configString instead of appending, leaving only the sub-block and the ID,
			// for example 23,0.
			configString = string.Format("{0},{1}", (ushort)23, ID);
		}

		public virtual void GetEPAMacroString(string prefix, uint subBlockNumber, uint parameterNumber, ref string macrostring)
		{
			// Cleared first, so any sub-block other than 23, or any parameter number outside 1 to
			// 3, yields an empty string.
			macrostring = string.Empty;

			string temp = string.Format("{0},{1},{2},", prefix, subBlockNumber, parameterNumber);

			if(subBlockNumber == 23)
			{
				switch(parameterNumber)
				{
					case 1:
						// The result is the prefix and the value only, such as M,1000 for prefix M
						// and the default value; the sub-block and parameter numbers are not
						// repeated.
						macrostring = string.Format("{0},{1}", prefix, TIMP018ProcessingFBE_NODE_3_FBE_NODE_3_FCY);
						break;
					case 2:
						macrostring = string.Format("{0},{1}", prefix, TIMP018ProcessingFBE_NODE_3_FBE_NODE_3_Q);
						break;
					case 3:
						macrostring = string.Format("{0},{1}", prefix, TIMP018ProcessingFBE_NODE_3_FBE_NODE_3_DEPTH);
						break;
				}
			}
		}

		public virtual void GetEPAPayloadLength(ref string payloadLength)
		{
			uint payload_Length;

				// Adds the fixed maximum sizes of the three payload fields plus the ID's size of
				// 0: 10 + 3 + 4 + 0 gives 17, written as the string "17".
				payload_Length = TIMP018ProcessingFBE_NODE_3_FBE_NODE_3_FCY_MaxParameterSize 

				 + TIMP018ProcessingFBE_NODE_3_FBE_NODE_3_Q_MaxParameterSize 

				 + TIMP018ProcessingFBE_NODE_3_FBE_NODE_3_DEPTH_MaxParameterSize 

				 + ID_MaxParameterSize;

			payloadLength = string.Format("{0}", payload_Length);
		}

		/// <summary>
		/// Appends the three numeric values in the order parameter 1, 2, 3, each handed to
		/// C1Packet.ConvertNumberToString with its maximum size and its current text length; ID and
		/// the strings are not part of the payload.
		/// </summary>
		public virtual void GetEPACommandPayload(ref string payload)
		{
			//decimal TIMP018ProcessingFBE_NODE_3_FBE_NODE_3_FCY
			payload += C1Packet.ConvertNumberToString(TIMP018ProcessingFBE_NODE_3_FBE_NODE_3_FCY, TIMP018ProcessingFBE_NODE_3_FBE_NODE_3_FCY_MaxParameterSize, TIMP018ProcessingFBE_NODE_3_FBE_NODE_3_FCY.ToString().Length);

			//byte TIMP018ProcessingFBE_NODE_3_FBE_NODE_3_Q
			payload += C1Packet.ConvertNumberToString(TIMP018ProcessingFBE_NODE_3_FBE_NODE_3_Q, TIMP018ProcessingFBE_NODE_3_FBE_NODE_3_Q_MaxParameterSize, TIMP018ProcessingFBE_NODE_3_FBE_NODE_3_Q.ToString().Length);

			//short TIMP018ProcessingFBE_NODE_3_FBE_NODE_3_DEPTH
			payload += C1Packet.ConvertNumberToString(TIMP018ProcessingFBE_NODE_3_FBE_NODE_3_DEPTH, TIMP018ProcessingFBE_NODE_3_FBE_NODE_3_DEPTH_MaxParameterSize, TIMP018ProcessingFBE_NODE_3_FBE_NODE_3_DEPTH.ToString().Length);

		}

		/// <summary>
		/// Each decoded value goes through its property setter, so clamping and validation apply; a
		/// decoded Q of 7 is rejected and the old Q is kept.
		/// </summary>
		public virtual void SetEPACommandPayload(string payload)
		{
			// One cursor is passed by reference to the three reads, in the same order that
			// GetEPACommandPayload writes the fields, so reordering either method breaks the round
			// trip.
			int currentPosition = 0;
			
			//decimal TIMP018ProcessingFBE_NODE_3_FBE_NODE_3_FCY
			TIMP018ProcessingFBE_NODE_3_FBE_NODE_3_FCY = C1Packet.ConvertStringToNumber(payload, ref currentPosition, TIMP018ProcessingFBE_NODE_3_FBE_NODE_3_FCY_MaxParameterSize);

			//byte TIMP018ProcessingFBE_NODE_3_FBE_NODE_3_Q
			TIMP018ProcessingFBE_NODE_3_FBE_NODE_3_Q = Convert.ToByte(C1Packet.ConvertStringToNumber(payload, ref currentPosition, TIMP018ProcessingFBE_NODE_3_FBE_NODE_3_Q_MaxParameterSize));

			//short TIMP018ProcessingFBE_NODE_3_FBE_NODE_3_DEPTH
			TIMP018ProcessingFBE_NODE_3_FBE_NODE_3_DEPTH = Convert.ToInt16(C1Packet.ConvertStringToNumber(payload, ref currentPosition, TIMP018ProcessingFBE_NODE_3_FBE_NODE_3_DEPTH_MaxParameterSize));

		}

		/// <summary>
		/// Turning notifications off silences every setter, including those run by SetDefaultValues
		/// and SetValues; turning them back on raises nothing for the changes made in between.
		/// </summary>
		public virtual void SetSendNotification(bool send = true) { _SendNotification = send; }



		#region Validation

		protected bool IsValidTIMP018ProcessingFBE_NODE_3_FBE_NODE_3_FCY(decimal timp018processingfbe_node_3_fbe_node_3_fcy)
		{
			bool valid = true;

			// Scales the value by 1000 and rounds it to a whole number with Convert.ToInt64, then
			// requires 20000 to 20000000, which is 20 to 20000 unscaled; for example 1000 becomes
			// 1000000 and passes.
			if(Convert.ToInt64((timp018processingfbe_node_3_fbe_node_3_fcy) * 1000) < Convert.ToInt64(20000000/1000m) || Convert.ToInt64((timp018processingfbe_node_3_fbe_node_3_fcy) * 1000) > Convert.ToInt64(20000000000/1000m))
			{
				valid = false;	// not in Range of MinValue and MaxValue
			}
			else if(Convert.ToInt64((timp018processingfbe_node_3_fbe_node_3_fcy) * 1000) % Convert.ToInt64(10000/1000m) != 0 && timp018processingfbe_node_3_fbe_node_3_fcy != 20000000/1000m)
			{
				valid = false;	// not in Resolution
			}

			return valid;
		} // END IsValidTIMP018ProcessingFBE_NODE_3_FBE_NODE_3_FCY

		protected bool IsValidTIMP018ProcessingFBE_NODE_3_FBE_NODE_3_Q(byte timp018processingfbe_node_3_fbe_node_3_q)
		{
			bool valid = true;

			if(timp018processingfbe_node_3_fbe_node_3_q < 5 || timp018processingfbe_node_3_fbe_node_3_q > 10)
			{
				valid = false;	// not in Range of MinValue and MaxValue
			}
			else if((timp018processingfbe_node_3_fbe_node_3_q - 5) % 5 != 0 && timp018processingfbe_node_3_fbe_node_3_q != 10)
			{
				valid = false;	// not in Resolution
			}

			return valid;
		} // END IsValidTIMP018ProcessingFBE_NODE_3_FBE_NODE_3_Q

		protected bool IsValidTIMP018ProcessingFBE_NODE_3_FBE_NODE_3_DEPTH(short timp018processingfbe_node_3_fbe_node_3_depth)
		{
			bool valid = true;

			if(timp018processingfbe_node_3_fbe_node_3_depth < -12 || timp018processingfbe_node_3_fbe_node_3_depth > -3)
			{
				valid = false;	// not in Range of MinValue and MaxValue
			}
			else if((timp018processingfbe_node_3_fbe_node_3_depth - -12) % 3 != 0 && timp018processingfbe_node_3_fbe_node_3_depth != -3)
			{
				valid = false;	// not in Resolution
			}

			return valid;
		} // END IsValidTIMP018ProcessingFBE_NODE_3_FBE_NODE_3_DEPTH

		protected bool IsValidID(uint id)
		{
			bool valid = true;

			// Only values above 4294967040 fail here, so any ID the setter has clamped passes.
			if(id < 0 || id > 4294967040)
			{
				valid = false;	// not in Range of MinValue and MaxValue
			}
			else if(id % 1 != 0 && id != 4294967040)
			{
				valid = false;	// not in Resolution
			}

			return valid;
		} // END IsValidID

		protected bool IsValidRmrLabel(string rmrlabel)
		{
			bool valid = true;

			// Null or more than 255 characters fails; the empty string, which is the default,
			// passes.
			if(rmrlabel == null || rmrlabel.Length < 0 || rmrlabel.Length > 255 )
			{
				valid = false;
			}

			return valid;
		} // END IsValidRmrLabel

		protected bool IsValidRmrType(string rmrtype)
		{
			bool valid = true;

			if(rmrtype == null || rmrtype.Length < 0 || rmrtype.Length > 255 )
			{
				valid = false;
			}

			return valid;
		} // END IsValidRmrType

		#endregion Validation

		#region Property Changed Notification

		public virtual event PropertyChangedEventHandler PropertyChanged;

		/// <summary>
		/// Raises the event only when there are subscribers and notifications are on; handlers run
		/// synchronously on the thread that set the property.
		/// </summary>
		protected virtual void OnPropertyChanged(string name)
		{
			if(PropertyChanged != null && _SendNotification)
			{
				if(_SendNotification)
				{
					PropertyChanged(this, new PropertyChangedEventArgs(name));
				}
			}
		}

		#endregion Property Changed Notification

		/// <summary>
		/// Sequential layout with Pack = 1 keeps the declared field order with no padding when the
		/// struct is marshalled, and CharSet.Auto chooses the string encoding for marshalling by
		/// platform.
		/// </summary>
		[StructLayout(LayoutKind.Sequential, Pack = 1, CharSet = CharSet.Auto)]
		private struct STIMP018ProcessingFBE_NODE_3
		{
			public decimal TIMP018ProcessingFBE_NODE_3_FBE_NODE_3_FCY;
			public byte TIMP018ProcessingFBE_NODE_3_FBE_NODE_3_Q;
			public short TIMP018ProcessingFBE_NODE_3_FBE_NODE_3_DEPTH;
			public uint ID;
			public string RmrLabel;
			public string RmrType;
		}
	}
}
