/*
 * Wraps a mixer block in a view model that hosts a matrix view model, choosing the huddle variant
 * or the standard one once, at construction, by whether the kernel manager reports any Timp device
 * properties. One constructor builds a new block from input and output location arrays, naming it
 * from a resource string when the given name is null or empty; the other wraps a block that
 * already exists. EnterView, ExitView and Dispose pass straight through to the hosted matrix view
 * model.
 */
using BusinessModels;
using CommonUI.Interfaces;
using CommonUI.Models;
using DmsProtocol_V1;
using System.Linq;
using ViewModelSupport;
using HuddleTypeConstant = DmsProtocol_V1.EAllocateResource;

namespace CommonUI.ViewModels
{
    public class MiniMatrixVM : ViewModelBase, IViewProvider
    {
        public MiniMatrixVM(ConfigModel activeConfigModel, CLocationID[] inputChannelLocation, CLocationID[] outputChannelLocation, string mixerBlockName = "")
        {
            KernelManager = BusinessManager.Manager.KrnlManager;

            CMixerBlock matrix = new()
            {
                Name = string.IsNullOrEmpty(mixerBlockName) ? Properties.Resources.MiniMatrix : mixerBlockName,
                LeftRoomLocationIDs = inputChannelLocation,
                RightRoomLocationIDs = outputChannelLocation
            };

            Model = new MixerBlockModel(matrix);

            // KernelManager must be assigned before this line because IsHuddle queries it; the
            // huddle choice is fixed here and not revisited if devices change later.
            MatrixVM = IsHuddle ? new HuddeMatrixVM(activeConfigModel, Model) : new MatrixVM(activeConfigModel, Model);
        }

        public MiniMatrixVM(ConfigModel activeConfigModel, CMixerBlock cMixerBlock)
        {
            KernelManager = BusinessManager.Manager.KrnlManager;

            Model = new MixerBlockModel(cMixerBlock);

            MatrixVM = IsHuddle ? new HuddeMatrixVM(activeConfigModel, Model) : new MatrixVM(activeConfigModel, Model);
        }

        private MixerBlockModel Model { get; }

        /// <summary>
        /// Re-queries the kernel manager on every read, so its value can differ from the one used
        /// to pick the matrix type.
        /// </summary>
        private bool IsHuddle => KernelManager.GetAllTimpDeviceProps().Any();

        public MatrixVM MatrixVM { get; }
        public string Name => Model.Name;
        public KernelManager KernelManager { get; }

        public void ExitView()
        {
            MatrixVM?.ExitView();
        }

        public void EnterView()
        {
            MatrixVM?.EnterView();
        }

        protected override void Dispose(bool disposing)
        {
            // The hosted matrix is disposed before the base class runs its own dispose logic.
            MatrixVM.Dispose();
            base.Dispose(disposing);
        }
    }
}
