/*
 * Exposes fixed-size collections of per-subsystem objects for one TIMP013 block, and holds one
 * Device and one BoxDev object. Each collection is a pair: a Count property that returns a
 * constant, and a Get method. For an index below that same constant, the Get method constructs a
 * fresh object and stamps the index into its ID; any higher index yields null. No subsystem
 * objects are stored, so each call returns a new instance, and edits to one are not seen by later
 * calls. The Count value and the bound inside its Get method are separate literals, so both must
 * change together.
 */
using EPATimpProtocol_V8;
namespace DaldaVan
{
    /// <summary>
    /// Class to represent all of the subsystems within a TIMP013 Block
    /// </summary>
    public class CTIMP013
    {
        #region Services
        #region TIMP013Microphone
        /// <summary>
        /// Fixed at 12, the same bound GetTIMP013Microphone checks, so a loop over 0 to Count − 1
        /// never receives null.
        /// </summary>
        public uint TIMP013MicrophoneCount
        {
            get { return 12; }
        }

        /// <summary>
        /// Constructs a new CTIMP013Microphone on every call and caches nothing, so the caller owns
        /// the result. Example: index 3 gives a fresh object with ID 3, and index 12 gives null.
        /// </summary>
        public CTIMP013Microphone GetTIMP013Microphone(ushort index)
        {
            // Starting from null lets an out-of-range index fall through to the return instead of
            // throwing.
            CTIMP013Microphone ret = null;
            if (index < 12)
            {
                ret = new CTIMP013Microphone();
                // ID is assigned after construction, so it overrides whatever the constructor set.
                ret.ID = index;
            }
            return ret;
        }
        #endregion TIMP013Microphone

        #region TIMP013Telco_Rx
        /// <summary>
        /// Only one receive object exists, so the sole valid index is 0.
        /// </summary>
        public uint TIMP013Telco_RxCount
        {
            get { return 1; }
        }

        public CTIMP013Telco_Rx GetTIMP013Telco_Rx(ushort index)
        {
            CTIMP013Telco_Rx ret = null;
            // The check index < 1 accepts only 0; index 1 or above returns null.
            if (index < 1)
            {
                ret = new CTIMP013Telco_Rx();
                ret.ID = index;
            }
            return ret;
        }
        #endregion TIMP013Telco_Rx

        #region TIMP013Telco_Tx
        /// <summary>
        /// A single instance, matching the bound of 1 in GetTIMP013Telco_Tx.
        /// </summary>
        public uint TIMP013Telco_TxCount
        {
            get { return 1; }
        }

        /// <summary>
        /// Same pattern as the receive side: index 0 gives a new object with ID 0, and any other
        /// index gives null.
        /// </summary>
        public CTIMP013Telco_Tx GetTIMP013Telco_Tx(ushort index)
        {
            CTIMP013Telco_Tx ret = null;
            if (index < 1)
            {
                ret = new CTIMP013Telco_Tx();
                ret.ID = index;
            }
            return ret;
        }
        #endregion TIMP013Telco_Tx

        #region TIMP013Output
        /// <summary>
        /// Eight output lines, so valid indexes run from 0 to 7.
        /// </summary>
        public uint TIMP013Output_LineCount
        {
            get { return 8; }
        }

        public CTIMP013Output_Line GetTIMP013Output_Line(ushort index)
        {
            CTIMP013Output_Line ret = null;
            // Index 7 is the last accepted; 8 returns null.
            if (index < 8)
            {
                ret = new CTIMP013Output_Line();
                ret.ID = index;
            }
            return ret;
        }
        #endregion TIMP013Output

        #region TIMP013Processing
        /// <summary>
        /// Eight processing objects, indexed 0 to 7.
        /// </summary>
        public uint TIMP013ProcessingCount
        {
            get { return 8; }
        }

        /// <summary>
        /// Each call allocates, so calling this twice with index 2 yields two distinct objects,
        /// both with ID 2.
        /// </summary>
        public CTIMP013Processing GetTIMP013Processing(ushort index)
        {
            CTIMP013Processing ret = null;
            if (index < 8)
            {
                ret = new CTIMP013Processing();
                ret.ID = index;
            }
            return ret;
        }
        #endregion TIMP013Processing

        #region TIMP013Fader
        /// <summary>
        /// Eight faders, indexes 0 to 7.
        /// </summary>
        public uint TIMP013FaderCount
        {
            get { return 8; }
        }

