/*
 * Models one microphone input channel of an audio processor. Its scalar settings live in a private
 * struct, and its processing blocks (automatic gain control, four filters, signal generator, gate
 * and mic delay) are child objects addressed below it. Numeric setters clamp to static bounds,
 * check the step and raise PropertyChanged. On instances built by a non-default constructor, a
 * self-subscribed handler turns selected changes into commands for the attached command consumer.
 * State round-trips through a hand-laid binary payload and through XML, and both readers can skip
 * identity fields for copies and batch notifications into one "StandardMicrophone" event. Location
 * paths are built by SetLocationNodes and resolved by GetLocalObject, SetLocalObject, GetValue and
 * SetValue, while meters and presence indicators re-raise their changes under this object's own
 * property names.
 */
using PelreTix;
#pragma warning disable 0169
using System;
using System.Xml.Linq;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Runtime.InteropServices;
using System.Text;
using System.Xml;
using System.Collections.ObjectModel;
using System.Globalization;
using System.Collections.Concurrent;

namespace DmsProtocol_V1
{
	/// <summary>
	/// StandardMicrophone
	/// </summary>
	[DisplayName("StandardMicrophone")]
	[RmrTypeMap(typeof(CStandardMicrophone))]
	public partial class CStandardMicrophone : IRRoomRObj, IRChannel, IRInput, INotifyPropertyChanged, IWPropertyChannel, IRRoutableChannel, IRBaseObj, IDisposable, IRStandardMicrophone, IHaveFilters, IHaveGate, IHaveAGC, IHavePAAdaptiveModeEnable, IHaveSignalGenerator, IHaveRChannelSourceID, IHaveMicDelay
    {
      
      
      /// <summary>
      /// Backing store for every scalar setting. The public properties read and write these fields
      /// directly, and Equals, IsValid, ToXml and GetPayloadData read them without going through
      /// the getters. GetPayloadData writes the payload field by field by hand, so the payload's
      /// widths differ from this struct's layout; for example, each gain takes a sixteen-byte slot
      /// there.
      /// </summary>
      [StructLayout( LayoutKind.Sequential, CharSet=CharSet.Auto, Pack=1 )]
		private struct SStandardMicrophone
      {
            
            /// <summary>
			/// Gain in dB, from -65 dB to 20 dB.
			/// </summary>
			public decimal Gain; 
            
            /// <summary>
			/// MixerSelectionallows the selection of digital mixers.
			/// </summary>
			public byte MixerSelection; 
            
            /// <summary>
			/// ReferenceSelectionChannel allows the selection of which output channel is used in the echo cancellation.
			/// </summary>
			public byte ReferenceSelectionChannel; 
            
            /// <summary>
			/// ReferenceSelectionObject allows the selection of which output object is used in the echo cancellation.
			/// </summary>
			public byte ReferenceSelectionObject; 
            
            /// <summary>
			/// Object ID
			/// </summary>
			public uint ID; 
            
            /// <summary>
			/// Channel name
			/// </summary>
			public string ChannelName; 
            
            /// <summary>
			/// Secondary name of the channel
			/// </summary>
			public string ChannelSecondaryName; 
            
            /// <summary>
			/// Mute
			/// </summary>
			public byte Mute; 
            
            /// <summary>
			/// User Defined MinimumGain
			/// </summary>
			public decimal GainMin; 
            
            /// <summary>
			/// User Defined MaximumGain
			/// </summary>
			public decimal GainMax; 
            
            /// <summary>
			/// Coarse Gain
			/// </summary>
			public byte CoarseGain; 
            
            /// <summary>
            /// Logical Component ID of the Parent object
            /// </summary>
            public uint ModelID; 
            
            /// <summary>
			/// Logical Component ID of the Channel Sourceobject(Dante or Plink device)
			/// </summary>
			public uint ChannelSourceID; 
            
            /// <summary>
			/// Line input
			/// </summary>
			public bool LineInput; 
            
            /// <summary>
			/// PowerAmpAdaptiveModeEnable
			/// </summary>
			public byte PowerAmpAdaptiveModeEnable; 
            
            /// <summary>
            /// Phantom Power Enable
            /// </summary>
            public byte PhantomPowerEnable;

            /// <summary>
            /// AGC or ALC mode for processing engine
            /// </summary>
            public byte AgcAlcMode;


        };

		
        
        
        
        /// <summary>
			/// Gain in dB, from -65 dB to 20 dB.
			/// </summary>
			[DisplayName("Gain")]
			public decimal Gain
            { 
                get { return _StandardMicrophone.Gain; }
                // Setter pattern shared by the numeric properties: clamp to Gain_Min..Gain_Max,
                // then store only what IsValidGain accepts. A rejected value leaves the old gain
                // in place and throws nothing. For example, 25 clamps to 20 and is stored, -70
                // clamps to -65 and is stored, and 1.3 stays in range but misses the 0.5 dB step,
                // so it is dropped.
                set { 
                   
                   // An equal value skips the clamp-and-store block, but the notification below
                   // still fires.
                   if (value != _StandardMicrophone.Gain)
                   {
                      decimal newGain = value;

                      // Clamping runs before validation, so an out-of-range write is pulled to the
                      // nearest bound instead of being rejected.
                      if (newGain > Gain_Max)
                      {
                         newGain = Gain_Max;
                      }

                      if (newGain < Gain_Min)
                      {
                         newGain = Gain_Min;
                      }

                      // After clamping, the range test inside IsValidGain cannot fail, so only an
                      // off-step value is refused here.
                      if (IsValidGain(newGain))
                      {
                         _StandardMicrophone.Gain = newGain;
                      }
              
                   }
               
                   // The notification is raised on every assignment, whether the value changed,
                   // was clamped or was refused. The command forwarder hooked up in ExtInitializer
                   // therefore sends a Gain command for each write made in runtime or macro-record
                   // mode. OnPropertyChanged checks the same flag again.
                   if (_SendNotification)
                   {
                      
                      this.OnPropertyChanged("Gain");
                      
                      
                   }
                   
               } }



        
        
      

		/// <summary>
			/// MixerSelectionallows the selection of digital mixers.
			/// </summary>
			[DisplayName("MixerSelection")]
			[CommonResources.UtahCmdLang(CommonResources.UtahCmdLangControl.Hidden)]
			public byte MixerSelection
            { 
                get { return _StandardMicrophone.MixerSelection; }
                // Clamped to 1..10, so a write of 0 is stored as 1 and a write of 200 as 10. With
                // a step of 1, every clamped value passes IsValidMixerSelection, so every write
                // ends up stored.
                set { 
                   
                   if (value != _StandardMicrophone.MixerSelection)
                   {
                      byte newMixerSelection = value;

                      if (newMixerSelection > MixerSelection_Max)
                      {
                         newMixerSelection = MixerSelection_Max;
                      }

                      if (newMixerSelection < MixerSelection_Min)
                      {
                         newMixerSelection = MixerSelection_Min;
                      }

                      if (IsValidMixerSelection(newMixerSelection))
                      {
                         _StandardMicrophone.MixerSelection = newMixerSelection;
                      }
              
                   }
               
                   // MixerSelection is not in the command forwarder's list, so this notification
                   // only informs listeners and sends nothing to the device.
                   if (_SendNotification)
                   {
                      
                      this.OnPropertyChanged("MixerSelection");
                      
                      
                   }
                   
               } }



        
        
      

		/// <summary>
			/// ReferenceSelectionChannel allows the selection of which output channel is used in the echo cancellation.
			/// </summary>
			[DisplayName("ReferenceSelectionChannel")]
			[CommonResources.UtahCmdLang(CommonResources.UtahCmdLangControl.Hidden)]
			public byte ReferenceSelectionChannel
            { 
                get { return _StandardMicrophone.ReferenceSelectionChannel; }
                // Clamped to 1..20 with a step of 1, so every write is stored after clamping; for
                // example, 0 becomes 1 and 30 becomes 20. Payload and XML reads made as copies
                // leave this field untouched.
                set { 
                   
                   if (value != _StandardMicrophone.ReferenceSelectionChannel)
                   {
                      byte newReferenceSelectionChannel = value;

                      if (newReferenceSelectionChannel > ReferenceSelectionChannel_Max)
                      {
                         newReferenceSelectionChannel = ReferenceSelectionChannel_Max;
                      }

                      if (newReferenceSelectionChannel < ReferenceSelectionChannel_Min)
                      {
                         newReferenceSelectionChannel = ReferenceSelectionChannel_Min;
                      }

                      if (IsValidReferenceSelectionChannel(newReferenceSelectionChannel))
                      {
                         _StandardMicrophone.ReferenceSelectionChannel = newReferenceSelectionChannel;
                      }
              
                   }
               
                   // The notification is not forwarded as a command; only the properties listed in
                   // CStandardMicrophone_PropertyChanged are.
                   if (_SendNotification)
                   {
                      
                      this.OnPropertyChanged("ReferenceSelectionChannel");
                      
                      
                   }
                   
               } }



        
        
      

		/// <summary>
			/// ReferenceSelectionObject allows the selection of which output object is used in the echo cancellation.
			/// </summary>
			[DisplayName("ReferenceSelectionObject")]
			[CommonResources.UtahCmdLang(CommonResources.UtahCmdLangControl.Hidden)]
			public byte ReferenceSelectionObject
            { 
                get { return _StandardMicrophone.ReferenceSelectionObject; }
                // The bounds 0..255 cover every byte value, so the clamps never change anything
                // and every write is stored. Copy reads skip this field, as they do
                // ReferenceSelectionChannel.
                set { 
                   
                   if (value != _StandardMicrophone.ReferenceSelectionObject)
                   {
                      byte newReferenceSelectionObject = value;

                      if (newReferenceSelectionObject > ReferenceSelectionObject_Max)
                      {
                         newReferenceSelectionObject = ReferenceSelectionObject_Max;
                      }

                      if (newReferenceSelectionObject < ReferenceSelectionObject_Min)
                      {
                         newReferenceSelectionObject = ReferenceSelectionObject_Min;
                      }

                      if (IsValidReferenceSelectionObject(newReferenceSelectionObject))
                      {
                         _StandardMicrophone.ReferenceSelectionObject = newReferenceSelectionObject;
                      }
              
                   }
               
                   if (_SendNotification)
                   {
                      
                      this.OnPropertyChanged("ReferenceSelectionObject");
                      
                      
                   }
                   
               } }



        
        
      

			/// <summary>The object's index among its siblings, which is its ID.</summary>
			public uint ObjectIndex { get { return ID; } set { ID = value; } }
		/// <summary>
			/// Gets/Sets the desired object's/property identifier.
			/// </summary>
			public uint ID
            { 
                get { return _StandardMicrophone.ID; }
                // ID_Min and ID_Max span the whole uint range, so the clamps and IsValidID never
                // alter or refuse a value. Set ID before calling SetLocationNodes, which copies it
                // into the node that names this microphone; a later change leaves LocationID
                // holding the old number.
                set { 
                   
                   if (value != _StandardMicrophone.ID)
                   {
                      uint newID = value;

                      if (newID > ID_Max)
                      {
                         newID = ID_Max;
                      }

                      if (newID < ID_Min)
                      {
                         newID = ID_Min;
                      }

                      if (IsValidID(newID))
                      {
                         _StandardMicrophone.ID = newID;
                      }
              
                   }
               
                   // ID changes are not forwarded as commands. ObjectIndex writes arrive here and
                   // raise "ID", not "ObjectIndex".
                   if (_SendNotification)
                   {
                      
                      this.OnPropertyChanged("ID");
                      
                      
                   }
                   
               } }



        
        
      

		/// <summary>
			/// The channel/data source friendly name.
			/// </summary>
			/// <summary>The channel's name as callers read it (IChannel.Name); it is the ChannelName.</summary>
			public string Name { get { return ChannelName; } set { ChannelName = value; OnPropertyChanged("Name"); } }

			/// <summary>
			/// Strings get no clamping. A null name, or one longer than ChannelName_Max (64
			/// characters), is dropped silently and the old name stays. An empty string is accepted
			/// because the minimum length is 0. Writing through Name raises "ChannelName" here and
			/// then "Name".
			/// </summary>
			public string ChannelName
            { 
                get { return _StandardMicrophone.ChannelName; }
                set { 
                   
                   // Ordinary string equality, so assigning an identical name skips the store but
                   // still raises the notification.
                   if (value != _StandardMicrophone.ChannelName)
                   {
                      string newChannelName = value;

                      if (IsValidChannelName(newChannelName))
                      {
                         _StandardMicrophone.ChannelName = newChannelName;
                      }
              
                   }
               
                   if (_SendNotification)
                   {
                      
                      this.OnPropertyChanged("ChannelName");
                      
                      
                   }
                   
               } }



        
        
      

		/// <summary>
			/// Secondary name of the channel
			/// </summary>
			public string ChannelSecondaryName
            { 
                get { return _StandardMicrophone.ChannelSecondaryName; }
                // Follows the same rules as ChannelName: null or more than 64 characters is
                // refused. Copy reads skip it, and it is never sent as a command.
                set { 
                   
                   if (value != _StandardMicrophone.ChannelSecondaryName)
                   {
                      string newChannelSecondaryName = value;

                      if (IsValidChannelSecondaryName(newChannelSecondaryName))
                      {
                         _StandardMicrophone.ChannelSecondaryName = newChannelSecondaryName;
                      }
              
                   }
               
                   if (_SendNotification)
                   {
                      
                      this.OnPropertyChanged("ChannelSecondaryName");
                      
                      
                   }
                   
               } }



        
        
      

			/// <summary>
			/// Stored as a byte and shown through EOnOff. Writes are clamped to 0..2 with a step of
			/// 1, so 5 is stored as 2. In runtime or macro-record mode, each write sends a one-byte
			/// command with property id 197.
			/// </summary>
			[DisplayName("Mute")]
			[DisplayType(typeof(EOnOff))]
			[CommonResources.UtahCmdLang(CommonResources.UtahCmdLangControl.Toggleable)]
			public byte Mute
            { 
                get { return _StandardMicrophone.Mute; }
                set { 
                   
                   // Validation follows the Gain pattern: clamp, then step check, then store; the
                   // notification below fires regardless.
                   if (value != _StandardMicrophone.Mute)
                   {
                      byte newMute = value;

                      if (newMute > Mute_Max)
                      {
                         newMute = Mute_Max;
                      }

                      if (newMute < Mute_Min)
                      {
                         newMute = Mute_Min;
                      }

                      if (IsValidMute(newMute))
                      {
                         _StandardMicrophone.Mute = newMute;
                      }
              
                   }
               
                   if (_SendNotification)
                   {
                      
                      this.OnPropertyChanged("Mute");
                      
                      
                   }
                   
               } }



        
        
      

		/// <summary>
			/// User specified minimum gain
			/// </summary>
			[DisplayName("GainMin")]
			public decimal GainMin
            { 
                get { return _StandardMicrophone.GainMin; }
                // Checked against its own static range, -65..20 in 0.5 dB steps. Nothing here
                // compares GainMin with GainMax or with Gain, so a minimum above the maximum is
                // stored as given.
                set { 
                   
                   if (value != _StandardMicrophone.GainMin)
                   {
                      decimal newGainMin = value;

                      if (newGainMin > GainMin_Max)
                      {
                         newGainMin = GainMin_Max;
                      }

                      if (newGainMin < GainMin_Min)
                      {
                         newGainMin = GainMin_Min;
                      }

                      if (IsValidGainMin(newGainMin))
                      {
                         _StandardMicrophone.GainMin = newGainMin;
                      }
              
                   }
               
                   // Forwarded as a Decimal command with property id 198 when commands are
                   // allowed.
                   if (_SendNotification)
                   {
                      
                      this.OnPropertyChanged("GainMin");
                      
                      
                   }
                   
               } }



        
        
      

		/// <summary>
			/// User specified maximum Gain
			/// </summary>
			[DisplayName("GainMax")]
			public decimal GainMax
            { 
                get { return _StandardMicrophone.GainMax; }
                // Uses the same range and step as GainMin (-65..20, 0.5 dB). Its default is 20,
                // and it is forwarded as a Decimal command with property id 199.
                set { 
                   
                   if (value != _StandardMicrophone.GainMax)
                   {
                      decimal newGainMax = value;

                      if (newGainMax > GainMax_Max)
                      {
                         newGainMax = GainMax_Max;
                      }

                      if (newGainMax < GainMax_Min)
                      {
                         newGainMax = GainMax_Min;
                      }

                      if (IsValidGainMax(newGainMax))
                      {
                         _StandardMicrophone.GainMax = newGainMax;
                      }
              
                   }
               
                   if (_SendNotification)
                   {
                      
                      this.OnPropertyChanged("GainMax");
                      
                      
                   }
                   
               } }



        
        
      

