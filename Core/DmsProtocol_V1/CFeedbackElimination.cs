/*
 * Keeps a set of range-checked settings together with a location address and sixteen notch child
 * objects, and converts the whole set to and from type-1022 binary payloads and XML elements.
 * Every scalar setter clamps, validates and then raises PropertyChanged; once ExtInitializer has
 * attached its handler, those notifications become IRCommands sent to the CommandConsumer while
 * the edit mode allows it. The bulk loaders SetPayloadData and FromXml can mute the per-property
 * events and raise one combined FeedbackElimination change at the end, which the handler answers
 * with a batch of seven commands. Lookups and property access by CLocationID treat this object's
 * ID node path as a prefix of the requested path.
 */
using PelreTix;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Globalization;
using System.Linq;
using System.Runtime.InteropServices;
using System.Xml;
using System.Xml.Linq;

namespace DmsProtocol_V1
{
	/// <summary>
	/// An instance made with the parameterless constructor has no command forwarding until
	/// ExtInitializer is called; the copy, payload and byte-array constructors call it as their
	/// last step.
	/// </summary>
	[DisplayName("FeedbackElimination")]
	[RmrTypeMap(typeof(CFeedbackElimination))]
	public class CFeedbackElimination : IRRoomRObj, INotifyPropertyChanged, IDisposable, IRBaseObj
	{
		/// <summary>
		/// Backing store for every scalar property. Each getter reads one field and each setter
		/// writes one. Equals, GetPayloadData and ToXml read these fields directly, so they skip
		/// the getters. The field order matches the order that the payload writer and reader use.
		/// </summary>
		[StructLayout(LayoutKind.Sequential, Pack = 1, CharSet = CharSet.Auto)]
		private struct SFeedbackElimination
		{
			public byte FeedbackMode;
			public byte NumberFixedFeedbackNodes;
			public byte FeedbackBandwidth;
			public byte FeedbackDepth;
			public uint ID;
			public byte FeedbackSetupComplete;
			public byte FeedbackEnable;
			public byte FeedbackRingEnable;
			/// <summary>
			/// Held as decimal in memory but carried in payloads as a 32-bit float inside a
			/// sixteen-byte slot; see GetPayloadData.
			/// </summary>
			public decimal FeedbackGain;
			public decimal FeedbackElimGainLevel;
			/// <summary>
			/// The three node counts are shorts and take two bytes each in the payload.
			/// </summary>
			public short FeedbackElimNodes;
			public short FixedNodeCount;
			public short DynamicNodeCount;
		}

		#pragma warning disable 414
		/// <summary>
		/// Starts as an all-default struct. SetDefaultValues then writes the real defaults through
		/// the setters. A default equal to the zeroed field, such as FeedbackMode 0, leaves the
		/// field as it was.
		/// </summary>
		private SFeedbackElimination _FeedbackElimination;
		#pragma warning restore 414
		/// <summary>
		/// This object's address. SetLocationNodes fills it, and GetLocalObject and SetLocalObject
		/// match requests against its IDNode path. SetValues and the LocationID setter replace the
		/// instance rather than changing it.
		/// </summary>
		private CLocationID _LocationID = new CLocationID();
		/// <summary>
		/// Fixed at sixteen slots. GetFeedbackNotch and SetFeedbackNotch accept indices 0–15, and
		/// the payload, XML and equality code each address indices 0 through 15 explicitly.
		/// </summary>
		private CFeedbackNotch[] _FeedbackNotch = new CFeedbackNotch[16];

		// Passes through any xml nodes that don't have a code-side variable (allows for updated "code-side" versions to play nice with older ip-tool versions).
		protected List<XElement> _UnknownNodes = new List<XElement>();

		// Passes through any xml attributes that don't have a code-side variable (allows for updated "code-side" versions to play nice with older ip-tool versions).
		protected List<XAttribute> _UnknownAttributes = new List<XAttribute>();

		// Controls whether property changed notifications are sent.
		protected bool _SendNotification = true;

		/// <summary>
		/// Every notch slot is filled before SetDefaultValues runs, because that method calls
		/// SetDefaultValues on each notch. No PropertyChanged handler is attached here, so the
		/// default assignments send no commands.
		/// </summary>
		public CFeedbackElimination()
		{
			_FeedbackNotch[0] = new CFeedbackNotch();
			_FeedbackNotch[1] = new CFeedbackNotch();
			_FeedbackNotch[2] = new CFeedbackNotch();
			_FeedbackNotch[3] = new CFeedbackNotch();
			_FeedbackNotch[4] = new CFeedbackNotch();
			_FeedbackNotch[5] = new CFeedbackNotch();
			_FeedbackNotch[6] = new CFeedbackNotch();
			_FeedbackNotch[7] = new CFeedbackNotch();
			_FeedbackNotch[8] = new CFeedbackNotch();
			_FeedbackNotch[9] = new CFeedbackNotch();
			_FeedbackNotch[10] = new CFeedbackNotch();
			_FeedbackNotch[11] = new CFeedbackNotch();
			_FeedbackNotch[12] = new CFeedbackNotch();
			_FeedbackNotch[13] = new CFeedbackNotch();
			_FeedbackNotch[14] = new CFeedbackNotch();
			_FeedbackNotch[15] = new CFeedbackNotch();

			// The defaults pass through the same clamps and validity checks as any other assigned
			// value.
			SetDefaultValues();
		}

		#region copy constructor

		/// <summary>
		/// Starts from defaults through this(), then copies every value from the source. It builds
		/// new CLocationID and CFeedbackNotch instances from the source's. ExtInitializer runs
		/// last, so the copying itself sends no commands.
		/// </summary>
		public CFeedbackElimination(CFeedbackElimination feedbackelimination) : this()
		{
			SetValues(feedbackelimination);
			ExtInitializer(); // Allow for additions after the base initializer.
		}

		#endregion
		#region constructor for IP packets

		/// <summary>
		/// Loads with isCopy false, so ID and LocationID are taken from the payload. SetPayloadData
		/// reports failure only through its return value. A payload of another type therefore gives
		/// an object that still holds its defaults.
		/// </summary>
		public CFeedbackElimination(C1Packet.SPayload payload) : this()
		{
			SetPayloadData(payload, false);
			ExtInitializer(); // Allow for additions after the base initializer.
		}

		#endregion

		#region constructor for a byte array

		/// <summary>
		/// Reads one payload from the start of data through C1Packet.ByteArrayToPayload, then loads
		/// it the same way the payload constructor does.
		/// </summary>
		public CFeedbackElimination(byte[] data) : this()
		{
			uint index = 0;
			C1Packet.SPayload payload = C1Packet.ByteArrayToPayload(data, ref index);
			SetPayloadData(payload, false);

			ExtInitializer(); // Allow for additions after the base initializer.
		}

		#endregion
		#region destructor

		~CFeedbackElimination()
		{
		}

		#endregion

		#region properties


		/// <summary>
		/// Gets or sets the feedback mode. 0 = Voice, 1 = Music.
		/// </summary>
		[DisplayName("FeedbackMode")]
		[DisplayType(typeof(EFeedbackMode))]
		public byte FeedbackMode
		{
			get
			{
				return _FeedbackElimination.FeedbackMode;
			}

			// Setter pattern shared by most scalar properties. When the value differs, it is
			// clamped to the range and stored only if the IsValid check passes; otherwise the old
			// value stays. PropertyChanged is raised in every case, even when nothing changed or
			// the value was refused. Listeners, including the command handler, therefore see
			// repeated assignments too. Example: 5 is clamped to 1 and stored.
			set
			{
				if (value != _FeedbackElimination.FeedbackMode)
				{
					byte tmpFeedbackMode;

					tmpFeedbackMode = value;
					if (tmpFeedbackMode > 1) tmpFeedbackMode = 1;
					if (tmpFeedbackMode < 0) tmpFeedbackMode = 0;

					if (IsValidFeedbackMode(tmpFeedbackMode))
					{
						_FeedbackElimination.FeedbackMode = tmpFeedbackMode;
					}
				}

				if (_SendNotification)
				{
					OnPropertyChanged("FeedbackMode");
				}
			}
		}


		/// <summary>
		/// Gets or sets the number of fixed nodes for feedback elimination.
		/// </summary>
		[DisplayName("NumberFixedFeedbackNodes")]
		[CommonResources.UtahCmdLang(CommonResources.UtahCmdLangControl.Hidden)]
		public byte NumberFixedFeedbackNodes
		{
			get
			{
				return _FeedbackElimination.NumberFixedFeedbackNodes;
			}

			// Clamped to 0–24, so 30 becomes 24. Every whole value in that range passes
			// IsValidNumberFixedFeedbackNodes.
			set
			{
				if (value != _FeedbackElimination.NumberFixedFeedbackNodes)
				{
					byte tmpNumberFixedFeedbackNodes;

					tmpNumberFixedFeedbackNodes = value;
					if (tmpNumberFixedFeedbackNodes > 24) tmpNumberFixedFeedbackNodes = 24;
					if (tmpNumberFixedFeedbackNodes < 0) tmpNumberFixedFeedbackNodes = 0;

					if (IsValidNumberFixedFeedbackNodes(tmpNumberFixedFeedbackNodes))
					{
						_FeedbackElimination.NumberFixedFeedbackNodes = tmpNumberFixedFeedbackNodes;
					}
				}

				if (_SendNotification)
				{
					OnPropertyChanged("NumberFixedFeedbackNodes");
				}
			}
		}


		/// <summary>
		/// Gets or sets the feedback bandwidth. 0 = five, 1 = ten.
		/// The feedback bandwidth value is an actual bandwidth value (5, 10) and not an increment (0, 1).
		/// </summary>
		[DisplayName("FeedbackBandwidth")]
		[DisplayType(typeof(EFeedbackBandWidth))]
		public byte FeedbackBandwidth
		{
			get
			{
				return _FeedbackElimination.FeedbackBandwidth;
			}

			// Only 5 and 10 are ever stored. The clamp maps anything under 5, including 0 and 1,
			// to 5, and anything over 10 to 10. IsValidFeedbackBandwidth then refuses 6–9 because
			// value − 5 is not a multiple of 5. Example: for 7, 2 % 5 = 2, so 7 is refused and the
			// old value stays.
			set
			{
				if (value != _FeedbackElimination.FeedbackBandwidth)
				{
					byte tmpFeedbackBandwidth;

					tmpFeedbackBandwidth = value;
					if (tmpFeedbackBandwidth > 10) tmpFeedbackBandwidth = 10;
					if (tmpFeedbackBandwidth < 5) tmpFeedbackBandwidth = 5;

					if (IsValidFeedbackBandwidth(tmpFeedbackBandwidth))
					{
						_FeedbackElimination.FeedbackBandwidth = tmpFeedbackBandwidth;
					}
				}

				if (_SendNotification)
				{
					OnPropertyChanged("FeedbackBandwidth");
				}
			}
		}


		/// <summary>
		/// Gets or sets the feedback depth. 0 = unlocked, 1 = locked.
		/// </summary>
		[DisplayName("FeedbackDepth")]
		[DisplayType(typeof(EFeedbackDepth))]
		public byte FeedbackDepth
		{
			get
			{
				return _FeedbackElimination.FeedbackDepth;
			}

			// Clamped to 0–1, so 3 becomes 1.
			set
			{
				if (value != _FeedbackElimination.FeedbackDepth)
				{
					byte tmpFeedbackDepth;

					tmpFeedbackDepth = value;
					if (tmpFeedbackDepth > 1) tmpFeedbackDepth = 1;
					if (tmpFeedbackDepth < 0) tmpFeedbackDepth = 0;

					if (IsValidFeedbackDepth(tmpFeedbackDepth))
					{
						_FeedbackElimination.FeedbackDepth = tmpFeedbackDepth;
					}
				}

				if (_SendNotification)
				{
					OnPropertyChanged("FeedbackDepth");
				}
			}
		}


		/// <summary>The object's index among its siblings, which is its ID.</summary>
		public uint ObjectIndex { get { return ID; } set { ID = value; } }
		/// <summary>
		/// Any uint is accepted. SetLocationNodes copies this value into the last ID node.
		/// SetPayloadData and FromXml leave it unchanged when isCopy is true.
		/// </summary>
		public uint ID
		{
			get
			{
				return _FeedbackElimination.ID;
			}

			set
			{
				if (value != _FeedbackElimination.ID)
				{
					uint tmpID;

					tmpID = value;
					if (tmpID > uint.MaxValue) tmpID = uint.MaxValue;
					if (tmpID < 0) tmpID = 0;

					if (IsValidID(tmpID))
					{
						_FeedbackElimination.ID = tmpID;
					}
				}

				if (_SendNotification)
				{
					OnPropertyChanged("ID");
				}
			}
		}


		/// <summary>
		/// Gets or sets the feedback setup complete. 0=off/not running, 1=running, 2=complete.
		/// </summary>
		public byte FeedbackSetupComplete
		{
			get
			{
				return _FeedbackElimination.FeedbackSetupComplete;
			}

			// Clamped to 0–2. It travels in payloads and XML like the other fields, but the change
			// handler sends no command for it.
			set
			{
				if (value != _FeedbackElimination.FeedbackSetupComplete)
				{
					byte tmpFeedbackSetupComplete;

					tmpFeedbackSetupComplete = value;
					if (tmpFeedbackSetupComplete > 2) tmpFeedbackSetupComplete = 2;
					if (tmpFeedbackSetupComplete < 0) tmpFeedbackSetupComplete = 0;

					if (IsValidFeedbackSetupComplete(tmpFeedbackSetupComplete))
					{
						_FeedbackElimination.FeedbackSetupComplete = tmpFeedbackSetupComplete;
					}
				}

				if (_SendNotification)
				{
					OnPropertyChanged("FeedbackSetupComplete");
				}
			}
		}


