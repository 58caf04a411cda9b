#pragma warning disable 1591 // Disable warning of missing XML for public member

using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Runtime.InteropServices;

using System.Xml.Linq;
using System.Xml.XPath;

using PelreTix;

namespace DaldaVan
{
	public class CTIMP014ProcessingFBE : INotifyPropertyChanged
	{

		private STIMP014ProcessingFBE _TIMP014ProcessingFBE;
		protected List<XElement> _UnknownNodes = new List<XElement>();
		protected List<XAttribute> _UnknownAttributes = new List<XAttribute>();
		protected Boolean _SendNotification = true;
		public CTIMP014ProcessingFBE()
		{
			_TIMP014ProcessingFBE.RmrLabel = String.Empty;
			_TIMP014ProcessingFBE.RmrType = String.Empty;

			SetDefaultValues();
		}

		// Copy Constructor
		public CTIMP014ProcessingFBE(CTIMP014ProcessingFBE timp014processingfbe) : this()
		{
			SetValues(timp014processingfbe);
		}

		~CTIMP014ProcessingFBE() 
		{

		}
		
		public Byte TIMP014ProcessingFBE_FBE_TARGET_GAIN_BF
		{ 
			get
			{ 
				return _TIMP014ProcessingFBE.TIMP014ProcessingFBE_FBE_TARGET_GAIN_BF;
			}
			set
			{
				if (value != _TIMP014ProcessingFBE.TIMP014ProcessingFBE_FBE_TARGET_GAIN_BF)
				{
					Byte temptimp014processingfbe_fbe_target_gain_bf = value;

					if (temptimp014processingfbe_fbe_target_gain_bf > 8)
					{
						temptimp014processingfbe_fbe_target_gain_bf = 8;
					}
					if (temptimp014processingfbe_fbe_target_gain_bf < 0)
					{
						temptimp014processingfbe_fbe_target_gain_bf = 0;
					}

					// Try to validate value before setting it.
					if (IsValidTIMP014ProcessingFBE_FBE_TARGET_GAIN_BF(temptimp014processingfbe_fbe_target_gain_bf))
					{
						_TIMP014ProcessingFBE.TIMP014ProcessingFBE_FBE_TARGET_GAIN_BF = temptimp014processingfbe_fbe_target_gain_bf;
					}
				}
				if (_SendNotification)
				{
					OnPropertyChanged("TIMP014ProcessingFBE_FBE_TARGET_GAIN_BF");
				}
			}
		}

		public static uint TIMP014ProcessingFBE_FBE_TARGET_GAIN_BF_ParameterNumber { get { return 1; } }
		/// <summary>
		/// TIMP014ProcessingFBE_FBE_TARGET_GAIN_BF
		/// 
		/// TIMP014 Processing FBE TARGET GAIN BF
		/// <para>This parameter sets the target gain on each of the M 1-octave fixed filters.</para>
		/// <para>Ranges from 0.0dB to 8.0dB in 1dB steps. </para>
		/// <para>Default value: 0dB.</para>
		/// </summary>
		public static uint TIMP014ProcessingFBE_FBE_TARGET_GAIN_BF_MaxParameterSize{ get{ return 3; } }

		public static uint TIMP014ProcessingFBE_FBE_TARGET_GAIN_BF_PropertyID { get { return 971; } }

		public Byte TIMP014ProcessingFBE_FBE_MAX_REQ_FIXED_NODES
		{ 
			get
			{ 
				return _TIMP014ProcessingFBE.TIMP014ProcessingFBE_FBE_MAX_REQ_FIXED_NODES;
			}
			set
			{
				if (value != _TIMP014ProcessingFBE.TIMP014ProcessingFBE_FBE_MAX_REQ_FIXED_NODES)
				{
					Byte temptimp014processingfbe_fbe_max_req_fixed_nodes = value;

					if (temptimp014processingfbe_fbe_max_req_fixed_nodes > 16)
					{
						temptimp014processingfbe_fbe_max_req_fixed_nodes = 16;
					}
					if (temptimp014processingfbe_fbe_max_req_fixed_nodes < 1)
					{
						temptimp014processingfbe_fbe_max_req_fixed_nodes = 1;
					}

					// Try to validate value before setting it.
					if (IsValidTIMP014ProcessingFBE_FBE_MAX_REQ_FIXED_NODES(temptimp014processingfbe_fbe_max_req_fixed_nodes))
					{
						_TIMP014ProcessingFBE.TIMP014ProcessingFBE_FBE_MAX_REQ_FIXED_NODES = temptimp014processingfbe_fbe_max_req_fixed_nodes;
					}
				}
				if (_SendNotification)
				{
					OnPropertyChanged("TIMP014ProcessingFBE_FBE_MAX_REQ_FIXED_NODES");
				}
			}
		}

