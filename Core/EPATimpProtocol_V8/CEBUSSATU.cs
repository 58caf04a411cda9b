using System.Collections.Generic;
using System.Linq;
using System;
using System.Xml.Linq;
using System.Runtime.InteropServices;
using System.ComponentModel;
using PelreTix;
namespace EPATimpProtocol_V8
{
    //----------------------------------------------------------------------------
    // Description : This file implements the core functionality class(es) for the EBUSSATU parameter interface command. This class handles gets,
    //      sets, and other validation and utility methods for the command parameters/functions.
    //----------------------------------------------------------------------------
    #region Class CEBUSSATU

    /// <summary>
    /// Class CEBUSSATU
    /// This class handles gets, sets, and other validation and utility methods for the command parameters/functions.
    /// </summary>
	public class CEBUSSATU : INotifyPropertyChanged
	{
		/*! \struct SEBUSSATU
		 *  \brief Parameter structure for EBUSSATU.
		 *	
		 * Purpose: Contains all user parameters, and only user parameters, for EBUSSATU.
		 */
		//! Struct definition ...
		[StructLayout(LayoutKind.Sequential, Pack=1, CharSet=CharSet.Auto)]
		struct SEBUSSATU
		{
			public decimal EBUSSATU_MSGL;	//parm0
			public string EBUSSATU_MSG;	//parm1
			public uint ID;	//parm2
			public string RmrLabel;	// scope 0
			public string RmrType;	// scope 0
		}

		private SEBUSSATU _EBUSSATU;

		protected List<XElement> _UnknownNodes = new List<XElement>();
		protected List<XAttribute> _UnknownAttributes = new List<XAttribute>();
		protected bool _SendNotification = true;

		//! CEBUSSATU constructor
		/*!
			\param none
			\return nothing
		*/
		public CEBUSSATU()
		{
			// The strings start empty rather than null so that the setters' comparisons and the
			// validators see a string when SetDefaultValues runs.
			_EBUSSATU.EBUSSATU_MSG = string.Empty;	 //! EBUSSATU_MSG char array must be initialized
			_EBUSSATU.RmrLabel = string.Empty;	 // string array must be initialized
			_EBUSSATU.RmrType = string.Empty;	 // string array must be initialized
			// Defaults are applied through the property setters, so clamping, validation and
			// notifications all run here too.
			SetDefaultValues();
		}

		//! CEBUSSATU constructor (copy)
		/*!
			\param ebussatu source CEBUSSATU object
			\return nothing
		*/
		public CEBUSSATU(CEBUSSATU ebussatu) : this()
		{
			// The copy goes through the setters, so the source values are validated again. Since
			// they were already validated, they come through unchanged.
			SetValues(ebussatu);
		}

		//! CEBUSSATU destructor
		/*!
			\param none
			\return nothing
		*/
		~CEBUSSATU()
		{
		}

		/*****************************************************************************/
		// PROPERTIES

		//! Gets and sets the value of EBUSSATU_MSGL
		/*!
		 *  \brief
		 *	Name: EBUSSATU_MSGL
		 *	Units: None
		 *	Object: EBUSSATU_MSGL
		 *	\param value value to be set.
		 *	Data Range: -999.000 to 9999.000 *	Minimum value: -999.000 *	Maximum value: 9,999.000
		 */
		/*!
		 *  \brief
		 *	Scope: This property scope belongs to section Command EBusSatu
		 * 
		*/