		/// <summary>
		/// Gets or sets the feedback enable. 0 = off, 1 = on, 2 = toggle (used in commands only)
		/// </summary>
		[DisplayName("FeedbackEnable")]
		[DisplayType(typeof(EBoolean))]
		[CommonResources.UtahCmdLang(CommonResources.UtahCmdLangControl.Toggleable)]
		public byte FeedbackEnable
		{
			get
			{
				return _FeedbackElimination.FeedbackEnable;
			}

			// This setter has no clamp, so values above 2 fail IsValidFeedbackEnable and are
			// ignored. The value 2 is a toggle request and is never stored: it flips the stored
			// value, so 0 becomes 1 and 1 becomes 0. The stored value can therefore only be 0 or
			// 1, and the handler sends that result, not the 2.
			set
			{
				if (value != _FeedbackElimination.FeedbackEnable)
				{
					if (IsValidFeedbackEnable(value))
					{
						if (value == (byte)EBooleanToggle.Toggle)
						{
							if (_FeedbackElimination.FeedbackEnable == (byte)EBoolean.False)
							{
								_FeedbackElimination.FeedbackEnable++;
							}
							else
							{
								_FeedbackElimination.FeedbackEnable--;
							}
						}
						else
						{
							_FeedbackElimination.FeedbackEnable = value;
						}
					}
				}

				if (_SendNotification)
				{
					OnPropertyChanged("FeedbackEnable");
				}
			}
		}


		/// <summary>
		/// Gets or sets the feedback ring enable. 0 = off, 1 = on, 2 = toggle (used in commands only)
		/// </summary>
		[DisplayName("FeedbackRingEnable")]
		[DisplayType(typeof(EBoolean))]
		[CommonResources.UtahCmdLang(CommonResources.UtahCmdLangControl.Toggleable)]
		public byte FeedbackRingEnable
		{
			get
			{
				return _FeedbackElimination.FeedbackRingEnable;
			}

			// Follows the same toggle and range rules as FeedbackEnable.
			set
			{
				if (value != _FeedbackElimination.FeedbackRingEnable)
				{
					if (IsValidFeedbackRingEnable(value))
					{
						if (value == (byte)EBooleanToggle.Toggle)
						{
							if (_FeedbackElimination.FeedbackRingEnable == (byte)EBoolean.False)
							{
								_FeedbackElimination.FeedbackRingEnable++;
							}
							else
							{
								_FeedbackElimination.FeedbackRingEnable--;
							}
						}
						else
						{
							_FeedbackElimination.FeedbackRingEnable = value;
						}
					}
				}

				if (_SendNotification)
				{
					OnPropertyChanged("FeedbackRingEnable");
				}
			}
		}


		/// <summary>
		/// Gets or sets the gain for auto for feedback cancellation.
		/// </summary>
		[DisplayName("FeedbackGain")]
		[CommonResources.UtahCmdLang(CommonResources.UtahCmdLangControl.Hidden)]
		public decimal FeedbackGain
		{
			get
			{
				return _FeedbackElimination.FeedbackGain;
			}

			// Clamped to 0–8, then accepted only on a 0.5 step. IsValidFeedbackGain works in
			// thousandths: 3.5 gives 3500 % 500 = 0 and is stored, while 3.2 gives 3200 % 500 =
			// 200 and is refused, so the old value stays. A value of 9 clamps to 8.000 and is
			// stored.
			set
			{
				if (value != _FeedbackElimination.FeedbackGain)
				{
					decimal tmpFeedbackGain;

					tmpFeedbackGain = value;
					if (tmpFeedbackGain > 8.000m) tmpFeedbackGain = 8.000m;
					if (tmpFeedbackGain < 0.000m) tmpFeedbackGain = 0.000m;

					if (IsValidFeedbackGain(tmpFeedbackGain))
					{
						_FeedbackElimination.FeedbackGain = tmpFeedbackGain;
					}
				}

				if (_SendNotification)
				{
					OnPropertyChanged("FeedbackGain");
				}
			}
		}


		/// <summary>
		/// Feedback Gain Level
		/// </summary>
		[DisplayName("FeedbackElimGainLevel")]
		[CommonResources.UtahCmdLang(CommonResources.UtahCmdLangControl.Hidden)]
		public decimal FeedbackElimGainLevel
		{
			get
			{
				return _FeedbackElimination.FeedbackElimGainLevel;
			}

			// Clamped to −90–20 and accepted only on 0.1 steps. For example, −12.35 gives −12350 %
			// 100 = −50 and is refused, while −95 clamps to −90 and is stored. The change handler
			// sends no command for this property.
			set
			{
				if (value != _FeedbackElimination.FeedbackElimGainLevel)
				{
					decimal tmpFeedbackElimGainLevel;

					tmpFeedbackElimGainLevel = value;
					if (tmpFeedbackElimGainLevel > 20.000m) tmpFeedbackElimGainLevel = 20.000m;
					if (tmpFeedbackElimGainLevel < -90.000m) tmpFeedbackElimGainLevel = -90.000m;

					if (IsValidFeedbackElimGainLevel(tmpFeedbackElimGainLevel))
					{
						_FeedbackElimination.FeedbackElimGainLevel = tmpFeedbackElimGainLevel;
					}
				}

				if (_SendNotification)
				{
					OnPropertyChanged("FeedbackElimGainLevel");
				}
			}
		}


		/// <summary>
		/// Feedback Elimination Nodes
		/// </summary>
		[DisplayName("FeedbackElimNodes")]
		[CommonResources.UtahCmdLang(CommonResources.UtahCmdLangControl.Hidden)]
		public short FeedbackElimNodes
		{
			get
			{
				return _FeedbackElimination.FeedbackElimNodes;
			}

			// This count and the two below are clamped to 0–24 and otherwise always accepted. The
			// change handler forwards none of them.
			set
			{
				if (value != _FeedbackElimination.FeedbackElimNodes)
				{
					short tmpFeedbackElimNodes;

					tmpFeedbackElimNodes = value;
					if (tmpFeedbackElimNodes > 24) tmpFeedbackElimNodes = 24;
					if (tmpFeedbackElimNodes < 0) tmpFeedbackElimNodes = 0;

					if (IsValidFeedbackElimNodes(tmpFeedbackElimNodes))
					{
						_FeedbackElimination.FeedbackElimNodes = tmpFeedbackElimNodes;
					}
				}

				if (_SendNotification)
				{
					OnPropertyChanged("FeedbackElimNodes");
				}
			}
		}


		/// <summary>
		/// Fixed Node Count
		/// </summary>
		[DisplayName("FixedNodeCount")]
		[CommonResources.UtahCmdLang(CommonResources.UtahCmdLangControl.Hidden)]
		public short FixedNodeCount
		{
			get
			{
				return _FeedbackElimination.FixedNodeCount;
			}

			// Defaults to 10, as NumberFixedFeedbackNodes does, but the two are stored separately
			// and no code shown here keeps them equal.
			set
			{
				if (value != _FeedbackElimination.FixedNodeCount)
				{
					short tmpFixedNodeCount;

					tmpFixedNodeCount = value;
					if (tmpFixedNodeCount > 24) tmpFixedNodeCount = 24;
					if (tmpFixedNodeCount < 0) tmpFixedNodeCount = 0;

					if (IsValidFixedNodeCount(tmpFixedNodeCount))
					{
						_FeedbackElimination.FixedNodeCount = tmpFixedNodeCount;
					}
				}

				if (_SendNotification)
				{
					OnPropertyChanged("FixedNodeCount");
				}
			}
		}


		/// <summary>
		/// Dynamic Node Count
		/// </summary>
		[DisplayName("DynamicNodeCount")]
		[CommonResources.UtahCmdLang(CommonResources.UtahCmdLangControl.Hidden)]
		public short DynamicNodeCount
		{
			get
			{
				return _FeedbackElimination.DynamicNodeCount;
			}

			set
			{
				if (value != _FeedbackElimination.DynamicNodeCount)
				{
					short tmpDynamicNodeCount;

					tmpDynamicNodeCount = value;
					if (tmpDynamicNodeCount > 24) tmpDynamicNodeCount = 24;
					if (tmpDynamicNodeCount < 0) tmpDynamicNodeCount = 0;

					if (IsValidDynamicNodeCount(tmpDynamicNodeCount))
					{
						_FeedbackElimination.DynamicNodeCount = tmpDynamicNodeCount;
					}
				}

				if (_SendNotification)
				{
					OnPropertyChanged("DynamicNodeCount");
				}
			}
		}


		/// <summary>Room and stack addresses are the LocationID under the names callers use.</summary>
		public CLocationID RoomLocationID { get { return LocationID; } set { LocationID = value; } }
		public CLocationID StackLocationID { get { return LocationID; } set { LocationID = value; } }
		/// <summary>
		/// The getter returns the live instance, so callers that change it, as SetLocationNodes
		/// does, change this object's address. The setter keeps the reference it is given.
		/// </summary>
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


		/// <summary>
		/// The getter exposes the internal array itself, so element writes through it, as in
		/// SetValues, replace notches in place. The setter allocates a fresh array of the current
		/// length (16) and copies value's elements from index 0, so the supplied array is not kept.
		/// A shorter array leaves the remaining slots null, and a longer one makes Array.CopyTo
		/// throw ArgumentException.
		/// </summary>
		public CFeedbackNotch[] FeedbackNotch
		{
			get
			{
				return _FeedbackNotch;
			}

			set
			{
				_FeedbackNotch = new CFeedbackNotch[_FeedbackNotch.Length];
				value.CopyTo(_FeedbackNotch, 0);
			}
		}


		/// <summary>
		/// Returns the stored instance, not a copy, for indices 0–15, and null for any other index
		/// such as 16.
		/// </summary>
		public CFeedbackNotch GetFeedbackNotch(uint index)
		{
			CFeedbackNotch feedbacknotch = null;

			if (index >= 0 && index < 16)
			{
				feedbacknotch = _FeedbackNotch[index];
			}

			return feedbacknotch;
		}


		/// <summary>
		/// For indices 0–15, stores the given instance itself, null included, and returns true. Any
		/// other index leaves the array unchanged and returns false. No PropertyChanged is raised;
		/// RaiseFeedbackNotchChanged exists for that.
		/// </summary>
		public bool SetFeedbackNotch(uint index, CFeedbackNotch feedbacknotch)
		{
			bool success = false;

			if (index >= 0 && index < 16)
			{
				_FeedbackNotch[index] = feedbacknotch;
				success = true;
			}
			
			return success;
		}


		/// <summary>
		/// Static metadata for each property: limits, default, step, display precision, read-only
		/// flag, array count, description and numeric property ID. The limits and steps match the
		/// clamps in the setters and the IsValid checks.
		/// </summary>
		public static byte FeedbackMode_Max { get { return 1; } }
		public static byte FeedbackMode_Min { get { return 0; } }
		/// <summary>
		/// SetDefaultValues assigns literal defaults instead of reading these _Default getters, so
		/// a default changed here must also be changed there.
		/// </summary>
		public static byte FeedbackMode_Default { get { return 0; } }
		public static byte FeedbackMode_Increment { get { return 1; } }
		public static byte FeedbackMode_Precision { get { return 1; } }
		public static bool FeedbackMode_ReadOnly { get { return false; } }
		public static uint FeedbackMode_ArrayCount { get { return 0; } }
		public static string FeedbackMode_Description { get { return "FeedbackMode will set the feedback mode. 0 = Voice, 1 = Music."; } }
		/// <summary>
		/// Alias without the underscore that returns the same number as FeedbackMode_PropertyID.
		/// </summary>
		public static uint FeedbackModePropertyID { get { return FeedbackMode_PropertyID; } }
		/// <summary>
		/// GetValue and SetValue switch on these IDs as literal case labels, so changing an ID here
		/// also needs the matching case label changed. The change handler reads the IDs through
		/// these getters.
		/// </summary>
		public static uint FeedbackMode_PropertyID { get { return 85; } }

		public static byte NumberFixedFeedbackNodes_Max { get { return 24; } }
		public static byte NumberFixedFeedbackNodes_Min { get { return 0; } }
		public static byte NumberFixedFeedbackNodes_Default { get { return 10; } }
		public static byte NumberFixedFeedbackNodes_Increment { get { return 1; } }
		public static byte NumberFixedFeedbackNodes_Precision { get { return 1; } }
		public static bool NumberFixedFeedbackNodes_ReadOnly { get { return false; } }
		public static uint NumberFixedFeedbackNodes_ArrayCount { get { return 0; } }
		public static string NumberFixedFeedbackNodes_Description { get { return "NumberFixedFeedbackNodes will set the number of fixed nodes for feedback elimination."; } }
		public static uint NumberFixedFeedbackNodesPropertyID { get { return NumberFixedFeedbackNodes_PropertyID; } }
		public static uint NumberFixedFeedbackNodes_PropertyID { get { return 86; } }

		public static byte FeedbackBandwidth_Max { get { return 10; } }
		public static byte FeedbackBandwidth_Min { get { return 5; } }
		public static byte FeedbackBandwidth_Default { get { return 5; } }
		/// <summary>
		/// An increment of 5 matches the step that IsValidFeedbackBandwidth enforces between 5 and
		/// 10.
		/// </summary>
		public static byte FeedbackBandwidth_Increment { get { return 5; } }
		public static byte FeedbackBandwidth_Precision { get { return 1; } }
		public static bool FeedbackBandwidth_ReadOnly { get { return false; } }
		public static uint FeedbackBandwidth_ArrayCount { get { return 0; } }
		public static string FeedbackBandwidth_Description { get { return "FeedbackBandwidth sets the filter bandwidth of the notch filter (Q). 0 = five, 1 = ten."; } }
		public static uint FeedbackBandwidthPropertyID { get { return FeedbackBandwidth_PropertyID; } }
		public static uint FeedbackBandwidth_PropertyID { get { return 87; } }