		public static uint TIMP014ProcessingFBE_FBE_MAX_REQ_FIXED_NODES_ParameterNumber { get { return 2; } }
		/// <summary>
		/// TIMP014ProcessingFBE_FBE_MAX_REQ_FIXED_NODES
		/// 
		/// TIMP014 Processing FBE MAX REQ FIXED NODES
		/// <para>This parameter sets the maximum requested number of fixed filters to be placed across the audible spectrum.</para>
		/// <para>Integers between 1 and 16. </para>
		/// </summary>
		public static uint TIMP014ProcessingFBE_FBE_MAX_REQ_FIXED_NODES_MaxParameterSize{ get{ return 4; } }

		public static uint TIMP014ProcessingFBE_FBE_MAX_REQ_FIXED_NODES_PropertyID { get { return 972; } }

		public Byte TIMP014ProcessingFBE_FBE_DEPTH_MODE
		{ 
			get
			{ 
				return _TIMP014ProcessingFBE.TIMP014ProcessingFBE_FBE_DEPTH_MODE;
			}
			set
			{
				if (value != _TIMP014ProcessingFBE.TIMP014ProcessingFBE_FBE_DEPTH_MODE)
				{
					Byte temptimp014processingfbe_fbe_depth_mode = value;

					if (temptimp014processingfbe_fbe_depth_mode > 1)
					{
						temptimp014processingfbe_fbe_depth_mode = 1;
					}
					if (temptimp014processingfbe_fbe_depth_mode < 0)
					{
						temptimp014processingfbe_fbe_depth_mode = 0;
					}

					// Try to validate value before setting it.
					if (IsValidTIMP014ProcessingFBE_FBE_DEPTH_MODE(temptimp014processingfbe_fbe_depth_mode))
					{
						_TIMP014ProcessingFBE.TIMP014ProcessingFBE_FBE_DEPTH_MODE = temptimp014processingfbe_fbe_depth_mode;
					}
				}
				if (_SendNotification)
				{
					OnPropertyChanged("TIMP014ProcessingFBE_FBE_DEPTH_MODE");
				}
			}
		}

		public static uint TIMP014ProcessingFBE_FBE_DEPTH_MODE_ParameterNumber { get { return 3; } }
		/// <summary>
		/// TIMP014ProcessingFBE_FBE_DEPTH_MODE
		/// 
		/// TIMP014 Processing FBE DEPTH MODE
		/// <para>Integers between 0 and 1.</para>
		/// <para>0 = SHALLow depth mode </para>
		/// <para>1 = DEEP depth mode</para>
		/// <para>Default: Shallow </para>
		/// </summary>
		public static uint TIMP014ProcessingFBE_FBE_DEPTH_MODE_MaxParameterSize{ get{ return 3; } }

		public static uint TIMP014ProcessingFBE_FBE_DEPTH_MODE_PropertyID { get { return 973; } }

		public Byte TIMP014ProcessingFBE_FBE_MODE
		{ 
			get
			{ 
				return _TIMP014ProcessingFBE.TIMP014ProcessingFBE_FBE_MODE;
			}
			set
			{
				if (value != _TIMP014ProcessingFBE.TIMP014ProcessingFBE_FBE_MODE)
				{
					Byte temptimp014processingfbe_fbe_mode = value;

					if (temptimp014processingfbe_fbe_mode > 1)
					{
						temptimp014processingfbe_fbe_mode = 1;
					}
					if (temptimp014processingfbe_fbe_mode < 0)
					{
						temptimp014processingfbe_fbe_mode = 0;
					}

					// Try to validate value before setting it.
					if (IsValidTIMP014ProcessingFBE_FBE_MODE(temptimp014processingfbe_fbe_mode))
					{
						_TIMP014ProcessingFBE.TIMP014ProcessingFBE_FBE_MODE = temptimp014processingfbe_fbe_mode;
					}
				}
				if (_SendNotification)
				{
					OnPropertyChanged("TIMP014ProcessingFBE_FBE_MODE");
				}
			}
		}

		public static uint TIMP014ProcessingFBE_FBE_MODE_ParameterNumber { get { return 4; } }
		/// <summary>
		/// TIMP014ProcessingFBE_FBE_MODE
		/// 
		/// TIMP014 Processing FBE MODE
		/// <para>Integers between 0 and 1.</para>
		/// <para>0 = OFF (FBE Feature Disabled) </para>
		/// <para>1 = ON (FBE Feature Enabled) </para>
		/// <para>Default: OFF </para>
		/// </summary>
		public static uint TIMP014ProcessingFBE_FBE_MODE_MaxParameterSize{ get{ return 3; } }

		public static uint TIMP014ProcessingFBE_FBE_MODE_PropertyID { get { return 974; } }

