/*
 * Holds the state and helpers shared by the tokens of a macro command: each token keeps its
 * command text, its parent token, an optional child token and the Processor passed to it, and
 * subclasses supply parsing and suggestions through ParseToken and GetSuggestions. The suggestion
 * helpers turn a dotted location, a channel or group name followed by property names, into lists
 * of ICmdViewModel choices by resolving each prefix through ModelWalker. While building value
 * choices they also write what was parsed into Processor.MacroInfo, so the order of calls decides
 * what MacroInfo holds afterwards. When MacroInfo.FilterInfo is marked as a filter type token,
 * values go to FilterInfo instead of ObjectData and PropertyId. Static helpers convert typed text
 * into protocol data values and read members by name at run time.
 */
using Common;
using DmsProtocol_V1;
using static DmsProtocol_V1.Constants;
using Constants = DmsProtocol_V1.Constants;
using MacroCommand.CommandComponents;
using MacroCommand.Editors;
using MacroCommand.Generics;
using MacroCommand.Helper;
using MacroCommand.Interfaces;
using MacroCommandCompiler.Helper;
using System;
using System.Collections;
using System.Collections.Generic;
using System.Diagnostics.CodeAnalysis;
using System.Globalization;
using System.Linq;
using System.Reflection;
using System.Text;

namespace MacroCommand.Tokens
{
	/// <summary>
	/// Base of every command token; a token is built with its command text, its parent and the
	/// processor, then subclasses parse text and produce suggestion view models from the helpers
	/// below.
	/// </summary>
	[SuppressMessage("Microsoft.Globalization", "CA1303:DoNotPassLiteralsAsLocalizedParameters", MessageId = "System.Int32.Parse(System.String)")]
	public abstract class BaseToken
	{
		/// <summary>
		/// Text of this token, used to preselect the matching suggestion.
		/// </summary>
		private string commandString;
		/// <summary>
		/// Link toward the first token of the command; BaseCommand walks these links to reach the
		/// root command id.
		/// </summary>
		private BaseToken parentToken;
		/// <summary>
		/// Shared macro processor; gives access to allocated channels and groups, the editor
		/// platform and the MacroInfo that the helpers fill in.
		/// </summary>
		private Processor processor;

		private CommandTokenType tokenMode;
		private CommandId commandId;
		/// <summary>
		/// Next token in the command; PropertyKeys and IsSetRoute look one level down through it.
		/// </summary>
		private BaseToken childToken;
		/// <summary>
		/// Names of properties already used by this token; filter suggestions leave these out so a
		/// property is offered only once.
		/// </summary>
		private IList<string> _propertyList;
		private List<PropertyKeyPair> propertyKeys;

		private FilterTypes _filterType;
		/// <summary>
		/// Last root command selector built by GenerateCmdSuggestions, exposed through VM.
		/// </summary>
		private CmdMultiSelectData vm;

		protected const ESystemPoolResourceType _systemPoolTypes = ESystemPoolResourceType.SysObject;

		/// <summary>
		/// Filled by AddChannel from the processor's allocated channels when location suggestions
		/// are built for a source or target.
		/// </summary>
		public List<IChannel> InputChannels { get; set; }
		public List<IChannel> OutputChannels { get; set; }
		/// <summary>
		/// Editor used to execute a command.
		/// </summary>
		protected MacroCommand.Editors.BasePlatformEditor EditorPlatform
		{
			get
			{
				// Read through Processor on every access, so it needs a token built with a
				// processor.
				return Processor.EditorPlatform;
			}
		}

		#region Private Property
		/// <summary>
		/// Starts as the shared NullLocationData instance; GenerateCrosspointType checks
		/// HasLocation on it to choose which crosspoint types to offer.
		/// </summary>
		protected internal MacroCommandCompiler.Helper.LocationData SourceLocationData = MacroCommandCompiler.Helper.NullLocationData.GetInstance();
		protected internal MacroCommandCompiler.Helper.LocationData TargetLocationData = MacroCommandCompiler.Helper.NullLocationData.GetInstance();
		#endregion

		#region Properties
		protected internal BaseToken ChildToken
		{
			get
			{
				return childToken;
			}
			set
			{
				childToken = value;
			}
		}

		protected internal string CommandString
		{
			get
			{
				return commandString;
			}
		}

		protected internal BaseToken ParentToken
		{
			get
			{
				return parentToken;
			}
		}

		/// <summary>
		/// Walks parent links up to the first token and returns its command id, so every token in a
		/// chain reports the root command; a token with no parent returns its own.
		/// </summary>
		internal CommandId BaseCommand
		{
			get
			{
				if (parentToken == null)
				{
					return commandId;
				}
				else
				{
					return parentToken.BaseCommand;
				}
			}
		}

		protected string LocationString { get; set; }

		protected Processor Processor
		{
			get
			{
				return processor;
			}
		}

		protected bool IsSetRoute
		{
			get
			{
				// True only when the direct child token is a SetRoute command; deeper tokens are
				// not checked.
				BaseToken baseToken = ChildToken;
				if (baseToken != null)
				{
					return baseToken.CommandId == CommandId.SetRoute;
				}
				return false;
			}
		}

		internal IEnumerable<CommandId> AllowedCommands
		{
			get
			{
				// A fresh list is built on every read, so callers may change it without affecting
				// later reads.
				return this.GetAllowedCommands();
			}
		}

		private IEnumerable<CommandId> GetAllowedCommands()
		{
			return new List<CommandId> { 
					CommandId.eSet, 
					CommandId.SetFilter, 
					CommandId.ClearFilter, 
					CommandId.GroupGain, 
					CommandId.IndividualGain,
					// the other root words the processor takes, which their tokens select here
					CommandId.WAIT, CommandId.RUN_MACRO, CommandId.DELETE_ROUTE, CommandId.SET_RELATIVE };
		}

		protected internal CommandTokenType TokenMode
		{
			get
			{
				return tokenMode;
			}
			set
			{
				tokenMode = value;
			}
		}

		public CommandId CommandId
		{
			get
			{
				return commandId;
			}
			set
			{
				commandId = value;
			}
		}

		protected IList<string> PropertyList
		{
			get
			{
				return _propertyList;
			}
			set
			{
				_propertyList = value;
			}
		}

		protected internal FilterTypes FilterType
		{
			get { return _filterType; }
			set { _filterType = value; }
		}

		internal List<PropertyKeyPair> PropertyKeys
		{
			get
			{
				// With a child present the child's keys are returned instead of this token's own;
				// only one level down is checked.
				if (childToken != null)
				{
					return childToken.propertyKeys;
				}
				return propertyKeys;
			}
		}

		internal IEnumerable<ICmdViewModel> Suggestions
		{
			get
			{
				return this.GetSuggestions();
			}
		}
		#endregion
		#region constructor
		/// <summary>
		/// Constructor for token.
		/// </summary>
		internal BaseToken()
		{
			// Clear is the starting filter type, so IsSetFilter stays false until a subclass sets
			// a real filter type.
			_filterType = FilterTypes.Clear;
		}

