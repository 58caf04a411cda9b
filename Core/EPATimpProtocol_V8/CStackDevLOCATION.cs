/*
 * Holds one location record of eleven values (eight location strings, a numeric ID and two Rmr
 * strings) and converts it to and from several text forms. Every write goes through a property
 * setter, which checks the value, stores it in the private struct and raises PropertyChanged
 * unless notifications are switched off. The constructors, SetDefaultValues, SetValues and
 * SetEPACommandPayload therefore all share one checking path. The eight location strings are
 * parameters 1 to 8 of sub-block 6. GetEPAConfigString writes one CSV line per parameter,
 * GetEPAMacroString picks a single one, and GetEPACommandPayload and SetEPACommandPayload pack and
 * unpack them as eight fixed 128-character slots, whose total GetEPAPayloadLength reports.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Diagnostics.Contracts;
using System.Linq.Expressions;
using System.Xml.Linq;

namespace EPATimpProtocol_V8
{
	public class CStackDevLOCATION : System.ComponentModel.INotifyPropertyChanged
	{
		/// <summary>
		/// Backing storage for every property. The numbered comments give the parameter number each
		/// string uses in the config, macro and payload formats, matching the values of the
		/// *_ParameterNumber properties below.
		/// </summary>
		[System.Runtime.InteropServices.StructLayout(System.Runtime.InteropServices.LayoutKind.Sequential, Pack = 1, CharSet = System.Runtime.InteropServices.CharSet.Auto)]
		private struct SStackDevLOCATION
		{
			public System.String LOCATION_COUNTRY; // parameter 1
			public System.String LOCATION_STATE; // parameter 2
			public System.String LOCATION_CITY; // parameter 3
			public System.String LOCATION_COMPANY; // parameter 4
			public System.String LOCATION_BUILDING; // parameter 5
			public System.String LOCATION_ROOM; // parameter 6
			public System.String LOCATION_REGION; // parameter 7
			public System.String LOCATION_SITE_NAME; // parameter 8
			public System.UInt32 ID; // ID attribute, 0-4294967040
			public System.String RmrLabel;
			public System.String RmrType;
		}

		/// <summary>
		/// All instance state lives in this one struct field; the public properties read it
		/// directly and write it only after their validator accepts the new value.
		/// </summary>
		private SStackDevLOCATION _StackDevLOCATION;

		/// <summary>
		/// The fields are set to empty strings directly, bypassing the setters, so none is left
		/// null before SetDefaultValues runs. SetDefaultValues then routes the defaults through the
		/// setters, which raises PropertyChanged for each property, though nothing can be
		/// subscribed yet.
		/// </summary>
		public CStackDevLOCATION()
		{
			_StackDevLOCATION.LOCATION_COUNTRY = string.Empty;
			_StackDevLOCATION.LOCATION_STATE = string.Empty;
			_StackDevLOCATION.LOCATION_CITY = string.Empty;
			_StackDevLOCATION.LOCATION_COMPANY = string.Empty;
			_StackDevLOCATION.LOCATION_BUILDING = string.Empty;
			_StackDevLOCATION.LOCATION_ROOM = string.Empty;
			_StackDevLOCATION.LOCATION_REGION = string.Empty;
			_StackDevLOCATION.LOCATION_SITE_NAME = string.Empty;
			_StackDevLOCATION.RmrLabel = string.Empty;
			_StackDevLOCATION.RmrType = string.Empty;
			this.SetDefaultValues();
		}

		/// <summary>
		/// Chains to the default constructor first, so this instance starts from defaults and then
		/// takes each value through SetValues and its setter checks. Passing null throws a
		/// NullReferenceException inside SetValues.
		/// </summary>
		public CStackDevLOCATION( CStackDevLOCATION stackdevlocation) : this()
		{
			this.SetValues(stackdevlocation);
		}

		~CStackDevLOCATION()
		{
		}

		public System.String LOCATION_COUNTRY
		{
			get{ return _StackDevLOCATION.LOCATION_COUNTRY; }
			// A null value or one longer than 128 characters is dropped and the old value kept.
			// PropertyChanged is still raised for this name whenever _SendNotification is true,
			// even if nothing was stored or the value was already equal. The other string setters
			// follow the same pattern.
			set
			{
				// String != compares content ordinally, so assigning an equal but distinct string
				// instance skips the validation and store.
				if (value != _StackDevLOCATION.LOCATION_COUNTRY)
				{
					System.String test = value;
					if (IsValidLOCATION_COUNTRY(test))
					{
						_StackDevLOCATION.LOCATION_COUNTRY = test;
					}
				}
				if (_SendNotification )
				{
					OnPropertyChanged("LOCATION_COUNTRY");
				}
			}
		}
		public System.String LOCATION_STATE
		{
			get{ return _StackDevLOCATION.LOCATION_STATE; }
			set
			{
				if (value != _StackDevLOCATION.LOCATION_STATE)
				{
					System.String test = value;
					if (IsValidLOCATION_STATE(test))
					{
						_StackDevLOCATION.LOCATION_STATE = test;
					}
				}
				if (_SendNotification )
				{
					OnPropertyChanged("LOCATION_STATE");
				}
			}
		}
		public System.String LOCATION_CITY
		{
			get{ return _StackDevLOCATION.LOCATION_CITY; }
			set
			{
				if (value != _StackDevLOCATION.LOCATION_CITY)
				{
					System.String test = value;
					if (IsValidLOCATION_CITY(test))
					{
						_StackDevLOCATION.LOCATION_CITY = test;
					}
				}
				if (_SendNotification )
				{
					OnPropertyChanged("LOCATION_CITY");
				}
			}
		}
		public System.String LOCATION_COMPANY
		{
			get{ return _StackDevLOCATION.LOCATION_COMPANY; }
			set
			{
				if (value != _StackDevLOCATION.LOCATION_COMPANY)
				{
					System.String test = value;
					if (IsValidLOCATION_COMPANY(test))
					{
						_StackDevLOCATION.LOCATION_COMPANY = test;
					}
				}
				if (_SendNotification )
				{
					OnPropertyChanged("LOCATION_COMPANY");
				}
			}
		}
		public System.String LOCATION_BUILDING
		{
			get{ return _StackDevLOCATION.LOCATION_BUILDING; }
			set
			{
				if (value != _StackDevLOCATION.LOCATION_BUILDING)
				{
					System.String test = value;
					if (IsValidLOCATION_BUILDING(test))
					{
						_StackDevLOCATION.LOCATION_BUILDING = test;
					}
				}
				if (_SendNotification )
				{
					OnPropertyChanged("LOCATION_BUILDING");
				}
			}
		}
		public System.String LOCATION_ROOM
		{
			get{ return _StackDevLOCATION.LOCATION_ROOM; }
			set
			{
				if (value != _StackDevLOCATION.LOCATION_ROOM)
				{
					System.String test = value;
					if (IsValidLOCATION_ROOM(test))
					{
						_StackDevLOCATION.LOCATION_ROOM = test;
					}
				}
				if (_SendNotification )
				{
					OnPropertyChanged("LOCATION_ROOM");
				}
			}
		}
		public System.String LOCATION_REGION
		{
			get{ return _StackDevLOCATION.LOCATION_REGION; }
			set
			{
				if (value != _StackDevLOCATION.LOCATION_REGION)
				{
					System.String test = value;
					if (IsValidLOCATION_REGION(test))
					{
						_StackDevLOCATION.LOCATION_REGION = test;
					}
				}
				if (_SendNotification )
				{
					OnPropertyChanged("LOCATION_REGION");
				}
			}
		}
		public System.String LOCATION_SITE_NAME
		{
			get{ return _StackDevLOCATION.LOCATION_SITE_NAME; }
			set
			{
				if (value != _StackDevLOCATION.LOCATION_SITE_NAME)
				{
					System.String test = value;
					if (IsValidLOCATION_SITE_NAME(test))
					{
						_StackDevLOCATION.LOCATION_SITE_NAME = test;
					}
				}
				if (_SendNotification )
				{
					OnPropertyChanged("LOCATION_SITE_NAME");
				}
			}
		}
		public System.UInt32 ID
		{
			get{ return _StackDevLOCATION.ID; }
			// Values above 4294967040 are clamped to it before validation rather than rejected.
			// For example, assigning 4294967295 stores 4294967040, and assigning 7 stores 7.
			set
			{
				if (value != _StackDevLOCATION.ID)
				{
					System.UInt32 test = value;
					if (test > 4294967040){ test = 4294967040; } // Set to max value
					if (test < 0){ test = 0; } // Set to min value
					if (IsValidID(test))
					{
						_StackDevLOCATION.ID = test;
					}
				}
				if (_SendNotification )
				{
					OnPropertyChanged("ID");
				}
			}
		}
		public System.String RmrLabel
		{
			get{ return _StackDevLOCATION.RmrLabel; }
			// Same pattern as the location setters, but IsValidRmrLabel allows up to 255
			// characters instead of 128.
			set
			{
				if (value != _StackDevLOCATION.RmrLabel)
				{
					System.String test = value;
					if (IsValidRmrLabel(test))
					{
						_StackDevLOCATION.RmrLabel = test;
					}
				}
				if (_SendNotification )
				{
					OnPropertyChanged("RmrLabel");
				}
			}
		}
		public System.String RmrType
		{
			get{ return _StackDevLOCATION.RmrType; }
			set
			{
				if (value != _StackDevLOCATION.RmrType)
				{
					System.String test = value;
					if (IsValidRmrType(test))
					{
						_StackDevLOCATION.RmrType = test;
					}
				}
				if (_SendNotification )
				{
					OnPropertyChanged("RmrType");
				}
			}
		}


		/// <summary>
		/// Per-property metadata served as constants. ParameterNumber is the index used in the
		/// config, macro and payload formats. MaxParameterSize is the slot width that
		/// GetEPAPayloadLength sums and the validators enforce.
		/// </summary>
		static public  System.UInt32 LOCATION_COUNTRY_ParameterNumber{get{ return 1; } }
		static public  System.UInt32 LOCATION_COUNTRY_MaxParameterSize{get{ return 128; } }
		static public  System.UInt32 LOCATION_COUNTRY_PropertyID{get{ return 4601; } }
		static public  System.UInt32 LOCATION_STATE_ParameterNumber{get{ return 2; } }
		static public  System.UInt32 LOCATION_STATE_MaxParameterSize{get{ return 128; } }
		static public  System.UInt32 LOCATION_STATE_PropertyID{get{ return 4602; } }
		static public  System.UInt32 LOCATION_CITY_ParameterNumber{get{ return 3; } }
		static public  System.UInt32 LOCATION_CITY_MaxParameterSize{get{ return 128; } }
		static public  System.UInt32 LOCATION_CITY_PropertyID{get{ return 4603; } }
		static public  System.UInt32 LOCATION_COMPANY_ParameterNumber{get{ return 4; } }
		static public  System.UInt32 LOCATION_COMPANY_MaxParameterSize{get{ return 128; } }
		static public  System.UInt32 LOCATION_COMPANY_PropertyID{get{ return 4604; } }
		static public  System.UInt32 LOCATION_BUILDING_ParameterNumber{get{ return 5; } }
		static public  System.UInt32 LOCATION_BUILDING_MaxParameterSize{get{ return 128; } }
		static public  System.UInt32 LOCATION_BUILDING_PropertyID{get{ return 4605; } }
		static public  System.UInt32 LOCATION_ROOM_ParameterNumber{get{ return 6; } }
		static public  System.UInt32 LOCATION_ROOM_MaxParameterSize{get{ return 128; } }
		static public  System.UInt32 LOCATION_ROOM_PropertyID{get{ return 4606; } }
		static public  System.UInt32 LOCATION_REGION_ParameterNumber{get{ return 7; } }
		static public  System.UInt32 LOCATION_REGION_MaxParameterSize{get{ return 128; } }
		static public  System.UInt32 LOCATION_REGION_PropertyID{get{ return 4607; } }
		static public  System.UInt32 LOCATION_SITE_NAME_ParameterNumber{get{ return 8; } }
		static public  System.UInt32 LOCATION_SITE_NAME_MaxParameterSize{get{ return 128; } }
		static public  System.UInt32 LOCATION_SITE_NAME_PropertyID{get{ return 4608; } }
		/// <summary>
		/// ID and the two Rmr properties report parameter number 0 and size 0. This keeps them out
		/// of the payload length, and none of the EPA string methods writes them as a parameter.
		/// </summary>
		static public  System.UInt32 ID_ParameterNumber{get{ return 0; } }
		static public  System.UInt32 ID_MaxParameterSize{get{ return 0; } }
		static public  System.UInt32 ID_PropertyID{get{ return 5480; } }
		static public  System.UInt32 RmrLabel_ParameterNumber{get {return 0;}}
		static public  System.UInt32 RmrLabel_MaxParameterSize{get {return 0;}}
		static public  System.UInt32 RmrLabel_PropertyID{get {return 65538;}}
		static public  System.UInt32 RmrType_ParameterNumber{get {return 0;}}
		static public  System.UInt32 RmrType_MaxParameterSize{get {return 0;}}
		static public  System.UInt32 RmrType_PropertyID{get {return 65539;}}

		/// <summary>
		/// Virtual and called from the constructor, so an override runs before a derived
		/// constructor's body. Because it assigns through the setters, calling it later raises
		/// PropertyChanged for all eleven properties when notifications are on.
		/// </summary>
		public virtual void SetDefaultValues()
		{
			this.LOCATION_COUNTRY = "";
			this.LOCATION_STATE = "";
			this.LOCATION_CITY = "";
			this.LOCATION_COMPANY = "";
			this.LOCATION_BUILDING = "";
			this.LOCATION_ROOM = "";
			this.LOCATION_REGION = "";
			this.LOCATION_SITE_NAME = "";
			this.ID = 0;
			this.RmrLabel = "";
			this.RmrType = "";
		}

		/// <summary>
		/// Copies through the public setters rather than the struct, so every value is checked
		/// again and each assignment can raise PropertyChanged. The source is read directly, so it
		/// must not be null.
		/// </summary>
		public void SetValues(CStackDevLOCATION stackdevlocation)
		{
			this.LOCATION_COUNTRY = stackdevlocation.LOCATION_COUNTRY;
			this.LOCATION_STATE = stackdevlocation.LOCATION_STATE;
			this.LOCATION_CITY = stackdevlocation.LOCATION_CITY;
			this.LOCATION_COMPANY = stackdevlocation.LOCATION_COMPANY;
			this.LOCATION_BUILDING = stackdevlocation.LOCATION_BUILDING;
			this.LOCATION_ROOM = stackdevlocation.LOCATION_ROOM;
			this.LOCATION_REGION = stackdevlocation.LOCATION_REGION;
			this.LOCATION_SITE_NAME = stackdevlocation.LOCATION_SITE_NAME;
			this.ID = stackdevlocation.ID;
			this.RmrLabel = stackdevlocation.RmrLabel;
			this.RmrType = stackdevlocation.RmrType;
		}

		/// <summary>
		/// Compares all eleven backing fields, with strings compared ordinally by content. A null
		/// or non-CStackDevLOCATION argument fails the type test and yields false before any field
		/// is read.
		/// </summary>
		public override bool Equals(object other) 
		{ 
			return (
				(other is CStackDevLOCATION) &&
				(this._StackDevLOCATION.LOCATION_COUNTRY == (((CStackDevLOCATION)other)._StackDevLOCATION.LOCATION_COUNTRY)) && 
				(this._StackDevLOCATION.LOCATION_STATE == (((CStackDevLOCATION)other)._StackDevLOCATION.LOCATION_STATE)) && 
				(this._StackDevLOCATION.LOCATION_CITY == (((CStackDevLOCATION)other)._StackDevLOCATION.LOCATION_CITY)) && 
				(this._StackDevLOCATION.LOCATION_COMPANY == (((CStackDevLOCATION)other)._StackDevLOCATION.LOCATION_COMPANY)) && 
				(this._StackDevLOCATION.LOCATION_BUILDING == (((CStackDevLOCATION)other)._StackDevLOCATION.LOCATION_BUILDING)) && 
				(this._StackDevLOCATION.LOCATION_ROOM == (((CStackDevLOCATION)other)._StackDevLOCATION.LOCATION_ROOM)) && 
				(this._StackDevLOCATION.LOCATION_REGION == (((CStackDevLOCATION)other)._StackDevLOCATION.LOCATION_REGION)) && 
				(this._StackDevLOCATION.LOCATION_SITE_NAME == (((CStackDevLOCATION)other)._StackDevLOCATION.LOCATION_SITE_NAME)) && 
				(this._StackDevLOCATION.ID == (((CStackDevLOCATION)other)._StackDevLOCATION.ID)) &&
				(this._StackDevLOCATION.RmrLabel == (((CStackDevLOCATION)other)._StackDevLOCATION.RmrLabel)) &&
				(this._StackDevLOCATION.RmrType == (((CStackDevLOCATION)other)._StackDevLOCATION.RmrType))
				); 
		} 

		/// <summary>
		/// Combines the same field values that Equals compares, so instances that are Equals give
		/// the same hash code.
		/// </summary>
		public override int GetHashCode()
		{
			// Multiplying by 31 overflows on most inputs. The unchecked block makes it wrap
			// instead of throwing when the project compiles with overflow checking on.
			unchecked
			{
				int hash = 17;
				// A null field hashes like an empty string, so this never throws even if a field
				// was left null.
				hash = hash * 31 + (this._StackDevLOCATION.LOCATION_COUNTRY ?? string.Empty).GetHashCode();
				hash = hash * 31 + (this._StackDevLOCATION.LOCATION_STATE ?? string.Empty).GetHashCode();
				hash = hash * 31 + (this._StackDevLOCATION.LOCATION_CITY ?? string.Empty).GetHashCode();
				hash = hash * 31 + (this._StackDevLOCATION.LOCATION_COMPANY ?? string.Empty).GetHashCode();
				hash = hash * 31 + (this._StackDevLOCATION.LOCATION_BUILDING ?? string.Empty).GetHashCode();
				hash = hash * 31 + (this._StackDevLOCATION.LOCATION_ROOM ?? string.Empty).GetHashCode();
				hash = hash * 31 + (this._StackDevLOCATION.LOCATION_REGION ?? string.Empty).GetHashCode();
				hash = hash * 31 + (this._StackDevLOCATION.LOCATION_SITE_NAME ?? string.Empty).GetHashCode();
				hash = hash * 31 + this._StackDevLOCATION.ID.GetHashCode();
				hash = hash * 31 + (this._StackDevLOCATION.RmrLabel ?? string.Empty).GetHashCode();
				hash = hash * 31 + (this._StackDevLOCATION.RmrType ?? string.Empty).GetHashCode();
				return hash;
			}
		}

		public virtual bool IsValid()
		{
			bool ret = false;
			ret =
				this.IsValidLOCATION_COUNTRY(this._StackDevLOCATION.LOCATION_COUNTRY) || 
				this.IsValidLOCATION_STATE(this._StackDevLOCATION.LOCATION_STATE) || 
				this.IsValidLOCATION_CITY(this._StackDevLOCATION.LOCATION_CITY) || 
				this.IsValidLOCATION_COMPANY(this._StackDevLOCATION.LOCATION_COMPANY) || 
				this.IsValidLOCATION_BUILDING(this._StackDevLOCATION.LOCATION_BUILDING) || 
				this.IsValidLOCATION_ROOM(this._StackDevLOCATION.LOCATION_ROOM) || 
				this.IsValidLOCATION_REGION(this._StackDevLOCATION.LOCATION_REGION) || 
				this.IsValidLOCATION_SITE_NAME(this._StackDevLOCATION.LOCATION_SITE_NAME) || 
				this.IsValidID(this._StackDevLOCATION.ID) ||
				this.IsValidRmrLabel(this._StackDevLOCATION.RmrLabel) ||
				this.IsValidRmrType(this._StackDevLOCATION.RmrType);
			return ret;
		}

		/// <summary>
		/// Builds the line prefix from sub-block 6 and the ID. With ID 5 the prefix is "6,5,", and
		/// the overload below then emits lines such as "6,5,6,1,X" for a country of X.
		/// </summary>
		public virtual void GetEPAConfigString( ref System.String configString)
		{
			string configBeginning = string.Format("{0},{1},",(System.UInt16)6,ID);
			GetEPAConfigString(configBeginning, ref configString);
		}

		/// <summary>
		/// Appends to configString rather than replacing it, so callers can collect several records
		/// into one text. Each call adds eight CRLF-terminated lines of the form prefix, sub-block
		/// 6, parameter 1 to 8, value. ID and the Rmr fields get no line of their own. Values go in
		/// as they are, with no quoting or escaping of commas.
		/// </summary>
		public virtual void GetEPAConfigString( string configBeginning, ref System.String configString)
		{
			configString = configString + string.Format("{0}{1},{2},{3}\r\n", configBeginning, (System.UInt16)6, (System.UInt16)1, this.LOCATION_COUNTRY);
			configString = configString + string.Format("{0}{1},{2},{3}\r\n", configBeginning, (System.UInt16)6, (System.UInt16)2, this.LOCATION_STATE);
			configString = configString + string.Format("{0}{1},{2},{3}\r\n", configBeginning, (System.UInt16)6, (System.UInt16)3, this.LOCATION_CITY);
			configString = configString + string.Format("{0}{1},{2},{3}\r\n", configBeginning, (System.UInt16)6, (System.UInt16)4, this.LOCATION_COMPANY);
			configString = configString + string.Format("{0}{1},{2},{3}\r\n", configBeginning, (System.UInt16)6, (System.UInt16)5, this.LOCATION_BUILDING);
			configString = configString + string.Format("{0}{1},{2},{3}\r\n", configBeginning, (System.UInt16)6, (System.UInt16)6, this.LOCATION_ROOM);
			configString = configString + string.Format("{0}{1},{2},{3}\r\n", configBeginning, (System.UInt16)6, (System.UInt16)7, this.LOCATION_REGION);
			configString = configString + string.Format("{0}{1},{2},{3}\r\n", configBeginning, (System.UInt16)6, (System.UInt16)8, this.LOCATION_SITE_NAME);
		}

		/// <summary>
		/// Unlike GetEPAConfigString, this replaces configString outright, giving only the
		/// sub-block and ID, for example "6,5" for ID 5.
		/// </summary>
		public virtual void GetEPAGroupConfigString( ref System.String configString)
		{
			configString = string.Format("{0},{1}", (System.UInt16)6,ID);
		}

		/// <summary>
		/// Output exists only for sub-block 6 with parameter 1 to 8. Any other pair leaves
		/// macrostring empty, since it is cleared first. For example, prefix P, parameter 3 and a
		/// city of Y produce "P,Y". The prefix appears once, and the sub-block and parameter
		/// numbers are not part of the result.
		/// </summary>
		public virtual void GetEPAMacroString( string prefix, uint subBlockNumber, uint parameterNumber, ref string macrostring)
		{
			macrostring = string.Empty;
			string commonPrefix = string.Format("{0},{1},{2},",prefix, subBlockNumber, parameterNumber);
			switch (subBlockNumber)
			{
				case 6:
					switch (parameterNumber)
					{
						case 1: // COUNTRY
							macrostring = string.Format("{0},{1}",prefix,this.LOCATION_COUNTRY);
							break;
						case 2: // STATE
							macrostring = string.Format("{0},{1}",prefix,this.LOCATION_STATE);
							break;
						case 3: // CITY
							macrostring = string.Format("{0},{1}",prefix,this.LOCATION_CITY);
							break;
						case 4: // COMPANY
							macrostring = string.Format("{0},{1}",prefix,this.LOCATION_COMPANY);
							break;
						case 5: // BUILDING
							macrostring = string.Format("{0},{1}",prefix,this.LOCATION_BUILDING);
							break;
						case 6: // ROOM
							macrostring = string.Format("{0},{1}",prefix,this.LOCATION_ROOM);
							break;
						case 7: // REGION
							macrostring = string.Format("{0},{1}",prefix,this.LOCATION_REGION);
							break;
						case 8: // SITE_NAME
							macrostring = string.Format("{0},{1}",prefix,this.LOCATION_SITE_NAME);
							break;
						default:
							break;
					}
					break;
				default:
					break;
			}
		}

		/// <summary>
		/// Sums the size constants: eight slots of 128 plus ID's 0 gives "1024". This must stay in
		/// step with the slot widths that GetEPACommandPayload writes and SetEPACommandPayload
		/// reads.
		/// </summary>
		public virtual void GetEPAPayloadLength(ref string payloadLength)
		{
			System.UInt32 Length = 
				LOCATION_COUNTRY_MaxParameterSize +
				LOCATION_STATE_MaxParameterSize +
				LOCATION_CITY_MaxParameterSize +
				LOCATION_COMPANY_MaxParameterSize +
				LOCATION_BUILDING_MaxParameterSize +
				LOCATION_ROOM_MaxParameterSize +
				LOCATION_REGION_MaxParameterSize +
				LOCATION_SITE_NAME_MaxParameterSize +
				ID_MaxParameterSize;
			payloadLength = string.Format("{0}",Length);
		}

		public virtual void GetEPACommandPayload(ref string payload)
		{
			// Appends each value padded with NUL to a 128-character slot and no separator, so the
			// result is 1024 characters, the length GetEPAPayloadLength reports.
			payload = payload + this.LOCATION_COUNTRY.PadRight(128, '\0');
			payload = payload + this.LOCATION_STATE.PadRight(128, '\0');
			payload = payload + this.LOCATION_CITY.PadRight(128, '\0');
			payload = payload + this.LOCATION_COMPANY.PadRight(128, '\0');
			payload = payload + this.LOCATION_BUILDING.PadRight(128, '\0');
			payload = payload + this.LOCATION_ROOM.PadRight(128, '\0');
			payload = payload + this.LOCATION_REGION.PadRight(128, '\0');
			payload = payload + this.LOCATION_SITE_NAME.PadRight(128, '\0');
		}

		/// <summary>
		/// Reads eight consecutive 128-character slots starting at index 0, in parameter order 1 to
		/// 8. A payload shorter than 1024 characters makes Substring throw
		/// ArgumentOutOfRangeException, possibly after some properties were already set. Characters
		/// past 1024 are ignored.
		/// </summary>
		public virtual void SetEPACommandPayload(string payload)
		{
			int curindex = 0;
			// Trim('\0') strips NUL padding from both ends of the slot. A slot of all NULs becomes
			// an empty string, and a value that really began or ended with NUL loses those
			// characters. Each result is at most 128 characters, so the setter accepts it.
			LOCATION_COUNTRY = payload.Substring(curindex, 128).Trim('\0');
			curindex += 128;
			LOCATION_STATE = payload.Substring(curindex, 128).Trim('\0');
			curindex += 128;
			LOCATION_CITY = payload.Substring(curindex, 128).Trim('\0');
			curindex += 128;
			LOCATION_COMPANY = payload.Substring(curindex, 128).Trim('\0');
			curindex += 128;
			LOCATION_BUILDING = payload.Substring(curindex, 128).Trim('\0');
			curindex += 128;
			LOCATION_ROOM = payload.Substring(curindex, 128).Trim('\0');
			curindex += 128;
			LOCATION_REGION = payload.Substring(curindex, 128).Trim('\0');
			curindex += 128;
			LOCATION_SITE_NAME = payload.Substring(curindex, 128).Trim('\0');
			curindex += 128;
		}

		protected System.Collections.Generic.List<XElement> _UnknownNodes = new System.Collections.Generic.List<XElement>();
		protected System.Collections.Generic.List<XAttribute> _UnknownAttributes = new System.Collections.Generic.List<XAttribute>();

		/// <summary>
		/// Checked both by every setter and again by OnPropertyChanged. Turning it off suppresses
		/// all PropertyChanged events until it is turned back on; the values are still stored.
		/// </summary>
		protected bool _SendNotification = true;
		/// <summary>
		/// With no argument, this turns notifications back on. A false value is often set around
		/// bulk loads such as SetValues or SetEPACommandPayload, to avoid one event per property.
		/// </summary>
		public virtual void SetSendNotification(bool send = true)
		{
			_SendNotification = send;
		}

		/// <summary>
		/// Accepts any non-null string of 0 to 128 characters, including the empty string that the
		/// defaults use. The other location validators apply the same 128 limit that the
		/// *_MaxParameterSize properties report.
		/// </summary>
		protected bool IsValidLOCATION_COUNTRY( System.String location_country )
		{
			bool ret = true;
			if (
				(location_country == null) ||
				(location_country.Length < 0) ||
				(location_country.Length > 128))
			{
				ret = false;
			}
			return ret;
		}
		protected bool IsValidLOCATION_STATE( System.String location_state )
		{
			bool ret = true;
			if (
				(location_state == null) ||
				(location_state.Length < 0) ||
				(location_state.Length > 128))
			{
				ret = false;
			}
			return ret;
		}
		protected bool IsValidLOCATION_CITY( System.String location_city )
		{
			bool ret = true;
			if (
				(location_city == null) ||
				(location_city.Length < 0) ||
				(location_city.Length > 128))
			{
				ret = false;
			}
			return ret;
		}
		protected bool IsValidLOCATION_COMPANY( System.String location_company )
		{
			bool ret = true;
			if (
				(location_company == null) ||
				(location_company.Length < 0) ||
				(location_company.Length > 128))
			{
				ret = false;
			}
			return ret;
		}
		protected bool IsValidLOCATION_BUILDING( System.String location_building )
		{
			bool ret = true;
			if (
				(location_building == null) ||
				(location_building.Length < 0) ||
				(location_building.Length > 128))
			{
				ret = false;
			}
			return ret;
		}
		protected bool IsValidLOCATION_ROOM( System.String location_room )
		{
			bool ret = true;
			if (
				(location_room == null) ||
				(location_room.Length < 0) ||
				(location_room.Length > 128))
			{
				ret = false;
			}
			return ret;
		}
		protected bool IsValidLOCATION_REGION( System.String location_region )
		{
			bool ret = true;
			if (
				(location_region == null) ||
				(location_region.Length < 0) ||
				(location_region.Length > 128))
			{
				ret = false;
			}
			return ret;
		}
		protected bool IsValidLOCATION_SITE_NAME( System.String location_site_name )
		{
			bool ret = true;
			if (
				(location_site_name == null) ||
				(location_site_name.Length < 0) ||
				(location_site_name.Length > 128))
			{
				ret = false;
			}
			return ret;
		}
		/// <summary>
		/// Accepts any ID up to 4294967040. The ID setter clamps larger values to that bound before
		/// calling this, so through the setter an ID is never rejected.
		/// </summary>
		protected bool IsValidID(System.UInt32 id)
		{
			bool ret = true;
			if (
				( id < 0) ||
				( id > 4294967040))
			{
				ret = false;
			}
			else
			if ( (id % 1 ) != 0 )
			{
				if ( id != 4294967040  )
				{
					ret = false;
				}
			}
			return ret;
		}
		/// <summary>
		/// RmrLabel and RmrType allow up to 255 characters, unlike the 128 of the location fields,
		/// and they take no part in the payload or config formats.
		/// </summary>
		protected bool IsValidRmrLabel(System.String rmrlabel)
		{
			bool ret = true;
			if (
				(rmrlabel == null) ||
				(rmrlabel.Length < 0) ||
				(rmrlabel.Length > 255))
			{
				ret = false;
			}
			return ret;
		}
		protected bool IsValidRmrType(System.String rmrtype)
		{
			bool ret = true;
			if (
				(rmrtype == null) ||
				(rmrtype.Length < 0) ||
				(rmrtype.Length > 255))
			{
				ret = false;
			}
			return ret;
		}

		/// <summary>
		/// Declared virtual, so a derived class may supply its own add and remove logic.
		/// OnPropertyChanged raises whatever delegate this field holds.
		/// </summary>
		public virtual event PropertyChangedEventHandler PropertyChanged;
		protected virtual void OnPropertyChanged( string name)
		{
			// Copying the delegate to a local first means a handler removed on another thread
			// between the null check and the call cannot cause a NullReferenceException.
			PropertyChangedEventHandler handler = PropertyChanged;
			if( handler != null && _SendNotification )
			{
				handler( this, new PropertyChangedEventArgs( name));
			}
		}
	}
}
