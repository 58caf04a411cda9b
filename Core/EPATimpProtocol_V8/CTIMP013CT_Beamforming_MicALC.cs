namespace EPATimpProtocol_V8 {
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Runtime.InteropServices;

public partial class CTIMP013CT_Beamforming_MicALC : INotifyPropertyChanged
{
    
    		/// <summary>
    		/// Plain sequential layout with byte packing. The class only reads and writes this
    		/// struct through its own properties, so the layout does not change how any value is
    		/// stored or read here.
    		/// </summary>
    		[StructLayout(LayoutKind.Sequential, Pack=1, CharSet=CharSet.Auto)]
		private struct STIMP013CT_Beamforming_MicALC
        {
            /// <summary>
            /// Enable flag for the channel. The setter clamps it to 0..2, so values above 2 are
            /// stored as 2.
            /// </summary>
            public byte TIMP013CT_Beamforming_MicALC_ALC_ENABLE;
          /// <summary>
          /// Node ID. The setter caps it at 4294967040.
          /// </summary>
          public uint ID;
                            public string RmrLabel;
                            public string RmrType;
        }

        /// <summary>
        /// Every property reads and writes this struct. Equals compares its fields directly, so
        /// values are checked against each other without going through the setters.
        /// </summary>
        private STIMP013CT_Beamforming_MicALC _TIMP013CT_Beamforming_MicALC;		// this struct is never exposed to the user. It is for internal use only.

		/// <summary>
		/// Nothing in these files adds to or reads from these lists. A new instance starts with
		/// both lists empty.
		/// </summary>
		protected List<System.Xml.Linq.XElement> _UnknownNodes = new List<System.Xml.Linq.XElement>();
		protected List<System.Xml.Linq.XAttribute> _UnknownAttributes = new List<System.Xml.Linq.XAttribute>();
		/// <summary>
		/// Set through SetSendNotification. While it is false, the setters and OnPropertyChanged
		/// raise no PropertyChanged events.
		/// </summary>
		protected bool _SendNotification = true;

	    // Default constructor
	    public CTIMP013CT_Beamforming_MicALC() {
			// The strings are set to empty before SetDefaultValues runs. The string setters
			// compare the new value with the stored one, and the defaults are also empty, so those
			// setters store nothing new.
			_TIMP013CT_Beamforming_MicALC.RmrLabel = System.String.Empty;
			_TIMP013CT_Beamforming_MicALC.RmrType = System.String.Empty;
			
		    // This runs through the public setters, so PropertyChanged fires once for each
		    // property. No handler can be attached yet, so nothing receives those events.
		    SetDefaultValues();
        }
		
		// Copy Constructor
		public CTIMP013CT_Beamforming_MicALC(CTIMP013CT_Beamforming_MicALC timp013ct_beamforming_micalc) : this() {
			
			// Now copy the values
			this.SetValues(timp013ct_beamforming_micalc);
        }
		
		// Destructor
	    ~CTIMP013CT_Beamforming_MicALC() {
            
			
        }
		
        // CTIMP013CT_Beamforming_MicALC_ALC_ENABLE - Microphone first channel ALC On/Off
        public byte TIMP013CT_Beamforming_MicALC_ALC_ENABLE {
            // A byte can never be below zero, so the "< 0" check below never changes the value.
            // Only the "> 2" clamp has any effect.
            get { return _TIMP013CT_Beamforming_MicALC.TIMP013CT_Beamforming_MicALC_ALC_ENABLE; }
            set {
                // Check to see if we are actually changing values
                if (value != _TIMP013CT_Beamforming_MicALC.TIMP013CT_Beamforming_MicALC_ALC_ENABLE) {
                    // if not, then set the value

                    // ensure the value is within bounds
                    byte _timp013ct_beamforming_micalc_alc_enable = value;
                    // Clamps rather than rejects: writing 200 stores 2.
                    if (_timp013ct_beamforming_micalc_alc_enable > 2)
                        _timp013ct_beamforming_micalc_alc_enable = 2;
                    if (_timp013ct_beamforming_micalc_alc_enable < 0)
                        _timp013ct_beamforming_micalc_alc_enable = 0;

                    // After the clamp above, the value is always in 0..2, so this check always
                    // passes.
                    if (IsValidTIMP013CT_Beamforming_MicALC_ALC_ENABLE(_timp013ct_beamforming_micalc_alc_enable)) {
                        _TIMP013CT_Beamforming_MicALC.TIMP013CT_Beamforming_MicALC_ALC_ENABLE = _timp013ct_beamforming_micalc_alc_enable;
					}
				}
				
				// now notify the investigator of the event
                if (_SendNotification) {
					// Sits outside the equality check, so the event fires even when the new value
					// equals the stored one or was clamped.
					OnPropertyChanged("TIMP013CT_Beamforming_MicALC_ALC_ENABLE");
				}
            }
        }
        
        // ID - Unique Node ID (internal use only)
        public uint ID {
            get { return _TIMP013CT_Beamforming_MicALC.ID; }
            set {
                // Check to see if we are actually changing values
                if (value != _TIMP013CT_Beamforming_MicALC.ID) {
                    // if not, then set the value

                    // ensure the value is within bounds
                    uint _id = value;
                    // Clamps the ID: writing uint.MaxValue (4294967295) stores 4294967040.
                    if (_id > 4294967040)
                        _id = 4294967040;
                    if (_id < 0)
                        _id = 0;

                    if (IsValidID(_id)) {
                        _TIMP013CT_Beamforming_MicALC.ID = _id;
					}
				}
				
				// now notify the investigator of the event
                if (_SendNotification) {
					OnPropertyChanged("ID");
				}
            }
        }
        
        // RmrLabel - Human-readable label (optional)
        public string RmrLabel {
            // Read-only access to the struct field. It starts as an empty string.
            get { return _TIMP013CT_Beamforming_MicALC.RmrLabel; }
            set {
                // Check to see if we are actually changing values
                if (value != _TIMP013CT_Beamforming_MicALC.RmrLabel) {
                    // if not, then set the value

                    // ensure the value is within bounds
                    string _rmrlabel = value;

                    // A null value or one longer than 255 characters is dropped silently, and the
                    // old label stays. The change event still fires.
                    if (IsValidRmrLabel(_rmrlabel)) {
                        _TIMP013CT_Beamforming_MicALC.RmrLabel = _rmrlabel;
					}
				}
				
				// now notify the investigator of the event
                if (_SendNotification) {
					OnPropertyChanged("RmrLabel");
				}
            }
        }
        
        // RmrType - Human-readable type (optional)
        public string RmrType {
            get { return _TIMP013CT_Beamforming_MicALC.RmrType; }
            set {
                // Check to see if we are actually changing values
                if (value != _TIMP013CT_Beamforming_MicALC.RmrType) {
                    // if not, then set the value

                    // ensure the value is within bounds
                    string _rmrtype = value;

                    // A null value or one longer than 255 characters is dropped silently, and the
                    // old type stays. The change event still fires.
                    if (IsValidRmrType(_rmrtype)) {
                        _TIMP013CT_Beamforming_MicALC.RmrType = _rmrtype;
					}
				}
				
				// now notify the investigator of the event
                if (_SendNotification) {
					OnPropertyChanged("RmrType");
				}
            }
        }
        
        #region Helper, Getter-Only, Static Properties
        
        // This is a static copy of the 'ParameterNumber' field.
        // It is generally used internally to aid in the packing and
        // unpacking of the parameter within an EPA message.
        public static uint TIMP013CT_Beamforming_MicALC_ALC_ENABLE_ParameterNumber { get { return 1; } }

        // This is a static copy of the 'MaxParameterSize' field.
        // It is generally used internally to aid in the packing and
        // unpacking of the parameter within an EPA message.
        public static uint TIMP013CT_Beamforming_MicALC_ALC_ENABLE_MaxParameterSize { get { return 3; } }

        // This is a static copy of the 'PropertyID' field
        // It is a unique identifier for this property. We expect that these
        // will never change. It is generally used as the node name in
        // our xml configuration and therefore it is not a good idea to
        // change these.
        public static uint TIMP013CT_Beamforming_MicALC_ALC_ENABLE_PropertyID { get { return 3058; } }
    
        // This is a static copy of the 'ParameterNumber' field.
        // It is generally used internally to aid in the packing and
        // unpacking of the parameter within an EPA message.
        public static uint ID_ParameterNumber { get { return 0; } }

        // This is a static copy of the 'MaxParameterSize' field.
        // It is generally used internally to aid in the packing and
        // unpacking of the parameter within an EPA message.
        public static uint ID_MaxParameterSize { get { return 0; } }

        // This is a static copy of the 'PropertyID' field
        // It is a unique identifier for this property. We expect that these
        // will never change. It is generally used as the node name in
        // our xml configuration and therefore it is not a good idea to
        // change these.
        public static uint ID_PropertyID { get { return 5480; } }
    
        // This is a static copy of the 'ParameterNumber' field.
        // It is generally used internally to aid in the packing and
        // unpacking of the parameter within an EPA message.
        public static uint RmrLabel_ParameterNumber { get { return 0; } }

        // This is a static copy of the 'MaxParameterSize' field.
        // It is generally used internally to aid in the packing and
        // unpacking of the parameter within an EPA message.
        public static uint RmrLabel_MaxParameterSize { get { return 0; } }

        // This is a static copy of the 'PropertyID' field
        // It is a unique identifier for this property. We expect that these
        // will never change. It is generally used as the node name in
        // our xml configuration and therefore it is not a good idea to
        // change these.
        public static uint RmrLabel_PropertyID { get { return 65538; } }
    
        // This is a static copy of the 'ParameterNumber' field.
        // It is generally used internally to aid in the packing and
        // unpacking of the parameter within an EPA message.
        public static uint RmrType_ParameterNumber { get { return 0; } }

        // This is a static copy of the 'MaxParameterSize' field.
        // It is generally used internally to aid in the packing and
        // unpacking of the parameter within an EPA message.
        public static uint RmrType_MaxParameterSize { get { return 0; } }

        // This is a static copy of the 'PropertyID' field
        // It is a unique identifier for this property. We expect that these
        // will never change. It is generally used as the node name in
        // our xml configuration and therefore it is not a good idea to
        // change these.
        public static uint RmrType_PropertyID { get { return 65539; } }
    
    		#endregion
    }//end of root class
}//end of namespace
