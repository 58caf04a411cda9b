/*
 * Holds the camera resources passed in, keyed by name with their locations, and reads the
 * candidate devices and the allocated gating groups from the kernel manager each time they are
 * asked for, so callers get the manager's current lists rather than a snapshot.
 */
using Common;
using BusinessModels;
using DmsProtocol_V1;
using System.Collections.Generic;
using ViewModelSupport;

namespace CommonUI.Models
{
    public class CameraAssignmentDialogModel : ViewModelBase
    {
        public CameraAssignmentDialogModel(Dictionary<string, CLocationID> resources)
        {
            CameraResources = resources;
        }

        /// <summary>
        /// Both managers are resolved through BusinessManager.Manager on every access rather than
        /// kept in a field.
        /// </summary>
        private BusinessManager BusinessMgr => BusinessManager.Manager;
        private KernelManager KernelMgr => BusinessMgr.KrnlManager;

        public Dictionary<string, CLocationID> CameraResources { get; }

        public IEnumerable<IGeneralDeviceProps> AllDevices
        {
            get
            {
                // Every device type except Zalviro, including Calligraphy100, lists devices through
                // GetAllTimpDeviceProps. The result is re-queried on every read.
                return KernelMgr.CurrentDeviceType switch
                {
                    EDeviceTypes.Timp => KernelMgr.GetAllTimpDeviceProps(),
                    EDeviceTypes.Zalviro => KernelMgr.GetZalviroDeviceProps(),
                    _ => KernelMgr.GetAllTimpDeviceProps(),
                };
            }
        }

        public IEnumerable<CGatingGroup> AllGatingGroups => KernelMgr.GetAllocatedGatingGroups();
    }
}
