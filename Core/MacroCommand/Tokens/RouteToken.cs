/*
 * Drives the route command by forwarding every word to a single RouteIdToken child and combining
 * that child's location suggestions with option suggestions. Once both source and target have a
 * location under the ROUTE base command, each parsed pair is classified as a crosspoint type, an
 * attenuation number or another property, and the kinds still missing are offered together in one
 * multi-select list. Under the delete-route base command, resolving both locations only marks the
 * macro as valid. The chosen crosspoint type and attenuation are written into
 * Processor.MacroInfo.RouteInfo.
 */
using Common;
using DmsProtocol_V1;
using MacroCommand.CommandComponents;
using MacroCommand.Interfaces;
using System.Collections.Generic;
using System.Linq;

namespace MacroCommand.Tokens
{
	/// <summary>
	/// Command token for route command.
	/// Builds upon route ID token to create router and appropriate remove attributes.
	/// </summary>
	public class RouteToken : BaseToken
	{
		public RouteToken() { }
		internal RouteToken(string cmd, BaseToken parentToken, Processor processor) : base(cmd, parentToken, processor)
		{
			TokenMode = CommandTokenType.WORD;
			CommandId = CommandId.ROUTE;
			// Construction alone sets this command type in the shared macro info, including the
			// temporary instances that are built only for suggestions.
			Processor.MacroInfo.CommandTokenType = CommandTokenType.CmdToken_Cmd_CMatrixSetCrosspointCmd;
		}

		/// <summary>
		/// Reads the child as a RouteIdToken; the result is null while there is no such child.
		/// </summary>
		internal RouteIdToken RouteId => this.ChildToken as RouteIdToken;

		internal override IEnumerable<ICmdViewModel> GetSuggestions()
		{
			return Get_RouteSuggestions();
		}
		internal override bool ParseToken(string cmd)
		{
			if (ChildToken == null)
			{
				// The child is created with empty text. Every word, including the first, then goes
				// to its ParseToken, whose result is ignored.
				ChildToken = new RouteIdToken("", this, Processor);
			}
			ChildToken.ParseToken(cmd); 
			return true;
		}

		/// <summary>
		/// A name counts as a crosspoint type when EnumDescription.ValueOf accepts it without
		/// throwing; null or any exception gives false.
		/// </summary>
		private bool IsCrossRouteType(string value)
		{
			if (value != null)
			{
				try
				{
					EnumDescription.ValueOf<Common.CrosspointType>(value);
					return true;
				}
				catch { }
			}

			return false;
		}

