/*
 * Holds the settings of one filter block as a change-notifying object and converts them to and
 * from several text forms. Every public property reads and writes one private struct, and its
 * setter clamps or validates the value before storing it. The setter then raises PropertyChanged
 * unless notification is switched off. The export methods all use block number 13: a line-based
 * config text, a short group string, a single-parameter macro string, and a fixed-width command
 * payload of 43 characters. SetEPACommandPayload reads that payload back through the same setters,
 * so the field order and widths on both sides must match.
 */
using System;
using System.ComponentModel;
using System.Collections.Generic;
using System.Xml.Linq;
using System.Runtime.InteropServices;
using System.Resources;
using PelreTix;

namespace EPATimpProtocol_V8
{
    /// <summary>
    /// Change notification goes through the single PropertyChanged event declared near the end of
    /// the class, and callers can silence it with SetSendNotification.
    /// </summary>
    public class CTIMP018ProcessingFILTER_10 : INotifyPropertyChanged

    {
        #region Structure

        /// <summary>
        /// Sequential layout with one-byte packing fixes the member order to the declaration order.
        /// The struct's only use here is as the backing store for the properties below.
        /// </summary>
        [StructLayoutAttribute(LayoutKind.Sequential, Pack=1,CharSet=CharSet.Auto)]
        private struct STIMP018ProcessingFILTER_10
        {
            public Byte TIMP018ProcessingFILTER_10_FILTER_10_TYPE;
            public String TIMP018ProcessingFILTER_10_FILTER_10_FCY;
            public String TIMP018ProcessingFILTER_10_FILTER_10_GAIN;
            public String TIMP018ProcessingFILTER_10_FILTER_10_SLOPE;
            public String TIMP018ProcessingFILTER_10_FILTER_10_SFT;
            public String TIMP018ProcessingFILTER_10_FILTER_10_BW;
            public Byte TIMP018ProcessingFILTER_10_FILTER_10_ENABLE;
            public UInt32 ID;
            public String RmrLabel;
            public String RmrType;
			
        }
		
		/// <summary>
		/// Single backing store for all ten values. Because it is a struct held in a field, the
		/// properties change it in place, and Equals compares its members directly.
		/// </summary>
		private STIMP018ProcessingFILTER_10 _TIMP018ProcessingFILTER_10;
        #endregion        

        protected List<XElement> _UnknownNodes = new List<XElement>();
        protected List<XAttribute> _UnknownAttributes = new List<XAttribute>();
        /// <summary>
        /// Checked both in every setter and in OnPropertyChanged, so when it is false no setter
        /// raises an event.
        /// </summary>
        protected bool _SendNotification = true;

        #region Constructors

        /// <summary>
        /// Struct string members start as null, so they are set to empty first. This keeps them
        /// non-null before the virtual SetDefaultValues runs, whatever an override of it does.
        /// </summary>
        public CTIMP018ProcessingFILTER_10()
        {

			
			_TIMP018ProcessingFILTER_10.TIMP018ProcessingFILTER_10_FILTER_10_FCY = String.Empty;
			
			_TIMP018ProcessingFILTER_10.TIMP018ProcessingFILTER_10_FILTER_10_GAIN = String.Empty;
			
			_TIMP018ProcessingFILTER_10.TIMP018ProcessingFILTER_10_FILTER_10_SLOPE = String.Empty;
			
			_TIMP018ProcessingFILTER_10.TIMP018ProcessingFILTER_10_FILTER_10_SFT = String.Empty;
			
			_TIMP018ProcessingFILTER_10.TIMP018ProcessingFILTER_10_FILTER_10_BW = String.Empty;
			
			_TIMP018ProcessingFILTER_10.RmrLabel = String.Empty;
			
			_TIMP018ProcessingFILTER_10.RmrType = String.Empty;
			
            // Goes through the public setters, so each default passes the same clamping and
            // validation as any other assignment.
            SetDefaultValues(); 

        }

        /// <summary>
        /// Runs this() first, so the new object is fully defaulted before the source's values are
        /// copied over it.
        /// </summary>
        public CTIMP018ProcessingFILTER_10(CTIMP018ProcessingFILTER_10 timp018processingfilter_10) : this()
        {
            // A null argument fails here with a NullReferenceException on the first property read.
            SetValues(timp018processingfilter_10);
        }

        ~CTIMP018ProcessingFILTER_10()

        {

        }
        #endregion


        #region Getters / Setters

