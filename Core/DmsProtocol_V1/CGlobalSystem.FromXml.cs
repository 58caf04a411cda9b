/*
 * Loads a global-system record from an XElement, and walks the same child tree to clear stored XML
 * or to switch change notifications on or off. It also checks field values and sends
 * location-based lookups down to the children. FromXml copies known attributes onto properties and
 * hands known child elements to the SNMP settings, the fixed command array or the location ID.
 * Everything it does not recognise is kept in _UnknownAttributes and _UnknownNodes, which each
 * FromXml call rebuilds and ClearExtraNodes empties. The _SendNotification flag is shared by
 * FromXml, SetSendNotification and OnPropertyChanged and decides whether PropertyChanged fires.
 * When FromXml turns the flag off, it turns it back on before each of its return statements.
 */
using System;
using System.Linq;
using System.Xml;
using System.Xml.Linq;
using System.ComponentModel;
using System.Runtime.InteropServices;

using static DmsProtocol_V1.Constants;

namespace DmsProtocol_V1
{
    /// <summary>
    /// GlobalSystem - Class that defines the common envelope for every RmrMessage that will be sent and received in all RoomR product line. 
    /// </summary>
    public partial class CGlobalSystem : IRRoomRObj, INotifyPropertyChanged
    {
        /// <summary>
        /// Updates this object based on the data structure of the incoming xml.
        /// </summary>
        /// <param name="rootNode">XmlElement of the GlobalSystem</param>
        /// <returns>true on success.  false on failure.</returns>
        public virtual bool FromXml(XElement rootNode, string name = "", bool isCopy = false, bool sendNotifications = true)
        {
            // retVal starts as true, so an element with no children reports success. After a child
            // is parsed, it holds that child's result.
            bool retVal = true;
            // index is reused. The root's own XmlArrayIndex attribute lands here, and each command
            // child then overwrites it with its own XmlArrayIndex before it is used to pick a
            // CommandList slot.
            uint index = 0;

            // Reset the cache variables.
            _UnknownAttributes.Clear();
            // Both lists are emptied before parsing, so unrecognised items from an earlier call do
            // not pile up. After the call they hold only this element's unrecognised content.
            _UnknownNodes.Clear();

            // When the caller asks for silence, the flag stays off for the whole parse, so any
            // OnPropertyChanged call made while fields are assigned is dropped. A single
            // "GlobalSystem" event is raised at the end instead.
            if (sendNotifications == false)
            {
                _SendNotification = false;
            }

            // Process all of the attributes, if any.
            foreach (var attribute in rootNode.Attributes())
            {
                // Attributes are matched on LocalName, so a namespace on the attribute does not
                // matter. Any name not listed below is kept as the XAttribute itself in
                // _UnknownAttributes.
                switch (attribute.Name.LocalName)
                {
                    case "ID":
                        {
                            // With isCopy true the incoming ID is ignored, so this object keeps
                            // its own ID while taking every other field. For example, loading a
                            // copy of record 7 into record 3 leaves the ID at 3.
                            if (isCopy == false)
                            {
                                // Convert.ToUInt32 throws FormatException or OverflowException on
                                // text such as "abc" or "-1". No catch exists in this method, so
                                // the exception leaves FromXml.
                                this.ID = Convert.ToUInt32(attribute.Value);
                            }
                        }
                        break;
                    case "CountryString":
                        {
                            // The six location strings are assigned through their properties
                            // rather than the struct, so the setters' own handling applies to
                            // values that come from XML.
                            this.CountryString = Convert.ToString(attribute.Value);
                        }
                        break;
                    case "StateString":
                        {
                            this.StateString = Convert.ToString(attribute.Value);
                        }
                        break;
                    case "CityString":
                        {
                            this.CityString = Convert.ToString(attribute.Value);
                        }
                        break;
                    case "CompanyString":
                        {
                            this.CompanyString = Convert.ToString(attribute.Value);
                        }
                        break;
                    case "BuildingString":
                        {
                            this.BuildingString = Convert.ToString(attribute.Value);
                        }
                        break;
                    case "RegionString":
                        {
                            this.RegionString = Convert.ToString(attribute.Value);
                        }
                        break;
                    case "XmlArrayIndex":
                        {
                            index = Convert.ToUInt32(attribute.Value);
                        }
                        break;
                    default:
                        {
                            // Unrecognised attributes stay in this list until the next FromXml or
                            // ClearExtraNodes.
                            _UnknownAttributes.Add(attribute);
                        }
                        break;
                }
            }

            // Process all of the child nodes, if any.
            foreach (XElement nodes in rootNode.Nodes())
            {
                // Each known child accepts two element names: the bare member name, or the member
                // name joined to the type name by an underscore, such as "SNMP" or
                // "SNMP_SNMPSettings". This matches the name + "_" + type pattern that the
                // GpioOutputPinUpdate ToXml uses when it builds element names.
                switch (nodes.Name.LocalName)
                {
                    case "SNMP":
                    case "SNMP_SNMPSettings":
                        {
                            // The child is always parsed with isCopy false and notifications on,
                            // whatever this call's arguments are. A false result stops the whole
                            // parse, and fields already set from earlier attributes and children
                            // keep their new values.
                            retVal = this.SNMP.FromXml(nodes, "", false, true);
                            if (retVal == false)
                            {
                                // The flag is turned back on before the early return, so a failed
                                // parse does not leave the object muted.
                                if (sendNotifications == false) _SendNotification = true;
                                return retVal;
                            }
                        }
                        break;
                    case "CommandList":
                    case "CommandList_Command":
                        {
                            // Command children are placed by their own XmlArrayIndex, not by their
                            // order in the document. A command element with XmlArrayIndex="3"
                            // updates slot 3 even when it is the first child.
                            index = Convert.ToUInt32((nodes.Attributes("XmlArrayIndex").FirstOrDefault()).Value);
                            // If the array holds the 255 entries that the loops below assume,
                            // valid slots are 0 to 254. An index of 255 returns false without
                            // touching any command.
                            if (index >= this._CommandList.Length)
                            {
                                if (sendNotifications == false) _SendNotification = true;
                                return false;
                            }
                            // The slot is parsed in place, so the command object at that index is
                            // updated rather than replaced.
                            retVal = this.CommandList[index].FromXml(nodes, "", false, true);
                            if (retVal == false)
                            {
                                if (sendNotifications == false) _SendNotification = true;
                                return retVal;
                            }
                        }
                        break;
                    case "LocationID":
                    case "LocationID_LocationID":
                        {
                            // The location ID child is parsed the same way as SNMP, and a false
                            // result stops the parse here too.
                            retVal = this.LocationID.FromXml(nodes, "", false, true);
                            if (retVal == false)
                            {
                                if (sendNotifications == false) _SendNotification = true;
                                return retVal;
                            }
                        }
                        break;
                    default:
                        {
                            // Any other child element is kept whole in _UnknownNodes.
                            _UnknownNodes.Add(nodes);
                        }
                        break;
                }
            }

            // On the normal path, muted notifications are turned back on and one "GlobalSystem"
            // change is announced. When sendNotifications was true, nothing is raised here, and
            // announcing changes is left to the individual property changes.
            if (sendNotifications == false)
            {
                _SendNotification = true;

                OnPropertyChanged("GlobalSystem");
            }

            // Reaching this point means every child that was parsed returned true, or there were
            // no children, so the result is always true here.
            return retVal;
        }

