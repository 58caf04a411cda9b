/*
 * Holds one record of twelve numbered protocol parameters plus an ID and two label strings, keeps
 * each value inside fixed ranges, and converts the record to and from text. Every stored value
 * lives in one private struct. Each public property clamps a new value, checks it with the
 * matching IsValid helper and stores it only if the check passes, then raises PropertyChanged
 * unless notifications are switched off. The static ParameterNumber and MaxParameterSize members
 * drive the config, macro, payload-length and payload methods, which walk the parameters in index
 * order 0 to 11. SetEPACommandPayload reads back what GetEPACommandPayload writes, taking each
 * string's length from the numeric field just before it.
 */
using System.ComponentModel;
using System.Runtime.InteropServices;
using PelreTix;

namespace EPATimpProtocol_V8
{
	public class CEPC: INotifyPropertyChanged
	{
   		/// <summary>
   		/// String fields are set to empty before SetDefaultValues, so no getter returns null even
   		/// if an override of SetDefaultValues skips some of them. Notifications raised during
   		/// construction reach no one, because no handler can be attached before the constructor
   		/// returns.
   		/// </summary>
   		public CEPC()
   		{			
   			_EPC.EPC_GN = string.Empty; 
   			_EPC.EPC_PV = string.Empty; 
   			_EPC.EPC_CPV = string.Empty; 
   			_EPC.EPC_MSG = string.Empty; 
   			_EPC.RmrLabel = string.Empty; 
   			_EPC.RmrType = string.Empty; 
   			
   			SetDefaultValues();
   		}
   		
   		/// <summary>
   		/// Starts from the defaults and then copies through the setters, so each value from epc is
   		/// clamped and validated again. epc must not be null.
   		/// </summary>
   		public CEPC(CEPC epc): this()
   		{
   			SetValues(epc);
   		}
   		
   		~CEPC()
   		{
   		}
		
		/// <summary>
		/// Accepted range is -9 to 99 in steps of 0.01. The setter first clamps out-of-range input
		/// to the nearest bound, so 150 becomes 99 and -20 becomes -9. It then stores the value
		/// only if IsValidEPC_EPT passes, so a value off the 0.01 grid such as 1.234 is dropped and
		/// the old value stays.
		/// </summary>
		public decimal EPC_EPT
		{
			get 
			{ 
   				return _EPC.EPC_EPT; 
			}
			set
			{
				if (value != _EPC.EPC_EPT)
				{
					decimal newEPC_EPT = value;
					
					if (newEPC_EPT > 99000 / (decimal)1000) // Maximum value
						newEPC_EPT = 99000 / (decimal)1000;
					if (newEPC_EPT < -9000 / (decimal)1000) // Minimum value
						newEPC_EPT = -9000 / (decimal)1000;
				
					if (IsValidEPC_EPT(newEPC_EPT))
					{
						_EPC.EPC_EPT = newEPC_EPT;
					}
				}
				
				// PropertyChanged is raised whenever notifications are on, even when the new value
				// was equal to the old one or was rejected, so a listener should re-read the
				// property rather than assume it changed.
				if (_SendNotification)
					OnPropertyChanged("EPC_EPT");
			}
		}
		
		/// <summary>
		/// Range is -999 to 9999 in 0.01 steps, with the same clamp-then-validate flow as EPC_EPT,
		/// so 12345 is stored as 9999.
		/// </summary>
		public decimal EPC_EPN
		{
			get 
			{ 
   				return _EPC.EPC_EPN; 
			}
			set
			{
				if (value != _EPC.EPC_EPN)
				{
					decimal newEPC_EPN = value;
					
					if (newEPC_EPN > 9999000 / (decimal)1000) // Maximum value
						newEPC_EPN = 9999000 / (decimal)1000;
					if (newEPC_EPN < -999000 / (decimal)1000) // Minimum value
						newEPC_EPN = -999000 / (decimal)1000;
				
					if (IsValidEPC_EPN(newEPC_EPN))
					{
						_EPC.EPC_EPN = newEPC_EPN;
					}
				}
				
				if (_SendNotification)
					OnPropertyChanged("EPC_EPN");
			}
		}
		
		/// <summary>
		/// SetEPACommandPayload uses this value as the character count of EPC_GN, so it needs to
		/// equal the length of the text written for EPC_GN for a payload to read back correctly.
		/// </summary>
		public decimal EPC_GNL
		{
			get 
			{ 
   				return _EPC.EPC_GNL; 
			}
			set
			{
				if (value != _EPC.EPC_GNL)
				{
					decimal newEPC_GNL = value;
					
					if (newEPC_GNL > 9999000 / (decimal)1000) // Maximum value
						newEPC_GNL = 9999000 / (decimal)1000;
					if (newEPC_GNL < -999000 / (decimal)1000) // Minimum value
						newEPC_GNL = -999000 / (decimal)1000;
				
					if (IsValidEPC_GNL(newEPC_GNL))
					{
						_EPC.EPC_GNL = newEPC_GNL;
					}
				}
				
				if (_SendNotification)
					OnPropertyChanged("EPC_GNL");
			}
		}
		
		/// <summary>
		/// Strings are not clamped: null, or text longer than 65535 characters, is rejected and the
		/// previous text is kept.
		/// </summary>
		public string EPC_GN
		{
			get 
			{ 
   				return _EPC.EPC_GN; 
			}
			set
			{
				if (value != _EPC.EPC_GN)
				{
					string newEPC_GN = value;
				
					if (IsValidEPC_GN(newEPC_GN))
					{
						_EPC.EPC_GN = newEPC_GN;
					}
				}
				
				if (_SendNotification)
					OnPropertyChanged("EPC_GN");
			}
		}
		
