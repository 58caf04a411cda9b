/*
 * Length and range checks that decide whether a candidate value may be stored; the property
 * setters in the other part of the class call these before writing the backing struct, and a false
 * result makes the setter keep the previous value.
 */
namespace EPATimpProtocol_V8
{
	using System;


	public partial class CTIMP014Bluetooth_ExpUNIT
	{

		#region Extra Methods - Validating
		/// <summary>
		/// Rejects null and anything over 32 characters; an empty string passes, so "" is a valid
		/// model. The 32 matches the slot width this field gets in the command payload.
		/// </summary>
		protected bool IsValidTIMP014Bluetooth_ExpUNIT_UNIT_MODEL(string timp014bluetooth_expunit_unit_model)
		{
			bool retValue = true;
			const UInt32 minLength = 0;
			const UInt32 maxLength = 32;
	
			if
			(
				timp014bluetooth_expunit_unit_model == null ||
				timp014bluetooth_expunit_unit_model.Length < minLength ||
				timp014bluetooth_expunit_unit_model.Length > maxLength
			)
			{
				retValue = false;
			}
			return retValue;
		} // IsValidTIMP014Bluetooth_ExpUNIT_UNIT_MODEL

	
		/// <summary>
		/// Same rule as the model check: null fails and 0 to 32 characters pass, so a 33-character
		/// serial returns false.
		/// </summary>
		protected bool IsValidTIMP014Bluetooth_ExpUNIT_UNIT_SN(string timp014bluetooth_expunit_unit_sn)
		{
			bool retValue = true;
			const UInt32 minLength = 0;
			const UInt32 maxLength = 32;
	
			if
			(
				timp014bluetooth_expunit_unit_sn == null ||
				timp014bluetooth_expunit_unit_sn.Length < minLength ||
				timp014bluetooth_expunit_unit_sn.Length > maxLength
			)
			{
				retValue = false;
			}
			return retValue;
		} // IsValidTIMP014Bluetooth_ExpUNIT_UNIT_SN

	
		/// <summary>
		/// Null or longer than 32 characters fails; exactly 32 characters passes.
		/// </summary>
		protected bool IsValidTIMP014Bluetooth_ExpUNIT_UNIT_PCB_NUMBER(string timp014bluetooth_expunit_unit_pcb_number)
		{
			bool retValue = true;
			const UInt32 minLength = 0;
			const UInt32 maxLength = 32;
	
			if
			(
				timp014bluetooth_expunit_unit_pcb_number == null ||
				timp014bluetooth_expunit_unit_pcb_number.Length < minLength ||
				timp014bluetooth_expunit_unit_pcb_number.Length > maxLength
			)
			{
				retValue = false;
			}
			return retValue;
		} // IsValidTIMP014Bluetooth_ExpUNIT_UNIT_PCB_NUMBER

	
		/// <summary>
		/// Accepts 0 through 0xFFFFFF00 inclusive. The ID setter clamps larger values to that
		/// maximum before calling here, so a value arriving from the setter passes.
		/// </summary>
		protected bool IsValidID(UInt32 id)
		{
			bool retValue = true;
			UInt32 min = 0;
			UInt32 max = 0xFFFFFF00;
			UInt32 step = 1;
			
			if(  id < min || id > max )
			{
				retValue = false;
			} // if( id < min || id > max )
			else
			{
				// The maximum is exempt from the step test. For every other value the remainder by
				// a step of 1 is 0, e.g. 5 % 1 = 0, so no in-range value is rejected here.
				if( id != max )
				{
					double idStep = ( (double) id - 0 ) % step;
					if( idStep != 0 )
					{
						retValue = false;
					} // if( idStep != 0 )
				} // if( id != max )
			} // else if
			
			return retValue;
		} // IsValidID

		/// <summary>
		/// Allows up to 255 characters, wider than the 32-character unit fields; null fails.
		/// </summary>
		protected bool IsValidRmrLabel(string rmrlabel)
		{
			bool retValue = true;
			const UInt32 minLength = 0;
			const UInt32 maxLength = 255;
	
			if
			(
				rmrlabel == null ||
				rmrlabel.Length < minLength ||
				rmrlabel.Length > maxLength
			)
			{
				retValue = false;
			}
			return retValue;
		} // IsValidRmrLabel

	
		/// <summary>
		/// Same 255-character limit as the label; these strings are not part of the fixed-width
		/// command payload.
		/// </summary>
		protected bool IsValidRmrType(string rmrtype)
		{
			bool retValue = true;
			const UInt32 minLength = 0;
			const UInt32 maxLength = 255;
	
			if
			(
				rmrtype == null ||
				rmrtype.Length < minLength ||
				rmrtype.Length > maxLength
			)
			{
				retValue = false;
			}
			return retValue;
		} // IsValidRmrType

		#endregion
	} // CTIMP014Bluetooth_ExpUNIT
} // EPATimpProtocol_V8
