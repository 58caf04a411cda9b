using System;
using System.Linq;
using System.Text;
using System.Reflection;
using System.Collections.Generic;

using Common;


using DmsProtocol_V1;
using static DmsProtocol_V1.Constants;

using MacroCommand.Tokens;
using MacroCommand.CommandComponents;

using MacroCommandCompiler.Helper;

namespace MacroCommand.Helper
{
	/// <summary>
	/// Walks the tree whose root node is RootCommand,
	/// the root tree traversal method is WalkRoot,
	/// processing the tree between root and each terminal
	/// respectively, according to the type of command token
	/// by calling WalkCommand, WalkObject, and WalkProperty.
	/// The command to execute is captured in iCmd,
	/// a DmsProtocol_V1.ICmd command order.
	/// 
	/// This method of traversal is controled entirely by the structure of the tree,
	/// and the contents of the user created Macro language file,
	/// being Walked by methods:
	///		WalkRoot,
	///		WalkCommand,
	///		WalkObject,
	///		WalkProperty.
	/// 
	/// Construction of the Grammer object maintains its:
	///		list of locations,
	///		list of property values.
	///	
	///	The grammar parser and processor separation of operations
	///	allow for many different runtime languages to be rendered
	///	through the one inherent macro file.
	///	
	///	Implement an EnterXXXX and ExitXXXX for every
	///	appropriate parser CommonParserRule,
	///	for each node visited.
	/// </summary>
	internal class GrammerParser
	{

		#region Public Members
		/// <summary>
		/// Sentinel id for no item; the shown code never reads it, and property ids below 1 are
		/// rejected separately in ProcessLocationInfo.
		/// </summary>
		public const uint NO_ITEM_ID = 0;

		/// <summary>
		/// Command token available to Processor
		/// </summary>
		protected internal MacroCommand.Tokens.BaseToken RootCommand
		{
			get
			{
				return processor.Root;
			}
		}

		/// <summary>
		/// Backing field for ICmd; it is null until a value statement with property keys is walked,
		/// and any unhandled token type resets it to null.
		/// </summary>
		protected internal ICmd iCmd;
		/// <summary>
		/// Command used to publish property updates to the engine.
		/// </summary>
		protected internal ICmd ICmd
		{
			get
			{
				return iCmd;
			}
			protected set
			{
				iCmd = value;
			}
		}
		#endregion

		#region Private Members
		/// <summary>
		/// Key into _locationData for the current line's object; it keeps its value across lines so
		/// a later line with an empty or relative location resolves against the last object seen.
		/// </summary>
		private string _locationStr = string.Empty;
		/// <summary>
		/// Only locations whose lookup reported HasLocation are stored, and the first entry for a
		/// given string is kept; later lookups of the same string never replace it.
		/// </summary>
		private Dictionary<string, LocationData> _locationData;
		/// <summary>
		/// Keys are property names; the map is cleared once each value statement builds its command,
		/// and a later pair with a name already seen replaces the earlier entry.
		/// </summary>
		private Dictionary<string, ValueData> _propertyNameValue;
		private Processor processor;
		#endregion

		#region Private Ctor
		/// <summary>
		/// Declare the command and other data containers
		/// </summary>
		private GrammerParser()
		{
			this.iCmd = null;
			this._locationData = new Dictionary<string, LocationData>();
			this._propertyNameValue = new Dictionary<string, ValueData>();
		}
		#endregion

		#region Public Ctor
		internal GrammerParser(Processor processor)
			: this()
		{
			this.processor = processor;
		}
		#endregion

		#region Public Methods
		/// <summary>
		/// Walk the command tree from the processor's root token.
		/// </summary>
		internal void Walk()
		{
			var root = RootCommand;
			WalkRoot(root);
		}
		#endregion

		#region Internal Methods