		/// <summary>
			/// Coarse Gain
			/// </summary>
			[DisplayName("CoarseGain")]
			[DisplayType(typeof(EGRCoarseGainValues))]
			public byte CoarseGain
            { 
                get { return _StandardMicrophone.CoarseGain; }
                // Clamped to 0..56 with a step of 1, so 60 is stored as 56. Every write in runtime
                // or macro-record mode sends a one-byte command with property id 231.
                set { 
                   
                   if (value != _StandardMicrophone.CoarseGain)
                   {
                      byte newCoarseGain = value;

                      if (newCoarseGain > CoarseGain_Max)
                      {
                         newCoarseGain = CoarseGain_Max;
                      }

                      if (newCoarseGain < CoarseGain_Min)
                      {
                         newCoarseGain = CoarseGain_Min;
                      }

                      if (IsValidCoarseGain(newCoarseGain))
                      {
                         _StandardMicrophone.CoarseGain = newCoarseGain;
                      }
              
                   }
               
                   if (_SendNotification)
                   {
                      
                      this.OnPropertyChanged("CoarseGain");
                      
                      
                   }
                   
               } }



        
        
      

        /// <summary>
        /// Logical Component ID of the Parent object
        /// </summary>
        public uint ModelID
        {
            get { return _StandardMicrophone.ModelID; }
            // Clamped to at most 4000000000, so 4000000001 is stored as 4000000000. Copy reads of
            // payload or XML leave it untouched, and it is never forwarded as a command.
            set
            {

                if (value != _StandardMicrophone.ModelID)
                {
                    uint newModelID = value;

                    if (newModelID > ModelID_Max)
                    {
                        newModelID = ModelID_Max;
                    }

                    if (newModelID < ModelID_Min)
                    {
                        newModelID = ModelID_Min;
                    }

                    if (IsValidModelID(newModelID))
                    {
                        _StandardMicrophone.ModelID = newModelID;
                    }

                }

                if (_SendNotification)
                {

                    this.OnPropertyChanged("ModelID");


                }

            }
        }

        /// <summary>
			/// Logical Component ID of the Channel Sourceobject(Dante or Plink device)
			/// </summary>
			[DisplayName("ChannelSourceID")]
			public uint ChannelSourceID
            { 
                get { return _StandardMicrophone.ChannelSourceID; }
                // Shares ModelID's bounds (0..4000000000). It is one of the fields copy reads
                // skip, and it is forwarded as a UInt_32 command with property id 233.
                // RefreshChannelSourceList raises a separate notification that the forwarder
                // ignores.
                set { 
                   
                   if (value != _StandardMicrophone.ChannelSourceID)
                   {
                      uint newChannelSourceID = value;

                      if (newChannelSourceID > ChannelSourceID_Max)
                      {
                         newChannelSourceID = ChannelSourceID_Max;
                      }

                      if (newChannelSourceID < ChannelSourceID_Min)
                      {
                         newChannelSourceID = ChannelSourceID_Min;
                      }

                      if (IsValidChannelSourceID(newChannelSourceID))
                      {
                         _StandardMicrophone.ChannelSourceID = newChannelSourceID;
                      }
              
                   }
               
                   if (_SendNotification)
                   {
                      
                      this.OnPropertyChanged("ChannelSourceID");
                      
                      
                   }
                   
               } }



        
        
      

		/// <summary>
			/// Line input
			/// </summary>
			public bool LineInput
            { 
                get { return _StandardMicrophone.LineInput; }
                // Booleans are not clamped, and IsValidLineInput accepts both values, so any
                // change is stored. LineInput is not in the forwarder's list.
                set { 
                   
                   if (value != _StandardMicrophone.LineInput)
                   {
                      bool newLineInput = value;

                      if (IsValidLineInput(newLineInput))
                      {
                         _StandardMicrophone.LineInput = newLineInput;
                      }
              
                   }
               
                   if (_SendNotification)
                   {
                      
                      this.OnPropertyChanged("LineInput");
                      
                      
                   }
                   
               } }



        
        
      

		/// <summary>
			/// PowerAmpAdaptiveModeEnable
			/// </summary>
			[DisplayName("PAAdaptiveEnable")]
			[DisplayType(typeof(EBoolean))]
			[CommonResources.UtahCmdLang(CommonResources.UtahCmdLangControl.Toggleable)]
			public byte PowerAmpAdaptiveModeEnable
            { 
                get { return _StandardMicrophone.PowerAmpAdaptiveModeEnable; }
                // Clamped to 0..2 with a step of 1; the default written by SetDefaultValues is 1.
                // Forwarded as a one-byte command with property id 66070. PAAdaptiveModeEnable is
                // an alias that routes here.
                set { 
                   
                   if (value != _StandardMicrophone.PowerAmpAdaptiveModeEnable)
                   {
                      byte newPowerAmpAdaptiveModeEnable = value;

                      if (newPowerAmpAdaptiveModeEnable > PowerAmpAdaptiveModeEnable_Max)
                      {
                         newPowerAmpAdaptiveModeEnable = PowerAmpAdaptiveModeEnable_Max;
                      }

                      if (newPowerAmpAdaptiveModeEnable < PowerAmpAdaptiveModeEnable_Min)
                      {
                         newPowerAmpAdaptiveModeEnable = PowerAmpAdaptiveModeEnable_Min;
                      }

                      if (IsValidPowerAmpAdaptiveModeEnable(newPowerAmpAdaptiveModeEnable))
                      {
                         _StandardMicrophone.PowerAmpAdaptiveModeEnable = newPowerAmpAdaptiveModeEnable;
                      }
              
                   }
               
                   if (_SendNotification)
                   {
                      
                      this.OnPropertyChanged("PowerAmpAdaptiveModeEnable");
                      
                      
                   }
                   
               } }



        
        
      

        /// <summary>
        /// Phantom Power Enable
        /// </summary>
        [DisplayName("PhantomPowerEnable")]
        [DisplayType(typeof(EBoolean))]
        [CommonResources.UtahCmdLang(CommonResources.UtahCmdLangControl.Toggleable)]
        public byte PhantomPowerEnable
        {
            get { return _StandardMicrophone.PhantomPowerEnable; }
            // Clamped to 0..2 with a step of 1 and a default of 0. Forwarded as a one-byte command
            // with property id 66073.
            set
            {

                if (value != _StandardMicrophone.PhantomPowerEnable)
                {
                    byte newPhantomPowerEnable = value;

                    if (newPhantomPowerEnable > PhantomPowerEnable_Max)
                    {
                        newPhantomPowerEnable = PhantomPowerEnable_Max;
                    }

                    if (newPhantomPowerEnable < PhantomPowerEnable_Min)
                    {
                        newPhantomPowerEnable = PhantomPowerEnable_Min;
                    }

                    if (IsValidPhantomPowerEnable(newPhantomPowerEnable))
                    {
                        _StandardMicrophone.PhantomPowerEnable = newPhantomPowerEnable;
                    }

                }

                if (_SendNotification)
                {

                    this.OnPropertyChanged("PhantomPowerEnable");


                }

            }
        }

        /// <summary>
        /// AGC or ALC mode for processing engine
        /// </summary>
        [DisplayName("AgcAlcMode")]
        [DisplayType(typeof(EAGC_ALCMode))]
        public byte AgcAlcMode
        { 
            get { return _StandardMicrophone.AgcAlcMode; }
            // Per its description, 0 means off, 1 AGC and 2 ALC; writes above 2 are clamped to 2.
            // It is the first property sent when the forwarder handles the batched
            // "StandardMicrophone" event.
            set 
            { 
                   
                if (value != _StandardMicrophone.AgcAlcMode) 
                { 
                    byte newAgcAlcMode = value;

                    if (newAgcAlcMode > AgcAlcMode_Max) 
                    { 
                        newAgcAlcMode = AgcAlcMode_Max; 
                    } 

                    if (newAgcAlcMode < AgcAlcMode_Min) 
                    { 
                        newAgcAlcMode = AgcAlcMode_Min; 
                    } 

                    if (IsValidAgcAlcMode(newAgcAlcMode))
                    { 
                        _StandardMicrophone.AgcAlcMode = newAgcAlcMode; 
                    }
              
                }
               
                if (_SendNotification)
                {
                      
                    this.OnPropertyChanged("AgcAlcMode");
                                  
                }

            } 
        }

        /// <summary>
        /// AGC of Microphone object
        /// </summary>
        public CAutomaticGainControl AGC
        {
            get { return _AGC; }
            // Only swaps the reference. Values pushed earlier by EditMode, CommandConsumer,
            // GroupID and the other cascading setters, and the path set by SetLocationNodes, are
            // not reapplied to the new object.
            set { _AGC = value; }
        }

        /// <summary>
        /// Filter of Microphone object
        /// </summary>
        public CFilter[] Filter
        {
            get { return _Filter; }
            // Allocates a fresh array of the current length (four slots) and copies the elements
            // into it, so the caller's array is not shared. value.CopyTo throws if value has more
            // elements than that, and a shorter array leaves trailing slots null. The elements
            // themselves are copied by reference, and the Filters collection keeps the objects it
            // held before.
            set 
            {
                _Filter = new CFilter[_Filter.Length];

                value.CopyTo(_Filter, 0);
            }
        }

        /// <summary>
        /// Returns the filter in slot 0..3, or null for any index from 4 upward, instead of
        /// throwing.
        /// </summary>
        public CFilter GetFilter(uint index)
        {
            CFilter filter = null;
            
            if ((index >= 0) && (index < 4))
            {
                filter = _Filter[index];
            }

            return filter;
        }

        /// <summary>
        /// Stores the filter in slot 0..3 and returns true; any index from 4 upward changes nothing
        /// and returns false. The filter is stored as given, null included, and the Filters
        /// collection built by ExtInitializer is not updated.
        /// </summary>
        public bool SetFilter(uint index, CFilter filter)
        {
            bool valid = false;
            
            if ((index >= 0) && (index < 4))
            {
                _Filter[index] = filter;
                valid = true;
            }

            return valid;
        }
        

        /// <summary>
        /// SignalGenerator of Microphone object
        /// </summary>
        public CSignalGenerator SignalGenerator
        {
            get { return _SignalGenerator; }
            // Plain reference swap, like the AGC setter; nothing is re-cascaded to the new object.
            set { _SignalGenerator = value; }
        }

        /// <summary>
        /// Gate of Microphone object
        /// </summary>
        public CGate Gate
        {
            get { return _Gate; }
            // Plain reference swap, like the AGC setter; nothing is re-cascaded to the new object.
            set { _Gate = value; }
        }

        /// <summary>
        /// Room address, kept apart from LocationID. A null assignment becomes a new empty
        /// CLocationID, so GetLocalObject and SetLocalObject can always read its IDNode. It travels
        /// through XML and SetValues but not through the binary payload or Equals.
        /// </summary>
        private CLocationID _RoomLocationID = new CLocationID();
        /// <summary>
        /// The microphone's address in the configuration it is placed in (below the configuration's
        /// room address), apart from its LocationID, its address on its unit.
        /// </summary>
        public CLocationID RoomLocationID { get { return _RoomLocationID; } set { _RoomLocationID = value ?? new CLocationID(); } }
        /// <summary>
        /// Like RoomLocationID, this is carried by XML and SetValues only; GetPayloadData and
        /// Equals leave it out.
        /// </summary>
        private CLocationID _ReferenceLocationID = new CLocationID();

        /// <summary>The room address of the output the channel's echo canceller takes as its reference.</summary>
        public CLocationID ReferenceLocationID
        {
            get { return _ReferenceLocationID; }
            set
            {
                // A null assignment becomes an empty CLocationID. The change event is raised even
                // when the same object is assigned again, but the forwarder has no case for it.
                _ReferenceLocationID = value ?? new CLocationID();
                OnPropertyChanged("ReferenceLocationID");
            }
        }

        /// <summary>The power-amp adaptive mode under the name callers use.</summary>
        public byte PAAdaptiveModeEnable { get { return PowerAmpAdaptiveModeEnable; } set { PowerAmpAdaptiveModeEnable = value; } }

        /// <summary>
        /// Alias for LocationID: reads and writes go to the same object.
        /// </summary>
        public CLocationID StackLocationID { get { return LocationID; } set { LocationID = value; } }
        /// <summary>
        /// Location ID of this object
        /// </summary>
        public CLocationID LocationID
        {
            get { return _LocationID; }
            // Plain reference swap. The children's paths are not rebuilt until SetLocationNodes
            // runs again.
            set { _LocationID = value; }
        }

        /// <summary>
        /// MicDelay of Microphone object
        /// </summary>
        public CMicDelay MicDelay
        {
            get { return _MicDelay; }
            // Plain reference swap, like the AGC setter.
            set { _MicDelay = value; }
        }
        
	  
        
		/// <summary>
		/// Static metadata for each property: bounds, default, step, display precision, read-only
		/// flag and the property id that GetValue, SetValue and the command forwarder switch on.
		/// Gains are written as thousandths divided by 1000, which gives Max 20, Min -65, Default 0
		/// and a step of 0.5 dB. IsValidGain multiplies them back by 1000.
		/// </summary>
		public static decimal Gain_Max { get { return (decimal)20000 / 1000; } }	
		public static decimal Gain_Min { get { return (decimal)(-65000) / 1000; } }	
		public static decimal Gain_Default { get { return (decimal)0 / 1000; } }	
		public static decimal Gain_Increment { get { return (decimal)500 / 1000; } }	
		public static byte Gain_Precision { get { return 2; } }	
		public static bool Gain_ReadOnly { get { return false; } }	
		public static uint Gain_ArrayCount { get { return 0; } }	
		public static string Gain_Description { get { return "Gain will control the volume level of the audio within the object."; } }	
		public static uint Gain_PropertyID { get { return 2; } }	

		/// <summary>
		/// Mixer selection runs 1..10 with a step of 1; property id 13 is used by GetValue and
		/// SetValue.
		/// </summary>
		public static byte MixerSelection_Max { get { return 10; } }	
		public static byte MixerSelection_Min { get { return 1; } }	
		public static byte MixerSelection_Default { get { return 1; } }	
		public static byte MixerSelection_Increment { get { return 1; } }	
		public static byte MixerSelection_Precision { get { return 1; } }	
		public static bool MixerSelection_ReadOnly { get { return false; } }	
		public static uint MixerSelection_ArrayCount { get { return 0; } }	
		public static string MixerSelection_Description { get { return "The range of this property is the number of gating objects in the device."; } }	
		public static uint MixerSelection_PropertyID { get { return 13; } }	

		/// <summary>
		/// Reference channel runs 1..20 with a step of 1; property id 15.
		/// </summary>
		public static byte ReferenceSelectionChannel_Max { get { return 20; } }	
		public static byte ReferenceSelectionChannel_Min { get { return 1; } }	
		public static byte ReferenceSelectionChannel_Default { get { return 1; } }	
		public static byte ReferenceSelectionChannel_Increment { get { return 1; } }	
		public static byte ReferenceSelectionChannel_Precision { get { return 1; } }	
		public static bool ReferenceSelectionChannel_ReadOnly { get { return false; } }	
		public static uint ReferenceSelectionChannel_ArrayCount { get { return 0; } }	
		public static string ReferenceSelectionChannel_Description { get { return "ReferenceSelectionChannel will select the output channel used for echo cancellation."; } }	
		public static uint ReferenceSelectionChannel_PropertyID { get { return 15; } }	

		/// <summary>
		/// Reference object covers the whole byte range 0..255; property id 16.
		/// </summary>
		public static byte ReferenceSelectionObject_Max { get { return 255; } }	
		public static byte ReferenceSelectionObject_Min { get { return 0; } }	
		public static byte ReferenceSelectionObject_Default { get { return 0; } }	
		public static byte ReferenceSelectionObject_Increment { get { return 1; } }	
		public static byte ReferenceSelectionObject_Precision { get { return 1; } }	
		public static bool ReferenceSelectionObject_ReadOnly { get { return false; } }	
		public static uint ReferenceSelectionObject_ArrayCount { get { return 0; } }	
		public static string ReferenceSelectionObject_Description { get { return "ReferenceSelectionObject will select the output object used for echo cancellation."; } }	
		public static uint ReferenceSelectionObject_PropertyID { get { return 16; } }	

		/// <summary>
		/// The ID range is the full uint range, which is why IsValidID never refuses a value;
		/// property id 154.
		/// </summary>
		public static uint ID_Max { get { return 4294967295; } }	
		public static uint ID_Min { get { return 0; } }	
		public static uint ID_Default { get { return 0; } }	
		public static uint ID_Increment { get { return 1; } }	
		public static byte ID_Precision { get { return 1; } }	
		public static bool ID_ReadOnly { get { return false; } }	
		public static uint ID_ArrayCount { get { return 0; } }	
		public static string ID_Description { get { return "ID is a value that will uniquely identify an object."; } }	
		public static uint ID_PropertyID { get { return 154; } }	

