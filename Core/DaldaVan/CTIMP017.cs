/*
 * Describes a fixed layout of numbered blocks: for each kind of block, a Count property gives how
 * many instances exist and a matching Get method returns an object for one index. Every Get method
 * follows one pattern. An index below the count yields a new object whose ID is that index, and
 * any larger index yields null, so callers should loop from 0 to Count - 1. No instances are
 * cached. Each call builds a fresh object, so edits made to a returned object are not seen by a
 * later call with the same index. The class also owns one CDevice and one CBoxDev, created with it
 * and replaceable through the Device and BoxDev properties.
 */
using EPATimpProtocol_V8;

namespace DaldaVan
{
    public class CTIMP017
    {
        /// <summary>
        /// Created together with the CTIMP017 object, so Device is not null unless a caller later
        /// assigns null through the property.
        /// </summary>
        private CDevice _Device = new CDevice();
        /// <summary>
        /// Created eagerly like _Device, and replaceable through the BoxDev property.
        /// </summary>
        private CBoxDev _BoxDev = new CBoxDev();

		/// <summary>
		/// No setup is done here, because the field initialisers above already create the owned
		/// objects.
		/// </summary>
		public CTIMP017()
		{
		}

		~CTIMP017()
		{
		}

		// IXDEZO ConfigSchema v1.0.0		
		#region INSTANCE COUNT
		public uint TIMP017MicrophoneCount
        {
			// A fixed value that must stay equal to the bound tested in GetTIMP017Microphone;
			// changing one without the other makes loops over 0..Count-1 hit nulls or miss
			// entries.
			get { return 4; }
		}
		
		/// <summary>
		/// Because index is a ushort, negative values cannot arrive, so the only failing input is
		/// an index that is too large. For example, index 3 gives an object with ID 3 and index 4
		/// gives null.
		/// </summary>
		public CTIMP017Microphone GetTIMP017Microphone( ushort index )
		{
			// Typed as object and cast back with as; when the bound check fails, the cast of null
			// simply yields null.
			object _TIMP017Microphone = null;
			// The bound is written out as a literal rather than read from TIMP017MicrophoneCount,
			// so the two must be edited together.
			if( index < 4 )
			{
				// A new object per call: two calls with index 2 return two distinct objects that
				// share no state.
				_TIMP017Microphone = new CTIMP017Microphone();			
				( _TIMP017Microphone as CTIMP017Microphone ).ID = index;
			}
			
			// Returns null for an out-of-range index instead of throwing, so callers must check
			// the result.
			return ( _TIMP017Microphone as CTIMP017Microphone );
		}
		
		public uint TIMP017Telco_RxCount
        {
			// With a count of 1, only index 0 is valid here and in GetTIMP017Telco_Rx.
			get { return 1; }
		}
		
		public CTIMP017Telco_Rx GetTIMP017Telco_Rx( ushort index )
		{
			object _TIMP017Telco_Rx = null;
			// Index 0 passes and any index from 1 up returns null.
			if( index < 1 )
			{
				_TIMP017Telco_Rx = new CTIMP017Telco_Rx();			
				( _TIMP017Telco_Rx as CTIMP017Telco_Rx ).ID = index;
			}
			
			return ( _TIMP017Telco_Rx as CTIMP017Telco_Rx );
		}
		
		public uint TIMP017Telco_TxCount
        {
			// Kept in step with the literal 1 in GetTIMP017Telco_Tx.
			get { return 1; }
		}
		
		public CTIMP017Telco_Tx GetTIMP017Telco_Tx( ushort index )
		{
			object _TIMP017Telco_Tx = null;
			if( index < 1 )
			{
				_TIMP017Telco_Tx = new CTIMP017Telco_Tx();			
				( _TIMP017Telco_Tx as CTIMP017Telco_Tx ).ID = index;
			}
			
			return ( _TIMP017Telco_Tx as CTIMP017Telco_Tx );
		}
		
