/*
 * Builds the input rows for one camera's truth table. Controllers is resolved once, on first read.
 * It looks up the camera's gating group, fetches the allocated channels for that group's mic
 * location IDs, and wraps each channel in a MicController. The camera name and presets are read
 * through from the camera view model.
 */
using BusinessModels;
using CommonUI.Models;
using DmsProtocol_V1;
using System.Collections.Generic;
using System.Linq;

namespace CommonUI.ViewModels
{
    public class TruthTableVM : ViewModelSupport.ViewModelBase
    {
        private bool isExpanded;

        private IList<MicController> controllers;

        public TruthTableVM(CameraVM cameraVM)
        {
            CameraVM = cameraVM;
            // The kernel manager is taken from the shared business manager once, at construction.
            KernelManager = BusinessManager.Manager.KrnlManager;
        }

        public CameraVM CameraVM { get; }

        public CameraModel CameraModel => CameraVM.Model;

        public string CameraName => CameraModel.Name;

        public bool IsExpanded
        {
            get => isExpanded;
            set
            {
                isExpanded = value;
                RaisePropertyChanged("IsExpanded");
            }
        }

        private KernelManager KernelManager { get; }

        public IList<MicController> Controllers
        {
            get
            {
                if (this.controllers == null)
                {
                    var gatingGroup = KernelManager.GetGatingGroup(this.CameraVM.GatingGroupStackLocationID);
                    var allChannel = KernelManager.GetAllocatedChannelByRoomLocationID(gatingGroup.MicLocationIDs);

                    var belts = allChannel.Where(x => x is IBMAZones).OrderBy(x => x.Name);
                    // Except also drops duplicate channels from the remaining list, because it
                    // works as a set operation.
                    var others = allChannel.Except(belts).OrderBy(x => x.Name);

                    // IBMAZones channels come first. They are sorted by name, then re-sorted so
                    // that channels with more rows lead. Because OrderByDescending is stable,
                    // equal counts keep their name order. For example, belts A(1), B(3) and C(3)
                    // give B, C, A. The other channels follow, sorted by name.
                    this.controllers = belts.Select(x => new MicController(x))
                                            .OrderByDescending(x => x.ControllerCount)
                                            .Concat(others.Select(x => new MicController(x))).ToList();
                }
                return this.controllers;
            }
        }

        public IList<CameraPresetVM> CameraPresets => CameraVM.CameraConfigs;
    }
}