        /// <summary>
        /// Clears the _UnknownNodes and _UnknownAttributes along with all of 
        /// its children for the cleanup after being processed already.
        /// </summary>
        public virtual void ClearExtraNodes()
        {
            // Clears this level's lists and then repeats the clear in every child, so the whole
            // tree drops the unrecognised XML it has been holding.
            _UnknownNodes.Clear();
            _UnknownAttributes.Clear();

            SNMP.ClearExtraNodes();
            // The command slots are visited one by one from 0 through 254 through the CommandList
            // property. An array shorter than 255 entries would throw IndexOutOfRangeException
            // partway through, after the earlier slots were already cleared.
            CommandList[0].ClearExtraNodes();
            CommandList[1].ClearExtraNodes();
            CommandList[2].ClearExtraNodes();
            CommandList[3].ClearExtraNodes();
            CommandList[4].ClearExtraNodes();
            CommandList[5].ClearExtraNodes();
            CommandList[6].ClearExtraNodes();
            CommandList[7].ClearExtraNodes();
            CommandList[8].ClearExtraNodes();
            CommandList[9].ClearExtraNodes();
            CommandList[10].ClearExtraNodes();
            CommandList[11].ClearExtraNodes();
            CommandList[12].ClearExtraNodes();
            CommandList[13].ClearExtraNodes();
            CommandList[14].ClearExtraNodes();
            CommandList[15].ClearExtraNodes();
            CommandList[16].ClearExtraNodes();
            CommandList[17].ClearExtraNodes();
            CommandList[18].ClearExtraNodes();
            CommandList[19].ClearExtraNodes();
            CommandList[20].ClearExtraNodes();
            CommandList[21].ClearExtraNodes();
            CommandList[22].ClearExtraNodes();
            CommandList[23].ClearExtraNodes();
            CommandList[24].ClearExtraNodes();
            CommandList[25].ClearExtraNodes();
            CommandList[26].ClearExtraNodes();
            CommandList[27].ClearExtraNodes();
            CommandList[28].ClearExtraNodes();
            CommandList[29].ClearExtraNodes();
            CommandList[30].ClearExtraNodes();
            CommandList[31].ClearExtraNodes();
            CommandList[32].ClearExtraNodes();
            CommandList[33].ClearExtraNodes();
            CommandList[34].ClearExtraNodes();
            CommandList[35].ClearExtraNodes();
            CommandList[36].ClearExtraNodes();
            CommandList[37].ClearExtraNodes();
            CommandList[38].ClearExtraNodes();
            CommandList[39].ClearExtraNodes();
            CommandList[40].ClearExtraNodes();
            CommandList[41].ClearExtraNodes();
            CommandList[42].ClearExtraNodes();
            CommandList[43].ClearExtraNodes();
            CommandList[44].ClearExtraNodes();
            CommandList[45].ClearExtraNodes();
            CommandList[46].ClearExtraNodes();
            CommandList[47].ClearExtraNodes();
            CommandList[48].ClearExtraNodes();
            CommandList[49].ClearExtraNodes();
            CommandList[50].ClearExtraNodes();
            CommandList[51].ClearExtraNodes();
            CommandList[52].ClearExtraNodes();
            CommandList[53].ClearExtraNodes();
            CommandList[54].ClearExtraNodes();
            CommandList[55].ClearExtraNodes();
            CommandList[56].ClearExtraNodes();
            CommandList[57].ClearExtraNodes();
            CommandList[58].ClearExtraNodes();
            CommandList[59].ClearExtraNodes();
            CommandList[60].ClearExtraNodes();
            CommandList[61].ClearExtraNodes();
            CommandList[62].ClearExtraNodes();
            CommandList[63].ClearExtraNodes();
            CommandList[64].ClearExtraNodes();
            CommandList[65].ClearExtraNodes();
            CommandList[66].ClearExtraNodes();
            CommandList[67].ClearExtraNodes();
            CommandList[68].ClearExtraNodes();
            CommandList[69].ClearExtraNodes();
            CommandList[70].ClearExtraNodes();
            CommandList[71].ClearExtraNodes();
            CommandList[72].ClearExtraNodes();
            CommandList[73].ClearExtraNodes();
            CommandList[74].ClearExtraNodes();
            CommandList[75].ClearExtraNodes();
            CommandList[76].ClearExtraNodes();
            CommandList[77].ClearExtraNodes();
            CommandList[78].ClearExtraNodes();
            CommandList[79].ClearExtraNodes();
            CommandList[80].ClearExtraNodes();
            CommandList[81].ClearExtraNodes();
            CommandList[82].ClearExtraNodes();
            CommandList[83].ClearExtraNodes();
            CommandList[84].ClearExtraNodes();
            CommandList[85].ClearExtraNodes();
            CommandList[86].ClearExtraNodes();
            CommandList[87].ClearExtraNodes();
            CommandList[88].ClearExtraNodes();
            CommandList[89].ClearExtraNodes();
            CommandList[90].ClearExtraNodes();
            CommandList[91].ClearExtraNodes();
            CommandList[92].ClearExtraNodes();
            CommandList[93].ClearExtraNodes();
            CommandList[94].ClearExtraNodes();
            CommandList[95].ClearExtraNodes();
            CommandList[96].ClearExtraNodes();
            CommandList[97].ClearExtraNodes();
            CommandList[98].ClearExtraNodes();
            CommandList[99].ClearExtraNodes();
            CommandList[100].ClearExtraNodes();
            CommandList[101].ClearExtraNodes();
            CommandList[102].ClearExtraNodes();
            CommandList[103].ClearExtraNodes();
            CommandList[104].ClearExtraNodes();
            CommandList[105].ClearExtraNodes();
            CommandList[106].ClearExtraNodes();
            CommandList[107].ClearExtraNodes();
            CommandList[108].ClearExtraNodes();
            CommandList[109].ClearExtraNodes();
            CommandList[110].ClearExtraNodes();
            CommandList[111].ClearExtraNodes();
            CommandList[112].ClearExtraNodes();
            CommandList[113].ClearExtraNodes();
            CommandList[114].ClearExtraNodes();
            CommandList[115].ClearExtraNodes();
            CommandList[116].ClearExtraNodes();
            CommandList[117].ClearExtraNodes();
            CommandList[118].ClearExtraNodes();
            CommandList[119].ClearExtraNodes();
            CommandList[120].ClearExtraNodes();
            CommandList[121].ClearExtraNodes();
            CommandList[122].ClearExtraNodes();
            CommandList[123].ClearExtraNodes();
            CommandList[124].ClearExtraNodes();
            CommandList[125].ClearExtraNodes();
            CommandList[126].ClearExtraNodes();
            CommandList[127].ClearExtraNodes();
            CommandList[128].ClearExtraNodes();
            CommandList[129].ClearExtraNodes();
            CommandList[130].ClearExtraNodes();
            CommandList[131].ClearExtraNodes();
            CommandList[132].ClearExtraNodes();
            CommandList[133].ClearExtraNodes();
            CommandList[134].ClearExtraNodes();
            CommandList[135].ClearExtraNodes();
            CommandList[136].ClearExtraNodes();
            CommandList[137].ClearExtraNodes();
            CommandList[138].ClearExtraNodes();
            CommandList[139].ClearExtraNodes();
            CommandList[140].ClearExtraNodes();
            CommandList[141].ClearExtraNodes();
            CommandList[142].ClearExtraNodes();
            CommandList[143].ClearExtraNodes();
            CommandList[144].ClearExtraNodes();
            CommandList[145].ClearExtraNodes();
            CommandList[146].ClearExtraNodes();
            CommandList[147].ClearExtraNodes();
            CommandList[148].ClearExtraNodes();
            CommandList[149].ClearExtraNodes();
            CommandList[150].ClearExtraNodes();
            CommandList[151].ClearExtraNodes();
            CommandList[152].ClearExtraNodes();
            CommandList[153].ClearExtraNodes();
            CommandList[154].ClearExtraNodes();
            CommandList[155].ClearExtraNodes();
            CommandList[156].ClearExtraNodes();
            CommandList[157].ClearExtraNodes();
            CommandList[158].ClearExtraNodes();
            CommandList[159].ClearExtraNodes();
            CommandList[160].ClearExtraNodes();
            CommandList[161].ClearExtraNodes();
            CommandList[162].ClearExtraNodes();
            CommandList[163].ClearExtraNodes();
            CommandList[164].ClearExtraNodes();
            CommandList[165].ClearExtraNodes();
            CommandList[166].ClearExtraNodes();
            CommandList[167].ClearExtraNodes();
            CommandList[168].ClearExtraNodes();
            CommandList[169].ClearExtraNodes();
            CommandList[170].ClearExtraNodes();
            CommandList[171].ClearExtraNodes();
            CommandList[172].ClearExtraNodes();
            CommandList[173].ClearExtraNodes();
            CommandList[174].ClearExtraNodes();
            CommandList[175].ClearExtraNodes();
            CommandList[176].ClearExtraNodes();
            CommandList[177].ClearExtraNodes();
            CommandList[178].ClearExtraNodes();
            CommandList[179].ClearExtraNodes();
            CommandList[180].ClearExtraNodes();
            CommandList[181].ClearExtraNodes();
            CommandList[182].ClearExtraNodes();
            CommandList[183].ClearExtraNodes();
            CommandList[184].ClearExtraNodes();
            CommandList[185].ClearExtraNodes();
            CommandList[186].ClearExtraNodes();
            CommandList[187].ClearExtraNodes();
            CommandList[188].ClearExtraNodes();
            CommandList[189].ClearExtraNodes();
            CommandList[190].ClearExtraNodes();
            CommandList[191].ClearExtraNodes();
            CommandList[192].ClearExtraNodes();
            CommandList[193].ClearExtraNodes();
            CommandList[194].ClearExtraNodes();
            CommandList[195].ClearExtraNodes();
            CommandList[196].ClearExtraNodes();
            CommandList[197].ClearExtraNodes();
            CommandList[198].ClearExtraNodes();
            CommandList[199].ClearExtraNodes();
            CommandList[200].ClearExtraNodes();
            CommandList[201].ClearExtraNodes();
            CommandList[202].ClearExtraNodes();
            CommandList[203].ClearExtraNodes();
            CommandList[204].ClearExtraNodes();
            CommandList[205].ClearExtraNodes();
            CommandList[206].ClearExtraNodes();
            CommandList[207].ClearExtraNodes();
            CommandList[208].ClearExtraNodes();
            CommandList[209].ClearExtraNodes();
            CommandList[210].ClearExtraNodes();
            CommandList[211].ClearExtraNodes();
            CommandList[212].ClearExtraNodes();
            CommandList[213].ClearExtraNodes();
            CommandList[214].ClearExtraNodes();
            CommandList[215].ClearExtraNodes();
            CommandList[216].ClearExtraNodes();
            CommandList[217].ClearExtraNodes();
            CommandList[218].ClearExtraNodes();
            CommandList[219].ClearExtraNodes();
            CommandList[220].ClearExtraNodes();
            CommandList[221].ClearExtraNodes();
            CommandList[222].ClearExtraNodes();
            CommandList[223].ClearExtraNodes();
            CommandList[224].ClearExtraNodes();
            CommandList[225].ClearExtraNodes();
            CommandList[226].ClearExtraNodes();
            CommandList[227].ClearExtraNodes();
            CommandList[228].ClearExtraNodes();
            CommandList[229].ClearExtraNodes();
            CommandList[230].ClearExtraNodes();
            CommandList[231].ClearExtraNodes();
            CommandList[232].ClearExtraNodes();
            CommandList[233].ClearExtraNodes();
            CommandList[234].ClearExtraNodes();
            CommandList[235].ClearExtraNodes();
            CommandList[236].ClearExtraNodes();
            CommandList[237].ClearExtraNodes();
            CommandList[238].ClearExtraNodes();
            CommandList[239].ClearExtraNodes();
            CommandList[240].ClearExtraNodes();
            CommandList[241].ClearExtraNodes();
            CommandList[242].ClearExtraNodes();
            CommandList[243].ClearExtraNodes();
            CommandList[244].ClearExtraNodes();
            CommandList[245].ClearExtraNodes();
            CommandList[246].ClearExtraNodes();
            CommandList[247].ClearExtraNodes();
            CommandList[248].ClearExtraNodes();
            CommandList[249].ClearExtraNodes();
            CommandList[250].ClearExtraNodes();
            CommandList[251].ClearExtraNodes();
            CommandList[252].ClearExtraNodes();
            CommandList[253].ClearExtraNodes();
            CommandList[254].ClearExtraNodes();

            // LocationID is cleared last, after all 255 commands.
            LocationID.ClearExtraNodes();
        }