		public decimal EPC_BN
		{
			get 
			{ 
   				return _EPC.EPC_BN; 
			}
			set
			{
				if (value != _EPC.EPC_BN)
				{
					decimal newEPC_BN = value;
					
					if (newEPC_BN > 9999000 / (decimal)1000) // Maximum value
						newEPC_BN = 9999000 / (decimal)1000;
					if (newEPC_BN < -999000 / (decimal)1000) // Minimum value
						newEPC_BN = -999000 / (decimal)1000;
				
					if (IsValidEPC_BN(newEPC_BN))
					{
						_EPC.EPC_BN = newEPC_BN;
					}
				}
				
				if (_SendNotification)
					OnPropertyChanged("EPC_BN");
			}
		}
		
		/// <summary>
		/// Shares EPC_EPT's range of -9 to 99 in 0.01 steps and its smaller payload width of 2.
		/// </summary>
		public decimal EPC_PN
		{
			get 
			{ 
   				return _EPC.EPC_PN; 
			}
			set
			{
				if (value != _EPC.EPC_PN)
				{
					decimal newEPC_PN = value;
					
					if (newEPC_PN > 99000 / (decimal)1000) // Maximum value
						newEPC_PN = 99000 / (decimal)1000;
					if (newEPC_PN < -9000 / (decimal)1000) // Minimum value
						newEPC_PN = -9000 / (decimal)1000;
				
					if (IsValidEPC_PN(newEPC_PN))
					{
						_EPC.EPC_PN = newEPC_PN;
					}
				}
				
				if (_SendNotification)
					OnPropertyChanged("EPC_PN");
			}
		}
		
		/// <summary>
		/// Serves as the character count of EPC_PV when a payload is parsed, in the same way
		/// EPC_GNL does for EPC_GN.
		/// </summary>
		public decimal EPC_PVL
		{
			get 
			{ 
   				return _EPC.EPC_PVL; 
			}
			set
			{
				if (value != _EPC.EPC_PVL)
				{
					decimal newEPC_PVL = value;
					
					if (newEPC_PVL > 9999000 / (decimal)1000) // Maximum value
						newEPC_PVL = 9999000 / (decimal)1000;
					if (newEPC_PVL < -999000 / (decimal)1000) // Minimum value
						newEPC_PVL = -999000 / (decimal)1000;
				
					if (IsValidEPC_PVL(newEPC_PVL))
					{
						_EPC.EPC_PVL = newEPC_PVL;
					}
				}
				
				if (_SendNotification)
					OnPropertyChanged("EPC_PVL");
			}
		}
		
		public string EPC_PV
		{
			get 
			{ 
   				return _EPC.EPC_PV; 
			}
			set
			{
				if (value != _EPC.EPC_PV)
				{
					string newEPC_PV = value;
				
					if (IsValidEPC_PV(newEPC_PV))
					{
						_EPC.EPC_PV = newEPC_PV;
					}
				}
				
				if (_SendNotification)
					OnPropertyChanged("EPC_PV");
			}
		}
		
		/// <summary>
		/// Serves as the character count of EPC_CPV when a payload is parsed.
		/// </summary>
		public decimal EPC_CPVL
		{
			get 
			{ 
   				return _EPC.EPC_CPVL; 
			}
			set
			{
				if (value != _EPC.EPC_CPVL)
				{
					decimal newEPC_CPVL = value;
					
					if (newEPC_CPVL > 9999000 / (decimal)1000) // Maximum value
						newEPC_CPVL = 9999000 / (decimal)1000;
					if (newEPC_CPVL < -999000 / (decimal)1000) // Minimum value
						newEPC_CPVL = -999000 / (decimal)1000;
				
					if (IsValidEPC_CPVL(newEPC_CPVL))
					{
						_EPC.EPC_CPVL = newEPC_CPVL;
					}
				}
				
				if (_SendNotification)
					OnPropertyChanged("EPC_CPVL");
			}
		}
		
		public string EPC_CPV
		{
			get 
			{ 
   				return _EPC.EPC_CPV; 
			}
			set
			{
				if (value != _EPC.EPC_CPV)
				{
					string newEPC_CPV = value;
				
					if (IsValidEPC_CPV(newEPC_CPV))
					{
						_EPC.EPC_CPV = newEPC_CPV;
					}
				}
				
				if (_SendNotification)
					OnPropertyChanged("EPC_CPV");
			}
		}
		
		/// <summary>
		/// Serves as the character count of EPC_MSG when a payload is parsed.
		/// </summary>
		public decimal EPC_MSGL
		{
			get 
			{ 
   				return _EPC.EPC_MSGL; 
			}
			set
			{
				if (value != _EPC.EPC_MSGL)
				{
					decimal newEPC_MSGL = value;
					
					if (newEPC_MSGL > 9999000 / (decimal)1000) // Maximum value
						newEPC_MSGL = 9999000 / (decimal)1000;
					if (newEPC_MSGL < -999000 / (decimal)1000) // Minimum value
						newEPC_MSGL = -999000 / (decimal)1000;
				
					if (IsValidEPC_MSGL(newEPC_MSGL))
					{
						_EPC.EPC_MSGL = newEPC_MSGL;
					}
				}
				
				if (_SendNotification)
					OnPropertyChanged("EPC_MSGL");
			}
		}
		
		public string EPC_MSG
		{
			get 
			{ 
   				return _EPC.EPC_MSG; 
			}
			set
			{
				if (value != _EPC.EPC_MSG)
				{
					string newEPC_MSG = value;
				
					if (IsValidEPC_MSG(newEPC_MSG))
					{
						_EPC.EPC_MSG = newEPC_MSG;
					}
				}
				
				if (_SendNotification)
					OnPropertyChanged("EPC_MSG");
			}
		}
		