		public Byte TIMP014ProcessingFBE_FBE_RING_ELIMINATION
		{ 
			get
			{ 
				return _TIMP014ProcessingFBE.TIMP014ProcessingFBE_FBE_RING_ELIMINATION;
			}
			set
			{
				if (value != _TIMP014ProcessingFBE.TIMP014ProcessingFBE_FBE_RING_ELIMINATION)
				{
					Byte temptimp014processingfbe_fbe_ring_elimination = value;

					if (temptimp014processingfbe_fbe_ring_elimination > 2)
					{
						temptimp014processingfbe_fbe_ring_elimination = 2;
					}
					if (temptimp014processingfbe_fbe_ring_elimination < 0)
					{
						temptimp014processingfbe_fbe_ring_elimination = 0;
					}

					// Try to validate value before setting it.
					if (IsValidTIMP014ProcessingFBE_FBE_RING_ELIMINATION(temptimp014processingfbe_fbe_ring_elimination))
					{
						_TIMP014ProcessingFBE.TIMP014ProcessingFBE_FBE_RING_ELIMINATION = temptimp014processingfbe_fbe_ring_elimination;
					}
				}
				if (_SendNotification)
				{
					OnPropertyChanged("TIMP014ProcessingFBE_FBE_RING_ELIMINATION");
				}
			}
		}

		public static uint TIMP014ProcessingFBE_FBE_RING_ELIMINATION_ParameterNumber { get { return 5; } }
		/// <summary>
		/// TIMP014ProcessingFBE_FBE_RING_ELIMINATION
		/// 
		/// TIMP014 Processing FBE RING ELIMINATION
		/// <para>Integers between 0 and 2.</para>
		/// <para>0 = OFF (Ring detection disabled) </para>
		/// <para>1 = Narrow search region + SHIFT (Ring Detection Enabled) </para>
		/// <para>2 = Wide search region + NO SHIFT (Ring Detection Enabled) </para>
		/// <para>Default: OFF (Ring Detection Disabled)</para>
		/// </summary>
		public static uint TIMP014ProcessingFBE_FBE_RING_ELIMINATION_MaxParameterSize{ get{ return 3; } }

		public static uint TIMP014ProcessingFBE_FBE_RING_ELIMINATION_PropertyID { get { return 975; } }

		public Byte TIMP014ProcessingFBE_FBE_Q
		{ 
			get
			{ 
				return _TIMP014ProcessingFBE.TIMP014ProcessingFBE_FBE_Q;
			}
			set
			{
				if (value != _TIMP014ProcessingFBE.TIMP014ProcessingFBE_FBE_Q)
				{
					Byte temptimp014processingfbe_fbe_q = value;

					if (temptimp014processingfbe_fbe_q > 10)
					{
						temptimp014processingfbe_fbe_q = 10;
					}
					if (temptimp014processingfbe_fbe_q < 5)
					{
						temptimp014processingfbe_fbe_q = 5;
					}

					// Try to validate value before setting it.
					if (IsValidTIMP014ProcessingFBE_FBE_Q(temptimp014processingfbe_fbe_q))
					{
						_TIMP014ProcessingFBE.TIMP014ProcessingFBE_FBE_Q = temptimp014processingfbe_fbe_q;
					}
				}
				if (_SendNotification)
				{
					OnPropertyChanged("TIMP014ProcessingFBE_FBE_Q");
				}
			}
		}

		public static uint TIMP014ProcessingFBE_FBE_Q_ParameterNumber { get { return 6; } }
		/// <summary>
		/// TIMP014ProcessingFBE_FBE_Q
		/// 
		/// TIMP014 Processing FBE Q
		/// <para>Integers between 5 and 10.</para>
		/// <para>Resulting Q = 0.5 * TIMP014ProcessingFBE_FBE_Q</para>
		/// <para>Default: 2.5 </para>
		/// </summary>
		public static uint TIMP014ProcessingFBE_FBE_Q_MaxParameterSize{ get{ return 4; } }

		public static uint TIMP014ProcessingFBE_FBE_Q_PropertyID { get { return 976; } }

		public Byte TIMP014ProcessingFBE_FBE_ENABLE
		{ 
			get
			{ 
				return _TIMP014ProcessingFBE.TIMP014ProcessingFBE_FBE_ENABLE;
			}
			set
			{
				if (value != _TIMP014ProcessingFBE.TIMP014ProcessingFBE_FBE_ENABLE)
				{
					Byte temptimp014processingfbe_fbe_enable = value;

					if (temptimp014processingfbe_fbe_enable > 2)
					{
						temptimp014processingfbe_fbe_enable = 2;
					}
					if (temptimp014processingfbe_fbe_enable < 0)
					{
						temptimp014processingfbe_fbe_enable = 0;
					}

					// Try to validate value before setting it.
					if (IsValidTIMP014ProcessingFBE_FBE_ENABLE(temptimp014processingfbe_fbe_enable))
					{
						_TIMP014ProcessingFBE.TIMP014ProcessingFBE_FBE_ENABLE = temptimp014processingfbe_fbe_enable;
					}
				}
				if (_SendNotification)
				{
					OnPropertyChanged("TIMP014ProcessingFBE_FBE_ENABLE");
				}
			}
		}

