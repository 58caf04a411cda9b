/*
 * Holds the system-wide record for one protocol object: a numeric ID, six descriptive strings
 * (country, state, city, company, building, region), SNMP settings, a fixed table of 255 commands
 * and a location ID. It reports changes through INotifyPropertyChanged. Every constructor chains
 * to the parameterless one, which fills each field and command slot and then calls
 * SetDefaultValues. The other constructors then overlay data from another instance, from a
 * payload, or from a byte array parsed into a payload. The ID and string setters pass each new
 * value through its IsValid check before storing it, and raise PropertyChanged whenever
 * _SendNotification is true. Static members for each element expose fixed limits, defaults,
 * descriptions and property IDs.
 */
using PelreTix;
using System;
using System.Xml.Linq;
using System.Net.Sockets;
using System.IO.Ports;
using System.ComponentModel;
using System.Runtime.CompilerServices;
using System.Collections.Generic;
using System.Xml.Serialization;

namespace DmsProtocol_V1
{
    public partial class CGlobalSystem :  IRRoomRObj, INotifyPropertyChanged
    {
        /// <summary>
        /// Backing record for the ID and the six strings. Every getter of those properties reads
        /// straight from it, and every setter writes into it only after the value passes its
        /// IsValid check.
        /// </summary>
        private CGlobalSystem.SGlobalSystem _GlobalSystem;
        /// <summary>
        /// The SNMP settings object is created with the instance. The SNMP property hands it out
        /// and replaces it with no checks.
        /// </summary>
        private CSNMPSettings _SNMP = new CSNMPSettings();
        /// <summary>
        /// Fixed table of 255 command slots, indexed 0 to 254. The CommandList setter reuses this
        /// array's length when it reallocates, so the table keeps 255 slots whatever is assigned.
        /// </summary>
        private CCommand[] _CommandList = new CCommand[255];
        /// <summary>
        /// One object shared by LocationID, RoomLocationID and StackLocationID; all three read and
        /// replace this single field.
        /// </summary>
        private CLocationID _LocationID = new CLocationID();
        /// <summary>
        /// Per-instance lists of XML elements and attributes that start empty. They are protected,
        /// so derived classes can reach them as well.
        /// </summary>
        protected List<XElement> _UnknownNodes = new List<XElement>();
        protected List<XAttribute> _UnknownAttributes = new List<XAttribute>();
        /// <summary>
        /// Gate for change notifications. Each property setter checks it before calling
        /// OnPropertyChanged. Setting it to false lets a series of assignments run without raising
        /// events; setting it back to true brings the events back for later assignments.
        /// </summary>
        protected bool _SendNotification = true;
        /// <summary>
        /// Base construction path that every other constructor reaches through this(). It clears
        /// the strings and fills all command slots, and only then calls SetDefaultValues, so that
        /// call finds every field and slot already in place.
        /// </summary>
        public CGlobalSystem()
            : base()
        {
            // The six strings are set to empty first, so none of them is null when
            // SetDefaultValues runs.
            _GlobalSystem.CountryString = string.Empty;
            _GlobalSystem.StateString = string.Empty;
            _GlobalSystem.CityString = string.Empty;
            _GlobalSystem.CompanyString = string.Empty;
            _GlobalSystem.BuildingString = string.Empty;
            _GlobalSystem.RegionString = string.Empty;
            // Each of the 255 slots gets its own CCommand instance, so no slot is null after
            // construction and GetCommandList returns an object for any index from 0 to 254.
            _CommandList[0] = new DmsProtocol_V1.CCommand();
            _CommandList[1] = new DmsProtocol_V1.CCommand();
            _CommandList[2] = new DmsProtocol_V1.CCommand();
            _CommandList[3] = new DmsProtocol_V1.CCommand();
            _CommandList[4] = new DmsProtocol_V1.CCommand();
            _CommandList[5] = new DmsProtocol_V1.CCommand();
            _CommandList[6] = new DmsProtocol_V1.CCommand();
            _CommandList[7] = new DmsProtocol_V1.CCommand();
            _CommandList[8] = new DmsProtocol_V1.CCommand();
            _CommandList[9] = new DmsProtocol_V1.CCommand();
            _CommandList[10] = new DmsProtocol_V1.CCommand();
            _CommandList[11] = new DmsProtocol_V1.CCommand();
            _CommandList[12] = new DmsProtocol_V1.CCommand();
            _CommandList[13] = new DmsProtocol_V1.CCommand();
            _CommandList[14] = new DmsProtocol_V1.CCommand();
            _CommandList[15] = new DmsProtocol_V1.CCommand();
            _CommandList[16] = new DmsProtocol_V1.CCommand();
            _CommandList[17] = new DmsProtocol_V1.CCommand();
            _CommandList[18] = new DmsProtocol_V1.CCommand();
            _CommandList[19] = new DmsProtocol_V1.CCommand();
            _CommandList[20] = new DmsProtocol_V1.CCommand();
            _CommandList[21] = new DmsProtocol_V1.CCommand();
            _CommandList[22] = new DmsProtocol_V1.CCommand();
            _CommandList[23] = new DmsProtocol_V1.CCommand();
            _CommandList[24] = new DmsProtocol_V1.CCommand();
            _CommandList[25] = new DmsProtocol_V1.CCommand();
            _CommandList[26] = new DmsProtocol_V1.CCommand();
            _CommandList[27] = new DmsProtocol_V1.CCommand();
            _CommandList[28] = new DmsProtocol_V1.CCommand();
            _CommandList[29] = new DmsProtocol_V1.CCommand();
            _CommandList[30] = new DmsProtocol_V1.CCommand();
            _CommandList[31] = new DmsProtocol_V1.CCommand();
            _CommandList[32] = new DmsProtocol_V1.CCommand();
            _CommandList[33] = new DmsProtocol_V1.CCommand();
            _CommandList[34] = new DmsProtocol_V1.CCommand();
            _CommandList[35] = new DmsProtocol_V1.CCommand();
            _CommandList[36] = new DmsProtocol_V1.CCommand();
            _CommandList[37] = new DmsProtocol_V1.CCommand();
            _CommandList[38] = new DmsProtocol_V1.CCommand();
            _CommandList[39] = new DmsProtocol_V1.CCommand();
            _CommandList[40] = new DmsProtocol_V1.CCommand();
            _CommandList[41] = new DmsProtocol_V1.CCommand();
            _CommandList[42] = new DmsProtocol_V1.CCommand();
            _CommandList[43] = new DmsProtocol_V1.CCommand();
            _CommandList[44] = new DmsProtocol_V1.CCommand();
            _CommandList[45] = new DmsProtocol_V1.CCommand();
            _CommandList[46] = new DmsProtocol_V1.CCommand();
            _CommandList[47] = new DmsProtocol_V1.CCommand();
            _CommandList[48] = new DmsProtocol_V1.CCommand();
            _CommandList[49] = new DmsProtocol_V1.CCommand();
            _CommandList[50] = new DmsProtocol_V1.CCommand();
            _CommandList[51] = new DmsProtocol_V1.CCommand();
            _CommandList[52] = new DmsProtocol_V1.CCommand();
            _CommandList[53] = new DmsProtocol_V1.CCommand();
            _CommandList[54] = new DmsProtocol_V1.CCommand();
            _CommandList[55] = new DmsProtocol_V1.CCommand();
            _CommandList[56] = new DmsProtocol_V1.CCommand();
            _CommandList[57] = new DmsProtocol_V1.CCommand();
            _CommandList[58] = new DmsProtocol_V1.CCommand();
            _CommandList[59] = new DmsProtocol_V1.CCommand();
            _CommandList[60] = new DmsProtocol_V1.CCommand();
            _CommandList[61] = new DmsProtocol_V1.CCommand();
            _CommandList[62] = new DmsProtocol_V1.CCommand();
            _CommandList[63] = new DmsProtocol_V1.CCommand();
            _CommandList[64] = new DmsProtocol_V1.CCommand();
            _CommandList[65] = new DmsProtocol_V1.CCommand();
            _CommandList[66] = new DmsProtocol_V1.CCommand();
            _CommandList[67] = new DmsProtocol_V1.CCommand();
            _CommandList[68] = new DmsProtocol_V1.CCommand();
            _CommandList[69] = new DmsProtocol_V1.CCommand();
            _CommandList[70] = new DmsProtocol_V1.CCommand();
            _CommandList[71] = new DmsProtocol_V1.CCommand();
            _CommandList[72] = new DmsProtocol_V1.CCommand();
            _CommandList[73] = new DmsProtocol_V1.CCommand();
            _CommandList[74] = new DmsProtocol_V1.CCommand();
            _CommandList[75] = new DmsProtocol_V1.CCommand();
            _CommandList[76] = new DmsProtocol_V1.CCommand();
            _CommandList[77] = new DmsProtocol_V1.CCommand();
            _CommandList[78] = new DmsProtocol_V1.CCommand();
            _CommandList[79] = new DmsProtocol_V1.CCommand();
            _CommandList[80] = new DmsProtocol_V1.CCommand();
            _CommandList[81] = new DmsProtocol_V1.CCommand();
            _CommandList[82] = new DmsProtocol_V1.CCommand();
            _CommandList[83] = new DmsProtocol_V1.CCommand();
            _CommandList[84] = new DmsProtocol_V1.CCommand();
            _CommandList[85] = new DmsProtocol_V1.CCommand();
            _CommandList[86] = new DmsProtocol_V1.CCommand();
            _CommandList[87] = new DmsProtocol_V1.CCommand();
            _CommandList[88] = new DmsProtocol_V1.CCommand();
            _CommandList[89] = new DmsProtocol_V1.CCommand();
            _CommandList[90] = new DmsProtocol_V1.CCommand();
            _CommandList[91] = new DmsProtocol_V1.CCommand();
            _CommandList[92] = new DmsProtocol_V1.CCommand();
            _CommandList[93] = new DmsProtocol_V1.CCommand();
            _CommandList[94] = new DmsProtocol_V1.CCommand();
            _CommandList[95] = new DmsProtocol_V1.CCommand();
            _CommandList[96] = new DmsProtocol_V1.CCommand();
            _CommandList[97] = new DmsProtocol_V1.CCommand();
            _CommandList[98] = new DmsProtocol_V1.CCommand();
            _CommandList[99] = new DmsProtocol_V1.CCommand();
            _CommandList[100] = new DmsProtocol_V1.CCommand();
            _CommandList[101] = new DmsProtocol_V1.CCommand();
            _CommandList[102] = new DmsProtocol_V1.CCommand();
            _CommandList[103] = new DmsProtocol_V1.CCommand();
            _CommandList[104] = new DmsProtocol_V1.CCommand();
            _CommandList[105] = new DmsProtocol_V1.CCommand();
            _CommandList[106] = new DmsProtocol_V1.CCommand();
            _CommandList[107] = new DmsProtocol_V1.CCommand();
            _CommandList[108] = new DmsProtocol_V1.CCommand();
            _CommandList[109] = new DmsProtocol_V1.CCommand();
            _CommandList[110] = new DmsProtocol_V1.CCommand();
            _CommandList[111] = new DmsProtocol_V1.CCommand();
            _CommandList[112] = new DmsProtocol_V1.CCommand();
            _CommandList[113] = new DmsProtocol_V1.CCommand();
            _CommandList[114] = new DmsProtocol_V1.CCommand();
            _CommandList[115] = new DmsProtocol_V1.CCommand();
            _CommandList[116] = new DmsProtocol_V1.CCommand();
            _CommandList[117] = new DmsProtocol_V1.CCommand();
            _CommandList[118] = new DmsProtocol_V1.CCommand();
            _CommandList[119] = new DmsProtocol_V1.CCommand();
            _CommandList[120] = new DmsProtocol_V1.CCommand();
            _CommandList[121] = new DmsProtocol_V1.CCommand();
            _CommandList[122] = new DmsProtocol_V1.CCommand();
            _CommandList[123] = new DmsProtocol_V1.CCommand();
            _CommandList[124] = new DmsProtocol_V1.CCommand();
            _CommandList[125] = new DmsProtocol_V1.CCommand();
            _CommandList[126] = new DmsProtocol_V1.CCommand();
            _CommandList[127] = new DmsProtocol_V1.CCommand();
            _CommandList[128] = new DmsProtocol_V1.CCommand();
            _CommandList[129] = new DmsProtocol_V1.CCommand();
            _CommandList[130] = new DmsProtocol_V1.CCommand();
            _CommandList[131] = new DmsProtocol_V1.CCommand();
            _CommandList[132] = new DmsProtocol_V1.CCommand();
            _CommandList[133] = new DmsProtocol_V1.CCommand();
            _CommandList[134] = new DmsProtocol_V1.CCommand();
            _CommandList[135] = new DmsProtocol_V1.CCommand();
            _CommandList[136] = new DmsProtocol_V1.CCommand();
            _CommandList[137] = new DmsProtocol_V1.CCommand();
            _CommandList[138] = new DmsProtocol_V1.CCommand();
            _CommandList[139] = new DmsProtocol_V1.CCommand();
            _CommandList[140] = new DmsProtocol_V1.CCommand();
            _CommandList[141] = new DmsProtocol_V1.CCommand();
            _CommandList[142] = new DmsProtocol_V1.CCommand();
            _CommandList[143] = new DmsProtocol_V1.CCommand();
            _CommandList[144] = new DmsProtocol_V1.CCommand();
            _CommandList[145] = new DmsProtocol_V1.CCommand();
            _CommandList[146] = new DmsProtocol_V1.CCommand();
            _CommandList[147] = new DmsProtocol_V1.CCommand();
            _CommandList[148] = new DmsProtocol_V1.CCommand();
            _CommandList[149] = new DmsProtocol_V1.CCommand();
            _CommandList[150] = new DmsProtocol_V1.CCommand();
            _CommandList[151] = new DmsProtocol_V1.CCommand();
            _CommandList[152] = new DmsProtocol_V1.CCommand();
            _CommandList[153] = new DmsProtocol_V1.CCommand();
            _CommandList[154] = new DmsProtocol_V1.CCommand();
            _CommandList[155] = new DmsProtocol_V1.CCommand();
            _CommandList[156] = new DmsProtocol_V1.CCommand();
            _CommandList[157] = new DmsProtocol_V1.CCommand();
            _CommandList[158] = new DmsProtocol_V1.CCommand();
            _CommandList[159] = new DmsProtocol_V1.CCommand();
            _CommandList[160] = new DmsProtocol_V1.CCommand();
            _CommandList[161] = new DmsProtocol_V1.CCommand();
            _CommandList[162] = new DmsProtocol_V1.CCommand();
            _CommandList[163] = new DmsProtocol_V1.CCommand();
            _CommandList[164] = new DmsProtocol_V1.CCommand();
            _CommandList[165] = new DmsProtocol_V1.CCommand();
            _CommandList[166] = new DmsProtocol_V1.CCommand();
            _CommandList[167] = new DmsProtocol_V1.CCommand();
            _CommandList[168] = new DmsProtocol_V1.CCommand();
            _CommandList[169] = new DmsProtocol_V1.CCommand();
            _CommandList[170] = new DmsProtocol_V1.CCommand();
            _CommandList[171] = new DmsProtocol_V1.CCommand();
            _CommandList[172] = new DmsProtocol_V1.CCommand();
            _CommandList[173] = new DmsProtocol_V1.CCommand();
            _CommandList[174] = new DmsProtocol_V1.CCommand();
            _CommandList[175] = new DmsProtocol_V1.CCommand();
            _CommandList[176] = new DmsProtocol_V1.CCommand();
            _CommandList[177] = new DmsProtocol_V1.CCommand();
            _CommandList[178] = new DmsProtocol_V1.CCommand();
            _CommandList[179] = new DmsProtocol_V1.CCommand();
            _CommandList[180] = new DmsProtocol_V1.CCommand();
            _CommandList[181] = new DmsProtocol_V1.CCommand();
            _CommandList[182] = new DmsProtocol_V1.CCommand();
            _CommandList[183] = new DmsProtocol_V1.CCommand();
            _CommandList[184] = new DmsProtocol_V1.CCommand();
            _CommandList[185] = new DmsProtocol_V1.CCommand();
            _CommandList[186] = new DmsProtocol_V1.CCommand();
            _CommandList[187] = new DmsProtocol_V1.CCommand();
            _CommandList[188] = new DmsProtocol_V1.CCommand();
            _CommandList[189] = new DmsProtocol_V1.CCommand();
            _CommandList[190] = new DmsProtocol_V1.CCommand();
            _CommandList[191] = new DmsProtocol_V1.CCommand();
            _CommandList[192] = new DmsProtocol_V1.CCommand();
            _CommandList[193] = new DmsProtocol_V1.CCommand();
            _CommandList[194] = new DmsProtocol_V1.CCommand();
            _CommandList[195] = new DmsProtocol_V1.CCommand();
            _CommandList[196] = new DmsProtocol_V1.CCommand();
            _CommandList[197] = new DmsProtocol_V1.CCommand();
            _CommandList[198] = new DmsProtocol_V1.CCommand();
            _CommandList[199] = new DmsProtocol_V1.CCommand();
            _CommandList[200] = new DmsProtocol_V1.CCommand();
            _CommandList[201] = new DmsProtocol_V1.CCommand();
            _CommandList[202] = new DmsProtocol_V1.CCommand();
            _CommandList[203] = new DmsProtocol_V1.CCommand();
            _CommandList[204] = new DmsProtocol_V1.CCommand();
            _CommandList[205] = new DmsProtocol_V1.CCommand();
            _CommandList[206] = new DmsProtocol_V1.CCommand();
            _CommandList[207] = new DmsProtocol_V1.CCommand();
            _CommandList[208] = new DmsProtocol_V1.CCommand();
            _CommandList[209] = new DmsProtocol_V1.CCommand();
            _CommandList[210] = new DmsProtocol_V1.CCommand();
            _CommandList[211] = new DmsProtocol_V1.CCommand();
            _CommandList[212] = new DmsProtocol_V1.CCommand();
            _CommandList[213] = new DmsProtocol_V1.CCommand();
            _CommandList[214] = new DmsProtocol_V1.CCommand();
            _CommandList[215] = new DmsProtocol_V1.CCommand();
            _CommandList[216] = new DmsProtocol_V1.CCommand();
            _CommandList[217] = new DmsProtocol_V1.CCommand();
            _CommandList[218] = new DmsProtocol_V1.CCommand();
            _CommandList[219] = new DmsProtocol_V1.CCommand();
            _CommandList[220] = new DmsProtocol_V1.CCommand();
            _CommandList[221] = new DmsProtocol_V1.CCommand();
            _CommandList[222] = new DmsProtocol_V1.CCommand();
            _CommandList[223] = new DmsProtocol_V1.CCommand();
            _CommandList[224] = new DmsProtocol_V1.CCommand();
            _CommandList[225] = new DmsProtocol_V1.CCommand();
            _CommandList[226] = new DmsProtocol_V1.CCommand();
            _CommandList[227] = new DmsProtocol_V1.CCommand();
            _CommandList[228] = new DmsProtocol_V1.CCommand();
            _CommandList[229] = new DmsProtocol_V1.CCommand();
            _CommandList[230] = new DmsProtocol_V1.CCommand();
            _CommandList[231] = new DmsProtocol_V1.CCommand();
            _CommandList[232] = new DmsProtocol_V1.CCommand();
            _CommandList[233] = new DmsProtocol_V1.CCommand();
            _CommandList[234] = new DmsProtocol_V1.CCommand();
            _CommandList[235] = new DmsProtocol_V1.CCommand();
            _CommandList[236] = new DmsProtocol_V1.CCommand();
            _CommandList[237] = new DmsProtocol_V1.CCommand();
            _CommandList[238] = new DmsProtocol_V1.CCommand();
            _CommandList[239] = new DmsProtocol_V1.CCommand();
            _CommandList[240] = new DmsProtocol_V1.CCommand();
            _CommandList[241] = new DmsProtocol_V1.CCommand();
            _CommandList[242] = new DmsProtocol_V1.CCommand();
            _CommandList[243] = new DmsProtocol_V1.CCommand();
            _CommandList[244] = new DmsProtocol_V1.CCommand();
            _CommandList[245] = new DmsProtocol_V1.CCommand();
            _CommandList[246] = new DmsProtocol_V1.CCommand();
            _CommandList[247] = new DmsProtocol_V1.CCommand();
            _CommandList[248] = new DmsProtocol_V1.CCommand();
            _CommandList[249] = new DmsProtocol_V1.CCommand();
            _CommandList[250] = new DmsProtocol_V1.CCommand();
            _CommandList[251] = new DmsProtocol_V1.CCommand();
            _CommandList[252] = new DmsProtocol_V1.CCommand();
            _CommandList[253] = new DmsProtocol_V1.CCommand();
            // Index 254 is the last slot, because the array length is 255.
            _CommandList[254] = new DmsProtocol_V1.CCommand();
            // Runs last, after the strings and all command slots already exist.
            SetDefaultValues();
        }/*End of Constructor.*/