        public CTIMP013Fader GetTIMP013Fader(ushort index)
        {
            CTIMP013Fader ret = null;
            // An index equal to TIMP013FaderCount is already out of range, because the check is
            // strictly less-than.
            if (index < 8)
            {
                ret = new CTIMP013Fader();
                ret.ID = index;
            }
            return ret;
        }
        #endregion TIMP013Fader

        #region TIMP013Beamforming_Mic
        /// <summary>
        /// Sixteen Beamforming_Mic objects, indexes 0 to 15.
        /// </summary>
        public uint TIMP013Beamforming_MicCount
        {
            get { return 16; }
        }

        public CTIMP013Beamforming_Mic GetTIMP013Beamforming_Mic(ushort index)
        {
            CTIMP013Beamforming_Mic ret = null;
            // Index 15 passes; 16 and above return null.
            if (index < 16)
            {
                ret = new CTIMP013Beamforming_Mic();
                ret.ID = index;
            }
            return ret;
        }
        #endregion TIMP013Beamforming_Mic

        #region TIMP013USB_Rx
        /// <summary>
        /// Two USB_Rx objects, indexes 0 and 1.
        /// </summary>
        public uint TIMP013USB_RxCount
        {
            get { return 2; }
        }

        /// <summary>
        /// Returns null for index 2 or above, so callers must check the result before use.
        /// </summary>
        public CTIMP013USB_Rx GetTIMP013USB_Rx(ushort index)
        {
            CTIMP013USB_Rx ret = null;
            if (index < 2)
            {
                ret = new CTIMP013USB_Rx();
                ret.ID = index;
            }
            return ret;
        }
        #endregion TIMP013USB_Rx

        #region TIMP013USB_Tx
        /// <summary>
        /// Two USB_Tx objects, mirroring the USB_Rx count.
        /// </summary>
        public uint TIMP013USB_TxCount
        {
            get { return 2; }
        }

        /// <summary>
        /// Index 1 gives a new object with ID 1; index 2 gives null.
        /// </summary>
        public CTIMP013USB_Tx GetTIMP013USB_Tx(ushort index)
        {
            CTIMP013USB_Tx ret = null;
            if (index < 2)
            {
                ret = new CTIMP013USB_Tx();
                ret.ID = index;
            }
            return ret;
        }
        #endregion TIMP013USB_Tx

        #region TIMP013Virtual_Reference
        /// <summary>
        /// 28 Virtual_Reference objects, indexes 0 to 27; only the GPIO_Exp inputs and outputs are
        /// larger collections.
        /// </summary>
        public uint TIMP013Virtual_ReferenceCount
        {
            get { return 28; }
        }

        public CTIMP013Virtual_Reference GetTIMP013Virtual_Reference(ushort index)
        {
            CTIMP013Virtual_Reference ret = null;
            // Index 27 is the last accepted value.
            if (index < 28)
            {
                ret = new CTIMP013Virtual_Reference();
                ret.ID = index;
            }
            return ret;
        }
        #endregion TIMP013Virtual_Reference

        #region TIMP013AEC_Reference
        /// <summary>
        /// 12 AEC_Reference objects, the same count as the microphones.
        /// </summary>
        public uint TIMP013AEC_ReferenceCount
        {
            get { return 12; }
        }

        /// <summary>
        /// The CTIMP013AEC_Reference constructor already sets ID to 0 through its setter. The
        /// assignment below then runs that setter again, so index 5 ends as ID 5, while index 0 is
        /// skipped as an unchanged value. The object's PropertyChanged event has no subscribers
        /// yet, so no handler sees this assignment.
        /// </summary>
        public CTIMP013AEC_Reference GetTIMP013AEC_Reference(ushort index)
        {
            CTIMP013AEC_Reference ret = null;
            if (index < 12)
            {
                ret = new CTIMP013AEC_Reference();
                ret.ID = index;
            }
            return ret;
        }
        #endregion TIMP013AEC_Reference

        #region TIMP013PLink_In
        /// <summary>
        /// 16 PLink_In objects, indexes 0 to 15.
        /// </summary>
        public uint TIMP013PLink_InCount
        {
            get { return 16; }
        }

        public CTIMP013PLink_In GetTIMP013PLink_In(ushort index)
        {
            CTIMP013PLink_In ret = null;
            if (index < 16)
            {
                ret = new CTIMP013PLink_In();
                ret.ID = index;
            }
            return ret;
        }
        #endregion TIMP013PLink_In

        #region TIMP013PLink_Out
        /// <summary>
        /// 16 PLink_Out objects, matching PLink_In.
        /// </summary>
        public uint TIMP013PLink_OutCount
        {
            get { return 16; }
        }

