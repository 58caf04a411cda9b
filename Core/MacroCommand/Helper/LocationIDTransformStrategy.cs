/*
 * Declares a strategy for converting between location strings and CLocationID values, given the
 * allocated channels, with one concrete implementation. Its LocationIDToString looks only at the
 * first two ID nodes and returns an empty string when they are a config-root node followed by a
 * source-channel node; otherwise it returns null. Its StringToLocationID returns null.
 */
using System;
using System.Text;
using System.Collections.Generic;

using DmsProtocol_V1;
using static DmsProtocol_V1.Constants;
using Common;

namespace MacroCommand.Helper
{
	internal abstract class LocationIDTransformStrategy
	{
		internal abstract CLocationID StringToLocationID(List<IChannel> allocatedChannels, string locationString);
		internal abstract string LocationIDToString(List<IChannel> allocatedChannels, CLocationID location);
	}

	internal class TelvevanLocationIDTransform : LocationIDTransformStrategy
	{
		internal override string LocationIDToString(List<IChannel> allocatedChannels, CLocationID location)
		{
			StringBuilder locationSB = new StringBuilder();
			List<Tuple<Type, object>> parentObjects = new List<Tuple<Type, object>>();
			EDataType ParentLocationID = EDataType.eConfigRoot;
			EDataType ChildLocationID = EDataType.eSourceChannel;

			for (int ctAIDNode = 0; ctAIDNode < location.IDNode.Length; ctAIDNode++)
			{
				switch (ctAIDNode)
				{
					case 0:
						ParentLocationID = (EDataType)location.IDNode[0].Type;
						var objectIdNum = location.IDNode[0].ObjectID;
						break;
					case 1:
						ChildLocationID = (EDataType)location.IDNode[ctAIDNode].Type;
						objectIdNum = location.IDNode[ctAIDNode].ObjectID;
						// For example, nodes [eConfigRoot, eSourceChannel] return an empty string
						// at the second node, and any further nodes are not read.
						if (ParentLocationID == EDataType.eConfigRoot && ChildLocationID == EDataType.eSourceChannel)
							return string.Empty;
						break;
				}
			}
			// Reached when the location has fewer than two nodes or its first two nodes form any
			// other type pair.
			return null;
		}
		internal override CLocationID StringToLocationID(List<IChannel> allocatedChannels, String locationString)
		{
			return null;
		}
	}
}