        /// <summary>
        /// Copy constructor. this() first builds a fully defaulted object, and SetValues then
        /// overlays the source, so anything SetValues does not copy keeps its default.
        /// </summary>
        public CGlobalSystem(CGlobalSystem globalsystem)
            : this()
        {
            SetValues(globalsystem);
        }/*End of Constructor.*/

        public CGlobalSystem(C1Packet.SPayload payload)
            : this()
        {
            // Uses the same flag pair as the byte-array constructor, so both routes load a payload
            // the same way.
            SetPayloadData(payload,false,true);
        }/*End of Constructor.*/

	  /// <summary>
	  /// Builds the object from raw bytes: it parses them into a payload, then loads that payload
	  /// exactly as the payload constructor does.
	  /// </summary>
	  public CGlobalSystem(byte[] data)
		: this()
	  {
		// Parsing starts at offset 0 of the array. The offset is passed by ref, so the parser can
		// move it.
		uint DataPtr = 0;
		C1Packet.SPayload Payload = C1Packet.ByteArrayToPayload(data, ref DataPtr);
		SetPayloadData(Payload, false, true);
	  }/*End of Constructor.*/


        ~CGlobalSystem()
        {
        }/*End of Destructor.*/

        //---- Property: ID ---- 
        /// <summary>The object's index among its siblings, which is its ID.</summary>
        public uint ObjectIndex { get { return ID; } set { ID = value; } }
        public uint ID
        {
            get
            {
                return _GlobalSystem.ID;
            }
            // Stores a new ID only when it differs from the current one and IsValidID accepts it.
            // A rejected value leaves the old ID in place and raises no error.
            set
            {
                // An equal value skips validation and storage, but still falls through to the
                // notification below.
                if (value != _GlobalSystem.ID)
                {
                    uint NewValue = value;
                    if (NewValue > 4294967295u)
                    {
                        NewValue = 4294967295u;
                    }
                    if (NewValue < 0)
                    {
                        NewValue = 0;
                    }
                    // A value that IsValidID rejects is dropped silently, and the caller is not
                    // told.
                    if (IsValidID(NewValue))
                    {
                        _GlobalSystem.ID = NewValue;
                    }
                }
                // Raised whether the value was stored, was equal to the current one, or was
                // rejected, so the event alone does not show that the ID changed.
                if (_SendNotification == true)
                {
                    OnPropertyChanged("ID");
                }
            }
        }
        //---- End of Property: ID ----
        //---- Property: CountryString ---- 
        public string CountryString
        {
            get
            {
                return _GlobalSystem.CountryString;
            }
            // Same pattern as ID. Strings compare by value, so assigning an equal string stores
            // nothing, and text that IsValidCountryString rejects leaves the old text in place.
            set
            {
                if (value != _GlobalSystem.CountryString)
                {
                    string NewValue = value;
                    if (IsValidCountryString(NewValue))
                    {
                        _GlobalSystem.CountryString = NewValue;
                    }
                }
                // Raised even when nothing was stored, as long as notifications are on.
                if (_SendNotification == true)
                {
                    OnPropertyChanged("CountryString");
                }
            }
        }
        //---- End of Property: CountryString ----
        //---- Property: StateString ---- 
        public string StateString
        {
            get
            {
                return _GlobalSystem.StateString;
            }
            // Follows the CountryString pattern; only IsValidStateString decides whether the new
            // text is kept.
            set
            {
                if (value != _GlobalSystem.StateString)
                {
                    string NewValue = value;
                    if (IsValidStateString(NewValue))
                    {
                        _GlobalSystem.StateString = NewValue;
                    }
                }
                // Fires for every assignment while _SendNotification is true, including unchanged
                // or rejected text.
                if (_SendNotification == true)
                {
                    OnPropertyChanged("StateString");
                }
            }
        }
        //---- End of Property: StateString ----
        //---- Property: CityString ---- 
        public string CityString
        {
            get
            {
                return _GlobalSystem.CityString;
            }
            // Same order of steps: equality check, then IsValidCityString, then the notification
            // whatever the outcome.
            set
            {
                if (value != _GlobalSystem.CityString)
                {
                    string NewValue = value;
                    if (IsValidCityString(NewValue))
                    {
                        _GlobalSystem.CityString = NewValue;
                    }
                }
                if (_SendNotification == true)
                {
                    OnPropertyChanged("CityString");
                }
            }
        }
        //---- End of Property: CityString ----
        //---- Property: CompanyString ---- 
        public string CompanyString
        {
            get
            {
                return _GlobalSystem.CompanyString;
            }
            // Example: with the current text "1", assigning "1" stores nothing, yet
            // PropertyChanged("CompanyString") is still raised while notifications are on.
            set
            {
                if (value != _GlobalSystem.CompanyString)
                {
                    string NewValue = value;
                    // A rejected company string is dropped without error; the getter keeps
                    // returning the previous text.
                    if (IsValidCompanyString(NewValue))
                    {
                        _GlobalSystem.CompanyString = NewValue;
                    }
                }
                if (_SendNotification == true)
                {
                    OnPropertyChanged("CompanyString");
                }
            }
        }
        //---- End of Property: CompanyString ----
        //---- Property: BuildingString ---- 
        public string BuildingString
        {
            get
            {
                return _GlobalSystem.BuildingString;
            }
            // The building text changes only if it differs from the stored one and
            // IsValidBuildingString accepts it.
            set
            {
                if (value != _GlobalSystem.BuildingString)
                {
                    string NewValue = value;
                    if (IsValidBuildingString(NewValue))
                    {
                        _GlobalSystem.BuildingString = NewValue;
                    }
                }
                if (_SendNotification == true)
                {
                    OnPropertyChanged("BuildingString");
                }
            }
        }
        //---- End of Property: BuildingString ----
        //---- Property: RegionString ---- 
        public string RegionString
        {
            get
            {
                return _GlobalSystem.RegionString;
            }
            // Region follows the same guard. Listeners see a "RegionString" event even when the
            // value was refused.
            set
            {
                if (value != _GlobalSystem.RegionString)
                {
                    string NewValue = value;
                    if (IsValidRegionString(NewValue))
                    {
                        _GlobalSystem.RegionString = NewValue;
                    }
                }
                if (_SendNotification == true)
                {
                    OnPropertyChanged("RegionString");
                }
            }
        }
        //---- End of Property: RegionString ----

