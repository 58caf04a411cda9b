/*
 * Holds one input channel record (a channel number kept within 0–16, a 32-bit ID and two text
 * fields) and turns it into comma-separated config, macro and payload strings. Every property
 * write goes through a setter that clamps, validates and then raises PropertyChanged, and the
 * constructors, SetDefaultValues, SetValues and SetEPACommandPayload all write through that path.
 * The backing values live in one private struct, and the _SendNotification flag controls events
 * for every setter. Static members give each property's parameter number, maximum size and
 * property ID, and the serialization methods read them to build their text.
 */
using System;
using System.Collections.Generic;
using System.Xml.Serialization;
using System.Xml.Linq;
using System.ComponentModel;
using System.Runtime.InteropServices;
using System.Diagnostics.CodeAnalysis;
using System.Windows;
using EPATimpProtocol_V8;
using PelreTix;

namespace EPATimpProtocol_V8
{
	public class CTIMP013USB_Exp_RxINPUT_CHANNEL : INotifyPropertyChanged
	{
		#region Constructors / Destructors
		public CTIMP013USB_Exp_RxINPUT_CHANNEL()
		{
			// Both strings start empty rather than null, so the getters return "" even before
			// SetDefaultValues runs.
			this._TIMP013USB_Exp_RxINPUT_CHANNEL.RmrLabel = String.Empty;
			this._TIMP013USB_Exp_RxINPUT_CHANNEL.RmrType = String.Empty;
		
			SetDefaultValues();
		}

		/// <summary>
		/// this() runs first and applies the defaults. SetValues then copies the source through the
		/// setters, so copied values are clamped and raise events. A null argument throws
		/// NullReferenceException inside SetValues.
		/// </summary>
		public CTIMP013USB_Exp_RxINPUT_CHANNEL(CTIMP013USB_Exp_RxINPUT_CHANNEL timp013usb_exp_rxinput_channel) : this()
		{
			SetValues(timp013usb_exp_rxinput_channel);
		}

		~CTIMP013USB_Exp_RxINPUT_CHANNEL()
		{
		}
		#endregion Constructors / Destructors

		#region Structures
		/// <summary>
		/// Backing storage for the four public properties. Equals compares these fields directly
		/// and skips the setters.
		/// </summary>
		[StructLayout(LayoutKind.Sequential, CharSet = CharSet.Auto, Pack=1)]
		struct STIMP013USB_Exp_RxINPUT_CHANNEL
		{
			public byte TIMP013USB_Exp_RxINPUT_CHANNEL_INPUT_CHANNEL_NUMBER;
			public uint ID;
			public string RmrLabel;
			public string RmrType;
		}
		#endregion Structures

		#region Local Variables
		STIMP013USB_Exp_RxINPUT_CHANNEL _TIMP013USB_Exp_RxINPUT_CHANNEL;
		protected List<XElement> _UnknownNodes = new List<XElement>();
		protected List<XAttribute> _UnknownAttributes = new List<XAttribute>();
		/// <summary>
		/// When false, the setters still store values but raise no PropertyChanged events.
		/// SetSendNotification changes it.
		/// </summary>
		protected bool _SendNotification = true;
		#endregion Local Variables

		#region Public/Protected Properties
		public byte TIMP013USB_Exp_RxINPUT_CHANNEL_INPUT_CHANNEL_NUMBER
		{
			get { return this._TIMP013USB_Exp_RxINPUT_CHANNEL.TIMP013USB_Exp_RxINPUT_CHANNEL_INPUT_CHANNEL_NUMBER;}
			set 
			{
                // PropertyChanged is raised after this block whether the value was stored,
                // rejected or unchanged, as long as notifications are on.
                if (value != this._TIMP013USB_Exp_RxINPUT_CHANNEL.TIMP013USB_Exp_RxINPUT_CHANNEL_INPUT_CHANNEL_NUMBER)
                {
                    byte val = value;
					
                    // Clamps to the upper bound before validating. For example, assigning 20
                    // stores 16, while assigning 9 stores 9.
                    if (val > 16)
                        val = 16;
                    else if (val < 0)
                        val = 0;

                    if (IsValidTIMP013USB_Exp_RxINPUT_CHANNEL_INPUT_CHANNEL_NUMBER(val))
                    {
						this._TIMP013USB_Exp_RxINPUT_CHANNEL.TIMP013USB_Exp_RxINPUT_CHANNEL_INPUT_CHANNEL_NUMBER = val;
                    }
                }
                if (this._SendNotification == true)
                {
                    OnPropertyChanged("TIMP013USB_Exp_RxINPUT_CHANNEL_INPUT_CHANNEL_NUMBER");
                }
			}
		}

