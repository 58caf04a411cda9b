using PelreTix;
using System;
using System.ComponentModel;
using System.Text;
using System.Collections.Generic;
using System.Xml.Linq;
using System.Collections.ObjectModel;
using System.Linq;
using System.Globalization;

namespace DmsProtocol_V1
{
    [RmrTypeMap(typeof(CBasicMicrophone))]
	[DisplayName("Microphone")]
    public class CBasicMicrophone : IRRoomRObj, IRChannel, IRInput, INotifyPropertyChanged, IWPropertyChannel, IRRoutableChannel, IRBaseObj, IDisposable, IRBasicMicrophone, IHaveFilters, IHaveAGC
	{
		/// <summary>
		/// Only the field layout is declared here; the packet code writes each field by hand rather
		/// than marshalling this struct.
		/// </summary>
		[System.Runtime.InteropServices.StructLayout(System.Runtime.InteropServices.LayoutKind.Sequential, Pack=1, CharSet=System.Runtime.InteropServices.CharSet.Auto)]
		private struct SBasicMicrophone
		{
			public decimal Gain;

			public uint ID;

			public string ChannelName;

			public string ChannelSecondaryName;

			public byte Mute;

			public decimal GainMin;

			public decimal GainMax;

			public byte CoarseGain;

			public uint ModelID;

			public byte PhantomPowerEnable;

            public byte AGCEnable;
		};

        #region Properties
		private CBasicMicrophone.SBasicMicrophone _BasicMicrophone;
        private CAutomaticGainControl _AGC = new CAutomaticGainControl();
		private CFilter[] _Filter = new CFilter[4];
		private CGate _Gate = new CGate();
		private CNoiseCancellation _NoiseCancellation = new CNoiseCancellation();
		private CLocationID _LocationID = new CLocationID();

        /// <summary>
        /// Unrecognised XML is held here so ToXml can emit it again unchanged.
        /// </summary>
        protected List<XElement> _UnknownNodes = new List<XElement>();
        protected List<XAttribute> _UnknownAttributes = new List<XAttribute>();
        /// <summary>
        /// When false, every property setter and the summary event stay silent.
        /// </summary>
        protected bool _SendNotification = true;
		#endregion

		#region Constructors
        /// <summary>
        /// Default constructor for CBasicMicrophone.
        /// </summary>
		public CBasicMicrophone()
		{
			_BasicMicrophone.ChannelName = string.Empty;
			_BasicMicrophone.ChannelSecondaryName = string.Empty;
			_Filter[0] = new CFilter();
			_Filter[1] = new CFilter();
			_Filter[2] = new CFilter();
			_Filter[3] = new CFilter();
			this.SetDefaultValues();
		}

        /// <summary>
        /// Copy constructor for CBasicMicrophone.
        /// </summary>
        /// <param name="basicmicrophone">CBasicMicrophone object to be copied.</param>
		public CBasicMicrophone(CBasicMicrophone basicmicrophone):this() 
		{
            this.SetValues(basicmicrophone);
            ExtInitializer();
		}

        /// <summary>
        /// Payload constructor for CBasicMicrophone.
        /// </summary>
        /// <param name="payload">Payload to be parsed and used to build a CBasicMicrophone.</param>
		public CBasicMicrophone(C1Packet.SPayload payload):this() 
		{
            this.SetPayloadData(payload, false, true);
            ExtInitializer();
		}

        /// <summary>
        /// Byte constructor for CBasicMicrophone.
        /// </summary>
        /// <param name="data">Set of bytes to be parsed and used to build a CBasicMicrophone.</param>
        public CBasicMicrophone(byte[] data):this()
        {
            uint offset = 0;
            C1Packet.SPayload payload = C1Packet.ByteArrayToPayload(data, ref offset);
            this.SetPayloadData(payload, false, true);
            ExtInitializer();
        }

        /// <summary>
        /// The finalizer is empty; cleanup of event handlers happens only in Dispose.
        /// </summary>
        ~CBasicMicrophone()
        {
        }
		#endregion

		#region Gain
        /// <summary>
        /// Gets or sets the CBasicMicrophone Gain.
        /// </summary>
		[DisplayName("Gain")]
		public decimal Gain
		{
			get
			{
				return _BasicMicrophone.Gain;
			}
			set
			{
				// Out-of-range input is clamped to the -65..20 range first; a clamped value that
				// is still off the 0.5 step is rejected and the old Gain is kept. Example: 25
				// becomes 20 and is stored, but 3.3 is rejected.
				if (value != _BasicMicrophone.Gain)
				{
					decimal range = value;

                    if (range > Gain_Max)
                        range = Gain_Max;
                    if (range < Gain_Min)
                        range = Gain_Min;

					if (IsValidGain(range))
					{
						_BasicMicrophone.Gain = range;
					}
				}

				// The notification fires even when nothing changed or the value was rejected, so
				// listeners must not assume the value differs.
				if (_SendNotification)
					OnPropertyChanged("Gain");
			}
		}

        /// <summary>
        /// Gets the max value for Gain which is Gain_Max.
        /// </summary>
		public static decimal Gain_Max
		{
			get 
			{
				return 20.000m;
			}
		}

        /// <summary>
        /// Gets the min value for Gain which is Gain_Min.
        /// </summary>
		public static decimal Gain_Min
		{
			get 
			{
				return -65.000m;
			}
		}

        /// <summary>
        /// Gets the default value for Gain which is Gain_Default.
        /// </summary>
		public static decimal Gain_Default
		{
			get 
			{
				return 0.000m;
			}
		}

        /// <summary>
        /// Gets the increment value for Gain which is Gain_Increment.
        /// </summary>
		public static decimal Gain_Increment
		{
			get 
			{
				return 0.500m;
			}
		}

        /// <summary>
        /// Gets the precision value for Gain which is Gain_Precision.
        /// </summary>
		public static byte Gain_Precision
		{
			get 
			{
				return 2;
			}
		}

        /// <summary>
        /// Gets the read-only state of the Gain.
        /// </summary>
		public static bool Gain_ReadOnly
		{
			get 
			{
				return false;
			}
		}

        /// <summary>
        /// Gets the array count of the Gain.
        /// </summary>
		public static uint Gain_ArrayCount
		{
			get 
			{
				return 0;
			}
		}

        /// <summary>
        /// Gets the description of Gain, Gain_Description.
        /// </summary>
		public static string Gain_Description
		{
			get 
			{
				return "Gain will control the volume level of the audio within the object.";
			}
		}

        /// <summary>
        /// Gets the PropertyID of Gain.
        /// </summary>
		public static uint Gain_PropertyID
		{
			get 
			{
				return 0x00000002;
			}
		}
		#endregion

		#region ID
		/// <summary>The object's index among its siblings, which is its ID.</summary>
		public uint ObjectIndex { get { return ID; } set { ID = value; } }
        /// <summary>
        /// Gets or sets the CBasicMicrophone ID.
        /// </summary>
		public uint ID
		{
			get
			{
				return _BasicMicrophone.ID;
			}
			set
			{
				if (value != _BasicMicrophone.ID)
				{
					uint range = value;

                    if (range > ID_Max)
                        range = ID_Max;
                    if (range < ID_Min)
                        range = ID_Min;

					if (IsValidID(range))
					{
						_BasicMicrophone.ID = range;
					}
				}

				if (_SendNotification)
					OnPropertyChanged("ID");
			}
		}

        /// <summary>
        /// Gets the max value for ID which is ID_Max.
        /// </summary>
		public static uint ID_Max
		{
			get 
			{
				return 4294967295;
			}
		}

        /// <summary>
        /// Gets the min value for ID which is ID_Min.
        /// </summary>
		public static uint ID_Min
		{
			get 
			{
				return 0;
			}
		}

        /// <summary>
        /// Gets the default value for ID which is ID_Default.
        /// </summary>
		public static uint ID_Default
		{
			get 
			{
				return 0;
			}
		}

        /// <summary>
        /// Gets the increment value for ID which is ID_Increment.
        /// </summary>
		public static uint ID_Increment
		{
			get 
			{
				return 1;
			}
		}

        /// <summary>
        /// Gets the precision value for ID which is ID_Precision.
        /// </summary>
		public static byte ID_Precision
		{
			get 
			{
				return 1;
			}
		}

        /// <summary>
        /// Gets the read-only state of the ID.
        /// </summary>
		public static bool ID_ReadOnly
		{
			get 
			{
				return false;
			}
		}

        /// <summary>
        /// Gets the array count of the ID.
        /// </summary>
		public static uint ID_ArrayCount
		{
			get 
			{
				return 0;
			}
		}

        /// <summary>
        /// Gets the description of ID, ID_Description.
        /// </summary>
		public static string ID_Description
		{
			get 
			{
				return "ID is a value that will uniquely identify an object.";
			}
		}

        /// <summary>
        /// Gets the PropertyID of ID.
        /// </summary>
		public static uint ID_PropertyID
		{
			get 
			{
				return 0x0000009A;
			}
		}
		#endregion

		#region ChannelName
        /// <summary>
        /// Gets or sets the CBasicMicrophone ChannelName.
        /// </summary>
		/// <summary>The channel's name as callers read it (IChannel.Name); it is the ChannelName.</summary>
		public string Name { get { return ChannelName; } set { ChannelName = value; OnPropertyChanged("Name"); } }

		public string ChannelName
		{
			get
			{
				return _BasicMicrophone.ChannelName;
			}
			set
			{
				if (value != _BasicMicrophone.ChannelName)
				{
					string range = value;
					if (IsValidChannelName(range))
					{
						_BasicMicrophone.ChannelName = range;
					}
				}

				if (_SendNotification)
					OnPropertyChanged("ChannelName");
			}
		}

        /// <summary>
        /// Gets the max value for ChannelName which is ChannelName_Max.
        /// </summary>
		public static uint ChannelName_Max
		{
			get 
			{
				return 64;
			}
		}

        /// <summary>
        /// Gets the min value for ChannelName which is ChannelName_Min.
        /// </summary>
		public static uint ChannelName_Min
		{
			get 
			{
				return 0;
			}
		}

        /// <summary>
        /// Gets the default value for ChannelName which is ChannelName_Default.
        /// </summary>
		public static string ChannelName_Default
		{
			get 
			{
				return "0";
			}
		}

        /// <summary>
        /// Gets the increment value for ChannelName which is ChannelName_Increment.
        /// </summary>
		public static uint ChannelName_Increment
		{
			get 
			{
				return 0;
			}
		}

        /// <summary>
        /// Gets the precision value for ChannelName which is ChannelName_Precision.
        /// </summary>
		public static byte ChannelName_Precision
		{
			get 
			{
				return 1;
			}
		}

        /// <summary>
        /// Gets the read-only state of the ChannelName.
        /// </summary>
		public static bool ChannelName_ReadOnly
		{
			get 
			{
				return false;
			}
		}

        /// <summary>
        /// Gets the array count of the ChannelName.
        /// </summary>
		public static uint ChannelName_ArrayCount
		{
			get 
			{
				return 0;
			}
		}

        /// <summary>
        /// Gets the description of ChannelName, ChannelName_Description.
        /// </summary>
		public static string ChannelName_Description
		{
			get 
			{
				return "Channel name property with max len 64";
			}
		}

        /// <summary>
        /// Gets the PropertyID of ChannelName.
        /// </summary>
		public static uint ChannelName_PropertyID
		{
			get 
			{
				return 0x000000C3;
			}
		}
		#endregion

		#region ChannelSecondaryName
        /// <summary>
        /// Gets or sets the CBasicMicrophone ChannelSecondaryName.
        /// </summary>
		public string ChannelSecondaryName
		{
			get
			{
				return _BasicMicrophone.ChannelSecondaryName;
			}
			set
			{
				if (value != _BasicMicrophone.ChannelSecondaryName)
				{
					string range = value;
					if (IsValidChannelSecondaryName(range))
					{
						_BasicMicrophone.ChannelSecondaryName = range;
					}
				}

				if (_SendNotification)
					OnPropertyChanged("ChannelSecondaryName");
			}
		}

        /// <summary>
        /// Gets the max value for ChannelSecondaryName which is ChannelSecondaryName_Max.
        /// </summary>
		public static uint ChannelSecondaryName_Max
		{
			get 
			{
				return 64;
			}
		}

        /// <summary>
        /// Gets the min value for ChannelSecondaryName which is ChannelSecondaryName_Min.
        /// </summary>
		public static uint ChannelSecondaryName_Min
		{
			get 
			{
				return 0;
			}
		}