		/// <summary>
		/// Values above 0xFFFFFF00 are clamped to it, so 0xFFFFFFFF is stored as 0xFFFFFF00. ID is
		/// not a numbered parameter, but it leads the config strings.
		/// </summary>
		public uint ID
		{
			get 
			{ 
   				return _EPC.ID; 
			}
			set
			{
				if (value != _EPC.ID)
				{
					uint newID = value;
					
					if (newID > 0xffffff00) // Maximum value
						newID = 0xffffff00;
					if (newID < 0) // Minimum value
						newID = 0;
				
					if (IsValidID(newID))
					{
						_EPC.ID = newID;
					}
				}
				
				if (_SendNotification)
					OnPropertyChanged("ID");
			}
		}
		
		/// <summary>
		/// Limited to 255 characters, and null is rejected. RmrLabel and RmrType are not numbered
		/// parameters, so the config, macro and payload methods never write them.
		/// </summary>
		public string RmrLabel
		{
			get 
			{ 
   				return _EPC.RmrLabel; 
			}
			set
			{
				if (value != _EPC.RmrLabel)
				{
					string newRmrLabel = value;
				
					if (IsValidRmrLabel(newRmrLabel))
					{
						_EPC.RmrLabel = newRmrLabel;
					}
				}
				
				if (_SendNotification)
					OnPropertyChanged("RmrLabel");
			}
		}
		
		public string RmrType
		{
			get 
			{ 
   				return _EPC.RmrType; 
			}
			set
			{
				if (value != _EPC.RmrType)
				{
					string newRmrType = value;
				
					if (IsValidRmrType(newRmrType))
					{
						_EPC.RmrType = newRmrType;
					}
				}
				
				if (_SendNotification)
					OnPropertyChanged("RmrType");
			}
		}
		
   		// Parameter EPC_EPT properties
   	 	public static uint EPC_EPT_ParameterNumber { get { return 0; } }
   	 	/// <summary>
   	 	/// ParameterNumber gives each parameter's index (0 to 11) in config and macro strings.
   	 	/// MaxParameterSize is the fixed width passed to the payload number conversion, and it is 0
   	 	/// for strings, whose length comes from the numeric field before them. ID, RmrLabel and
   	 	/// RmrType all report ParameterNumber 0 and size 0.
   	 	/// </summary>
   	 	public static uint EPC_EPT_MaxParameterSize { get { return 2; } }
   	 	public static uint EPC_EPT_PropertyID { get { return 5358; } }
   	 	public static uint EPC_EPN_ParameterNumber { get { return 1; } }
   	 	public static uint EPC_EPN_MaxParameterSize { get { return 4; } }
   	 	public static uint EPC_EPN_PropertyID { get { return 5359; } }
   	 	public static uint EPC_GNL_ParameterNumber { get { return 2; } }
   	 	public static uint EPC_GNL_MaxParameterSize { get { return 4; } }
   	 	public static uint EPC_GNL_PropertyID { get { return 5360; } }
   	 	public static uint EPC_GN_ParameterNumber { get { return 3; } }
   	 	public static uint EPC_GN_MaxParameterSize { get { return 0; } }
   	 	public static uint EPC_GN_PropertyID { get { return 5361; } }
   	 	public static uint EPC_BN_ParameterNumber { get { return 4; } }
   	 	public static uint EPC_BN_MaxParameterSize { get { return 4; } }
   	 	public static uint EPC_BN_PropertyID { get { return 5362; } }
   	 	public static uint EPC_PN_ParameterNumber { get { return 5; } }
   	 	public static uint EPC_PN_MaxParameterSize { get { return 2; } }
   	 	public static uint EPC_PN_PropertyID { get { return 5363; } }
   	 	public static uint EPC_PVL_ParameterNumber { get { return 6; } }
   	 	public static uint EPC_PVL_MaxParameterSize { get { return 4; } }
   	 	public static uint EPC_PVL_PropertyID { get { return 5364; } }
   	 	public static uint EPC_PV_ParameterNumber { get { return 7; } }
   	 	public static uint EPC_PV_MaxParameterSize { get { return 0; } }
   	 	public static uint EPC_PV_PropertyID { get { return 5365; } }
   	 	public static uint EPC_CPVL_ParameterNumber { get { return 8; } }
   	 	public static uint EPC_CPVL_MaxParameterSize { get { return 4; } }
   	 	public static uint EPC_CPVL_PropertyID { get { return 5366; } }
   	 	public static uint EPC_CPV_ParameterNumber { get { return 9; } }
   	 	public static uint EPC_CPV_MaxParameterSize { get { return 0; } }
   	 	public static uint EPC_CPV_PropertyID { get { return 5367; } }
   	 	public static uint EPC_MSGL_ParameterNumber { get { return 10; } }
   	 	public static uint EPC_MSGL_MaxParameterSize { get { return 4; } }
   	 	public static uint EPC_MSGL_PropertyID { get { return 5368; } }
   	 	public static uint EPC_MSG_ParameterNumber { get { return 11; } }
   	 	public static uint EPC_MSG_MaxParameterSize { get { return 0; } }
   	 	public static uint EPC_MSG_PropertyID { get { return 5369; } }
   	 	public static uint ID_ParameterNumber { get { return 0; } }
   	 	public static uint ID_MaxParameterSize { get { return 0; } }
   	 	public static uint ID_PropertyID { get { return 5480; } }
   	 	public static uint RmrLabel_ParameterNumber { get { return 0; } }
   	 	public static uint RmrLabel_MaxParameterSize { get { return 0; } }
   	 	public static uint RmrLabel_PropertyID { get { return 65538; } }
   	 	public static uint RmrType_ParameterNumber { get { return 0; } }
   	 	public static uint RmrType_MaxParameterSize { get { return 0; } }
   	 	public static uint RmrType_PropertyID { get { return 65539; } }
   	 	