		public decimal EBUSSATU_MSGL
		{
			get { return _EBUSSATU.EBUSSATU_MSGL; }
			set
			{
				if (value != _EBUSSATU.EBUSSATU_MSGL)
				{

					#region Attribute Update Code

					/* DEV NOTE:
                     * validate
                    */
                    decimal val = value;
                    // Validate min/max/enum
                    // Validate max
                    if (val > 9999.000M)
                    {
                        val = 9999.000M;
                    }
                    // Validate min
                    if (val < -999.000M)
                    {
                        val = -999.000M;
                    }

					// When validation fails, the old value is kept and no error is raised.
					if (IsValidEBUSSATU_MSGL(val))
					{
						_EBUSSATU.EBUSSATU_MSGL = val;
					}

					#endregion //Attribute Update Code

				}
                // The change notification is raised even when the value is unchanged or rejected,
                // so listeners may fire without any real change.
                if (_SendNotification)
                {
                    OnPropertyChanged("EBUSSATU_MSGL");
                }
			}
		}

		//! Gets and sets the value of EBUSSATU_MSG
		/*!
		 *  \brief
		 *	Name: EBUSSATU_MSG
		 *	Object: EBUSSATU_MSG
		 *	\param value value to be set.
		 *	Data Range: 0 to 65535 *	Minimum value: 0 characters *	Maximum value: 65535 characters
		 */
		/*!
		 *  \brief
		 *	Scope: This property scope belongs to section Command EBusSatu
		 * 
		*/

		public string EBUSSATU_MSG
		{
			get { return _EBUSSATU.EBUSSATU_MSG; }
			set
			{
				if (value != _EBUSSATU.EBUSSATU_MSG)
				{

					#region Attribute Update Code

					// validate
					string val = value;
					// Null and strings longer than 65535 characters are rejected, and the previous
					// text is kept.
					if (IsValidEBUSSATU_MSG(val))
					{
						_EBUSSATU.EBUSSATU_MSG = val;
					}
					#endregion //Attribute Update Code
				}
                if (_SendNotification)
                {
                    OnPropertyChanged("EBUSSATU_MSG");
                }
			}
		}

		//! Gets and sets the value of ID
		/*!
		 *  \brief
		 *	Name: ID
		 *	Units: None
		 *	Object: ID
		 *	\param value value to be set.
		 *	Data Range: 0 to 4294967040 *	Minimum value: 0 *	Maximum value: 4,294,967,040
		 */
		/*!
		 *  \brief
		 *	Scope: This property scope belongs to section Command EBusSatu
		 * 
		*/

		public uint ID
		{
			get { return _EBUSSATU.ID; }
			set
			{
				if (value != _EBUSSATU.ID)
				{

					#region Attribute Update Code

					/* DEV NOTE:
 * validate
*/
                    uint val = value;
                    // Validate min/max/enum
                    // Validate max
                    if (val > 4294967040)
                    {
                        val = 4294967040;
                    }
                    // Validate min
                    if (val < 0)
                    {
                        val = 0;
                    }

                    if (this.IsValidID(val))
                    {
                        _EBUSSATU.ID = val;
                    }

					#endregion//Attribute Update Code

				}
                if (_SendNotification)
                {
                    OnPropertyChanged("ID");
                }
			}
		}

		//! Gets and sets the value of RmrLabel
		/*!
		 *  \brief
		 *	Name: RmrLabel
		 *	Object: RmrLabel
		 *	\param value value to be set.
		 *	Data Range: 0 to 255 *	Minimum value: 0 *	Maximum value: 255
		 */

		public string RmrLabel
		{
			get { return _EBUSSATU.RmrLabel; }
			set
			{
				if (value != _EBUSSATU.RmrLabel)
				{

					#region Attribute Update Code

					// validate
					string val = value;
					// Null and labels over 255 characters are ignored, and the stored label stays
					// as it was.
					if (IsValidRmrLabel(val))
					{
                        _EBUSSATU.RmrLabel = val;
					}
					#endregion //Attribute Update Code
				}
                if (_SendNotification)
                {
                    OnPropertyChanged("RmrLabel");
                }
			}
		}

		//! Gets and sets the value of RmrType
		/*!
		 *  \brief
		 *	Name: RmrType
		 *	Object: RmrType
		 *	\param value value to be set.
		 *	Data Range: 0 to 255 *	Minimum value: 0 *	Maximum value: 255
		 */

