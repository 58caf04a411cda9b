/*
 * Sizes and places group nodes, whose height depends on whether the group is expanded and on the
 * state of its members. Build reads the group model from param[1] and passes its type and the
 * model to GenerateSize. It then lays the result out with the inherited CalculateBound.
 */
using CommonUI.Controls;
using CommonUI.Models;
using CommonUI.ViewModels;
using System.Linq;
using System.Windows;

namespace CommonUI.Helpers
{
    /// <summary>
    /// Provides methods for building group bounds.
    /// </summary>
    public class GroupBoundBuilder : DefaultBoundBuilder
    {


        /// <summary>
        /// Builds the group object bound.
        /// </summary>
        /// <param name="param">Containes the object type and the object's owner parameters.</param>
        /// <returns>The group object bound.</returns>
        public override ObjectBound Build(params object[] param)
        {
            ObjectBound objbound = new ObjectBound();
            // The type comes from the group model, not from param[0]. With fewer than two elements
            // the type is None and no owner is used. param[1] must be an FVGroupModel, or the
            // casts throw.
            EFVObjectType eDataType = param.Length >= 2 ? ((FVGroupModel)param[1]).FVObjectType : EFVObjectType.None;
            objbound.ObjectSize = param.Length >= 2 ? this.GenerateSize(eDataType, (FVGroupModel)param[1]) : this.GenerateSize(eDataType);
            var originalBodyPoint = new Point();
            if (param.Length >= 2)
            {
                // A group with a Skeleton keeps its existing location. Only then is a line-input
                // group's left content cleared, so a group without a Skeleton keeps its generated
                // left content size.
                if (((FVGroupModel)param[1]).Skeleton != null)
                {
                    originalBodyPoint = ((FVGroupModel)param[1]).Skeleton.BodyBound.Location;
                    if (((FVGroupModel)param[1]).IsLineInputGroup())
                    {
                        objbound.ObjectSize.LeftContentSize = new Size();
                    }
                }

            }

            this.CalculateBound(objbound, originalBodyPoint);
            return objbound;
        }

        /// <summary>
        /// Generates the object size.
        /// </summary>
        /// <param name="eDataType">The object type.</param>
        /// <param name="owner">The objects's owner.</param>
        /// <returns>The object size.</returns>
        protected override ObjectSize GenerateSize(EFVObjectType eDataType, FVNodeBase owner = null)
        {

            ObjectSize size;
            // A missing or collapsed group uses the default size with its right content cleared.
            if (owner == null || !((FVGroupModel)owner).IsExpanded)
            {
                size = base.GenerateSize(eDataType, owner);
                size.RightContentSize = new Size();
            }
            else
            {
                // An expanded empty group falls back to the default Group size with no owner, and
                // its right content is not cleared.
                if (((FVGroupModel)owner).MemberCount == 0)
                    return base.GenerateSize(EFVObjectType.Group, null);

                size = new ObjectSize(eDataType);
                var hightAddValue = 0.0;

                if (size.HasInputConnector)
                    size.LeftConnectorSize = new Size(+14, 30);
                if (size.HasOutputConnector)
                    size.RightConnectorSize = new Size(+14, 30);

                if (size.HasLeftContent)
                {
                    Size leftContentSize = new Size();
                    // The left content size stays zero. The members' left state only adds body
                    // height: 30 per expanded member, 8 per other.
                    if (size.SupportGatingGroup || size.SupportMicReference)
                    {
                        foreach (var member in ((FVGroupModel)owner).Members.ToList())
                        {
                            if (member.IsLeftContentExpanded)
                                hightAddValue += 30;
                            else
                                hightAddValue += 8;
                        }
                    }
                    
                    size.LeftContentSize = leftContentSize;
                }
                if (size.HasRightContent)
                {
                    size.RightContentSize = new Size();
                    // ToList iterates over a snapshot of Members. Each member adds 40 when its
                    // right content is expanded, 8 otherwise.
                    foreach (var member in ((FVGroupModel)owner).Members.ToList())
                    {
                        if (member.IsRightContentExpanded)
                            hightAddValue += +40;
                        else
                            hightAddValue += 8;
                    }
                }

                // The extra body height is 30, plus 30 per member, plus the member additions.
                // Example: two members with right content only, one of them expanded, give 30 + 60
                // + 48 = 138, which is passed to Increase with the 200x30 base.
                var bodyadd = new Size(0, 30 + ((FVGroupModel)owner).MemberCount * 30 + hightAddValue);
                size.BodySize = new Size(200, 30);
                size.BodySize = size.BodySize.Increase(bodyadd);

            }

            return size;
        }

    }
}
