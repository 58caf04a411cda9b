/*
 * Holds one protocol block as an ID and two strings of up to 255 characters, and owns eighteen
 * child blocks: a level, a delay, a compressor and fifteen filters. The ID, RmrLabel and RmrType
 * setters check each value before storing it and then raise PropertyChanged unless notifications
 * are suppressed. The child blocks are plain references that are reset, copied, compared and
 * serialized in one fixed order. The EPA methods build comma-separated text that starts with 39
 * and the ID, then let each child append its own part. GetEPAMacroString sends a request to
 * exactly one child, chosen by sub-block number. SetSendNotification pushes one on/off flag down
 * to every child, so callers can silence a whole tree while they change it.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Xml.Linq;
using System.ComponentModel;
using System.Xml.Schema;
using System.Runtime.InteropServices;
using DaldaVan;



namespace EPATimpProtocol_V8 
{
        /// <summary>
        /// Implements INotifyPropertyChanged for the three scalar properties only; swapping a child
        /// block through its property raises no event from this class.
        /// </summary>
        public  class CHUD001HProcessing : INotifyPropertyChanged
        {
            /// <summary>
            /// The same 39 also appears as a literal in GetEPAConfigString, GetEPAGroupConfigString
            /// and the case 39 of GetEPAMacroString, so a change to this constant has to be made in
            /// those places as well.
            /// </summary>
            public const ushort k_IPID = 39;
            #region Structures
            /// <summary>
            /// Declares the three scalar values in a fixed order with byte packing for marshalling;
            /// in the code here the struct is only used as an in-memory holder behind the
            /// properties.
            /// </summary>
            [StructLayout(LayoutKind.Sequential, Pack = 1, CharSet = CharSet.Auto)]
            private struct SHUD001HProcessing
            {
                /// <summary>
                /// Starts at 0 as a struct default, and the ID setter never stores more than
                /// 4294967040.
                /// </summary>
                public  uint ID;
                /// <summary>
                /// Null as a struct default until the constructor blanks it; the setter rejects
                /// values longer than 255 characters.
                /// </summary>
                public string RmrLabel;
                /// <summary>
                /// Same null-then-blank start and 255-character limit as RmrLabel.
                /// </summary>
                public string RmrType;

            };

    #endregion


            #region Fields

            /// <summary>
            /// Kept as a field, not a property, so code such as _HUD001HProcessing.ID = x writes
            /// the member in place instead of changing a temporary copy.
            /// </summary>
            private SHUD001HProcessing _HUD001HProcessing;
            /// <summary>
            /// Every child is created here, before the constructor body runs, so that
            /// SetDefaultValues can reach them from the constructor. SetValues later replaces these
            /// instances with new ones.
            /// </summary>
            private CHUD001HProcessingLEVEL _HUD001HProcessingLEVEL = new CHUD001HProcessingLEVEL();
		private CHUD001HProcessingDELAY _HUD001HProcessingDELAY = new CHUD001HProcessingDELAY();
		private CHUD001HProcessingCOMPRESSOR _HUD001HProcessingCOMPRESSOR = new CHUD001HProcessingCOMPRESSOR();
		private CHUD001HProcessingFILTER_1 _HUD001HProcessingFILTER_1 = new CHUD001HProcessingFILTER_1();
		private CHUD001HProcessingFILTER_2 _HUD001HProcessingFILTER_2 = new CHUD001HProcessingFILTER_2();
		private CHUD001HProcessingFILTER_3 _HUD001HProcessingFILTER_3 = new CHUD001HProcessingFILTER_3();
		private CHUD001HProcessingFILTER_4 _HUD001HProcessingFILTER_4 = new CHUD001HProcessingFILTER_4();
		private CHUD001HProcessingFILTER_5 _HUD001HProcessingFILTER_5 = new CHUD001HProcessingFILTER_5();
		private CHUD001HProcessingFILTER_6 _HUD001HProcessingFILTER_6 = new CHUD001HProcessingFILTER_6();
		private CHUD001HProcessingFILTER_7 _HUD001HProcessingFILTER_7 = new CHUD001HProcessingFILTER_7();
		private CHUD001HProcessingFILTER_8 _HUD001HProcessingFILTER_8 = new CHUD001HProcessingFILTER_8();
		private CHUD001HProcessingFILTER_9 _HUD001HProcessingFILTER_9 = new CHUD001HProcessingFILTER_9();
		private CHUD001HProcessingFILTER_10 _HUD001HProcessingFILTER_10 = new CHUD001HProcessingFILTER_10();
		private CHUD001HProcessingFILTER_11 _HUD001HProcessingFILTER_11 = new CHUD001HProcessingFILTER_11();
		private CHUD001HProcessingFILTER_12 _HUD001HProcessingFILTER_12 = new CHUD001HProcessingFILTER_12();
		private CHUD001HProcessingFILTER_13 _HUD001HProcessingFILTER_13 = new CHUD001HProcessingFILTER_13();
		private CHUD001HProcessingFILTER_14 _HUD001HProcessingFILTER_14 = new CHUD001HProcessingFILTER_14();
		private CHUD001HProcessingFILTER_15 _HUD001HProcessingFILTER_15 = new CHUD001HProcessingFILTER_15();

	    protected List<XElement> _UnknownNodes = new List<XElement>();
            protected List<XAttribute> _UnknownAttributes = new List<XAttribute>();

            /// <summary>
            /// Read both in each scalar setter and again inside OnPropertyChanged, so either check
            /// alone is enough to silence events. SetSendNotification changes it together with the
            /// same flag on every child.
            /// </summary>
            protected bool _SendNotification = true; // used to suppress notifications between steps in the initialization process


            #endregion

            #region Constructor
            /// <summary>
            /// The strings are blanked before SetDefaultValues because that method's setters
            /// compare the incoming value with the stored one.
            /// </summary>
            public CHUD001HProcessing()
		{
			
                // Set any strings to blank so that comparisions and mapping ops do not throw a 
                // null reference exception later.
                _HUD001HProcessing.RmrLabel = (string.Empty);
                _HUD001HProcessing.RmrType = (string.Empty);

                // Goes through the public setters, so the validation runs. No event reaches anyone
                // at this point because no handler can be subscribed before the constructor
                // returns.
                SetDefaultValues();
            }

            // copy constructor
            public CHUD001HProcessing(CHUD001HProcessing hud001hprocessing)
            : this()
            {
                // this() runs first and gives defaults plus fresh children, which SetValues then
                // overwrites. A null argument throws NullReferenceException as soon as its ID is
                // read.
                SetValues(hud001hprocessing);
            }

            #endregion

            #region Destructor

            ~CHUD001HProcessing()
            {
            }

            #endregion
    #region Properties
                /// <summary>
                /// Reads and writes the ID member of the backing struct; a value above 4294967040
                /// is stored as 4294967040, not refused.
                /// </summary>
                public uint ID
            {
                get
                {
                    return _HUD001HProcessing.ID;
                }
                set
                {
                    // An equal value skips the store, but execution still reaches the notification
                    // below.
                    if (value != _HUD001HProcessing.ID)
                    {
                        // Works on a local copy so the cap can be applied before validation. For
                        // example, 4294967295 is cut to 4294967040, passes IsValidID and is
                        // stored, while 12 passes unchanged.
                        uint tempvalue = value;

                        // handle the BF value

                        if (tempvalue > 4294967040) { tempvalue = 4294967040; }

                        if (tempvalue < 0) { tempvalue = 0; }

                        // If validation fails, the old ID is kept and no exception is thrown; the
                        // caller only finds out by reading the property back.
                        if (IsValidID(tempvalue))
                        {
                            _HUD001HProcessing.ID = tempvalue;

                        }
                    }


                    // The event is raised whether the value was stored, unchanged or refused, so a
                    // listener cannot take an event as proof that the value changed.
                    if (_SendNotification) // only send notifications if not suppressed
                    {
                        OnPropertyChanged("ID");
                    }

                }
            }
            /// <summary>
            /// String comparison with != is by value and ordinal. Assigning null counts as a
            /// change, is refused by IsValidRmrLabel, keeps the old text, and still raises the
            /// event.
            /// </summary>
            public string RmrLabel
            {
                get
                {
                    return _HUD001HProcessing.RmrLabel;
                }
                set
                {
                    if (value != _HUD001HProcessing.RmrLabel)
                    {
                        string tempvalue = value;
                        // A 256-character string is refused silently; an empty string is accepted,
                        // and it is also the value set by the constructor and by SetDefaultValues.
                        if (IsValidRmrLabel(tempvalue))
                        {
                            _HUD001HProcessing.RmrLabel = tempvalue;

                        }
                    }

                    if (_SendNotification) // only send notifications if not suppressed 
                    {
                        OnPropertyChanged("RmrLabel");
                    }

                }
            }
            /// <summary>
            /// Follows the same rules as RmrLabel: refuses null and anything longer than 255
            /// characters, stores nothing when the value is equal, and notifies in every case when
            /// notifications are on.
            /// </summary>
            public string RmrType
            {
                get
                {
                    return _HUD001HProcessing.RmrType;
                }
                set
                {
                    if (value != _HUD001HProcessing.RmrType)
                    {
                        string tempvalue = value;
                        if (IsValidRmrType(tempvalue))
                        {
                            _HUD001HProcessing.RmrType = tempvalue;

                        }
                    }

                    if (_SendNotification) // only send notifications if not suppressed 
                    {
                        OnPropertyChanged("RmrType");
                    }

                }
            }
            /// <summary>
            /// A plain reference swap with no check and no event. If null is stored here,
            /// SetDefaultValues, Equals, the EPA string methods and SetSendNotification will throw
            /// NullReferenceException when they reach this child.
            /// </summary>
            public CHUD001HProcessingLEVEL HUD001HProcessingLEVEL
			{
				get
				{
					return _HUD001HProcessingLEVEL;
				}
				set
				{
					_HUD001HProcessingLEVEL = value;
			

				}
			}

		

		/// <summary>
		/// Second in the fixed order used by reset, copy, compare and config output; it is macro
		/// sub-block 2.
		/// </summary>
		public CHUD001HProcessingDELAY HUD001HProcessingDELAY
			{
				get
				{
					return _HUD001HProcessingDELAY;
				}
				set
				{
					_HUD001HProcessingDELAY = value;
			

				}
			}

		

		/// <summary>
		/// Third in the fixed order; it is macro sub-block 3, the last one before the filters.
		/// </summary>
		public CHUD001HProcessingCOMPRESSOR HUD001HProcessingCOMPRESSOR
			{
				get
				{
					return _HUD001HProcessingCOMPRESSOR;
				}
				set
				{
					_HUD001HProcessingCOMPRESSOR = value;
			

				}
			}

		

		/// <summary>
		/// The fifteen filter properties work the same way; filter n is macro sub-block n + 3, so
		/// FILTER_1 is 4 and FILTER_15 is 18.
		/// </summary>
		public CHUD001HProcessingFILTER_1 HUD001HProcessingFILTER_1
			{
				get
				{
					return _HUD001HProcessingFILTER_1;
				}
				set
				{
					_HUD001HProcessingFILTER_1 = value;
			

				}
			}

		

		public CHUD001HProcessingFILTER_2 HUD001HProcessingFILTER_2
			{
				get
				{
					return _HUD001HProcessingFILTER_2;
				}
				set
				{
					_HUD001HProcessingFILTER_2 = value;
			

				}
			}

		

		public CHUD001HProcessingFILTER_3 HUD001HProcessingFILTER_3
			{
				get
				{
					return _HUD001HProcessingFILTER_3;
				}
				set
				{
					_HUD001HProcessingFILTER_3 = value;
			

				}
			}

		

		public CHUD001HProcessingFILTER_4 HUD001HProcessingFILTER_4
			{
				get
				{
					return _HUD001HProcessingFILTER_4;
				}
				set
				{
					_HUD001HProcessingFILTER_4 = value;
			

				}
			}

		

		public CHUD001HProcessingFILTER_5 HUD001HProcessingFILTER_5
			{
				get
				{
					return _HUD001HProcessingFILTER_5;
				}
				set
				{
					_HUD001HProcessingFILTER_5 = value;
			

				}
			}

		

		public CHUD001HProcessingFILTER_6 HUD001HProcessingFILTER_6
			{
				get
				{
					return _HUD001HProcessingFILTER_6;
				}
				set
				{
					_HUD001HProcessingFILTER_6 = value;
			

				}
			}

		

		public CHUD001HProcessingFILTER_7 HUD001HProcessingFILTER_7
			{
				get
				{
					return _HUD001HProcessingFILTER_7;
				}
				set
				{
					_HUD001HProcessingFILTER_7 = value;
			

				}
			}

		

		public CHUD001HProcessingFILTER_8 HUD001HProcessingFILTER_8
			{
				get
				{
					return _HUD001HProcessingFILTER_8;
				}
				set
				{
					_HUD001HProcessingFILTER_8 = value;
			

				}
			}

		

		public CHUD001HProcessingFILTER_9 HUD001HProcessingFILTER_9
			{
				get
				{
					return _HUD001HProcessingFILTER_9;
				}
				set
				{
					_HUD001HProcessingFILTER_9 = value;
			

				}
			}

		

		public CHUD001HProcessingFILTER_10 HUD001HProcessingFILTER_10
			{
				get
				{
					return _HUD001HProcessingFILTER_10;
				}
				set
				{
					_HUD001HProcessingFILTER_10 = value;
			

				}
			}

		

		public CHUD001HProcessingFILTER_11 HUD001HProcessingFILTER_11
			{
				get
				{
					return _HUD001HProcessingFILTER_11;
				}
				set
				{
					_HUD001HProcessingFILTER_11 = value;
			

				}
			}

		

		public CHUD001HProcessingFILTER_12 HUD001HProcessingFILTER_12
			{
				get
				{
					return _HUD001HProcessingFILTER_12;
				}
				set
				{
					_HUD001HProcessingFILTER_12 = value;
			

				}
			}

		

		public CHUD001HProcessingFILTER_13 HUD001HProcessingFILTER_13
			{
				get
				{
					return _HUD001HProcessingFILTER_13;
				}
				set
				{
					_HUD001HProcessingFILTER_13 = value;
			

				}
			}

		

		public CHUD001HProcessingFILTER_14 HUD001HProcessingFILTER_14
			{
				get
				{
					return _HUD001HProcessingFILTER_14;
				}
				set
				{
					_HUD001HProcessingFILTER_14 = value;
			

				}
			}

		

		public CHUD001HProcessingFILTER_15 HUD001HProcessingFILTER_15
			{
				get
				{
					return _HUD001HProcessingFILTER_15;
				}
				set
				{
					_HUD001HProcessingFILTER_15 = value;
			

				}
			}

		
		/// <summary>
		/// Fixed metadata for each scalar parameter. In this class only ID_MaxParameterSize is
		/// read, by GetEPAPayloadLength.
		/// </summary>
		public static uint ID_ParameterNumber { get { return 0; } }
            public static uint ID_MaxParameterSize { get { return 0; } }
            public static uint ID_PropertyID { get { return 5480; } }

            public static uint RmrLabel_ParameterNumber { get { return 0; } }
            public static uint RmrLabel_MaxParameterSize { get { return 0; } }
            public static uint RmrLabel_PropertyID { get { return 65538; } }

            public static uint RmrType_ParameterNumber { get { return 0; } }
            public static uint RmrType_MaxParameterSize { get { return 0; } }
            public static uint RmrType_PropertyID { get { return 65539; } }



            #endregion

            #region Methods
            // set values to their initial state
            public virtual void SetDefaultValues()
            {
    

                // Assigned through the setter, so on a live object this raises an ID event even
                // when the ID is already 0.
                ID = 0;

                // Through the setter as well; "" passes the 0–255 length check.
                RmrLabel = ("");

                RmrType = ("");
                // Each child is reset first and only then gets ID = 1, so the 1 wins over whatever
                // ID the child's own defaults set. Swapping these two lines would leave the
                // children with their own default IDs.
                HUD001HProcessingLEVEL.SetDefaultValues();
			HUD001HProcessingLEVEL.ID = 1;
			HUD001HProcessingDELAY.SetDefaultValues();
			HUD001HProcessingDELAY.ID = 1;
			HUD001HProcessingCOMPRESSOR.SetDefaultValues();
			HUD001HProcessingCOMPRESSOR.ID = 1;
			HUD001HProcessingFILTER_1.SetDefaultValues();
			HUD001HProcessingFILTER_1.ID = 1;
			HUD001HProcessingFILTER_2.SetDefaultValues();
			HUD001HProcessingFILTER_2.ID = 1;
			HUD001HProcessingFILTER_3.SetDefaultValues();
			HUD001HProcessingFILTER_3.ID = 1;
			HUD001HProcessingFILTER_4.SetDefaultValues();
			HUD001HProcessingFILTER_4.ID = 1;
			HUD001HProcessingFILTER_5.SetDefaultValues();
			HUD001HProcessingFILTER_5.ID = 1;
			HUD001HProcessingFILTER_6.SetDefaultValues();
			HUD001HProcessingFILTER_6.ID = 1;
			HUD001HProcessingFILTER_7.SetDefaultValues();
			HUD001HProcessingFILTER_7.ID = 1;
			HUD001HProcessingFILTER_8.SetDefaultValues();
			HUD001HProcessingFILTER_8.ID = 1;
			HUD001HProcessingFILTER_9.SetDefaultValues();
			HUD001HProcessingFILTER_9.ID = 1;
			HUD001HProcessingFILTER_10.SetDefaultValues();
			HUD001HProcessingFILTER_10.ID = 1;
			HUD001HProcessingFILTER_11.SetDefaultValues();
			HUD001HProcessingFILTER_11.ID = 1;
			HUD001HProcessingFILTER_12.SetDefaultValues();
			HUD001HProcessingFILTER_12.ID = 1;
			HUD001HProcessingFILTER_13.SetDefaultValues();
			HUD001HProcessingFILTER_13.ID = 1;
			HUD001HProcessingFILTER_14.SetDefaultValues();
			HUD001HProcessingFILTER_14.ID = 1;
			HUD001HProcessingFILTER_15.SetDefaultValues();
			HUD001HProcessingFILTER_15.ID = 1;
			
            }




        

            /// <summary>
            /// Populates an instance of this class with the values from another instance of this class.
            /// </summary>
            /// <param name="hud001hprocessing"></param>
            public void SetValues(CHUD001HProcessing hud001hprocessing)
            {

                // The scalar values go through the setters, so they are checked again and each one
                // raises its event unless notifications are off. Call SetSendNotification(false)
                // first to copy silently.
                ID = hud001hprocessing.ID;
                RmrLabel = hud001hprocessing.RmrLabel;
                RmrType = hud001hprocessing.RmrType;
                // Each child is rebuilt with its copy constructor, so this instance ends up
                // holding its own child objects, not the source's instances. Assigning a child
                // reference to another object later does not affect the other one.
                HUD001HProcessingLEVEL = new CHUD001HProcessingLEVEL(hud001hprocessing.HUD001HProcessingLEVEL);
			HUD001HProcessingDELAY = new CHUD001HProcessingDELAY(hud001hprocessing.HUD001HProcessingDELAY);
			HUD001HProcessingCOMPRESSOR = new CHUD001HProcessingCOMPRESSOR(hud001hprocessing.HUD001HProcessingCOMPRESSOR);
			HUD001HProcessingFILTER_1 = new CHUD001HProcessingFILTER_1(hud001hprocessing.HUD001HProcessingFILTER_1);
			HUD001HProcessingFILTER_2 = new CHUD001HProcessingFILTER_2(hud001hprocessing.HUD001HProcessingFILTER_2);
			HUD001HProcessingFILTER_3 = new CHUD001HProcessingFILTER_3(hud001hprocessing.HUD001HProcessingFILTER_3);
			HUD001HProcessingFILTER_4 = new CHUD001HProcessingFILTER_4(hud001hprocessing.HUD001HProcessingFILTER_4);
			HUD001HProcessingFILTER_5 = new CHUD001HProcessingFILTER_5(hud001hprocessing.HUD001HProcessingFILTER_5);
			HUD001HProcessingFILTER_6 = new CHUD001HProcessingFILTER_6(hud001hprocessing.HUD001HProcessingFILTER_6);
			HUD001HProcessingFILTER_7 = new CHUD001HProcessingFILTER_7(hud001hprocessing.HUD001HProcessingFILTER_7);
			HUD001HProcessingFILTER_8 = new CHUD001HProcessingFILTER_8(hud001hprocessing.HUD001HProcessingFILTER_8);
			HUD001HProcessingFILTER_9 = new CHUD001HProcessingFILTER_9(hud001hprocessing.HUD001HProcessingFILTER_9);
			HUD001HProcessingFILTER_10 = new CHUD001HProcessingFILTER_10(hud001hprocessing.HUD001HProcessingFILTER_10);
			HUD001HProcessingFILTER_11 = new CHUD001HProcessingFILTER_11(hud001hprocessing.HUD001HProcessingFILTER_11);
			HUD001HProcessingFILTER_12 = new CHUD001HProcessingFILTER_12(hud001hprocessing.HUD001HProcessingFILTER_12);
			HUD001HProcessingFILTER_13 = new CHUD001HProcessingFILTER_13(hud001hprocessing.HUD001HProcessingFILTER_13);
			HUD001HProcessingFILTER_14 = new CHUD001HProcessingFILTER_14(hud001hprocessing.HUD001HProcessingFILTER_14);
			HUD001HProcessingFILTER_15 = new CHUD001HProcessingFILTER_15(hud001hprocessing.HUD001HProcessingFILTER_15);
			
           

            }

	/// <summary>
	/// Null or any other type fails the is test and gives false. Otherwise the other object's
	/// private struct is read directly, the strings are compared by value, and the children are
	/// compared in the fixed order, stopping at the first mismatch.
	/// </summary>
	public override bool Equals(object other)
		{
			return ( (other is CHUD001HProcessing)
				&& (_HUD001HProcessing.ID == ((CHUD001HProcessing)other)._HUD001HProcessing.ID)
				&& (_HUD001HProcessing.RmrLabel == ((CHUD001HProcessing)other)._HUD001HProcessing.RmrLabel)
				&& (_HUD001HProcessing.RmrType == ((CHUD001HProcessing)other)._HUD001HProcessing.RmrType)
				
				&& (_HUD001HProcessingLEVEL.Equals(((CHUD001HProcessing)other)._HUD001HProcessingLEVEL))
				
				&& (_HUD001HProcessingDELAY.Equals(((CHUD001HProcessing)other)._HUD001HProcessingDELAY))
				
				&& (_HUD001HProcessingCOMPRESSOR.Equals(((CHUD001HProcessing)other)._HUD001HProcessingCOMPRESSOR))
				
				&& (_HUD001HProcessingFILTER_1.Equals(((CHUD001HProcessing)other)._HUD001HProcessingFILTER_1))
				
				&& (_HUD001HProcessingFILTER_2.Equals(((CHUD001HProcessing)other)._HUD001HProcessingFILTER_2))
				
				&& (_HUD001HProcessingFILTER_3.Equals(((CHUD001HProcessing)other)._HUD001HProcessingFILTER_3))
				
				&& (_HUD001HProcessingFILTER_4.Equals(((CHUD001HProcessing)other)._HUD001HProcessingFILTER_4))
				
				&& (_HUD001HProcessingFILTER_5.Equals(((CHUD001HProcessing)other)._HUD001HProcessingFILTER_5))
				
				&& (_HUD001HProcessingFILTER_6.Equals(((CHUD001HProcessing)other)._HUD001HProcessingFILTER_6))
				
				&& (_HUD001HProcessingFILTER_7.Equals(((CHUD001HProcessing)other)._HUD001HProcessingFILTER_7))
				
				&& (_HUD001HProcessingFILTER_8.Equals(((CHUD001HProcessing)other)._HUD001HProcessingFILTER_8))
				
				&& (_HUD001HProcessingFILTER_9.Equals(((CHUD001HProcessing)other)._HUD001HProcessingFILTER_9))
				
				&& (_HUD001HProcessingFILTER_10.Equals(((CHUD001HProcessing)other)._HUD001HProcessingFILTER_10))
				
				&& (_HUD001HProcessingFILTER_11.Equals(((CHUD001HProcessing)other)._HUD001HProcessingFILTER_11))
				
				&& (_HUD001HProcessingFILTER_12.Equals(((CHUD001HProcessing)other)._HUD001HProcessingFILTER_12))
				
				&& (_HUD001HProcessingFILTER_13.Equals(((CHUD001HProcessing)other)._HUD001HProcessingFILTER_13))
				
				&& (_HUD001HProcessingFILTER_14.Equals(((CHUD001HProcessing)other)._HUD001HProcessingFILTER_14))
				
				&& (_HUD001HProcessingFILTER_15.Equals(((CHUD001HProcessing)other)._HUD001HProcessingFILTER_15))
				
				);
		}
    
		public override int GetHashCode()
		{
			 return base.GetHashCode();
		}



            /// <summary>
            /// Returns whether the object is valid or not. Can be overriden to include downstream checks.
            /// </summary>
            /// <returns>Bool indicating whether the object is valid</returns>
            public virtual bool IsValid()
            {
                // primitive types that are not BF can participate in the normal range and step checks
                return (
                    IsValidID(_HUD001HProcessing.ID)
                    ||  IsValidRmrLabel(_HUD001HProcessing.RmrLabel)
                    ||  IsValidRmrType(_HUD001HProcessing.RmrType)
                    
                    );
            }



            // EPA file string operations
            public virtual void GetEPAConfigString(ref string configString)
            {
                // do the parameters first
                string blockBeginning = String.Format("{0},{1},", 39, ID);
                // The blockBeginning prefix is "39,<ID>,", for example "39,7," when ID is 7. This
                // overload receives that prefix first; in this class it adds nothing, because the
                // overload it calls is empty and virtual.
                GetEPAConfigString(blockBeginning, ref configString);

                // then do the sub structs :
			HUD001HProcessingLEVEL.GetEPAConfigString(blockBeginning, ref configString);
			// Every child gets the same prefix and appends to the same string, so the order of
			// these calls sets the order of the output.
			HUD001HProcessingDELAY.GetEPAConfigString(blockBeginning, ref configString);
			HUD001HProcessingCOMPRESSOR.GetEPAConfigString(blockBeginning, ref configString);
			HUD001HProcessingFILTER_1.GetEPAConfigString(blockBeginning, ref configString);
			HUD001HProcessingFILTER_2.GetEPAConfigString(blockBeginning, ref configString);
			HUD001HProcessingFILTER_3.GetEPAConfigString(blockBeginning, ref configString);
			HUD001HProcessingFILTER_4.GetEPAConfigString(blockBeginning, ref configString);
			HUD001HProcessingFILTER_5.GetEPAConfigString(blockBeginning, ref configString);
			HUD001HProcessingFILTER_6.GetEPAConfigString(blockBeginning, ref configString);
			HUD001HProcessingFILTER_7.GetEPAConfigString(blockBeginning, ref configString);
			HUD001HProcessingFILTER_8.GetEPAConfigString(blockBeginning, ref configString);
			HUD001HProcessingFILTER_9.GetEPAConfigString(blockBeginning, ref configString);
			HUD001HProcessingFILTER_10.GetEPAConfigString(blockBeginning, ref configString);
			HUD001HProcessingFILTER_11.GetEPAConfigString(blockBeginning, ref configString);
			HUD001HProcessingFILTER_12.GetEPAConfigString(blockBeginning, ref configString);
			HUD001HProcessingFILTER_13.GetEPAConfigString(blockBeginning, ref configString);
			HUD001HProcessingFILTER_14.GetEPAConfigString(blockBeginning, ref configString);
			HUD001HProcessingFILTER_15.GetEPAConfigString(blockBeginning, ref configString);
			
            }

            /// <summary>
            /// Empty and virtual, so here configString is left as it is; a subclass can override it
            /// to add this block's own parameters in front of the children's parts.
            /// </summary>
            public virtual void GetEPAConfigString(string configBeginning, ref string configString)
            {
            }




            /// <summary>
            /// Overwrites the string instead of appending to it.
            /// </summary>
            public virtual void GetEPAGroupConfigString(ref string configString)
            {
                // Has no trailing comma, unlike the config prefix: an ID of 5 gives "39,5".
                configString = String.Format("{0},{1}", 39, ID);
            }

            /// <summary>
            /// Routes the request to a single child. The child receives a prefix that already holds
            /// the sub-block and parameter numbers, and it also receives those numbers again as
            /// arguments.
            /// </summary>
            public virtual void GetEPAMacroString(string prefix, uint subBlockNumber, uint parameterNumber, ref string macrostring)
            {
                // Cleared first, so any sub-block number with no matching child returns an empty
                // string and never keeps text left over from the caller.
                macrostring = string.Empty;
                // With prefix "M", sub-block 6 and parameter 2, the prefix becomes "M,6,2," and is
                // passed to FILTER_3.
                string blockBeginning = String.Format("{0},{1},{2},", prefix, subBlockNumber, parameterNumber);

                // given the sub block number check which sub-block handler we should be using
                switch(subBlockNumber)
                {
                    // 39 is this block's own number, and it produces an empty macro here.
                    case 39:
                        break;
                    case 1:
                        // Sub-block numbers 1 to 3 select LEVEL, DELAY and COMPRESSOR, in the same
                        // order as the fields.
                        HUD001HProcessingLEVEL.GetEPAMacroString(blockBeginning, subBlockNumber, parameterNumber,ref macrostring);
                        break;
                    case 2:
                        HUD001HProcessingDELAY.GetEPAMacroString(blockBeginning, subBlockNumber, parameterNumber,ref macrostring);
                        break;
                    case 3:
                        HUD001HProcessingCOMPRESSOR.GetEPAMacroString(blockBeginning, subBlockNumber, parameterNumber,ref macrostring);
                        break;
                    case 4:
                        // From here on, sub-block n selects FILTER_(n − 3), up to 18 for
                        // FILTER_15.
                        HUD001HProcessingFILTER_1.GetEPAMacroString(blockBeginning, subBlockNumber, parameterNumber,ref macrostring);
                        break;
                    case 5:
                        HUD001HProcessingFILTER_2.GetEPAMacroString(blockBeginning, subBlockNumber, parameterNumber,ref macrostring);
                        break;
                    case 6:
                        HUD001HProcessingFILTER_3.GetEPAMacroString(blockBeginning, subBlockNumber, parameterNumber,ref macrostring);
                        break;
                    case 7:
                        HUD001HProcessingFILTER_4.GetEPAMacroString(blockBeginning, subBlockNumber, parameterNumber,ref macrostring);
                        break;
                    case 8:
                        HUD001HProcessingFILTER_5.GetEPAMacroString(blockBeginning, subBlockNumber, parameterNumber,ref macrostring);
                        break;
                    case 9:
                        HUD001HProcessingFILTER_6.GetEPAMacroString(blockBeginning, subBlockNumber, parameterNumber,ref macrostring);
                        break;
                    case 10:
                        HUD001HProcessingFILTER_7.GetEPAMacroString(blockBeginning, subBlockNumber, parameterNumber,ref macrostring);
                        break;
                    case 11:
                        HUD001HProcessingFILTER_8.GetEPAMacroString(blockBeginning, subBlockNumber, parameterNumber,ref macrostring);
                        break;
                    case 12:
                        HUD001HProcessingFILTER_9.GetEPAMacroString(blockBeginning, subBlockNumber, parameterNumber,ref macrostring);
                        break;
                    case 13:
                        HUD001HProcessingFILTER_10.GetEPAMacroString(blockBeginning, subBlockNumber, parameterNumber,ref macrostring);
                        break;
                    case 14:
                        HUD001HProcessingFILTER_11.GetEPAMacroString(blockBeginning, subBlockNumber, parameterNumber,ref macrostring);
                        break;
                    case 15:
                        HUD001HProcessingFILTER_12.GetEPAMacroString(blockBeginning, subBlockNumber, parameterNumber,ref macrostring);
                        break;
                    case 16:
                        HUD001HProcessingFILTER_13.GetEPAMacroString(blockBeginning, subBlockNumber, parameterNumber,ref macrostring);
                        break;
                    case 17:
                        HUD001HProcessingFILTER_14.GetEPAMacroString(blockBeginning, subBlockNumber, parameterNumber,ref macrostring);
                        break;
                    case 18:
                        HUD001HProcessingFILTER_15.GetEPAMacroString(blockBeginning, subBlockNumber, parameterNumber,ref macrostring);
                        break;
                    // Any number other than 1–18 or 39 also leaves the macro empty.
                    default:
                        break;
                }               
            }




            public virtual void GetEPAPayloadLength(ref string payloadLength)
            {
                // ID_MaxParameterSize is a constant 0, so this always writes "0".
                uint len = ID_MaxParameterSize; ;
                payloadLength = String.Format("{0}", len);

            }

            /// <summary>
            /// Does nothing in this class; it is virtual so a subclass can supply a payload.
            /// </summary>
            public virtual void GetEPACommandPayload(ref string payload)
            {
            }

            /// <summary>
            /// Likewise ignores the payload here unless a subclass overrides it.
            /// </summary>
            public virtual void SetEPACommandPayload(string payload)
            {
            }



            /// <summary>
            /// Calling it with no argument turns notifications back on. The flag is set here first
            /// and then pushed to the children.
            /// </summary>
            public virtual void SetSendNotification(bool send = true)
            {
                _SendNotification = send; //turn off or on notifications
                
                                                        // All eighteen children get the same flag, so a
                                                        // parent and its children are never left half
                                                        // suppressed by this call.
                                                        _HUD001HProcessingLEVEL.SetSendNotification(send);
                                                        _HUD001HProcessingDELAY.SetSendNotification(send);
                                                        _HUD001HProcessingCOMPRESSOR.SetSendNotification(send);
                                                        _HUD001HProcessingFILTER_1.SetSendNotification(send);
                                                        _HUD001HProcessingFILTER_2.SetSendNotification(send);
                                                        _HUD001HProcessingFILTER_3.SetSendNotification(send);
                                                        _HUD001HProcessingFILTER_4.SetSendNotification(send);
                                                        _HUD001HProcessingFILTER_5.SetSendNotification(send);
                                                        _HUD001HProcessingFILTER_6.SetSendNotification(send);
                                                        _HUD001HProcessingFILTER_7.SetSendNotification(send);
                                                        _HUD001HProcessingFILTER_8.SetSendNotification(send);
                                                        _HUD001HProcessingFILTER_9.SetSendNotification(send);
                                                        _HUD001HProcessingFILTER_10.SetSendNotification(send);
                                                        _HUD001HProcessingFILTER_11.SetSendNotification(send);
                                                        _HUD001HProcessingFILTER_12.SetSendNotification(send);
                                                        _HUD001HProcessingFILTER_13.SetSendNotification(send);
                                                        _HUD001HProcessingFILTER_14.SetSendNotification(send);
                                                        _HUD001HProcessingFILTER_15.SetSendNotification(send);
                                                        
            }

    #endregion

            #region Validation

            /// <summary>
            /// Called by the ID setter after the cap and by IsValid. Besides the upper bound, it
            /// names the value 4294967040 as an allowed exception to its step check.
            /// </summary>
            protected bool IsValidID(uint id)
            {
                bool returnValue = true;

                // Values above 4294967040 give false. In practice the setter never passes one,
                // because it caps the value first.
                if (id < 0 || id > 4294967040)

                {

                    returnValue = false;

                }
                else if (id % (1) != 0 && id != 4294967040)//BF

                {

                    returnValue = false;

                }
                return (returnValue);
            }
            protected bool IsValidRmrLabel (string rmrlabel )
            {
                bool returnValue = true;
                // Null and anything longer than 255 characters are invalid; an empty string of
                // length 0 is valid.
                if ((rmrlabel == null || rmrlabel.Length < 0 || rmrlabel.Length > 255)
 ) { returnValue = false; }

                return (returnValue);
            }
            protected bool IsValidRmrType (string rmrtype )
            {
                bool returnValue = true;
                // Uses the same 0–255 length rule as RmrLabel.
                if ((rmrtype == null || rmrtype.Length < 0 || rmrtype.Length > 255)
 ) { returnValue = false; }

                return (returnValue);
            }



            #endregion
            
 
            /// <summary>
            /// Compare children classes to their values
            /// </summary>
            public bool HUD001HProcessingLEVELEquals( CHUD001HProcessingLEVEL other )
            {
                // Compares the current child with the given instance by calling the child's own
                // Equals, which also lets a caller check a single child without comparing the
                // whole block.
                return _HUD001HProcessingLEVEL.Equals( other );
            }
            
            public bool HUD001HProcessingDELAYEquals( CHUD001HProcessingDELAY other )
            {
                return _HUD001HProcessingDELAY.Equals( other );
            }
            
            public bool HUD001HProcessingCOMPRESSOREquals( CHUD001HProcessingCOMPRESSOR other )
            {
                return _HUD001HProcessingCOMPRESSOR.Equals( other );
            }
            
            public bool HUD001HProcessingFILTER_1Equals( CHUD001HProcessingFILTER_1 other )
            {
                // The same one-line pattern is repeated for every filter; each helper looks only
                // at its own child field.
                return _HUD001HProcessingFILTER_1.Equals( other );
            }
            
            public bool HUD001HProcessingFILTER_2Equals( CHUD001HProcessingFILTER_2 other )
            {
                return _HUD001HProcessingFILTER_2.Equals( other );
            }
            
            public bool HUD001HProcessingFILTER_3Equals( CHUD001HProcessingFILTER_3 other )
            {
                return _HUD001HProcessingFILTER_3.Equals( other );
            }
            
            public bool HUD001HProcessingFILTER_4Equals( CHUD001HProcessingFILTER_4 other )
            {
                return _HUD001HProcessingFILTER_4.Equals( other );
            }
            
            public bool HUD001HProcessingFILTER_5Equals( CHUD001HProcessingFILTER_5 other )
            {
                return _HUD001HProcessingFILTER_5.Equals( other );
            }
            
            public bool HUD001HProcessingFILTER_6Equals( CHUD001HProcessingFILTER_6 other )
            {
                return _HUD001HProcessingFILTER_6.Equals( other );
            }
            
            public bool HUD001HProcessingFILTER_7Equals( CHUD001HProcessingFILTER_7 other )
            {
                return _HUD001HProcessingFILTER_7.Equals( other );
            }
            
            public bool HUD001HProcessingFILTER_8Equals( CHUD001HProcessingFILTER_8 other )
            {
                return _HUD001HProcessingFILTER_8.Equals( other );
            }
            
            public bool HUD001HProcessingFILTER_9Equals( CHUD001HProcessingFILTER_9 other )
            {
                return _HUD001HProcessingFILTER_9.Equals( other );
            }
            
            public bool HUD001HProcessingFILTER_10Equals( CHUD001HProcessingFILTER_10 other )
            {
                return _HUD001HProcessingFILTER_10.Equals( other );
            }
            
            public bool HUD001HProcessingFILTER_11Equals( CHUD001HProcessingFILTER_11 other )
            {
                return _HUD001HProcessingFILTER_11.Equals( other );
            }
            
            public bool HUD001HProcessingFILTER_12Equals( CHUD001HProcessingFILTER_12 other )
            {
                return _HUD001HProcessingFILTER_12.Equals( other );
            }
            
            public bool HUD001HProcessingFILTER_13Equals( CHUD001HProcessingFILTER_13 other )
            {
                return _HUD001HProcessingFILTER_13.Equals( other );
            }
            
            public bool HUD001HProcessingFILTER_14Equals( CHUD001HProcessingFILTER_14 other )
            {
                return _HUD001HProcessingFILTER_14.Equals( other );
            }
            
            public bool HUD001HProcessingFILTER_15Equals( CHUD001HProcessingFILTER_15 other )
            {
                return _HUD001HProcessingFILTER_15.Equals( other );
            }
            
            


        #region Events

        /// <summary>
        /// Raised only for ID, RmrLabel and RmrType. Subscribers attach to each child separately if
        /// they need its changes.
        /// </summary>
        public virtual event PropertyChangedEventHandler PropertyChanged;

            protected virtual void OnPropertyChanged(string name)
            {
                // The handler is raised only when at least one handler is attached and
                // notifications are on; with no subscriber the call does nothing.
                if (PropertyChanged != null && _SendNotification)
                {
                    PropertyChanged(this, new PropertyChangedEventArgs(name));
                }
            }
    #endregion
}

}
