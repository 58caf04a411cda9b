/*
 * Describes each Plink product: its display label, its default instance name, and how many objects
 * of each kind it contributes (microphones, USB, GPIO and so on). The name lookups are static
 * switches over PlinkProductID. Object counts come from nested dictionaries held per instance,
 * which the first GetPLinkDeviceObjectCount call builds through InitDictionaries. Only
 * BeamformingMic2, Dialog20, CP2_USB_Expander and CP2_GPIO_Expander get count tables, so any other
 * product reports 0 for every object kind. The product-named numeric constants are the values that
 * fill those tables.
 */
using System;
using System.Collections.Generic;

namespace DmsProtocol_V1
{
    /// <summary>
    /// An instance carries only the lazily built count table; the name lookups, the product list
    /// and the constants need no instance.
    /// </summary>
    public class PlinkDeviceInfo
    {
        /// <summary>
        /// Object kinds used as keys of the inner count tables. Only some of these values ever get
        /// an entry there.
        /// </summary>
        public enum PlinkDeviceObject
        {
            None,
            Microphone,
            USB,
            USBRx,
            USBTx,
            GPIOLogicInput,
            GPIOOpenCollectorOutput,
            DialogMic,
            XUSB,
            XUSBRx,
            XUSBTx,
            BeamformingMic2,
            CTBeamformingMic,
            CTDanteBeamformingMic,
            CTHBeamformingMic,
            Bluetooth,
            BluetoothRx,
            BluetoothTx,
            CTSpeaker,
            CTHSpeaker,
            CT2BeamformingMic,
            CT2Speaker,
            CT2VoiceLift,
            Dialog360BeamformingMic,
            Dialog360Speaker

        };
        /// <summary>
        /// Product identifiers. none and All have no label, no default name and no count table.
        /// </summary>
        public enum PlinkProductID
        {
            none,
            BeamformingMic2,
            Dialog20,
            CP2_GPIO_Expander,
            CP2_USB_Expander,
            CTBeamformingMic,
            CTDanteBeamformingMic,
            Bluetooth_Expander,
            CTHBeamformingMic,
            CT2BeamformingMic,
            Dialog360BeamformingMic,
            All
        }
        /// <summary>
        /// The outer key is the product and the inner table maps an object kind to its count. The
        /// field stays null until InitDictionaries assigns it, which GetPLinkDeviceObjectCount
        /// triggers.
        /// </summary>
        private Dictionary<PlinkProductID, Dictionary<PlinkDeviceObject, int>> _plinkDeviceObjectDictionaries = null;

        /// <summary>
        /// A static, mutable list of eight products. CTDanteBeamformingMic,
        /// Dialog360BeamformingMic, none and All are not in it, though the first two have labels.
        /// </summary>
        public static List<PlinkProductID> PlinkDeviceTypes = new List<PlinkProductID>
        {
            PlinkProductID.BeamformingMic2,
            PlinkProductID.CP2_USB_Expander,
            PlinkProductID.Dialog20,
            PlinkProductID.CP2_GPIO_Expander,
            PlinkProductID.CTBeamformingMic,
            PlinkProductID.CTHBeamformingMic,
            PlinkProductID.CT2BeamformingMic,
            PlinkProductID.Bluetooth_Expander
        };
        /// <summary>
        /// Labels returned by GetDeviceTypeName, one per named product.
        /// </summary>
        public const string BEAMFORMER2_NAME = "Beamforming Mic Array 2";
        public const string DIALOG20_PRODUCT_NAME = "DIALOG 20";
        public const string CP2_GPIO_EXPANDER_PRODUCT_NAME = "CONVERGE Pro 2 GPIO Expander";
        public const string CP2_USB_EXPANDER_PRODUCT_NAME = "CONVERGE Pro 2 USB Expander";
        public const string CTBEAMFORMER_NAME = "BMA CT";
        public const string CTDANTEBEAMFORMER_NAME = "BMA CTD Dante";
        public const string BLUETOOTH_NAME = "Bluetooth Expander";
        public const string CTHBEAMFORMER_NAME = "BMA CTH";
        public const string CT2BEAMFORMINGMIC_NAME = "BMA 360";
        public const string DIALOG360BEAMFORMER_NAME = "DIALOG360 Beamformer";
        /// <summary>
        /// Short default instance names returned by GetPLinkDeviceDefaultName. The CTH, 360 and
        /// DIALOG360 ones are declared after the DID constants below.
        /// </summary>
        public const string BEAMFORMER2_DEFAULT_NAME = "BFMic2";
        public const string DIALOG20_DEFAULT_NAME = "DIALOG20";
        public const string CONNECT_GPIO_DEFAULT_NAME = "GPIO_Exp";
        public const string CONNECT_USB_DEFAULT_NAME = "USB_Exp";
        public const string BEAMFORMERCT_DEFAULT_NAME = "BMA_CT";
        public const string BEAMFORMERCTDANTE_DEFAULT_NAME = "BMA_CTD";
        public const string BLUETOOTH_DEFAULT_NAME = "BT";