        public Byte TIMP018ProcessingFILTER_10_FILTER_10_TYPE
        {
            get { return _TIMP018ProcessingFILTER_10.TIMP018ProcessingFILTER_10_FILTER_10_TYPE; }

            set
            {

                // The setter skips the store when the value equals the current one. The
                // notification at the end still fires in that case.
                if (value != _TIMP018ProcessingFILTER_10.TIMP018ProcessingFILTER_10_FILTER_10_TYPE)
                {

                    Byte localTIMP018ProcessingFILTER_10_FILTER_10_TYPE = value;
					// Values above 11 are clamped instead of rejected, so assigning 200 stores 11.
					if(localTIMP018ProcessingFILTER_10_FILTER_10_TYPE > 11)
					{
						localTIMP018ProcessingFILTER_10_FILTER_10_TYPE = 11;
					}
					if(localTIMP018ProcessingFILTER_10_FILTER_10_TYPE < 0)
					{
						localTIMP018ProcessingFILTER_10_FILTER_10_TYPE = 0;
					}
                    // After clamping, this check always passes for a Byte. A value that failed it
                    // would leave the old value in place without any error.
                    if (IsValidTIMP018ProcessingFILTER_10_FILTER_10_TYPE(localTIMP018ProcessingFILTER_10_FILTER_10_TYPE) == true)
                    {
                        _TIMP018ProcessingFILTER_10.TIMP018ProcessingFILTER_10_FILTER_10_TYPE = localTIMP018ProcessingFILTER_10_FILTER_10_TYPE;

                    }
                    else
                    {
                        

                    }


                }
                // Raised after every assignment, including ones that changed nothing, so listeners
                // can see repeated events for the same value.
                if (_SendNotification == true) OnPropertyChanged("TIMP018ProcessingFILTER_10_FILTER_10_TYPE");
            }
        }
        public String TIMP018ProcessingFILTER_10_FILTER_10_FCY
        {
            get { return _TIMP018ProcessingFILTER_10.TIMP018ProcessingFILTER_10_FILTER_10_FCY; }

            set
            {
                // String comparison here is by value, so assigning an equal but separate string
                // instance does not store anything.
                if (value != _TIMP018ProcessingFILTER_10.TIMP018ProcessingFILTER_10_FILTER_10_FCY)
                {
                    String localTIMP018ProcessingFILTER_10_FILTER_10_FCY = value;
                    // Null or a string longer than 10 characters fails the check and is dropped
                    // silently, keeping the previous value. An empty string is accepted.
                    if (IsValidTIMP018ProcessingFILTER_10_FILTER_10_FCY(localTIMP018ProcessingFILTER_10_FILTER_10_FCY) == true)
                    {
                        _TIMP018ProcessingFILTER_10.TIMP018ProcessingFILTER_10_FILTER_10_FCY = localTIMP018ProcessingFILTER_10_FILTER_10_FCY;

                    }
                    else
                    {


                    }

                }
                // Fires even when the value was rejected, so a listener reading the property
                // afterwards may see the old value.
                if (_SendNotification == true) OnPropertyChanged("TIMP018ProcessingFILTER_10_FILTER_10_FCY");
            }
        }
        public String TIMP018ProcessingFILTER_10_FILTER_10_GAIN
        {
            get { return _TIMP018ProcessingFILTER_10.TIMP018ProcessingFILTER_10_FILTER_10_GAIN; }

            set
            {
                if (value != _TIMP018ProcessingFILTER_10.TIMP018ProcessingFILTER_10_FILTER_10_GAIN)
                {
                    String localTIMP018ProcessingFILTER_10_FILTER_10_GAIN = value;
                    // GAIN accepts at most 7 characters. For example, "1234567" is stored, while
                    // "12345678" is ignored.
                    if (IsValidTIMP018ProcessingFILTER_10_FILTER_10_GAIN(localTIMP018ProcessingFILTER_10_FILTER_10_GAIN) == true)
                    {
                        _TIMP018ProcessingFILTER_10.TIMP018ProcessingFILTER_10_FILTER_10_GAIN = localTIMP018ProcessingFILTER_10_FILTER_10_GAIN;

                    }
                    else
                    {


                    }

                }
                if (_SendNotification == true) OnPropertyChanged("TIMP018ProcessingFILTER_10_FILTER_10_GAIN");
            }
        }
        public String TIMP018ProcessingFILTER_10_FILTER_10_SLOPE
        {
            get { return _TIMP018ProcessingFILTER_10.TIMP018ProcessingFILTER_10_FILTER_10_SLOPE; }

            set
            {
                if (value != _TIMP018ProcessingFILTER_10.TIMP018ProcessingFILTER_10_FILTER_10_SLOPE)
                {
                    String localTIMP018ProcessingFILTER_10_FILTER_10_SLOPE = value;
                    if (IsValidTIMP018ProcessingFILTER_10_FILTER_10_SLOPE(localTIMP018ProcessingFILTER_10_FILTER_10_SLOPE) == true)
                    {
                        _TIMP018ProcessingFILTER_10.TIMP018ProcessingFILTER_10_FILTER_10_SLOPE = localTIMP018ProcessingFILTER_10_FILTER_10_SLOPE;

                    }
                    else
                    {


                    }

                }
                if (_SendNotification == true) OnPropertyChanged("TIMP018ProcessingFILTER_10_FILTER_10_SLOPE");
            }
        }
        public String TIMP018ProcessingFILTER_10_FILTER_10_SFT
        {
            get { return _TIMP018ProcessingFILTER_10.TIMP018ProcessingFILTER_10_FILTER_10_SFT; }

            set
            {
                if (value != _TIMP018ProcessingFILTER_10.TIMP018ProcessingFILTER_10_FILTER_10_SFT)
                {
                    String localTIMP018ProcessingFILTER_10_FILTER_10_SFT = value;
                    // SFT is the shortest text field: at most 3 characters, matching its
                    // 3-character payload slot.
                    if (IsValidTIMP018ProcessingFILTER_10_FILTER_10_SFT(localTIMP018ProcessingFILTER_10_FILTER_10_SFT) == true)
                    {
                        _TIMP018ProcessingFILTER_10.TIMP018ProcessingFILTER_10_FILTER_10_SFT = localTIMP018ProcessingFILTER_10_FILTER_10_SFT;

                    }
                    else
                    {


                    }

                }
                if (_SendNotification == true) OnPropertyChanged("TIMP018ProcessingFILTER_10_FILTER_10_SFT");
            }
        }
        public String TIMP018ProcessingFILTER_10_FILTER_10_BW
        {
            get { return _TIMP018ProcessingFILTER_10.TIMP018ProcessingFILTER_10_FILTER_10_BW; }

            set
            {
                if (value != _TIMP018ProcessingFILTER_10.TIMP018ProcessingFILTER_10_FILTER_10_BW)
                {
                    String localTIMP018ProcessingFILTER_10_FILTER_10_BW = value;
                    if (IsValidTIMP018ProcessingFILTER_10_FILTER_10_BW(localTIMP018ProcessingFILTER_10_FILTER_10_BW) == true)
                    {
                        _TIMP018ProcessingFILTER_10.TIMP018ProcessingFILTER_10_FILTER_10_BW = localTIMP018ProcessingFILTER_10_FILTER_10_BW;

                    }
                    else
                    {


                    }

                }
                if (_SendNotification == true) OnPropertyChanged("TIMP018ProcessingFILTER_10_FILTER_10_BW");
            }
        }
        public Byte TIMP018ProcessingFILTER_10_FILTER_10_ENABLE
        {
            get { return _TIMP018ProcessingFILTER_10.TIMP018ProcessingFILTER_10_FILTER_10_ENABLE; }

            set
            {

                if (value != _TIMP018ProcessingFILTER_10.TIMP018ProcessingFILTER_10_FILTER_10_ENABLE)
                {

                    Byte localTIMP018ProcessingFILTER_10_FILTER_10_ENABLE = value;
					// Clamps to the range 0 to 2, so assigning 9 stores 2.
					if(localTIMP018ProcessingFILTER_10_FILTER_10_ENABLE > 2)
					{
						localTIMP018ProcessingFILTER_10_FILTER_10_ENABLE = 2;
					}
					if(localTIMP018ProcessingFILTER_10_FILTER_10_ENABLE < 0)
					{
						localTIMP018ProcessingFILTER_10_FILTER_10_ENABLE = 0;
					}
                    if (IsValidTIMP018ProcessingFILTER_10_FILTER_10_ENABLE(localTIMP018ProcessingFILTER_10_FILTER_10_ENABLE) == true)
                    {
                        _TIMP018ProcessingFILTER_10.TIMP018ProcessingFILTER_10_FILTER_10_ENABLE = localTIMP018ProcessingFILTER_10_FILTER_10_ENABLE;

                    }
                    else
                    {


                    }


                }
                if (_SendNotification == true) OnPropertyChanged("TIMP018ProcessingFILTER_10_FILTER_10_ENABLE");
            }
        }
        public UInt32 ID
        {
            get { return _TIMP018ProcessingFILTER_10.ID; }

            set
            {

                if (value != _TIMP018ProcessingFILTER_10.ID)
                {

                    UInt32 localID = value;
					// IDs above this bound are clamped to it rather than rejected. Note that ID is
					// never written into the command payload, only into the config and group
					// strings.
					if(localID > 4294967040)
					{
						localID = 4294967040;
					}
					if(localID < 0)
					{
						localID = 0;
					}
                    if (IsValidID(localID) == true)
                    {
                        _TIMP018ProcessingFILTER_10.ID = localID;

                    }
                    else
                    {


                    }


                }
                if (_SendNotification == true) OnPropertyChanged("ID");
            }
        }
        public String RmrLabel
        {
            get { return _TIMP018ProcessingFILTER_10.RmrLabel; }

            set
            {
                if (value != _TIMP018ProcessingFILTER_10.RmrLabel)
                {
                    String localRmrLabel = value;
                    // RmrLabel and RmrType accept up to 255 characters and are not part of any EPA
                    // string or payload built here.
                    if (IsValidRmrLabel(localRmrLabel) == true)
                    {
                        _TIMP018ProcessingFILTER_10.RmrLabel = localRmrLabel;

                    }
                    else
                    {


                    }

                }
                if (_SendNotification == true) OnPropertyChanged("RmrLabel");
            }
        }
        public String RmrType
        {
            get { return _TIMP018ProcessingFILTER_10.RmrType; }

            set
            {
                if (value != _TIMP018ProcessingFILTER_10.RmrType)
                {
                    String localRmrType = value;
                    if (IsValidRmrType(localRmrType) == true)
                    {
                        _TIMP018ProcessingFILTER_10.RmrType = localRmrType;

                    }
                    else
                    {


                    }

                }
                if (_SendNotification == true) OnPropertyChanged("RmrType");
            }
        }
        #endregion


