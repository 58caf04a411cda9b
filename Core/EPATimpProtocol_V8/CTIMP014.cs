/*
 * Gives fixed instance counts for each kind of sub-block on one device, and for each kind a
 * factory method that builds a block object tagged with an index. Every Get method works the same
 * way: an index below the matching Count yields a new object whose ID is assigned that index, and
 * any other index yields null. Nothing is cached, so each call returns a separate object and
 * changes made to it are not kept here. The class also holds one CDevice and one CBoxDev, created
 * with the instance and replaceable through their properties.
 */
using DaldaVan;
namespace EPATimpProtocol_V8 {
    using System;
    
public class CTIMP014
{
   
    /// <summary>
    /// Created with each CTIMP014, so Device and BoxDev are non-null until a caller assigns null
    /// through their setters.
    /// </summary>
    private CDevice _Device = new CDevice();
    private CBoxDev _BoxDev = new CBoxDev();
    
    public CTIMP014()
    {
        
    }
    
    ~CTIMP014()
    {
    }
    
    /// <summary>
    /// Counts are constants, so valid microphone indices run 0 to 11, and GetTIMP014Microphone(12)
    /// returns null.
    /// </summary>
    public UInt32 TIMP014MicrophoneCount			                  { get{ return 12 ;} }

	public CTIMP014Microphone GetTIMP014Microphone(UInt16 index)
    {
		// o starts null and is only replaced inside the range check, so the final as cast turns an
		// out-of-range request into a null result instead of an exception.
		Object o = null;

		// The UInt16 index is widened to UInt32 for the comparison, so no index wraps; any value
		// up to 65535 that is at or above the count simply fails.
		if (index < TIMP014MicrophoneCount)
		{
		// A new object is built on every call, and the ID assignment is its only setup; any
		// further settings are made on the returned object by the caller.
		o = new CTIMP014Microphone();
		((CTIMP014Microphone)o).ID = index;
		}
		return o as CTIMP014Microphone;
    }

    /// <summary>
    /// VoIP receive and transmit blocks both number 5, indices 0 to 4. Asking for index 5 of either
    /// returns null.
    /// </summary>
    public UInt32 TIMP014VoIP_RxCount			                  { get{ return 5 ;} }

	public CTIMP014VoIP_Rx GetTIMP014VoIP_Rx(UInt16 index)
    {
		Object o = null;

		if (index < TIMP014VoIP_RxCount)
		{
		o = new CTIMP014VoIP_Rx();
		((CTIMP014VoIP_Rx)o).ID = index;
		}
		return o as CTIMP014VoIP_Rx;
    }

    public UInt32 TIMP014VoIP_TxCount			                  { get{ return 5 ;} }

	public CTIMP014VoIP_Tx GetTIMP014VoIP_Tx(UInt16 index)
    {
		Object o = null;

		if (index < TIMP014VoIP_TxCount)
		{
		o = new CTIMP014VoIP_Tx();
		((CTIMP014VoIP_Tx)o).ID = index;
		}
		return o as CTIMP014VoIP_Tx;
    }

    /// <summary>
    /// Line outputs, processing blocks and faders each have 8 instances, so indices 0 to 7 are
    /// valid for all three getters.
    /// </summary>
    public UInt32 TIMP014Output_LineCount			                  { get{ return 8 ;} }

	public CTIMP014Output_Line GetTIMP014Output_Line(UInt16 index)
    {
		Object o = null;

		if (index < TIMP014Output_LineCount)
		{
		o = new CTIMP014Output_Line();
		((CTIMP014Output_Line)o).ID = index;
		}
		return o as CTIMP014Output_Line;
    }

    public UInt32 TIMP014ProcessingCount			                  { get{ return 8 ;} }

	public CTIMP014Processing GetTIMP014Processing(UInt16 index)
    {
		Object o = null;

		if (index < TIMP014ProcessingCount)
		{
		o = new CTIMP014Processing();
		((CTIMP014Processing)o).ID = index;
		}
		return o as CTIMP014Processing;
    }