        public const int MIN_DID_BEAMFORMER2 = 0;
        public const int MAX_DID_BEAMFORMER2 = 15;
        public const string BEAMFORMERCTH_DEFAULT_NAME = "BMA_CTH";
        public const string CT2BEAMFORMINGMIC_DEFAULT_NAME = "BMA_360";
        public const string DIALOG360BEAMFORMER_DEFAULT_NAME = "DIALOG360_BMA";

        /// <summary>
        /// Per-product counts. The ones ending in BEAMFORMER, DIALOG20, CP2_GPIO_EXPANDER and
        /// CP2_USB_EXPANDER are the values InitDictionaries stores.
        /// </summary>
        public const int MICROPHONES_BEAMFORMER = 0;
        public const int MICROPHONES_DIALOG20 = 2;
        public const int MICROPHONES_DIALOG20_REDUNDANCY = 1;
        public const int MICROPHONES_CP2_GPIO_EXPANDER = 0;
        public const int MICROPHONES_CP2_USB_EXPANDER = 0;
        public const int USBS_BEAMFORMER = 0;
        public const int USBS_DIALOG20 = 0;
        public const int USBS_CP2_GPIO_EXPANDER = 0;
        public const int USBS_CP2_USB_EXPANDER = 0;
        /// <summary>
        /// This total is not stored in any table. The USB expander's table uses
        /// USBS_CP2_USB_EXPANDER (0) for USB, so a USB count query for that product returns 0.
        /// </summary>
        public const int USBS_CP2_USB_EXPANDER_TOTAL = 2;
        public const int XUSBS_BEAMFORMER = 0;
        public const int XUSBS_DIALOG20 = 0;
        public const int XUSBS_CP2_GPIO_EXPANDER = 0;
        public const int XUSBS_CP2_USB_EXPANDER = 2;
        public const int GPIO_LOGIC_INPUTS_BEAMFORMER = 0;
        public const int GPIO_LOGIC_INPUTS_DIALOG20 = 0;
        public const int GPIO_LOGIC_INPUTS_CP2_GPIO_EXPANDER = 12;
        public const int GPIO_LOGIC_INPUTS_CP2_USB_EXPANDER = 0;
        public const int GPIO_OPEN_COLLECTOR_OUTPUT_BEAMFORMER = 0;
        public const int GPIO_OPEN_COLLECTOR_OUTPUT_DIALOG20 = 0;
        public const int GPIO_OPEN_COLLECTOR_OUTPUT_CP2_GPIO_EXPANDER = 12;
        public const int GPIO_OPEN_COLLECTOR_OUTPUT_CP2_USB_EXPANDER = 0;
        public const int DIALOG_MIC_BEAMFORMER = 0;
        public const int DIALOG_MIC_DIALOG20 = 2;
        public const int DIALOG_MIC_CP2_GPIO_EXPANDER = 0;
        public const int DIALOG_MIC_CP2_USB_EXPANDER = 0;
        /// <summary>
        /// No count table holds these speaker, Bluetooth or sound reinforcement counts. The speaker
        /// object kinds have no key there at all.
        /// </summary>
        public const int CTSPEAKER_CP2_EXPANDER = 2;
        public const int CTSPEAKER_TOTAL = 2;
        public const int CT2SPEAKER_CP2_EXPANDER = 4;
        public const int CT2SPEAKER_TOTAL = 4;
        public const int DIALOG360SPEAKER_CP2_EXPANDER = 2;
        public const int DIALOG360SPEAKER_TOTAL = 2;

