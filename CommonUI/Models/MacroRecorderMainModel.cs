/*
 * Exposes the business manager's kernel manager typed as a MacroRecorderKernelManager, and
 * construction throws when that manager is any other type.
 */
using BusinessModels;
using ViewModelSupport;

namespace CommonUI.Models
{
    public class MacroRecorderMainModel : ViewModelBase
    {
        public MacroRecorderMainModel()
            : base()
        {
            // The "as" cast gives null for any other manager type, and the check below turns that
            // into an exception.
            RecorderKernelManager = BusinessManager.Manager.KrnlManager as MacroRecorderKernelManager;
            if (RecorderKernelManager == null)
            {
                throw new System.InvalidOperationException("Failed to get recorder kernel from business manager");
            }
        }

        public MacroRecorderKernelManager RecorderKernelManager { get; private set; }
    }
}