        /// <summary>
        /// Sets the whole tree to not trigger events when changed internally.
        /// </summary>
        /// <param name="send">true to enable events.</param>
        public virtual void SetSendNotification(bool send = true)
        {
            // Sets this object's flag first and then passes the same value to SNMP, every command
            // slot and LocationID. Muting the whole tree this way lets bulk updates run without a
            // stream of events. Unlike FromXml, turning the flag back on here raises no
            // PropertyChanged event.
            _SendNotification = send;

            _SNMP.SetSendNotification(send);

            // The loop bound is the fixed count of 255 rather than _CommandList.Length, so it
            // needs the same array size that ClearExtraNodes needs.
            for (int i = 0; i < 255; i++)
            {
                _CommandList[i].SetSendNotification(send);
            }

            _LocationID.SetSendNotification(send);
        }

        /////////////////////////////////////////////////////////////////////////////
        // Validation Functions
        /////////////////////////////////////////////////////////////////////////////
        public virtual bool IsValid()
        {
            // Each check reads the raw fields of the _GlobalSystem struct, not the public
            // properties.
            return (IsValidID(_GlobalSystem.ID) || IsValidCountryString(_GlobalSystem.CountryString) || IsValidStateString(_GlobalSystem.StateString)
                || IsValidCityString(_GlobalSystem.CityString) || IsValidCompanyString(_GlobalSystem.CompanyString)
                || IsValidBuildingString(_GlobalSystem.BuildingString) || IsValidRegionString(_GlobalSystem.RegionString));
        }