		/// <summary>
		/// For the string properties, Max and Min bound the length in characters.
		/// IsValidChannelName uses only those two; the Increment of 0 is not consulted. Property id
		/// 195.
		/// </summary>
		public static uint ChannelName_Max { get { return 64; } }	
		public static uint ChannelName_Min { get { return 0; } }	
		public static string ChannelName_Default { get { return "0"; } }	
		public static uint ChannelName_Increment { get { return 0; } }	
		public static byte ChannelName_Precision { get { return 1; } }	
		public static bool ChannelName_ReadOnly { get { return false; } }	
		public static uint ChannelName_ArrayCount { get { return 0; } }	
		public static string ChannelName_Description { get { return "Channel name property with max len 64"; } }	
		public static uint ChannelName_PropertyID { get { return 195; } }	

		/// <summary>
		/// Secondary name follows the same 64-character limit; property id 196.
		/// </summary>
		public static uint ChannelSecondaryName_Max { get { return 64; } }	
		public static uint ChannelSecondaryName_Min { get { return 0; } }	
		public static string ChannelSecondaryName_Default { get { return "0"; } }	
		public static uint ChannelSecondaryName_Increment { get { return 0; } }	
		public static byte ChannelSecondaryName_Precision { get { return 1; } }	
		public static bool ChannelSecondaryName_ReadOnly { get { return false; } }	
		public static uint ChannelSecondaryName_ArrayCount { get { return 0; } }	
		public static string ChannelSecondaryName_Description { get { return "Secondary name of a channel"; } }	
		public static uint ChannelSecondaryName_PropertyID { get { return 196; } }	

		/// <summary>
		/// Mute accepts 0, 1 and 2; the setter clamps anything larger to 2. Property id 197.
		/// </summary>
		public static byte Mute_Max { get { return 2; } }	
		public static byte Mute_Min { get { return 0; } }	
		public static byte Mute_Default { get { return 0; } }	
		public static byte Mute_Increment { get { return 1; } }	
		public static byte Mute_Precision { get { return 1; } }	
		public static bool Mute_ReadOnly { get { return false; } }	
		public static uint Mute_ArrayCount { get { return 0; } }	
		public static string Mute_Description { get { return "0 = off and 1 = on"; } }	
		public static uint Mute_PropertyID { get { return 197; } }	

		/// <summary>
		/// GainMin shares Gain's range and step but defaults to the bottom of the range, -65 dB.
		/// Property id 198.
		/// </summary>
		public static decimal GainMin_Max { get { return (decimal)20000 / 1000; } }	
		public static decimal GainMin_Min { get { return (decimal)(-65000) / 1000; } }	
		public static decimal GainMin_Default { get { return (decimal)(-65000) / 1000; } }	
		public static decimal GainMin_Increment { get { return (decimal)500 / 1000; } }	
		public static byte GainMin_Precision { get { return 2; } }	
		public static bool GainMin_ReadOnly { get { return false; } }	
		public static uint GainMin_ArrayCount { get { return 0; } }	
		public static string GainMin_Description { get { return "User specified minimum gain"; } }	
		public static uint GainMin_PropertyID { get { return 198; } }	

		/// <summary>
		/// GainMax shares Gain's range and step and defaults to the top, 20 dB. Property id 199.
		/// </summary>
		public static decimal GainMax_Max { get { return (decimal)20000 / 1000; } }	
		public static decimal GainMax_Min { get { return (decimal)(-65000) / 1000; } }	
		public static decimal GainMax_Default { get { return 20; } }	
		public static decimal GainMax_Increment { get { return (decimal)500 / 1000; } }	
		public static byte GainMax_Precision { get { return 2; } }	
		public static bool GainMax_ReadOnly { get { return false; } }	
		public static uint GainMax_ArrayCount { get { return 0; } }	
		public static string GainMax_Description { get { return "User specified max gain"; } }	
		public static uint GainMax_PropertyID { get { return 199; } }	

		/// <summary>
		/// Coarse gain runs 0..56 with a step of 1; property id 231.
		/// </summary>
		public static byte CoarseGain_Max { get { return 56; } }	
		public static byte CoarseGain_Min { get { return 0; } }	
		/// <summary>
		/// Alias without the underscore; it returns CoarseGain_Default.
		/// </summary>
		public static byte CoarseGainDefault { get { return CoarseGain_Default; } }
		public static byte CoarseGain_Default { get { return 0; } }	
		public static byte CoarseGain_Increment { get { return 1; } }	
		public static byte CoarseGain_Precision { get { return 1; } }	
		public static bool CoarseGain_ReadOnly { get { return false; } }	
		public static uint CoarseGain_ArrayCount { get { return 0; } }	
		public static string CoarseGain_Description { get { return "CoarseGain will set the gain to increments of 7"; } }	
		/// <summary>
		/// Alias that returns CoarseGain_PropertyID.
		/// </summary>
		public static uint CoarseGainPropertyID { get { return CoarseGain_PropertyID; } }
		public static uint CoarseGain_PropertyID { get { return 231; } }	
		/// <summary>
		/// ModelID's upper bound is 4000000000, below the uint maximum, so the setter clamps larger
		/// values down to it. Property id 232.
		/// </summary>
		public static uint ModelID_Max { get { return 4000000000; } }	
		public static uint ModelID_Min { get { return 0; } }	
		public static uint ModelID_Default { get { return 0; } }	
		public static uint ModelID_Increment { get { return 1; } }	
		public static byte ModelID_Precision { get { return 1; } }	
		public static bool ModelID_ReadOnly { get { return false; } }	
		public static uint ModelID_ArrayCount { get { return 0; } }	
		public static string ModelID_Description { get { return "ID of the parent object (logical component for example)"; } }	
		public static uint ModelID_PropertyID { get { return 232; } }	

		/// <summary>
		/// ChannelSourceID uses the same 4000000000 ceiling; property id 233.
		/// </summary>
		public static uint ChannelSourceID_Max { get { return 4000000000; } }	
		public static uint ChannelSourceID_Min { get { return 0; } }	
		public static uint ChannelSourceID_Default { get { return 0; } }	
		public static uint ChannelSourceID_Increment { get { return 1; } }	
		public static byte ChannelSourceID_Precision { get { return 1; } }	
		public static bool ChannelSourceID_ReadOnly { get { return false; } }	
		public static uint ChannelSourceID_ArrayCount { get { return 0; } }	
		public static string ChannelSourceID_Description { get { return "Logical Component ID of the Channel Source (Dante or Plink device) being fed into this microphone"; } }	
		public static uint ChannelSourceID_PropertyID { get { return 233; } }	

		/// <summary>
		/// Boolean bounds exist for uniformity; IsValidLineInput does not read them. Property id
		/// 282.
		/// </summary>
		public static bool LineInput_Max { get { return true; } }	
		public static bool LineInput_Min { get { return false; } }	
		public static bool LineInput_Default { get { return false; } }	
		public static bool LineInput_Increment { get { return true; } }	
		public static byte LineInput_Precision { get { return 1; } }	
		public static bool LineInput_ReadOnly { get { return false; } }	
		public static uint LineInput_ArrayCount { get { return 0; } }	
		public static string LineInput_Description { get { return "LineInput will flag the channel to be a line input or a microphone."; } }	
		public static uint LineInputPropertyID { get { return LineInput_PropertyID; } }
		public static uint LineInput_PropertyID { get { return 282; } }	

		/// <summary>
		/// Power-amp adaptive mode runs 0..2 with a default of 1, the only mode byte here whose
		/// default is not 0. Property id 66070.
		/// </summary>
		public static byte PowerAmpAdaptiveModeEnable_Max { get { return 2; } }	
		public static byte PowerAmpAdaptiveModeEnable_Min { get { return 0; } }	
		public static byte PowerAmpAdaptiveModeEnable_Default { get { return 1; } }	
		public static byte PowerAmpAdaptiveModeEnable_Increment { get { return 1; } }	
		public static byte PowerAmpAdaptiveModeEnable_Precision { get { return 1; } }	
		public static bool PowerAmpAdaptiveModeEnable_ReadOnly { get { return false; } }	
		public static uint PowerAmpAdaptiveModeEnable_ArrayCount { get { return 0; } }	
		public static string PowerAmpAdaptiveModeEnable_Description { get { return "PowerAmpAdaptiveModeEnable will enable the adaptive ambient level adjustment on a power amp device."; } }	
		public static uint PowerAmpAdaptiveModeEnable_PropertyID { get { return 66070; } }	

        /// <summary>
        /// Phantom power runs 0..2 with a default of 0; property id 66073.
        /// </summary>
        public static byte PhantomPowerEnable_Max { get { return 2; } }
        public static byte PhantomPowerEnable_Min { get { return 0; } }
        /// <summary>
        /// Alias without the underscore; it returns PhantomPowerEnable_Default.
        /// PhantomPowerEnablePropertyID below is the matching alias for the id.
        /// </summary>
        public static byte PhantomPowerEnableDefault { get { return PhantomPowerEnable_Default; } }
        public static byte PhantomPowerEnable_Default { get { return 0; } }
        public static byte PhantomPowerEnable_Increment { get { return 1; } }
        public static byte PhantomPowerEnable_Precision { get { return 1; } }
        public static bool PhantomPowerEnable_ReadOnly { get { return false; } }
        public static uint PhantomPowerEnable_ArrayCount { get { return 0; } }
        public static string PhantomPowerEnable_Description { get { return "PhantomPowerEnable will turn on or off power for the microphone"; } }
        public static uint PhantomPowerEnablePropertyID { get { return PhantomPowerEnable_PropertyID; } }
        public static uint PhantomPowerEnable_PropertyID { get { return 66073; } }

        /// <summary>
        /// AGC/ALC mode runs 0..2 with a default of 0; property id 66074. AgcAlcModeDefault and
        /// AgcAlcModePropertyID are aliases of the underscored members.
        /// </summary>
        public static byte AgcAlcMode_Max { get { return 2; } }
        public static byte AgcAlcMode_Min { get { return 0; } }
        public static byte AgcAlcModeDefault { get { return AgcAlcMode_Default; } }
        public static byte AgcAlcMode_Default { get { return 0; } }
        public static byte AgcAlcMode_Increment { get { return 1; } }
        public static byte AgcAlcMode_Precision { get { return 1; } }
        public static bool AgcAlcMode_ReadOnly { get { return false; } }
        public static uint AgcAlcMode_ArrayCount { get { return 0; } }
        public static string AgcAlcMode_Description { get { return "Mode for AGC / ALC: 0=off, 1=AGC, 2=ALC"; } }
        public static uint AgcAlcModePropertyID { get { return AgcAlcMode_PropertyID; } }
        public static uint AgcAlcMode_PropertyID { get { return 66074; } }

        
      /// <summary>
        /// Set a channel object to its default property values.
        /// </summary>
        public virtual void SetDefaultValues()
        {
            // Every assignment goes through the public setter, so it is clamped, validated and
            // notified. On an instance set up by ExtInitializer with a command consumer in runtime
            // or macro-record mode, a reset sends each forwarded property as a command.
            this.Gain = (decimal)0 / 1000;
            this.MixerSelection = 1;
            this.ReferenceSelectionChannel = 1;
            this.ReferenceSelectionObject = 0;
            this.ID = 0;
            // An empty name passes IsValidChannelName because ChannelName_Min is 0.
            this.ChannelName = "";
            this.ChannelSecondaryName = "";
            this.Mute = 0;
            this.GainMin = (decimal)(-65000) / 1000;
            this.GainMax = 20;
            this.CoarseGain = 0;
            this.ModelID = 0;
            this.ChannelSourceID = 0;
            this.LineInput = false;
            this.PowerAmpAdaptiveModeEnable = 1;
            this.PhantomPowerEnable = 0;
            this.AgcAlcMode = 0;
            // The children reset themselves and then get fixed ids. AGC, SignalGenerator, Gate and
            // MicDelay each become 1, while the filters take ids 0..3 to match their slots.
            this.AGC.SetDefaultValues();
            this.AGC.ID = 1;
            // A slot can be null after the Filter setter or SetFilter, so it is recreated before
            // being reset instead of throwing.
            if (this._Filter[0] == null)

            {
                this._Filter[0] = new CFilter();
            }

            this._Filter[0].SetDefaultValues();
            
            // The id is written through the Filter getter, which returns the same array as
            // _Filter, so it lands on the object just reset.
            this.Filter[0].ID = 0;
            if (this._Filter[1] == null)

            {
                this._Filter[1] = new CFilter();
            }

            this._Filter[1].SetDefaultValues();
            
            this.Filter[1].ID = 1;
            if (this._Filter[2] == null)

            {
                this._Filter[2] = new CFilter();
            }

            this._Filter[2].SetDefaultValues();
            
            this.Filter[2].ID = 2;
            if (this._Filter[3] == null)

            {
                this._Filter[3] = new CFilter();
            }

            this._Filter[3].SetDefaultValues();
            
            this.Filter[3].ID = 3;
            this.SignalGenerator.SetDefaultValues();
            this.SignalGenerator.ID = 1;
            this.Gate.SetDefaultValues();
            this.Gate.ID = 1;
            // LocationID returns to its own defaults, while RoomLocationID and ReferenceLocationID
            // are left as they are.
            this.LocationID.SetDefaultValues();
            this.MicDelay.SetDefaultValues();
            this.MicDelay.ID = 1;
        }

        /// <summary>
        /// Copies values from StandardMicrophone to this channel object.
        /// </summary>
        public void SetValues(CStandardMicrophone standardmicrophone)
        {
            // Scalars go through the setters, so they are clamped, validated and notified. ID,
            // ChannelName and the other identity fields are copied too, unlike the isCopy paths of
            // SetPayloadData and FromXml.
            this.Gain = standardmicrophone.Gain;
            this.MixerSelection = standardmicrophone.MixerSelection;
            this.ReferenceSelectionChannel = standardmicrophone.ReferenceSelectionChannel;
            this.ReferenceSelectionObject = standardmicrophone.ReferenceSelectionObject;
            this.ID = standardmicrophone.ID;
            this.ChannelName = standardmicrophone.ChannelName;
            this.ChannelSecondaryName = standardmicrophone.ChannelSecondaryName;
            this.Mute = standardmicrophone.Mute;
            this.GainMin = standardmicrophone.GainMin;
            this.GainMax = standardmicrophone.GainMax;
            this.CoarseGain = standardmicrophone.CoarseGain;
            this.ModelID = standardmicrophone.ModelID;
            this.ChannelSourceID = standardmicrophone.ChannelSourceID;
            this.LineInput = standardmicrophone.LineInput;
            this.PowerAmpAdaptiveModeEnable = standardmicrophone.PowerAmpAdaptiveModeEnable;
            this.PhantomPowerEnable = standardmicrophone.PhantomPowerEnable;
            this.AgcAlcMode = standardmicrophone.AgcAlcMode;
            // Children are rebuilt through their copy constructors, so the two microphones share
            // no child objects afterward.
            this.AGC = new CAutomaticGainControl(standardmicrophone.AGC);
            // Filters are replaced slot by slot inside the existing array, so the Filters
            // collection built by ExtInitializer keeps the previous filter objects.
            this.Filter[0] = new CFilter(standardmicrophone.Filter[0]);
            this.Filter[1] = new CFilter(standardmicrophone.Filter[1]);
            this.Filter[2] = new CFilter(standardmicrophone.Filter[2]);
            this.Filter[3] = new CFilter(standardmicrophone.Filter[3]);
            this.SignalGenerator = new CSignalGenerator(standardmicrophone.SignalGenerator);
            this.Gate = new CGate(standardmicrophone.Gate);
            // The address is copied too, so this object carries the source's location path until
            // SetLocationNodes runs again.
            this.LocationID = new CLocationID(standardmicrophone.LocationID);
            this.RoomLocationID = new CLocationID(standardmicrophone.RoomLocationID);
            this.ReferenceLocationID = new CLocationID(standardmicrophone.ReferenceLocationID);
            this.MicDelay = new CMicDelay(standardmicrophone.MicDelay);
        }

        /// <summary>
        /// Initializes a new instance of the StandardMicrophone (sets default values).
        /// </summary>
        public CStandardMicrophone()
        {
            
            // Field initializers have already created the child objects and a four-slot filter
            // array of nulls; the struct's names start null and are set empty here.
            this._StandardMicrophone.ChannelName = String.Empty;
            this._StandardMicrophone.ChannelSecondaryName = String.Empty;
            // The slots are filled before SetDefaultValues, which resets each filter and writes
            // its id.
            this._Filter[0] = new CFilter();
            this._Filter[1] = new CFilter();
            this._Filter[2] = new CFilter();
            this._Filter[3] = new CFilter();
            // This constructor does not call ExtInitializer, so an instance made with it has no
            // Filters collection, no meters and no command forwarding. The cascading setters
            // (EditMode, CanEditRuntime, AllowSendingCommands, GroupName, GroupID,
            // CommandConsumer) loop over Filters and depend on it.
            this.SetDefaultValues();

        }

        /// <summary>
        /// Initializes a new instance of the StandardMicrophone with values copied from the specified object.
        /// </summary>
        public CStandardMicrophone(CStandardMicrophone standardmicrophone)
        : this()
        {
            // SetValues runs before ExtInitializer subscribes the command handler, so copying
            // never sends commands.
            this.SetValues(standardmicrophone);
            this.ExtInitializer();
        }