		private IEnumerable<ICmdViewModel> Get_RouteSuggestions()
		{
			IList<ICmdViewModel> max = new List<ICmdViewModel>();
			bool hasRouteOption = false;
			bool hasAttenuationProperty = false;
			bool hasOtherProperty = false;

			if (ChildToken != null)
			{
				max = AddSuggestion(max, ChildToken.GetSuggestions());

				// The location data is copied after the child's GetSuggestions call, because that
				// call is what resolves it.
				this.SourceLocationData = RouteId.SourceLocationData;
				this.TargetLocationData = RouteId.TargetLocationData;

				if (SourceLocationData.HasLocation &&
					TargetLocationData.HasLocation && BaseCommand == CommandId.ROUTE)
				{
					var propertyKeyPairs = RouteId.PropertyKeys;

					if (propertyKeyPairs != null && propertyKeyPairs.Count > 0)
					{
						IEnumerable<ICmdViewModel> crosspointRouteSuggestions = null;
						// Every crosspoint-type pair adds a suggestion, and only the first numeric
						// pair is used as the attenuation. A later numeric pair falls to the
						// other-property branch if no other pair has been used yet, and only the
						// first such pair is used.
						for (int i = 0; i < propertyKeyPairs.Count; i++)
						{
							PropertyKeyPair pair = propertyKeyPairs[i];
							if (IsCrossRouteType(pair.SymbolName) == true)
							{
								crosspointRouteSuggestions = GenerateCrosspointType(this.GetCrossPointType(pair.SymbolName));
								Processor.MacroInfo.RouteInfo.ECrosspointType = GetECrosspointType(GetCrossPointType(pair.SymbolName));
								max = AddSuggestion(max, crosspointRouteSuggestions);
								hasRouteOption = true;
							}
							else if (pair.ContainsNumeric == true && hasAttenuationProperty == false)
							{
								// Will appear only once.
								ICmdViewModel valueComponent = null;

								if (pair.IsFloatValue == true || pair.IsIntValue == true)
								{
									valueComponent = this.GenValueLeaf<decimal>(pair.Value, typeof(CCrosspoint), "Attenuation");

									// Extra filling the values for checking in validation now
									decimal tmpDecimal;
									// The attenuation is copied into RouteInfo for float and
									// integer text.
									if (decimal.TryParse(pair.Value, System.Globalization.NumberStyles.Float, System.Globalization.CultureInfo.InvariantCulture, out tmpDecimal))
									{
										// For example, a pair value of "-3.5" stores an
										// attenuation of -3.5.
										Processor.MacroInfo.RouteInfo.Attenuation = tmpDecimal;
									}
								}
								else
								{
									valueComponent = GenerateAntenuationValues("");
								}
								max = AddSuggestion(max, valueComponent);
								hasAttenuationProperty = true;
							}
							else if (hasOtherProperty == false)
							{
								// use only the first symbol in set
								max = AddSuggestion(max, Get_PropertyKepPairSuggestions(pair));
								hasOtherProperty = true;
							}
						}
						// Leftover Property
						CmdMultiSelectData msd = new CmdMultiSelectData();

						if (hasRouteOption == false)
						{
							// Takes the possibilities of the first generated crosspoint-type
							// component, and only when that component is a multi-select.
							CmdMultiSelectData tmp = GenerateCrosspointType().FirstOrDefault() as CmdMultiSelectData;
							if (tmp != null)
								msd.AddPossibilities(tmp.PossibleValues);
						}

						if (hasAttenuationProperty == false)
							msd.AddPossibilities(this.GenValueLeaf<decimal>("", typeof(CCrosspoint), "Attenuation") as AbstractCmdComponent);

						if (hasOtherProperty == false)
							msd.AddPossibilities(new PropertyLeaf("Mute"));

						max = AddSuggestion(max, msd);
					}
					else
					{
						// With no pairs yet, all three flags are still false, so all three kinds
						// are offered.
						CmdMultiSelectData msd = new CmdMultiSelectData();
						if (hasRouteOption == false)
						{
							CmdMultiSelectData tmp = GenerateCrosspointType().FirstOrDefault() as CmdMultiSelectData;
							msd.AddPossibilities(tmp.PossibleValues);
						}
						if (hasAttenuationProperty == false)
							msd.AddPossibilities(this.GenValueLeaf<decimal>("", typeof(CCrosspoint), "Attenuation") as AbstractCmdComponent);
						if (hasOtherProperty == false)
							msd.AddPossibilities(new PropertyLeaf("Mute"));

						max = AddSuggestion(max, msd);
					}
				}
				else if (SourceLocationData.HasLocation && TargetLocationData.HasLocation && BaseCommand == CommandId.DELETE_ROUTE)
				{
					// A delete needs only a source and a target, so resolving both marks the
					// command as valid.
					Processor.MacroInfo.ValidCommand = true;
				}
			}
			else
			{
				// Before any word is parsed, a temporary RouteIdToken supplies the first
				// suggestions.
				max = AddSuggestion(max, new RouteIdToken("", this, Processor).GetSuggestions());
			}

			return max;
		}

		/// <summary>
		/// MUTE, LINK and ENHANCED pass through unchanged, and every other value maps to NONE.
		/// </summary>
		private Common.CrosspointType GetECrosspointType(Common.CrosspointType crossPointType)
		{
			switch (crossPointType)
			{
				case Common.CrosspointType.MUTE:
					return Common.CrosspointType.MUTE;
				case Common.CrosspointType.LINK:
					return Common.CrosspointType.LINK;
				case Common.CrosspointType.ENHANCED:
					return Common.CrosspointType.ENHANCED;
				default:
					return Common.CrosspointType.NONE;
			}
		}

		internal ICmdViewModel GenerateAntenuationValues(string initialValue = "")
		{
			return this.GenValueLeaf<decimal>(initialValue, typeof(CCrosspoint), "Attenuation");
		}
	}
}