        /// <summary>
        /// Gets the default value for ChannelSecondaryName which is ChannelSecondaryName_Default.
        /// </summary>
		public static string ChannelSecondaryName_Default
		{
			get 
			{
				return "0";
			}
		}

        /// <summary>
        /// Gets the increment value for ChannelSecondaryName which is ChannelSecondaryName_Increment.
        /// </summary>
		public static uint ChannelSecondaryName_Increment
		{
			get 
			{
				return 0;
			}
		}

        /// <summary>
        /// Gets the precision value for ChannelSecondaryName which is ChannelSecondaryName_Precision.
        /// </summary>
		public static byte ChannelSecondaryName_Precision
		{
			get 
			{
				return 1;
			}
		}

        /// <summary>
        /// Gets the read-only state of the ChannelSecondaryName.
        /// </summary>
		public static bool ChannelSecondaryName_ReadOnly
		{
			get 
			{
				return false;
			}
		}

        /// <summary>
        /// Gets the array count of the ChannelSecondaryName.
        /// </summary>
		public static uint ChannelSecondaryName_ArrayCount
		{
			get 
			{
				return 0;
			}
		}

        /// <summary>
        /// Gets the description of ChannelSecondaryName, ChannelSecondaryName_Description.
        /// </summary>
		public static string ChannelSecondaryName_Description
		{
			get 
			{
				return "Secondary name of a channel";
			}
		}

        /// <summary>
        /// Gets the PropertyID of ChannelSecondaryName.
        /// </summary>
		public static uint ChannelSecondaryName_PropertyID
		{
			get 
			{
				return 0x000000C4;
			}
		}
		#endregion

		#region Mute
        /// <summary>
        /// Gets the max value for Mute which is Mute_Max.
        /// </summary>
		public static byte Mute_Max
		{
			get 
			{
				return 2;
			}
		}

        /// <summary>
        /// Gets the min value for Mute which is Mute_Min.
        /// </summary>
		public static byte Mute_Min
		{
			get 
			{
				return 0;
			}
		}

        /// <summary>
        /// Gets the default value for Mute which is Mute_Default.
        /// </summary>
		public static byte Mute_Default
		{
			get 
			{
				return 0;
			}
		}

        /// <summary>
        /// Gets the increment value for Mute which is Mute_Increment.
        /// </summary>
		public static byte Mute_Increment
		{
			get 
			{
				return 1;
			}
		}

        /// <summary>
        /// Gets the precision value for Mute which is Mute_Precision.
        /// </summary>
		public static byte Mute_Precision
		{
			get 
			{
				return 1;
			}
		}

        /// <summary>
        /// Gets the read-only state of the Mute.
        /// </summary>
		public static bool Mute_ReadOnly
		{
			get 
			{
				return false;
			}
		}

        /// <summary>
        /// Gets the array count of the Mute.
        /// </summary>
		public static uint Mute_ArrayCount
		{
			get 
			{
				return 0;
			}
		}

        /// <summary>
        /// Gets the description of Mute, Mute_Description.
        /// </summary>
		public static string Mute_Description
		{
			get 
			{
				return "0 = off and 1 = on";
			}
		}

        /// <summary>
        /// Gets the PropertyID of Mute.
        /// </summary>
		public static uint Mute_PropertyID
		{
			get 
			{
				return 0x000000C5;
			}
		}

        /// <summary>
        /// Gets or sets the CBasicMicrophone Mute.
        /// </summary>
		[DisplayName("Mute")]
		[DisplayType(typeof(EOnOff))]
		[CommonResources.UtahCmdLang(CommonResources.UtahCmdLangControl.Toggleable)]
		public byte Mute
		{
			get
			{
				return _BasicMicrophone.Mute;
			}
			set
			{
				if (value != _BasicMicrophone.Mute)
				{
					byte range = value;

                    if (range > Mute_Max)
                        range = Mute_Max;
                    if (range < Mute_Min)
                        range = Mute_Min;

					if (IsValidMute(range))
					{
						_BasicMicrophone.Mute = range;
					}
				}

				if (_SendNotification)
					OnPropertyChanged("Mute");
			}
		}
		#endregion

		#region GainMin
        /// <summary>
        /// Gets or sets the CBasicMicrophone GainMin.
        /// </summary>
		[DisplayName("GainMin")]
		public decimal GainMin
		{
			get
			{
				return _BasicMicrophone.GainMin;
			}
			set
			{
				if (value != _BasicMicrophone.GainMin)
				{
					decimal range = value;

                    if (range > GainMin_Max)
                        range = GainMin_Max;
                    if (range < GainMin_Min)
                        range = GainMin_Min;

					if (IsValidGainMin(range))
					{
						_BasicMicrophone.GainMin = range;
					}
				}

				if (_SendNotification)
					OnPropertyChanged("GainMin");
			}
		}

        /// <summary>
        /// Gets the max value for GainMin which is GainMin_Max.
        /// </summary>
		public static decimal GainMin_Max
		{
			get 
			{
				return 20.000m;
			}
		}

        /// <summary>
        /// Gets the min value for GainMin which is GainMin_Min.
        /// </summary>
		public static decimal GainMin_Min
		{
			get 
			{
				return -65.000m;
			}
		}

        /// <summary>
        /// Gets the default value for GainMin which is GainMin_Default.
        /// </summary>
		public static decimal GainMin_Default
		{
			get 
			{
				return -65.000m;
			}
		}

        /// <summary>
        /// Gets the increment value for GainMin which is GainMin_Increment.
        /// </summary>
		public static decimal GainMin_Increment
		{
			get 
			{
				return 0.500m;
			}
		}

        /// <summary>
        /// Gets the precision value for GainMin which is GainMin_Precision.
        /// </summary>
		public static byte GainMin_Precision
		{
			get 
			{
				return 2;
			}
		}

        /// <summary>
        /// Gets the read-only state of the GainMin.
        /// </summary>
		public static bool GainMin_ReadOnly
		{
			get 
			{
				return false;
			}
		}

        /// <summary>
        /// Gets the array count of the GainMin.
        /// </summary>
		public static uint GainMin_ArrayCount
		{
			get 
			{
				return 0;
			}
		}

        /// <summary>
        /// Gets the description of GainMin, GainMin_Description.
        /// </summary>
		public static string GainMin_Description
		{
			get 
			{
				return "User specified minimum gain";
			}
		}

        /// <summary>
        /// Gets the PropertyID of GainMin.
        /// </summary>
		public static uint GainMin_PropertyID
		{
			get 
			{
				return 0x000000C6;
			}
		}
		#endregion

		#region GainMax
        /// <summary>
        /// Gets or sets the CBasicMicrophone GainMax.
        /// </summary>
		[DisplayName("GainMax")]
		public decimal GainMax
		{
			get
			{
				return _BasicMicrophone.GainMax;
			}
			set
			{
				if (value != _BasicMicrophone.GainMax)
				{
					decimal range = value;

                    if (range > GainMax_Max)
                        range = GainMax_Max;
                    if (range < GainMax_Min)
                        range = GainMax_Min;

					if (IsValidGainMax(range))
					{
						_BasicMicrophone.GainMax = range;
					}
				}

				if (_SendNotification)
					OnPropertyChanged("GainMax");
			}
		}

        /// <summary>
        /// Gets the max value for GainMax which is GainMax_Max.
        /// </summary>
		public static decimal GainMax_Max
		{
			get 
			{
				return 20.000m;
			}
		}

        /// <summary>
        /// Gets the min value for GainMax which is GainMax_Min.
        /// </summary>
		public static decimal GainMax_Min
		{
			get 
			{
				return -65.000m;
			}
		}

        /// <summary>
        /// Gets the default value for GainMax which is GainMax_Default.
        /// </summary>
		public static decimal GainMax_Default
		{
			get 
			{
				return 20;
			}
		}

        /// <summary>
        /// Gets the increment value for GainMax which is GainMax_Increment.
        /// </summary>
		public static decimal GainMax_Increment
		{
			get 
			{
				return 0.500m;
			}
		}

        /// <summary>
        /// Gets the precision value for GainMax which is GainMax_Precision.
        /// </summary>
		public static byte GainMax_Precision
		{
			get 
			{
				return 2;
			}
		}

        /// <summary>
        /// Gets the read-only state of the GainMax.
        /// </summary>
		public static bool GainMax_ReadOnly
		{
			get 
			{
				return false;
			}
		}

        /// <summary>
        /// Gets the array count of the GainMax.
        /// </summary>
		public static uint GainMax_ArrayCount
		{
			get 
			{
				return 0;
			}
		}

        /// <summary>
        /// Gets the description of GainMax, GainMax_Description.
        /// </summary>
		public static string GainMax_Description
		{
			get 
			{
				return "User specified max gain";
			}
		}

        /// <summary>
        /// Gets the PropertyID of GainMax.
        /// </summary>
		public static uint GainMax_PropertyID
		{
			get 
			{
				return 0x000000C7;
			}
		}
		#endregion

		#region CoarseGain
        /// <summary>
        /// Gets the max value for CoarseGain which is CoarseGain_Max.
        /// </summary>
		public static byte CoarseGain_Max
		{
			get 
			{
				return 56;
			}
		}

        /// <summary>
        /// Gets the min value for CoarseGain which is CoarseGain_Min.
        /// </summary>
		public static byte CoarseGain_Min
		{
			get 
			{
				return 0;
			}
		}

        /// <summary>
        /// Gets the default value for CoarseGain which is CoarseGain_Default.
        /// </summary>
		public static byte CoarseGain_Default
		{
			get 
			{
				return 0;
			}
		}

        /// <summary>
        /// Gets the increment value for CoarseGain which is CoarseGain_Increment.
        /// </summary>
		public static byte CoarseGain_Increment
		{
			get 
			{
				return 1;
			}
		}

        /// <summary>
        /// Gets the precision value for CoarseGain which is CoarseGain_Precision.
        /// </summary>
		public static byte CoarseGain_Precision
		{
			get 
			{
				return 1;
			}
		}

        /// <summary>
        /// Gets the read-only state of the CoarseGain.
        /// </summary>
		public static bool CoarseGain_ReadOnly
		{
			get 
			{
				return false;
			}
		}

        /// <summary>
        /// Gets the array count of the CoarseGain.
        /// </summary>
		public static uint CoarseGain_ArrayCount
		{
			get 
			{
				return 0;
			}
		}

        /// <summary>
        /// Gets the description of CoarseGain, CoarseGain_Description.
        /// </summary>
		public static string CoarseGain_Description
		{
			get 
			{
				return "CoarseGain will set the gain to increments of 7";
			}
		}

        /// <summary>
        /// Gets the PropertyID of CoarseGain.
        /// </summary>
		public static uint CoarseGain_PropertyID
		{
			get 
			{
				return 0x000000E7;
			}
		}

        /// <summary>
        /// Gets or sets the CBasicMicrophone CoarseGain.
        /// </summary>
		[DisplayName("CoarseGain")]
		[DisplayType(typeof(EGRCoarseGainValues))]
		public byte CoarseGain
		{
			get
			{
				return _BasicMicrophone.CoarseGain;
			}
			set
			{
				if (value != _BasicMicrophone.CoarseGain)
				{
					byte range = value;

                    if (range > CoarseGain_Max)
                        range = CoarseGain_Max;
                    if (range < CoarseGain_Min)
                        range = CoarseGain_Min;

					if (IsValidCoarseGain(range))
					{
						_BasicMicrophone.CoarseGain = range;
					}
				}

				if (_SendNotification)
					OnPropertyChanged("CoarseGain");
			}
		}
		#endregion

		#region ModelID
        /// <summary>
        /// Gets or sets the CBasicMicrophone ModelID.
        /// </summary>
		public uint ModelID
		{
			get
			{
				return _BasicMicrophone.ModelID;
			}
			set
			{
				if (value != _BasicMicrophone.ModelID)
				{
					uint range = value;

                    if (range > ModelID_Max)
                        range = ModelID_Max;
                    if (range < ModelID_Min)
                        range = ModelID_Min;

					if (IsValidModelID(range))
					{
						_BasicMicrophone.ModelID = range;
					}
				}

				if (_SendNotification)
					OnPropertyChanged("ModelID");
			}
		}

        /// <summary>
        /// Gets the max value for ModelID which is ModelID_Max.
        /// </summary>
		public static uint ModelID_Max
		{
			get 
			{
				return 4000000000;
			}
		}

        /// <summary>
        /// Gets the min value for ModelID which is ModelID_Min.
        /// </summary>
		public static uint ModelID_Min
		{
			get 
			{
				return 0;
			}
		}