		public UInt32 ID
		{
			get { return this._TIMP013USB_Exp_RxINPUT_CHANNEL.ID;}
			set 
			{
                if (value != this._TIMP013USB_Exp_RxINPUT_CHANNEL.ID)
                {
                    UInt32 val = value;
					
                    // Clamps to the upper bound. For example, assigning 4294967295 stores
                    // 4294967040.
                    if (val > 4294967040)
                        val = 4294967040;
                    else if (val < 0)
                        val = 0;

                    if (IsValidID(val))
                    {
						this._TIMP013USB_Exp_RxINPUT_CHANNEL.ID = val;
                    }
                }
                if (this._SendNotification == true)
                {
                    OnPropertyChanged("ID");
                }
			}
		}

		public string RmrLabel
		{
			get { return this._TIMP013USB_Exp_RxINPUT_CHANNEL.RmrLabel;}
			set 
			{
                // Neither string setter trims or shortens text. A null value or one longer than
                // 255 characters fails IsValidRmrLabel, so the old value stays in place.
                if (value != this._TIMP013USB_Exp_RxINPUT_CHANNEL.RmrLabel)
                {
                    string val = value;
					
                    if (IsValidRmrLabel(val))
                    {
						this._TIMP013USB_Exp_RxINPUT_CHANNEL.RmrLabel = val;
                    }
                }
                if (this._SendNotification == true)
                {
                    OnPropertyChanged("RmrLabel");
                }
			}
		}

		public string RmrType
		{
			get { return this._TIMP013USB_Exp_RxINPUT_CHANNEL.RmrType;}
			set 
			{
                if (value != this._TIMP013USB_Exp_RxINPUT_CHANNEL.RmrType)
                {
                    string val = value;
					
                    if (IsValidRmrType(val))
                    {
						this._TIMP013USB_Exp_RxINPUT_CHANNEL.RmrType = val;
                    }
                }
                if (this._SendNotification == true)
                {
                    OnPropertyChanged("RmrType");
                }
			}
		}
		#endregion Public/Protected Properties

		#region Public Methods
		/// <summary>
		/// The channel number is the only property with a nonzero parameter number and maximum
		/// size. The serialization methods below read only these two values for it.
		/// </summary>
		public static UInt32 TIMP013USB_Exp_RxINPUT_CHANNEL_INPUT_CHANNEL_NUMBER_ParameterNumber
		{
			get { return 1; }
		}

		public static UInt32 TIMP013USB_Exp_RxINPUT_CHANNEL_INPUT_CHANNEL_NUMBER_MaxParameterSize
		{
			get { return 6; }
		}

		public static UInt32 TIMP013USB_Exp_RxINPUT_CHANNEL_INPUT_CHANNEL_NUMBER_PropertyID
		{
			get { return 2217; }
		}

		public static UInt32 ID_ParameterNumber
		{
			get { return 0; }
		}

		public static UInt32 ID_MaxParameterSize
		{
			get { return 0; }
		}

		public static UInt32 ID_PropertyID
		{
			get { return 5480; }
		}

		public static UInt32 RmrLabel_ParameterNumber
		{
			get { return 0; }
		}

		public static UInt32 RmrLabel_MaxParameterSize
		{
			get { return 0; }
		}

		public static UInt32 RmrLabel_PropertyID
		{
			get { return 65538; }
		}

		public static UInt32 RmrType_ParameterNumber
		{
			get { return 0; }
		}

		public static UInt32 RmrType_MaxParameterSize
		{
			get { return 0; }
		}

		public static UInt32 RmrType_PropertyID
		{
			get { return 65539; }
		}

		/// <summary>
		/// Each default goes through its setter, so each one can raise its own PropertyChanged
		/// event.
		/// </summary>
		public virtual void SetDefaultValues()
		{
			TIMP013USB_Exp_RxINPUT_CHANNEL_INPUT_CHANNEL_NUMBER = 0;
			ID = 0;
			RmrLabel = "";
			RmrType = "";

		}

		/// <summary>
		/// Copies field by field through the setters, which apply clamping, validation and
		/// notification to each value.
		/// </summary>
		public void SetValues(CTIMP013USB_Exp_RxINPUT_CHANNEL timp013usb_exp_rxinput_channel)
		{
			TIMP013USB_Exp_RxINPUT_CHANNEL_INPUT_CHANNEL_NUMBER = timp013usb_exp_rxinput_channel.TIMP013USB_Exp_RxINPUT_CHANNEL_INPUT_CHANNEL_NUMBER;
			ID = timp013usb_exp_rxinput_channel.ID;
			RmrLabel = timp013usb_exp_rxinput_channel.RmrLabel;
			RmrType = timp013usb_exp_rxinput_channel.RmrType;
		}