		public static byte FeedbackDepth_Max { get { return 1; } }
		public static byte FeedbackDepth_Min { get { return 0; } }
		public static byte FeedbackDepth_Default { get { return 0; } }
		public static byte FeedbackDepth_Increment { get { return 1; } }
		public static byte FeedbackDepth_Precision { get { return 1; } }
		public static bool FeedbackDepth_ReadOnly { get { return false; } }
		public static uint FeedbackDepth_ArrayCount { get { return 0; } }
		public static string FeedbackDepth_Description { get { return "FeedbackDepth sets the operation of a fixed filter node to be either locked or unlocked. In locked mode, the fixed filter?s depth will remain the same after all the fixed filters are placed. In unlocked mode, the fixed filter?s depth can be modified anytime until the maximum depth is achieved. 0 = unlocked, 1 = locked"; } }
		public static uint FeedbackDepthPropertyID { get { return FeedbackDepth_PropertyID; } }
		public static uint FeedbackDepth_PropertyID { get { return 88; } }

		public static uint ID_Max { get { return uint.MaxValue; } }
		public static uint ID_Min { get { return 0; } }
		public static uint ID_Default { get { return 0; } }
		public static uint ID_Increment { get { return 1; } }
		public static byte ID_Precision { get { return 1; } }
		public static bool ID_ReadOnly { get { return false; } }
		public static uint ID_ArrayCount { get { return 0; } }
		public static string ID_Description { get { return "ID is a value that will uniquely identify an object."; } }
		public static uint ID_PropertyID { get { return 154; } }

		public static byte FeedbackSetupComplete_Max { get { return 2; } }
		public static byte FeedbackSetupComplete_Min { get { return 0; } }
		public static byte FeedbackSetupComplete_Default { get { return 0; } }
		public static byte FeedbackSetupComplete_Increment { get { return 1; } }
		public static byte FeedbackSetupComplete_Precision { get { return 1; } }
		public static bool FeedbackSetupComplete_ReadOnly { get { return false; } }
		public static uint FeedbackSetupComplete_ArrayCount { get { return 0; } }
		public static string FeedbackSetupComplete_Description { get { return "FeedbackSetupComplete will show the state of the feedback setup. 0=off/not running, 1=running, 2=complete."; } }
		public static uint FeedbackSetupComplete_PropertyID { get { return 225; } }

		public static byte FeedbackEnable_Max { get { return 2; } }
		public static byte FeedbackEnable_Min { get { return 0; } }
		public static byte FeedbackEnable_Default { get { return 0; } }
		public static byte FeedbackEnable_Increment { get { return 1; } }
		public static byte FeedbackEnable_Precision { get { return 1; } }
		public static bool FeedbackEnable_ReadOnly { get { return false; } }
		public static uint FeedbackEnable_ArrayCount { get { return 0; } }
		public static string FeedbackEnable_Description { get { return "FeedbackEnable will enable the feedback elimination process."; } }
		public static uint FeedbackEnablePropertyID { get { return FeedbackEnable_PropertyID; } }
		public static uint FeedbackEnable_PropertyID { get { return 65615; } }

		public static byte FeedbackRingEnable_Max { get { return 2; } }
		public static byte FeedbackRingEnable_Min { get { return 0; } }
		public static byte FeedbackRingEnable_Default { get { return 0; } }
		public static byte FeedbackRingEnable_Increment { get { return 1; } }
		public static byte FeedbackRingEnable_Precision { get { return 1; } }
		public static bool FeedbackRingEnable_ReadOnly { get { return false; } }
		public static uint FeedbackRingEnable_ArrayCount { get { return 0; } }
		public static string FeedbackRingEnable_Description { get { return "This command enables the Ring Elimination Mode on the feedback eliminator. 0 = off, 1 = on, 2 = toggle (used in commands only)."; } }
		public static uint FeedbackRingEnablePropertyID { get { return FeedbackRingEnable_PropertyID; } }
		public static uint FeedbackRingEnable_PropertyID { get { return 65616; } }

		public static decimal FeedbackGain_Max { get { return 8.000m; } }
		public static decimal FeedbackGain_Min { get { return 0.000m; } }
		public static decimal FeedbackGain_Default { get { return 3.000m; } }
		/// <summary>
		/// The 0.5 increment and the maximum of 8 match the 500 and 8000 thousandths used in
		/// IsValidFeedbackGain.
		/// </summary>
		public static decimal FeedbackGain_Increment { get { return 0.500m; } }
		public static byte FeedbackGain_Precision { get { return 2; } }
		public static bool FeedbackGain_ReadOnly { get { return false; } }
		public static uint FeedbackGain_ArrayCount { get { return 0; } }
		public static string FeedbackGain_Description { get { return "FeedbackGain sets the target gain for auto setup in feedback cancellation"; } }
		public static uint FeedbackGainPropertyID { get { return FeedbackGain_PropertyID; } }
		public static uint FeedbackGain_PropertyID { get { return 65617; } }

		public static decimal FeedbackElimGainLevel_Max { get { return 20.000m; } }
		public static decimal FeedbackElimGainLevel_Min { get { return -90.000m; } }
		public static decimal FeedbackElimGainLevel_Default { get { return 0.000m; } }
		/// <summary>
		/// The 0.1 step matches the modulus of 100 thousandths in IsValidFeedbackElimGainLevel.
		/// </summary>
		public static decimal FeedbackElimGainLevel_Increment { get { return 0.100m; } }
		public static byte FeedbackElimGainLevel_Precision { get { return 1; } }
		public static bool FeedbackElimGainLevel_ReadOnly { get { return false; } }
		public static uint FeedbackElimGainLevel_ArrayCount { get { return 0; } }
		public static string FeedbackElimGainLevel_Description { get { return "Feedback Gain Level"; } }
		public static uint FeedbackElimGainLevel_PropertyID { get { return 65949; } }

		public static short FeedbackElimNodes_Max { get { return 24; } }
		public static short FeedbackElimNodes_Min { get { return 0; } }
		public static short FeedbackElimNodes_Default { get { return 0; } }
		public static short FeedbackElimNodes_Increment { get { return 1; } }
		public static byte FeedbackElimNodes_Precision { get { return 1; } }
		public static bool FeedbackElimNodes_ReadOnly { get { return false; } }
		public static uint FeedbackElimNodes_ArrayCount { get { return 0; } }
		public static string FeedbackElimNodes_Description { get { return "Feedback Elimination Nodes"; } }
		public static uint FeedbackElimNodes_PropertyID { get { return 65950; } }

		public static short FixedNodeCount_Max { get { return 24; } }
		public static short FixedNodeCount_Min { get { return 0; } }
		public static short FixedNodeCount_Default { get { return 10; } }
		public static short FixedNodeCount_Increment { get { return 1; } }
		public static byte FixedNodeCount_Precision { get { return 1; } }
		public static bool FixedNodeCount_ReadOnly { get { return false; } }
		public static uint FixedNodeCount_ArrayCount { get { return 0; } }
		public static string FixedNodeCount_Description { get { return "Fixed Node Count"; } }
		public static uint FixedNodeCount_PropertyID { get { return 65951; } }

		public static short DynamicNodeCount_Max { get { return 24; } }
		public static short DynamicNodeCount_Min { get { return 0; } }
		public static short DynamicNodeCount_Default { get { return 0; } }
		public static short DynamicNodeCount_Increment { get { return 1; } }
		public static byte DynamicNodeCount_Precision { get { return 1; } }
		public static bool DynamicNodeCount_ReadOnly { get { return false; } }
		public static uint DynamicNodeCount_ArrayCount { get { return 0; } }
		public static string DynamicNodeCount_Description { get { return "Dynamic Node Count"; } }
		public static uint DynamicNodeCount_PropertyID { get { return 65952; } }

		#endregion

		#region functions

		#region defaults

		/// <summary>
		/// Set the values of the object to its default values.
		/// </summary>
		public virtual void SetDefaultValues()
		{
			// Defaults go through the property setters, so each raises PropertyChanged when
			// notifications are on. If ExtInitializer is attached and the object is in Runtime or
			// MacroRecord mode with sending allowed, resetting also sends a command for each
			// forwarded property. ID is reset to 0 as well.
			FeedbackMode = (byte)EFeedbackMode.Voice;
			NumberFixedFeedbackNodes = 10;
			FeedbackBandwidth = 5;
			FeedbackDepth = (byte)EFeedbackDepth.Unlocked;
			ID = 0;
			FeedbackSetupComplete = 0;
			FeedbackEnable = (byte)EBoolean.False;
			FeedbackRingEnable = (byte)EBoolean.False;
			FeedbackGain = 3.000m;
			FeedbackElimGainLevel = 0.000m;
			FeedbackElimNodes = 0;
			FixedNodeCount = 10;
			DynamicNodeCount = 0;

			// The existing LocationID instance is kept and told to reset itself.
			LocationID.SetDefaultValues();

			// A slot is recreated only when it is null, for example after SetFeedbackNotch(i,
			// null) or a short array given to the FeedbackNotch setter. Every slot therefore holds
			// a defaulted notch afterwards.
			if (_FeedbackNotch[0] == null)
			{
				_FeedbackNotch[0] = new CFeedbackNotch();
			}
			_FeedbackNotch[0].SetDefaultValues();
			if (_FeedbackNotch[1] == null)
			{
				_FeedbackNotch[1] = new CFeedbackNotch();
			}
			_FeedbackNotch[1].SetDefaultValues();
			if (_FeedbackNotch[2] == null)
			{
				_FeedbackNotch[2] = new CFeedbackNotch();
			}
			_FeedbackNotch[2].SetDefaultValues();
			if (_FeedbackNotch[3] == null)
			{
				_FeedbackNotch[3] = new CFeedbackNotch();
			}
			_FeedbackNotch[3].SetDefaultValues();
			if (_FeedbackNotch[4] == null)
			{
				_FeedbackNotch[4] = new CFeedbackNotch();
			}
			_FeedbackNotch[4].SetDefaultValues();
			if (_FeedbackNotch[5] == null)
			{
				_FeedbackNotch[5] = new CFeedbackNotch();
			}
			_FeedbackNotch[5].SetDefaultValues();
			if (_FeedbackNotch[6] == null)
			{
				_FeedbackNotch[6] = new CFeedbackNotch();
			}
			_FeedbackNotch[6].SetDefaultValues();
			if (_FeedbackNotch[7] == null)
			{
				_FeedbackNotch[7] = new CFeedbackNotch();
			}
			_FeedbackNotch[7].SetDefaultValues();
			if (_FeedbackNotch[8] == null)
			{
				_FeedbackNotch[8] = new CFeedbackNotch();
			}
			_FeedbackNotch[8].SetDefaultValues();
			if (_FeedbackNotch[9] == null)
			{
				_FeedbackNotch[9] = new CFeedbackNotch();
			}
			_FeedbackNotch[9].SetDefaultValues();
			if (_FeedbackNotch[10] == null)
			{
				_FeedbackNotch[10] = new CFeedbackNotch();
			}
			_FeedbackNotch[10].SetDefaultValues();
			if (_FeedbackNotch[11] == null)
			{
				_FeedbackNotch[11] = new CFeedbackNotch();
			}
			_FeedbackNotch[11].SetDefaultValues();
			if (_FeedbackNotch[12] == null)
			{
				_FeedbackNotch[12] = new CFeedbackNotch();
			}
			_FeedbackNotch[12].SetDefaultValues();
			if (_FeedbackNotch[13] == null)
			{
				_FeedbackNotch[13] = new CFeedbackNotch();
			}
			_FeedbackNotch[13].SetDefaultValues();
			if (_FeedbackNotch[14] == null)
			{
				_FeedbackNotch[14] = new CFeedbackNotch();
			}
			_FeedbackNotch[14].SetDefaultValues();
			if (_FeedbackNotch[15] == null)
			{
				_FeedbackNotch[15] = new CFeedbackNotch();
			}
			_FeedbackNotch[15].SetDefaultValues();
		}

		#endregion
		#region set