        #region Class Constants

        		
		/// <summary>
		/// ParameterNumber matches the number written after block 13 in GetEPAConfigString and the
		/// case selected in GetEPAMacroString. Here, 1 is TYPE.
		/// </summary>
		public static UInt32 TIMP018ProcessingFILTER_10_FILTER_10_TYPE_ParameterNumber
		{ 
			get { return 1;}
		}
		/// <summary>
		/// MaxParameterSize is the width of the field's slot in the command payload. TYPE takes 3
		/// characters.
		/// </summary>
		public static UInt32 TIMP018ProcessingFILTER_10_FILTER_10_TYPE_MaxParameterSize
		{ 
			get { return 3;}
		}
		
		/// <summary>
		/// PropertyID values are fixed per field, and no method in this class reads them.
		/// </summary>
		public static UInt32 TIMP018ProcessingFILTER_10_FILTER_10_TYPE_PropertyID
		{ 
			get { return 1234;}
		}
		
        		
		public static UInt32 TIMP018ProcessingFILTER_10_FILTER_10_FCY_ParameterNumber
		{ 
			get { return 2;}
		}
		/// <summary>
		/// FCY's 10-character width is also the length limit its validator enforces, so a stored
		/// FCY always fits its payload slot exactly after padding.
		/// </summary>
		public static UInt32 TIMP018ProcessingFILTER_10_FILTER_10_FCY_MaxParameterSize
		{ 
			get { return 10;}
		}
		