    public UInt32 TIMP014FaderCount			                  { get{ return 8 ;} }

	public CTIMP014Fader GetTIMP014Fader(UInt16 index)
    {
		Object o = null;

		if (index < TIMP014FaderCount)
		{
		o = new CTIMP014Fader();
		((CTIMP014Fader)o).ID = index;
		}
		return o as CTIMP014Fader;
    }

    /// <summary>
    /// Beamforming microphones allow 16 indices, 0 to 15; index 16 falls outside and gives null.
    /// </summary>
    public UInt32 TIMP014Beamforming_MicCount			                  { get{ return 16 ;} }

	public CTIMP014Beamforming_Mic GetTIMP014Beamforming_Mic(UInt16 index)
    {
		Object o = null;

		if (index < TIMP014Beamforming_MicCount)
		{
		o = new CTIMP014Beamforming_Mic();
		((CTIMP014Beamforming_Mic)o).ID = index;
		}
		return o as CTIMP014Beamforming_Mic;
    }

    /// <summary>
    /// Only 2 USB receive blocks exist, so just indices 0 and 1 return an object.
    /// </summary>
    public UInt32 TIMP014USB_RxCount			                  { get{ return 2 ;} }

	public CTIMP014USB_Rx GetTIMP014USB_Rx(UInt16 index)
    {
		Object o = null;

		if (index < TIMP014USB_RxCount)
		{
		o = new CTIMP014USB_Rx();
		((CTIMP014USB_Rx)o).ID = index;
		}
		return o as CTIMP014USB_Rx;
    }

    public UInt32 TIMP014USB_TxCount			                  { get{ return 2 ;} }

	public CTIMP014USB_Tx GetTIMP014USB_Tx(UInt16 index)
    {
		Object o = null;

		if (index < TIMP014USB_TxCount)
		{
		o = new CTIMP014USB_Tx();
		((CTIMP014USB_Tx)o).ID = index;
		}
		return o as CTIMP014USB_Tx;
    }

    /// <summary>
    /// 28 virtual references give indices 0 to 27, so GetTIMP014Virtual_Reference(27) returns an
    /// object assigned ID 27, and index 28 returns null.
    /// </summary>
    public UInt32 TIMP014Virtual_ReferenceCount			                  { get{ return 28 ;} }

	public CTIMP014Virtual_Reference GetTIMP014Virtual_Reference(UInt16 index)
    {
		Object o = null;

		if (index < TIMP014Virtual_ReferenceCount)
		{
		o = new CTIMP014Virtual_Reference();
		((CTIMP014Virtual_Reference)o).ID = index;
		}
		return o as CTIMP014Virtual_Reference;
    }

    /// <summary>
    /// AEC references number 12, the same as the microphones; index 12 returns null.
    /// </summary>
    public UInt32 TIMP014AEC_ReferenceCount			                  { get{ return 12 ;} }

	public CTIMP014AEC_Reference GetTIMP014AEC_Reference(UInt16 index)
    {
		Object o = null;

		if (index < TIMP014AEC_ReferenceCount)
		{
		o = new CTIMP014AEC_Reference();
		((CTIMP014AEC_Reference)o).ID = index;
		}
		return o as CTIMP014AEC_Reference;
    }

    /// <summary>
    /// PLink inputs and outputs each have 16 instances, indices 0 to 15.
    /// </summary>
    public UInt32 TIMP014PLink_InCount			                  { get{ return 16 ;} }

	public CTIMP014PLink_In GetTIMP014PLink_In(UInt16 index)
    {
		Object o = null;

		if (index < TIMP014PLink_InCount)
		{
		o = new CTIMP014PLink_In();
		((CTIMP014PLink_In)o).ID = index;
		}
		return o as CTIMP014PLink_In;
    }

    public UInt32 TIMP014PLink_OutCount			                  { get{ return 16 ;} }