		/// <summary>
		/// Constructor for token.
		/// </summary>
		/// <param name="cmd">Command string.</param>
		/// <param name="parentToken">The token before this.</param>
		/// <param name="processor">Macro processor for all the tokens.</param>
		internal BaseToken(string cmd, BaseToken parentToken, Processor processor) : this()
		{
			// Only this constructor creates the property lists and channel lists; a token made
			// with the parameterless constructor has them null, which AddToPropertyList guards
			// against for its own list.
			this.commandString = cmd;
			this.parentToken = parentToken;
			this.processor = processor;
			this._propertyList = new List<string>();
			this.propertyKeys = new List<PropertyKeyPair>();
			this.InputChannels = new List<IChannel>();
			this.OutputChannels = new List<IChannel>();
			LocationString = string.Empty;
		}
		#endregion
		#region Generic Methods
		/// <summary>
		/// Must override
		/// </summary>
		/// <param name="cmd">Full command string.</param>
		/// <returns></returns>
		internal abstract bool ParseToken(string cmd);

		/// <summary>
		/// Must override
		/// </summary>
		/// <returns>Suggestions of the token.</returns>
		internal abstract IEnumerable<ICmdViewModel> GetSuggestions();

		/// <summary>
		/// Returns true unconditionally, so GenerateCommandSuggestionsAndSet takes its first
		/// branch.
		/// </summary>
		protected bool IsAllowedCommand()
		{
			return true;
		}

		#region Filter Interface
		/// <summary>
		/// Method to check if the token have enough information to set a Filter.
		/// </summary>
		/// <returns>True if all the information are gatherered, Passing Filter Type and location string.</returns>
		internal bool IsSetFilter()
		{
			// Needs both a location that resolves to a CFilter and a filter type other than Clear;
			// either alone gives false.
			return this.HaveFilterLocation(LocationString) && _filterType != FilterTypes.Clear;
		}

		internal bool IsFilterType(FilterTypes ft)
		{
			return _filterType == ft;
		}

		internal bool HaveFilterLocation(string locationString)
		{
			// Compares only the resolved type, not the instance; IsFilterLocation does the same
			// check but also tolerates a null result tuple.
			return ModelWalker.GetPropertyTypeAndInstanceOfLocation(locationString, this.Processor).Item1 == typeof(CFilter);
		}

		#endregion

		#endregion

		#region Suggestions
		protected CmdMultiSelectData VM
		{
			get
			{
				return vm;
			}
		}
		#region Worker Methods
		/// <summary>
		/// Method to check if the token generates suggestions based on its token mode(first token or next token).
		/// </summary>
		/// <returns>IList of ICmdViewModel.</returns>
		[SuppressMessage("Microsoft.Globalization", "CA1303:DoNotPassLiteralsAsLocalizedParameters", MessageId = "MacroCommand.Base.RoomrException.#ctor(System.String,System.Exception)")]
		protected IList<ICmdViewModel> GenerateCommandSuggestionsAndSet()
		{
			// Builds the root command selector, preselects this token's text when a command id has
			// been set, and returns it in a new one-item list; an empty selector is dropped by
			// AddSuggestion, giving an empty list.
			if (IsAllowedCommand())
			{
				ICmdViewModel cmd = GenerateCmdSuggestions();
				if (commandId != CommandId.None)
				{
					cmd.SetSelected(commandString);
				}
				return AddSuggestion(new List<ICmdViewModel>(), cmd);
			}
			return null;
		}

		/// <summary>
		/// Add suggestion to the existing list.
		/// </summary>
		/// <param name="suggestionList"></param>
		/// <param name="suggestion"></param>
		/// <returns></returns>
		protected IList<ICmdViewModel> AddSuggestion(IList<ICmdViewModel> suggestionList, ICmdViewModel suggestion)
		{
			// Drops null suggestions and multi-select suggestions with no possible values, so
			// callers can pass results of helpers that may return null without checking.
			if (suggestionList != null && suggestion != null && HasSuggestionToAdd(suggestion))
			{
				suggestionList.Add(suggestion);
			}
			return suggestionList;
		}

		/// <summary>
		/// Add suggestions to the existing list.
		/// </summary>
		/// <param name="suggestionList"></param>
		/// <param name="suggestions"></param>
		/// <returns></returns>
		protected IList<ICmdViewModel> AddSuggestion(IList<ICmdViewModel> suggestionList, IEnumerable<ICmdViewModel> suggestions)
		{
			// Unlike the single-item overload, items are copied without any emptiness check; a
			// null sequence leaves the list unchanged.
			if (suggestionList != null && suggestions != null && (suggestions.Count() > 0))
			{
				foreach (ICmdViewModel suggested in suggestions)
				{
					suggestionList.Add(suggested);
				}
			}
			return suggestionList;
		}

		/// <summary>
		/// Return if there are content inside the vm object.
		/// </summary>
		/// <param name="cmvm"></param>
		/// <returns></returns>
		private bool HasSuggestionToAdd(ICmdViewModel cmvm)
		{
			// Only multi-select data can be empty; every other view model counts as content.
			CmdMultiSelectData multiselect = cmvm as CmdMultiSelectData;
			if (multiselect != null)
			{
				return multiselect.PossibleValues.Count > 0;
			}
			return true;
		}

		/// <summary>
		/// Generate Root command suggestions. 
		/// </summary>
		/// <returns>Root commands ICmdViewModel</returns>
		protected ICmdViewModel GenerateCmdSuggestions()
		{
			// One CmdComposite per allowed command, in the order GetAllowedCommands lists them.
			List<AbstractCmdComponent> suggestions = new List<AbstractCmdComponent>();
			foreach (CommandId node in this.AllowedCommands)
			{
				suggestions.Add(new CmdComposite(node));
			}

			CmdMultiSelectData vm = new CmdMultiSelectData();
			vm.AddPossibilities(suggestions);

			// Selecting by text picks the command matching this token's string, if any; the field
			// is then set so VM returns this selector.
			vm.SetSelected(commandString);
			this.vm = vm;
			return vm;
		}

		/// <summary>
		/// Method to translate property to is display name and generate a list of editor property suggestions.
		/// </summary>
		/// <returns></returns>
		internal ICmdViewModel GeneratePropertySuggestions()
		{
			// Uses this token's own command id, location and used property names, and always
			// includes object members.
			return GeneratePropertySuggestionsLimitByEditor(CommandId, LocationString, _propertyList, true);
		}

