using System;
using System.Collections.Generic;
using System.Linq;
using System.Xml.Linq;
using System.ComponentModel;
using DaldaVan;

namespace EPATimpProtocol_V8
{
	/// <summary>
	/// Holds one microphone expansion unit: an ID, a label and a type of its own, plus twelve
	/// sub-block objects that it creates, copies, compares, serialises and switches notifications
	/// for as a group.
	/// </summary>
	public class CTIMP013D20Microphone_Exp : INotifyPropertyChanged
	{ 
	    public const ushort k_IPID = 33;
		/// <summary>
		/// The layout attributes only affect how this struct is marshalled. Field order here is
		/// kept as declared.
		/// </summary>
		[System.Runtime.InteropServices.StructLayout(System.Runtime.InteropServices.LayoutKind.Sequential, Pack = 1, CharSet = System.Runtime.InteropServices.CharSet.Auto)]
		private struct STIMP013D20Microphone_Exp
		{ 
//////////////////////////////////////////////

			 
			/// <summary>
			/// The ID of the TIMP013D20Microphone_Exp instance.
			/// TIMP013D20Microphone_Exp ID parameter has the following properties (C1 UINT):
			/// ListOfValuesAllowed:NO   AllowValueOutSideLimits:NO minimum value:0 maximum value:4294967040 step:1 default value:0 
			/// </summary>
			public uint ID;

			/// <summary>
			/// Label of the TIMP013D20Microphone_Exp instance.
			/// TIMP013D20Microphone_Exp RmrLabel parameter has the following properties (C1 RMR_LABEL):
			/// length:255 default value: 
			/// </summary>
			public string RmrLabel;

			/// <summary>
			/// Type of the TIMP013D20Microphone_Exp instance.
			/// TIMP013D20Microphone_Exp RmrType parameter has the following properties (C1 RMR_TYPE):
			/// length:255 default value: 
			/// </summary>
			public string RmrType;
		}

		/// <summary>
		/// A value-type holder, so the three scalar settings are copied with this object and never
		/// shared between instances.
		/// </summary>
		private STIMP013D20Microphone_Exp _TIMP013D20Microphone_Exp;
		/// <summary>
		/// Each sub-block is created here so the properties are non-null from the start.
		/// SetDefaultValues and the equality, config and notification methods all dereference them
		/// without a null check.
		/// </summary>
		private CTIMP013D20Microphone_ExpLEVEL _TIMP013D20Microphone_ExpLEVEL = new CTIMP013D20Microphone_ExpLEVEL();
		private CTIMP013D20Microphone_ExpLOCATE _TIMP013D20Microphone_ExpLOCATE = new CTIMP013D20Microphone_ExpLOCATE();
		private CTIMP013D20Microphone_ExpVERSION _TIMP013D20Microphone_ExpVERSION = new CTIMP013D20Microphone_ExpVERSION();
		private CTIMP013D20Microphone_ExpUNIT _TIMP013D20Microphone_ExpUNIT = new CTIMP013D20Microphone_ExpUNIT();
		private CTIMP013D20Microphone_ExpRECEIVER _TIMP013D20Microphone_ExpRECEIVER = new CTIMP013D20Microphone_ExpRECEIVER();
		private CTIMP013D20Microphone_ExpSLOT1 _TIMP013D20Microphone_ExpSLOT1 = new CTIMP013D20Microphone_ExpSLOT1();
		private CTIMP013D20Microphone_ExpSLOT2 _TIMP013D20Microphone_ExpSLOT2 = new CTIMP013D20Microphone_ExpSLOT2();
		private CTIMP013D20Microphone_ExpGPIO_IN1 _TIMP013D20Microphone_ExpGPIO_IN1 = new CTIMP013D20Microphone_ExpGPIO_IN1();
		private CTIMP013D20Microphone_ExpGPIO_IN2 _TIMP013D20Microphone_ExpGPIO_IN2 = new CTIMP013D20Microphone_ExpGPIO_IN2();
		private CTIMP013D20Microphone_ExpGPIO_OUT1 _TIMP013D20Microphone_ExpGPIO_OUT1 = new CTIMP013D20Microphone_ExpGPIO_OUT1();
		private CTIMP013D20Microphone_ExpGPIO_OUT2 _TIMP013D20Microphone_ExpGPIO_OUT2 = new CTIMP013D20Microphone_ExpGPIO_OUT2();
		private CTIMP013D20Microphone_ExpEXP _TIMP013D20Microphone_ExpEXP = new CTIMP013D20Microphone_ExpEXP();


		/// <summary> 
		/// Unknown XML elements inside TIMP013D20Microphone_Exp 
		/// </summary> 
		protected List<XElement> _UnknownNodes = new List<XElement>();

		/// <summary> 
		/// Unknown XML attributes inside TIMP013D20Microphone_Exp 
		/// </summary> 
		protected List<XAttribute> _UnknownAttributes = new List<XAttribute>();

		/// <summary>
		/// Defines whether to send change notifications.
		/// </summary>
		protected bool _SendNotification = true;

		/// <summary>
		/// Constructors
		/// </summary> 
		public CTIMP013D20Microphone_Exp() 
		{ 
			// String members cannot have null as a default value.
			_TIMP013D20Microphone_Exp.RmrLabel = string.Empty;
			// Struct string fields start as null. Setting them to empty first means the getters
			// never return null, even while SetDefaultValues is still running.
			_TIMP013D20Microphone_Exp.RmrType = string.Empty;

			// This runs through the public setters, so PropertyChanged is raised for each scalar
			// during construction. No handler can be attached yet, so nothing is observed.
			SetDefaultValues();
		}
 