	public CTIMP014PLink_Out GetTIMP014PLink_Out(UInt16 index)
    {
		Object o = null;

		if (index < TIMP014PLink_OutCount)
		{
		o = new CTIMP014PLink_Out();
		((CTIMP014PLink_Out)o).ID = index;
		}
		return o as CTIMP014PLink_Out;
    }

    /// <summary>
    /// User agents number 5, the same as the VoIP blocks. The SFB user agent further down has a
    /// single instance, so only index 0 is valid there.
    /// </summary>
    public UInt32 TIMP014User_AgentCount			                  { get{ return 5 ;} }

	public CTIMP014User_Agent GetTIMP014User_Agent(UInt16 index)
    {
		Object o = null;

		if (index < TIMP014User_AgentCount)
		{
		o = new CTIMP014User_Agent();
		((CTIMP014User_Agent)o).ID = index;
		}
		return o as CTIMP014User_Agent;
    }

    /// <summary>
    /// 4 GPIO blocks give indices 0 to 3; PLinkReference below also has 4.
    /// </summary>
    public UInt32 TIMP014GPIOCount			                  { get{ return 4 ;} }

	public CTIMP014GPIO GetTIMP014GPIO(UInt16 index)
    {
		Object o = null;

		if (index < TIMP014GPIOCount)
		{
		o = new CTIMP014GPIO();
		((CTIMP014GPIO)o).ID = index;
		}
		return o as CTIMP014GPIO;
    }

    public UInt32 TIMP014PLinkReferenceCount			                  { get{ return 4 ;} }

	public CTIMP014PLinkReference GetTIMP014PLinkReference(UInt16 index)
    {
		Object o = null;

		if (index < TIMP014PLinkReferenceCount)
		{
		o = new CTIMP014PLinkReference();
		((CTIMP014PLinkReference)o).ID = index;
		}
		return o as CTIMP014PLinkReference;
    }

    public UInt32 TIMP014SFB_User_AgentCount			                  { get{ return 1 ;} }

	public CTIMP014SFB_User_Agent GetTIMP014SFB_User_Agent(UInt16 index)
    {
		Object o = null;

		if (index < TIMP014SFB_User_AgentCount)
		{
		o = new CTIMP014SFB_User_Agent();
		((CTIMP014SFB_User_Agent)o).ID = index;
		}
		return o as CTIMP014SFB_User_Agent;
    }

    /// <summary>
    /// D20 microphones allow 16 indices, while the separate D20Microphone_Exp group further down
    /// allows only 8.
    /// </summary>
    public UInt32 TIMP014D20MicrophoneCount			                  { get{ return 16 ;} }

	public CTIMP014D20Microphone GetTIMP014D20Microphone(UInt16 index)
    {
		Object o = null;

		if (index < TIMP014D20MicrophoneCount)
		{
		o = new CTIMP014D20Microphone();
		((CTIMP014D20Microphone)o).ID = index;
		}
		return o as CTIMP014D20Microphone;
    }

    public UInt32 TIMP014USB_Exp_RxCount			                  { get{ return 16 ;} }

	public CTIMP014USB_Exp_Rx GetTIMP014USB_Exp_Rx(UInt16 index)
    {
		Object o = null;

		if (index < TIMP014USB_Exp_RxCount)
		{
		o = new CTIMP014USB_Exp_Rx();
		((CTIMP014USB_Exp_Rx)o).ID = index;
		}
		return o as CTIMP014USB_Exp_Rx;
    }

    public UInt32 TIMP014USB_Exp_TxCount			                  { get{ return 16 ;} }

	public CTIMP014USB_Exp_Tx GetTIMP014USB_Exp_Tx(UInt16 index)
    {
		Object o = null;

		if (index < TIMP014USB_Exp_TxCount)
		{
		o = new CTIMP014USB_Exp_Tx();
		((CTIMP014USB_Exp_Tx)o).ID = index;
		}
		return o as CTIMP014USB_Exp_Tx;
    }