		public static uint TIMP014ProcessingFBE_FBE_ENABLE_ParameterNumber { get { return 7; } }
		/// <summary>
		/// TIMP014ProcessingFBE_FBE_ENABLE
		/// 
		/// TIMP014 Processing FBE ENABLE
		/// <para>Integers between 0 and 2.</para>
		/// <para>0 = Disable Adaptive mode (Use fixed static filters) </para>
		/// <para>1 = Target Gain Control + Fill-Only mode </para>
		/// <para>2 = Target Gain Control (Both Fill and Reduction) </para>
		/// <para>Default: OFF </para>
		/// <para>To turn off adaptive mode, all other FBE parameters must also be turned off/reset to their defaults</para>
		/// </summary>
		public static uint TIMP014ProcessingFBE_FBE_ENABLE_MaxParameterSize{ get{ return 3; } }

		public static uint TIMP014ProcessingFBE_FBE_ENABLE_PropertyID { get { return 977; } }

		public UInt32 ID
		{ 
			get
			{ 
				return _TIMP014ProcessingFBE.ID;
			}
			set
			{
				if (value != _TIMP014ProcessingFBE.ID)
				{
					UInt32 tempid = value;

					if (tempid > 4294967040)
					{
						tempid = 4294967040;
					}
					if (tempid < 0)
					{
						tempid = 0;
					}

					// Try to validate value before setting it.
					if (IsValidID(tempid))
					{
						_TIMP014ProcessingFBE.ID = tempid;
					}
				}
				if (_SendNotification)
				{
					OnPropertyChanged("ID");
				}
			}
		}

		public static uint ID_ParameterNumber { get { return 0; } }
		/// <summary>
		/// ID
		/// 
		/// Instance ID of this Block.
		/// </summary>
		public static uint ID_MaxParameterSize{ get{ return 0; } }

		public static uint ID_PropertyID { get { return 5480; } }

		public String RmrLabel
		{ 
			get
			{ 
				return _TIMP014ProcessingFBE.RmrLabel;
			}
			set
			{
				if (value != _TIMP014ProcessingFBE.RmrLabel)
				{
					String temprmrlabel = value;

					// Try to validate value before setting it.
					if (IsValidRmrLabel(temprmrlabel))
					{
						_TIMP014ProcessingFBE.RmrLabel = temprmrlabel;
					}
				}
				if (_SendNotification)
				{
					OnPropertyChanged("RmrLabel");
				}
			}
		}

		public static uint RmrLabel_ParameterNumber { get { return 0; } }
		/// <summary>
		/// RmrLabel
		/// </summary>
		public static uint RmrLabel_MaxParameterSize{ get{ return 0; } }

		public static uint RmrLabel_PropertyID { get { return 65538; } }

		public String RmrType
		{ 
			get
			{ 
				return _TIMP014ProcessingFBE.RmrType;
			}
			set
			{
				if (value != _TIMP014ProcessingFBE.RmrType)
				{
					String temprmrtype = value;

					// Try to validate value before setting it.
					if (IsValidRmrType(temprmrtype))
					{
						_TIMP014ProcessingFBE.RmrType = temprmrtype;
					}
				}
				if (_SendNotification)
				{
					OnPropertyChanged("RmrType");
				}
			}
		}

		public static uint RmrType_ParameterNumber { get { return 0; } }
		/// <summary>
		/// RmrType
		/// </summary>
		public static uint RmrType_MaxParameterSize{ get{ return 0; } }

		public static uint RmrType_PropertyID { get { return 65539; } }

		public virtual void SetDefaultValues()
		{
			TIMP014ProcessingFBE_FBE_TARGET_GAIN_BF = 0;
			TIMP014ProcessingFBE_FBE_MAX_REQ_FIXED_NODES = 0;
			TIMP014ProcessingFBE_FBE_DEPTH_MODE = 0;
			TIMP014ProcessingFBE_FBE_MODE = 0;
			TIMP014ProcessingFBE_FBE_RING_ELIMINATION = 0;
			TIMP014ProcessingFBE_FBE_Q = 5;
			TIMP014ProcessingFBE_FBE_ENABLE = 0;
			ID = 0;
			RmrLabel = "";
			RmrType = "";


		}

		public void SetValues(CTIMP014ProcessingFBE timp014processingfbe)
		{
			TIMP014ProcessingFBE_FBE_TARGET_GAIN_BF = timp014processingfbe.TIMP014ProcessingFBE_FBE_TARGET_GAIN_BF;
			TIMP014ProcessingFBE_FBE_MAX_REQ_FIXED_NODES = timp014processingfbe.TIMP014ProcessingFBE_FBE_MAX_REQ_FIXED_NODES;
			TIMP014ProcessingFBE_FBE_DEPTH_MODE = timp014processingfbe.TIMP014ProcessingFBE_FBE_DEPTH_MODE;
			TIMP014ProcessingFBE_FBE_MODE = timp014processingfbe.TIMP014ProcessingFBE_FBE_MODE;
			TIMP014ProcessingFBE_FBE_RING_ELIMINATION = timp014processingfbe.TIMP014ProcessingFBE_FBE_RING_ELIMINATION;
			TIMP014ProcessingFBE_FBE_Q = timp014processingfbe.TIMP014ProcessingFBE_FBE_Q;
			TIMP014ProcessingFBE_FBE_ENABLE = timp014processingfbe.TIMP014ProcessingFBE_FBE_ENABLE;
			ID = timp014processingfbe.ID;
			RmrLabel = timp014processingfbe.RmrLabel;
			RmrType = timp014processingfbe.RmrType;

		}