		/// <summary>
		/// Tree-walking/visitor entry point for the command tree,
		/// dispatching on the token type; any other token type
		/// calls the method: EnterCommand_stmt.
		/// </summary>
		/// <param name="root">The token to walk</param>
		void WalkRoot(BaseToken root)
		{
			if (root == null)
				return;

			switch (root.TokenMode)
			{
				case CommandTokenType.TOKEN_TYPE_COMMAND:
					WalkCommand(root);
					break;
				case CommandTokenType.TOKEN_TYPE_OBJECT:
					var oToken = root as ObjectToken;
					WalkObject(oToken);
					break;
				case CommandTokenType.TOKEN_TYPE_PROPERTY:
					var vToken = root as ValueToken;
					WalkProperty(vToken);
					break;
				case CommandTokenType.TOKEN_TYPE_TAG:
				case CommandTokenType.TOKEN_INVALID:
				case CommandTokenType.TOKEN_TYPE_SEQ:
				case CommandTokenType.TOKEN_TYPE_COMMENT:
				case CommandTokenType.TOKEN_TYPE_WHITESPACE:
				case CommandTokenType.TOKEN_TYPE_STRING_LITERAL:
				case CommandTokenType.TOKEN_TYPE_SYMBOL_LITERAL:
				case CommandTokenType.TOKEN_TYPE_NUMERIC_LITERAL:
				case CommandTokenType.TOKEN_TYPE_FLOAT_LITERAL:
				case CommandTokenType.EOF:
				case CommandTokenType.UNIDENTIFIED:
				// Every other token type ends the walk here without visiting its children, and
				// clears ICmd.
				default:
					EnterCommand_stmt(root);
					break;
			}
		}

		#region Command_stmt Processing
		private void EnterCommand_stmt(BaseToken baseToken)
		{
			//Do not clear the Location/Object indexing from the last Macro line,
			//subsequent lines in a Macro file may be relative or empty locations,
			//these last lines need to rely on the indexed state

			//Command uses the location info from the Object/Location of the previous line,
			//Set, Value and Filter use the location info from the Object/Location on the same line.
			ICmd = null;
		}
		#region Non-Grammar localFunctions
		private void WalkCommand(BaseToken root)
		{
			// Only a SetToken whose CommandId is still COMMANDID_INVALID is walked; any other
			// command token is dropped together with its children.
			if (root.CommandId == CommandId.None && root is SetToken)
			{
				EnterSet_statment(root as SetToken);
				// The child is walked between Enter and Exit so the set statement brackets the
				// object and property tokens beneath it.
				this.WalkRoot(root.ChildToken);
				ExitSet_statment(root as SetToken);
			}
		}
		#region Grammar requiered helper functions

		private void ExitSet_statment(SetToken setToken)
		{
		}

		private void EnterSet_statment(SetToken setToken)
		{
			// The result is discarded, and IsAllowedCommand always returns true, so this check
			// never blocks a statement.
			IsAllowedCommand(CommandId.None);
		}

		private bool IsAllowedCommand(CommandId CommandId)
		{
			return true;
		}
		#endregion
		#endregion
		#region VpContext Processing
		private void WalkObject(ObjectToken root)
		{
			// The location must be indexed before the children are walked, because property
			// resolution reads _locationStr and _locationData.
			EnterLocation(root);
			if (root.ChildToken != null)
				this.WalkRoot(root.ChildToken);
		}
		#endregion

		#region Value Context Processing
		private void WalkProperty(ValueToken root)
		{
			// A filter token gets extra Enter and Exit steps around the same key-pair and
			// set-value steps as a plain token.
			if (root.HasFilters && root.IsFilterTypeToken)
			{
				EnterSetfilter_stmt(root);
				foreach (PropertyKeyPair ct in root.PropertyKeys)
					ExitPropertyKeyPair(ct);
				ExitSetvaluefilter_stmt(root);
				ExitSetfilter_stmt(root);
			}
			else
			{
				foreach (PropertyKeyPair ct in root.PropertyKeys)
					ExitPropertyKeyPair(ct);
				ExitSetvaluefilter_stmt(root);
			}

			if (root.ChildToken != null)
				this.WalkRoot(root.ChildToken);
		}

		#region Grammar required helper methods
		#region Set-Statement Processing
		private void EnterSetfilter_stmt(ValueToken valueToken)
		{
		}
		#endregion Set-Statement Processing
		#region PropertyKeyPair Processing
		private void ExitPropertyKeyPair(PropertyKeyPair keyPair)
		{
			// Pairs with a blank name are skipped; pairs whose value cannot be resolved are also
			// left out of the map.
			if (string.IsNullOrWhiteSpace(keyPair.Name) == false)
			{
				string propertyName = keyPair.Name;
				var valData = ValueFromPropertyValueContext(keyPair);
				if (valData != null)
					_propertyNameValue[propertyName] = valData;
			}
		}