    /// <summary>
    /// The expansion GPIO input count of 96 is the largest here, so valid indices run 0 to 95; the
    /// outputs below allow 36, indices 0 to 35.
    /// </summary>
    public UInt32 TIMP014GPIO_Exp_InputCount			                  { get{ return 96 ;} }

	public CTIMP014GPIO_Exp_Input GetTIMP014GPIO_Exp_Input(UInt16 index)
    {
		Object o = null;

		if (index < TIMP014GPIO_Exp_InputCount)
		{
		o = new CTIMP014GPIO_Exp_Input();
		((CTIMP014GPIO_Exp_Input)o).ID = index;
		}
		return o as CTIMP014GPIO_Exp_Input;
    }

    public UInt32 TIMP014GPIO_Exp_OutputCount			                  { get{ return 36 ;} }

	public CTIMP014GPIO_Exp_Output GetTIMP014GPIO_Exp_Output(UInt16 index)
    {
		Object o = null;

		if (index < TIMP014GPIO_Exp_OutputCount)
		{
		o = new CTIMP014GPIO_Exp_Output();
		((CTIMP014GPIO_Exp_Output)o).ID = index;
		}
		return o as CTIMP014GPIO_Exp_Output;
    }

    public UInt32 TIMP014D20Microphone_ExpCount			                  { get{ return 8 ;} }

	public CTIMP014D20Microphone_Exp GetTIMP014D20Microphone_Exp(UInt16 index)
    {
		Object o = null;

		if (index < TIMP014D20Microphone_ExpCount)
		{
		o = new CTIMP014D20Microphone_Exp();
		((CTIMP014D20Microphone_Exp)o).ID = index;
		}
		return o as CTIMP014D20Microphone_Exp;
    }

    /// <summary>
    /// USB_Exp and GPIO_Exp each have 8 instances, indices 0 to 7.
    /// </summary>
    public UInt32 TIMP014USB_ExpCount			                  { get{ return 8 ;} }

	public CTIMP014USB_Exp GetTIMP014USB_Exp(UInt16 index)
    {
		Object o = null;

		if (index < TIMP014USB_ExpCount)
		{
		o = new CTIMP014USB_Exp();
		((CTIMP014USB_Exp)o).ID = index;
		}
		return o as CTIMP014USB_Exp;
    }

    public UInt32 TIMP014GPIO_ExpCount			                  { get{ return 8 ;} }

	public CTIMP014GPIO_Exp GetTIMP014GPIO_Exp(UInt16 index)
    {
		Object o = null;

		if (index < TIMP014GPIO_ExpCount)
		{
		o = new CTIMP014GPIO_Exp();
		((CTIMP014GPIO_Exp)o).ID = index;
		}
		return o as CTIMP014GPIO_Exp;
    }

    /// <summary>
    /// There are two Bluetooth_Exp receive blocks but only one transmit block and one Bluetooth_Exp
    /// block, so for the last two any index except 0 gives null.
    /// </summary>
    public UInt32 TIMP014Bluetooth_Exp_RxCount			                  { get{ return 2 ;} }

	public CTIMP014Bluetooth_Exp_Rx GetTIMP014Bluetooth_Exp_Rx(UInt16 index)
    {
		Object o = null;

		if (index < TIMP014Bluetooth_Exp_RxCount)
		{
		o = new CTIMP014Bluetooth_Exp_Rx();
		((CTIMP014Bluetooth_Exp_Rx)o).ID = index;
		}
		return o as CTIMP014Bluetooth_Exp_Rx;
    }

    public UInt32 TIMP014Bluetooth_Exp_TxCount			                  { get{ return 1 ;} }

	public CTIMP014Bluetooth_Exp_Tx GetTIMP014Bluetooth_Exp_Tx(UInt16 index)
    {
		Object o = null;

		if (index < TIMP014Bluetooth_Exp_TxCount)
		{
		o = new CTIMP014Bluetooth_Exp_Tx();
		((CTIMP014Bluetooth_Exp_Tx)o).ID = index;
		}
		return o as CTIMP014Bluetooth_Exp_Tx;
    }

