/*
 * Holds one configuration's parameters and child objects. Name, ID and IsActive live in _Config
 * and are written through setters that check the new value with IsValidName, IsValidID or
 * IsValidIsActive. Each setter then raises PropertyChanged while _SendNotification is set. Every
 * legacy child list is an array paired with a uint count that the constructor sets to empty and
 * zero and that each setter keeps equal to the array's Length, while the newer lists are uncounted
 * auto-properties starting empty. Every constructor first runs the parameterless one and then may
 * load from another configuration, a payload or raw bytes. DmsChannelArrays, DmsChannelsFromXml
 * and DmsChannels together rebuild and enumerate one group of those newer arrays, and static
 * members describe each scalar parameter's limits.
 */
using PelreTix;
using System.Net.Sockets;
using System.Xml.Linq;
using System.Xml.Serialization;
using System.Collections.Generic;
using System.ComponentModel;


namespace DmsProtocol_V1
{	
	#region CConfig

	public partial class CConfig : IRRoomRObj, INotifyPropertyChanged	
	{

	#region		Template Parameter Variables
		/// <summary>
		/// Holds the Name, ID and IsActive values that the three scalar properties read and write
		/// directly through its fields.
		/// </summary>
		private CConfig.SConfig			_Config;
		/// <summary>
		/// Each array field below is paired with the uint count field after it; the matching
		/// property setter assigns both together, so a count always equals its array's Length when
		/// changed through the property.
		/// </summary>
		private CInput[]				_Inputs;
		private uint					_InputsCount;
		private CMicrophone[]				_Microphones;
		private uint					_MicrophonesCount;
		private COutput[]				_Outputs;
		private uint					_OutputsCount;
		private CTelcoReceive[]			_TelcoReceives;
		private uint					_TelcoReceivesCount;
		private CTelcoTransmit[]			_TelcoTransmits;
		private uint					_TelcoTransmitsCount;
		/// <summary>
		/// _SkypeTransmits and _VoipTransmits share the element type CVoipTransmit but are separate
		/// arrays with separate counts; _SkypeReceives and _VoipReceives do the same for
		/// CVoipReceive.
		/// </summary>
		private CVoipTransmit[]			_SkypeTransmits;
		private uint					_SkypeTransmitsCount;
		private CVoipTransmit[]			_VoipTransmits;
		private uint					_VoipTransmitsCount;
		private CUsbTransmit[]			_UsbTransmits;
		private uint					_UsbTransmitsCount;
		private CProcBlock[]			_ProcBlocks;
		private uint					_ProcBlocksCount;
		private CFader[]			_Faders;
		private uint				_FadersCount;
		private CUsbReceive[]			_UsbReceives;
		private uint					_UsbReceivesCount;
		private CVoipReceive[]			_SkypeReceives;
		private uint					_SkypeReceivesCount;
		private CVoipReceive[]			_VoipReceives;
		private uint					_VoipReceivesCount;
		private CSpeakerOutput[]		_SpeakerOutput;
		private uint					_SpeakerOutputCount;
		private CBMA2Microphone[]	_BeamFormingMicrophones;
		private uint					_BeamFormingMicrophonesCount;
		private CGatingGroupProps[] 	_GatingGroupPropsObjs;
		private uint					_GatingGroupPropsObjsCount;
		private CCrosspoint[]			_Crosspoints;
		private uint					_CrosspointsCount;
		private CBasicMicrophone[]		_BasicMicrophones;
		private uint					_BasicMicrophonesCount;
		/// <summary>
		/// Created at declaration, so a location object exists before any constructor body runs;
		/// LocationID, RoomLocationID and StackLocationID all read and write this one field.
		/// </summary>
		private CLocationID				_LocationID = new CLocationID();
		private CDanteInput[]			_DanteInput;
		private uint					_DanteInputCount;
		private COutputRef[]			_AECRefs;
		private uint					_AECRefsCount;
		private CEventAction[]			_EventActions;
		private uint					_EventActionsCount;
		private COutputGR[]				_OutputGRs;
		private uint					_OutputGRsCount;
		private CConvergeMatrixEvent[]	_ConvergeMatrixEvents;
		private uint					_ConvergeMatrixEventsCount;
		private CDanteOutput[]			_DanteOutput;
		private uint					_DanteOutputCount;
		private CStandardMicrophone[]		_StandardMicrophone;
		private uint					_StandardMicrophoneCount;
		private COutputRefCustomProps[] _OutputRefCustomPropsArray;
		private uint 					_OutputRefCustomPropsArrayCount;
		private COutputRefProps[] 		_OutputRefPropsArray;
		private uint 					_OutputRefPropsArrayCount;
		private CD20Microphone[]		_DialogMicrophones;
		private uint					_DialogMicrophonesCount;
		private CUsbReceiveExp[]			_UsbReceiveExps;
		private uint					_UsbReceiveExpsCount;
		private CUsbTransmitExp[]			_UsbTransmitExps;
		private uint					_UsbTransmitExpsCount;
		private CAuxReceive[]		_HuddleAuxReceives;
		private uint					_HuddleAuxReceivesCount;
		private CAuxTransmit[]		_HuddleAuxTransmits;
		private uint					_HuddleAuxTransmitsCount;
		private CHuddleMicrophone[]		_HuddleMicrophones;
		private uint					_HuddleMicrophonesCount;
		private CHuddleOutput[]			_HuddleOutputs;
		private uint					_HuddleOutputsCount;
		private CHuddleLineInput[]		_HuddleLineInputs;
		private uint					_HuddleLineInputsCount;
		private CHuddleSpeakerOutput[] 	_HuddleSpeakerOutputs;
		private uint					_HuddleSpeakerOutputsCount;
		private CBluetoothReceive[]		_BluetoothReceives;
		private uint					_BluetoothReceivesCount;
		private CBluetoothTransmit[]		_BluetoothTransmits;
		private uint					_BluetoothTransmitsCount;
		private CHuddleProcBlock[]		_HuddleProcBlocks;
		private uint					_HuddleProcBlocksCount;
		private CBMACTMicrophone[]	_CTBeamformingMicrophones;
		private uint					_CTBeamformingMicrophonesCount;
		private CMixerBlock[]				_MixerBlock;
		private uint					_MixerBlockCount;
		private CBMACTSpeakerOutput[]		_CTSpeakerOutput;
		private uint					_CTSpeakerOutputCount;
		private CMixerBlockGroup[]		_MixerBlockGroup;
		private uint					_MixerBlockGroupCount;
		private CBMACTHMicrophone[]	_CTHBeamformingMicrophones;
		private uint					_CTHBeamformingMicrophonesCount;
		private CBMACTHSpeakerOutput[]		_CTHSpeakerOutput;
		private uint					_CTHSpeakerOutputCount;
		private CBMA360Microphone[]	_CT2BeamFormingMicrophone;
		private uint					_CT2BeamFormingMicrophoneCount;
		private CBMA360SpeakerOutput[]			_CT2SpeakerOutput;
		private uint					_CT2SpeakerOutputCount;
		private CVoiceLift[]				_VoiceLifts;
		private uint						_VoiceLiftsCount;
		private CTruthConfig[]			_TruthConfig;
		private uint					_TruthConfigCount;
		private CDialog360Microphone[]		_Dialog360Microphone;
		private uint						_Dialog360MicrophoneCount;
		private CDialog360SpeakerOutput[]		_Dialog360SpeakerOutput;
		private uint						_Dialog360SpeakerOutputCount;
		private CCameraPreset[]			_CameraPreset;
		private uint					_CameraPresetCount;
		/// <summary>
		/// Both lists are created empty at declaration, so they are not null after construction
		/// unless a derived class replaces them.
		/// </summary>
		protected List<XElement>		_UnknownNodes = new List<XElement>();
		protected List<XAttribute>		_UnknownAttributes = new List<XAttribute>();