		public string RmrType
		{
			get { return _EBUSSATU.RmrType; }
			set
			{
				if (value != _EBUSSATU.RmrType)
				{

					#region Attribute Update Code

					// validate
					string val = value;
					// Null and types over 255 characters are ignored, and the stored type stays as
					// it was.
					if (IsValidRmrType(val))
					{
                        _EBUSSATU.RmrType = val;
					}
					#endregion //Attribute Update Code
				}
                if (_SendNotification)
                {
                    OnPropertyChanged("RmrType");
                }
			}
		}

		/*****************************************************************************/
		// GETTERS

		//! Gets the parameter number of EBUSSATU_MSGL
		/*!
		    \return the parameter number of EBUSSATU_MSGL.
		*/
		public static uint EBUSSATU_MSGL_ParameterNumber
		{
			get { return 0u; }
		}

		//! Gets the MaxMessageSize (bytes) of EBUSSATU_MSGL
		/*!
		    \return the max value of the EBUSSATU_MSGL parameter.
		*/
		public static uint EBUSSATU_MSGL_MaxParameterSize
		{
			get { return 4u; }
		}

		//! Gets the property id of EBUSSATU_MSGL
		/*!
		    \return the property id of EBUSSATU_MSGL.
		*/
		public static uint EBUSSATU_MSGL_PropertyID
		{
			get { return 4840u; }
		}

		//! Gets the parameter number of EBUSSATU_MSG
		/*!
		    \return the parameter number of EBUSSATU_MSG.
		*/
		public static uint EBUSSATU_MSG_ParameterNumber
		{
			get { return 1u; }
		}

		//! Gets the MaxMessageSize (bytes) of EBUSSATU_MSG
		/*!
		    \return the max value of the EBUSSATU_MSG parameter.
		*/
		public static uint EBUSSATU_MSG_MaxParameterSize
		{
			get { return 0u; }
		}

		//! Gets the property id of EBUSSATU_MSG
		/*!
		    \return the property id of EBUSSATU_MSG.
		*/
		public static uint EBUSSATU_MSG_PropertyID
		{
			get { return 4841u; }
		}

		//! Gets the parameter number of ID
		/*!
		    \return the parameter number of ID.
		*/
		public static uint ID_ParameterNumber
		{
			get { return 0u; }
		}

		//! Gets the MaxMessageSize (bytes) of ID
		/*!
		    \return the max value of the ID parameter.
		*/
		public static uint ID_MaxParameterSize
		{
			get { return 0u; }
		}

		//! Gets the property id of ID
		/*!
		    \return the property id of ID.
		*/
		public static uint ID_PropertyID
		{
			get { return 5480u; }
		}

		//! Gets the parameter number of RmrLabel
		/*!
		    \return the parameter number of RmrLabel.
		*/
		public static uint RmrLabel_ParameterNumber
		{
			get { return 0u; }
		}

		//! Gets the MaxMessageSize (bytes) of RmrLabel
		/*!
		    \return the max value of the RmrLabel parameter.
		*/
		public static uint RmrLabel_MaxParameterSize
		{
			get { return 0u; }
		}

		//! Gets the property id of RmrLabel
		/*!
		    \return the property id of RmrLabel.
		*/
		public static uint RmrLabel_PropertyID
		{
			get { return 65538u; }
		}

		//! Gets the parameter number of RmrType
		/*!
		    \return the parameter number of RmrType.
		*/
		public static uint RmrType_ParameterNumber
		{
			get { return 0u; }
		}

		//! Gets the MaxMessageSize (bytes) of RmrType
		/*!
		    \return the max value of the RmrType parameter.
		*/
		public static uint RmrType_MaxParameterSize
		{
			get { return 0u; }
		}

