/*
 * Holds one processing node's settings in a private struct: three numeric parameters (FCY, Q,
 * DEPTH), an ID and two strings. Each numeric setter first clamps its input to a range. Every
 * setter stores the value only if its matching IsValid… method accepts it, then raises
 * PropertyChanged unless notifications are off. Static metadata gives each parameter a number and
 * a maximum size. The EPA methods use these to write config lines, macro strings and a command
 * payload tagged with sub-block 35. SetEPACommandPayload reads values back in the same FCY, Q,
 * DEPTH order that GetEPACommandPayload writes them.
 */
using System;
using System.ComponentModel;
using System.Runtime.InteropServices;
using System.Xml.Schema;
using System.Xml.Serialization;
using System.Collections.Generic;
using System.Xml.Linq;
using PelreTix;

namespace EPATimpProtocol_V8
{
	public class CTIMP018ProcessingFBE_NODE_15 : INotifyPropertyChanged
	{
		/// <summary>
		/// Backing storage for all six public properties; Equals compares these fields directly
		/// rather than going through the getters.
		/// </summary>
		[StructLayout(LayoutKind.Sequential, CharSet=CharSet.Auto, Pack=1)]
		private struct STIMP018ProcessingFBE_NODE_15
		{
			public decimal TIMP018ProcessingFBE_NODE_15_FBE_NODE_15_FCY;
			public byte TIMP018ProcessingFBE_NODE_15_FBE_NODE_15_Q;
			public short TIMP018ProcessingFBE_NODE_15_FBE_NODE_15_DEPTH;
			public uint ID;
			public string RmrLabel;
			public string RmrType;
		}

		private STIMP018ProcessingFBE_NODE_15 _TIMP018ProcessingFBE_NODE_15;
		protected List<XElement> _UnknownNodes = new List<XElement>();
		protected List<XAttribute> _UnknownAttributes = new List<XAttribute>();

		/// <summary>
		/// When false, setters and OnPropertyChanged raise no PropertyChanged events; it is changed
		/// only through SetSendNotification.
		/// </summary>
		protected bool _SendNotification = true;

		#region constructors
		/// <summary>
		/// The strings are set to empty before SetDefaultValues runs, so they are never null even
		/// if a derived override of that virtual method leaves them alone.
		/// </summary>
		public CTIMP018ProcessingFBE_NODE_15()
		{
			_TIMP018ProcessingFBE_NODE_15.RmrLabel = String.Empty;
			_TIMP018ProcessingFBE_NODE_15.RmrType = String.Empty;
			SetDefaultValues();
		}

		/// <summary>
		/// The chained this() call applies the defaults first, then SetValues copies each value
		/// through the public setters, so the copied values are clamped and validated again; a null
		/// argument fails inside SetValues.
		/// </summary>
		public CTIMP018ProcessingFBE_NODE_15(CTIMP018ProcessingFBE_NODE_15 timp018processingfbe_node_15) : this()
		{
			SetValues(timp018processingfbe_node_15);
		}
		#endregion

		~CTIMP018ProcessingFBE_NODE_15()
		{
		}

		#region properties

		/// <summary>
		/// The setter clamps to 20.000..20000.000 and stores only multiples of 0.01: setting 25000
		/// stores 20000.000, setting 5 stores 20.000, and setting 1000.005 is rejected, leaving the
		/// old value.
		/// </summary>
		public Decimal TIMP018ProcessingFBE_NODE_15_FBE_NODE_15_FCY
		{
			get { return _TIMP018ProcessingFBE_NODE_15.TIMP018ProcessingFBE_NODE_15_FBE_NODE_15_FCY; }
			set
			{
				if (value != _TIMP018ProcessingFBE_NODE_15.TIMP018ProcessingFBE_NODE_15_FBE_NODE_15_FCY)
				{
					decimal check = value;

					if (check > new decimal(20000000, 0, 0, false, 3))
					{
						check = new decimal(20000000, 0, 0, false, 3);
					}
					if (check < new decimal(20000, 0, 0, false, 3))
					{
						check = new decimal(20000, 0, 0, false, 3);
					}
					// A clamped value can still fail the step check, and then the stored value
					// silently stays as it was.
					if (IsValidTIMP018ProcessingFBE_NODE_15_FBE_NODE_15_FCY(check))
					{
						_TIMP018ProcessingFBE_NODE_15.TIMP018ProcessingFBE_NODE_15_FBE_NODE_15_FCY = check;
					}
				}
				// The event fires even when the value was unchanged or rejected, so listeners must
				// not assume the stored value changed.
				if (_SendNotification)
				{
					OnPropertyChanged("TIMP018ProcessingFBE_NODE_15_FBE_NODE_15_FCY");
				}
			}
		}