		/// <summary>
		/// Sets the feedbackelimination object from another feedbackelimination object
		/// </summary>
		/// <param name="feedbackelimination">A reference to the source feedbackelimination object</param>
		public void SetValues(CFeedbackElimination feedbackelimination)
		{
			// Scalars are copied through the setters, so the source's values are clamped and
			// checked again, and each assignment raises PropertyChanged. The source must be
			// non-null. ID is copied too, unlike the isCopy paths of SetPayloadData and FromXml.
			FeedbackMode = feedbackelimination.FeedbackMode;
			NumberFixedFeedbackNodes = feedbackelimination.NumberFixedFeedbackNodes;
			FeedbackBandwidth = feedbackelimination.FeedbackBandwidth;
			FeedbackDepth = feedbackelimination.FeedbackDepth;
			ID = feedbackelimination.ID;
			FeedbackSetupComplete = feedbackelimination.FeedbackSetupComplete;
			FeedbackEnable = feedbackelimination.FeedbackEnable;
			FeedbackRingEnable = feedbackelimination.FeedbackRingEnable;
			FeedbackGain = feedbackelimination.FeedbackGain;
			FeedbackElimGainLevel = feedbackelimination.FeedbackElimGainLevel;
			FeedbackElimNodes = feedbackelimination.FeedbackElimNodes;
			FixedNodeCount = feedbackelimination.FixedNodeCount;
			DynamicNodeCount = feedbackelimination.DynamicNodeCount;

			// A new CLocationID built from the source's replaces this object's instance, so the
			// two objects do not hold the same CLocationID instance afterwards.
			LocationID = new CLocationID(feedbackelimination.LocationID);
			// Writes through the FeedbackNotch getter into the existing array, replacing each slot
			// with a new notch built from the source's. No PropertyChanged is raised for these
			// slots.
			FeedbackNotch[0] = new CFeedbackNotch(feedbackelimination.FeedbackNotch[0]);
			FeedbackNotch[1] = new CFeedbackNotch(feedbackelimination.FeedbackNotch[1]);
			FeedbackNotch[2] = new CFeedbackNotch(feedbackelimination.FeedbackNotch[2]);
			FeedbackNotch[3] = new CFeedbackNotch(feedbackelimination.FeedbackNotch[3]);
			FeedbackNotch[4] = new CFeedbackNotch(feedbackelimination.FeedbackNotch[4]);
			FeedbackNotch[5] = new CFeedbackNotch(feedbackelimination.FeedbackNotch[5]);
			FeedbackNotch[6] = new CFeedbackNotch(feedbackelimination.FeedbackNotch[6]);
			FeedbackNotch[7] = new CFeedbackNotch(feedbackelimination.FeedbackNotch[7]);
			FeedbackNotch[8] = new CFeedbackNotch(feedbackelimination.FeedbackNotch[8]);
			FeedbackNotch[9] = new CFeedbackNotch(feedbackelimination.FeedbackNotch[9]);
			FeedbackNotch[10] = new CFeedbackNotch(feedbackelimination.FeedbackNotch[10]);
			FeedbackNotch[11] = new CFeedbackNotch(feedbackelimination.FeedbackNotch[11]);
			FeedbackNotch[12] = new CFeedbackNotch(feedbackelimination.FeedbackNotch[12]);
			FeedbackNotch[13] = new CFeedbackNotch(feedbackelimination.FeedbackNotch[13]);
			FeedbackNotch[14] = new CFeedbackNotch(feedbackelimination.FeedbackNotch[14]);
			FeedbackNotch[15] = new CFeedbackNotch(feedbackelimination.FeedbackNotch[15]);
		}

		#endregion
		#region equals and HashCode

		/// <summary>
		/// Determine whether two objects are identical.
		/// </summary>
		/// <param name="other">The other object to compare against this one</param>
		/// <returns>true if the objects are identical, false otherwise</returns>
		public override bool Equals(object other)
		{
			// Compares the stored struct fields directly, then uses the Equals of LocationID and
			// of each of the sixteen notches. The result is false for null or any other type,
			// because the is test fails first and && stops there. Every notch slot of this object
			// must be non-null.
			return 
				(
				other is CFeedbackElimination && 
				_FeedbackElimination.FeedbackMode == ((CFeedbackElimination)other)._FeedbackElimination.FeedbackMode &&
				_FeedbackElimination.NumberFixedFeedbackNodes == ((CFeedbackElimination)other)._FeedbackElimination.NumberFixedFeedbackNodes &&
				_FeedbackElimination.FeedbackBandwidth == ((CFeedbackElimination)other)._FeedbackElimination.FeedbackBandwidth &&
				_FeedbackElimination.FeedbackDepth == ((CFeedbackElimination)other)._FeedbackElimination.FeedbackDepth &&
				_FeedbackElimination.ID == ((CFeedbackElimination)other)._FeedbackElimination.ID &&
				_FeedbackElimination.FeedbackSetupComplete == ((CFeedbackElimination)other)._FeedbackElimination.FeedbackSetupComplete &&
				_FeedbackElimination.FeedbackEnable == ((CFeedbackElimination)other)._FeedbackElimination.FeedbackEnable &&
				_FeedbackElimination.FeedbackRingEnable == ((CFeedbackElimination)other)._FeedbackElimination.FeedbackRingEnable &&
				_FeedbackElimination.FeedbackGain == ((CFeedbackElimination)other)._FeedbackElimination.FeedbackGain &&
				_FeedbackElimination.FeedbackElimGainLevel == ((CFeedbackElimination)other)._FeedbackElimination.FeedbackElimGainLevel &&
				_FeedbackElimination.FeedbackElimNodes == ((CFeedbackElimination)other)._FeedbackElimination.FeedbackElimNodes &&
				_FeedbackElimination.FixedNodeCount == ((CFeedbackElimination)other)._FeedbackElimination.FixedNodeCount &&
				_FeedbackElimination.DynamicNodeCount == ((CFeedbackElimination)other)._FeedbackElimination.DynamicNodeCount &&

				_LocationID.Equals(((CFeedbackElimination)other)._LocationID) &&
				_FeedbackNotch[0].Equals(((CFeedbackElimination)other)._FeedbackNotch[0]) &&
				_FeedbackNotch[1].Equals(((CFeedbackElimination)other)._FeedbackNotch[1]) &&
				_FeedbackNotch[2].Equals(((CFeedbackElimination)other)._FeedbackNotch[2]) &&
				_FeedbackNotch[3].Equals(((CFeedbackElimination)other)._FeedbackNotch[3]) &&
				_FeedbackNotch[4].Equals(((CFeedbackElimination)other)._FeedbackNotch[4]) &&
				_FeedbackNotch[5].Equals(((CFeedbackElimination)other)._FeedbackNotch[5]) &&
				_FeedbackNotch[6].Equals(((CFeedbackElimination)other)._FeedbackNotch[6]) &&
				_FeedbackNotch[7].Equals(((CFeedbackElimination)other)._FeedbackNotch[7]) &&
				_FeedbackNotch[8].Equals(((CFeedbackElimination)other)._FeedbackNotch[8]) &&
				_FeedbackNotch[9].Equals(((CFeedbackElimination)other)._FeedbackNotch[9]) &&
				_FeedbackNotch[10].Equals(((CFeedbackElimination)other)._FeedbackNotch[10]) &&
				_FeedbackNotch[11].Equals(((CFeedbackElimination)other)._FeedbackNotch[11]) &&
				_FeedbackNotch[12].Equals(((CFeedbackElimination)other)._FeedbackNotch[12]) &&
				_FeedbackNotch[13].Equals(((CFeedbackElimination)other)._FeedbackNotch[13]) &&
				_FeedbackNotch[14].Equals(((CFeedbackElimination)other)._FeedbackNotch[14]) &&
				_FeedbackNotch[15].Equals(((CFeedbackElimination)other)._FeedbackNotch[15])
				);
		}


		public override int GetHashCode()
		{
			return base.GetHashCode();
		}

		#endregion
		#region validity checkers

		/// <summary>
		/// Check if the object is valid.
		/// </summary>
		/// <returns>true if the object is valid, false otherwise</returns>
		public virtual bool IsValid()
		{
			return (
				IsValidFeedbackMode(_FeedbackElimination.FeedbackMode) ||
				IsValidNumberFixedFeedbackNodes(_FeedbackElimination.NumberFixedFeedbackNodes) ||
				IsValidFeedbackBandwidth(_FeedbackElimination.FeedbackBandwidth) ||
				IsValidFeedbackDepth(_FeedbackElimination.FeedbackDepth) ||
				IsValidID(_FeedbackElimination.ID) ||
				IsValidFeedbackSetupComplete(_FeedbackElimination.FeedbackSetupComplete) ||
				IsValidFeedbackEnable(_FeedbackElimination.FeedbackEnable) ||
				IsValidFeedbackRingEnable(_FeedbackElimination.FeedbackRingEnable) ||
				IsValidFeedbackGain(_FeedbackElimination.FeedbackGain) ||
				IsValidFeedbackElimGainLevel(_FeedbackElimination.FeedbackElimGainLevel) ||
				IsValidFeedbackElimNodes(_FeedbackElimination.FeedbackElimNodes) ||
				IsValidFixedNodeCount(_FeedbackElimination.FixedNodeCount) ||
				IsValidDynamicNodeCount(_FeedbackElimination.DynamicNodeCount)
				);
		}

		#endregion
		#region create, build, and get packets

