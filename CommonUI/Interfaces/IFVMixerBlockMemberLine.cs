/*
 * Line between a mixer block and a node on a given connector side, which can resolve its
 * connector.
 */
using CommonUI.ViewModels;
namespace CommonUI.Interfaces
{
    public interface IFVMixerBlockMemberLine
    {
        FVMixerBlockVM MixerBlock { get; }
        FVNodeBaseVM Node { get; }
        EConnectorPosition MemberLineSide { get; }
        FVMixerBlockConnectorVM GetConnectorFromMemberline();
    }
}