		/// <summary>
		/// Method to translate property to is display name and generate a list of editor property suggestions.
		/// </summary>
		/// <param name="cmdId">CommandID that indicates if its set route or, clear or set filter.</param>
		/// <param name="locationStr">General path to the associated property, source or output.</param>
		/// <param name="propList">List of property.</param>
		/// <param name="includeObj">Flag to indicate if we want to include objects.</param>
		/// <returns></returns>
		internal ICmdViewModel GeneratePropertySuggestionsLimitByEditor(CommandId cmdId, string locationStr, IList<string> propList , bool includeObj)
		{
			return GenerateObjectPropertySuggestions(cmdId, locationStr, propList, includeObj);
		}
		/// <summary>
		/// Method to generate property and object suggestions based on general location.
		/// </summary>
		/// <param name="cmdId"></param>
		/// <param name="locationStr"></param>
		/// <param name="propertyList"></param>
		/// <param name="includeObjects"></param>
		/// <returns></returns>
		internal ICmdViewModel GenerateObjectPropertySuggestions(CommandId cmdId, string locationStr, IEnumerable<string> propertyList, bool includeObjects = true, IEnumerable<Type> includedPropertyTypes = null)
		{
			CmdMultiSelectData vm = new CmdMultiSelectData();
			List<AbstractCmdComponent> suggestions = new List<AbstractCmdComponent>();
			// Resolves the dotted location to the type and live instance it names; the instance is
			// needed later to read collection members.
			Tuple<Type, object> PropertyTypeAndInstance = ModelWalker.GetPropertyTypeAndInstanceOfLocation(locationStr, this.Processor);
			Type PropertyType = PropertyTypeAndInstance.Item1;
			object objectInstance = PropertyTypeAndInstance.Item2;

			// An unresolved location gives null rather than an empty selector, so callers that
			// call SetSelected on the result must have a resolvable location.
			if (PropertyType == null) return null;

			// Starts from the displayable properties of the resolved type; the filters below only
			// remove entries.
			IEnumerable<PropertyInfo> properties = ReflectionHelpers.GetDisplayableClassInstanceProperties(PropertyType);

			//Exclude properties that aren't supported in this context.
			if (objectInstance is CFilter)
			{
				// For a CFilter instance the pass-filter exclusion names are removed before any
				// other filtering.
				properties = properties.Where(p => !ModelWalker.PassFilterPropertiesToExclude.Contains(p.Name));
			}

			foreach (PropertyInfo pi in properties)
			{
				// IndividualGain offers nothing but the property named Gain; every other property
				// is skipped before the class checks.
				if (cmdId == CommandId.IndividualGain)
				{
					if (!pi.Name.Equals(@"Gain"))
					{
						continue;
					}
				}
				// Reference types, strings included, go to the object branch; value types and
				// enums become PropertyLeaf entries.
				if (pi.PropertyType.IsClass)
				{
					if (includeObjects)
					{
						// Needs both IEnumerable and ICollection; a string implements only
						// IEnumerable, so it becomes a single ObjectLeaf when objects are
						// included.
						if (typeof(IEnumerable).IsAssignableFrom(pi.PropertyType) && typeof(ICollection).IsAssignableFrom(pi.PropertyType))
						{
							ICollection v = pi.GetValue(objectInstance, null) as ICollection;
							if (v != null)
							{
								// Each element is named by its display name plus a 1-based index,
								// so a collection of two elements whose display name is X yields
								// X1 and X2; a null collection adds nothing.
								int i = 1;
								foreach (object o in v)
								{
									string sOut = ReflectionHelpers.GetDisplayName(o);
									suggestions.Add(new ObjectLeaf(sOut + i.ToString()));
									i++;
								}
							}
						}
						else
						{
							// A non-collection object property is offered as one entry for the
							// property itself.
							suggestions.Add(new ObjectLeaf(pi));
						}
					}
				}
				else
				{
					// Value-type properties are offered as settable leaves whatever includeObjects
					// says.
					suggestions.Add(new PropertyLeaf(pi));
				}
			}

			// All entries are merged and ordered by display name with NaturalComparer before being
			// added.
			vm.AddPossibilities(suggestions.OrderBy(o => o.DisplayName, new NaturalComparer()));
			return vm;
		}

		#region static methods
		public static object GetProperty(object target, string name)
		{
			// Builds a C# runtime binder call site that reads the member called name from target,
			// the same lookup a dynamic member access does; a null target throws when GetType is
			// called on it.
			var site = System.Runtime.CompilerServices.CallSite<Func<System.Runtime.CompilerServices.CallSite, object, object>>.Create(
			Microsoft.CSharp.RuntimeBinder.Binder.GetMember(Microsoft.CSharp.RuntimeBinder.CSharpBinderFlags.None, name, target.GetType(),
			new[] { Microsoft.CSharp.RuntimeBinder.CSharpArgumentInfo.Create(Microsoft.CSharp.RuntimeBinder.CSharpArgumentInfoFlags.None, null) }));
			return site.Target(site, target);
		}
		#endregion
		/// <summary>
		/// Method generate the location suggested based on the list of channels in the current device setup and groups.
		/// </summary>
		/// <param name="propertyKeys">List of property key values.</param>
		/// <param name="identifiers">List of text seperate by dot.</param>
		/// <returns>List of ICmdViewModel.</returns>
		internal IEnumerable<ICmdViewModel> GetLocationSuggestions(List<PropertyKeyPair> propertyKeys, List<string> identifiers)
		{
			// Walks the dotted identifiers, extending the location one segment at a time and
			// keeping only prefixes that ModelWalker can find; for identifiers Ch1 and Gain it
			// tries Ch1, then Ch1.Gain.
			string previousObj = string.Empty;
			IList<ICmdViewModel> vms = new List<ICmdViewModel>();
			ICmdViewModel vm = null;
			if (identifiers.Count > 0)
			{
				StringBuilder locationStrBuilder = new StringBuilder();
				string parentObj = string.Empty;

				for (int i = 0; i < identifiers.Count; i++)
				{
					string identifier = identifiers[i];
					// Blank identifiers are skipped, so the index i can be nonzero for the first
					// segment appended, which then starts with a dot.
					if (!string.IsNullOrWhiteSpace(identifier))
					{
						string newObj = identifier;
						previousObj = locationStrBuilder.ToString();
						if (i == 0)
						{
							locationStrBuilder.Append(newObj);
						}
						else
						{
							locationStrBuilder.AppendFormat("{0}{1}", ".", newObj);
						}
						// LocationString is shared token state, so each step updates the location
						// that later value and filter helpers read.
						LocationString = locationStrBuilder.ToString();

						
						
						// A prefix that is not a known symbol is undone below, so later
						// identifiers are tried against the last good location.
						if (ModelWalker.FindSymbol(LocationString, Processor))
						{
							// The first resolved segment is treated as the channel or group; later
							// resolved segments are treated as properties of the location before
							// them.
							if (string.IsNullOrWhiteSpace(parentObj))
							{
								// Channels are searched before groups by exact name; a match
								// records its location id and object in MacroInfo, and no match
								// leaves MacroInfo unchanged.
								var chan = ((processor.AllocatedChannels.Where((s) => s.Name == LocationString).FirstOrDefault()));
								if (chan != null)
								{
									processor.MacroInfo.CLocationID = chan.LocationID;
									processor.MacroInfo.ParrentObj = chan;
								}
								if (chan == null)
								{
									chan = (processor.AllocatedGroups.Where((s) => s.Name == LocationString).FirstOrDefault());
									if (chan != null)
									{
										processor.MacroInfo.CLocationID = chan.LocationID;
										processor.MacroInfo.ParrentObj = chan;
									}
								}

								// The selector lists all locations for the command with the typed
								// name preselected.
								vm = GenerateLocationSuggestions(CommandId, true);
								vm.SetSelected(newObj);

								parentObj = newObj;
							}
							else
							{
								// Property choices come from the location one segment shorter, so
								// for Ch1.Gain the list is Ch1's properties with Gain selected.
								vm = GeneratePropertySuggestionsLimitByEditor(CommandId, previousObj, PropertyList, true);
								vm.SetSelected(newObj);
							}

							vms = AddSuggestion(vms, vm);
						}
						else
						{
							// Restores the builder to the last resolved prefix and clears
							// LocationString; if no later segment resolves, the check after the
							// loop sees an empty location.
							LocationString = string.Empty;
							locationStrBuilder.Clear();
							locationStrBuilder.Append(previousObj);
						}
					}
				}

				// Runs when the last segment did not resolve; suggestions are then built for an
				// empty location string.
				if (string.IsNullOrWhiteSpace(LocationString))
				{
					vm = GenerateObjectPropertySuggestions(CommandId, LocationString, PropertyList);
					vms = AddSuggestion(vms, vm);
				}
			}
			else
			{
				// With no identifiers at all, only the location list for the command is offered.
				vm = GenerateLocationSuggestions(CommandId, true);
				vms = AddSuggestion(vms, vm);
			}
			return vms;
		}
		#endregion
		#region route-filter-auto suggestions
		internal bool IsFilterLocation(string locationStr)
		{
			// Unlike HaveFilterLocation, a null result from ModelWalker gives false instead of
			// failing.
			Tuple<Type, object> objtypeTup = ModelWalker.GetPropertyTypeAndInstanceOfLocation(locationStr, this.processor);
			if (objtypeTup != null)
			{
				Type locType = objtypeTup.Item1;
				object instObj = objtypeTup.Item2;
				if (typeof(CFilter) == objtypeTup.Item1)
				{
					return true;
				}
			}
			return false;
		}