		public static UInt32 TIMP018ProcessingFILTER_10_FILTER_10_FCY_PropertyID
		{ 
			get { return 1235;}
		}
		
        		
		public static UInt32 TIMP018ProcessingFILTER_10_FILTER_10_GAIN_ParameterNumber
		{ 
			get { return 3;}
		}
		public static UInt32 TIMP018ProcessingFILTER_10_FILTER_10_GAIN_MaxParameterSize
		{ 
			get { return 7;}
		}
		
		public static UInt32 TIMP018ProcessingFILTER_10_FILTER_10_GAIN_PropertyID
		{ 
			get { return 1236;}
		}
		
        		
		public static UInt32 TIMP018ProcessingFILTER_10_FILTER_10_SLOPE_ParameterNumber
		{ 
			get { return 4;}
		}
		public static UInt32 TIMP018ProcessingFILTER_10_FILTER_10_SLOPE_MaxParameterSize
		{ 
			get { return 7;}
		}
		
		public static UInt32 TIMP018ProcessingFILTER_10_FILTER_10_SLOPE_PropertyID
		{ 
			get { return 1237;}
		}
		
        		
		public static UInt32 TIMP018ProcessingFILTER_10_FILTER_10_SFT_ParameterNumber
		{ 
			get { return 5;}
		}
		public static UInt32 TIMP018ProcessingFILTER_10_FILTER_10_SFT_MaxParameterSize
		{ 
			get { return 3;}
		}
		
		public static UInt32 TIMP018ProcessingFILTER_10_FILTER_10_SFT_PropertyID
		{ 
			get { return 1238;}
		}
		
        		
		public static UInt32 TIMP018ProcessingFILTER_10_FILTER_10_BW_ParameterNumber
		{ 
			get { return 6;}
		}
		public static UInt32 TIMP018ProcessingFILTER_10_FILTER_10_BW_MaxParameterSize
		{ 
			get { return 7;}
		}
		
		public static UInt32 TIMP018ProcessingFILTER_10_FILTER_10_BW_PropertyID
		{ 
			get { return 1239;}
		}
		
        		
		public static UInt32 TIMP018ProcessingFILTER_10_FILTER_10_ENABLE_ParameterNumber
		{ 
			get { return 7;}
		}
		/// <summary>
		/// ENABLE takes a 6-character slot in the payload, even though its value is clamped to 0
		/// through 2.
		/// </summary>
		public static UInt32 TIMP018ProcessingFILTER_10_FILTER_10_ENABLE_MaxParameterSize
		{ 
			get { return 6;}
		}
		
		public static UInt32 TIMP018ProcessingFILTER_10_FILTER_10_ENABLE_PropertyID
		{ 
			get { return 1240;}
		}
		
        		
		/// <summary>
		/// The zero sizes of ID, RmrLabel and RmrType mean they add nothing to GetEPAPayloadLength.
		/// GetEPACommandPayload does not write them either.
		/// </summary>
		public static UInt32 ID_ParameterNumber
		{ 
			get { return 0;}
		}
		public static UInt32 ID_MaxParameterSize
		{ 
			get { return 0;}
		}
		
		public static UInt32 ID_PropertyID
		{ 
			get { return 5480;}
		}
		
        		
		public static UInt32 RmrLabel_ParameterNumber
		{ 
			get { return 0;}
		}
		public static UInt32 RmrLabel_MaxParameterSize
		{ 
			get { return 0;}
		}
		
		public static UInt32 RmrLabel_PropertyID
		{ 
			get { return 65538;}
		}
		
        		
		public static UInt32 RmrType_ParameterNumber
		{ 
			get { return 0;}
		}
		public static UInt32 RmrType_MaxParameterSize
		{ 
			get { return 0;}
		}
		
		public static UInt32 RmrType_PropertyID
		{ 
			get { return 65539;}
		}
		
        
        #endregion




        #region Public Methods
        /// <summary>
        /// Virtual, and called from the constructor, so an override runs before a derived class's
        /// own constructor body.
        /// </summary>
        public virtual void SetDefaultValues()
        {
            // Every value assigned here passes its validator, so each default is actually stored.
            TIMP018ProcessingFILTER_10_FILTER_10_TYPE = 0;
            TIMP018ProcessingFILTER_10_FILTER_10_FCY = "";
            TIMP018ProcessingFILTER_10_FILTER_10_GAIN = "";
            TIMP018ProcessingFILTER_10_FILTER_10_SLOPE = "";
            TIMP018ProcessingFILTER_10_FILTER_10_SFT = "";
            TIMP018ProcessingFILTER_10_FILTER_10_BW = "";
            TIMP018ProcessingFILTER_10_FILTER_10_ENABLE = 0;
            ID = 0;
            RmrLabel = ""; 
            RmrType = ""; 
        }


        /// <summary>
        /// Copies through the setters, so each copied value is validated again and raises its own
        /// notification when enabled.
        /// </summary>
        public void SetValues(CTIMP018ProcessingFILTER_10 timp018processingfilter_10)
        {
            TIMP018ProcessingFILTER_10_FILTER_10_TYPE = timp018processingfilter_10.TIMP018ProcessingFILTER_10_FILTER_10_TYPE;
            TIMP018ProcessingFILTER_10_FILTER_10_FCY = timp018processingfilter_10.TIMP018ProcessingFILTER_10_FILTER_10_FCY;
            TIMP018ProcessingFILTER_10_FILTER_10_GAIN = timp018processingfilter_10.TIMP018ProcessingFILTER_10_FILTER_10_GAIN;
            TIMP018ProcessingFILTER_10_FILTER_10_SLOPE = timp018processingfilter_10.TIMP018ProcessingFILTER_10_FILTER_10_SLOPE;
            TIMP018ProcessingFILTER_10_FILTER_10_SFT = timp018processingfilter_10.TIMP018ProcessingFILTER_10_FILTER_10_SFT;
            TIMP018ProcessingFILTER_10_FILTER_10_BW = timp018processingfilter_10.TIMP018ProcessingFILTER_10_FILTER_10_BW;
            TIMP018ProcessingFILTER_10_FILTER_10_ENABLE = timp018processingfilter_10.TIMP018ProcessingFILTER_10_FILTER_10_ENABLE;
            ID = timp018processingfilter_10.ID;
            RmrLabel = timp018processingfilter_10.RmrLabel;
            RmrType = timp018processingfilter_10.RmrType;
        }