        /// <summary>
        /// Gets the default value for ModelID which is ModelID_Default.
        /// </summary>
		public static uint ModelID_Default
		{
			get 
			{
				return 0;
			}
		}

        /// <summary>
        /// Gets the increment value for ModelID which is ModelID_Increment.
        /// </summary>
		public static uint ModelID_Increment
		{
			get 
			{
				return 1;
			}
		}

        /// <summary>
        /// Gets the precision value for ModelID which is ModelID_Precision.
        /// </summary>
		public static byte ModelID_Precision
		{
			get 
			{
				return 1;
			}
		}

        /// <summary>
        /// Gets the read-only state of the ModelID.
        /// </summary>
		public static bool ModelID_ReadOnly
		{
			get 
			{
				return false;
			}
		}

        /// <summary>
        /// Gets the array count of the ModelID.
        /// </summary>
		public static uint ModelID_ArrayCount
		{
			get 
			{
				return 0;
			}
		}

        /// <summary>
        /// Gets the description of ModelID, ModelID_Description.
        /// </summary>
		public static string ModelID_Description
		{
			get 
			{
				return "ID of the parent object (logical component for example)";
			}
		}

        /// <summary>
        /// Gets the PropertyID of ModelID.
        /// </summary>
		public static uint ModelID_PropertyID
		{
			get 
			{
				return 0x000000E8;
			}
		}
		#endregion

		#region PhantomPowerEnable
        /// <summary>
        /// Gets the max value for PhantomPowerEnable which is PhantomPowerEnable_Max.
        /// </summary>
		public static byte PhantomPowerEnable_Max
		{
			get 
			{
				return 2;
			}
		}

        /// <summary>
        /// Gets the min value for PhantomPowerEnable which is PhantomPowerEnable_Min.
        /// </summary>
		public static byte PhantomPowerEnable_Min
		{
			get 
			{
				return 0;
			}
		}

        /// <summary>
        /// Gets the default value for PhantomPowerEnable which is PhantomPowerEnable_Default.
        /// </summary>
		public static byte PhantomPowerEnable_Default
		{
			get 
			{
				return 0;
			}
		}

        /// <summary>
        /// Gets the increment value for PhantomPowerEnable which is PhantomPowerEnable_Increment.
        /// </summary>
		public static byte PhantomPowerEnable_Increment
		{
			get 
			{
				return 1;
			}
		}

        /// <summary>
        /// Gets the precision value for PhantomPowerEnable which is PhantomPowerEnable_Precision.
        /// </summary>
		public static byte PhantomPowerEnable_Precision
		{
			get 
			{
				return 1;
			}
		}

        /// <summary>
        /// Gets the read-only state of the PhantomPowerEnable.
        /// </summary>
		public static bool PhantomPowerEnable_ReadOnly
		{
			get 
			{
				return false;
			}
		}

        /// <summary>
        /// Gets the array count of the PhantomPowerEnable.
        /// </summary>
		public static uint PhantomPowerEnable_ArrayCount
		{
			get 
			{
				return 0;
			}
		}

        /// <summary>
        /// Gets the description of PhantomPowerEnable, PhantomPowerEnable_Description.
        /// </summary>
		public static string PhantomPowerEnable_Description
		{
			get 
			{
				return "PhantomPowerEnable will turn on or off power for the microphone.";
			}
		}

        /// <summary>
        /// Gets the PropertyID of PhantomPowerEnable.
        /// </summary>
		public static uint PhantomPowerEnable_PropertyID
		{
			get 
			{
				return 0x000100A3;
			}
		}

        /// <summary>
        /// Gets or sets the CBasicMicrophone PhantomPowerEnable.
        /// </summary>
		[DisplayName("PhantomPowerEnable")]
		[DisplayType(typeof(EBoolean))]
		[CommonResources.UtahCmdLang(CommonResources.UtahCmdLangControl.Toggleable)]
		public byte PhantomPowerEnable
		{
			get
			{
				return _BasicMicrophone.PhantomPowerEnable;
			}
			set
			{
				// The change check runs before the toggle, so setting 2 while the stored value is
				// already 2 does nothing; stored 2 can only arise from direct struct writes.
				if ((value != _BasicMicrophone.PhantomPowerEnable) && (IsValidPhantomPowerEnable(value)))
				{
					// A value of 2 toggles between 0 and 1 instead of being stored, so
					// PhantomPowerEnable only ever holds 0 or 1 when set through here. Unlike the
					// other byte setters there is no clamp, so values above 2 are ignored
					// outright.
					if (value == 2)
					{
						if (_BasicMicrophone.PhantomPowerEnable == 0)
						{
							// 0 turns into 1 and anything else turns into 0.
							_BasicMicrophone.PhantomPowerEnable = (byte)(_BasicMicrophone.PhantomPowerEnable + 1);
						}
						else {
							_BasicMicrophone.PhantomPowerEnable = (byte)(_BasicMicrophone.PhantomPowerEnable - 1);
						}
					}
					else {
						_BasicMicrophone.PhantomPowerEnable = value;
					}
				}

				if (_SendNotification)
					OnPropertyChanged("PhantomPowerEnable");
			}
		}
		#endregion

		#region AGCEnable
        /// <summary>
        /// Gets the max value for AGCEnable which is AGCEnable_Max.
        /// </summary>
		public static byte AGCEnable_Max
		{
			get 
			{
				return 2;
			}
		}

        /// <summary>
        /// Gets the min value for AGCEnable which is AGCEnable_Min.
        /// </summary>
		public static byte AGCEnable_Min
		{
			get 
			{
				return 0;
			}
		}

        /// <summary>
        /// Gets the default value for AGCEnable which is AGCEnable_Default.
        /// </summary>
		public static byte AGCEnable_Default
		{
			get 
			{
				return 0;
			}
		}

        /// <summary>
        /// Gets the increment value for AGCEnable which is AGCEnable_Increment.
        /// </summary>
		public static byte AGCEnable_Increment
		{
			get 
			{
				return 1;
			}
		}

        /// <summary>
        /// Gets the precision value for AGCEnable which is AGCEnable_Precision.
        /// </summary>
		public static byte AGCEnable_Precision
		{
			get 
			{
				return 0;
			}
		}

        /// <summary>
        /// Gets the read-only state of the AGCEnable.
        /// </summary>
		public static bool AGCEnable_ReadOnly
		{
			get 
			{
				return false;
			}
		}

        /// <summary>
        /// Gets the array count of the AGCEnable.
        /// </summary>
		public static uint AGCEnable_ArrayCount
		{
			get 
			{
				return 0;
			}
		}

        /// <summary>
        /// Gets the description of AGCEnable, AGCEnable_Description.
        /// </summary>
		public static string AGCEnable_Description
		{
			get 
			{
				return "Enables/Disables AGC: 0=0ff, 1=on, 2=toggle";
			}
		}
		
        /// <summary>
        /// Gets the PropertyID of AGCEnable.
        /// </summary>
        public static uint AGCEnable_PropertyID
        {
            get
            {
                return 0x00010199;
            }
        }

        /// <summary>
        /// Gets or sets the CBasicMicrophone AGCEnable.
        /// </summary>
		[DisplayName("AGCEnable")]
		[DisplayType(typeof(EBoolean))]
		[CommonResources.UtahCmdLang(CommonResources.UtahCmdLangControl.Toggleable)]
		public byte AGCEnable
		{
			get
			{
				return _BasicMicrophone.AGCEnable;
			}
			set
			{
				if (value != _BasicMicrophone.AGCEnable)
				{
					byte range = value;
                    
            if (range > AGCEnable_Max)
                range = AGCEnable_Max;
            if (range < AGCEnable_Min)
                range = AGCEnable_Min;
					
			if (IsValidAGCEnable(range))
					{
						_BasicMicrophone.AGCEnable = range;
					}
				}

				if (_SendNotification)
					OnPropertyChanged("AGCEnable");
			}
		}
		#endregion

		#region AGC
        /// <summary>
        /// Gets or sets the CAutomaticGainControl AGC.
        /// </summary>
        /// <remarks>The CAutomaticGainControl will be used to configure the Automatic Gain Control settings for the microphone.
        /// The AGC will automatically control the gain of the microphone.</remarks>
        public CAutomaticGainControl AGC
		{
			get
			{
				return _AGC;
			}
			set
			{
				_AGC = value;
			}
		}
		#endregion

		#region Filter
        /// <summary>
        /// Gets or sets the Filter object.
        /// </summary>
        /// <remarks>The Filter will be used to alter the frequency response of the microphone's audio.</remarks>
		public CFilter[] Filter
		{
			get
			{
				return _Filter;
			}
			set
			{
				// Copies into a fresh array of the existing length (4); a shorter value leaves
				// trailing slots null, and a longer one throws.
				_Filter = new CFilter[_Filter.Length];
				value.CopyTo(_Filter, 0);
			}
		}
		#endregion

		#region Gate
        /// <summary>
        /// Gets or sets the CGate Gate.
        /// </summary>
		public CGate Gate
		{
			get
			{
				return _Gate;
			}
			set
			{
				_Gate = value;
			}
		}
		#endregion

		#region NoiseCancellation
        /// <summary>
        /// Gets or sets the CNoiseCancellation NoiseCancellation.
        /// </summary>
        /// <remarks>The CNoiseCancellation will be used to configure the Noise Cancellation settings for the microphone.
        /// The Noise Cancellation will attempt to remove background noise from the microphone's audio.</remarks>
		public CNoiseCancellation NoiseCancellation
		{
			get
			{
				return _NoiseCancellation;
			}
			set
			{
				_NoiseCancellation = value;
			}
		}
		#endregion

		#region LocationID

		/// <summary>Room and stack addresses are the LocationID under the names callers use.</summary>
		public CLocationID RoomLocationID { get { return LocationID; } set { LocationID = value; } }
		public CLocationID StackLocationID { get { return LocationID; } set { LocationID = value; } }
		public CLocationID LocationID
		{
			get
			{
				return _LocationID;
			}
			set
			{
				_LocationID = value;
			}
		}
		#endregion

		#region Indexed

		public CFilter GetFilter(uint index)
		{
			CFilter retVal = null;
			// index is unsigned, so the >= 0 test always holds; only the upper bound of 4 matters.
			// Out-of-range reads return null.
			if ((index >= 0) && (index < 4))
			{
				retVal = _Filter[index];
			}

			return retVal;
		}
		/// <summary>
		/// Out-of-range indexes return false and change nothing. The array slot is replaced by
		/// reference, so the Filters collection built in ExtInitializer still holds the previous
		/// object.
		/// </summary>
		public bool SetFilter(uint index, CFilter filter)
		{
			bool retVal = false;
			if ((index >= 0) && (index < 4))
			{
				_Filter[index] = filter;
				retVal = true;
			}
			return retVal;
		}

		#endregion

		#region Methods

        /// <summary>
        /// Will set all of the properties of a CBasicMicrophone to their default values.
        /// </summary>
		public virtual void SetDefaultValues()
		{
			Gain = 0.000m;
			ID = 0;
			ChannelName = "";
			ChannelSecondaryName = "";
			Mute = 0;
			GainMin = -65.000m;
			GainMax = 20;
			CoarseGain = 0;
			ModelID = 0;
			PhantomPowerEnable = 0;
			AGCEnable = 0;
			AGC.SetDefaultValues();
			// Child IDs are set after SetDefaultValues so the reset cannot overwrite them.
			AGC.ID = 1;
			
			// The null checks let this run again after SetFilter has stored null. Each filter's ID
			// is set to its slot index, 0 through 3.
			if (_Filter[0] == null)
			{
				_Filter[0] = new CFilter();
			}
			_Filter[0].SetDefaultValues();
			Filter[0].ID = 0;
			if (_Filter[1] == null)
			{
				_Filter[1] = new CFilter();
			}
			_Filter[1].SetDefaultValues();
			Filter[1].ID = 1;
			if (_Filter[2] == null)
			{
				_Filter[2] = new CFilter();
			}
			_Filter[2].SetDefaultValues();
			Filter[2].ID = 2;
			if (_Filter[3] == null)
			{
				_Filter[3] = new CFilter();
			}
			_Filter[3].SetDefaultValues();
			Filter[3].ID = 3;
			Gate.SetDefaultValues();
			Gate.ID = 1;
			NoiseCancellation.SetDefaultValues();
			NoiseCancellation.ID = 1;
			LocationID.SetDefaultValues();
		}