        //---- Property: CSNMPSettings ----
        public CSNMPSettings SNMP
        {
            get
            {
                return _SNMP;
            }
            // Stores the given object as is, with no null check and no change notification, unlike
            // the ID and string properties.
            set
            {
                _SNMP = value;
            }
        }
        //---- End of Property: CSNMPSettings ----

        //---- Property: CCommand[] ----
        public CCommand[] CommandList
        {
            // Returns the internal array itself, so writing into its slots changes this object's
            // commands directly, without going through SetCommandList.
            get
            {
                return _CommandList;
            }
            // Allocates a fresh array of the current length (255) and copies the given elements
            // into it from index 0. Slots beyond the source stay null: 10 commands fill slots 0 to
            // 9, and slots 10 to 254 become null. The copied slots refer to the same CCommand
            // objects as the source array. A longer source makes CopyTo throw, and so does a null
            // source; by then the field already holds the new all-null array.
            set
            {
                _CommandList = new CCommand[_CommandList.Length];
                value.CopyTo(_CommandList, 0);
            }
        }

	  /// <summary>
	  /// Bounds-checked read. An index below 255 returns the stored slot, which is null if a null
	  /// was stored there. A larger index returns null instead of throwing. For example, 254
	  /// returns the last command and 255 returns null.
	  /// </summary>
	  public CCommand GetCommandList(uint index)
	  {
		#region PROCEDURE
		CCommand commandlist = null;
	    if ((index >= 0) && (index < 255))
	    {
		    commandlist = _CommandList[index];  
		}
		return commandlist;
	    #endregion
	  }/*End of Procedure: GetCommandList.*/