		private ICmdViewModel GenerateRouteMuteProperty(Platforms _platform, string selected)
		{
			// Routes offer a single property, Mute; the text is preselected only when it is not
			// blank.
			List<AbstractCmdComponent> suggestions = new List<AbstractCmdComponent> {
							new PropertyLeaf("Mute")
						};

			CmdMultiSelectData vm = new CmdMultiSelectData();
			vm.AddPossibilities(suggestions);
			if ((!string.IsNullOrWhiteSpace(selected)))
			{
				vm.SetSelected(selected);
			}
			return vm;
		}

		internal ICmdViewModel GenerateRouteMuteValues(string initialValue)
		{
			ICmdViewModel vm = null;
			// Blank text selects Off and clears route mute; any non-blank text is passed to the
			// value box and sets route mute to true at this point.
			if (string.IsNullOrWhiteSpace(initialValue))
			{
				vm = new EnumerationValueLeaf(typeof(EOnOff), EOnOff.Off);
				processor.MacroInfo.RouteInfo.Mute = false;
			}
			else
			{
				vm = new EnumerationValueLeaf(typeof(EOnOff), initialValue);
				processor.MacroInfo.RouteInfo.Mute = true;
			}
			return vm;
		}

		public static Type GetFilterType(Common.FilterTypes ft)
		{
			Type temp = null;
			// Maps a filter type to the command class whose properties describe it; filter types
			// not listed give null.
			switch (ft)
			{
				case Common.FilterTypes.LowPass:
				case Common.FilterTypes.HighPass:
				case Common.FilterTypes.LowOrHighPass:
					temp = typeof(CPassFilterCmd);
					break;
				case Common.FilterTypes.Crossover12:
				case Common.FilterTypes.Crossover24:
				case Common.FilterTypes.Crossover48:
					temp = typeof(CCrossoverFilterCmd);
					break;
				case Common.FilterTypes.Horn:
					temp = typeof(CHornFilterCmd);
					break;
				case Common.FilterTypes.Notch:
					temp = typeof(CNotchFilterCmd);
					break;
				case Common.FilterTypes.Peq:
					temp = typeof(CPeqFilterCmd);
					break;
				case Common.FilterTypes.Plus6:
				case Common.FilterTypes.Plus12:
					temp = typeof(CShelvingFilterCmd);
					break;
				case Common.FilterTypes.Clear:
					temp = typeof(CClearFilterCmd);
					break;
			}
			return temp;
		}
		internal IEnumerable<PropertyInfo> GenerateFilterPropertiesByFilterType(FilterTypes filterType, IEnumerable<string> propertiesToExclude)
		{
			List<PropertyInfo> properties = new List<PropertyInfo>();
			// Reads public instance properties of the mapped command class, drops names in
			// ModelWalker.PropertiesToExclude and keeps each PropertyInfo once.
			foreach (PropertyInfo pi in GetFilterType(filterType).GetProperties(BindingFlags.Instance | BindingFlags.Public)
												.Where(p => !ModelWalker.PropertiesToExclude.Contains(p.Name))
												)
			{
				if (!properties.Contains(pi))
				{
					properties.Add(pi);
				}
			}

			return properties;
		}
		internal ICmdViewModel GenerateFilterPropertySuggestionsByFilterType(FilterTypes filterType, IEnumerable<string> propertyList)
		{
			List<AbstractCmdComponent> suggestions;
			CmdMultiSelectData vm;
			suggestions = new List<AbstractCmdComponent>();
			foreach (PropertyInfo pi in this.GenerateFilterPropertiesByFilterType(filterType, propertyList))
			{
				// Names already used are left out, so a second key on the same filter is offered
				// only the remaining properties; a null list leaves all in.
				if (propertyList != null)
				{
					if (!propertyList.Contains(pi.Name))
					{
						suggestions.Add(new PropertyLeaf(pi));
					}
				}
				else
				{
					suggestions.Add(new PropertyLeaf(pi));
				}
			}

			vm = new CmdMultiSelectData();
			vm.AddPossibilities(suggestions);
			return vm;
		}

		internal IEnumerable<ICmdViewModel> Get_PropertyKepPairSuggestions(PropertyKeyPair propertyKeyPair)
		{
			IList<ICmdViewModel> vms = new List<ICmdViewModel>();
			// A blank key name gives an empty list.
			string key = propertyKeyPair.Name;
			if (!string.IsNullOrWhiteSpace(key))
			{
				string propKey = key;
				// Filter path: needs a location that resolves to a CFilter and a filter type other
				// than Clear, then offers the filter's unused properties, the value choices, and
				// records the key as used.
				if (this.HaveFilterLocation(this.LocationString) && this.FilterType != FilterTypes.Clear)
				{
					ICmdViewModel vmp = this.GenerateFilterPropertySuggestionsByFilterType(this.FilterType, PropertyList);
					vmp.SetSelected(propKey);
					vms = AddSuggestion(vms, vmp);
					vms = AddSuggestion(vms, this.Get_PropertyValueSuggestion(propertyKeyPair));
					this.AddToPropertyList(propKey);
				}
				else
				{
					// Route path: when the child token is SetRoute, only the Mute property and its
					// On or Off value are offered.
					if (IsSetRoute)
					{
						if (!string.IsNullOrWhiteSpace(key))
						{
							propKey = key;
							ICmdViewModel vmp = this.GenerateRouteMuteProperty(this.processor.Platform, propKey);
							vms = AddSuggestion(vms, vmp);
							ICmdViewModel vmv = this.GenerateRouteMuteValues(propertyKeyPair.Value);
							vms = AddSuggestion(vms, vmv);
							// Read off the On/Off member the value box chose (the text is "On" or
							// "Off", as routes are written).
							this.Processor.MacroInfo.RouteInfo.Mute = Convert.ToBoolean(((EnumerationValueLeaf)vmv).SelectedEnum);
						}
					}
					else
					{
						// Plain path: offers the properties of the current location with the key
						// preselected, followed by its value choices.
						ICmdViewModel vmp = this.GeneratePropertySuggestions();
						vmp.SetSelected(propKey);
						vms = AddSuggestion(vms, vmp);
						vms = AddSuggestion(vms, this.Get_PropertyValueSuggestion(propertyKeyPair));
					}
				}
			}
			return vms;
		}
		private void AddToPropertyList(string propertyName)
		{
			// Creates the list on first use; blank names and names already present are ignored.
			if (this._propertyList == null) this._propertyList = new List<string>();
			if (!this._propertyList.Contains(propertyName) && !string.IsNullOrWhiteSpace(propertyName))
			{
				this._propertyList.Add(propertyName);
			}
		}