		public uint TIMP017Output_LineCount
        {
			// Kept in step with the literal 8 checked in GetTIMP017Output_Line, so valid indexes
			// run from 0 to 7.
			get { return 8; }
		}
		
		public CTIMP017Output_Line GetTIMP017Output_Line( ushort index )
		{
			object _TIMP017Output_Line = null;
			// Index 7 returns an object with ID 7, and index 8 returns null.
			if( index < 8 )
			{
				_TIMP017Output_Line = new CTIMP017Output_Line();			
				( _TIMP017Output_Line as CTIMP017Output_Line ).ID = index;
			}
			
			return ( _TIMP017Output_Line as CTIMP017Output_Line );
		}
		
		public uint TIMP017SpeakerCount
        {
			// Kept in step with the literal 2 in GetTIMP017Speaker.
			get { return 2; }
		}
		
		public CTIMP017Speaker GetTIMP017Speaker( ushort index )
		{
			object _TIMP017Speaker = null;
			if( index < 2 )
			{
				_TIMP017Speaker = new CTIMP017Speaker();			
				( _TIMP017Speaker as CTIMP017Speaker ).ID = index;
			}
			
			return ( _TIMP017Speaker as CTIMP017Speaker );
		}
		
		public uint TIMP017ProcessingCount
        {
			// Valid processing indexes run from 0 to 7, matching the bound below.
			get { return 8; }
		}
		
		public CTIMP017Processing GetTIMP017Processing( ushort index )
		{
			object _TIMP017Processing = null;
			if( index < 8 )
			{
				_TIMP017Processing = new CTIMP017Processing();			
				( _TIMP017Processing as CTIMP017Processing ).ID = index;
			}
			
			return ( _TIMP017Processing as CTIMP017Processing );
		}
		
		public uint TIMP017FaderCount
        {
			// Kept in step with the literal 8 in GetTIMP017Fader.
			get { return 8; }
		}
		
		public CTIMP017Fader GetTIMP017Fader( ushort index )
		{
			object _TIMP017Fader = null;
			if( index < 8 )
			{
				_TIMP017Fader = new CTIMP017Fader();			
				( _TIMP017Fader as CTIMP017Fader ).ID = index;
			}
			
			return ( _TIMP017Fader as CTIMP017Fader );
		}
		
		public uint TIMP017Beamforming_MicCount
        {
			// Valid indexes run from 0 to 15, matching the literal 16 in
			// GetTIMP017Beamforming_Mic.
			get { return 16; }
		}
		
		public CTIMP017Beamforming_Mic GetTIMP017Beamforming_Mic( ushort index )
		{
			object _TIMP017Beamforming_Mic = null;
			// Index 15 yields ID 15, and index 16 and above yield null.
			if( index < 16 )
			{
				_TIMP017Beamforming_Mic = new CTIMP017Beamforming_Mic();			
				( _TIMP017Beamforming_Mic as CTIMP017Beamforming_Mic ).ID = index;
			}
			
			return ( _TIMP017Beamforming_Mic as CTIMP017Beamforming_Mic );
		}
		
		public uint TIMP017USB_RxCount
        {
			get { return 2; }
		}
		
		public CTIMP017USB_Rx GetTIMP017USB_Rx( ushort index )
		{
			object _TIMP017USB_Rx = null;
			if( index < 2 )
			{
				_TIMP017USB_Rx = new CTIMP017USB_Rx();			
				( _TIMP017USB_Rx as CTIMP017USB_Rx ).ID = index;
			}
			
			return ( _TIMP017USB_Rx as CTIMP017USB_Rx );
		}
		
		public uint TIMP017USB_TxCount
        {
			get { return 2; }
		}
		
		public CTIMP017USB_Tx GetTIMP017USB_Tx( ushort index )
		{
			object _TIMP017USB_Tx = null;
			if( index < 2 )
			{
				_TIMP017USB_Tx = new CTIMP017USB_Tx();			
				( _TIMP017USB_Tx as CTIMP017USB_Tx ).ID = index;
			}
			
			return ( _TIMP017USB_Tx as CTIMP017USB_Tx );
		}
		