		//! Gets the property id of RmrType
		/*!
		    \return the property id of RmrType.
		*/
		public static uint RmrType_PropertyID
		{
			get { return 65539u; }
		}
		/*****************************************************************************/
		// VIRTUAL METHODS

		//!Sets the default values
		/*!
			\return None.
		*/
		public virtual void SetDefaultValues() {
			EBUSSATU_MSGL = 0.000M;
			EBUSSATU_MSG = "";
			ID = 0u;
			RmrLabel = "";
			RmrType = "";
		}

		//! Method SetValues
		/*!
			\param ebussatu object that contains the source values
			\return Nothing
		*/
		public void SetValues(CEBUSSATU ebussatu)
		{
			EBUSSATU_MSGL = ebussatu.EBUSSATU_MSGL;
			EBUSSATU_MSG = ebussatu.EBUSSATU_MSG;
			ID = ebussatu.ID;
			RmrLabel = ebussatu.RmrLabel;
			RmrType = ebussatu.RmrType;
		}

		//! Method Equals
		/*!
			\param other object containing the data to be compared against for equality.
			\return True if the current object has the same data as the other object.  False
			otherwise.
		*/
		public override bool Equals(Object other)
		{
			// Equality compares every stored field, including RmrLabel and RmrType, even though
			// those two never appear in any payload.
			return (other is CEBUSSATU &&
                    (_EBUSSATU.EBUSSATU_MSGL == ((CEBUSSATU)other)._EBUSSATU.EBUSSATU_MSGL) &&
                    (_EBUSSATU.EBUSSATU_MSG == ((CEBUSSATU)other)._EBUSSATU.EBUSSATU_MSG) &&
                    (_EBUSSATU.ID == ((CEBUSSATU)other)._EBUSSATU.ID) &&
                    (_EBUSSATU.RmrLabel == ((CEBUSSATU)other)._EBUSSATU.RmrLabel) &&
                    (_EBUSSATU.RmrType == ((CEBUSSATU)other)._EBUSSATU.RmrType));
		}

		//! Method GetHashCode
		/*!
		    \return The hash code for the current object.
		*/
		public override int GetHashCode()
		{
			// The hash code is the reference-based one, so two objects that are equal by Equals
			// can still hash differently in dictionaries and sets.
			return base.GetHashCode();
		}

		//! Method IsValid
		/*!
			\param none
			\return Returns true if any data field is valid according to parameter.
		*/
		public virtual bool IsValid()
		{
			// This returns true if any single field is valid, not only when all of them are.
			return IsValidEBUSSATU_MSGL(_EBUSSATU.EBUSSATU_MSGL) ||
	IsValidEBUSSATU_MSG(_EBUSSATU.EBUSSATU_MSG) ||
	IsValidID(_EBUSSATU.ID) ||
	IsValidRmrLabel(_EBUSSATU.RmrLabel) ||
	IsValidRmrType(_EBUSSATU.RmrType);
		}

		//! Gets the EPA config string for each data value
		/*!
		 *
		 *	\param configString by reference string that will be filled with all the properly formatted data values formatted per the parameter.
		 *	\return nothing, the configString shall be loaded into the parameter.
		 */
		public virtual void GetEPAConfigString(ref string configString)
		{
			// The config prefix is "0,<ID>," and each parameter line then adds the subblock and
			// the parameter number.
			string configBeginning = string.Format("{0},{1},",
	0,
	this.ID);

			GetEPAConfigString(configBeginning, ref configString);
		}

		//! Gets the EPA config string for each data value
		/*!
		 *
		 *	\param configBeginning the parsed out string to be aligned to this command for the config string
		 *	\param configString by reference string that will be filled with all the properly formatted data values formatted per the parameter.
		 *	\return nothing, the configString shall be loaded into the parameter.
		 */
		public virtual void GetEPAConfigString(string configBeginning, ref string configString)
		{
			// This appends one CRLF-terminated line per parameter. For example, with ID 1 and
			// length 5 the line is "0,1,0,0,5". ID, RmrLabel and RmrType get no lines.
			configString = configString + string.Format("{0}{1},{2},{3}\r\n",
configBeginning, 0,
0, EBUSSATU_MSGL);

			configString = configString + string.Format("{0}{1},{2},{3}\r\n",
configBeginning, 0,
1, EBUSSATU_MSG);

		}