   	 	/// <summary>
   	 	/// Resets every field through its setter, so each reset raises PropertyChanged while
   	 	/// notifications are on. Because this method is virtual and called from the constructor, an
   	 	/// override runs before the derived class's constructor body.
   	 	/// </summary>
   	 	public virtual void SetDefaultValues()
   	 	{
   			EPC_EPT = 0 / (decimal)1000;
   			EPC_EPN = 0 / (decimal)1000;
   			EPC_GNL = 0 / (decimal)1000;
   			EPC_GN = "";
   			EPC_BN = 0 / (decimal)1000;
   			EPC_PN = 0 / (decimal)1000;
   			EPC_PVL = 0 / (decimal)1000;
   			EPC_PV = "";
   			EPC_CPVL = 0 / (decimal)1000;
   			EPC_CPV = "";
   			EPC_MSGL = 0 / (decimal)1000;
   			EPC_MSG = "";
   			ID = 0;
   			RmrLabel = "";
   			RmrType = "";
   	 	}
   	 	
   	 	/// <summary>
   	 	/// Copies field by field through the setters rather than copying the struct, so values are
   	 	/// revalidated and one notification is raised per property. epc must not be null.
   	 	/// </summary>
   	 	public void SetValues(CEPC epc)
   	 	{
   			EPC_EPT = epc.EPC_EPT;
   			EPC_EPN = epc.EPC_EPN;
   			EPC_GNL = epc.EPC_GNL;
   			EPC_GN = epc.EPC_GN;
   			EPC_BN = epc.EPC_BN;
   			EPC_PN = epc.EPC_PN;
   			EPC_PVL = epc.EPC_PVL;
   			EPC_PV = epc.EPC_PV;
   			EPC_CPVL = epc.EPC_CPVL;
   			EPC_CPV = epc.EPC_CPV;
   			EPC_MSGL = epc.EPC_MSGL;
   			EPC_MSG = epc.EPC_MSG;
   			ID = epc.ID;
   			RmrLabel = epc.RmrLabel;
   			RmrType = epc.RmrType;
   	 	}
   	 	
		/// <summary>
		/// Compares all fifteen stored values, including ID and both labels, by reading the other
		/// object's private struct directly. A null or non-CEPC argument gives false.
		/// </summary>
		public override bool Equals(object other)
		{
			return other is CEPC && _EPC.EPC_EPT == ((CEPC)other)._EPC.EPC_EPT
			 && _EPC.EPC_EPN == ((CEPC)other)._EPC.EPC_EPN
			 && _EPC.EPC_GNL == ((CEPC)other)._EPC.EPC_GNL
			 && _EPC.EPC_GN == ((CEPC)other)._EPC.EPC_GN
			 && _EPC.EPC_BN == ((CEPC)other)._EPC.EPC_BN
			 && _EPC.EPC_PN == ((CEPC)other)._EPC.EPC_PN
			 && _EPC.EPC_PVL == ((CEPC)other)._EPC.EPC_PVL
			 && _EPC.EPC_PV == ((CEPC)other)._EPC.EPC_PV
			 && _EPC.EPC_CPVL == ((CEPC)other)._EPC.EPC_CPVL
			 && _EPC.EPC_CPV == ((CEPC)other)._EPC.EPC_CPV
			 && _EPC.EPC_MSGL == ((CEPC)other)._EPC.EPC_MSGL
			 && _EPC.EPC_MSG == ((CEPC)other)._EPC.EPC_MSG
			 && _EPC.ID == ((CEPC)other)._EPC.ID
			 && _EPC.RmrLabel == ((CEPC)other)._EPC.RmrLabel
			 && _EPC.RmrType == ((CEPC)other)._EPC.RmrType;
		}
		
		public override int GetHashCode()
		{
			return base.GetHashCode();
		}
		
   	 	public virtual bool IsValid()
   	 	{
   	 		bool result = true;
   	 	
			result = IsValidEPC_EPT(_EPC.EPC_EPT) 
						|| IsValidEPC_EPN(_EPC.EPC_EPN) 
						|| IsValidEPC_GNL(_EPC.EPC_GNL) 
						|| IsValidEPC_GN(_EPC.EPC_GN) 
						|| IsValidEPC_BN(_EPC.EPC_BN) 
						|| IsValidEPC_PN(_EPC.EPC_PN) 
						|| IsValidEPC_PVL(_EPC.EPC_PVL) 
						|| IsValidEPC_PV(_EPC.EPC_PV) 
						|| IsValidEPC_CPVL(_EPC.EPC_CPVL) 
						|| IsValidEPC_CPV(_EPC.EPC_CPV) 
						|| IsValidEPC_MSGL(_EPC.EPC_MSGL) 
						|| IsValidEPC_MSG(_EPC.EPC_MSG) 
						|| IsValidID(_EPC.ID) 
						|| IsValidRmrLabel(_EPC.RmrLabel) 
						|| IsValidRmrType(_EPC.RmrType) 
						;
						
			return result;
   	 	}
   	 	
   	 	/// <summary>
   	 	/// Builds the prefix "0,&lt;ID&gt;," and passes it to the overload below. With ID 7 and
   	 	/// EPC_EPT 1.5, the first line appended is "0,7,0,0,1.5".
   	 	/// </summary>
   	 	public virtual void GetEPAConfigString(ref string configString)
   	 	{
   	 		string configBeginning = string.Format("{0},{1},", (ushort)0, ID);
   	 		
   	 		GetEPAConfigString(configBeginning, ref configString);
   	 	}
   	 	
