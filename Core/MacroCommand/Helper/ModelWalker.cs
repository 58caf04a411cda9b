/*
 * Resolves dotted location paths such as "AGC1.Bypass" against a processor's allocated channels
 * and groups, and maps property names to numeric IDs and range constants. It does this with
 * reflection over public properties and over static members named with suffixes like "_PropertyID"
 * and "_Min". Both path walkers apply the same segment rules. The first segment picks a root
 * channel, and a group name resolves to the channel of its first member. Numbered Filter, Band and
 * Zone segments index into collections, and any other segment steps through a property matched
 * case-insensitively. The Processor-based walker checks channel names before group names. It also
 * writes the group it met and a LocationID into processor.MacroInfo, so it and FindSymbol change
 * that shared state. The list-based walker checks group names first and writes nothing; the ID,
 * location and name lookups go through it.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Globalization;
using System.Linq;
using System.Reflection;
using System.Text.RegularExpressions;
using DmsProtocol_V1;
using MacroCommandCompiler.Helper;
using Processor = MacroCommand.Processor;

namespace MacroCommand.Helper
{
    /// <summary>
    /// ModelWalker is a utility class that uses C# Reflection 
    /// to extract property info and constants from some Types.
    /// </summary>
    public static class ModelWalker
    {
        public static readonly List<string> PropertiesToExclude = new List<string>() { "RoomLocationID", "LocationID", "ID", "Name", "Message", "SuccessStatus", "GroupType", "GroupName",
        "GroupID", "Type", "Bypass", "PropertyType", "PayloadType", "Boomeranged", "DataType", "ObjectIndex"};

        public static readonly List<string> PassFilterPropertiesToExclude = new List<string>() { "FilterGain", "Bandwidth" };
        public static readonly List<string> PegFilterPropertiesToExclude = new List<string>() { "FilterGain" };

        /// <summary>
        /// Unanchored and greedy, and \w includes '_', so for "Status_Meter1_PropertyID" the
        /// PropertyName group captures "Status_Meter1". IsPropertyMatch and ExtractNameFromMatch
        /// both use this one instance.
        /// </summary>
        private static Regex _propertyIdRegex = new Regex(@"(?<PropertyName>\w+)_PropertyID");

        public static Tuple<Type, object> GetPropertyTypeAndInstanceOfLocation(string locationList, Processor processor)
        {
            Type type = null;
            object parentComp = null;
            // Split keeps empty entries, so "AGC1..Gain" or a trailing dot yields blank segments;
            // these are skipped in the loop but still counted by symbols.Length below.
            var symbols = locationList.Split('.');
            foreach (var symbol in symbols)
            {
                if (string.IsNullOrWhiteSpace(symbol))
                    continue;

                // A root name that matches nothing leaves both values null, so the next segment is
                // tried as a root instead. For example, in "X.AGC1.Gain" with no "X", "AGC1"
                // becomes the root.
                if (type == null && parentComp == null)
                {
                    var found = GetPropertyInstanceByName(symbol, processor);

                    if (found != null)
                    {
                        type = found.GetType();
                        parentComp = found;
                    }
                }
                else if (parentComp != null && type != null)
                {

                    //  These are collections we need to inspect immediately and extract an item from
                    var regexEQBand = new Regex(@"^Band(?<index>[1-9]\d*)", RegexOptions.IgnoreCase);
                    // The three patterns are anchored only at the start, ignore case and need an
                    // index starting 1-9. "band2" matches, "Band2Gain" selects band 2, and "Band0"
                    // falls through to the plain property lookup. Filter is tested before Band,
                    // and Band before Zone.
                    var regexPegGraph = new Regex(@"^Filter(?<index>[1-9]\d*)", RegexOptions.IgnoreCase);
                    var regexZone = new Regex(@"^Zone(?<index>[1-9]\d*)", RegexOptions.IgnoreCase);

                    if (regexPegGraph.IsMatch(symbol))
                    {
                        // "Filter3" reads the "Filter" property and takes zero-based element 2.
                        // When FindCollection returns null, type and instance are left as they
                        // were and the walk continues from the same parent.
                        var tuple = FindCollection<CFilter>(type, parentComp, symbol, regexPegGraph, "Filter");

                        if (tuple != null)
                        {
                            type = tuple.Item1;
                            parentComp = tuple.Item2;
                        }
                    }
                    else if (regexEQBand.IsMatch(symbol))
                    {
                        var tuple = FindCollection<CEQBand>(type, parentComp, symbol, regexEQBand, "EQBand");

                        if (tuple != null)
                        {
                            type = tuple.Item1;
                            parentComp = tuple.Item2;
                        }
                    }
                    else if (regexZone.IsMatch(symbol))
                    {
                        //  Is this a BFZone?
                        var tuple = FindCollection<CBFZone>(type, parentComp, symbol, regexZone, "BFZone");

                        // The plain "Zone" property is consulted only when the object has no
                        // public "BFZone" property. Once that property exists, FindCollection
                        // returns a tuple even if the index or collection type doesn't fit.
                        if (tuple != null)
                        {
                            type = tuple.Item1;
                            parentComp = tuple.Item2;
                        }
                        else
                        {
                            //  Is this a Zone?
                            tuple = FindCollection<CZone>(type, parentComp, symbol, regexZone, "Zone");

                            if (tuple != null)
                            {
                                type = tuple.Item1;
                                parentComp = tuple.Item2;
                            }
                        }
                    }
                    else
                    {
                        // An unknown property name resets both values to null, so the following
                        // segment is retried as a root name. For example, in "AGC1.Nope.Gain",
                        // "Gain" is looked up as a channel.
                        PropertyInfo propInfo = GetPropertyInfo(symbol, type);

                        if (propInfo == null)
                        {
                            parentComp = null;
                            type = null;
                        }
                        else
                        {
                            type = propInfo.PropertyType;
                            // A null property value leaves type set and parentComp null. No branch
                            // then matches, so the remaining segments are ignored and (type, null)
                            // is returned, which callers checking Item2 treat as unresolved.
                            parentComp = propInfo.GetValue(parentComp, null);
                        }
                    }
                }
            }

            //  If we have multiple cGroups  we need the LocationID
            if (symbols.Length > 1)
            {
                // Only paths that split into more than one segment reach here; "AGC1." still
                // counts as two. A bare root name never touches CLocationID in this block.
                if (parentComp is CBaseObject parent)
                {
                    // The whole dotted path is compared with group and channel names, and the
                    // LocationID is copied only when neither matches.
                    CGroup group = processor.AllocatedGroups.Where(s => s.Name == locationList).FirstOrDefault();
                    IChannel channel = processor.AllocatedChannels.Where(s => s.Name == locationList).FirstOrDefault();

                    if (group == null && channel == null)
                    {
                        // The LocationID property is found by name, ignoring case, on the final
                        // object's runtime type.
                        PropertyInfo? prop = parent.GetType().GetRuntimeProperties().FirstOrDefault(p => string.Equals(p.Name, "LocationID", StringComparison.OrdinalIgnoreCase));
                        object? firstCBaseObj = prop?.GetValue(parent);
                        // Overwrites any CLocationID recorded while resolving a group root. A
                        // missing property, or a value that isn't a CLocationID, stores null.
                        processor.MacroInfo.CLocationID = firstCBaseObj as CLocationID;
                    }
                }
            }

            return new Tuple<Type, object>(type, parentComp);
        }

        /// <summary>
        /// True when the name contains "..._PropertyID" and the static value equals propertyId.
        /// Static properties take no instance, so pInstance doesn't affect the value read. The
        /// value must box a uint, or the unboxing cast throws InvalidCastException.
        /// </summary>
        public static bool IsPropertyMatch(this PropertyInfo p, uint propertyId, object pInstance)
        {
            Match match = _propertyIdRegex.Match(p.Name);
            // && short-circuits, so the static value is read only for names the regex matches.
            // Because the pattern is unanchored, names with text before the suffix also qualify.
            if (match.Success && propertyId == (uint)p.GetValue(pInstance))
            {
                Group propertyNameGroup = match.Groups["PropertyName"];
                if (propertyNameGroup != null)
                    return true;  //takes the first one
            }

            return false;
        }

        /// <summary>
        /// Returns the text before "_PropertyID", e.g. "Gain_PropertyID" gives "Gain". A name without
        /// that suffix gives an empty string.
        /// </summary>
        public static string ExtractNameFromMatch(string s)
        {
            Match match = _propertyIdRegex.Match(s);
            if (match.Success)
            {
                Group propertyNameGroup = match.Groups["PropertyName"];
                if (propertyNameGroup != null)
                    return propertyNameGroup.ToString();
            }

            return string.Empty;
        }

        /// <param name="locationList">Location/Path: AGC1.Bypass</param>
        /// <param name="PropertyName">String: ApplyPriorityControl</param>
        public static PropertyInfo GetPropertyInfoAtLocation(List<IChannel> allocatedChannels, List<CGroup> groups, CKernel cKernel, string locationList, string PropertyName)
        {
            Type objType = null;
            PropertyInfo propertyInfo = null;
            // Returns null when the path doesn't resolve to both a type and an instance. Otherwise
            // PropertyName is matched case-insensitively on the resolved type.
            Tuple<Type, Object> wrapperParent = ModelWalker.GetPropertyTypeAndInstanceOfLocation(allocatedChannels, groups, cKernel, locationList);

            if (wrapperParent != null && wrapperParent.Item1 != null && wrapperParent.Item2 != null)
            {
                objType = wrapperParent.Item1;
                var objDefiniton = wrapperParent.Item2;
                propertyInfo = GetPropertyInfo(PropertyName, objType);
            }

            return propertyInfo;
        }

        /// <param name="parentLocation">Location/Path: AGC1.Bypass</param>
        /// <param name="propertyId">int: 4</param>
        /// <param name="propertyType">int: 3</param>
        public static NameMap GetPropertyNameFromIdType(List<IChannel> allocatedChannels, List<CGroup> groups, CKernel cKernel, string parentLocation, uint propertyId, uint propertyType)
        {
            //  Get the type of primitive/enum for property of type Auto/On behaviour
            //peg.Filter[1].Auto, activeMix.activeMix.output[1].tone.Pad

            var wrapperParent = ModelWalker.GetPropertyTypeAndInstanceOfLocation(allocatedChannels, groups, cKernel, parentLocation);

            // The list-based walker returns null for a null channel list and a tuple with null
            // parts for an unresolved path; both cases give null here.
            if (wrapperParent == null || wrapperParent.Item1 == null || wrapperParent.Item2 == null)
                return null;

            // Static together with FlattenHierarchy includes public static properties declared on
            // base classes, so an ID declared on a base type also matches. The first property
            // whose value equals propertyId is used.
            IEnumerable<PropertyInfo> propList = wrapperParent.Item1.GetProperties(BindingFlags.Static | BindingFlags.Public | BindingFlags.FlattenHierarchy)
                                                                            .Where(p => IsPropertyMatch(p, propertyId, wrapperParent.Item2));

            PropertyInfo matchedProp = propList.FirstOrDefault();
            if (matchedProp == null)
                return null;

            string PropertyName = ExtractNameFromMatch(matchedProp.Name);
            // Maps the ID back to the displayable instance property of the same name, e.g. ID 4 to
            // "Gain_PropertyID" to the "Gain" property.
            return new NameMap(ReflectionHelpers.GetDisplayableClassInstanceProperties(wrapperParent.Item1).Where(p => p.Name == PropertyName).FirstOrDefault());
        }


        public static T GetAttribute<T>(this MemberInfo member, bool isRequired) where T : Attribute
        {
            // Only attributes declared directly on the member are considered. SingleOrDefault
            // throws InvalidOperationException when more than one T is declared there.
            var attribute = member.GetCustomAttributes(typeof(T), false).SingleOrDefault();

            if (attribute == null && isRequired)
            {
                throw new ArgumentException(
                    string.Format(CultureInfo.InvariantCulture,
                        "The {0} attribute must be defined on member {1}", typeof(T).Name, member.Name));
            }

            // When the attribute is absent and not required, null is cast to T and returned.
            return (T)attribute;
        }

        internal static bool FindSymbol(string source, Processor processor)
        {
            // Goes through the Processor-based walker, so checking a symbol can update
            // processor.MacroInfo as a side effect.
            var found = GetPropertyTypeAndInstanceOfLocation(source, processor);
            if (found != null && found.Item1 != null && found.Item2 != null)
                return true;

            return false;
        }

        /// <summary>
        /// Builds the location of a path. For a group root the LocationID comes, in order of
        /// preference, from the resolved target, the group's room location, or a channel's. For
        /// other roots it comes from an automatic gain control target or the root channel. With no LocationID, the
        /// null-object LocationData is returned.
        /// </summary>
        public static LocationData GetLocationData(string locationStr, Processor processor)
        {
            CLocationID locationId = null;
            LocationData locationData = NullLocationData.GetInstance();
            GroupData groupData = NullGroupData.GetInstance();
            object rootInstance = null;

            string root = LocationData.GetLocationRoot(locationStr);
            // IsGroup compares names exactly, so a root that differs from a group name only in
            // case takes the non-group branch.
            if (IsGroup(root, processor.AllocatedGroups))
            {
                groupData = new GroupData() { GroupName = root };
                // The list-based lookup turns a group name into the channel whose RoomLocationID
                // equals the group's first member ID, so rootInstance holds that channel when one
                // is found.
                rootInstance = GetPropertyInstanceByName(root, processor.AllocatedChannels, processor.AllocatedGroups, processor.CKernel);

                var target = GetPropertyTypeAndInstanceOfLocation(processor.AllocatedChannels, processor.AllocatedGroups,
                    processor.CKernel, locationStr).Item2;

                // The resolved target's own LocationID takes priority over the root's room
                // location.
                if (target is IHaveLocationID hasLocationId)
                {
                    locationId = hasLocationId.LocationID;
                }
                else if (rootInstance is CGroup group)
                {
                    locationId = group.RoomLocationID;
                }
                else if (rootInstance is IChannel channel)
                {
                    locationId = channel.RoomLocationID;
                }
            }
            else
            {
                rootInstance = GetPropertyInstanceByName(root, processor.AllocatedChannels, processor.AllocatedGroups, processor.CKernel);

                var target = GetPropertyTypeAndInstanceOfLocation(processor.AllocatedChannels, processor.AllocatedGroups,
                    processor.CKernel, locationStr).Item2;

                // Outside groups, only a CAutomaticGainControl target contributes its own
                // RoomLocationID; any other target falls back to the root channel's.
                if (target is CAutomaticGainControl agc)
                {
                    locationId = agc.RoomLocationID;
                }
                else if (rootInstance is IChannel channel)
                {
                    locationId = channel.RoomLocationID;
                }
            }

            // With a LocationID, LocationData receives the full path, the group data and the root
            // instance with its runtime type. For non-group roots the group data is the
            // null-object instance.
            if (locationId != null)
                locationData = new LocationData(locationStr, locationId, groupData, rootInstance, rootInstance.GetType());

            return locationData;
        }

        //  MacroWorkbench version
        public static Tuple<Type, object> GetPropertyTypeAndInstanceOfLocation(List<IChannel> channels, List<CGroup> cGroups, CKernel cKernel, string locationList)
        {
            Type type = null;
            object parentComp = null;

            // A null channel list returns null rather than a tuple, so callers check both the
            // tuple and its parts.
            if (channels == null)
                return null;

            var symbols = locationList.Split('.');
            foreach (var symbol in symbols)
            {
                if (string.IsNullOrWhiteSpace(symbol))
                    continue;

                if (type == null && parentComp == null)
                {
                    // Unlike the Processor overload, groups take precedence over same-named
                    // channels here and nothing is written to MacroInfo.
                    var found = GetPropertyInstanceByName(symbol, channels, cGroups, cKernel);

                    if (found != null)
                    {
                        type = found.GetType();
                        parentComp = found;
                    }
                }
                else if (parentComp != null && type != null)
                {
                    //  These are collections we need to inspect immediately and extract an item from
                    var regexEQBand = new Regex(@"^Band(?<index>[1-9]\d*)", RegexOptions.IgnoreCase);
                    var regexPegGraph = new Regex(@"^Filter(?<index>[1-9]\d*)", RegexOptions.IgnoreCase);
                    var regexZone = new Regex(@"^Zone(?<index>[1-9]\d*)", RegexOptions.IgnoreCase);

                    if (regexPegGraph.IsMatch(symbol))
                    {
                        var tuple = FindCollection<CFilter>(type, parentComp, symbol, regexPegGraph, "Filter");

                        if (tuple != null)
                        {
                            type = tuple.Item1;
                            parentComp = tuple.Item2;
                        }
                    }
                    else if (regexEQBand.IsMatch(symbol))
                    {
                        var tuple = FindCollection<CEQBand>(type, parentComp, symbol, regexEQBand, "EQBand");

                        if (tuple != null)
                        {
                            type = tuple.Item1;
                            parentComp = tuple.Item2;
                        }
                    }
                    else if (regexZone.IsMatch(symbol))
                    {
                        // Same order as the other walker: BFZone first, then Zone only when no
                        // BFZone property exists.
                        var tuple = FindCollection<CBFZone>(type, parentComp, symbol, regexZone, "BFZone");

                        if (tuple != null)
                        {
                            type = tuple.Item1;
                            parentComp = tuple.Item2;
                        }
                        else
                        {
                            //  Is this a Zone?
                            tuple = FindCollection<CZone>(type, parentComp, symbol, regexZone, "Zone");

                            if (tuple != null)
                            {
                                type = tuple.Item1;
                                parentComp = tuple.Item2;
                            }
                        }
                    }
                    else
                    {
                        //   Not a collection
                        PropertyInfo propInfo = GetPropertyInfo(symbol, type);

                        if (propInfo == null)
                        {
                            parentComp = null;
                            type = null;
                        }
                        else
                        {
                            type = propInfo.PropertyType;
                            parentComp = propInfo.GetValue(parentComp, null);
                        }
                    }
                }
            }
            // Unlike the Processor overload, no LocationID is copied for multi-segment paths.
            return new Tuple<Type, object>(type, parentComp);
        }

        internal static uint GetObjectPropertyID(Processor processor, string locationIdString, string name, string @alias)
        {
            Tuple<Type, object> parentComponent =
                GetPropertyTypeAndInstanceOfLocation(processor.AllocatedChannels, processor.AllocatedGroups,
                    processor.CKernel, locationIdString);

            // 0 stands for "not found" here, the same value GetPropertyId returns for a name with
            // no ID constant.
            if (parentComponent == null || parentComponent.Item1 == null || parentComponent.Item2 == null) return 0;
            return GetPropertyID(name, alias, parentComponent);
        }

        private static uint GetPropertyID(string propertyName, string displayAlias, Tuple<Type, object> parentComp)
        {
            bool isFound = GetPropertyInfo(propertyName, parentComp.Item1) != null;

            // Uses the instance's runtime type, which may be more derived than the walked property
            // type in Item1.
            Type parentType = parentComp.Item2.GetType();
            // When the type carries RmrTypeMapAttribute, the ID constants are read from its
            // DSTypeMap type instead.
            var attrRmrProp = GetAttribute<RmrTypeMapAttribute>(parentType, false);
            if (attrRmrProp != null)
                parentType = attrRmrProp.DSTypeMap;
            
            // The display alias is tried first, and the property name only when the alias gives a
            // value below 1. An alias that resolves therefore shadows the name, and an ID constant
            // whose value is 0 looks like a miss.
            uint propertyId = GetPropertyId(parentType, parentComp.Item2, displayAlias);
            if (propertyId < 1)
                propertyId = GetPropertyId(parentType, parentComp.Item2, propertyName);

            return propertyId;
        }

        public static uint GetPropertyId(Type parentType, object parentInstance, string propertyName)
        {
            if (parentType == null || parentInstance == null || string.IsNullOrWhiteSpace(propertyName))
                return 0;

            // Two candidate names are tried in order, and the first existing public static
            // property wins. GetValue ignores the instance argument for a static property.
            var patterns = RemoveBadChars(parentType.Name, propertyName);
            foreach (var propName in patterns)
            {
                var prop = parentType.GetProperty(propName,
                                    BindingFlags.Static | BindingFlags.Public | BindingFlags.FlattenHierarchy);

                // The unboxing cast needs the value to be exactly a uint; any other type throws
                // InvalidCastException, which is not caught here.
                if (prop != null)
                    return (uint)prop.GetValue(parentInstance, null);
            }

            return 0;
        }

        /// <summary>
        /// Strips hyphens and builds two candidate names. For parent "cAGC" and "Gain-Left":
        /// "GainLeft_PropertyID", then "cAGCGainLeft_PropertyID".
        /// </summary>
        private static IEnumerable<string> RemoveBadChars(string parentName, string propertyName)
        {
            const string propLowerCaseSuffix = "PropertyID";
            // Only hyphens are removed; underscores stay, unlike GetPropertyConstantsFromParent,
            // which strips both.
            var regex = new Regex(@"\-");
            var pattern = regex.Replace(propertyName, string.Empty);

            return new[] {
                //  Mags7 defines...
                $"{pattern}_{propLowerCaseSuffix}",
                $"{parentName}{pattern}_{propLowerCaseSuffix}"
            };
        }

        internal static Tuple<PropertyInfo, object> GetInstanceOfPropertyAtLocation(Processor processor, string locationIdString, string rmrName)
        {
            Type objType = null;
            object parentInstance = null;

            var wrapperParent =
                GetPropertyTypeAndInstanceOfLocation(processor.AllocatedChannels, processor.AllocatedGroups,
                    processor.CKernel, locationIdString);
            if (wrapperParent != null && wrapperParent.Item1 != null && wrapperParent.Item2 != null)
            {
                objType = wrapperParent.Item1;
                parentInstance = wrapperParent.Item2;

                // rmrName is matched case-insensitively on the resolved type. For
                // "Dialog.VoiceAdvance" with "Mode", the result pairs the Mode property with its
                // current value, and a null value still yields a tuple.
                PropertyInfo propName = GetPropertyInfo(rmrName, objType);
                if (propName != null)
                {
                    objType = propName.PropertyType;
                    parentInstance = propName.GetValue(parentInstance, null);
                    //  "Dialog.VoiceAdvance.Mode"
                    return new Tuple<PropertyInfo, object>(propName, parentInstance);
                }

                //  No match on property
                parentInstance = null;
                objType = null;
            }
            // Null covers both an unresolved path and a name with no matching property.
            return null;
        }
        private static PropertyInfo GetPropertyInfo(string symbol, Type objectType)
        {
            if (string.IsNullOrWhiteSpace(symbol))
                return null;

            MemberInfo memberInfo = ModelWalker.GetMemberInfoByDisplayName(symbol, objectType);
            if (memberInfo != null)
            {
                // The case-insensitive hit is mapped back to its declared name so that the
                // case-sensitive GetProperty finds it. For example, "bypass" yields the "Bypass"
                // property.
                return objectType.GetProperty(memberInfo.Name);
            }
            else
            {
                return null;
            }
        }


        /// <summary>
        /// Returns a Member that has a Display name
        /// </summary>
        /// <param name="propertyName">The original property name (for example 'cSilenceDetect')</param>
        /// <param name="propertyType">The Type that refines the name. Provides the instance for searching the atributes.</param>
        /// <returns>MemberInfo</returns>
        private static MemberInfo GetMemberInfoByDisplayName(string propertyName, Type propertyType)
        {
            // Compares against the member's declared name, not a DisplayName attribute, among
            // public instance members. The first property in GetMembers order wins when names
            // differ only in case.
            MemberInfo[] objMembers = propertyType.GetMembers(BindingFlags.Instance | BindingFlags.Public);

            for (int intIndex = 0; intIndex < objMembers.Count(); intIndex++)
            {
                MemberInfo objMemberInfo = objMembers[intIndex];
                if (objMemberInfo.MemberType == MemberTypes.Property)
                {
                    if (string.Equals(propertyName, objMemberInfo.Name, StringComparison.InvariantCultureIgnoreCase))
                        return objMemberInfo;
                }
            }
            return null;
        }

        private static Tuple<Type, object> FindCollection<T>(Type objType, object objectInstance, string symbol, Regex regexFilter, string propertyName)
        {
            // nextType starts as the parent's type, so a miss on the index returns the parent
            // unchanged rather than null.
            Type nextType = objType;
            if (string.IsNullOrWhiteSpace(symbol))
                return null;

            var match = regexFilter.Match(symbol);
            if (match.Success)
            {
                //  Matches "Filter"
                var propertyInfo = nextType.GetProperty(
                    propertyName,
                    BindingFlags.Instance | BindingFlags.Public);

                // Null is returned only when the named property is absent or the symbol doesn't
                // match; callers then try another property or keep the parent.
                if (propertyInfo == null)
                {
                    return null;
                }

                //  i.e. DialogBass.Zone[1]
                ICollection<T> objCollection = propertyInfo.GetValue(objectInstance, null) as ICollection<T>;

                // A property that isn't an ICollection<T> yields the unchanged parent tuple, not
                // null.
                if (objCollection != null)
                {
                    //  We have a match on a Property with an index i.e. DialogBass.Zone[0]

                    int propertyIndex = 1;
                    try
                    {
                        // Path indexes are 1-based, so "Zone2" becomes element 1. The regex
                        // guarantees digits, so only a number too large for Int32 throws
                        // (OverflowException), and the catch then selects element 1.
                        propertyIndex = Convert.ToInt32(match.Groups["index"].ToString());
                        propertyIndex -= 1;
                    }
                    catch (Exception)
                    {
                        propertyIndex = 1;
                    }


                    // An out-of-range index, e.g. "Band9" on a four-element collection, leaves the
                    // parent as the result.
                    if (propertyIndex > -1 && propertyIndex < objCollection.Count)
                    {
                        objectInstance = objCollection.ElementAt(propertyIndex);

                        // A null element returns the parent type with a null instance, which ends
                        // the walk in the callers.
                        if (objectInstance != null)
                            nextType = objectInstance.GetType();
                    }
                }
            }
            else
            {
                //  No match for the regex we expected
                return null;
            }

            return new Tuple<Type, object>(nextType, objectInstance);
        }

        public static object GetPropertyInstanceByName(string symbol, List<IChannel> channels, List<CGroup> cGroups, CKernel cKernel)
        {
            //  So the symbol may actually hold a cgroup name...
            object cGroup = cGroups.Where(x => x.Name == symbol).FirstOrDefault();
            // Group names are checked before channel names. A group maps to the channel whose
            // RoomLocationID equals its first member's ID.
            var tG = cGroup as CGroup;
            if (tG != null)
            {
                //  ASSUMPTION => We are sending a whole group in - and we need the LocationID
                // ==> need to use channel and ask for its LocationID
                var firstMemberID = tG.MemberRoomLocationIDs?.First();
                // A null member list gives a null ID, and an empty list makes First throw
                // InvalidOperationException before any channel is searched.
                cGroup = channels.Where(x => x.RoomLocationID == firstMemberID).FirstOrDefault();
            }

            // If no member channel is found for a group, the symbol is retried as a channel name.
            if (cGroup == null)
            {
                cGroup = channels.Where(x => x.Name == symbol).FirstOrDefault();
            }

            return cGroup;
        }

        public static bool IsGroup(string symbol, List<CGroup> cGroups)
        {
            // Exact, case-sensitive name comparison; the CGroup cast only serves as the null test.
            var cGroup = cGroups.Where(x => x.Name == symbol).FirstOrDefault();
            var tG = cGroup as CGroup;
            if (tG != null)
                return true;

            return false;
        }

        public static RoomrPropertyConst<T> GetPropertyConstantsFromParent<T>(Type parentType, string propertyName, PropertyInfo propertyInfo = null)
        {
            // Null is returned only for a null type or a blank name. Otherwise the result keeps
            // its initial values for every modifier that isn't found.
            if (parentType == null || string.IsNullOrWhiteSpace(propertyName))
                return null;

            var rmrPropAttribute = GetAttribute<RmrTypeMapAttribute>(parentType, false);
            // As in GetPropertyID, the lookups run on the attribute's DSTypeMap type when the
            // attribute is present.
            if (rmrPropAttribute != null)
                parentType = rmrPropAttribute.DSTypeMap;

            // Each suffix is resolved independently inside its own try, so a failed cast skips
            // only that one value.
            string[] constantModifier = new[] {"Max", "Min", "Increment", "Default", "Precision", "PropertyID",
                                    "Description", "PropertyTypeID"};

            Regex regex = new Regex(@"[-_]");
            // "Gain-Left" and "Gain_Left" both become "GainLeft"; the first candidate for "Min" is
            // then "GainLeft_Min".
            var handledPropertyname = regex.Replace(propertyName, "");

            RoomrPropertyConst<T> retVal = new RoomrPropertyConst<T>();

            DmsProtocol_V1.Constants constants = new DmsProtocol_V1.Constants();
            foreach (var mod in constantModifier)
            {
                try
                {
                    //  "Meter1_PropertyID"
                    PropertyInfo propInfo = parentType.GetProperty($"{handledPropertyname}_{mod}",
                                        BindingFlags.Static | BindingFlags.Public | BindingFlags.FlattenHierarchy);
                    //  Some of the mags8+ somplies - is becomes "Status_Meter1_PropertyID"
                    if (propInfo == null && propertyInfo != null)
                    {
                        // The modifier is appended directly to the given PropertyInfo's name
                        // without an underscore; a property named "Gain" with "Min" gives
                        // "GainMin".
                        propInfo = parentType.GetProperty($"{propertyInfo.Name}{mod}",
                                            BindingFlags.Static | BindingFlags.Public | BindingFlags.FlattenHierarchy);
                    }

                    //  There exist sometime where it is "ModMon_CombinedMeter1_ModMon"
                    if (propInfo == null)
                    {
                        // Prefixes the type name. For CNoiseCancellation, "Gain" and "Max", this
                        // looks for "CNoiseCancellationGain_Max".
                        propInfo = parentType.GetProperty($"{parentType.Name}{handledPropertyname}_{mod}",
                                            BindingFlags.Static | BindingFlags.Public | BindingFlags.FlattenHierarchy);
                    }

                    //  ATC7 - caters for "cATCA1_Bypass_Bypass_Min" as it doesn't match an existing property
                    //  Try to find any property name that contains the patter
                    if (propInfo == null)
                    {
                        // GetProperties() with no flags returns public instance and static
                        // properties. The first whose name contains the pattern wins, so
                        // "Gain_Min" also matches a longer name that embeds it.
                        var pInfo = parentType.GetProperties();
                        foreach (var p in pInfo)
                        {
                            if (p.Name.Contains($"{handledPropertyname}_{mod}"))
                            {
                                propInfo = p;
                                break;
                            }
                        }
                    }

                    //  Further calls to constants...
                    if (propInfo == null)
                    {
                        // Public static fields of DmsProtocol_V1.Constants are searched only when
                        // no property was found, trying three naming forms in turn.
                        var constantsType = typeof(DmsProtocol_V1.Constants);

                        //  BassMgmt_Gain_PropertyTypeID - Remove the cObjectName from it
                        var typeName = parentType.Name.Substring(1);
                        // Substring(1) drops the type name's first character. CNoiseCancellation
                        // becomes "NoiseCancellation", giving "NoiseCancellationGain_Min".
                        FieldInfo fieldInfo = constantsType.GetField($"{typeName}{handledPropertyname}_{mod}",
                                            BindingFlags.Static | BindingFlags.Public | BindingFlags.FlattenHierarchy);

                        //  NM_cInputNoiseManager
                        if (fieldInfo == null)
                        {
                            // This form uses the raw propertyName, so any hyphens and underscores
                            // in it remain.
                            fieldInfo = constantsType.GetField($"{parentType.Name}{propertyName}_{mod}",
                                            BindingFlags.Static | BindingFlags.Public | BindingFlags.FlattenHierarchy);

                            //  ME_Database
                            if (fieldInfo == null)
                            {
                                fieldInfo = constantsType.GetField($"{handledPropertyname}{mod}",
                                            BindingFlags.Static | BindingFlags.Public | BindingFlags.FlattenHierarchy);
                            }

                        }

                        if (fieldInfo != null)
                        {
                            //  We will have a field and not a property
                            switch (mod)
                            {
                                case "Default":
                                    // Fields are read with direct casts, so each field must be
                                    // exactly T, or byte, uint, ushort or string for the fixed
                                    // members. A mismatch throws InvalidCastException, which skips
                                    // this modifier.
                                    retVal.Default = (T)fieldInfo.GetValue(constants);
                                    break;
                                case "Min":
                                    retVal.Min = (T)fieldInfo.GetValue(constants);
                                    break;
                                case "Max":
                                    retVal.Max = (T)fieldInfo.GetValue(constants);
                                    break;
                                case "Increment":
                                    retVal.Increment = (T)fieldInfo.GetValue(constants);
                                    break;
                                case "Precision":
                                    retVal.Precision = (byte)fieldInfo.GetValue(constants);
                                    break;
                                case "PropertyID":
                                    retVal.PropertyID = (uint)fieldInfo.GetValue(constants);
                                    break;
                                case "PropertyTypeID":
                                    retVal.PropertyTypeID = (ushort)fieldInfo.GetValue(constants);
                                    break;
                                case "Description":
                                    retVal.Description = (string)fieldInfo.GetValue(constants);
                                    break;
                                default:
                                    break;
                            }
                        }
                    }

                    // This branch and the field branch above are exclusive. Here numeric values go
                    // through Convert instead of a cast, and Convert throws OverflowException for
                    // out-of-range values, which is not caught.
                    if (propInfo != null)
                    {
                        switch (mod)
                        {
                            case "Default":
                                // The conversion target is the current value's runtime type.
                                // ConvertValue adjusts only Decimal, Byte, Int32 and UInt16, and
                                // the cast to T must then match.
                                retVal.Default = (T)ConvertValue(propInfo, retVal.Default.GetType(), parentType);
                                break;
                            case "Min":
                                retVal.Min = (T)ConvertValue(propInfo, retVal.Min.GetType(), parentType);
                                break;
                            case "Max":
                                retVal.Max = (T)ConvertValue(propInfo, retVal.Max.GetType(), parentType);
                                break;
                            case "Increment":
                                retVal.Increment = (T)ConvertValue(propInfo, retVal.Increment.GetType(), parentType);
                                break;
                            case "Precision":
                                // For a static property GetValue ignores its argument, so passing
                                // the Type reads the static value.
                                retVal.Precision = Convert.ToByte(propInfo.GetValue(parentType));
                                break;
                            case "PropertyID":
                                retVal.PropertyID = Convert.ToUInt32(propInfo.GetValue(parentType));
                                break;
                            case "PropertyTypeID":
                                retVal.PropertyTypeID = Convert.ToUInt16(propInfo.GetValue(parentType));
                                break;
                            case "Description":
                                retVal.Description = Convert.ToString(propInfo.GetValue(parentType));
                                break;
                            default:
                                break;
                        }
                    }

                }
                catch (InvalidCastException)
                {
                }
            }

            //  If we are matching on NoiseCancellation do not apply the Max 20 modification
            //  MAGS modifies the constant parameter as the hardware based on Universe7 page 3 and changes it.
            if (retVal.PropertyID == 18 && parentType == typeof(CNoiseCancellation))
            {
                // The as-cast is null unless T is byte, so this override affects only byte
                // constants; Max becomes 15 whatever was read.
                var retValByte = retVal as RoomrPropertyConst<byte>;
                if (retValByte != null)
                {
                    retValByte.Max = 15;
                }
            }

            return retVal;
        }


        public static Type GetCustomDisplayType(this PropertyInfo propInfo)
        {
            // Only attributes declared directly on the property count. The first
            // DisplayTypeAttribute's DisplayType is returned, or null when there is none.
            var attribs = propInfo.GetCustomAttributes(typeof(DisplayTypeAttribute), false);
            if (attribs.Any())
                return (attribs.First() as DisplayTypeAttribute)?.DisplayType;

            return null;
        }

        private static object ConvertValue(PropertyInfo p, Type type, Type parentType)
        {
            // Any unlisted target type returns the raw value, and the caller's cast to T then
            // succeeds or throws. An int 5 with a Decimal target becomes 5m.
            object retVal = p.GetValue(parentType);
            switch (type.Name)
            {
                case "Decimal":
                    retVal = Convert.ToDecimal(retVal);
                    break;
                case "Byte":
                    retVal = Convert.ToByte(retVal);
                    break;
                case "Int32":
                    retVal = Convert.ToInt32(retVal);
                    break;
                case "UInt16":
                    retVal = Convert.ToUInt16(retVal);
                    break;
                default:
                    break;
            }
            return retVal;
        }

        public static IEnumerable<PropertyInfo> GetDisplayableClassInstanceProperties(Type objType)
        {
            // Only public instance properties are considered.
            return objType.GetProperties(BindingFlags.Instance | BindingFlags.Public)
                                                                .Where(a => ModelWalker.HasDisplayName(a));
        }
        private static bool HasDisplayName(PropertyInfo p)
        {
            // A property qualifies when its property type's class or its own declaration carries
            // DisplayNameAttribute, declared directly in either case.
            if (p.PropertyType.GetCustomAttributes(typeof(DisplayNameAttribute), false).Any())
                return true;
            return p.GetCustomAttributes(typeof(DisplayNameAttribute), false).Any();
        }

        private static object GetPropertyInstanceByName(string symbol, Processor processor)
        {
            if (string.IsNullOrEmpty(symbol))
                return null;

            var channels = processor.AllocatedChannels;
            var cGroups = processor.AllocatedGroups;

            //  Channel has preference 
            var cChannel = channels.Where(s => s.Name == symbol).FirstOrDefault();
            // Channel names take precedence over group names here, the reverse of the public
            // overload.
            if (cChannel == null)
            {          
                var cGroup = cGroups.Where(s => s.Name == symbol).FirstOrDefault();
                var tGroup = cGroup as CGroup;
                if (tGroup != null)
                {
                    //  ASSUMPTION => We are sending a whole group in - and we need the LocationID
                    // ==> need to use channel and ask for its LocationID
                    var firstMemberID = tGroup.MemberRoomLocationIDs?.First();
           
                    tGroup = cGroup as CGroup;
                    if (tGroup != null)
                    {
                        // A group root records the group, its RoomLocationID and its name in
                        // processor.MacroInfo before the walk continues. The walker's
                        // multi-segment LocationID copy can overwrite CLocationID afterwards.
                        processor.MacroInfo.ParrentObj = tGroup;
                        processor.MacroInfo.CLocationID = tGroup.RoomLocationID;
                        processor.MacroInfo.Groupname = tGroup.Name;

                        // Returns the group's first member channel. A null member list gives a
                        // null ID, and an empty one makes First throw InvalidOperationException
                        // before MacroInfo is set.
                        cChannel = channels.Where(x => x.RoomLocationID == firstMemberID).FirstOrDefault();
                    }
                }
            }
            // Null when neither a channel nor a group member matches; the walker then tries the
            // next segment as a root.
            return cChannel;
        }
    }
}
