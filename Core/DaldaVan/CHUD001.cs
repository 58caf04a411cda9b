/*
 * Maps each block type of the hub to a fixed channel count and an index-based factory, next to two
 * replaceable device objects. A caller reads a count property, then calls the matching getter for
 * each index below it. Each call constructs a block, stamps the index into its ID and hands it
 * back, or returns null once the index reaches the getter's literal bound. The getters share no
 * state with each other or with the Device and BoxDev fields, so they can be called in any order
 * and repeated freely.
 */
using System;
using DaldaVan;
using EPADravetroProtocol_V8;
using EPATimpProtocol_V8;

namespace DaldaVan
{
    /// <summary>
    /// Fixed channel layout of the hub. Each block type has a count and a getter. A getter builds a
    /// new block on every call and assigns the index to its ID. Nothing is kept here, so edits to a
    /// returned block are not seen by later calls.
    /// </summary>
    public class CHUD001 
    {
        /// <summary>
        /// Created by the field initializer, so Device returns this object until a caller assigns
        /// something else.
        /// </summary>
        private CDevice _Device = new CDevice();
        /// <summary>
        /// Initialized the same way as _Device; none of the channel getters read either field.
        /// </summary>
        private CBoxDev _BoxDev = new CBoxDev();


        /// <summary>
        /// Both device fields are already set by their initializers when this empty body runs.
        /// </summary>
        public CHUD001()
        {
        }


        ~CHUD001()
        {
        }


        
        /// <summary>
        /// Valid indices run from 0 to Count - 1. The getters test against their own literal rather
        /// than the Count property, so a count and its getter's bound must be changed together.
        /// </summary>
        public uint HUD001Input_LineCount
        {
            // Each getter's literal bound equals its count here. A loop from 0 while below this
            // count never gets null, and the first index that yields null is the count itself.
            get { return 1;}
        }


        public CHUD001Input_Line GetHUD001Input_Line(UInt16 index)
        {
            // Declared as object so that one cast at the end returns either the new block or null
            // without a second branch.
            object obj = null;
            // Index 0 is the only valid one; 1 and above return null.
            if (index < 1)
            {
                // Until the return, the new block is reachable only through obj, so no other code
                // can see it before its ID is assigned.
                obj = new CHUD001Input_Line();
                (obj as CHUD001Input_Line).ID = index;
                
            }
            // A null obj makes the as-cast return null, which is how an out-of-range index is
            // reported.
            return obj as CHUD001Input_Line;
        }
        
        public uint HUD001Beamforming_MicCount
        {
            get { return 1;}
        }


        public CHUD001Beamforming_Mic GetHUD001Beamforming_Mic(UInt16 index)
        {
            object obj = null;
            // UInt16 cannot be negative, so this single upper test is the whole range check. Every
            // index from 1 to 65535 falls through to null.
            if (index < 1)
            {
                obj = new CHUD001Beamforming_Mic();
                (obj as CHUD001Beamforming_Mic).ID = index;
                
            }
            return obj as CHUD001Beamforming_Mic;
        }
        
        public uint HUD001USB_RxCount
        {
            get { return 2;}
        }


        public CHUD001USB_Rx GetHUD001USB_Rx(UInt16 index)
        {
            object obj = null;
            // GetHUD001USB_Rx(1) returns a block whose ID was assigned 1; GetHUD001USB_Rx(2)
            // returns null.
            if (index < 2)
            {
                obj = new CHUD001USB_Rx();
                (obj as CHUD001USB_Rx).ID = index;
                
            }
            return obj as CHUD001USB_Rx;
        }
        
        public uint HUD001USB_TxCount
        {
            // Matches USB_Rx, so the valid indices are 0 and 1 for both directions.
            get { return 2;}
        }


        public CHUD001USB_Tx GetHUD001USB_Tx(UInt16 index)
        {
            object obj = null;
            if (index < 2)
            {
                obj = new CHUD001USB_Tx();
                (obj as CHUD001USB_Tx).ID = index;
                
            }
            return obj as CHUD001USB_Tx;
        }
        
