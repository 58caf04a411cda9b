using BusinessModels;
using BusinessModels.Interfaces;
using DmsProtocol_V1;
using System.Collections.Generic;
using System.Linq;
using ViewModelSupport;

namespace CommonUI.Models
{
    /// <summary>
    /// Model that represents data associated with StackSignalGenerators.cs
    /// </summary>
    public class StackSignalGeneratorsModel : ViewModelBase
    {
        public StackSignalGeneratorsModel()
           : base()
        {
            CommandConsumer = BusinessManager.Manager;
            KernelMgr = BusinessManager.Manager.KrnlManager;
            // Must come after KernelMgr is assigned, because the channel query reads it.
            UpdateActiveSignalGenerators();
        }

        public BusinessModels.Interfaces.ICommandConsumer CommandConsumer { get; private set; }

        protected BusinessModels.KernelManager KernelMgr { get; private set; }

        protected BusinessModels.BusinessManager BusinessMgr
        {
            get { return BusinessModels.BusinessManager.Manager; }
        }

        /// <summary>
        /// Gets a collection of all IHaveSignalGenerators in the active config.        
        /// </summary>
        public IEnumerable<IHaveSignalGenerator> SigGenChannels { get; private set; }

        /// <summary>
        /// Sets the SignalGenerator enabled state at a specific roomLocationID.
        /// </summary>
        public void SetSigGenEnabled(CLocationID roomLocationID, byte Enabled)
        {
            SetValue(roomLocationID, CSignalGenerator.EnablePropertyID, Enabled);
        }

        private void UpdateActiveSignalGenerators()
        {
            // Keeps only channels that implement IHaveSignalGenerator and whose generator Enable
            // equals 1. Any other channel casts to null, null compares unequal to 1, and so it
            // drops out.
            IEnumerable<DmsProtocol_V1.IHaveSignalGenerator> relevantChnls
                = KernelMgr.GetAllAllocatedChannelInActiveConfig().Where(x =>
                    {
                        var hsg = x as DmsProtocol_V1.IHaveSignalGenerator;
                        return hsg?.SignalGenerator.Enable == 1;
                    })
                .Select(y => y as DmsProtocol_V1.IHaveSignalGenerator);

            // The Where/Select chain is deferred. The filter runs again each time SigGenChannels
            // is enumerated, over the sequence fetched here.
            SigGenChannels = relevantChnls;
        }

        /// <summary>
        /// Sets the value at the specified CLocationID (i.e. Output 1 or Input 2).
        /// </summary>
        private void SetValue(CLocationID roomLocationID, uint propertyID, object value)
        {
            // Builds a room set-value command and hands it to CommandConsumer. Nothing here waits
            // for or checks a reply.
            ICmd cmd = DmsProtocol_V1.CommandHelpers.PropertyToRoomSetValueCommand(string.Empty, roomLocationID, propertyID, value);
            CommandConsumer.SendCommand(cmd);
        }
    }
}
