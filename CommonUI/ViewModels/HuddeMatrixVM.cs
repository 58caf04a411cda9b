/*
 * A MatrixVM whose only change is its natural sort comparer: each read of NaturalMatrixComparer
 * builds a new NaturalHuddleMatrixComparer from the current ChannelSortOrder.
 */
using CommonUI.Models;

namespace CommonUI.ViewModels
{
    public class HuddeMatrixVM : MatrixVM
    {
        public HuddeMatrixVM(ConfigModel activeConfigModel) : base(activeConfigModel)
        {
        }

        public HuddeMatrixVM(ConfigModel activeConfigModel, MixerBlockModel mixerBlockModel) : base(activeConfigModel, mixerBlockModel)
        {
        }

        internal override NaturalMatrixComparer NaturalMatrixComparer => new NaturalHuddleMatrixComparer(ChannelSortOrder);
    }
}