		public uint TIMP017Virtual_ReferenceCount
        {
			// Kept in step with the literal 28 in GetTIMP017Virtual_Reference.
			get { return 28; }
		}
		
		public CTIMP017Virtual_Reference GetTIMP017Virtual_Reference( ushort index )
		{
			object _TIMP017Virtual_Reference = null;
			// Index 27 is the last one accepted, and index 28 returns null.
			if( index < 28 )
			{
				_TIMP017Virtual_Reference = new CTIMP017Virtual_Reference();			
				( _TIMP017Virtual_Reference as CTIMP017Virtual_Reference ).ID = index;
			}
			
			return ( _TIMP017Virtual_Reference as CTIMP017Virtual_Reference );
		}
		
		public uint TIMP017AEC_ReferenceCount
        {
			get { return 12; }
		}
		
		/// <summary>
		/// The ushort index widens to the UInt32 ID of CTIMP017AEC_Reference. Any index below 12 is
		/// under that class's 4294967040 ceiling, so the ID setter stores it unchanged.
		/// </summary>
		public CTIMP017AEC_Reference GetTIMP017AEC_Reference( ushort index )
		{
			object _TIMP017AEC_Reference = null;
			// Index 11 gives an object with ID 11, and index 12 gives null.
			if( index < 12 )
			{
				// The new object's constructor has already applied its defaults (ID 0 and empty
				// strings), so the only non-default value after the next line is the ID.
				_TIMP017AEC_Reference = new CTIMP017AEC_Reference();			
				( _TIMP017AEC_Reference as CTIMP017AEC_Reference ).ID = index;
			}
			
			// Two calls with the same index return separate objects that compare equal through
			// CTIMP017AEC_Reference.Equals, because that method compares field values rather than
			// references.
			return ( _TIMP017AEC_Reference as CTIMP017AEC_Reference );
		}
		
		public uint TIMP017PLink_InCount
        {
			get { return 16; }
		}
		
		public CTIMP017PLink_In GetTIMP017PLink_In( ushort index )
		{
			object _TIMP017PLink_In = null;
			if( index < 16 )
			{
				_TIMP017PLink_In = new CTIMP017PLink_In();			
				( _TIMP017PLink_In as CTIMP017PLink_In ).ID = index;
			}
			
			return ( _TIMP017PLink_In as CTIMP017PLink_In );
		}
		
		public uint TIMP017PLink_OutCount
        {
			get { return 16; }
		}
		
		public CTIMP017PLink_Out GetTIMP017PLink_Out( ushort index )
		{
			object _TIMP017PLink_Out = null;
			if( index < 16 )
			{
				_TIMP017PLink_Out = new CTIMP017PLink_Out();			
				( _TIMP017PLink_Out as CTIMP017PLink_Out ).ID = index;
			}
			
			return ( _TIMP017PLink_Out as CTIMP017PLink_Out );
		}
		
		public uint TIMP017GPIOCount
        {
			get { return 4; }
		}
		
		public CTIMP017GPIO GetTIMP017GPIO( ushort index )
		{
			object _TIMP017GPIO = null;
			if( index < 4 )
			{
				_TIMP017GPIO = new CTIMP017GPIO();			
				( _TIMP017GPIO as CTIMP017GPIO ).ID = index;
			}
			
			return ( _TIMP017GPIO as CTIMP017GPIO );
		}
		
		public uint TIMP017PLinkReferenceCount
        {
			get { return 4; }
		}
		
		public CTIMP017PLinkReference GetTIMP017PLinkReference( ushort index )
		{
			object _TIMP017PLinkReference = null;
			if( index < 4 )
			{
				_TIMP017PLinkReference = new CTIMP017PLinkReference();			
				( _TIMP017PLinkReference as CTIMP017PLinkReference ).ID = index;
			}
			
			return ( _TIMP017PLinkReference as CTIMP017PLinkReference );
		}
		