        /// <summary>
        /// Compares all ten fields, including ID and the Rmr strings. Two objects that produce
        /// identical payloads can therefore still be unequal if their IDs differ.
        /// </summary>
        public override bool Equals(Object other)
        {
            return ((other is CTIMP018ProcessingFILTER_10) && (_TIMP018ProcessingFILTER_10.TIMP018ProcessingFILTER_10_FILTER_10_TYPE == ((CTIMP018ProcessingFILTER_10) other)._TIMP018ProcessingFILTER_10.TIMP018ProcessingFILTER_10_FILTER_10_TYPE) && (_TIMP018ProcessingFILTER_10.TIMP018ProcessingFILTER_10_FILTER_10_FCY == ((CTIMP018ProcessingFILTER_10) other)._TIMP018ProcessingFILTER_10.TIMP018ProcessingFILTER_10_FILTER_10_FCY) && (_TIMP018ProcessingFILTER_10.TIMP018ProcessingFILTER_10_FILTER_10_GAIN == ((CTIMP018ProcessingFILTER_10) other)._TIMP018ProcessingFILTER_10.TIMP018ProcessingFILTER_10_FILTER_10_GAIN) && (_TIMP018ProcessingFILTER_10.TIMP018ProcessingFILTER_10_FILTER_10_SLOPE == ((CTIMP018ProcessingFILTER_10) other)._TIMP018ProcessingFILTER_10.TIMP018ProcessingFILTER_10_FILTER_10_SLOPE) && (_TIMP018ProcessingFILTER_10.TIMP018ProcessingFILTER_10_FILTER_10_SFT == ((CTIMP018ProcessingFILTER_10) other)._TIMP018ProcessingFILTER_10.TIMP018ProcessingFILTER_10_FILTER_10_SFT) && (_TIMP018ProcessingFILTER_10.TIMP018ProcessingFILTER_10_FILTER_10_BW == ((CTIMP018ProcessingFILTER_10) other)._TIMP018ProcessingFILTER_10.TIMP018ProcessingFILTER_10_FILTER_10_BW) && (_TIMP018ProcessingFILTER_10.TIMP018ProcessingFILTER_10_FILTER_10_ENABLE == ((CTIMP018ProcessingFILTER_10) other)._TIMP018ProcessingFILTER_10.TIMP018ProcessingFILTER_10_FILTER_10_ENABLE) && (_TIMP018ProcessingFILTER_10.ID == ((CTIMP018ProcessingFILTER_10) other)._TIMP018ProcessingFILTER_10.ID) && (_TIMP018ProcessingFILTER_10.RmrLabel == ((CTIMP018ProcessingFILTER_10) other)._TIMP018ProcessingFILTER_10.RmrLabel) && (_TIMP018ProcessingFILTER_10.RmrType == ((CTIMP018ProcessingFILTER_10) other)._TIMP018ProcessingFILTER_10.RmrType));
        }
            
            
		public override int GetHashCode()
		{
			return base.GetHashCode();
		}
		
        public virtual Boolean IsValid()
        {
            return (
				IsValidTIMP018ProcessingFILTER_10_FILTER_10_TYPE(_TIMP018ProcessingFILTER_10.TIMP018ProcessingFILTER_10_FILTER_10_TYPE) ||
				IsValidTIMP018ProcessingFILTER_10_FILTER_10_FCY(_TIMP018ProcessingFILTER_10.TIMP018ProcessingFILTER_10_FILTER_10_FCY) ||
				IsValidTIMP018ProcessingFILTER_10_FILTER_10_GAIN(_TIMP018ProcessingFILTER_10.TIMP018ProcessingFILTER_10_FILTER_10_GAIN) ||
				IsValidTIMP018ProcessingFILTER_10_FILTER_10_SLOPE(_TIMP018ProcessingFILTER_10.TIMP018ProcessingFILTER_10_FILTER_10_SLOPE) ||
				IsValidTIMP018ProcessingFILTER_10_FILTER_10_SFT(_TIMP018ProcessingFILTER_10.TIMP018ProcessingFILTER_10_FILTER_10_SFT) ||
				IsValidTIMP018ProcessingFILTER_10_FILTER_10_BW(_TIMP018ProcessingFILTER_10.TIMP018ProcessingFILTER_10_FILTER_10_BW) ||
				IsValidTIMP018ProcessingFILTER_10_FILTER_10_ENABLE(_TIMP018ProcessingFILTER_10.TIMP018ProcessingFILTER_10_FILTER_10_ENABLE) ||
				IsValidID(_TIMP018ProcessingFILTER_10.ID) ||
				IsValidRmrLabel(_TIMP018ProcessingFILTER_10.RmrLabel) ||
				IsValidRmrType(_TIMP018ProcessingFILTER_10.RmrType) );

        }

        /// <summary>
        /// Builds the default prefix "13,ID,". For example, ID 5 gives "13,5,", and the overload
        /// below then emits lines such as "13,5,13,1,3" for TYPE 3.
        /// </summary>
        public virtual void GetEPAConfigString(ref String configString)
        {
            String prefixStr = string.Format("{0},{1},", (UInt16)13, ID);
            GetEPAConfigString(prefixStr, ref configString);
        }

