/*
 * Backs the partition manager dialog, which edits how one physical room is split by up to seven
 * dividers into up to eight atomic subrooms, addressed by the letters A to H, and every contiguous
 * combination of them. The constructor copies the kernel's subrooms and dividers into working
 * lists, and Initialize rebuilds SubroomCombinations from those lists after each add, remove or
 * divider-lock change, while the letter linker ties each letter to its atomic subroom. Name edits
 * flow through SubroomPartNameModel slots and are checked against a shared list of used names.
 * OKHandler compares the working layout with the kernel, sends allocate, deallocate and set-value
 * commands in a new transaction and raises a bulk event. KernelManager_BulkOpEvent pushes the
 * remaining properties by name when replay ends and then closes the window.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows;
using System.Windows.Input;
using System.Windows.Media;
using ViewModelSupport;
using BusinessModels.Helpers;
using DmsProtocol_V1;
using BusinessModels;
using Common;
using CommonUI.Helpers;

namespace CommonUI.Models
{
	/// <summary>
	/// Notifications go through ViewModelBase.RaisePropertyChanged; Dispose must be called to drop
	/// the kernel event subscription made in the constructor.
	/// </summary>
	public class PartitionManagerDlgModel : ViewModelBase
	{
		#region Fields
		/// <summary>
		/// Its values equal the single dash lengths the static constructor puts into divLineSolid
		/// and divLineDashed.
		/// </summary>
		private enum DivState
		{
			Locked = 300,
			UnLocked = 2
		}

		/// <summary>
		/// Signature of ClosePartitionManagerWindowEvt, invoked with no arguments when the
		/// UpdatedEmptySubroomInPM bulk event arrives.
		/// </summary>
		internal delegate void ClosePartitionManagerWindowDelegate();

		/// <summary>
		/// Single-entry dash pattern returned by the DivNState properties for a locked divider;
		/// divLineDashed is returned for an unlocked or missing one.
		/// </summary>
		private static readonly DoubleCollection divLineSolid;
		private static readonly DoubleCollection divLineDashed;
		/// <summary>
		/// Reentrancy guard for Initialize: the IsDivNChecked setters call Initialize, and
		/// Initialize sets those properties, so nested calls return at once while it is set. Being
		/// static, it is shared by every instance.
		/// </summary>
		private static bool _isInitializing;
		/// <summary>
		/// True only while the constructor runs; it stops the divider setters from calling
		/// HandleDivUncheck and makes Initialize compute divider defaults.
		/// </summary>
		private readonly bool _firstTime;
		private readonly CPhysicalRoom _physRoom;
		/// <summary>
		/// Gates every AddX and MinusX property, so false keeps the subroom count fixed.
		/// </summary>
		private readonly bool _allowSubroomChanges;
		/// <summary>
		/// Working dividers, edited in place; the Nth divider property reads index N-1, so list
		/// order is the left-to-right divider order.
		/// </summary>
		private List<CDivider> _allWorkingDividers;
		/// <summary>
		/// Kernel dividers as loaded at construction; used to recover GPIO locations for re-added
		/// dividers and to find real dividers to deallocate.
		/// </summary>
		private List<CDivider> _rootDividers;
		/// <summary>
		/// Lower-cased names already in use, passed by reference to every SubroomPartNameModel slot
		/// and kept in step on add, remove and rename.
		/// </summary>
		private List<string> _existingObjectNames;
		/// <summary>
		/// Kernel subrooms as loaded at construction; a working subroom whose corners match none of
		/// these was created in this dialog.
		/// </summary>
		private List<CSubroom> _rootSubrooms;
		/// <summary>
		/// Maps letters to atomic subrooms and back; it is indexed by letter, by subroom and by
		/// location ID.
		/// </summary>
		private SubroomLetterLinker _subroomLetterLinker;
		/// <summary>
		/// Lower-cased original atomic names in left-to-right order followed by the base-name seed
		/// as the final entry; CheckUniqueName depends on the seed being last.
		/// </summary>
		private List<string> _reservedNames;
		private bool _isAUtilized;
		private bool _isBUtilized;
		private bool _isCUtilized;
		private bool _isDUtilized;
		private bool _isEUtilized;
		private bool _isFUtilized;
		private bool _isGUtilized;
		private bool _isHUtilized;
		/// <summary>
		/// Eight name slots, one per letter, built once by the first Initialize; slots past the
		/// current atomic count hold an empty name until a subroom is added there.
		/// </summary>
		private List<SubroomPartNameModel> _atomicWorkingSubroomsPartName;
		private List<CSubroom> _allWorkingSubrooms;
		private bool _showDividers = true;

		/// <summary>
		/// Per-divider enable flags for the default-state checkboxes, rewritten by
		/// UpdateDivDefaults.
		/// </summary>
		private bool[] divEnabled = new bool[7] { true, true, true, true, true, true, true };
		internal ClosePartitionManagerWindowDelegate ClosePartitionManagerWindowEvt;
		private RelayCommand _addRemoveBCommand;
		private RelayCommand _addRemoveCCommand;
		private RelayCommand _addRemoveDCommand;
		private RelayCommand _addRemoveECommand;
		private RelayCommand _addRemoveFCommand;
		private RelayCommand _addRemoveHCommand;
		private RelayCommand _addRemoveGCommand;
		/// <summary>
		/// Next ObjectIndex for a locally created subroom's temporary location ID, started above
		/// every kernel index present at construction.
		/// </summary>
		private uint _nextTempSubroomIndex;
		private uint _nextTempDividerIndex;
        private bool _isOkButtonEnable = true;
        #endregion

        #region Constructor(s)

        /// <summary>
        /// Builds the two shared dash patterns once for all instances.
        /// </summary>
        static PartitionManagerDlgModel()
		{
			var dl = new DoubleCollection();
			dl.Add(300);
			divLineSolid = dl;
			dl = new DoubleCollection();
			dl.Add(2);
			divLineDashed = dl;
			_isInitializing = false;
		}

		/// <summary>
		/// Subscribes to kernel bulk events, loads used names and copies subrooms and dividers into
		/// separate working and root lists, then links letters to atomic subrooms before the first
		/// Initialize. The order matters: Initialize reads the linker and the name list, and
		/// _firstTime must still be true so it computes divider defaults.
		/// </summary>
		public PartitionManagerDlgModel(bool allowSubroomChanges = true)
		{
			_firstTime = true;
			KernelManager = BusinessManager.Manager.KrnlManager;
			KernelManager.BulkOpEvent += KernelManager_BulkOpEvent;
			_physRoom = KernelManager.GetFirstPhysicalRoom();

			_allowSubroomChanges = allowSubroomChanges;

			ExistingObjectNames =
				NameValidation.GetAllUsedNames(KernelManager.GetKernel()).ToList();
			AllWorkingDividers = KernelManager.GetAllDividers().ToList();
			AllWorkingSubrooms = KernelManager.GetAllSubrooms().ToList();

			RootSubrooms = KernelManager.GetAllSubrooms().ToList();
			RootDividers = KernelManager.GetAllDividers().ToList();

			// Highest existing ObjectIndex plus 123, or 123 when there are none; e.g. indexes 3, 5
			// and 7 give 130.
			_nextTempSubroomIndex = RootSubrooms.OrderBy(sr => sr.ObjectIndex).Select(sr => sr.ObjectIndex).LastOrDefault() + 123;
			_nextTempDividerIndex = RootDividers.OrderBy(div => div.ObjectIndex).Select(div => div.ObjectIndex).LastOrDefault() + 123;
			_subroomLetterLinker = new SubroomLetterLinker();
			// Reads AtomicWorkingSubrooms, so the names are in left-to-right order before the seed
			// is appended last.
			_reservedNames = AtomicWorkingSubrooms.Select(sr => sr.Name.ToLowerInvariant()).ToList();
			_reservedNames.Add(ExConstants.PARTITION_BASE_NAME_SEED.ToLowerInvariant());

			// Atomic subrooms, sorted left to right, take symbols in order: the leftmost gets
			// SubroomSymbols[0], the next SubroomSymbols[1], and so on.
			var j = 0;
			foreach (var c in AtomicWorkingSubrooms)
				_subroomLetterLinker[ExConstants.SubroomSymbols[j++]] = c;
			Initialize();
			_firstTime = false;
		}
		#endregion

		#region Destructor / IDisposable resources
		/// <summary>
		/// Detaches the kernel handler so a disposed model stops reacting to bulk operations.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			if (KernelManager != null)
				KernelManager.BulkOpEvent -= KernelManager_BulkOpEvent;

			base.Dispose(disposing);
		}
		#endregion

		#region Methods
		/// <summary>
		/// Reacts only to bulk events in Event mode. On EndReplayInProgress it makes sure one
		/// subroom is active, pushes local subroom and divider settings to the real objects matched
		/// by name, sends the recording transaction and announces UpdatedEmptySubroomInPM; that
		/// announcement, when it reaches this handler, invokes ClosePartitionManagerWindowEvt.
		/// </summary>
		private void KernelManager_BulkOpEvent(object sender, BulkOpEventArgs e)
		{
			if (e.CBulkOperationCmd == null || e.CBulkOperationCmd.BulkOpMode != (ushort)CBulkOperationCmd.EBulkOpMode.Event)
				return;
			if (e.CBulkOperationCmd.ObjectData is Enumerations.EBulkEvent)
			{
				var ev = (Enumerations.EBulkEvent)e.CBulkOperationCmd.ObjectData;
				if (ev == Enumerations.EBulkEvent.EndReplayInProgress)
				{
					var allRealSubrooms = KernelManager.GetAllSubrooms().ToList();
					// When no real subroom is active, the first available one in left-to-right
					// order is activated (the base subroom sorts ahead of the rest), and only its
					// first configuration is left active.
					if (!allRealSubrooms.Any(sr => sr.IsActive))
					{
						var rm = KernelManager.GetFirstPhysicalRoom();
						if (rm != null)
						{
							var someActiveSubroom = SortSubroomsLeftToRight(rm.Subrooms.ToList()).Where(sr => sr.IsAvailable);
							if (someActiveSubroom.Any())
							{
								// Activate the first subroom
								SendCommandUpdateObjectProps(someActiveSubroom.First().RoomLocationID, CSubroom.IsActivePropertyID, "", true, false);

								// Deactivate all configurations (both at the subroom and room level)
								foreach (var cfg in KernelManager.GetAllConfig().ToList())
									SendCommandUpdateObjectProps(cfg.RoomLocationID, CConfig.IsActivePropertyID, "", false, false);

								// Activate first configuration of first subroom
								SendCommandUpdateObjectProps(someActiveSubroom.First().Configurations.First().RoomLocationID, CConfig.IsActivePropertyID, "", true, false);
							}
						}
					}

					// Update subrooms
					foreach (var realSr in allRealSubrooms)
					{
						// Matching here is by name, whereas OKHandler matches by corner
						// coordinates, so subrooms that OKHandler allocated under their local
						// names get their full properties at this point.
						var localSr = SubroomCombinations.FirstOrDefault(sr => sr.Subroom.Name.Equals(realSr.Name));
						if (localSr != null)
						{
							// Update subroom properties
							SendCommandToUpdateSubroom(realSr, localSr);

							// A subroom with no configuration gets one allocated, named after the
							// subroom with _Preset_1 appended.
							if (realSr.Configurations.Length == 0)
							{
								// Create default configurations
								var cfgCmd = new CAllocateRoomAssetCmd
								{
									Type = 1070u,
									RoomLocationID = realSr.RoomLocationID,
									Name = realSr.Name + "_Preset_1"
								};
								BusinessManager.Manager.SendCommand(cfgCmd);
							}
						}
					}

					// update dividers
					foreach (var divider in KernelManager.GetAllDividers().ToList())
					{
						// Dividers are also matched by name, and only matched ones are updated.
						var localDiv = AllWorkingDividers.FirstOrDefault(div => div.Name.Equals(divider.Name));
						if (localDiv != null)
						{
							// Update divider properties
							SendCommandToUpdateDivider(divider, localDiv);
						}
					}

					// Send EndReplayInProgress command
					var end = new CBulkOperationCmd
					{
						BulkOpMode = (ushort)CBulkOperationCmd.EBulkOpMode.Event,
						ObjectData = KernelManager.GetRecordingTransaction()
					};
					BusinessManager.Manager.SendCommand(end);

					// Raise event to close PartitionManager UI
					var evStr = new CBulkOperationCmd
					{
						BulkOpMode = (ushort)CBulkOperationCmd.EBulkOpMode.Event,
						ObjectData = Enumerations.EBulkEvent.UpdatedEmptySubroomInPM
					};
					BusinessManager.Manager.SendCommand(evStr);
				}
			}

			if (e.CBulkOperationCmd.ObjectData is Enumerations.EBulkEvent)
			{
				var ev = (Enumerations.EBulkEvent)e.CBulkOperationCmd.ObjectData;
				if (ev == Enumerations.EBulkEvent.UpdatedEmptySubroomInPM)
				{
					ClosePartitionManagerWindowEvt?.Invoke();
				}
			}
		}
		#endregion

		#region Properties
		/// <summary>
		/// Each add/remove command is created on first access and can always execute;
		/// SubroomChangeHandler decides from the current count whether to add or remove. The C to H
		/// commands follow the same pattern.
		/// </summary>
		public ICommand AddRemoveBCommand
		{
			get
			{
				if (_addRemoveBCommand == null)
				{
					_addRemoveBCommand = new RelayCommand(param => SubroomChangeHandler("B"),
						param => true);
				}
				return _addRemoveBCommand;
			}
		}

		public ICommand AddRemoveCCommand
		{
			get
			{
				if (_addRemoveCCommand == null)
				{
					_addRemoveCCommand = new RelayCommand(param => SubroomChangeHandler("C"), param => true);
				}
				return _addRemoveCCommand;
			}
		}

		public ICommand AddRemoveDCommand
		{
			get
			{
				if (_addRemoveDCommand == null)
				{
					_addRemoveDCommand = new RelayCommand(param => SubroomChangeHandler("D"), param => true);
				}
				return _addRemoveDCommand;
			}
		}

		public ICommand AddRemoveECommand
		{
			get
			{
				if (_addRemoveECommand == null)
				{
					_addRemoveECommand = new RelayCommand(param => SubroomChangeHandler("E"), param => true);
				}
				return _addRemoveECommand;
			}
		}

		public ICommand AddRemoveFCommand
		{
			get
			{
				if (_addRemoveFCommand == null)
				{
					_addRemoveFCommand = new RelayCommand(param => SubroomChangeHandler("F"), param => true);
				}
				return _addRemoveFCommand;
			}
		}

		public ICommand AddRemoveGCommand
		{
			get
			{
				if (_addRemoveGCommand == null)
				{
					_addRemoveGCommand = new RelayCommand(param => SubroomChangeHandler("G"), param => true);
				}
				return _addRemoveGCommand;
			}
		}

		public ICommand AddRemoveHCommand
		{
			get
			{
				if (_addRemoveHCommand == null)
				{
					_addRemoveHCommand = new RelayCommand(param => SubroomChangeHandler("H"), param => true);
				}
				return _addRemoveHCommand;
			}
		}

        /// <summary>
        /// Cleared by OKHandler once it starts sending commands and set back only when the user
        /// cancels the deletion prompt.
        /// </summary>
        public bool IsOkButtonEnable
        {
            get => _isOkButtonEnable; set
            {
                _isOkButtonEnable = value;
                RaisePropertyChanged(nameof(IsOkButtonEnable));
            }
        }

        public KernelManager KernelManager { get; }

		/// <summary>
		/// Replaced by a new list on every Initialize; handlers are detached from the old models
		/// first.
		/// </summary>
		public List<SubroomCombinationModel> SubroomCombinations { get; private set; }

		public List<CSubroom> AllWorkingSubrooms
		{
			get => _allWorkingSubrooms;
			set =>_allWorkingSubrooms = value;
			
		}

		public List<CSubroom> RootSubrooms
		{
			get => _rootSubrooms;
			set =>_rootSubrooms = value;
			
		}

		/// <summary>
		/// Recomputed on every read as a new list of the atomic working subrooms sorted left to
		/// right, so adding to or removing from it leaves AllWorkingSubrooms unchanged, while edits
		/// to the subroom objects do carry over.
		/// </summary>
		public List<CSubroom> AtomicWorkingSubrooms
		{
			get
			{
				return SortSubroomsLeftToRight(AllWorkingSubrooms
					.Where(partition => partition.IsAtomicSubroom).ToList());
			}
		}

		public List<CDivider> AllWorkingDividers
		{
			get => _allWorkingDividers;
			set => _allWorkingDividers = value;
		}

		public List<CDivider> RootDividers
		{
			get => _rootDividers;
			set =>  _rootDividers = value;
		}

		public List<string> ExistingObjectNames
		{
			get => _existingObjectNames;
			set => _existingObjectNames = value;
		}

		/// <summary>
		/// Set by UpdateSubroomSquareStates: true when some available combination consists of
		/// letter A alone, as ContainsSinglePartitionLetter decides; B to H work the same way.
		/// </summary>
		public bool IsAUtilized
		{
			get => _isAUtilized;

			set
			{
				_isAUtilized = value;
				RaisePropertyChanged("IsAUtilized");
			}
		}

		public bool IsBUtilized
		{
			get => _isBUtilized;

			set
			{
				_isBUtilized = value;
				RaisePropertyChanged("IsBUtilized");
			}
		}

		public bool IsCUtilized
		{
			get => _isCUtilized;

			set
			{
				_isCUtilized = value;
				RaisePropertyChanged("IsCUtilized");
			}
		}

		public bool IsDUtilized
		{
			get => _isDUtilized;

			set
			{
				_isDUtilized = value;
				RaisePropertyChanged("IsDUtilized");
			}
		}

		public bool IsEUtilized
		{
			get => _isEUtilized;

			set
			{
				_isEUtilized = value;
				RaisePropertyChanged("IsEUtilized");
			}
		}

		public bool IsFUtilized
		{
			get => _isFUtilized;

			set
			{
				_isFUtilized = value;
				RaisePropertyChanged("IsFUtilized");
			}
		}

		public bool IsGUtilized
		{
			get => _isGUtilized;

			set
			{
				_isGUtilized = value;
				RaisePropertyChanged("IsGUtilized");
			}
		}

		public bool IsHUtilized
		{
			get => _isHUtilized;

			set
			{
				_isHUtilized = value;
				RaisePropertyChanged("IsHUtilized");
			}
		}

		public string Div1Name => "Div1";

		public string Div2Name => "Div2";

		public string Div3Name => "Div3";

		public string Div4Name => "Div4";

		public string Div5Name => "Div5";

		public string Div6Name => "Div6";

		public string Div7Name => "Div7";

		public string DivName => "DividerLock";

		/// <summary>
		/// Locked state of the first working divider, false when it doesn't exist. Setting a new
		/// value writes FixedState; unlocking after construction first reopens combinations
		/// spanning A and B through HandleDivUncheck, then Initialize rebuilds the combinations and
		/// every binding is refreshed. Div2 to Div7 repeat this with the next index and letter
		/// pair.
		/// </summary>
		public bool IsDiv1Checked
		{
			get
			{
				if (_allWorkingDividers.Count <= 0)
					return false;
				return _allWorkingDividers[0].FixedState;
			}

			set
			{
				// Inside Initialize this setter still writes FixedState, but its own Initialize
				// call returns at once because of the guard.
				if (IsDiv1Checked != value)
				{
					if (_allWorkingDividers.Count < 1)
						return;
					_allWorkingDividers[0].FixedState = value;
					if (!value && !_firstTime)
						HandleDivUncheck("A", "B");

					Initialize();
					RaisePropertyChanged(string.Empty);
				}
			}
		}

		public bool IsDiv2Checked
		{
			get
			{
				if (_allWorkingDividers.Count <= 1)
					return false;
				return _allWorkingDividers[1].FixedState;
			}

			set
			{
				if (IsDiv2Checked != value)
				{
					if (_allWorkingDividers.Count < 2)
						return;
					_allWorkingDividers[1].FixedState = value;
					if (!value && !_firstTime)
						HandleDivUncheck("B", "C");

					Initialize();
					RaisePropertyChanged(string.Empty);
				}
			}
		}

		public bool IsDiv3Checked
		{
			get
			{
				if (_allWorkingDividers.Count <= 2)
					return false;
				return _allWorkingDividers[2].FixedState;
			}

			set
			{
				if (IsDiv3Checked != value)
				{
					if (_allWorkingDividers.Count < 3)
						return;
					_allWorkingDividers[2].FixedState = value;
					if (!value && !_firstTime)
						HandleDivUncheck("C", "D");

					Initialize();
					RaisePropertyChanged(string.Empty);
				}
			}
		}

		public bool IsDiv4Checked
		{
			get
			{
				if (_allWorkingDividers.Count <= 3)
					return false;
				return _allWorkingDividers[3].FixedState;
			}

			set
			{
				if (IsDiv4Checked != value)
				{
					if (_allWorkingDividers.Count < 4)
						return;
					_allWorkingDividers[3].FixedState = value;
					if (!value && !_firstTime)
					{
						HandleDivUncheck("D", "E");
					}
					Initialize();
					RaisePropertyChanged(string.Empty);
				}
			}
		}

		public bool IsDiv5Checked
		{
			get
			{
				if (_allWorkingDividers.Count <= 4)
					return false;
				return _allWorkingDividers[4].FixedState;
			}
			set
			{
				if (IsDiv5Checked != value)
				{
					if (_allWorkingDividers.Count < 5) return;
					_allWorkingDividers[4].FixedState = value;
					if (!value && !_firstTime)
						HandleDivUncheck("E", "F");

					Initialize();
					RaisePropertyChanged(string.Empty);
				}
			}
		}

		public bool IsDiv6Checked
		{
			get
			{
				if (_allWorkingDividers.Count <= 5)
					return false;
				return _allWorkingDividers[5].FixedState;
			}
			set
			{
				if (IsDiv6Checked != value)
				{
					if (_allWorkingDividers.Count < 6)
						return;
					_allWorkingDividers[5].FixedState = value;
					if (!value && !_firstTime)
						HandleDivUncheck("F", "G");

					Initialize();
					RaisePropertyChanged(string.Empty);
				}
			}
		}

		public bool IsDiv7Checked
		{
			get
			{
				if (_allWorkingDividers.Count <= 6)
					return false;
				return _allWorkingDividers[6].FixedState;
			}
			set
			{
				if (IsDiv7Checked != value)
				{
					if (_allWorkingDividers.Count < 7)
						return;
					_allWorkingDividers[6].FixedState = value;
					if (!value && !_firstTime)
						HandleDivUncheck("G", "H");

					Initialize();
					RaisePropertyChanged(string.Empty);
				}
			}
		}

		/// <summary>
		/// Yields the utilized letters in A to H order, evaluated afresh on each enumeration;
		/// HandleDivUncheck takes one snapshot with ToArray.
		/// </summary>
		internal IEnumerable<string> GetAllUtilizedSubroomLetters
		{
			get
			{
				if (IsAUtilized)
					yield return "A";

				if (IsBUtilized)
					yield return "B";

				if (IsCUtilized)
					yield return "C";

				if (IsDUtilized)
					yield return "D";

				if (IsEUtilized)
					yield return "E";

				if (IsFUtilized)
					yield return "F";

				if (IsGUtilized)
					yield return "G";

				if (IsHUtilized)
					yield return "H";
			}
		}

		/// <summary>
		/// Dash pattern for the first divider line: dashed when the divider is unlocked or missing,
		/// solid when locked. UpdateSubroomSquareStates raises all seven DivNState names.
		/// </summary>
		public DoubleCollection Div1State
		{
			get
			{
				if (IsDiv1Checked == false)
					return divLineDashed;
				return divLineSolid;
			}
		}

		public DoubleCollection Div2State
		{
			get
			{
				if (IsDiv2Checked == false)
					return divLineDashed;
				return divLineSolid;
			}
		}

		public DoubleCollection Div3State
		{
			get
			{
				if (IsDiv3Checked == false)
					return divLineDashed;
				return divLineSolid;
			}
		}

		public DoubleCollection Div4State
		{
			get
			{
				if (IsDiv4Checked == false)
					return divLineDashed;
				return divLineSolid;
			}
		}

		public DoubleCollection Div5State
		{
			get
			{
				if (IsDiv5Checked == false)
					return divLineDashed;
				return divLineSolid;
			}
		}

		public DoubleCollection Div6State
		{
			get
			{
				if (IsDiv6Checked == false)
					return divLineDashed;
				return divLineSolid;
			}
		}

		public DoubleCollection Div7State
		{
			get
			{
				if (IsDiv7Checked == false)
					return divLineDashed;
				return divLineSolid;
			}
		}

		/// <summary>
		/// Name slot for letter A. The setter renames the combination whose subroom still carries
		/// the slot's old name, then stores the new slot. A has no count check because the first
		/// Initialize always creates all eight slots.
		/// </summary>
		public SubroomPartNameModel PartitionAName
		{
			get
			{
				return _atomicWorkingSubroomsPartName[0];
			}
			set
			{
				var subroom = SubroomCombinations.FirstOrDefault(x => x.Subroom.Name == _atomicWorkingSubroomsPartName[0].SubroomName);
				subroom.Subroom.Name = value.SubroomName;
				_atomicWorkingSubroomsPartName[0] = value;
			}
		}

		/// <summary>
		/// Null while fewer than two atomic subrooms exist; C to H use thresholds of three to
		/// eight.
		/// </summary>
		public SubroomPartNameModel PartitionBName
		{
			get
			{
				if (AtomicWorkingSubrooms.Count <= 1)
					return null;
				return _atomicWorkingSubroomsPartName[1];
			}
			set
			{
				var subroom =
					SubroomCombinations.FirstOrDefault(x => x.Subroom.Name == _atomicWorkingSubroomsPartName[1].SubroomName);
				subroom.Subroom.Name = value.SubroomName;
				_atomicWorkingSubroomsPartName[1] = value;
			}
		}

		public SubroomPartNameModel PartitionCName
		{
			get
			{
				if (AtomicWorkingSubrooms.Count <= 2)
					return null;
				return _atomicWorkingSubroomsPartName[2];
			}
			set
			{
				var subroom =
					SubroomCombinations.FirstOrDefault(x => x.Subroom.Name == _atomicWorkingSubroomsPartName[2].SubroomName);
				subroom.Subroom.Name = value.SubroomName;
				_atomicWorkingSubroomsPartName[2] = value;
			}
		}

		public SubroomPartNameModel PartitionDName
		{
			get
			{
				if (AtomicWorkingSubrooms.Count <= 3)
					return null;
				return _atomicWorkingSubroomsPartName[3];
			}
			set
			{
				var subroom =
					SubroomCombinations.FirstOrDefault(x => x.Subroom.Name == _atomicWorkingSubroomsPartName[3].SubroomName);
				subroom.Subroom.Name = value.SubroomName;
				_atomicWorkingSubroomsPartName[3] = value;
			}
		}

		public SubroomPartNameModel PartitionEName
		{
			get
			{
				if (AtomicWorkingSubrooms.Count <= 4)
					return null;
				return _atomicWorkingSubroomsPartName[4];
			}
			set
			{
				var subroom =
					SubroomCombinations.FirstOrDefault(x => x.Subroom.Name == _atomicWorkingSubroomsPartName[4].SubroomName);
				subroom.Subroom.Name = value.SubroomName;
				_atomicWorkingSubroomsPartName[4] = value;
			}
		}

		public SubroomPartNameModel PartitionFName
		{
			get
			{
				if (AtomicWorkingSubrooms.Count <= 5)
					return null;
				return _atomicWorkingSubroomsPartName[5];
			}
			set
			{
				var subroom =
					SubroomCombinations.FirstOrDefault(x => x.Subroom.Name == _atomicWorkingSubroomsPartName[5].SubroomName);
				subroom.Subroom.Name = value.SubroomName;
				_atomicWorkingSubroomsPartName[5] = value;
			}
		}

		public SubroomPartNameModel PartitionGName
		{
			get
			{
				if (AtomicWorkingSubrooms.Count <= 6)
					return null;
				return _atomicWorkingSubroomsPartName[6];
			}
			set
			{
				var subroom =
					SubroomCombinations.FirstOrDefault(x => x.Subroom.Name == _atomicWorkingSubroomsPartName[6].SubroomName);
				subroom.Subroom.Name = value.SubroomName;
				_atomicWorkingSubroomsPartName[6] = value;
			}
		}

		public SubroomPartNameModel PartitionHName
		{
			get
			{
				if (AtomicWorkingSubrooms.Count <= 7)
					return null;
				return _atomicWorkingSubroomsPartName[7];
			}
			set
			{
				var subroom =
					SubroomCombinations.FirstOrDefault(x => x.Subroom.Name == _atomicWorkingSubroomsPartName[7].SubroomName);
				subroom.Subroom.Name = value.SubroomName;
				_atomicWorkingSubroomsPartName[7] = value;
			}
		}

		/// <summary>
		/// Divider N sits between atomic subrooms N and N+1, so it is offered only with more than N
		/// atomic subrooms; e.g. three subrooms offer Div1 and Div2.
		/// </summary>
		public bool IsDiv1DefaultAvailable => AtomicWorkingSubrooms.Count > 1;

		public bool IsDiv2DefaultAvailable => AtomicWorkingSubrooms.Count > 2;

		public bool IsDiv3DefaultAvailable => AtomicWorkingSubrooms.Count > 3;

		public bool IsDiv4DefaultAvailable => AtomicWorkingSubrooms.Count > 4;

		public bool IsDiv5DefaultAvailable => AtomicWorkingSubrooms.Count > 5;

		public bool IsDiv6DefaultAvailable => AtomicWorkingSubrooms.Count > 6;

		public bool IsDiv7DefaultAvailable => AtomicWorkingSubrooms.Count > 7;

		/// <summary>
		/// Whether the user may edit this divider's default state, as last computed by
		/// UpdateDivDefaults.
		/// </summary>
		public bool IsDiv1DefaultEnabled => divEnabled[0];

		public bool IsDiv2DefaultEnabled => divEnabled[1];

		public bool IsDiv3DefaultEnabled => divEnabled[2];

		public bool IsDiv4DefaultEnabled => divEnabled[3];

		public bool IsDiv5DefaultEnabled => divEnabled[4];

		public bool IsDiv6DefaultEnabled => divEnabled[5];

		public bool IsDiv7DefaultEnabled => divEnabled[6];

		/// <summary>
		/// Maps to the first working divider's DefaultClosed; the setter raises
		/// AreDefaultDividerStateValid so the validity check follows each click. Div2 to Div7 use
		/// indexes 1 to 6.
		/// </summary>
		public bool IsDiv1DefaultChecked
		{
			get
			{
				if (AllWorkingDividers.Count <= 0)
					return false;
				return AllWorkingDividers[0].DefaultClosed;
			}
			set
			{
				if (_allWorkingDividers.Count > 0)
				{
					AllWorkingDividers[0].DefaultClosed = value;
					RaisePropertyChanged("AreDefaultDividerStateValid");
				}
			}
		}

		public bool IsDiv2DefaultChecked
		{
			get
			{
				if (AllWorkingDividers.Count <= 1)
					return false;
				return AllWorkingDividers[1].DefaultClosed;
			}
			set
			{
				if (_allWorkingDividers.Count > 1)
				{
					AllWorkingDividers[1].DefaultClosed = value;
					RaisePropertyChanged("AreDefaultDividerStateValid");
				}
			}
		}

		public bool IsDiv3DefaultChecked
		{
			get
			{
				if (AllWorkingDividers.Count <= 2)
					return false;
				return AllWorkingDividers[2].DefaultClosed;
			}
			set
			{
				if (_allWorkingDividers.Count > 2)
				{
					AllWorkingDividers[2].DefaultClosed = value;
					RaisePropertyChanged("AreDefaultDividerStateValid");
				}
			}
		}

		public bool IsDiv4DefaultChecked
		{
			get
			{
				if (AllWorkingDividers.Count <= 3)
					return false;
				return AllWorkingDividers[3].DefaultClosed;
			}
			set
			{
				if (_allWorkingDividers.Count > 3)
				{
					AllWorkingDividers[3].DefaultClosed = value;
					RaisePropertyChanged("AreDefaultDividerStateValid");
				}
			}
		}

		public bool IsDiv5DefaultChecked
		{
			get
			{
				if (AllWorkingDividers.Count <= 4)
					return false;
				return AllWorkingDividers[4].DefaultClosed;
			}
			set
			{
				if (_allWorkingDividers.Count > 4)
				{
					AllWorkingDividers[4].DefaultClosed = value;
					RaisePropertyChanged("AreDefaultDividerStateValid");
				}
			}
		}

		public bool IsDiv6DefaultChecked
		{
			get
			{
				if (AllWorkingDividers.Count <= 5)
					return false;
				return AllWorkingDividers[5].DefaultClosed;
			}
			set
			{
				if (_allWorkingDividers.Count > 5)
				{
					AllWorkingDividers[5].DefaultClosed = value;
					RaisePropertyChanged("AreDefaultDividerStateValid");
				}
			}
		}

		public bool IsDiv7DefaultChecked
		{
			get
			{
				if (AllWorkingDividers.Count <= 6)
					return false;
				return AllWorkingDividers[6].DefaultClosed;
			}
			set
			{
				if (_allWorkingDividers.Count > 6)
				{
					AllWorkingDividers[6].DefaultClosed = value;
					RaisePropertyChanged("AreDefaultDividerStateValid");
				}
			}
		}

		/// <summary>
		/// A letter is in use when the atomic count exceeds its zero-based position; e.g. three
		/// subrooms enable B and C but not D.
		/// </summary>
		public bool PartitionBEnabled => AtomicWorkingSubrooms.Count > 1;

		public bool PartitionCEnabled => AtomicWorkingSubrooms.Count > 2;

		public bool PartitionDEnabled => AtomicWorkingSubrooms.Count > 3;

		public bool PartitionEEnabled => AtomicWorkingSubrooms.Count > 4;

		public bool PartitionFEnabled => AtomicWorkingSubrooms.Count > 5;

		public bool PartitionGEnabled => AtomicWorkingSubrooms.Count > 6;

		public bool PartitionHEnabled => AtomicWorkingSubrooms.Count > 7;

		/// <summary>
		/// Only the next unused letter can be added and only the last used one removed: with atomic
		/// subrooms A, B and C, AddD and MinusC are true and every other AddX and MinusX is false.
		/// A can never be removed, and all are false when subroom changes are disallowed.
		/// </summary>
		public bool AddB => _allowSubroomChanges && !PartitionBEnabled;

		public bool AddC => _allowSubroomChanges && !PartitionCEnabled && PartitionBEnabled;

		public bool AddD => _allowSubroomChanges && !PartitionDEnabled && PartitionCEnabled;

		public bool AddE => _allowSubroomChanges && !PartitionEEnabled && PartitionDEnabled;

		public bool AddF => _allowSubroomChanges && !PartitionFEnabled && PartitionEEnabled;

		public bool AddG => _allowSubroomChanges && !PartitionGEnabled && PartitionFEnabled;

		public bool AddH => _allowSubroomChanges && !PartitionHEnabled && PartitionGEnabled;

		public bool MinusB => _allowSubroomChanges && PartitionBEnabled && !PartitionCEnabled;

		public bool MinusC => _allowSubroomChanges && PartitionCEnabled && !PartitionDEnabled;

		public bool MinusD => _allowSubroomChanges && PartitionDEnabled && !PartitionEEnabled;

		public bool MinusE => _allowSubroomChanges && PartitionEEnabled && !PartitionFEnabled;

		public bool MinusF => _allowSubroomChanges && PartitionFEnabled && !PartitionGEnabled;

		public bool MinusG => _allowSubroomChanges && PartitionGEnabled && !PartitionHEnabled;

		public bool MinusH => _allowSubroomChanges && PartitionHEnabled;

		/// <summary>
		/// Names of every subroom the kernel returns from GetAllSubrooms, queried on each read;
		/// working-list edits don't show up here.
		/// </summary>
		public List<string> AtomicSubroomNames
		{
			get
			{
				return KernelManager.GetAllSubrooms().Select(k => k.Name).ToList();
			}
		}

		/// <summary>
		/// Names of the dividers of the physical room captured at construction, read on each
		/// access.
		/// </summary>
		public List<string> DividerName
		{
			get
			{
				return _physRoom.Dividers.ToList().Select(k => k.Name).ToList();
			}
		}

		public bool ShowDividers
		{
			get => _showDividers;
			set
			{
				_showDividers = value;
				RaisePropertyChanged("ShowDividers");
				
			}
		}

		/// <summary>
		/// True as soon as one combination is available; false when none is, including when the
		/// list is empty.
		/// </summary>
		public bool ArePartitionCombinationsValid
		{
			get
			{
				foreach (var partCombModel in SubroomCombinations)
				{
					if (partCombModel.IsAvailable)
						return true;
				}

				return false;
			}
		}

		/// <summary>
		/// Collects each working divider's DefaultClosed in list order and lets
		/// AreDividerStatesValid test that default layout.
		/// </summary>
		public bool AreDefaultDividerStateValid
		{
			get
			{
				var dividerStates = new List<bool>();
				foreach (var divider in _allWorkingDividers)
				{
					dividerStates.Add(divider.DefaultClosed);
				}
				return AreDividerStatesValid(dividerStates);
			}
		}
		#endregion
		/// <summary>
		/// Rebuilds every combination model from the working lists, then reapplies divider locks,
		/// utilization flags and, during construction, divider defaults. Callers change
		/// AllWorkingSubrooms, AllWorkingDividers or divider states first and then call this; the
		/// static guard turns calls nested inside it into no-ops.
		/// </summary>
		private void Initialize()
		{
			if (_isInitializing)
				return;

			_isInitializing = true;

			if (SubroomCombinations != null && SubroomCombinations.Count() > 0)
			{
				foreach (var partComb in SubroomCombinations)
				{
					// Detaches the old models so discarded combinations can no longer trigger
					// SubroomAvailabilityChanged.
					partComb.AvailabilityChanged -= SubroomAvailabilityChanged;
				}
			}

			// The eight slots are built only on the first call and reused later; adding or
			// removing subrooms updates slots rather than replacing them.
			if (_atomicWorkingSubroomsPartName == null)
			{
				_atomicWorkingSubroomsPartName = new List<SubroomPartNameModel>();

				for (int i = 0; i < 8; i++)
				{
					if (i < AtomicWorkingSubrooms.Count)
					{
						// Each slot shares _existingObjectNames by reference and validates names
						// through CheckUniqueName.
						_atomicWorkingSubroomsPartName.Add(new SubroomPartNameModel(AtomicWorkingSubrooms[i].Name, ref _existingObjectNames, ExConstants.SubroomSymbols[i]));
						_atomicWorkingSubroomsPartName[i].CheckUniqueName = CheckUniqueName;
						_atomicWorkingSubroomsPartName[i].NameChanged += Subroom_NameChanged;
						_atomicWorkingSubroomsPartName[i].SubroomID = AtomicWorkingSubrooms[i].RoomLocationID;
					}
					else
					{
						_atomicWorkingSubroomsPartName.Add(new SubroomPartNameModel(string.Empty, ref _existingObjectNames, ExConstants.SubroomSymbols[i]));
						_atomicWorkingSubroomsPartName[i].NameChanged += Subroom_NameChanged;
						_atomicWorkingSubroomsPartName[i].CheckUniqueName = CheckUniqueName;
					}
				}
			}

			SubroomCombinations = new List<SubroomCombinationModel>();
			foreach (var atomicSub in AtomicWorkingSubrooms)
			{
				// Combinations are grouped by left edge: every working subroom starting where this
				// atomic subroom starts, shortest first.
				foreach (var sub in AllWorkingSubrooms.Where(sub => sub.FVDimensions[0].X == atomicSub.FVDimensions[0].X)
						.OrderBy(sub => sub.FVDimensions[1].X).ToList())
				{
					int beginIndex;
					int endIndex;

					// Coordinates step in 50s, with the first atomic subroom spanning 0 to 100 and
					// each later one 50 wide, as HandleAddLastSubroom lays them out; endIndex is
					// the offset from the first letter to the last. E.g. 0 to 150 gives beginIndex
					// 0 and endIndex (150-50)/50-1 = 1, letters A and B; 100 to 200 gives
					// beginIndex (100-50)/50 = 1 and endIndex 100/50-1 = 1, letters B and C.
					if (sub.FVDimensions[0].X == 0)
					{
						beginIndex = 0;
						endIndex = (int)(sub.FVDimensions[1].X - sub.FVDimensions[0].X - 50) / 50 - 1;
					}
					else
					{
						beginIndex = (int)((sub.FVDimensions[0].X - 50) / 50);
						endIndex = (int)(sub.FVDimensions[1].X - sub.FVDimensions[0].X) / 50 - 1;
					}

					var maxIndex = beginIndex + endIndex;
					var subroomChanges = new List<string>();
					var dividersTouched = new Dictionary<string, CSubroom>();

					// Collects every covered letter and, for letters that currently map to an
					// atomic subroom, that subroom keyed by letter.
					while (beginIndex <= maxIndex)
					{
						var partSymbol = ExConstants.SubroomSymbols[beginIndex++];
						subroomChanges.Add(partSymbol);

						if (_subroomLetterLinker[partSymbol] != null)
							dividersTouched.Add(partSymbol, _subroomLetterLinker[partSymbol]);
					}

					var isBaseSubroom = true;
					// Passed as the model's fifth argument: true only when no root subroom from
					// the kernel has the same two corners.
					var available = !RootSubrooms.Any(rootSr => IsBothSubroomEqualByFVDimension(rootSr, sub));

					var sModel = new SubroomCombinationModel(sub.IsAvailable, isBaseSubroom, subroomChanges.ToList(), sub, available, dividersTouched);
					sModel.AvailabilityChanged += SubroomAvailabilityChanged;
					SubroomCombinations.Add(sModel);
				}
			}
			
			if (_allWorkingDividers.Count > 0)
			{
				IsDiv1Checked = _allWorkingDividers[0].FixedState;

				if (_allWorkingDividers.Count > 1)
					IsDiv2Checked = _allWorkingDividers[1].FixedState;

				if (_allWorkingDividers.Count > 2)
					IsDiv3Checked = _allWorkingDividers[2].FixedState;

				if (_allWorkingDividers.Count > 3)
					IsDiv4Checked = _allWorkingDividers[3].FixedState;

				if (_allWorkingDividers.Count > 4)
					IsDiv5Checked = _allWorkingDividers[4].FixedState;

				if (_allWorkingDividers.Count > 5)
					IsDiv6Checked = _allWorkingDividers[5].FixedState;

				if (_allWorkingDividers.Count > 6)
					IsDiv7Checked = _allWorkingDividers[6].FixedState;
			}

			// A locked divider makes every combination spanning its two neighbouring letters
			// unselectable; e.g. locking Div2 disables BC and any wider combination holding B and
			// C. These loops only ever clear IsEnabled.
			foreach (var sr in SubroomCombinations)
			{
				if (sr.ContainsTwoSubroomLetters("A", "B"))
					sr.IsEnabled = sr.IsEnabled && !IsDiv1Checked;
			}

			foreach (var sr in SubroomCombinations)
			{
				if (sr.ContainsTwoSubroomLetters("B", "C"))
					sr.IsEnabled = sr.IsEnabled && !IsDiv2Checked;
			}

			foreach (var sr in SubroomCombinations)
			{
				if (sr.ContainsTwoSubroomLetters("C", "D"))
					sr.IsEnabled = sr.IsEnabled && !IsDiv3Checked;
			}

			foreach (var sr in SubroomCombinations)
			{
				if (sr.ContainsTwoSubroomLetters("D", "E"))
					sr.IsEnabled = sr.IsEnabled && !IsDiv4Checked;
			}

			foreach (var sr in SubroomCombinations)
			{
				if (sr.ContainsTwoSubroomLetters("E", "F"))
					sr.IsEnabled = sr.IsEnabled && !IsDiv5Checked;
			}

			foreach (var sr in SubroomCombinations)
			{
				if (sr.ContainsTwoSubroomLetters("F", "G"))
					sr.IsEnabled = sr.IsEnabled && !IsDiv6Checked;
			}

			foreach (var sr in SubroomCombinations)
			{
				if (sr.ContainsTwoSubroomLetters("G", "H"))
					sr.IsEnabled = sr.IsEnabled && !IsDiv7Checked;
			}

			// Utilization can force further dividers locked; defaults are computed here only
			// during construction, and afterwards by SubroomAvailabilityChanged.
			UpdateSubroomSquareStates();
			if (_firstTime)
			{
				UpdateDivDefaults();
				RaisePropertyChanged("AreDefaultDividerStateValid");
				RaisePropertyChanged("ArePartitionCombinationsValid");
			}

			_isInitializing = false;
			// An empty property name tells bindings that every property may have changed.
			RaisePropertyChanged(string.Empty);
		}

		/// <summary>
		/// Runs when a divider is unlocked: each combination that spans both neighbouring letters
		/// and that IsEngulfedBy accepts for the currently utilized letters is made available.
		/// </summary>
		private void HandleDivUncheck(string first, string second)
		{
			var a = GetAllUtilizedSubroomLetters.ToArray();
			foreach (var partCombModel in SubroomCombinations)
			{
				if (partCombModel.IsEngulfedBy(a) && partCombModel.ContainsTwoSubroomLetters(first, second))
				{
					partCombModel.IsAvailable = true;
				}
			}
		}

		/// <summary>
		/// Sets every default-state enable flag at once.
		/// </summary>
		private void SetDivEnabled(bool state)
		{
			for (var i = 0; i < divEnabled.Length; i++)
			{
				divEnabled[i] = state;
			}
		}

		/// <summary>
		/// Marks each divider that bounds at least one available combination; the others are forced
		/// open and made non-editable, and locked dividers are forced closed and non-editable, the
		/// locked rule running second so it wins. Positions 0 and Count+1 are the outer walls, as
		/// in CreateExpandedDividerStates, so only positions 1 to Count map to list index
		/// position-1.
		/// </summary>
		private void UpdateDivDefaults()
		{
			var endDividers = new bool[_allWorkingDividers.Count];

			var availableSubroom = SubroomCombinations.Where(c => c.IsAvailable).ToList();
			foreach (var c in availableSubroom)
			{
				// E.g. a combination with BeginDivider 1 and EndDivider 2 marks indexes 0 and 1,
				// while one with BeginDivider 0 marks only its end.
				if (c.BeginDivider > 0)
				{
					endDividers[c.BeginDivider - 1] = true;
				}

				if (c.EndDivider <= _allWorkingDividers.Count)
				{
					endDividers[c.EndDivider - 1] = true;
				}
			}

			SetDivEnabled(true);
			for (var d = 0; d < endDividers.Length; d++)
			{
				if (!endDividers[d])
				{
					_allWorkingDividers[d].DefaultClosed = false;
					divEnabled[d] = false;
				}

				if (_allWorkingDividers[d].FixedState)
				{
					_allWorkingDividers[d].DefaultClosed = true;
					divEnabled[d] = false;
				}
			}

			RaisePropertyChanged("IsDiv1DefaultEnabled");
			RaisePropertyChanged("IsDiv2DefaultEnabled");
			RaisePropertyChanged("IsDiv3DefaultEnabled");
			RaisePropertyChanged("IsDiv4DefaultEnabled");
			RaisePropertyChanged("IsDiv5DefaultEnabled");
			RaisePropertyChanged("IsDiv6DefaultEnabled");
			RaisePropertyChanged("IsDiv7DefaultEnabled");
			RaisePropertyChanged("IsDiv1DefaultChecked");
			RaisePropertyChanged("IsDiv2DefaultChecked");
			RaisePropertyChanged("IsDiv3DefaultChecked");
			RaisePropertyChanged("IsDiv4DefaultChecked");
			RaisePropertyChanged("IsDiv5DefaultChecked");
			RaisePropertyChanged("IsDiv6DefaultChecked");
			RaisePropertyChanged("IsDiv7DefaultChecked");
		}

		/// <summary>
		/// Rejects a default layout that would carve out a combination the user left unavailable:
		/// for each unavailable non-atomic combination, if both bounding positions are closed and
		/// every divider strictly between is open, it fails. E.g. with three subrooms and AB
		/// unavailable (positions 0 to 2), states wall, open, closed, wall give AB and return
		/// false; closing divider 1 as well passes. A single combination always passes, and an
		/// empty divider list otherwise fails.
		/// </summary>
		private bool AreDividerStatesValid(List<bool> dividerClosedStates)
		{
			if (SubroomCombinations.Count == 1)
				return true;

			if (dividerClosedStates.Count < 1)
				return false;

			var notAllowedDividerStates = GetNotAllowedDividerStates();
			var expandedDividerStates = CreateExpandedDividerStates(dividerClosedStates);

			foreach (var p in notAllowedDividerStates)
			{
				if (expandedDividerStates[p.Item1] &&
					expandedDividerStates[p.Item2])
				{
					var isFoundDividerClosed = false;
					for (var i = p.Item1 + 1; i < p.Item2; ++i)
					{
						if (expandedDividerStates[i])
						{
							isFoundDividerClosed = true;
							break;
						}
					}
					if (!isFoundDividerClosed)
						return false;
				}
			}
			return true;
		}

		/// <summary>
		/// Bounding positions of every combination that is neither available nor atomic.
		/// </summary>
		private List<Tuple<int, int>> GetNotAllowedDividerStates()
		{
			var availableSubrooms = new List<Tuple<int, int>>();
			foreach (var sr in SubroomCombinations)
			{
				if (!sr.IsAvailable && !sr.IsAtomic)
					availableSubrooms.Add(new Tuple<int, int>(sr.BeginDivider, sr.EndDivider));
			}
			return availableSubrooms;
		}

		/// <summary>
		/// Wraps the divider states with a closed entry on each side for the outer walls, so
		/// combinations touching a wall are tested like any other; e.g. false, true becomes true,
		/// false, true, true.
		/// </summary>
		private List<bool> CreateExpandedDividerStates(List<bool> dividerClosedStates)
		{
			var dividerStates = new List<bool>();
			dividerStates.Add(true);

			foreach (var state in dividerClosedStates)
			{
				dividerStates.Add(state);
			}

			dividerStates.Add(true);
			return dividerStates;
		}

		/// <summary>
		/// Recomputes the eight utilization flags, then locks any unlocked divider that no
		/// available combination spans. Inside Initialize the forced locks only write FixedState;
		/// when called from SubroomAvailabilityChanged, each forced lock runs a full Initialize.
		/// </summary>
		private void UpdateSubroomSquareStates()
		{
			IsAUtilized = AtomicSubroomHasAvailableSubroom("A");
			IsBUtilized = AtomicSubroomHasAvailableSubroom("B");
			IsCUtilized = AtomicSubroomHasAvailableSubroom("C");
			IsDUtilized = AtomicSubroomHasAvailableSubroom("D");
			IsEUtilized = AtomicSubroomHasAvailableSubroom("E");
			IsFUtilized = AtomicSubroomHasAvailableSubroom("F");
			IsGUtilized = AtomicSubroomHasAvailableSubroom("G");
			IsHUtilized = AtomicSubroomHasAvailableSubroom("H");

			//Check for scenarios where a divider must be closed,
			//e.g. When subrooms A & B are available, only A,B and AB are applicable,
			//So there must be no selectable subrooms composed of only B and C (i.e. BC)

			if (IsDiv1Checked == false && !ExistsAvailableSubroomWithTwoLetters("A", "B"))
				IsDiv1Checked = true;
			if (IsDiv2Checked == false && !ExistsAvailableSubroomWithTwoLetters("B", "C"))
				IsDiv2Checked = true;
			if (IsDiv3Checked == false && !ExistsAvailableSubroomWithTwoLetters("C", "D"))
				IsDiv3Checked = true;
			if (IsDiv4Checked == false && !ExistsAvailableSubroomWithTwoLetters("D", "E"))
				IsDiv4Checked = true;
			if (IsDiv5Checked == false && !ExistsAvailableSubroomWithTwoLetters("E", "F"))
				IsDiv5Checked = true;
			if (IsDiv6Checked == false && !ExistsAvailableSubroomWithTwoLetters("F", "G"))
				IsDiv6Checked = true;
			if (IsDiv7Checked == false && !ExistsAvailableSubroomWithTwoLetters("G", "H"))
				IsDiv7Checked = true;

			RaisePropertyChanged("Div1State");
			RaisePropertyChanged("Div2State");
			RaisePropertyChanged("Div3State");
			RaisePropertyChanged("Div4State");
			RaisePropertyChanged("Div5State");
			RaisePropertyChanged("Div6State");
			RaisePropertyChanged("Div7State");
		}

		/// <summary>
		/// Attached to every combination model: a change of availability re-derives utilization,
		/// forced locks and divider defaults, then refreshes both validity flags.
		/// </summary>
		private void SubroomAvailabilityChanged(object sender)
		{
			UpdateSubroomSquareStates();
			UpdateDivDefaults();
			RaisePropertyChanged("AreDefaultDividerStateValid");
			RaisePropertyChanged("ArePartitionCombinationsValid");
		}

		/// <summary>
		/// True when some available combination is the given letter alone.
		/// </summary>
		private bool AtomicSubroomHasAvailableSubroom(string letter)
		{
			foreach (var c in SubroomCombinations)
			{
				if (c.ContainsSinglePartitionLetter(letter) && c.IsAvailable)
					return true;
			}
			return false;
		}

		/// <summary>
		/// The letter only decides the direction: if its slot isn't in use the next subroom is
		/// appended, otherwise the last one is removed, whichever letter that is. E.g. with two
		/// atomic subrooms, AddRemoveC calls AddLastSubroom(2, SubroomSymbols[2]).
		/// </summary>
		private void SubroomChangeHandler(string subroomLetter)
		{
			bool isAdd;
			switch (subroomLetter)
			{
				case "B":
					isAdd = !PartitionBEnabled;
					break;
				case "C":
					isAdd = !PartitionCEnabled;
					break;
				case "D":
					isAdd = !PartitionDEnabled;
					break;
				case "E":
					isAdd = !PartitionEEnabled;
					break;
				case "F":
					isAdd = !PartitionFEnabled;
					break;
				case "G":
					isAdd = !PartitionGEnabled;
					break;
				case "H":
					isAdd = !PartitionHEnabled;
					break;
				default:
					isAdd = false;
					break;
			}
			CLocationID newAsLoc;
			if (isAdd)
			{
				newAsLoc = AddLastSubroom(AtomicWorkingSubrooms.Count, ExConstants.SubroomSymbols[AtomicWorkingSubrooms.Count]);
			}
			else
			{
				newAsLoc = RemoveLastSubroom(AtomicWorkingSubrooms.Count);
			}

			// Must run before names are added, because ListAffectedSubrooms reads the rebuilt
			// SubroomCombinations to find the new subroom's combinations; names of removed ones
			// were already released in RemoveLastSubroom.
			Initialize();

			if (isAdd)
			{
				_existingObjectNames.AddRange(ListAffectedSubrooms(newAsLoc).Select(sr => sr.Value.Subroom.Name.ToLowerInvariant()));
			}

			RaisePropertyChanged(string.Empty);
		}

		/// <summary>
		/// Drops the last atomic subroom in AllWorkingSubrooms order, the divider on its left and
		/// every working subroom crossing that divider. With n atomic subrooms there are n-1
		/// dividers, the last at index n-2; e.g. three subrooms remove divider index 1.
		/// </summary>
		private CLocationID RemoveLastSubroom(int subroomNumber)
		{
			var lastSr = AllWorkingSubrooms.LastOrDefault(sr => sr.IsAtomicSubroom);
			// The affected combinations are captured into a dictionary before anything is removed,
			// so their names can still be released afterwards.
			var affectedSubroomNames = ListAffectedSubrooms(lastSr.RoomLocationID).Select(part => part.Value.Subroom.Name.ToLowerInvariant());

			RemoveSubroom(AllWorkingDividers[subroomNumber - 2]);

			foreach (var u in affectedSubroomNames)
				_existingObjectNames.Remove(u);

			_subroomLetterLinker.Remove(lastSr);
			return lastSr.RoomLocationID;
		}

		/// <summary>
		/// Creates a subroom in the working list only, with a temporary one-node location ID of
		/// type 1062u, the type OKHandler allocates for subrooms, and corners converted to decimal.
		/// </summary>
		private void AddLocalSubroom(string partitionName, bool isAtomicSubroom, bool isBaseSubroom, Point topLeft, Point bottomRight, out CSubroom newSubroom)
		{
			newSubroom = new CSubroom();
			var newLocationId = new CLocationID();
			newLocationId.IDNode = new CIDNode[1];
			newLocationId.IDNode[0] = new CIDNode();
			newLocationId.IDNode[0].Type = 1062u;
			newLocationId.IDNode[0].ObjectIndex = _nextTempSubroomIndex++;

			newSubroom.Name = partitionName;
			newSubroom.RoomLocationID = newLocationId;
			newSubroom.IsAtomicSubroom = isAtomicSubroom;
			newSubroom.IsBaseSubroom = isBaseSubroom;
			newSubroom.FVDimensions = new CFVDimension[2];
			newSubroom.FVDimensions[0] = new CFVDimension { X = (decimal)topLeft.X, Y = (decimal)topLeft.Y };
			newSubroom.FVDimensions[1] = new CFVDimension { X = (decimal)bottomRight.X, Y = (decimal)bottomRight.Y };

			AllWorkingSubrooms.Add(newSubroom);
		}

		/// <summary>
		/// Adds a vertical divider at X = 100 + (number-1)*50 from Y 0 to 100, the left edge of the
		/// subroom added with the same number; e.g. number 2 places it at X 150. A root divider at
		/// the same top point lends its GPIO location, so removing and re-adding a divider in one
		/// session keeps its pin.
		/// </summary>
		private void AddLocalDivider(int number, CLocationID newSubroomId)
		{
			var dm = new CDivider();
			var topLeftDiv = new Point(100 + (number - 1) * 50, 0);
			var bottomRightDiv = new Point(100 + (number - 1) * 50, 100);

			var dId = new CLocationID();
			dId.IDNode = new CIDNode[1];
			dId.IDNode[0] = new CIDNode();
			dId.IDNode[0].Type = 1064u;
			dId.IDNode[0].ObjectIndex = _nextTempDividerIndex++;

			dm.FVDimensions = new CFVDimension[2];
			dm.FVDimensions[0] = new CFVDimension { X = (decimal)topLeftDiv.X, Y = (decimal)topLeftDiv.Y };
			dm.FVDimensions[1] = new CFVDimension { X = (decimal)bottomRightDiv.X, Y = (decimal)bottomRightDiv.Y };
			dm.Name = "Divider" + number.ToString();
			dm.RoomLocationID = dId;
			dm.LeftSubroomLocationID = new List<CLocationID>().ToArray();
			dm.RightSubroomLocationID = new List<CLocationID>().ToArray();

			var rootDivider = RootDividers.FirstOrDefault(
				div => div.FVDimensions[0].X == dm.FVDimensions[0].X && div.FVDimensions[0].Y == dm.FVDimensions[0].Y);

			if (rootDivider != null)
				dm.GPIOLocationID = rootDivider.GPIOLocationID;

			AllWorkingDividers.Add(dm);
		}

		/// <summary>
		/// Appends atomic subroom number 'number' (zero-based) from X 100+(number-1)*50 to
		/// 100+number*50, then adds the combinations it creates: one from each existing divider to
		/// the new right edge, named from the atomic names leftwards, and a new base subroom from X
		/// 0. E.g. adding D after A, B, C with dividers at 100 and 150 adds C_D from 150, B_C_D
		/// from 100 and A_B_C_D from 0, using the atomic subrooms' names.
		/// </summary>
		private void HandleAddLastSubroom(int number, string subroomName, out CSubroom subroom)
		{
			var topLeftSubroom = new Point(100 + (number - 1) * 50, 0);
			var bottomRightSubroom = new Point(100 + (number) * 50, 100);
			var newDivTopLeft = new Point(100 + (number - 1) * 50, 0);

			AddLocalSubroom(subroomName, true, false, topLeftSubroom, bottomRightSubroom, out subroom);

			//handle splitting up atomic subrooms
			CSubroom combinedSubroom;

			var dividersToTheLeft = AllWorkingDividers.Where(div => div.FVDimensions[0].X < (decimal)newDivTopLeft.X)
				.OrderByDescending(div => div.FVDimensions[0].X).ToList();

			// Read after the new atomic subroom is added, so Last() is that subroom and its
			// bottom-right corner anchors every combined subroom.
			var sropmsToBePartitionSplitted = AtomicWorkingSubrooms;

			//To preserve the right order each affected subroom pair (parent, childe1, child2) are also added in the same 
			//order ranked from the closest to the furthest from the current divider position
			var bottomRightAnchor = new Point((double)sropmsToBePartitionSplitted.Last().FVDimensions[1].X,
				(double)sropmsToBePartitionSplitted.Last().FVDimensions[1].Y);

			var i = sropmsToBePartitionSplitted.Count - 2;
			var immediatelyFollowingSubroomName = subroomName;
			foreach (var eachAffectedDivider in dividersToTheLeft)
			{
				immediatelyFollowingSubroomName = sropmsToBePartitionSplitted[i--].Name + "_" +
					immediatelyFollowingSubroomName.Replace(ExConstants.PARTITION_BASE_NAME_SEED, "");

				AddLocalSubroom(immediatelyFollowingSubroomName, false, false, new Point((double)eachAffectedDivider.FVDimensions[0].X, (double)eachAffectedDivider.FVDimensions[0].Y),
					bottomRightAnchor, out combinedSubroom);
			}

			// Only one base subroom is kept: the previous one loses the flag before the new
			// full-width one is added.
			var baseNonAtomicSubroom = AllWorkingSubrooms.Where(pair => pair.IsBaseSubroom).FirstOrDefault();

			if (baseNonAtomicSubroom != null)
				baseNonAtomicSubroom.IsBaseSubroom = false;

			var baOldName = "";
			// Joins every atomic name with underscores, removing PARTITION_BASE_NAME_SEED from all
			// but the first.
			foreach (var partition in sropmsToBePartitionSplitted)
			{
				if (baOldName.Length > 0)
					baOldName = baOldName + "_" + partition.Name.Replace(ExConstants.PARTITION_BASE_NAME_SEED, "");
				else
					baOldName = partition.Name;
			}

			AddLocalSubroom(baOldName, false, true, new Point(0, 0), bottomRightAnchor, out combinedSubroom);
		}

		/// <summary>
		/// Keeps a name already typed into the slot when it is non-empty, valid and free of
		/// clashes; otherwise one is generated from the letter. The subroom and its combinations
		/// are created before the divider, since HandleAddLastSubroom builds combinations from the
		/// dividers already to the left.
		/// </summary>
		private CLocationID AddLastSubroom(int number, string partitionLetter)
		{
			var currentPartModel = _atomicWorkingSubroomsPartName[number];
			var newPartName = currentPartModel.SubroomName;

			// CheckUniqueNameAutomatically returns true when there is a clash.
			if (string.IsNullOrEmpty(newPartName) || !currentPartModel.IsValid() || CheckUniqueNameAutomatically(newPartName))
				newPartName = FindUniqueNameAutomatically(partitionLetter);

			CSubroom subroom;
			HandleAddLastSubroom(number, newPartName, out subroom);
			AddLocalDivider(number, subroom.RoomLocationID);

			// The slot takes the new subroom's temporary ID so later renames and CheckUniqueName
			// can find its combinations.
			currentPartModel.SubroomID = subroom.RoomLocationID;
			_subroomLetterLinker[partitionLetter] = subroom;

			currentPartModel.SubroomName = newPartName;

			return subroom.RoomLocationID;
		}

		/// <summary>
		/// Insertion sort that keeps the base subroom at index 0 and orders the rest by left X, and
		/// at equal left X by right X, narrowest first. Index 0 starts as a blank placeholder and
		/// is dropped at the end when no base subroom was found.
		/// </summary>
		private List<CSubroom> SortSubroomsLeftToRight(List<CSubroom> roomsToSort)
		{
			//make a new list for the sorted rooms
			var sortedRooms = new List<CSubroom>() { new CSubroom() };

			//go round all the rooms
			foreach (var newRoom in roomsToSort)
			{
				//sort into space aka room 0
				if (newRoom.IsBaseSubroom)
					sortedRooms[0] = newRoom;

				//Add the first atomic room
				else if (sortedRooms.Count == 1)
					sortedRooms.Add(newRoom);

				//for subsequent rooms, iterate through the sorted rooms until finding a
				//subroom it is left of, i.e. the subroom's x is less
				//OR is on the same top X, but has a greater Y value
				else
					for (var i = 1; i < sortedRooms.Count; i++)
					{
						// E.g. inserting 100 to 150 into base, 0 to 100, 100 to 200 stops at index
						// 2: same left X as 100 to 200 but a smaller right X.
						if (newRoom.FVDimensions[0].X <= sortedRooms[i].FVDimensions[0].X &&
							!(newRoom.FVDimensions[0].X == sortedRooms[i].FVDimensions[0].X &&
								newRoom.FVDimensions[1].X > sortedRooms[i].FVDimensions[1].X))
						{
							sortedRooms.Insert(i, newRoom);
							break;
						}
						//and if its the last room, then it is the last room
						if (i == sortedRooms.Count - 1)
						{
							sortedRooms.Add(newRoom);
							break;
						}
					}
			}

			//safety code
			if (!sortedRooms[0].IsBaseSubroom)
				sortedRooms.RemoveAt(0);

			return sortedRooms;
		}

		/// <summary>
		/// True when a name derived from seedName clashes: the candidates are seedName and every
		/// name the right-hand combinations would take, checked against used names plus reserved
		/// names.
		/// </summary>
		private bool CheckUniqueNameAutomatically(string seedName)
		{
			var rightSubroomList = GetAllSubroomToTheRight();
			var candidateNames = BuildPotiencialPartName(rightSubroomList, seedName);

			var existsCandidate = new List<string>(_existingObjectNames);
			existsCandidate.AddRange(_reservedNames);

			return existsCandidate.Any(name => candidateNames.Any(candidate => candidate == name));
		}

		/// <summary>
		/// Tries PARTITION_BASE_NAME_SEED followed by the letter, then the same with 1, 2 and so on
		/// appended, until no candidate matches a used name; reserved names aren't consulted here.
		/// The returned seed keeps its case.
		/// </summary>
		private string FindUniqueNameAutomatically(string partitionLetter)
		{
			var seedName = ExConstants.PARTITION_BASE_NAME_SEED + partitionLetter;

			var rightSubroomList = GetAllSubroomToTheRight();
			var candidateNames = BuildPotiencialPartName(rightSubroomList, seedName);

			var iterate = 0;
			while (_existingObjectNames.Any(name => candidateNames.Any(candidate => candidate == name)))
			{
				seedName = ExConstants.PARTITION_BASE_NAME_SEED + partitionLetter + (++iterate);
				candidateNames = BuildPotiencialPartName(rightSubroomList, seedName);
			}

			return seedName;
		}

		/// <summary>
		/// Lower-cased candidates: each edge subroom's name joined by an underscore to the seed's
		/// suffix (the seed without PARTITION_BASE_NAME_SEED, or the whole seed if that leaves
		/// nothing), plus the seed itself.
		/// </summary>
		private List<string> BuildPotiencialPartName(List<CSubroom> edgeParts, string seedName)
		{
			var seedSuffix = seedName.Replace(ExConstants.PARTITION_BASE_NAME_SEED, "");
			var baseName = (string.IsNullOrEmpty(seedSuffix)) ? seedName : seedSuffix;

			var combCandidates = edgeParts.Select(sr => sr.Name + "_" + baseName).Select(combName => combName.ToLowerInvariant()).ToList();
			combCandidates.Add(seedName.ToLowerInvariant());

			return combCandidates;
		}

		/// <summary>
		/// Subrooms of every combination whose letter key contains the last atomic subroom's
		/// letter, which are the combinations reaching the room's right edge.
		/// </summary>
		private List<CSubroom> GetAllSubroomToTheRight()
		{
			var lastAtom = AtomicWorkingSubrooms.Last();
			var subroomLetter = _subroomLetterLinker[lastAtom];

			var subroomList = new List<CSubroom>();
			foreach (var sr in SubroomCombinations)
			{
				if (sr.SubroomID.Contains(subroomLetter))
					subroomList.Add(sr.Subroom);
			}

			return subroomList;
		}

		/// <summary>
		/// Writes the used names to the console, space separated and ending with a semicolon.
		/// </summary>
		private void Log()
		{
			foreach (var u in _existingObjectNames)
			{
				System.Console.Write(u + " ");
			}
			System.Console.Write(";");
			System.Console.WriteLine();
		}

		/// <summary>
		/// Slot validator returning true when renaming the subroom with srId to candidate would
		/// clash. Names of combinations renamed along with it are left out of the comparison, and
		/// the slot's own original reserved name is allowed back only when it belongs to an atomic
		/// subroom loaded from the kernel.
		/// </summary>
		private bool CheckUniqueName(string candidate, CLocationID srId)
		{
			// list connected subrooms
			var affectedSubrooms = ListAffectedSubrooms(srId);
			var connAffS = affectedSubrooms.Select(sr => sr.Value.Subroom.Name.ToLowerInvariant()).ToList();

			//get all other partition names
			var others = _existingObjectNames.ToList();
			foreach (var a in connAffS)
				others.Remove(a);

			// The section's own original name is not reserved against itself.
			var reserved = _reservedNames.ToList();
			var slot = _atomicWorkingSubroomsPartName.FindIndex(p => srId.Equals(p.SubroomID));
			// The Count - 1 bound keeps the base-name seed, always last in _reservedNames, in
			// place; e.g. with reserved a, b, c, seed, editing slot 1 frees only b.
			if (slot >= 0 && slot < reserved.Count - 1 && affectedSubrooms.Values.Any(m => m.IsAtomic && !m.IsNew))
				reserved.RemoveAt(slot);
			others.AddRange(reserved);
			//build potiencial name according to the current candidate
			var candidates = RebuildTheCandidateName(candidate, srId, affectedSubrooms);

			return others.Any(name => candidates.Any(a => a == name));
		}

		/// <summary>
		/// Atomic combinations take the candidate as is; other combinations containing the
		/// subroom's letter take their name with that letter's part swapped through
		/// RebuildPartCombName.
		/// </summary>
		private List<string> RebuildTheCandidateName(string candidate, CLocationID srid, Dictionary<string, SubroomCombinationModel> x)
		{
			var list = new List<string>();
			foreach (var combModel in x)
			{
				if (combModel.Value.IsAtomic)
				{
					list.Add(candidate.ToLowerInvariant());
					continue;
				}

				if (combModel.Key.Contains(_subroomLetterLinker[srid]))
					list.Add(combModel.Value.RebuildPartCombName(_subroomLetterLinker[srid], candidate).ToLowerInvariant());
			}
			return list;
		}

		/// <summary>
		/// Combinations whose letter key contains the subroom's letter, keyed by that letter key;
		/// ToDictionary throws if two combinations share a key.
		/// </summary>
		private Dictionary<string, SubroomCombinationModel> ListAffectedSubrooms(CLocationID srId)
		{
			var currentLetter = _subroomLetterLinker[srId];
			return (from part in SubroomCombinations
					where part.SubroomID.Contains(currentLetter)
					select part).ToDictionary(part => part.SubroomID, part => part);
		}
		private void RemoveDivider(int srNumber)
		{ }

		/// <summary>
		/// Tests only the horizontal span, strictly inside; y is not used.
		/// </summary>
		private bool SubroomContainsPoint(CSubroom sr, double x, double y)
		{
			return (sr.FVDimensions[0].X < (decimal)x && sr.FVDimensions[1].X > (decimal)x);
		}

		/// <summary>
		/// Removes every working subroom spanning a point 2 units right of the divider, then the
		/// divider. E.g. a divider at X 150 probes X 152, removing C (150 to 200), BC and ABC but
		/// keeping AB (0 to 150). If no atomic subroom then carries the base flag, the leftmost one
		/// gets it.
		/// </summary>
		private void RemoveSubroom(CDivider divider)
		{
			// Iterates over a copy because matches are removed from AllWorkingSubrooms inside the
			// loop.
			var endSubrooms = AllWorkingSubrooms.ToList();

			var topLeftDiv = new Point((double)divider.FVDimensions[0].X, (double)divider.FVDimensions[0].Y);
			foreach (var sr in endSubrooms)
			{
				if (SubroomContainsPoint(sr, topLeftDiv.X + 2, topLeftDiv.Y + 2))
					AllWorkingSubrooms.Remove(sr);
			}

			AllWorkingDividers.Remove(divider);

			var baseSubroom = AtomicWorkingSubrooms.Where(r => r.IsBaseSubroom).FirstOrDefault();
			if (baseSubroom is null)
				AtomicWorkingSubrooms.First().IsBaseSubroom = true;
		}

		/// <summary>
		/// Applies a slot rename to the combinations and keeps _existingObjectNames in step. A
		/// subroom created in this dialog renames every combination containing its letter; one
		/// loaded from the kernel renames only itself.
		/// </summary>
		private void Subroom_NameChanged(object sender, string newName)
		{
			var pn = (SubroomPartNameModel)sender;
			var oldNames = new List<string>();
			var newNames = new List<string>();

			var modifiedSubroom = SubroomCombinations.FirstOrDefault(
				part => part.Subroom.RoomLocationID.Equals(pn.SubroomID));

			// Without a combination carrying the slot's subroom ID, nothing is renamed or
			// recorded.
			if (modifiedSubroom == null) return;
			if (modifiedSubroom.IsNew)
			{
				foreach (var sr in SubroomCombinations.Where(part => part.SubroomID.Contains(pn.Letter)))
				{
					oldNames.Add(sr.Subroom.Name.ToLowerInvariant());
					if (sr.IsAtomic)
					{
						sr.Subroom.Name = newName;
					}
					else
					{
						sr.Subroom.Name = sr.RebuildPartCombName(pn.Letter, newName);
					}
					newNames.Add(sr.Subroom.Name.ToLowerInvariant());
				}
			}
			else
			{
				oldNames.Add(modifiedSubroom.Subroom.Name.ToLowerInvariant());
				modifiedSubroom.Subroom.Name = newName;
				newNames.Add(modifiedSubroom.Subroom.Name.ToLowerInvariant());
			}

			foreach (var u in oldNames)
				_existingObjectNames.Remove(u);
			_existingObjectNames.AddRange(newNames);
		}

		private bool ExistsAvailableSubroomWithTwoLetters(string letter1, string letter2)
		{
			foreach (var partModel in SubroomCombinations)
			{
				if (partModel.ContainsTwoSubroomLetters(letter1, letter2) && partModel.IsAvailable)
					return true;
			}
			return false;
		}

		/// <summary>
		/// Sends one property update: by numeric property ID through CSetValueCmd, or, when
		/// setValueObjectProperty is true, by property name through CSetValueObjectPropertyCmd,
		/// where propsId is ignored.
		/// </summary>
		private void SendCommandUpdateObjectProps(CLocationID subroomId, uint propsId, string propsName, object data, bool setValueObjectProperty)
		{
			if (!setValueObjectProperty)
			{
				var cmdAvMess = new CSetValueCmd
				{
					RoomLocationID = subroomId,
					PropertyID = propsId,
					ObjectData = data
				};

				BusinessManager.Manager.SendCommand(cmdAvMess);
			}
			else
			{
				var cmdAvMess = new CSetValueObjectPropertyCmd
				{
					RoomLocationID = subroomId,
					PropertyName = propsName,
					ObjectData = data
				};

				BusinessManager.Manager.SendCommand(cmdAvMess);
			}
		}

		/// <summary>
		/// Pushes name, availability, base and atomic flags and corner dimensions from the local
		/// combination to the real subroom.
		/// </summary>
		private void SendCommandToUpdateSubroom(CSubroom realSubroom, SubroomCombinationModel localSubroom)
		{
			SendCommandUpdateObjectProps(realSubroom.RoomLocationID, CSubroom.NamePropertyID, "", localSubroom.Subroom.Name, false);
			SendCommandUpdateObjectProps(realSubroom.RoomLocationID, CSubroom.IsAvailablePropertyID, "", localSubroom.IsAvailable, false);
			SendCommandUpdateObjectProps(realSubroom.RoomLocationID, CSubroom.IsBaseSubroomPropertyID, "", localSubroom.Subroom.IsBaseSubroom, false);
			SendCommandUpdateObjectProps(realSubroom.RoomLocationID, CSubroom.IsAtomicSubroomPropertyID, "", localSubroom.IsAtomic, false);
			SendCommandUpdateObjectProps(realSubroom.RoomLocationID, 0U, "FVDimensions", localSubroom.Subroom.FVDimensions, true);

			// If a subroom becomes unavailable, then the subroom must be unselected.
			if (realSubroom.IsActive == true && localSubroom.IsAvailable == false)
			{
				SendCommandUpdateObjectProps(realSubroom.RoomLocationID, CSubroom.IsActivePropertyID, "", false, false);
			}
		}

		/// <summary>
		/// Pushes lock and default state, clears a locked divider's GPIO location by setting an
		/// empty CLocationID, then pushes dimensions.
		/// </summary>
		private void SendCommandToUpdateDivider(CDivider realDiv, CDivider localDiv)
		{
			SendCommandUpdateObjectProps(realDiv.RoomLocationID, CDivider.FixedStatePropertyID, "", localDiv.FixedState, false);
			SendCommandUpdateObjectProps(realDiv.RoomLocationID, CDivider.DefaultClosedPropertyID, "", localDiv.DefaultClosed, false);
			
			// Fixed dividers do not have RS485
			if(localDiv.FixedState)
			{
				var cmdAvMess = new CSetValueObjectPropertyCmd
				{
					RoomLocationID = realDiv.RoomLocationID,
					PropertyName = "GPIOLocationID",
					ObjectData = new CLocationID()
				};

				BusinessManager.Manager.SendCommand(cmdAvMess);
			}

			SendCommandUpdateObjectProps(realDiv.RoomLocationID, 0U, "FVDimensions", localDiv.FVDimensions, true);
		}

		/// <summary>
		/// Equal only when both have exactly two corners and CFVDimension.Equals matches each pair;
		/// OKHandler pairs real and local subrooms with this.
		/// </summary>
		private bool IsBothSubroomEqualByFVDimension(CSubroom sr1, CSubroom sr2)
		{
			return sr1.FVDimensions.Length == sr2.FVDimensions.Length && sr1.FVDimensions.Length == 2 &&
				sr1.FVDimensions[0].Equals(sr2.FVDimensions[0]) && sr1.FVDimensions[1].Equals(sr2.FVDimensions[1]);
		}

		private bool IsBothDividerEqualByFVDimension(CDivider div1, CDivider div2)
		{
			return div1.FVDimensions.Length == div2.FVDimensions.Length && div1.FVDimensions.Length == 2 && div1.FVDimensions[0].Equals(div2.FVDimensions[0]) && div1.FVDimensions[1].Equals(div2.FVDimensions[1]);
		}

		/// <summary>
		/// Commits the working layout. After validation and the GPIO warning it opens a new
		/// transaction and compares the working atomic count with the kernel's: fewer deallocates
		/// unmatched real subrooms and their dividers after confirmation, more allocates missing
		/// ones, equal only updates matches. Returns false when nothing is available or the user
		/// cancels; otherwise it ends by sending AddedEmptySubroomInPM.
		/// </summary>
		public bool OKHandler(bool unitTesting)
		{
			Initialize();

			if (SubroomCombinations.Where(r => r.IsAvailable).Count() == 0)
			{
				_ = C1MessageBox.Show(Properties.Resources.AtLeastOnePartitionMustBeSelected,
					Properties.Resources.Error,
					MessageBoxButton.OK, MessageBoxImage.Warning);
				return false;
			}

			foreach (var divider in AllWorkingDividers)
			{
				// A locked divider still holding a GPIO location (anything but an empty
				// CLocationID) triggers a warning; SendCommandToUpdateDivider later clears that
				// location. Cancel aborts before the transaction is opened.
				if (divider.FixedState && !divider.GPIOLocationID.Equals(new CLocationID()))
					if (MessageBoxResult.Cancel == C1MessageBox.Show(Properties.Resources.PartitionGPIOPinWarning,
					Properties.Resources.Warning,
					MessageBoxButton.OKCancel))
						return false;
			}

			IsOkButtonEnable = false;

			KernelManager.GetNewTransaction();

			// Subroom-level stuff
			var actualAtomicSubrooms = SortSubroomsLeftToRight(KernelManager.GetAtomicSubroom().ToList());
			var actualWorkingSubrooms = KernelManager.GetAllSubrooms().ToList();
			var actualWorkingDividers = RootDividers.ToList();

			// Remove subroom(s) either partially or fully
			if (AtomicWorkingSubrooms.Count < actualAtomicSubrooms.Count)
			{
				var decision = C1MessageBox.Show(Properties.Resources.OneOrMorePartitionsDeleted,
					Properties.Resources.PartitionsDeleted, MessageBoxButton.OKCancel, MessageBoxImage.Question);

				// With unitTesting the prompt is still shown, but its answer is ignored and the
				// deletion goes ahead.
				if (MessageBoxResult.OK == decision || unitTesting)
				{
					if(!unitTesting)
						Mouse.OverrideCursor = Cursors.Wait;

					foreach (var realSubroom in actualWorkingSubrooms)
					{
						var localSubroom = SubroomCombinations.FirstOrDefault(
							localSr => IsBothSubroomEqualByFVDimension(realSubroom, localSr.Subroom));

						if (localSubroom != null)
						{
							SendCommandToUpdateSubroom(realSubroom, localSubroom);
						}
						else
						{
							// Destroy all Windows resources that are associated with this subroom.
							ConfigModel.CleanupSubroomResources(realSubroom, BusinessManager.Manager);

							var dCmd = new CDeallocateRoomAssetCmd
							{
								AssetLocationID = realSubroom.RoomLocationID,
								RoomLocationID = KernelManager.GetFirstPhysicalRoom().RoomLocationID
							};

							BusinessManager.Manager.SendCommand(dCmd);

							// A removed atomic subroom also loses the kernel divider at its
							// top-left corner, which is where AddLocalDivider places each atomic
							// subroom's left divider.
							if (realSubroom.IsAtomicSubroom)
							{
								var dividerToRemove = RootDividers.FirstOrDefault(
									div => div.FVDimensions[0].X == realSubroom.FVDimensions[0].X
											&& div.FVDimensions[0].Y == realSubroom.FVDimensions[0].Y);

								// When the subroom is removed, remove also the divider
								if (dividerToRemove != null)
								{
									var dDivCmd = new CDeallocateRoomAssetCmd
									{
										AssetLocationID = dividerToRemove.RoomLocationID,
										RoomLocationID = KernelManager.GetFirstPhysicalRoom().RoomLocationID
									};

									BusinessManager.Manager.SendCommand(dDivCmd);
									actualWorkingDividers.Remove(dividerToRemove);
								}
							}
						}
					}
				}
				else
				{
					// Cancelling the deletion restores the OK button and sends no commands.
					IsOkButtonEnable = true;
					return false;
				}
			}
			else
			{
				// More atomic subrooms locally: matched ones are updated and the rest allocated
				// with only type, room and name; KernelManager_BulkOpEvent is where subroom and
				// divider properties are pushed by name.
				if (AtomicWorkingSubrooms.Count > actualAtomicSubrooms.Count)
				{
					if (!unitTesting)
						Mouse.OverrideCursor = Cursors.Wait;
					//there are missing subrooms in memory
					foreach (var localSubroom in SubroomCombinations)
					{
						var realSubroom = actualWorkingSubrooms.FirstOrDefault(
								realSr => IsBothSubroomEqualByFVDimension(realSr, localSubroom.Subroom));
						if (realSubroom != null)
						{
							SendCommandToUpdateSubroom(realSubroom, localSubroom);
						}
						else
						{
							// Add real subroom
							var cmdAv = new CAllocateRoomAssetCmd
							{
								Type = 1062u,
								RoomLocationID = KernelManager.GetFirstPhysicalRoom().RoomLocationID,
								Name = localSubroom.Subroom.Name
							};

							BusinessManager.Manager.SendCommand(cmdAv);

							if (localSubroom.IsAtomic)
							{
								var localDivider = AllWorkingDividers.FirstOrDefault(div => div.FVDimensions[0].X == localSubroom.Subroom.FVDimensions[0].X
										&& div.FVDimensions[0].Y == localSubroom.Subroom.FVDimensions[0].Y);

								// Add its associated divider
								if (localDivider != null)
								{
									var cmdDiv = new CAllocateRoomAssetCmd
									{
										Type = 1064u,
										RoomLocationID = KernelManager.GetFirstPhysicalRoom().RoomLocationID,
										Name = localDivider.Name
									};

									BusinessManager.Manager.SendCommand(cmdDiv);
								}
							}
						}
					}
				}
				else
				{
					// Same count: only matched subrooms are updated, and nothing is allocated or
					// removed.
					if (!unitTesting)
						Mouse.OverrideCursor = Cursors.Wait;
					//matching synchronized 
					foreach (var localSubroom in SubroomCombinations)
					{
						var realSubroom = actualWorkingSubrooms.FirstOrDefault(
							realSr => IsBothSubroomEqualByFVDimension(realSr, localSubroom.Subroom));

						if (realSubroom != null)
						{
							SendCommandToUpdateSubroom(realSubroom, localSubroom);
						}
					}
				}
			}

			// Sent on every successful path, including the same-count one.
			var evStr = new CBulkOperationCmd
			{
				BulkOpMode = (ushort)CBulkOperationCmd.EBulkOpMode.Event,
				ObjectData = Enumerations.EBulkEvent.AddedEmptySubroomInPM
			};
			BusinessManager.Manager.SendCommand(evStr);

			return true;
		}

		/// <summary>
		/// True when every in-use name slot is valid, the default divider layout passes
		/// AreDividerStatesValid and at least one combination is available.
		/// </summary>
		public bool CanApplyChanges()
		{
			for (var i = 0; i < AtomicWorkingSubrooms.Count; i++)
			{
				if (!_atomicWorkingSubroomsPartName[i].IsValid())
					return false;
			}

			return AreDefaultDividerStateValid && ArePartitionCombinationsValid;
		}
	}
}