   	 	/// <summary>
   	 	/// Appends one CRLF-terminated line per parameter 0 to 11, in the form prefix, 0, index,
   	 	/// value. configString is appended to rather than replaced, so it must already hold a
   	 	/// string (empty for a fresh build) before the call. Values use default string.Format
   	 	/// formatting, which follows the current culture.
   	 	/// </summary>
   	 	public virtual void GetEPAConfigString(string configBeginning, ref string configString)
   	 	{
   	 		configString += string.Format("{0}{1},{2},{3}\r\n", configBeginning, (ushort)0, 0, EPC_EPT );
   	 		configString += string.Format("{0}{1},{2},{3}\r\n", configBeginning, (ushort)0, 1, EPC_EPN );
   	 		configString += string.Format("{0}{1},{2},{3}\r\n", configBeginning, (ushort)0, 2, EPC_GNL );
   	 		configString += string.Format("{0}{1},{2},{3}\r\n", configBeginning, (ushort)0, 3, EPC_GN );
   	 		configString += string.Format("{0}{1},{2},{3}\r\n", configBeginning, (ushort)0, 4, EPC_BN );
   	 		configString += string.Format("{0}{1},{2},{3}\r\n", configBeginning, (ushort)0, 5, EPC_PN );
   	 		configString += string.Format("{0}{1},{2},{3}\r\n", configBeginning, (ushort)0, 6, EPC_PVL );
   	 		configString += string.Format("{0}{1},{2},{3}\r\n", configBeginning, (ushort)0, 7, EPC_PV );
   	 		configString += string.Format("{0}{1},{2},{3}\r\n", configBeginning, (ushort)0, 8, EPC_CPVL );
   	 		configString += string.Format("{0}{1},{2},{3}\r\n", configBeginning, (ushort)0, 9, EPC_CPV );
   	 		configString += string.Format("{0}{1},{2},{3}\r\n", configBeginning, (ushort)0, 10, EPC_MSGL );
   	 		configString += string.Format("{0}{1},{2},{3}\r\n", configBeginning, (ushort)0, 11, EPC_MSG );
   	 	}
   	 	
   	 	/// <summary>
   	 	/// Unlike GetEPAConfigString, this replaces configString, giving "0,&lt;ID&gt;" with no
   	 	/// trailing comma.
   	 	/// </summary>
   	 	public virtual void GetEPAGroupConfigString(ref string configString)
   	 	{
   	 		configString = string.Format("{0},{1}", (ushort)0, ID);
   	 	}
   	 	
   	 	/// <summary>
   	 	/// Produces "prefix,value" for one parameter; for example, prefix "M" with parameter 6
   	 	/// gives "M," followed by EPC_PVL. Only sub-block 0 is handled, so any other sub-block, or
   	 	/// an unmatched parameter number, leaves macrostring empty.
   	 	/// </summary>
   	 	public virtual void GetEPAMacroString(string prefix, uint subBlockNumber, uint parameterNumber, ref string macrostring)
   	 	{
   	 		macrostring = string.Empty;
   	 	
			string begin = string.Format("{0},{1},{2},", prefix, subBlockNumber, parameterNumber);
   	 		
   	 		
  	 		if (subBlockNumber == 0)
   	 		{   	 		
	   	 		// The chain tests EPC_EPT first, so parameter 0 always yields EPC_EPT, even though
	   	 		// ID, RmrLabel and RmrType also report ParameterNumber 0.
	   	 		if (parameterNumber == EPC_EPT_ParameterNumber)
   	 			{
   	 				macrostring = string.Format("{0},{1}", prefix, EPC_EPT );
   	 			}
	   	 		else if (parameterNumber == EPC_EPN_ParameterNumber)
   	 			{
   	 				macrostring = string.Format("{0},{1}", prefix, EPC_EPN );
   	 			}
	   	 		else if (parameterNumber == EPC_GNL_ParameterNumber)
   	 			{
   	 				macrostring = string.Format("{0},{1}", prefix, EPC_GNL );
   	 			}
	   	 		else if (parameterNumber == EPC_GN_ParameterNumber)
   	 			{
   	 				macrostring = string.Format("{0},{1}", prefix, EPC_GN );
   	 			}
	   	 		else if (parameterNumber == EPC_BN_ParameterNumber)
   	 			{
   	 				macrostring = string.Format("{0},{1}", prefix, EPC_BN );
   	 			}
	   	 		else if (parameterNumber == EPC_PN_ParameterNumber)
   	 			{
   	 				macrostring = string.Format("{0},{1}", prefix, EPC_PN );
   	 			}
	   	 		else if (parameterNumber == EPC_PVL_ParameterNumber)
   	 			{
   	 				macrostring = string.Format("{0},{1}", prefix, EPC_PVL );
   	 			}
	   	 		else if (parameterNumber == EPC_PV_ParameterNumber)
   	 			{
   	 				macrostring = string.Format("{0},{1}", prefix, EPC_PV );
   	 			}
	   	 		else if (parameterNumber == EPC_CPVL_ParameterNumber)
   	 			{
   	 				macrostring = string.Format("{0},{1}", prefix, EPC_CPVL );
   	 			}
	   	 		else if (parameterNumber == EPC_CPV_ParameterNumber)
   	 			{
   	 				macrostring = string.Format("{0},{1}", prefix, EPC_CPV );
   	 			}
	   	 		else if (parameterNumber == EPC_MSGL_ParameterNumber)
   	 			{
   	 				macrostring = string.Format("{0},{1}", prefix, EPC_MSGL );
   	 			}
	   	 		else if (parameterNumber == EPC_MSG_ParameterNumber)
   	 			{
   	 				macrostring = string.Format("{0},{1}", prefix, EPC_MSG );
   	 			}
	   		}
	   		
   	 	}
   	 	