        /// <summary>
        /// Appends seven lines, one per filter parameter numbered 1 through 7, each ending in CRLF.
        /// Anything already in configString is kept in front, and a null configString is treated as
        /// empty by the concatenation.
        /// </summary>
        public virtual void GetEPAConfigString(String configBeginning, ref String configString)
        {

            // The format is prefix, block 13, parameter number, then the value as text. The
            // parameter numbers match the *_ParameterNumber constants.
            configString += String.Format("{0}{1},{2},{3}\r\n", configBeginning, (UInt16)13, (UInt16)1, TIMP018ProcessingFILTER_10_FILTER_10_TYPE);
			configString += String.Format("{0}{1},{2},{3}\r\n", configBeginning, (UInt16)13, (UInt16)2, TIMP018ProcessingFILTER_10_FILTER_10_FCY);
			configString += String.Format("{0}{1},{2},{3}\r\n", configBeginning, (UInt16)13, (UInt16)3, TIMP018ProcessingFILTER_10_FILTER_10_GAIN);
			configString += String.Format("{0}{1},{2},{3}\r\n", configBeginning, (UInt16)13, (UInt16)4, TIMP018ProcessingFILTER_10_FILTER_10_SLOPE);
			configString += String.Format("{0}{1},{2},{3}\r\n", configBeginning, (UInt16)13, (UInt16)5, TIMP018ProcessingFILTER_10_FILTER_10_SFT);
			configString += String.Format("{0}{1},{2},{3}\r\n", configBeginning, (UInt16)13, (UInt16)6, TIMP018ProcessingFILTER_10_FILTER_10_BW);
			configString += String.Format("{0}{1},{2},{3}\r\n", configBeginning, (UInt16)13, (UInt16)7, TIMP018ProcessingFILTER_10_FILTER_10_ENABLE);

        }

        /// <summary>
        /// Unlike GetEPAConfigString, this overwrites configString instead of appending. ID 5
        /// yields "13,5".
        /// </summary>
        public virtual void GetEPAGroupConfigString(ref String configString)
        {
            configString = String.Format("{0},{1}", (UInt16)13, ID);
        }

        /// <summary>
        /// Produces "prefix,value" for one parameter of block 13. For example, prefix "M" with
        /// parameterNumber 3 and GAIN "2.5" gives "M,2.5".
        /// </summary>
        public virtual void GetEPAMacroString(string prefix, UInt32 subBlockNumber, UInt32 parameterNumber, ref String macrostring)
        {
            // Cleared first, so any other block number or a parameter number outside 1 through 7
            // leaves the result empty.
            macrostring = String.Empty;
			String targetStr = String.Format("{0},{1},{2},", prefix, subBlockNumber, parameterNumber);
			
            if( subBlockNumber == 13 )
            {
				
                // The case numbers are the same parameter numbers as in GetEPAConfigString, so a
                // value sent by one can be addressed by the other.
                switch(parameterNumber)
                { 
					                   
					case 1:
					{
                        macrostring = String.Format("{0},{1}", prefix, TIMP018ProcessingFILTER_10_FILTER_10_TYPE); 
                        break;
                    }
					
					case 2:
					{
                        macrostring = String.Format("{0},{1}", prefix, TIMP018ProcessingFILTER_10_FILTER_10_FCY); 
                        break;
                    }
					
					case 3:
					{
                        macrostring = String.Format("{0},{1}", prefix, TIMP018ProcessingFILTER_10_FILTER_10_GAIN); 
                        break;
                    }
					
					case 4:
					{
                        macrostring = String.Format("{0},{1}", prefix, TIMP018ProcessingFILTER_10_FILTER_10_SLOPE); 
                        break;
                    }
					
					case 5:
					{
                        macrostring = String.Format("{0},{1}", prefix, TIMP018ProcessingFILTER_10_FILTER_10_SFT); 
                        break;
                    }
					
					case 6:
					{
                        macrostring = String.Format("{0},{1}", prefix, TIMP018ProcessingFILTER_10_FILTER_10_BW); 
                        break;
                    }
					
					case 7:
					{
                        macrostring = String.Format("{0},{1}", prefix, TIMP018ProcessingFILTER_10_FILTER_10_ENABLE); 
                        break;
                    }
										
		        }

            }

        }

        