		/// <summary>
		/// The source must not be null, because SetValues reads its members directly.
		/// </summary>
		public CTIMP013D20Microphone_Exp(CTIMP013D20Microphone_Exp timp013d20microphone_exp) : this() 
		{ 
			// The defaults from this() are applied first and then overwritten. Every sub-block
			// ends up as a new copy, not a reference to the source's object.
			SetValues(timp013d20microphone_exp);
		} 

        ~CTIMP013D20Microphone_Exp()
        {
        }



		/// <summary>
		/// TIMP013D20Microphone_Exp ID property.
		/// TIMP013D20Microphone_Exp ID parameter has the following properties (C1 UINT):
		/// ListOfValuesAllowed:NO   AllowValueOutSideLimits:NO minimum value:0 maximum value:4294967040 step:1 default value:0 
		/// </summary>
		public uint ID
		{
			// The notification below is raised whenever the setter is called, including when the
			// value is unchanged or was rejected.
			set 
			{
				if (value != _TIMP013D20Microphone_Exp.ID)
				{
					uint valueTemp = value;
					// Values above the limit are clamped, not rejected. For example, 4294967295 is
					// stored as 4294967040.
					if (valueTemp > 4294967040) { valueTemp = 4294967040; }
					if (valueTemp < 0) { valueTemp = 0; }

					// A value that fails validation leaves the previous ID in place without any
					// error.
					if (IsValidID(valueTemp))
					{
						_TIMP013D20Microphone_Exp.ID = valueTemp;
					}    
				}

				if (_SendNotification)
				{
					OnPropertyChanged("ID");
				}
			}
			get 
			{ 
				return _TIMP013D20Microphone_Exp.ID;
			}
		}

		/// <summary>
		/// TIMP013D20Microphone_Exp RmrLabel property.
		/// TIMP013D20Microphone_Exp RmrLabel parameter has the following properties (C1 RMR_LABEL):
		/// length:255 default value: 
		/// </summary>
		public string RmrLabel
		{
			set 
			{
				// The comparison is ordinal, so a change of letter case counts as a change.
				if (value != _TIMP013D20Microphone_Exp.RmrLabel)
				{
					string rmrlabelTemp = value; 
					// A null label, or one longer than 255 characters, is ignored and the old
					// label kept. Unlike ID, nothing is truncated.
					if (IsValidRmrLabel(rmrlabelTemp))
					{
						_TIMP013D20Microphone_Exp.RmrLabel = rmrlabelTemp;
					}
				}

				// The notification is raised even when the value was rejected, so a bound view
				// re-reads and shows the value actually kept.
				if (_SendNotification)
				{
					OnPropertyChanged("RmrLabel");
				}
			}
			get 
			{ 
				return _TIMP013D20Microphone_Exp.RmrLabel;
			}
		}

		/// <summary>
		/// TIMP013D20Microphone_Exp RmrType property.
		/// TIMP013D20Microphone_Exp RmrType parameter has the following properties (C1 RMR_TYPE):
		/// length:255 default value: 
		/// </summary>
		public string RmrType
		{
			set 
			{
				if (value != _TIMP013D20Microphone_Exp.RmrType)
				{
					string rmrtypeTemp = value; 
					// The same rule as the label applies: null or more than 255 characters leaves
					// the current type unchanged.
					if (IsValidRmrType(rmrtypeTemp))
					{
						_TIMP013D20Microphone_Exp.RmrType = rmrtypeTemp;
					}
				}

				// This fires on every assignment, whether or not the stored value changed.
				if (_SendNotification)
				{
					OnPropertyChanged("RmrType");
				}
			}
			get 
			{ 
				return _TIMP013D20Microphone_Exp.RmrType;
			}
		}


		/// <summary> 
		/// TIMP013D20Microphone_ExpLEVEL property. 
		/// </summary> 
		public CTIMP013D20Microphone_ExpLEVEL TIMP013D20Microphone_ExpLEVEL
		{ 
			// Replacing a sub-block raises no PropertyChanged event and performs no null check. A
			// null here makes Equals, SetDefaultValues, the config methods and SetSendNotification
			// throw later.
			set
			{
				// The new object does not inherit this object's notification setting. Call
				// SetSendNotification again after replacing it if that matters.
				_TIMP013D20Microphone_ExpLEVEL = value;
			} 
			get 
			{ 
				return _TIMP013D20Microphone_ExpLEVEL;
			} 
		} 

		/// <summary> 
		/// TIMP013D20Microphone_ExpLOCATE property. 
		/// </summary> 
		public CTIMP013D20Microphone_ExpLOCATE TIMP013D20Microphone_ExpLOCATE
		{ 
			set
			{
				_TIMP013D20Microphone_ExpLOCATE = value;
			} 
			get 
			{ 
				return _TIMP013D20Microphone_ExpLOCATE;
			} 
		} 

		/// <summary> 
		/// TIMP013D20Microphone_ExpVERSION property. 
		/// </summary> 
		public CTIMP013D20Microphone_ExpVERSION TIMP013D20Microphone_ExpVERSION
		{ 
			set
			{
				_TIMP013D20Microphone_ExpVERSION = value;
			} 
			get 
			{ 
				return _TIMP013D20Microphone_ExpVERSION;
			} 
		} 