		/// <summary>
		/// Compares the four stored values in order and stops at the first one that differs. The
		/// strings are compared with ==, which compares their contents, not their references.
		/// </summary>
		public override bool Equals(Object other)
		{
			bool isEqual = true;
			if (!(other is CTIMP013USB_Exp_RxINPUT_CHANNEL))
				isEqual = false;
			else
			{
				CTIMP013USB_Exp_RxINPUT_CHANNEL otherInstance = (CTIMP013USB_Exp_RxINPUT_CHANNEL)other;

				if (!(this._TIMP013USB_Exp_RxINPUT_CHANNEL.TIMP013USB_Exp_RxINPUT_CHANNEL_INPUT_CHANNEL_NUMBER == otherInstance._TIMP013USB_Exp_RxINPUT_CHANNEL.TIMP013USB_Exp_RxINPUT_CHANNEL_INPUT_CHANNEL_NUMBER)) isEqual = false;
					else if (!(this._TIMP013USB_Exp_RxINPUT_CHANNEL.ID == otherInstance._TIMP013USB_Exp_RxINPUT_CHANNEL.ID)) isEqual = false;
					else if (!(this._TIMP013USB_Exp_RxINPUT_CHANNEL.RmrLabel == otherInstance._TIMP013USB_Exp_RxINPUT_CHANNEL.RmrLabel)) isEqual = false;
					else if (!(this._TIMP013USB_Exp_RxINPUT_CHANNEL.RmrType == otherInstance._TIMP013USB_Exp_RxINPUT_CHANNEL.RmrType)) isEqual = false;
			}

			return (isEqual);
		}

		public override int GetHashCode()
		{
			return (base.GetHashCode());
		}
        #endregion Public Methods

        #region Validation Methods
        /// <summary>
        /// Returns true as soon as any one of the four field checks passes. The checks are combined
        /// with ||.
        /// </summary>
        public virtual bool IsValid()
		{
			return(
                IsValidTIMP013USB_Exp_RxINPUT_CHANNEL_INPUT_CHANNEL_NUMBER(this._TIMP013USB_Exp_RxINPUT_CHANNEL.TIMP013USB_Exp_RxINPUT_CHANNEL_INPUT_CHANNEL_NUMBER) ||
                IsValidID(this._TIMP013USB_Exp_RxINPUT_CHANNEL.ID) || 
                IsValidRmrLabel(this._TIMP013USB_Exp_RxINPUT_CHANNEL.RmrLabel) || 
                IsValidRmrType(this._TIMP013USB_Exp_RxINPUT_CHANNEL.RmrType)
            );
		}

		#endregion Validation Methods

        #region Serialization Methods

        /// <summary>
        /// Builds the prefix "2,&lt;ID&gt;," and passes it to the overload. For example, ID 7 with
        /// channel 3 appends "2,7,2,1,3\r\n".
        /// </summary>
        public virtual void GetEPAConfigString(ref string configString)
        {
            const ushort subBlock = 2;
            string configPrefix = String.Format("{0},{1},",subBlock, this.ID);

            GetEPAConfigString(configPrefix, ref configString);
        }

        /// <summary>
        /// Appends to configString instead of replacing it, so a caller can build up several lines.
        /// The line holds the prefix, sub-block 2, parameter number 1 and the channel number.
        /// </summary>
        public virtual void GetEPAConfigString(string configBeginning, ref string configString)
        {
            const ushort subBlock = 2;

            configString += String.Format("{0}{1},{2},{3}\r\n", configBeginning, subBlock, (ushort)TIMP013USB_Exp_RxINPUT_CHANNEL_INPUT_CHANNEL_NUMBER_ParameterNumber, this.TIMP013USB_Exp_RxINPUT_CHANNEL_INPUT_CHANNEL_NUMBER);

        }

        /// <summary>
        /// Replaces configString, unlike GetEPAConfigString. For example, ID 7 gives "2,7".
        /// </summary>
        public virtual void GetEPAGroupConfigString(ref string configString)
        {
            const ushort subBlock = 2;
            configString = String.Format("{0},{1}", subBlock, this.ID);
        }

        /// <summary>
        /// The output is cleared first, so any sub-block other than 2 or any parameter number other
        /// than 1 yields an empty string. For example, prefix "M" with channel 5 gives "M,5".
        /// </summary>
        public virtual void GetEPAMacroString(string prefix, uint subBlockNumber, uint parameterNumber, ref string macrostring)
        {
            macrostring = string.Empty;

            if (subBlockNumber == 2)
            {
                if (parameterNumber == TIMP013USB_Exp_RxINPUT_CHANNEL_INPUT_CHANNEL_NUMBER_ParameterNumber)
                {
                    macrostring = String.Format("{0},{1}", prefix, this.TIMP013USB_Exp_RxINPUT_CHANNEL_INPUT_CHANNEL_NUMBER);
                }


            }
        }

