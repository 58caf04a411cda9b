using CommonUI.Models;

namespace CommonUI.ViewModels
{
    /// <summary>
    /// Base of the strips whose model is a ChannelModel (a channel with a gain range), so Model
    /// reaches MinGain, MaxGain and their sync methods.
    /// </summary>
    public abstract class ChannelVM : ChannelBaseVM
    {
        public new ChannelModel Model
        {
            get => (ChannelModel)base.Model;
            protected set => base.Model = value;
        }
    }
}