		/// <summary> 
		/// TIMP013D20Microphone_ExpUNIT property. 
		/// </summary> 
		public CTIMP013D20Microphone_ExpUNIT TIMP013D20Microphone_ExpUNIT
		{ 
			set
			{
				_TIMP013D20Microphone_ExpUNIT = value;
			} 
			get 
			{ 
				return _TIMP013D20Microphone_ExpUNIT;
			} 
		} 

		/// <summary> 
		/// TIMP013D20Microphone_ExpRECEIVER property. 
		/// </summary> 
		public CTIMP013D20Microphone_ExpRECEIVER TIMP013D20Microphone_ExpRECEIVER
		{ 
			set
			{
				_TIMP013D20Microphone_ExpRECEIVER = value;
			} 
			get 
			{ 
				return _TIMP013D20Microphone_ExpRECEIVER;
			} 
		} 

		/// <summary> 
		/// TIMP013D20Microphone_ExpSLOT1 property. 
		/// </summary> 
		public CTIMP013D20Microphone_ExpSLOT1 TIMP013D20Microphone_ExpSLOT1
		{ 
			set
			{
				_TIMP013D20Microphone_ExpSLOT1 = value;
			} 
			get 
			{ 
				return _TIMP013D20Microphone_ExpSLOT1;
			} 
		} 

		/// <summary> 
		/// TIMP013D20Microphone_ExpSLOT2 property. 
		/// </summary> 
		public CTIMP013D20Microphone_ExpSLOT2 TIMP013D20Microphone_ExpSLOT2
		{ 
			set
			{
				_TIMP013D20Microphone_ExpSLOT2 = value;
			} 
			get 
			{ 
				return _TIMP013D20Microphone_ExpSLOT2;
			} 
		} 

		/// <summary> 
		/// TIMP013D20Microphone_ExpGPIO_IN1 property. 
		/// </summary> 
		public CTIMP013D20Microphone_ExpGPIO_IN1 TIMP013D20Microphone_ExpGPIO_IN1
		{ 
			set
			{
				_TIMP013D20Microphone_ExpGPIO_IN1 = value;
			} 
			get 
			{ 
				return _TIMP013D20Microphone_ExpGPIO_IN1;
			} 
		} 

		/// <summary> 
		/// TIMP013D20Microphone_ExpGPIO_IN2 property. 
		/// </summary> 
		public CTIMP013D20Microphone_ExpGPIO_IN2 TIMP013D20Microphone_ExpGPIO_IN2
		{ 
			set
			{
				_TIMP013D20Microphone_ExpGPIO_IN2 = value;
			} 
			get 
			{ 
				return _TIMP013D20Microphone_ExpGPIO_IN2;
			} 
		} 

		/// <summary> 
		/// TIMP013D20Microphone_ExpGPIO_OUT1 property. 
		/// </summary> 
		public CTIMP013D20Microphone_ExpGPIO_OUT1 TIMP013D20Microphone_ExpGPIO_OUT1
		{ 
			set
			{
				_TIMP013D20Microphone_ExpGPIO_OUT1 = value;
			} 
			get 
			{ 
				return _TIMP013D20Microphone_ExpGPIO_OUT1;
			} 
		} 

		/// <summary> 
		/// TIMP013D20Microphone_ExpGPIO_OUT2 property. 
		/// </summary> 
		public CTIMP013D20Microphone_ExpGPIO_OUT2 TIMP013D20Microphone_ExpGPIO_OUT2
		{ 
			set
			{
				_TIMP013D20Microphone_ExpGPIO_OUT2 = value;
			} 
			get 
			{ 
				return _TIMP013D20Microphone_ExpGPIO_OUT2;
			} 
		} 

		/// <summary> 
		/// TIMP013D20Microphone_ExpEXP property. 
		/// </summary> 
		public CTIMP013D20Microphone_ExpEXP TIMP013D20Microphone_ExpEXP
		{ 
			set
			{
				_TIMP013D20Microphone_ExpEXP = value;
			} 
			get 
			{ 
				return _TIMP013D20Microphone_ExpEXP;
			} 
		} 
		/// <summary>
		/// Accessor for the number of the TIMP013D20Microphone_Exp ID parameter.
		/// </summary>
		public static uint ID_ParameterNumber 
		{
			get { return 0; }
		}
		/// <summary>
		/// Accessor for the payload size of the TIMP013D20Microphone_Exp ID parameter.
		/// </summary>
		public static uint ID_MaxParameterSize 
		{
			// Because this is 0, GetEPAPayloadLength always reports "0".
			get { return 0; } 
		}
		/// <summary>
		/// Accessor for the property ID of the TIMP013D20Microphone_Exp ID parameter.
		/// </summary>
		public static uint ID_PropertyID
		{
			// A fixed protocol property ID for this parameter. It is the same for every instance.
			get { return 5480; }
		}
		/// <summary>
		/// Accessor for the number of the TIMP013D20Microphone_Exp RmrLabel parameter.
		/// </summary>
		public static uint RmrLabel_ParameterNumber 
		{
			get { return 0; }
		}
		/// <summary>
		/// Accessor for the payload size of the TIMP013D20Microphone_Exp RmrLabel parameter.
		/// </summary>
		public static uint RmrLabel_MaxParameterSize 
		{
			get { return 0; } 
		}
		/// <summary>
		/// Accessor for the property ID of the TIMP013D20Microphone_Exp RmrLabel parameter.
		/// </summary>
		public static uint RmrLabel_PropertyID
		{
			get { return 65538; }
		}
		/// <summary>
		/// Accessor for the number of the TIMP013D20Microphone_Exp RmrType parameter.
		/// </summary>
		public static uint RmrType_ParameterNumber 
		{
			get { return 0; }
		}
		/// <summary>
		/// Accessor for the payload size of the TIMP013D20Microphone_Exp RmrType parameter.
		/// </summary>
		public static uint RmrType_MaxParameterSize 
		{
			get { return 0; } 
		}
		/// <summary>
		/// Accessor for the property ID of the TIMP013D20Microphone_Exp RmrType parameter.
		/// </summary>
		public static uint RmrType_PropertyID
		{
			get { return 65539; }
		}