        /// <summary>
        /// Initializes a new instance of the StandardMicrophone with values from the specified payload data.
        /// </summary>
        public CStandardMicrophone(C1Packet.SPayload payload)
        : this()
        {
            // The boolean returned by SetPayloadData is not checked. A payload of another type, or
            // one that fails partway, leaves the defaults or whatever was read before the failure.
            this.SetPayloadData(payload);
            this.ExtInitializer();
        }

        /// <summary>
        /// Initializes a new instance of the StandardMicrophone with values from the specified payload data.
        /// </summary>
        public CStandardMicrophone(byte[] data)
        : this()
        {

            // bytesRead is the read offset into data and starts at the first byte.
            uint bytesRead = 0;
            C1Packet.SPayload payload = C1Packet.ByteArrayToPayload(data, ref bytesRead);
            this.SetPayloadData(payload);
            this.ExtInitializer();
        }

        /// <summary>
        /// Finalizes the current instance of the StandardMicrophone.
        /// </summary>
        ~CStandardMicrophone()
        {

        }

        /// <summary>
        /// Compares this instance of the StandardMicrophone with the specified object and returns an indication of their relative values.
        /// </summary>
        /// <param name="other"></param>
        /// <returns>True if this instance has the same value; otherwise, False.</returns>
        public override bool Equals(object other)
        {
            // Compares every struct field and every child through its Equals. RoomLocationID,
            // ReferenceLocationID, group settings, edit mode and the meters are not part of the
            // comparison.
            bool equal = (other is CStandardMicrophone) &&
            
            (_StandardMicrophone.Gain == ((CStandardMicrophone)other)._StandardMicrophone.Gain) &&
            (_StandardMicrophone.MixerSelection == ((CStandardMicrophone)other)._StandardMicrophone.MixerSelection) &&
            (_StandardMicrophone.ReferenceSelectionChannel == ((CStandardMicrophone)other)._StandardMicrophone.ReferenceSelectionChannel) &&
            (_StandardMicrophone.ReferenceSelectionObject == ((CStandardMicrophone)other)._StandardMicrophone.ReferenceSelectionObject) &&
            (_StandardMicrophone.ID == ((CStandardMicrophone)other)._StandardMicrophone.ID) &&
            (_StandardMicrophone.ChannelName == ((CStandardMicrophone)other)._StandardMicrophone.ChannelName) &&
            (_StandardMicrophone.ChannelSecondaryName == ((CStandardMicrophone)other)._StandardMicrophone.ChannelSecondaryName) &&
            (_StandardMicrophone.Mute == ((CStandardMicrophone)other)._StandardMicrophone.Mute) &&
            (_StandardMicrophone.GainMin == ((CStandardMicrophone)other)._StandardMicrophone.GainMin) &&
            (_StandardMicrophone.GainMax == ((CStandardMicrophone)other)._StandardMicrophone.GainMax) &&
            (_StandardMicrophone.CoarseGain == ((CStandardMicrophone)other)._StandardMicrophone.CoarseGain) &&
            (_StandardMicrophone.ModelID == ((CStandardMicrophone)other)._StandardMicrophone.ModelID) &&
            (_StandardMicrophone.ChannelSourceID == ((CStandardMicrophone)other)._StandardMicrophone.ChannelSourceID) &&
            (_StandardMicrophone.LineInput == ((CStandardMicrophone)other)._StandardMicrophone.LineInput) &&
            (this._StandardMicrophone.PowerAmpAdaptiveModeEnable == ((CStandardMicrophone)other)._StandardMicrophone.PowerAmpAdaptiveModeEnable) &&
            (this._StandardMicrophone.PhantomPowerEnable == ((CStandardMicrophone)other)._StandardMicrophone.PhantomPowerEnable) &&
            (this._StandardMicrophone.AgcAlcMode == ((CStandardMicrophone)other)._StandardMicrophone.AgcAlcMode) &&
            this._AGC.Equals(((CStandardMicrophone)other)._AGC) &&
            this._Filter[0].Equals(((CStandardMicrophone)other)._Filter[0]) &&
            this._Filter[1].Equals(((CStandardMicrophone)other)._Filter[1]) &&
            this._Filter[2].Equals(((CStandardMicrophone)other)._Filter[2]) &&
            this._Filter[3].Equals(((CStandardMicrophone)other)._Filter[3]) &&
            this._SignalGenerator.Equals(((CStandardMicrophone)other)._SignalGenerator) &&
            this._Gate.Equals(((CStandardMicrophone)other)._Gate) &&
            this._LocationID.Equals(((CStandardMicrophone)other)._LocationID) &&
            this._MicDelay.Equals(((CStandardMicrophone)other)._MicDelay);
            return equal;
        }

        /// <summary>
        /// Get the hash code
        /// </summary>
        /// <returns></returns>
        public override int GetHashCode()
        {
            return base.GetHashCode();
        }

        /// <summary>
        /// Verifies that at a property is within allowed bounds.
        /// </summary>
        /// <returns>True if at least one value is valid; otherwise, False.</returns>
        public virtual bool IsValid()
        {
        // The checks are joined with OR, so the result is true when any single field passes.
        // Because IsValidID and IsValidLineInput accept every possible value, the method always
        // returns true.
        bool valid =  (
                     
         IsValidGain(_StandardMicrophone.Gain) || 
         IsValidMixerSelection(_StandardMicrophone.MixerSelection) || 
         IsValidReferenceSelectionChannel(_StandardMicrophone.ReferenceSelectionChannel) || 
         IsValidReferenceSelectionObject(_StandardMicrophone.ReferenceSelectionObject) || 
         IsValidID(_StandardMicrophone.ID) || 
         IsValidChannelName(_StandardMicrophone.ChannelName) || 
         IsValidChannelSecondaryName(_StandardMicrophone.ChannelSecondaryName) || 
         IsValidMute(_StandardMicrophone.Mute) || 
         IsValidGainMin(_StandardMicrophone.GainMin) || 
         IsValidGainMax(_StandardMicrophone.GainMax) || 
         IsValidCoarseGain(_StandardMicrophone.CoarseGain) || 
         IsValidModelID(_StandardMicrophone.ModelID) || 
         IsValidChannelSourceID(_StandardMicrophone.ChannelSourceID) || 
         IsValidLineInput(_StandardMicrophone.LineInput) || 
         IsValidPowerAmpAdaptiveModeEnable(_StandardMicrophone.PowerAmpAdaptiveModeEnable) || 
         IsValidPhantomPowerEnable(_StandardMicrophone.PhantomPowerEnable) ||
         IsValidAgcAlcMode(_StandardMicrophone.AgcAlcMode)
                     );
            return valid;
        }

        /// <summary>
        /// Get the payload that contains the binary data representation of all values.
        /// </summary>
        /// <param name="payload"></param>
        /// <returns>True if the payload was fetched.</returns>
        public virtual bool GetPayloadData(out C1Packet.SPayload payload)
        {
            // The layout written here must match the reading order in SetPayloadData exactly, byte
            // for byte.
            bool success = true;
            // The header's payload type marks this as a StandardMicrophone; SetPayloadData refuses
            // any other type.
            C1Packet.InitPayload(out payload, (ushort)Constants.EDataType.StandardMicrophone, 10);

            try
            {
                // Each name is wrapped in its own nested string payload, so its length travels
                // with it.
                C1Packet.SPayload channelnamepayload = C1Packet.CreateStringPayload(this._StandardMicrophone.ChannelName);
                C1Packet.SPayload channelsecondarynamepayload = C1Packet.CreateStringPayload(this._StandardMicrophone.ChannelSecondaryName);
                C1Packet.SPayload AGCpayload;
                // Every child is serialized before the buffer is sized, because the total size
                // depends on their lengths.
                _AGC.GetPayloadData(out AGCpayload);
                C1Packet.SPayload Filter0payload;
                _Filter[0].GetPayloadData(out Filter0payload);
                C1Packet.SPayload Filter1payload;
                _Filter[1].GetPayloadData(out Filter1payload);
                C1Packet.SPayload Filter2payload;
                _Filter[2].GetPayloadData(out Filter2payload);
                C1Packet.SPayload Filter3payload;
                _Filter[3].GetPayloadData(out Filter3payload);
                C1Packet.SPayload SignalGeneratorpayload;
                _SignalGenerator.GetPayloadData(out SignalGeneratorpayload);
                C1Packet.SPayload Gatepayload;
                _Gate.GetPayloadData(out Gatepayload);
                C1Packet.SPayload LocationIDpayload;
                _LocationID.GetPayloadData(out LocationIDpayload);
                C1Packet.SPayload MicDelaypayload;
                _MicDelay.GetPayloadData(out MicDelaypayload);

                uint offset = 0;
                // 69 bytes of fixed fields plus every nested payload's length. The fixed part is
                // Gain 16, three selection bytes, ID 4, Mute 1, GainMin 16, GainMax 16, CoarseGain
                // 1, ModelID 4, ChannelSourceID 4, LineInput 1 and three mode bytes.
                uint payLoadSize = ( 16 + 1 + 1 + 1 + 4 +  channelnamepayload.Header.PayloadLength
               + channelsecondarynamepayload.Header.PayloadLength + 1 + 16 + 16 + 1 + 4 + 4 + 1 + 1 + 1 + 1
               + AGCpayload.Header.PayloadLength + Filter0payload.Header.PayloadLength + Filter1payload.Header.PayloadLength + Filter2payload.Header.PayloadLength + Filter3payload.Header.PayloadLength
               + SignalGeneratorpayload.Header.PayloadLength + Gatepayload.Header.PayloadLength + LocationIDpayload.Header.PayloadLength + MicDelaypayload.Header.PayloadLength);
                payload.Payload = new byte[payLoadSize];

                
                // The decimal is converted to a float, whose four bytes fill the start of a
                // sixteen-byte slot; the other twelve bytes stay zero from the fresh array. Gains
                // on the 0.5 dB grid between -65 and 20 are exact as floats.
                BitConverter.GetBytes((float)this._StandardMicrophone.Gain).CopyTo(payload.Payload, offset);
                offset += 16;
                // Single-byte fields use a post-increment, so each takes exactly one byte;
                // MixerSelection lands at offset 16.
                payload.Payload[offset++] = this._StandardMicrophone.MixerSelection;
                payload.Payload[offset++] = this._StandardMicrophone.ReferenceSelectionChannel;
                payload.Payload[offset++] = this._StandardMicrophone.ReferenceSelectionObject;
                BitConverter.GetBytes(this._StandardMicrophone.ID).CopyTo(payload.Payload, offset);
                offset += 4;
                // Each nested payload is copied in, and the offset advances by the same header
                // PayloadLength used in the size sum above.
                C1Packet.PayloadToByteArray(channelnamepayload).CopyTo(payload.Payload, offset);
                offset += channelnamepayload.Header.PayloadLength;
                C1Packet.PayloadToByteArray(channelsecondarynamepayload).CopyTo(payload.Payload, offset);
                offset += channelsecondarynamepayload.Header.PayloadLength;
                payload.Payload[offset++] = this._StandardMicrophone.Mute;
                BitConverter.GetBytes((float)this._StandardMicrophone.GainMin).CopyTo(payload.Payload, offset);
                offset += 16;
                BitConverter.GetBytes((float)this._StandardMicrophone.GainMax).CopyTo(payload.Payload, offset);
                offset += 16;
                payload.Payload[offset++] = this._StandardMicrophone.CoarseGain;
                BitConverter.GetBytes(this._StandardMicrophone.ModelID).CopyTo(payload.Payload, offset);
                offset += 4;
                BitConverter.GetBytes(this._StandardMicrophone.ChannelSourceID).CopyTo(payload.Payload, offset);
                offset += 4;
                // BitConverter gives one byte for a bool, 1 or 0, hence the single-byte advance.
                BitConverter.GetBytes(this._StandardMicrophone.LineInput).CopyTo(payload.Payload, offset);
                offset += 1;
                payload.Payload[offset++] = this._StandardMicrophone.PowerAmpAdaptiveModeEnable;
                payload.Payload[offset++] = this._StandardMicrophone.PhantomPowerEnable;
                payload.Payload[offset++] = this._StandardMicrophone.AgcAlcMode;
                // Children follow in a fixed order: AGC, filters 0 to 3, SignalGenerator, Gate,
                // LocationID and MicDelay. SetPayloadData reads them back in that same order.
                C1Packet.PayloadToByteArray(AGCpayload).CopyTo(payload.Payload, offset);
                offset += AGCpayload.Header.PayloadLength;
                C1Packet.PayloadToByteArray(Filter0payload).CopyTo(payload.Payload, offset);
                offset += Filter0payload.Header.PayloadLength;
                C1Packet.PayloadToByteArray(Filter1payload).CopyTo(payload.Payload, offset);
                offset += Filter1payload.Header.PayloadLength;
                C1Packet.PayloadToByteArray(Filter2payload).CopyTo(payload.Payload, offset);
                offset += Filter2payload.Header.PayloadLength;
                C1Packet.PayloadToByteArray(Filter3payload).CopyTo(payload.Payload, offset);
                offset += Filter3payload.Header.PayloadLength;
                C1Packet.PayloadToByteArray(SignalGeneratorpayload).CopyTo(payload.Payload, offset);
                offset += SignalGeneratorpayload.Header.PayloadLength;
                C1Packet.PayloadToByteArray(Gatepayload).CopyTo(payload.Payload, offset);
                offset += Gatepayload.Header.PayloadLength;
                C1Packet.PayloadToByteArray(LocationIDpayload).CopyTo(payload.Payload, offset);
                offset += LocationIDpayload.Header.PayloadLength;
                C1Packet.PayloadToByteArray(MicDelaypayload).CopyTo(payload.Payload, offset);
                offset += MicDelaypayload.Header.PayloadLength;

                // The header length is filled from the finished byte array.
                C1Packet.CalculatePayloadLength(ref payload);
            }
            catch
            {
                // Any exception, such as a null filter slot, gives false and leaves payload partly
                // built.
                success = false;
            }
            return success;
        }