		//! Gets the EPA config group string for each data value
		/*!
		 *  Suitable for creating populating an enum with the block format required
		 *	\param configString by reference string that will be filled with all the properly formatted data values per the parameter.
		 *	\return nothing, the configString shall be loaded into the parameter.
		 */
		public virtual void GetEPAGroupConfigString(ref string configString)
		{
			// This replaces the string rather than appending to it. The result has the form
			// "0,<ID>" with no trailing newline.
			configString = string.Format("{0},{1}",
	0,
	this.ID);
		}

		//! Gets the EPA macro string for each data value
		/*!
		 *
		 *  \param prefix the parsed out string to be aligned to this command for the macro string
		 *	\param subBlockNumber subblock number for the macro string info.
		 *	\param parameterNumber Parameter for the macro string info.
		 *	\param macroString by reference string that will be filled with all the properly formatted data values formatted per the parameter.
		 *	\return nothing, the macrotring shall be loaded into the parameter.
		 */
		public virtual void GetEPAMacroString(string prefix, uint subBlockNumber, uint parameterNumber,
	ref string macrostring)
		{
			// The output is left empty for any subblock other than 0 and for any parameter number
			// other than 0 or 1.
			macrostring = string.Empty;
			string configBeginning = string.Format("{0},{1},{2},", prefix, subBlockNumber, parameterNumber);
			if (subBlockNumber == 0)
			{

				switch (parameterNumber)
				{
					case 0:     //0
						macrostring = string.Format("{0},{1}", prefix, EBUSSATU_MSGL);
					break;
					case 1:     //1
						macrostring = string.Format("{0},{1}", prefix, EBUSSATU_MSG);
					break;
				}
			};
		}

		//! Gets the payload length for this command class
		/*!
		 *	\param payloadLength object that contains the payloadLength
		 *	\return nothing, the payload length is placed inside the parameter.
		 */
		public virtual void GetEPAPayloadLength(ref string payloadLength)
		{
			// EBUSSATU_MSG and ID both report a size of 0, so this sum is always 4, which is the
			// length field alone. The variable-length message text is not counted.
			uint length = EBUSSATU_MSGL_MaxParameterSize +
EBUSSATU_MSG_MaxParameterSize +
ID_MaxParameterSize;
			payloadLength = string.Format("{0}", length);
		}

		//! Gets the data payload that goes in the EPA packet
		/*!
		 *
		 *	\param payload by reference string that will be filled with all the properly formatted data values formatted per the protocol specifcation.
		 *	\return nothing, the payload shall be loaded into the parameter.
		 */
		public virtual void GetEPACommandPayload(ref string payload)
		{
			// The length field is written with a width of EBUSSATU_MSGL_MaxParameterSize (4), so
			// SetEPACommandPayload must read it back with that same width.
			payload += C1Packet.ConvertNumberToString(this.EBUSSATU_MSGL, EBUSSATU_MSGL_MaxParameterSize, EBUSSATU_MSGL.ToString().Length);
			// The message text follows the length field with no padding or terminator. The reader
			// relies on the length value to know where it ends.
			payload += EBUSSATU_MSG;
		}