		/// <summary>
		/// Sets the default values.
		/// ID type:DVT_UINT .
		///  RmrLabel type:DVT_STRING .
		///  RmrType type:DVT_STRING .
		/// </summary>
		public virtual void SetDefaultValues()
		{
			// These assignments go through the setters, so they raise PropertyChanged unless
			// notifications are switched off.
			ID = 0;
			RmrLabel = "";
			RmrType = "";
			TIMP013D20Microphone_ExpLEVEL.SetDefaultValues();
			// Each sub-block is reset first and its ID is then forced to 1. Reversing the two
			// calls would let the reset overwrite the ID.
			TIMP013D20Microphone_ExpLEVEL.ID = 1;
			TIMP013D20Microphone_ExpLOCATE.SetDefaultValues();
			TIMP013D20Microphone_ExpLOCATE.ID = 1;
			TIMP013D20Microphone_ExpVERSION.SetDefaultValues();
			TIMP013D20Microphone_ExpVERSION.ID = 1;
			TIMP013D20Microphone_ExpUNIT.SetDefaultValues();
			TIMP013D20Microphone_ExpUNIT.ID = 1;
			TIMP013D20Microphone_ExpRECEIVER.SetDefaultValues();
			TIMP013D20Microphone_ExpRECEIVER.ID = 1;
			TIMP013D20Microphone_ExpSLOT1.SetDefaultValues();
			TIMP013D20Microphone_ExpSLOT1.ID = 1;
			TIMP013D20Microphone_ExpSLOT2.SetDefaultValues();
			TIMP013D20Microphone_ExpSLOT2.ID = 1;
			TIMP013D20Microphone_ExpGPIO_IN1.SetDefaultValues();
			TIMP013D20Microphone_ExpGPIO_IN1.ID = 1;
			TIMP013D20Microphone_ExpGPIO_IN2.SetDefaultValues();
			TIMP013D20Microphone_ExpGPIO_IN2.ID = 1;
			TIMP013D20Microphone_ExpGPIO_OUT1.SetDefaultValues();
			TIMP013D20Microphone_ExpGPIO_OUT1.ID = 1;
			TIMP013D20Microphone_ExpGPIO_OUT2.SetDefaultValues();
			TIMP013D20Microphone_ExpGPIO_OUT2.ID = 1;
			TIMP013D20Microphone_ExpEXP.SetDefaultValues();
			TIMP013D20Microphone_ExpEXP.ID = 1;
		}

		/// <summary>
		/// Sets the value from a TIMP013D20Microphone_Exp.
		/// </summary>
		/// <param name="timp013d20microphone_exp">TIMP013D20Microphone_Exp.</param>
		public void SetValues(CTIMP013D20Microphone_Exp timp013d20microphone_exp)
		{
			// The scalar values pass through the same clamping and validation as any other
			// assignment, so the copy follows the same rules.
			ID = timp013d20microphone_exp.ID; 
			RmrLabel = timp013d20microphone_exp.RmrLabel; 
			RmrType = timp013d20microphone_exp.RmrType; 
			// Each sub-block is replaced by a new copy of the source's one. Handlers attached to
			// the old sub-block objects stay on the discarded instances and no longer see changes.
			TIMP013D20Microphone_ExpLEVEL = new CTIMP013D20Microphone_ExpLEVEL(timp013d20microphone_exp.TIMP013D20Microphone_ExpLEVEL); 
			TIMP013D20Microphone_ExpLOCATE = new CTIMP013D20Microphone_ExpLOCATE(timp013d20microphone_exp.TIMP013D20Microphone_ExpLOCATE); 
			TIMP013D20Microphone_ExpVERSION = new CTIMP013D20Microphone_ExpVERSION(timp013d20microphone_exp.TIMP013D20Microphone_ExpVERSION); 
			TIMP013D20Microphone_ExpUNIT = new CTIMP013D20Microphone_ExpUNIT(timp013d20microphone_exp.TIMP013D20Microphone_ExpUNIT); 
			TIMP013D20Microphone_ExpRECEIVER = new CTIMP013D20Microphone_ExpRECEIVER(timp013d20microphone_exp.TIMP013D20Microphone_ExpRECEIVER); 
			TIMP013D20Microphone_ExpSLOT1 = new CTIMP013D20Microphone_ExpSLOT1(timp013d20microphone_exp.TIMP013D20Microphone_ExpSLOT1); 
			TIMP013D20Microphone_ExpSLOT2 = new CTIMP013D20Microphone_ExpSLOT2(timp013d20microphone_exp.TIMP013D20Microphone_ExpSLOT2); 
			TIMP013D20Microphone_ExpGPIO_IN1 = new CTIMP013D20Microphone_ExpGPIO_IN1(timp013d20microphone_exp.TIMP013D20Microphone_ExpGPIO_IN1); 
			TIMP013D20Microphone_ExpGPIO_IN2 = new CTIMP013D20Microphone_ExpGPIO_IN2(timp013d20microphone_exp.TIMP013D20Microphone_ExpGPIO_IN2); 
			TIMP013D20Microphone_ExpGPIO_OUT1 = new CTIMP013D20Microphone_ExpGPIO_OUT1(timp013d20microphone_exp.TIMP013D20Microphone_ExpGPIO_OUT1); 
			TIMP013D20Microphone_ExpGPIO_OUT2 = new CTIMP013D20Microphone_ExpGPIO_OUT2(timp013d20microphone_exp.TIMP013D20Microphone_ExpGPIO_OUT2); 
			TIMP013D20Microphone_ExpEXP = new CTIMP013D20Microphone_ExpEXP(timp013d20microphone_exp.TIMP013D20Microphone_ExpEXP); 

		}