        /// <summary>
        /// SetValues will set the values of the arguemnt object to this current object.
        /// </summary>
        /// <param name="basicmicrophone">CBasicMicrophone object which will be used to set all of these values.</param>
        public void SetValues(CBasicMicrophone basicmicrophone)
        {
            Gain = basicmicrophone.Gain;
            ID = basicmicrophone.ID;
            ChannelName = basicmicrophone.ChannelName;
            ChannelSecondaryName = basicmicrophone.ChannelSecondaryName;
            Mute = basicmicrophone.Mute;
            GainMin = basicmicrophone.GainMin;
            GainMax = basicmicrophone.GainMax;
            CoarseGain = basicmicrophone.CoarseGain;
            ModelID = basicmicrophone.ModelID;
            PhantomPowerEnable = basicmicrophone.PhantomPowerEnable;
            AGCEnable = basicmicrophone.AGCEnable;
            // Children are deep-copied through their copy constructors, so the two microphones
            // share no child objects afterwards.
            AGC = new CAutomaticGainControl(basicmicrophone.AGC);
            // Writes go through the getter into the existing array, so the array reference is kept
            // while its four elements are replaced; the Filters collection keeps pointing at the
            // old elements.
            Filter[0] = new CFilter(basicmicrophone.Filter[0]);
            Filter[1] = new CFilter(basicmicrophone.Filter[1]);
            Filter[2] = new CFilter(basicmicrophone.Filter[2]);
            Filter[3] = new CFilter(basicmicrophone.Filter[3]);
            Gate = new CGate(basicmicrophone.Gate);
            NoiseCancellation = new CNoiseCancellation(basicmicrophone.NoiseCancellation);
            LocationID = new CLocationID(basicmicrophone.LocationID);
        }

		/// <summary>
		/// Fields are compared directly on the struct and all child objects are compared too; the
		/// hash code is still the reference hash, so equal instances can hash differently.
		/// </summary>
		public override bool Equals(object other)
		{
            return (other is CBasicMicrophone &&
				_BasicMicrophone.Gain == ((CBasicMicrophone)other)._BasicMicrophone.Gain &&
				_BasicMicrophone.ID == ((CBasicMicrophone)other)._BasicMicrophone.ID &&
				_BasicMicrophone.ChannelName == ((CBasicMicrophone)other)._BasicMicrophone.ChannelName &&
				_BasicMicrophone.ChannelSecondaryName == ((CBasicMicrophone)other)._BasicMicrophone.ChannelSecondaryName &&
				_BasicMicrophone.Mute == ((CBasicMicrophone)other)._BasicMicrophone.Mute &&
				_BasicMicrophone.GainMin == ((CBasicMicrophone)other)._BasicMicrophone.GainMin &&
				_BasicMicrophone.GainMax == ((CBasicMicrophone)other)._BasicMicrophone.GainMax &&
				_BasicMicrophone.CoarseGain == ((CBasicMicrophone)other)._BasicMicrophone.CoarseGain &&
				_BasicMicrophone.ModelID == ((CBasicMicrophone)other)._BasicMicrophone.ModelID &&
				_BasicMicrophone.PhantomPowerEnable == ((CBasicMicrophone)other)._BasicMicrophone.PhantomPowerEnable &&
				_BasicMicrophone.AGCEnable == ((CBasicMicrophone)other)._BasicMicrophone.AGCEnable &&
				_AGC.Equals(((CBasicMicrophone)other)._AGC) &&
				_Filter[0].Equals(((CBasicMicrophone)other)._Filter[0]) &&
				_Filter[1].Equals(((CBasicMicrophone)other)._Filter[1]) &&
				_Filter[2].Equals(((CBasicMicrophone)other)._Filter[2]) &&
				_Filter[3].Equals(((CBasicMicrophone)other)._Filter[3]) &&
				_Gate.Equals(((CBasicMicrophone)other)._Gate) &&
				_NoiseCancellation.Equals(((CBasicMicrophone)other)._NoiseCancellation) &&
				_LocationID.Equals(((CBasicMicrophone)other)._LocationID));
		}

		public override int GetHashCode()
		{
			return base.GetHashCode();
		}

        /// <summary>
        /// Will verify that atleast one of the properties of this CBasicMicrophone is within the specified limits.
        /// </summary>
        /// <returns>Boolean of True if a property is within the specified limits.</returns>
		public virtual bool IsValid()
		{
			// The individual checks are joined with OR, so the result is true if any one field is
			// in range, not when all are.
			return (IsValidGain(_BasicMicrophone.Gain)) ||
				(IsValidID(_BasicMicrophone.ID)) ||
				(IsValidChannelName(_BasicMicrophone.ChannelName)) ||
				(IsValidChannelSecondaryName(_BasicMicrophone.ChannelSecondaryName)) ||
				(IsValidMute(_BasicMicrophone.Mute)) ||
				(IsValidGainMin(_BasicMicrophone.GainMin)) ||
				(IsValidGainMax(_BasicMicrophone.GainMax)) ||
				(IsValidCoarseGain(_BasicMicrophone.CoarseGain)) ||
				(IsValidModelID(_BasicMicrophone.ModelID)) ||
				(IsValidPhantomPowerEnable(_BasicMicrophone.PhantomPowerEnable)) ||
				(IsValidAGCEnable(_BasicMicrophone.AGCEnable));
		}

        /// <summary>
        /// Will pack the properties of this CBasicMicrophone object into a byte array.
        /// </summary>
        /// <param name="payload">SPayload object which will be filled with the packed properties of this 
        /// object.</param>
        /// <returns>Boolean of True for successful completion.</returns>
		public virtual bool GetPayloadData(out C1Packet.SPayload payload)
		{
			bool retVal = true;
			// Type 1045 is the tag SetPayloadData checks before parsing, so both sides must agree
			// on it.
			C1Packet.InitPayload(out payload, 1045, 10);
			try 
			{
				C1Packet.SPayload ChannelNamePacket = C1Packet.CreateStringPayload(_BasicMicrophone.ChannelName);
				C1Packet.SPayload ChannelSecondaryNamePacket = C1Packet.CreateStringPayload(_BasicMicrophone.ChannelSecondaryName);
                C1Packet.SPayload AGCPacket;
                _AGC.GetPayloadData(out AGCPacket);
				C1Packet.SPayload FilterPacket0;
				_Filter[0].GetPayloadData(out FilterPacket0);
				C1Packet.SPayload FilterPacket1;
				_Filter[1].GetPayloadData(out FilterPacket1);
				C1Packet.SPayload FilterPacket2;
				_Filter[2].GetPayloadData(out FilterPacket2);
				C1Packet.SPayload FilterPacket3;
				_Filter[3].GetPayloadData(out FilterPacket3);
				C1Packet.SPayload GatePacket;
				_Gate.GetPayloadData(out GatePacket);
				C1Packet.SPayload NoiseCancellationPacket;
				_NoiseCancellation.GetPayloadData(out NoiseCancellationPacket);
				C1Packet.SPayload LocationIDPacket;
				_LocationID.GetPayloadData(out LocationIDPacket);
				uint offset = 0;
				// Fixed part is 20 for Gain and ID, then 1 Mute, 16 GainMin, 16 GainMax, 1
				// CoarseGain, 4 ModelID, 1 PhantomPowerEnable, 1 AGCEnable; each float takes a
				// 16-byte slot though only 4 bytes are written, and nested packets add their own
				// PayloadLength. Any field change must update this sum and the offsets below
				// together.
				uint totalSize = (20 + ChannelNamePacket.Header.PayloadLength + ChannelSecondaryNamePacket.Header.PayloadLength + 1 + 16 + 16 + 1 + 4 + 1 + 1 + AGCPacket.Header.PayloadLength + FilterPacket0.Header.PayloadLength + FilterPacket1.Header.PayloadLength + FilterPacket2.Header.PayloadLength + FilterPacket3.Header.PayloadLength + GatePacket.Header.PayloadLength + NoiseCancellationPacket.Header.PayloadLength + LocationIDPacket.Header.PayloadLength);
				payload.Payload = new byte[totalSize];
				// Gain is written as a 4-byte float into a 16-byte slot; the remaining 12 bytes
				// stay zero, and SetPayloadData skips the same 16 bytes when reading.
				BitConverter.GetBytes((Single)_BasicMicrophone.Gain).CopyTo(payload.Payload, offset);
				// The advance of 16 must match the read side's offset step, or every following
				// field shifts.
				offset = (offset + 16);
				BitConverter.GetBytes(_BasicMicrophone.ID).CopyTo(payload.Payload, offset);
				offset = (offset + 4);
				// Nested packets are written whole, and the offset advances by the length each one
				// reports; the field order here must match SetPayloadData exactly.
				C1Packet.PayloadToByteArray(ChannelNamePacket).CopyTo(payload.Payload, offset);
				offset = (offset + ChannelNamePacket.Header.PayloadLength);
				C1Packet.PayloadToByteArray(ChannelSecondaryNamePacket).CopyTo(payload.Payload, offset);
				offset = (offset + ChannelSecondaryNamePacket.Header.PayloadLength);
				payload.Payload[offset++] = _BasicMicrophone.Mute;
				BitConverter.GetBytes((Single)_BasicMicrophone.GainMin).CopyTo(payload.Payload, offset);
				offset = (offset + 16);
				BitConverter.GetBytes((Single)_BasicMicrophone.GainMax).CopyTo(payload.Payload, offset);
				offset = (offset + 16);
				payload.Payload[offset++] = _BasicMicrophone.CoarseGain;
				BitConverter.GetBytes(_BasicMicrophone.ModelID).CopyTo(payload.Payload, offset);
				offset = (offset + 4);
				payload.Payload[offset++] = _BasicMicrophone.PhantomPowerEnable;
				payload.Payload[offset++] = _BasicMicrophone.AGCEnable;
				C1Packet.PayloadToByteArray(AGCPacket).CopyTo(payload.Payload, offset);
				offset = (offset + AGCPacket.Header.PayloadLength);
				C1Packet.PayloadToByteArray(FilterPacket0).CopyTo(payload.Payload, offset);
				offset = (offset + FilterPacket0.Header.PayloadLength);
				C1Packet.PayloadToByteArray(FilterPacket1).CopyTo(payload.Payload, offset);
				offset = (offset + FilterPacket1.Header.PayloadLength);
				C1Packet.PayloadToByteArray(FilterPacket2).CopyTo(payload.Payload, offset);
				offset = (offset + FilterPacket2.Header.PayloadLength);
				C1Packet.PayloadToByteArray(FilterPacket3).CopyTo(payload.Payload, offset);
				offset = (offset + FilterPacket3.Header.PayloadLength);
				C1Packet.PayloadToByteArray(GatePacket).CopyTo(payload.Payload, offset);
				offset = (offset + GatePacket.Header.PayloadLength);
				C1Packet.PayloadToByteArray(NoiseCancellationPacket).CopyTo(payload.Payload, offset);
				offset = (offset + NoiseCancellationPacket.Header.PayloadLength);
				C1Packet.PayloadToByteArray(LocationIDPacket).CopyTo(payload.Payload, offset);
				offset = (offset + LocationIDPacket.Header.PayloadLength);
				// Runs last so the payload header reflects the fully filled buffer.
				C1Packet.CalculatePayloadLength(ref payload);
			}
			catch
			{
				retVal = false;
			}
			return retVal;
		}