        public CTIMP013PLink_Out GetTIMP013PLink_Out(ushort index)
        {
            CTIMP013PLink_Out ret = null;
            if (index < 16)
            {
                ret = new CTIMP013PLink_Out();
                ret.ID = index;
            }
            return ret;
        }
        #endregion TIMP013PLink_Out

        #region TIMP013GPIO
        /// <summary>
        /// Four GPIO objects, indexes 0 to 3.
        /// </summary>
        public uint TIMP013GPIOCount
        {
            get { return 4; }
        }

        public CTIMP013GPIO GetTIMP013GPIO(ushort index)
        {
            CTIMP013GPIO ret = null;
            // Index 4 and above are rejected with null.
            if (index < 4)
            {
                ret = new CTIMP013GPIO();
                ret.ID = index;
            }
            return ret;
        }
        #endregion TIMP013GPIO

        #region TIMP013PLinkReference
        /// <summary>
        /// Four PLinkReference objects, indexes 0 to 3.
        /// </summary>
        public uint TIMP013PLinkReferenceCount
        {
            get { return 4; }
        }

        public CTIMP013PLinkReference GetTIMP013PLinkReference(ushort index)
        {
            CTIMP013PLinkReference ret = null;
            if (index < 4)
            {
                ret = new CTIMP013PLinkReference();
                ret.ID = index;
            }
            return ret;
        }
        #endregion TIMP013PLinkReference

        #region TIMP013Dante_Rx
        /// <summary>
        /// 16 Dante_Rx objects, indexes 0 to 15.
        /// </summary>
        public uint TIMP013Dante_RxCount
        {
            get { return 16; }
        }

        public CTIMP013Dante_Rx GetTIMP013Dante_Rx(ushort index)
        {
            CTIMP013Dante_Rx ret = null;
            if (index < 16)
            {
                ret = new CTIMP013Dante_Rx();
                ret.ID = index;
            }
            return ret;
        }
        #endregion TIMP013Dante_Rx

        #region TIMP013Dante_Tx
        /// <summary>
        /// 16 Dante_Tx objects, the same as the receive side.
        /// </summary>
        public uint TIMP013Dante_TxCount
        {
            get { return 16; }
        }

        public CTIMP013Dante_Tx GetTIMP013Dante_Tx(ushort index)
        {
            CTIMP013Dante_Tx ret = null;
            if (index < 16)
            {
                ret = new CTIMP013Dante_Tx();
                ret.ID = index;
            }
            return ret;
        }
        #endregion TIMP013Dante_Tx

        #region TIMP013D20Microphone
        /// <summary>
        /// 16 D20Microphone objects; the _Exp variant further down has 8.
        /// </summary>
        public uint TIMP013D20MicrophoneCount
        {
            get { return 16; }
        }

        public CTIMP013D20Microphone GetTIMP013D20Microphone(ushort index)
        {
            CTIMP013D20Microphone ret = null;
            if (index < 16)
            {
                ret = new CTIMP013D20Microphone();
                ret.ID = index;
            }
            return ret;
        }
        #endregion TIMP013D20Microphone

        #region TIMP013USB_Exp_Rx
        /// <summary>
        /// 16 USB_Exp_Rx objects, separate from the two USB_Rx objects above.
        /// </summary>
        public uint TIMP013USB_Exp_RxCount
        {
            get { return 16; }
        }

        public CTIMP013USB_Exp_Rx GetTIMP013USB_Exp_Rx(ushort index)
        {
            CTIMP013USB_Exp_Rx ret = null;
            if (index < 16)
            {
                ret = new CTIMP013USB_Exp_Rx();
                ret.ID = index;
            }
            return ret;
        }
        #endregion TIMP013USB_Exp_Rx

        #region TIMP013USB_Exp_Tx
        /// <summary>
        /// 16 USB_Exp_Tx objects, indexes 0 to 15.
        /// </summary>
        public uint TIMP013USB_Exp_TxCount
        {
            get { return 16; }
        }

        public CTIMP013USB_Exp_Tx GetTIMP013USB_Exp_Tx(ushort index)
        {
            CTIMP013USB_Exp_Tx ret = null;
            if (index < 16)
            {
                ret = new CTIMP013USB_Exp_Tx();
                ret.ID = index;
            }
            return ret;
        }
        #endregion TIMP013USB_Exp_Tx

        #region TIMP013GPIO_Exp_Input
        /// <summary>
        /// 96 GPIO_Exp_Input objects, the largest collection here. Because index is a ushort, any
        /// value from 96 up to 65535 returns null.
        /// </summary>
        public uint TIMP013GPIO_Exp_InputCount
        {
            get { return 96; }
        }