        /// <summary>
        /// Adds the channel number's maximum size (6) to the ID's (0), so the result is always "6".
        /// </summary>
        public virtual void GetEPAPayloadLength(ref string payloadLength)
        {
            UInt32 length = (CTIMP013USB_Exp_RxINPUT_CHANNEL.TIMP013USB_Exp_RxINPUT_CHANNEL_INPUT_CHANNEL_NUMBER_MaxParameterSize) +
                            (CTIMP013USB_Exp_RxINPUT_CHANNEL.ID_MaxParameterSize);

            payloadLength = String.Format("{0}", length);
        }

        /// <summary>
        /// Appends to payload. It passes the channel number, its maximum size of 6 and its digit
        /// count to C1Packet.ConvertNumberToString. For example, channel 12 passes a digit count of
        /// 2.
        /// </summary>
        public virtual void GetEPACommandPayload(ref string payload)
        {
            payload += C1Packet.ConvertNumberToString(this.TIMP013USB_Exp_RxINPUT_CHANNEL_INPUT_CHANNEL_NUMBER, TIMP013USB_Exp_RxINPUT_CHANNEL_INPUT_CHANNEL_NUMBER_MaxParameterSize, this.TIMP013USB_Exp_RxINPUT_CHANNEL_INPUT_CHANNEL_NUMBER.ToString().Length);
        }

        /// <summary>
        /// Reads up to 6 characters from the start of payload and writes the result through the
        /// setter. Values from 17 to 255 are clamped to 16, and a value above 255 makes
        /// Convert.ToByte throw.
        /// </summary>
        public virtual void SetEPACommandPayload(string payload)
        {
            int index = 0;
            this.TIMP013USB_Exp_RxINPUT_CHANNEL_INPUT_CHANNEL_NUMBER = Convert.ToByte(C1Packet.ConvertStringToNumber(payload, ref index, TIMP013USB_Exp_RxINPUT_CHANNEL_INPUT_CHANNEL_NUMBER_MaxParameterSize));
        }

        public virtual void SetSendNotification(bool send = true)
        {
            this._SendNotification = send;
        }

		#endregion Serialization Methods

		#region Property validation Methods
        /// <summary>
        /// Accepts 0 through 16 inclusive. Any value the setter has clamped always passes.
        /// </summary>
        protected bool IsValidTIMP013USB_Exp_RxINPUT_CHANNEL_INPUT_CHANNEL_NUMBER(byte timp013usb_exp_rxinput_channel_input_channel_number)
        {
            bool isValid = true;
            if ((timp013usb_exp_rxinput_channel_input_channel_number < 0) || (timp013usb_exp_rxinput_channel_input_channel_number > 16))
			{
				isValid = false;
			}
            else if ((timp013usb_exp_rxinput_channel_input_channel_number % 1 != 0) &&
                (timp013usb_exp_rxinput_channel_input_channel_number != 16))
            {
				isValid = false;
            }

            return(isValid);
        }

		/// <summary>
		/// Accepts every value up to 4294967040.
		/// </summary>
		protected bool IsValidID(UInt32 id)
		{
			bool isValid = true;
			if ((id < 0) || (id > 4294967040))
			{
				isValid = false;
			}
         else if ((id % 1 != 0) &&
               (id != 4294967040))
         {
				isValid = false;
			}

			return(isValid);
		}

		/// <summary>
		/// A string is valid if it is not null and has at most 255 characters. The empty string is
		/// allowed.
		/// </summary>
		protected bool IsValidRmrLabel(string rmrlabel)
		{
			bool isValid = true;

			if (rmrlabel == null)
				isValid = false;
			else if ((rmrlabel.Length < 0) || (rmrlabel.Length > 255))
				isValid = false;

			return (isValid);
		}

		protected bool IsValidRmrType(string rmrtype)
		{
			bool isValid = true;

			if (rmrtype == null)
				isValid = false;
			else if ((rmrtype.Length < 0) || (rmrtype.Length > 255))
				isValid = false;

			return (isValid);
		}


		#endregion Property validation Methods
		#region INotifyPropertyChanged Members

		public virtual event PropertyChangedEventHandler PropertyChanged;

		/// <summary>
		/// Checks _SendNotification again here, so events stay off even when a derived class calls
		/// this method directly. Nothing is raised when there are no subscribers.
		/// </summary>
		protected virtual void OnPropertyChanged(string name)
		{
        if (PropertyChanged != null && _SendNotification == true) 
			{
            PropertyChanged(this, new PropertyChangedEventArgs(name));
				}
			}

		#endregion INotifyPropertyChanged Members
		}
	}