    public UInt32 TIMP014Bluetooth_ExpCount			                  { get{ return 1 ;} }

	public CTIMP014Bluetooth_Exp GetTIMP014Bluetooth_Exp(UInt16 index)
    {
		Object o = null;

		if (index < TIMP014Bluetooth_ExpCount)
		{
		o = new CTIMP014Bluetooth_Exp();
		((CTIMP014Bluetooth_Exp)o).ID = index;
		}
		return o as CTIMP014Bluetooth_Exp;
    }

    /// <summary>
    /// CT_Beamforming microphones and speakers each allow 16 indices, 0 to 15.
    /// </summary>
    public UInt32 TIMP014CT_Beamforming_MicCount			                  { get{ return 16 ;} }

	public CTIMP014CT_Beamforming_Mic GetTIMP014CT_Beamforming_Mic(UInt16 index)
    {
		Object o = null;

		if (index < TIMP014CT_Beamforming_MicCount)
		{
		o = new CTIMP014CT_Beamforming_Mic();
		((CTIMP014CT_Beamforming_Mic)o).ID = index;
		}
		return o as CTIMP014CT_Beamforming_Mic;
    }

    public UInt32 TIMP014CT_Beamforming_SpeakerCount			                  { get{ return 16 ;} }

	public CTIMP014CT_Beamforming_Speaker GetTIMP014CT_Beamforming_Speaker(UInt16 index)
    {
		Object o = null;

		if (index < TIMP014CT_Beamforming_SpeakerCount)
		{
		o = new CTIMP014CT_Beamforming_Speaker();
		((CTIMP014CT_Beamforming_Speaker)o).ID = index;
		}
		return o as CTIMP014CT_Beamforming_Speaker;
    }

    public UInt32 TIMP014Bma360_MicCount			                  { get{ return 16 ;} }

	public CTIMP014Bma360_Mic GetTIMP014Bma360_Mic(UInt16 index)
    {
		Object o = null;

		if (index < TIMP014Bma360_MicCount)
		{
		o = new CTIMP014Bma360_Mic();
		((CTIMP014Bma360_Mic)o).ID = index;
		}
		return o as CTIMP014Bma360_Mic;
    }

    /// <summary>
    /// Bma360 speakers and voice lift blocks each have 24 instances, indices 0 to 23, while Bma360
    /// microphones above have 16.
    /// </summary>
    public UInt32 TIMP014Bma360_SpeakerCount			                  { get{ return 24 ;} }

	public CTIMP014Bma360_Speaker GetTIMP014Bma360_Speaker(UInt16 index)
    {
		Object o = null;

		if (index < TIMP014Bma360_SpeakerCount)
		{
		o = new CTIMP014Bma360_Speaker();
		((CTIMP014Bma360_Speaker)o).ID = index;
		}
		return o as CTIMP014Bma360_Speaker;
    }

    public UInt32 TIMP014Bma360_Voice_LiftCount			                  { get{ return 24 ;} }

	public CTIMP014Bma360_Voice_Lift GetTIMP014Bma360_Voice_Lift(UInt16 index)
    {
		Object o = null;

		if (index < TIMP014Bma360_Voice_LiftCount)
		{
		o = new CTIMP014Bma360_Voice_Lift();
		((CTIMP014Bma360_Voice_Lift)o).ID = index;
		}
		return o as CTIMP014Bma360_Voice_Lift;
    }

    /// <summary>
    /// The setter stores whatever is passed, including null, with no check, and the object created
    /// at construction is no longer referenced by this class.
    /// </summary>
    public CDevice Device
    {
        get { return _Device; }
        set { _Device = value;}
    }
    
    /// <summary>
    /// As with Device, BoxDev can be replaced or set to null freely.
    /// </summary>
    public CBoxDev BoxDev
    {
        get { return _BoxDev; }
        set { _BoxDev = value;}
    }
}
}
