/*
 * Places canvas nodes into four fixed columns by flow type, stacking each column downward from a
 * start point, and saves each new position through ConfigModel. PlaceChannels sorts the nodes by
 * data type, groups them by flow type, picks a column for each group, and hands each node to that
 * column's Put, which moves the node and advances the column's next Y by the node's height.
 */
using CommonUI.Helpers;
using CommonUI.Models;
using CommonUI.ViewModels;
using DmsProtocol_V1;
using static DmsProtocol_V1.Constants;
using System.Collections.Generic;
using System.Linq;
using System.Windows;

namespace CommonUI.BussinessLogic
{
    internal class LayoutManager : SimpleViewModelBase
    {
        private CanvasVM _canvasVM;
        public LayoutManager(CanvasVM canvasVM)
        {
            _canvasVM = canvasVM;
        }
        private EFVObjectType GetNodeFlowType(FVNodeBaseVM node)
        {
            // A lazy group with no members is reported as EmptyGroup, so it goes to column 0 like
            // gating groups.
            if (node is FVLazyGroupVM group)
            {
                return !group.Members.Any() ? EFVObjectType.EmptyGroup : group.FVObjectType;
            }
            return node.FVObjectType;
        }

        public void PlaceChannels(IEnumerable<FVNodeBaseVM> objects, Point startPoint)
        {
            var layout = new Layout(startPoint);

            // GroupBy keeps the order of the sorted input inside each group, so nodes within a
            // column are stacked by data type.
            foreach (var group in objects.OrderBy(o => o.Model.DataType).GroupBy(o => GetNodeFlowType(o)))
            {
                var columnchan = -1;
                switch (group.Key)
                {
                    case EFVObjectType.GatingGroup:
                    case EFVObjectType.EmptyGroup:
                        columnchan = 0;
                        break;
                    case EFVObjectType.MixerBlock:
                    case EFVObjectType.VirtualReference:
                        columnchan = 2;
                        break;
                    default:
                        // The checks run in this order, so a type that matches more than one test
                        // goes to the first matching column; a type that matches none leaves
                        // columnchan at -1 and its nodes are not moved.
                        if (group.Key.IsMatchedInputType()) columnchan = 1;
                        else if (group.Key.IsMatchedInOutType()) columnchan = 2;
                        else if (group.Key.IsMatchedOutputType()) columnchan = 3;
                        break;
                }
                if (columnchan != -1)
                {
                    foreach (var channel in group)
                    {
                        layout.Columns[columnchan].Put(channel);
                    }
                }
            }
        }

        public class Layout
        {
            public List<Column> Columns;

            public Layout()
            {
                Columns = new List<Column>
                {
                    new Column(){X=30,Y=0},
                    new Column(){X=440,Y=60},
                    new Column(){X=880,Y=0},
                    new Column(){X=1320,Y=60}
                };
            }

            /// <summary>
            /// With start (100, 200) the columns begin at (150, 200), (540, 260), (980, 200) and
            /// (1420, 260).
            /// </summary>
            public Layout(Point start)
            {
                Columns = new List<Column>
                {
                    new Column(){X=50+start.X,Y=start.Y},
                    new Column(){X=start.X+440,Y=start.Y+60},
                    new Column(){X=start.X+880,Y=start.Y},
                    new Column(){X=start.X+1320,Y=start.Y+60}
                };
            }
        }

        public class Column
        {
            public double X;
            public double Y;
            public FVNodeBaseVM Channel;

            internal void Put(FVNodeBaseVM channel)
            {
                // Channel must be set before NextY runs, because NextY reads this node's height to
                // advance the column.
                Channel = channel;
                channel.Model.Skeleton.MoveBodyBound(NextX(), NextY());
                channel.UpdateConnectorPoint();
                // The moved body's position is converted to decimal and stored for the node's room
                // location.
                var dimentions = new CFVDimension[] { new CFVDimension { X = (decimal)channel.Model.Skeleton.BodyBound.X, Y = (decimal)channel.Model.Skeleton.BodyBound.Y } };
                ConfigModel.UpdateObjectFVDimensionByRoomLocation(channel.Model.RoomLocationID, dimentions, BusinessModels.BusinessManager.Manager);
            }

            private double NextX()
            {
                return this.X;
            }

            private double NextY()
            {
                // Gives back the current Y and then moves it down by the node's height: with Y at
                // 200 and a height of 80, this node is placed at 200 and the next one at 280.
                var y = this.Y;
                this.Y += Channel.Bound.Height;
                return y;
            }
        }
    }
}