		/// <summary>
		/// Clamped to 5..10, but the validator accepts only 5 and 10: setting 12 stores 10, while
		/// setting 7 stays 7 after clamping, fails the step check and is discarded.
		/// </summary>
		public byte TIMP018ProcessingFBE_NODE_15_FBE_NODE_15_Q
		{
			get { return _TIMP018ProcessingFBE_NODE_15.TIMP018ProcessingFBE_NODE_15_FBE_NODE_15_Q; }
			set
			{
				if (value != _TIMP018ProcessingFBE_NODE_15.TIMP018ProcessingFBE_NODE_15_FBE_NODE_15_Q)
				{
					byte check = value;

					if (check > 10)
					{
						check = 10;
					}
					if (check < 5)
					{
						check = 5;
					}
					if (IsValidTIMP018ProcessingFBE_NODE_15_FBE_NODE_15_Q(check))
					{
						_TIMP018ProcessingFBE_NODE_15.TIMP018ProcessingFBE_NODE_15_FBE_NODE_15_Q = check;
					}
				}
				if (_SendNotification)
				{
					OnPropertyChanged("TIMP018ProcessingFBE_NODE_15_FBE_NODE_15_Q");
				}
			}
		}

		/// <summary>
		/// Clamped to -12..-3, and only -12, -9, -6 and -3 are accepted: setting 0 stores -3, while
		/// -7 gives (-7 + 12) % 3 = 2 and is rejected.
		/// </summary>
		public short TIMP018ProcessingFBE_NODE_15_FBE_NODE_15_DEPTH
		{
			get { return _TIMP018ProcessingFBE_NODE_15.TIMP018ProcessingFBE_NODE_15_FBE_NODE_15_DEPTH; }
			set
			{
				if (value != _TIMP018ProcessingFBE_NODE_15.TIMP018ProcessingFBE_NODE_15_FBE_NODE_15_DEPTH)
				{
					short check = value;

					if (check > -3)
					{
						check = -3;
					}
					if (check < -12)
					{
						check = -12;
					}
					if (IsValidTIMP018ProcessingFBE_NODE_15_FBE_NODE_15_DEPTH(check))
					{
						_TIMP018ProcessingFBE_NODE_15.TIMP018ProcessingFBE_NODE_15_FBE_NODE_15_DEPTH = check;
					}
				}
				if (_SendNotification)
				{
					OnPropertyChanged("TIMP018ProcessingFBE_NODE_15_FBE_NODE_15_DEPTH");
				}
			}
		}

		/// <summary>
		/// Values above 4294967040 are clamped down to it, for example 4294967295 becomes
		/// 4294967040; any smaller value is accepted.
		/// </summary>
		public uint ID
		{
			get { return _TIMP018ProcessingFBE_NODE_15.ID; }
			set
			{
				if (value != _TIMP018ProcessingFBE_NODE_15.ID)
				{
					uint check = value;

					if (check > 4294967040)
					{
						check = 4294967040;
					}
					if (check < 0)
					{
						check = 0;
					}
					if (IsValidID(check))
					{
						_TIMP018ProcessingFBE_NODE_15.ID = check;
					}
				}
				if (_SendNotification)
				{
					OnPropertyChanged("ID");
				}
			}
		}