        protected bool IsValidID(UInt32 id)
        {
            bool retVal = true;

            if ((id < 0) || (id > System.UInt32.MaxValue))
            {
                retVal = false;
            }
            else if ((id % 1 != 0) && (id != System.UInt32.MaxValue))
            {
                retVal = false;
            }
            return retVal;
        }

        /// <summary>
        /// This check and the five string checks that follow share one rule: null and "" are
        /// rejected, and lengths from 1 to 64 characters inclusive pass. For example, a
        /// 65-character value fails.
        /// </summary>
        protected bool IsValidCountryString(string countrystring)
        {
            bool retVal = true;

            if ((countrystring == null) || (countrystring.Length < 1) || (countrystring.Length > 64))
            {
                retVal = false;
            }
            return retVal;
        }

        protected bool IsValidStateString(string statestring)
        {
            bool retVal = true;

            if ((statestring == null) || (statestring.Length < 1) || (statestring.Length > 64))
            {
                retVal = false;
            }
            return retVal;
        }

        protected bool IsValidCityString(string citystring)
        {
            bool retVal = true;

            if ((citystring == null) || (citystring.Length < 1) || (citystring.Length > 64))
            {
                retVal = false;
            }
            return retVal;
        }

        protected bool IsValidCompanyString(string companystring)
        {
            bool retVal = true;

            if ((companystring == null) || (companystring.Length < 1) || (companystring.Length > 64))
            {
                retVal = false;
            }
            return retVal;
        }