        /// <summary>
        /// Will take a Payload object and fill the properties of this CBasicMicrophone with the parsed values.
        /// </summary>
        /// <param name="payload">SPayload object to be fill the values of this CBasicMicrophone.</param>
        /// <param name="isCopy">Boolean will determine if specific properties which are not normally modified will be passed to the object.</param>
        /// <param name="sendNotifications">Sets if the property change notifications should be sent while setting the payload data.</param>
        /// <returns>Boolean of True for successful completion.</returns>
        /// <remarks>This method will perform no validation for the general setting.</remarks>
		public virtual bool SetPayloadData(C1Packet.SPayload payload, bool isCopy = false, bool sendNotifications = true)
		{
			bool retVal = true;
			// Any payload whose type is not 1045 is rejected without touching any field.
			if (payload.Header.PayloadType == 1045)
			{
				try 
				{
                    // Notifications are muted for the whole parse so listeners see one
                    // "BasicMicrophone" change at the end, not one per field. If parsing throws,
                    // the catch turns the flag back on without raising the summary event.
                    if (!sendNotifications)
                        _SendNotification = false;

					uint offset = 0;
					// The float read is widened to decimal and then clamped and validated by the
					// Gain setter, so an out-of-step value read from the wire is dropped and the
					// old Gain is kept.
					Gain = (decimal)BitConverter.ToSingle(payload.Payload, ((int)(offset)));
					offset = (offset + 16);
                    // With isCopy, identity fields (ID, names, ModelID, LocationID) are still read
                    // past to keep the offset aligned, but they are not applied.
                    if(!isCopy)
					    ID = BitConverter.ToUInt32(payload.Payload, ((int)(offset)));
					offset = (offset + 4);
					// ByteArrayToPayload advances offset by itself, so no explicit step follows
					// the string and nested reads.
					C1Packet.SPayload ChannelNamePacket = C1Packet.ByteArrayToPayload(payload.Payload, ref offset);
                    if(!isCopy)
					    ChannelName = Encoding.UTF8.GetString(ChannelNamePacket.Payload);
					C1Packet.SPayload ChannelSecondaryNamePacket = C1Packet.ByteArrayToPayload(payload.Payload, ref offset);
                    if(!isCopy)
                        ChannelSecondaryName = Encoding.UTF8.GetString(ChannelSecondaryNamePacket.Payload);
					Mute = payload.Payload[offset++];
					GainMin = (decimal)BitConverter.ToSingle(payload.Payload, ((int)(offset)));
					offset = (offset + 16);
					GainMax = (decimal)BitConverter.ToSingle(payload.Payload, ((int)(offset)));
					offset = (offset + 16);
					CoarseGain = payload.Payload[offset++];
                    if(!isCopy)
					    ModelID = BitConverter.ToUInt32(payload.Payload, ((int)(offset)));
					offset = (offset + 4);
					PhantomPowerEnable = payload.Payload[offset++];
					AGCEnable = payload.Payload[offset++];
					C1Packet.SPayload AGCPacket = C1Packet.ByteArrayToPayload(payload.Payload, ref offset);
					AGC.SetPayloadData(AGCPacket, isCopy, sendNotifications);
					C1Packet.SPayload FilterPacket0 = C1Packet.ByteArrayToPayload(payload.Payload, ref offset);
					Filter[0].SetPayloadData(FilterPacket0, isCopy, sendNotifications);
					C1Packet.SPayload FilterPacket1 = C1Packet.ByteArrayToPayload(payload.Payload, ref offset);
					Filter[1].SetPayloadData(FilterPacket1, isCopy, sendNotifications);
					C1Packet.SPayload FilterPacket2 = C1Packet.ByteArrayToPayload(payload.Payload, ref offset);
					Filter[2].SetPayloadData(FilterPacket2, isCopy, sendNotifications);
					C1Packet.SPayload FilterPacket3 = C1Packet.ByteArrayToPayload(payload.Payload, ref offset);
					Filter[3].SetPayloadData(FilterPacket3, isCopy, sendNotifications);
					C1Packet.SPayload GatePacket = C1Packet.ByteArrayToPayload(payload.Payload, ref offset);
					Gate.SetPayloadData(GatePacket, isCopy, sendNotifications);
					C1Packet.SPayload NoiseCancellationPacket = C1Packet.ByteArrayToPayload(payload.Payload, ref offset);
					NoiseCancellation.SetPayloadData(NoiseCancellationPacket, isCopy, sendNotifications);
					C1Packet.SPayload LocationIDPacket = C1Packet.ByteArrayToPayload(payload.Payload, ref offset);
                    // The LocationID packet is always consumed even when it is not applied, which
                    // keeps the read position consistent.
                    if (!isCopy)
					    LocationID.SetPayloadData(LocationIDPacket, isCopy, sendNotifications);

                    // Only the call that muted notifications turns them back on and raises the
                    // single summary event.
                    if (!sendNotifications)
                    {
                        _SendNotification = true;
                        OnPropertyChanged("BasicMicrophone");
                    }
                }
				catch
				{
					if (!sendNotifications)
						_SendNotification = true;
					retVal = false;
				}
			}
			else {
				retVal = false;
			}
			return retVal;
		}

		public void SetStackLocationNodes(CIDNode[] nodes, bool addNode = true) { SetLocationNodes(nodes, addNode); }
        /// <summary>
        /// Will take an array of CIDNode objects and a boolean and fill the LocationID of this CBasicMicrophone to the specified value.
        /// </summary>
        /// <param name="nodes">CIDNode array which will be used to populate the LocationID of this object.</param>
        /// <param name="addNode">Boolean which will add this object type to the end of the CIDNode array provided.</param>
        /// <remarks>This method will also populate the LocationID of all child objects.</remarks>
		public virtual void SetLocationNodes(CIDNode[] nodes, bool addNode = true)
		{
            // The new path is the parent path plus one node holding this ID and type 1045.
            // TotalSize is taken from a freshly built packet so it matches the new node list.
            if (addNode)
            {
                CIDNode node = new CIDNode();
                node.ObjectID = ID;
                node.Type = 1045;
                CIDNode[] newNodes = new CIDNode[nodes.Length + 1];
                for (int i = 0; i < nodes.Length; i++)
                {
                    newNodes[i] = nodes[i];
                }
                newNodes[newNodes.Length - 1] = node;
                LocationID.VersionNumber = 1;
                LocationID.IDNode = newNodes;
                C1Packet.SPayload LocationIDPacket;
                LocationID.GetPayloadData(out LocationIDPacket);
                LocationID.TotalSize = LocationIDPacket.Header.PayloadLength;
            }
			// Children always receive this object's path, including when addNode is false and the
			// path is left as it was.
			_AGC.SetLocationNodes(LocationID.IDNode);
			
			foreach(CFilter filter in _Filter)
			{
				filter.SetLocationNodes(LocationID.IDNode);
			}
			_Gate.SetLocationNodes(LocationID.IDNode);
			_NoiseCancellation.SetLocationNodes(LocationID.IDNode);
		}

		/// <summary>Lookups by room, stack or plain address all resolve through GetLocalObject.</summary>
		public object GetRoomObject(CLocationID locationid) { return GetLocalObject(locationid); }
		public object GetStackObject(CLocationID locationid) { return GetLocalObject(locationid); }
		public object GetObject(CLocationID locationid) { return GetLocalObject(locationid); }
        /// <summary>
        /// Will take a CLocationID object and return an object from the local tree of object at the specified location.
        /// </summary>
        /// <param name="locationid">CLocationID object where this object is to be fetched from in the local tree.</param>
        /// <returns>Object from the local tree of objects whose location matches the one specified.</returns>
		public virtual object GetLocalObject(CLocationID locationid)
		{
			object retVal = null;
			CLocationID thisLocationID = LocationID;
			// A location matches when this path is a prefix of it. An equal length selects this
			// object, and a longer one is handed to the children.
			if (thisLocationID.IDNode.Length <= locationid.IDNode.Length)
			{
				Boolean compare = true;
				for (ushort i = 0; i < thisLocationID.IDNode.Length; i++)
				{
					if (!thisLocationID.IDNode[i].Equals(locationid.IDNode[i]))
					{
						compare = false;
						break;
					}
				}
				if (compare)
				{
					// Children are searched in a fixed order, AGC, filters, Gate,
					// NoiseCancellation, and the first non-null result wins. LocationID is not
					// searched.
					if (locationid.IDNode.Length > thisLocationID.IDNode.Length)
						retVal = GetLocalObjectFromChild(locationid);
					else
						retVal = this;
				}
			}
			return retVal;
		}

        /// <summary>
        /// Will take a CLocationID object and set the values from the provided object in the local tree of objects at the specified location.
        /// </summary>
        /// <param name="locationid">CLocationID object where this object is to be set from in the local tree.</param>
        /// <param name="obj">Object which is to replace the object in the local tree of objects at the specified location provded by the CLocationID.</param>
        /// <returns>Boolean of True for successful completion.</returns>
		public virtual bool SetLocalObject(CLocationID locationid, object obj)
		{
			Boolean retVal = false;

			CLocationID thisLocationID = LocationID;
			if (thisLocationID.IDNode.Length <= locationid.IDNode.Length)
			{
				Boolean compare = true;
				for (ushort i = 0; i < thisLocationID.IDNode.Length; i++)
				{
					if (!thisLocationID.IDNode[i].Equals(locationid.IDNode[i]))
					{
						compare = false;
						break;
					}
				}
				if (compare)
				{
					if (locationid.IDNode.Length > thisLocationID.IDNode.Length)
						retVal = SetLocalObjectToChild(locationid, obj);
					else if (obj is CBasicMicrophone)
					{
                        this.SetValues((CBasicMicrophone)obj);
						retVal = true;
					}
				}
			}
			return retVal;
		}

        /// <summary>
        /// Gets the value from the local object tree of the property specified at the location provided.
        /// </summary>
        /// <param name="locationid">CLocationID object where this the object is located in the local tree of objects.</param>
        /// <param name="propertyid">Corresponding Property ID of the value that is to be fetched.</param>
        /// <returns>Object fetched from the local node tree from the location and property specified.</returns>
		public virtual object GetValue(CLocationID locationid, uint propertyid)
		{
			object retVal = null;
			dynamic localobj = GetLocalObject(locationid);
			if (localobj != null)
			{
				// localobj is dynamic, so for a child the GetValue call binds at runtime. An
				// unknown property ID returns null.
				if (localobj is CBasicMicrophone)
				{
					switch (propertyid)
					{
						case 0x00000002:
							retVal = this.Gain;
							break;
						case 0x0000009A:
							retVal = this.ID;
							break;
						case 0:    // Name ID of the other objects, read by the translator to name a route's end
						case 0x000000C3:
							retVal = this.ChannelName;
							break;
						case 0x000000C4:
							retVal = this.ChannelSecondaryName;
							break;
						case 0x000000C5:
							retVal = this.Mute;
							break;
						case 0x000000C6:
							retVal = this.GainMin;
							break;
						case 0x000000C7:
							retVal = this.GainMax;
							break;
						case 0x000000E7:
							retVal = this.CoarseGain;
							break;
						case 0x000000E8:
							retVal = this.ModelID;
							break;
						case 0x000100A3:
							retVal = this.PhantomPowerEnable;
							break;
						case 0x00010199:
							retVal = this.AGCEnable;
							break;
					}
				}
				else {
					retVal = localobj.GetValue(locationid, propertyid);
				}
			}
			return retVal;
		}

		public bool SetRoomValue(CLocationID locationid, uint propertyid, object value) { return SetValue(locationid, propertyid, value); }
		public object GetRoomValue(CLocationID locationid, uint propertyid) { return GetValue(locationid, propertyid); }
        /// <summary>
        /// Will set a local object at the location and property specified to the provided value.
        /// </summary>
        /// <param name="locationid">CLocationID object where this the object is located in the local tree of objects.</param>
        /// <param name="propertyid">Corresponding Property ID of the value that is to be set.</param>
        /// <returns>Boolean of True for successful completion.</returns>
		public virtual bool SetValue(CLocationID locationid, uint propertyid, object value)
		{
			bool retVal = false;
			dynamic localobj = GetLocalObject(locationid);
			if (localobj != null)
			{
				// Returns true for any property ID, including unknown ones that change nothing.
				// Convert failures throw to the caller.
				if (localobj is CBasicMicrophone)
				{
					switch (propertyid)
					{
						case 0x00000002:
							this.Gain = Convert.ToDecimal(value);
							break;
						case 0x0000009A:
							this.ID = Convert.ToUInt32(value);
							break;
						case 0: Name = Convert.ToString(value); break;    // Name ID of the other objects: set through Name, which raises "Name"
						case 0x000000C3:
							this.ChannelName = Convert.ToString(value);
							break;
						case 0x000000C4:
							this.ChannelSecondaryName = Convert.ToString(value);
							break;
						case 0x000000C5:
							this.Mute = Convert.ToByte(value);
							break;
						case 0x000000C6:
							this.GainMin = Convert.ToDecimal(value);
							break;
						case 0x000000C7:
							this.GainMax = Convert.ToDecimal(value);
							break;
						case 0x000000E7:
							this.CoarseGain = Convert.ToByte(value);
							break;
						case 0x000000E8:
							this.ModelID = Convert.ToUInt32(value);
							break;
						case 0x000100A3:
							this.PhantomPowerEnable = Convert.ToByte(value);
							break;
						case 0x00010199:
							this.AGCEnable = Convert.ToByte(value);
							break;
					}
					retVal = true;
				}
				else {
					retVal = localobj.SetValue(locationid, propertyid, value);
				}
			}
			return retVal;
		}