		public override bool Equals(Object other)
		{
			return other is CTIMP014ProcessingFBE &&
			_TIMP014ProcessingFBE.TIMP014ProcessingFBE_FBE_TARGET_GAIN_BF == ((CTIMP014ProcessingFBE)other)._TIMP014ProcessingFBE.TIMP014ProcessingFBE_FBE_TARGET_GAIN_BF &&
			_TIMP014ProcessingFBE.TIMP014ProcessingFBE_FBE_MAX_REQ_FIXED_NODES == ((CTIMP014ProcessingFBE)other)._TIMP014ProcessingFBE.TIMP014ProcessingFBE_FBE_MAX_REQ_FIXED_NODES &&
			_TIMP014ProcessingFBE.TIMP014ProcessingFBE_FBE_DEPTH_MODE == ((CTIMP014ProcessingFBE)other)._TIMP014ProcessingFBE.TIMP014ProcessingFBE_FBE_DEPTH_MODE &&
			_TIMP014ProcessingFBE.TIMP014ProcessingFBE_FBE_MODE == ((CTIMP014ProcessingFBE)other)._TIMP014ProcessingFBE.TIMP014ProcessingFBE_FBE_MODE &&
			_TIMP014ProcessingFBE.TIMP014ProcessingFBE_FBE_RING_ELIMINATION == ((CTIMP014ProcessingFBE)other)._TIMP014ProcessingFBE.TIMP014ProcessingFBE_FBE_RING_ELIMINATION &&
			_TIMP014ProcessingFBE.TIMP014ProcessingFBE_FBE_Q == ((CTIMP014ProcessingFBE)other)._TIMP014ProcessingFBE.TIMP014ProcessingFBE_FBE_Q &&
			_TIMP014ProcessingFBE.TIMP014ProcessingFBE_FBE_ENABLE == ((CTIMP014ProcessingFBE)other)._TIMP014ProcessingFBE.TIMP014ProcessingFBE_FBE_ENABLE &&
			_TIMP014ProcessingFBE.ID == ((CTIMP014ProcessingFBE)other)._TIMP014ProcessingFBE.ID &&
			_TIMP014ProcessingFBE.RmrLabel == ((CTIMP014ProcessingFBE)other)._TIMP014ProcessingFBE.RmrLabel &&
			_TIMP014ProcessingFBE.RmrType == ((CTIMP014ProcessingFBE)other)._TIMP014ProcessingFBE.RmrType;
		}

		// Override GetHashCode()
		public override int GetHashCode()
		{
			return base.GetHashCode();
		}

		public virtual Boolean IsValid()
		{
			return
			IsValidTIMP014ProcessingFBE_FBE_TARGET_GAIN_BF(_TIMP014ProcessingFBE.TIMP014ProcessingFBE_FBE_TARGET_GAIN_BF) ||
			IsValidTIMP014ProcessingFBE_FBE_MAX_REQ_FIXED_NODES(_TIMP014ProcessingFBE.TIMP014ProcessingFBE_FBE_MAX_REQ_FIXED_NODES) ||
			IsValidTIMP014ProcessingFBE_FBE_DEPTH_MODE(_TIMP014ProcessingFBE.TIMP014ProcessingFBE_FBE_DEPTH_MODE) ||
			IsValidTIMP014ProcessingFBE_FBE_MODE(_TIMP014ProcessingFBE.TIMP014ProcessingFBE_FBE_MODE) ||
			IsValidTIMP014ProcessingFBE_FBE_RING_ELIMINATION(_TIMP014ProcessingFBE.TIMP014ProcessingFBE_FBE_RING_ELIMINATION) ||
			IsValidTIMP014ProcessingFBE_FBE_Q(_TIMP014ProcessingFBE.TIMP014ProcessingFBE_FBE_Q) ||
			IsValidTIMP014ProcessingFBE_FBE_ENABLE(_TIMP014ProcessingFBE.TIMP014ProcessingFBE_FBE_ENABLE) ||
			IsValidID(_TIMP014ProcessingFBE.ID) ||
			IsValidRmrLabel(_TIMP014ProcessingFBE.RmrLabel) ||
			IsValidRmrType(_TIMP014ProcessingFBE.RmrType);
		}

		public virtual void GetEPAConfigString(ref String configString)
		{
			// All in one line
			String configBeginning = String.Format("{0},{1},", (UInt16)37, ID);

			GetEPAConfigString(configBeginning, ref configString);
		
		}

