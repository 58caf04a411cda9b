/*
 * Builds a per-kind count of missing channels once, in the constructor, and answers the dialog's
 * per-kind questions from it and from the kernel manager. The IsShow properties read only
 * MissingCountData. The channel-list properties query the allocated channels on every read and
 * raise no change notification, so a binding sees new orphans only when it reads again.
 */
using System.Collections.Generic;
using System.Linq;
using BusinessModels;
using BusinessModels.Helpers;
using DmsProtocol_V1;
using ViewModelSupport;
using static DmsProtocol_V1.Constants;

namespace CommonUI.Models
{
    /// <summary>
    /// Behind the hardware resources assignment dialog (OrphanMarriageDialogVM): how many
    /// channels of each kind a channel pair still needs (MissingCountData), and the orphan
    /// channels of each kind the user can assign (allocated channels without hardware), less
    /// those in ExcludeList. The allocation side names the kinds by their EIT_* spellings; they
    /// are filed under the spellings the dialog reads.
    /// </summary>
    public class OrphanMarriageDialogModel : ViewModelBase
    {
        /// <summary>
        /// Allocation spellings mapped to dialog spellings. A key not listed here passes through
        /// the constructor unchanged.
        /// </summary>
        private static readonly Dictionary<EDataType, EDataType> DialogKinds = new Dictionary<EDataType, EDataType>
        {
            { EDataType.EIT_VOIP_RX, EDataType.VoipRx },
            { EDataType.EIT_VOIP, EDataType.VoipTx },
            { EDataType.EIT_TELCO_RX, EDataType.TelcoRx },
            { EDataType.EIT_TELCO, EDataType.TelcoTx },
            { EDataType.EIT_USB_RX, EDataType.UsbRx },
            { EDataType.EIT_USB, EDataType.UsbTx },
            { EDataType.EIT_xUSB_RX, EDataType.XUSBRX },
            { EDataType.EIT_xUSB, EDataType.XUSBTX },
            { EDataType.EIT_BT_RX, EDataType.BluetoothRx },
            { EDataType.EIT_BT, EDataType.BluetoothTx },
        };

        public OrphanMarriageDialogModel(List<CLocationID> excludeList, Dictionary<EDataType, int> requiredNumberOfChannels)
        {
            // A null list becomes empty, so readers of ExcludeList never meet null.
            ExcludeList = excludeList ?? new List<CLocationID>();
            // Every dialog kind starts at 0, so a kind the caller leaves out reads as not needed.
            // Distinct keeps ToDictionary from throwing on a repeated key.
            MissingCountData = DialogKinds.Values.Distinct().ToDictionary(kind => kind, kind => 0);
            // A null dictionary counts as no requirements.
            foreach (var required in requiredNumberOfChannels ?? new Dictionary<EDataType, int>())
            {
                // E.g. {EIT_USB: 2} sets UsbTx to 2. If both EIT_USB and UsbTx are given,
                // whichever comes later in the enumeration overwrites the other.
                EDataType kind = DialogKinds.TryGetValue(required.Key, out EDataType dialogKind) ? dialogKind : required.Key;
                MissingCountData[kind] = required.Value;
            }
        }

        public List<CLocationID> ExcludeList { get; }

        public Dictionary<EDataType, int> MissingCountData { get; }

        public IEnumerable<IChannel> VoIPRxChannels => OrphanChannels(EDataType.VoipRx);
        public IEnumerable<IChannel> VoIPTxChannels => OrphanChannels(EDataType.VoipTx);
        public IEnumerable<IChannel> TelcoRxChannels => OrphanChannels(EDataType.TelcoRx);
        public IEnumerable<IChannel> TelcoTxChannels => OrphanChannels(EDataType.TelcoTx);
        public IEnumerable<IChannel> USBRxChannels => OrphanChannels(EDataType.UsbRx);
        public IEnumerable<IChannel> USBTxChannels => OrphanChannels(EDataType.UsbTx);
        public IEnumerable<IChannel> XUSBRxChannels => OrphanChannels(EDataType.XUSBRX);
        public IEnumerable<IChannel> XUSBTxChannels => OrphanChannels(EDataType.XUSBTX);
        public IEnumerable<IChannel> BluetoothRxChannels => OrphanChannels(EDataType.BluetoothRx);
        public IEnumerable<IChannel> BluetoothTxChannels => OrphanChannels(EDataType.BluetoothTx);

        public bool IsShowVoIPRxList => IsNeeded(EDataType.VoipRx);
        public bool IsShowVoIPTxList => IsNeeded(EDataType.VoipTx);
        public bool IsShowTelcoRxList => IsNeeded(EDataType.TelcoRx);
        public bool IsShowTelcoTxList => IsNeeded(EDataType.TelcoTx);
        public bool IsShowUsbRxList => IsNeeded(EDataType.UsbRx);
        public bool IsShowUsbTxList => IsNeeded(EDataType.UsbTx);
        public bool IsShowxUsbRxList => IsNeeded(EDataType.XUSBRX);
        public bool IsShowxUsbTxList => IsNeeded(EDataType.XUSBTX);
        public bool IsShowBluetoothRxList => IsNeeded(EDataType.BluetoothRx);
        public bool IsShowBluetoothTxList => IsNeeded(EDataType.BluetoothTx);

        /// <summary>
        /// A zero or negative count hides the list, as does a kind missing from the dictionary.
        /// </summary>
        private bool IsNeeded(EDataType kind) => MissingCountData.TryGetValue(kind, out int count) && count > 0;

        private static IEnumerable<IChannel> OrphanChannels(EDataType kind)
        {
            // ToList takes a snapshot, so each read walks the kernel's allocated channels once.
            return BusinessManager.Manager.KrnlManager.GetAllAllocatedChannels()
                .Where(channel => channel.DataType == kind && channel.IsOrphan())
                .ToList();
        }
    }
}