        public const int CTHSPEAKER_CP2_EXPANDER = 2;
        public const int CTHSPEAKER_TOTAL = 2;
        public const int BLUETOOTH_CP2_EXPANDER = 1;
        public const int CT2_SOUND_REINFORCEMENT_TOTAL = 4;

        // constructor
        public PlinkDeviceInfo()
        {
        }

        // returns labels for device drop-down
        public static string GetDeviceTypeName(PlinkProductID productID)
        {
            // A plain mapping that reads no instance state. none, All and any undefined value cast
            // from an int fall to the default and get an empty string.
            switch (productID)
            {
                case PlinkProductID.BeamformingMic2:
                    return BEAMFORMER2_NAME;
                case PlinkProductID.Dialog20:
                    return DIALOG20_PRODUCT_NAME;
                case PlinkProductID.CP2_GPIO_Expander:
                    return CP2_GPIO_EXPANDER_PRODUCT_NAME;
                case PlinkProductID.CP2_USB_Expander:
                    return CP2_USB_EXPANDER_PRODUCT_NAME;
                case PlinkProductID.CTBeamformingMic:
                    return CTBEAMFORMER_NAME;
                case PlinkProductID.CTDanteBeamformingMic:
                    return CTDANTEBEAMFORMER_NAME;
                case PlinkProductID.Bluetooth_Expander:
                    return BLUETOOTH_NAME;
                case PlinkProductID.CTHBeamformingMic:
                    return CTHBEAMFORMER_NAME;
                case PlinkProductID.CT2BeamformingMic:
                    return CT2BEAMFORMINGMIC_NAME;
                case PlinkProductID.Dialog360BeamformingMic:
                    return DIALOG360BEAMFORMER_NAME;
                default:
                    return "";
            }
        }

        // returns the number of DS Device Objects (such as mics, usbs, gpios, etc.) for Dialog and Beamformer
        public int GetPLinkDeviceObjectCount(PlinkProductID plinkDevType, PlinkDeviceObject plinkDevObject)
        {
            // The first call builds the tables, and later calls on the same instance reuse them.
            if (_plinkDeviceObjectDictionaries == null)
            {
                InitDictionaries();
            }

            Dictionary<PlinkDeviceObject, int> plinkDeviceObjectDictionary;
            // TryGetValue sets the out value to null for a product with no table (for example
            // CTBeamformingMic), so the null check below catches it. Its bool result is ignored
            // because of that check.
            _plinkDeviceObjectDictionaries.TryGetValue(plinkDevType, out plinkDeviceObjectDictionary);
            if (plinkDeviceObjectDictionary != null)
            {
                // The indexer throws KeyNotFoundException for an object with no entry in the inner
                // table. USBRx, USBTx, XUSBRx, XUSBTx, BluetoothRx, BluetoothTx, the speaker
                // objects, CT2VoiceLift and None have no entry. A product that
                // is not in the table returns 0 before reaching this.
                return plinkDeviceObjectDictionary[plinkDevObject];
            }

            return 0;
        }