		/// <summary>
		/// Unlike the numeric setters there is no clamping; a null or a string longer than 255
		/// characters is ignored and the previous text kept.
		/// </summary>
		public string RmrLabel
		{
			get {	return _TIMP018ProcessingFBE_NODE_15.RmrLabel; }
			set
			{
				if (value != _TIMP018ProcessingFBE_NODE_15.RmrLabel)
				{
					if (IsValidRmrLabel(value))
					{
					        _TIMP018ProcessingFBE_NODE_15.RmrLabel = value;
					}
				}
				if (_SendNotification)
				{
					OnPropertyChanged("RmrLabel");
				}
			}
		}

		/// <summary>
		/// Same rules as RmrLabel: null or more than 255 characters is ignored, anything else is
		/// stored.
		/// </summary>
		public string RmrType
		{
			get {	return _TIMP018ProcessingFBE_NODE_15.RmrType; }
			set
			{
				if (value != _TIMP018ProcessingFBE_NODE_15.RmrType)
				{
					if (IsValidRmrType(value))
					{
					        _TIMP018ProcessingFBE_NODE_15.RmrType = value;
					}
				}
				if (_SendNotification)
				{
					OnPropertyChanged("RmrType");
				}
			}
		}
		#endregion

		#region properties IEC61850 paramaters

		/// <summary>
		/// ParameterNumber values 1, 2 and 3 match the parameter indexes used in the config lines
		/// and the macro switch. MaxParameterSize values feed the payload length and the payload
		/// conversion.
		/// </summary>
		[System.ComponentModel.Browsable(false)]
		public static uint TIMP018ProcessingFBE_NODE_15_FBE_NODE_15_FCY_ParameterNumber
		{
			get { return 1U; }
		}

		[System.ComponentModel.Browsable(false)]
		public static uint TIMP018ProcessingFBE_NODE_15_FBE_NODE_15_FCY_MaxParameterSize
		{
			get { return 10U; }
		}

		[System.ComponentModel.Browsable(false)]
		public static uint TIMP018ProcessingFBE_NODE_15_FBE_NODE_15_FCY_PropertyID
		{
			get { return 1319; }
		}

		[System.ComponentModel.Browsable(false)]
		public static uint TIMP018ProcessingFBE_NODE_15_FBE_NODE_15_Q_ParameterNumber
		{
			get { return 2U; }
		}

		[System.ComponentModel.Browsable(false)]
		public static uint TIMP018ProcessingFBE_NODE_15_FBE_NODE_15_Q_MaxParameterSize
		{
			get { return 3U; }
		}

		[System.ComponentModel.Browsable(false)]
		public static uint TIMP018ProcessingFBE_NODE_15_FBE_NODE_15_Q_PropertyID
		{
			get { return 1320; }
		}

		[System.ComponentModel.Browsable(false)]
		public static uint TIMP018ProcessingFBE_NODE_15_FBE_NODE_15_DEPTH_ParameterNumber
		{
			get { return 3U; }
		}

		[System.ComponentModel.Browsable(false)]
		public static uint TIMP018ProcessingFBE_NODE_15_FBE_NODE_15_DEPTH_MaxParameterSize
		{
			get { return 4U; }
		}

		[System.ComponentModel.Browsable(false)]
		public static uint TIMP018ProcessingFBE_NODE_15_FBE_NODE_15_DEPTH_PropertyID
		{
			get { return 1321; }
		}

		/// <summary>
		/// ID, RmrLabel and RmrType report parameter number 0 and size 0, so they add nothing to
		/// the payload length and are not part of the command payload.
		/// </summary>
		[System.ComponentModel.Browsable(false)]
		public static uint ID_ParameterNumber
		{
			get { return 0U; }
		}

		[System.ComponentModel.Browsable(false)]
		public static uint ID_MaxParameterSize
		{
			get { return 0U; }
		}

		[System.ComponentModel.Browsable(false)]
		public static uint ID_PropertyID
		{
			get { return 5480; }
		}

		[System.ComponentModel.Browsable(false)]
		public static uint RmrLabel_ParameterNumber
		{
			get { return 0U; }
		}

		[System.ComponentModel.Browsable(false)]
		public static uint RmrLabel_MaxParameterSize
		{
			get { return 0U; }
		}