        /// <summary>
        /// Will take a reference XElement object and "serialize" the properties of this object into XElements which will be placed within that provided XElement.
        /// </summary>
        /// <param name="rootNode">XElement object which will be used to place all of the properties into.</param>
        /// <param name="name">Name given to the list of "serialized" properties of this object.  If left blank, the Name will default to type name of this object.</param>
        /// <param name="index">Index value which will be used to set the XmlArrayIndex attribute -used for serialization of an array of this kind of object.</param>
        /// <returns>Boolean of True for successful completion.</returns>
		public virtual bool ToXml(ref XElement rootNode, string name = "", uint index = 0)
		{
			bool retVal = true;
			try
			{
				// An empty name gives "BasicMicrophone"; otherwise the element is named
				// "<name>_BasicMicrophone", and FromXml accepts child elements under either form.
				XElement newNode = new XElement((name == "") ? "BasicMicrophone" : name + "_BasicMicrophone");
				newNode.SetAttributeValue("XmlArrayIndex", index);
                newNode.SetAttributeValue("Gain", _BasicMicrophone.Gain);
                newNode.SetAttributeValue("ID", _BasicMicrophone.ID);
                newNode.SetAttributeValue("ChannelName", _BasicMicrophone.ChannelName);
                newNode.SetAttributeValue("ChannelSecondaryName", _BasicMicrophone.ChannelSecondaryName);
                newNode.SetAttributeValue("Mute", _BasicMicrophone.Mute);
                newNode.SetAttributeValue("GainMin", _BasicMicrophone.GainMin);
                newNode.SetAttributeValue("GainMax", _BasicMicrophone.GainMax); 
                newNode.SetAttributeValue("CoarseGain", _BasicMicrophone.CoarseGain);
                newNode.SetAttributeValue("ModelID", _BasicMicrophone.ModelID);
                newNode.SetAttributeValue("PhantomPowerEnable", _BasicMicrophone.PhantomPowerEnable);
                newNode.SetAttributeValue("AGCEnable", _BasicMicrophone.AGCEnable);

                // Unknown attributes and nodes kept by FromXml are written back, so a load and
                // save round-trip keeps data this class does not model.
                foreach (XAttribute attribute in _UnknownAttributes)
                {
                    newNode.SetAttributeValue(attribute.Name, attribute.Value);
                }
                   
				retVal = AGC.ToXml(ref newNode, "AGC");
				// A child failure returns before rootNode.Add, so nothing partial is attached to
				// the tree.
				if (!retVal) return retVal;
				retVal = Filter[0].ToXml(ref newNode, "Filter", 0);
				if (!retVal) return retVal;
				retVal = Filter[1].ToXml(ref newNode, "Filter", 1);
				if (!retVal) return retVal;
				retVal = Filter[2].ToXml(ref newNode, "Filter", 2);
				if (!retVal) return retVal;
				retVal = Filter[3].ToXml(ref newNode, "Filter", 3);
				if (!retVal) return retVal;
				retVal = Gate.ToXml(ref newNode, "Gate");
				if (!retVal) return retVal;
				retVal = NoiseCancellation.ToXml(ref newNode, "NoiseCancellation");
				if (!retVal) return retVal;
				retVal = LocationID.ToXml(ref newNode, "LocationID");
				if (!retVal) return retVal;
				
                foreach(XElement node in _UnknownNodes)
                {
                    newNode.Add(node);
                }
				
                rootNode.Add(newNode);
			}
			catch
			{
				retVal = false;
			}
			return retVal;
		}

        /// <summary>
        /// Will take a reference XElement object and "deserialize" the properties of this object that are within the XElement.
        /// </summary>
        /// <param name="rootNode">XElement object which will be used fetch all of the properties from.</param>
        /// <param name="name">Name of the list of "serialized" properties of this object.  If left blank, the Name will match the type name of this object.</param>
        /// <param name="isCopy">Boolean will determine if specific properties which are not normally modified will be passed to the object.</param>
        /// <param name="sendNotifications">Boolean will determine if property changed events will be raised while the XElement is being parsed.</param>
        /// <returns>Boolean of True for successful completion.</returns>
        public virtual bool FromXml(XElement rootNode, string name = "", bool isCopy = false, bool sendNotifications = true)
		{
			bool retVal = true;
			uint index = 0;

            // The leftovers from any earlier parse are cleared first so they are not written out
            // twice.
            _UnknownAttributes.Clear();
            _UnknownNodes.Clear();

            if (!sendNotifications)
                _SendNotification = false;

            try
            {
            foreach (XAttribute attribute in rootNode.Attributes())
            {
                switch (attribute.Name.LocalName)
                {
                    case "Gain":
                        // Decimals are parsed with en-US to match the invariant-style decimal
                        // separator that XAttribute uses when writing. Integer fields use the
                        // current culture.
                        Gain = Convert.ToDecimal(attribute.Value, new CultureInfo("en-US"));
                        break;
                    case "ID":
                        if (isCopy)
                            break;
                        ID = Convert.ToUInt32(attribute.Value);
                        break;
                    case "ChannelName":
                        if (isCopy)
                            break;
                        ChannelName = Convert.ToString(attribute.Value);
                        break;
                    case "ChannelSecondaryName":
                        if (isCopy)
                            break;
                        ChannelSecondaryName = Convert.ToString(attribute.Value);
                        break;
                    case "Mute":
                        Mute = Convert.ToByte(attribute.Value);
                        break;
                    case "GainMin":
                        GainMin = Convert.ToDecimal(attribute.Value, new CultureInfo("en-US"));
                        break;
                    case "GainMax":
                        GainMax = Convert.ToDecimal(attribute.Value, new CultureInfo("en-US"));
                        break;
                    case "CoarseGain":
                        CoarseGain = Convert.ToByte(attribute.Value);
                        break;
                    case "ModelID":
                        if (isCopy)
                            break;
                        ModelID = Convert.ToUInt32(attribute.Value);
                        break;
                    case "PhantomPowerEnable":
                        PhantomPowerEnable = Convert.ToByte(attribute.Value);
                        break;
                    case "AGCEnable":
                        AGCEnable = Convert.ToByte(attribute.Value);
                        break;
                    case "XmlArrayIndex":
                        index = Convert.ToUInt32(attribute.Value);
                        break;
                    default:
                        this._UnknownAttributes.Add(attribute);
                        break;
                }
            }

            foreach (XElement node in rootNode.Nodes())
            {
                switch (node.Name.LocalName)
                {
                    case "AGC":
                    case "AGC_AutomaticGainControl":
                        // Child FromXml calls use the default isCopy and sendNotifications values
                        // and do not inherit this call's arguments.
                        retVal = AGC.FromXml(node);
                        if (!retVal) return retVal;
                        break;
                    case "Filter":
                    case "Filter_Filter":
                        // A Filter element must carry XmlArrayIndex; a missing attribute throws a
                        // null dereference, and an index of 4 or more throws out of range. The
                        // throw is not caught here.
                        index = Convert.ToUInt32(node.Attributes("XmlArrayIndex").FirstOrDefault().Value);
                        retVal = Filter[index].FromXml(node);
                        if (!retVal) return retVal;
                        break;
                    case "Gate":
                    case "Gate_Gate":
                        retVal = Gate.FromXml(node);
                        if (!retVal) return retVal;
                        break;
                    case "NoiseCancellation":
                    case "NoiseCancellation_NoiseCancellation":
                        retVal = NoiseCancellation.FromXml(node);
                        if (!retVal) return retVal;
                        break;
                    case "LocationID":
                    case "LocationID_LocationID":
                        retVal = LocationID.FromXml(node);
                        if (!retVal) return retVal;
                        break;
                    default:
                        this._UnknownNodes.Add(node);
                        break;
                }
            }
            }
            finally
            {
                if (!sendNotifications)
                    this._SendNotification = true;
            }

            // The summary event is raised only on normal completion; the flag itself is turned
            // back on by the finally block on every exit.
            if (!sendNotifications)
            {
                this._SendNotification = true;
                this.OnPropertyChanged("BasicMicrophone");
            }

			return retVal;
		}

        /// <summary>
        /// Will cleaer all of the unknown nodes and attributes that were read during the last parse of an XElement object.
        /// </summary>
        public virtual void ClearExtraNodes()
        {
            _UnknownNodes.Clear();
            _UnknownAttributes.Clear();
            _AGC.ClearExtraNodes();
            _Filter[0].ClearExtraNodes();
            _Filter[1].ClearExtraNodes();
            _Filter[2].ClearExtraNodes();
            _Filter[3].ClearExtraNodes();
            _Gate.ClearExtraNodes();
            _NoiseCancellation.ClearExtraNodes();
            _LocationID.ClearExtraNodes();
        }
        /// <summary>
        /// Will turn on or off all property changed notifications.
        /// </summary>
        /// <param name="send">Turns on or off all property change notifications.</param>
        public virtual void SetSendNotification(bool send = true)
        {
            _SendNotification = send;

            _AGC.SetSendNotification(send);
            // Filters are reached through the array, so a null slot set by SetFilter throws here.
            for (long i = 0; i < _Filter.LongLength; i++)
            {
                _Filter[i].SetSendNotification(send);
            }
            _Gate.SetSendNotification(send);
            _NoiseCancellation.SetSendNotification(send);
            _LocationID.SetSendNotification(send);    
        }

        #region Validation
        /// <summary>
        /// Will verify if the input value is valid for Gain.
        /// </summary>
        /// <param name="gain">Value to be check for valid input for Gain.</param>
        /// <returns>Boolean of True if the input value is within the min, max, and increment of Gain.</returns>
        protected bool IsValidGain(decimal gain)
        {
            bool retVal = true;

            // Values are scaled by 1000 and compared as integers so the 0.5 step test is exact.
            // Example: -64.5 gives -64500, and -64500 % 500 == 0, so it passes.
            if ((System.Convert.ToInt64(gain * 1000) < (System.Convert.ToInt64(Gain_Min * 1000))) ||
                 (System.Convert.ToInt64(gain * 1000) > (System.Convert.ToInt64(Gain_Max * 1000))))
            {
                retVal = false;
            }
            else if (((System.Convert.ToInt64(gain * 1000) % (System.Convert.ToInt64(Gain_Increment * 1000)) != 0) &&
                        (gain != Gain_Max)))
            {
                retVal = false;
            }
            return retVal;
        }

        /// <summary>
        /// Will verify if the input value is valid for ID.
        /// </summary>
        /// <param name="id">Value to be check for valid input for ID.</param>
        /// <returns>Boolean of True if the input value is within the min, max, and increment of ID.</returns>
        protected bool IsValidID(UInt32 id)
        {
            bool retVal = true;

            if ((id < ID_Min) ||
                 (id > ID_Max))
            {
                retVal = false;
            }
            else if (((id % ID_Increment) != 0) &&
                        (id != ID_Max))
            {
                retVal = false;
            }
            return retVal;
        }

        /// <summary>
        /// Will verify if the input value is valid for ChannelName.
        /// </summary>
        /// <param name="channelname">Value to be check for valid input for ChannelName.</param>
        /// <returns>Boolean of True if the input value is within the min, max, and increment of ChannelName.</returns>
        protected bool IsValidChannelName(string channelname)
        {
            bool retVal = true;

            if ((channelname == null) ||
                 ((channelname.Length < ChannelName_Min) ||
                  (channelname.Length > ChannelName_Max)))
            {
                retVal = false;
            }
            return retVal;
        }

        /// <summary>
        /// Will verify if the input value is valid for ChannelSecondaryName.
        /// </summary>
        /// <param name="channelsecondaryname">Value to be check for valid input for ChannelSecondaryName.</param>
        /// <returns>Boolean of True if the input value is within the min, max, and increment of ChannelSecondaryName.</returns>
        protected bool IsValidChannelSecondaryName(string channelsecondaryname)
        {
            bool retVal = true;

            if ((channelsecondaryname == null) ||
                 ((channelsecondaryname.Length < ChannelSecondaryName_Min) ||
                  (channelsecondaryname.Length > ChannelSecondaryName_Max)))
            {
                retVal = false;
            }
            return retVal;
        }

        /// <summary>
        /// Will verify if the input value is valid for Mute.
        /// </summary>
        /// <param name="mute">Value to be check for valid input for Mute.</param>
        /// <returns>Boolean of True if the input value is within the min, max, and increment of Mute.</returns>
        protected bool IsValidMute(byte mute)
        {
            bool retVal = true;

            if ((mute < Mute_Min) ||
                 (mute > Mute_Max))
            {
                retVal = false;
            }
            else if (((mute % Mute_Increment) != 0) &&
                        (mute != Mute_Max))
            {
                retVal = false;
            }
            return retVal;
        }