        /// <summary>
        /// Set the values from the specified payload data.
        /// </summary>
        /// <param name="payload"></param>
        /// <returns>True if the values were set.</returns>
        public virtual bool SetPayloadData(C1Packet.SPayload payload, bool isCopy = false, bool sendNotifications = true)
        {
            bool success = true;
            // A payload of another type is refused with false before any field changes.
            if (payload.Header.PayloadType == (ushort)Constants.EDataType.StandardMicrophone)
            {
                try
                {
                    // With notifications off, the per-field events are suppressed; one summary
                    // event is raised at the end instead.
                    if (!sendNotifications)
                    {
                        _SendNotification = false;
                    }

                    uint offset = 0;
                    // Reads the float from the first four bytes of the sixteen-byte gain slot,
                    // then skips the whole slot.
                    this.Gain = (decimal)BitConverter.ToSingle(payload.Payload, (int)offset);
                    offset += 16;
                    this.MixerSelection = payload.Payload[offset++];
                    // In a copy, the byte is skipped without being applied, yet the offset still
                    // moves, so every later field stays aligned. For example, the offset goes 16,
                    // 17, 18, 19 whether or not isCopy is set.
                    if(isCopy == false) this.ReferenceSelectionChannel = payload.Payload[offset++]; else offset++;
                    if (isCopy == false) this.ReferenceSelectionObject = payload.Payload[offset++]; else offset++;
                    // ID is applied only outside a copy, but its four bytes are always skipped.
                    if (isCopy == false) this.ID = BitConverter.ToUInt32(payload.Payload, (int)offset);
                    offset += 4;
                    // The nested name payload is always consumed (ByteArrayToPayload moves offset
                    // by ref), even when a copy keeps the current name. It is decoded as UTF-8.
                    C1Packet.SPayload channelnamepayload = C1Packet.ByteArrayToPayload(payload.Payload, ref offset);
                    if (isCopy == false) this.ChannelName = System.Text.Encoding.UTF8.GetString(channelnamepayload.Payload);
                    C1Packet.SPayload channelsecondarynamepayload = C1Packet.ByteArrayToPayload(payload.Payload, ref offset);
                    if (isCopy == false) this.ChannelSecondaryName = System.Text.Encoding.UTF8.GetString(channelsecondarynamepayload.Payload);
                    this.Mute = payload.Payload[offset++];
                    this.GainMin = (decimal)BitConverter.ToSingle(payload.Payload, (int)offset);
                    offset += 16;
                    this.GainMax = (decimal)BitConverter.ToSingle(payload.Payload, (int)offset);
                    offset += 16;
                    this.CoarseGain = payload.Payload[offset++];
                    if (isCopy == false) this.ModelID = BitConverter.ToUInt32(payload.Payload, (int)offset);
                    offset += 4;
                    if (isCopy == false) this.ChannelSourceID = BitConverter.ToUInt32(payload.Payload, (int)offset);
                    offset += 4;
                    // Any nonzero byte reads as true.
                    this.LineInput = BitConverter.ToBoolean(payload.Payload, (int)offset);
                    offset += 1;
                    this.PowerAmpAdaptiveModeEnable = payload.Payload[offset++];
                    this.PhantomPowerEnable = payload.Payload[offset++];
                    this.AgcAlcMode = payload.Payload[offset++];
                    // Children receive isCopy and sendNotifications, so they apply the same copy
                    // and batching rules to their own fields.
                    C1Packet.SPayload AGCpayload = C1Packet.ByteArrayToPayload(payload.Payload, ref offset);
                    this.AGC.SetPayloadData(AGCpayload, isCopy, sendNotifications);
                    C1Packet.SPayload Filter0payload = C1Packet.ByteArrayToPayload(payload.Payload, ref offset);
                    this.Filter[0].SetPayloadData(Filter0payload, isCopy, sendNotifications);
                    C1Packet.SPayload Filter1payload = C1Packet.ByteArrayToPayload(payload.Payload, ref offset);
                    this.Filter[1].SetPayloadData(Filter1payload, isCopy, sendNotifications);
                    C1Packet.SPayload Filter2payload = C1Packet.ByteArrayToPayload(payload.Payload, ref offset);
                    this.Filter[2].SetPayloadData(Filter2payload, isCopy, sendNotifications);
                    C1Packet.SPayload Filter3payload = C1Packet.ByteArrayToPayload(payload.Payload, ref offset);
                    this.Filter[3].SetPayloadData(Filter3payload, isCopy, sendNotifications);
                    C1Packet.SPayload SignalGeneratorpayload = C1Packet.ByteArrayToPayload(payload.Payload, ref offset);
                    this.SignalGenerator.SetPayloadData(SignalGeneratorpayload, isCopy, sendNotifications);
                    C1Packet.SPayload Gatepayload = C1Packet.ByteArrayToPayload(payload.Payload, ref offset);
                    this.Gate.SetPayloadData(Gatepayload, isCopy, sendNotifications);
                    C1Packet.SPayload LocationIDpayload = C1Packet.ByteArrayToPayload(payload.Payload, ref offset);
                    // In a copy, the location payload is still consumed, but the microphone keeps
                    // its own address.
                    if (isCopy == false) this.LocationID.SetPayloadData(LocationIDpayload,  isCopy,  sendNotifications);
                    C1Packet.SPayload MicDelaypayload = C1Packet.ByteArrayToPayload(payload.Payload, ref offset);
                    this.MicDelay.SetPayloadData(MicDelaypayload, isCopy, sendNotifications);

                    // Re-enables notifications and raises one "StandardMicrophone" event. The
                    // forwarder answers it by sending all nine forwarded properties at once.
                    if (!sendNotifications)
                    {
                        _SendNotification = true;
                        OnPropertyChanged("StandardMicrophone");
                    }

                }
                catch
                {
                    // A short or malformed payload, for example one where BitConverter runs past
                    // the end, gives false. Fields read before the failure stay set.
                    success = false;
                }
            }
            else
            {
                success = false;
            }
            return success;
        }

        /// <summary>
        /// Stack-side name for SetLocationNodes.
        /// </summary>
        public void SetStackLocationNodes(CIDNode[] nodes, bool addNode = true) { SetLocationNodes(nodes, addNode); }
        /// <summary>Gives the microphone its room address below the configuration's nodes.</summary>
        public void SetRoomLocationNodes(CIDNode[] nodes, bool addNode = true) { if (addNode) { RoomLocationID = RoomObjectTree.RoomAddress(nodes, Constants.EDataType.StandardMicrophone, ID); } }
        /// <summary>
        /// Sets the location identifiers.
        /// </summary>
        /// <param name="nodes">Array of nodes.</param>
        /// <param name="addNode">Flag indicating whether the base class adds a reference to it's parent to the end of the array.</param>
        public virtual void SetLocationNodes(CIDNode[] nodes, bool addNode = true)
        {
            // Builds this microphone's path as the parent's nodes plus one node for itself, with
            // ObjectID = ID and Type 1124. For example, parent nodes [a, b] become [a, b, self].
            CIDNode[] newnodes;

            if(addNode == true)
            {
              CIDNode currentnode = new CIDNode();
              currentnode.ObjectID = this.ID;
              currentnode.Type = 1124;
              // A new array is built, so the caller's array is not modified or shared.
              newnodes = new CIDNode[nodes.Length + 1];
              for(int i = 0; i < nodes.Length; i++)
              {
                 newnodes[i] = nodes[i];
              }
               
              newnodes[newnodes.Length - 1] = currentnode;
              // Version 1 also shapes ClipboardFormatString.
              this.LocationID.VersionNumber = 1;
              this.LocationID.IDNode = newnodes;
              C1Packet.SPayload payload;
              // TotalSize is taken from the serialized size of the new location.
              this.LocationID.GetPayloadData(out payload);
              this.LocationID.TotalSize = payload.Header.PayloadLength;
            }

            // The children are always re-addressed with the current path, even when addNode is
            // false and the path itself was left unchanged.
            this._AGC.SetLocationNodes(this.LocationID.IDNode);
            foreach(var item in this._Filter)
            {
                item.SetLocationNodes(this.LocationID.IDNode);
            }
           
            this._SignalGenerator.SetLocationNodes(this.LocationID.IDNode);
            this._Gate.SetLocationNodes(this.LocationID.IDNode);
            this._MicDelay.SetLocationNodes(this.LocationID.IDNode);
        }

        /// <summary>Lookups by room, stack or plain address all resolve through GetLocalObject.</summary>
        public object GetRoomObject(CLocationID locationid) { return GetLocalObject(locationid); }
        /// <summary>
        /// Stack and plain lookups resolve through GetLocalObject, exactly like room lookups.
        /// </summary>
        public object GetStackObject(CLocationID locationid) { return GetLocalObject(locationid); }
        public object GetObject(CLocationID locationid) { return GetLocalObject(locationid); }
        /// <summary>
        /// Get the locally stored object based on location id.
        /// </summary>
        /// <param name="locationid"></param>
        /// <returns>The object.</returns>
        public virtual object GetLocalObject(CLocationID locationid)
        {
            object obj = null;
            // Its room address names this microphone too.
            if (RoomLocationID.IDNode.Length > 0 && RoomLocationID.IDNodeEquals(locationid.IDNode)) { return this; }
            // Resolution by prefix: this object's path must be a prefix of the requested one. Say
            // this microphone is at [R, M]. Then [R, M] returns this, [R, M, F] is passed to the
            // children, and [R, X] or the shorter [R] return null.
            CLocationID currentlocationid = this.LocationID;
            // A request shorter than this object's own path cannot address it or anything below
            // it.
            if(currentlocationid.IDNode.Length <= locationid.IDNode.Length)
            {
                bool valid = true;
                for (ushort id = 0; id < currentlocationid.IDNode.Length; id++)
                {
                    // Any node that differs ends the match; the remaining nodes are not checked.
                    if(!currentlocationid.IDNode[id].Equals(locationid.IDNode[id]))
                    {
                        valid = false;
                        break;
                    }
                }
                if(valid == true)
                {
                    // A longer path names something below this microphone, so the children are
                    // asked in turn.
                    if(locationid.IDNode.Length > currentlocationid.IDNode.Length)
                    {
                        obj = GetLocalObjectFromChild(locationid);
                    }

                    else
                    {
                        obj = this;
                    }
                }
            }
            return obj;
        }

        /// <summary>
        /// Set the locally stored object based on location id.
        /// </summary>
        /// <param name="locationid"></param>
        /// <returns>True if the object was successfully set(stored); otherwise, False.</returns>
        public virtual bool SetLocalObject(CLocationID locationid, object obj)
        {
            bool success = false;
            // The room address is swapped for LocationID, so the prefix test below treats it as an
            // exact match.
            if (RoomLocationID.IDNode.Length > 0 && RoomLocationID.IDNodeEquals(locationid.IDNode)) { locationid = LocationID; }
            CLocationID currentlocationid = this.LocationID;
            if (currentlocationid.IDNode.Length <= locationid.IDNode.Length)
            {
                bool valid = true;
                for (ushort id = 0; id < currentlocationid.IDNode.Length; id++)
                {
                    if(!currentlocationid.IDNode[id].Equals(locationid.IDNode[id]))
                        {
                        valid = false;
                        break;
                    }
                }
                if (valid == true)
                {
                    if (locationid.IDNode.Length > currentlocationid.IDNode.Length)
                    {
                        success = SetLocalObjectToChild(locationid, obj);
                    }

                    else
                    {
                        // Only a CStandardMicrophone is accepted, and its values are copied in
                        // through SetValues, including ID and LocationID. Any other object gives
                        // false.
                        if(obj is CStandardMicrophone)
                        {
                            this.SetValues((CStandardMicrophone)obj);
                            success = true;
                        }
                    }
                }
            }
            return success;
        }

        /// <summary>
		/// Get the value for the specified property identifier at the given location.
        /// </summary>
        /// <param name="locationid">Location identifier.</param>
        /// <param name="propertyid">Property identifier.</param>
        /// <returns>Value as an object; otherwise, null.</returns>
        public virtual object GetValue(CLocationID locationid, uint propertyid)
        {
            object val = null;

            // dynamic lets the call below reach a child's own GetValue at run time without a
            // shared interface.
            dynamic obj = GetLocalObject(locationid);

            if (obj != null)
            {
                // When resolution lands on this microphone, the switch reads this instance's own
                // properties.
                if(obj is CStandardMicrophone)
                {
                 // Case labels must match the _PropertyID statics. An id with no case returns
                 // null.
                 switch(propertyid)
                 {
                  case 2:
                  val = Gain;
                  break;
                  case 13:
                  val = MixerSelection;
                  break;
                  case 15:
                  val = ReferenceSelectionChannel;
                  break;
                  case 16:
                  val = ReferenceSelectionObject;
                  break;
                  case 154:
                  val = ID;
                  break;
                  case 0:    // Name ID of the other objects, read by the translator to name a route's end
                  case 195:
                  val = ChannelName;
                  break;
                  case 196:
                  val = ChannelSecondaryName;
                  break;
                  case 197:
                  val = Mute;
                  break;
                  case 198:
                  val = GainMin;
                  break;
                  case 199:
                  val = GainMax;
                  break;
                  case 231:
                  val = CoarseGain;
                  break;
                  case 232:
                  val = ModelID;
                  break;
                  case 233:
                  val = ChannelSourceID;
                  break;
                  case 282:
                  val = LineInput;
                  break;
                  case 66070:
                  val = PowerAmpAdaptiveModeEnable;
                  break;
                  case 66073:
                  val = PhantomPowerEnable;
                  break;
                  case 66074:
                  val = AgcAlcMode;
                  break;
                 }
                 
                }
                 else
                {
                  // Resolved to a child, so the child answers for the same path and property id.
                  val = obj.GetValue(locationid, propertyid);
                }
            }

            return val;
        }

        /// <summary>
        /// Room-side names for SetValue and GetValue.
        /// </summary>
        public bool SetRoomValue(CLocationID locationid, uint propertyid, object value) { return SetValue(locationid, propertyid, value); }
        public object GetRoomValue(CLocationID locationid, uint propertyid) { return GetValue(locationid, propertyid); }
        /// <summary>
		/// Set the value at the specified property identifier and location.
        /// </summary>
        /// <param name="locationid">Location identifier.</param>
        /// <param name="propertyid">Property identifier.</param>
        /// <param name="value">Value as an object.</param>
        /// <returns>True if value is set; otherwise, False.</returns>
        public virtual bool SetValue(CLocationID locationid, uint propertyid, object value)
        {
            bool success = false;

            // Resolution works as in GetValue; an address that matches nothing gives false.
            dynamic obj = GetLocalObject(locationid);

            if (obj != null)
            {
                if(obj is CStandardMicrophone)
                {
                 switch(propertyid)
                 {
                  // Conversion happens before the setter can clamp, so an out-of-type value throws
                  // instead of being clamped; for example, Convert.ToByte on the integer 300
                  // throws OverflowException.
                  case 2:
                  Gain = Convert.ToDecimal(value);
                  break;
                  case 13:
                  MixerSelection = Convert.ToByte(value);
                  break;
                  case 15:
                  ReferenceSelectionChannel = Convert.ToByte(value);
                  break;
                  case 16:
                  ReferenceSelectionObject = Convert.ToByte(value);
                  break;
                  case 154:
                  ID = Convert.ToUInt32(value);
                  break;
                  case 0: Name = Convert.ToString(value); break;    // Name ID of the other objects: set through Name, which raises "Name"
                  case 195:
                  ChannelName = Convert.ToString(value);
                  break;
                  case 196:
                  ChannelSecondaryName = Convert.ToString(value);
                  break;
                  case 197:
                  Mute = Convert.ToByte(value);
                  break;
                  case 198:
                  GainMin = Convert.ToDecimal(value);
                  break;
                  case 199:
                  GainMax = Convert.ToDecimal(value);
                  break;
                  case 231:
                  CoarseGain = Convert.ToByte(value);
                  break;
                  case 232:
                  ModelID = Convert.ToUInt32(value);
                  break;
                  case 233:
                  ChannelSourceID = Convert.ToUInt32(value);
                  break;
                  case 282:
                  LineInput = Convert.ToBoolean(value);
                  break;
                  case 66070:
                  PowerAmpAdaptiveModeEnable = Convert.ToByte(value);
                  break;
                  case 66073:
                  PhantomPowerEnable = Convert.ToByte(value);
                  break;
                  case 66074:
                  AgcAlcMode = Convert.ToByte(value);
                  break;
                 }
                 // Once the address resolves here, the result is true, even for an unlisted id or
                 // a value the setter refused.
                 success = true;
                }
                 else
                {
                  // A child handles the write and reports its own result.
                  success = obj.SetValue(locationid, propertyid, value);
                }
            }
             return success;
        }

        /// <summary>
        /// Performs translating the current object a root Xml node.
        /// </summary>
        /// <param name="rootNode">Root node.</param>
        /// <param name="name">Name to assign as the tag name to this object's node.</param>
        /// <param name="index">Array index to assign.</param>
        /// <returns>True if success; otherwise, False.</returns>
        public virtual bool ToXml(ref XElement rootNode, string name = "", UInt32 index = 0)
        {
            bool success = true;
            try
            {
                // The element is named "StandardMicrophone", or name plus "_StandardMicrophone";
                // for example, name "Mic" gives "Mic_StandardMicrophone".
                XElement standardmicrophoneNode = new XElement(name == "" ? "StandardMicrophone" : name + "_StandardMicrophone");

                // XmlArrayIndex records the slot index; FromXml routes filters back by this
                // attribute on each filter element.
                standardmicrophoneNode.SetAttributeValue("XmlArrayIndex", index);
                // The decimal is written by XAttribute's own conversion. FromXml parses gains with
                // the en-US culture, so a '.' separator reads back the same on any machine
                // culture.
                standardmicrophoneNode.SetAttributeValue("Gain", _StandardMicrophone.Gain);
                standardmicrophoneNode.SetAttributeValue("MixerSelection", _StandardMicrophone.MixerSelection);
                standardmicrophoneNode.SetAttributeValue("ReferenceSelectionChannel", _StandardMicrophone.ReferenceSelectionChannel);
                standardmicrophoneNode.SetAttributeValue("ReferenceSelectionObject", _StandardMicrophone.ReferenceSelectionObject);
                standardmicrophoneNode.SetAttributeValue("ID", _StandardMicrophone.ID);
                standardmicrophoneNode.SetAttributeValue("ChannelName", _StandardMicrophone.ChannelName);
                standardmicrophoneNode.SetAttributeValue("ChannelSecondaryName", _StandardMicrophone.ChannelSecondaryName);
                standardmicrophoneNode.SetAttributeValue("Mute", _StandardMicrophone.Mute);
                standardmicrophoneNode.SetAttributeValue("GainMin", _StandardMicrophone.GainMin);
                standardmicrophoneNode.SetAttributeValue("GainMax", _StandardMicrophone.GainMax);
                standardmicrophoneNode.SetAttributeValue("CoarseGain", _StandardMicrophone.CoarseGain);
                standardmicrophoneNode.SetAttributeValue("ModelID", _StandardMicrophone.ModelID);
                standardmicrophoneNode.SetAttributeValue("ChannelSourceID", _StandardMicrophone.ChannelSourceID);
                standardmicrophoneNode.SetAttributeValue("LineInput", _StandardMicrophone.LineInput);
                standardmicrophoneNode.SetAttributeValue("PowerAmpAdaptiveModeEnable", _StandardMicrophone.PowerAmpAdaptiveModeEnable);
                standardmicrophoneNode.SetAttributeValue("PhantomPowerEnable", _StandardMicrophone.PhantomPowerEnable);
                standardmicrophoneNode.SetAttributeValue("AgcAlcMode", _StandardMicrophone.AgcAlcMode);
                // Attributes FromXml did not recognize are written back, so unknown data survives
                // a read and write.
                this._UnknownAttributes.ForEach(el => standardmicrophoneNode.SetAttributeValue(el.Name, el.Value));
                // Children are added in a fixed order. The first failure returns false before
                // rootNode.Add, so a failed call leaves rootNode unchanged.
                success = AGC.ToXml(ref standardmicrophoneNode, "AGC", 0);
                if(!success)
                {
                    return success;
                }
                // Each filter gets its slot number as its index, which FromXml reads to pick
                // Filter[index].
                success = Filter[0].ToXml(ref standardmicrophoneNode, "Filter", 0);
                if(!success)
                {
                    return success;
                }
                success = Filter[1].ToXml(ref standardmicrophoneNode, "Filter", 1);
                if(!success)
                {
                    return success;
                }
                success = Filter[2].ToXml(ref standardmicrophoneNode, "Filter", 2);
                if(!success)
                {
                    return success;
                }
                success = Filter[3].ToXml(ref standardmicrophoneNode, "Filter", 3);
                if(!success)
                {
                    return success;
                }
                success = SignalGenerator.ToXml(ref standardmicrophoneNode, "SignalGenerator", 0);
                if(!success)
                {
                    return success;
                }
                success = Gate.ToXml(ref standardmicrophoneNode, "Gate", 0);
                if(!success)
                {
                    return success;
                }
                success = LocationID.ToXml(ref standardmicrophoneNode, "LocationID", 0);
                if(!success)
                {
                    return success;
                }
                // The room and reference addresses exist only in XML, not in the binary payload.
                success = RoomLocationID.ToXml(ref standardmicrophoneNode, "RoomLocationID", 0);
                if(!success)
                {
                    return success;
                }
                success = ReferenceLocationID.ToXml(ref standardmicrophoneNode, "ReferenceLocationID", 0);
                if(!success)
                {
                    return success;
                }
                success = MicDelay.ToXml(ref standardmicrophoneNode, "MicDelay", 0);
                if(!success)
                {
                    return success;
                }
                // Unrecognized child elements from the last FromXml go after the known children.
                this._UnknownNodes.ForEach(el => standardmicrophoneNode.Add(el));
                rootNode.Add(standardmicrophoneNode);
            }
            catch
            {
                success = false;
            }
            return success;

        }