		private IEnumerable<ICmdViewModel> Get_PropertyValueSuggestion(PropertyKeyPair propertyKeyPair)
		{
			ICmdViewModel vmv = null;

			// A null pair gives null, which the list overload of AddSuggestion accepts as nothing
			// to add; a pair without a symbol name gives an empty list.
			if (propertyKeyPair == null)
			{
				return null;
			}
			IList<ICmdViewModel> vms = new List<ICmdViewModel>();
			if (propertyKeyPair.SymbolName != null)
			{
				// Numeric values are turned back into text and passed as the initial value,
				// integer checked before float; a numeric pair that is neither adds nothing.
				if (propertyKeyPair.ContainsNumeric)
				{
					PropertyKeyPair numericVal;
					if (propertyKeyPair.IsIntValue)
					{
						numericVal = propertyKeyPair;
						vmv = GeneratePropertyValue(this.LocationString, propertyKeyPair.SymbolName, numericVal.IntValue.ToString());
						vms = AddSuggestion(vms, vmv);
					}
					else if (propertyKeyPair.IsFloatValue)
					{
						numericVal = propertyKeyPair;
						vmv = GeneratePropertyValue(this.LocationString, numericVal.SymbolName, numericVal.FloatValue.ToString());
						vms = AddSuggestion(vms, vmv);
					}
				}
				else if (propertyKeyPair.IsEnumNode)
				{
					// An enum value without an object starts from empty text, which lets the value
					// helper pick its default.
					if (propertyKeyPair.EnumObject != null)
					{
						PropertyKeyPair enumVal = propertyKeyPair;
						vmv = GeneratePropertyValue(this.LocationString, enumVal.SymbolName, enumVal.EnumObject.ToString());
					}
					else
					{
						vmv = GeneratePropertyValue(this.LocationString, propertyKeyPair.SymbolName, string.Empty);
					}
					vms = AddSuggestion(vms, vmv);
				}
				else
				{
					// Any other value kind starts from empty text, so the value helper's default
					// is used.
					vmv = GeneratePropertyValue(this.LocationString, propertyKeyPair.SymbolName, string.Empty);
					vms = AddSuggestion(vms, vmv);
				}
			}

			return vms;
		}

		internal ICmdViewModel GenerateFilterPropertyValue(Common.FilterTypes filterType, string propertyName, string initialValue, Common.CmdEditorSupported editor = CmdEditorSupported.All)
		{
			ICmdViewModel vm = null;
			// The command class chosen by filter type supplies the property metadata for the
			// numeric cases.
			Type filterObjType = GetFilterType(filterType);

			switch (propertyName)
			{
				case "FilterSubType":
					// Subtype choices exist only for crossovers; blank text preselects
					// LowOrHighpass, and any other filter type gives null here.
					if (filterType == FilterTypes.Crossover12 || filterType == FilterTypes.Crossover24 || filterType == FilterTypes.Crossover48)
					{
						if (string.IsNullOrWhiteSpace(initialValue))
						{
							vm = new EnumerationValueLeaf(typeof(EHighOrLowPassType), EHighOrLowPassType.LowOrHighpass);
						}
						else
						{
							vm = new EnumerationValueLeaf(typeof(EHighOrLowPassType), initialValue);
						}
					}
					break;
				case "Gain":
				case "FilterGain":
					PropertyInfo pi = null;
					// Gain and FilterGain are looked up on the filter command class and offered as
					// fixed numeric values when the property exists, otherwise null.
					if (filterType == FilterTypes.Plus6 || filterType == FilterTypes.Plus12)
					{
						pi = filterObjType.GetProperty(propertyName);
						if (pi != null) vm = GenValueForType(EMacroControlType.UseFixed, filterObjType, propertyName, initialValue, false, pi);
					}
					else
					{
						pi = filterObjType.GetProperty(propertyName);
						if (pi != null) vm = GenValueForType(EMacroControlType.UseFixed, filterObjType, propertyName, initialValue, false, pi);
					}
					break;
				case "Enable":
					// Enable is an on or off choice that defaults to False when no text is given.
					if (string.IsNullOrWhiteSpace(initialValue))
					{
						vm = new EnumerationValueLeaf(typeof(EBoolean), EBoolean.False);
					}
					else
					{
						vm = new EnumerationValueLeaf(typeof(EBoolean), initialValue);
					}
					break;
				// Slope gets no value suggestion.
				case "Slope":
					break;
				default:
					// Other names become numeric values when the command class has a property of
					// that name, otherwise null.
					PropertyInfo prop = filterObjType.GetProperty(propertyName);
					if (prop != null)
					{
						vm = GenValueForType(EMacroControlType.UseFixed, filterObjType, propertyName, initialValue, false, prop);
					}
					break;
			}
			return vm;
		}

		internal ICmdViewModel GeneratePropertyValue(string _locationStr, string propertyName, string initialValue = "")
		{
			PropertyInfo matchedProp = null;
			// Resolves the location to a type and instance, then lists that type's displayable
			// properties.
			Tuple<Type, object> typeAndInstanceTup = ModelWalker.GetPropertyTypeAndInstanceOfLocation(_locationStr, this.Processor);
			IEnumerable<PropertyInfo> allProperties = ModelWalker.GetDisplayableClassInstanceProperties(typeAndInstanceTup.Item1);

			// The property is matched by display name first, then by code name; SingleOrDefault
			// throws if more than one property matches.
			matchedProp = allProperties.SingleOrDefault(s => ReflectionHelper.GetPropertyDisplayName(s) == propertyName);

			if (matchedProp == null) 
				matchedProp = allProperties.SingleOrDefault(s => s.Name == propertyName);
			if (matchedProp != null)
			{
				object instance = typeAndInstanceTup.Item2;
				// The property id is resolved from the live instance, so the location must resolve
				// to an instance as well as a type.
				uint propId = ModelWalker.GetPropertyId(instance.GetType(), instance, matchedProp.Name);

				// The property id is recorded only when no filter type token is active, so filter
				// edits leave PropertyId as it was.
				if (processor.MacroInfo.FilterInfo == null || (processor.MacroInfo.FilterInfo != null && !processor.MacroInfo.FilterInfo.IsFilterTypeToken))
					processor.MacroInfo.PropertyId = propId;

				EMacroControlType emct = EMacroControlType.Disabled;
				// MacroEnabledAttribute chooses between enum and numeric editing; without it the
				// type stays Disabled, which takes the numeric path in GenValueForType.
				if (matchedProp.GetCustomAttributes(typeof(MacroEnabledAttribute), false).Length > 0)
				{
					MacroEnabledAttribute ma = matchedProp.GetCustomAttributes(typeof(MacroEnabledAttribute), false).First() as MacroEnabledAttribute;
					emct = ma.MacroType;
				}
				// The location is resolved again and its type is passed as the parent for range
				// and default lookups.
				Tuple<Type, object> typeTup = ModelWalker.GetPropertyTypeAndInstanceOfLocation(_locationStr, this.Processor);
				return this.GenValueForType(emct, typeTup.Item1, propertyName, initialValue, true, matchedProp);
			}
			return null;
		}