		/// <summary>
		/// Builds a configuration string which has to be sent to device.
		/// Shall not be called directly. Use GetEPAConfigString with one
		/// parameter.
		/// </summary>
		public virtual void GetEPAConfigString(String configBeginning, ref String configString)
		{
			configString += String.Format("{0}{1},{2},{3}\r\n",configBeginning, 37, 1, TIMP014ProcessingFBE_FBE_TARGET_GAIN_BF);
			configString += String.Format("{0}{1},{2},{3}\r\n",configBeginning, 37, 2, TIMP014ProcessingFBE_FBE_MAX_REQ_FIXED_NODES);
			configString += String.Format("{0}{1},{2},{3}\r\n",configBeginning, 37, 3, TIMP014ProcessingFBE_FBE_DEPTH_MODE);
			configString += String.Format("{0}{1},{2},{3}\r\n",configBeginning, 37, 4, TIMP014ProcessingFBE_FBE_MODE);
			configString += String.Format("{0}{1},{2},{3}\r\n",configBeginning, 37, 5, TIMP014ProcessingFBE_FBE_RING_ELIMINATION);
			configString += String.Format("{0}{1},{2},{3}\r\n",configBeginning, 37, 6, TIMP014ProcessingFBE_FBE_Q);
			configString += String.Format("{0}{1},{2},{3}\r\n",configBeginning, 37, 7, TIMP014ProcessingFBE_FBE_ENABLE);

		}

		public virtual void GetEPAGroupConfigString(ref String configString)
		{
			// All in one line
			configString = String.Format("{0},{1}", (UInt16)37, ID);
		}

		public virtual void GetEPAMacroString(String prefix, UInt32 subBlockNumber, UInt32 parameterNumber, ref String macrostring)
		{

			macrostring = String.Empty;
			String macroString =String.Format("{0},{1},{2},", prefix, subBlockNumber, parameterNumber);
			
			if (subBlockNumber == 37)
			{
				switch (parameterNumber)
				{
					case 1:
						macrostring = String.Format("{0},{1}", prefix, TIMP014ProcessingFBE_FBE_TARGET_GAIN_BF);
						break;
					case 2:
						macrostring = String.Format("{0},{1}", prefix, TIMP014ProcessingFBE_FBE_MAX_REQ_FIXED_NODES);
						break;
					case 3:
						macrostring = String.Format("{0},{1}", prefix, TIMP014ProcessingFBE_FBE_DEPTH_MODE);
						break;
					case 4:
						macrostring = String.Format("{0},{1}", prefix, TIMP014ProcessingFBE_FBE_MODE);
						break;
					case 5:
						macrostring = String.Format("{0},{1}", prefix, TIMP014ProcessingFBE_FBE_RING_ELIMINATION);
						break;
					case 6:
						macrostring = String.Format("{0},{1}", prefix, TIMP014ProcessingFBE_FBE_Q);
						break;
					case 7:
						macrostring = String.Format("{0},{1}", prefix, TIMP014ProcessingFBE_FBE_ENABLE);
						break;
					default:
						break;
				}
			}
		}

		public virtual void GetEPAPayloadLength(ref String payloadLength)
		{
			UInt32 payloadSize = TIMP014ProcessingFBE_FBE_TARGET_GAIN_BF_MaxParameterSize + 
			TIMP014ProcessingFBE_FBE_MAX_REQ_FIXED_NODES_MaxParameterSize + 
			TIMP014ProcessingFBE_FBE_DEPTH_MODE_MaxParameterSize + 
			TIMP014ProcessingFBE_FBE_MODE_MaxParameterSize + 
			TIMP014ProcessingFBE_FBE_RING_ELIMINATION_MaxParameterSize + 
			TIMP014ProcessingFBE_FBE_Q_MaxParameterSize + 
			TIMP014ProcessingFBE_FBE_ENABLE_MaxParameterSize + 
			ID_MaxParameterSize;
			
			payloadLength = String.Format("{0}", payloadSize);
		}

		public virtual void GetEPACommandPayload(ref String payload)
		{
			payload += C1Packet.ConvertNumberToString(TIMP014ProcessingFBE_FBE_TARGET_GAIN_BF, TIMP014ProcessingFBE_FBE_TARGET_GAIN_BF_MaxParameterSize, TIMP014ProcessingFBE_FBE_TARGET_GAIN_BF.ToString().Length);
			payload += C1Packet.ConvertNumberToString(TIMP014ProcessingFBE_FBE_MAX_REQ_FIXED_NODES, TIMP014ProcessingFBE_FBE_MAX_REQ_FIXED_NODES_MaxParameterSize, TIMP014ProcessingFBE_FBE_MAX_REQ_FIXED_NODES.ToString().Length);
			payload += C1Packet.ConvertNumberToString(TIMP014ProcessingFBE_FBE_DEPTH_MODE, TIMP014ProcessingFBE_FBE_DEPTH_MODE_MaxParameterSize, TIMP014ProcessingFBE_FBE_DEPTH_MODE.ToString().Length);
			payload += C1Packet.ConvertNumberToString(TIMP014ProcessingFBE_FBE_MODE, TIMP014ProcessingFBE_FBE_MODE_MaxParameterSize, TIMP014ProcessingFBE_FBE_MODE.ToString().Length);
			payload += C1Packet.ConvertNumberToString(TIMP014ProcessingFBE_FBE_RING_ELIMINATION, TIMP014ProcessingFBE_FBE_RING_ELIMINATION_MaxParameterSize, TIMP014ProcessingFBE_FBE_RING_ELIMINATION.ToString().Length);
			payload += C1Packet.ConvertNumberToString(TIMP014ProcessingFBE_FBE_Q, TIMP014ProcessingFBE_FBE_Q_MaxParameterSize, TIMP014ProcessingFBE_FBE_Q.ToString().Length);
			payload += C1Packet.ConvertNumberToString(TIMP014ProcessingFBE_FBE_ENABLE, TIMP014ProcessingFBE_FBE_ENABLE_MaxParameterSize, TIMP014ProcessingFBE_FBE_ENABLE.ToString().Length);

		}