        /// <summary>
        /// Performs update of the current object properties with values from the provided Xml node.
        /// </summary>
        /// <param name="rootNode">Root node.</param>
        /// <param name="name">Name to look for as the tag name in Xml node.</param>
        public virtual bool FromXml(XElement rootNode, string name = "", bool isCopy = false, bool sendNotifications = true)
        {
            bool success = true;
            UInt32 arrayindex = 0;
            // Unknowns are cleared first, so they reflect only this read and do not pile up across
            // calls.
            this._UnknownAttributes.Clear();
            this._UnknownNodes.Clear();
            if (!sendNotifications)
            {
               this._SendNotification = false;
            }
            
            // The attributes are read from rootNode itself, so the caller passes the microphone's
            // own element, not its parent.
            foreach(XAttribute xmlAttrib in rootNode.Attributes())
            {
                switch(xmlAttrib.Name.LocalName)
                {
                    case "Gain":
                    // Parsed with the en-US culture, so "2.5" reads as two and a half regardless
                    // of the machine's culture.
                    this.Gain = Convert.ToDecimal(xmlAttrib.Value,CultureInfo.CreateSpecificCulture ("en-US"));
                    break;
                    case "MixerSelection":
                    this.MixerSelection = Convert.ToByte(xmlAttrib.Value);
                    break;
                    case "ReferenceSelectionChannel":
                    // In a copy, identity fields (reference selection, ID, names, ModelID,
                    // ChannelSourceID) keep their current values.
                    if(isCopy) break;
                    this.ReferenceSelectionChannel = Convert.ToByte(xmlAttrib.Value);
                    break;
                    case "ReferenceSelectionObject":
                    if(isCopy) break;
                    this.ReferenceSelectionObject = Convert.ToByte(xmlAttrib.Value);
                    break;
                    case "ID":
                    if(isCopy) break;
                    this.ID = Convert.ToUInt32(xmlAttrib.Value);
                    break;
                    case "ChannelName":
                    if(isCopy) break;
                    this.ChannelName = Convert.ToString(xmlAttrib.Value);
                    break;
                    case "ChannelSecondaryName":
                    if(isCopy) break;
                    this.ChannelSecondaryName = Convert.ToString(xmlAttrib.Value);
                    break;
                    case "Mute":
                    this.Mute = Convert.ToByte(xmlAttrib.Value);
                    break;
                    case "GainMin":
                    this.GainMin = Convert.ToDecimal(xmlAttrib.Value,CultureInfo.CreateSpecificCulture ("en-US"));
                    break;
                    case "GainMax":
                    this.GainMax = Convert.ToDecimal(xmlAttrib.Value,CultureInfo.CreateSpecificCulture ("en-US"));
                    break;
                    case "CoarseGain":
                    this.CoarseGain = Convert.ToByte(xmlAttrib.Value);
                    break;
                    case "ModelID":
                    if(isCopy) break;
                    this.ModelID = Convert.ToUInt32(xmlAttrib.Value);
                    break;
                    case "ChannelSourceID":
                    if(isCopy) break;
                    this.ChannelSourceID = Convert.ToUInt32(xmlAttrib.Value);
                    break;
                    case "LineInput":
                    this.LineInput = Convert.ToBoolean(xmlAttrib.Value);
                    break;
                    case "PowerAmpAdaptiveModeEnable":
                    this.PowerAmpAdaptiveModeEnable = Convert.ToByte(xmlAttrib.Value);
                    break;
                    case "PhantomPowerEnable":
                    this.PhantomPowerEnable = Convert.ToByte(xmlAttrib.Value);
                    break;
                    case "AgcAlcMode":
                    this.AgcAlcMode = Convert.ToByte(xmlAttrib.Value);
                    break;
                    case "XmlArrayIndex":
                    arrayindex = Convert.ToUInt32(xmlAttrib.Value);
                    break;
                    default:
                    // Unknown attributes are kept so ToXml can write them back.
                    this._UnknownAttributes.Add(xmlAttrib);
                    break;
                }
            }
            // Child elements are matched by local name; most accept both a plain and a
            // type-suffixed form.
            foreach(XElement node in rootNode.Nodes())
            {
                switch(node.Name.LocalName)
                {
                    case "AGC_AutomaticGainControl":
                    case "AGC":
                    // Children's FromXml is called with its default arguments, so isCopy and
                    // sendNotifications are not passed down.
                    success = AGC.FromXml(node);
                    if(!success)
                    {
                        return success;
                    }
                    break;
                    case "Filter_Filter":
                    case "Filter":
            // The target slot comes from the child's own XmlArrayIndex attribute; for example,
            // XmlArrayIndex="2" fills Filter[2].
            arrayindex = Convert.ToUInt32(node.Attributes("XmlArrayIndex").FirstOrDefault().Value);
                    success = Filter[arrayindex].FromXml(node);
                    if(!success)
                    {
                        return success;
                    }
                    break;
                    case "SignalGenerator_SignalGenerator":
                    case "SignalGenerator":
                    success = SignalGenerator.FromXml(node);
                    if(!success)
                    {
                        return success;
                    }
                    break;
                    case "Gate_Gate":
                    case "Gate":
                    success = Gate.FromXml(node);
                    if(!success)
                    {
                        return success;
                    }
                    break;
                    case "LocationID_LocationID":
                    case "LocationID":
                    success = LocationID.FromXml(node);
                    if(!success)
                    {
                        return success;
                    }
                    break;
                    // The room and reference addresses match only the suffixed form of their
                    // element names.
                    case "RoomLocationID_LocationID":
                    success = RoomLocationID.FromXml(node);
                    if(!success)
                    {
                        return success;
                    }
                    break;
                    case "ReferenceLocationID_LocationID":
                    success = ReferenceLocationID.FromXml(node);
                    if(!success)
                    {
                        return success;
                    }
                    break;
                    case "MicDelay_MicDelay":
                    case "MicDelay":
                    success = MicDelay.FromXml(node);
                    if(!success)
                    {
                        return success;
                    }
                    break;
                    default:
                    // Unknown elements are kept for ToXml to write back.
                    this._UnknownNodes.Add(node);
                    break;
                }
            }

            // Restores notifications and raises one summary event, as SetPayloadData does.
            if (!sendNotifications)
            {
               this._SendNotification = true;
               OnPropertyChanged("StandardMicrophone");
            }
            return success;
        }

         /// <summary>
        /// Clears the extra nodes from the FromXml function.
        /// </summary>

        public virtual void ClearExtraNodes()
        {
            // Clears this object's preserved unknown XML and then each child's.
            this._UnknownNodes.Clear();
            this._UnknownAttributes.Clear();
            
            AGC.ClearExtraNodes();
            Filter[0].ClearExtraNodes();
            Filter[1].ClearExtraNodes();
            Filter[2].ClearExtraNodes();
            Filter[3].ClearExtraNodes();
            SignalGenerator.ClearExtraNodes();
            Gate.ClearExtraNodes();
            LocationID.ClearExtraNodes();
            MicDelay.ClearExtraNodes();
        }

        /// <summary>
        /// Cascades the notification flag to every child. Unlike the batched loads, turning it back
        /// on raises no summary event.
        /// </summary>
        public virtual void SetSendNotification(bool send = true)
        {
            this._SendNotification = send;
            this._AGC.SetSendNotification(send);
            for (int i = 0; i < this._Filter.LongLength; i++)
            {
                this._Filter[i].SetSendNotification(send);
            }
            this._SignalGenerator.SetSendNotification(send);
            this._Gate.SetSendNotification(send);
            this._LocationID.SetSendNotification(send);
            this._MicDelay.SetSendNotification(send);
        }

        /// <summary>
		/// Verifies that property is within allowed bounds.
        /// </summary>
        /// <returns>True if property is valid; otherwise, False.</returns>
        protected bool IsValidGain(decimal gain)
        {
            // Validation on a thousandths grid: the value, bounds and step are each multiplied by
            // 1000 and rounded to integers by Convert.ToInt64.
            bool valid = true;
            
            // Outside -65000..20000 thousandths means invalid; for example, 20.5 gives 20500,
            // which is above the limit.
            if ((Convert.ToInt64(gain * 1000) < Convert.ToInt64(Gain_Min * 1000)) || (Convert.ToInt64(gain * 1000) > Convert.ToInt64(Gain_Max * 1000)))
            {
                valid = false;
            }

            else if ((Convert.ToInt64(gain * 1000) % Convert.ToInt64(Gain_Increment * 1000) != 0) && (gain != Gain_Max))
            {
                valid = false;
            }
            
            return valid;
        }
            

        /// <summary>
		/// Verifies that property is within allowed bounds.
        /// </summary>
        /// <returns>True if property is valid; otherwise, False.</returns>
        protected bool IsValidMixerSelection(byte mixerselection)
        {
            // The step is counted from the minimum; with a step of 1 the remainder is always 0, so
            // only the range test matters.
            bool valid = true;
            
            if ((mixerselection < MixerSelection_Min) || (mixerselection > MixerSelection_Max))
            {
                valid = false;
            }

            else if ((((mixerselection - MixerSelection_Min) % MixerSelection_Increment) != 0) && (mixerselection != MixerSelection_Max))
            {
                valid = false;
            }
            
            return valid;
        }
            

        /// <summary>
		/// Verifies that property is within allowed bounds.
        /// </summary>
        /// <returns>True if property is valid; otherwise, False.</returns>
        protected bool IsValidReferenceSelectionChannel(byte referenceselectionchannel)
        {
            bool valid = true;
            
            if ((referenceselectionchannel < ReferenceSelectionChannel_Min) || (referenceselectionchannel > ReferenceSelectionChannel_Max))
            {
                valid = false;
            }

            else if ((((referenceselectionchannel - ReferenceSelectionChannel_Min) % ReferenceSelectionChannel_Increment) != 0) && (referenceselectionchannel != ReferenceSelectionChannel_Max))
            {
                valid = false;
            }
            
            return valid;
        }
            

        /// <summary>
		/// Verifies that property is within allowed bounds.
        /// </summary>
        /// <returns>True if property is valid; otherwise, False.</returns>
        protected bool IsValidReferenceSelectionObject(byte referenceselectionobject)
        {
            bool valid = true;
            
            // The step test uses the value directly, which is the same thing here because the
            // minimum is 0.
            if ((referenceselectionobject < ReferenceSelectionObject_Min) || (referenceselectionobject > ReferenceSelectionObject_Max))
            {
                valid = false;
            }

            else if (((referenceselectionobject % ReferenceSelectionObject_Increment) != 0) && (referenceselectionobject != ReferenceSelectionObject_Max))
            {
                valid = false;
            }
            
            return valid;
        }
            

        /// <summary>
		/// Verifies that property is within allowed bounds.
        /// </summary>
        /// <returns>True if property is valid; otherwise, False.</returns>
        protected bool IsValidID(uint id)
        {
            bool valid = true;
            
            // Every uint lies within ID_Min..ID_Max and is a multiple of 1, so this always returns
            // true.
            if ((id < ID_Min) || (id > ID_Max))
            {
                valid = false;
            }

            else if (((id % ID_Increment) != 0) && (id != ID_Max))
            {
                valid = false;
            }
            
            return valid;
        }
            

        /// <summary>
		/// Verifies that property is within allowed bounds.
        /// </summary>
        /// <returns>True if property is valid; otherwise, False.</returns>
        protected bool IsValidChannelName(string channelname)
        {
            bool valid = true;
            
            // The null test comes first so the length checks never run on null. Length counts
            // UTF-16 characters, not the UTF-8 bytes the payload carries.
            if ((channelname == null) || (channelname.Length < ChannelName_Min) || (channelname.Length > ChannelName_Max))
            {
                valid = false;
            }
            
            return valid;
        }
            

        /// <summary>
		/// Verifies that property is within allowed bounds.
        /// </summary>
        /// <returns>True if property is valid; otherwise, False.</returns>
        protected bool IsValidChannelSecondaryName(string channelsecondaryname)
        {
            bool valid = true;
            
            if ((channelsecondaryname == null) || (channelsecondaryname.Length < ChannelSecondaryName_Min) || (channelsecondaryname.Length > ChannelSecondaryName_Max))
            {
                valid = false;
            }
            
            return valid;
        }
            

        /// <summary>
		/// Verifies that property is within allowed bounds.
        /// </summary>
        /// <returns>True if property is valid; otherwise, False.</returns>
        protected bool IsValidMute(byte mute)
        {
            bool valid = true;
            
            // Any byte from 0 to 2 passes.
            if ((mute < Mute_Min) || (mute > Mute_Max))
            {
                valid = false;
            }

            else if ((((mute - Mute_Min) % Mute_Increment) != 0) && (mute != Mute_Max))
            {
                valid = false;
            }
            
            return valid;
        }
            

        /// <summary>
		/// Verifies that property is within allowed bounds.
        /// </summary>
        /// <returns>True if property is valid; otherwise, False.</returns>
        protected bool IsValidGainMin(decimal gainmin)
        {
            bool valid = true;
            
            // Same thousandths check as IsValidGain, against GainMin's own bounds and step.
            if ((Convert.ToInt64(gainmin * 1000) < Convert.ToInt64(GainMin_Min * 1000)) || (Convert.ToInt64(gainmin * 1000) > Convert.ToInt64(GainMin_Max * 1000)))
            {
                valid = false;
            }

            else if ((Convert.ToInt64(gainmin * 1000) % Convert.ToInt64(GainMin_Increment * 1000) != 0) && (gainmin != GainMin_Max))
            {
                valid = false;
            }
            
            return valid;
        }
            

        /// <summary>
		/// Verifies that property is within allowed bounds.
        /// </summary>
        /// <returns>True if property is valid; otherwise, False.</returns>
        protected bool IsValidGainMax(decimal gainmax)
        {
            bool valid = true;
            
            // Same thousandths check as IsValidGain, against GainMax's own bounds and step.
            if ((Convert.ToInt64(gainmax * 1000) < Convert.ToInt64(GainMax_Min * 1000)) || (Convert.ToInt64(gainmax * 1000) > Convert.ToInt64(GainMax_Max * 1000)))
            {
                valid = false;
            }

            else if ((Convert.ToInt64(gainmax * 1000) % Convert.ToInt64(GainMax_Increment * 1000) != 0) && (gainmax != GainMax_Max))
            {
                valid = false;
            }
            
            return valid;
        }
            