	  /// <summary>
	  /// Bounds-checked write. For an index below 255 it stores the command, null included, and
	  /// returns true. For a larger index it returns false and leaves the table unchanged.
	  /// </summary>
	  public bool SetCommandList(uint index, // Array index.
		  CCommand commandlist)
	  {
		#region PROCEDURE
		bool ReturnValue = false;
	    if ((index >= 0) && (index < 255))
	    {
		    _CommandList[index] = commandlist;
		    ReturnValue = true;
		}
		return ReturnValue;
		#endregion
	  }/*End of Procedure: SetCommandList.*/

	  //---- End of Property: CCommand[] ----

	  //---- Property: CLocationID ----
	  /// <summary>Room and stack addresses are the LocationID under the names callers use.</summary>
	  public CLocationID RoomLocationID { get { return LocationID; } set { LocationID = value; } }
	  /// <summary>
	  /// Assigning through StackLocationID or RoomLocationID also replaces the object seen through
	  /// LocationID, since all three share one field.
	  /// </summary>
	  public CLocationID StackLocationID { get { return LocationID; } set { LocationID = value; } }
	  /// <summary>
	  /// The getter and setter pass the object straight through, with no null check and no change
	  /// notification.
	  /// </summary>
	  public CLocationID LocationID
        {
            get
            {
                return _LocationID;
            }
            set
            {
                _LocationID = value;
            }
        }
        //---- End of Property: CLocationID ----