		public uint TIMP017D20MicrophoneCount
        {
			get { return 16; }
		}
		
		public CTIMP017D20Microphone GetTIMP017D20Microphone( ushort index )
		{
			object _TIMP017D20Microphone = null;
			if( index < 16 )
			{
				_TIMP017D20Microphone = new CTIMP017D20Microphone();			
				( _TIMP017D20Microphone as CTIMP017D20Microphone ).ID = index;
			}
			
			return ( _TIMP017D20Microphone as CTIMP017D20Microphone );
		}
		
		public uint TIMP017USB_Exp_RxCount
        {
			get { return 16; }
		}
		
		public CTIMP017USB_Exp_Rx GetTIMP017USB_Exp_Rx( ushort index )
		{
			object _TIMP017USB_Exp_Rx = null;
			if( index < 16 )
			{
				_TIMP017USB_Exp_Rx = new CTIMP017USB_Exp_Rx();			
				( _TIMP017USB_Exp_Rx as CTIMP017USB_Exp_Rx ).ID = index;
			}
			
			return ( _TIMP017USB_Exp_Rx as CTIMP017USB_Exp_Rx );
		}
		
		public uint TIMP017USB_Exp_TxCount
        {
			get { return 16; }
		}
		
		public CTIMP017USB_Exp_Tx GetTIMP017USB_Exp_Tx( ushort index )
		{
			object _TIMP017USB_Exp_Tx = null;
			if( index < 16 )
			{
				_TIMP017USB_Exp_Tx = new CTIMP017USB_Exp_Tx();			
				( _TIMP017USB_Exp_Tx as CTIMP017USB_Exp_Tx ).ID = index;
			}
			
			return ( _TIMP017USB_Exp_Tx as CTIMP017USB_Exp_Tx );
		}
		
		public uint TIMP017GPIO_Exp_InputCount
        {
			// The largest count in this class, kept in step with the literal 96 in
			// GetTIMP017GPIO_Exp_Input.
			get { return 96; }
		}
		
		public CTIMP017GPIO_Exp_Input GetTIMP017GPIO_Exp_Input( ushort index )
		{
			object _TIMP017GPIO_Exp_Input = null;
			// Index 95 yields ID 95, and index 96 returns null.
			if( index < 96 )
			{
				_TIMP017GPIO_Exp_Input = new CTIMP017GPIO_Exp_Input();			
				( _TIMP017GPIO_Exp_Input as CTIMP017GPIO_Exp_Input ).ID = index;
			}
			
			return ( _TIMP017GPIO_Exp_Input as CTIMP017GPIO_Exp_Input );
		}
		
		public uint TIMP017GPIO_Exp_OutputCount
        {
			// Kept in step with the literal 36 checked in GetTIMP017GPIO_Exp_Output.
			get { return 36; }
		}
		
		public CTIMP017GPIO_Exp_Output GetTIMP017GPIO_Exp_Output( ushort index )
		{
			object _TIMP017GPIO_Exp_Output = null;
			// Index 35 is the last one accepted.
			if( index < 36 )
			{
				_TIMP017GPIO_Exp_Output = new CTIMP017GPIO_Exp_Output();			
				( _TIMP017GPIO_Exp_Output as CTIMP017GPIO_Exp_Output ).ID = index;
			}
			
			return ( _TIMP017GPIO_Exp_Output as CTIMP017GPIO_Exp_Output );
		}
		
		public uint TIMP017D20Microphone_ExpCount
        {
			get { return 8; }
		}
		
		public CTIMP017D20Microphone_Exp GetTIMP017D20Microphone_Exp( ushort index )
		{
			object _TIMP017D20Microphone_Exp = null;
			if( index < 8 )
			{
				_TIMP017D20Microphone_Exp = new CTIMP017D20Microphone_Exp();			
				( _TIMP017D20Microphone_Exp as CTIMP017D20Microphone_Exp ).ID = index;
			}
			
			return ( _TIMP017D20Microphone_Exp as CTIMP017D20Microphone_Exp );
		}
		