        /// <summary>
		/// Verifies that property is within allowed bounds.
        /// </summary>
        /// <returns>True if property is valid; otherwise, False.</returns>
        protected bool IsValidCoarseGain(byte coarsegain)
        {
            bool valid = true;
            
            // Any byte from 0 to 56 passes.
            if ((coarsegain < CoarseGain_Min) || (coarsegain > CoarseGain_Max))
            {
                valid = false;
            }

            else if ((((coarsegain - CoarseGain_Min) % CoarseGain_Increment) != 0) && (coarsegain != CoarseGain_Max))
            {
                valid = false;
            }
            
            return valid;
        }
            
        /// <summary>
		/// Verifies that property is within allowed bounds.
        /// </summary>
        /// <returns>True if property is valid; otherwise, False.</returns>
        protected bool IsValidModelID(uint modelid)
        {
            bool valid = true;
            
            // Values above 4000000000 fail; the setter clamps before calling this, so its writes
            // always pass.
            if ((modelid < ModelID_Min) || (modelid > ModelID_Max))
            {
                valid = false;
            }

            else if (((modelid % ModelID_Increment) != 0) && (modelid != ModelID_Max))
            {
                valid = false;
            }
            
            return valid;
        }
            

        /// <summary>
		/// Verifies that property is within allowed bounds.
        /// </summary>
        /// <returns>True if property is valid; otherwise, False.</returns>
        protected bool IsValidChannelSourceID(uint channelsourceid)
        {
            bool valid = true;
            
            // Values above 4000000000 fail; with a step of 1, the range test is the only one that
            // matters.
            if ((channelsourceid < ChannelSourceID_Min) || (channelsourceid > ChannelSourceID_Max))
            {
                valid = false;
            }

            else if (((channelsourceid % ChannelSourceID_Increment) != 0) && (channelsourceid != ChannelSourceID_Max))
            {
                valid = false;
            }
            
            return valid;
        }
            

        /// <summary>
		/// Verifies that property is within allowed bounds.
        /// </summary>
        /// <returns>True if property is valid; otherwise, False.</returns>
        protected bool IsValidLineInput(bool lineinput)
        {
            // Both boolean values are accepted.
            bool valid = true;
            
            return valid;
        }
            

        /// <summary>
		/// Verifies that property is within allowed bounds.
        /// </summary>
        /// <returns>True if property is valid; otherwise, False.</returns>
        protected bool IsValidPowerAmpAdaptiveModeEnable(byte powerampadaptivemodeenable)
        {
            bool valid = true;
            
            // Any byte from 0 to 2 passes.
            if ((powerampadaptivemodeenable < PowerAmpAdaptiveModeEnable_Min) || (powerampadaptivemodeenable > PowerAmpAdaptiveModeEnable_Max))
            {
                valid = false;
            }

            else if ((((powerampadaptivemodeenable - PowerAmpAdaptiveModeEnable_Min) % PowerAmpAdaptiveModeEnable_Increment) != 0) && (powerampadaptivemodeenable != PowerAmpAdaptiveModeEnable_Max))
            {
                valid = false;
            }
            
            return valid;
        }
            
        /// <summary>
		/// Verifies that property is within allowed bounds.
        /// </summary>
        /// <returns>True if property is valid; otherwise, False.</returns>
        protected bool IsValidPhantomPowerEnable(byte phantompowerenable)
        {
            bool valid = true;

            // Any byte from 0 to 2 passes.
            if ((phantompowerenable < PhantomPowerEnable_Min) || (phantompowerenable > PhantomPowerEnable_Max))
            {
                valid = false;
            }

            else if ((((phantompowerenable - PhantomPowerEnable_Min) % PhantomPowerEnable_Increment) != 0) && (phantompowerenable != PhantomPowerEnable_Max))
            {
                valid = false;
            }

            return valid;
        }


        /// <summary>
        /// Any byte from 0 to 2 passes; per the description, 0 is off, 1 AGC and 2 ALC.
        /// </summary>
        protected bool IsValidAgcAlcMode(byte agcalcmode)
        {
            bool valid = true;

            if ((agcalcmode < AgcAlcMode_Min) || (agcalcmode > AgcAlcMode_Max))
            {
                valid = false;
            }

            else if ((((agcalcmode - AgcAlcMode_Min) % AgcAlcMode_Increment) != 0) && (agcalcmode != AgcAlcMode_Max))
            {
                valid = false;
            }

            return valid;
        }

        /// <summary>
        /// Compare the current and specified instances' properties for equality.
        /// </summary>
        /// <param name="other"></param>
        /// <returns>True if all values are equal; otherwise, False.</returns>
        public bool AGCEquals(CAutomaticGainControl other)
        {
          
             // Delegates to the child's own value comparison.
             return (_AGC.Equals(other));         
        }

        /// <summary>
        /// Compare the current and specified instances' properties for equality.
        /// </summary>
        /// <param name="other"></param>
        /// <returns>True if all values are equal; otherwise, False.</returns>
        public bool FilterEquals(CFilter[] other)
        {
             bool equal = true;
             
             // Arrays of different lengths are unequal; since this array always has four slots,
             // any other length gives false.
             if (_Filter.Length != other.Length)
             {
                return false;
             }

             // Slots are compared pairwise, stopping at the first mismatch.
             for(int i = 0; i < other.Length; ++i)
             {  
               equal = _Filter[i].Equals(other[i]);
               if(equal == false)
               {
                  break;
               }
             }
             return equal;
        }
        
        /// <summary>
        /// Compare the current and specified instances' properties for equality.
        /// </summary>
        /// <param name="other"></param>
        /// <returns>True if all values are equal; otherwise, False.</returns>
        public bool SignalGeneratorEquals(CSignalGenerator other)
        {
          
             return (_SignalGenerator.Equals(other));         
        }
        
        /// <summary>
        /// Compare the current and specified instances' properties for equality.
        /// </summary>
        /// <param name="other"></param>
        /// <returns>True if all values are equal; otherwise, False.</returns>
        public bool GateEquals(CGate other)
        {
          
             return (_Gate.Equals(other));         
        }
        
        /// <summary>
        /// Compare the current and specified instances' properties for equality.
        /// </summary>
        /// <param name="other"></param>
        /// <returns>True if all values are equal; otherwise, False.</returns>
        public bool LocationIDEquals(CLocationID other)
        {
          
             return (_LocationID.Equals(other));         
        }
        
        /// <summary>
        /// Compare the current and specified instances' properties for equality.
        /// </summary>
        /// <param name="other"></param>
        /// <returns>True if all values are equal; otherwise, False.</returns>
        public bool MicDelayEquals(CMicDelay other)
        {
          
             return (_MicDelay.Equals(other));         
        }
        
        /// <summary>
        /// Get the locally stored object based on location id.
        /// </summary>
        /// <param name="locationid"></param>
        /// <returns>The object.</returns>
        protected virtual object GetLocalObjectFromChild(CLocationID locationid)
        {
            // Children are searched in a fixed order: AGC, filters 0 to 3, SignalGenerator, Gate,
            // MicDelay. The first non-null answer wins, and LocationID is never searched.
            object obj = null;

            
            if (obj == null)
            {
                obj = this._AGC.GetLocalObject(locationid);
            }
            if (obj == null)
            {
                // The filter search stops at the first slot that claims the path.
                for(int i = 0; i < this._Filter.Length; i++)
                {
                    obj = this._Filter[i].GetLocalObject(locationid);
                    if(obj != null)
                    {
                        break;
                    }                    
                }
            }
            if (obj == null)
            {
                obj = this._SignalGenerator.GetLocalObject(locationid);
            }
            if (obj == null)
            {
                obj = this._Gate.GetLocalObject(locationid);
            }
            
            if (obj == null)
            {
                obj = this._MicDelay.GetLocalObject(locationid);
            }
            
            return obj;
        }

        /// <summary>
        /// Set the locally stored object based on location id.
        /// </summary>
        /// <param name="locationid"></param>
        /// <returns>True if the object was successfully set(stored); otherwise, False.</returns>
        protected virtual bool SetLocalObjectToChild(CLocationID locationid, object obj)
        {
            // Same order as GetLocalObjectFromChild; the first child that reports success ends the
            // search.
            bool success = false;
            
            if (!success)
            {
                success = this._AGC.SetLocalObject(locationid, obj);
            }
            if (!success)
            {
                for(int i = 0; i < this._Filter.Length; i++)
                {
                    success = this._Filter[i].SetLocalObject(locationid, obj);
                    if(success)
                    {
                        break;
                    }                    
                }
            }
            if (!success)
            {
                success = this._SignalGenerator.SetLocalObject(locationid, obj);
            }
            if (!success)
            {
                success = this._Gate.SetLocalObject(locationid, obj);
            }
            
            if (!success)
            {
                success = this._MicDelay.SetLocalObject(locationid, obj);
            }
            
            return success;
        }


        /// <summary>
        /// Occurs when the value of a property changes.
        /// </summary>
        public virtual event PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// Raises only when someone is subscribed and notifications are on. The flag is what keeps
        /// batched payload and XML loads silent until their summary event.
        /// </summary>
        protected virtual void OnPropertyChanged(string name)
        {
            if (PropertyChanged != null && this._SendNotification)
            {
                PropertyChanged(this, new PropertyChangedEventArgs(name));
              
            }
          
        }

      

      /// <summary>
      /// All scalar values live in this struct; the properties and serializers read and write its
      /// fields directly.
      /// </summary>
      private SStandardMicrophone _StandardMicrophone;
      private CAutomaticGainControl _AGC = new CAutomaticGainControl();
      /// <summary>
      /// Always four slots. GetFilter and SetFilter bound their indexes by 4, and the payload, XML
      /// and SetDefaultValues each address slots 0 to 3.
      /// </summary>
      private CFilter[] _Filter = new CFilter[4];
      private CSignalGenerator _SignalGenerator = new CSignalGenerator();
      private CGate _Gate = new CGate();
      private CLocationID _LocationID = new CLocationID();
      private CMicDelay _MicDelay = new CMicDelay();
      /// <summary>
      /// XML elements and attributes FromXml did not recognize, kept so ToXml can write them back.
      /// </summary>
      protected List<XElement> _UnknownNodes = new List<XElement>();
      protected List<XAttribute> _UnknownAttributes = new List<XAttribute>();
      /// <summary>
      /// Gate for OnPropertyChanged; cleared during batched loads and by
      /// SetSendNotification(false).
      /// </summary>
      protected bool _SendNotification = true;
      
      
      public override string ToString()
        {
        
            // An empty name falls back to the type's full name from object.ToString. Otherwise the
            // name is followed by the path as ObjectID|Type pairs; for example, "Podium" at nodes
            // 3|10 and 7|1124 gives "Podium ( 3|10 7|1124 )".
            string str = ChannelName;
            if(str == String.Empty)
            {
               str = base.ToString();

            }
            else
            {

               str += " ( "; 
               for(int i = 0; i < LocationID.IDNode.Length; i++)
               {
                  str += String.Format("{0}|{1} ", LocationID.IDNode[i].ObjectID, LocationID.IDNode[i].Type);
               }
               str += ")";
            }
            return str;
        }


      

      public CStandardMicrophone(XElement standardMicrophoneElement)
      {
          // SerializeHelper builds an object from the element and its ObjectType attribute, which
          // Serialize writes. The cast throws if that object is not a CStandardMicrophone, and its
          // values are then copied in.
          this.SetValues((CStandardMicrophone)SerializeHelper.XElementToChannelHelper(standardMicrophoneElement, ((string)standardMicrophoneElement.Attribute("ObjectType"))));
          this.ExtInitializer();
      
      }
      private void ExtInitializer()
      {
         // Filters holds the filter objects present now; later replacements inside the array, such
         // as those SetValues makes, do not reach it.
         this.Filters = new System.Collections.ObjectModel.ObservableCollection<CFilter>();
         for (int i = 0; i < this.Filter.Length; i++ )
         {
            this.Filters.Add(this.Filter[i]);

         }
         // The microphone subscribes to its own change events; this is what turns property writes
         // into device commands.
         this.PropertyChanged += new PropertyChangedEventHandler(CStandardMicrophone_PropertyChanged);
         // Filters must exist before this line, because the AllowSendingCommands setter loops over
         // it to reach each filter.
         this.AllowSendingCommands = true;
         this.GroupName = string.Empty;
         // Nothing has set CommandConsumer yet, so MeterManager is null here; the CommandConsumer
         // setter later gives each meter its meter manager. Levels start at -99.
         this.PreGainMeter = new CMeter(LocationID, EMeterType.PreGain, MeterManager)
         {
            Level = -99
         };
         // Every meter and presence object gets a handler that re-raises its change under this
         // microphone's own property name; Dispose removes the same handlers.
         this.PreGainMeter.PropertyChanged += this.PreGainMeter_PropertyChanged;
         this.PostGainMeter = new CMeter(LocationID, EMeterType.PostGain, MeterManager)
         {
            Level = -99
         };
         this.PostGainMeter.PropertyChanged += this.PostGainMeter_PropertyChanged;
         this.PostProcessMeter = new CMeter(LocationID, EMeterType.PostProcess, MeterManager)
         {
            Level = -99
         };
         this.PostProcessMeter.PropertyChanged += this.PostProcessMeter_PropertyChanged;
         this.PostGateMeter = new CMeter(LocationID, EMeterType.PostGate, MeterManager)
         {
             Level = -99
         };
         this.PostGateMeter.PropertyChanged += this.PostGateMeter_PropertyChanged;
         this.AudioPresence = new CAudioPresence(LocationID, MeterManager)
         { 
            PresenceValue = 0
          };
         this.AudioPresence.PropertyChanged += this.AudioPresence_PropertyChanged;
         this.GatePresence = new CGatePresence(LocationID, MeterManager)
         { 
            PresenceValue = 0
          };
         this.GatePresence.PropertyChanged += this.GatePresence_PropertyChanged;
      }

      private void GatePresence_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            // Only PresenceValue changes are re-raised, as "GatePresenceValue".
            if (e.PropertyName == "PresenceValue")
            {
                OnPropertyChanged("GatePresenceValue");
                
            }
        }