        public virtual void GetEPAPayloadLength(ref String payloadLength)
        {
            // Adds up the slot widths: 3+10+7+7+3+7+6+0 gives 43, which equals the length
            // GetEPACommandPayload writes and SetEPACommandPayload reads.
            UInt32 payLoadSize = 
				(TIMP018ProcessingFILTER_10_FILTER_10_TYPE_MaxParameterSize) +
				(TIMP018ProcessingFILTER_10_FILTER_10_FCY_MaxParameterSize) +
				(TIMP018ProcessingFILTER_10_FILTER_10_GAIN_MaxParameterSize) +
				(TIMP018ProcessingFILTER_10_FILTER_10_SLOPE_MaxParameterSize) +
				(TIMP018ProcessingFILTER_10_FILTER_10_SFT_MaxParameterSize) +
				(TIMP018ProcessingFILTER_10_FILTER_10_BW_MaxParameterSize) +
				(TIMP018ProcessingFILTER_10_FILTER_10_ENABLE_MaxParameterSize) +
				(ID_MaxParameterSize);
				// The length is returned as decimal text, "43" with the current constants, and
				// replaces whatever payloadLength held.
				String PayLoadLengthStr = String.Format("{0}", payLoadSize);

            payloadLength =  PayLoadLengthStr;
        }
        /// <summary>
        /// Appends the seven filter fields in the order TYPE, FCY, GAIN, SLOPE, SFT, BW, ENABLE.
        /// SetEPACommandPayload must read them in the same order and with the same widths.
        /// </summary>
        public virtual void GetEPACommandPayload(ref String payload)
        {
		  
            // The numeric field is passed with its slot width (3) and the length of its decimal
            // text. For example, TYPE 11 passes length 2.
            payload += C1Packet.ConvertNumberToString(TIMP018ProcessingFILTER_10_FILTER_10_TYPE, TIMP018ProcessingFILTER_10_FILTER_10_TYPE_MaxParameterSize, (TIMP018ProcessingFILTER_10_FILTER_10_TYPE.ToString().Length));

            
			// The string fields are padded with NULs to MaxParameterSize.
			// SetEPACommandPayload reads fixed-width slots and trims the NULs, so each field
			// keeps its offset. For example, GAIN "3" takes 7 characters here, as on read.
			payload += TIMP018ProcessingFILTER_10_FILTER_10_FCY.PadRight((int)TIMP018ProcessingFILTER_10_FILTER_10_FCY_MaxParameterSize, '\0');

            
			payload += TIMP018ProcessingFILTER_10_FILTER_10_GAIN.PadRight((int)TIMP018ProcessingFILTER_10_FILTER_10_GAIN_MaxParameterSize, '\0');

            
			payload += TIMP018ProcessingFILTER_10_FILTER_10_SLOPE.PadRight((int)TIMP018ProcessingFILTER_10_FILTER_10_SLOPE_MaxParameterSize, '\0');

            
			payload += TIMP018ProcessingFILTER_10_FILTER_10_SFT.PadRight((int)TIMP018ProcessingFILTER_10_FILTER_10_SFT_MaxParameterSize, '\0');

            
			payload += TIMP018ProcessingFILTER_10_FILTER_10_BW.PadRight((int)TIMP018ProcessingFILTER_10_FILTER_10_BW_MaxParameterSize, '\0');

            
            // ENABLE uses the same numeric conversion as TYPE but a 6-character slot.
            payload += C1Packet.ConvertNumberToString(TIMP018ProcessingFILTER_10_FILTER_10_ENABLE, TIMP018ProcessingFILTER_10_FILTER_10_ENABLE_MaxParameterSize, (TIMP018ProcessingFILTER_10_FILTER_10_ENABLE.ToString().Length));

            
        }
        /// <summary>
        /// Reads fields from the start of payload at fixed offsets and assigns them through the
        /// setters, so the usual clamping and notifications apply. The payload must hold at least
        /// the 43 characters counted by GetEPAPayloadLength.
        /// </summary>
        public virtual void SetEPACommandPayload(String payload)
        {
        	// Running offset into payload. It is shared by the numeric reads, which receive it by
        	// ref, and the string slots, which advance it themselves.
        	int position = 0;
			
        	// TYPE is read from the first slot. The string reads below start at whatever position
        	// this call leaves.
        	TIMP018ProcessingFILTER_10_FILTER_10_TYPE = Convert.ToByte(C1Packet.ConvertStringToNumber(payload, ref position, TIMP018ProcessingFILTER_10_FILTER_10_TYPE_MaxParameterSize));
			
			// Substring throws ArgumentOutOfRangeException if the payload is too short. Trim('\0')
			// removes the padding added by GetEPACommandPayload, so a slot of "2" followed by nine
			// NULs becomes "2".
			TIMP018ProcessingFILTER_10_FILTER_10_FCY = payload.Substring(position, (int) TIMP018ProcessingFILTER_10_FILTER_10_FCY_MaxParameterSize).Trim('\0');
        	// Advancing by the full slot width, not by the trimmed length, keeps the next field
        	// aligned.
        	position += (int)TIMP018ProcessingFILTER_10_FILTER_10_FCY_MaxParameterSize;
			
			TIMP018ProcessingFILTER_10_FILTER_10_GAIN = payload.Substring(position, (int) TIMP018ProcessingFILTER_10_FILTER_10_GAIN_MaxParameterSize).Trim('\0');
        	position += (int)TIMP018ProcessingFILTER_10_FILTER_10_GAIN_MaxParameterSize;
			
			TIMP018ProcessingFILTER_10_FILTER_10_SLOPE = payload.Substring(position, (int) TIMP018ProcessingFILTER_10_FILTER_10_SLOPE_MaxParameterSize).Trim('\0');
        	position += (int)TIMP018ProcessingFILTER_10_FILTER_10_SLOPE_MaxParameterSize;
			
			TIMP018ProcessingFILTER_10_FILTER_10_SFT = payload.Substring(position, (int) TIMP018ProcessingFILTER_10_FILTER_10_SFT_MaxParameterSize).Trim('\0');
        	position += (int)TIMP018ProcessingFILTER_10_FILTER_10_SFT_MaxParameterSize;
			
			TIMP018ProcessingFILTER_10_FILTER_10_BW = payload.Substring(position, (int) TIMP018ProcessingFILTER_10_FILTER_10_BW_MaxParameterSize).Trim('\0');
        	position += (int)TIMP018ProcessingFILTER_10_FILTER_10_BW_MaxParameterSize;
				
        	// The value read goes through the ENABLE setter, so a decoded 5 is stored as 2.
        	TIMP018ProcessingFILTER_10_FILTER_10_ENABLE = Convert.ToByte(C1Packet.ConvertStringToNumber(payload, ref position, TIMP018ProcessingFILTER_10_FILTER_10_ENABLE_MaxParameterSize));
			        
        }
        #endregion