		public virtual void SetEPACommandPayload(String payload)
		{
			Int32 index = 0;

			TIMP014ProcessingFBE_FBE_TARGET_GAIN_BF = Convert.ToByte(C1Packet.ConvertStringToNumber(payload, ref index, TIMP014ProcessingFBE_FBE_TARGET_GAIN_BF_MaxParameterSize));
			TIMP014ProcessingFBE_FBE_MAX_REQ_FIXED_NODES = Convert.ToByte(C1Packet.ConvertStringToNumber(payload, ref index, TIMP014ProcessingFBE_FBE_MAX_REQ_FIXED_NODES_MaxParameterSize));
			TIMP014ProcessingFBE_FBE_DEPTH_MODE = Convert.ToByte(C1Packet.ConvertStringToNumber(payload, ref index, TIMP014ProcessingFBE_FBE_DEPTH_MODE_MaxParameterSize));
			TIMP014ProcessingFBE_FBE_MODE = Convert.ToByte(C1Packet.ConvertStringToNumber(payload, ref index, TIMP014ProcessingFBE_FBE_MODE_MaxParameterSize));
			TIMP014ProcessingFBE_FBE_RING_ELIMINATION = Convert.ToByte(C1Packet.ConvertStringToNumber(payload, ref index, TIMP014ProcessingFBE_FBE_RING_ELIMINATION_MaxParameterSize));
			TIMP014ProcessingFBE_FBE_Q = Convert.ToByte(C1Packet.ConvertStringToNumber(payload, ref index, TIMP014ProcessingFBE_FBE_Q_MaxParameterSize));
			TIMP014ProcessingFBE_FBE_ENABLE = Convert.ToByte(C1Packet.ConvertStringToNumber(payload, ref index, TIMP014ProcessingFBE_FBE_ENABLE_MaxParameterSize));
		}

		public virtual void SetSendNotification(Boolean send = true)
		{
			_SendNotification = send;
		}

		/// <summary>
		/// Check a given value.
		/// </summary>
		protected Boolean IsValidTIMP014ProcessingFBE_FBE_TARGET_GAIN_BF(Byte timp014processingfbe_fbe_target_gain_bf)
		{	
			Boolean isValid = true;

			// If minimum and maximum values are defined, check them
			if (timp014processingfbe_fbe_target_gain_bf < 0 || timp014processingfbe_fbe_target_gain_bf > 8)
			{
				isValid = false;
			}
			// If step value is defined, check it
			else if (timp014processingfbe_fbe_target_gain_bf % 1 != 0 && timp014processingfbe_fbe_target_gain_bf != 8)
			{
				isValid = false;
			}

			return isValid;
		}
		
		/// <summary>
		/// Check a given value.
		/// </summary>
		protected Boolean IsValidTIMP014ProcessingFBE_FBE_MAX_REQ_FIXED_NODES(Byte timp014processingfbe_fbe_max_req_fixed_nodes)
		{	
			Boolean isValid = true;

			// If minimum and maximum values are defined, check them
			if (timp014processingfbe_fbe_max_req_fixed_nodes < 1 || timp014processingfbe_fbe_max_req_fixed_nodes > 16)
			{
				isValid = false;
			}
			// If step value is defined, check it
			else if ((timp014processingfbe_fbe_max_req_fixed_nodes - 1) % 1 != 0 && timp014processingfbe_fbe_max_req_fixed_nodes != 16)
			{
				isValid = false;
			}

			return isValid;
		}
		
		/// <summary>
		/// Check a given value.
		/// </summary>
		protected Boolean IsValidTIMP014ProcessingFBE_FBE_DEPTH_MODE(Byte timp014processingfbe_fbe_depth_mode)
		{	
			Boolean isValid = true;

			// If minimum and maximum values are defined, check them
			if (timp014processingfbe_fbe_depth_mode < 0 || timp014processingfbe_fbe_depth_mode > 1)
			{
				isValid = false;
			}
			// If step value is defined, check it
			else if (timp014processingfbe_fbe_depth_mode % 1 != 0 && timp014processingfbe_fbe_depth_mode != 1)
			{
				isValid = false;
			}

			return isValid;
		}
		