		/// <summary>
		/// Create a C1Packet.SPayload from an object's properties
		/// </summary>
		/// <param name="payload">The  C1Packet.SPayload to store the data in</param>
		/// <returns>true if successful, false otherwise</returns>
		public virtual bool GetPayloadData(out C1Packet.SPayload payload)
		{
			// success stays true unless building throws. Any exception is caught and turned into
			// false. The payload is initialised as type 1022 before the try, so even a failed call
			// returns a payload of that type.
			bool success = true;
			C1Packet.InitPayload(out payload, 1022, 10);
			try
			{
				// The children are serialised first because their payload lengths are needed to
				// size the buffer. Every notch slot must hold an instance.
				C1Packet.SPayload locationidPayload;
				CLocationID locationidTmp = LocationID;
				locationidTmp.GetPayloadData(out locationidPayload);
				C1Packet.SPayload feedbacknotchPayload0;
				CFeedbackNotch feedbacknotchTmp0 = _FeedbackNotch[0];
				feedbacknotchTmp0.GetPayloadData(out feedbacknotchPayload0);
				C1Packet.SPayload feedbacknotchPayload1;
				CFeedbackNotch feedbacknotchTmp1 = _FeedbackNotch[1];
				feedbacknotchTmp1.GetPayloadData(out feedbacknotchPayload1);
				C1Packet.SPayload feedbacknotchPayload2;
				CFeedbackNotch feedbacknotchTmp2 = _FeedbackNotch[2];
				feedbacknotchTmp2.GetPayloadData(out feedbacknotchPayload2);
				C1Packet.SPayload feedbacknotchPayload3;
				CFeedbackNotch feedbacknotchTmp3 = _FeedbackNotch[3];
				feedbacknotchTmp3.GetPayloadData(out feedbacknotchPayload3);
				C1Packet.SPayload feedbacknotchPayload4;
				CFeedbackNotch feedbacknotchTmp4 = _FeedbackNotch[4];
				feedbacknotchTmp4.GetPayloadData(out feedbacknotchPayload4);
				C1Packet.SPayload feedbacknotchPayload5;
				CFeedbackNotch feedbacknotchTmp5 = _FeedbackNotch[5];
				feedbacknotchTmp5.GetPayloadData(out feedbacknotchPayload5);
				C1Packet.SPayload feedbacknotchPayload6;
				CFeedbackNotch feedbacknotchTmp6 = _FeedbackNotch[6];
				feedbacknotchTmp6.GetPayloadData(out feedbacknotchPayload6);
				C1Packet.SPayload feedbacknotchPayload7;
				CFeedbackNotch feedbacknotchTmp7 = _FeedbackNotch[7];
				feedbacknotchTmp7.GetPayloadData(out feedbacknotchPayload7);
				C1Packet.SPayload feedbacknotchPayload8;
				CFeedbackNotch feedbacknotchTmp8 = _FeedbackNotch[8];
				feedbacknotchTmp8.GetPayloadData(out feedbacknotchPayload8);
				C1Packet.SPayload feedbacknotchPayload9;
				CFeedbackNotch feedbacknotchTmp9 = _FeedbackNotch[9];
				feedbacknotchTmp9.GetPayloadData(out feedbacknotchPayload9);
				C1Packet.SPayload feedbacknotchPayload10;
				CFeedbackNotch feedbacknotchTmp10 = _FeedbackNotch[10];
				feedbacknotchTmp10.GetPayloadData(out feedbacknotchPayload10);
				C1Packet.SPayload feedbacknotchPayload11;
				CFeedbackNotch feedbacknotchTmp11 = _FeedbackNotch[11];
				feedbacknotchTmp11.GetPayloadData(out feedbacknotchPayload11);
				C1Packet.SPayload feedbacknotchPayload12;
				CFeedbackNotch feedbacknotchTmp12 = _FeedbackNotch[12];
				feedbacknotchTmp12.GetPayloadData(out feedbacknotchPayload12);
				C1Packet.SPayload feedbacknotchPayload13;
				CFeedbackNotch feedbacknotchTmp13 = _FeedbackNotch[13];
				feedbacknotchTmp13.GetPayloadData(out feedbacknotchPayload13);
				C1Packet.SPayload feedbacknotchPayload14;
				CFeedbackNotch feedbacknotchTmp14 = _FeedbackNotch[14];
				feedbacknotchTmp14.GetPayloadData(out feedbacknotchPayload14);
				C1Packet.SPayload feedbacknotchPayload15;
				CFeedbackNotch feedbacknotchTmp15 = _FeedbackNotch[15];
				feedbacknotchTmp15.GetPayloadData(out feedbacknotchPayload15);

				// i is the write offset into the new buffer, and each field advances it by exactly
				// the size counted in payloadSize.
				uint i = 0;
				// The fixed part is 4 single bytes, 4 bytes for ID, 3 more single bytes, 16 + 16
				// for the two decimals and 3 × 2 for the shorts: 49 bytes in all. LocationID's
				// bytes start at offset 49, followed by the sixteen notches in index order.
				uint payloadSize =
					/* FeedbackMode */ sizeof(byte)
					/* NumberFixedFeedbackNodes */ + sizeof(byte)
					/* FeedbackBandwidth */ + sizeof(byte)
					/* FeedbackDepth */ + sizeof(byte)
					/* ID */ + sizeof(uint)
					/* FeedbackSetupComplete */ + sizeof(byte)
					/* FeedbackEnable */ + sizeof(byte)
					/* FeedbackRingEnable */ + sizeof(byte)
					/* FeedbackGain */ + sizeof(decimal)
					/* FeedbackElimGainLevel */ + sizeof(decimal)
					/* FeedbackElimNodes */ + sizeof(short)
					/* FixedNodeCount */ + sizeof(short)
					/* DynamicNodeCount */ + sizeof(short)
					/* LocationID */ + locationidPayload.Header.PayloadLength
					/* FeedbackNotch */ + feedbacknotchPayload0.Header.PayloadLength
					/* FeedbackNotch */ + feedbacknotchPayload1.Header.PayloadLength
					/* FeedbackNotch */ + feedbacknotchPayload2.Header.PayloadLength
					/* FeedbackNotch */ + feedbacknotchPayload3.Header.PayloadLength
					/* FeedbackNotch */ + feedbacknotchPayload4.Header.PayloadLength
					/* FeedbackNotch */ + feedbacknotchPayload5.Header.PayloadLength
					/* FeedbackNotch */ + feedbacknotchPayload6.Header.PayloadLength
					/* FeedbackNotch */ + feedbacknotchPayload7.Header.PayloadLength
					/* FeedbackNotch */ + feedbacknotchPayload8.Header.PayloadLength
					/* FeedbackNotch */ + feedbacknotchPayload9.Header.PayloadLength
					/* FeedbackNotch */ + feedbacknotchPayload10.Header.PayloadLength
					/* FeedbackNotch */ + feedbacknotchPayload11.Header.PayloadLength
					/* FeedbackNotch */ + feedbacknotchPayload12.Header.PayloadLength
					/* FeedbackNotch */ + feedbacknotchPayload13.Header.PayloadLength
					/* FeedbackNotch */ + feedbacknotchPayload14.Header.PayloadLength
					/* FeedbackNotch */ + feedbacknotchPayload15.Header.PayloadLength
					;

				// Offsets: FeedbackMode 0, NumberFixedFeedbackNodes 1, FeedbackBandwidth 2,
				// FeedbackDepth 3, ID 4–7, FeedbackSetupComplete 8, FeedbackEnable 9,
				// FeedbackRingEnable 10, FeedbackGain 11–26, FeedbackElimGainLevel 27–42, then the
				// three shorts at 43, 45 and 47. SetPayloadData reads the same offsets, so the
				// writer and reader must change together.
				payload.Payload = new byte[payloadSize];
				/* FeedbackMode */
				payload.Payload[i++] = _FeedbackElimination.FeedbackMode;

				/* NumberFixedFeedbackNodes */
				payload.Payload[i++] = _FeedbackElimination.NumberFixedFeedbackNodes;

				/* FeedbackBandwidth */
				payload.Payload[i++] = _FeedbackElimination.FeedbackBandwidth;

				/* FeedbackDepth */
				payload.Payload[i++] = _FeedbackElimination.FeedbackDepth;

				// BitConverter uses the machine's byte order, which is little-endian on common
				// platforms, and SetPayloadData reads the value back the same way.
				BitConverter.GetBytes(_FeedbackElimination.ID).CopyTo(payload.Payload, i);
				i += sizeof(uint);

				/* FeedbackSetupComplete */
				payload.Payload[i++] = _FeedbackElimination.FeedbackSetupComplete;

				/* FeedbackEnable */
				payload.Payload[i++] = _FeedbackElimination.FeedbackEnable;

				/* FeedbackRingEnable */
				payload.Payload[i++] = _FeedbackElimination.FeedbackRingEnable;

				// The decimal is narrowed to a 4-byte float written at the start of a 16-byte
				// slot, and the other 12 bytes stay zero from the fresh array. SetPayloadData
				// reads a float at the same offset and also skips 16 bytes, so both sides stay
				// aligned. A float keeps about seven significant digits, which is enough for the
				// 0.5 steps this field accepts.
				BitConverter.GetBytes((float)_FeedbackElimination.FeedbackGain).CopyTo(payload.Payload, i);
				i += sizeof(decimal);

				// Uses the same 16-byte float slot as FeedbackGain.
				BitConverter.GetBytes((float)_FeedbackElimination.FeedbackElimGainLevel).CopyTo(payload.Payload, i);
				i += sizeof(decimal);

				BitConverter.GetBytes(_FeedbackElimination.FeedbackElimNodes).CopyTo(payload.Payload, i);
				i += sizeof(short);

				BitConverter.GetBytes(_FeedbackElimination.FixedNodeCount).CopyTo(payload.Payload, i);
				i += sizeof(short);

				BitConverter.GetBytes(_FeedbackElimination.DynamicNodeCount).CopyTo(payload.Payload, i);
				i += sizeof(short);

				// Each child's serialised bytes are copied at i, and i then advances by that
				// child's header PayloadLength, the same amount counted in payloadSize.
				C1Packet.PayloadToByteArray(locationidPayload).CopyTo(payload.Payload, i);
				i += locationidPayload.Header.PayloadLength;
				C1Packet.PayloadToByteArray(feedbacknotchPayload0).CopyTo(payload.Payload, i);
				i += feedbacknotchPayload0.Header.PayloadLength;
				C1Packet.PayloadToByteArray(feedbacknotchPayload1).CopyTo(payload.Payload, i);
				i += feedbacknotchPayload1.Header.PayloadLength;
				C1Packet.PayloadToByteArray(feedbacknotchPayload2).CopyTo(payload.Payload, i);
				i += feedbacknotchPayload2.Header.PayloadLength;
				C1Packet.PayloadToByteArray(feedbacknotchPayload3).CopyTo(payload.Payload, i);
				i += feedbacknotchPayload3.Header.PayloadLength;
				C1Packet.PayloadToByteArray(feedbacknotchPayload4).CopyTo(payload.Payload, i);
				i += feedbacknotchPayload4.Header.PayloadLength;
				C1Packet.PayloadToByteArray(feedbacknotchPayload5).CopyTo(payload.Payload, i);
				i += feedbacknotchPayload5.Header.PayloadLength;
				C1Packet.PayloadToByteArray(feedbacknotchPayload6).CopyTo(payload.Payload, i);
				i += feedbacknotchPayload6.Header.PayloadLength;
				C1Packet.PayloadToByteArray(feedbacknotchPayload7).CopyTo(payload.Payload, i);
				i += feedbacknotchPayload7.Header.PayloadLength;
				C1Packet.PayloadToByteArray(feedbacknotchPayload8).CopyTo(payload.Payload, i);
				i += feedbacknotchPayload8.Header.PayloadLength;
				C1Packet.PayloadToByteArray(feedbacknotchPayload9).CopyTo(payload.Payload, i);
				i += feedbacknotchPayload9.Header.PayloadLength;
				C1Packet.PayloadToByteArray(feedbacknotchPayload10).CopyTo(payload.Payload, i);
				i += feedbacknotchPayload10.Header.PayloadLength;
				C1Packet.PayloadToByteArray(feedbacknotchPayload11).CopyTo(payload.Payload, i);
				i += feedbacknotchPayload11.Header.PayloadLength;
				C1Packet.PayloadToByteArray(feedbacknotchPayload12).CopyTo(payload.Payload, i);
				i += feedbacknotchPayload12.Header.PayloadLength;
				C1Packet.PayloadToByteArray(feedbacknotchPayload13).CopyTo(payload.Payload, i);
				i += feedbacknotchPayload13.Header.PayloadLength;
				C1Packet.PayloadToByteArray(feedbacknotchPayload14).CopyTo(payload.Payload, i);
				i += feedbacknotchPayload14.Header.PayloadLength;
				C1Packet.PayloadToByteArray(feedbacknotchPayload15).CopyTo(payload.Payload, i);
				i += feedbacknotchPayload15.Header.PayloadLength;

				// The final header step is left to C1Packet.CalculatePayloadLength once the byte
				// array is complete.
				C1Packet.CalculatePayloadLength(ref payload);
			}
			catch
			{
				// Any exception, such as from a null notch slot, ends up here. Depending on when
				// it happened, payload.Payload may be partly filled or not yet allocated.
				success = false;
			}

			return success;
		}