        protected bool IsValidBuildingString(string buildingstring)
        {
            bool retVal = true;

            if ((buildingstring == null) || (buildingstring.Length < 1) || (buildingstring.Length > 64))
            {
                retVal = false;
            }
            return retVal;
        }

        protected bool IsValidRegionString(string regionstring)
        {
            bool retVal = true;

            if ((regionstring == null) || (regionstring.Length < 1) || (regionstring.Length > 64))
            {
                retVal = false;
            }
            return retVal;
        }

        // Equality of CSNMPSettings
        public bool SNMPEquals(CSNMPSettings other)
        {
            // The result comes entirely from the Equals method of the SNMP settings object.
            return this._SNMP.Equals(other);
        }

        // Equality of CCommand[]
        public bool CommandListEquals(CCommand[] other)
        {
            bool retVal = true;
            // Arrays of different lengths are unequal right away. Reading other.Length means a
            // null argument throws NullReferenceException.
            if (this._CommandList.Length != other.Length)
            {
                return false;
            }

            // Elements are compared in index order, and the loop stops at the first mismatch. Two
            // empty arrays compare equal because retVal starts as true.
            for (int i = 0; i < other.Length; i++)
            {
                retVal = this._CommandList[i].Equals(other[i]);
                if (retVal == false)
                {
                    break;
                }
            }

            return retVal;
        }