		/// <summary> 
		/// Compares the value to another TIMP013D20Microphone_Exp. 
		/// </summary> 
		/// <param name="other">The other TIMP013D20Microphone_Exp.</param> 
		/// <returns>true if equal.</returns> 
		public override bool Equals(Object other) 
		{ 
			
			// Equality covers the three scalars and all twelve sub-blocks. Strings compare
			// ordinally, and a null sub-block on this side would throw.
			return ((other is CTIMP013D20Microphone_Exp) && (_TIMP013D20Microphone_Exp.ID == ((CTIMP013D20Microphone_Exp)other)._TIMP013D20Microphone_Exp.ID) 
			 && (_TIMP013D20Microphone_Exp.RmrLabel == ((CTIMP013D20Microphone_Exp)other)._TIMP013D20Microphone_Exp.RmrLabel) 
&& (_TIMP013D20Microphone_Exp.RmrType == ((CTIMP013D20Microphone_Exp)other)._TIMP013D20Microphone_Exp.RmrType) 
&& _TIMP013D20Microphone_ExpLEVEL.Equals(((CTIMP013D20Microphone_Exp)other)._TIMP013D20Microphone_ExpLEVEL) 
&& _TIMP013D20Microphone_ExpLOCATE.Equals(((CTIMP013D20Microphone_Exp)other)._TIMP013D20Microphone_ExpLOCATE) 
&& _TIMP013D20Microphone_ExpVERSION.Equals(((CTIMP013D20Microphone_Exp)other)._TIMP013D20Microphone_ExpVERSION) 
&& _TIMP013D20Microphone_ExpUNIT.Equals(((CTIMP013D20Microphone_Exp)other)._TIMP013D20Microphone_ExpUNIT) 
&& _TIMP013D20Microphone_ExpRECEIVER.Equals(((CTIMP013D20Microphone_Exp)other)._TIMP013D20Microphone_ExpRECEIVER) 
&& _TIMP013D20Microphone_ExpSLOT1.Equals(((CTIMP013D20Microphone_Exp)other)._TIMP013D20Microphone_ExpSLOT1) 
&& _TIMP013D20Microphone_ExpSLOT2.Equals(((CTIMP013D20Microphone_Exp)other)._TIMP013D20Microphone_ExpSLOT2) 
&& _TIMP013D20Microphone_ExpGPIO_IN1.Equals(((CTIMP013D20Microphone_Exp)other)._TIMP013D20Microphone_ExpGPIO_IN1) 
&& _TIMP013D20Microphone_ExpGPIO_IN2.Equals(((CTIMP013D20Microphone_Exp)other)._TIMP013D20Microphone_ExpGPIO_IN2) 
&& _TIMP013D20Microphone_ExpGPIO_OUT1.Equals(((CTIMP013D20Microphone_Exp)other)._TIMP013D20Microphone_ExpGPIO_OUT1) 
&& _TIMP013D20Microphone_ExpGPIO_OUT2.Equals(((CTIMP013D20Microphone_Exp)other)._TIMP013D20Microphone_ExpGPIO_OUT2) 
&& _TIMP013D20Microphone_ExpEXP.Equals(((CTIMP013D20Microphone_Exp)other)._TIMP013D20Microphone_ExpEXP) 
			);
		}

		/// <summary>
		/// Hash function.
		/// </summary>
		/// <returns></returns>
		public override int GetHashCode()
		{
			// This hash is identity-based, so two objects that Equals reports as equal can still
			// hash differently in dictionaries and sets.
			return base.GetHashCode();
		}

		/// <summary>
		/// Returns true if at least one TIMP013D20Microphone_Exp parameters are valid.
		/// </summary>
		/// <returns>True if valid.</returns>
		public virtual bool IsValid()
		{
			// The checks are joined with OR, so a single valid parameter is enough for this to
			// return true.
			return (
				IsValidID(_TIMP013D20Microphone_Exp.ID) || 
				IsValidRmrLabel(_TIMP013D20Microphone_Exp.RmrLabel) || 
				IsValidRmrType(_TIMP013D20Microphone_Exp.RmrType) 
			);
		}
    