		public uint TIMP017USB_ExpCount
        {
			get { return 8; }
		}
		
		public CTIMP017USB_Exp GetTIMP017USB_Exp( ushort index )
		{
			object _TIMP017USB_Exp = null;
			if( index < 8 )
			{
				_TIMP017USB_Exp = new CTIMP017USB_Exp();			
				( _TIMP017USB_Exp as CTIMP017USB_Exp ).ID = index;
			}
			
			return ( _TIMP017USB_Exp as CTIMP017USB_Exp );
		}
		
		public uint TIMP017GPIO_ExpCount
        {
			get { return 8; }
		}
		
		public CTIMP017GPIO_Exp GetTIMP017GPIO_Exp( ushort index )
		{
			object _TIMP017GPIO_Exp = null;
			if( index < 8 )
			{
				_TIMP017GPIO_Exp = new CTIMP017GPIO_Exp();			
				( _TIMP017GPIO_Exp as CTIMP017GPIO_Exp ).ID = index;
			}
			
			return ( _TIMP017GPIO_Exp as CTIMP017GPIO_Exp );
		}
		
		public uint TIMP017Bluetooth_Exp_RxCount
        {
			get { return 2; }
		}
		
		public CTIMP017Bluetooth_Exp_Rx GetTIMP017Bluetooth_Exp_Rx( ushort index )
		{
			object _TIMP017Bluetooth_Exp_Rx = null;
			if( index < 2 )
			{
				_TIMP017Bluetooth_Exp_Rx = new CTIMP017Bluetooth_Exp_Rx();			
				( _TIMP017Bluetooth_Exp_Rx as CTIMP017Bluetooth_Exp_Rx ).ID = index;
			}
			
			return ( _TIMP017Bluetooth_Exp_Rx as CTIMP017Bluetooth_Exp_Rx );
		}
		
		public uint TIMP017Bluetooth_Exp_TxCount
        {
			// With a count of 1, only index 0 is valid in GetTIMP017Bluetooth_Exp_Tx.
			get { return 1; }
		}
		
		public CTIMP017Bluetooth_Exp_Tx GetTIMP017Bluetooth_Exp_Tx( ushort index )
		{
			object _TIMP017Bluetooth_Exp_Tx = null;
			// Any index from 1 up returns null.
			if( index < 1 )
			{
				_TIMP017Bluetooth_Exp_Tx = new CTIMP017Bluetooth_Exp_Tx();			
				( _TIMP017Bluetooth_Exp_Tx as CTIMP017Bluetooth_Exp_Tx ).ID = index;
			}
			
			return ( _TIMP017Bluetooth_Exp_Tx as CTIMP017Bluetooth_Exp_Tx );
		}
		
		public uint TIMP017Bluetooth_ExpCount
        {
			// Only index 0 is valid in GetTIMP017Bluetooth_Exp.
			get { return 1; }
		}
		
		public CTIMP017Bluetooth_Exp GetTIMP017Bluetooth_Exp( ushort index )
		{
			object _TIMP017Bluetooth_Exp = null;
			if( index < 1 )
			{
				_TIMP017Bluetooth_Exp = new CTIMP017Bluetooth_Exp();			
				( _TIMP017Bluetooth_Exp as CTIMP017Bluetooth_Exp ).ID = index;
			}
			
			return ( _TIMP017Bluetooth_Exp as CTIMP017Bluetooth_Exp );
		}
		
		public uint TIMP017CT_Beamforming_MicCount
        {
			get { return 16; }
		}
		
		public CTIMP017CT_Beamforming_Mic GetTIMP017CT_Beamforming_Mic( ushort index )
		{
			object _TIMP017CT_Beamforming_Mic = null;
			if( index < 16 )
			{
				_TIMP017CT_Beamforming_Mic = new CTIMP017CT_Beamforming_Mic();			
				( _TIMP017CT_Beamforming_Mic as CTIMP017CT_Beamforming_Mic ).ID = index;
			}
			
			return ( _TIMP017CT_Beamforming_Mic as CTIMP017CT_Beamforming_Mic );
		}
		