		//! Sets the data in this command class from the data from the payload that comes in from the EPA packet
		/*!
		 *
		 *	\param payload string that contains all the data from the payload for the command.
		 *	\return nothing, the data from the packet shall be placed in the parameter.
		 *	\exception Any string/length manipulation, will catch and throw.
		 */
		public virtual void SetEPACommandPayload(string payload)
		{
			int index = 0;
			// Reads the length field first; the index it advances to is where the message text
			// starts in the payload.
			EBUSSATU_MSGL = C1Packet.ConvertStringToNumber(payload, ref index, EBUSSATU_MSGL_MaxParameterSize);
			int EBUSSATU_MSGLLength = 0;
			// The decoded length is used as the character count of the message, so a fractional
			// length is rounded by Convert.ToInt32 (banker's rounding, 2.5 gives 2), and a
			// negative value makes Substring throw.
			EBUSSATU_MSGLLength = Convert.ToInt32(EBUSSATU_MSGL);
			// Substring throws when the payload holds fewer characters than the declared length.
			// Trailing and leading NUL padding is stripped from the text before it is stored.
			EBUSSATU_MSG = payload.Substring(index, EBUSSATU_MSGLLength).Trim((char)0x00);
			index = index + EBUSSATU_MSGLLength;
		}

		//! Allow/disallow sending of notifications when properties are changed
		/*!
		 *
		 *	\param send flag indicating whether to send notifications or not
		 *	\return None
		 */
        public virtual void SetSendNotification(bool send = true)
        {
            // Turning notifications off suppresses every property event until they are turned back
            // on.
            _SendNotification = send;
        }
		/*****************************************************************************/
		// CUSTOM VALIDATION

        //! Check property value set to ensure it is a valid value
        protected bool IsValidEBUSSATU_MSGL(decimal ebussatu_msgl)
        {
            bool bResult = true;
            // Values are scaled to thousandths before comparing, so the range check works in whole
            // numbers. For example, 12.345 becomes 12345.
            if (Convert.ToInt64(ebussatu_msgl * 1000M) < Convert.ToInt64(-999000.000M) || 
                Convert.ToInt64(ebussatu_msgl * 1000M) > Convert.ToInt64(9999000.000M))
            {
                bResult = false;
            }
            else if (Convert.ToInt64(ebussatu_msgl * 1000M) % Convert.ToInt64(10.000M) != 0 &&
                     ebussatu_msgl != 9999.000M)
                {
                    bResult = false;
                }
            return (bResult);
        }

        //! Check property value set to ensure it is a valid value
        protected bool IsValidEBUSSATU_MSG(string ebussatu_msg)
        {
			bool bResult = true;
			if(ebussatu_msg == null || ebussatu_msg.Length < 0 || ebussatu_msg.Length > 65535)
			{
				bResult = false;
			}
            return(bResult);		
		}

        //! Check property value set to ensure it is a valid value
        protected bool IsValidID(uint id)
        {
			bool bResult = true;
			if(id < 0 || 
			   id > 4294967040)
			{
				bResult = false;
			}
			else if (id % 1 != 0 && id != 4294967040)
			{
				bResult = false;
			}
            return(bResult);		
		}

		//! Check property value set to ensure it is a valid value
		protected bool IsValidRmrLabel(string rmrlabel)
		{
			bool bResult = true;
			if(rmrlabel == null || rmrlabel.Length < 0 || rmrlabel.Length > 255)
			{
				bResult = false;
			}
            return(bResult);		
		}

		//! Check property value set to ensure it is a valid value
		protected bool IsValidRmrType(string rmrtype)
		{
			bool bResult = true;
			if(rmrtype == null || rmrtype.Length < 0 || rmrtype.Length > 255)
			{
				bResult = false;
			}
            return(bResult);		
		}
		#region IPropertyNotification

        public virtual event PropertyChangedEventHandler PropertyChanged;
        protected virtual void OnPropertyChanged(string name)
        {
            // Handlers are only invoked when someone is subscribed and notifications are enabled.
            if (PropertyChanged != null)
            {
                if (_SendNotification)
                {
                    PropertyChanged(this, new PropertyChangedEventArgs(name));
                }
            }
        }

		#endregion //IPropertyNotification

    }
  
	#endregion //Class CEBUSSATU

}