		/// <summary>
		/// Main GetEPAConfigString
		/// </summary>
		/// <returns></returns>
		public virtual void GetEPAConfigString(ref string configString) 
		{ 
			// The shared prefix is "subblock,ID,". For example, with an enum value of 33 and an ID
			// of 5 it becomes "33,5,".
			string configBeginning = string.Format("{0},{1},", (ushort)33, ID);
			// This object's own overload adds nothing, so all configuration text comes from the
			// sub-blocks.
			GetEPAConfigString(configBeginning, ref configString);
			// Each sub-block receives the same prefix and works on the same string. The order of
			// these calls sets the order of their output.
			_TIMP013D20Microphone_ExpLEVEL.GetEPAConfigString(configBeginning, ref configString); 
			_TIMP013D20Microphone_ExpLOCATE.GetEPAConfigString(configBeginning, ref configString); 
			_TIMP013D20Microphone_ExpVERSION.GetEPAConfigString(configBeginning, ref configString); 
			_TIMP013D20Microphone_ExpUNIT.GetEPAConfigString(configBeginning, ref configString); 
			_TIMP013D20Microphone_ExpRECEIVER.GetEPAConfigString(configBeginning, ref configString); 
			_TIMP013D20Microphone_ExpSLOT1.GetEPAConfigString(configBeginning, ref configString); 
			_TIMP013D20Microphone_ExpSLOT2.GetEPAConfigString(configBeginning, ref configString); 
			_TIMP013D20Microphone_ExpGPIO_IN1.GetEPAConfigString(configBeginning, ref configString); 
			_TIMP013D20Microphone_ExpGPIO_IN2.GetEPAConfigString(configBeginning, ref configString); 
			_TIMP013D20Microphone_ExpGPIO_OUT1.GetEPAConfigString(configBeginning, ref configString); 
			_TIMP013D20Microphone_ExpGPIO_OUT2.GetEPAConfigString(configBeginning, ref configString); 
			_TIMP013D20Microphone_ExpEXP.GetEPAConfigString(configBeginning, ref configString); 
 
		}

        /// <summary>
        /// Get a sub-configuration as EPA string for one TIMP013D20Microphone
        /// </summary>
        /// <param name="configBeginning">Beginning of the configuration line.</param>
        /// <param name="configString">Configuration string.</param>
        public virtual void GetEPAConfigString(string configBeginning, ref string configString)
        {
        }

		/// <summary>
		/// Get a TIMP013D20Microphone_Exp
		/// </summary>
		/// <returns></returns>
		public virtual void GetEPAGroupConfigString(ref string configString) 
		{ 
			// This overwrites configString instead of appending to it, and unlike the config
			// prefix it has no trailing comma.
			configString = string.Format("{0},{1}", (ushort)33, ID);
		}

		/// <summary>
		/// Get a single parameter macro as EPA command
		/// </summary>
		/// <returns></returns>
		public virtual void GetEPAMacroString(string prefix, uint subBlockNumber, uint parameterNumber, ref string macrostring) 
		{
			// The output is cleared first, so an unknown sub-block number, or this block's own
			// number, returns an empty string.
			macrostring = string.Empty;
			//////////////////////////
			// Add prefix
			string prefixMacrostring = string.Format("{0},{1},{2},", prefix, subBlockNumber, parameterNumber);
			switch (subBlockNumber)
			{
			// Unknown sub-block numbers leave macrostring empty.
			default:
				return;
			// The case labels come from the same enum and must stay distinct, because C# rejects
			// duplicate case values at compile time.
			case 33:
			{
				//////////////////////////
				// subBlockNumber=33 : TIMP013D20Microphone_Exp 
				//////////////////////////
			}
			break;
			//////////////////////////
			// subBlockNumber=1: TIMP013D20Microphone_ExpLEVEL 
			case 1:
				// Only the parameter number is checked by the sub-block. This method only picks
				// the target by sub-block number.
				_TIMP013D20Microphone_ExpLEVEL.GetEPAMacroString(prefixMacrostring, subBlockNumber, parameterNumber, ref macrostring); 
				break;
			//////////////////////////
			// subBlockNumber=2: TIMP013D20Microphone_ExpLOCATE 
			case 2:
				_TIMP013D20Microphone_ExpLOCATE.GetEPAMacroString(prefixMacrostring, subBlockNumber, parameterNumber, ref macrostring); 
				break;
			//////////////////////////
			// subBlockNumber=3: TIMP013D20Microphone_ExpVERSION 
			case 3:
				_TIMP013D20Microphone_ExpVERSION.GetEPAMacroString(prefixMacrostring, subBlockNumber, parameterNumber, ref macrostring); 
				break;
			//////////////////////////
			// subBlockNumber=4: TIMP013D20Microphone_ExpUNIT 
			case 4:
				_TIMP013D20Microphone_ExpUNIT.GetEPAMacroString(prefixMacrostring, subBlockNumber, parameterNumber, ref macrostring); 
				break;
			//////////////////////////
			// subBlockNumber=5: TIMP013D20Microphone_ExpRECEIVER 
			case 5:
				_TIMP013D20Microphone_ExpRECEIVER.GetEPAMacroString(prefixMacrostring, subBlockNumber, parameterNumber, ref macrostring); 
				break;
			//////////////////////////
			// subBlockNumber=6: TIMP013D20Microphone_ExpSLOT1 
			case 6:
				_TIMP013D20Microphone_ExpSLOT1.GetEPAMacroString(prefixMacrostring, subBlockNumber, parameterNumber, ref macrostring); 
				break;
			//////////////////////////
			// subBlockNumber=7: TIMP013D20Microphone_ExpSLOT2 
			case 7:
				_TIMP013D20Microphone_ExpSLOT2.GetEPAMacroString(prefixMacrostring, subBlockNumber, parameterNumber, ref macrostring); 
				break;
			//////////////////////////
			// subBlockNumber=8: TIMP013D20Microphone_ExpGPIO_IN1 
			case 8:
				_TIMP013D20Microphone_ExpGPIO_IN1.GetEPAMacroString(prefixMacrostring, subBlockNumber, parameterNumber, ref macrostring); 
				break;
			//////////////////////////
			// subBlockNumber=9: TIMP013D20Microphone_ExpGPIO_IN2 
			case 9:
				_TIMP013D20Microphone_ExpGPIO_IN2.GetEPAMacroString(prefixMacrostring, subBlockNumber, parameterNumber, ref macrostring); 
				break;
			//////////////////////////
			// subBlockNumber=10: TIMP013D20Microphone_ExpGPIO_OUT1 
			case 10:
				_TIMP013D20Microphone_ExpGPIO_OUT1.GetEPAMacroString(prefixMacrostring, subBlockNumber, parameterNumber, ref macrostring); 
				break;
			//////////////////////////
			// subBlockNumber=11: TIMP013D20Microphone_ExpGPIO_OUT2 
			case 11:
				_TIMP013D20Microphone_ExpGPIO_OUT2.GetEPAMacroString(prefixMacrostring, subBlockNumber, parameterNumber, ref macrostring); 
				break;
			//////////////////////////
			// subBlockNumber=12: TIMP013D20Microphone_ExpEXP 
			case 12:
				_TIMP013D20Microphone_ExpEXP.GetEPAMacroString(prefixMacrostring, subBlockNumber, parameterNumber, ref macrostring); 
				break;
			}
		}
		/// <summary>
		/// Get payload length of a command as an EPA string
		/// </summary>
		/// <returns></returns>
		public virtual void GetEPAPayloadLength(ref string payloadLength) 
		{
			// The size comes from the static accessor, not from any current value.
			uint sizeExp = ID_MaxParameterSize; 
			payloadLength = string.Format("{0}", sizeExp);
		}
		/// <summary>
		/// Everything as an EPA string
		/// </summary>
		/// <returns></returns>
		public virtual void GetEPACommandPayload(ref string payload) 
		{ 

		}
		/// <summary>
		/// Set the contents from an EPA string
		/// </summary>
		/// <returns></returns>
		public virtual void SetEPACommandPayload(string payload) 
		{
		}

