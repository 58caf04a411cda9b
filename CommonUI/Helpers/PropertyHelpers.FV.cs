using CommonUI.BussinessLogic;
using static DmsProtocol_V1.Constants;

namespace CommonUI.Helpers
{
    /// <summary>
    /// The rest of PropertyHelpers: the property-strip view model and view of a channel data type,
    /// read off FVItemInfo (kept apart so the other helpers build while FVItemInfo waits on the
    /// channel view models).
    /// </summary>
    public static partial class PropertyHelpers
    {
        /// <summary>View model type of the property strip of a channel data type.</summary>
        public static Type DataTypeToVMType(EDataType dataType)
        {
            // The BMA 360 Dante's own channels have no flow-view object type; their strips are named here.
            switch (dataType)
            {
                case EDataType.BMA360_MIC: return typeof(ViewModels.BMA360DanteMicrophoneVM);
                case EDataType.BMA360_SPEAKER: return typeof(ViewModels.BMA360DanteSpeakerOutputVM);
                case EDataType.e_CBMA360DAECReference: return typeof(ViewModels.BMA360DAECReferenceVM);
            }
            return FVItemInfo.PROPERTIES_SUPPORTED_TYPE[dataType.DataTypeToFVObjectType()];
        }

        /// <summary>
        /// View type of the property strip of a channel data type: the view named after its view
        /// model (MicrophoneVM shows in CommonUI.Views.MicrophoneUC); null when there is none.
        /// </summary>
        public static Type DataTypeToUCType(EDataType dataType)
        {
            string vmName = DataTypeToVMType(dataType).Name;
            string ucName = "CommonUI.Views." + vmName.Substring(0, vmName.Length - "VM".Length) + "UC";
            return typeof(PropertyHelpers).Assembly.GetType(ucName);
        }
    }
}