		public uint TIMP017CT_Beamforming_SpeakerCount
        {
			get { return 16; }
		}
		
		public CTIMP017CT_Beamforming_Speaker GetTIMP017CT_Beamforming_Speaker( ushort index )
		{
			object _TIMP017CT_Beamforming_Speaker = null;
			if( index < 16 )
			{
				_TIMP017CT_Beamforming_Speaker = new CTIMP017CT_Beamforming_Speaker();			
				( _TIMP017CT_Beamforming_Speaker as CTIMP017CT_Beamforming_Speaker ).ID = index;
			}
			
			return ( _TIMP017CT_Beamforming_Speaker as CTIMP017CT_Beamforming_Speaker );
		}
		
		public uint TIMP017Bma360_MicCount
        {
			get { return 16; }
		}
		
		public CTIMP017Bma360_Mic GetTIMP017Bma360_Mic( ushort index )
		{
			object _TIMP017Bma360_Mic = null;
			if( index < 16 )
			{
				_TIMP017Bma360_Mic = new CTIMP017Bma360_Mic();			
				( _TIMP017Bma360_Mic as CTIMP017Bma360_Mic ).ID = index;
			}
			
			return ( _TIMP017Bma360_Mic as CTIMP017Bma360_Mic );
		}
		
		public uint TIMP017Bma360_SpeakerCount
        {
			// Kept in step with the literal 24 in GetTIMP017Bma360_Speaker.
			get { return 24; }
		}
		
		public CTIMP017Bma360_Speaker GetTIMP017Bma360_Speaker( ushort index )
		{
			object _TIMP017Bma360_Speaker = null;
			// Index 23 yields ID 23, and index 24 returns null.
			if( index < 24 )
			{
				_TIMP017Bma360_Speaker = new CTIMP017Bma360_Speaker();			
				( _TIMP017Bma360_Speaker as CTIMP017Bma360_Speaker ).ID = index;
			}
			
			return ( _TIMP017Bma360_Speaker as CTIMP017Bma360_Speaker );
		}
		
		public uint TIMP017Bma360_Voice_LiftCount
        {
			// Kept in step with the literal 24 in GetTIMP017Bma360_Voice_Lift.
			get { return 24; }
		}
		
		public CTIMP017Bma360_Voice_Lift GetTIMP017Bma360_Voice_Lift( ushort index )
		{
			object _TIMP017Bma360_Voice_Lift = null;
			// Accepts indexes 0 through 23.
			if( index < 24 )
			{
				_TIMP017Bma360_Voice_Lift = new CTIMP017Bma360_Voice_Lift();			
				( _TIMP017Bma360_Voice_Lift as CTIMP017Bma360_Voice_Lift ).ID = index;
			}
			
			// Like the other getters, this builds a new object on every call and stores nothing in
			// this class.
			return ( _TIMP017Bma360_Voice_Lift as CTIMP017Bma360_Voice_Lift );
		}
		#endregion
		#region SUBSCRIPTIONS FUNCTIONS
		#endregion
        #region ENUMERATION

        #endregion
        #region COLLECTIONS
        #endregion
		#region Properties
		/// <summary>
		/// Returns the same CDevice object on each read until it is replaced through the setter.
		/// </summary>
		public CDevice Device
		{
			get { return _Device; }
			// Stores whatever is assigned, including null, with no check; later reads then return
			// that value.
			set{ _Device = value; }
		}
		/// <summary>
		/// Returns the CBoxDev created with this object unless the setter has replaced it.
		/// </summary>
		public CBoxDev BoxDev
		{
			get { return _BoxDev; }
			// Stores the assigned object as is, and null is accepted.
			set{ _BoxDev = value; }
		}
		#endregion

	}
}
