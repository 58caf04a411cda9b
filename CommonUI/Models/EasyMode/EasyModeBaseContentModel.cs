using BusinessModels;
using ViewModelSupport;

namespace CommonUI.Models.EasyMode
{
    /// <summary>
    /// Base of the models behind the easy mode pages: they send their commands through the
    /// business manager.
    /// </summary>
    public abstract class EasyModeBaseContentModel : ViewModelBase
    {
        protected BusinessManager BusinessMgr => BusinessManager.Manager;
    }
}
