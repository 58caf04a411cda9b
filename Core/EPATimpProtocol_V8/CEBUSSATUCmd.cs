using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Xml.Linq;
namespace EPATimpProtocol_V8
{
    //----------------------------------------------------------------------------
    // Description : This file implements the command class for the EBUSSATU parameter interface command. This class handles gets,
    //      sets, and other utility methods for the command.
    //----------------------------------------------------------------------------
    #region Class CEBUSSATUCmd

	public class CEBUSSATUCmd
	{				
		private CEBUSSATU _EBUSSATU = new  CEBUSSATU();
		protected List<XElement> _UnknownNodes = new List<XElement>();
		protected List<XAttribute> _UnknownAttributes = new List<XAttribute>();
		//! CEBUSSATUCmd constructor
		/*!
			\param none
			\return nothing
		*/
		public CEBUSSATUCmd()
		{	
			SetDefaultValues();
		}
		
		//! CEBUSSATUCmd constructor (copy)
		/*!
			\param ebussatucmd source CEBUSSATUCmd object
			\return nothing
		*/
		public CEBUSSATUCmd(CEBUSSATUCmd ebussatucmd) : this()
		{		
			SetValues(ebussatucmd);
		}
		
		//! CEBUSSATUCmd destructor
		/*!
			\param none
			\return nothing
		*/
		~CEBUSSATUCmd()
		{
		}
		
		#region Interface Properties

		//! Gets and sets the EBUSSATU parameter class for the command
		/*!
			\param value EBUSSATU class to be set.
			\return EBUSSATU class
		*/
		public CEBUSSATU EBUSSATU
		{
			get { return _EBUSSATU; }
			// This assigns the reference directly, so the caller and this command share one
			// object, and null is accepted.
			set { _EBUSSATU = value;	}
		}
		
		#endregion Interface Properties

		#region Interface Methods

		//!Sets the default values
		/*!
			\return None.
		*/
		public virtual void SetDefaultValues() {
		    EBUSSATU.SetDefaultValues();
			// The command default for ID is 1, which overrides the 0 set by CEBUSSATU. The order
			// matters: reversing these two lines would leave ID at 0.
			EBUSSATU.ID = 1u;
		}
		
		//! Method SetValues
		/*!
			\param ebussatucmd object that contains the source values
			\return Nothing
		*/
		public void SetValues(CEBUSSATUCmd ebussatucmd)
		{		
			// This makes a fresh copy so the two commands do not share one parameter object. Later
			// edits to the source therefore do not leak into this one.
			EBUSSATU = new CEBUSSATU(ebussatucmd.EBUSSATU);
		}
		
		//! Method Equals
		/*!
			\param other object containing the data to be compared against for
			equality.
			\return True if the current object has the same data as the other
			object. False otherwise.
		*/
		public override bool Equals(Object other)
		{
			// Equality is delegated to the parameter object's field-by-field comparison.
			return (other is CEBUSSATUCmd && _EBUSSATU.Equals(((CEBUSSATUCmd)other)._EBUSSATU));
		}
		
		//! Method GetHashCode
		/*!
			\return The hash code for the current object.
		*/
		public override int GetHashCode()
		{
			// The hash is reference-based, which is inconsistent with the value-based Equals.
			return base.GetHashCode();
		}
		
		//! Method IsValid
		/*!
			\param none
			\return Returns true.
		*/
		public virtual bool IsValid()
		{	
			return true;
		}

		//! Gets the EPA command type String Filled in external to this class
		/*!
		 *
		 *	\param commandType by reference string that will have the command type in int form in string for filling in the external payload in EPAPacket class.
		 *	\return nothing, the string shall be loaded into the parameter.
		 */
		public virtual void GetEPACommandTypeString(ref string commandType)
		{
			// The command type is the numeric value of the protocol enum member, formatted as a
			// string.
			commandType = 9.ToString();
		}

		//! Gets the EPA command payload length (this will be used to fill payload in EPAPacket class)
		/*!
		 *
		 *	\param payloadLength by reference string that will have the length of the payload, a centralized method
		 *	\return nothing, the payloadLength shall be loaded into the parameter.
		 */
		public virtual void GetEPACommandPayloadLength(ref string payloadLength)
		{
			_EBUSSATU.GetEPAPayloadLength(ref payloadLength);
		}

		//! Gets the EPA command payload (this will be used to fill payload in EPAPacket class)
		/*!
		 *
		 *	\param payload by reference string that will have the payload, centralized.
		 *	\return nothing, the payload shall be loaded into the parameter.
		 */
		public virtual void GetEPACommandPayload(ref string payload)
		{
			// The payload is cleared first because CEBUSSATU.GetEPACommandPayload appends to
			// whatever the string already holds.
			payload = string.Empty;
			_EBUSSATU.GetEPACommandPayload(ref payload);
		}

		//! Sets the data in this command class from the data from the payload that comes in from the EPA packet
		/*!
		 *	\param payload	string that contains all the data from the payload for the command.
		 *	\return nothing, the data from the packet shall be placed in the parameter.
		 *	\exception Any string/length manipulation errors, the method will catch and throw to the caller
		 */
		public virtual void SetEPACommandPayload(string payload)
		{
			// Exceptions from a malformed or short payload propagate to the caller, and fields
			// decoded before the failure stay changed.
			_EBUSSATU.SetEPACommandPayload(payload);
		}
		
		#endregion Interface Methods
		
		/*****************************************************************************/
		// GETTERS
		#region Property Indexers
		//! Method EBUSSATUEquals - checks to see if a parameter value is changed from the basic type
		/*!
			\param other the value in the NCommand to compare to the basic type
			\return boolean - true if the parameter equals the current setting
		*/
		public bool EBUSSATUEquals(CEBUSSATU other)
		{
			return (_EBUSSATU.Equals(other));
		}
		#endregion Property Indexers
	}
	
	#endregion //Class CEBUSSATUCmd

}