	#endregion

		
		/// <summary>
		/// Gates every PropertyChanged raised by the Name, ID and IsActive setters; clearing it
		/// silences those events without changing what the setters store.
		/// </summary>
		protected  bool		_SendNotification = true;

	#region		Constructors
		/// <summary>
		/// Starts every counted array as a zero-length array with a zero count before defaults are
		/// applied, so no counted array is null once construction ends.
		/// </summary>
		public		CConfig() : base()
		{
			// Only Name is set explicitly here; ID and IsActive keep the default values of their
			// fields until SetDefaultValues runs.
			_Config.Name = string.Empty;
			_InputsCount = 0;
			// The count is read as the array size, and since it is 0 the array's Length and its
			// count agree from the start; every pair below follows the same two-step pattern.
			_Inputs = new CInput[_InputsCount];
			_MicrophonesCount = 0;
			_Microphones = new CMicrophone[_MicrophonesCount];
			_OutputsCount = 0;
			_Outputs = new COutput[_OutputsCount];
			_TelcoReceivesCount = 0;
			_TelcoReceives = new CTelcoReceive[_TelcoReceivesCount];
			_TelcoTransmitsCount = 0;
			_TelcoTransmits = new CTelcoTransmit[_TelcoTransmitsCount];
			_SkypeTransmitsCount = 0;
			_SkypeTransmits = new CVoipTransmit[_SkypeTransmitsCount];
			_VoipTransmitsCount = 0;
			_VoipTransmits = new CVoipTransmit[_VoipTransmitsCount];
			_UsbTransmitsCount = 0;
			_UsbTransmits = new CUsbTransmit[_UsbTransmitsCount];
			_ProcBlocksCount = 0;
			_ProcBlocks = new CProcBlock[_ProcBlocksCount];
			_FadersCount = 0;
			_Faders = new CFader[_FadersCount];
			_UsbReceivesCount = 0;
			_UsbReceives = new CUsbReceive[_UsbReceivesCount];
			_SkypeReceivesCount = 0;
			_SkypeReceives = new CVoipReceive[_SkypeReceivesCount];
			_VoipReceivesCount = 0;
			_VoipReceives = new CVoipReceive[_VoipReceivesCount];
			_SpeakerOutputCount = 0;
			_SpeakerOutput = new CSpeakerOutput[_SpeakerOutputCount];
			_BeamFormingMicrophonesCount = 0;
			_BeamFormingMicrophones = new CBMA2Microphone [_BeamFormingMicrophonesCount];
			_GatingGroupPropsObjsCount = 0;
			_GatingGroupPropsObjs = new CGatingGroupProps [_GatingGroupPropsObjsCount];
			_CrosspointsCount = 0;
			_Crosspoints = new CCrosspoint[_CrosspointsCount];
			_BasicMicrophonesCount = 0;
			_BasicMicrophones = new CBasicMicrophone[_BasicMicrophonesCount];
			_DanteInputCount = 0;
			_DanteInput = new CDanteInput[_DanteInputCount];
			_AECRefsCount = 0;
			_AECRefs = new COutputRef[_AECRefsCount];
			_EventActionsCount = 0;
			_EventActions = new CEventAction[_EventActionsCount];
			_OutputGRsCount = 0;
			_OutputGRs = new COutputGR[_OutputGRsCount];
			_ConvergeMatrixEventsCount = 0;
			_ConvergeMatrixEvents = new CConvergeMatrixEvent[_ConvergeMatrixEventsCount];
			_DanteOutputCount = 0;
			_DanteOutput = new CDanteOutput[_DanteOutputCount];
			_StandardMicrophoneCount = 0;
			_StandardMicrophone = new CStandardMicrophone [_StandardMicrophoneCount];
			_OutputRefCustomPropsArrayCount = 0;
			_OutputRefCustomPropsArray = new COutputRefCustomProps[_OutputRefCustomPropsArrayCount];
			_OutputRefPropsArrayCount = 0;
			_OutputRefPropsArray = new COutputRefProps[_OutputRefPropsArrayCount];
			_DialogMicrophonesCount = 0;
			_DialogMicrophones = new CD20Microphone [_DialogMicrophonesCount];
			_UsbReceiveExpsCount = 0;
			_UsbReceiveExps = new CUsbReceiveExp [_UsbReceiveExpsCount];
			_UsbTransmitExpsCount = 0;
			_UsbTransmitExps = new CUsbTransmitExp [_UsbTransmitExpsCount];
			_HuddleAuxReceivesCount = 0;
			_HuddleAuxReceives = new CAuxReceive [_HuddleAuxReceivesCount];
			_HuddleAuxTransmitsCount = 0;
			_HuddleAuxTransmits = new CAuxTransmit [_HuddleAuxTransmitsCount];
			_HuddleMicrophonesCount = 0;
			_HuddleMicrophones = new CHuddleMicrophone [_HuddleMicrophonesCount];
			_HuddleOutputsCount = 0;
			_HuddleOutputs = new CHuddleOutput [_HuddleOutputsCount];
			_HuddleLineInputsCount = 0;
			_HuddleLineInputs = new CHuddleLineInput [_HuddleLineInputsCount];
			_HuddleSpeakerOutputsCount = 0;
			_HuddleSpeakerOutputs = new CHuddleSpeakerOutput [_HuddleSpeakerOutputsCount];
			_BluetoothReceivesCount = 0;
			_BluetoothReceives = new CBluetoothReceive [_BluetoothReceivesCount];
			_BluetoothTransmitsCount = 0;
			_BluetoothTransmits = new CBluetoothTransmit [_BluetoothTransmitsCount];
			_HuddleProcBlocksCount = 0;
			_HuddleProcBlocks = new CHuddleProcBlock[_HuddleProcBlocksCount];
			_CTBeamformingMicrophonesCount = 0;
			_CTBeamformingMicrophones = new CBMACTMicrophone[_CTBeamformingMicrophonesCount];
			_MixerBlockCount = 0;
			_MixerBlock = new CMixerBlock[_MixerBlockCount];
			_CTSpeakerOutputCount = 0;
			_CTSpeakerOutput = new CBMACTSpeakerOutput[_CTSpeakerOutputCount];
			_MixerBlockGroupCount = 0;
			_MixerBlockGroup = new CMixerBlockGroup[_MixerBlockGroupCount];
			_CTHBeamformingMicrophonesCount = 0;
			_CTHBeamformingMicrophones = new CBMACTHMicrophone[_CTHBeamformingMicrophonesCount];
			_CTHSpeakerOutputCount = 0;
			_CTHSpeakerOutput = new CBMACTHSpeakerOutput[_CTHSpeakerOutputCount];
			_CT2BeamFormingMicrophoneCount = 0;
			_CT2BeamFormingMicrophone = new CBMA360Microphone[_CT2BeamFormingMicrophoneCount];
			_CT2SpeakerOutputCount = 0;
			_CT2SpeakerOutput = new CBMA360SpeakerOutput[_CT2SpeakerOutputCount];
			_VoiceLiftsCount = 0;
			_VoiceLifts = new CVoiceLift[_VoiceLiftsCount];
			_TruthConfigCount = 0;
			_TruthConfig = new CTruthConfig[_TruthConfigCount];
			_Dialog360MicrophoneCount = 0;
			_Dialog360Microphone = new CDialog360Microphone [_Dialog360MicrophoneCount];
			_Dialog360SpeakerOutputCount = 0;
			_Dialog360SpeakerOutput = new CDialog360SpeakerOutput[_Dialog360SpeakerOutputCount];
			_CameraPresetCount = 0;
			_CameraPreset = new CCameraPreset[_CameraPresetCount];

			// Runs last, after every counted array and the location object already exist.
			SetDefaultValues();
		}