		[System.ComponentModel.Browsable(false)]
		public static uint RmrLabel_PropertyID
		{
			get { return 65538; }
		}

		[System.ComponentModel.Browsable(false)]
		public static uint RmrType_ParameterNumber
		{
			get { return 0U; }
		}

		[System.ComponentModel.Browsable(false)]
		public static uint RmrType_MaxParameterSize
		{
			get { return 0U; }
		}

		[System.ComponentModel.Browsable(false)]
		public static uint RmrType_PropertyID
		{
			get { return 65539; }
		}
		#endregion

		#region methods
		/// <summary>
		/// Goes through the setters, so each default is validated and, while notifications are on,
		/// raises PropertyChanged.
		/// </summary>
		public virtual void SetDefaultValues()
		{
			// 100000 with scale 2 is 1000.00, which passes the step check because 1000.00 * 1000 =
			// 1000000 is divisible by 10.
			TIMP018ProcessingFBE_NODE_15_FBE_NODE_15_FCY = new decimal(100000, 0, 0, false,  2);
			TIMP018ProcessingFBE_NODE_15_FBE_NODE_15_Q = 10;
			TIMP018ProcessingFBE_NODE_15_FBE_NODE_15_DEPTH = -3;
			ID = 0;
			RmrLabel = "";
			RmrType = "";
		}

		/// <summary>
		/// Assignment order matters only for listeners, who see one PropertyChanged per property in
		/// this order; call SetSendNotification(false) first to copy without events.
		/// </summary>
		public void SetValues(CTIMP018ProcessingFBE_NODE_15 timp018processingfbe_node_15)
		{
			TIMP018ProcessingFBE_NODE_15_FBE_NODE_15_FCY = timp018processingfbe_node_15.TIMP018ProcessingFBE_NODE_15_FBE_NODE_15_FCY;
			TIMP018ProcessingFBE_NODE_15_FBE_NODE_15_Q = timp018processingfbe_node_15.TIMP018ProcessingFBE_NODE_15_FBE_NODE_15_Q;
			TIMP018ProcessingFBE_NODE_15_FBE_NODE_15_DEPTH = timp018processingfbe_node_15.TIMP018ProcessingFBE_NODE_15_FBE_NODE_15_DEPTH;
			ID = timp018processingfbe_node_15.ID;
			RmrLabel = timp018processingfbe_node_15.RmrLabel;
			RmrType = timp018processingfbe_node_15.RmrType;
		}

		#region Operators
		/// <summary>
		/// Compares raw stored fields, including ID and both strings, so two nodes with the same
		/// parameters but different IDs are not equal.
		/// </summary>
		public override bool Equals(object other)
		{
			return other is CTIMP018ProcessingFBE_NODE_15 &&
			       _TIMP018ProcessingFBE_NODE_15.TIMP018ProcessingFBE_NODE_15_FBE_NODE_15_FCY == ((CTIMP018ProcessingFBE_NODE_15)other)._TIMP018ProcessingFBE_NODE_15.TIMP018ProcessingFBE_NODE_15_FBE_NODE_15_FCY &&
			       _TIMP018ProcessingFBE_NODE_15.TIMP018ProcessingFBE_NODE_15_FBE_NODE_15_Q == ((CTIMP018ProcessingFBE_NODE_15)other)._TIMP018ProcessingFBE_NODE_15.TIMP018ProcessingFBE_NODE_15_FBE_NODE_15_Q &&
			       _TIMP018ProcessingFBE_NODE_15.TIMP018ProcessingFBE_NODE_15_FBE_NODE_15_DEPTH == ((CTIMP018ProcessingFBE_NODE_15)other)._TIMP018ProcessingFBE_NODE_15.TIMP018ProcessingFBE_NODE_15_FBE_NODE_15_DEPTH &&
			       _TIMP018ProcessingFBE_NODE_15.ID == ((CTIMP018ProcessingFBE_NODE_15)other)._TIMP018ProcessingFBE_NODE_15.ID &&
			       _TIMP018ProcessingFBE_NODE_15.RmrLabel == ((CTIMP018ProcessingFBE_NODE_15)other)._TIMP018ProcessingFBE_NODE_15.RmrLabel &&
			       _TIMP018ProcessingFBE_NODE_15.RmrType == ((CTIMP018ProcessingFBE_NODE_15)other)._TIMP018ProcessingFBE_NODE_15.RmrType ;
		}

