/*
 * Routes an incoming object to whichever child of this config owns a given location id, and raises
 * property-change notifications for the config. SetLocalObjectToChild walks the child arrays in a
 * fixed sequence, offering the location id and object to each element's SetLocalObject until one
 * returns true. Every later element and array is then skipped. The result tells the caller whether
 * any child claimed the object. OnPropertyChanged is gated by the shared _SendNotification flag,
 * so code that turns that flag off silences every notification this config would raise.
 */
using System.Runtime.InteropServices;
using System.ComponentModel;

namespace DmsProtocol_V1
{
	public partial class CConfig : IRRoomRObj, INotifyPropertyChanged
	{
		#region Internal Structs
	
		/// <summary>
		/// Marshalled layout of a config record: with Pack=1 the fields sit in declared order with
		/// no padding between them, and CharSet.Auto leaves the string encoding to the platform.
		/// </summary>
		[StructLayout(LayoutKind.Sequential, Pack=1, CharSet=CharSet.Auto)]
		struct SConfig
		{
			public string Name;
			public uint ID;
			public bool IsActive;
		}

		#endregion

		// This function searches for the object with the given location id and copies the object into this config object
		protected virtual bool SetLocalObjectToChild(CLocationID locationid, object obj)
		{
			// Stays false until some element accepts the object; each block below runs only while
			// it is still false, so the first acceptance ends the search. Each array is read
			// through Length, so it must be non-null even when it holds no elements.
			bool b_Success = false;
			
			// Inputs are offered the object first; if an input and a later child both recognise
			// the same location id, the input wins and the later child never sees the object.
			if (!b_Success)
			{
				for(uint index = 0; index < _Inputs.Length; index++)
				{
					// A true result means this element accepted the object for the given location
					// id; false moves the search on to the next element.
					b_Success = _Inputs[index].SetLocalObject(locationid, obj);
					if (b_Success)
					{
						// Leaving the loop with b_Success true also skips every remaining block,
						// since each one re-checks the flag.
						break;
					}
				}
			}
	
			// An empty array makes its loop run zero times, so b_Success stays false and the
			// search simply falls through to the next group.
			if (!b_Success)
			{
				for(uint index = 0; index < _Microphones.Length; index++)
				{
					b_Success = _Microphones[index].SetLocalObject(locationid, obj);
					if (b_Success)
					{
						break;
					}
				}
			}
	
			if (!b_Success)
			{
				for(uint index = 0; index < _Outputs.Length; index++)
				{
					b_Success = _Outputs[index].SetLocalObject(locationid, obj);
					if (b_Success)
					{
						break;
					}
				}
			}
	
			// Example: if the id belongs to telco receive 1, every input, microphone and output is
			// asked and refuses, then telco receive 0 refuses, telco receive 1 accepts, and no
			// later array is visited.
			if (!b_Success)
			{
				for(uint index = 0; index < _TelcoReceives.Length; index++)
				{
					b_Success = _TelcoReceives[index].SetLocalObject(locationid, obj);
					if (b_Success)
					{
						break;
					}
				}
			}
	
			if (!b_Success)
			{
				for(uint index = 0; index < _TelcoTransmits.Length; index++)
				{
					b_Success = _TelcoTransmits[index].SetLocalObject(locationid, obj);
					if (b_Success)
					{
						break;
					}
				}
			}
	
			if (!b_Success)
			{
				for(uint index = 0; index < _SkypeTransmits.Length; index++)
				{
					b_Success = _SkypeTransmits[index].SetLocalObject(locationid, obj);
					if (b_Success)
					{
						break;
					}
				}
			}
			
			if (!b_Success)
			{
				for(uint index = 0; index < _VoipTransmits.Length; index++)
				{
					b_Success = _VoipTransmits[index].SetLocalObject(locationid, obj);
					if (b_Success)
					{
						break;
					}
				}
			}

			if (!b_Success)
			{
				for(uint index = 0; index < _UsbTransmits.Length; index++)
				{
					b_Success = _UsbTransmits[index].SetLocalObject(locationid, obj);
					if (b_Success)
					{
						break;
					}
				}
			}
	
			// The order is not grouped by direction: UsbTransmits was tried above, while
			// UsbReceives waits until after the processing blocks and faders.
			if (!b_Success)
			{
				for(uint index = 0; index < _ProcBlocks.Length; index++)
				{
					b_Success = _ProcBlocks[index].SetLocalObject(locationid, obj);
					if (b_Success)
					{
						break;
					}
				}
			}
	
			if (!b_Success)
			{
				for(uint index = 0; index < _Faders.Length; index++)
				{
					// Index order matters within an array too: element 0 is asked before element
					// 1, so of two faders claiming one id only fader 0 gets the object.
					b_Success = _Faders[index].SetLocalObject(locationid, obj);
					if (b_Success)
					{
						break;
					}
				}
			}
	
			if (!b_Success)
			{
				for(uint index = 0; index < _UsbReceives.Length; index++)
				{
					b_Success = _UsbReceives[index].SetLocalObject(locationid, obj);
					if (b_Success)
					{
						break;
					}
				}
			}
	
			if (!b_Success)
			{
				for(uint index = 0; index < _SkypeReceives.Length; index++)
				{
					b_Success = _SkypeReceives[index].SetLocalObject(locationid, obj);
					if (b_Success)
					{
						break;
					}
				}
			}
			
			if (!b_Success)
			{
				for(uint index = 0; index < _VoipReceives.Length; index++)
				{
					b_Success = _VoipReceives[index].SetLocalObject(locationid, obj);
					if (b_Success)
					{
						break;
					}
				}
			}

			if (!b_Success)
			{
				for(uint index = 0; index < _SpeakerOutput.Length; index++)
				{
					b_Success = _SpeakerOutput[index].SetLocalObject(locationid, obj);
					if (b_Success)
					{
						break;
					}
				}
			}
			
			if (!b_Success)
			{
				for(uint index = 0; index < _BeamFormingMicrophones.Length; index++)
				{
					b_Success = _BeamFormingMicrophones[index].SetLocalObject(locationid, obj);
					if (b_Success)
					{
						break;
					}
				}
			}

			if (!b_Success)
			{
				for(uint index = 0; index < _GatingGroupPropsObjs.Length; index++)
				{
					b_Success = _GatingGroupPropsObjs[index].SetLocalObject(locationid, obj);
					if (b_Success)
					{
						break;
					}
				}
			}
					
			if (!b_Success)
			{
				for(uint index = 0; index < _Crosspoints.Length; index++)
				{
					b_Success = _Crosspoints[index].SetLocalObject(locationid, obj);
					if (b_Success)
					{
						break;
					}
				}
			}
			
			if (!b_Success)
			{
				for(uint index = 0; index < _BasicMicrophones.Length; index++)
				{
					b_Success = _BasicMicrophones[index].SetLocalObject(locationid, obj);
					if (b_Success)
					{
						break;
					}
				}
			}

			// Dante input and Dante output are not adjacent; AEC references, event actions and
			// output GRs are searched between them.
			if (!b_Success)
			{
				for(uint index = 0; index < _DanteInput.Length; index++)
				{
					b_Success = _DanteInput[index].SetLocalObject(locationid, obj);
					if (b_Success)
					{
						break;
					}
				}
			}

			if (!b_Success)
			{
				for(uint index = 0; index < _AECRefs.Length; index++)
				{
					b_Success = _AECRefs[index].SetLocalObject(locationid, obj);
					if (b_Success)
					{
						break;
					}
				}
			}
			
			if (!b_Success)
			{
				for(uint index = 0; index < _EventActions.Length; index++)
				{
					b_Success = _EventActions[index].SetLocalObject(locationid, obj);
					if (b_Success)
					{
						break;
					}
				}
			}
			
			if (!b_Success)
			{
				for(uint index = 0; index < _OutputGRs.Length; index++)
				{
					b_Success = _OutputGRs[index].SetLocalObject(locationid, obj);
					if (b_Success)
					{
						break;
					}
				}
			}
			
			if (!b_Success)
			{
				for(uint index = 0; index < _DanteOutput.Length; index++)
				{
					b_Success = _DanteOutput[index].SetLocalObject(locationid, obj);
					if (b_Success)
					{
						break;
					}
				}
			}
			
			if (!b_Success)
			{
				for(uint index = 0; index < _StandardMicrophone.Length; index++)
				{
					b_Success = _StandardMicrophone[index].SetLocalObject(locationid, obj);
					if (b_Success)
					{
						break;
					}
				}
			}

            // The output reference arrays are searched custom-props first, then plain props; if an
            // id matched in both, only the custom-props element would receive the object.
            if (!b_Success)
            {
                for (uint index = 0; index < _OutputRefCustomPropsArray.Length; index++)
                {
                    b_Success = _OutputRefCustomPropsArray[index].SetLocalObject(locationid, obj);
                    if (b_Success)
                    {
                        break;
                    }
                }
            }

            if (!b_Success)
            {
                for (uint index = 0; index < _OutputRefPropsArray.Length; index++)
                {
                    b_Success = _OutputRefPropsArray[index].SetLocalObject(locationid, obj);
                    if (b_Success)
                    {
                        break;
                    }
                }
            }
            if (!b_Success)
            {
                for (uint index = 0; index < _DialogMicrophones.Length; index++)
                {
                    b_Success = _DialogMicrophones[index].SetLocalObject(locationid, obj);
                    if (b_Success)
                    {
                        break;
                    }
                }
            }
            if (!b_Success)
            {
                for (uint index = 0; index < _UsbReceiveExps.Length; index++)
                {
                   b_Success = _UsbReceiveExps[index].SetLocalObject(locationid, obj);
                    if (b_Success)
                    {
                        break;
                    }
                }
            }
            if (!b_Success)
            {
                for (uint index = 0; index < _UsbTransmitExps.Length; index++)
                {
                    b_Success = _UsbTransmitExps[index].SetLocalObject(locationid, obj);
                    if (b_Success)
                    {
                        break;
                    }
                }
            }
            if (!b_Success)
            {
                for (uint index = 0; index < _HuddleAuxReceives.Length; index++)
                {
                    b_Success = _HuddleAuxReceives[index].SetLocalObject(locationid, obj);
                    if (b_Success)
                    {
                        break;
                    }
                }
            }
            if (!b_Success)
            {
                for (uint index = 0; index < _HuddleAuxTransmits.Length; index++)
                {
                    b_Success = _HuddleAuxTransmits[index].SetLocalObject(locationid, obj);
                    if (b_Success)
                    {
                        break;
                    }
                }
            }
            if (!b_Success)
            {
                for (uint index = 0; index < _HuddleMicrophones.Length; index++)
                {
                    b_Success = _HuddleMicrophones[index].SetLocalObject(locationid, obj);
                    if (b_Success)
                    {
                        break;
                    }
                }
            }
            if (!b_Success)
            {
                for (uint index = 0; index < _HuddleOutputs.Length; index++)
                {
                    b_Success = _HuddleOutputs[index].SetLocalObject(locationid, obj);
                    if (b_Success)
                    {
                        break;
                    }
                }
            }
			if (!b_Success)
			{
				for(uint index = 0; index < _HuddleLineInputs.Length; index++)
				{
					b_Success = _HuddleLineInputs[index].SetLocalObject(locationid, obj);
					if (b_Success)
					{
						break;
					}
				}
			}
            if (!b_Success)
            {
                for (uint index = 0; index < _HuddleSpeakerOutputs.Length; index++)
                {
                    b_Success = _HuddleSpeakerOutputs[index].SetLocalObject(locationid, obj);
                    if (b_Success)
                    {
                        break;
                    }
                }
            }
            if (!b_Success)
            {
                for (uint index = 0; index < _BluetoothReceives.Length; index++)
                {
                    b_Success = _BluetoothReceives[index].SetLocalObject(locationid, obj);
                    if (b_Success)
                    {
                        break;
                    }
                }
            }
            if (!b_Success)
            {
                for (uint index = 0; index < _BluetoothTransmits.Length; index++)
                {
                    b_Success = _BluetoothTransmits[index].SetLocalObject(locationid, obj);
                    if (b_Success)
                    {
                        break;
                    }
                }
            }
			if (!b_Success)
			{
				for(uint index = 0; index < _HuddleProcBlocks.Length; index++)
				{
					b_Success = _HuddleProcBlocks[index].SetLocalObject(locationid, obj);
					if (b_Success)
					{
						break;
					}
				}
			}
			// The CT, CTH, CT2 and Dialog360 arrays sit near the end, so an object meant for them
			// first passes through the SetLocalObject of every earlier element; the cost grows
			// with the total element count across all arrays.
			if (!b_Success)
			{
				for(uint index = 0; index < _CTBeamformingMicrophones.Length; index++)
				{
					b_Success = _CTBeamformingMicrophones[index].SetLocalObject(locationid, obj);
					if (b_Success)
					{
						break;
					}
				}
			}
			if (!b_Success)
			{
				for(uint index = 0; index < _MixerBlock.Length; index++)
				{
					b_Success = _MixerBlock[index].SetLocalObject(locationid, obj);
					if (b_Success)
					{
						break;
					}
				}
			}
			if (!b_Success)
			{
				for(uint index = 0; index < _CTSpeakerOutput.Length; index++)
				{
					b_Success = _CTSpeakerOutput[index].SetLocalObject(locationid, obj);
					if (b_Success)
					{
						break;
					}
				}
			}
			if (!b_Success)
			{
				for(uint index = 0; index < _MixerBlockGroup.Length; index++)
				{
					b_Success = _MixerBlockGroup[index].SetLocalObject(locationid, obj);
					if (b_Success)
					{
						break;
					}
				}
			}
			if (!b_Success)
			{
				for(uint index = 0; index < _CTHBeamformingMicrophones.Length; index++)
				{
					b_Success = _CTHBeamformingMicrophones[index].SetLocalObject(locationid, obj);
					if (b_Success)
					{
						break;
					}
				}
			}
			if (!b_Success)
			{
				for(uint index = 0; index < _CTHSpeakerOutput.Length; index++)
				{
					b_Success = _CTHSpeakerOutput[index].SetLocalObject(locationid, obj);
					if (b_Success)
					{
						break;
					}
				}
			}
            if (!b_Success)
            {
                for (uint index = 0; index < _CT2BeamFormingMicrophone.Length; index++)
                {
                    b_Success = _CT2BeamFormingMicrophone[index].SetLocalObject(locationid, obj);
                    if (b_Success)
                    {
                        break;
                    }
                }
            }
            if (!b_Success)
            {
                for (uint index = 0; index < _CT2SpeakerOutput.Length; index++)
                {
                    b_Success = _CT2SpeakerOutput[index].SetLocalObject(locationid, obj);
                    if (b_Success)
                    {
                        break;
                    }
                }
            }
            if (!b_Success)
            {
                for (uint index = 0; index < _VoiceLifts.Length; index++)
                {
                    b_Success = _VoiceLifts[index].SetLocalObject(locationid, obj);
                    if (b_Success)
                    {
                        break;
                    }
                }
            }
            if (!b_Success)
            {
                for (uint index = 0; index < _Dialog360Microphone.Length; index++)
                {
                    b_Success = _Dialog360Microphone[index].SetLocalObject(locationid, obj);
                    if (b_Success)
                    {
                        break;
                    }
                }
            }
            if (!b_Success)
            {
                for (uint index = 0; index < _Dialog360SpeakerOutput.Length; index++)
                {
                    b_Success = _Dialog360SpeakerOutput[index].SetLocalObject(locationid, obj);
                    if (b_Success)
                    {
                        break;
                    }
                }
            }
            // Camera presets are the last group; reaching this block with b_Success false means no
            // earlier element accepted the object.
            if (!b_Success)
            {
                for (uint index = 0; index < _CameraPreset.Length; index++)
                {
                    b_Success = _CameraPreset[index].SetLocalObject(locationid, obj);
                    if (b_Success)
                    {
                        break;
                    }
                }
            }

            // False means every element of every array returned false; true means the search
            // stopped at the first element that accepted, after every element before it had been
            // called with obj and refused.
            return b_Success;
		}
	
		/// <summary>
		/// Handlers receive this config as the sender and the changed property's name.
		/// </summary>
		public virtual event PropertyChangedEventHandler PropertyChanged;

		/// <summary>
		/// Raises only when at least one handler is attached and _SendNotification is true;
		/// otherwise the change is dropped, not queued, so a caller that turns the flag off and
		/// back on must raise any catch-up notification itself.
		/// </summary>
		protected virtual void OnPropertyChanged( string name )
		{
			if( PropertyChanged != null )
			{
				if ( _SendNotification )
                {
                    PropertyChanged(this, new PropertyChangedEventArgs( name ));
				}
			}
		}
	}
}