        private void AudioPresence_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            // Only PresenceValue changes are re-raised, as "AudioPresenceValue".
            if (e.PropertyName == "PresenceValue")
            {
                OnPropertyChanged("AudioPresenceValue");
                
            }
        }

        private void PostGateMeter_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            // Meter level changes are re-raised under a name that identifies which meter changed.
            if (e.PropertyName == "Level")
            {
                OnPropertyChanged("PostGateMeterLevel");
            }
        }

        private void PostProcessMeter_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            if (e.PropertyName == "Level")
            {
                OnPropertyChanged("PostProcessMeterLevel");
            }
        }

        private void PostGainMeter_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            if (e.PropertyName == "Level")
            {
                OnPropertyChanged("PostGainMeterLevel");
            }
        }

        private void PreGainMeter_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            if (e.PropertyName == "Level")
            {
                OnPropertyChanged("PreGainMeterLevel");
            }
        }
      
      private void CStandardMicrophone_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            // Commands are sent only when sending is allowed, the edit mode is macro recording or
            // runtime, and a command consumer is attached.
            if(this.AllowSendingCommands)
            {
              if((this.EditMode == EEditMode.MacroRecord) || (this.EditMode == EEditMode.Runtime))
               {

                  if(this.CommandConsumer != null)
                  {
              
                      // The sender is always this microphone, since the handler is subscribed only
                      // to its own event.
                      CStandardMicrophone standardmicrophone = sender as CStandardMicrophone;
                      if(standardmicrophone != null)
                      {
                           switch(e.PropertyName)
                           {
                           // Nine properties are forwarded: AgcAlcMode, Gain, GainMin, GainMax,
                           // Mute, PhantomPowerEnable, CoarseGain, PowerAmpAdaptiveModeEnable and
                           // ChannelSourceID. Each command carries GroupID, GroupName, LocationID,
                           // the property id and a wire type: Decimal for gains, UInt_8 for bytes,
                           // UInt_32 for ChannelSourceID.
                           case "AgcAlcMode":
                              {
                                 IRCommand cmdAgcAlcMode = ExtPacketHelpers.PropertyToIRCommand(this.GroupID, this.GroupName, standardmicrophone.LocationID, AgcAlcMode_PropertyID, Constants.EDataType.UInt_8, standardmicrophone.AgcAlcMode);
                                 this.CommandConsumer.SendCommand(cmdAgcAlcMode);
                            
                              }                          
                              break;
                           case "Gain":
                              {
                                 // Sent as Decimal with property id 2; the value is whatever the
                                 // setter stored, not what the caller asked for.
                                 IRCommand cmdGain = ExtPacketHelpers.PropertyToIRCommand(this.GroupID, this.GroupName, standardmicrophone.LocationID, Gain_PropertyID, Constants.EDataType.Decimal, standardmicrophone.Gain);
                                 this.CommandConsumer.SendCommand(cmdGain);
                            
                              }                          
                              break;
                           case "GainMin":
                              {
                                 IRCommand cmdGainMin = ExtPacketHelpers.PropertyToIRCommand(this.GroupID, this.GroupName, standardmicrophone.LocationID, GainMin_PropertyID, Constants.EDataType.Decimal, standardmicrophone.GainMin);
                                 this.CommandConsumer.SendCommand(cmdGainMin);
                            
                              }                          
                              break;
                           case "GainMax":
                              {
                                 IRCommand cmdGainMax = ExtPacketHelpers.PropertyToIRCommand(this.GroupID, this.GroupName, standardmicrophone.LocationID, GainMax_PropertyID, Constants.EDataType.Decimal, standardmicrophone.GainMax);
                                 this.CommandConsumer.SendCommand(cmdGainMax);
                            
                              }                          
                              break;
                           case "Mute":
                              {
                                 IRCommand cmdMute = ExtPacketHelpers.PropertyToIRCommand(this.GroupID, this.GroupName, standardmicrophone.LocationID, Mute_PropertyID, Constants.EDataType.UInt_8, standardmicrophone.Mute);
                                 this.CommandConsumer.SendCommand(cmdMute);
                            
                              }                          
                              break;
                           case "PhantomPowerEnable":
                              {
                                 IRCommand cmdPhantomPowerEnable = ExtPacketHelpers.PropertyToIRCommand(this.GroupID, this.GroupName, standardmicrophone.LocationID, PhantomPowerEnable_PropertyID, Constants.EDataType.UInt_8, standardmicrophone.PhantomPowerEnable);
                                 this.CommandConsumer.SendCommand(cmdPhantomPowerEnable);
                            
                              }                          
                              break;
                           case "CoarseGain":
                              {
                                 IRCommand cmdCoarseGain = ExtPacketHelpers.PropertyToIRCommand(this.GroupID, this.GroupName, standardmicrophone.LocationID, CoarseGain_PropertyID, Constants.EDataType.UInt_8, standardmicrophone.CoarseGain);
                                 this.CommandConsumer.SendCommand(cmdCoarseGain);
                            
                              }                          
                              break;
                           case "PowerAmpAdaptiveModeEnable":
                              {
                                 IRCommand cmdPowerAmpAdaptiveModeEnable = ExtPacketHelpers.PropertyToIRCommand(this.GroupID, this.GroupName, standardmicrophone.LocationID, PowerAmpAdaptiveModeEnable_PropertyID, Constants.EDataType.UInt_8, standardmicrophone.PowerAmpAdaptiveModeEnable);
                                 this.CommandConsumer.SendCommand(cmdPowerAmpAdaptiveModeEnable);
                            
                              }                          
                              break;
                           case "ChannelSourceID":
                              {
                                 IRCommand cmdChannelSourceID = ExtPacketHelpers.PropertyToIRCommand(this.GroupID, this.GroupName, standardmicrophone.LocationID, ChannelSourceID_PropertyID, Constants.EDataType.UInt_32, standardmicrophone.ChannelSourceID);
                                 this.CommandConsumer.SendCommand(cmdChannelSourceID);
                            
                              }                          
                              break;
                           // The summary event from a batched payload or XML load sends all nine
                           // forwarded properties in one pass, in the order shown.
                           case "StandardMicrophone":
                              {
                                 IRCommand cmdAgcAlcMode = ExtPacketHelpers.PropertyToIRCommand(this.GroupID, this.GroupName, standardmicrophone.LocationID, AgcAlcMode_PropertyID, Constants.EDataType.UInt_8, standardmicrophone.AgcAlcMode);
                                 this.CommandConsumer.SendCommand(cmdAgcAlcMode);
                            
                                 IRCommand cmdGain = ExtPacketHelpers.PropertyToIRCommand(this.GroupID, this.GroupName, standardmicrophone.LocationID, Gain_PropertyID, Constants.EDataType.Decimal, standardmicrophone.Gain);
                                 this.CommandConsumer.SendCommand(cmdGain);
                            
                                 IRCommand cmdGainMin = ExtPacketHelpers.PropertyToIRCommand(this.GroupID, this.GroupName, standardmicrophone.LocationID, GainMin_PropertyID, Constants.EDataType.Decimal, standardmicrophone.GainMin);
                                 this.CommandConsumer.SendCommand(cmdGainMin);
                            
                                 IRCommand cmdGainMax = ExtPacketHelpers.PropertyToIRCommand(this.GroupID, this.GroupName, standardmicrophone.LocationID, GainMax_PropertyID, Constants.EDataType.Decimal, standardmicrophone.GainMax);
                                 this.CommandConsumer.SendCommand(cmdGainMax);
                            
                                 IRCommand cmdMute = ExtPacketHelpers.PropertyToIRCommand(this.GroupID, this.GroupName, standardmicrophone.LocationID, Mute_PropertyID, Constants.EDataType.UInt_8, standardmicrophone.Mute);
                                 this.CommandConsumer.SendCommand(cmdMute);
                            
                                 IRCommand cmdPhantomPowerEnable= ExtPacketHelpers.PropertyToIRCommand(this.GroupID, this.GroupName, standardmicrophone.LocationID, PhantomPowerEnable_PropertyID, Constants.EDataType.UInt_8, standardmicrophone.PhantomPowerEnable);
                                 this.CommandConsumer.SendCommand(cmdPhantomPowerEnable);

                                 IRCommand cmdCoarseGain = ExtPacketHelpers.PropertyToIRCommand(this.GroupID, this.GroupName, standardmicrophone.LocationID, CoarseGain_PropertyID, Constants.EDataType.UInt_8, standardmicrophone.CoarseGain);
                                 this.CommandConsumer.SendCommand(cmdCoarseGain);
                            
                                 IRCommand cmdPowerAmpAdaptiveModeEnable = ExtPacketHelpers.PropertyToIRCommand(this.GroupID, this.GroupName, standardmicrophone.LocationID, PowerAmpAdaptiveModeEnable_PropertyID, Constants.EDataType.UInt_8, standardmicrophone.PowerAmpAdaptiveModeEnable);
                                 this.CommandConsumer.SendCommand(cmdPowerAmpAdaptiveModeEnable);
                            
                                 IRCommand cmdChannelSourceID = ExtPacketHelpers.PropertyToIRCommand(this.GroupID, this.GroupName, standardmicrophone.LocationID, ChannelSourceID_PropertyID, Constants.EDataType.UInt_32, standardmicrophone.ChannelSourceID);
                                 this.CommandConsumer.SendCommand(cmdChannelSourceID);
                            
                              }                          
                              break;

                     }
                  }
               }
            }
         }
      }
      

      /// <summary>
      /// Observable view over the filters, created by ExtInitializer. It is null on instances built
      /// by the parameterless constructor.
      /// </summary>
      [DisplayName("Filters")]
      public ObservableCollection<CFilter> Filters
      {
         get;
         private set;
      }
      public CMeter PreGainMeter
      {
        get;
        private set;
      }

      public CMeter PostGainMeter
      {
        get;
        private set;
      }

      public CMeter PostGateMeter
      {
        get;
        private set;
      }
      public CMeter PostProcessMeter
      {
        get;
        private set;
      }

      /// <summary>
      /// Registers or removes the four level meters with the meter manager, using address-only
      /// copies that carry their location and meter type. The presence indicators are not included,
      /// and nothing happens without a meter manager.
      /// </summary>
      public bool MetersEnable
      {
        set
        {
            if (this.MeterManager == null)
                return;

            // Fresh CMeter objects carry only LocationID and MeterType, so the manager gets
            // addresses, not the live meters.
            var meterAddress = new CMeter[4];
            meterAddress[0] = new CMeter() { LocationID = this.PreGainMeter.LocationID, MeterType = this.PreGainMeter.MeterType };
            meterAddress[1] = new CMeter() { LocationID = this.PostGainMeter.LocationID, MeterType = this.PostGainMeter.MeterType };
            meterAddress[2] = new CMeter() { LocationID = this.PostProcessMeter.LocationID, MeterType = this.PostProcessMeter.MeterType };
            meterAddress[3] = new CMeter() { LocationID = this.PostGateMeter.LocationID, MeterType = this.PostGateMeter.MeterType };
            if (value)
                this.MeterManager.AddMeters(meterAddress);
            else
                this.MeterManager.RemoveMeters(meterAddress);
        }
      }

      public CAudioPresence AudioPresence
      {
        get;
        private set;
      }

      public CGatePresence GatePresence
      {
        get;
        private set;
      }

      /// <summary>
      /// Comes from the command consumer, so it is null until CommandConsumer is set.
      /// </summary>
      public IMeterManagerExt MeterManager
        {
            get
            {
                if (CommandConsumer != null)
                    return this.CommandConsumer.MeterMgr;

                return null;
            }
        }
      
     /// <summary>
     /// Always StandardMicrophone, whatever the instance's values.
     /// </summary>
     public ERoutableType RoutableType
      {
         get
         {
            return ERoutableType.StandardMicrophone; 
         }
      }

      public EEditMode EditMode 
      { 
         get 
         { 
            return this._editMode; 
         }
         // Cascades to AGC, Gate, SignalGenerator, each filter in Filters and MicDelay. The
         // forwarder sends commands only in MacroRecord or Runtime.
         set 
         { 
            this._editMode = value; 
            this.AGC.EditMode = value;
            this.Gate.EditMode = value;
            this.SignalGenerator.EditMode = value;
            foreach (var filter in Filters)
                filter.EditMode = value;
            this.MicDelay.EditMode = value;
         }
      }

      public bool CanEditRuntime
      {
         get 
         { 
            return this._canEditRuntime; 
         }
         set 
         { 
            // Cascades to the same children as EditMode.
            this._canEditRuntime = value; 
            this.AGC.CanEditRuntime = value;
            this.Gate.CanEditRuntime = value;
            this.SignalGenerator.CanEditRuntime = value;
            foreach (var filter in Filters)
                filter.CanEditRuntime = value;
            this.MicDelay.CanEditRuntime = value;
         }
      }

      public bool AllowSendingCommands
      {
         get 
         { 
            return this._allowSendingCommands; 
         }
         set 
         { 
            // Cascades to the children, so each one decides on its own whether to send commands.
            this._allowSendingCommands = value; 
            this.AGC.AllowSendingCommands = this._allowSendingCommands;
            this.Gate.AllowSendingCommands = this._allowSendingCommands;
            this.SignalGenerator.AllowSendingCommands = this._allowSendingCommands;
            foreach (var filter in Filters)
                filter.AllowSendingCommands = this._allowSendingCommands;
            this.MicDelay.AllowSendingCommands = this._allowSendingCommands;
         }
      }

      public string GroupName 
      { 
         get 
         { 
            return this._groupName; 
         }
         set 
         { 
            // Cascades to the children; the forwarder puts GroupName into each command.
            this._groupName = value; 
            this.AGC.GroupName = this._groupName;
            this.Gate.GroupName = this._groupName;
            this.SignalGenerator.GroupName = this._groupName;
             foreach (var filter in Filters)
                filter.GroupName = this._groupName;
            this.MicDelay.GroupName = this._groupName;
         }
      }

      public uint GroupID 
      { 
         get 
         { 
            return this._groupID; 
         }
         set 
         { 
            // Cascades to the children; the forwarder puts GroupID into each command.
            this._groupID = value; 
            this.AGC.GroupID = this._groupID;
            this.Gate.GroupID = this._groupID;
            this.SignalGenerator.GroupID = this._groupID;
            foreach (var filter in Filters)
                filter.GroupID = this._groupID;
            this.MicDelay.GroupID = this._groupID;
         }
      }
      
      public ICommandConsumer CommandConsumer 
      { 
         get 
         { 
            return this._commandConsumer; 
         }
         set 
         { 
            // Cascades to the children. When non-null, it also hands its meter manager to all four
            // meters and both presence indicators, which need ExtInitializer to have created them.
            // Setting null leaves their previous meter consumer in place.
            this._commandConsumer = value; 
            this.AGC.CommandConsumer = value;
            this.Gate.CommandConsumer = value;
            this.SignalGenerator.CommandConsumer = value;
            foreach (var filter in Filters)
                filter.CommandConsumer = value;
            this.MicDelay.CommandConsumer = value;

            if(this._commandConsumer!=null)
            {
                PreGainMeter.MeterConsumer = this._commandConsumer.MeterMgr;
                PostGainMeter.MeterConsumer = this._commandConsumer.MeterMgr;
                PostProcessMeter.MeterConsumer = this._commandConsumer.MeterMgr;
                PostGateMeter.MeterConsumer = this._commandConsumer.MeterMgr;
                AudioPresence.MeterConsumer = this._commandConsumer.MeterMgr;
                GatePresence.MeterConsumer = this._commandConsumer.MeterMgr;
            }
         }
      }
      
      private string ClipboardFormatString
      {
         get
         {
            // Built from the runtime type name and the location version; for example, it is
            // "Utah_CStandardMicrophone_v1" once SetLocationNodes has set version 1.
            return "Utah_" + this.GetType().Name + "_v" + this.LocationID.VersionNumber.ToString();

         }
      }


      private EEditMode _editMode;
      private bool _canEditRuntime;
      private bool _allowSendingCommands;
      private string _groupName;
      private uint _groupID;
      private ICommandConsumer _commandConsumer;
     
      
      
      public bool CanPasteFromClipboard()
      {
         bool canPaste = false;
         
         return canPaste;
      }

      public void CopyToClipboard()
      {
         C1Packet.SPayload payload = new C1Packet.SPayload();
         this.GetPayloadData(out payload);
       
      }

      public void DefaultChannel()
      {
         // Resets every setting but keeps the current channel name.
         string name = this.ChannelName;
         this.SetDefaultValues();
         this.ChannelName = name;
      }

      public void PasteFromClipboard()
      {
      }

      public void SetAudioPresence(CAudioPresence audioPresence)
      {
         // Copies only the value; the change reaches listeners as "AudioPresenceValue" through the
         // handler ExtInitializer attached.
         this.AudioPresence.PresenceValue = audioPresence.PresenceValue;
      }

      public void SetGatePresence(CGatePresence gatePresence)
      {
         // Copies only the value; listeners see "GatePresenceValue".
         this.GatePresence.PresenceValue = gatePresence.PresenceValue;
      }

      public void SetMeter(CMeter meter)
        {
            // The update is routed by meter type; any type not listed is ignored.
            switch (meter.MeterType)
            {
                case EMeterType.PreGain:
                    this.PreGainMeter.Level = meter.Level;
                    break;

                case EMeterType.PostGain:
                    this.PostGainMeter.Level = meter.Level;
                    break;

                case EMeterType.PostProcess:
                    this.PostProcessMeter.Level = meter.Level;
                    break;

                case EMeterType.PostGate:
                    this.PostGateMeter.Level = meter.Level;
                    break;
            }
        }

        public void Dispose()
        {
            // Detaches every handler ExtInitializer attached. The children and meters themselves
            // are not disposed.
            this.PropertyChanged -= CStandardMicrophone_PropertyChanged;

            this.PreGainMeter.PropertyChanged -= this.PreGainMeter_PropertyChanged;
            this.PostGainMeter.PropertyChanged -= this.PostGainMeter_PropertyChanged;
            this.PostProcessMeter.PropertyChanged -= this.PostProcessMeter_PropertyChanged;
            this.PostGateMeter.PropertyChanged -= this.PostGateMeter_PropertyChanged;

            this.AudioPresence.PropertyChanged -= this.AudioPresence_PropertyChanged;
            this.GatePresence.PropertyChanged -= this.GatePresence_PropertyChanged;
        }

      #region IRBaseData Members

      public Constants.EDataType DataType
      {
         // Always StandardMicrophone, the same type GetPayloadData writes and SetPayloadData
         // checks.
         get { return Constants.EDataType.StandardMicrophone; }
      }

      public C1Packet.SPayload Payload
      {
         get
         { 
            // A new payload is built on each read; a serialization failure returns it partly
            // filled.
            C1Packet.SPayload payload = new C1Packet.SPayload();
            this.GetPayloadData(out payload);
            return payload;
         }
         set
         {
            
                // Applies with identity fields and per-field notifications; the success result is
                // not reported.
                this.SetPayloadData(value);
            
         }
      }

      public XElement Serialize()
      {
         // The wrapper's ObjectType attribute is what the XElement constructor passes to
         // SerializeHelper to rebuild the object.
         XElement root = new XElement("RmRObj",
                            new XAttribute("RmRType", "CStandardMicrophone"),
                            new XAttribute("ObjectType", "DmsProtocol_V1.CStandardMicrophone"));
         root.Add(SerializeHelper.ClrObjToXElementHelper(this));
         return root;
      }
      /// <param name="isCopy">Identifies whether the original operation is a copy/paste or a cut/paste; true for copy.</param>
      public bool SetPayloadData(C1Packet.SPayload payload, bool isCopy)
      {
         // Always sends per-field notifications; isCopy keeps the identity fields, as in the full
         // overload.
         return this.SetPayloadData(payload, isCopy, true);
      }

        #endregion

        public void RefreshChannelSourceList()
        {
            // Only raises an event. The forwarder has no case for this name, so nothing is sent to
            // the device.
            this.OnPropertyChanged("RefreshChannelSourceList");
        }      
   }
}
