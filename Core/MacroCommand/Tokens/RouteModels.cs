/*
 * Parses the route arguments. RouteIdToken takes the first word as the source id and the second as
 * the destination id. Each later word either fills a pending value or is added to the inherited
 * PropertyKeys list as a PropertyKeyPair, with numeric words becoming attenuation pairs.
 * PropertyKeyPair keeps a name and a value and classifies the value text as int or float on every
 * assignment, while IdPairs holds a name and a flag. GetSuggestions resolves the source and
 * destination names through ModelWalker and writes their location ids and instances into the
 * shared Processor.MacroInfo, where RouteToken reads them next.
 */
using System.Collections.Generic;
using Common;
using DmsProtocol_V1;
using MacroCommand.CommandComponents;
using MacroCommand.Helper;
using MacroCommand.Interfaces;
using MacroCommand.Tokens;

namespace MacroCommand.Tokens
{
	class PropertyKeyPair
	{
		private string name;
		private string value;
		/// <summary>
		/// Filled by InitValidation from the value text.
		/// </summary>
		int intValue = default;
		float floatValue = default;
		bool isInt = false;
		bool isFloat = false;

		public PropertyKeyPair(string name, string value)
		{
			this.name = name;
			this.value = value;
			InitValidation();
		}

		public string SymbolName
		{
			get
			{
				return name;
			}
		}

		public int IntValue
		{
			get
			{
				return intValue;
			}
		}

		public float FloatValue
		{
			get
			{
				return floatValue;
			}
		}

		public bool IsIntValue
		{
			get
			{
				return this.isInt;
			}
		}

		public bool IsFloatValue
		{
			get
			{
				return this.isFloat;
			}
		}

		public bool ContainsNumeric
		{
			get
			{
				return IsIntValue || IsFloatValue;
			}
		}

		/// <summary>
		/// A value that parsed as neither int nor float, including a null value, counts as an enum
		/// node.
		/// </summary>
		public bool IsEnumNode
		{
			get
			{
				return !ContainsNumeric;
			}
		}

		public object EnumObject
		{
			get
			{
				return value;
			}
		}

		internal string Name
		{
			get
			{
				return this.name;
			}
		}

		internal string Value
		{
			get
			{
				return this.value;
			}
			set
			{
				this.value = value;
				InitValidation();
			}
		}

		/// <summary>
		/// Keeps only the text before the first comma. When that text contains a dot it is parsed
		/// as a float in the invariant culture, otherwise as an int in the current culture. For
		/// example, "2.5,x" is stored as "2.5" with IsFloatValue true, and "7" gives IntValue 7. A
		/// null value is left as it is.
		/// </summary>
		private void InitValidation()
		{
			if (value == null)
			{
				return;
			}

			var tmpValue = value.Split(",".ToCharArray())[0];
			if (!string.IsNullOrWhiteSpace(tmpValue))
			{
				if (tmpValue.Contains("."))
				{
					// possible float
					if (float.TryParse(tmpValue, System.Globalization.NumberStyles.Float, System.Globalization.CultureInfo.InvariantCulture, out floatValue))
					{
						isFloat = true;
					}
					value = tmpValue;
				}
				else
				{
					// possible int
					if (int.TryParse(tmpValue, out intValue))
					{
						isInt = true;
						value = tmpValue;
					}
				}

			}
			// Whatever the parse result, the stored value is reduced to its first comma-separated
			// part; a blank part is stored unchanged.
			value = tmpValue;

		}
	}

	/// <summary>
	/// Turns the words after route into a source id, a destination id and property pairs, and
	/// suggests locations for them.
	/// </summary>
	class RouteIdToken : BaseToken
	{
		private IdPairs sourceId;
		private IdPairs destinationId;

		internal bool IsSourceSet
		{
			get
			{
				return sourceId != null && sourceId.IsSet == true;
			}
		}

		internal bool IsDestinationSet
		{
			get
			{
				return destinationId != null && destinationId.IsSet == true;
			}
		}

		internal IdPairs SourceId
		{
			get
			{
				return sourceId;
			}
		}

		internal IdPairs DestinationId
		{
			get
			{
				return destinationId;
			}
		}

		/// <summary>
		/// Each read builds a new ObjectToken from the id name, which dereferences sourceId, so the
		/// source must already be parsed; TargetLocation needs the destination in the same way.
		/// </summary>
		internal ObjectToken SourceLocation
		{
			get { return new ObjectToken(sourceId.Name, this, Processor); }
		}

		internal ObjectToken TargetLocation
		{
			get { return new ObjectToken(destinationId.Name, this, Processor); }
		}

		/// <summary>
		/// Pairs each id name with itself as the value; both ids must be parsed before this is
		/// read.
		/// </summary>
		internal List<PropertyKeyPair> Source_TargetPair
		{
			get { return new List<PropertyKeyPair>() { new PropertyKeyPair(sourceId.Name, sourceId.Name), new PropertyKeyPair(destinationId.Name, destinationId.Name) }; }
		}