		public override int GetHashCode()
		{
			 return base.GetHashCode();
		}
		#endregion

		public virtual bool IsValid()
		{
			return IsValidTIMP018ProcessingFBE_NODE_15_FBE_NODE_15_FCY(_TIMP018ProcessingFBE_NODE_15.TIMP018ProcessingFBE_NODE_15_FBE_NODE_15_FCY) ||
			       IsValidTIMP018ProcessingFBE_NODE_15_FBE_NODE_15_Q(_TIMP018ProcessingFBE_NODE_15.TIMP018ProcessingFBE_NODE_15_FBE_NODE_15_Q) ||
			       IsValidTIMP018ProcessingFBE_NODE_15_FBE_NODE_15_DEPTH(_TIMP018ProcessingFBE_NODE_15.TIMP018ProcessingFBE_NODE_15_FBE_NODE_15_DEPTH) ||
			       IsValidID(_TIMP018ProcessingFBE_NODE_15.ID) ||
			       IsValidRmrLabel(_TIMP018ProcessingFBE_NODE_15.RmrLabel) ||
			       IsValidRmrType(_TIMP018ProcessingFBE_NODE_15.RmrType); 
		}

		/// <summary>
		/// Prefixes every line with the sub-block and ID, e.g. ID 7 gives "35,7," and the FCY line
		/// becomes "35,7,35,1,1000.00" plus CRLF.
		/// </summary>
		public virtual void GetEPAConfigString(ref string configString)
		{
			string configBeginning = string.Format("{0},{1},", 35, ID);
			GetEPAConfigString(configBeginning, ref configString);
		}

		public virtual void GetEPAConfigString(string configBeginning, ref string configString)
		{
			// Appends rather than replaces, so a caller can collect several nodes into one string;
			// the numbers 1 to 3 match the ParameterNumber properties.
			configString += string.Format("{0}{1},{2},{3}\r\n", configBeginning, 35, 1, TIMP018ProcessingFBE_NODE_15_FBE_NODE_15_FCY);
			configString += string.Format("{0}{1},{2},{3}\r\n", configBeginning, 35, 2, TIMP018ProcessingFBE_NODE_15_FBE_NODE_15_Q);
			configString += string.Format("{0}{1},{2},{3}\r\n", configBeginning, 35, 3, TIMP018ProcessingFBE_NODE_15_FBE_NODE_15_DEPTH);
		}

		/// <summary>
		/// Unlike GetEPAConfigString this overwrites configString, yielding just "35,&lt;ID&gt;"
		/// with no line ending.
		/// </summary>
		public virtual void GetEPAGroupConfigString(ref string configString)
		{
			configString = string.Format("{0},{1}", 35, ID);
		}

		/// <summary>
		/// macrostring is cleared first, so any sub-block other than 35 or a parameter number
		/// outside 1 to 3 leaves it empty; the result is "prefix,value", e.g. "P,10" for Q.
		/// </summary>
		public virtual void GetEPAMacroString(string prefix, uint subBlockNumber, uint parameterNumber, ref string macrostring)
		{
			macrostring = string.Empty;
			string commandBeginning = string.Format("{0},{1},{2},", prefix, subBlockNumber, parameterNumber);
			if (subBlockNumber == 35)
			{
				switch(parameterNumber)
				{
					case 1:
						macrostring = string.Format("{0},{1}", prefix, TIMP018ProcessingFBE_NODE_15_FBE_NODE_15_FCY);
						break;
					case 2:
						macrostring = string.Format("{0},{1}", prefix, TIMP018ProcessingFBE_NODE_15_FBE_NODE_15_Q);
						break;
					case 3:
						macrostring = string.Format("{0},{1}", prefix, TIMP018ProcessingFBE_NODE_15_FBE_NODE_15_DEPTH);
						break;
					default:
						break;
				}
			}
		}