		/// <summary>
		/// Chains to the parameterless constructor first, so arrays and defaults are in place
		/// before SetValues copies from the given configuration.
		/// </summary>
		public		CConfig(CConfig config) : this()
		{
			SetValues(config);
		}


		/// <summary>
		/// The base state is built by the parameterless constructor, then the payload's data is
		/// applied over it with the flags false and true.
		/// </summary>
		public		CConfig(C1Packet.SPayload payload) : this()
		{
			SetPayloadData(payload, false, true);
		}

		/// <summary>
		/// Decodes the bytes into a payload and applies it exactly as the payload constructor does.
		/// </summary>
		public		CConfig(byte[] data) : this()
		{
			// Parsing begins at offset 0 of the buffer; ByteArrayToPayload takes the index by ref.
			uint index = 0;

			C1Packet.SPayload	payload = C1Packet.ByteArrayToPayload(data, ref index);
			SetPayloadData(payload, false, true);
		}
		
		~CConfig()
		{			
		}


	#endregion


	#region		Template Parameters
		/// <summary>
		/// The getter returns the stored name; the setter stores a new value only when it differs
		/// from the current one and IsValidName accepts it.
		/// </summary>
		public string		Name
		{
			get
			{
				return(_Config.Name);
			}
			set
			{
				// An equal value skips validation and storing entirely, but still reaches the
				// notification step below.
				if(value != _Config.Name)
				{						
					string maxName = value;									

					// A rejected name leaves the old name in place with no error reported to the
					// caller.
					if(IsValidName(maxName))
					{
						_Config.Name = maxName;
					}
				}
		
				// The event fires whenever notifications are on, even when the value was unchanged
				// or rejected, so listeners can see "Name" without any change having been made.
				if(_SendNotification)
				{
					OnPropertyChanged("Name");
				}
			}
		}
		/// <summary>The object's index among its siblings, which is its ID.</summary>
		public uint ObjectIndex { get { return ID; } set { ID = value; } }
		/// <summary>
		/// Follows the same pattern as Name: it stores only a differing value that IsValidID
		/// accepts, then notifies if _SendNotification is set; ObjectIndex reads and writes through
		/// this property.
		/// </summary>
		public uint		ID
		{
			get
			{
				return(_Config.ID);
			}
			set
			{
				if(value != _Config.ID)
				{						
					uint maxID = value;																						
					if (maxID > uint.MaxValue)
					{
						maxID = uint.MaxValue;
					}
					if(maxID < 0)
					{
						maxID = 0;
					}
					// A value IsValidID rejects is dropped silently and the previous ID stays.
					if(IsValidID(maxID ))
					{
						_Config.ID = maxID ;
					}
				}
		
				if(_SendNotification)
				{
					OnPropertyChanged("ID");
				}
			}
		}
		/// <summary>
		/// Follows the same store-if-different-and-valid-then-notify pattern as Name and ID, using
		/// IsValidIsActive.
		/// </summary>
		public bool		IsActive
		{
			get
			{
				return(_Config.IsActive);
			}
			set
			{
				if(value != _Config.IsActive)
				{						
					bool maxIsActive = value;									

					if(IsValidIsActive(maxIsActive))
					{
						_Config.IsActive = maxIsActive ;
					}
				}
		
				if(_SendNotification)
				{
					OnPropertyChanged("IsActive");
				}
			}
		}
		/// <summary>
		/// The getter hands out the stored array itself, so changing its elements changes this
		/// configuration. The setter replaces the array and sets the count from its Length, which
		/// means the value must not be null. Unlike the scalar properties, it raises no
		/// PropertyChanged; every counted array property below works the same way.
		/// </summary>
		public CInput[]		Inputs
		{
			get
			{
				return(_Inputs);
			}

			set
			{
				_Inputs = value;
				_InputsCount = (uint)value.Length;
			}
		}
		public CMicrophone[]		Microphones
		{
			get
			{
				return(_Microphones);
			}

			set
			{
				_Microphones = value;
				_MicrophonesCount = (uint)value.Length;
			}
		}
		public COutput[]		Outputs
		{
			get
			{
				return(_Outputs);
			}

			set
			{
				_Outputs = value;
				_OutputsCount = (uint)value.Length;
			}
		}
		public CTelcoReceive[]		TelcoReceives
		{
			get
			{
				return(_TelcoReceives);
			}

			set
			{
				_TelcoReceives = value;
				_TelcoReceivesCount = (uint)value.Length;
			}
		}
		public CTelcoTransmit[]		TelcoTransmits
		{
			get
			{
				return(_TelcoTransmits);
			}

			set
			{
				_TelcoTransmits = value;
				_TelcoTransmitsCount = (uint)value.Length;
			}
		}
		/// <summary>
		/// SkypeTransmits and VoipTransmits both hold CVoipTransmit elements but are kept in
		/// separate arrays; assigning one leaves the other untouched.
		/// </summary>
		public CVoipTransmit[]		SkypeTransmits
		{
			get
			{
				return(_SkypeTransmits);
			}

			set
			{
				_SkypeTransmits = value;
				_SkypeTransmitsCount = (uint)value.Length;
			}
		}
		public CVoipTransmit[]		VoipTransmits
		{
			get
			{
				return(_VoipTransmits);
			}

			set
			{
				_VoipTransmits = value;
				_VoipTransmitsCount = (uint)value.Length;
			}
		}
		/// <summary>
		/// TUsbTransmits holds CUsbTransmit and is a different array from UsbTransmits, which holds
		/// CKUsbTransmit; the XML node "KUsbTransmits" feeds UsbTransmits, not this property.
		/// </summary>
		public CUsbTransmit[]		TUsbTransmits
		{
			get
			{
				return(_UsbTransmits);
			}

			set
			{
				_UsbTransmits = value;
				_UsbTransmitsCount = (uint)value.Length;
			}
		}
		public CProcBlock[]		ProcBlocks
		{
			get
			{
				return(_ProcBlocks);
			}

			set
			{
				_ProcBlocks = value;
				_ProcBlocksCount = (uint)value.Length;
			}
		}
		public CFader[]		Faders
		{
			get
			{
				return(_Faders);
			}

			set
			{
				_Faders = value;
				_FadersCount = (uint)value.Length;
			}
		}
		/// <summary>
		/// TUsbReceives (CUsbReceive) is separate from UsbReceives (CKUsbReceive), which is the
		/// array the "KUsbReceives" XML node fills.
		/// </summary>
		public CUsbReceive[]		TUsbReceives
		{
			get
			{
				return(_UsbReceives);
			}

			set
			{
				_UsbReceives = value;
				_UsbReceivesCount = (uint)value.Length;
			}
		}
		public CVoipReceive[]		SkypeReceives
		{
			get
			{
				return(_SkypeReceives);
			}

			set
			{
				_SkypeReceives = value;
				_SkypeReceivesCount = (uint)value.Length;
			}
		}
		public CVoipReceive[]		VoipReceives
		{
			get
			{
				return(_VoipReceives);
			}

			set
			{
				_VoipReceives = value;
				_VoipReceivesCount = (uint)value.Length;
			}
		}
		public CSpeakerOutput[]		SpeakerOutput
		{
			get
			{
				return(_SpeakerOutput);
			}

			set
			{
				_SpeakerOutput = value;
				_SpeakerOutputCount = (uint)value.Length;
			}
		}
		public CBMA2Microphone[]		BeamFormingMicrophones
		{
			get
			{
				return(_BeamFormingMicrophones);
			}

			set
			{
				_BeamFormingMicrophones = value;
				_BeamFormingMicrophonesCount = (uint)value.Length;
			}
		}
		public CGatingGroupProps[]		GatingGroupPropsObjs
		{
			get
			{
				return(_GatingGroupPropsObjs);
			}

			set
			{
				_GatingGroupPropsObjs = value;
				_GatingGroupPropsObjsCount = (uint)value.Length;
			}
		}
		public CCrosspoint[]		Crosspoints
		{
			get
			{
				return(_Crosspoints);
			}

			set
			{
				_Crosspoints = value;
				_CrosspointsCount = (uint)value.Length;
			}
		}
		public CBasicMicrophone[]		BasicMicrophones
		{
			get
			{
				return(_BasicMicrophones);
			}

			set
			{
				_BasicMicrophones = value;
				_BasicMicrophonesCount = (uint)value.Length;
			}
		}
		/// <summary>Room and stack addresses are the LocationID under the names callers use.</summary>
		public CLocationID RoomLocationID { get { return LocationID; } set { LocationID = value; } }
		/// <summary>A configuration's data type: the type of its location node.</summary>
		public Constants.EDataType DataType { get { return (Constants.EDataType)Constants.ENodeType.TYPE_CONFIG; } }
		/// <summary>
		/// Forwards to SetLocationNodes; addNode defaults to false when the caller omits it.
		/// </summary>
		public void SetRoomLocationNodes(CIDNode[] nodes, bool addNode = false) { SetLocationNodes(nodes, addNode); }
		/// <summary>
		/// Passes this configuration as the tree root and returns whatever
		/// RoomObjectTree.AddByParent reports.
		/// </summary>
		public bool SetRoomObjectByParent(CLocationID parentLocationID, object obj) { return RoomObjectTree.AddByParent(this, parentLocationID, obj); }
		/// <summary>
		/// Passes this configuration as the tree root together with both addresses, and returns
		/// RoomObjectTree.Remove's result.
		/// </summary>
		public bool RemoveRoomObject(CLocationID parentLocationID, CLocationID locationid) { return RoomObjectTree.Remove(this, parentLocationID, locationid); }
		public CLocationID StackLocationID { get { return LocationID; } set { LocationID = value; } }
		/// <summary>
		/// The setter stores the given object as is, with no check for null. Because RoomLocationID
		/// and StackLocationID forward here, setting any of the three replaces the address seen by
		/// all of them.
		/// </summary>
		public CLocationID	LocationID
		{
			get
			{
				return(_LocationID);
			}
			set
			{
				_LocationID = value;
			}
		}
		public CDanteInput[]		DanteInput
		{
			get
			{
				return(_DanteInput);
			}

			set
			{
				_DanteInput = value;
				_DanteInputCount = (uint)value.Length;
			}
		}
		public COutputRef[]		AECRefs
		{
			get
			{
				return(_AECRefs);
			}

			set
			{
				_AECRefs = value;
				_AECRefsCount = (uint)value.Length;
			}
		}
		public CEventAction[]	EventActions
		{
			get
			{
				return(_EventActions);
			}

			set
			{
				_EventActions = value;
				_EventActionsCount = (uint)value.Length;
			}
		}
		public COutputGR[]		OutputGRs
		{
			get
			{
				return(_OutputGRs);
			}

			set
			{
				_OutputGRs = value;
				_OutputGRsCount = (uint)value.Length;
			}
		}
		public CConvergeMatrixEvent[]	ConvergeMatrixEvents
		{
			get
			{
				return(_ConvergeMatrixEvents);
			}

			set
			{
				_ConvergeMatrixEvents = value;
				_ConvergeMatrixEventsCount = (uint)value.Length;
			}
		}
		public CDanteOutput[]		DanteOutput
		{
			get
			{
				return(_DanteOutput);
			}

			set
			{
				_DanteOutput = value;
				_DanteOutputCount = (uint)value.Length;
			}
		}
		public CStandardMicrophone[]		StandardMicrophone
		{
			get
			{
				return(_StandardMicrophone);
			}

			set
			{
				_StandardMicrophone = value;
				_StandardMicrophoneCount = (uint)value.Length;
			}
		}
		public COutputRefCustomProps[]	OutputRefCustomPropsArray
		{
			get
			{
				return(_OutputRefCustomPropsArray);
			}

			set
			{
				_OutputRefCustomPropsArray = value;
				_OutputRefCustomPropsArrayCount = (uint)value.Length;
			}
		}
		public COutputRefProps[] 	OutputRefPropsArray
		{
			get
			{
				return(_OutputRefPropsArray);
			}

			set
			{
				_OutputRefPropsArray = value;
				_OutputRefPropsArrayCount = (uint)value.Length;
			}
		}
		public CD20Microphone[]		DialogMicrophones
		{
			get
			{
				return(_DialogMicrophones);
			}

			set
			{
				_DialogMicrophones = value;
				_DialogMicrophonesCount = (uint)value.Length;
			}
		}
		public CUsbReceiveExp[]		UsbReceiveExps
		{
			get
			{
				return(_UsbReceiveExps);
			}

			set
			{
				_UsbReceiveExps = value;
				_UsbReceiveExpsCount = (uint)value.Length;
			}
		}
		public CUsbTransmitExp[]		UsbTransmitExps
		{
			get
			{
				return(_UsbTransmitExps);
			}

			set
			{
				_UsbTransmitExps = value;
				_UsbTransmitExpsCount = (uint)value.Length;
			}
		}
		public CAuxReceive[]		HuddleAuxReceives
		{
			get
			{
				return(_HuddleAuxReceives);
			}

			set
			{
				_HuddleAuxReceives = value;
				_HuddleAuxReceivesCount = (uint)value.Length;
			}
		}
		public CAuxTransmit[]		HuddleAuxTransmits
		{
			get
			{
				return(_HuddleAuxTransmits);
			}

			set
			{
				_HuddleAuxTransmits = value;
				_HuddleAuxTransmitsCount = (uint)value.Length;
			}
		}
		public CHuddleMicrophone[]		HuddleMicrophones
		{
			get
			{
				return(_HuddleMicrophones);
			}

			set
			{
				_HuddleMicrophones = value;
				_HuddleMicrophonesCount = (uint)value.Length;
			}
		}
		public CHuddleOutput[]		HuddleOutputs
		{
			get
			{
				return(_HuddleOutputs);
			}

			set
			{
				_HuddleOutputs = value;
				_HuddleOutputsCount = (uint)value.Length;
			}
		}
		public CHuddleLineInput[]		HuddleLineInputs
		{
			get
			{
				return(_HuddleLineInputs);
			}

			set
			{
				_HuddleLineInputs = value;
				_HuddleLineInputsCount = (uint)value.Length;
			}
		}
		public CHuddleSpeakerOutput[]	HuddleSpeakerOutputs
		{
			get
			{
				return(_HuddleSpeakerOutputs);
			}

			set
			{
				_HuddleSpeakerOutputs = value;
				_HuddleSpeakerOutputsCount = (uint)value.Length;
			}
		}
		/// <summary>
		/// TBluetoothReceives (CBluetoothReceive) and TBluetoothTransmits are separate from
		/// BluetoothReceives and BluetoothTransmits, which hold the CK types and are filled from
		/// the "KBluetooth…" XML nodes.
		/// </summary>
		public CBluetoothReceive[]		TBluetoothReceives
		{
			get
			{
				return(_BluetoothReceives);
			}

			set
			{
				_BluetoothReceives = value;
				_BluetoothReceivesCount = (uint)value.Length;
			}
		}
		public CBluetoothTransmit[]		TBluetoothTransmits
		{
			get
			{
				return(_BluetoothTransmits);
			}

			set
			{
				_BluetoothTransmits = value;
				_BluetoothTransmitsCount = (uint)value.Length;
			}
		}
		public CHuddleProcBlock[]		HuddleProcBlocks
		{
			get
			{
				return(_HuddleProcBlocks);
			}

			set
			{
				_HuddleProcBlocks = value;
				_HuddleProcBlocksCount = (uint)value.Length;
			}
		}
		public CBMACTMicrophone[]		CTBeamformingMicrophones
		{
			get
			{
				return(_CTBeamformingMicrophones);
			}

			set
			{
				_CTBeamformingMicrophones = value;
				_CTBeamformingMicrophonesCount = (uint)value.Length;
			}
		}
		/// <summary>The configuration's channel groups (CGroup, the form of the room's old component groups).</summary>
		public CGroup[] Groups { get; set; } = new CGroup[0];
		/// <summary>The mixer blocks under the name callers use.</summary>
		public CMixerBlock[] MixerBlocks { get { return MixerBlock; } set { MixerBlock = value; } }
		// The names other callers give the configuration's channel lists.
		public CBMA2Microphone[] BMA2Microphones { get { return BeamFormingMicrophones; } set { BeamFormingMicrophones = value; } }
		/// <summary>
		/// These aliases go through the counted properties rather than the fields, so assigning
		/// through an alias also updates the matching count.
		/// </summary>
		public CBMA360Microphone[] BMA360Microphones { get { return CT2BeamFormingMicrophone; } set { CT2BeamFormingMicrophone = value; } }
		public CBMA360SpeakerOutput[] BMA360Speakers { get { return CT2SpeakerOutput; } set { CT2SpeakerOutput = value; } }
		public CBMACTMicrophone[] BMACTMicrophones { get { return CTBeamformingMicrophones; } set { CTBeamformingMicrophones = value; } }
		public CBMACTSpeakerOutput[] BMACTSpeakers { get { return CTSpeakerOutput; } set { CTSpeakerOutput = value; } }
		public CBMACTHMicrophone[] BMACTHMicrophones { get { return CTHBeamformingMicrophones; } set { CTHBeamformingMicrophones = value; } }
		public CBMACTHSpeakerOutput[] BMACTHSpeakerOutputs { get { return CTHSpeakerOutput; } set { CTHSpeakerOutput = value; } }
		public CD20Microphone[] D20Microphones { get { return DialogMicrophones; } set { DialogMicrophones = value; } }
		public CDanteInput[] DanteInputs { get { return DanteInput; } set { DanteInput = value; } }
		public CDanteOutput[] DanteOutputs { get { return DanteOutput; } set { DanteOutput = value; } }
		public CStandardMicrophone[] StandardMicrophones { get { return StandardMicrophone; } set { StandardMicrophone = value; } }
		public CSpeakerOutput[] SpeakerOutputs { get { return SpeakerOutput; } set { SpeakerOutput = value; } }
		/// <summary>
		/// Singular-named aliases of the plural Huddle, Aux and UsbExp properties; both names share
		/// one array and one count.
		/// </summary>
		public CHuddleMicrophone[] HuddleMicrophone { get { return HuddleMicrophones; } set { HuddleMicrophones = value; } }
		public CHuddleLineInput[] HuddleLineInput { get { return HuddleLineInputs; } set { HuddleLineInputs = value; } }
		public CHuddleOutput[] HuddleOutput { get { return HuddleOutputs; } set { HuddleOutputs = value; } }
		public CHuddleSpeakerOutput[] HuddleSpeakerOutput { get { return HuddleSpeakerOutputs; } set { HuddleSpeakerOutputs = value; } }
		public CHuddleProcBlock[] HuddleProcBlock { get { return HuddleProcBlocks; } set { HuddleProcBlocks = value; } }
		public CAuxReceive[] AuxReceive { get { return HuddleAuxReceives; } set { HuddleAuxReceives = value; } }
		public CAuxTransmit[] AuxTransmit { get { return HuddleAuxTransmits; } set { HuddleAuxTransmits = value; } }
		public CUsbReceiveExp[] UsbExpReceives { get { return UsbReceiveExps; } set { UsbReceiveExps = value; } }
		public CUsbTransmitExp[] UsbExpTransmits { get { return UsbTransmitExps; } set { UsbTransmitExps = value; } }
		// Objects the configuration holds that callers add and find by room address.
		public CGatingGroup[] GatingGroups { get; set; } = new CGatingGroup[0];
		/// <summary>
		/// These auto-properties have no count field and raise no notification; each starts as an
		/// empty array, and any of them can be replaced, null included.
		/// </summary>
		public CCamera[] Camera { get; set; } = new CCamera[0];
		public CFVLine[] FVLines { get; set; } = new CFVLine[0];
		public CComponentBox[] ComponentBoxes { get; set; } = new CComponentBox[0];
		public CSignalGenerator[] SignalGenerators { get; set; } = new CSignalGenerator[0];
		public CVirtualReference[] VirturalReferences { get; set; } = new CVirtualReference[0];
		public CAECBlock[] AECBlocks { get; set; } = new CAECBlock[0];
		public COutputProcBlock[] OutputProcBlocks { get; set; } = new COutputProcBlock[0];
		public CZalviroProcBlock[] ZalviroProcBlocks { get; set; } = new CZalviroProcBlock[0];
		public CAnalogIO[] AnalogIOs { get; set; } = new CAnalogIO[0];
		public CHDMIInput[] HDMIInputs { get; set; } = new CHDMIInput[0];
		public CHDMIOutput[] HDMIOutputs { get; set; } = new CHDMIOutput[0];
		public CCTKBeamFormingMicrophone[] CTKBeamformingMicrophones { get; set; } = new CCTKBeamFormingMicrophone[0];
		public CCTKSpeakerOutput[] CTKSpeakerOutput { get; set; } = new CCTKSpeakerOutput[0];
		/// <summary>
		/// UsbReceives, UsbTransmits, BluetoothReceives and BluetoothTransmits hold the CK element
		/// types, and they appear both in DmsChannelArrays and in DmsChannels.
		/// </summary>
		public CKUsbReceive[] UsbReceives { get; set; } = new CKUsbReceive[0];
		public CKUsbTransmit[] UsbTransmits { get; set; } = new CKUsbTransmit[0];
		public CKBluetoothReceive[] BluetoothReceives { get; set; } = new CKBluetoothReceive[0];
		public CKBluetoothTransmit[] BluetoothTransmits { get; set; } = new CKBluetoothTransmit[0];
		/// <summary>
		/// The channels the configuration holds in the DMS form (Kanab, BMA 360 Dante, the analog and HDMI expanders): they take the
		/// configuration's room address and are found by it like the other channels.
		/// </summary>
		/// <summary>The XML node of each such channel array (the Kanab ones beside the Timp ones of the same name) and its property.</summary>
		private static readonly Dictionary<string, string> DmsChannelArrays = new Dictionary<string, string>
		{
			{ "KUsbReceives", nameof(UsbReceives) }, { "KUsbTransmits", nameof(UsbTransmits) },
			{ "KBluetoothReceives", nameof(BluetoothReceives) }, { "KBluetoothTransmits", nameof(BluetoothTransmits) },
			{ nameof(CTKBeamformingMicrophones), nameof(CTKBeamformingMicrophones) }, { nameof(CTKSpeakerOutput), nameof(CTKSpeakerOutput) },
			{ nameof(BMA360DanteMicrophones), nameof(BMA360DanteMicrophones) }, { nameof(BMA360DanteSpeakers), nameof(BMA360DanteSpeakers) },
			{ nameof(BMA360DAECReference), nameof(BMA360DAECReference) },
			{ nameof(AnalogIOs), nameof(AnalogIOs) }, { nameof(HDMIInputs), nameof(HDMIInputs) }, { nameof(HDMIOutputs), nameof(HDMIOutputs) },
		};
		/// <summary>Reads one such array back from its node, each channel at its XmlArrayIndex.</summary>
		private bool DmsChannelsFromXml(XElement arrayNode, string propertyName, bool isCopy, bool sendNotifications)
		{
			// Looks the property up by name through reflection, so propertyName must name a public
			// instance property of an array type on this object; the names come from
			// DmsChannelArrays.
			System.Reflection.PropertyInfo property = GetType().GetProperty(propertyName);
			// Yields the element type used for both the new array and each new channel, for
			// example CKUsbReceive when propertyName is UsbReceives.
			Type channelType = property.PropertyType.GetElementType();
			// The new array gets one slot per child element of the node, whatever those elements
			// are named.
			XElement[] nodes = arrayNode.Elements().ToArray();
			Array channels = Array.CreateInstance(channelType, nodes.Length);
			foreach (XElement node in nodes)
			{
				// A node without XmlArrayIndex counts as index 0. A value that is not a
				// non-negative whole number makes Convert.ToUInt32 throw rather than return false.
				uint arrayIndex = Convert.ToUInt32(node.Attribute("XmlArrayIndex")?.Value ?? "0");
				// With three child nodes the valid indices are 0 to 2, so an index of 3 returns
				// false before the property is assigned, and the existing array stays as it was.
				if (arrayIndex >= channels.Length) return false;
				// The element type must derive from CBaseObject and have a parameterless
				// constructor for Activator and the cast to succeed.
				CBaseObject channel = (CBaseObject)Activator.CreateInstance(channelType);
				// One channel that fails to load makes the whole array fail, and every channel
				// already built is discarded.
				if (!channel.FromXml(node, "", isCopy, sendNotifications)) return false;
				channel.SetLocationNodes(channel.LocationID.IDNode, false); // addresses its meters as a build does
				// Each channel goes to its own XmlArrayIndex, not to its node order. For example,
				// nodes with indices 2, 0 and 1 fill slots 2, 0 and 1. Two nodes with the same
				// index leave the later one in that slot, and any slot no node names stays null.
				channels.SetValue(channel, arrayIndex);
			}
			// The property is replaced only after every node has loaded, so a failure anywhere
			// never leaves a half-filled array in place.
			property.SetValue(this, channels);
			return true;
		}
		/// <summary>
		/// Chains the twelve arrays in a fixed order and exposes each element as CBaseObject. The
		/// array references are read each time the property is accessed. Every array must be
		/// non-null when the property is read, because Concat is called on each one.
		/// </summary>
		private IEnumerable<CBaseObject> DmsChannels =>
			UsbReceives.Cast<CBaseObject>().Concat(UsbTransmits).Concat(BluetoothReceives).Concat(BluetoothTransmits)
			.Concat(CTKBeamformingMicrophones).Concat(CTKSpeakerOutput)
			.Concat(BMA360DanteMicrophones).Concat(BMA360DanteSpeakers).Concat(BMA360DAECReference)
			.Concat(AnalogIOs).Concat(HDMIInputs).Concat(HDMIOutputs);
		/// <summary>The object ID the next orphan asset allocated to this configuration gets.</summary>
		public uint NextOrphanID { get; set; }
		/// <summary>
		/// These three arrays also appear in DmsChannelArrays and DmsChannels; each starts empty
		/// and has no count field.
		/// </summary>
		public CBMA360DanteMicrophone[] BMA360DanteMicrophones { get; set; } = new CBMA360DanteMicrophone[0];
		public CBMA360DanteSpeakerOutput[] BMA360DanteSpeakers { get; set; } = new CBMA360DanteSpeakerOutput[0];
		public CBMA360DAECReference[] BMA360DAECReference { get; set; } = new CBMA360DAECReference[0];
		/// <summary>
		/// MixerBlocks forwards here, so assigning through either name updates _MixerBlockCount.
		/// </summary>
		public CMixerBlock[]	MixerBlock
		{
			get
			{
				return(_MixerBlock);
			}

			set
			{
				_MixerBlock = value;
				_MixerBlockCount = (uint)value.Length;
			}
		}
		public CBMACTSpeakerOutput[]		CTSpeakerOutput
		{
			get
			{
				return(_CTSpeakerOutput);
			}

			set
			{
				_CTSpeakerOutput = value;
				_CTSpeakerOutputCount = (uint)value.Length;
			}
		}
		public CMixerBlockGroup[]	MixerBlockGroup
		{
			get
			{
				return(_MixerBlockGroup);
			}

			set
			{
				_MixerBlockGroup = value;
				_MixerBlockGroupCount = (uint)value.Length;
			}
		}
		public CBMACTHMicrophone[]	CTHBeamformingMicrophones
		{
			get
			{
				return(_CTHBeamformingMicrophones);
			}

			set
			{
				_CTHBeamformingMicrophones = value;
				_CTHBeamformingMicrophonesCount = (uint)value.Length;
			}
		}
		public CBMACTHSpeakerOutput[]		CTHSpeakerOutput
		{
			get
			{
				return(_CTHSpeakerOutput);
			}

			set
			{
				_CTHSpeakerOutput = value;
				_CTHSpeakerOutputCount = (uint)value.Length;
			}
		}
		/// <summary>
		/// BMA360Microphones forwards here, and BMA360Speakers forwards to CT2SpeakerOutput below.
		/// </summary>
		public CBMA360Microphone[] CT2BeamFormingMicrophone
		{
			get
			{
				return(_CT2BeamFormingMicrophone);
			}

			set
			{
				_CT2BeamFormingMicrophone = value;
				_CT2BeamFormingMicrophoneCount = (uint)value.Length;
			}
		}
		public CBMA360SpeakerOutput[]		CT2SpeakerOutput
		{
			get
			{
				return(_CT2SpeakerOutput);
			}

			set
			{
				_CT2SpeakerOutput = value;
				_CT2SpeakerOutputCount = (uint)value.Length;
			}
		}
		public CVoiceLift[]		VoiceLifts
		{
			get
			{
				return(_VoiceLifts);
			}

			set
			{
				_VoiceLifts = value;
				_VoiceLiftsCount = (uint)value.Length;
			}
		}
		public CTruthConfig[]		TruthConfig
		{
			get
			{
				return(_TruthConfig);
			}

			set
			{
				_TruthConfig = value;
				_TruthConfigCount = (uint)value.Length;
			}
		}
		public CDialog360Microphone[]		Dialog360Microphone
		{
			get
			{
				return(_Dialog360Microphone);
			}

			set
			{
				_Dialog360Microphone = value;
				_Dialog360MicrophoneCount = (uint)value.Length;
			}
		}
		public CDialog360SpeakerOutput[]		Dialog360SpeakerOutput
		{
			get
			{
				return(_Dialog360SpeakerOutput);
			}

			set
			{
				_Dialog360SpeakerOutput = value;
				_Dialog360SpeakerOutputCount = (uint)value.Length;
			}
		}
		public CCameraPreset[]		CameraPreset
		{
			get
			{
				return(_CameraPreset);
			}

			set
			{
				_CameraPreset = value;
				_CameraPresetCount = (uint)value.Length;
			}
		}
		