		private ValueData ValueFromPropertyValueContext(PropertyKeyPair keyPair)
		{
			NameMap nameMap = null;
			// A pair with no value yields no ValueData, so it never reaches the command.
			if (keyPair.Value == null)
				return null;

			string propertyAlias = keyPair.Name;
			// Start with an alias-only map; it is replaced only when the location resolves.
			nameMap = new NameMap(null, null, propertyAlias);
			Tuple<uint, Type, Type> propertyIdAndTypes = null;

			Type locationIsOfThisType = null;

			//Not a filter
			if (!HaveFilterLocation(_locationStr))
			{
				LocationData locData = null;
				if (_locationData.ContainsKey(_locationStr))
					locData = _locationData[_locationStr];
				
				if (locData != null && locData.HasLocation)
				{
					var locInfo = ModelWalker.GetPropertyTypeAndInstanceOfLocation(
						  processor.AllocatedChannels,
						  processor.AllocatedGroups,
						  processor.CKernel,
						  locData.LocationIdString);

					if (locInfo == null)
						locInfo = ModelWalker.GetPropertyTypeAndInstanceOfLocation(
						  processor.AllocatedChannels,
						  processor.AllocatedGroups,
						  processor.CKernel,
						  locData.LocationIdString);

					// A location that still cannot be resolved after the second lookup yields no
					// value.
					if (locInfo == null)
						return null;
					locationIsOfThisType = locInfo.Item1;
					var propInfo =
						ReflectionHelpers.GetClassInstanceProperties(locInfo.Item2)
						.Where(propertyInfo => ReflectionHelpers.HasDisplayNameOf(propertyInfo, propertyAlias))
						.FirstOrDefault();
					if (propInfo != null)
					{
						nameMap = new NameMap(
							ReflectionHelpers.GetRmrPropertyNameAlias(propInfo),
							propInfo.Name, propertyAlias);
					}
					else
					{
						nameMap = new NameMap(null, null, propertyAlias);
					}

					propertyIdAndTypes = GetPropertyIDAndType(locData.LocationIdString, nameMap);
					
				}
			}

			if (propertyIdAndTypes != null && propertyIdAndTypes.Item2 != null)
			{
				// Both branches build the same ValueData, since the name argument is not used
				// there; the name checks only decide whether a value is returned at all.
				if (!string.IsNullOrWhiteSpace(nameMap.RmrName))
				{
					return GetValueDataForProperty(
						  keyPair,
						  nameMap.RmrName,
						  propertyIdAndTypes.Item1,
						  propertyIdAndTypes.Item2,
						  propertyIdAndTypes.Item3,
						  locationIsOfThisType);
				}
				else if (!string.IsNullOrWhiteSpace(nameMap.Alias))
				{
					return GetValueDataForProperty(
					  keyPair,
					  nameMap.Alias,
					  propertyIdAndTypes.Item1,
					  propertyIdAndTypes.Item2,
					  propertyIdAndTypes.Item3,
					  locationIsOfThisType);
				}
			}
			return null;
		}

		/// <summary>
		/// Only the id and the raw value are kept; the name and type arguments are accepted but not
		/// used.
		/// </summary>
		private ValueData GetValueDataForProperty(PropertyKeyPair keyPair, string propertyName, uint propertyId, Type propertyStorageType, Type propertyModelType, Type parentType)
		{
			var valueData = new ValueData();
			valueData.PropertyId = propertyId;
			valueData.Value = keyPair.Value;
			return valueData;

		}

