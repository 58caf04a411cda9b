/*
 * Describes a device's block layout: for each block kind it reports a fixed count and hands out a
 * fresh block object whose ID is set to the requested index. It also holds one CDevice and one
 * CBoxDev instance. The getters keep no reference to what they create, so changes made to a
 * returned block are not stored here.
 */
using System;

// Disable warning CS1591: Missing XML comment for publicly visible type or member
#pragma warning disable 1591

using System;
using DaldaVan;

namespace EPATimpProtocol_V8
{
    public class CHUD002
    {	
		private CDevice _Device = new CDevice();
		private CBoxDev _BoxDev = new CBoxDev();

		public CHUD002()
		{
		}
		
		~CHUD002()
		{
		}

	
		/*
		 * USB_Rx BlockID
		 */

			

		public uint HUD002USB_RxCount
		{
			get { return 2; }
	    }
		
		/// <summary>
		/// Valid indexes are 0 and 1; any index at or above the count returns null, and each valid
		/// call builds a new object.
		/// </summary>
		public CHUD002USB_Rx GetHUD002USB_Rx(ushort index)
		{
			// Declared as Object and cast back with "as", which yields null when the index check
			// skips creation.
			Object hud002usb_rx = null;

		    if (index < HUD002USB_RxCount)
		    {
		    	hud002usb_rx = new CHUD002USB_Rx();
		    	((CHUD002USB_Rx)hud002usb_rx).ID = index;
		    }
	
		    return hud002usb_rx as CHUD002USB_Rx;
		}

    
		/*
		 * USB_Tx BlockID
		 */

			

		public uint HUD002USB_TxCount
		{
			get { return 2; }
	    }
		
		public CHUD002USB_Tx GetHUD002USB_Tx(ushort index)
		{
			Object hud002usb_tx = null;

		    if (index < HUD002USB_TxCount)
		    {
		    	hud002usb_tx = new CHUD002USB_Tx();
		    	((CHUD002USB_Tx)hud002usb_tx).ID = index;
		    }
	
		    return hud002usb_tx as CHUD002USB_Tx;
		}

    
		/*
		 * PLink_In BlockID
		 */

			

		public uint HUD002PLink_InCount
		{
			// Six inputs, so indexes 0 to 5 produce blocks.
			get { return 6; }
	    }
		
		public CHUD002PLink_In GetHUD002PLink_In(ushort index)
		{
			Object hud002plink_in = null;

		    if (index < HUD002PLink_InCount)
		    {
		    	hud002plink_in = new CHUD002PLink_In();
		    	((CHUD002PLink_In)hud002plink_in).ID = index;
		    }
	
		    return hud002plink_in as CHUD002PLink_In;
		}

    
		/*
		 * PLink_Out BlockID
		 */

			

		public uint HUD002PLink_OutCount
		{
			get { return 6; }
	    }
		
		public CHUD002PLink_Out GetHUD002PLink_Out(ushort index)
		{
			Object hud002plink_out = null;

		    if (index < HUD002PLink_OutCount)
		    {
		    	hud002plink_out = new CHUD002PLink_Out();
		    	((CHUD002PLink_Out)hud002plink_out).ID = index;
		    }
	
		    return hud002plink_out as CHUD002PLink_Out;
		}

    
		/*
		 * Dialog360_Bma BlockID
		 */

			

		public uint HUD002Dialog360_BmaCount
		{
			// Only index 0 produces a block.
			get { return 1; }
	    }
		
		public CHUD002Dialog360_Bma GetHUD002Dialog360_Bma(ushort index)
		{
			Object hud002dialog360_bma = null;

		    if (index < HUD002Dialog360_BmaCount)
		    {
		    	hud002dialog360_bma = new CHUD002Dialog360_Bma();
		    	((CHUD002Dialog360_Bma)hud002dialog360_bma).ID = index;
		    }
	
		    return hud002dialog360_bma as CHUD002Dialog360_Bma;
		}

    
		/*
		 * Dialog360_Speaker BlockID
		 */

			

		public uint HUD002Dialog360_SpeakerCount
		{
			get { return 2; }
	    }
		
		public CHUD002Dialog360_Speaker GetHUD002Dialog360_Speaker(ushort index)
		{
			Object hud002dialog360_speaker = null;

		    if (index < HUD002Dialog360_SpeakerCount)
		    {
		    	hud002dialog360_speaker = new CHUD002Dialog360_Speaker();
		    	((CHUD002Dialog360_Speaker)hud002dialog360_speaker).ID = index;
		    }
	
		    return hud002dialog360_speaker as CHUD002Dialog360_Speaker;
		}


		 
		/// <summary>
		/// The setter accepts any value, including null, and replaces the instance created at
		/// construction.
		/// </summary>
		public CDevice Device
		{
			get { return  _Device; }
			set { _Device = value;}
		}
		
		public CBoxDev BoxDev
		{
			get { return  _BoxDev; }
			set { _BoxDev = value;}
		}
    }
}