	#endregion

		
	#region		Template Parameter Information

		// Name
		public	static uint						Name_Max
		{ 
			// These static members give the Name parameter's fixed limits, default, step,
			// precision, read-only flag, array count, description and property ID; each one always
			// returns the same constant.
			get {return (256);} 
		}				
				
		public	static uint						Name_Min
		{
			get {return (0);} 
		}
						
		public	static string					Name_Default
		{
			get {return ("1");}
		}
						
		public	static uint						Name_Increment
		{ 
			get {return (1);} 
		}
						
		public	static byte						Name_Precision
		{
			get {return (1);}
		}
						
		public	static bool						Name_ReadOnly
		{ 
			get {return (false);} 
		}
						
		public	static uint						Name_ArrayCount
		{
			get {return (0) ;}
		}
						
		public	static string					Name_Description
		{
			get {return ("Name is the user defined name that will be given to an object.");}
		}
						
		public	static uint						Name_PropertyID
		{
			get {return (0);}
		}
						

		// ID
		public	static uint						ID_Max
		{ 
			// ID spans the full uint range, from ID_Min 0 up to uint.MaxValue.
			get {return (uint.MaxValue);} 
		}				
				
		public	static uint						ID_Min
		{
			get {return (0);} 
		}
						
		public	static uint						ID_Default
		{
			get {return (0);}
		}
						
