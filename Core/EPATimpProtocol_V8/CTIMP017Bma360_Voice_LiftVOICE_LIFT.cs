/*
 * Keeps one set of channel settings in a single private struct and moves them between property
 * setters, three text outputs and a payload reader. Every change, whether it comes from a caller,
 * SetDefaultValues, SetValues or SetEPACommandPayload, passes through the same kind of setter.
 * That setter compares the input with the stored value, clamps numbers, validates, stores, and
 * then announces the property name. The static parameter numbers and widths mirror numbers that
 * are hard-coded in GetEPAConfigString, GetEPAMacroString and the payload methods, so all of these
 * must change together. Construction runs SetDefaultValues before any handler can attach, and
 * SetSendNotification(false) is the way to load or copy values without a burst of PropertyChanged
 * events.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Xml;
using System.Xml.Schema;
using System.Xml.Linq;
using System.Runtime.InteropServices;
using PelreTix;


namespace EPATimpProtocol_V8
{
    /// <summary>
    /// Model for sub-block 2: a route type and twelve channel pairs of switch and attenuation, plus
    /// an ID and two label strings. The ID travels only in config prefixes, and the strings travel
    /// nowhere. Values enter through setters that clamp and then silently drop whatever fails
    /// validation. Output takes three forms: config lines, single macro values, and a fixed-width
    /// payload of 159 characters.
    /// </summary>
    public class CTIMP017Bma360_Voice_LiftVOICE_LIFT : INotifyPropertyChanged
    {
        /// <summary>
        /// Field order matches the parameter numbers: route type, then switch and attenuation per
        /// channel, with ID and the two strings last. The payload is built property by property in
        /// GetEPACommandPayload, not from this struct's memory, so the packing does not decide the
        /// payload layout.
        /// </summary>
        [StructLayout(LayoutKind.Sequential, Pack = 1, CharSet = CharSet.Auto)]
        private struct STIMP017Bma360_Voice_LiftVOICE_LIFT
        {
            /// <summary>
            /// The route type byte is the first field. Through the setter it only ever holds 0 or
            /// 1, and Equals compares this field directly rather than through the property.
            /// </summary>
            public byte   TIMP017Bma360_Voice_LiftVOICE_LIFT_VOICE_LIFT_ROUTE_TYPE;
            /// <summary>
            /// Each switch byte sits just before its own channel's attenuation. This is the same
            /// pairing that the parameter numbers (2n, then 2n + 1) and the payload order follow.
            /// </summary>
            public byte   TIMP017Bma360_Voice_LiftVOICE_LIFT_VOICE_LIFT_ENABLE_1;
            /// <summary>
            /// Decimal keeps steps of 0.5 exact and also keeps the scale it was given. As a result,
            /// 2.5 and 2.500 compare equal but print differently in config and macro text.
            /// </summary>
            public decimal TIMP017Bma360_Voice_LiftVOICE_LIFT_VOICE_LIFT_ATTEN_1;
            public byte   TIMP017Bma360_Voice_LiftVOICE_LIFT_VOICE_LIFT_ENABLE_2;
            public decimal TIMP017Bma360_Voice_LiftVOICE_LIFT_VOICE_LIFT_ATTEN_2;
            public byte   TIMP017Bma360_Voice_LiftVOICE_LIFT_VOICE_LIFT_ENABLE_3;
            public decimal TIMP017Bma360_Voice_LiftVOICE_LIFT_VOICE_LIFT_ATTEN_3;
            public byte   TIMP017Bma360_Voice_LiftVOICE_LIFT_VOICE_LIFT_ENABLE_4;
            public decimal TIMP017Bma360_Voice_LiftVOICE_LIFT_VOICE_LIFT_ATTEN_4;
            public byte   TIMP017Bma360_Voice_LiftVOICE_LIFT_VOICE_LIFT_ENABLE_5;
            public decimal TIMP017Bma360_Voice_LiftVOICE_LIFT_VOICE_LIFT_ATTEN_5;
            public byte   TIMP017Bma360_Voice_LiftVOICE_LIFT_VOICE_LIFT_ENABLE_6;
            public decimal TIMP017Bma360_Voice_LiftVOICE_LIFT_VOICE_LIFT_ATTEN_6;
            public byte   TIMP017Bma360_Voice_LiftVOICE_LIFT_VOICE_LIFT_ENABLE_7;
            public decimal TIMP017Bma360_Voice_LiftVOICE_LIFT_VOICE_LIFT_ATTEN_7;
            public byte   TIMP017Bma360_Voice_LiftVOICE_LIFT_VOICE_LIFT_ENABLE_8;
            public decimal TIMP017Bma360_Voice_LiftVOICE_LIFT_VOICE_LIFT_ATTEN_8;
            public byte   TIMP017Bma360_Voice_LiftVOICE_LIFT_VOICE_LIFT_ENABLE_9;
            public decimal TIMP017Bma360_Voice_LiftVOICE_LIFT_VOICE_LIFT_ATTEN_9;
            public byte   TIMP017Bma360_Voice_LiftVOICE_LIFT_VOICE_LIFT_ENABLE_10;
            public decimal TIMP017Bma360_Voice_LiftVOICE_LIFT_VOICE_LIFT_ATTEN_10;
            public byte   TIMP017Bma360_Voice_LiftVOICE_LIFT_VOICE_LIFT_ENABLE_11;
            public decimal TIMP017Bma360_Voice_LiftVOICE_LIFT_VOICE_LIFT_ATTEN_11;
            public byte   TIMP017Bma360_Voice_LiftVOICE_LIFT_VOICE_LIFT_ENABLE_12;
            public decimal TIMP017Bma360_Voice_LiftVOICE_LIFT_VOICE_LIFT_ATTEN_12;
            /// <summary>
            /// Through the setter this never exceeds 4294967040. Equals compares it and SetValues
            /// copies it, just like the channel values.
            /// </summary>
            public UInt32  ID;
            /// <summary>
            /// These are reference strings. The constructor sets both to empty before
            /// SetDefaultValues runs, so neither getter returns null on a new instance.
            /// </summary>
            public string RmrLabel;
            public string RmrType;        
        }

        /// <summary>
        /// All values live in this struct. Only the property setters clamp and validate, so writing
        /// its fields directly skips both and also raises no PropertyChanged.
        /// </summary>
        STIMP017Bma360_Voice_LiftVOICE_LIFT _TIMP017Bma360_Voice_LiftVOICE_LIFT;

        /// <summary>
        /// Field initializers like this one run before the constructor body and before
        /// SetDefaultValues. Each instance therefore gets its own empty list, and an override of
        /// SetDefaultValues can already reach it.
        /// </summary>
        protected List<System.Xml.Linq.XElement> _UnknownNodes = new List<System.Xml.Linq.XElement>();
        protected List<System.Xml.Linq.XAttribute> _UnknownAttributes = new List<System.Xml.Linq.XAttribute>();
        //
        // Flag to control notifying data changes. 
        //
        protected bool _SendNotification = true;
        
        //
        // Default constructor.
        // 
        public CTIMP017Bma360_Voice_LiftVOICE_LIFT()
        {
            // The strings are set before SetDefaultValues so that the getters return an empty
            // string rather than null, even when an override of SetDefaultValues leaves them
            // alone.
            _TIMP017Bma360_Voice_LiftVOICE_LIFT.RmrLabel = string.Empty;
            _TIMP017Bma360_Voice_LiftVOICE_LIFT.RmrType  = string.Empty;
            // SetDefaultValues is virtual and runs inside this constructor. An override in a
            // derived class therefore runs before that class's own constructor body and cannot
            // rely on the class's fields being set yet.
            SetDefaultValues();
        }

        //
        // Copy constructor. 
        //
        public CTIMP017Bma360_Voice_LiftVOICE_LIFT(CTIMP017Bma360_Voice_LiftVOICE_LIFT timp017bma360_voice_liftvoice_lift) :
            this()
        {
            // This runs after this(), so the copy starts from defaults, and every source value
            // then passes through the setters again. Each one is clamped, validated and announced
            // once. Only the stored values are copied; the source's unknown-node lists and
            // notification flag are not. A null source throws NullReferenceException.
            SetValues(timp017bma360_voice_liftvoice_lift); 
        }

        //
        // Destructor
        //
        ~CTIMP017Bma360_Voice_LiftVOICE_LIFT()
        {
        }

        #region Public Properties

        //
        // Property for TIMP017Bma360_Voice_LiftVOICE_LIFT_VOICE_LIFT_ROUTE_TYPE
        //
		public byte TIMP017Bma360_Voice_LiftVOICE_LIFT_VOICE_LIFT_ROUTE_TYPE        
        {
            // Returns the stored byte unchanged. After an equal or refused assignment it still
            // shows the earlier value, so reading it back is how a caller learns whether a write
            // took effect.
            get 
			{ 
                return _TIMP017Bma360_Voice_LiftVOICE_LIFT.
					TIMP017Bma360_Voice_LiftVOICE_LIFT_VOICE_LIFT_ROUTE_TYPE; 
            }
            // The route type is config and macro parameter 1 and the first field of the payload, 3
            // characters wide.
            set 
			{
                // Assigning the value already stored skips the clamp, the validation and the
                // store, but still reaches the notification below.
                if (value != _TIMP017Bma360_Voice_LiftVOICE_LIFT.
					TIMP017Bma360_Voice_LiftVOICE_LIFT_VOICE_LIFT_ROUTE_TYPE)
                {
					// The clamp works on this local copy. The stored field therefore changes at
					// most once, and only after the adjusted value has passed validation, so no
					// getter or handler ever sees a half-adjusted number.
					byte tIMP017Bma360_Voice_LiftVOICE_LIFT_VOICE_LIFT_ROUTE_TYPE = value;
                    
					// Any value above 1 collapses to 1, so 5 is stored as 1, and a stored route
					// type is only ever 0 or 1.
					if(tIMP017Bma360_Voice_LiftVOICE_LIFT_VOICE_LIFT_ROUTE_TYPE > 1)
					{
						// Worked case: stored 0, assign 255. 255 differs from 0, becomes 1 here,
						// passes validation, and 1 is stored, exactly as if 1 had been assigned
						// directly.
						tIMP017Bma360_Voice_LiftVOICE_LIFT_VOICE_LIFT_ROUTE_TYPE = 1;	
					}

					if(tIMP017Bma360_Voice_LiftVOICE_LIFT_VOICE_LIFT_ROUTE_TYPE < 0)
					{
						tIMP017Bma360_Voice_LiftVOICE_LIFT_VOICE_LIFT_ROUTE_TYPE = 0;	
					}

                    // After the clamp, every byte already lies in 0..1, so through this setter the
                    // check always passes.
                    if (IsValidTIMP017Bma360_Voice_LiftVOICE_LIFT_VOICE_LIFT_ROUTE_TYPE(tIMP017Bma360_Voice_LiftVOICE_LIFT_VOICE_LIFT_ROUTE_TYPE))
                    {
                        // This is the only write to the route type field after the struct's zeroed
                        // start. From here on, config parameter 1, macro case 1 and the first
                        // payload field all show the new value.
                        _TIMP017Bma360_Voice_LiftVOICE_LIFT.TIMP017Bma360_Voice_LiftVOICE_LIFT_VOICE_LIFT_ROUTE_TYPE = tIMP017Bma360_Voice_LiftVOICE_LIFT_VOICE_LIFT_ROUTE_TYPE;
                    }
                }

                // Raised on every assignment, including one that stores nothing because the value
                // was equal or failed validation. A listener cannot take the event as proof that
                // the value changed.
                if (_SendNotification)
                {
                    // The literal must match the property name exactly, because PropertyChanged
                    // listeners and data bindings identify the changed property by this text
                    // alone.
                    OnPropertyChanged("TIMP017Bma360_Voice_LiftVOICE_LIFT_VOICE_LIFT_ROUTE_TYPE");
                }
            }
        }

        //
        // Property for TIMP017Bma360_Voice_LiftVOICE_LIFT_VOICE_LIFT_ENABLE_1
        //
		public byte TIMP017Bma360_Voice_LiftVOICE_LIFT_VOICE_LIFT_ENABLE_1        
        {
            // Returns channel 1's stored switch. Since the setter stores only 0 or 1, the config
            // and macro text for parameter 2 is always "0" or "1".
            get 
			{ 
                return _TIMP017Bma360_Voice_LiftVOICE_LIFT.
					TIMP017Bma360_Voice_LiftVOICE_LIFT_VOICE_LIFT_ENABLE_1; 
            }
            // Channel 1 switch: any nonzero value becomes 1. It is config and macro parameter 2
            // and takes 3 characters in the payload.
            set 
			{
                // The equality test uses the raw input. With 1 stored, assigning 9 counts as
                // different, so the clamp runs and 1 is stored again, which leaves the field as it
                // was.
                if (value != _TIMP017Bma360_Voice_LiftVOICE_LIFT.
					TIMP017Bma360_Voice_LiftVOICE_LIFT_VOICE_LIFT_ENABLE_1)
                {
					byte tIMP017Bma360_Voice_LiftVOICE_LIFT_VOICE_LIFT_ENABLE_1 = value;
                    
					// Any nonzero byte counts as on: 200 is clamped to 1 before validation, so the
					// stored switch is always 0 or 1.
					if(tIMP017Bma360_Voice_LiftVOICE_LIFT_VOICE_LIFT_ENABLE_1 > 1)
					{
						tIMP017Bma360_Voice_LiftVOICE_LIFT_VOICE_LIFT_ENABLE_1 = 1;	
					}

					if(tIMP017Bma360_Voice_LiftVOICE_LIFT_VOICE_LIFT_ENABLE_1 < 0)
					{
						tIMP017Bma360_Voice_LiftVOICE_LIFT_VOICE_LIFT_ENABLE_1 = 0;	
					}

                    if (IsValidTIMP017Bma360_Voice_LiftVOICE_LIFT_VOICE_LIFT_ENABLE_1(tIMP017Bma360_Voice_LiftVOICE_LIFT_VOICE_LIFT_ENABLE_1))
                    {
                        // Storing here changes the config line for parameter number 2, macro case
                        // 2, and the payload field that follows the route type.
                        _TIMP017Bma360_Voice_LiftVOICE_LIFT.TIMP017Bma360_Voice_LiftVOICE_LIFT_VOICE_LIFT_ENABLE_1 = tIMP017Bma360_Voice_LiftVOICE_LIFT_VOICE_LIFT_ENABLE_1;
                    }
                }

                // OnPropertyChanged checks the same flag again, so turning notifications off
                // blocks this event at both checks.
                if (_SendNotification)
                {
                    OnPropertyChanged("TIMP017Bma360_Voice_LiftVOICE_LIFT_VOICE_LIFT_ENABLE_1");
                }
            }
        }

        //
        // Property for TIMP017Bma360_Voice_LiftVOICE_LIFT_VOICE_LIFT_ATTEN_1
        //
		public decimal TIMP017Bma360_Voice_LiftVOICE_LIFT_VOICE_LIFT_ATTEN_1        
        {
            // Returns the stored decimal with its scale. That exact value is what config and macro
            // text print and what the payload conversion is given, because all three output
            // methods read through this getter, not the field.
            get 
			{ 
                return _TIMP017Bma360_Voice_LiftVOICE_LIFT.
					TIMP017Bma360_Voice_LiftVOICE_LIFT_VOICE_LIFT_ATTEN_1; 
            }
            // Channel 1 attenuation: clamped to ±12 and kept only on a 0.5 step. It is config and
            // macro parameter 3 and takes 10 characters in the payload.
            set 
			{
                // Decimal equality ignores trailing zeros, so assigning 2.50 over a stored 2.5
                // counts as no change. The stored scale then stays as it was, and ToString shows
                // that scale in config and macro lines. The field starts as a plain 0, so the 0.0
                // assigned by SetDefaultValues during construction is never stored, and a fresh
                // instance prints this attenuation as "0".
                if (value != _TIMP017Bma360_Voice_LiftVOICE_LIFT.
					TIMP017Bma360_Voice_LiftVOICE_LIFT_VOICE_LIFT_ATTEN_1)
                {
					// Because the work happens on a copy, neither the clamp nor a failed grid
					// check ever leaves an adjusted value in the field.
					decimal tIMP017Bma360_Voice_LiftVOICE_LIFT_VOICE_LIFT_ATTEN_1 = value;
                    
					// Out-of-range input is clamped, not rejected: 20 becomes 12 and -30 becomes
					// -12, and both then pass validation. Only values inside the range can be
					// refused, and only for being off the 0.5 grid.
					if(tIMP017Bma360_Voice_LiftVOICE_LIFT_VOICE_LIFT_ATTEN_1 > 12.000m )
					{
						// The clamp assigns the literal 12.000, which carries three decimal
						// places. Assigning 20 therefore stores 12.000 and config prints "12.000",
						// while assigning 12 directly stores 12 and prints "12".
						tIMP017Bma360_Voice_LiftVOICE_LIFT_VOICE_LIFT_ATTEN_1 = 12.000m ;	
					}

					if(tIMP017Bma360_Voice_LiftVOICE_LIFT_VOICE_LIFT_ATTEN_1 < -12.000m )
					{
						// In the same way, -30 is stored as -12.000 and prints "-12.000". The
						// three decimal places come from this literal, not from the input.
						tIMP017Bma360_Voice_LiftVOICE_LIFT_VOICE_LIFT_ATTEN_1 = -12.000m ;	
					}

                    // A value that the clamp left inside ±12 but off the 0.5 grid fails here and
                    // is dropped without an error. The field keeps its previous value, yet the
                    // PropertyChanged below still fires. Example: setting 3.2 leaves whatever was
                    // stored before, while 3.5 is stored.
                    if (IsValidTIMP017Bma360_Voice_LiftVOICE_LIFT_VOICE_LIFT_ATTEN_1(tIMP017Bma360_Voice_LiftVOICE_LIFT_VOICE_LIFT_ATTEN_1))
                    {
                        // This is the only store point for this attenuation. The value keeps the
                        // scale of the input, so an accepted 4.50 prints "4.50" from then on.
                        _TIMP017Bma360_Voice_LiftVOICE_LIFT.TIMP017Bma360_Voice_LiftVOICE_LIFT_VOICE_LIFT_ATTEN_1 = tIMP017Bma360_Voice_LiftVOICE_LIFT_VOICE_LIFT_ATTEN_1;
                    }
                }

                // The event carries only the property name. A listener that needs the old value
                // must keep its own copy, because the field already holds the new value when the
                // event is raised.
                if (_SendNotification)
                {
                    OnPropertyChanged("TIMP017Bma360_Voice_LiftVOICE_LIFT_VOICE_LIFT_ATTEN_1");
                }
            }
        }

        //
        // Property for TIMP017Bma360_Voice_LiftVOICE_LIFT_VOICE_LIFT_ENABLE_2
        //
		public byte TIMP017Bma360_Voice_LiftVOICE_LIFT_VOICE_LIFT_ENABLE_2        
        {
            // Returns channel 2's switch. The config, macro and payload builders all call this
            // getter, so a derived class that changed it would change all three outputs.
            get 
			{ 
                return _TIMP017Bma360_Voice_LiftVOICE_LIFT.
					TIMP017Bma360_Voice_LiftVOICE_LIFT_VOICE_LIFT_ENABLE_2; 
            }
            // Channel 2 switch: any nonzero value becomes 1. It is parameter 4, 3 characters wide
            // in the payload.
            set 
			{
                // Worked case: stored 0, input 0. The values are equal, so the block below is
                // skipped, but the event after it is still raised.
                if (value != _TIMP017Bma360_Voice_LiftVOICE_LIFT.
					TIMP017Bma360_Voice_LiftVOICE_LIFT_VOICE_LIFT_ENABLE_2)
                {
					byte tIMP017Bma360_Voice_LiftVOICE_LIFT_VOICE_LIFT_ENABLE_2 = value;
                    
					if(tIMP017Bma360_Voice_LiftVOICE_LIFT_VOICE_LIFT_ENABLE_2 > 1)
					{
						// Any input from 2 to 255 ends up here as 1. For example, 128 on channel 2
						// is stored as 1.
						tIMP017Bma360_Voice_LiftVOICE_LIFT_VOICE_LIFT_ENABLE_2 = 1;	
					}

					if(tIMP017Bma360_Voice_LiftVOICE_LIFT_VOICE_LIFT_ENABLE_2 < 0)
					{
						tIMP017Bma360_Voice_LiftVOICE_LIFT_VOICE_LIFT_ENABLE_2 = 0;	
					}

                    if (IsValidTIMP017Bma360_Voice_LiftVOICE_LIFT_VOICE_LIFT_ENABLE_2(tIMP017Bma360_Voice_LiftVOICE_LIFT_VOICE_LIFT_ENABLE_2))
                    {
                        // After this store, the switch counts in Equals and shows up as config
                        // parameter 4, macro case 4, and the second switch field of the payload.
                        _TIMP017Bma360_Voice_LiftVOICE_LIFT.TIMP017Bma360_Voice_LiftVOICE_LIFT_VOICE_LIFT_ENABLE_2 = tIMP017Bma360_Voice_LiftVOICE_LIFT_VOICE_LIFT_ENABLE_2;
                    }
                }

                if (_SendNotification)
                {
                    // Raised with the full property name. A listener that filters on names must
                    // compare against this whole text, not a shortened form.
                    OnPropertyChanged("TIMP017Bma360_Voice_LiftVOICE_LIFT_VOICE_LIFT_ENABLE_2");
                }
            }
        }

        //
        // Property for TIMP017Bma360_Voice_LiftVOICE_LIFT_VOICE_LIFT_ATTEN_2
        //
		public decimal TIMP017Bma360_Voice_LiftVOICE_LIFT_VOICE_LIFT_ATTEN_2        
        {
            // Returns attenuation 2 with its stored scale. A value loaded from a payload has
            // whatever scale the payload conversion produced.
            get 
			{ 
                return _TIMP017Bma360_Voice_LiftVOICE_LIFT.
					TIMP017Bma360_Voice_LiftVOICE_LIFT_VOICE_LIFT_ATTEN_2; 
            }
            // Channel 2 attenuation: clamped to ±12 and dropped when off the 0.5 grid, so 4.4 is
            // not stored. It is parameter 5, 10 characters wide.
            set 
			{
                if (value != _TIMP017Bma360_Voice_LiftVOICE_LIFT.
					TIMP017Bma360_Voice_LiftVOICE_LIFT_VOICE_LIFT_ATTEN_2)
                {
					// Input 12.25 is out of range, so it is clamped to 12.000 below rather than
					// refused for being off the 0.5 grid. Any out-of-range input therefore lands
					// on the grid.
					decimal tIMP017Bma360_Voice_LiftVOICE_LIFT_VOICE_LIFT_ATTEN_2 = value;
                    
					if(tIMP017Bma360_Voice_LiftVOICE_LIFT_VOICE_LIFT_ATTEN_2 > 12.000m )
					{
						tIMP017Bma360_Voice_LiftVOICE_LIFT_VOICE_LIFT_ATTEN_2 = 12.000m ;	
					}

					if(tIMP017Bma360_Voice_LiftVOICE_LIFT_VOICE_LIFT_ATTEN_2 < -12.000m )
					{
						// -12.5 becomes -12.000 in the same way. After this point every candidate
						// lies in -12 to 12 inclusive, so validation can reject it only for being
						// off the grid.
						tIMP017Bma360_Voice_LiftVOICE_LIFT_VOICE_LIFT_ATTEN_2 = -12.000m ;	
					}

                    // Worked case: 7.7 gives 7700 thousandths, and 7700 % 500 is 200. The check
                    // fails and channel 2 keeps its previous attenuation.
                    if (IsValidTIMP017Bma360_Voice_LiftVOICE_LIFT_VOICE_LIFT_ATTEN_2(tIMP017Bma360_Voice_LiftVOICE_LIFT_VOICE_LIFT_ATTEN_2))
                    {
                        // From here on, accepted values show up as config parameter 5 and macro
                        // case 5.
                        _TIMP017Bma360_Voice_LiftVOICE_LIFT.TIMP017Bma360_Voice_LiftVOICE_LIFT_VOICE_LIFT_ATTEN_2 = tIMP017Bma360_Voice_LiftVOICE_LIFT_VOICE_LIFT_ATTEN_2;
                    }
                }

                if (_SendNotification)
                {
                    OnPropertyChanged("TIMP017Bma360_Voice_LiftVOICE_LIFT_VOICE_LIFT_ATTEN_2");
                }
            }
        }

        //
        // Property for TIMP017Bma360_Voice_LiftVOICE_LIFT_VOICE_LIFT_ENABLE_3
        //
		public byte TIMP017Bma360_Voice_LiftVOICE_LIFT_VOICE_LIFT_ENABLE_3        
        {
            // Returns channel 3's switch, which is read back from the payload's third switch field
            // when SetEPACommandPayload runs.
            get 
			{ 
                return _TIMP017Bma360_Voice_LiftVOICE_LIFT.
					TIMP017Bma360_Voice_LiftVOICE_LIFT_VOICE_LIFT_ENABLE_3; 
            }
            // Channel 3 switch: any nonzero value becomes 1. It is parameter 6, 3 characters wide.
            set 
			{
                if (value != _TIMP017Bma360_Voice_LiftVOICE_LIFT.
					TIMP017Bma360_Voice_LiftVOICE_LIFT_VOICE_LIFT_ENABLE_3)
                {
					// When SetEPACommandPayload loads channel 3, this local receives the
					// Convert.ToByte result for the third switch field. A field that reads 5
					// therefore ends up stored as 1.
					byte tIMP017Bma360_Voice_LiftVOICE_LIFT_VOICE_LIFT_ENABLE_3 = value;
                    
					if(tIMP017Bma360_Voice_LiftVOICE_LIFT_VOICE_LIFT_ENABLE_3 > 1)
					{
						tIMP017Bma360_Voice_LiftVOICE_LIFT_VOICE_LIFT_ENABLE_3 = 1;	
					}

					if(tIMP017Bma360_Voice_LiftVOICE_LIFT_VOICE_LIFT_ENABLE_3 < 0)
					{
						tIMP017Bma360_Voice_LiftVOICE_LIFT_VOICE_LIFT_ENABLE_3 = 0;	
					}

                    if (IsValidTIMP017Bma360_Voice_LiftVOICE_LIFT_VOICE_LIFT_ENABLE_3(tIMP017Bma360_Voice_LiftVOICE_LIFT_VOICE_LIFT_ENABLE_3))
                    {
                        // Once stored, channel 3's switch shows up as config parameter 6 and macro
                        // case 6.
                        _TIMP017Bma360_Voice_LiftVOICE_LIFT.TIMP017Bma360_Voice_LiftVOICE_LIFT_VOICE_LIFT_ENABLE_3 = tIMP017Bma360_Voice_LiftVOICE_LIFT_VOICE_LIFT_ENABLE_3;
                    }
                }

                if (_SendNotification)
                {
                    OnPropertyChanged("TIMP017Bma360_Voice_LiftVOICE_LIFT_VOICE_LIFT_ENABLE_3");
                }
            }
        }

        //
        // Property for TIMP017Bma360_Voice_LiftVOICE_LIFT_VOICE_LIFT_ATTEN_3
        //
		public decimal TIMP017Bma360_Voice_LiftVOICE_LIFT_VOICE_LIFT_ATTEN_3        
        {
            // Returns attenuation 3. Equals compares the field behind this getter, so two
            // instances that differ only in scale here still compare equal.
            get 
			{ 
                return _TIMP017Bma360_Voice_LiftVOICE_LIFT.
					TIMP017Bma360_Voice_LiftVOICE_LIFT_VOICE_LIFT_ATTEN_3; 
            }
            // Channel 3 attenuation: clamped to ±12 and dropped when off the 0.5 grid. It is
            // parameter 7, 10 characters wide.
            set 
			{
                // When a payload is loaded, the value read for attenuation 3 goes through this
                // same equality test, clamp and grid check as a direct assignment.
                if (value != _TIMP017Bma360_Voice_LiftVOICE_LIFT.
					TIMP017Bma360_Voice_LiftVOICE_LIFT_VOICE_LIFT_ATTEN_3)
                {
					decimal tIMP017Bma360_Voice_LiftVOICE_LIFT_VOICE_LIFT_ATTEN_3 = value;
                    
					if(tIMP017Bma360_Voice_LiftVOICE_LIFT_VOICE_LIFT_ATTEN_3 > 12.000m )
					{
						// A payload value of 99 would become 12.000 here, so loading a payload
						// never leaves an attenuation above 12.
						tIMP017Bma360_Voice_LiftVOICE_LIFT_VOICE_LIFT_ATTEN_3 = 12.000m ;	
					}

					if(tIMP017Bma360_Voice_LiftVOICE_LIFT_VOICE_LIFT_ATTEN_3 < -12.000m )
					{
						tIMP017Bma360_Voice_LiftVOICE_LIFT_VOICE_LIFT_ATTEN_3 = -12.000m ;	
					}

                    // Worked case: -5.5 gives -5500 thousandths, an exact multiple of 500, so it
                    // passes and is stored.
                    if (IsValidTIMP017Bma360_Voice_LiftVOICE_LIFT_VOICE_LIFT_ATTEN_3(tIMP017Bma360_Voice_LiftVOICE_LIFT_VOICE_LIFT_ATTEN_3))
                    {
                        // Stored values show up as config parameter 7 and macro case 7.
                        _TIMP017Bma360_Voice_LiftVOICE_LIFT.TIMP017Bma360_Voice_LiftVOICE_LIFT_VOICE_LIFT_ATTEN_3 = tIMP017Bma360_Voice_LiftVOICE_LIFT_VOICE_LIFT_ATTEN_3;
                    }
                }

                if (_SendNotification)
                {
                    OnPropertyChanged("TIMP017Bma360_Voice_LiftVOICE_LIFT_VOICE_LIFT_ATTEN_3");
                }
            }
        }

        //
        // Property for TIMP017Bma360_Voice_LiftVOICE_LIFT_VOICE_LIFT_ENABLE_4
        //
		public byte TIMP017Bma360_Voice_LiftVOICE_LIFT_VOICE_LIFT_ENABLE_4        
        {
            // Returns channel 4's switch. Like every channel getter, it has no side effects and
            // raises no event.
            get 
			{ 
                return _TIMP017Bma360_Voice_LiftVOICE_LIFT.
					TIMP017Bma360_Voice_LiftVOICE_LIFT_VOICE_LIFT_ENABLE_4; 
            }
            // Channel 4 switch: any nonzero value becomes 1. It is parameter 8, 3 characters wide.
            set 
			{
                // The event does not depend on this test. Writing 1 over a stored 1 ten times
                // therefore raises ten events for channel 4's switch and stores nothing.
                if (value != _TIMP017Bma360_Voice_LiftVOICE_LIFT.
					TIMP017Bma360_Voice_LiftVOICE_LIFT_VOICE_LIFT_ENABLE_4)
                {
					byte tIMP017Bma360_Voice_LiftVOICE_LIFT_VOICE_LIFT_ENABLE_4 = value;
                    
					if(tIMP017Bma360_Voice_LiftVOICE_LIFT_VOICE_LIFT_ENABLE_4 > 1)
					{
						// Every nonzero byte ends up as 1 here, so channel 4 is either 0 or 1 in
						// every output.
						tIMP017Bma360_Voice_LiftVOICE_LIFT_VOICE_LIFT_ENABLE_4 = 1;	
					}

					if(tIMP017Bma360_Voice_LiftVOICE_LIFT_VOICE_LIFT_ENABLE_4 < 0)
					{
						tIMP017Bma360_Voice_LiftVOICE_LIFT_VOICE_LIFT_ENABLE_4 = 0;	
					}

                    if (IsValidTIMP017Bma360_Voice_LiftVOICE_LIFT_VOICE_LIFT_ENABLE_4(tIMP017Bma360_Voice_LiftVOICE_LIFT_VOICE_LIFT_ENABLE_4))
                    {
                        // Once stored, this value shows up as config parameter 8 and macro case 8.
                        _TIMP017Bma360_Voice_LiftVOICE_LIFT.TIMP017Bma360_Voice_LiftVOICE_LIFT_VOICE_LIFT_ENABLE_4 = tIMP017Bma360_Voice_LiftVOICE_LIFT_VOICE_LIFT_ENABLE_4;
                    }
                }

                if (_SendNotification)
                {
                    OnPropertyChanged("TIMP017Bma360_Voice_LiftVOICE_LIFT_VOICE_LIFT_ENABLE_4");
                }
            }
        }

        //
        // Property for TIMP017Bma360_Voice_LiftVOICE_LIFT_VOICE_LIFT_ATTEN_4
        //
		public decimal TIMP017Bma360_Voice_LiftVOICE_LIFT_VOICE_LIFT_ATTEN_4        
        {
            // Returns attenuation 4 exactly as stored, including a scale that came from an earlier
            // clamp, such as 12.000.
            get 
			{ 
                return _TIMP017Bma360_Voice_LiftVOICE_LIFT.
					TIMP017Bma360_Voice_LiftVOICE_LIFT_VOICE_LIFT_ATTEN_4; 
            }
            // Channel 4 attenuation: clamped to ±12 and dropped when off the 0.5 grid. It is
            // parameter 9, 10 characters wide.
            set 
			{
                if (value != _TIMP017Bma360_Voice_LiftVOICE_LIFT.
					TIMP017Bma360_Voice_LiftVOICE_LIFT_VOICE_LIFT_ATTEN_4)
                {
					// A negative input such as -0.5 stays as it is: it lies inside the range and
					// on the grid, so the clamps below leave it alone and validation accepts it.
					decimal tIMP017Bma360_Voice_LiftVOICE_LIFT_VOICE_LIFT_ATTEN_4 = value;
                    
					if(tIMP017Bma360_Voice_LiftVOICE_LIFT_VOICE_LIFT_ATTEN_4 > 12.000m )
					{
						tIMP017Bma360_Voice_LiftVOICE_LIFT_VOICE_LIFT_ATTEN_4 = 12.000m ;	
					}

					if(tIMP017Bma360_Voice_LiftVOICE_LIFT_VOICE_LIFT_ATTEN_4 < -12.000m )
					{
						tIMP017Bma360_Voice_LiftVOICE_LIFT_VOICE_LIFT_ATTEN_4 = -12.000m ;	
					}

                    // Worked case: 0.75 gives 750 thousandths, and 750 % 500 is 250. Channel 4
                    // keeps its old attenuation, while the event below still fires.
                    if (IsValidTIMP017Bma360_Voice_LiftVOICE_LIFT_VOICE_LIFT_ATTEN_4(tIMP017Bma360_Voice_LiftVOICE_LIFT_VOICE_LIFT_ATTEN_4))
                    {
                        // Once stored, this value shows up as config parameter 9 and macro case 9.
                        _TIMP017Bma360_Voice_LiftVOICE_LIFT.TIMP017Bma360_Voice_LiftVOICE_LIFT_VOICE_LIFT_ATTEN_4 = tIMP017Bma360_Voice_LiftVOICE_LIFT_VOICE_LIFT_ATTEN_4;
                    }
                }

                if (_SendNotification)
                {
                    OnPropertyChanged("TIMP017Bma360_Voice_LiftVOICE_LIFT_VOICE_LIFT_ATTEN_4");
                }
            }
        }

        //
        // Property for TIMP017Bma360_Voice_LiftVOICE_LIFT_VOICE_LIFT_ENABLE_5
        //
		public byte TIMP017Bma360_Voice_LiftVOICE_LIFT_VOICE_LIFT_ENABLE_5        
        {
            // Returns channel 5's switch.
            get 
			{ 
                return _TIMP017Bma360_Voice_LiftVOICE_LIFT.
					TIMP017Bma360_Voice_LiftVOICE_LIFT_VOICE_LIFT_ENABLE_5; 
            }
            // Channel 5 switch: any nonzero value becomes 1. It is parameter 10, 3 characters
            // wide.
            set 
			{
                // The store below happens before the event is raised, so a handler that reads this
                // getter sees the new switch value, not the previous one.
                if (value != _TIMP017Bma360_Voice_LiftVOICE_LIFT.
					TIMP017Bma360_Voice_LiftVOICE_LIFT_VOICE_LIFT_ENABLE_5)
                {
					byte tIMP017Bma360_Voice_LiftVOICE_LIFT_VOICE_LIFT_ENABLE_5 = value;
                    
					if(tIMP017Bma360_Voice_LiftVOICE_LIFT_VOICE_LIFT_ENABLE_5 > 1)
					{
						// For example, 3 is stored as 1.
						tIMP017Bma360_Voice_LiftVOICE_LIFT_VOICE_LIFT_ENABLE_5 = 1;	
					}

					if(tIMP017Bma360_Voice_LiftVOICE_LIFT_VOICE_LIFT_ENABLE_5 < 0)
					{
						tIMP017Bma360_Voice_LiftVOICE_LIFT_VOICE_LIFT_ENABLE_5 = 0;	
					}

                    if (IsValidTIMP017Bma360_Voice_LiftVOICE_LIFT_VOICE_LIFT_ENABLE_5(tIMP017Bma360_Voice_LiftVOICE_LIFT_VOICE_LIFT_ENABLE_5))
                    {
                        // Config parameter 10 and macro case 10 follow this field from here on.
                        _TIMP017Bma360_Voice_LiftVOICE_LIFT.TIMP017Bma360_Voice_LiftVOICE_LIFT_VOICE_LIFT_ENABLE_5 = tIMP017Bma360_Voice_LiftVOICE_LIFT_VOICE_LIFT_ENABLE_5;
                    }
                }

                if (_SendNotification)
                {
                    OnPropertyChanged("TIMP017Bma360_Voice_LiftVOICE_LIFT_VOICE_LIFT_ENABLE_5");
                }
            }
        }

        //
        // Property for TIMP017Bma360_Voice_LiftVOICE_LIFT_VOICE_LIFT_ATTEN_5
        //
		public decimal TIMP017Bma360_Voice_LiftVOICE_LIFT_VOICE_LIFT_ATTEN_5        
        {
            // Returns attenuation 5, parameter 11.
            get 
			{ 
                return _TIMP017Bma360_Voice_LiftVOICE_LIFT.
					TIMP017Bma360_Voice_LiftVOICE_LIFT_VOICE_LIFT_ATTEN_5; 
            }
            // Channel 5 attenuation: clamped to ±12 and dropped when off the 0.5 grid. It is
            // parameter 11, 10 characters wide.
            set 
			{
                if (value != _TIMP017Bma360_Voice_LiftVOICE_LIFT.
					TIMP017Bma360_Voice_LiftVOICE_LIFT_VOICE_LIFT_ATTEN_5)
                {
					decimal tIMP017Bma360_Voice_LiftVOICE_LIFT_VOICE_LIFT_ATTEN_5 = value;
                    
					if(tIMP017Bma360_Voice_LiftVOICE_LIFT_VOICE_LIFT_ATTEN_5 > 12.000m )
					{
						// 12.5 is cut down to 12.000 here, before validation runs.
						tIMP017Bma360_Voice_LiftVOICE_LIFT_VOICE_LIFT_ATTEN_5 = 12.000m ;	
					}

					if(tIMP017Bma360_Voice_LiftVOICE_LIFT_VOICE_LIFT_ATTEN_5 < -12.000m )
					{
						tIMP017Bma360_Voice_LiftVOICE_LIFT_VOICE_LIFT_ATTEN_5 = -12.000m ;	
					}

                    // Worked case: -11.5 gives -11500 thousandths, which 500 divides exactly, so
                    // it is stored.
                    if (IsValidTIMP017Bma360_Voice_LiftVOICE_LIFT_VOICE_LIFT_ATTEN_5(tIMP017Bma360_Voice_LiftVOICE_LIFT_VOICE_LIFT_ATTEN_5))
                    {
                        // Config parameter 11 and macro case 11 follow this field from here on.
                        _TIMP017Bma360_Voice_LiftVOICE_LIFT.TIMP017Bma360_Voice_LiftVOICE_LIFT_VOICE_LIFT_ATTEN_5 = tIMP017Bma360_Voice_LiftVOICE_LIFT_VOICE_LIFT_ATTEN_5;
                    }
                }

                // Event handlers run synchronously inside the setter and finish before the
                // assignment statement that triggered them returns.
                if (_SendNotification)
                {
                    OnPropertyChanged("TIMP017Bma360_Voice_LiftVOICE_LIFT_VOICE_LIFT_ATTEN_5");
                }
            }
        }

        //
        // Property for TIMP017Bma360_Voice_LiftVOICE_LIFT_VOICE_LIFT_ENABLE_6
        //
		public byte TIMP017Bma360_Voice_LiftVOICE_LIFT_VOICE_LIFT_ENABLE_6        
        {
            // Returns channel 6's switch, parameter 12.
            get 
			{ 
                return _TIMP017Bma360_Voice_LiftVOICE_LIFT.
					TIMP017Bma360_Voice_LiftVOICE_LIFT_VOICE_LIFT_ENABLE_6; 
            }
            // Channel 6 switch: any nonzero value becomes 1. It is parameter 12, 3 characters
            // wide.
            set 
			{
                // Worked case: stored 1, input 0. The values differ, nothing is clamped,
                // validation passes and 0 is stored, which turns channel 6 off.
                if (value != _TIMP017Bma360_Voice_LiftVOICE_LIFT.
					TIMP017Bma360_Voice_LiftVOICE_LIFT_VOICE_LIFT_ENABLE_6)
                {
					byte tIMP017Bma360_Voice_LiftVOICE_LIFT_VOICE_LIFT_ENABLE_6 = value;
                    
					if(tIMP017Bma360_Voice_LiftVOICE_LIFT_VOICE_LIFT_ENABLE_6 > 1)
					{
						tIMP017Bma360_Voice_LiftVOICE_LIFT_VOICE_LIFT_ENABLE_6 = 1;	
					}

					if(tIMP017Bma360_Voice_LiftVOICE_LIFT_VOICE_LIFT_ENABLE_6 < 0)
					{
						tIMP017Bma360_Voice_LiftVOICE_LIFT_VOICE_LIFT_ENABLE_6 = 0;	
					}

                    if (IsValidTIMP017Bma360_Voice_LiftVOICE_LIFT_VOICE_LIFT_ENABLE_6(tIMP017Bma360_Voice_LiftVOICE_LIFT_VOICE_LIFT_ENABLE_6))
                    {
                        // Config parameter 12 and macro case 12 follow this field from here on.
                        _TIMP017Bma360_Voice_LiftVOICE_LIFT.TIMP017Bma360_Voice_LiftVOICE_LIFT_VOICE_LIFT_ENABLE_6 = tIMP017Bma360_Voice_LiftVOICE_LIFT_VOICE_LIFT_ENABLE_6;
                    }
                }

                // The value is already stored when the event is raised. If a handler throws, the
                // exception propagates out of the setter and the new value stays.
                if (_SendNotification)
                {
                    OnPropertyChanged("TIMP017Bma360_Voice_LiftVOICE_LIFT_VOICE_LIFT_ENABLE_6");
                }
            }
        }

        //
        // Property for TIMP017Bma360_Voice_LiftVOICE_LIFT_VOICE_LIFT_ATTEN_6
        //
		public decimal TIMP017Bma360_Voice_LiftVOICE_LIFT_VOICE_LIFT_ATTEN_6        
        {
            // Returns attenuation 6, parameter 13.
            get 
			{ 
                return _TIMP017Bma360_Voice_LiftVOICE_LIFT.
					TIMP017Bma360_Voice_LiftVOICE_LIFT_VOICE_LIFT_ATTEN_6; 
            }
            // Channel 6 attenuation: clamped to ±12 and dropped when off the 0.5 grid. It is
            // parameter 13, 10 characters wide.
            set 
			{
                if (value != _TIMP017Bma360_Voice_LiftVOICE_LIFT.
					TIMP017Bma360_Voice_LiftVOICE_LIFT_VOICE_LIFT_ATTEN_6)
                {
					decimal tIMP017Bma360_Voice_LiftVOICE_LIFT_VOICE_LIFT_ATTEN_6 = value;
                    
					if(tIMP017Bma360_Voice_LiftVOICE_LIFT_VOICE_LIFT_ATTEN_6 > 12.000m )
					{
						// An input of 100 ends up as 12.000 here.
						tIMP017Bma360_Voice_LiftVOICE_LIFT_VOICE_LIFT_ATTEN_6 = 12.000m ;	
					}

					if(tIMP017Bma360_Voice_LiftVOICE_LIFT_VOICE_LIFT_ATTEN_6 < -12.000m )
					{
						tIMP017Bma360_Voice_LiftVOICE_LIFT_VOICE_LIFT_ATTEN_6 = -12.000m ;	
					}

                    // Worked case: 6.5 gives 6500 thousandths, a multiple of 500, so it is stored
                    // and prints "6.5".
                    if (IsValidTIMP017Bma360_Voice_LiftVOICE_LIFT_VOICE_LIFT_ATTEN_6(tIMP017Bma360_Voice_LiftVOICE_LIFT_VOICE_LIFT_ATTEN_6))
                    {
                        // Config parameter 13 and macro case 13 follow this field from here on.
                        _TIMP017Bma360_Voice_LiftVOICE_LIFT.TIMP017Bma360_Voice_LiftVOICE_LIFT_VOICE_LIFT_ATTEN_6 = tIMP017Bma360_Voice_LiftVOICE_LIFT_VOICE_LIFT_ATTEN_6;
                    }
                }

                if (_SendNotification)
                {
                    OnPropertyChanged("TIMP017Bma360_Voice_LiftVOICE_LIFT_VOICE_LIFT_ATTEN_6");
                }
            }
        }

        //
        // Property for TIMP017Bma360_Voice_LiftVOICE_LIFT_VOICE_LIFT_ENABLE_7
        //
		public byte TIMP017Bma360_Voice_LiftVOICE_LIFT_VOICE_LIFT_ENABLE_7        
        {
            // Returns channel 7's switch, parameter 14.
            get 
			{ 
                return _TIMP017Bma360_Voice_LiftVOICE_LIFT.
					TIMP017Bma360_Voice_LiftVOICE_LIFT_VOICE_LIFT_ENABLE_7; 
            }
            // Channel 7 switch: any nonzero value becomes 1. It is parameter 14, 3 characters
            // wide.
            set 
			{
                if (value != _TIMP017Bma360_Voice_LiftVOICE_LIFT.
					TIMP017Bma360_Voice_LiftVOICE_LIFT_VOICE_LIFT_ENABLE_7)
                {
					byte tIMP017Bma360_Voice_LiftVOICE_LIFT_VOICE_LIFT_ENABLE_7 = value;
                    
					if(tIMP017Bma360_Voice_LiftVOICE_LIFT_VOICE_LIFT_ENABLE_7 > 1)
					{
						// For example, 64 becomes 1 here.
						tIMP017Bma360_Voice_LiftVOICE_LIFT_VOICE_LIFT_ENABLE_7 = 1;	
					}

					if(tIMP017Bma360_Voice_LiftVOICE_LIFT_VOICE_LIFT_ENABLE_7 < 0)
					{
						tIMP017Bma360_Voice_LiftVOICE_LIFT_VOICE_LIFT_ENABLE_7 = 0;	
					}

                    if (IsValidTIMP017Bma360_Voice_LiftVOICE_LIFT_VOICE_LIFT_ENABLE_7(tIMP017Bma360_Voice_LiftVOICE_LIFT_VOICE_LIFT_ENABLE_7))
                    {
                        // Config parameter 14 and macro case 14 follow this field from here on.
                        _TIMP017Bma360_Voice_LiftVOICE_LIFT.TIMP017Bma360_Voice_LiftVOICE_LIFT_VOICE_LIFT_ENABLE_7 = tIMP017Bma360_Voice_LiftVOICE_LIFT_VOICE_LIFT_ENABLE_7;
                    }
                }

                // SetValues and SetDefaultValues each assign all 28 properties. Either one
                // therefore raises 28 events when notifications are on and a handler is attached.
                if (_SendNotification)
                {
                    OnPropertyChanged("TIMP017Bma360_Voice_LiftVOICE_LIFT_VOICE_LIFT_ENABLE_7");
                }
            }
        }

        //
        // Property for TIMP017Bma360_Voice_LiftVOICE_LIFT_VOICE_LIFT_ATTEN_7
        //
		public decimal TIMP017Bma360_Voice_LiftVOICE_LIFT_VOICE_LIFT_ATTEN_7        
        {
            // Returns attenuation 7, parameter 15.
            get 
			{ 
                return _TIMP017Bma360_Voice_LiftVOICE_LIFT.
					TIMP017Bma360_Voice_LiftVOICE_LIFT_VOICE_LIFT_ATTEN_7; 
            }
            // Channel 7 attenuation: clamped to ±12 and dropped when off the 0.5 grid. It is
            // parameter 15, 10 characters wide.
            set 
			{
                if (value != _TIMP017Bma360_Voice_LiftVOICE_LIFT.
					TIMP017Bma360_Voice_LiftVOICE_LIFT_VOICE_LIFT_ATTEN_7)
                {
					decimal tIMP017Bma360_Voice_LiftVOICE_LIFT_VOICE_LIFT_ATTEN_7 = value;
                    
					if(tIMP017Bma360_Voice_LiftVOICE_LIFT_VOICE_LIFT_ATTEN_7 > 12.000m )
					{
						tIMP017Bma360_Voice_LiftVOICE_LIFT_VOICE_LIFT_ATTEN_7 = 12.000m ;	
					}

					if(tIMP017Bma360_Voice_LiftVOICE_LIFT_VOICE_LIFT_ATTEN_7 < -12.000m )
					{
						tIMP017Bma360_Voice_LiftVOICE_LIFT_VOICE_LIFT_ATTEN_7 = -12.000m ;	
					}

                    // Worked case: 10 gives 10000 thousandths, remainder 0, so it is stored and
                    // prints "10".
                    if (IsValidTIMP017Bma360_Voice_LiftVOICE_LIFT_VOICE_LIFT_ATTEN_7(tIMP017Bma360_Voice_LiftVOICE_LIFT_VOICE_LIFT_ATTEN_7))
                    {
                        // Config parameter 15 and macro case 15 follow this field from here on.
                        _TIMP017Bma360_Voice_LiftVOICE_LIFT.TIMP017Bma360_Voice_LiftVOICE_LIFT_VOICE_LIFT_ATTEN_7 = tIMP017Bma360_Voice_LiftVOICE_LIFT_VOICE_LIFT_ATTEN_7;
                    }
                }

                // When SetDefaultValues runs on an instance that is already in use, this fires
                // once for attenuation 7 even if the value was already 0.
                if (_SendNotification)
                {
                    OnPropertyChanged("TIMP017Bma360_Voice_LiftVOICE_LIFT_VOICE_LIFT_ATTEN_7");
                }
            }
        }

        //
        // Property for TIMP017Bma360_Voice_LiftVOICE_LIFT_VOICE_LIFT_ENABLE_8
        //
		public byte TIMP017Bma360_Voice_LiftVOICE_LIFT_VOICE_LIFT_ENABLE_8        
        {
            // Returns channel 8's switch, parameter 16.
            get 
			{ 
                return _TIMP017Bma360_Voice_LiftVOICE_LIFT.
					TIMP017Bma360_Voice_LiftVOICE_LIFT_VOICE_LIFT_ENABLE_8; 
            }
            // Channel 8 switch: any nonzero value becomes 1. It is parameter 16, 3 characters
            // wide.
            set 
			{
                if (value != _TIMP017Bma360_Voice_LiftVOICE_LIFT.
					TIMP017Bma360_Voice_LiftVOICE_LIFT_VOICE_LIFT_ENABLE_8)
                {
					byte tIMP017Bma360_Voice_LiftVOICE_LIFT_VOICE_LIFT_ENABLE_8 = value;
                    
					if(tIMP017Bma360_Voice_LiftVOICE_LIFT_VOICE_LIFT_ENABLE_8 > 1)
					{
						tIMP017Bma360_Voice_LiftVOICE_LIFT_VOICE_LIFT_ENABLE_8 = 1;	
					}

					if(tIMP017Bma360_Voice_LiftVOICE_LIFT_VOICE_LIFT_ENABLE_8 < 0)
					{
						tIMP017Bma360_Voice_LiftVOICE_LIFT_VOICE_LIFT_ENABLE_8 = 0;	
					}

                    if (IsValidTIMP017Bma360_Voice_LiftVOICE_LIFT_VOICE_LIFT_ENABLE_8(tIMP017Bma360_Voice_LiftVOICE_LIFT_VOICE_LIFT_ENABLE_8))
                    {
                        // Config parameter 16 and macro case 16 follow this field from here on.
                        _TIMP017Bma360_Voice_LiftVOICE_LIFT.TIMP017Bma360_Voice_LiftVOICE_LIFT_VOICE_LIFT_ENABLE_8 = tIMP017Bma360_Voice_LiftVOICE_LIFT_VOICE_LIFT_ENABLE_8;
                    }
                }

                // During construction no handler can be attached yet, so the defaults assigned
                // there raise nothing a caller can see.
                if (_SendNotification)
                {
                    OnPropertyChanged("TIMP017Bma360_Voice_LiftVOICE_LIFT_VOICE_LIFT_ENABLE_8");
                }
            }
        }

        //
        // Property for TIMP017Bma360_Voice_LiftVOICE_LIFT_VOICE_LIFT_ATTEN_8
        //
		public decimal TIMP017Bma360_Voice_LiftVOICE_LIFT_VOICE_LIFT_ATTEN_8        
        {
            // Returns attenuation 8, parameter 17.
            get 
			{ 
                return _TIMP017Bma360_Voice_LiftVOICE_LIFT.
					TIMP017Bma360_Voice_LiftVOICE_LIFT_VOICE_LIFT_ATTEN_8; 
            }
            // Channel 8 attenuation: clamped to ±12 and dropped when off the 0.5 grid. It is
            // parameter 17, 10 characters wide.
            set 
			{
                if (value != _TIMP017Bma360_Voice_LiftVOICE_LIFT.
					TIMP017Bma360_Voice_LiftVOICE_LIFT_VOICE_LIFT_ATTEN_8)
                {
					decimal tIMP017Bma360_Voice_LiftVOICE_LIFT_VOICE_LIFT_ATTEN_8 = value;
                    
					if(tIMP017Bma360_Voice_LiftVOICE_LIFT_VOICE_LIFT_ATTEN_8 > 12.000m )
					{
						tIMP017Bma360_Voice_LiftVOICE_LIFT_VOICE_LIFT_ATTEN_8 = 12.000m ;	
					}

					if(tIMP017Bma360_Voice_LiftVOICE_LIFT_VOICE_LIFT_ATTEN_8 < -12.000m )
					{
						tIMP017Bma360_Voice_LiftVOICE_LIFT_VOICE_LIFT_ATTEN_8 = -12.000m ;	
					}

                    // Worked case: 1.2504 gives 1250.4, which rounds to 1250, and 1250 % 500 is
                    // 250. Rounding to thousandths does not bring it onto the grid, so it is
                    // refused.
                    if (IsValidTIMP017Bma360_Voice_LiftVOICE_LIFT_VOICE_LIFT_ATTEN_8(tIMP017Bma360_Voice_LiftVOICE_LIFT_VOICE_LIFT_ATTEN_8))
                    {
                        // Config parameter 17 and macro case 17 follow this field from here on.
                        _TIMP017Bma360_Voice_LiftVOICE_LIFT.TIMP017Bma360_Voice_LiftVOICE_LIFT_VOICE_LIFT_ATTEN_8 = tIMP017Bma360_Voice_LiftVOICE_LIFT_VOICE_LIFT_ATTEN_8;
                    }
                }

                if (_SendNotification)
                {
                    OnPropertyChanged("TIMP017Bma360_Voice_LiftVOICE_LIFT_VOICE_LIFT_ATTEN_8");
                }
            }
        }

        //
        // Property for TIMP017Bma360_Voice_LiftVOICE_LIFT_VOICE_LIFT_ENABLE_9
        //
		public byte TIMP017Bma360_Voice_LiftVOICE_LIFT_VOICE_LIFT_ENABLE_9        
        {
            // Returns channel 9's switch, parameter 18.
            get 
			{ 
                return _TIMP017Bma360_Voice_LiftVOICE_LIFT.
					TIMP017Bma360_Voice_LiftVOICE_LIFT_VOICE_LIFT_ENABLE_9; 
            }
            // Channel 9 switch: any nonzero value becomes 1. It is parameter 18, 3 characters
            // wide.
            set 
			{
                if (value != _TIMP017Bma360_Voice_LiftVOICE_LIFT.
					TIMP017Bma360_Voice_LiftVOICE_LIFT_VOICE_LIFT_ENABLE_9)
                {
					byte tIMP017Bma360_Voice_LiftVOICE_LIFT_VOICE_LIFT_ENABLE_9 = value;
                    
					if(tIMP017Bma360_Voice_LiftVOICE_LIFT_VOICE_LIFT_ENABLE_9 > 1)
					{
						tIMP017Bma360_Voice_LiftVOICE_LIFT_VOICE_LIFT_ENABLE_9 = 1;	
					}

					if(tIMP017Bma360_Voice_LiftVOICE_LIFT_VOICE_LIFT_ENABLE_9 < 0)
					{
						tIMP017Bma360_Voice_LiftVOICE_LIFT_VOICE_LIFT_ENABLE_9 = 0;	
					}

                    if (IsValidTIMP017Bma360_Voice_LiftVOICE_LIFT_VOICE_LIFT_ENABLE_9(tIMP017Bma360_Voice_LiftVOICE_LIFT_VOICE_LIFT_ENABLE_9))
                    {
                        // Config parameter 18 and macro case 18 follow this field from here on.
                        _TIMP017Bma360_Voice_LiftVOICE_LIFT.TIMP017Bma360_Voice_LiftVOICE_LIFT_VOICE_LIFT_ENABLE_9 = tIMP017Bma360_Voice_LiftVOICE_LIFT_VOICE_LIFT_ENABLE_9;
                    }
                }

                if (_SendNotification)
                {
                    OnPropertyChanged("TIMP017Bma360_Voice_LiftVOICE_LIFT_VOICE_LIFT_ENABLE_9");
                }
            }
        }

        //
        // Property for TIMP017Bma360_Voice_LiftVOICE_LIFT_VOICE_LIFT_ATTEN_9
        //
		public decimal TIMP017Bma360_Voice_LiftVOICE_LIFT_VOICE_LIFT_ATTEN_9        
        {
            // Returns attenuation 9, parameter 19.
            get 
			{ 
                return _TIMP017Bma360_Voice_LiftVOICE_LIFT.
					TIMP017Bma360_Voice_LiftVOICE_LIFT_VOICE_LIFT_ATTEN_9; 
            }
            // Channel 9 attenuation: clamped to ±12 and dropped when off the 0.5 grid. It is
            // parameter 19, 10 characters wide.
            set 
			{
                if (value != _TIMP017Bma360_Voice_LiftVOICE_LIFT.
					TIMP017Bma360_Voice_LiftVOICE_LIFT_VOICE_LIFT_ATTEN_9)
                {
					decimal tIMP017Bma360_Voice_LiftVOICE_LIFT_VOICE_LIFT_ATTEN_9 = value;
                    
					if(tIMP017Bma360_Voice_LiftVOICE_LIFT_VOICE_LIFT_ATTEN_9 > 12.000m )
					{
						tIMP017Bma360_Voice_LiftVOICE_LIFT_VOICE_LIFT_ATTEN_9 = 12.000m ;	
					}

					if(tIMP017Bma360_Voice_LiftVOICE_LIFT_VOICE_LIFT_ATTEN_9 < -12.000m )
					{
						// -12.5 becomes -12.000 here.
						tIMP017Bma360_Voice_LiftVOICE_LIFT_VOICE_LIFT_ATTEN_9 = -12.000m ;	
					}

                    // Worked case: -2.5 gives -2500 thousandths, remainder 0, so it is stored.
                    if (IsValidTIMP017Bma360_Voice_LiftVOICE_LIFT_VOICE_LIFT_ATTEN_9(tIMP017Bma360_Voice_LiftVOICE_LIFT_VOICE_LIFT_ATTEN_9))
                    {
                        // Config parameter 19 and macro case 19 follow this field from here on.
                        _TIMP017Bma360_Voice_LiftVOICE_LIFT.TIMP017Bma360_Voice_LiftVOICE_LIFT_VOICE_LIFT_ATTEN_9 = tIMP017Bma360_Voice_LiftVOICE_LIFT_VOICE_LIFT_ATTEN_9;
                    }
                }

                if (_SendNotification)
                {
                    OnPropertyChanged("TIMP017Bma360_Voice_LiftVOICE_LIFT_VOICE_LIFT_ATTEN_9");
                }
            }
        }

        //
        // Property for TIMP017Bma360_Voice_LiftVOICE_LIFT_VOICE_LIFT_ENABLE_10
        //
		public byte TIMP017Bma360_Voice_LiftVOICE_LIFT_VOICE_LIFT_ENABLE_10        
        {
            // Returns channel 10's switch, parameter 20.
            get 
			{ 
                return _TIMP017Bma360_Voice_LiftVOICE_LIFT.
					TIMP017Bma360_Voice_LiftVOICE_LIFT_VOICE_LIFT_ENABLE_10; 
            }
            // Channel 10 switch: any nonzero value becomes 1. It is parameter 20, 3 characters
            // wide.
            set 
			{
                if (value != _TIMP017Bma360_Voice_LiftVOICE_LIFT.
					TIMP017Bma360_Voice_LiftVOICE_LIFT_VOICE_LIFT_ENABLE_10)
                {
					byte tIMP017Bma360_Voice_LiftVOICE_LIFT_VOICE_LIFT_ENABLE_10 = value;
                    
					if(tIMP017Bma360_Voice_LiftVOICE_LIFT_VOICE_LIFT_ENABLE_10 > 1)
					{
						tIMP017Bma360_Voice_LiftVOICE_LIFT_VOICE_LIFT_ENABLE_10 = 1;	
					}

					if(tIMP017Bma360_Voice_LiftVOICE_LIFT_VOICE_LIFT_ENABLE_10 < 0)
					{
						tIMP017Bma360_Voice_LiftVOICE_LIFT_VOICE_LIFT_ENABLE_10 = 0;	
					}

                    if (IsValidTIMP017Bma360_Voice_LiftVOICE_LIFT_VOICE_LIFT_ENABLE_10(tIMP017Bma360_Voice_LiftVOICE_LIFT_VOICE_LIFT_ENABLE_10))
                    {
                        // Config parameter 20 and macro case 20 follow this field from here on.
                        _TIMP017Bma360_Voice_LiftVOICE_LIFT.TIMP017Bma360_Voice_LiftVOICE_LIFT_VOICE_LIFT_ENABLE_10 = tIMP017Bma360_Voice_LiftVOICE_LIFT_VOICE_LIFT_ENABLE_10;
                    }
                }

                if (_SendNotification)
                {
                    OnPropertyChanged("TIMP017Bma360_Voice_LiftVOICE_LIFT_VOICE_LIFT_ENABLE_10");
                }
            }
        }

        //
        // Property for TIMP017Bma360_Voice_LiftVOICE_LIFT_VOICE_LIFT_ATTEN_10
        //
		public decimal TIMP017Bma360_Voice_LiftVOICE_LIFT_VOICE_LIFT_ATTEN_10        
        {
            // Returns attenuation 10, parameter 21.
            get 
			{ 
                return _TIMP017Bma360_Voice_LiftVOICE_LIFT.
					TIMP017Bma360_Voice_LiftVOICE_LIFT_VOICE_LIFT_ATTEN_10; 
            }
            // Channel 10 attenuation: clamped to ±12 and dropped when off the 0.5 grid. It is
            // parameter 21, 10 characters wide.
            set 
			{
                if (value != _TIMP017Bma360_Voice_LiftVOICE_LIFT.
					TIMP017Bma360_Voice_LiftVOICE_LIFT_VOICE_LIFT_ATTEN_10)
                {
					decimal tIMP017Bma360_Voice_LiftVOICE_LIFT_VOICE_LIFT_ATTEN_10 = value;
                    
					if(tIMP017Bma360_Voice_LiftVOICE_LIFT_VOICE_LIFT_ATTEN_10 > 12.000m )
					{
						tIMP017Bma360_Voice_LiftVOICE_LIFT_VOICE_LIFT_ATTEN_10 = 12.000m ;	
					}

					if(tIMP017Bma360_Voice_LiftVOICE_LIFT_VOICE_LIFT_ATTEN_10 < -12.000m )
					{
						tIMP017Bma360_Voice_LiftVOICE_LIFT_VOICE_LIFT_ATTEN_10 = -12.000m ;	
					}

                    // Worked case: 0.2501 gives 250.1, which rounds to 250, and 250 % 500 is 250,
                    // so it fails. By contrast, 11.0 gives 11000 and passes.
                    if (IsValidTIMP017Bma360_Voice_LiftVOICE_LIFT_VOICE_LIFT_ATTEN_10(tIMP017Bma360_Voice_LiftVOICE_LIFT_VOICE_LIFT_ATTEN_10))
                    {
                        // Config parameter 21 and macro case 21 follow this field from here on.
                        _TIMP017Bma360_Voice_LiftVOICE_LIFT.TIMP017Bma360_Voice_LiftVOICE_LIFT_VOICE_LIFT_ATTEN_10 = tIMP017Bma360_Voice_LiftVOICE_LIFT_VOICE_LIFT_ATTEN_10;
                    }
                }

                if (_SendNotification)
                {
                    OnPropertyChanged("TIMP017Bma360_Voice_LiftVOICE_LIFT_VOICE_LIFT_ATTEN_10");
                }
            }
        }

        //
        // Property for TIMP017Bma360_Voice_LiftVOICE_LIFT_VOICE_LIFT_ENABLE_11
        //
		public byte TIMP017Bma360_Voice_LiftVOICE_LIFT_VOICE_LIFT_ENABLE_11        
        {
            // Returns channel 11's switch, parameter 22.
            get 
			{ 
                return _TIMP017Bma360_Voice_LiftVOICE_LIFT.
					TIMP017Bma360_Voice_LiftVOICE_LIFT_VOICE_LIFT_ENABLE_11; 
            }
            // Channel 11 switch: any nonzero value becomes 1. It is parameter 22, 3 characters
            // wide.
            set 
			{
                if (value != _TIMP017Bma360_Voice_LiftVOICE_LIFT.
					TIMP017Bma360_Voice_LiftVOICE_LIFT_VOICE_LIFT_ENABLE_11)
                {
					byte tIMP017Bma360_Voice_LiftVOICE_LIFT_VOICE_LIFT_ENABLE_11 = value;
                    
					if(tIMP017Bma360_Voice_LiftVOICE_LIFT_VOICE_LIFT_ENABLE_11 > 1)
					{
						tIMP017Bma360_Voice_LiftVOICE_LIFT_VOICE_LIFT_ENABLE_11 = 1;	
					}

					if(tIMP017Bma360_Voice_LiftVOICE_LIFT_VOICE_LIFT_ENABLE_11 < 0)
					{
						tIMP017Bma360_Voice_LiftVOICE_LIFT_VOICE_LIFT_ENABLE_11 = 0;	
					}

                    if (IsValidTIMP017Bma360_Voice_LiftVOICE_LIFT_VOICE_LIFT_ENABLE_11(tIMP017Bma360_Voice_LiftVOICE_LIFT_VOICE_LIFT_ENABLE_11))
                    {
                        // Config parameter 22 and macro case 22 follow this field from here on.
                        _TIMP017Bma360_Voice_LiftVOICE_LIFT.TIMP017Bma360_Voice_LiftVOICE_LIFT_VOICE_LIFT_ENABLE_11 = tIMP017Bma360_Voice_LiftVOICE_LIFT_VOICE_LIFT_ENABLE_11;
                    }
                }

                if (_SendNotification)
                {
                    OnPropertyChanged("TIMP017Bma360_Voice_LiftVOICE_LIFT_VOICE_LIFT_ENABLE_11");
                }
            }
        }

        //
        // Property for TIMP017Bma360_Voice_LiftVOICE_LIFT_VOICE_LIFT_ATTEN_11
        //
		public decimal TIMP017Bma360_Voice_LiftVOICE_LIFT_VOICE_LIFT_ATTEN_11        
        {
            // Returns attenuation 11, parameter 23.
            get 
			{ 
                return _TIMP017Bma360_Voice_LiftVOICE_LIFT.
					TIMP017Bma360_Voice_LiftVOICE_LIFT_VOICE_LIFT_ATTEN_11; 
            }
            // Channel 11 attenuation: clamped to ±12 and dropped when off the 0.5 grid. It is
            // parameter 23, 10 characters wide.
            set 
			{
                if (value != _TIMP017Bma360_Voice_LiftVOICE_LIFT.
					TIMP017Bma360_Voice_LiftVOICE_LIFT_VOICE_LIFT_ATTEN_11)
                {
					decimal tIMP017Bma360_Voice_LiftVOICE_LIFT_VOICE_LIFT_ATTEN_11 = value;
                    
					if(tIMP017Bma360_Voice_LiftVOICE_LIFT_VOICE_LIFT_ATTEN_11 > 12.000m )
					{
						tIMP017Bma360_Voice_LiftVOICE_LIFT_VOICE_LIFT_ATTEN_11 = 12.000m ;	
					}

					if(tIMP017Bma360_Voice_LiftVOICE_LIFT_VOICE_LIFT_ATTEN_11 < -12.000m )
					{
						tIMP017Bma360_Voice_LiftVOICE_LIFT_VOICE_LIFT_ATTEN_11 = -12.000m ;	
					}

                    // Worked case: 2.4996 gives 2499.6, which rounds to 2500, a multiple of 500.
                    // It passes and is stored as 2.4996, so config then prints "2.4996".
                    if (IsValidTIMP017Bma360_Voice_LiftVOICE_LIFT_VOICE_LIFT_ATTEN_11(tIMP017Bma360_Voice_LiftVOICE_LIFT_VOICE_LIFT_ATTEN_11))
                    {
                        // Config parameter 23 and macro case 23 follow this field from here on.
                        _TIMP017Bma360_Voice_LiftVOICE_LIFT.TIMP017Bma360_Voice_LiftVOICE_LIFT_VOICE_LIFT_ATTEN_11 = tIMP017Bma360_Voice_LiftVOICE_LIFT_VOICE_LIFT_ATTEN_11;
                    }
                }

                if (_SendNotification)
                {
                    OnPropertyChanged("TIMP017Bma360_Voice_LiftVOICE_LIFT_VOICE_LIFT_ATTEN_11");
                }
            }
        }

        //
        // Property for TIMP017Bma360_Voice_LiftVOICE_LIFT_VOICE_LIFT_ENABLE_12
        //
		public byte TIMP017Bma360_Voice_LiftVOICE_LIFT_VOICE_LIFT_ENABLE_12        
        {
            // Returns channel 12's switch, the last switch, parameter 24.
            get 
			{ 
                return _TIMP017Bma360_Voice_LiftVOICE_LIFT.
					TIMP017Bma360_Voice_LiftVOICE_LIFT_VOICE_LIFT_ENABLE_12; 
            }
            // Channel 12 switch: any nonzero value becomes 1. It is parameter 24, 3 characters
            // wide.
            set 
			{
                if (value != _TIMP017Bma360_Voice_LiftVOICE_LIFT.
					TIMP017Bma360_Voice_LiftVOICE_LIFT_VOICE_LIFT_ENABLE_12)
                {
					byte tIMP017Bma360_Voice_LiftVOICE_LIFT_VOICE_LIFT_ENABLE_12 = value;
                    
					if(tIMP017Bma360_Voice_LiftVOICE_LIFT_VOICE_LIFT_ENABLE_12 > 1)
					{
						tIMP017Bma360_Voice_LiftVOICE_LIFT_VOICE_LIFT_ENABLE_12 = 1;	
					}

					if(tIMP017Bma360_Voice_LiftVOICE_LIFT_VOICE_LIFT_ENABLE_12 < 0)
					{
						tIMP017Bma360_Voice_LiftVOICE_LIFT_VOICE_LIFT_ENABLE_12 = 0;	
					}

                    if (IsValidTIMP017Bma360_Voice_LiftVOICE_LIFT_VOICE_LIFT_ENABLE_12(tIMP017Bma360_Voice_LiftVOICE_LIFT_VOICE_LIFT_ENABLE_12))
                    {
                        // Config parameter 24 and macro case 24 follow this field from here on.
                        // This is the last switch in every output.
                        _TIMP017Bma360_Voice_LiftVOICE_LIFT.TIMP017Bma360_Voice_LiftVOICE_LIFT_VOICE_LIFT_ENABLE_12 = tIMP017Bma360_Voice_LiftVOICE_LIFT_VOICE_LIFT_ENABLE_12;
                    }
                }

                if (_SendNotification)
                {
                    OnPropertyChanged("TIMP017Bma360_Voice_LiftVOICE_LIFT_VOICE_LIFT_ENABLE_12");
                }
            }
        }

        //
        // Property for TIMP017Bma360_Voice_LiftVOICE_LIFT_VOICE_LIFT_ATTEN_12
        //
		public decimal TIMP017Bma360_Voice_LiftVOICE_LIFT_VOICE_LIFT_ATTEN_12        
        {
            // Returns attenuation 12, the last value written by every output method.
            get 
			{ 
                return _TIMP017Bma360_Voice_LiftVOICE_LIFT.
					TIMP017Bma360_Voice_LiftVOICE_LIFT_VOICE_LIFT_ATTEN_12; 
            }
            // Channel 12 attenuation: clamped to ±12 and dropped when off the 0.5 grid. It is
            // parameter 25 and the last payload field, 10 characters wide.
            set 
			{
                if (value != _TIMP017Bma360_Voice_LiftVOICE_LIFT.
					TIMP017Bma360_Voice_LiftVOICE_LIFT_VOICE_LIFT_ATTEN_12)
                {
					decimal tIMP017Bma360_Voice_LiftVOICE_LIFT_VOICE_LIFT_ATTEN_12 = value;
                    
					if(tIMP017Bma360_Voice_LiftVOICE_LIFT_VOICE_LIFT_ATTEN_12 > 12.000m )
					{
						tIMP017Bma360_Voice_LiftVOICE_LIFT_VOICE_LIFT_ATTEN_12 = 12.000m ;	
					}

					if(tIMP017Bma360_Voice_LiftVOICE_LIFT_VOICE_LIFT_ATTEN_12 < -12.000m )
					{
						tIMP017Bma360_Voice_LiftVOICE_LIFT_VOICE_LIFT_ATTEN_12 = -12.000m ;	
					}

                    // Worked case: -9.5 gives -9500 thousandths, remainder 0, so it is stored.
                    if (IsValidTIMP017Bma360_Voice_LiftVOICE_LIFT_VOICE_LIFT_ATTEN_12(tIMP017Bma360_Voice_LiftVOICE_LIFT_VOICE_LIFT_ATTEN_12))
                    {
                        // Config parameter 25 and macro case 25 follow this field from here on. 25
                        // is the highest parameter number the class responds to.
                        _TIMP017Bma360_Voice_LiftVOICE_LIFT.TIMP017Bma360_Voice_LiftVOICE_LIFT_VOICE_LIFT_ATTEN_12 = tIMP017Bma360_Voice_LiftVOICE_LIFT_VOICE_LIFT_ATTEN_12;
                    }
                }

                if (_SendNotification)
                {
                    OnPropertyChanged("TIMP017Bma360_Voice_LiftVOICE_LIFT_VOICE_LIFT_ATTEN_12");
                }
            }
        }

        //
        // Property for ID
        //
		public UInt32 ID        
        {
            // Returns the stored ID. Both config methods read it through this getter when they
            // build their prefix.
            get 
			{ 
                return _TIMP017Bma360_Voice_LiftVOICE_LIFT.
					ID; 
            }
            // ID is not in the command payload. It appears only as the second field of the default
            // config prefix and of the group config string, so changing it changes those strings
            // and leaves the payload untouched.
            set 
			{
                // The comparison uses the raw input. Assigning 4294967295 over a stored 4294967040
                // therefore still runs the clamp and stores the same number again.
                if (value != _TIMP017Bma360_Voice_LiftVOICE_LIFT.
					ID)
                {
					UInt32 iD = value;
                    
					// IDs above 4294967040 are clamped down to that ceiling rather than rejected,
					// so 4294967295 is stored as 4294967040.
					if(iD > 4294967040 )
					{
						iD = 4294967040 ;	
					}

					if(iD < 0 )
					{
						iD = 0 ;	
					}

                    if (IsValidID(iD))
                    {
                        // From here on, the default config prefix and the group string carry the
                        // new number. ID 42 gives "2,42," and "2,42".
                        _TIMP017Bma360_Voice_LiftVOICE_LIFT.ID = iD;
                    }
                }

                if (_SendNotification)
                {
                    // Raised under the short name "ID", without the long prefix that the channel
                    // properties use.
                    OnPropertyChanged("ID");
                }
            }
        }
        //
        // Property for RmrLabel
        //
        public string RmrLabel
        {
            // Returns the stored label. It is empty on a new instance and never null through this
            // class's own setters.
            get { return _TIMP017Bma360_Voice_LiftVOICE_LIFT.RmrLabel; }
            set
            {
                // String inequality here is ordinal and case-sensitive, so assigning "Main" over
                // "main" counts as a change and is stored.
                if (value != _TIMP017Bma360_Voice_LiftVOICE_LIFT.RmrLabel)
                {
                     // A 255-character label is accepted. A label of 256 characters is refused as
                     // a whole, not shortened.
                     string label = value;
                     // A null label or one longer than 255 characters is refused silently. The
                     // previous label stays, and the notification below still fires. An empty
                     // string is accepted. Unlike the numeric properties, nothing is clamped or
                     // truncated.
                     if (IsValidRmrLabel(label))
                     {
                          // The label is stored by reference. Equals compares it and SetValues
                          // copies it.
                          _TIMP017Bma360_Voice_LiftVOICE_LIFT.RmrLabel = label;
                     }
                }

                if (_SendNotification)
                {
                    OnPropertyChanged("RmrLabel");
                }
            }
        }
        //
        // Property for RmrType
        //
        public string RmrType
        {
            // Returns the stored type, which is empty after construction.
            get { return _TIMP017Bma360_Voice_LiftVOICE_LIFT.RmrType; }
            set
            {
                // Worked case: null over an empty type. null differs from "", so it reaches the
                // validator, fails there, and the type stays empty.
                if (value != _TIMP017Bma360_Voice_LiftVOICE_LIFT.RmrType)
                {
                     string type = value;
                     // The same rule as for the label: null or more than 255 characters leaves the
                     // previous type in place and still raises PropertyChanged, while an empty
                     // string is accepted.
                     if (IsValidRmrType(type))
                     {
                          // As with the label, the stored type is compared by Equals and copied by
                          // SetValues.
                          _TIMP017Bma360_Voice_LiftVOICE_LIFT.RmrType = type;
                     }
                }

                if (_SendNotification)
                {
                    OnPropertyChanged("RmrType");
                }
            }
        }
 #endregion
 
        #region Public Parameter Defines

		//
        // TIMP017Bma360_Voice_LiftVOICE_LIFT_VOICE_LIFT_ROUTE_TYPE defines
        //
        public static UInt32 TIMP017Bma360_Voice_LiftVOICE_LIFT_VOICE_LIFT_ROUTE_TYPE_ParameterNumber
        {
            get
            {
                // Parameter numbers run from 1 to 25: route type first, then switch and
                // attenuation per channel, so switch n is 2n and attenuation n is 2n + 1. These
                // same numbers are hard-coded in the config lines and in the GetEPAMacroString
                // cases, so renumbering one parameter means changing all three places.
                return 1;
            }
        }

        public static UInt32 TIMP017Bma360_Voice_LiftVOICE_LIFT_VOICE_LIFT_ROUTE_TYPE_MaxParameterSize
        {
            get
            {
                // MaxParameterSize is the width of this field in the command payload. It is 3 for
                // the route type and the switches and 10 for the attenuations. GetEPAPayloadLength
                // adds these up and SetEPACommandPayload reads with them, so changing one moves
                // every later field in the payload.
                return 3;
            }
        }

        public static UInt32 TIMP017Bma360_Voice_LiftVOICE_LIFT_VOICE_LIFT_ROUTE_TYPE_PropertyID
        {
            get
            {
                // Property IDs run alongside the parameter numbers: PropertyID = 4276 +
                // ParameterNumber. Route type (parameter 1) gives 4277, and attenuation 12
                // (parameter 25) gives 4301.
                return 4277;
            }
        }

		//
        // TIMP017Bma360_Voice_LiftVOICE_LIFT_VOICE_LIFT_ENABLE_1 defines
        //
        public static UInt32 TIMP017Bma360_Voice_LiftVOICE_LIFT_VOICE_LIFT_ENABLE_1_ParameterNumber
        {
            get
            {
                // Channel 1's switch: 2 × 1 = 2. This matches the (ushort)2 in its config line and
                // case 2 in GetEPAMacroString.
                return 2;
            }
        }

        public static UInt32 TIMP017Bma360_Voice_LiftVOICE_LIFT_VOICE_LIFT_ENABLE_1_MaxParameterSize
        {
            get
            {
                // By these widths, switch 1 occupies zero-based payload offsets 3 to 5, right
                // after the route type at 0 to 2.
                return 3;
            }
        }

        public static UInt32 TIMP017Bma360_Voice_LiftVOICE_LIFT_VOICE_LIFT_ENABLE_1_PropertyID
        {
            get
            {
                // 4276 + 2 = 4278.
                return 4278;
            }
        }

		//
        // TIMP017Bma360_Voice_LiftVOICE_LIFT_VOICE_LIFT_ATTEN_1 defines
        //
        public static UInt32 TIMP017Bma360_Voice_LiftVOICE_LIFT_VOICE_LIFT_ATTEN_1_ParameterNumber
        {
            get
            {
                // 2 × 1 + 1 = 3, the first attenuation.
                return 3;
            }
        }

        /// <summary>
        /// Attenuation 1 follows the route type and switch 1, so by these widths it occupies
        /// offsets 6 to 15.
        /// </summary>
        public static UInt32 TIMP017Bma360_Voice_LiftVOICE_LIFT_VOICE_LIFT_ATTEN_1_MaxParameterSize
        {
            get
            {
                // Attenuations take 10 characters in the payload against 3 for the switches. Seven
                // attenuation fields already fill 70 of the 159 characters.
                return 10;
            }
        }

        public static UInt32 TIMP017Bma360_Voice_LiftVOICE_LIFT_VOICE_LIFT_ATTEN_1_PropertyID
        {
            get
            {
                // 4276 + 3 = 4279.
                return 4279;
            }
        }

		//
        // TIMP017Bma360_Voice_LiftVOICE_LIFT_VOICE_LIFT_ENABLE_2 defines
        //
        public static UInt32 TIMP017Bma360_Voice_LiftVOICE_LIFT_VOICE_LIFT_ENABLE_2_ParameterNumber
        {
            get
            {
                // Channel 2's switch: 2 × 2 = 4.
                return 4;
            }
        }

        public static UInt32 TIMP017Bma360_Voice_LiftVOICE_LIFT_VOICE_LIFT_ENABLE_2_MaxParameterSize
        {
            get
            {
                // Switch 2 occupies offsets 16 to 18. Each channel pair spans 3 + 10 = 13
                // characters.
                return 3;
            }
        }

        public static UInt32 TIMP017Bma360_Voice_LiftVOICE_LIFT_VOICE_LIFT_ENABLE_2_PropertyID
        {
            get
            {
                // 4276 + 4 = 4280.
                return 4280;
            }
        }

		//
        // TIMP017Bma360_Voice_LiftVOICE_LIFT_VOICE_LIFT_ATTEN_2 defines
        //
        public static UInt32 TIMP017Bma360_Voice_LiftVOICE_LIFT_VOICE_LIFT_ATTEN_2_ParameterNumber
        {
            get
            {
                // 2 × 2 + 1 = 5.
                return 5;
            }
        }

        public static UInt32 TIMP017Bma360_Voice_LiftVOICE_LIFT_VOICE_LIFT_ATTEN_2_MaxParameterSize
        {
            get
            {
                // Attenuation 2 occupies offsets 19 to 28.
                return 10;
            }
        }

        public static UInt32 TIMP017Bma360_Voice_LiftVOICE_LIFT_VOICE_LIFT_ATTEN_2_PropertyID
        {
            get
            {
                // 4276 + 5 = 4281.
                return 4281;
            }
        }

		//
        // TIMP017Bma360_Voice_LiftVOICE_LIFT_VOICE_LIFT_ENABLE_3 defines
        //
        public static UInt32 TIMP017Bma360_Voice_LiftVOICE_LIFT_VOICE_LIFT_ENABLE_3_ParameterNumber
        {
            get
            {
                // 2 × 3 = 6.
                return 6;
            }
        }

        public static UInt32 TIMP017Bma360_Voice_LiftVOICE_LIFT_VOICE_LIFT_ENABLE_3_MaxParameterSize
        {
            get
            {
                // Switch 3 occupies offsets 29 to 31. In general, channel n's switch starts at
                // offset 3 + 13(n - 1).
                return 3;
            }
        }

        public static UInt32 TIMP017Bma360_Voice_LiftVOICE_LIFT_VOICE_LIFT_ENABLE_3_PropertyID
        {
            get
            {
                // 4276 + 6 = 4282.
                return 4282;
            }
        }

		//
        // TIMP017Bma360_Voice_LiftVOICE_LIFT_VOICE_LIFT_ATTEN_3 defines
        //
        public static UInt32 TIMP017Bma360_Voice_LiftVOICE_LIFT_VOICE_LIFT_ATTEN_3_ParameterNumber
        {
            get
            {
                // 2 × 3 + 1 = 7.
                return 7;
            }
        }

        public static UInt32 TIMP017Bma360_Voice_LiftVOICE_LIFT_VOICE_LIFT_ATTEN_3_MaxParameterSize
        {
            get
            {
                // Attenuation 3 occupies offsets 32 to 41. In general, attenuation n starts at
                // offset 6 + 13(n - 1).
                return 10;
            }
        }

        public static UInt32 TIMP017Bma360_Voice_LiftVOICE_LIFT_VOICE_LIFT_ATTEN_3_PropertyID
        {
            get
            {
                return 4283;
            }
        }

		//
        // TIMP017Bma360_Voice_LiftVOICE_LIFT_VOICE_LIFT_ENABLE_4 defines
        //
        public static UInt32 TIMP017Bma360_Voice_LiftVOICE_LIFT_VOICE_LIFT_ENABLE_4_ParameterNumber
        {
            get
            {
                // 2 × 4 = 8.
                return 8;
            }
        }

        public static UInt32 TIMP017Bma360_Voice_LiftVOICE_LIFT_VOICE_LIFT_ENABLE_4_MaxParameterSize
        {
            get
            {
                // Switch 4: offsets 42 to 44.
                return 3;
            }
        }

        public static UInt32 TIMP017Bma360_Voice_LiftVOICE_LIFT_VOICE_LIFT_ENABLE_4_PropertyID
        {
            get
            {
                return 4284;
            }
        }

		//
        // TIMP017Bma360_Voice_LiftVOICE_LIFT_VOICE_LIFT_ATTEN_4 defines
        //
        public static UInt32 TIMP017Bma360_Voice_LiftVOICE_LIFT_VOICE_LIFT_ATTEN_4_ParameterNumber
        {
            get
            {
                // 2 × 4 + 1 = 9.
                return 9;
            }
        }

        public static UInt32 TIMP017Bma360_Voice_LiftVOICE_LIFT_VOICE_LIFT_ATTEN_4_MaxParameterSize
        {
            get
            {
                // Attenuation 4: offsets 45 to 54.
                return 10;
            }
        }

        public static UInt32 TIMP017Bma360_Voice_LiftVOICE_LIFT_VOICE_LIFT_ATTEN_4_PropertyID
        {
            get
            {
                return 4285;
            }
        }

		//
        // TIMP017Bma360_Voice_LiftVOICE_LIFT_VOICE_LIFT_ENABLE_5 defines
        //
        public static UInt32 TIMP017Bma360_Voice_LiftVOICE_LIFT_VOICE_LIFT_ENABLE_5_ParameterNumber
        {
            get
            {
                // 2 × 5 = 10.
                return 10;
            }
        }

        public static UInt32 TIMP017Bma360_Voice_LiftVOICE_LIFT_VOICE_LIFT_ENABLE_5_MaxParameterSize
        {
            get
            {
                // Switch 5: offsets 55 to 57.
                return 3;
            }
        }

        public static UInt32 TIMP017Bma360_Voice_LiftVOICE_LIFT_VOICE_LIFT_ENABLE_5_PropertyID
        {
            get
            {
                // 4276 + 10 = 4286.
                return 4286;
            }
        }

		//
        // TIMP017Bma360_Voice_LiftVOICE_LIFT_VOICE_LIFT_ATTEN_5 defines
        //
        public static UInt32 TIMP017Bma360_Voice_LiftVOICE_LIFT_VOICE_LIFT_ATTEN_5_ParameterNumber
        {
            get
            {
                // 2 × 5 + 1 = 11.
                return 11;
            }
        }

        public static UInt32 TIMP017Bma360_Voice_LiftVOICE_LIFT_VOICE_LIFT_ATTEN_5_MaxParameterSize
        {
            get
            {
                // Attenuation 5: offsets 58 to 67.
                return 10;
            }
        }

        public static UInt32 TIMP017Bma360_Voice_LiftVOICE_LIFT_VOICE_LIFT_ATTEN_5_PropertyID
        {
            get
            {
                return 4287;
            }
        }

		//
        // TIMP017Bma360_Voice_LiftVOICE_LIFT_VOICE_LIFT_ENABLE_6 defines
        //
        public static UInt32 TIMP017Bma360_Voice_LiftVOICE_LIFT_VOICE_LIFT_ENABLE_6_ParameterNumber
        {
            get
            {
                // 2 × 6 = 12.
                return 12;
            }
        }

        public static UInt32 TIMP017Bma360_Voice_LiftVOICE_LIFT_VOICE_LIFT_ENABLE_6_MaxParameterSize
        {
            get
            {
                // Switch 6: offsets 68 to 70.
                return 3;
            }
        }

        public static UInt32 TIMP017Bma360_Voice_LiftVOICE_LIFT_VOICE_LIFT_ENABLE_6_PropertyID
        {
            get
            {
                return 4288;
            }
        }

		//
        // TIMP017Bma360_Voice_LiftVOICE_LIFT_VOICE_LIFT_ATTEN_6 defines
        //
        public static UInt32 TIMP017Bma360_Voice_LiftVOICE_LIFT_VOICE_LIFT_ATTEN_6_ParameterNumber
        {
            get
            {
                // 2 × 6 + 1 = 13.
                return 13;
            }
        }

        public static UInt32 TIMP017Bma360_Voice_LiftVOICE_LIFT_VOICE_LIFT_ATTEN_6_MaxParameterSize
        {
            get
            {
                // Attenuation 6: offsets 71 to 80.
                return 10;
            }
        }

        public static UInt32 TIMP017Bma360_Voice_LiftVOICE_LIFT_VOICE_LIFT_ATTEN_6_PropertyID
        {
            get
            {
                return 4289;
            }
        }

		//
        // TIMP017Bma360_Voice_LiftVOICE_LIFT_VOICE_LIFT_ENABLE_7 defines
        //
        public static UInt32 TIMP017Bma360_Voice_LiftVOICE_LIFT_VOICE_LIFT_ENABLE_7_ParameterNumber
        {
            get
            {
                // 2 × 7 = 14.
                return 14;
            }
        }

        public static UInt32 TIMP017Bma360_Voice_LiftVOICE_LIFT_VOICE_LIFT_ENABLE_7_MaxParameterSize
        {
            get
            {
                // Switch 7: offsets 81 to 83.
                return 3;
            }
        }

        public static UInt32 TIMP017Bma360_Voice_LiftVOICE_LIFT_VOICE_LIFT_ENABLE_7_PropertyID
        {
            get
            {
                return 4290;
            }
        }

		//
        // TIMP017Bma360_Voice_LiftVOICE_LIFT_VOICE_LIFT_ATTEN_7 defines
        //
        public static UInt32 TIMP017Bma360_Voice_LiftVOICE_LIFT_VOICE_LIFT_ATTEN_7_ParameterNumber
        {
            get
            {
                // 2 × 7 + 1 = 15.
                return 15;
            }
        }

        public static UInt32 TIMP017Bma360_Voice_LiftVOICE_LIFT_VOICE_LIFT_ATTEN_7_MaxParameterSize
        {
            get
            {
                // Attenuation 7: offsets 84 to 93.
                return 10;
            }
        }

        public static UInt32 TIMP017Bma360_Voice_LiftVOICE_LIFT_VOICE_LIFT_ATTEN_7_PropertyID
        {
            get
            {
                return 4291;
            }
        }

		//
        // TIMP017Bma360_Voice_LiftVOICE_LIFT_VOICE_LIFT_ENABLE_8 defines
        //
        public static UInt32 TIMP017Bma360_Voice_LiftVOICE_LIFT_VOICE_LIFT_ENABLE_8_ParameterNumber
        {
            get
            {
                // 2 × 8 = 16.
                return 16;
            }
        }

        public static UInt32 TIMP017Bma360_Voice_LiftVOICE_LIFT_VOICE_LIFT_ENABLE_8_MaxParameterSize
        {
            get
            {
                // Switch 8: offsets 94 to 96.
                return 3;
            }
        }

        public static UInt32 TIMP017Bma360_Voice_LiftVOICE_LIFT_VOICE_LIFT_ENABLE_8_PropertyID
        {
            get
            {
                // 4276 + 16 = 4292.
                return 4292;
            }
        }

		//
        // TIMP017Bma360_Voice_LiftVOICE_LIFT_VOICE_LIFT_ATTEN_8 defines
        //
        public static UInt32 TIMP017Bma360_Voice_LiftVOICE_LIFT_VOICE_LIFT_ATTEN_8_ParameterNumber
        {
            get
            {
                // 2 × 8 + 1 = 17.
                return 17;
            }
        }

        public static UInt32 TIMP017Bma360_Voice_LiftVOICE_LIFT_VOICE_LIFT_ATTEN_8_MaxParameterSize
        {
            get
            {
                // Attenuation 8: offsets 97 to 106.
                return 10;
            }
        }

        public static UInt32 TIMP017Bma360_Voice_LiftVOICE_LIFT_VOICE_LIFT_ATTEN_8_PropertyID
        {
            get
            {
                return 4293;
            }
        }

		//
        // TIMP017Bma360_Voice_LiftVOICE_LIFT_VOICE_LIFT_ENABLE_9 defines
        //
        public static UInt32 TIMP017Bma360_Voice_LiftVOICE_LIFT_VOICE_LIFT_ENABLE_9_ParameterNumber
        {
            get
            {
                // 2 × 9 = 18.
                return 18;
            }
        }

        public static UInt32 TIMP017Bma360_Voice_LiftVOICE_LIFT_VOICE_LIFT_ENABLE_9_MaxParameterSize
        {
            get
            {
                // Switch 9: offsets 107 to 109.
                return 3;
            }
        }

        public static UInt32 TIMP017Bma360_Voice_LiftVOICE_LIFT_VOICE_LIFT_ENABLE_9_PropertyID
        {
            get
            {
                return 4294;
            }
        }

		//
        // TIMP017Bma360_Voice_LiftVOICE_LIFT_VOICE_LIFT_ATTEN_9 defines
        //
        public static UInt32 TIMP017Bma360_Voice_LiftVOICE_LIFT_VOICE_LIFT_ATTEN_9_ParameterNumber
        {
            get
            {
                // 2 × 9 + 1 = 19.
                return 19;
            }
        }

        public static UInt32 TIMP017Bma360_Voice_LiftVOICE_LIFT_VOICE_LIFT_ATTEN_9_MaxParameterSize
        {
            get
            {
                // Attenuation 9: offsets 110 to 119.
                return 10;
            }
        }

        public static UInt32 TIMP017Bma360_Voice_LiftVOICE_LIFT_VOICE_LIFT_ATTEN_9_PropertyID
        {
            get
            {
                return 4295;
            }
        }

		//
        // TIMP017Bma360_Voice_LiftVOICE_LIFT_VOICE_LIFT_ENABLE_10 defines
        //
        public static UInt32 TIMP017Bma360_Voice_LiftVOICE_LIFT_VOICE_LIFT_ENABLE_10_ParameterNumber
        {
            get
            {
                // 2 × 10 = 20.
                return 20;
            }
        }

        public static UInt32 TIMP017Bma360_Voice_LiftVOICE_LIFT_VOICE_LIFT_ENABLE_10_MaxParameterSize
        {
            get
            {
                // Switch 10: offsets 120 to 122.
                return 3;
            }
        }

        public static UInt32 TIMP017Bma360_Voice_LiftVOICE_LIFT_VOICE_LIFT_ENABLE_10_PropertyID
        {
            get
            {
                return 4296;
            }
        }

		//
        // TIMP017Bma360_Voice_LiftVOICE_LIFT_VOICE_LIFT_ATTEN_10 defines
        //
        public static UInt32 TIMP017Bma360_Voice_LiftVOICE_LIFT_VOICE_LIFT_ATTEN_10_ParameterNumber
        {
            get
            {
                // 2 × 10 + 1 = 21.
                return 21;
            }
        }

        public static UInt32 TIMP017Bma360_Voice_LiftVOICE_LIFT_VOICE_LIFT_ATTEN_10_MaxParameterSize
        {
            get
            {
                // Attenuation 10: offsets 123 to 132.
                return 10;
            }
        }

        public static UInt32 TIMP017Bma360_Voice_LiftVOICE_LIFT_VOICE_LIFT_ATTEN_10_PropertyID
        {
            get
            {
                return 4297;
            }
        }

		//
        // TIMP017Bma360_Voice_LiftVOICE_LIFT_VOICE_LIFT_ENABLE_11 defines
        //
        public static UInt32 TIMP017Bma360_Voice_LiftVOICE_LIFT_VOICE_LIFT_ENABLE_11_ParameterNumber
        {
            get
            {
                // 2 × 11 = 22.
                return 22;
            }
        }

        public static UInt32 TIMP017Bma360_Voice_LiftVOICE_LIFT_VOICE_LIFT_ENABLE_11_MaxParameterSize
        {
            get
            {
                // Switch 11: offsets 133 to 135.
                return 3;
            }
        }

        public static UInt32 TIMP017Bma360_Voice_LiftVOICE_LIFT_VOICE_LIFT_ENABLE_11_PropertyID
        {
            get
            {
                return 4298;
            }
        }

		//
        // TIMP017Bma360_Voice_LiftVOICE_LIFT_VOICE_LIFT_ATTEN_11 defines
        //
        public static UInt32 TIMP017Bma360_Voice_LiftVOICE_LIFT_VOICE_LIFT_ATTEN_11_ParameterNumber
        {
            get
            {
                // 2 × 11 + 1 = 23.
                return 23;
            }
        }

        public static UInt32 TIMP017Bma360_Voice_LiftVOICE_LIFT_VOICE_LIFT_ATTEN_11_MaxParameterSize
        {
            get
            {
                // Attenuation 11: offsets 136 to 145.
                return 10;
            }
        }

        public static UInt32 TIMP017Bma360_Voice_LiftVOICE_LIFT_VOICE_LIFT_ATTEN_11_PropertyID
        {
            get
            {
                return 4299;
            }
        }

		//
        // TIMP017Bma360_Voice_LiftVOICE_LIFT_VOICE_LIFT_ENABLE_12 defines
        //
        public static UInt32 TIMP017Bma360_Voice_LiftVOICE_LIFT_VOICE_LIFT_ENABLE_12_ParameterNumber
        {
            get
            {
                // 2 × 12 = 24.
                return 24;
            }
        }

        public static UInt32 TIMP017Bma360_Voice_LiftVOICE_LIFT_VOICE_LIFT_ENABLE_12_MaxParameterSize
        {
            get
            {
                // Switch 12: offsets 146 to 148.
                return 3;
            }
        }

        public static UInt32 TIMP017Bma360_Voice_LiftVOICE_LIFT_VOICE_LIFT_ENABLE_12_PropertyID
        {
            get
            {
                // 4276 + 24 = 4300.
                return 4300;
            }
        }

		//
        // TIMP017Bma360_Voice_LiftVOICE_LIFT_VOICE_LIFT_ATTEN_12 defines
        //
        public static UInt32 TIMP017Bma360_Voice_LiftVOICE_LIFT_VOICE_LIFT_ATTEN_12_ParameterNumber
        {
            get
            {
                // 2 × 12 + 1 = 25, the highest parameter number.
                return 25;
            }
        }

        public static UInt32 TIMP017Bma360_Voice_LiftVOICE_LIFT_VOICE_LIFT_ATTEN_12_MaxParameterSize
        {
            get
            {
                // Attenuation 12 occupies offsets 149 to 158. The last character is therefore
                // offset 158, and the total is 159.
                return 10;
            }
        }

        public static UInt32 TIMP017Bma360_Voice_LiftVOICE_LIFT_VOICE_LIFT_ATTEN_12_PropertyID
        {
            get
            {
                // 4276 + 25 = 4301, the end of the run that began at 4277.
                return 4301;
            }
        }

        //
        // ID defines
        //
        public static UInt32 ID_ParameterNumber
        {
            get
            {
                // ID has parameter number 0. It therefore has no config line, no macro case and no
                // payload field of its own, and reaches output only through the default config
                // prefix and the group config string.
                return 0;
            }
        }

        public static UInt32 ID_MaxParameterSize
        {
            get
            {
                // A size of 0 keeps GetEPAPayloadLength equal to the width GetEPACommandPayload
                // actually writes, since no ID field is written.
                return 0;
            }
        }

        public static UInt32 ID_PropertyID
        {
            get
            {
                // This number lies outside the 4277 to 4301 run, and nothing in this class derives
                // it from the parameter number, which is 0 here.
                return 5480;
            }
        }
        //
        // RmrLabel defines
        //
        public static UInt32 RmrLabel_ParameterNumber
        {
            get
            {
                // The label string is not a parameter. Number and size 0 keep it out of the macro
                // switch, the config lines and the payload length.
                return 0;
            }
        }

        public static UInt32 RmrLabel_MaxParameterSize
        {
            get
            {
                // A size of 0 means the label has no payload field.
                return 0;
            }
        }

        public static UInt32 RmrLabel_PropertyID
        {
            get
            {
                return 65538;
            }
        }
        //
        // RmrType defines
        //
        public static UInt32 RmrType_ParameterNumber
        {
            get
            {
                // Like the label, the type string has number and size 0 and is never part of
                // config lines, macros or payload.
                return 0;
            }
        }

        public static UInt32 RmrType_MaxParameterSize
        {
            get
            {
                // The type's size is 0, like the label's. GetEPAPayloadLength adds ID's size of 0
                // but adds neither string size at all.
                return 0;
            }
        }

        public static UInt32 RmrType_PropertyID
        {
            get
            {
                return 65539;
            }
        }
        #endregion

        #region Public Methods
        //
        // Function to set all memebers to default values
        //
        public virtual void SetDefaultValues()
        {
            // When called from the constructor, every default here equals what the zeroed fields
            // and the empty strings already hold, so nothing is stored. The attenuations stay a
            // plain 0 and print as "0". When called later on a changed instance, it resets every
            // value through the setters and raises one PropertyChanged per property unless
            // notifications are off. A changed attenuation is then stored as 0.0 and prints as
            // "0.0".
            TIMP017Bma360_Voice_LiftVOICE_LIFT_VOICE_LIFT_ROUTE_TYPE = 0;
            // Each switch is reset before its channel's attenuation, in parameter order, so events
            // arrive in the same order as the parameter numbers.
            TIMP017Bma360_Voice_LiftVOICE_LIFT_VOICE_LIFT_ENABLE_1 = 0;
            TIMP017Bma360_Voice_LiftVOICE_LIFT_VOICE_LIFT_ATTEN_1 = 0.0m;
            TIMP017Bma360_Voice_LiftVOICE_LIFT_VOICE_LIFT_ENABLE_2 = 0;
            TIMP017Bma360_Voice_LiftVOICE_LIFT_VOICE_LIFT_ATTEN_2 = 0.0m;
            TIMP017Bma360_Voice_LiftVOICE_LIFT_VOICE_LIFT_ENABLE_3 = 0;
            TIMP017Bma360_Voice_LiftVOICE_LIFT_VOICE_LIFT_ATTEN_3 = 0.0m;
            TIMP017Bma360_Voice_LiftVOICE_LIFT_VOICE_LIFT_ENABLE_4 = 0;
            TIMP017Bma360_Voice_LiftVOICE_LIFT_VOICE_LIFT_ATTEN_4 = 0.0m;
            TIMP017Bma360_Voice_LiftVOICE_LIFT_VOICE_LIFT_ENABLE_5 = 0;
            TIMP017Bma360_Voice_LiftVOICE_LIFT_VOICE_LIFT_ATTEN_5 = 0.0m;
            TIMP017Bma360_Voice_LiftVOICE_LIFT_VOICE_LIFT_ENABLE_6 = 0;
            TIMP017Bma360_Voice_LiftVOICE_LIFT_VOICE_LIFT_ATTEN_6 = 0.0m;
            TIMP017Bma360_Voice_LiftVOICE_LIFT_VOICE_LIFT_ENABLE_7 = 0;
            TIMP017Bma360_Voice_LiftVOICE_LIFT_VOICE_LIFT_ATTEN_7 = 0.0m;
            TIMP017Bma360_Voice_LiftVOICE_LIFT_VOICE_LIFT_ENABLE_8 = 0;
            TIMP017Bma360_Voice_LiftVOICE_LIFT_VOICE_LIFT_ATTEN_8 = 0.0m;
            TIMP017Bma360_Voice_LiftVOICE_LIFT_VOICE_LIFT_ENABLE_9 = 0;
            TIMP017Bma360_Voice_LiftVOICE_LIFT_VOICE_LIFT_ATTEN_9 = 0.0m;
            TIMP017Bma360_Voice_LiftVOICE_LIFT_VOICE_LIFT_ENABLE_10 = 0;
            TIMP017Bma360_Voice_LiftVOICE_LIFT_VOICE_LIFT_ATTEN_10 = 0.0m;
            TIMP017Bma360_Voice_LiftVOICE_LIFT_VOICE_LIFT_ENABLE_11 = 0;
            TIMP017Bma360_Voice_LiftVOICE_LIFT_VOICE_LIFT_ATTEN_11 = 0.0m;
            TIMP017Bma360_Voice_LiftVOICE_LIFT_VOICE_LIFT_ENABLE_12 = 0;
            TIMP017Bma360_Voice_LiftVOICE_LIFT_VOICE_LIFT_ATTEN_12 = 0.0m;
            // Resetting ID to 0 turns the default config prefix into "2,0," and the group string
            // into "2,0".
            ID = 0;
            // Empty strings pass both string validators, so the string resets always take effect.
            RmrLabel = "";
            // During construction, any property that an override does not assign keeps the zeroed
            // field or the empty string set just before the call.
            RmrType = "";

        }
        //
        // Copy the member values to this instance. 
        //
        public void SetValues(CTIMP017Bma360_Voice_LiftVOICE_LIFT timp017bma360_voice_liftvoice_lift)
        {
            
			// Copies through the public setters in parameter order. The source's values are
			// clamped and validated again, and each raises PropertyChanged unless notifications
			// are off. A null argument throws on this first read, before any field has changed.
			// The strings are assigned by reference, which is harmless because .NET strings are
			// immutable.
			TIMP017Bma360_Voice_LiftVOICE_LIFT_VOICE_LIFT_ROUTE_TYPE = timp017bma360_voice_liftvoice_lift.
				TIMP017Bma360_Voice_LiftVOICE_LIFT_VOICE_LIFT_ROUTE_TYPE;
            
           
			// Switch 1 is copied before attenuation 1, so a handler on the switch event still sees
			// this instance's old attenuation.
			TIMP017Bma360_Voice_LiftVOICE_LIFT_VOICE_LIFT_ENABLE_1 = timp017bma360_voice_liftvoice_lift.
				TIMP017Bma360_Voice_LiftVOICE_LIFT_VOICE_LIFT_ENABLE_1;
            
           
			// The source attenuation keeps its scale, so a copied 2.50 prints "2.50" here too. The
			// exception is when this instance already holds an equal value such as 2.5, which the
			// equality test leaves in place.
			TIMP017Bma360_Voice_LiftVOICE_LIFT_VOICE_LIFT_ATTEN_1 = timp017bma360_voice_liftvoice_lift.
				TIMP017Bma360_Voice_LiftVOICE_LIFT_VOICE_LIFT_ATTEN_1;
            
           
			TIMP017Bma360_Voice_LiftVOICE_LIFT_VOICE_LIFT_ENABLE_2 = timp017bma360_voice_liftvoice_lift.
				TIMP017Bma360_Voice_LiftVOICE_LIFT_VOICE_LIFT_ENABLE_2;
            
           
			TIMP017Bma360_Voice_LiftVOICE_LIFT_VOICE_LIFT_ATTEN_2 = timp017bma360_voice_liftvoice_lift.
				TIMP017Bma360_Voice_LiftVOICE_LIFT_VOICE_LIFT_ATTEN_2;
            
           
			TIMP017Bma360_Voice_LiftVOICE_LIFT_VOICE_LIFT_ENABLE_3 = timp017bma360_voice_liftvoice_lift.
				TIMP017Bma360_Voice_LiftVOICE_LIFT_VOICE_LIFT_ENABLE_3;
            
           
			TIMP017Bma360_Voice_LiftVOICE_LIFT_VOICE_LIFT_ATTEN_3 = timp017bma360_voice_liftvoice_lift.
				TIMP017Bma360_Voice_LiftVOICE_LIFT_VOICE_LIFT_ATTEN_3;
            
           
			TIMP017Bma360_Voice_LiftVOICE_LIFT_VOICE_LIFT_ENABLE_4 = timp017bma360_voice_liftvoice_lift.
				TIMP017Bma360_Voice_LiftVOICE_LIFT_VOICE_LIFT_ENABLE_4;
            
           
			TIMP017Bma360_Voice_LiftVOICE_LIFT_VOICE_LIFT_ATTEN_4 = timp017bma360_voice_liftvoice_lift.
				TIMP017Bma360_Voice_LiftVOICE_LIFT_VOICE_LIFT_ATTEN_4;
            
           
			TIMP017Bma360_Voice_LiftVOICE_LIFT_VOICE_LIFT_ENABLE_5 = timp017bma360_voice_liftvoice_lift.
				TIMP017Bma360_Voice_LiftVOICE_LIFT_VOICE_LIFT_ENABLE_5;
            
           
			TIMP017Bma360_Voice_LiftVOICE_LIFT_VOICE_LIFT_ATTEN_5 = timp017bma360_voice_liftvoice_lift.
				TIMP017Bma360_Voice_LiftVOICE_LIFT_VOICE_LIFT_ATTEN_5;
            
           
			TIMP017Bma360_Voice_LiftVOICE_LIFT_VOICE_LIFT_ENABLE_6 = timp017bma360_voice_liftvoice_lift.
				TIMP017Bma360_Voice_LiftVOICE_LIFT_VOICE_LIFT_ENABLE_6;
            
           
			TIMP017Bma360_Voice_LiftVOICE_LIFT_VOICE_LIFT_ATTEN_6 = timp017bma360_voice_liftvoice_lift.
				TIMP017Bma360_Voice_LiftVOICE_LIFT_VOICE_LIFT_ATTEN_6;
            
           
			// Copying from an instance with identical values still raises one event per property,
			// because the setters announce equal assignments too.
			TIMP017Bma360_Voice_LiftVOICE_LIFT_VOICE_LIFT_ENABLE_7 = timp017bma360_voice_liftvoice_lift.
				TIMP017Bma360_Voice_LiftVOICE_LIFT_VOICE_LIFT_ENABLE_7;
            
           
			TIMP017Bma360_Voice_LiftVOICE_LIFT_VOICE_LIFT_ATTEN_7 = timp017bma360_voice_liftvoice_lift.
				TIMP017Bma360_Voice_LiftVOICE_LIFT_VOICE_LIFT_ATTEN_7;
            
           
			TIMP017Bma360_Voice_LiftVOICE_LIFT_VOICE_LIFT_ENABLE_8 = timp017bma360_voice_liftvoice_lift.
				TIMP017Bma360_Voice_LiftVOICE_LIFT_VOICE_LIFT_ENABLE_8;
            
           
			TIMP017Bma360_Voice_LiftVOICE_LIFT_VOICE_LIFT_ATTEN_8 = timp017bma360_voice_liftvoice_lift.
				TIMP017Bma360_Voice_LiftVOICE_LIFT_VOICE_LIFT_ATTEN_8;
            
           
			TIMP017Bma360_Voice_LiftVOICE_LIFT_VOICE_LIFT_ENABLE_9 = timp017bma360_voice_liftvoice_lift.
				TIMP017Bma360_Voice_LiftVOICE_LIFT_VOICE_LIFT_ENABLE_9;
            
           
			TIMP017Bma360_Voice_LiftVOICE_LIFT_VOICE_LIFT_ATTEN_9 = timp017bma360_voice_liftvoice_lift.
				TIMP017Bma360_Voice_LiftVOICE_LIFT_VOICE_LIFT_ATTEN_9;
            
           
			TIMP017Bma360_Voice_LiftVOICE_LIFT_VOICE_LIFT_ENABLE_10 = timp017bma360_voice_liftvoice_lift.
				TIMP017Bma360_Voice_LiftVOICE_LIFT_VOICE_LIFT_ENABLE_10;
            
           
			TIMP017Bma360_Voice_LiftVOICE_LIFT_VOICE_LIFT_ATTEN_10 = timp017bma360_voice_liftvoice_lift.
				TIMP017Bma360_Voice_LiftVOICE_LIFT_VOICE_LIFT_ATTEN_10;
            
           
			TIMP017Bma360_Voice_LiftVOICE_LIFT_VOICE_LIFT_ENABLE_11 = timp017bma360_voice_liftvoice_lift.
				TIMP017Bma360_Voice_LiftVOICE_LIFT_VOICE_LIFT_ENABLE_11;
            
           
			TIMP017Bma360_Voice_LiftVOICE_LIFT_VOICE_LIFT_ATTEN_11 = timp017bma360_voice_liftvoice_lift.
				TIMP017Bma360_Voice_LiftVOICE_LIFT_VOICE_LIFT_ATTEN_11;
            
           
			TIMP017Bma360_Voice_LiftVOICE_LIFT_VOICE_LIFT_ENABLE_12 = timp017bma360_voice_liftvoice_lift.
				TIMP017Bma360_Voice_LiftVOICE_LIFT_VOICE_LIFT_ENABLE_12;
            
           
			// After this last channel, both instances produce their config, macro and payload
			// output from equal channel values.
			TIMP017Bma360_Voice_LiftVOICE_LIFT_VOICE_LIFT_ATTEN_12 = timp017bma360_voice_liftvoice_lift.
				TIMP017Bma360_Voice_LiftVOICE_LIFT_VOICE_LIFT_ATTEN_12;
            
           
            // ID is copied after every channel. Handlers on the channel events therefore still see
            // the old ID, and a config built inside them uses the old prefix.
            ID = timp017bma360_voice_liftvoice_lift.
				ID;
            // A source label that is already stored always passes validation again, since it got
            // there through the same check, so copying a label never fails.
            RmrLabel = timp017bma360_voice_liftvoice_lift.RmrLabel;
            RmrType = timp017bma360_voice_liftvoice_lift.RmrType;
                       
        }
        //
        // Function comparing two instances of the structures. If they have the same values 
        // the function returns true otherwise it returns false.
        //
        public override bool Equals(object other)
        {

            // Compares all 28 stored fields directly, including ID and both strings. The
            // unknown-node lists and the notification flag take no part. A null or unrelated
            // argument gives false, while an instance of a derived class passes the type test.
            // Decimal comparison ignores scale, so attenuations stored as 2.5 and 2.50 are equal.
            // String comparison is ordinal and case-sensitive.
            return (other is CTIMP017Bma360_Voice_LiftVOICE_LIFT &&
                    _TIMP017Bma360_Voice_LiftVOICE_LIFT.TIMP017Bma360_Voice_LiftVOICE_LIFT_VOICE_LIFT_ROUTE_TYPE == ((CTIMP017Bma360_Voice_LiftVOICE_LIFT)other)._TIMP017Bma360_Voice_LiftVOICE_LIFT.TIMP017Bma360_Voice_LiftVOICE_LIFT_VOICE_LIFT_ROUTE_TYPE &&  
                    _TIMP017Bma360_Voice_LiftVOICE_LIFT.TIMP017Bma360_Voice_LiftVOICE_LIFT_VOICE_LIFT_ENABLE_1 == ((CTIMP017Bma360_Voice_LiftVOICE_LIFT)other)._TIMP017Bma360_Voice_LiftVOICE_LIFT.TIMP017Bma360_Voice_LiftVOICE_LIFT_VOICE_LIFT_ENABLE_1 &&  
                    _TIMP017Bma360_Voice_LiftVOICE_LIFT.TIMP017Bma360_Voice_LiftVOICE_LIFT_VOICE_LIFT_ATTEN_1 == ((CTIMP017Bma360_Voice_LiftVOICE_LIFT)other)._TIMP017Bma360_Voice_LiftVOICE_LIFT.TIMP017Bma360_Voice_LiftVOICE_LIFT_VOICE_LIFT_ATTEN_1 &&  
                    _TIMP017Bma360_Voice_LiftVOICE_LIFT.TIMP017Bma360_Voice_LiftVOICE_LIFT_VOICE_LIFT_ENABLE_2 == ((CTIMP017Bma360_Voice_LiftVOICE_LIFT)other)._TIMP017Bma360_Voice_LiftVOICE_LIFT.TIMP017Bma360_Voice_LiftVOICE_LIFT_VOICE_LIFT_ENABLE_2 &&  
                    _TIMP017Bma360_Voice_LiftVOICE_LIFT.TIMP017Bma360_Voice_LiftVOICE_LIFT_VOICE_LIFT_ATTEN_2 == ((CTIMP017Bma360_Voice_LiftVOICE_LIFT)other)._TIMP017Bma360_Voice_LiftVOICE_LIFT.TIMP017Bma360_Voice_LiftVOICE_LIFT_VOICE_LIFT_ATTEN_2 &&  
                    _TIMP017Bma360_Voice_LiftVOICE_LIFT.TIMP017Bma360_Voice_LiftVOICE_LIFT_VOICE_LIFT_ENABLE_3 == ((CTIMP017Bma360_Voice_LiftVOICE_LIFT)other)._TIMP017Bma360_Voice_LiftVOICE_LIFT.TIMP017Bma360_Voice_LiftVOICE_LIFT_VOICE_LIFT_ENABLE_3 &&  
                    _TIMP017Bma360_Voice_LiftVOICE_LIFT.TIMP017Bma360_Voice_LiftVOICE_LIFT_VOICE_LIFT_ATTEN_3 == ((CTIMP017Bma360_Voice_LiftVOICE_LIFT)other)._TIMP017Bma360_Voice_LiftVOICE_LIFT.TIMP017Bma360_Voice_LiftVOICE_LIFT_VOICE_LIFT_ATTEN_3 &&  
                    _TIMP017Bma360_Voice_LiftVOICE_LIFT.TIMP017Bma360_Voice_LiftVOICE_LIFT_VOICE_LIFT_ENABLE_4 == ((CTIMP017Bma360_Voice_LiftVOICE_LIFT)other)._TIMP017Bma360_Voice_LiftVOICE_LIFT.TIMP017Bma360_Voice_LiftVOICE_LIFT_VOICE_LIFT_ENABLE_4 &&  
                    _TIMP017Bma360_Voice_LiftVOICE_LIFT.TIMP017Bma360_Voice_LiftVOICE_LIFT_VOICE_LIFT_ATTEN_4 == ((CTIMP017Bma360_Voice_LiftVOICE_LIFT)other)._TIMP017Bma360_Voice_LiftVOICE_LIFT.TIMP017Bma360_Voice_LiftVOICE_LIFT_VOICE_LIFT_ATTEN_4 &&  
                    _TIMP017Bma360_Voice_LiftVOICE_LIFT.TIMP017Bma360_Voice_LiftVOICE_LIFT_VOICE_LIFT_ENABLE_5 == ((CTIMP017Bma360_Voice_LiftVOICE_LIFT)other)._TIMP017Bma360_Voice_LiftVOICE_LIFT.TIMP017Bma360_Voice_LiftVOICE_LIFT_VOICE_LIFT_ENABLE_5 &&  
                    _TIMP017Bma360_Voice_LiftVOICE_LIFT.TIMP017Bma360_Voice_LiftVOICE_LIFT_VOICE_LIFT_ATTEN_5 == ((CTIMP017Bma360_Voice_LiftVOICE_LIFT)other)._TIMP017Bma360_Voice_LiftVOICE_LIFT.TIMP017Bma360_Voice_LiftVOICE_LIFT_VOICE_LIFT_ATTEN_5 &&  
                    _TIMP017Bma360_Voice_LiftVOICE_LIFT.TIMP017Bma360_Voice_LiftVOICE_LIFT_VOICE_LIFT_ENABLE_6 == ((CTIMP017Bma360_Voice_LiftVOICE_LIFT)other)._TIMP017Bma360_Voice_LiftVOICE_LIFT.TIMP017Bma360_Voice_LiftVOICE_LIFT_VOICE_LIFT_ENABLE_6 &&  
                    _TIMP017Bma360_Voice_LiftVOICE_LIFT.TIMP017Bma360_Voice_LiftVOICE_LIFT_VOICE_LIFT_ATTEN_6 == ((CTIMP017Bma360_Voice_LiftVOICE_LIFT)other)._TIMP017Bma360_Voice_LiftVOICE_LIFT.TIMP017Bma360_Voice_LiftVOICE_LIFT_VOICE_LIFT_ATTEN_6 &&  
                    _TIMP017Bma360_Voice_LiftVOICE_LIFT.TIMP017Bma360_Voice_LiftVOICE_LIFT_VOICE_LIFT_ENABLE_7 == ((CTIMP017Bma360_Voice_LiftVOICE_LIFT)other)._TIMP017Bma360_Voice_LiftVOICE_LIFT.TIMP017Bma360_Voice_LiftVOICE_LIFT_VOICE_LIFT_ENABLE_7 &&  
                    _TIMP017Bma360_Voice_LiftVOICE_LIFT.TIMP017Bma360_Voice_LiftVOICE_LIFT_VOICE_LIFT_ATTEN_7 == ((CTIMP017Bma360_Voice_LiftVOICE_LIFT)other)._TIMP017Bma360_Voice_LiftVOICE_LIFT.TIMP017Bma360_Voice_LiftVOICE_LIFT_VOICE_LIFT_ATTEN_7 &&  
                    _TIMP017Bma360_Voice_LiftVOICE_LIFT.TIMP017Bma360_Voice_LiftVOICE_LIFT_VOICE_LIFT_ENABLE_8 == ((CTIMP017Bma360_Voice_LiftVOICE_LIFT)other)._TIMP017Bma360_Voice_LiftVOICE_LIFT.TIMP017Bma360_Voice_LiftVOICE_LIFT_VOICE_LIFT_ENABLE_8 &&  
                    _TIMP017Bma360_Voice_LiftVOICE_LIFT.TIMP017Bma360_Voice_LiftVOICE_LIFT_VOICE_LIFT_ATTEN_8 == ((CTIMP017Bma360_Voice_LiftVOICE_LIFT)other)._TIMP017Bma360_Voice_LiftVOICE_LIFT.TIMP017Bma360_Voice_LiftVOICE_LIFT_VOICE_LIFT_ATTEN_8 &&  
                    _TIMP017Bma360_Voice_LiftVOICE_LIFT.TIMP017Bma360_Voice_LiftVOICE_LIFT_VOICE_LIFT_ENABLE_9 == ((CTIMP017Bma360_Voice_LiftVOICE_LIFT)other)._TIMP017Bma360_Voice_LiftVOICE_LIFT.TIMP017Bma360_Voice_LiftVOICE_LIFT_VOICE_LIFT_ENABLE_9 &&  
                    _TIMP017Bma360_Voice_LiftVOICE_LIFT.TIMP017Bma360_Voice_LiftVOICE_LIFT_VOICE_LIFT_ATTEN_9 == ((CTIMP017Bma360_Voice_LiftVOICE_LIFT)other)._TIMP017Bma360_Voice_LiftVOICE_LIFT.TIMP017Bma360_Voice_LiftVOICE_LIFT_VOICE_LIFT_ATTEN_9 &&  
                    _TIMP017Bma360_Voice_LiftVOICE_LIFT.TIMP017Bma360_Voice_LiftVOICE_LIFT_VOICE_LIFT_ENABLE_10 == ((CTIMP017Bma360_Voice_LiftVOICE_LIFT)other)._TIMP017Bma360_Voice_LiftVOICE_LIFT.TIMP017Bma360_Voice_LiftVOICE_LIFT_VOICE_LIFT_ENABLE_10 &&  
                    _TIMP017Bma360_Voice_LiftVOICE_LIFT.TIMP017Bma360_Voice_LiftVOICE_LIFT_VOICE_LIFT_ATTEN_10 == ((CTIMP017Bma360_Voice_LiftVOICE_LIFT)other)._TIMP017Bma360_Voice_LiftVOICE_LIFT.TIMP017Bma360_Voice_LiftVOICE_LIFT_VOICE_LIFT_ATTEN_10 &&  
                    _TIMP017Bma360_Voice_LiftVOICE_LIFT.TIMP017Bma360_Voice_LiftVOICE_LIFT_VOICE_LIFT_ENABLE_11 == ((CTIMP017Bma360_Voice_LiftVOICE_LIFT)other)._TIMP017Bma360_Voice_LiftVOICE_LIFT.TIMP017Bma360_Voice_LiftVOICE_LIFT_VOICE_LIFT_ENABLE_11 &&  
                    _TIMP017Bma360_Voice_LiftVOICE_LIFT.TIMP017Bma360_Voice_LiftVOICE_LIFT_VOICE_LIFT_ATTEN_11 == ((CTIMP017Bma360_Voice_LiftVOICE_LIFT)other)._TIMP017Bma360_Voice_LiftVOICE_LIFT.TIMP017Bma360_Voice_LiftVOICE_LIFT_VOICE_LIFT_ATTEN_11 &&  
                    _TIMP017Bma360_Voice_LiftVOICE_LIFT.TIMP017Bma360_Voice_LiftVOICE_LIFT_VOICE_LIFT_ENABLE_12 == ((CTIMP017Bma360_Voice_LiftVOICE_LIFT)other)._TIMP017Bma360_Voice_LiftVOICE_LIFT.TIMP017Bma360_Voice_LiftVOICE_LIFT_VOICE_LIFT_ENABLE_12 &&  
                    _TIMP017Bma360_Voice_LiftVOICE_LIFT.TIMP017Bma360_Voice_LiftVOICE_LIFT_VOICE_LIFT_ATTEN_12 == ((CTIMP017Bma360_Voice_LiftVOICE_LIFT)other)._TIMP017Bma360_Voice_LiftVOICE_LIFT.TIMP017Bma360_Voice_LiftVOICE_LIFT_VOICE_LIFT_ATTEN_12 &&  
           _TIMP017Bma360_Voice_LiftVOICE_LIFT.ID == ((CTIMP017Bma360_Voice_LiftVOICE_LIFT)other)._TIMP017Bma360_Voice_LiftVOICE_LIFT.ID && 
           _TIMP017Bma360_Voice_LiftVOICE_LIFT.RmrLabel == ((CTIMP017Bma360_Voice_LiftVOICE_LIFT)other)._TIMP017Bma360_Voice_LiftVOICE_LIFT.RmrLabel && 
           _TIMP017Bma360_Voice_LiftVOICE_LIFT.RmrType == ((CTIMP017Bma360_Voice_LiftVOICE_LIFT)other)._TIMP017Bma360_Voice_LiftVOICE_LIFT.RmrType 
                    );

        }
        //  
        // Calculate a hash code. 
        //
        public override int GetHashCode()
        {

            return base.GetHashCode();
        }
        //
        // Function to validate the properties.
        // The function returns true if any value is valid otherwise it returns false.
        //
        public virtual bool IsValid()
        {
            // The checks are joined with ||, so evaluation stops at the first one that returns
            // true. The result is true when any single stored value passes its own check, and
            // false only if all 28 fail.
            return ( IsValidTIMP017Bma360_Voice_LiftVOICE_LIFT_VOICE_LIFT_ROUTE_TYPE(_TIMP017Bma360_Voice_LiftVOICE_LIFT.TIMP017Bma360_Voice_LiftVOICE_LIFT_VOICE_LIFT_ROUTE_TYPE) ||
                     IsValidTIMP017Bma360_Voice_LiftVOICE_LIFT_VOICE_LIFT_ENABLE_1(_TIMP017Bma360_Voice_LiftVOICE_LIFT.TIMP017Bma360_Voice_LiftVOICE_LIFT_VOICE_LIFT_ENABLE_1) ||
                     IsValidTIMP017Bma360_Voice_LiftVOICE_LIFT_VOICE_LIFT_ATTEN_1(_TIMP017Bma360_Voice_LiftVOICE_LIFT.TIMP017Bma360_Voice_LiftVOICE_LIFT_VOICE_LIFT_ATTEN_1) ||
                     IsValidTIMP017Bma360_Voice_LiftVOICE_LIFT_VOICE_LIFT_ENABLE_2(_TIMP017Bma360_Voice_LiftVOICE_LIFT.TIMP017Bma360_Voice_LiftVOICE_LIFT_VOICE_LIFT_ENABLE_2) ||
                     IsValidTIMP017Bma360_Voice_LiftVOICE_LIFT_VOICE_LIFT_ATTEN_2(_TIMP017Bma360_Voice_LiftVOICE_LIFT.TIMP017Bma360_Voice_LiftVOICE_LIFT_VOICE_LIFT_ATTEN_2) ||
                     IsValidTIMP017Bma360_Voice_LiftVOICE_LIFT_VOICE_LIFT_ENABLE_3(_TIMP017Bma360_Voice_LiftVOICE_LIFT.TIMP017Bma360_Voice_LiftVOICE_LIFT_VOICE_LIFT_ENABLE_3) ||
                     IsValidTIMP017Bma360_Voice_LiftVOICE_LIFT_VOICE_LIFT_ATTEN_3(_TIMP017Bma360_Voice_LiftVOICE_LIFT.TIMP017Bma360_Voice_LiftVOICE_LIFT_VOICE_LIFT_ATTEN_3) ||
                     IsValidTIMP017Bma360_Voice_LiftVOICE_LIFT_VOICE_LIFT_ENABLE_4(_TIMP017Bma360_Voice_LiftVOICE_LIFT.TIMP017Bma360_Voice_LiftVOICE_LIFT_VOICE_LIFT_ENABLE_4) ||
                     IsValidTIMP017Bma360_Voice_LiftVOICE_LIFT_VOICE_LIFT_ATTEN_4(_TIMP017Bma360_Voice_LiftVOICE_LIFT.TIMP017Bma360_Voice_LiftVOICE_LIFT_VOICE_LIFT_ATTEN_4) ||
                     IsValidTIMP017Bma360_Voice_LiftVOICE_LIFT_VOICE_LIFT_ENABLE_5(_TIMP017Bma360_Voice_LiftVOICE_LIFT.TIMP017Bma360_Voice_LiftVOICE_LIFT_VOICE_LIFT_ENABLE_5) ||
                     IsValidTIMP017Bma360_Voice_LiftVOICE_LIFT_VOICE_LIFT_ATTEN_5(_TIMP017Bma360_Voice_LiftVOICE_LIFT.TIMP017Bma360_Voice_LiftVOICE_LIFT_VOICE_LIFT_ATTEN_5) ||
                     IsValidTIMP017Bma360_Voice_LiftVOICE_LIFT_VOICE_LIFT_ENABLE_6(_TIMP017Bma360_Voice_LiftVOICE_LIFT.TIMP017Bma360_Voice_LiftVOICE_LIFT_VOICE_LIFT_ENABLE_6) ||
                     IsValidTIMP017Bma360_Voice_LiftVOICE_LIFT_VOICE_LIFT_ATTEN_6(_TIMP017Bma360_Voice_LiftVOICE_LIFT.TIMP017Bma360_Voice_LiftVOICE_LIFT_VOICE_LIFT_ATTEN_6) ||
                     IsValidTIMP017Bma360_Voice_LiftVOICE_LIFT_VOICE_LIFT_ENABLE_7(_TIMP017Bma360_Voice_LiftVOICE_LIFT.TIMP017Bma360_Voice_LiftVOICE_LIFT_VOICE_LIFT_ENABLE_7) ||
                     IsValidTIMP017Bma360_Voice_LiftVOICE_LIFT_VOICE_LIFT_ATTEN_7(_TIMP017Bma360_Voice_LiftVOICE_LIFT.TIMP017Bma360_Voice_LiftVOICE_LIFT_VOICE_LIFT_ATTEN_7) ||
                     IsValidTIMP017Bma360_Voice_LiftVOICE_LIFT_VOICE_LIFT_ENABLE_8(_TIMP017Bma360_Voice_LiftVOICE_LIFT.TIMP017Bma360_Voice_LiftVOICE_LIFT_VOICE_LIFT_ENABLE_8) ||
                     IsValidTIMP017Bma360_Voice_LiftVOICE_LIFT_VOICE_LIFT_ATTEN_8(_TIMP017Bma360_Voice_LiftVOICE_LIFT.TIMP017Bma360_Voice_LiftVOICE_LIFT_VOICE_LIFT_ATTEN_8) ||
                     IsValidTIMP017Bma360_Voice_LiftVOICE_LIFT_VOICE_LIFT_ENABLE_9(_TIMP017Bma360_Voice_LiftVOICE_LIFT.TIMP017Bma360_Voice_LiftVOICE_LIFT_VOICE_LIFT_ENABLE_9) ||
                     IsValidTIMP017Bma360_Voice_LiftVOICE_LIFT_VOICE_LIFT_ATTEN_9(_TIMP017Bma360_Voice_LiftVOICE_LIFT.TIMP017Bma360_Voice_LiftVOICE_LIFT_VOICE_LIFT_ATTEN_9) ||
                     IsValidTIMP017Bma360_Voice_LiftVOICE_LIFT_VOICE_LIFT_ENABLE_10(_TIMP017Bma360_Voice_LiftVOICE_LIFT.TIMP017Bma360_Voice_LiftVOICE_LIFT_VOICE_LIFT_ENABLE_10) ||
                     IsValidTIMP017Bma360_Voice_LiftVOICE_LIFT_VOICE_LIFT_ATTEN_10(_TIMP017Bma360_Voice_LiftVOICE_LIFT.TIMP017Bma360_Voice_LiftVOICE_LIFT_VOICE_LIFT_ATTEN_10) ||
                     IsValidTIMP017Bma360_Voice_LiftVOICE_LIFT_VOICE_LIFT_ENABLE_11(_TIMP017Bma360_Voice_LiftVOICE_LIFT.TIMP017Bma360_Voice_LiftVOICE_LIFT_VOICE_LIFT_ENABLE_11) ||
                     IsValidTIMP017Bma360_Voice_LiftVOICE_LIFT_VOICE_LIFT_ATTEN_11(_TIMP017Bma360_Voice_LiftVOICE_LIFT.TIMP017Bma360_Voice_LiftVOICE_LIFT_VOICE_LIFT_ATTEN_11) ||
                     IsValidTIMP017Bma360_Voice_LiftVOICE_LIFT_VOICE_LIFT_ENABLE_12(_TIMP017Bma360_Voice_LiftVOICE_LIFT.TIMP017Bma360_Voice_LiftVOICE_LIFT_VOICE_LIFT_ENABLE_12) ||
                     IsValidTIMP017Bma360_Voice_LiftVOICE_LIFT_VOICE_LIFT_ATTEN_12(_TIMP017Bma360_Voice_LiftVOICE_LIFT.TIMP017Bma360_Voice_LiftVOICE_LIFT_VOICE_LIFT_ATTEN_12) ||
                     IsValidID(_TIMP017Bma360_Voice_LiftVOICE_LIFT.ID) ||
                     IsValidRmrLabel(_TIMP017Bma360_Voice_LiftVOICE_LIFT.RmrLabel) ||
                     IsValidRmrType(_TIMP017Bma360_Voice_LiftVOICE_LIFT.RmrType));

        }

        //
        // Returns an EPAConfig string
        //
        public virtual void GetEPAConfigString(ref string configString)
        {
            // The default prefix is the block number 2 followed by the ID and a trailing comma: ID
            // 7 gives "2,7,". Callers that need a different lead-in pass their own prefix to the
            // overload below.
            String configBeginning =
                string.Format("{0},{1},", (ushort)2, ID);
            // Passes the built prefix to the overload, which appends 25 lines. The ID used is the
            // value read when the prefix was formatted.
            GetEPAConfigString(configBeginning, ref configString);
        }
        //
        // Returns an EPAConfig string
        //
        public virtual void GetEPAConfigString(String configBeginning, ref string configString)
        {
			// TIMP017Bma360_Voice_LiftVOICE_LIFT
			configString += string.Format("{0}{1},{2},{3}\r\n", configBeginning, (ushort)2, (ushort)1, TIMP017Bma360_Voice_LiftVOICE_LIFT_VOICE_LIFT_ROUTE_TYPE);
			// Lines are appended one per parameter in the form prefix, sub-block 2, parameter
			// number, value, each ending in CR LF. With prefix "2,7," and route type 1, the line
			// just above reads "2,7,2,1,1". This line, for channel 1 switched on, reads
			// "2,7,2,2,1". Because the text is appended, pass an empty string to get a fresh
			// config. A null start also works, since C# string concatenation treats null as empty.
			configString += string.Format("{0}{1},{2},{3}\r\n", configBeginning, (ushort)2, (ushort)2, TIMP017Bma360_Voice_LiftVOICE_LIFT_VOICE_LIFT_ENABLE_1);
			// Attenuations print with the scale they were stored with. A value set as -2.50 prints
			// "-2.50", and an untouched default prints "0".
			configString += string.Format("{0}{1},{2},{3}\r\n", configBeginning, (ushort)2, (ushort)3, TIMP017Bma360_Voice_LiftVOICE_LIFT_VOICE_LIFT_ATTEN_1);
			// Channel 2's switch is parameter 4. Switched off under the prefix "2,7,", the line
			// reads "2,7,2,4,0".
			configString += string.Format("{0}{1},{2},{3}\r\n", configBeginning, (ushort)2, (ushort)4, TIMP017Bma360_Voice_LiftVOICE_LIFT_VOICE_LIFT_ENABLE_2);
			// Attenuation 2 is parameter 5. A stored -3.5 gives "2,7,2,5,-3.5".
			configString += string.Format("{0}{1},{2},{3}\r\n", configBeginning, (ushort)2, (ushort)5, TIMP017Bma360_Voice_LiftVOICE_LIFT_VOICE_LIFT_ATTEN_2);
			// With an empty prefix, which this overload allows, channel 3 switched on gives
			// "2,6,1".
			configString += string.Format("{0}{1},{2},{3}\r\n", configBeginning, (ushort)2, (ushort)6, TIMP017Bma360_Voice_LiftVOICE_LIFT_VOICE_LIFT_ENABLE_3);
			// string.Format is given no format provider here, so decimals are written with the
			// current culture's decimal separator.
			configString += string.Format("{0}{1},{2},{3}\r\n", configBeginning, (ushort)2, (ushort)7, TIMP017Bma360_Voice_LiftVOICE_LIFT_VOICE_LIFT_ATTEN_3);
			// Switch 4 is parameter 8.
			configString += string.Format("{0}{1},{2},{3}\r\n", configBeginning, (ushort)2, (ushort)8, TIMP017Bma360_Voice_LiftVOICE_LIFT_VOICE_LIFT_ENABLE_4);
			// Attenuation 4 is parameter 9. A value clamped from 50 prints "12.000".
			configString += string.Format("{0}{1},{2},{3}\r\n", configBeginning, (ushort)2, (ushort)9, TIMP017Bma360_Voice_LiftVOICE_LIFT_VOICE_LIFT_ATTEN_4);
			// Switch 5 is parameter 10.
			configString += string.Format("{0}{1},{2},{3}\r\n", configBeginning, (ushort)2, (ushort)10, TIMP017Bma360_Voice_LiftVOICE_LIFT_VOICE_LIFT_ENABLE_5);
			configString += string.Format("{0}{1},{2},{3}\r\n", configBeginning, (ushort)2, (ushort)11, TIMP017Bma360_Voice_LiftVOICE_LIFT_VOICE_LIFT_ATTEN_5);
			// Switch 6 is parameter 12.
			configString += string.Format("{0}{1},{2},{3}\r\n", configBeginning, (ushort)2, (ushort)12, TIMP017Bma360_Voice_LiftVOICE_LIFT_VOICE_LIFT_ENABLE_6);
			configString += string.Format("{0}{1},{2},{3}\r\n", configBeginning, (ushort)2, (ushort)13, TIMP017Bma360_Voice_LiftVOICE_LIFT_VOICE_LIFT_ATTEN_6);
			// Switch 7 is parameter 14.
			configString += string.Format("{0}{1},{2},{3}\r\n", configBeginning, (ushort)2, (ushort)14, TIMP017Bma360_Voice_LiftVOICE_LIFT_VOICE_LIFT_ENABLE_7);
			configString += string.Format("{0}{1},{2},{3}\r\n", configBeginning, (ushort)2, (ushort)15, TIMP017Bma360_Voice_LiftVOICE_LIFT_VOICE_LIFT_ATTEN_7);
			configString += string.Format("{0}{1},{2},{3}\r\n", configBeginning, (ushort)2, (ushort)16, TIMP017Bma360_Voice_LiftVOICE_LIFT_VOICE_LIFT_ENABLE_8);
			// Attenuation 8 is parameter 17. An untouched default prints "0", so the line ends in
			// ",17,0".
			configString += string.Format("{0}{1},{2},{3}\r\n", configBeginning, (ushort)2, (ushort)17, TIMP017Bma360_Voice_LiftVOICE_LIFT_VOICE_LIFT_ATTEN_8);
			configString += string.Format("{0}{1},{2},{3}\r\n", configBeginning, (ushort)2, (ushort)18, TIMP017Bma360_Voice_LiftVOICE_LIFT_VOICE_LIFT_ENABLE_9);
			configString += string.Format("{0}{1},{2},{3}\r\n", configBeginning, (ushort)2, (ushort)19, TIMP017Bma360_Voice_LiftVOICE_LIFT_VOICE_LIFT_ATTEN_9);
			// Switch 10 is parameter 20.
			configString += string.Format("{0}{1},{2},{3}\r\n", configBeginning, (ushort)2, (ushort)20, TIMP017Bma360_Voice_LiftVOICE_LIFT_VOICE_LIFT_ENABLE_10);
			configString += string.Format("{0}{1},{2},{3}\r\n", configBeginning, (ushort)2, (ushort)21, TIMP017Bma360_Voice_LiftVOICE_LIFT_VOICE_LIFT_ATTEN_10);
			// Switch 11 is parameter 22.
			configString += string.Format("{0}{1},{2},{3}\r\n", configBeginning, (ushort)2, (ushort)22, TIMP017Bma360_Voice_LiftVOICE_LIFT_VOICE_LIFT_ENABLE_11);
			configString += string.Format("{0}{1},{2},{3}\r\n", configBeginning, (ushort)2, (ushort)23, TIMP017Bma360_Voice_LiftVOICE_LIFT_VOICE_LIFT_ATTEN_11);
			// Switch 12 is parameter 24, the second-to-last line.
			configString += string.Format("{0}{1},{2},{3}\r\n", configBeginning, (ushort)2, (ushort)24, TIMP017Bma360_Voice_LiftVOICE_LIFT_VOICE_LIFT_ENABLE_12);
			// Parameter 25 closes the list, so a full config is 25 lines. ID appears only inside
			// the prefix, and the two strings never appear.
			configString += string.Format("{0}{1},{2},{3}\r\n", configBeginning, (ushort)2, (ushort)25, TIMP017Bma360_Voice_LiftVOICE_LIFT_VOICE_LIFT_ATTEN_12);
		}
		    
        //
        // Returns an EPAConfig Group string
        //
        public virtual void GetEPAGroupConfigString(ref string configString)
        {
            // Unlike GetEPAConfigString, this overwrites configString instead of appending, and it
            // has no trailing comma. ID 7 gives "2,7", while the config prefix for the same ID is
            // "2,7,".
            configString = string.Format("{0},{1}", (ushort)2, ID);
        }
        //
        // Returns an EPAMacro string
        //
        public virtual void GetEPAMacroString( string prefix, uint subBlockNumber, uint parameterNumber, ref string macrostring)
        {
            // Cleared first so that an unknown sub-block or parameter number returns an empty
            // string rather than the caller's earlier text.
            macrostring = string.Empty;
            var tempString = string.Format("{0},{1},{2},", prefix, subBlockNumber, parameterNumber);
            // Only sub-block 2 belongs to this model, and the parameter numbers follow the
            // _ParameterNumber defines. ID (parameter 0) and the two strings therefore never
            // produce a macro value.
            if (subBlockNumber == 2)
            {
                // Only the parameter number chooses the value. Numbers outside 1 to 25 reach
                // default and leave the cleared empty string.
                switch (parameterNumber)
                {
					case 1:
						// The result holds only the prefix and the value; the sub-block and
						// parameter numbers select the value but are not repeated. Example: prefix
						// "P" with parameter 3 and a channel 1 attenuation of -6.5 gives "P,-6.5".
						macrostring = string.Format("{0},{1}", prefix, TIMP017Bma360_Voice_LiftVOICE_LIFT_VOICE_LIFT_ROUTE_TYPE);
						break;
					// The case numbers equal the _ParameterNumber defines, so case 2 is channel
					// 1's switch. With a null prefix, string.Format writes the null as empty, and
					// the result is ",1" for a switch that is on.
					case 2:
						macrostring = string.Format("{0},{1}", prefix, TIMP017Bma360_Voice_LiftVOICE_LIFT_VOICE_LIFT_ENABLE_1);
						break;
					// Case 3 is attenuation 1. A stored 12.000 gives the prefix followed by
					// ",12.000".
					case 3:
						macrostring = string.Format("{0},{1}", prefix, TIMP017Bma360_Voice_LiftVOICE_LIFT_VOICE_LIFT_ATTEN_1);
						break;
					// The even cases from 4 to 24 return switches: case 2n is channel n.
					case 4:
						macrostring = string.Format("{0},{1}", prefix, TIMP017Bma360_Voice_LiftVOICE_LIFT_VOICE_LIFT_ENABLE_2);
						break;
					// The odd cases from 5 to 25 return attenuations: case 2n + 1 is channel n.
					case 5:
						macrostring = string.Format("{0},{1}", prefix, TIMP017Bma360_Voice_LiftVOICE_LIFT_VOICE_LIFT_ATTEN_2);
						break;
					case 6:
						macrostring = string.Format("{0},{1}", prefix, TIMP017Bma360_Voice_LiftVOICE_LIFT_VOICE_LIFT_ENABLE_3);
						break;
					case 7:
						macrostring = string.Format("{0},{1}", prefix, TIMP017Bma360_Voice_LiftVOICE_LIFT_VOICE_LIFT_ATTEN_3);
						break;
					case 8:
						macrostring = string.Format("{0},{1}", prefix, TIMP017Bma360_Voice_LiftVOICE_LIFT_VOICE_LIFT_ENABLE_4);
						break;
					case 9:
						macrostring = string.Format("{0},{1}", prefix, TIMP017Bma360_Voice_LiftVOICE_LIFT_VOICE_LIFT_ATTEN_4);
						break;
					case 10:
						macrostring = string.Format("{0},{1}", prefix, TIMP017Bma360_Voice_LiftVOICE_LIFT_VOICE_LIFT_ENABLE_5);
						break;
					case 11:
						macrostring = string.Format("{0},{1}", prefix, TIMP017Bma360_Voice_LiftVOICE_LIFT_VOICE_LIFT_ATTEN_5);
						break;
					case 12:
						macrostring = string.Format("{0},{1}", prefix, TIMP017Bma360_Voice_LiftVOICE_LIFT_VOICE_LIFT_ENABLE_6);
						break;
					// Case 13 is channel 6's attenuation, since 2 × 6 + 1 = 13.
					case 13:
						macrostring = string.Format("{0},{1}", prefix, TIMP017Bma360_Voice_LiftVOICE_LIFT_VOICE_LIFT_ATTEN_6);
						break;
					case 14:
						macrostring = string.Format("{0},{1}", prefix, TIMP017Bma360_Voice_LiftVOICE_LIFT_VOICE_LIFT_ENABLE_7);
						break;
					case 15:
						macrostring = string.Format("{0},{1}", prefix, TIMP017Bma360_Voice_LiftVOICE_LIFT_VOICE_LIFT_ATTEN_7);
						break;
					case 16:
						macrostring = string.Format("{0},{1}", prefix, TIMP017Bma360_Voice_LiftVOICE_LIFT_VOICE_LIFT_ENABLE_8);
						break;
					case 17:
						macrostring = string.Format("{0},{1}", prefix, TIMP017Bma360_Voice_LiftVOICE_LIFT_VOICE_LIFT_ATTEN_8);
						break;
					case 18:
						macrostring = string.Format("{0},{1}", prefix, TIMP017Bma360_Voice_LiftVOICE_LIFT_VOICE_LIFT_ENABLE_9);
						break;
					case 19:
						macrostring = string.Format("{0},{1}", prefix, TIMP017Bma360_Voice_LiftVOICE_LIFT_VOICE_LIFT_ATTEN_9);
						break;
					case 20:
						macrostring = string.Format("{0},{1}", prefix, TIMP017Bma360_Voice_LiftVOICE_LIFT_VOICE_LIFT_ENABLE_10);
						break;
					case 21:
						macrostring = string.Format("{0},{1}", prefix, TIMP017Bma360_Voice_LiftVOICE_LIFT_VOICE_LIFT_ATTEN_10);
						break;
					case 22:
						macrostring = string.Format("{0},{1}", prefix, TIMP017Bma360_Voice_LiftVOICE_LIFT_VOICE_LIFT_ENABLE_11);
						break;
					case 23:
						macrostring = string.Format("{0},{1}", prefix, TIMP017Bma360_Voice_LiftVOICE_LIFT_VOICE_LIFT_ATTEN_11);
						break;
					// Case 24 is channel 12's switch.
					case 24:
						macrostring = string.Format("{0},{1}", prefix, TIMP017Bma360_Voice_LiftVOICE_LIFT_VOICE_LIFT_ENABLE_12);
						break;
					// Case 25, channel 12's attenuation, is the highest number answered.
					case 25:
						macrostring = string.Format("{0},{1}", prefix, TIMP017Bma360_Voice_LiftVOICE_LIFT_VOICE_LIFT_ATTEN_12);
						break;
				// Also reached for sub-block 2 with a parameter number of 26 or more, which leaves
				// the result empty.
				default:
					break;
                }
            }
        }
		
        //
        // Calculates the payload length of this instance (all params). 
        //
        public virtual void GetEPAPayloadLength(ref string payloadLength)
        {
            // This is the sum of field widths: 3 for the route type, 12 switches of 3, 12
            // attenuations of 10, and 0 for ID. That gives 3 + 36 + 120 + 0 = 159, returned as the
            // text "159". It must equal the total width written by GetEPACommandPayload, which
            // writes no ID field. ID's size of 0 keeps the two in step.
            uint length = TIMP017Bma360_Voice_LiftVOICE_LIFT_VOICE_LIFT_ROUTE_TYPE_MaxParameterSize
			 + TIMP017Bma360_Voice_LiftVOICE_LIFT_VOICE_LIFT_ENABLE_1_MaxParameterSize
			 + TIMP017Bma360_Voice_LiftVOICE_LIFT_VOICE_LIFT_ATTEN_1_MaxParameterSize
			 + TIMP017Bma360_Voice_LiftVOICE_LIFT_VOICE_LIFT_ENABLE_2_MaxParameterSize
			 + TIMP017Bma360_Voice_LiftVOICE_LIFT_VOICE_LIFT_ATTEN_2_MaxParameterSize
			 + TIMP017Bma360_Voice_LiftVOICE_LIFT_VOICE_LIFT_ENABLE_3_MaxParameterSize
			 + TIMP017Bma360_Voice_LiftVOICE_LIFT_VOICE_LIFT_ATTEN_3_MaxParameterSize
			 + TIMP017Bma360_Voice_LiftVOICE_LIFT_VOICE_LIFT_ENABLE_4_MaxParameterSize
			 + TIMP017Bma360_Voice_LiftVOICE_LIFT_VOICE_LIFT_ATTEN_4_MaxParameterSize
			 + TIMP017Bma360_Voice_LiftVOICE_LIFT_VOICE_LIFT_ENABLE_5_MaxParameterSize
			 + TIMP017Bma360_Voice_LiftVOICE_LIFT_VOICE_LIFT_ATTEN_5_MaxParameterSize
			 + TIMP017Bma360_Voice_LiftVOICE_LIFT_VOICE_LIFT_ENABLE_6_MaxParameterSize
			 + TIMP017Bma360_Voice_LiftVOICE_LIFT_VOICE_LIFT_ATTEN_6_MaxParameterSize
			 + TIMP017Bma360_Voice_LiftVOICE_LIFT_VOICE_LIFT_ENABLE_7_MaxParameterSize
			 + TIMP017Bma360_Voice_LiftVOICE_LIFT_VOICE_LIFT_ATTEN_7_MaxParameterSize
			 + TIMP017Bma360_Voice_LiftVOICE_LIFT_VOICE_LIFT_ENABLE_8_MaxParameterSize
			 + TIMP017Bma360_Voice_LiftVOICE_LIFT_VOICE_LIFT_ATTEN_8_MaxParameterSize
			 + TIMP017Bma360_Voice_LiftVOICE_LIFT_VOICE_LIFT_ENABLE_9_MaxParameterSize
			 + TIMP017Bma360_Voice_LiftVOICE_LIFT_VOICE_LIFT_ATTEN_9_MaxParameterSize
			 + TIMP017Bma360_Voice_LiftVOICE_LIFT_VOICE_LIFT_ENABLE_10_MaxParameterSize
			 + TIMP017Bma360_Voice_LiftVOICE_LIFT_VOICE_LIFT_ATTEN_10_MaxParameterSize
			 + TIMP017Bma360_Voice_LiftVOICE_LIFT_VOICE_LIFT_ENABLE_11_MaxParameterSize
			 + TIMP017Bma360_Voice_LiftVOICE_LIFT_VOICE_LIFT_ATTEN_11_MaxParameterSize
			 + TIMP017Bma360_Voice_LiftVOICE_LIFT_VOICE_LIFT_ENABLE_12_MaxParameterSize
			 + TIMP017Bma360_Voice_LiftVOICE_LIFT_VOICE_LIFT_ATTEN_12_MaxParameterSize
			 + ID_MaxParameterSize
			;
            // Unlike GetEPACommandPayload, which appends with +=, this overwrites payloadLength
            // with the decimal text of the sum.
            payloadLength = string.Format("{0}", length);
        }
        //
        // Builds a EPA command payload.
        // 
        public virtual void GetEPACommandPayload(ref string payload)
        {
 			// TIMP017Bma360_Voice_LiftVOICE_LIFT_VOICE_LIFT_ROUTE_TYPE
			payload += C1Packet.ConvertNumberToString(TIMP017Bma360_Voice_LiftVOICE_LIFT_VOICE_LIFT_ROUTE_TYPE, TIMP017Bma360_Voice_LiftVOICE_LIFT_VOICE_LIFT_ROUTE_TYPE_MaxParameterSize, TIMP017Bma360_Voice_LiftVOICE_LIFT_VOICE_LIFT_ROUTE_TYPE.ToString().Length);
			// TIMP017Bma360_Voice_LiftVOICE_LIFT_VOICE_LIFT_ENABLE_1
			payload += C1Packet.ConvertNumberToString(TIMP017Bma360_Voice_LiftVOICE_LIFT_VOICE_LIFT_ENABLE_1, TIMP017Bma360_Voice_LiftVOICE_LIFT_VOICE_LIFT_ENABLE_1_MaxParameterSize, TIMP017Bma360_Voice_LiftVOICE_LIFT_VOICE_LIFT_ENABLE_1.ToString().Length);
			// TIMP017Bma360_Voice_LiftVOICE_LIFT_VOICE_LIFT_ATTEN_1
			payload += C1Packet.ConvertNumberToString(TIMP017Bma360_Voice_LiftVOICE_LIFT_VOICE_LIFT_ATTEN_1, TIMP017Bma360_Voice_LiftVOICE_LIFT_VOICE_LIFT_ATTEN_1_MaxParameterSize, TIMP017Bma360_Voice_LiftVOICE_LIFT_VOICE_LIFT_ATTEN_1.ToString().Length);
			// TIMP017Bma360_Voice_LiftVOICE_LIFT_VOICE_LIFT_ENABLE_2
			payload += C1Packet.ConvertNumberToString(TIMP017Bma360_Voice_LiftVOICE_LIFT_VOICE_LIFT_ENABLE_2, TIMP017Bma360_Voice_LiftVOICE_LIFT_VOICE_LIFT_ENABLE_2_MaxParameterSize, TIMP017Bma360_Voice_LiftVOICE_LIFT_VOICE_LIFT_ENABLE_2.ToString().Length);
			// TIMP017Bma360_Voice_LiftVOICE_LIFT_VOICE_LIFT_ATTEN_2
			payload += C1Packet.ConvertNumberToString(TIMP017Bma360_Voice_LiftVOICE_LIFT_VOICE_LIFT_ATTEN_2, TIMP017Bma360_Voice_LiftVOICE_LIFT_VOICE_LIFT_ATTEN_2_MaxParameterSize, TIMP017Bma360_Voice_LiftVOICE_LIFT_VOICE_LIFT_ATTEN_2.ToString().Length);
			// TIMP017Bma360_Voice_LiftVOICE_LIFT_VOICE_LIFT_ENABLE_3
			payload += C1Packet.ConvertNumberToString(TIMP017Bma360_Voice_LiftVOICE_LIFT_VOICE_LIFT_ENABLE_3, TIMP017Bma360_Voice_LiftVOICE_LIFT_VOICE_LIFT_ENABLE_3_MaxParameterSize, TIMP017Bma360_Voice_LiftVOICE_LIFT_VOICE_LIFT_ENABLE_3.ToString().Length);
			// TIMP017Bma360_Voice_LiftVOICE_LIFT_VOICE_LIFT_ATTEN_3
			payload += C1Packet.ConvertNumberToString(TIMP017Bma360_Voice_LiftVOICE_LIFT_VOICE_LIFT_ATTEN_3, TIMP017Bma360_Voice_LiftVOICE_LIFT_VOICE_LIFT_ATTEN_3_MaxParameterSize, TIMP017Bma360_Voice_LiftVOICE_LIFT_VOICE_LIFT_ATTEN_3.ToString().Length);
			// TIMP017Bma360_Voice_LiftVOICE_LIFT_VOICE_LIFT_ENABLE_4
			payload += C1Packet.ConvertNumberToString(TIMP017Bma360_Voice_LiftVOICE_LIFT_VOICE_LIFT_ENABLE_4, TIMP017Bma360_Voice_LiftVOICE_LIFT_VOICE_LIFT_ENABLE_4_MaxParameterSize, TIMP017Bma360_Voice_LiftVOICE_LIFT_VOICE_LIFT_ENABLE_4.ToString().Length);
			// TIMP017Bma360_Voice_LiftVOICE_LIFT_VOICE_LIFT_ATTEN_4
			payload += C1Packet.ConvertNumberToString(TIMP017Bma360_Voice_LiftVOICE_LIFT_VOICE_LIFT_ATTEN_4, TIMP017Bma360_Voice_LiftVOICE_LIFT_VOICE_LIFT_ATTEN_4_MaxParameterSize, TIMP017Bma360_Voice_LiftVOICE_LIFT_VOICE_LIFT_ATTEN_4.ToString().Length);
			// TIMP017Bma360_Voice_LiftVOICE_LIFT_VOICE_LIFT_ENABLE_5
			payload += C1Packet.ConvertNumberToString(TIMP017Bma360_Voice_LiftVOICE_LIFT_VOICE_LIFT_ENABLE_5, TIMP017Bma360_Voice_LiftVOICE_LIFT_VOICE_LIFT_ENABLE_5_MaxParameterSize, TIMP017Bma360_Voice_LiftVOICE_LIFT_VOICE_LIFT_ENABLE_5.ToString().Length);
			// TIMP017Bma360_Voice_LiftVOICE_LIFT_VOICE_LIFT_ATTEN_5
			payload += C1Packet.ConvertNumberToString(TIMP017Bma360_Voice_LiftVOICE_LIFT_VOICE_LIFT_ATTEN_5, TIMP017Bma360_Voice_LiftVOICE_LIFT_VOICE_LIFT_ATTEN_5_MaxParameterSize, TIMP017Bma360_Voice_LiftVOICE_LIFT_VOICE_LIFT_ATTEN_5.ToString().Length);
			// TIMP017Bma360_Voice_LiftVOICE_LIFT_VOICE_LIFT_ENABLE_6
			payload += C1Packet.ConvertNumberToString(TIMP017Bma360_Voice_LiftVOICE_LIFT_VOICE_LIFT_ENABLE_6, TIMP017Bma360_Voice_LiftVOICE_LIFT_VOICE_LIFT_ENABLE_6_MaxParameterSize, TIMP017Bma360_Voice_LiftVOICE_LIFT_VOICE_LIFT_ENABLE_6.ToString().Length);
			// TIMP017Bma360_Voice_LiftVOICE_LIFT_VOICE_LIFT_ATTEN_6
			payload += C1Packet.ConvertNumberToString(TIMP017Bma360_Voice_LiftVOICE_LIFT_VOICE_LIFT_ATTEN_6, TIMP017Bma360_Voice_LiftVOICE_LIFT_VOICE_LIFT_ATTEN_6_MaxParameterSize, TIMP017Bma360_Voice_LiftVOICE_LIFT_VOICE_LIFT_ATTEN_6.ToString().Length);
			// TIMP017Bma360_Voice_LiftVOICE_LIFT_VOICE_LIFT_ENABLE_7
			payload += C1Packet.ConvertNumberToString(TIMP017Bma360_Voice_LiftVOICE_LIFT_VOICE_LIFT_ENABLE_7, TIMP017Bma360_Voice_LiftVOICE_LIFT_VOICE_LIFT_ENABLE_7_MaxParameterSize, TIMP017Bma360_Voice_LiftVOICE_LIFT_VOICE_LIFT_ENABLE_7.ToString().Length);
			// TIMP017Bma360_Voice_LiftVOICE_LIFT_VOICE_LIFT_ATTEN_7
			payload += C1Packet.ConvertNumberToString(TIMP017Bma360_Voice_LiftVOICE_LIFT_VOICE_LIFT_ATTEN_7, TIMP017Bma360_Voice_LiftVOICE_LIFT_VOICE_LIFT_ATTEN_7_MaxParameterSize, TIMP017Bma360_Voice_LiftVOICE_LIFT_VOICE_LIFT_ATTEN_7.ToString().Length);
			// TIMP017Bma360_Voice_LiftVOICE_LIFT_VOICE_LIFT_ENABLE_8
			payload += C1Packet.ConvertNumberToString(TIMP017Bma360_Voice_LiftVOICE_LIFT_VOICE_LIFT_ENABLE_8, TIMP017Bma360_Voice_LiftVOICE_LIFT_VOICE_LIFT_ENABLE_8_MaxParameterSize, TIMP017Bma360_Voice_LiftVOICE_LIFT_VOICE_LIFT_ENABLE_8.ToString().Length);
			// TIMP017Bma360_Voice_LiftVOICE_LIFT_VOICE_LIFT_ATTEN_8
			payload += C1Packet.ConvertNumberToString(TIMP017Bma360_Voice_LiftVOICE_LIFT_VOICE_LIFT_ATTEN_8, TIMP017Bma360_Voice_LiftVOICE_LIFT_VOICE_LIFT_ATTEN_8_MaxParameterSize, TIMP017Bma360_Voice_LiftVOICE_LIFT_VOICE_LIFT_ATTEN_8.ToString().Length);
			// TIMP017Bma360_Voice_LiftVOICE_LIFT_VOICE_LIFT_ENABLE_9
			payload += C1Packet.ConvertNumberToString(TIMP017Bma360_Voice_LiftVOICE_LIFT_VOICE_LIFT_ENABLE_9, TIMP017Bma360_Voice_LiftVOICE_LIFT_VOICE_LIFT_ENABLE_9_MaxParameterSize, TIMP017Bma360_Voice_LiftVOICE_LIFT_VOICE_LIFT_ENABLE_9.ToString().Length);
			// TIMP017Bma360_Voice_LiftVOICE_LIFT_VOICE_LIFT_ATTEN_9
			payload += C1Packet.ConvertNumberToString(TIMP017Bma360_Voice_LiftVOICE_LIFT_VOICE_LIFT_ATTEN_9, TIMP017Bma360_Voice_LiftVOICE_LIFT_VOICE_LIFT_ATTEN_9_MaxParameterSize, TIMP017Bma360_Voice_LiftVOICE_LIFT_VOICE_LIFT_ATTEN_9.ToString().Length);
			// TIMP017Bma360_Voice_LiftVOICE_LIFT_VOICE_LIFT_ENABLE_10
			payload += C1Packet.ConvertNumberToString(TIMP017Bma360_Voice_LiftVOICE_LIFT_VOICE_LIFT_ENABLE_10, TIMP017Bma360_Voice_LiftVOICE_LIFT_VOICE_LIFT_ENABLE_10_MaxParameterSize, TIMP017Bma360_Voice_LiftVOICE_LIFT_VOICE_LIFT_ENABLE_10.ToString().Length);
			// TIMP017Bma360_Voice_LiftVOICE_LIFT_VOICE_LIFT_ATTEN_10
			payload += C1Packet.ConvertNumberToString(TIMP017Bma360_Voice_LiftVOICE_LIFT_VOICE_LIFT_ATTEN_10, TIMP017Bma360_Voice_LiftVOICE_LIFT_VOICE_LIFT_ATTEN_10_MaxParameterSize, TIMP017Bma360_Voice_LiftVOICE_LIFT_VOICE_LIFT_ATTEN_10.ToString().Length);
			// TIMP017Bma360_Voice_LiftVOICE_LIFT_VOICE_LIFT_ENABLE_11
			payload += C1Packet.ConvertNumberToString(TIMP017Bma360_Voice_LiftVOICE_LIFT_VOICE_LIFT_ENABLE_11, TIMP017Bma360_Voice_LiftVOICE_LIFT_VOICE_LIFT_ENABLE_11_MaxParameterSize, TIMP017Bma360_Voice_LiftVOICE_LIFT_VOICE_LIFT_ENABLE_11.ToString().Length);
			// TIMP017Bma360_Voice_LiftVOICE_LIFT_VOICE_LIFT_ATTEN_11
			payload += C1Packet.ConvertNumberToString(TIMP017Bma360_Voice_LiftVOICE_LIFT_VOICE_LIFT_ATTEN_11, TIMP017Bma360_Voice_LiftVOICE_LIFT_VOICE_LIFT_ATTEN_11_MaxParameterSize, TIMP017Bma360_Voice_LiftVOICE_LIFT_VOICE_LIFT_ATTEN_11.ToString().Length);
			// TIMP017Bma360_Voice_LiftVOICE_LIFT_VOICE_LIFT_ENABLE_12
			payload += C1Packet.ConvertNumberToString(TIMP017Bma360_Voice_LiftVOICE_LIFT_VOICE_LIFT_ENABLE_12, TIMP017Bma360_Voice_LiftVOICE_LIFT_VOICE_LIFT_ENABLE_12_MaxParameterSize, TIMP017Bma360_Voice_LiftVOICE_LIFT_VOICE_LIFT_ENABLE_12.ToString().Length);
			// TIMP017Bma360_Voice_LiftVOICE_LIFT_VOICE_LIFT_ATTEN_12
			payload += C1Packet.ConvertNumberToString(TIMP017Bma360_Voice_LiftVOICE_LIFT_VOICE_LIFT_ATTEN_12, TIMP017Bma360_Voice_LiftVOICE_LIFT_VOICE_LIFT_ATTEN_12_MaxParameterSize, TIMP017Bma360_Voice_LiftVOICE_LIFT_VOICE_LIFT_ATTEN_12.ToString().Length);
		}  
        //
        // Sets the local parameter values of the  instance from a given payload.
        //
        public virtual void SetEPACommandPayload(string payload)
        {
            // One cursor runs through the whole payload and is passed by ref to every read. Fields
            // must therefore be read in exactly the order GetEPACommandPayload writes them: route
            // type, then switch and attenuation for channels 1 to 12. Each field is read with its
            // MaxParameterSize, 3 or 10. ID and the two strings are not in the payload and keep
            // their current values. Every value goes through its setter, so it is clamped,
            // validated and announced through PropertyChanged. Call SetSendNotification(false)
            // first to load without events. Convert.ToByte rounds a fractional switch value to the
            // nearest whole, halves to even, before the setter clamps it. It throws
            // OverflowException for a number below 0 or above 255, and the fields read before that
            // point stay updated.
            var startIndex = 0;
            // TIMP017Bma360_Voice_LiftVOICE_LIFT_VOICE_LIFT_ROUTE_TYPE
			TIMP017Bma360_Voice_LiftVOICE_LIFT_VOICE_LIFT_ROUTE_TYPE 
                = Convert.ToByte(C1Packet.ConvertStringToNumber(payload, ref startIndex, TIMP017Bma360_Voice_LiftVOICE_LIFT_VOICE_LIFT_ROUTE_TYPE_MaxParameterSize));
			// TIMP017Bma360_Voice_LiftVOICE_LIFT_VOICE_LIFT_ENABLE_1
			TIMP017Bma360_Voice_LiftVOICE_LIFT_VOICE_LIFT_ENABLE_1 
                = Convert.ToByte(C1Packet.ConvertStringToNumber(payload, ref startIndex, TIMP017Bma360_Voice_LiftVOICE_LIFT_VOICE_LIFT_ENABLE_1_MaxParameterSize));
			// TIMP017Bma360_Voice_LiftVOICE_LIFT_VOICE_LIFT_ATTEN_1
			TIMP017Bma360_Voice_LiftVOICE_LIFT_VOICE_LIFT_ATTEN_1 
                = C1Packet.ConvertStringToNumber(payload, ref startIndex, TIMP017Bma360_Voice_LiftVOICE_LIFT_VOICE_LIFT_ATTEN_1_MaxParameterSize);
			// TIMP017Bma360_Voice_LiftVOICE_LIFT_VOICE_LIFT_ENABLE_2
			TIMP017Bma360_Voice_LiftVOICE_LIFT_VOICE_LIFT_ENABLE_2 
                = Convert.ToByte(C1Packet.ConvertStringToNumber(payload, ref startIndex, TIMP017Bma360_Voice_LiftVOICE_LIFT_VOICE_LIFT_ENABLE_2_MaxParameterSize));
			// TIMP017Bma360_Voice_LiftVOICE_LIFT_VOICE_LIFT_ATTEN_2
			TIMP017Bma360_Voice_LiftVOICE_LIFT_VOICE_LIFT_ATTEN_2 
                = C1Packet.ConvertStringToNumber(payload, ref startIndex, TIMP017Bma360_Voice_LiftVOICE_LIFT_VOICE_LIFT_ATTEN_2_MaxParameterSize);
			// TIMP017Bma360_Voice_LiftVOICE_LIFT_VOICE_LIFT_ENABLE_3
			TIMP017Bma360_Voice_LiftVOICE_LIFT_VOICE_LIFT_ENABLE_3 
                = Convert.ToByte(C1Packet.ConvertStringToNumber(payload, ref startIndex, TIMP017Bma360_Voice_LiftVOICE_LIFT_VOICE_LIFT_ENABLE_3_MaxParameterSize));
			// TIMP017Bma360_Voice_LiftVOICE_LIFT_VOICE_LIFT_ATTEN_3
			TIMP017Bma360_Voice_LiftVOICE_LIFT_VOICE_LIFT_ATTEN_3 
                = C1Packet.ConvertStringToNumber(payload, ref startIndex, TIMP017Bma360_Voice_LiftVOICE_LIFT_VOICE_LIFT_ATTEN_3_MaxParameterSize);
			// TIMP017Bma360_Voice_LiftVOICE_LIFT_VOICE_LIFT_ENABLE_4
			TIMP017Bma360_Voice_LiftVOICE_LIFT_VOICE_LIFT_ENABLE_4 
                = Convert.ToByte(C1Packet.ConvertStringToNumber(payload, ref startIndex, TIMP017Bma360_Voice_LiftVOICE_LIFT_VOICE_LIFT_ENABLE_4_MaxParameterSize));
			// TIMP017Bma360_Voice_LiftVOICE_LIFT_VOICE_LIFT_ATTEN_4
			TIMP017Bma360_Voice_LiftVOICE_LIFT_VOICE_LIFT_ATTEN_4 
                = C1Packet.ConvertStringToNumber(payload, ref startIndex, TIMP017Bma360_Voice_LiftVOICE_LIFT_VOICE_LIFT_ATTEN_4_MaxParameterSize);
			// TIMP017Bma360_Voice_LiftVOICE_LIFT_VOICE_LIFT_ENABLE_5
			TIMP017Bma360_Voice_LiftVOICE_LIFT_VOICE_LIFT_ENABLE_5 
                = Convert.ToByte(C1Packet.ConvertStringToNumber(payload, ref startIndex, TIMP017Bma360_Voice_LiftVOICE_LIFT_VOICE_LIFT_ENABLE_5_MaxParameterSize));
			// TIMP017Bma360_Voice_LiftVOICE_LIFT_VOICE_LIFT_ATTEN_5
			TIMP017Bma360_Voice_LiftVOICE_LIFT_VOICE_LIFT_ATTEN_5 
                = C1Packet.ConvertStringToNumber(payload, ref startIndex, TIMP017Bma360_Voice_LiftVOICE_LIFT_VOICE_LIFT_ATTEN_5_MaxParameterSize);
			// TIMP017Bma360_Voice_LiftVOICE_LIFT_VOICE_LIFT_ENABLE_6
			TIMP017Bma360_Voice_LiftVOICE_LIFT_VOICE_LIFT_ENABLE_6 
                = Convert.ToByte(C1Packet.ConvertStringToNumber(payload, ref startIndex, TIMP017Bma360_Voice_LiftVOICE_LIFT_VOICE_LIFT_ENABLE_6_MaxParameterSize));
			// TIMP017Bma360_Voice_LiftVOICE_LIFT_VOICE_LIFT_ATTEN_6
			TIMP017Bma360_Voice_LiftVOICE_LIFT_VOICE_LIFT_ATTEN_6 
                = C1Packet.ConvertStringToNumber(payload, ref startIndex, TIMP017Bma360_Voice_LiftVOICE_LIFT_VOICE_LIFT_ATTEN_6_MaxParameterSize);
			// TIMP017Bma360_Voice_LiftVOICE_LIFT_VOICE_LIFT_ENABLE_7
			TIMP017Bma360_Voice_LiftVOICE_LIFT_VOICE_LIFT_ENABLE_7 
                = Convert.ToByte(C1Packet.ConvertStringToNumber(payload, ref startIndex, TIMP017Bma360_Voice_LiftVOICE_LIFT_VOICE_LIFT_ENABLE_7_MaxParameterSize));
			// TIMP017Bma360_Voice_LiftVOICE_LIFT_VOICE_LIFT_ATTEN_7
			TIMP017Bma360_Voice_LiftVOICE_LIFT_VOICE_LIFT_ATTEN_7 
                = C1Packet.ConvertStringToNumber(payload, ref startIndex, TIMP017Bma360_Voice_LiftVOICE_LIFT_VOICE_LIFT_ATTEN_7_MaxParameterSize);
			// TIMP017Bma360_Voice_LiftVOICE_LIFT_VOICE_LIFT_ENABLE_8
			TIMP017Bma360_Voice_LiftVOICE_LIFT_VOICE_LIFT_ENABLE_8 
                = Convert.ToByte(C1Packet.ConvertStringToNumber(payload, ref startIndex, TIMP017Bma360_Voice_LiftVOICE_LIFT_VOICE_LIFT_ENABLE_8_MaxParameterSize));
			// TIMP017Bma360_Voice_LiftVOICE_LIFT_VOICE_LIFT_ATTEN_8
			TIMP017Bma360_Voice_LiftVOICE_LIFT_VOICE_LIFT_ATTEN_8 
                = C1Packet.ConvertStringToNumber(payload, ref startIndex, TIMP017Bma360_Voice_LiftVOICE_LIFT_VOICE_LIFT_ATTEN_8_MaxParameterSize);
			// TIMP017Bma360_Voice_LiftVOICE_LIFT_VOICE_LIFT_ENABLE_9
			TIMP017Bma360_Voice_LiftVOICE_LIFT_VOICE_LIFT_ENABLE_9 
                = Convert.ToByte(C1Packet.ConvertStringToNumber(payload, ref startIndex, TIMP017Bma360_Voice_LiftVOICE_LIFT_VOICE_LIFT_ENABLE_9_MaxParameterSize));
			// TIMP017Bma360_Voice_LiftVOICE_LIFT_VOICE_LIFT_ATTEN_9
			TIMP017Bma360_Voice_LiftVOICE_LIFT_VOICE_LIFT_ATTEN_9 
                = C1Packet.ConvertStringToNumber(payload, ref startIndex, TIMP017Bma360_Voice_LiftVOICE_LIFT_VOICE_LIFT_ATTEN_9_MaxParameterSize);
			// TIMP017Bma360_Voice_LiftVOICE_LIFT_VOICE_LIFT_ENABLE_10
			TIMP017Bma360_Voice_LiftVOICE_LIFT_VOICE_LIFT_ENABLE_10 
                = Convert.ToByte(C1Packet.ConvertStringToNumber(payload, ref startIndex, TIMP017Bma360_Voice_LiftVOICE_LIFT_VOICE_LIFT_ENABLE_10_MaxParameterSize));
			// TIMP017Bma360_Voice_LiftVOICE_LIFT_VOICE_LIFT_ATTEN_10
			TIMP017Bma360_Voice_LiftVOICE_LIFT_VOICE_LIFT_ATTEN_10 
                = C1Packet.ConvertStringToNumber(payload, ref startIndex, TIMP017Bma360_Voice_LiftVOICE_LIFT_VOICE_LIFT_ATTEN_10_MaxParameterSize);
			// TIMP017Bma360_Voice_LiftVOICE_LIFT_VOICE_LIFT_ENABLE_11
			TIMP017Bma360_Voice_LiftVOICE_LIFT_VOICE_LIFT_ENABLE_11 
                = Convert.ToByte(C1Packet.ConvertStringToNumber(payload, ref startIndex, TIMP017Bma360_Voice_LiftVOICE_LIFT_VOICE_LIFT_ENABLE_11_MaxParameterSize));
			// TIMP017Bma360_Voice_LiftVOICE_LIFT_VOICE_LIFT_ATTEN_11
			TIMP017Bma360_Voice_LiftVOICE_LIFT_VOICE_LIFT_ATTEN_11 
                = C1Packet.ConvertStringToNumber(payload, ref startIndex, TIMP017Bma360_Voice_LiftVOICE_LIFT_VOICE_LIFT_ATTEN_11_MaxParameterSize);
			// TIMP017Bma360_Voice_LiftVOICE_LIFT_VOICE_LIFT_ENABLE_12
			TIMP017Bma360_Voice_LiftVOICE_LIFT_VOICE_LIFT_ENABLE_12 
                = Convert.ToByte(C1Packet.ConvertStringToNumber(payload, ref startIndex, TIMP017Bma360_Voice_LiftVOICE_LIFT_VOICE_LIFT_ENABLE_12_MaxParameterSize));
			// TIMP017Bma360_Voice_LiftVOICE_LIFT_VOICE_LIFT_ATTEN_12
			TIMP017Bma360_Voice_LiftVOICE_LIFT_VOICE_LIFT_ATTEN_12 
                = C1Packet.ConvertStringToNumber(payload, ref startIndex, TIMP017Bma360_Voice_LiftVOICE_LIFT_VOICE_LIFT_ATTEN_12_MaxParameterSize);
		}      
        //
        // Enables/disables the OnPropertyChanged notification.
        //
        public virtual void SetSendNotification(bool send = true)
        {
            // The setters and OnPropertyChanged both check this flag. While it is false no
            // PropertyChanged events are raised at all, and none are replayed when it is turned
            // back on. Calling with no argument turns notifications on.
            _SendNotification = send;
        }
        #endregion

        #region Protected Methods
        //
        // Functions to validate properties.
        //
		protected bool IsValidTIMP017Bma360_Voice_LiftVOICE_LIFT_VOICE_LIFT_ROUTE_TYPE(byte timp017bma360_voice_liftvoice_lift_voice_lift_route_type)
        {
            // Only route types 0 and 1 are valid. The setter clamps first, so a value arriving
            // through the property always passes.
            bool res = true;


            // Worked case: 1 lies inside 0..1, so the first test is false. The else branch then
            // computes 1 % 1, which is 0, so res stays true.
            if (timp017bma360_voice_liftvoice_lift_voice_lift_route_type < 0 || timp017bma360_voice_liftvoice_lift_voice_lift_route_type > 1)
            {
                res = false;
            }
            else if (timp017bma360_voice_liftvoice_lift_voice_lift_route_type % 1 != 0)
            {
                if (timp017bma360_voice_liftvoice_lift_voice_lift_route_type != 1)
                    res = false;
            }

            // True only for 0 and 1.
            return res;
        }

		/// <summary>
		/// Only 0 and 1 are valid for the channel 1 switch; the setter's clamp guarantees one of
		/// them.
		/// </summary>
		protected bool IsValidTIMP017Bma360_Voice_LiftVOICE_LIFT_VOICE_LIFT_ENABLE_1(byte timp017bma360_voice_liftvoice_lift_voice_lift_enable_1)
        {
            bool res = true;


            // Worked case: 2 exceeds 1, so res becomes false. 0 and 1 pass through both tests
            // unchanged.
            if (timp017bma360_voice_liftvoice_lift_voice_lift_enable_1 < 0 || timp017bma360_voice_liftvoice_lift_voice_lift_enable_1 > 1)
            {
                res = false;
            }
            else if (timp017bma360_voice_liftvoice_lift_voice_lift_enable_1 % 1 != 0)
            {
                if (timp017bma360_voice_liftvoice_lift_voice_lift_enable_1 != 1)
                    res = false;
            }

            return res;
        }

		/// <summary>
		/// Rules for channel 1 attenuation. The range is -12 to 12 in steps of 0.5. Example: 3.5
		/// becomes 3500 thousandths, and 3500 % 500 = 0, so it passes. 3.25 becomes 3250, leaves a
		/// remainder of 250, and fails.
		/// </summary>
		protected bool IsValidTIMP017Bma360_Voice_LiftVOICE_LIFT_VOICE_LIFT_ATTEN_1(decimal timp017bma360_voice_liftvoice_lift_voice_lift_atten_1)
        {
            // The result is assumed valid until one of the two tests below fails.
            bool res = true;


            // The test works in thousandths, rounded to the nearest whole by Convert.ToInt64
            // (halves go to even). Digits finer than half a thousandth therefore drop out: 3.0004
            // counts as 3000 and passes, and the value is then stored with those digits intact.
            // The setter clamps to ±12 before calling, and IsValid reads stored values that went
            // through the same clamp. The products therefore stay within ±12000, far inside Int64.
            if( Convert.ToInt64(timp017bma360_voice_liftvoice_lift_voice_lift_atten_1*1000.0m) < Convert.ToInt64(-12.0m*1000.0m) || Convert.ToInt64(timp017bma360_voice_liftvoice_lift_voice_lift_atten_1*1000.0m) > Convert.ToInt64(12.0m*1000.0m) )
            {
                // When called directly, for example by IsValid or a derived class, 12.6 gives
                // 12600, which is above 12000, so it fails here.
                res = false;
            }
            else if (Convert.ToInt64(timp017bma360_voice_liftvoice_lift_voice_lift_atten_1 * 1000.0m) % Convert.ToInt64(0.5m*1000.0m) != 0)
            {
                if (timp017bma360_voice_liftvoice_lift_voice_lift_atten_1 != 12.0m)
                    res = false;
            }

            // True exactly when the rounded thousandths lie between -12000 and 12000 and are a
            // multiple of 500.
            return res;
        }

		/// <summary>
		/// Only 0 and 1 are valid for the channel 2 switch.
		/// </summary>
		protected bool IsValidTIMP017Bma360_Voice_LiftVOICE_LIFT_VOICE_LIFT_ENABLE_2(byte timp017bma360_voice_liftvoice_lift_voice_lift_enable_2)
        {
            bool res = true;


            // Worked case: 5 exceeds 1 and fails here. The setter would have turned 5 into 1
            // before calling this check.
            if (timp017bma360_voice_liftvoice_lift_voice_lift_enable_2 < 0 || timp017bma360_voice_liftvoice_lift_voice_lift_enable_2 > 1)
            {
                res = false;
            }
            else if (timp017bma360_voice_liftvoice_lift_voice_lift_enable_2 % 1 != 0)
            {
                if (timp017bma360_voice_liftvoice_lift_voice_lift_enable_2 != 1)
                    res = false;
            }

            return res;
        }

		/// <summary>
		/// Channel 2 attenuation: -7.5 gives -7500, an exact multiple of 500, so it passes; 0.3
		/// gives 300 and fails.
		/// </summary>
		protected bool IsValidTIMP017Bma360_Voice_LiftVOICE_LIFT_VOICE_LIFT_ATTEN_2(decimal timp017bma360_voice_liftvoice_lift_voice_lift_atten_2)
        {
            bool res = true;


            if( Convert.ToInt64(timp017bma360_voice_liftvoice_lift_voice_lift_atten_2*1000.0m) < Convert.ToInt64(-12.0m*1000.0m) || Convert.ToInt64(timp017bma360_voice_liftvoice_lift_voice_lift_atten_2*1000.0m) > Convert.ToInt64(12.0m*1000.0m) )
            {
                // Worked case: -12.0004 gives -12000.4, which rounds to -12000. This test is
                // therefore false and the value passes the range check.
                res = false;
            }
            else if (Convert.ToInt64(timp017bma360_voice_liftvoice_lift_voice_lift_atten_2 * 1000.0m) % Convert.ToInt64(0.5m*1000.0m) != 0)
            {
                if (timp017bma360_voice_liftvoice_lift_voice_lift_atten_2 != 12.0m)
                    res = false;
            }

            return res;
        }

		/// <summary>
		/// Only 0 and 1 are valid for the channel 3 switch.
		/// </summary>
		protected bool IsValidTIMP017Bma360_Voice_LiftVOICE_LIFT_VOICE_LIFT_ENABLE_3(byte timp017bma360_voice_liftvoice_lift_voice_lift_enable_3)
        {
            bool res = true;


            // Worked case: 0 is not above 1, and 0 % 1 is 0, so 0 is valid.
            if (timp017bma360_voice_liftvoice_lift_voice_lift_enable_3 < 0 || timp017bma360_voice_liftvoice_lift_voice_lift_enable_3 > 1)
            {
                res = false;
            }
            else if (timp017bma360_voice_liftvoice_lift_voice_lift_enable_3 % 1 != 0)
            {
                if (timp017bma360_voice_liftvoice_lift_voice_lift_enable_3 != 1)
                    res = false;
            }

            return res;
        }

		/// <summary>
		/// Channel 3 attenuation: 11.75 gives 11750, which leaves a remainder of 250 and fails;
		/// 11.5 passes.
		/// </summary>
		protected bool IsValidTIMP017Bma360_Voice_LiftVOICE_LIFT_VOICE_LIFT_ATTEN_3(decimal timp017bma360_voice_liftvoice_lift_voice_lift_atten_3)
        {
            bool res = true;


            if( Convert.ToInt64(timp017bma360_voice_liftvoice_lift_voice_lift_atten_3*1000.0m) < Convert.ToInt64(-12.0m*1000.0m) || Convert.ToInt64(timp017bma360_voice_liftvoice_lift_voice_lift_atten_3*1000.0m) > Convert.ToInt64(12.0m*1000.0m) )
            {
                // Worked case: 12.0005 gives 12000.5, which rounds to the even value 12000, so
                // this range test does not refuse it.
                res = false;
            }
            else if (Convert.ToInt64(timp017bma360_voice_liftvoice_lift_voice_lift_atten_3 * 1000.0m) % Convert.ToInt64(0.5m*1000.0m) != 0)
            {
                if (timp017bma360_voice_liftvoice_lift_voice_lift_atten_3 != 12.0m)
                    res = false;
            }

            return res;
        }

		/// <summary>
		/// Only 0 and 1 are valid for the channel 4 switch.
		/// </summary>
		protected bool IsValidTIMP017Bma360_Voice_LiftVOICE_LIFT_VOICE_LIFT_ENABLE_4(byte timp017bma360_voice_liftvoice_lift_voice_lift_enable_4)
        {
            bool res = true;


            // Worked case: 255 exceeds 1 and fails.
            if (timp017bma360_voice_liftvoice_lift_voice_lift_enable_4 < 0 || timp017bma360_voice_liftvoice_lift_voice_lift_enable_4 > 1)
            {
                res = false;
            }
            else if (timp017bma360_voice_liftvoice_lift_voice_lift_enable_4 % 1 != 0)
            {
                if (timp017bma360_voice_liftvoice_lift_voice_lift_enable_4 != 1)
                    res = false;
            }

            return res;
        }

		/// <summary>
		/// Channel 4 attenuation: -0.5 gives -500, remainder 0, so it passes.
		/// </summary>
		protected bool IsValidTIMP017Bma360_Voice_LiftVOICE_LIFT_VOICE_LIFT_ATTEN_4(decimal timp017bma360_voice_liftvoice_lift_voice_lift_atten_4)
        {
            bool res = true;


            if( Convert.ToInt64(timp017bma360_voice_liftvoice_lift_voice_lift_atten_4*1000.0m) < Convert.ToInt64(-12.0m*1000.0m) || Convert.ToInt64(timp017bma360_voice_liftvoice_lift_voice_lift_atten_4*1000.0m) > Convert.ToInt64(12.0m*1000.0m) )
            {
                // Worked case: -13 gives -13000, which is below -12000, so it fails here.
                res = false;
            }
            else if (Convert.ToInt64(timp017bma360_voice_liftvoice_lift_voice_lift_atten_4 * 1000.0m) % Convert.ToInt64(0.5m*1000.0m) != 0)
            {
                if (timp017bma360_voice_liftvoice_lift_voice_lift_atten_4 != 12.0m)
                    res = false;
            }

            return res;
        }

		/// <summary>
		/// Only 0 and 1 are valid for the channel 5 switch.
		/// </summary>
		protected bool IsValidTIMP017Bma360_Voice_LiftVOICE_LIFT_VOICE_LIFT_ENABLE_5(byte timp017bma360_voice_liftvoice_lift_voice_lift_enable_5)
        {
            bool res = true;


            // A byte has exactly two valid values here, 0 and 1.
            if (timp017bma360_voice_liftvoice_lift_voice_lift_enable_5 < 0 || timp017bma360_voice_liftvoice_lift_voice_lift_enable_5 > 1)
            {
                res = false;
            }
            else if (timp017bma360_voice_liftvoice_lift_voice_lift_enable_5 % 1 != 0)
            {
                if (timp017bma360_voice_liftvoice_lift_voice_lift_enable_5 != 1)
                    res = false;
            }

            return res;
        }

		/// <summary>
		/// Channel 5 attenuation: the ±12 ends, 12000 and -12000, are both on the grid and pass.
		/// </summary>
		protected bool IsValidTIMP017Bma360_Voice_LiftVOICE_LIFT_VOICE_LIFT_ATTEN_5(decimal timp017bma360_voice_liftvoice_lift_voice_lift_atten_5)
        {
            bool res = true;


            if( Convert.ToInt64(timp017bma360_voice_liftvoice_lift_voice_lift_atten_5*1000.0m) < Convert.ToInt64(-12.0m*1000.0m) || Convert.ToInt64(timp017bma360_voice_liftvoice_lift_voice_lift_atten_5*1000.0m) > Convert.ToInt64(12.0m*1000.0m) )
            {
                // Worked case: 24 gives 24000, which is above 12000, so it fails.
                res = false;
            }
            else if (Convert.ToInt64(timp017bma360_voice_liftvoice_lift_voice_lift_atten_5 * 1000.0m) % Convert.ToInt64(0.5m*1000.0m) != 0)
            {
                if (timp017bma360_voice_liftvoice_lift_voice_lift_atten_5 != 12.0m)
                    res = false;
            }

            return res;
        }

		/// <summary>
		/// Only 0 and 1 are valid for the channel 6 switch.
		/// </summary>
		protected bool IsValidTIMP017Bma360_Voice_LiftVOICE_LIFT_VOICE_LIFT_ENABLE_6(byte timp017bma360_voice_liftvoice_lift_voice_lift_enable_6)
        {
            bool res = true;


            if (timp017bma360_voice_liftvoice_lift_voice_lift_enable_6 < 0 || timp017bma360_voice_liftvoice_lift_voice_lift_enable_6 > 1)
            {
                res = false;
            }
            else if (timp017bma360_voice_liftvoice_lift_voice_lift_enable_6 % 1 != 0)
            {
                if (timp017bma360_voice_liftvoice_lift_voice_lift_enable_6 != 1)
                    res = false;
            }

            return res;
        }

		/// <summary>
		/// Channel 6 attenuation: 6.1 gives 6100, remainder 100, so it fails and the setter keeps
		/// the old value.
		/// </summary>
		protected bool IsValidTIMP017Bma360_Voice_LiftVOICE_LIFT_VOICE_LIFT_ATTEN_6(decimal timp017bma360_voice_liftvoice_lift_voice_lift_atten_6)
        {
            bool res = true;


            if( Convert.ToInt64(timp017bma360_voice_liftvoice_lift_voice_lift_atten_6*1000.0m) < Convert.ToInt64(-12.0m*1000.0m) || Convert.ToInt64(timp017bma360_voice_liftvoice_lift_voice_lift_atten_6*1000.0m) > Convert.ToInt64(12.0m*1000.0m) )
            {
                res = false;
            }
            else if (Convert.ToInt64(timp017bma360_voice_liftvoice_lift_voice_lift_atten_6 * 1000.0m) % Convert.ToInt64(0.5m*1000.0m) != 0)
            {
                if (timp017bma360_voice_liftvoice_lift_voice_lift_atten_6 != 12.0m)
                    res = false;
            }

            // False for 6.1, as in the summary, and true for 6.0.
            return res;
        }

		/// <summary>
		/// Only 0 and 1 are valid for the channel 7 switch.
		/// </summary>
		protected bool IsValidTIMP017Bma360_Voice_LiftVOICE_LIFT_VOICE_LIFT_ENABLE_7(byte timp017bma360_voice_liftvoice_lift_voice_lift_enable_7)
        {
            bool res = true;


            if (timp017bma360_voice_liftvoice_lift_voice_lift_enable_7 < 0 || timp017bma360_voice_liftvoice_lift_voice_lift_enable_7 > 1)
            {
                res = false;
            }
            else if (timp017bma360_voice_liftvoice_lift_voice_lift_enable_7 % 1 != 0)
            {
                if (timp017bma360_voice_liftvoice_lift_voice_lift_enable_7 != 1)
                    res = false;
            }

            return res;
        }

		/// <summary>
		/// Channel 7 attenuation: 0 is on the grid and passes, so the default is valid.
		/// </summary>
		protected bool IsValidTIMP017Bma360_Voice_LiftVOICE_LIFT_VOICE_LIFT_ATTEN_7(decimal timp017bma360_voice_liftvoice_lift_voice_lift_atten_7)
        {
            bool res = true;


            if( Convert.ToInt64(timp017bma360_voice_liftvoice_lift_voice_lift_atten_7*1000.0m) < Convert.ToInt64(-12.0m*1000.0m) || Convert.ToInt64(timp017bma360_voice_liftvoice_lift_voice_lift_atten_7*1000.0m) > Convert.ToInt64(12.0m*1000.0m) )
            {
                // Worked case: -12.5 gives -12500, which is below -12000, so it fails.
                res = false;
            }
            else if (Convert.ToInt64(timp017bma360_voice_liftvoice_lift_voice_lift_atten_7 * 1000.0m) % Convert.ToInt64(0.5m*1000.0m) != 0)
            {
                if (timp017bma360_voice_liftvoice_lift_voice_lift_atten_7 != 12.0m)
                    res = false;
            }

            return res;
        }

		/// <summary>
		/// Only 0 and 1 are valid for the channel 8 switch.
		/// </summary>
		protected bool IsValidTIMP017Bma360_Voice_LiftVOICE_LIFT_VOICE_LIFT_ENABLE_8(byte timp017bma360_voice_liftvoice_lift_voice_lift_enable_8)
        {
            bool res = true;


            if (timp017bma360_voice_liftvoice_lift_voice_lift_enable_8 < 0 || timp017bma360_voice_liftvoice_lift_voice_lift_enable_8 > 1)
            {
                res = false;
            }
            else if (timp017bma360_voice_liftvoice_lift_voice_lift_enable_8 % 1 != 0)
            {
                if (timp017bma360_voice_liftvoice_lift_voice_lift_enable_8 != 1)
                    res = false;
            }

            return res;
        }

		/// <summary>
		/// Channel 8 attenuation: 9.0002 rounds to 9000 thousandths and passes, keeping its extra
		/// digits once stored.
		/// </summary>
		protected bool IsValidTIMP017Bma360_Voice_LiftVOICE_LIFT_VOICE_LIFT_ATTEN_8(decimal timp017bma360_voice_liftvoice_lift_voice_lift_atten_8)
        {
            bool res = true;


            if( Convert.ToInt64(timp017bma360_voice_liftvoice_lift_voice_lift_atten_8*1000.0m) < Convert.ToInt64(-12.0m*1000.0m) || Convert.ToInt64(timp017bma360_voice_liftvoice_lift_voice_lift_atten_8*1000.0m) > Convert.ToInt64(12.0m*1000.0m) )
            {
                res = false;
            }
            else if (Convert.ToInt64(timp017bma360_voice_liftvoice_lift_voice_lift_atten_8 * 1000.0m) % Convert.ToInt64(0.5m*1000.0m) != 0)
            {
                if (timp017bma360_voice_liftvoice_lift_voice_lift_atten_8 != 12.0m)
                    res = false;
            }

            // True for 9.0002 and also for 9.0, since both round to 9000.
            return res;
        }

		/// <summary>
		/// Only 0 and 1 are valid for the channel 9 switch.
		/// </summary>
		protected bool IsValidTIMP017Bma360_Voice_LiftVOICE_LIFT_VOICE_LIFT_ENABLE_9(byte timp017bma360_voice_liftvoice_lift_voice_lift_enable_9)
        {
            bool res = true;


            if (timp017bma360_voice_liftvoice_lift_voice_lift_enable_9 < 0 || timp017bma360_voice_liftvoice_lift_voice_lift_enable_9 > 1)
            {
                res = false;
            }
            else if (timp017bma360_voice_liftvoice_lift_voice_lift_enable_9 % 1 != 0)
            {
                if (timp017bma360_voice_liftvoice_lift_voice_lift_enable_9 != 1)
                    res = false;
            }

            return res;
        }

		/// <summary>
		/// Channel 9 attenuation: -3.25 gives -3250, remainder -250, so it fails.
		/// </summary>
		protected bool IsValidTIMP017Bma360_Voice_LiftVOICE_LIFT_VOICE_LIFT_ATTEN_9(decimal timp017bma360_voice_liftvoice_lift_voice_lift_atten_9)
        {
            bool res = true;


            if( Convert.ToInt64(timp017bma360_voice_liftvoice_lift_voice_lift_atten_9*1000.0m) < Convert.ToInt64(-12.0m*1000.0m) || Convert.ToInt64(timp017bma360_voice_liftvoice_lift_voice_lift_atten_9*1000.0m) > Convert.ToInt64(12.0m*1000.0m) )
            {
                // Worked case: 100 gives 100000, well within Int64, and fails the range test.
                res = false;
            }
            else if (Convert.ToInt64(timp017bma360_voice_liftvoice_lift_voice_lift_atten_9 * 1000.0m) % Convert.ToInt64(0.5m*1000.0m) != 0)
            {
                if (timp017bma360_voice_liftvoice_lift_voice_lift_atten_9 != 12.0m)
                    res = false;
            }

            return res;
        }

		/// <summary>
		/// Only 0 and 1 are valid for the channel 10 switch.
		/// </summary>
		protected bool IsValidTIMP017Bma360_Voice_LiftVOICE_LIFT_VOICE_LIFT_ENABLE_10(byte timp017bma360_voice_liftvoice_lift_voice_lift_enable_10)
        {
            bool res = true;


            if (timp017bma360_voice_liftvoice_lift_voice_lift_enable_10 < 0 || timp017bma360_voice_liftvoice_lift_voice_lift_enable_10 > 1)
            {
                res = false;
            }
            else if (timp017bma360_voice_liftvoice_lift_voice_lift_enable_10 % 1 != 0)
            {
                if (timp017bma360_voice_liftvoice_lift_voice_lift_enable_10 != 1)
                    res = false;
            }

            return res;
        }

		/// <summary>
		/// Channel 10 attenuation: the same -12 to 12 range in steps of 0.5.
		/// </summary>
		protected bool IsValidTIMP017Bma360_Voice_LiftVOICE_LIFT_VOICE_LIFT_ATTEN_10(decimal timp017bma360_voice_liftvoice_lift_voice_lift_atten_10)
        {
            bool res = true;


            if( Convert.ToInt64(timp017bma360_voice_liftvoice_lift_voice_lift_atten_10*1000.0m) < Convert.ToInt64(-12.0m*1000.0m) || Convert.ToInt64(timp017bma360_voice_liftvoice_lift_voice_lift_atten_10*1000.0m) > Convert.ToInt64(12.0m*1000.0m) )
            {
                // Worked case: 12.5 gives 12500 and fails the range test.
                res = false;
            }
            else if (Convert.ToInt64(timp017bma360_voice_liftvoice_lift_voice_lift_atten_10 * 1000.0m) % Convert.ToInt64(0.5m*1000.0m) != 0)
            {
                if (timp017bma360_voice_liftvoice_lift_voice_lift_atten_10 != 12.0m)
                    res = false;
            }

            return res;
        }

		/// <summary>
		/// Only 0 and 1 are valid for the channel 11 switch.
		/// </summary>
		protected bool IsValidTIMP017Bma360_Voice_LiftVOICE_LIFT_VOICE_LIFT_ENABLE_11(byte timp017bma360_voice_liftvoice_lift_voice_lift_enable_11)
        {
            bool res = true;


            if (timp017bma360_voice_liftvoice_lift_voice_lift_enable_11 < 0 || timp017bma360_voice_liftvoice_lift_voice_lift_enable_11 > 1)
            {
                res = false;
            }
            else if (timp017bma360_voice_liftvoice_lift_voice_lift_enable_11 % 1 != 0)
            {
                if (timp017bma360_voice_liftvoice_lift_voice_lift_enable_11 != 1)
                    res = false;
            }

            return res;
        }

		/// <summary>
		/// Channel 11 attenuation: the same -12 to 12 range in steps of 0.5.
		/// </summary>
		protected bool IsValidTIMP017Bma360_Voice_LiftVOICE_LIFT_VOICE_LIFT_ATTEN_11(decimal timp017bma360_voice_liftvoice_lift_voice_lift_atten_11)
        {
            bool res = true;


            if( Convert.ToInt64(timp017bma360_voice_liftvoice_lift_voice_lift_atten_11*1000.0m) < Convert.ToInt64(-12.0m*1000.0m) || Convert.ToInt64(timp017bma360_voice_liftvoice_lift_voice_lift_atten_11*1000.0m) > Convert.ToInt64(12.0m*1000.0m) )
            {
                // Worked case: -0.0001 gives -0.1, which rounds to 0, so it passes both tests.
                res = false;
            }
            else if (Convert.ToInt64(timp017bma360_voice_liftvoice_lift_voice_lift_atten_11 * 1000.0m) % Convert.ToInt64(0.5m*1000.0m) != 0)
            {
                if (timp017bma360_voice_liftvoice_lift_voice_lift_atten_11 != 12.0m)
                    res = false;
            }

            return res;
        }

		/// <summary>
		/// Only 0 and 1 are valid for the channel 12 switch.
		/// </summary>
		protected bool IsValidTIMP017Bma360_Voice_LiftVOICE_LIFT_VOICE_LIFT_ENABLE_12(byte timp017bma360_voice_liftvoice_lift_voice_lift_enable_12)
        {
            bool res = true;


            if (timp017bma360_voice_liftvoice_lift_voice_lift_enable_12 < 0 || timp017bma360_voice_liftvoice_lift_voice_lift_enable_12 > 1)
            {
                res = false;
            }
            else if (timp017bma360_voice_liftvoice_lift_voice_lift_enable_12 % 1 != 0)
            {
                if (timp017bma360_voice_liftvoice_lift_voice_lift_enable_12 != 1)
                    res = false;
            }

            return res;
        }

		/// <summary>
		/// Channel 12 attenuation: the same -12 to 12 range in steps of 0.5.
		/// </summary>
		protected bool IsValidTIMP017Bma360_Voice_LiftVOICE_LIFT_VOICE_LIFT_ATTEN_12(decimal timp017bma360_voice_liftvoice_lift_voice_lift_atten_12)
        {
            bool res = true;


            if( Convert.ToInt64(timp017bma360_voice_liftvoice_lift_voice_lift_atten_12*1000.0m) < Convert.ToInt64(-12.0m*1000.0m) || Convert.ToInt64(timp017bma360_voice_liftvoice_lift_voice_lift_atten_12*1000.0m) > Convert.ToInt64(12.0m*1000.0m) )
            {
                // Worked case: 13 gives 13000 and fails.
                res = false;
            }
            else if (Convert.ToInt64(timp017bma360_voice_liftvoice_lift_voice_lift_atten_12 * 1000.0m) % Convert.ToInt64(0.5m*1000.0m) != 0)
            {
                if (timp017bma360_voice_liftvoice_lift_voice_lift_atten_12 != 12.0m)
                    res = false;
            }

            // True for -9.5.
            return res;
        }
        /// <summary>
        /// Accepts IDs up to the same 4294967040 ceiling that the setter clamps to, so every ID
        /// that comes through the property passes.
        /// </summary>
        protected bool IsValidID(uint id)
        {
            bool res = true;


            // Worked case: 4294967041 exceeds the ceiling and fails, while 4294967040 itself
            // passes.
            if (id < 0 || id > 4294967040 )
            {
                res = false;
            }
            else if (id % 1 != 0)
            {
                if (id != 4294967040 )
                    res = false;
            }
	
            // Every uint from 0 to 4294967040 returns true.
            return res;
        }
        /// <summary>
        /// Valid labels are non-null and at most 255 characters long; the empty string is valid.
        /// </summary>
        protected bool IsValidRmrLabel(string rmrlabel)
        {
            bool res = true;

             // null is tested first, so the Length reads after it never run on a null reference.
             if( rmrlabel == null || rmrlabel.Length < 0 || rmrlabel.Length > 255 )
             {
                 res = false;
             }

            // An empty label returns true.
            return res;
        }
        /// <summary>
        /// Valid types are non-null and at most 255 characters long; the empty string is valid.
        /// </summary>
        protected bool IsValidRmrType(string rmrtype)
        {
            bool res = true;

             // A 300-character type fails the length test. The null test again comes first.
             if( rmrtype == null || rmrtype.Length < 0 || rmrtype.Length > 255 )
             {
                 res = false;
             }

            // Returns true for an empty type.
            return res;
        }
        #endregion

        #region INotifyPropertyChange related code

        /// <summary>
        /// Handlers are held per instance, so an instance made with the copy constructor starts
        /// with none attached.
        /// </summary>
        public virtual event PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// This method is virtual, so a derived class can intercept every notification. The setters
        /// also check _SendNotification before calling it.
        /// </summary>
        protected virtual void OnPropertyChanged(string name)
        {
            // Nothing is raised while notifications are switched off or while no handler is
            // attached.
            if (PropertyChanged != null && _SendNotification)
            {
                // The sender is this instance, and the args carry only the property name, not the
                // old or new value.
                PropertyChanged(this, new PropertyChangedEventArgs(name));
            }
        }
        #endregion
    }
}