		/// <summary>
		/// Sums the declared maximum sizes: 10 + 3 + 4 + 0 = 17, returned as the text "17".
		/// </summary>
		public virtual void GetEPAPayloadLength(ref string payloadLength)
		{
			uint payloadlength = 
				TIMP018ProcessingFBE_NODE_15_FBE_NODE_15_FCY_MaxParameterSize +
				TIMP018ProcessingFBE_NODE_15_FBE_NODE_15_Q_MaxParameterSize +
				TIMP018ProcessingFBE_NODE_15_FBE_NODE_15_DEPTH_MaxParameterSize +
				ID_MaxParameterSize;
			payloadLength = string.Format("{0}", payloadlength);
		}

		/// <summary>
		/// The three values are appended in FCY, Q, DEPTH order, each with its maximum size and its
		/// current text length; SetEPACommandPayload must read them in the same order.
		/// </summary>
		public virtual void GetEPACommandPayload(ref string payload)
		{
			payload += C1Packet.ConvertNumberToString(TIMP018ProcessingFBE_NODE_15_FBE_NODE_15_FCY, TIMP018ProcessingFBE_NODE_15_FBE_NODE_15_FCY_MaxParameterSize, TIMP018ProcessingFBE_NODE_15_FBE_NODE_15_FCY.ToString().Length);
			payload += C1Packet.ConvertNumberToString(TIMP018ProcessingFBE_NODE_15_FBE_NODE_15_Q, TIMP018ProcessingFBE_NODE_15_FBE_NODE_15_Q_MaxParameterSize, TIMP018ProcessingFBE_NODE_15_FBE_NODE_15_Q.ToString().Length);
			payload += C1Packet.ConvertNumberToString(TIMP018ProcessingFBE_NODE_15_FBE_NODE_15_DEPTH, TIMP018ProcessingFBE_NODE_15_FBE_NODE_15_DEPTH_MaxParameterSize, TIMP018ProcessingFBE_NODE_15_FBE_NODE_15_DEPTH.ToString().Length);
		}

		/// <summary>
		/// The same stringLength variable is passed by ref to all three reads, which run in the
		/// order the payload is written.
		/// </summary>
		public virtual void SetEPACommandPayload(string payload)
		{
			int stringLength = 0;
			// Each decoded value goes through the property setter, so it is clamped and validated
			// like any other assignment.
			TIMP018ProcessingFBE_NODE_15_FBE_NODE_15_FCY = C1Packet.ConvertStringToNumber(payload, ref stringLength, TIMP018ProcessingFBE_NODE_15_FBE_NODE_15_FCY_MaxParameterSize);
			TIMP018ProcessingFBE_NODE_15_FBE_NODE_15_Q = System.Convert.ToByte(C1Packet.ConvertStringToNumber(payload, ref stringLength, TIMP018ProcessingFBE_NODE_15_FBE_NODE_15_Q_MaxParameterSize));
			TIMP018ProcessingFBE_NODE_15_FBE_NODE_15_DEPTH = System.Convert.ToInt16(C1Packet.ConvertStringToNumber(payload, ref stringLength, TIMP018ProcessingFBE_NODE_15_FBE_NODE_15_DEPTH_MaxParameterSize));
		}

		/// <summary>
		/// Calling it with no argument turns notifications back on; turning them off affects every
		/// setter until it is turned on again.
		/// </summary>
		public virtual void SetSendNotification(bool send=true)
		{
			_SendNotification = send;
		}