		/// <summary>
		/// Parses text into the boxed type named by propertyTypeId. Every "0x" is removed, and a
		/// whole number that started with "0x" is parsed as hexadecimal. For non-string types,
		/// "NA" or empty text becomes 0. Type ids not listed give null, and bad text throws from
		/// Convert.
		/// </summary>
		public static object GetValueArrayFromString(string val, byte propertyTypeId)
		{
			// Surrounding white space is removed before the hexadecimal check, so " 0x1F" still
			// counts as hexadecimal.
			val = val.Trim();
			bool isHex = val.StartsWith("0x", System.StringComparison.InvariantCulture);
			val = val.Replace("0x", "", System.StringComparison.InvariantCulture);
			object numericVal = null;

			if (propertyTypeId == (byte)EDataType.UTF8_String)
			{
				if (!string.IsNullOrWhiteSpace(val))
				{
					numericVal = val.Trim(new char[] { '\0' });
				}
			}
			else
			{
				// For UInt_8, "NA" or empty text becomes "0" and parses to 0, while "0x1F" becomes
				// "1F" and parses in base 16 to 31.
				if (val == "NA" || string.IsNullOrEmpty(val))
				{
					val = "0";
				}
				// Every integer type parses in base 16 when the text started with 0x, otherwise as
				// en-US decimal text; too large a value throws OverflowException from Convert.
				switch ((EDataType)propertyTypeId)
				{
					case (EDataType.UInt_8):
						numericVal = isHex ? Convert.ToByte(val, 16) : Convert.ToByte(val, new CultureInfo("en-US"));
						break;
					case (EDataType.UInt_16):
						numericVal = isHex ? Convert.ToUInt16(val, 16) : Convert.ToUInt16(val, new CultureInfo("en-US"));
						break;
					case (EDataType.UInt_32):
						numericVal = isHex ? Convert.ToUInt32(val, 16) : Convert.ToUInt32(val, new CultureInfo("en-US"));
						break;
					case (EDataType.UInt_64):
						numericVal = isHex ? Convert.ToUInt64(val, 16) : Convert.ToUInt64(val, new CultureInfo("en-US"));
						break;
					case (EDataType.Int_16):
						numericVal = isHex ? Convert.ToInt16(val, 16) : Convert.ToInt16(val, new CultureInfo("en-US"));
						break;
					case (EDataType.Int_32):
						numericVal = isHex ? Convert.ToInt32(val, 16) : Convert.ToInt32(val, new CultureInfo("en-US"));
						break;
					case (EDataType.Int_64):
						numericVal = isHex ? Convert.ToInt64(val, 16) : Convert.ToInt64(val, new CultureInfo("en-US"));
						break;
					case (EDataType.Float):
						// Float has no hexadecimal branch; once 0x is stripped the remaining text
						// is read as en-US decimal.
						numericVal = Convert.ToSingle(val, new CultureInfo("en-US"));
						break;
					case (EDataType.Boolean):
						// Boolean accepts 0 and 1 as well as the words handled by StringToBoolean.
						numericVal = StringToBoolean(val);
						break;
				}
			}

			return numericVal;
		}

		private static bool StringToBoolean(string val)
		{
			// "0" and "1" are mapped directly; other text goes to Convert.ToBoolean, which accepts
			// true or false in any letter case and throws FormatException otherwise.
			if (val == "0")
			{
				return false;
			}
			else if (val == "1")
			{
				return true;
			}
			else
			{
				return Convert.ToBoolean(val, new CultureInfo("en-US"));
			}
		}

		internal ICmdViewModel GenValueForType(EMacroControlType eMacroControlType, Type parentType, string propertyName, string initialValue, bool isToggleable, PropertyInfo propertyInfo)
		{
			ICmdViewModel vm = null;
			object objectData = null;
			// Enum-controlled properties get a value box of their display enum; every other
			// control type becomes a decimal value leaf.
			if (eMacroControlType == EMacroControlType.UseEnum)
			{
				// The enum comes from the property's custom display type, which need not be the
				// property's own type.
				Type enumType = ModelWalker.GetCustomDisplayType(propertyInfo);
				EnumerationValueLeaf evl = new EnumerationValueLeaf(enumType);
				Constants.InitPropertyTypeMapping();
				// Known enums start on their off, zero or false member; the data value starts at 0
				// as a byte, or as a bool for Boolean properties; for EOnOff and other enums it
				// stays null.
				if (enumType == typeof(EOnOff))
				{
					evl.SelectedEnum = EOnOff.Off;
				}
				else if (enumType == typeof(EAGC_ALCMode))
				{
					evl.SelectedEnum = EAGC_ALCMode.Off;
					objectData = Convert.ToByte(0);
				}
				else if (enumType == typeof(EGRCoarseGainValues))
				{
					evl.SelectedEnum = EGRCoarseGainValues.dB0;
					objectData = Convert.ToByte(0);
				}
				else if (enumType == typeof(EBoolean))
				{
					evl.SelectedEnum = EBoolean.False;
					if (propertyInfo.PropertyType == typeof(Boolean))
						objectData = Convert.ToBoolean(0);
					else
						objectData = Convert.ToByte(0);
				}

				// Typed text overrides the default; text that is not a member of the enum raises
				// ArgumentException, which marks the command invalid and keeps the default.
				if (!string.IsNullOrWhiteSpace(initialValue))
				{
					try
					{
						// Only byte and bool properties convert the selected member into object
						// data; other property types keep the default data.
						evl.SetSelected(initialValue);
						processor.MacroInfo.ValidCommand = true;

						if (propertyInfo.PropertyType == typeof(Byte))
						{
							objectData = Convert.ToByte(evl.SelectedEnum);
						}
						else if (propertyInfo.PropertyType == typeof(bool))
						{
							objectData = Convert.ToBoolean(evl.SelectedEnum);
						}
					}
					catch (ArgumentException)
					{
						processor.MacroInfo.ValidCommand = false;
					}
				}
				// With a filter type token active, only Enable is stored, as a byte in FilterInfo;
				// null data converts to 0.
				if (processor.MacroInfo.FilterInfo != null && processor.MacroInfo.FilterInfo.IsFilterTypeToken)
				{
					if (propertyName == "Enable")
					{
						byte enable = Convert.ToByte(objectData);
						processor.MacroInfo.FilterInfo.Enable = enable;
					}
				}
				else
				{
					// Outside filter editing the result becomes the macro's object data, which may
					// still be null.
					processor.MacroInfo.ObjectData = objectData;
				}

				vm = evl;
			}
			else
			{
				// Every control type other than UseEnum, Disabled included, is edited as a
				// decimal.
				vm = this.GenValueLeaf<decimal>(initialValue, parentType, propertyName, propertyInfo);
			}
			return vm;
		}

