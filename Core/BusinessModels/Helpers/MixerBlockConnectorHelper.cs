/*
 * Builds a float valve connector for one side of a mixer block, linked to the given room and
 * stacked so it sits 20 units past the largest Y already used on that side, or at Y 20 when that
 * side is empty.
 */
using DmsProtocol_V1;
using System.Linq;

namespace BusinessModels.Helpers
{
    public static class MixerBlockConnectorHelper
    {
        /// <summary>
		/// This function creates a Float Valve mixer block connector from a mixer block
		/// </summary>
		public static CMixerBlockConnector CreateMxbConnector(CMixerBlock mxb, CLocationID connectedRoomId, bool isLeft)
        {

            // If one is already there - then staircase down other ones

            decimal yPosition = 20;
            // Only the chosen side's connectors affect placement; for example, left connectors at
            // Y 20 and 40 give a new Y of 60, whatever the right side holds.
            if(isLeft)
            {
                if (mxb.LeftMixerBlockConnector.Any())
                    yPosition = mxb.LeftMixerBlockConnector.OrderBy(p => p.FVDimension.Y).Select(x => x.FVDimension.Y).ToList().Last() + 20;
            }
            else
            {
                if (mxb.RightMixerBlockConnector.Any())
                    yPosition = mxb.RightMixerBlockConnector.OrderBy(p => p.FVDimension.Y).Select(x => x.FVDimension.Y).ToList().Last() + 20;
            }

            CMixerBlockConnector mixerBlockConnector = new()
            {
                ObjectIndex = KernelManager.GetNextIndexForMxbConnector(mxb),
                ConnectedRoomLocationID = new CLocationID(connectedRoomId),
                FVDimension = new CFVDimension { X = 0, Y = yPosition }
            };

            // Ties the connector to the mixer block's own room node, separately from the connected
            // room set above.
            mixerBlockConnector.SetRoomLocationNodes(mxb.RoomLocationID.IDNode, true);

            return mixerBlockConnector;
            
        }
    }
}