		/// <summary>
		/// Create an object's properties from a C1Packet.SPayload
		/// </summary>
		/// <param name="payload">The C1Packet.SPayload to retrieve the data from</param>
		/// <param name="isCopy">Information in the payload is from a copy (i.e. doesn't have ID)</param>
		/// <param name="sendNotifications">Send notifications when properties change.</param>
		/// <returns>true if successful, false otherwise</returns>
		public virtual bool SetPayloadData(C1Packet.SPayload payload, bool isCopy = false, bool sendNotifications = true)
		{
			// Returns false without touching anything for any payload type other than 1022.
			// Inside, an exception from a short or malformed buffer is caught and reported as
			// false, but fields read before the failure keep their new values.
			bool success = true;
			
			if (payload.Header.PayloadType == 1022)
			{
				try
				{
					// With notifications muted, every setter below stays silent, and one combined
					// FeedbackElimination change is raised at the end. The same flag is passed to
					// LocationID and to each notch.
					if (!sendNotifications) _SendNotification = false;
					
					// i is the read offset and must follow exactly the layout that GetPayloadData
					// writes.
					uint i = 0;

					/* FeedbackMode */
					FeedbackMode = payload.Payload[i++];

					/* NumberFixedFeedbackNodes */
					NumberFixedFeedbackNodes = payload.Payload[i++];

					/* FeedbackBandwidth */
					FeedbackBandwidth = payload.Payload[i++];

					/* FeedbackDepth */
					FeedbackDepth = payload.Payload[i++];

					// In copy mode the ID bytes are skipped rather than read. The object keeps its
					// own ID, while i still moves past the four bytes.
					if (!isCopy) ID = BitConverter.ToUInt32(payload.Payload, (int)i);
					i += sizeof(uint);

					/* FeedbackSetupComplete */
					FeedbackSetupComplete = payload.Payload[i++];

					/* FeedbackEnable */
					FeedbackEnable = payload.Payload[i++];

					/* FeedbackRingEnable */
					FeedbackRingEnable = payload.Payload[i++];

					// Reads the float that GetPayloadData wrote and widens it to decimal before
					// the setter's clamp and 0.5-step check.
					FeedbackGain = (decimal)BitConverter.ToSingle(payload.Payload, (int)i);
					i += sizeof(decimal);

					FeedbackElimGainLevel = (decimal)BitConverter.ToSingle(payload.Payload, (int)i);
					i += sizeof(decimal);

					FeedbackElimNodes = BitConverter.ToInt16(payload.Payload, (int)i);
					i += sizeof(short);

					FixedNodeCount = BitConverter.ToInt16(payload.Payload, (int)i);
					i += sizeof(short);

					DynamicNodeCount = BitConverter.ToInt16(payload.Payload, (int)i);
					i += sizeof(short);
					// Nested payloads are parsed in the order they were written, and
					// ByteArrayToPayload advances i past each one.
					C1Packet.SPayload locationidPayload = C1Packet.ByteArrayToPayload(payload.Payload, ref i);
					// The LocationID payload is always parsed so that i moves on to the notches.
					// It is applied only when not a copy, so a copied block keeps its own address.
					if (!isCopy) LocationID.SetPayloadData(locationidPayload, isCopy, sendNotifications);
					C1Packet.SPayload feedbacknotchPayload0 = C1Packet.ByteArrayToPayload(payload.Payload, ref i);
					// Each notch slot must already hold an instance. isCopy and the notification
					// flag are passed down unchanged.
					FeedbackNotch[0].SetPayloadData(feedbacknotchPayload0, isCopy, sendNotifications);
					C1Packet.SPayload feedbacknotchPayload1 = C1Packet.ByteArrayToPayload(payload.Payload, ref i);
					FeedbackNotch[1].SetPayloadData(feedbacknotchPayload1, isCopy, sendNotifications);
					C1Packet.SPayload feedbacknotchPayload2 = C1Packet.ByteArrayToPayload(payload.Payload, ref i);
					FeedbackNotch[2].SetPayloadData(feedbacknotchPayload2, isCopy, sendNotifications);
					C1Packet.SPayload feedbacknotchPayload3 = C1Packet.ByteArrayToPayload(payload.Payload, ref i);
					FeedbackNotch[3].SetPayloadData(feedbacknotchPayload3, isCopy, sendNotifications);
					C1Packet.SPayload feedbacknotchPayload4 = C1Packet.ByteArrayToPayload(payload.Payload, ref i);
					FeedbackNotch[4].SetPayloadData(feedbacknotchPayload4, isCopy, sendNotifications);
					C1Packet.SPayload feedbacknotchPayload5 = C1Packet.ByteArrayToPayload(payload.Payload, ref i);
					FeedbackNotch[5].SetPayloadData(feedbacknotchPayload5, isCopy, sendNotifications);
					C1Packet.SPayload feedbacknotchPayload6 = C1Packet.ByteArrayToPayload(payload.Payload, ref i);
					FeedbackNotch[6].SetPayloadData(feedbacknotchPayload6, isCopy, sendNotifications);
					C1Packet.SPayload feedbacknotchPayload7 = C1Packet.ByteArrayToPayload(payload.Payload, ref i);
					FeedbackNotch[7].SetPayloadData(feedbacknotchPayload7, isCopy, sendNotifications);
					C1Packet.SPayload feedbacknotchPayload8 = C1Packet.ByteArrayToPayload(payload.Payload, ref i);
					FeedbackNotch[8].SetPayloadData(feedbacknotchPayload8, isCopy, sendNotifications);
					C1Packet.SPayload feedbacknotchPayload9 = C1Packet.ByteArrayToPayload(payload.Payload, ref i);
					FeedbackNotch[9].SetPayloadData(feedbacknotchPayload9, isCopy, sendNotifications);
					C1Packet.SPayload feedbacknotchPayload10 = C1Packet.ByteArrayToPayload(payload.Payload, ref i);
					FeedbackNotch[10].SetPayloadData(feedbacknotchPayload10, isCopy, sendNotifications);
					C1Packet.SPayload feedbacknotchPayload11 = C1Packet.ByteArrayToPayload(payload.Payload, ref i);
					FeedbackNotch[11].SetPayloadData(feedbacknotchPayload11, isCopy, sendNotifications);
					C1Packet.SPayload feedbacknotchPayload12 = C1Packet.ByteArrayToPayload(payload.Payload, ref i);
					FeedbackNotch[12].SetPayloadData(feedbacknotchPayload12, isCopy, sendNotifications);
					C1Packet.SPayload feedbacknotchPayload13 = C1Packet.ByteArrayToPayload(payload.Payload, ref i);
					FeedbackNotch[13].SetPayloadData(feedbacknotchPayload13, isCopy, sendNotifications);
					C1Packet.SPayload feedbacknotchPayload14 = C1Packet.ByteArrayToPayload(payload.Payload, ref i);
					FeedbackNotch[14].SetPayloadData(feedbacknotchPayload14, isCopy, sendNotifications);
					C1Packet.SPayload feedbacknotchPayload15 = C1Packet.ByteArrayToPayload(payload.Payload, ref i);
					FeedbackNotch[15].SetPayloadData(feedbacknotchPayload15, isCopy, sendNotifications);
					
					// Notifications are turned back on before FeedbackElimination is raised,
					// because OnPropertyChanged drops events while the flag is false. The change
					// handler answers that name with the full set of seven commands.
					if (!sendNotifications)
					{
						_SendNotification = true;
						OnPropertyChanged("FeedbackElimination");
					}
				}
				catch
				{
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
		/// Forwards both arguments to SetLocationNodes.
		/// </summary>
		public void SetStackLocationNodes(CIDNode[] nodes, bool addNode = true) { SetLocationNodes(nodes, addNode); }
		/// <summary>
		/// Check if the object is a root object and set the necessary information
		/// </summary>
		/// <param name="nodes">An array of CIDNodes used to identify a particular object</param>
		/// <param name="addNode">true if the node should be added to the ID list, false otherwise</param>
		public virtual void SetLocationNodes(CIDNode[] nodes, bool addNode = true)
		{
			// Builds this object's address as the parent's node path plus one node of its own.
			// Example: a nodes array of two entries gives three, and the last has ObjectID = ID
			// and Type 1022. ID must already be set, because it is copied here and not followed
			// later. With addNode false, LocationID is left untouched.
			if (addNode)
			{
				CIDNode[] copyNodes = new CIDNode[nodes.Length+1];
				for (int i = 0; i < nodes.Length; i++)
				{
					copyNodes[i] = nodes[i];
				}
				CIDNode node = new CIDNode();
				node.ObjectID = ID;
				node.Type = 1022;
				copyNodes[copyNodes.Length-1] = node;

				// VersionNumber and the new node array are set before serialising, so the measured
				// length covers the final path.
				LocationID.VersionNumber = 1;
				LocationID.IDNode = copyNodes;

				C1Packet.SPayload payload;
				// LocationID is serialised only to read its payload length into TotalSize; the
				// payload itself is discarded.
				LocationID.GetPayloadData(out payload);
				LocationID.TotalSize = payload.Header.PayloadLength;
			}
		}

		#endregion
		#region local object functions

		/// <summary>Lookups by room, stack or plain address all resolve through GetLocalObject.</summary>
		public object GetRoomObject(CLocationID locationid) { return GetLocalObject(locationid); }
		public object GetStackObject(CLocationID locationid) { return GetLocalObject(locationid); }
		public object GetObject(CLocationID locationid) { return GetLocalObject(locationid); }
		/// <summary>
		/// Retrieve the object identified by the provided CLocationID.
		/// </summary>
		/// <param name="locationid">The CLocationID used to identify the object.</param>
		/// <returns>An object reference if the object is found, null otherwise.</returns>
		public virtual object GetLocalObject(CLocationID locationid)
		{
			// Treats this object's IDNode path as a prefix of the requested one. Example with a
			// three-node path: an equal three-node request returns this. A four-node request whose
			// first three nodes match goes to GetLocalObjectFromChild, which returns null in this
			// class. A two-node request or any mismatch returns null.
			object obj = null;

			CLocationID thisLocationID = LocationID;
			// A requested path shorter than this object's own can never address it.
			if (thisLocationID.IDNode.Length <= locationid.IDNode.Length)
			{
				bool isMatch = true;
				for (UInt16 i = 0; i < thisLocationID.IDNode.Length; i++)
				{
					// Compares node by node with CIDNode.Equals and stops at the first difference.
					if (!thisLocationID.IDNode[i].Equals(locationid.IDNode[i]))
					{
						isMatch = false;
						break;
					}
				}

				if (isMatch)
				{
					// A longer path means the remaining nodes address something below this object.
					if (locationid.IDNode.Length > thisLocationID.IDNode.Length)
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
		/// Set the object identified by the provided CLocationID.
		/// </summary>
		/// <param name="locationid">The CLocationID used to identify the object.</param>
		/// <param name="obj">A reference to the object to be set.</param>
		/// <returns>true if successful, false otherwise</returns>
		public virtual bool SetLocalObject(CLocationID locationid, object obj)
		{
			// Uses the same prefix match as GetLocalObject. On an exact match it copies values
			// from obj through SetValues, but only when obj is a CFeedbackElimination; any other
			// type returns false. Longer paths go to SetLocalObjectToChild, which returns false in
			// this class.
			bool success = false;

			CLocationID thisLocationID = LocationID;
			if (thisLocationID.IDNode.Length <= locationid.IDNode.Length)
			{
				bool isMatch = true;
				for (UInt16 i = 0; i < thisLocationID.IDNode.Length; i++)
				{
					if (!thisLocationID.IDNode[i].Equals(locationid.IDNode[i]))
					{
						isMatch = false;
						break;
					}
				}

				if (isMatch)
				{
					if (locationid.IDNode.Length > thisLocationID.IDNode.Length)
					{
						success = SetLocalObjectToChild(locationid, obj);
					}
					else if (obj is CFeedbackElimination)
					{
						SetValues((CFeedbackElimination)obj);
						success = true;
					}
				}
			}

			return success;
		}

		/// <summary>
		/// Get the object's property with the given propertyid.
		/// If the property is an aggregate type, then the unique identifier for that aggregate type
		/// will be returned and that unique identifier can be used to retrieve the particular aggregate type.
		/// </summary>
		/// <param name="propertyid">The unique identifier of the property.</param>
		/// <returns>The object inside a container, null if the propertyid doesn't exist.</returns>
		public virtual object GetValue(CLocationID locationid, uint propertyid)
		{
			// Finds the target with GetLocalObject, and a null result gives null. When the match
			// is a CFeedbackElimination, the switch reads this object's own properties. That works
			// because GetLocalObject returns only this or a child result, and the child lookup
			// returns null in this class. An unknown property ID also gives null. Values come back
			// boxed in their own types: byte, uint, decimal or short.
			object propertyvalue = null;
			dynamic localObj = GetLocalObject(locationid);
			if (localObj != null)
			{
				if (localObj is CFeedbackElimination)
				{
					switch (propertyid)
					{
						case 85:
							propertyvalue = FeedbackMode;
							break;
						case 86:
							propertyvalue = NumberFixedFeedbackNodes;
							break;
						case 87:
							propertyvalue = FeedbackBandwidth;
							break;
						case 88:
							propertyvalue = FeedbackDepth;
							break;
						case 154:
							propertyvalue = ID;
							break;
						case 225:
							propertyvalue = FeedbackSetupComplete;
							break;
						case 65615:
							propertyvalue = FeedbackEnable;
							break;
						case 65616:
							propertyvalue = FeedbackRingEnable;
							break;
						case 65617:
							propertyvalue = FeedbackGain;
							break;
						case 65949:
							propertyvalue = FeedbackElimGainLevel;
							break;
						case 65950:
							propertyvalue = FeedbackElimNodes;
							break;
						case 65951:
							propertyvalue = FixedNodeCount;
							break;
						case 65952:
							propertyvalue = DynamicNodeCount;
							break;
					}
				}
				else
				{
					// A dynamic call, bound at run time to whatever GetValue the child object has.
					// It is reached only when an override of GetLocalObjectFromChild returns
					// something other than null.
					propertyvalue = localObj.GetValue(locationid, propertyid);
				}
			}

			return propertyvalue;
		}

		/// <summary>
		/// Room-named aliases of SetValue and GetValue.
		/// </summary>
		public bool SetRoomValue(CLocationID locationid, uint propertyid, object value) { return SetValue(locationid, propertyid, value); }
		public object GetRoomValue(CLocationID locationid, uint propertyid) { return GetValue(locationid, propertyid); }
		/// <summary>
		/// Set the object's property with the given propertyid.
		/// </summary>
		/// <param name="propertyid">The unique identifier of the property to be set.</param>
		/// <param name="value">The object containing the data to be set into the property.</param>
		/// <returns>true if successful, false otherwise</returns>
		public virtual bool SetValue(CLocationID locationid, uint propertyid, object value)
		{
			// Finds the target the same way as GetValue. Values are converted with Convert.To*,
			// which throws for text that does not parse or for numbers outside the target type's
			// range, such as 300 for a byte; this happens before the setter's clamp can run.
			// success becomes true once this object matched, whatever property ID was given,
			// including IDs not in the switch and values the setter refused.
			bool success = false;
			dynamic localObj = GetLocalObject(locationid);
			if (localObj != null)
			{
				if (localObj is CFeedbackElimination)
				{
					switch (propertyid)
					{
						case 85:
							FeedbackMode = Convert.ToByte(value);
							break;
						case 86:
							NumberFixedFeedbackNodes = Convert.ToByte(value);
							break;
						case 87:
							FeedbackBandwidth = Convert.ToByte(value);
							break;
						case 88:
							FeedbackDepth = Convert.ToByte(value);
							break;
						case 154:
							ID = Convert.ToUInt32(value);
							break;
						case 225:
							FeedbackSetupComplete = Convert.ToByte(value);
							break;
						case 65615:
							FeedbackEnable = Convert.ToByte(value);
							break;
						case 65616:
							FeedbackRingEnable = Convert.ToByte(value);
							break;
						case 65617:
							FeedbackGain = Convert.ToDecimal(value);
							break;
						case 65949:
							FeedbackElimGainLevel = Convert.ToDecimal(value);
							break;
						case 65950:
							FeedbackElimNodes = Convert.ToInt16(value);
							break;
						case 65951:
							FixedNodeCount = Convert.ToInt16(value);
							break;
						case 65952:
							DynamicNodeCount = Convert.ToInt16(value);
							break;
					}
					
					success = true;
				}
				else
				{
					success = localObj.SetValue(locationid, propertyid, value);
				}
			}

			return success;
		}

		#endregion
		#region xml import and export

		/// <summary>
		/// Export an object's information to an xml node.
		/// </summary>
		/// <param name="rootNode">The XmlNode to store the data in.</param>
		/// <param name="name">Additional name to be used in the naming process (prefix)</param>
		/// <param name="index">The index to be used in the name</param>
		/// <returns>true if successful, false otherwise</returns>
		public virtual bool ToXml(ref XElement rootNode, string name = "", uint index = 0)
		{
			// The whole element is built before it is attached. Any failure, whether a false from
			// a child or an exception, returns false and leaves rootNode unchanged. The element is
			// named FeedbackElimination, or name_FeedbackElimination when a name is given, so
			// "Room" gives Room_FeedbackElimination.
			bool success = true;

			try
			{
				XElement newNode = new XElement(name == "" ? "FeedbackElimination" : name + "_FeedbackElimination");
				// LINQ to XML writes the decimals in invariant format with a dot, which FromXml
				// reads back using en-US rules.
				newNode.SetAttributeValue("XmlArrayIndex", index);
				newNode.SetAttributeValue("FeedbackMode", _FeedbackElimination.FeedbackMode);
				newNode.SetAttributeValue("NumberFixedFeedbackNodes", _FeedbackElimination.NumberFixedFeedbackNodes);
				newNode.SetAttributeValue("FeedbackBandwidth", _FeedbackElimination.FeedbackBandwidth);
				newNode.SetAttributeValue("FeedbackDepth", _FeedbackElimination.FeedbackDepth);
				newNode.SetAttributeValue("ID", _FeedbackElimination.ID);
				newNode.SetAttributeValue("FeedbackSetupComplete", _FeedbackElimination.FeedbackSetupComplete);
				newNode.SetAttributeValue("FeedbackEnable", _FeedbackElimination.FeedbackEnable);
				newNode.SetAttributeValue("FeedbackRingEnable", _FeedbackElimination.FeedbackRingEnable);
				newNode.SetAttributeValue("FeedbackGain", _FeedbackElimination.FeedbackGain);
				newNode.SetAttributeValue("FeedbackElimGainLevel", _FeedbackElimination.FeedbackElimGainLevel);
				newNode.SetAttributeValue("FeedbackElimNodes", _FeedbackElimination.FeedbackElimNodes);
				newNode.SetAttributeValue("FixedNodeCount", _FeedbackElimination.FixedNodeCount);
				newNode.SetAttributeValue("DynamicNodeCount", _FeedbackElimination.DynamicNodeCount);
				// Unknown attributes captured by the last FromXml are written back after the known
				// ones. FromXml never files a known name as unknown, so none of them overwrites a
				// known attribute.
				foreach (XAttribute attribute in _UnknownAttributes)
				{
					newNode.SetAttributeValue(attribute.Name, attribute.Value);
				}

				// Each child is given newNode as its root, with the prefix LocationID or
				// FeedbackNotch. Each notch gets its slot index 0–15, which FromXml reads back
				// from the child's XmlArrayIndex to choose the slot.
				success = LocationID.ToXml(ref newNode, "LocationID");
				if (!success) return success;
				success = FeedbackNotch[0].ToXml(ref newNode, "FeedbackNotch", 0);
				if (!success) return success;
				success = FeedbackNotch[1].ToXml(ref newNode, "FeedbackNotch", 1);
				if (!success) return success;
				success = FeedbackNotch[2].ToXml(ref newNode, "FeedbackNotch", 2);
				if (!success) return success;
				success = FeedbackNotch[3].ToXml(ref newNode, "FeedbackNotch", 3);
				if (!success) return success;
				success = FeedbackNotch[4].ToXml(ref newNode, "FeedbackNotch", 4);
				if (!success) return success;
				success = FeedbackNotch[5].ToXml(ref newNode, "FeedbackNotch", 5);
				if (!success) return success;
				success = FeedbackNotch[6].ToXml(ref newNode, "FeedbackNotch", 6);
				if (!success) return success;
				success = FeedbackNotch[7].ToXml(ref newNode, "FeedbackNotch", 7);
				if (!success) return success;
				success = FeedbackNotch[8].ToXml(ref newNode, "FeedbackNotch", 8);
				if (!success) return success;
				success = FeedbackNotch[9].ToXml(ref newNode, "FeedbackNotch", 9);
				if (!success) return success;
				success = FeedbackNotch[10].ToXml(ref newNode, "FeedbackNotch", 10);
				if (!success) return success;
				success = FeedbackNotch[11].ToXml(ref newNode, "FeedbackNotch", 11);
				if (!success) return success;
				success = FeedbackNotch[12].ToXml(ref newNode, "FeedbackNotch", 12);
				if (!success) return success;
				success = FeedbackNotch[13].ToXml(ref newNode, "FeedbackNotch", 13);
				if (!success) return success;
				success = FeedbackNotch[14].ToXml(ref newNode, "FeedbackNotch", 14);
				if (!success) return success;
				success = FeedbackNotch[15].ToXml(ref newNode, "FeedbackNotch", 15);
				if (!success) return success;
				// Unknown child elements are appended after the known children. LINQ to XML copies
				// an element that already belongs to another tree, so the stored nodes themselves
				// stay where they were.
				foreach (XElement node in _UnknownNodes)
				{
					newNode.Add(node);
				}
				rootNode.Add(newNode);
			}
			catch
			{
				success = false;
			}

			return success;
		}

		/// <summary>
		/// Import an object's information from an xml node.
		/// </summary>
		/// <param name="rootNode">The XmlNode to retrieve the data from.</param>
		/// <param name="name">Additional name to be used in the naming process (prefix)</param>
		/// <param name="isCopy">Information in the node is from a copy (i.e. doesn't have ID)</param>
		/// <param name="sendNotifications">Send notifications when properties change.</param>
		/// <returns>true if successful, false otherwise</returns>
		public virtual bool FromXml(XElement rootNode, string name = "", bool isCopy = false, bool sendNotifications = true)
		{
			// Reads rootNode's own attributes by local name into the setters, then walks its child
			// elements, so rootNode is this block's own element. Numbers are converted with
			// Convert.To*, so a non-numeric or out-of-range attribute throws, and the exception
			// reaches the caller. Only the two decimals are parsed with en-US rules, matching the
			// dot that ToXml writes.
			bool success = true;
			uint loopIndex = 0;

			// Clear the unknown values
			_UnknownAttributes.Clear();
			// The unknown lists are rebuilt on every import, so they hold only what this element
			// carried.
			_UnknownNodes.Clear();

			// Muting works as in SetPayloadData: the setters stay silent, and one
			// FeedbackElimination change is raised at the end.
			if (!sendNotifications) _SendNotification = false;
			foreach (XAttribute attribute in rootNode.Attributes())
			{
				switch (attribute.Name.LocalName)
				{
					case "FeedbackMode":
						FeedbackMode = Convert.ToByte(attribute.Value);
						break;
					case "NumberFixedFeedbackNodes":
						NumberFixedFeedbackNodes = Convert.ToByte(attribute.Value);
						break;
					case "FeedbackBandwidth":
						FeedbackBandwidth = Convert.ToByte(attribute.Value);
						break;
					case "FeedbackDepth":
						FeedbackDepth = Convert.ToByte(attribute.Value);
						break;
					case "ID":
						// In copy mode the ID attribute is skipped and the current ID is kept.
						// Here a LocationID child is still read regardless of isCopy.
						if (isCopy) break;
						ID = Convert.ToUInt32(attribute.Value);
						break;
					case "FeedbackSetupComplete":
						FeedbackSetupComplete = Convert.ToByte(attribute.Value);
						break;
					case "FeedbackEnable":
						FeedbackEnable = Convert.ToByte(attribute.Value);
						break;
					case "FeedbackRingEnable":
						FeedbackRingEnable = Convert.ToByte(attribute.Value);
						break;
					case "FeedbackGain":
						FeedbackGain = Convert.ToDecimal(attribute.Value, new CultureInfo("en-US"));
						break;
					case "FeedbackElimGainLevel":
						FeedbackElimGainLevel = Convert.ToDecimal(attribute.Value, new CultureInfo("en-US"));
						break;
					case "FeedbackElimNodes":
						FeedbackElimNodes = Convert.ToInt16(attribute.Value);
						break;
					case "FixedNodeCount":
						FixedNodeCount = Convert.ToInt16(attribute.Value);
						break;
					case "DynamicNodeCount":
						DynamicNodeCount = Convert.ToInt16(attribute.Value);
						break;
					case "XmlArrayIndex":
						loopIndex = Convert.ToUInt32(attribute.Value);
						break;
					default:
						// Any other attribute is kept so that ToXml can write it back unchanged.
						_UnknownAttributes.Add(attribute);
						break;
				}
			}
			// Nodes() returns all child nodes, and the foreach casts each one to XElement.
			// rootNode is therefore expected to hold only elements; a text or comment child throws
			// InvalidCastException.
			foreach (XElement node in rootNode.Nodes())
			{
				switch (node.Name.LocalName)
				{
					case "LocationID":
					// Both the bare and the prefixed element name are accepted for each child
					// type.
					case "LocationID_LocationID":
						success = LocationID.FromXml(node);
						if (!success) return success;
						break;
					case "FeedbackNotch":
					case "FeedbackNotch_FeedbackNotch":
						// The slot comes from the child's XmlArrayIndex attribute, which must be
						// present and between 0 and 15.
						loopIndex = Convert.ToUInt32(node.Attributes("XmlArrayIndex").FirstOrDefault().Value);
						// A false from a child stops the import at once, and values already read
						// are kept.
						success = FeedbackNotch[loopIndex].FromXml(node);
						if (!success) return success;
						break;
					default:
						// Unrecognised elements are stored so that ToXml can write them out again.
						_UnknownNodes.Add(node);
						break;
				}
			}
			if (!sendNotifications)
			{
				_SendNotification = true;
				OnPropertyChanged("FeedbackElimination");
			}

			return success;
		}

		/// <summary>
		/// Clear extra nodes/attributes.
		/// Should be called when switching types (ie transmit to receive
		/// or receive to transmit) in order to prevent invalid xml.
		/// </summary>
		public virtual void ClearExtraNodes()
		{
			// Clear the unknown values
			_UnknownNodes.Clear();
			_UnknownAttributes.Clear();
			// The children are cleared too, so the next ToXml of the whole tree writes only known
			// attributes and elements.
			LocationID.ClearExtraNodes();
			FeedbackNotch[0].ClearExtraNodes();
			FeedbackNotch[1].ClearExtraNodes();
			FeedbackNotch[2].ClearExtraNodes();
			FeedbackNotch[3].ClearExtraNodes();
			FeedbackNotch[4].ClearExtraNodes();
			FeedbackNotch[5].ClearExtraNodes();
			FeedbackNotch[6].ClearExtraNodes();
			FeedbackNotch[7].ClearExtraNodes();
			FeedbackNotch[8].ClearExtraNodes();
			FeedbackNotch[9].ClearExtraNodes();
			FeedbackNotch[10].ClearExtraNodes();
			FeedbackNotch[11].ClearExtraNodes();
			FeedbackNotch[12].ClearExtraNodes();
			FeedbackNotch[13].ClearExtraNodes();
			FeedbackNotch[14].ClearExtraNodes();
			FeedbackNotch[15].ClearExtraNodes();
		}

		/// <summary>
		/// Sets whether or not to send property changed notifications.
		/// Set to true to send notifications, false to stop the notifications.
		/// Will also be set for child objects that contain this function.
		/// </summary>
		/// <param name="send">Whether or not to send notifications.</param>
		public virtual void SetSendNotification(bool send = true)
		{
			// Sets the flag here, on LocationID and on every notch slot, and each slot must be
			// non-null. Unlike the muting in SetPayloadData and FromXml, no summary
			// FeedbackElimination change is raised when notifications come back on.
			_SendNotification = send;

			_LocationID.SetSendNotification(send);
			for (int i = 0; i < _FeedbackNotch.Length; i++)
			{
				_FeedbackNotch[i].SetSendNotification(send);
			}
		}

		#endregion
		#region property validity checkers
		
		/// <summary>
		/// These checks run in the setters after clamping, so in practice they decide the step
		/// rules. For the byte and short fields, every whole number in range passes.
		/// </summary>
		protected bool IsValidFeedbackMode(byte feedbackmode)
		{
			bool success = true;
			
			if (feedbackmode < 0 || feedbackmode > 1)
			{
				success = false;
			}
			else
			if ((feedbackmode % 1) != 0 && feedbackmode != 1)
			{
				success = false;
			}
			
			return success;
		}

		protected bool IsValidNumberFixedFeedbackNodes(byte numberfixedfeedbacknodes)
		{
			bool success = true;
			
			if (numberfixedfeedbacknodes < 0 || numberfixedfeedbacknodes > 24)
			{
				success = false;
			}
			else
			if ((numberfixedfeedbacknodes % 1) != 0 && numberfixedfeedbacknodes != 24)
			{
				success = false;
			}
			
			return success;
		}

		protected bool IsValidFeedbackBandwidth(byte feedbackbandwidth)
		{
			bool success = true;
			
			// Accepts only 5 and 10, because 6–9 leave a remainder when value − 5 is divided by 5.
			if (feedbackbandwidth < 5 || feedbackbandwidth > 10)
			{
				success = false;
			}
			else
			if (((feedbackbandwidth-5) % 5) != 0 && feedbackbandwidth != 10)
			{
				success = false;
			}
			
			return success;
		}

		protected bool IsValidFeedbackDepth(byte feedbackdepth)
		{
			bool success = true;
			
			if (feedbackdepth < 0 || feedbackdepth > 1)
			{
				success = false;
			}
			else
			if ((feedbackdepth % 1) != 0 && feedbackdepth != 1)
			{
				success = false;
			}
			
			return success;
		}

		protected bool IsValidID(uint id)
		{
			bool success = true;
			
			if (id < 0 || id > uint.MaxValue)
			{
				success = false;
			}
			else
			if ((id % 1) != 0 && id != uint.MaxValue)
			{
				success = false;
			}
			
			return success;
		}

		protected bool IsValidFeedbackSetupComplete(byte feedbacksetupcomplete)
		{
			bool success = true;
			
			if (feedbacksetupcomplete < 0 || feedbacksetupcomplete > 2)
			{
				success = false;
			}
			else
			if ((feedbacksetupcomplete % 1) != 0 && feedbacksetupcomplete != 2)
			{
				success = false;
			}
			
			return success;
		}

		protected bool IsValidFeedbackEnable(byte feedbackenable)
		{
			bool success = true;
			
			if (feedbackenable < 0 || feedbackenable > 2)
			{
				success = false;
			}
			else
			if ((feedbackenable % 1) != 0 && feedbackenable != 2)
			{
				success = false;
			}
			
			return success;
		}

		protected bool IsValidFeedbackRingEnable(byte feedbackringenable)
		{
			bool success = true;
			
			if (feedbackringenable < 0 || feedbackringenable > 2)
			{
				success = false;
			}
			else
			if ((feedbackringenable % 1) != 0 && feedbackringenable != 2)
			{
				success = false;
			}
			
			return success;
		}

		protected bool IsValidFeedbackGain(decimal feedbackgain)
		{
			bool success = true;
			
			// Works in whole thousandths. value × 1000 is rounded to an Int64 by Convert.ToInt64,
			// with ties going to the even number, then checked against 0–8000 and tested for a
			// multiple of 500. Example: 2.5 → 2500, remainder 0, valid; 2.7 → 2700, remainder 200,
			// invalid.
			if (Convert.ToInt64(feedbackgain * (decimal)1000.0) < Convert.ToInt64((decimal)0.0) || Convert.ToInt64(feedbackgain * (decimal)1000.0) > Convert.ToInt64((decimal)8000.0))
			{
				success = false;
			}
			else
			if ((Convert.ToInt64(feedbackgain * (decimal)1000.0) % Convert.ToInt64((decimal)500.0)) != 0 && feedbackgain != (decimal)8.0)
			{
				success = false;
			}
			
			return success;
		}

		protected bool IsValidFeedbackElimGainLevel(decimal feedbackelimgainlevel)
		{
			bool success = true;
			
			// Uses the same scheme with a range of −90000–20000 thousandths and a step of 100.
			// Example: −3.4 → −3400, remainder 0, valid; 1.25 → 1250, remainder 50, invalid. C#'s
			// % keeps the sign of the dividend, so a negative off-step value gives a negative
			// nonzero remainder and also fails.
			if (Convert.ToInt64(feedbackelimgainlevel * (decimal)1000.0) < Convert.ToInt64((decimal)-90000.0) || Convert.ToInt64(feedbackelimgainlevel * (decimal)1000.0) > Convert.ToInt64((decimal)20000.0))
			{
				success = false;
			}
			else
			if ((Convert.ToInt64(feedbackelimgainlevel * (decimal)1000.0) % Convert.ToInt64((decimal)100.0)) != 0 && feedbackelimgainlevel != (decimal)20.0)
			{
				success = false;
			}
			
			return success;
		}

		protected bool IsValidFeedbackElimNodes(short feedbackelimnodes)
		{
			bool success = true;
			
			if (feedbackelimnodes < 0 || feedbackelimnodes > 24)
			{
				success = false;
			}
			else
			if ((feedbackelimnodes % 1) != 0 && feedbackelimnodes != 24)
			{
				success = false;
			}
			
			return success;
		}

		protected bool IsValidFixedNodeCount(short fixednodecount)
		{
			bool success = true;
			
			if (fixednodecount < 0 || fixednodecount > 24)
			{
				success = false;
			}
			else
			if ((fixednodecount % 1) != 0 && fixednodecount != 24)
			{
				success = false;
			}
			
			return success;
		}

		protected bool IsValidDynamicNodeCount(short dynamicnodecount)
		{
			bool success = true;
			
			if (dynamicnodecount < 0 || dynamicnodecount > 24)
			{
				success = false;
			}
			else
			if ((dynamicnodecount % 1) != 0 && dynamicnodecount != 24)
			{
				success = false;
			}
			
			return success;
		}

		#endregion
		#region type checkers

		public bool LocationIDEquals(CLocationID other)
		{
			// Uses CLocationID.Equals against this object's stored instance.
			return this._LocationID.Equals(other);
		}

		public bool FeedbackNotchEquals(CFeedbackNotch[] other)
		{
			bool equal = true;
			// Arrays of different lengths are unequal at once. Otherwise the notches are compared
			// index by index, and the loop stops at the first mismatch. With 16 slots here, only a
			// 16-element array can match.
			if (_FeedbackNotch.Length != other.Length) { return false; }
			for (int i = 0; i < other.Length; i++)
			{
				equal = this._FeedbackNotch[i].Equals(other[i]);
				if (!equal) break;
			}

			return equal;
		}

		#endregion
		#region Get/Set Child Overrides

		/// <summary>
		/// Getter for the child object. Will be overridden if any child items are contained in the CFeedbackElimination class.
		/// </summary>
		/// <param name="locationid">The CLocationID used to identify the object.</param>
		/// <returns>An object reference if the object is found, null otherwise.</returns>
		protected virtual object GetLocalObjectFromChild(CLocationID locationid)
		{
			// Returns null in this class. GetLocalObject and SetLocalObject call these two hooks
			// for longer paths, so anything below this object can be addressed only through an
			// override.
			object localObj = null;

			return localObj;
		}

		/// <summary>
		/// Setter for the child object. Will be overridden if any child items are contained in the CFeedbackElimination class.
		/// </summary>
		/// <param name="locationid">The CLocationID used to identify the object.</param>
		/// <param name="obj">A reference to the object to be set.</param>
		/// <returns>true if successful, false otherwise</returns>
		protected virtual bool SetLocalObjectToChild(CLocationID locationid, object obj)
		{
			// Returns false in this class for the same reason, so SetLocalObject fails for any
			// longer path.
			bool success = false;

			return success;
		}

		#endregion
		#region property changed functions

		/// <summary>
		/// Raised when a property on this object has a new value.
		/// </summary>
		public virtual event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
		
		/// <summary>
		/// Raises this object's PropertyChanged event.
		/// </summary>
		/// <param name="name">The name of the property that has a new value.</param>
		protected virtual void OnPropertyChanged(string name)
		{
			// The flag is checked here as well as in the setters, so calls made from elsewhere,
			// such as RaiseFeedbackNotchChanged, are muted too. Handlers run synchronously on the
			// calling thread.
			if (PropertyChanged != null && _SendNotification)
			{
				PropertyChanged(this, new PropertyChangedEventArgs(name));
			}
		}

		#endregion
		#region RUtah Commands

		/// <summary>
		/// Initializes the extension part of the feedback elimination
		/// </summary>
		public void ExtInitializer()
		{
			// Subscribes the command handler to this object's own PropertyChanged event. Each call
			// adds another subscription, so calling it twice sends every command twice; Dispose
			// removes one subscription.
			this.PropertyChanged += new PropertyChangedEventHandler(CFeedbackElimination_PropertyChanged);
		}

		void CFeedbackElimination_PropertyChanged(object sender, PropertyChangedEventArgs e)
		{
			// Commands go out only when sending is allowed, the edit mode is MacroRecord or
			// Runtime, and a consumer is set. In any other state, changes stay local.
			if (this.AllowSendingCommands)
			{
				if (this.EditMode == EEditMode.MacroRecord || this.EditMode == EEditMode.Runtime)
				{
					if (this.CommandConsumer != null)
					{
						// sender is normally this object, since the handler is attached to its own
						// event; a sender of any other type is ignored.
						CFeedbackElimination feedbackElim = sender as CFeedbackElimination;

						if (feedbackElim != null)
						{
							IRCommand command = null;
							// Seven properties are forwarded one by one: the byte values as UInt_8
							// and the gain as Decimal. Each command carries the property ID and
							// this object's group and address. ID, FeedbackSetupComplete,
							// FeedbackElimGainLevel, the node counts and FeedbackNotch fall
							// through to default and send nothing.
							switch (e.PropertyName)
							{
								case "FeedbackEnable":
									{
										command = ExtPacketHelpers.PropertyToIRCommand(this.GroupID, this.GroupName, feedbackElim.LocationID, FeedbackEnable_PropertyID, Constants.EDataType.UInt_8, feedbackElim.FeedbackEnable);
										this.CommandConsumer.SendCommand(command);
										return;
									}

								case "FeedbackGain":
									{
										command = ExtPacketHelpers.PropertyToIRCommand(this.GroupID, this.GroupName, feedbackElim.LocationID, FeedbackGain_PropertyID, Constants.EDataType.Decimal, feedbackElim.FeedbackGain);
										this.CommandConsumer.SendCommand(command);
										return;
									}

								case "NumberFixedFeedbackNodes":
									{
										command = ExtPacketHelpers.PropertyToIRCommand(this.GroupID, this.GroupName, feedbackElim.LocationID, NumberFixedFeedbackNodes_PropertyID, Constants.EDataType.UInt_8, feedbackElim.NumberFixedFeedbackNodes);
										this.CommandConsumer.SendCommand(command);
										return;
									}

								case "FeedbackBandwidth":
									{
										command = ExtPacketHelpers.PropertyToIRCommand(this.GroupID, this.GroupName, feedbackElim.LocationID, FeedbackBandwidth_PropertyID, Constants.EDataType.UInt_8, feedbackElim.FeedbackBandwidth);
										this.CommandConsumer.SendCommand(command);
										return;
									}

								case "FeedbackDepth":
									{
										command = ExtPacketHelpers.PropertyToIRCommand(this.GroupID, this.GroupName, feedbackElim.LocationID, FeedbackDepth_PropertyID, Constants.EDataType.UInt_8, feedbackElim.FeedbackDepth);
										this.CommandConsumer.SendCommand(command);
										return;
									}

								case "FeedbackMode":
									{
										command = ExtPacketHelpers.PropertyToIRCommand(this.GroupID, this.GroupName, feedbackElim.LocationID, FeedbackMode_PropertyID, Constants.EDataType.UInt_8, feedbackElim.FeedbackMode);
										this.CommandConsumer.SendCommand(command);
										return;
									}

								case "FeedbackRingEnable":
									{
										command = ExtPacketHelpers.PropertyToIRCommand(this.GroupID, this.GroupName, feedbackElim.LocationID, FeedbackRingEnable_PropertyID, Constants.EDataType.UInt_8, feedbackElim.FeedbackRingEnable);
										this.CommandConsumer.SendCommand(command);
										return;
									}

								// Raised after a muted bulk load. It sends all seven forwarded
								// properties in a fixed order: enable, gain, fixed node count,
								// bandwidth, depth, mode and ring enable.
								case "FeedbackElimination":
									{
										// Need to send out a whole feedbackelimination

										command = ExtPacketHelpers.PropertyToIRCommand(this.GroupID, this.GroupName, feedbackElim.LocationID, FeedbackEnable_PropertyID, Constants.EDataType.UInt_8, feedbackElim.FeedbackEnable);
										this.CommandConsumer.SendCommand(command);
										command = ExtPacketHelpers.PropertyToIRCommand(this.GroupID, this.GroupName, feedbackElim.LocationID, FeedbackGain_PropertyID, Constants.EDataType.Decimal, feedbackElim.FeedbackGain);
										this.CommandConsumer.SendCommand(command);
										command = ExtPacketHelpers.PropertyToIRCommand(this.GroupID, this.GroupName, feedbackElim.LocationID, NumberFixedFeedbackNodes_PropertyID, Constants.EDataType.UInt_8, feedbackElim.NumberFixedFeedbackNodes);
										this.CommandConsumer.SendCommand(command);
										command = ExtPacketHelpers.PropertyToIRCommand(this.GroupID, this.GroupName, feedbackElim.LocationID, FeedbackBandwidth_PropertyID, Constants.EDataType.UInt_8, feedbackElim.FeedbackBandwidth);
										this.CommandConsumer.SendCommand(command);
										command = ExtPacketHelpers.PropertyToIRCommand(this.GroupID, this.GroupName, feedbackElim.LocationID, FeedbackDepth_PropertyID, Constants.EDataType.UInt_8, feedbackElim.FeedbackDepth);
										this.CommandConsumer.SendCommand(command);
										command = ExtPacketHelpers.PropertyToIRCommand(this.GroupID, this.GroupName, feedbackElim.LocationID, FeedbackMode_PropertyID, Constants.EDataType.UInt_8, feedbackElim.FeedbackMode);
										this.CommandConsumer.SendCommand(command);
										command = ExtPacketHelpers.PropertyToIRCommand(this.GroupID, this.GroupName, feedbackElim.LocationID, FeedbackRingEnable_PropertyID, Constants.EDataType.UInt_8, feedbackElim.FeedbackRingEnable);
										this.CommandConsumer.SendCommand(command);
										return;
									}

								default:
									{
										return;
									}
							}
						}
					}
				}
			}
		}

		/// <summary>
		/// Read by the change handler; only MacroRecord and Runtime let commands through.
		/// </summary>
		public EEditMode EditMode { get; set; }

		public bool CanEditRuntime { get; set; }

		/// <summary>
		/// The first thing the change handler checks. It defaults to false, so a new object sends
		/// nothing until this is set.
		/// </summary>
		public bool AllowSendingCommands { get; set; }

		/// <summary>
		/// GroupName and GroupID are stamped on every command the change handler builds.
		/// </summary>
		public string GroupName { get; set; }

		public uint GroupID { get; set; }

		/// <summary>
		/// Receives all commands. When it is null, both the change handler and SendCommand do
		/// nothing.
		/// </summary>
		public ICommandConsumer CommandConsumer { get; set; }

		/// <summary>
		/// The getter serialises afresh on every read through GetPayloadData and returns whatever
		/// that produced. The setter loads with isCopy false and notifications on, so each changed
		/// field raises its own event and, if sending is enabled, its own command.
		/// </summary>
		public C1Packet.SPayload Payload
		{
			get
			{
				C1Packet.SPayload payload;
				payload = new C1Packet.SPayload();
				this.GetPayloadData(out payload);
				return payload;
			}

			set
			{
				SetPayloadData(value);
			}
		}

		public Constants.EDataType DataType
		{
			get
			{
				return Constants.EDataType.FeedbackElimination;
			}
		}

		/// <summary>
		/// Always empty; assigned values are discarded.
		/// </summary>
		public string ChannelName { get { return string.Empty; } set { } }

		/// <summary>
		/// Only detaches the command handler that ExtInitializer added; LocationID and the notches
		/// are left as they are. Removing a newly created delegate works because delegates to the
		/// same method and target compare equal.
		/// </summary>
		public void Dispose()
		{
			this.PropertyChanged -= new PropertyChangedEventHandler(CFeedbackElimination_PropertyChanged);
		}

		/// <summary>
		/// Lets callers announce notch edits, since SetFeedbackNotch and the notch array raise no
		/// events themselves. The command handler sends nothing for this name.
		/// </summary>
		public void RaiseFeedbackNotchChanged()
		{
			this.OnPropertyChanged("FeedbackNotch");
		}

		#endregion

		/// <summary>
		/// Passes a prepared command straight to the consumer, or drops it if none is set.
		/// </summary>
		public void SendCommand(IRCommand commandByteArray)
		{
			if (this.CommandConsumer != null)
			{
				this.CommandConsumer.SendCommand(commandByteArray);
			}
		}

		/// <summary>
		/// Builds a CFeedbackControl aimed at this object's LocationID instance, with Query and
		/// SuccessStatus set to true and the given command code. It uses the caller's group name
		/// and ID, not this object's GroupName and GroupID. Nothing is sent when there is no
		/// consumer.
		/// </summary>
		public void SendFeedbackCommand(EFeedbackCommand feedbackCmd, string groupName, uint groupID)
		{
			if (this.CommandConsumer != null)
			{
				CFeedbackControl fbackCmd = new CFeedbackControl();
				fbackCmd.LocationID = this.LocationID;
				fbackCmd.GroupName = groupName;
				fbackCmd.GroupID = groupID;
				fbackCmd.Query = true;
				fbackCmd.FeedbackCommand = (byte)feedbackCmd;
				fbackCmd.SuccessStatus = true;
				this.CommandConsumer.SendCommand(fbackCmd);
			}
		}
	}
	#endregion
}