   	 	/// <summary>
   	 	/// Sums the MaxParameterSize values: 2+4+4+0+4+2+4+0+4+0+4+0+0 gives "28". The string
   	 	/// parameters and ID add 0, so the result counts only the fixed-width numeric fields and
   	 	/// not the text itself.
   	 	/// </summary>
   	 	public virtual void GetEPAPayloadLength(ref string payloadLength)
   	 	{
   	 		uint length = 0;
   	 	
   	 		length += EPC_EPT_MaxParameterSize 
   	 				+ EPC_EPN_MaxParameterSize 
   	 				+ EPC_GNL_MaxParameterSize 
   	 				+ EPC_GN_MaxParameterSize 
   	 				+ EPC_BN_MaxParameterSize 
   	 				+ EPC_PN_MaxParameterSize 
   	 				+ EPC_PVL_MaxParameterSize 
   	 				+ EPC_PV_MaxParameterSize 
   	 				+ EPC_CPVL_MaxParameterSize 
   	 				+ EPC_CPV_MaxParameterSize 
   	 				+ EPC_MSGL_MaxParameterSize 
   	 				+ EPC_MSG_MaxParameterSize 
   	 				+ ID_MaxParameterSize 
   	 				;
   	 		
   	 		payloadLength = string.Format("{0}", length);
   	 	}
   	 	
   	 	/// <summary>
   	 	/// Appends the parameters in index order. Numbers go through C1Packet.ConvertNumberToString
   	 	/// with their MaxParameterSize, and strings are appended raw with no delimiter. Each string
   	 	/// follows its length field (EPC_GNL before EPC_GN, and so on), which is how
   	 	/// SetEPACommandPayload finds where the string ends.
   	 	/// </summary>
   	 	public virtual void GetEPACommandPayload(ref string payload)
   	 	{
   	 		// The third argument is the length of the value's default text form; for example, 1.5
   	 		// gives 3.
   	 		payload += C1Packet.ConvertNumberToString(EPC_EPT, EPC_EPT_MaxParameterSize, EPC_EPT.ToString().Length );
   	 		payload += C1Packet.ConvertNumberToString(EPC_EPN, EPC_EPN_MaxParameterSize, EPC_EPN.ToString().Length );
   	 		payload += C1Packet.ConvertNumberToString(EPC_GNL, EPC_GNL_MaxParameterSize, EPC_GNL.ToString().Length );
   	 		payload += EPC_GN;
   	 		payload += C1Packet.ConvertNumberToString(EPC_BN, EPC_BN_MaxParameterSize, EPC_BN.ToString().Length );
   	 		payload += C1Packet.ConvertNumberToString(EPC_PN, EPC_PN_MaxParameterSize, EPC_PN.ToString().Length );
   	 		payload += C1Packet.ConvertNumberToString(EPC_PVL, EPC_PVL_MaxParameterSize, EPC_PVL.ToString().Length );
   	 		payload += EPC_PV;
   	 		payload += C1Packet.ConvertNumberToString(EPC_CPVL, EPC_CPVL_MaxParameterSize, EPC_CPVL.ToString().Length );
   	 		payload += EPC_CPV;
   	 		payload += C1Packet.ConvertNumberToString(EPC_MSGL, EPC_MSGL_MaxParameterSize, EPC_MSGL.ToString().Length );
   	 		payload += EPC_MSG;
   	 	}
   	 	
   	 	/// <summary>
   	 	/// Reads fields in the same order GetEPACommandPayload writes them, moving payloadPointer
   	 	/// forward; the number reads take it by ref for this. Each number goes through its setter,
   	 	/// so clamping and validation apply before the value is used as a length.
   	 	/// </summary>
   	 	public virtual void SetEPACommandPayload(string payload)
   	 	{
   	 		int payloadPointer = 0;
   	 		
   	 		EPC_EPT = C1Packet.ConvertStringToNumber(payload, ref payloadPointer, EPC_EPT_MaxParameterSize);
   	 		EPC_EPN = C1Packet.ConvertStringToNumber(payload, ref payloadPointer, EPC_EPN_MaxParameterSize);
   	 		EPC_GNL = C1Packet.ConvertStringToNumber(payload, ref payloadPointer, EPC_GNL_MaxParameterSize);
   	 		
   	 		int strLen = 0;
   	 		
   	 		// EPC_GN
   	 		strLen = System.Convert.ToInt32(EPC_GNL);
   	 		// The length is read back from the EPC_GNL property, so it is the clamped and
   	 		// validated value, not the raw decoded number. If the decoded length was rejected, the
   	 		// previous EPC_GNL is used instead. Convert.ToInt32 rounds a fractional length to the
   	 		// nearest whole number. Substring throws if the payload is shorter than pointer plus
   	 		// length. Trim then strips NUL characters from both ends, so "ABC" followed by two
   	 		// NULs, read with length 5, becomes "ABC".
   	 		EPC_GN = payload.Substring(payloadPointer, strLen).Trim('\0');
   	 		// The pointer advances by the full length read, including any padding that Trim
   	 		// removed, so the next field starts in the right place.
   	 		payloadPointer += strLen;
   	 		EPC_BN = C1Packet.ConvertStringToNumber(payload, ref payloadPointer, EPC_BN_MaxParameterSize);
   	 		EPC_PN = C1Packet.ConvertStringToNumber(payload, ref payloadPointer, EPC_PN_MaxParameterSize);
   	 		EPC_PVL = C1Packet.ConvertStringToNumber(payload, ref payloadPointer, EPC_PVL_MaxParameterSize);
   	 		
   	 		// EPC_PV
   	 		strLen = System.Convert.ToInt32(EPC_PVL);
   	 		// Same length-prefixed read for EPC_PV, using the stored EPC_PVL.
   	 		EPC_PV = payload.Substring(payloadPointer, strLen).Trim('\0');
   	 		payloadPointer += strLen;
   	 		EPC_CPVL = C1Packet.ConvertStringToNumber(payload, ref payloadPointer, EPC_CPVL_MaxParameterSize);
   	 		
   	 		// EPC_CPV
   	 		strLen = System.Convert.ToInt32(EPC_CPVL);
   	 		// Same length-prefixed read for EPC_CPV, using the stored EPC_CPVL.
   	 		EPC_CPV = payload.Substring(payloadPointer, strLen).Trim('\0');
   	 		payloadPointer += strLen;
   	 		EPC_MSGL = C1Packet.ConvertStringToNumber(payload, ref payloadPointer, EPC_MSGL_MaxParameterSize);
   	 		
   	 		// EPC_MSG
   	 		strLen = System.Convert.ToInt32(EPC_MSGL);
   	 		// Same length-prefixed read for EPC_MSG, using the stored EPC_MSGL; this is the last
   	 		// field in the payload.
   	 		EPC_MSG = payload.Substring(payloadPointer, strLen).Trim('\0');
   	 		payloadPointer += strLen;
   	 	}
   		