		/// <summary>
		/// Check a given value.
		/// </summary>
		protected Boolean IsValidTIMP014ProcessingFBE_FBE_MODE(Byte timp014processingfbe_fbe_mode)
		{	
			Boolean isValid = true;

			// If minimum and maximum values are defined, check them
			if (timp014processingfbe_fbe_mode < 0 || timp014processingfbe_fbe_mode > 1)
			{
				isValid = false;
			}
			// If step value is defined, check it
			else if (timp014processingfbe_fbe_mode % 1 != 0 && timp014processingfbe_fbe_mode != 1)
			{
				isValid = false;
			}

			return isValid;
		}
		
		/// <summary>
		/// Check a given value.
		/// </summary>
		protected Boolean IsValidTIMP014ProcessingFBE_FBE_RING_ELIMINATION(Byte timp014processingfbe_fbe_ring_elimination)
		{	
			Boolean isValid = true;

			// If minimum and maximum values are defined, check them
			if (timp014processingfbe_fbe_ring_elimination < 0 || timp014processingfbe_fbe_ring_elimination > 2)
			{
				isValid = false;
			}
			// If step value is defined, check it
			else if (timp014processingfbe_fbe_ring_elimination % 1 != 0 && timp014processingfbe_fbe_ring_elimination != 2)
			{
				isValid = false;
			}

			return isValid;
		}
		
		/// <summary>
		/// Check a given value.
		/// </summary>
		protected Boolean IsValidTIMP014ProcessingFBE_FBE_Q(Byte timp014processingfbe_fbe_q)
		{	
			Boolean isValid = true;

			// If minimum and maximum values are defined, check them
			if (timp014processingfbe_fbe_q < 5 || timp014processingfbe_fbe_q > 10)
			{
				isValid = false;
			}
			// If step value is defined, check it
			else if ((timp014processingfbe_fbe_q - 5) % 1 != 0 && timp014processingfbe_fbe_q != 10)
			{
				isValid = false;
			}

			return isValid;
		}
		
		/// <summary>
		/// Check a given value.
		/// </summary>
		protected Boolean IsValidTIMP014ProcessingFBE_FBE_ENABLE(Byte timp014processingfbe_fbe_enable)
		{	
			Boolean isValid = true;

			// If minimum and maximum values are defined, check them
			if (timp014processingfbe_fbe_enable < 0 || timp014processingfbe_fbe_enable > 2)
			{
				isValid = false;
			}
			// If step value is defined, check it
			else if (timp014processingfbe_fbe_enable % 1 != 0 && timp014processingfbe_fbe_enable != 2)
			{
				isValid = false;
			}

			return isValid;
		}
		
		/// <summary>
		/// Check a given value.
		/// </summary>
		protected Boolean IsValidID(UInt32 id)
		{	
			Boolean isValid = true;

			// If minimum and maximum values are defined, check them
			if (id < 0 || id > 4294967040)
			{
				isValid = false;
			}
			// If step value is defined, check it
			else if (id % 1 != 0 && id != 4294967040)
			{
				isValid = false;
			}

			return isValid;
		}
		
		/// <summary>
		/// Check a given value.
		/// </summary>
		protected Boolean IsValidRmrLabel(String rmrlabel)
		{	
			Boolean isValid = true;

			// If minimum and maximum values are defined, check them
			if (rmrlabel == null || rmrlabel.Length < 0 || rmrlabel.Length > 255)
			{
				isValid = false;
			}

			return isValid;
		}
		
		/// <summary>
		/// Check a given value.
		/// </summary>
		protected Boolean IsValidRmrType(String rmrtype)
		{	
			Boolean isValid = true;

			// If minimum and maximum values are defined, check them
			if (rmrtype == null || rmrtype.Length < 0 || rmrtype.Length > 255)
			{
				isValid = false;
			}

			return isValid;
		}

		// Struct for the global variables.
		[StructLayout(LayoutKind.Sequential, CharSet=CharSet.Auto, Pack=1)]
		private struct STIMP014ProcessingFBE
		{
			public Byte TIMP014ProcessingFBE_FBE_TARGET_GAIN_BF;
			public Byte TIMP014ProcessingFBE_FBE_MAX_REQ_FIXED_NODES;
			public Byte TIMP014ProcessingFBE_FBE_DEPTH_MODE;
			public Byte TIMP014ProcessingFBE_FBE_MODE;
			public Byte TIMP014ProcessingFBE_FBE_RING_ELIMINATION;
			public Byte TIMP014ProcessingFBE_FBE_Q;
			public Byte TIMP014ProcessingFBE_FBE_ENABLE;
			public UInt32 ID;
			public String RmrLabel;
			public String RmrType;
		}
		
		// INotifyPropertyChanged Members
		public virtual event PropertyChangedEventHandler PropertyChanged;
		
		/// <summary>
		/// OnPropertyChanged
		/// </summary>
		protected virtual void OnPropertyChanged(String name)
		{
			if (PropertyChanged != null && _SendNotification)
			{
				PropertyChanged(this, new PropertyChangedEventArgs(name));
			}
		}
	}
}