		private Tuple<uint, Type, Type> GetPropertyIDAndType(string locationIdString, NameMap nameMap)
		{
			Tuple<PropertyInfo, Object> propInfo = null;
			propInfo = ModelWalker.GetInstanceOfPropertyAtLocation(processor, locationIdString, nameMap.Alias);

			if (propInfo != null)
				return ProcessLocationInfo(locationIdString, propInfo, nameMap);
			return null;
		}
		private Tuple<uint, Type, Type> ProcessLocationInfo(string locationIdString, Tuple<PropertyInfo, Object> propInfo, NameMap nameMap)
		{
			uint propertyID = 0;
			var propertyInfo = propInfo.Item1;
			if (propertyInfo != null)
			{
				propertyID = ModelWalker.GetObjectPropertyID(processor, locationIdString, propertyInfo.Name, nameMap.Alias);
				// Ids below 1 are treated as unresolved, so the property is dropped.
				if (propertyID < 1)
					return null;

				// GetType() returns the runtime type of the display-type object rather than the
				// property's own type; a property without a display type falls back to its own type.
				var propertyType = ReflectionHelpers.GetDisplayType(propertyInfo)?.GetType();
				if (propertyType == null)
					propertyType = propertyInfo.PropertyType;
				return new Tuple<uint, Type, Type>(propertyID, propertyType, propertyInfo.PropertyType);
			}
			return null;
		}

		/// <summary>
		/// The parameter hides the field of the same name; callers pass the current location
		/// string.
		/// </summary>
		private bool HaveFilterLocation(string _locationStr)
		{
			Type locationIsOfThisType = null;
			var locInfo = ModelWalker.GetPropertyTypeAndInstanceOfLocation(
								  processor.AllocatedChannels,
								  processor.AllocatedGroups,
								  processor.CKernel,
								  _locationStr);
			// An unresolvable location string is not a filter location.
			if (locInfo == null)
				return false;
			locationIsOfThisType = locInfo.Item1;
			return (locationIsOfThisType == typeof(CFilter));
		}

		private void ExitSetvaluefilter_stmt(BaseToken baseToken)
		{
			// A command is built only when the token carries property keys; otherwise ICmd keeps
			// its earlier value.
			if (baseToken != null && baseToken.PropertyKeys.Count > 0)
			{
				CSetValueCmd setValueCmd = new CSetValueCmd();

				// With no indexed location, the command is still published, but without a
				// LocationID or group.
				if (_locationData.ContainsKey(_locationStr) &&
						_locationData[_locationStr].HasLocation)
				{
					var locData = _locationData[_locationStr];

					if (LocationContainsGroup(locData))
					{
						if (locData.GroupData != null)
							setValueCmd.GroupName = locData.GroupData.GroupName;
					}
					setValueCmd.LocationID = locData.LocationId;
				}
				// The command holds a single property, so the last non-null entry in enumeration
				// order wins; the map is cleared once the command is built, so only this line's
				// entries take part in this.
				foreach (var kvp in _propertyNameValue)
				{
					if (kvp.Value.Value != null)
					{
						setValueCmd.PropertyID = kvp.Value.PropertyId;
						setValueCmd.ObjectData = kvp.Value.Value;
					}
				}
				_propertyNameValue.Clear();
				ICmd = setValueCmd;
			}
		}

		private bool LocationContainsGroup(LocationData locData)
		{
			if (locData != null && locData.GroupData != null)
			{
				return true;
			}
			return false;
		}

		private void ExitSetfilter_stmt(ValueToken valueToken)
		{
		}
		#endregion
		#endregion Grammar required helper methods
		#endregion VpContext/VpString Processing
		#region Grammar requiered helper Methods for Property Acquisition
		void EnterLocation(ObjectToken objectToken)
		{
			LocationData locData = null;
			if (IsErrorNode(objectToken) == false)
			{
				string nodeStr = objectToken.CommandString;
				
				var locStr = new StringBuilder();
				locStr.Append(objectToken.CommandString);
				_locationStr = locStr.ToString();

				// The location string is the object token's command text taken unchanged.
				locData = ModelWalker.GetLocationData(_locationStr, processor);
				if (locData != null
					&& locData.HasLocation)
				{
					if (!_locationData.ContainsKey(_locationStr))
						_locationData.Add(_locationStr, locData);
				}
				else
				{
					// An unresolved non-blank location clears the current location, while a blank
					// one keeps the previous line's location for relative lines.
					if (!string.IsNullOrWhiteSpace(objectToken.CommandString))
					{
						_locationStr = string.Empty;
					}
				}
			}
		}
		#endregion
		#region Utilities and other helper methods
		private bool IsErrorNode(object nodeToTest)
		{
			if (nodeToTest == null)
				return true;
			return false;
		}
		#endregion
		#endregion
		#endregion
	}
}