   	 	/// <summary>
   	 	/// While this is off, setters still change values but raise no events. No catch-up events
   	 	/// are sent when it is switched back on, so listeners must re-read the properties
   	 	/// themselves.
   	 	/// </summary>
   	 	public virtual void SetSendNotification(bool send = true)
   	 	{
   	 		_SendNotification = send;
   	 	}
   	 	
   	 	/// Members that should be saved in project file
   	 	/// <summary>Data structure containing members that should be saved in the project file</summary>
		[StructLayout(LayoutKind.Sequential, CharSet = CharSet.Auto, Pack = 1)]
		//Storage class
   	 	private struct SEPC
   	 	{
			public decimal EPC_EPT;
			public decimal EPC_EPN;
			public decimal EPC_GNL;
			public string EPC_GN;
			public decimal EPC_BN;
			public decimal EPC_PN;
			public decimal EPC_PVL;
			public string EPC_PV;
			public decimal EPC_CPVL;
			public string EPC_CPV;
			public decimal EPC_MSGL;
			public string EPC_MSG;
   	 		public uint ID; 
   	 		public string RmrLabel; 
   	 		public string RmrType; 
   	 	}
		
		/// <summary>
		/// Single backing store for all properties. Setters write here only after validation, while
		/// Equals and IsValid read it directly.
		/// </summary>
		private SEPC _EPC;

		protected System.Collections.Generic.List<System.Xml.Linq.XElement> _UnknownNodes = new System.Collections.Generic.List<System.Xml.Linq.XElement>();
		protected System.Collections.Generic.List<System.Xml.Linq.XAttribute> _UnknownAttributes = new System.Collections.Generic.List<System.Xml.Linq.XAttribute>();

		/// <summary>
		/// Starts on, and is checked both in each setter and again in OnPropertyChanged.
		/// </summary>
		protected bool _SendNotification = true;
		
		/// <summary>
		/// Scales the value by 1000 and converts it to a whole number. It must lie between -9000
		/// and 99000 (a value of -9 to 99) and be a multiple of 10 (a 0.01 step), with the maximum
		/// of 99 accepted on its own. For example, 12.34 gives 12340 and passes, while 12.345 gives
		/// 12345 and fails.
		/// </summary>
		protected bool IsValidEPC_EPT(decimal epc_ept) 
		{
			bool result = true;
		
			// Check value
			if (System.Convert.ToInt64((epc_ept * 1000)) < System.Convert.ToInt64(-9000000 / (decimal)1000) || System.Convert.ToInt64((epc_ept * 1000)) > System.Convert.ToInt64(99000000 / (decimal)1000))
				result = false;
			else if (System.Convert.ToInt64((epc_ept * 1000)) % System.Convert.ToInt64(10000 / (decimal)1000) != 0 && epc_ept != 99000 / (decimal)1000)
				result = false;
			
			return result;
		}
		
		/// <summary>
		/// Same checks as IsValidEPC_EPT with scaled bounds of -999000 and 9999000, that is, values
		/// from -999 to 9999.
		/// </summary>
		protected bool IsValidEPC_EPN(decimal epc_epn) 
		{
			bool result = true;
		
			// Check value
			if (System.Convert.ToInt64((epc_epn * 1000)) < System.Convert.ToInt64(-999000000 / (decimal)1000) || System.Convert.ToInt64((epc_epn * 1000)) > System.Convert.ToInt64(9999000000 / (decimal)1000))
				result = false;
			else if (System.Convert.ToInt64((epc_epn * 1000)) % System.Convert.ToInt64(10000 / (decimal)1000) != 0 && epc_epn != 9999000 / (decimal)1000)
				result = false;
			
			return result;
		}
		
		protected bool IsValidEPC_GNL(decimal epc_gnl) 
		{
			bool result = true;
		
			// Check value
			if (System.Convert.ToInt64((epc_gnl * 1000)) < System.Convert.ToInt64(-999000000 / (decimal)1000) || System.Convert.ToInt64((epc_gnl * 1000)) > System.Convert.ToInt64(9999000000 / (decimal)1000))
				result = false;
			else if (System.Convert.ToInt64((epc_gnl * 1000)) % System.Convert.ToInt64(10000 / (decimal)1000) != 0 && epc_gnl != 9999000 / (decimal)1000)
				result = false;
			
			return result;
		}
		