        public CTIMP013GPIO_Exp_Input GetTIMP013GPIO_Exp_Input(ushort index)
        {
            CTIMP013GPIO_Exp_Input ret = null;
            // Index 95 is the highest accepted.
            if (index < 96)
            {
                ret = new CTIMP013GPIO_Exp_Input();
                ret.ID = index;
            }
            return ret;
        }
        #endregion TIMP013GPIO_Exp_Input

        #region TIMP013GPIO_Exp_Output
        /// <summary>
        /// 36 GPIO_Exp_Output objects, indexes 0 to 35.
        /// </summary>
        public uint TIMP013GPIO_Exp_OutputCount
        {
            get { return 36; }
        }

        public CTIMP013GPIO_Exp_Output GetTIMP013GPIO_Exp_Output(ushort index)
        {
            CTIMP013GPIO_Exp_Output ret = null;
            if (index < 36)
            {
                ret = new CTIMP013GPIO_Exp_Output();
                ret.ID = index;
            }
            return ret;
        }
        #endregion TIMP013GPIO_Exp_Output

        #region TIMP013D20Microphone_Exp
        /// <summary>
        /// Eight D20Microphone_Exp objects, indexes 0 to 7.
        /// </summary>
        public uint TIMP013D20Microphone_ExpCount
        {
            get { return 8; }
        }

        public CTIMP013D20Microphone_Exp GetTIMP013D20Microphone_Exp(ushort index)
        {
            CTIMP013D20Microphone_Exp ret = null;
            if (index < 8)
            {
                ret = new CTIMP013D20Microphone_Exp();
                ret.ID = index;
            }
            return ret;
        }
        #endregion TIMP013D20Microphone_Exp

        #region TIMP013USB_Exp
        /// <summary>
        /// Eight USB_Exp objects, distinct from the 16 USB_Exp_Rx and 16 USB_Exp_Tx ones.
        /// </summary>
        public uint TIMP013USB_ExpCount
        {
            get { return 8; }
        }

        public CTIMP013USB_Exp GetTIMP013USB_Exp(ushort index)
        {
            CTIMP013USB_Exp ret = null;
            if (index < 8)
            {
                ret = new CTIMP013USB_Exp();
                ret.ID = index;
            }
            return ret;
        }
        #endregion TIMP013USB_Exp

        #region TIMP013GPIO_Exp
        /// <summary>
        /// Eight GPIO_Exp objects, indexes 0 to 7.
        /// </summary>
        public uint TIMP013GPIO_ExpCount
        {
            get { return 8; }
        }

        public CTIMP013GPIO_Exp GetTIMP013GPIO_Exp(ushort index)
        {
            CTIMP013GPIO_Exp ret = null;
            if (index < 8)
            {
                ret = new CTIMP013GPIO_Exp();
                ret.ID = index;
            }
            return ret;
        }
        #endregion TIMP013GPIO_Exp

        #region TIMP013Bluetooth_Exp_Rx
        /// <summary>
        /// Two Bluetooth_Exp_Rx objects, but only one Bluetooth_Exp_Tx below.
        /// </summary>
        public uint TIMP013Bluetooth_Exp_RxCount
        {
            get { return 2; }
        }

        public CTIMP013Bluetooth_Exp_Rx GetTIMP013Bluetooth_Exp_Rx(ushort index)
        {
            CTIMP013Bluetooth_Exp_Rx ret = null;
            if (index < 2)
            {
                ret = new CTIMP013Bluetooth_Exp_Rx();
                ret.ID = index;
            }
            return ret;
        }
        #endregion TIMP013Bluetooth_Exp_Rx

        #region TIMP013Bluetooth_Exp_Tx
        /// <summary>
        /// A single object, so only index 0 is valid.
        /// </summary>
        public uint TIMP013Bluetooth_Exp_TxCount
        {
            get { return 1; }
        }

        public CTIMP013Bluetooth_Exp_Tx GetTIMP013Bluetooth_Exp_Tx(ushort index)
        {
            CTIMP013Bluetooth_Exp_Tx ret = null;
            if (index < 1)
            {
                ret = new CTIMP013Bluetooth_Exp_Tx();
                ret.ID = index;
            }
            return ret;
        }
        #endregion TIMP013Bluetooth_Exp_Tx

        #region TIMP013Bluetooth_Exp
        /// <summary>
        /// A single Bluetooth_Exp object, so only index 0 is valid.
        /// </summary>
        public uint TIMP013Bluetooth_ExpCount
        {
            get { return 1; }
        }