        // returns labels for product name text box
        public string GetPLinkDeviceDefaultName(PlinkProductID prodID)
        {
            // None, All and CTHBeamformingMic have no case here, so they fall to the default and
            // get string.Empty.
            switch (prodID)
            {
                case PlinkProductID.BeamformingMic2:
                    return BEAMFORMER2_DEFAULT_NAME;
                case PlinkProductID.Dialog20:
                    return DIALOG20_DEFAULT_NAME;
                case PlinkProductID.CP2_USB_Expander:
                    return CONNECT_USB_DEFAULT_NAME;
                case PlinkProductID.CP2_GPIO_Expander:
                    return CONNECT_GPIO_DEFAULT_NAME;
                case PlinkProductID.CTBeamformingMic:
                    return BEAMFORMERCT_DEFAULT_NAME;
                case PlinkProductID.CTDanteBeamformingMic:
                    return BEAMFORMERCTDANTE_DEFAULT_NAME;
                case PlinkProductID.Bluetooth_Expander:
                    return BLUETOOTH_DEFAULT_NAME;
                case PlinkProductID.CT2BeamformingMic:
                    return CT2BEAMFORMINGMIC_DEFAULT_NAME;
                case PlinkProductID.Dialog360BeamformingMic:
                    return DIALOG360BEAMFORMER_DEFAULT_NAME;
                default:
                    return string.Empty;
            }
        }