        public uint HUD001AEC_ReferenceCount
        {
            get { return 3;}
        }


        public CHUD001AEC_Reference GetHUD001AEC_Reference(UInt16 index)
        {
            object obj = null;
            // Three AEC references, at indices 0, 1 and 2.
            if (index < 3)
            {
                // CHUD001AEC_Reference's constructor already set ID to 0 through SetDefaultValues.
                // Assigning 0, 1 or 2 then passes the setter's clamp and IsValidID unchanged. The
                // setter's PropertyChanged call reaches no one, because nothing can have
                // subscribed to a block this new.
                obj = new CHUD001AEC_Reference();
                (obj as CHUD001AEC_Reference).ID = index;
                
            }
            return obj as CHUD001AEC_Reference;
        }
        
        public uint HUD001PLink_InCount
        {
            get { return 6;}
        }


        public CHUD001PLink_In GetHUD001PLink_In(UInt16 index)
        {
            object obj = null;
            // Indices 0 to 5 cover the six inputs; 6 returns null.
            if (index < 6)
            {
                obj = new CHUD001PLink_In();
                (obj as CHUD001PLink_In).ID = index;
                
            }
            return obj as CHUD001PLink_In;
        }
        
        public uint HUD001PLink_OutCount
        {
            get { return 6;}
        }


        public CHUD001PLink_Out GetHUD001PLink_Out(UInt16 index)
        {
            object obj = null;
            // Outputs mirror the inputs: six of them, at indices 0 to 5.
            if (index < 6)
            {
                obj = new CHUD001PLink_Out();
                (obj as CHUD001PLink_Out).ID = index;
                
            }
            return obj as CHUD001PLink_Out;
        }
        
        public uint HUD001Mobile_RxCount
        {
            // Mobile is asymmetric: two receive channels but one transmit channel below.
            // GetHUD001Mobile_Rx(1) returns a block while GetHUD001Mobile_Tx(1) returns null, so
            // an index valid for one direction must not be reused for the other.
            get { return 2;}
        }


        public CHUD001Mobile_Rx GetHUD001Mobile_Rx(UInt16 index)
        {
            object obj = null;
            if (index < 2)
            {
                obj = new CHUD001Mobile_Rx();
                (obj as CHUD001Mobile_Rx).ID = index;
                
            }
            return obj as CHUD001Mobile_Rx;
        }
        
        public uint HUD001Mobile_TxCount
        {
            get { return 1;}
        }


        public CHUD001Mobile_Tx GetHUD001Mobile_Tx(UInt16 index)
        {
            object obj = null;
            if (index < 1)
            {
                obj = new CHUD001Mobile_Tx();
                (obj as CHUD001Mobile_Tx).ID = index;
                
            }
            return obj as CHUD001Mobile_Tx;
        }
        
        public uint HUD001HMicrophoneCount
        {
            // Three microphone blocks sit at indices 0 to 2, while the processing, output-line and
            // speaker groups below each stop at index 1.
            get { return 3;}
        }


        public CHUD001HMicrophone GetHUD001HMicrophone(UInt16 index)
        {
            object obj = null;
            if (index < 3)
            {
                obj = new CHUD001HMicrophone();
                (obj as CHUD001HMicrophone).ID = index;
                
            }
            return obj as CHUD001HMicrophone;
        }
        
        public uint HUD001HProcessingCount
        {
            get { return 2;}
        }


        public CHUD001HProcessing GetHUD001HProcessing(UInt16 index)
        {
            object obj = null;
            if (index < 2)
            {
                obj = new CHUD001HProcessing();
                (obj as CHUD001HProcessing).ID = index;
                
            }
            return obj as CHUD001HProcessing;
        }
        
        public uint HUD001HOutput_LineCount
        {
            get { return 2;}
        }