		/// <summary>
		/// Only null and text longer than 65535 characters fail; an empty string passes.
		/// </summary>
		protected bool IsValidEPC_GN(string epc_gn) 
		{
			bool result = true;
		
			// Check size
			if (epc_gn == null || epc_gn.Length < 0 || epc_gn.Length > 65535)
				result = false;
			
			return result;
		}
		
		protected bool IsValidEPC_BN(decimal epc_bn) 
		{
			bool result = true;
		
			// Check value
			if (System.Convert.ToInt64((epc_bn * 1000)) < System.Convert.ToInt64(-999000000 / (decimal)1000) || System.Convert.ToInt64((epc_bn * 1000)) > System.Convert.ToInt64(9999000000 / (decimal)1000))
				result = false;
			else if (System.Convert.ToInt64((epc_bn * 1000)) % System.Convert.ToInt64(10000 / (decimal)1000) != 0 && epc_bn != 9999000 / (decimal)1000)
				result = false;
			
			return result;
		}
		
		protected bool IsValidEPC_PN(decimal epc_pn) 
		{
			bool result = true;
		
			// Check value
			if (System.Convert.ToInt64((epc_pn * 1000)) < System.Convert.ToInt64(-9000000 / (decimal)1000) || System.Convert.ToInt64((epc_pn * 1000)) > System.Convert.ToInt64(99000000 / (decimal)1000))
				result = false;
			else if (System.Convert.ToInt64((epc_pn * 1000)) % System.Convert.ToInt64(10000 / (decimal)1000) != 0 && epc_pn != 99000 / (decimal)1000)
				result = false;
			
			return result;
		}
		
		protected bool IsValidEPC_PVL(decimal epc_pvl) 
		{
			bool result = true;
		
			// Check value
			if (System.Convert.ToInt64((epc_pvl * 1000)) < System.Convert.ToInt64(-999000000 / (decimal)1000) || System.Convert.ToInt64((epc_pvl * 1000)) > System.Convert.ToInt64(9999000000 / (decimal)1000))
				result = false;
			else if (System.Convert.ToInt64((epc_pvl * 1000)) % System.Convert.ToInt64(10000 / (decimal)1000) != 0 && epc_pvl != 9999000 / (decimal)1000)
				result = false;
			
			return result;
		}
		
		protected bool IsValidEPC_PV(string epc_pv) 
		{
			bool result = true;
		
			// Check size
			if (epc_pv == null || epc_pv.Length < 0 || epc_pv.Length > 65535)
				result = false;
			
			return result;
		}
		
		protected bool IsValidEPC_CPVL(decimal epc_cpvl) 
		{
			bool result = true;
		
			// Check value
			if (System.Convert.ToInt64((epc_cpvl * 1000)) < System.Convert.ToInt64(-999000000 / (decimal)1000) || System.Convert.ToInt64((epc_cpvl * 1000)) > System.Convert.ToInt64(9999000000 / (decimal)1000))
				result = false;
			else if (System.Convert.ToInt64((epc_cpvl * 1000)) % System.Convert.ToInt64(10000 / (decimal)1000) != 0 && epc_cpvl != 9999000 / (decimal)1000)
				result = false;
			
			return result;
		}
		
		protected bool IsValidEPC_CPV(string epc_cpv) 
		{
			bool result = true;
		
			// Check size
			if (epc_cpv == null || epc_cpv.Length < 0 || epc_cpv.Length > 65535)
				result = false;
			
			return result;
		}
		
		protected bool IsValidEPC_MSGL(decimal epc_msgl) 
		{
			bool result = true;
		
			// Check value
			if (System.Convert.ToInt64((epc_msgl * 1000)) < System.Convert.ToInt64(-999000000 / (decimal)1000) || System.Convert.ToInt64((epc_msgl * 1000)) > System.Convert.ToInt64(9999000000 / (decimal)1000))
				result = false;
			else if (System.Convert.ToInt64((epc_msgl * 1000)) % System.Convert.ToInt64(10000 / (decimal)1000) != 0 && epc_msgl != 9999000 / (decimal)1000)
				result = false;
			
			return result;
		}
		
		protected bool IsValidEPC_MSG(string epc_msg) 
		{
			bool result = true;
		
			// Check size
			if (epc_msg == null || epc_msg.Length < 0 || epc_msg.Length > 65535)
				result = false;
			
			return result;
		}
		
		/// <summary>
		/// Fails only above 0xFFFFFF00. The setter has already clamped to that bound, so any value
		/// arriving from the setter passes.
		/// </summary>
		protected bool IsValidID(uint id) 
		{
			bool result = true;
		
			// Check value
			if (id < 0 || id > 0xffffff00) // Maximum data length
				result = false;
			else if (id % 1 != 0 && id != 0xffffff00) // Value is not in step with the indicated increment
				result = false;
			
			return result;
		}
		
		/// <summary>
		/// Labels allow up to 255 characters, a tighter limit than the 65535 of the numbered string
		/// parameters.
		/// </summary>
		protected bool IsValidRmrLabel(string rmrlabel) 
		{
			bool result = true;
		
			// Check size
			if (rmrlabel == null || rmrlabel.Length < 0 || rmrlabel.Length > 255)
				result = false;
			
			return result;
		}
		
		protected bool IsValidRmrType(string rmrtype) 
		{
			bool result = true;
		
			// Check size
			if (rmrtype == null || rmrtype.Length < 0 || rmrtype.Length > 255)
				result = false;
			
			return result;
		}
		
		public virtual event PropertyChangedEventHandler PropertyChanged;
		
		/// <summary>
		/// Raises the event only when a handler is attached and notifications are on.
		/// </summary>
		protected virtual void OnPropertyChanged(string name)
		{
            if ((PropertyChanged != null)&&(_SendNotification))
            {
                PropertyChanged(this, new PropertyChangedEventArgs(name));
            }
		}			
	}
}