		internal ICmdViewModel GenValueLeaf<T>(string input, Type parentType, string propertyName, PropertyInfo propertyInfo = null)
		{
			ICmdViewModel vm = null;
			T minVal;
			minVal = default(T);

			// Default, range, increment, precision and property id all come from the constants
			// ModelWalker finds for this property on the parent type.
			RoomrPropertyConst<T> rc = ModelWalker.GetPropertyConstantsFromParent<T>(parentType, (propertyName), propertyInfo);
			// The leaf starts on the default; without input it stays there and the default is also
			// what MacroInfo receives.
			vm = new GenericIntergalTypeLeaf<T>(rc.Default, rc.Default, rc.Max, rc.Min, rc.Increment, rc.Precision, rc.PropertyID);

			// Filter editing records only the frequency default at this point; other filter fields
			// change only once text is typed.
			if (processor.MacroInfo.FilterInfo != null && processor.MacroInfo.FilterInfo.IsFilterTypeToken)
			{
				if (propertyName == "Frequency")
				{
					processor.MacroInfo.FilterInfo.Frequency = Convert.ToDecimal(rc.Default);
				}
			}
			else
			{
				processor.MacroInfo.ObjectData = rc.Default;
				processor.MacroInfo.ValidCommand = true;
			}

			if (!string.IsNullOrWhiteSpace(input))
			{
				// The words true and false choose the maximum and minimum, so a boolean-like
				// property maps onto the ends of its range.
				string lowerInput = input.ToLower();
				if (lowerInput == "true")
				{
					minVal = rc.Max;
				}
				else if (lowerInput == "false")
				{
					minVal = rc.Min;
				}
				else
				{
					try
					{
						// Text is converted to T with the default as fallback; a value outside the
						// property's range is clamped by LimitPropertyValueWithConstraints instead
						// of being rejected.
						minVal = StringConverters<T>.Default.Convert(input, rc.Default);
						if (!RoomrPropertyConverter.IsPropertyInRange<T>(minVal, parentType, (propertyName), propertyInfo))
						{
							minVal = RoomrPropertyConverter.LimitPropertyValueWithConstraints<T>(minVal, parentType, propertyName);
						}
					}
					catch (OverflowException)
					{
						// Text too large for T, or not a number, falls back to the default rather
						// than failing the command.
						minVal = rc.Default;
					}
					catch (FormatException)
					{
						minVal = rc.Default;
					}
				}
				// The chosen value is pushed into the view model before it is stored in MacroInfo.
				SetVMValue<T>(vm, minVal, parentType, propertyName);
				// During filter editing only Frequency, Bandwidth and FilterGain are copied to
				// FilterInfo; other names leave it unchanged.
				if (processor.MacroInfo.FilterInfo != null && processor.MacroInfo.FilterInfo.IsFilterTypeToken)
				{
					switch (propertyName)
					{
						case "Frequency":
							processor.MacroInfo.FilterInfo.Frequency = Convert.ToDecimal(minVal);
							break;
						case "Bandwidth":
							processor.MacroInfo.FilterInfo.Bandwidth = Convert.ToDecimal(minVal);
							break;
						case "FilterGain":
							processor.MacroInfo.FilterInfo.FilterGain = Convert.ToDecimal(minVal);
							break;
					}
				}
				else
				{
					processor.MacroInfo.ObjectData = minVal;
					processor.MacroInfo.ValidCommand = true;
				}
			}
			return vm;
		}

		private void SetVMValue<T1>(ICmdViewModel data, T1 numericValue, object parent, string propertyName)
		{
			EnumerationValueLeaf eVal = data as EnumerationValueLeaf;
			ISetPropertyValue setProp = data as ISetPropertyValue;

			// Values the leaf rejects as out of range or of the wrong type are ignored, so the
			// leaf keeps its previous value.
			if (setProp != null)
			{
				try
				{
					setProp.SetValue(numericValue);
				}
				catch (ArgumentOutOfRangeException) { }
				catch (InvalidCastException) { }
			}
			else if (eVal != null)
			{
				// For an enum leaf the number's text is looked up as a member of T1 through
				// EnumDescription.
				eVal.SelectedEnum = EnumDescription.ValueOf(typeof(T1), numericValue.ToString());
			}
		}


		#endregion
		#endregion

		#region GenerateCommands

		protected ICmdViewModel GenerateSetNouns()
		{
			// The command's description text is preselected among the offered nouns.
			string cmdStr = EnumDescription.GetDescription(this.CommandId);

			List<AbstractCmdComponent> suggestions = new List<AbstractCmdComponent>() { 
									new CmdNoun("route", CommandTokenType.RoutableLocation) 
								};

			CmdMultiSelectData vm = new CmdMultiSelectData();
			vm.AddPossibilities(suggestions);
			vm.SetSelected(cmdStr);
			return vm;
		}
		/// <summary>
		/// Generate location suggestions with correct input/output channels arrangement.
		/// </summary>
		/// <param name="channelInput"></param>
		/// <returns></returns>
		internal ICmdViewModel GenerateLocationInComponentOrder(ChannelInput channelInput)
		{
			List<AbstractCmdComponent> suggestions = new List<AbstractCmdComponent>();
			List<AbstractCmdComponent> groupSuggestions = new List<AbstractCmdComponent>();
			// All lists every allocated channel and group; Source and Target first rebuild the
			// channel list through AddChannel.
			switch (channelInput)
			{
				case ChannelInput.All:
					// Arguments are passed so that channel names fill groupSuggestions and group
					// names fill suggestions; since suggestions is added first below, groups come
					// before channels in the result.
					AddLogicalTypesToList(groupSuggestions, suggestions, this.processor.AllocatedChannels, this.processor.AllocatedGroups, true);
					break;
				case ChannelInput.Source:
					// Only InputChannels is cleared here, and AddChannel may add to both lists.
					InputChannels.Clear();
					foreach (IChannel chan in this.processor.AllocatedChannels)
					{
						AddChannel(chan);
					}
					AddLogicalTypesToList(groupSuggestions, suggestions, InputChannels, this.processor.AllocatedGroups, true);
					break;
				case ChannelInput.Target:
					// Only OutputChannels is cleared here, and AddChannel may add to both lists.
					OutputChannels.Clear();
					foreach (IChannel chan in this.processor.AllocatedChannels)
					{
						AddChannel(chan);
					}
					AddLogicalTypesToList(groupSuggestions, suggestions, OutputChannels, this.processor.AllocatedGroups, true);
					break;
			}
			// Both lists are added in turn to one selector without further sorting.
			CmdMultiSelectData vm = new CmdMultiSelectData();
			vm.AddPossibilities(suggestions);
			vm.AddPossibilities(groupSuggestions);
			return vm;
		}

