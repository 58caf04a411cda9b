/*
 * Parses and completes the property/value part of a macro command whose parent token holds a
 * dotted path. The constructor splits the parent's command string into identifiers, and HasFilters
 * checks whether the second segment names a filter. ParseToken either fixes the token's
 * FilterType, when that is still Unknown, or records words as key/value pairs in PropertyKeys. In
 * the latter case it writes Enable and Frequency into the FilterInfo shared through
 * Processor.MacroInfo. GetSuggestions resolves the location through ModelWalker, replaces that
 * FilterInfo when the location is a filter location, and then builds filter-type, filter-property
 * or generic property menus from PropertyKeys, FilterType and the platform's filter capabilities.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using MacroCommand.Helper;
using MacroCommandCompiler.Helper;
using Common;
using MacroCommand.Interfaces;
using MacroCommand.CommandComponents;
using System.Reflection;
using MacroCommand.Editors;
using DmsProtocol_V1;
using static DmsProtocol_V1.Constants;

namespace MacroCommand.Tokens
{
    /// <summary>
    /// Token for the value side of a property command; command id and identifiers both come from
    /// the parent token.
    /// </summary>
    internal class ValueToken : BaseToken
    {
        /// <summary>
        /// Parent command string split on '.', so a parent string of "Channel.Filters" gives
        /// ["Channel", "Filters"]; only index 1 is inspected in the shown code.
        /// </summary>
        private List<string> identifiers;

        private BaseToken parentToken;

        internal ValueToken(string cmd, BaseToken parentToken, Processor processor)
            : base(cmd, parentToken, processor)
        {
            identifiers = new List<string>();
            TokenMode = CommandTokenType.TOKEN_TYPE_PROPERTY;
            // Inherits the parent's command id so capability lookups and object property menus use
            // the command the property belongs to.
            CommandId = parentToken.CommandId;
            identifiers.AddRange(parentToken.CommandString.Split(".".ToCharArray()));
            this.parentToken = parentToken;
        }

        internal bool HasFilters
        {
            get
            {
                // Count > 1 guards the index; the test is a case-insensitive substring match, so
                // "Filters" and "MyFilter" both qualify while a one-segment path never does.
                if (identifiers.Count > 1 && identifiers[1].ToLower().Contains("filter"))
                {
                    return true;
                }

                return false;
            }
        }

        internal bool IsFilterTypeToken
        {
            get
            {
                // Exact match ignoring case; "FilterType" and "filtertype" qualify, "FilterTypes"
                // does not.
                return CommandString.ToLower().Equals("filtertype");
            }
        }

        /// <summary>
        /// Get the Filter's type for the filter command.
        /// </summary>
        /// <returns>filter type as string</returns>
        internal string GetFilterId()
        {
            // Yields the enum member name, which GenerateFilters compares against "none" and
            // against FilterTypes.Unknown.ToString().
            return FilterType.ToString();
        }

        /// <summary>
        /// Tries three ways in order to read a filter type from a word; a false result makes
        /// ParseToken store the word as a property key or value instead.
        /// </summary>
        private bool FilterParser(string cmd, out FilterTypes filterType)
        {
            // Only the text before the first comma is parsed, so "X,Y" is tried as "X";
            // Enum.TryParse is case-sensitive here and also accepts plain numeric strings.
            if (Enum.TryParse(cmd.Split(",".ToCharArray())[0], out filterType))
            {
                return true;
            }
            else if (this.IsFilterTypeToken && cmd.ToLower() == "--none--")
            {
                filterType = FilterTypes.Unknown;
                return true;
            }

            try
            {
                if (this.IsFilterTypeToken)
                {
                    // Fallback lookup by description text; any exception is swallowed and an
                    // Unknown result counts as failure.
                    filterType = CommandComponents.EnumDescription.ValueOf<FilterTypes>(cmd);
                    if (filterType != FilterTypes.Unknown)
                    {
                        return true;
                    }
                }
            }
            catch (Exception)
            {
            }

            return false;
        }

        /// <summary>
        /// Builds the completion menus for this token; location suggestions come first, and the
        /// branches below pick what follows from the resolved location and the parsed keys.
        /// </summary>
        internal override IEnumerable<ICmdViewModel> GetSuggestions()
        {
            // Cleared before each pass because the filter and object property generators use
            // PropertyList to know which names to leave out.
            PropertyList.Clear();
            IList<ICmdViewModel> suggestions = new List<ICmdViewModel>();

            suggestions = AddSuggestion(suggestions, GetLocationSuggestions(this.PropertyKeys, this.identifiers));

            SourceLocationData = ModelWalker.GetLocationData(LocationString, this.Processor);
            if (SourceLocationData.HasLocation)
            {
                if (this.IsFilterLocation(SourceLocationData.LocationIdString))
                {
                    // A fresh FilterInfo is created on every call at a filter location, so Enable
                    // or Frequency values written earlier by PopulatePropertyValuesKeys are
                    // discarded here.
                    this.Processor.MacroInfo.FilterInfo = new FilterInfo();
                    this.Processor.MacroInfo.FilterInfo.IsFilterTypeToken = this.IsFilterTypeToken;

                    // Requires both a filter path and the filtertype token; then the filter-type
                    // menu is built using the type name and the token text as the selected entry.
                    if (this.HasFilters && this.IsFilterTypeToken)
                    {
                        this.Processor.MacroInfo.FilterInfo.FilterTypes = this.FilterType;
                        suggestions = AddSuggestion(suggestions, GenerateFilters(GetFilterId(), this.CommandString));
                    }
                    else if (this.PropertyKeys.Count > 0)
                    {
                        suggestions = AddSuggestion(suggestions, Gen_PropertyValueListSuggestions());
                    }
                    else if (!string.IsNullOrEmpty(this.CommandString))
                    {
                        // A typed property name with no value yet: suggestions are asked for with
                        // a null value, and the generic property menu with the name preselected is
                        // the fallback when none come back.
                        IEnumerable<ICmdViewModel> kepPairsuggestion = Get_PropertyKepPairSuggestions(new PropertyKeyPair(this.CommandString, null));
                        if (kepPairsuggestion != null && kepPairsuggestion.Count() > 0)
                        {
                            suggestions = AddSuggestion(suggestions, kepPairsuggestion);
                        }
                        else
                        {
                            ICmdViewModel generic = this.GeneratePropertySuggestions();
                            generic.SetSelected(this.CommandString);
                            suggestions = AddSuggestion(suggestions, generic);
                        }
                    }
                    else
                    {
                        // Empty command string at a filter location: generic property menu with
                        // nothing preselected.
                        ICmdViewModel generic = this.GeneratePropertySuggestions();
                        suggestions = AddSuggestion(suggestions, generic);
                    }
                }
                else if (this.PropertyKeys.Count > 0)
                {
                    suggestions = AddSuggestion(suggestions, Gen_PropertyValueListSuggestions());
                }
                else if (!string.IsNullOrEmpty(this.CommandString))
                {
                    IEnumerable<ICmdViewModel> kepPairsuggestion = Get_PropertyKepPairSuggestions(new PropertyKeyPair(this.CommandString, null));
                    if (kepPairsuggestion != null && kepPairsuggestion.Count() > 0)
                    {
                        suggestions = AddSuggestion(suggestions, kepPairsuggestion);
                    }
                    else
                    {
                        ICmdViewModel generic = this.GeneratePropertySuggestions();
                        generic.SetSelected(this.CommandString);
                        suggestions = AddSuggestion(suggestions, generic);
                    }
                }
                else
                {
                    // Same generic fallback as in the filter branch, but SetSelected is called
                    // here with the empty or null command string.
                    ICmdViewModel generic = this.GeneratePropertySuggestions();
                    generic.SetSelected(this.CommandString);
                    suggestions = AddSuggestion(suggestions, generic);
                }
            }
            else
            {
                // No location could be resolved, so only the generic property menu is offered.
                ICmdViewModel generic = this.GeneratePropertySuggestions();
                suggestions = AddSuggestion(suggestions, generic);
            }

            return suggestions;
        }

        /// <summary>
        /// Generate suggestions for filters.
        /// Gets either filter types or filter properties.
        /// </summary>
        /// <param name="filterType"></param>
        /// <param name="filter_id"></param>
        /// <returns>suggestion enumerable</returns>
        internal IEnumerable<ICmdViewModel> GenerateFilters(string filterType, string filter_id)
        {
            // Builds the filter menus; filter_id is the token text shown as the selected object
            // property.
            IList<ICmdViewModel> suggestions = new List<ICmdViewModel>();
            if (!string.IsNullOrWhiteSpace(filter_id))
            {
                ICmdViewModel filtersMenu = GenerateObjectPropertySuggestions(CommandId, LocationString, this.PropertyList, true, null);
                filtersMenu.SetSelected(filter_id);
                suggestions = AddSuggestion(suggestions, filtersMenu);
            }

            // A type named "none" in any case stops after the property menu unless filter_id is
            // exactly "FilterType" (case-sensitive).
            if (filterType.ToLower() == "none" && filter_id != "FilterType")
            {
                return suggestions;
            }

            // Coming from GetFilterId, Unknown yields "Unknown", which skips this branch and goes
            // to the plain type list below.
            if (!string.IsNullOrWhiteSpace(filterType) && filterType != FilterTypes.Unknown.ToString())
            {
                this.FilterType = CommandComponents.EnumDescription.ValueOf<FilterTypes>(filterType);
                suggestions = AddSuggestion(suggestions, GenerateFilterTypes(this.FilterType, SourceLocationData, EditorPlatform));
                if (this.PropertyKeys.Count > 0)
                {
                    suggestions = AddSuggestion(suggestions, Gen_PropertyValueListSuggestions());
                }
                else
                {
                    suggestions = AddSuggestion(suggestions, GenerateFilterPropertySuggestionsByFilterType(FilterType, this.PropertyList));
                }
            }
            else
            {
                suggestions = AddSuggestion(suggestions, GenerateFilterTypes(FilterTypes.Unknown, SourceLocationData, EditorPlatform));
                // An unresolved filter type still marks the macro command valid, so a bare type
                // list is an acceptable state.
                this.Processor.MacroInfo.ValidCommand = true;
            }

            return suggestions;
        }

        /// <summary>
        /// Offers each public property of the filter type as a PropertyLeaf unless its name is
        /// already in propertyList; a null list excludes nothing.
        /// </summary>
        private ICmdViewModel GenerateFilterPropertySuggestionsByFilterType(FilterTypes filterType, IList<string> propertyList)
        {
            List<AbstractCmdComponent> components = new List<AbstractCmdComponent>();
            IEnumerable<PropertyInfo> propertyInfos = GenerateFilterPropertiesByFilterType(filterType, propertyList);

            foreach (var property in propertyInfos)
            {
                if (propertyList != null)
                {
                    if (!propertyList.Contains(property.Name))
                    {
                        components.Add(new PropertyLeaf(property));
                    }
                }
                else
                {
                    components.Add(new PropertyLeaf(property));
                }
            }

            CmdMultiSelectData selectionData = new CmdMultiSelectData();
            selectionData.AddPossibilities(components);
            return selectionData;
        }

        /// <summary>
        /// Get all the properties on FilterType
        /// It ignores all properties that should not be exposed by the language.
        /// </summary>
        /// <returns>An enumerable with of property info</returns>
        private IEnumerable<PropertyInfo> GenerateFilterPropertiesByFilterType(FilterTypes filterType, IList<string> propertiesToExclude)
        {
            List<PropertyInfo> temp = new List<PropertyInfo>();
            // Public instance properties of the filter's type, minus the names ModelWalker
            // excludes globally; duplicates are dropped by the check below.
            foreach (PropertyInfo info in GetFilterType(filterType).GetProperties(BindingFlags.Instance | BindingFlags.Public).Where(p => !ModelWalker.PropertiesToExclude.Contains(p.Name)))
            {
                if (!temp.Contains(info))
                {
                    temp.Add(info);
                }
            }

            return temp;
        }

        internal IEnumerable<ICmdViewModel> GenerateFilterTypes(FilterTypes filterType, LocationData srcLocation, BasePlatformEditor platCap)
        {
            List<ICmdViewModel> suggestions = new List<ICmdViewModel>();
            // The location root is resolved to a type and instance; only an IChannel instance can
            // switch the list to output filters, otherwise input filters are listed.
            Tuple<Type, object> result = ModelWalker.GetPropertyTypeAndInstanceOfLocation(srcLocation.GetLocationRoot(), this.Processor);
            bool isOutput = false;
            var channelInfo = result.Item2 as IChannel;
            if (channelInfo != null)
            {
                isOutput = this.IsOutputComponent(channelInfo.DataType);
            }

            // Without an IFilterCapability for Macro/Filter the method returns an empty list.
            if (platCap.GetCommandNounCapabilty(CommandId.Macro, TimpCmdNouns.Filter) is IFilterCapability capabilities)
            {
                List<AbstractCmdComponent> components = new List<AbstractCmdComponent>();
                foreach (var item in capabilities.FilterFlowTypes)
                {
                    // Entries flagged Input_Output are always listed; an entry flagged Output only
                    // appears for output channels and one flagged Input only for input channels.
                    if (item.Value.HasFlag(IOFlowType.Input_Output))
                    {
                        components.Add(new GenericIntergalTypeLeaf<string>(item.Key.GetDescription()));
                    }
                    else if (isOutput && item.Value.HasFlag(IOFlowType.Output))
                    {
                        components.Add(new GenericIntergalTypeLeaf<string>(item.Key.GetDescription()));
                    }
                    else if (!isOutput && item.Value.HasFlag(IOFlowType.Input))
                    {
                        components.Add(new GenericIntergalTypeLeaf<string>(item.Key.GetDescription()));
                    }
                }

                CmdMultiSelectData selectionData = new CmdMultiSelectData();
                selectionData.AddPossibilities(components);
                // Preselects the description of the requested type; for Unknown this is Unknown's
                // description.
                selectionData.SetSelected(filterType.GetDescription());
                suggestions.Add(selectionData);
            }

            return suggestions;
        }

        /// <summary>
        /// Only the data types listed here count as output; every other EDataType, including new
        /// ones, is treated as input.
        /// </summary>
        private bool IsOutputComponent(EDataType componentType)
        {
            bool isOutput = false;
            switch (componentType)
            {
                case EDataType.DEVICE_AUDIO_OUTPUT_TYPE:
                case EDataType.DEVICE_VIDEO_OUTPUT_TYPE:
                case EDataType.DEVICE_INFO_CONNECTION_TYPE:
                case EDataType.DEVICE_CONTROL_TYPE:
                case EDataType.DEVICE_PANEL_TYPE:
                case EDataType.DEVICE_INFO_VIDEO_WALL_INTERLEAVE_STREAM_ADAPTER_PARAM_TYPE:
                case EDataType.DEVICE_INFO_VIDEO_WALL_STREAM_DECODE_PARAM_TYPE:
                case EDataType.SWITCH_COMP_FLOATING_WINDOW_INFO_STRUCT:
                case EDataType.DEVICE_INFO_VIDEO_WALL_SECONDARY_INPUT_PARAM_STRUCT:
                case EDataType.DEV_INFO_VIDEO_WALL_LAYOUT_PARAM_STRUCT:
                    isOutput = true;
                    break;
                default:
                    break;
            }

            return isOutput;
        }

        internal IEnumerable<ICmdViewModel> Gen_PropertyValueListSuggestions()
        {
            // Returns null rather than an empty list when there is no location.
            if (string.IsNullOrWhiteSpace(this.LocationString))
            {
                return null;
            }

            IList<ICmdViewModel> suggestions = new List<ICmdViewModel>();
            foreach (var kp in this.PropertyKeys)
            {
                IEnumerable<ICmdViewModel> response = Get_PropertyKepPairSuggestions(kp);
                suggestions = AddSuggestion(suggestions, response);
            }

            EditorPlatform.GetCommandCapabilities(this.CommandId);
            // Filter properties are appended only for a set-filter command with a filter type and
            // a location that has a filter.
            if (IsSetFilter())
            {
                if (this.IsFilterType(this.FilterType))
                {
                    if (this.HaveFilterLocation(this.LocationString))
                    {
                        suggestions = AddSuggestion(suggestions, GenerateFilterPropertySuggestionsByFilterType(FilterType, this.PropertyList));
                    }
                }
            }

            return suggestions;
        }

        /// <summary>
        /// Always returns true; the filter type is captured once, only while it is still Unknown,
        /// and every other word becomes a property key or value.
        /// </summary>
        internal override bool ParseToken(string cmd)
        {
            if (this.HasFilters && this.FilterType == FilterTypes.Unknown && this.FilterParser(cmd, out FilterTypes filterType))
            {
                this.FilterType = filterType;
            }
            else
            {
                this.PopulatePropertyValuesKeys(cmd);
            }

            return true;
        }

        /// <summary>
        /// Example: CommandString "Frequency", no keys, cmd "1000" gives pair (Frequency, 1000); a
        /// following "Gain" opens pair (Gain, null) because the last value is set; then "5" fills
        /// that value.
        /// </summary>
        private void PopulatePropertyValuesKeys(string cmd)
        {
            // A pending key whose value is null takes the word as its value.
            if (this.PropertyKeys.Count > 0 && this.PropertyKeys[this.PropertyKeys.Count - 1].Value == null)
            {
                this.PropertyKeys[this.PropertyKeys.Count - 1].Value = cmd;
            }
            else
            {
                // The first word of a non-filtertype token pairs with the token's own name; for
                // the filtertype token the word starts a new key instead.
                if (!this.IsFilterTypeToken && this.PropertyKeys.Count == 0)
                {
                    PropertyKeyPair propertyKeyPair = new PropertyKeyPair(this.CommandString, cmd);
                    this.PropertyKeys.Add(propertyKeyPair);

                    if (this.Processor.MacroInfo.FilterInfo != null)
                    {
                        if (this.CommandString.ToLower() == "enable")
                        {
                            // Convert.ToBoolean accepts "true"/"false" in any case and throws
                            // FormatException otherwise; the byte stored is 1 or 0.
                            this.Processor.MacroInfo.FilterInfo.Enable = Convert.ToByte(Convert.ToBoolean(cmd));
                        }
                        else if (this.CommandString.ToLower() == "frequency")
                        {
                            // decimal.Parse uses the current culture and throws on text that is
                            // not a number, so "1,5" and "1.5" can parse differently by culture.
                            this.Processor.MacroInfo.FilterInfo.Frequency = decimal.Parse(cmd);
                        }
                    }

                    return;
                }
                else
                {
                    // Starts a new key with no value; the next call fills it through the branch
                    // above.
                    PropertyKeyPair propertyKeyPair = new PropertyKeyPair(cmd, null);
                    this.PropertyKeys.Add(propertyKeyPair);
                }
            }
        }
    }
}