        public CHUD001HOutput_Line GetHUD001HOutput_Line(UInt16 index)
        {
            object obj = null;
            if (index < 2)
            {
                obj = new CHUD001HOutput_Line();
                (obj as CHUD001HOutput_Line).ID = index;
                
            }
            return obj as CHUD001HOutput_Line;
        }
        
        public uint HUD001HSpeakerCount
        {
            get { return 2;}
        }


        public CHUD001HSpeaker GetHUD001HSpeaker(UInt16 index)
        {
            object obj = null;
            if (index < 2)
            {
                obj = new CHUD001HSpeaker();
                (obj as CHUD001HSpeaker).ID = index;
                
            }
            return obj as CHUD001HSpeaker;
        }
        
        public uint HUD001Bluetooth_Exp_RxCount
        {
            get { return 2;}
        }


        public CHUD001Bluetooth_Exp_Rx GetHUD001Bluetooth_Exp_Rx(UInt16 index)
        {
            object obj = null;
            if (index < 2)
            {
                obj = new CHUD001Bluetooth_Exp_Rx();
                (obj as CHUD001Bluetooth_Exp_Rx).ID = index;
                
            }
            return obj as CHUD001Bluetooth_Exp_Rx;
        }
        
        public uint HUD001Bluetooth_Exp_TxCount
        {
            // The Bluetooth expansion has two receive channels but only one transmit channel and
            // one expansion block. Index 1 is valid only for Bluetooth_Exp_Rx.
            get { return 1;}
        }


        public CHUD001Bluetooth_Exp_Tx GetHUD001Bluetooth_Exp_Tx(UInt16 index)
        {
            object obj = null;
            if (index < 1)
            {
                obj = new CHUD001Bluetooth_Exp_Tx();
                (obj as CHUD001Bluetooth_Exp_Tx).ID = index;
                
            }
            return obj as CHUD001Bluetooth_Exp_Tx;
        }
        
        public uint HUD001Bluetooth_ExpCount
        {
            get { return 1;}
        }


        public CHUD001Bluetooth_Exp GetHUD001Bluetooth_Exp(UInt16 index)
        {
            object obj = null;
            if (index < 1)
            {
                obj = new CHUD001Bluetooth_Exp();
                (obj as CHUD001Bluetooth_Exp).ID = index;
                
            }
            return obj as CHUD001Bluetooth_Exp;
        }
        
        public uint HUD001CTH_Beamforming_MicCount
        {
            get { return 1;}
        }


        public CHUD001CTH_Beamforming_Mic GetHUD001CTH_Beamforming_Mic(UInt16 index)
        {
            object obj = null;
            if (index < 1)
            {
                obj = new CHUD001CTH_Beamforming_Mic();
                (obj as CHUD001CTH_Beamforming_Mic).ID = index;
                
            }
            return obj as CHUD001CTH_Beamforming_Mic;
        }
        
        public uint HUD001CTH_Beamforming_SpeakerCount
        {
            // The CTH pairing has one beamforming microphone and two speakers, so only the speaker
            // getter accepts index 1.
            get { return 2;}
        }


        public CHUD001CTH_Beamforming_Speaker GetHUD001CTH_Beamforming_Speaker(UInt16 index)
        {
            object obj = null;
            if (index < 2)
            {
                obj = new CHUD001CTH_Beamforming_Speaker();
                (obj as CHUD001CTH_Beamforming_Speaker).ID = index;
                
            }
            return obj as CHUD001CTH_Beamforming_Speaker;
        }
        

        /// <summary>
        /// Created with the hub and replaceable. The setter accepts null, after which the getter
        /// returns null.
        /// </summary>
        public CDevice Device
        {
            get { return _Device; }
            // Stores the argument as given, with no validation. Device then returns exactly this
            // value, including null.
            set { _Device = value; }
        }


        /// <summary>
        /// Same rules as Device.
        /// </summary>
        public CBoxDev BoxDev
        {
            get { return _BoxDev; }
            // As with Device, any value is stored without a check, and BoxDev returns it from then
            // on.
            set { _BoxDev = value; }
        }


    }
}