		private void AddChannel(IChannel channel)
		{
			bool AddToInput = false;
			bool AddToOutput = false;
			bool AddToGroupOut = false;
			EAllocateResource channelAllocatedType;
			CGroup group;
			group = channel as CGroup;
			if (group != null)
			{
				// A group is classified by its own type field, and any other channel by its data
				// type, converted to an allocation kind.
				channelAllocatedType = Common.ExtensionMethods.DataTypeToAllocateType((EDataType)group.Type);
			}
			else
			{
				channelAllocatedType = Common.ExtensionMethods.DataTypeToAllocateType(channel.DataType);
			}

			// Each allocation kind sets which lists take the channel; kinds not listed set no flag
			// and the channel is added nowhere.
			switch (channelAllocatedType)
			{
				case EAllocateResource.AudioDspChannelInput:
				case EAllocateResource.AudioDspChannelOutput:
				case EAllocateResource.AudioDspProcessmentChannel:
				case EAllocateResource.GpioInput:
				case EAllocateResource.UartInput:
				case EAllocateResource.FumasInput:
				case EAllocateResource.Microphone:
				case EAllocateResource.XcorChannel:
				case EAllocateResource.LsirChannelInput:
				case EAllocateResource.AudioTestSignalGenerator:
				case EAllocateResource.ToneControl:
				case EAllocateResource.CellularInput:
				case EAllocateResource.USBInterfaceInput:
				case EAllocateResource.SpeakerPowerProtection:
				case EAllocateResource.VolumeControl:
				case EAllocateResource.FilterProcessment:
					AddToInput = true;
					AddToOutput = true;
					break;
				case EAllocateResource.Dac:
				case EAllocateResource.Dsp:
				case EAllocateResource.DspCellular:
				case EAllocateResource.GpioOutput:
				case EAllocateResource.UartOutput:
				case EAllocateResource.FumasOutput:
				case EAllocateResource.LsirChannelOutput:
				case EAllocateResource.CellularOutput:
				case EAllocateResource.USBInterfaceOutput:
				case EAllocateResource.Output:
					AddToInput = true;
					AddToOutput = false;
					AddToGroupOut = true;
					break;
				case EAllocateResource.Amp:
				case EAllocateResource.AmpCellular:
				case EAllocateResource.UploadAmp:
					AddToInput = true;
					AddToOutput = true;
					AddToGroupOut = false;
					break;
				case EAllocateResource.Adc:
				case EAllocateResource.DacInternalChannel:
				case EAllocateResource.GpioGroup:
				case EAllocateResource.CellularGroup:
				case EAllocateResource.AudioTestSignalAnalyzer:
				case EAllocateResource.DspDacInternalChannel:
					AddToInput = true;
					AddToOutput = true;
					AddToGroupOut = true;
					break;
				case EAllocateResource.Gpio:
				case EAllocateResource.Uart:
				case EAllocateResource.Fumas:
				case EAllocateResource.USB:
				case EAllocateResource.UploadGPIO:
				case EAllocateResource.UploadUart:
					AddToOutput = false;
					AddToGroupOut = true;
					AddToInput = true;
					break;
			}
			
			// A channel enters InputChannels when both input and output flags are set, and
			// OutputChannels when both input and group out flags are set; for example an Adc goes
			// into both, an Amp only into InputChannels.
			if (AddToInput)
			{
				if (AddToOutput)
				{
					
					InputChannels.Add(channel);
				}
				if (AddToGroupOut) {
					OutputChannels.Add(channel);
				}
			}
		}

		/// <summary>
		/// Separate provided channels into two list. Groups are always seperated.
		/// </summary>
		/// <param name="suggestions"></param>
		/// <param name="groupSuggestions"></param>
		/// <param name="channels"></param>
		/// <param name="cGroups"></param>
		/// <param name="includeGroups"></param>
		protected void AddLogicalTypesToList(List<AbstractCmdComponent> suggestions, List<AbstractCmdComponent> groupSuggestions, List<IChannel> channels, List<CGroup> cGroups, bool includeGroups = false)
		{
			// Channels keep their given order while groups are sorted by name; groups are added
			// only when includeGroups is true.
			foreach (IChannel chan in channels)
			{
				suggestions.Add(new ObjectLeaf(chan.Name));
			}
			if (includeGroups)
			{
				groupSuggestions.AddRange(cGroups.Select(routeObj => new ObjectLeaf(routeObj.Name))
							.OrderBy(r => r.Name));
			}
		}

		protected List<AbstractCmdComponent> Match(List<AbstractCmdComponent> suggestions, IList<string> exclude)
		{
			// Drops entries whose display name is excluded, then removes duplicates using the
			// components' own equality.
			return suggestions.Where(s => !exclude.Contains(s.DisplayName)).Distinct().ToList();
		}

		protected IEnumerable<ICmdViewModel> GenerateCrosspointType(CrosspointType crossPoint = CrosspointType.NONE)
		{
			IList<ICmdViewModel> suggestions = new List<ICmdViewModel>();
			ICmdViewModel suggestion = null;
			// Once a source location exists, crosspoints for an output object are offered; before
			// that, those for an input.
			if(SourceLocationData.HasLocation)
			{
				suggestion = GeneratePlatformCrossPointTypes(ERoutableType.OutObject);
			}
			else
			{
				suggestion = GeneratePlatformCrossPointTypes(ERoutableType.Input);
			}
			// The requested crosspoint's name is then selected, NONE by default, in place of the
			// first entry chosen by default.
			suggestion.SetSelected(crossPoint.ToString());

			return AddSuggestion(suggestions, suggestion);
		}
		internal ICmdViewModel GeneratePlatformCrossPointTypes(ERoutableType sourceRouteType)
		{
			CmdMultiSelectData vm = new CmdMultiSelectData();
			// The editor platform decides which crosspoint types the given route type allows; the
			// first one is preselected when any exist.
			foreach (CrosspointType type in this.EditorPlatform.GetAllowedCrosspointTypes(sourceRouteType))
			{
				vm.PossibleValues.Add(new RouteTypeLeaf(type.ToString()));
			}

			if (vm.PossibleValues.Count > 0)
			{
				vm.SetSelected(vm.PossibleValues.First());
			}
			
			return vm;
		}

		internal CrosspointType GetCrossPointType(string value)
		{
			// Parses the text into a CrosspointType through EnumDescription.
			return EnumDescription.ValueOf<CrosspointType>(value);
		}

		protected ICmdViewModel GenerateLocationSuggestions(CommandId cmd, bool sourceLoc = true, bool genereateRoute = true)
		{
			ICmdViewModel vm = null;
			// eSet offers the route noun followed by every location, AutoMix and Mute offer the
			// source or target lists, and every other command offers all locations.
			switch (cmd)
			{
				case CommandId.eSet:
					CmdMultiSelectData tmp;
					if (genereateRoute)
					{
						// When genereateRoute is false an empty selector stands in for the route
						// noun, so only locations are offered.
						tmp = this.GenerateSetNouns() as CmdMultiSelectData;
					}
					else
					{
						tmp = new CmdMultiSelectData();
					}
					// The location entries are copied into the noun selector, so the route noun
					// comes first.
					CmdMultiSelectData addType = this.GenerateLocationInComponentOrder(ChannelInput.All) as CmdMultiSelectData;
					tmp.AddPossibilities(addType.PossibleValues);
					vm = tmp;
					break;
				case CommandId.AutoMix:
				case CommandId.Mute:
					// sourceLoc picks the source list when true and the target list when false.
					if (sourceLoc)
					{
						vm = this.GenerateLocationInComponentOrder(ChannelInput.Source);
					}
					else
					{
						vm = this.GenerateLocationInComponentOrder(ChannelInput.Target);
					}
					break;
				default:
					vm = this.GenerateLocationInComponentOrder(ChannelInput.All);
					break;
			}
			return vm;
		}
		#endregion
	}
}