		#region ParameterValidation methods
		/// <summary>
		/// The check multiplies by 1000 and converts to Int64, so the step test is on thousandths:
		/// a remainder modulo 10 other than zero means the value is not a multiple of 0.01.
		/// </summary>
		protected bool IsValidTIMP018ProcessingFBE_NODE_15_FBE_NODE_15_FCY(Decimal timp018processingfbe_node_15_fbe_node_15_fcy)
		{
			bool valid = true;

			//Range (multiplier, offset, minValue, maxValue, stepsize)
			if ((System.Convert.ToInt64(timp018processingfbe_node_15_fbe_node_15_fcy * 1000) < System.Convert.ToInt64(new decimal(20000000, 0, 0, false, 3))) ||
			    ((System.Convert.ToInt64(timp018processingfbe_node_15_fbe_node_15_fcy * 1000) > System.Convert.ToInt64(new decimal(-1474836480, 4, 0, false, 3)))))
			{
				valid = false;
			}
			else if ((System.Convert.ToInt64(timp018processingfbe_node_15_fbe_node_15_fcy * 1000) % System.Convert.ToInt64(new decimal(10000, 0, 0, false, 3)) != 0) && (timp018processingfbe_node_15_fbe_node_15_fcy != new decimal(20000000, 0, 0, false, 3)))
			{
				valid = false;
			}
			return valid;
		}
		/// <summary>
		/// The step test counts from 5 in steps of 5, so within 5..10 only 5 and 10 pass; the
		/// explicit check for 10 keeps the upper bound valid regardless of step.
		/// </summary>
		protected bool IsValidTIMP018ProcessingFBE_NODE_15_FBE_NODE_15_Q(byte timp018processingfbe_node_15_fbe_node_15_q)
		{
			bool valid = true;

			//Range (multiplier, offset, minValue, maxValue, stepsize)
			if ((timp018processingfbe_node_15_fbe_node_15_q < 5) ||
			    (timp018processingfbe_node_15_fbe_node_15_q > 10))
			{
				valid = false;
			}
			else if (((timp018processingfbe_node_15_fbe_node_15_q - 5) % 5 != 0) && (timp018processingfbe_node_15_fbe_node_15_q != 10))
			{
				valid = false;
			}
			return valid;
		}
		/// <summary>
		/// Steps are counted from -12 in threes; subtracting -12 keeps the remainder non-negative
		/// inside the range, e.g. -9 gives 3 % 3 = 0.
		/// </summary>
		protected bool IsValidTIMP018ProcessingFBE_NODE_15_FBE_NODE_15_DEPTH(short timp018processingfbe_node_15_fbe_node_15_depth)
		{
			bool valid = true;

			//Range (multiplier, offset, minValue, maxValue, stepsize)
			if ((timp018processingfbe_node_15_fbe_node_15_depth < -12) ||
			    (timp018processingfbe_node_15_fbe_node_15_depth > -3))
			{
				valid = false;
			}
			else if (((timp018processingfbe_node_15_fbe_node_15_depth - -12) % 3 != 0) && (timp018processingfbe_node_15_fbe_node_15_depth != -3))
			{
				valid = false;
			}
			return valid;
		}
		/// <summary>
		/// The step is 1, so the step test never rejects; only values above 4294967040 fail.
		/// </summary>
		protected bool IsValidID(uint id)
		{
			bool valid = true;

			//Range (multiplier, offset, minValue, maxValue, stepsize)
			if ((id < 0) ||
			    (id > 4294967040))
			{
				valid = false;
			}
			else if ((id % 1 != 0) && (id != 4294967040))
			{
				valid = false;
			}
			return valid;
		}
		/// <summary>
		/// Allows lengths 0 to 255 inclusive, so the empty string set by the constructor is valid.
		/// </summary>
		protected bool IsValidRmrLabel(string rmrlabel)
		{
			bool valid = true;

			if (rmrlabel == null || rmrlabel.Length < 0 || rmrlabel.Length > 255)
			{
				valid = false;
			}
			return valid;
		}
		protected bool IsValidRmrType(string rmrtype)
		{
			bool valid = true;

			if (rmrtype == null || rmrtype.Length < 0 || rmrtype.Length > 255)
			{
				valid = false;
			}
			return valid;
		}
		#endregion

		public virtual event PropertyChangedEventHandler PropertyChanged;
		/// <summary>
		/// Checks the flag again as well as the subscriber list, so derived classes that call this
		/// directly also respect SetSendNotification.
		/// </summary>
		protected virtual void OnPropertyChanged(string name)
		{
			if (null != PropertyChanged && _SendNotification)
			{
				PropertyChanged(this, new PropertyChangedEventArgs(name));
			}
		}
		#endregion
	}
}