        // Equality of CLocationID
        public bool LocationIDEquals(CLocationID other)
        {
            return this._LocationID.Equals(other);
        }

        protected virtual object GetLocalObjectFromChild(CLocationID locationid)
        {
            // Searches the children for the object addressed by locationid. SNMP is asked first,
            // then the commands in index order, and the first non-null answer wins. A later child
            // that could also answer is never asked.
            object retVal = null;

            // Check CSNMPSettings
            if (retVal == null)
            {
                retVal = _SNMP.GetLocalObject(locationid);
            }

            // Check CCommand[]
            if (retVal == null)
            {
                // The loop runs only when SNMP returned null and ends early at the first command
                // that returns an object.
                for (int i = 0; i < this._CommandList.Length; i++)
                {
                    retVal = this._CommandList[i].GetLocalObject(locationid);
                    if (retVal != null)
                    {
                        break;
                    }
                }
            }

            return retVal;
        }

        protected virtual bool SetLocalObjectToChild(CLocationID locationid, object obj)
        {
            // Stores obj in the first child that accepts it, asking SNMP first and then the
            // commands in index order. Once one child returns true, later children never receive
            // the object.
            bool retVal = false;

            // Check CSNMPSettings
            if (!retVal)
            {
                retVal = _SNMP.SetLocalObject(locationid, obj);
            }

            // Check CCommand[]
            if (!retVal)
            {
                for (int i = 0; i < this._CommandList.Length; i++)
                {
                    retVal = this._CommandList[i].SetLocalObject(locationid, obj);
                    if (retVal)
                    {
                        break;
                    }
                }
            }

            return retVal;
        }

        ////////////////////////////////////////////////////////////////
        // Interface Functions
        ////////////////////////////////////////////////////////////////
        public virtual event PropertyChangedEventHandler PropertyChanged;
        protected virtual void OnPropertyChanged(string name)
        {
            // The event needs both a subscriber and the flag set to on. While the flag is off,
            // changes are dropped rather than queued, so nothing is announced later for them.
            if ((PropertyChanged != null) && (_SendNotification == true))
            {
                PropertyChanged(this, new PropertyChangedEventArgs(name));
            }
        }

        /// <summary>
        /// Backing struct for the record, read as _GlobalSystem by IsValid. The Sequential layout
        /// with Pack = 1 fixes the field order without padding when the struct is marshalled, and
        /// CharSet.Auto lets the runtime choose the string encoding.
        /// </summary>
        [StructLayout(LayoutKind.Sequential, Pack = 1, CharSet = CharSet.Auto)]
        private struct SGlobalSystem
        {
            public UInt32 ID;
            public string CountryString;
            public string StateString;
            public string CityString;
            public string CompanyString;
            public string BuildingString;
            public string RegionString;
        }
    };

}