        /// <summary>
        /// Defaults to true when called without an argument. Turning it off before SetValues or
        /// SetEPACommandPayload avoids one event per field.
        /// </summary>
        public virtual void SetSendNotification(Boolean send = true)
        {
            _SendNotification = send;

        }

        
        #region Bounds Check

        /// <summary>
        /// Returns true for 0 through 11. Because the setter clamps before calling this, it only
        /// rejects values when called directly.
        /// </summary>
        protected Boolean IsValidTIMP018ProcessingFILTER_10_FILTER_10_TYPE(Byte timp018processingfilter_10_filter_10_type)
        {
            Boolean ret = true;

			
			if ((timp018processingfilter_10_filter_10_type < 0) || (timp018processingfilter_10_filter_10_type > 11))
			{
				ret = false;
			}
			else if ((timp018processingfilter_10_filter_10_type % 1) != 0 && timp018processingfilter_10_filter_10_type != 11) // 1 step
			{
				ret = false;
			}                       

            return ret;
        }
        /// <summary>
        /// Text validators accept any non-null string up to the slot width, including the empty
        /// string.
        /// </summary>
        protected Boolean IsValidTIMP018ProcessingFILTER_10_FILTER_10_FCY(String timp018processingfilter_10_filter_10_fcy)
        {
            Boolean ret = true;

			
            // The 10-character limit equals FCY's MaxParameterSize, which keeps the padded payload
            // slot exactly 10 characters long.
            if (timp018processingfilter_10_filter_10_fcy == null || timp018processingfilter_10_filter_10_fcy.Length < 0 || timp018processingfilter_10_filter_10_fcy.Length > 10 )
			{
                ret = false;
			}            

            return ret;
        }
        protected Boolean IsValidTIMP018ProcessingFILTER_10_FILTER_10_GAIN(String timp018processingfilter_10_filter_10_gain)
        {
            Boolean ret = true;

			
            if (timp018processingfilter_10_filter_10_gain == null || timp018processingfilter_10_filter_10_gain.Length < 0 || timp018processingfilter_10_filter_10_gain.Length > 7 )
			{
                ret = false;
			}            

            return ret;
        }
        protected Boolean IsValidTIMP018ProcessingFILTER_10_FILTER_10_SLOPE(String timp018processingfilter_10_filter_10_slope)
        {
            Boolean ret = true;

			
            if (timp018processingfilter_10_filter_10_slope == null || timp018processingfilter_10_filter_10_slope.Length < 0 || timp018processingfilter_10_filter_10_slope.Length > 7 )
			{
                ret = false;
			}            

            return ret;
        }
        protected Boolean IsValidTIMP018ProcessingFILTER_10_FILTER_10_SFT(String timp018processingfilter_10_filter_10_sft)
        {
            Boolean ret = true;

			
            // The 3-character limit equals SFT's MaxParameterSize.
            if (timp018processingfilter_10_filter_10_sft == null || timp018processingfilter_10_filter_10_sft.Length < 0 || timp018processingfilter_10_filter_10_sft.Length > 3 )
			{
                ret = false;
			}            

            return ret;
        }
        protected Boolean IsValidTIMP018ProcessingFILTER_10_FILTER_10_BW(String timp018processingfilter_10_filter_10_bw)
        {
            Boolean ret = true;

			
            if (timp018processingfilter_10_filter_10_bw == null || timp018processingfilter_10_filter_10_bw.Length < 0 || timp018processingfilter_10_filter_10_bw.Length > 7 )
			{
                ret = false;
			}            

            return ret;
        }
        /// <summary>
        /// Accepts 0, 1 and 2.
        /// </summary>
        protected Boolean IsValidTIMP018ProcessingFILTER_10_FILTER_10_ENABLE(Byte timp018processingfilter_10_filter_10_enable)
        {
            Boolean ret = true;

			
			if ((timp018processingfilter_10_filter_10_enable < 0) || (timp018processingfilter_10_filter_10_enable > 2))
			{
				ret = false;
			}
			else if ((timp018processingfilter_10_filter_10_enable % 1) != 0 && timp018processingfilter_10_filter_10_enable != 2) // 1 step
			{
				ret = false;
			}                       

            return ret;
        }
        /// <summary>
        /// Accepts 0 up to the clamp bound used in the ID setter. The setter's clamping means a
        /// value passed through it always passes here.
        /// </summary>
        protected Boolean IsValidID(UInt32 id)
        {
            Boolean ret = true;

			
			if ((id < 0) || (id > 4294967040))
			{
				ret = false;
			}
			else if ((id % 1) != 0 && id != 4294967040) // 1 step
			{
				ret = false;
			}                       

            return ret;
        }
        /// <summary>
        /// A 255-character limit with the same null rule as the other text fields.
        /// </summary>
        protected Boolean IsValidRmrLabel(String rmrlabel)
        {
            Boolean ret = true;

			
            if (rmrlabel == null || rmrlabel.Length < 0 || rmrlabel.Length > 255 )
			{
                ret = false;
			}            

            return ret;
        }
        protected Boolean IsValidRmrType(String rmrtype)
        {
            Boolean ret = true;

			
            if (rmrtype == null || rmrtype.Length < 0 || rmrtype.Length > 255 )
			{
                ret = false;
			}            

            return ret;
        }
        #endregion

        #region Events
        // implementing INotifyPropertyChanged interface
        public virtual event PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// Raises the event only when a handler is attached and notifications are on. The property
        /// name passed in is the exact public property name.
        /// </summary>
        protected virtual void OnPropertyChanged(String name)
        {
            if (PropertyChanged != null && _SendNotification == true)
            {
                PropertyChanged(this, new PropertyChangedEventArgs(name));

            }
        }
        #endregion
    }
}