		/// <summary>
		/// Set whether when setting properties, to actually send changes
		/// </summary>
		/// <param name="send">Boolean. Default is <c>true</c></param>
		public virtual void SetSendNotification(bool send=true)
		{
			// The flag is stored before it is passed to the sub-blocks. Only the twelve objects
			// present now receive it.
			_SendNotification = send;
			_TIMP013D20Microphone_ExpLEVEL.SetSendNotification(send); 
			_TIMP013D20Microphone_ExpLOCATE.SetSendNotification(send); 
			_TIMP013D20Microphone_ExpVERSION.SetSendNotification(send); 
			_TIMP013D20Microphone_ExpUNIT.SetSendNotification(send); 
			_TIMP013D20Microphone_ExpRECEIVER.SetSendNotification(send); 
			_TIMP013D20Microphone_ExpSLOT1.SetSendNotification(send); 
			_TIMP013D20Microphone_ExpSLOT2.SetSendNotification(send); 
			_TIMP013D20Microphone_ExpGPIO_IN1.SetSendNotification(send); 
			_TIMP013D20Microphone_ExpGPIO_IN2.SetSendNotification(send); 
			_TIMP013D20Microphone_ExpGPIO_OUT1.SetSendNotification(send); 
			_TIMP013D20Microphone_ExpGPIO_OUT2.SetSendNotification(send); 
			_TIMP013D20Microphone_ExpEXP.SetSendNotification(send); 
		}

		/// <summary>
		/// Checks whether ID value is valid.
		/// TIMP013D20Microphone_Exp ID parameter has the following properties (C1 UINT):
		/// ListOfValuesAllowed:NO   AllowValueOutSideLimits:NO minimum value:0 maximum value:4294967040 step:1 default value:0 
		/// </summary>
		/// <param name="id">ID to validate</param>
		/// <returns>True if valid</returns>
		protected bool IsValidID(uint id)
		{
			bool ret = true;
 
			// The upper bound matches the clamp in the ID setter, so any clamped value passes.
			if ((id < 0) || (id > 4294967040))
			{
				ret = false;
			}
			// STEP
			else if (id%1 != 0 && id != 4294967040)
			{
				ret = false;
			}

			return ret;
		}

		/// <summary>
		/// Checks whether RmrLabel value is valid.
		/// TIMP013D20Microphone_Exp RmrLabel parameter has the following properties (C1 RMR_LABEL):
		/// length:255 default value: 
		/// </summary>
		/// <param name="rmrlabel">RmrLabel to validate</param>
		/// <returns>True if valid</returns>
		protected bool IsValidRmrLabel(string rmrlabel)
		{
			bool ret = true;
 
			// An empty string passes, and it is the default value.
			if (rmrlabel == null || rmrlabel.Length < 0 || rmrlabel.Length > 255)
			{
				ret = false;
			}

			return ret;
		}

		/// <summary>
		/// Checks whether RmrType value is valid.
		/// TIMP013D20Microphone_Exp RmrType parameter has the following properties (C1 RMR_TYPE):
		/// length:255 default value: 
		/// </summary>
		/// <param name="rmrtype">RmrType to validate</param>
		/// <returns>True if valid</returns>
		protected bool IsValidRmrType(string rmrtype)
		{
			bool ret = true;
 
			// The same length limit as RmrLabel applies: 0 to 255 characters, with null rejected.
			if (rmrtype == null || rmrtype.Length < 0 || rmrtype.Length > 255)
			{
				ret = false;
			}

			return ret;
		}
		/// <summary>
		/// Compare child property values for equality
		/// </summary>
		/// <param name="other">The other property type to compare to</param>
		/// <returns>true if equal</returns>
		public bool TIMP013D20Microphone_ExpLEVELEquals(CTIMP013D20Microphone_ExpLEVEL other) 
		{ 
			// Delegates to the sub-block's own Equals, so the comparison rules are whatever that
			// type defines.
			return (_TIMP013D20Microphone_ExpLEVEL.Equals(other)); 
		} 