		internal RouteIdToken(string cmd, BaseToken parentToken, Processor processor) : base(cmd, parentToken, processor)
		{
			TokenMode = CommandTokenType.WORD;
			CommandId = parentToken.CommandId;
		}

		internal override bool ParseToken(string cmd)
		{
			// Words fill the source first and then the destination. IdPairs are created already
			// marked as set, so each slot takes exactly one word.
			if (IsSourceSet == false)
			{
				sourceId = new IdPairs(true, cmd);
			}
			else if (IsDestinationSet == false)
			{
				destinationId = new IdPairs(true, cmd);
			}
			else if (PropertyKeys.Count > 0 && PropertyKeys[PropertyKeys.Count - 1].Value == null)
			{
				Common.CrosspointType crossPointType;
				if (System.Enum.TryParse(PropertyKeys[PropertyKeys.Count - 1].Name, false, out crossPointType))
				{
					// set the attenuation
					PropertyKeyPair attenuationPair = null;
					int tmpInt = default; 
					float tmpfloat = default;
					// For example, "-6" parses as an int and "1.5" as an invariant float, so each
					// gives an Attenuation pair; "abc" gives a pair named abc that waits for a
					// value.
					if (int.TryParse(cmd, out tmpInt) || float.TryParse(cmd, System.Globalization.NumberStyles.Float, System.Globalization.CultureInfo.InvariantCulture, out tmpfloat))
					{
						// attenuation value
						attenuationPair = new PropertyKeyPair("Attenuation", cmd);
					}
					else
					{
						// invalid value
						attenuationPair = new PropertyKeyPair(cmd, null);
					}

					PropertyKeys.Add(attenuationPair);
				}
				else
				{
					// set the route property value
					PropertyKeys[PropertyKeys.Count - 1].Value = cmd;
				}
			}
			else
			{
				int tmpInt = default;
				float tmpfloat = default;
				// With no pending pair, a numeric word adds an Attenuation pair that already has
				// its value, and any other word adds a named pair that the next word may fill.
				if (int.TryParse(cmd, out tmpInt) || float.TryParse(cmd, System.Globalization.NumberStyles.Float, System.Globalization.CultureInfo.InvariantCulture, out tmpfloat))
				{
					// attenuation value
					PropertyKeyPair attenuationPair = new PropertyKeyPair("Attenuation", cmd);
					PropertyKeys.Add(attenuationPair);
				}
				else
				{
					// invalid value
					PropertyKeyPair attenuationPair = new PropertyKeyPair(cmd, null);
					PropertyKeys.Add(attenuationPair);
				}
			}

			return true;
		}

		/// <summary>
		/// Adds the set nouns, then the source location list, selecting the source when ModelWalker
		/// finds its symbol. The target list is offered only once SourceLocationData has a
		/// location. Each location that is found is copied into Processor.MacroInfo for the later
		/// tokens.
		/// </summary>
		internal override IEnumerable<ICmdViewModel> GetSuggestions()
		{
			IList<ICmdViewModel> max = new List<ICmdViewModel>();

			CmdMultiSelectData setNouns = GenerateSetNouns() as CmdMultiSelectData;
			max = AddSuggestion(max, setNouns);
			var sourceLocationNoun = GenerateLocationInComponentOrder(ChannelInput.Source);
			string src = string.Empty;
			if (IsSourceSet)
			{
				src = sourceId.Name;
				if (ModelWalker.FindSymbol(src, base.Processor))
				{
					sourceLocationNoun.SetSelected(src);

					SourceLocationData = ModelWalker.GetLocationData(src, Processor);
					Processor.MacroInfo.InputChannelCLocationID = SourceLocationData.LocationId;
					Processor.MacroInfo.InputParrentObj = SourceLocationData.LocationInstance;
				}
			}
			max = AddSuggestion(max, sourceLocationNoun);

			// some items have no possibilities.
			ICmdViewModel targetLocationNoun = null;
			if (SourceLocationData.HasLocation)
			{
				targetLocationNoun = GenerateLocationInComponentOrder(ChannelInput.Target);
				if (IsDestinationSet)
				{
					string tar = destinationId.Name;
					if (ModelWalker.FindSymbol(tar, base.Processor))
					{
						targetLocationNoun.SetSelected(tar);

						TargetLocationData = ModelWalker.GetLocationData(tar, Processor);
						Processor.MacroInfo.OutputChannelCLocationID = TargetLocationData.LocationId;
						Processor.MacroInfo.OutputParrentObj = TargetLocationData.LocationInstance;
					}
				}
				max = AddSuggestion(max, targetLocationNoun);
			}
			return max;
		}
	}


	/// <summary>
	/// Holds one parsed id word and its set flag; both RouteIdToken and SetRelativeToken create it
	/// with the flag true.
	/// </summary>
	class IdPairs
	{
		private bool isSet;
		private string name;

		public IdPairs(bool isSet, string name)
		{
			this.isSet = isSet;
			this.name = name;
		}

		public bool IsSet
		{
			get
			{
				return isSet;
			}

			set
			{
				isSet = value;
			}
		}

		public string Name
		{
			get
			{
				return name;
			}

			set
			{
				name = value;
			}
		}
	}

}