        /// <summary>
        /// Will verify if the input value is valid for GainMin.
        /// </summary>
        /// <param name="gainmin">Value to be check for valid input for GainMin.</param>
        /// <returns>Boolean of True if the input value is within the min, max, and increment of GainMin.</returns>
        protected bool IsValidGainMin(decimal gainmin)
        {
            bool retVal = true;

            if ((System.Convert.ToInt64(gainmin * 1000) < (System.Convert.ToInt64(GainMin_Min * 1000))) ||
                 (System.Convert.ToInt64(gainmin * 1000) > (System.Convert.ToInt64(GainMin_Max * 1000))))
            {
                retVal = false;
            }
            else if (((System.Convert.ToInt64(gainmin * 1000) % (System.Convert.ToInt64(GainMin_Increment * 1000)) != 0) &&
                        (gainmin != GainMin_Max)))
            {
                retVal = false;
            }
            return retVal;
        }

        /// <summary>
        /// Will verify if the input value is valid for GainMax.
        /// </summary>
        /// <param name="gainmax">Value to be check for valid input for GainMax.</param>
        /// <returns>Boolean of True if the input value is within the min, max, and increment of GainMax.</returns>
        protected bool IsValidGainMax(decimal gainmax)
        {
            bool retVal = true;

            if ((System.Convert.ToInt64(gainmax * 1000) < (System.Convert.ToInt64(GainMax_Min * 1000))) ||
                 (System.Convert.ToInt64(gainmax * 1000) > (System.Convert.ToInt64(GainMax_Max * 1000))))
            {
                retVal = false;
            }
            else if (((System.Convert.ToInt64(gainmax * 1000) % (System.Convert.ToInt64(GainMax_Increment * 1000)) != 0) &&
                        (gainmax != GainMax_Max)))
            {
                retVal = false;
            }
            return retVal;
        }

        /// <summary>
        /// Will verify if the input value is valid for CoarseGain.
        /// </summary>
        /// <param name="coarsegain">Value to be check for valid input for CoarseGain.</param>
        /// <returns>Boolean of True if the input value is within the min, max, and increment of CoarseGain.</returns>
        protected bool IsValidCoarseGain(byte coarsegain)
        {
            bool retVal = true;

            if ((coarsegain < CoarseGain_Min) ||
                 (coarsegain > CoarseGain_Max))
            {
                retVal = false;
            }
            else if (((coarsegain % CoarseGain_Increment) != 0) &&
                        (coarsegain != CoarseGain_Max))
            {
                retVal = false;
            }
            return retVal;
        }

        /// <summary>
        /// Will verify if the input value is valid for ModelID.
        /// </summary>
        /// <param name="modelid">Value to be check for valid input for ModelID.</param>
        /// <returns>Boolean of True if the input value is within the min, max, and increment of ModelID.</returns>
        protected bool IsValidModelID(UInt32 modelid)
        {
            bool retVal = true;

            if ((modelid < ModelID_Min) ||
                 (modelid > ModelID_Max))
            {
                retVal = false;
            }
            else if (((modelid % ModelID_Increment) != 0) &&
                        (modelid != ModelID_Max))
            {
                retVal = false;
            }
            return retVal;
        }

        /// <summary>
        /// Will verify if the input value is valid for PhantomPowerEnable.
        /// </summary>
        /// <param name="phantompowerenable">Value to be check for valid input for PhantomPowerEnable.</param>
        /// <returns>Boolean of True if the input value is within the min, max, and increment of PhantomPowerEnable.</returns>
        protected bool IsValidPhantomPowerEnable(byte phantompowerenable)
        {
            bool retVal = true;

            if ((phantompowerenable < PhantomPowerEnable_Min) ||
                 (phantompowerenable > PhantomPowerEnable_Max))
            {
                retVal = false;
            }
            else if (((phantompowerenable % PhantomPowerEnable_Increment) != 0) &&
                        (phantompowerenable != PhantomPowerEnable_Max))
            {
                retVal = false;
            }
            return retVal;
        }

        /// <summary>
        /// Will verify if the input value is valid for AGCEnable.
        /// </summary>
        /// <param name="agcenable">Value to be check for valid input for AGCEnable.</param>
        /// <returns>Boolean of True if the input value is within the min, max, and increment of AGCEnable.</returns>
        protected bool IsValidAGCEnable(byte agcenable)
        {
            bool retVal = true;

            if ((agcenable < AGCEnable_Min) ||
                 (agcenable > AGCEnable_Max))
            {
                retVal = false;
            }
            else if (((agcenable % AGCEnable_Increment) != 0) &&
                        (agcenable != AGCEnable_Max))
            {
                retVal = false;
            }
            return retVal;
        }

        /// <summary>
        /// Will compare the provided CAutomaticGainControl object with this object's CAutomaticGainControl for equality.
        /// </summary>
        /// <param name="other">CAutomaticGainControl which will be checked against this one.</param>
        /// <returns>Boolean of True if the objects are equal.</returns>
        public bool AGCEquals(CAutomaticGainControl other)
        {
            return _AGC.Equals(other);
        }

        /// <summary>
        /// Will compare the provided CFilter object with this object's CFilter for equality.
        /// </summary>
        /// <param name="other">CFilter which will be checked against this one.</param>
        /// <returns>Boolean of True if the objects are equal.</returns>
        public bool FilterEquals(CFilter[] other)
        {
            bool retVal = true;
            if(_Filter.Length != other.Length)
                return false;
            for(int i = 0; i < other.Length; i++)
            {
                retVal = _Filter[i].Equals(other[i]);
                if (!retVal) break;
            }
            return retVal;
        }

        /// <summary>
        /// Will compare the provided CGate object with this object's CGate for equality.
        /// </summary>
        /// <param name="other">CGate which will be checked against this one.</param>
        /// <returns>Boolean of True if the objects are equal.</returns>
        public bool GateEquals(CGate other)
        {
            return _Gate.Equals(other);
        }

        /// <summary>
        /// Will compare the provided CNoiseCancellation object with this object's CNoiseCancellation for equality.
        /// </summary>
        /// <param name="other">CNoiseCancellation which will be checked against this one.</param>
        /// <returns>Boolean of True if the objects are equal.</returns>
        public bool NoiseCancellationEquals(CNoiseCancellation other)
        {
            return _NoiseCancellation.Equals(other);
        }

        /// <summary>
        /// Will compare the provided CLocationID object with this object's CLocationID for equality.
        /// </summary>
        /// <param name="other">CLocationID which will be checked against this one.</param>
        /// <returns>Boolean of True if the objects are equal.</returns>
        public bool LocationIDEquals(CLocationID other)
        {
            return _LocationID.Equals(other);
        }
        #endregion

        #region Helpers
        /// <summary>
        /// Will return a specific object from the location space of this object specified by a CLocaiton object provided.
        /// </summary>
        /// <param name="locationid">CLocationID object which specifies where in the local tree the object is to be retrieved.</param>
        /// <returns>Object where the CLocation matches an object in the local tree of objects.</returns>
		protected virtual object GetLocalObjectFromChild(CLocationID locationid)
		{
			Object retVal = null;

			if (retVal == null)
			{
				retVal = _AGC.GetLocalObject(locationid);
			}
			if (retVal == null)
			{
				for(int i =0; i<_Filter.Length; i++)
				{
					retVal = Filter[i].GetLocalObject(locationid);
					if (retVal != null) break;
				}
			}
			if (retVal == null)
			{
				retVal = _Gate.GetLocalObject(locationid);
			}
			if (retVal == null)
			{
				retVal = _NoiseCancellation.GetLocalObject(locationid);
			}
			return retVal;
		}

        /// <summary>
        /// Will set a specific object in the local tree of objects to the provided object value.  The location is specified by a CLocationID object.
        /// </summary>
        /// <param name="locationid">CLocationID object which specifies where in the local tree the object is to be set.</param>
        /// <param name="obj">Object which is to replace the object in the local tree of objects at the specified location provded by the CLocationID.</param>
        /// <returns>Boolean of True for successful completion.</returns>
		protected virtual bool SetLocalObjectToChild(CLocationID locationid, object obj)
		{
			bool retVal = false;

			if (!retVal)
			{
				retVal = _AGC.SetLocalObject(locationid, obj);
			}
			if (!retVal)
			{
				for(int i =0; i<_Filter.Length; i++)
				{
					retVal = _Filter[i].SetLocalObject(locationid, obj);
					if (retVal) break;
				}
			}
			if (!retVal)
			{
                retVal = _Gate.SetLocalObject(locationid, obj);
			}
			if (!retVal)
			{
				retVal = _NoiseCancellation.SetLocalObject(locationid, obj);
			}
			return retVal;
		}
        #endregion

        #region Events

        public virtual event PropertyChangedEventHandler PropertyChanged;
        protected virtual void OnPropertyChanged(string name)
        {
            // _SendNotification suppresses every event, including the meter and presence forwards
            // and the command sending driven by them.
            if (this.PropertyChanged != null && _SendNotification)
            {
                this.PropertyChanged(this, new PropertyChangedEventArgs(name));
            }
        }
        #endregion
		#endregion

        public override string ToString()
        {
            // Without a name this falls back to the type name; otherwise it appends each location
            // node as ObjectID|Type.
            string retVal = ChannelName;
            if (retVal == String.Empty)
            {
                retVal = base.ToString();
            }
            else
            {
                retVal += " ( ";
                for (int i = 0; i < LocationID.IDNode.Length; i++)
                {
                    retVal += LocationID.IDNode[i].ObjectID.ToString() + "|" + LocationID.IDNode[i].Type.ToString() + " ";
                }
                retVal += ")";
            }
            return retVal;
        }

        #region Extended Code
        private ObservableCollection<CFilter> _filters;
        private CMeter _preGainMeter;
        private CMeter _postGainMeter;
        private CMeter _postProcessMeter;
        private CAudioPresence _audioPresence;

        public CBasicMicrophone(XElement microphoneElement) : this()
        {
            // The element is turned into an instance by the helper based on its ObjectType
            // attribute, then deep-copied in; a non-microphone type fails the cast.
            this.SetValues((CBasicMicrophone)SerializeHelper.XElementToChannelHelper(microphoneElement, (string)microphoneElement.Attribute("ObjectType")));
            ExtInitializer();
        }

        /// <summary>
        /// Runs after the payload or values have been applied, so the Filters collection and the
        /// meters hold the filters and LocationID as they are now; later replacements of those
        /// objects are not reflected. GroupName goes through its setter, which needs _filters to
        /// exist first.
        /// </summary>
        private void ExtInitializer()
        {
            _filters = new ObservableCollection<CFilter>();
            for (int i = 0; i < Filter.Length; i++)
            {
                _filters.Add(Filter[i]);
            }
            // Subscribes to its own event, so property changes become device commands. Dispose
            // removes this handler.
            this.PropertyChanged += new PropertyChangedEventHandler(CBasicMicrophone_PropertyChanged);
            AllowSendingCommands = true;
            GroupName = String.Empty;
            _preGainMeter = new CMeter(
                this.LocationID,
                   EMeterType.PreGain,
                   this.MeterManager)
            { Level = -99 };
            _preGainMeter.PropertyChanged += _preGainMeter_PropertyChanged;
            _postGainMeter = new CMeter(
                this.LocationID,
                   EMeterType.PostGain,
                   this.MeterManager)
            { Level = -99 };
            _postGainMeter.PropertyChanged += _postGainMeter_PropertyChanged;
            _postProcessMeter = new CMeter(
                this.LocationID,
                   EMeterType.PostProcess,
                   this.MeterManager)
            { Level = -99 };
            _postProcessMeter.PropertyChanged += _postProcessMeter_PropertyChanged;
            _audioPresence = new CAudioPresence(
                this.LocationID,
                this.MeterManager)
            { PresenceValue = 0 };
            _audioPresence.PropertyChanged += _audioPresence_PropertyChanged;
        }

        void _audioPresence_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            if (e.PropertyName == "PresenceValue")
            {
                OnPropertyChanged("AudioPresenceValue");
            }
        }