        public CTIMP013Bluetooth_Exp GetTIMP013Bluetooth_Exp(ushort index)
        {
            CTIMP013Bluetooth_Exp ret = null;
            if (index < 1)
            {
                ret = new CTIMP013Bluetooth_Exp();
                ret.ID = index;
            }
            return ret;
        }
        #endregion TIMP013Bluetooth_Exp

        #region TIMP013CT_Beamforming_Mic
        /// <summary>
        /// 16 CT_Beamforming_Mic objects, indexes 0 to 15.
        /// </summary>
        public uint TIMP013CT_Beamforming_MicCount
        {
            get { return 16; }
        }

        public CTIMP013CT_Beamforming_Mic GetTIMP013CT_Beamforming_Mic(ushort index)
        {
            CTIMP013CT_Beamforming_Mic ret = null;
            if (index < 16)
            {
                ret = new CTIMP013CT_Beamforming_Mic();
                ret.ID = index;
            }
            return ret;
        }
        #endregion TIMP013CT_Beamforming_Mic

        #region TIMP013CT_Beamforming_Speaker
        /// <summary>
        /// 16 CT_Beamforming_Speaker objects, equal to the mic count.
        /// </summary>
        public uint TIMP013CT_Beamforming_SpeakerCount
        {
            get { return 16; }
        }

        public CTIMP013CT_Beamforming_Speaker GetTIMP013CT_Beamforming_Speaker(ushort index)
        {
            CTIMP013CT_Beamforming_Speaker ret = null;
            if (index < 16)
            {
                ret = new CTIMP013CT_Beamforming_Speaker();
                ret.ID = index;
            }
            return ret;
        }
        #endregion TIMP013CT_Beamforming_Speaker

        #region TIMP013Bma360_Mic
        /// <summary>
        /// 16 Bma360_Mic objects, indexes 0 to 15.
        /// </summary>
        public uint TIMP013Bma360_MicCount
        {
            get { return 16; }
        }

        public CTIMP013Bma360_Mic GetTIMP013Bma360_Mic(ushort index)
        {
            CTIMP013Bma360_Mic ret = null;
            if (index < 16)
            {
                ret = new CTIMP013Bma360_Mic();
                ret.ID = index;
            }
            return ret;
        }
        #endregion TIMP013Bma360_Mic

        #region TIMP013Bma360_Speaker
        /// <summary>
        /// 24 Bma360_Speaker objects, more than the 16 Bma360_Mic objects.
        /// </summary>
        public uint TIMP013Bma360_SpeakerCount
        {
            get { return 24; }
        }

        public CTIMP013Bma360_Speaker GetTIMP013Bma360_Speaker(ushort index)
        {
            CTIMP013Bma360_Speaker ret = null;
            if (index < 24)
            {
                ret = new CTIMP013Bma360_Speaker();
                ret.ID = index;
            }
            return ret;
        }
        #endregion TIMP013Bma360_Speaker

        #region TIMP013Bma360_Voice_Lift
        /// <summary>
        /// 24 Bma360_Voice_Lift objects, the same as the speakers.
        /// </summary>
        public uint TIMP013Bma360_Voice_LiftCount
        {
            get { return 24; }
        }

        public CTIMP013Bma360_Voice_Lift GetTIMP013Bma360_Voice_Lift(ushort index)
        {
            CTIMP013Bma360_Voice_Lift ret = null;
            // Index 23 is the last accepted; 24 returns null.
            if (index < 24)
            {
                ret = new CTIMP013Bma360_Voice_Lift();
                ret.ID = index;
            }
            return ret;
        }
        #endregion TIMP013Bma360_Voice_Lift

        #endregion Services

        #region Constructor, Destructor
        /// <summary>
        /// Empty body; Device and BoxDev are already filled by their field initializers, which run
        /// before it.
        /// </summary>
        public CTIMP013()
        {
        }

        /// <summary>
        /// The destructor has no body, so no cleanup happens here.
        /// </summary>
        ~CTIMP013()
        {
        }
        #endregion Constructor, Destructor

        #region Properties
        /// <summary>
        /// Created with the block, so Device starts non-null. The setter stores whatever reference
        /// it is given, including null.
        /// </summary>
        private CDevice _Device = new CDevice();
        public CDevice Device
        {
            get { return _Device; }
            set { _Device = value; }
        }

        /// <summary>
        /// Same as Device: a default CBoxDev that the setter can replace with any reference,
        /// including null.
        /// </summary>
        private CBoxDev _BoxDev = new CBoxDev();
        public CBoxDev BoxDev
        {
            get { return _BoxDev; }
            set { _BoxDev = value; }
        }
        #endregion Properties
    }
}