		public	static uint						ID_Increment
		{ 
			get {return (1);} 
		}
						
		public	static byte						ID_Precision
		{
			get {return (1);}
		}
						
		public	static bool						ID_ReadOnly
		{ 
			get {return (false);} 
		}
						
		public	static uint						ID_ArrayCount
		{
			get {return (0) ;}
		}
						
		public	static string					ID_Description
		{
			get {return ("ID is a value that will uniquely identify an object.");}
		}
						
		public	static uint						ID_PropertyID
		{
			get {return (154);}
		}
						

		// IsActive
		public	static bool 					IsActive_Max
		{ 
			get {return (true);} 
		}				
				
		public	static bool 					IsActive_Min
		{
			get {return (false);} 
		}
						
		public	static bool 					IsActive_Default
		{
			get {return (false);}
		}
						
		/// <summary>
		/// For the boolean IsActive parameter, the limits and the increment are also booleans
		/// rather than numbers.
		/// </summary>
		public	static bool						IsActive_Increment
		{ 
			get {return (true);} 
		}
						
		public	static byte						IsActive_Precision
		{
			get {return (1);}
		}
						
		public	static bool						IsActive_ReadOnly
		{ 
			get {return (false);} 
		}
						
		public	static uint						IsActive_ArrayCount
		{
			get {return (0) ;}
		}
						
		public	static string					IsActive_Description
		{
			get {return ("IsActive will state whether or not the item is in an active state");}
		}
						
		/// <summary>
		/// Alias of IsActive_PropertyID under a name without the underscore; both return the same
		/// value.
		/// </summary>
		public static uint IsActivePropertyID { get { return IsActive_PropertyID; } }
		public	static uint						IsActive_PropertyID
		{
			get {return (255);}
		}
		
		#endregion
	}
	#endregion	
}