        void _postProcessMeter_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            if (e.PropertyName == "Level")
            {
                OnPropertyChanged("PostProcessMeterLevel");
            }
        }

        void _postGainMeter_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            if (e.PropertyName == "Level")
            {
                OnPropertyChanged("PostGainMeterLevel");
            }
        }

        void _preGainMeter_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            if (e.PropertyName == "Level")
            {
                OnPropertyChanged("PreGainMeterLevel");
            }
        }

        /// <summary>
        /// Commands are sent only when sending is allowed, the edit mode is MacroRecord or Runtime,
        /// and a consumer is set. Other properties, such as GainMin, GainMax and the names, never
        /// produce commands.
        /// </summary>
        void CBasicMicrophone_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            if (AllowSendingCommands)
                if ((EditMode == EEditMode.MacroRecord) || (EditMode == EEditMode.Runtime))
                {
                    if (CommandConsumer != null)
                    {
                        CBasicMicrophone microphone = sender as CBasicMicrophone;
                        if (microphone != null)
                        {
                            IRCommand command = null;
                            switch (e.PropertyName)
                            {
                                case "AGCEnable":
                                    command = ExtPacketHelpers.PropertyToIRCommand(
                                        this.GroupID,
                                        this.GroupName,
                                        microphone.LocationID,
                                        AGCEnable_PropertyID,
                                        Constants.EDataType.UInt_8, microphone.AGCEnable);
                                    CommandConsumer.SendCommand(command);
                                    break;
                                case "Gain":
                                    command = ExtPacketHelpers.PropertyToIRCommand(
                                        GroupID,
                                        GroupName,
                                        microphone.LocationID,
                                        Gain_PropertyID,
                                        Constants.EDataType.Decimal, microphone.Gain);
                                    CommandConsumer.SendCommand(command);
                                    break;
                                case "Mute":
                                    command = ExtPacketHelpers.PropertyToIRCommand(
                                        GroupID,
                                        GroupName,
                                        microphone.LocationID,
                                        Mute_PropertyID,
                                        Constants.EDataType.UInt_8, microphone.Mute);
                                    CommandConsumer.SendCommand(command);
                                    break;
                                case "PhantomPowerEnable":
                                    command = ExtPacketHelpers.PropertyToIRCommand(
                                        GroupID,
                                        GroupName,
                                        microphone.LocationID,
                                        PhantomPowerEnable_PropertyID,
                                        Constants.EDataType.UInt_8, microphone.PhantomPowerEnable);
                                    CommandConsumer.SendCommand(command);
                                    break;
                                case "CoarseGain":
                                    command = ExtPacketHelpers.PropertyToIRCommand(
                                        GroupID,
                                        GroupName,
                                        microphone.LocationID,
                                        CoarseGain_PropertyID,
                                        Constants.EDataType.UInt_8, microphone.CoarseGain);
                                    CommandConsumer.SendCommand(command);
                                    break;
                                // The summary event after a bulk load resends every controllable
                                // value. Gain and Mute use COutputGR's property IDs here, not this
                                // class's own.
                                case "BasicMicrophone":
                                    command = ExtPacketHelpers.PropertyToIRCommand(
                                        GroupID,
                                        GroupName,
                                        microphone.LocationID,
                                        AGCEnable_PropertyID,
                                        Constants.EDataType.UInt_8, microphone.AGCEnable);
                                    CommandConsumer.SendCommand(command);
                                    command = ExtPacketHelpers.PropertyToIRCommand(
                                        GroupID,
                                        GroupName,
                                        microphone.LocationID,
                                        COutputGR.Gain_PropertyID,
                                        Constants.EDataType.Decimal, microphone.Gain);
                                    CommandConsumer.SendCommand(command);
                                    command = ExtPacketHelpers.PropertyToIRCommand(
                                        GroupID,
                                        GroupName,
                                        microphone.LocationID,
                                        COutputGR.Mute_PropertyID,
                                        Constants.EDataType.UInt_8, microphone.Mute);
                                    CommandConsumer.SendCommand(command);
                                    command = ExtPacketHelpers.PropertyToIRCommand(
                                        GroupID,
                                        GroupName,
                                        microphone.LocationID,
                                        PhantomPowerEnable_PropertyID,
                                        Constants.EDataType.UInt_8, microphone.PhantomPowerEnable);
                                    CommandConsumer.SendCommand(command);
                                    command = ExtPacketHelpers.PropertyToIRCommand(
                                        GroupID,
                                        GroupName,
                                        microphone.LocationID,
                                        CoarseGain_PropertyID,
                                        Constants.EDataType.UInt_8, microphone.CoarseGain);
                                    CommandConsumer.SendCommand(command);
                                    break;
                            }
                        }
                    }
                }
        }

        public CMeter PreGainMeter
        {
            get { return _preGainMeter; }
        }

        public CMeter PostGainMeter
        {
            get { return _postGainMeter; }
        }

        public CMeter PostProcessMeter
        {
            get { return _postProcessMeter; }
        }

        public bool MetersEnable
        {
            set
            {
                // With no consumer, enabling or disabling meters does nothing.
                if (MeterManager == null)
                {
                    return;
                }
                // Fresh meter descriptors carrying only location and type are passed, so the
                // manager matches them by those fields and not by reference.
                CMeter[] meters = new CMeter[3];
                meters[0] = new CMeter()
                {
                    LocationID = PreGainMeter.LocationID,
                    MeterType = PreGainMeter.MeterType,
                };
                meters[1] = new CMeter()
                {
                    LocationID = PostGainMeter.LocationID,
                    MeterType = PostGainMeter.MeterType
                };
                meters[2] = new CMeter
                {
                    LocationID = PostProcessMeter.LocationID,
                    MeterType = PostProcessMeter.MeterType
                };
                if (value)
                {
                    MeterManager.AddMeters(meters);
                }
                else
                {
                    MeterManager.RemoveMeters(meters);
                }
            }
        }

        public CAudioPresence AudioPresence
        {
            get { return _audioPresence; }
        }

        public IMeterManagerExt MeterManager
        {
            get
            {
                // Derived from CommandConsumer, so it is null until a consumer is attached.
                if (CommandConsumer == null)
                {
                    return null;
                }
                return CommandConsumer.MeterMgr;
            }
        }

        [DisplayName("Filters")]
        public ObservableCollection<CFilter> Filters
        {
            get
            {
                return _filters;
            }
        }

        /// <summary>
        /// Determines is the object is an input or an output.
        /// </summary>
        public ERoutableType RoutableType
        {
            get { return ERoutableType.BasicMicrophone; }
        }

        /// <summary>
        /// Get/Set CBasicMicrophone Payload data.
        /// </summary>
        public C1Packet.SPayload Payload
        {
            get
            {
                C1Packet.SPayload payload = new C1Packet.SPayload();
                this.GetPayloadData(out payload);

                return payload;
            }
            set
            {
                this.SetPayloadData(value, false, true);
            }
        }

        private EEditMode _editMode;
        public EEditMode EditMode
        {
            get { return _editMode; }
            set 
            { 
                _editMode = value;
                _AGC.EditMode = value;
                _Gate.EditMode = value;
                _NoiseCancellation.EditMode = value;
                // Edit mode is pushed down to all children. LocationID is not included because it
                // has no such setting.
                foreach (CFilter filter in Filters)
                {
                    filter.EditMode = value;
                }
            }
        }

        private bool _canEditRuntime;
        public bool CanEditRuntime
        {
            get { return _canEditRuntime; }
            set 
            { 
                _canEditRuntime = value;
                _AGC.CanEditRuntime = value;
                _Gate.CanEditRuntime = value;
                _NoiseCancellation.CanEditRuntime = value;
                foreach (CFilter filter in Filters)
                {
                    filter.CanEditRuntime = value;
                }
            }
        }

        private bool _allowSendingCommands;
        public bool AllowSendingCommands
        {
            get { return _allowSendingCommands; }
            set
            {
                _allowSendingCommands = value;
                _AGC.AllowSendingCommands = _allowSendingCommands;
                _Gate.AllowSendingCommands = value;
                _NoiseCancellation.AllowSendingCommands = value;
                foreach (CFilter filter in _filters)
                {
                    filter.AllowSendingCommands = _allowSendingCommands;
                }
            }
        }

        private string _groupName;
        public string GroupName
        {
            get { return _groupName; }
            set
            {
                _groupName = value;
                _AGC.GroupName = _groupName;
                _Gate.GroupName = value;
                _NoiseCancellation.GroupName = value;
                foreach (CFilter filter in _filters)
                {
                    filter.GroupName = _groupName;
                }
            }
        }

        private uint _groupID;
        public uint GroupID
        {
            get { return _groupID; }
            set
            {
                _groupID = value;
                _AGC.GroupID = _groupID;
                _Gate.GroupID = value;
                _NoiseCancellation.GroupID = value;
                foreach (CFilter filter in _filters)
                {
                    filter.GroupID = _groupID;
                }
            }
        }

        private ICommandConsumer _commandConsumer;
        public ICommandConsumer CommandConsumer
        {
            get { return _commandConsumer; }
            set 
            { 
                _commandConsumer = value;
                _AGC.CommandConsumer = value;
                _Gate.CommandConsumer = value;
                _NoiseCancellation.CommandConsumer = value;
                foreach (CFilter filter in Filters)
                {
                    filter.CommandConsumer = value;
                }
                // Meters are rebound only to a non-null consumer; setting null leaves them
                // pointing at the previous meter manager.
                if (_commandConsumer != null)
                {
                    _preGainMeter.MeterConsumer = _commandConsumer.MeterMgr;
                    _postGainMeter.MeterConsumer = _commandConsumer.MeterMgr;
                    _postProcessMeter.MeterConsumer = _commandConsumer.MeterMgr;
                    _audioPresence.MeterConsumer = _commandConsumer.MeterMgr;
                }
            }
        }

        /// <summary>
        /// Gets the data type of the Channel being worked with
        /// </summary>
        public Constants.EDataType DataType
        {
            get { return Constants.EDataType.BasicMicrophone; }
        }

        private string ClipboardFormatString
        {
            // Includes LocationID.VersionNumber, so instances with different versions produce
            // different format strings.
            get { return "Utah_" + this.GetType().Name + "_v" + LocationID.VersionNumber.ToString(); }
        }

        public bool CanPasteFromClipboard()
        {
            return false;
        }

        public void CopyToClipboard()
        {
            C1Packet.SPayload payload = new C1Packet.SPayload();
            // The payload is built and then discarded; nothing is placed on any clipboard.
            this.GetPayloadData(out payload);
        }

        public void DefaultChannel()
        {
            CBasicMicrophone channel = new CBasicMicrophone();
            C1Packet.SPayload payload = new C1Packet.SPayload();
            channel.GetPayloadData(out payload);
            // A fresh default instance is serialized and applied with isCopy, so settings reset
            // while ID, names, ModelID and LocationID are kept.
            this.SetPayloadData(payload, true);
        }

        public void Dispose()
        {
            // A new delegate over the same method still removes the earlier subscription, because
            // delegate equality compares target and method.
            this.PropertyChanged -= new PropertyChangedEventHandler(CBasicMicrophone_PropertyChanged);
            _preGainMeter.PropertyChanged -= _preGainMeter_PropertyChanged;
            _postGainMeter.PropertyChanged -= _postGainMeter_PropertyChanged;
            _postProcessMeter.PropertyChanged -= _postProcessMeter_PropertyChanged;
            _audioPresence.PropertyChanged -= _audioPresence_PropertyChanged;
        }

        public void PasteFromClipboard()
        {
        }

        public XElement Serialize()
        {
            XElement returnElement = new XElement("RmrObj",
                new XAttribute("RoomRType", "CBasicMicrophone"),
                new XAttribute("ObjectType", "DmsProtocol_V1.CBasicMicrophone"));
            returnElement.Add(SerializeHelper.ClrObjToXElementHelper(this));
            return returnElement;
        }

        public void SetAudioPresence(CAudioPresence audioPresence)
        {
            _audioPresence.PresenceValue = audioPresence.PresenceValue;
        }

        public void SetGatePresence(CGatePresence gatePresence)
        {
        }

        public void SetMeter(CMeter meter)
        {
            // Meter types other than the three handled here are ignored.
            switch (meter.MeterType)
            {
                case EMeterType.PreGain:
                    _preGainMeter.Level = meter.Level;
                    break;
                case EMeterType.PostGain:
                    _postGainMeter.Level = meter.Level;
                    break;
                case EMeterType.PostProcess:
                    _postProcessMeter.Level = meter.Level;
                    break;
            }
        }

        /// <summary>
        /// Keeps two-argument callers working and always sends notifications.
        /// </summary>
        public bool SetPayloadData(C1Packet.SPayload payload, bool isCopy)
        {
            return this.SetPayloadData(payload, isCopy, true);
        }       

        #endregion
	}
}
