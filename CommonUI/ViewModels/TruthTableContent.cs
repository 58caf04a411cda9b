/*
 * A fixed cell in the truth table that pairs one input controller with one output header. Its
 * state is always UNDEF and it is never selected. The group flags combine both sides: IsTrueGroup
 * needs both sides grouped, while IsPartialGroup needs either.
 */
using CommonUI.Interfaces;
using DmsProtocol_V1;
using System.Linq;

namespace CommonUI.ViewModels
{
    public class TruthTableContent : IContent
    {
        public TruthTableContent(uint iD, IHeader header, ICameraController controller)
        {
            ModelID = iD;
            Header = header;
            Controller = controller;
        }

        public uint ModelID { get; }
        public IHeader Header { get; }
        public ICameraController Controller { get; }

        public bool IsInputAGroup => Controller.IsAGroup;

        public object Content => this;

        public bool IsOutputAGroup => Header.IsAGroup;

        public bool IsTrueGroup => IsInputAGroup && IsOutputAGroup;

        public ETruthConfigState TruthConfigState => ETruthConfigState.UNDEF;

        public bool IsSelected => false;

        public bool IsPartialGroup => IsInputAGroup || IsOutputAGroup;

        public bool IsIntersecting(IContent content)
        {
            // Another cell intersects this one when its input is this controller or one of this
            // controller's child beam rows and the headers overlap, so a group row covers the
            // cells of its members.
            return (content.Controller.RoomLocationID.Equals(Controller.RoomLocationID)
                || Controller.SpecificControllers.Any(x => x.RoomLocationID == content.Controller.RoomLocationID))
                && Header.IsIntersecting(content.Header.LocationID);
        }
    }
}