        //---- Element: ID ---- 
        public static uint ID_Max
        {
            // Equals uint.MaxValue, so together with ID_Min of 0 the range covers every value a
            // uint can hold.
            get
            {
                return 4294967295u;
            }
        }
        public static uint ID_Min
        {
            get
            {
                return 0;
            }
        }
        public static uint ID_Default
        {
            get
            {
                // The default ID of 0 equals ID_Min.
                return 0;
            }
        }
        public static uint ID_Increment
        {
            get
            {
                return 1;
            }
        }
        public static byte ID_Precision
        {
            get
            {
                return 1;
            }
        }
        public static bool ID_ReadOnly
        {
            get
            {
                // ReadOnly is false for the ID and for all six strings, which matches the public
                // setters on each of those properties.
                return false;
            }
        }
        public static uint ID_ArrayCount
        {
            get
            {
                return 0;
            }
        }
        public static string ID_Description
        {
            get
            {
                // Fixed text returned on every call.
                return "ID is a value that will uniquely identify an object.";
            }
        }
        public static uint ID_PropertyID
        {
            get
            {
                // The ID uses 154, while the six strings use consecutive values from 65667 to
                // 65672 in the order country, state, city, company, building, region.
                return 154;
            }
        }
        //---- End of Element: ID ----
        //---- Element: CountryString ---- 
        public static uint CountryString_Max
        {
            get
            {
                // All six string elements share the same metadata: Max 64, Min 1 and Default "1".
                // The setters call only their IsValid methods and do not read these values
                // directly.
                return 64;
            }
        }
        public static uint CountryString_Min
        {
            get
            {
                return 1;
            }
        }
        public static string CountryString_Default
        {
            get
            {
                // This default differs from the empty string the constructor writes first.
                return "1";
            }
        }
        public static uint CountryString_Increment
        {
            get
            {
                return 1;
            }
        }
        public static byte CountryString_Precision
        {
            get
            {
                return 1;
            }
        }
        public static bool CountryString_ReadOnly
        {
            get
            {
                return false;
            }
        }
        public static uint CountryString_ArrayCount
        {
            get
            {
                return 0;
            }
        }
        public static string CountryString_Description
        {
            get
            {
                // Fixed text returned on every call.
                return "CountryString is the country in which the system resides.";
            }
        }
        public static uint CountryString_PropertyID
        {
            get
            {
                // First of the six consecutive string property IDs.
                return 65667;
            }
        }
        //---- End of Element: CountryString ----
        //---- Element: StateString ---- 
        public static uint StateString_Max
        {
            get
            {
                return 64;
            }
        }
        public static uint StateString_Min
        {
            get
            {
                return 1;
            }
        }
        public static string StateString_Default
        {
            get
            {
                return "1";
            }
        }
        public static uint StateString_Increment
        {
            get
            {
                return 1;
            }
        }
        public static byte StateString_Precision
        {
            get
            {
                return 1;
            }
        }
        public static bool StateString_ReadOnly
        {
            get
            {
                return false;
            }
        }
        public static uint StateString_ArrayCount
        {
            get
            {
                return 0;
            }
        }
        public static string StateString_Description
        {
            get
            {
                return "StateString is the state in which the system resides.";
            }
        }
        public static uint StateString_PropertyID
        {
            get
            {
                // One above CountryString's property ID.
                return 65668;
            }
        }
        //---- End of Element: StateString ----
        //---- Element: CityString ---- 
        public static uint CityString_Max
        {
            get
            {
                return 64;
            }
        }
        public static uint CityString_Min
        {
            get
            {
                return 1;
            }
        }
        public static string CityString_Default
        {
            get
            {
                return "1";
            }
        }
        public static uint CityString_Increment
        {
            get
            {
                return 1;
            }
        }
        public static byte CityString_Precision
        {
            get
            {
                return 1;
            }
        }
        public static bool CityString_ReadOnly
        {
            get
            {
                return false;
            }
        }
        public static uint CityString_ArrayCount
        {
            get
            {
                return 0;
            }
        }
        public static string CityString_Description
        {
            get
            {
                return "CityString is the city in which the system resides.";
            }
        }
        public static uint CityString_PropertyID
        {
            get
            {
                // Third in the string sequence, after country and state.
                return 65669;
            }
        }
        //---- End of Element: CityString ----
        //---- Element: CompanyString ---- 
        public static uint CompanyString_Max
        {
            get
            {
                return 64;
            }
        }
        public static uint CompanyString_Min
        {
            get
            {
                return 1;
            }
        }
        public static string CompanyString_Default
        {
            get
            {
                return "1";
            }
        }
        public static uint CompanyString_Increment
        {
            get
            {
                return 1;
            }
        }
        public static byte CompanyString_Precision
        {
            get
            {
                return 1;
            }
        }
        public static bool CompanyString_ReadOnly
        {
            get
            {
                return false;
            }
        }
        public static uint CompanyString_ArrayCount
        {
            get
            {
                return 0;
            }
        }
        public static string CompanyString_Description
        {
            get
            {
                return "CompanyString is the company in which the system resides.";
            }
        }
        public static uint CompanyString_PropertyID
        {
            get
            {
                // Fourth in the string sequence, after city.
                return 65670;
            }
        }
        //---- End of Element: CompanyString ----
        //---- Element: BuildingString ---- 
        public static uint BuildingString_Max
        {
            get
            {
                return 64;
            }
        }
        public static uint BuildingString_Min
        {
            get
            {
                return 1;
            }
        }
        public static string BuildingString_Default
        {
            get
            {
                return "1";
            }
        }
        public static uint BuildingString_Increment
        {
            get
            {
                return 1;
            }
        }
        public static byte BuildingString_Precision
        {
            get
            {
                return 1;
            }
        }
        public static bool BuildingString_ReadOnly
        {
            get
            {
                return false;
            }
        }
        public static uint BuildingString_ArrayCount
        {
            get
            {
                return 0;
            }
        }
        public static string BuildingString_Description
        {
            get
            {
                return "BuildingString is the building in which the system resides.";
            }
        }
        public static uint BuildingString_PropertyID
        {
            get
            {
                // Fifth in the string sequence, between company and region.
                return 65671;
            }
        }
        //---- End of Element: BuildingString ----
        //---- Element: RegionString ---- 
        public static uint RegionString_Max
        {
            get
            {
                return 64;
            }
        }
        public static uint RegionString_Min
        {
            get
            {
                return 1;
            }
        }
        public static string RegionString_Default
        {
            get
            {
                return "1";
            }
        }
        public static uint RegionString_Increment
        {
            get
            {
                return 1;
            }
        }
        public static byte RegionString_Precision
        {
            get
            {
                return 1;
            }
        }
        public static bool RegionString_ReadOnly
        {
            get
            {
                return false;
            }
        }
        public static uint RegionString_ArrayCount
        {
            get
            {
                return 0;
            }
        }
        public static string RegionString_Description
        {
            get
            {
                return "RegionString is the region in which the system resides.";
            }
        }
        public static uint RegionString_PropertyID
        {
            get
            {
                // Last of the six consecutive string property IDs.
                return 65672;
            }
        }
        //---- End of Element: RegionString ----
    }/*End of Class: GlobalSystem.*/
}/*End of Namespace: DmsProtocol_V1.*/