		/// <summary>
		/// Compare child property values for equality
		/// </summary>
		/// <param name="other">The other property type to compare to</param>
		/// <returns>true if equal</returns>
		public bool TIMP013D20Microphone_ExpLOCATEEquals(CTIMP013D20Microphone_ExpLOCATE other) 
		{ 
			return (_TIMP013D20Microphone_ExpLOCATE.Equals(other)); 
		} 

		/// <summary>
		/// Compare child property values for equality
		/// </summary>
		/// <param name="other">The other property type to compare to</param>
		/// <returns>true if equal</returns>
		public bool TIMP013D20Microphone_ExpVERSIONEquals(CTIMP013D20Microphone_ExpVERSION other) 
		{ 
			return (_TIMP013D20Microphone_ExpVERSION.Equals(other)); 
		} 

		/// <summary>
		/// Compare child property values for equality
		/// </summary>
		/// <param name="other">The other property type to compare to</param>
		/// <returns>true if equal</returns>
		public bool TIMP013D20Microphone_ExpUNITEquals(CTIMP013D20Microphone_ExpUNIT other) 
		{ 
			return (_TIMP013D20Microphone_ExpUNIT.Equals(other)); 
		} 

		/// <summary>
		/// Compare child property values for equality
		/// </summary>
		/// <param name="other">The other property type to compare to</param>
		/// <returns>true if equal</returns>
		public bool TIMP013D20Microphone_ExpRECEIVEREquals(CTIMP013D20Microphone_ExpRECEIVER other) 
		{ 
			return (_TIMP013D20Microphone_ExpRECEIVER.Equals(other)); 
		} 

		/// <summary>
		/// Compare child property values for equality
		/// </summary>
		/// <param name="other">The other property type to compare to</param>
		/// <returns>true if equal</returns>
		public bool TIMP013D20Microphone_ExpSLOT1Equals(CTIMP013D20Microphone_ExpSLOT1 other) 
		{ 
			return (_TIMP013D20Microphone_ExpSLOT1.Equals(other)); 
		} 

		/// <summary>
		/// Compare child property values for equality
		/// </summary>
		/// <param name="other">The other property type to compare to</param>
		/// <returns>true if equal</returns>
		public bool TIMP013D20Microphone_ExpSLOT2Equals(CTIMP013D20Microphone_ExpSLOT2 other) 
		{ 
			return (_TIMP013D20Microphone_ExpSLOT2.Equals(other)); 
		} 

		/// <summary>
		/// Compare child property values for equality
		/// </summary>
		/// <param name="other">The other property type to compare to</param>
		/// <returns>true if equal</returns>
		public bool TIMP013D20Microphone_ExpGPIO_IN1Equals(CTIMP013D20Microphone_ExpGPIO_IN1 other) 
		{ 
			return (_TIMP013D20Microphone_ExpGPIO_IN1.Equals(other)); 
		} 

		/// <summary>
		/// Compare child property values for equality
		/// </summary>
		/// <param name="other">The other property type to compare to</param>
		/// <returns>true if equal</returns>
		public bool TIMP013D20Microphone_ExpGPIO_IN2Equals(CTIMP013D20Microphone_ExpGPIO_IN2 other) 
		{ 
			return (_TIMP013D20Microphone_ExpGPIO_IN2.Equals(other)); 
		} 

		/// <summary>
		/// Compare child property values for equality
		/// </summary>
		/// <param name="other">The other property type to compare to</param>
		/// <returns>true if equal</returns>
		public bool TIMP013D20Microphone_ExpGPIO_OUT1Equals(CTIMP013D20Microphone_ExpGPIO_OUT1 other) 
		{ 
			return (_TIMP013D20Microphone_ExpGPIO_OUT1.Equals(other)); 
		} 

		/// <summary>
		/// Compare child property values for equality
		/// </summary>
		/// <param name="other">The other property type to compare to</param>
		/// <returns>true if equal</returns>
		public bool TIMP013D20Microphone_ExpGPIO_OUT2Equals(CTIMP013D20Microphone_ExpGPIO_OUT2 other) 
		{ 
			return (_TIMP013D20Microphone_ExpGPIO_OUT2.Equals(other)); 
		} 

		/// <summary>
		/// Compare child property values for equality
		/// </summary>
		/// <param name="other">The other property type to compare to</param>
		/// <returns>true if equal</returns>
		public bool TIMP013D20Microphone_ExpEXPEquals(CTIMP013D20Microphone_ExpEXP other) 
		{ 
			return (_TIMP013D20Microphone_ExpEXP.Equals(other)); 
		} 
    


		/// <summary>
		/// Interface for sending notification upon parameter change.
		/// </summary>
		public virtual event PropertyChangedEventHandler PropertyChanged;

	        
	    /// <summary>
	    /// Send notification of parameter change.
	    /// </summary>
	    /// <param name="name">Name of the parameter to send notification for.</param>
	    protected virtual void OnPropertyChanged(string name)
	    {
	        // The flag is checked here as well as in each setter, so switching it off silences
	        // every path that raises the event.
	        if (PropertyChanged != null && _SendNotification)
	        {
	            // The event is raised on the calling thread. Handlers that update views must
	            // marshal to the UI thread themselves.
	            PropertyChanged(this, new PropertyChangedEventArgs(name));
	        }
	    }
	}
}