        // initialize the dictionaries
        private void InitDictionaries()
        {
            // initialize beamformer device objects dictionary
            _plinkDeviceObjectDictionaries = new Dictionary<PlinkProductID, Dictionary<PlinkDeviceObject, int>>();
            // Every BeamformingMic2 count is 0, whether from a zero constant or a literal. Its
            // twelve keys are the same twelve used by the other three tables.
            Dictionary<PlinkDeviceObject, int> beamformerDeviceObjects = new Dictionary<PlinkDeviceObject, int>()
            {
                { PlinkDeviceObject.Microphone, MICROPHONES_BEAMFORMER },
                { PlinkDeviceObject.USB, USBS_BEAMFORMER },
                { PlinkDeviceObject.XUSB, XUSBS_BEAMFORMER },
                { PlinkDeviceObject.GPIOLogicInput, GPIO_LOGIC_INPUTS_BEAMFORMER },
                { PlinkDeviceObject.GPIOOpenCollectorOutput, GPIO_OPEN_COLLECTOR_OUTPUT_BEAMFORMER },
                { PlinkDeviceObject.DialogMic, DIALOG_MIC_BEAMFORMER },
                { PlinkDeviceObject.CTHBeamformingMic, 0 },
                { PlinkDeviceObject.Bluetooth, 0 },
                { PlinkDeviceObject.CTBeamformingMic, 0},
                { PlinkDeviceObject.CTDanteBeamformingMic, 0 },
                { PlinkDeviceObject.CT2BeamformingMic, 0},
                { PlinkDeviceObject.Dialog360BeamformingMic, 0}
            };

            // initialize dialog20 device objects dictionary
            Dictionary<PlinkDeviceObject, int> dialog20DeviceObjects = new Dictionary<PlinkDeviceObject, int>();
            // Using Add calls instead of an initializer has the same effect: a repeated key would
            // throw ArgumentException. Dialog20 is the only product with non-zero Microphone and
            // DialogMic counts, 2 each.
            dialog20DeviceObjects.Add(PlinkDeviceObject.Microphone, MICROPHONES_DIALOG20);
            dialog20DeviceObjects.Add(PlinkDeviceObject.USB, USBS_DIALOG20);
            dialog20DeviceObjects.Add(PlinkDeviceObject.XUSB, XUSBS_DIALOG20);
            dialog20DeviceObjects.Add(PlinkDeviceObject.GPIOLogicInput, GPIO_LOGIC_INPUTS_DIALOG20);
            dialog20DeviceObjects.Add(PlinkDeviceObject.GPIOOpenCollectorOutput, GPIO_OPEN_COLLECTOR_OUTPUT_DIALOG20);
            dialog20DeviceObjects.Add(PlinkDeviceObject.DialogMic, DIALOG_MIC_DIALOG20);
            dialog20DeviceObjects.Add(PlinkDeviceObject.Bluetooth, 0);
            dialog20DeviceObjects.Add(PlinkDeviceObject.CTBeamformingMic, 0);
            dialog20DeviceObjects.Add(PlinkDeviceObject.CTDanteBeamformingMic, 0);
            dialog20DeviceObjects.Add(PlinkDeviceObject.CT2BeamformingMic, 0);
            dialog20DeviceObjects.Add(PlinkDeviceObject.Dialog360BeamformingMic, 0);
            dialog20DeviceObjects.Add(PlinkDeviceObject.CTHBeamformingMic, 0);

            // initialize cp2 device objects dictionary
            Dictionary<PlinkDeviceObject, int> cp2DeviceObjects = new Dictionary<PlinkDeviceObject, int>()
            {
                { PlinkDeviceObject.Microphone, MICROPHONES_CP2_GPIO_EXPANDER},
                { PlinkDeviceObject.USB, USBS_CP2_GPIO_EXPANDER },
                { PlinkDeviceObject.XUSB,XUSBS_CP2_GPIO_EXPANDER },
               { PlinkDeviceObject.GPIOLogicInput, GPIO_LOGIC_INPUTS_CP2_GPIO_EXPANDER },
               { PlinkDeviceObject.GPIOOpenCollectorOutput,GPIO_OPEN_COLLECTOR_OUTPUT_CP2_GPIO_EXPANDER },
               {PlinkDeviceObject.DialogMic,DIALOG_MIC_CP2_GPIO_EXPANDER },
                { PlinkDeviceObject.CTHBeamformingMic, 0 },
                { PlinkDeviceObject.Bluetooth, 0 },
                { PlinkDeviceObject.CTBeamformingMic, 0},
                { PlinkDeviceObject.CTDanteBeamformingMic, 0 },
                { PlinkDeviceObject.CT2BeamformingMic, 0},
                { PlinkDeviceObject.Dialog360BeamformingMic, 0}
               };

            // The USB expander reports 2 for XUSB and 0 for USB; all its other counts are 0.
            Dictionary<PlinkDeviceObject, int> cp2USBDeviceObjects = new Dictionary<PlinkDeviceObject, int>()
            {
                    {PlinkDeviceObject.Microphone,MICROPHONES_CP2_USB_EXPANDER },
                    {PlinkDeviceObject.USB,USBS_CP2_USB_EXPANDER },
                    {PlinkDeviceObject.XUSB,XUSBS_CP2_USB_EXPANDER },
                    {PlinkDeviceObject.GPIOLogicInput,GPIO_LOGIC_INPUTS_CP2_USB_EXPANDER },
                    {PlinkDeviceObject.GPIOOpenCollectorOutput,GPIO_OPEN_COLLECTOR_OUTPUT_CP2_USB_EXPANDER},
                    {PlinkDeviceObject.DialogMic,DIALOG_MIC_CP2_USB_EXPANDER },
                { PlinkDeviceObject.CTHBeamformingMic, 0 },
                { PlinkDeviceObject.Bluetooth, 0 },
                { PlinkDeviceObject.CTBeamformingMic, 0},
                { PlinkDeviceObject.CTDanteBeamformingMic, 0 },
                { PlinkDeviceObject.CT2BeamformingMic, 0},
                { PlinkDeviceObject.Dialog360BeamformingMic, 0}
            };

            // Links each product to its table. cp2DeviceObjects holds the GPIO expander's counts,
            // so GetPLinkDeviceObjectCount(CP2_GPIO_Expander, GPIOLogicInput) finds that table and
            // returns 12. Each call replaces the outer dictionary with a new one, so the Add calls
            // start from empty.
            _plinkDeviceObjectDictionaries.Add(PlinkProductID.BeamformingMic2, beamformerDeviceObjects);
            _plinkDeviceObjectDictionaries.Add(PlinkProductID.Dialog20, dialog20DeviceObjects);
            _plinkDeviceObjectDictionaries.Add(PlinkProductID.CP2_USB_Expander, cp2USBDeviceObjects);
            _plinkDeviceObjectDictionaries.Add(PlinkProductID.CP2_GPIO_Expander, cp2DeviceObjects);
        }
    }
}
