/*
 * Exposes one CGatingGroup's settings for binding. Getters read the group directly, while setters
 * send CSetValueCmd or object-property commands through BusinessManager without changing the group
 * locally. The bound value updates only when the group raises PropertyChanged, which the handler
 * maps to the view properties that depend on it. InitDefaultValue must run after construction to
 * fill the member mic list, the camera flag, the last-mic list and MaxMics. After that, membership
 * changes rebuild them on the UI thread. Dispose unsubscribes and clears GatingGroup.
 */
using Common;
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Globalization;
using System.Linq;
using System.Windows;
using BusinessModels;
using CommonUI.Helpers;
using DmsProtocol_V1;
using UndoFramework;
using ViewModelSupport;

namespace CommonUI.Models
{
    public class GatingGroupPropModel : ViewModelBase
    {
        #region Fields

        private ObservableCollection<CustomDialogItemModel> _micList;
        /// <summary>
        /// Upper bound for MaxNumMicsList. It is set per device type in InitDefaultValue and is
        /// never sent to the device.
        /// </summary>
        private int _maxMics;
        private List<string> _maxNumMicsList;

        #endregion Fields

        #region Properties

        /// <summary>
        /// Entries are Off, LastOn, then member names in MicList order, so positions match
        /// SelectedLastMicPriorityIndex.
        /// </summary>
        public List<string> LastMicPriorityList { get; private set; } = new List<string>();

        #endregion Properties

        #region Constructor

        public GatingGroupPropModel(CGatingGroup cGatingGroup)
        {
            GatingGroup = cGatingGroup;
            // Unsubscribed in Dispose; until then this model receives every change of the group.
            GatingGroup.PropertyChanged += GatingGroup_PropertyChanged;
        }

        protected override void Dispose(bool disposing)
        {
            if (GatingGroup != null)
            {
                GatingGroup.PropertyChanged -= GatingGroup_PropertyChanged;
                GatingGroup = null;
            }

            base.Dispose(disposing);
        }
        #endregion Constructor

        #region eventHandlers
        /// <summary>
        /// Maps group property names to the view properties built from them; any other name is
        /// forwarded unchanged.
        /// </summary>
        private void GatingGroup_PropertyChanged(object sender, System.ComponentModel.PropertyChangedEventArgs e)
        {
            switch (e.PropertyName)
            {
                case "MicLocationIDs":
                    // Invoke runs the rebuild synchronously on the UI thread, where changes to the
                    // bound ObservableCollection have to be made.
                    System.Windows.Application.Current.Dispatcher.Invoke(() =>
                    {
                        FetchMemberMicList();
                        RefreshCameraControl();

                        // A new list, so the bound combo reloads its items.
                        LastMicPriorityList = new List<string> { Properties.Resources.Off, Properties.Resources.LastOn };
                        LastMicPriorityList.AddRange(MicList.Select(x => x.Name));
                        RaisePropertyChanged(nameof(LastMicPriorityList));
                        // The index depends on list positions, so it is re-raised after the list
                        // is replaced.
                        RaisePropertyChanged("SelectedLastMicPriorityIndex");
                    });
                    break;

                case "NOM":
                    RaisePropertyChanged("NOMCheckBoxChecked");
                    break;

                case "FirstMicPriorityEnable":
                    RaisePropertyChanged("FirstPriorityMicChecked");
                    break;

                // Both the mode and the chosen mic feed the same index.
                case "LastMic":
                case "LastMicRoomLocationID":
                    RaisePropertyChanged("SelectedLastMicPriorityIndex");
                    break;

                // The group's MaxMics is read by SelectedMaxNumMicsIndex; the local _maxMics field
                // is not changed.
                case "MaxMics":
                    RaisePropertyChanged("SelectedMaxNumMicsIndex");
                    RaisePropertyChanged("MaxNumMicsList");
                    break;

                default:
                    RaisePropertyChanged(e.PropertyName);
                    break;
            }
        }
        #endregion eventHandlers

        #region Variables

        private BusinessManager BusinessMgr => BusinessManager.Manager;
        private KernelManager KernelMgr => BusinessMgr.KrnlManager;

        public CGatingGroup GatingGroup { get; set; }

        /// <summary>
        /// One-based: takes the last IDNode's ObjectID plus 1, so ObjectID 0 gives 1. It throws if
        /// IDNode is empty.
        /// </summary>
        public uint GatingGroupIndex => GatingGroup.StackLocationID.IDNode[GatingGroup.StackLocationID.IDNode.Length - 1].ObjectID + 1;

        /// <summary>
        /// Created empty on first read. FetchMemberMicList clears and refills it in place, so
        /// bindings keep the same instance.
        /// </summary>
        public ObservableCollection<CustomDialogItemModel> MicList
        {
            get
            {
                if (_micList == null)
                {
                    _micList = new ObservableCollection<CustomDialogItemModel>();
                }

                return _micList;
            }

            set
            {
                _micList = value;
                RaisePropertyChanged("MicList");
            }
        }
        public string Name => GatingGroup.Name;

        /// <summary>
        /// Local only: it sets how many count entries MaxNumMicsList offers and raises both
        /// dependent properties so the combo reloads.
        /// </summary>
        public int MaxMics
        {
            get { return _maxMics; }
            set
            {
                _maxMics = value;

                RaisePropertyChanged(nameof(MaxMics));
                RaisePropertyChanged(nameof(MaxNumMicsList));
                RaisePropertyChanged(nameof(SelectedMaxNumMicsIndex));
            }
        }

        public bool FirstPriorityMicChecked
        {
            get { return GatingGroup.FirstMicPriorityEnable == 1; }
            set
            {
                // The group stores this flag as 1 or 0.
                int val = (value == true ? 1 : 0);
                var cmd = new CSetValueCmd()
                {
                    LocationID = new CLocationID(),
                    RoomLocationID = GatingGroup.RoomLocationID,
                    PropertyID = CGatingGroup.FirstMicPriorityEnablePropertyID,
                    ObjectData = val
                };

                BusinessManager.Manager.SendCommand(cmd);
            }
        }

        /// <summary>
        /// Rebuilt on each read. For CDM840V2 with _maxMics 8 it is "All", "1" to "8" (9 entries);
        /// for CDM320 with 4 it is "1" to "4". Counts use the current culture, the same formatting
        /// SelectedMaxNumMicsIndex searches with.
        /// </summary>
        public List<string> MaxNumMicsList
        {
            get
            {
                List<string> list = new List<string>();

                if (KernelMgr.CurrentDeviceType == EDeviceTypes.CDM840V2)
                {
                    list.Add(Properties.Resources.All);
                }

                for (int i = 1; i <= _maxMics; i++)
                {
                    list.Add(Convert.ToString(i, CultureInfo.CurrentCulture));
                }

                _maxNumMicsList = list;
                return _maxNumMicsList;
            }
        }

        public bool LastMicPriorityEnabled
        {
            get { return true; }
        }

        public bool NOMCheckBoxChecked
        {
            get { return GatingGroup.NOM; }
            set
            {
                var cmd = new CSetValueCmd()
                {
                    LocationID = new CLocationID(),
                    RoomLocationID = GatingGroup.RoomLocationID,
                    PropertyID = CGatingGroup.NOMPropertyID,
                    ObjectData = value
                };

                BusinessManager.Manager.SendCommand(cmd);
            }
        }

        public int SelectedMaxNumMicsIndex
        {
            // CDM840V2 stores 0xFF for All, at index 0; otherwise the index is the position of the
            // count string. MaxMics 3 gives 3 on CDM840V2, after "All", and 2 on other devices. A
            // count not in the list gives -1.
            get
            {
                if (KernelMgr.CurrentDeviceType == EDeviceTypes.CDM840V2)
                {
                    if (GatingGroup.MaxMics == 0xFF)
                        return 0;
                    return MaxNumMicsList.IndexOf(Convert.ToString(GatingGroup.MaxMics, CultureInfo.CurrentCulture));
                }
                return MaxNumMicsList.IndexOf(Convert.ToString(GatingGroup.MaxMics, CultureInfo.CurrentCulture));
            }
            set
            {
                // Inverse of the getter: on CDM840V2 index 0 becomes 0xFF and index n stays n;
                // elsewhere index n becomes n+1, so index 3 on CDM320 sends 4. The value is sent
                // as a byte.
                int indexValue;

                switch (KernelMgr.CurrentDeviceType)
                {
                    case EDeviceTypes.CDM840V2:
                        indexValue = value == 0 ? 0xFF : value;
                        break;
                    case EDeviceTypes.CDM320:
                        indexValue = value + 1;
                        break;
                    default:
                        indexValue = value + 1;
                        break;
                }

                CSetValueCmd cmd = new CSetValueCmd()
                {
                    LocationID = new CLocationID(),
                    RoomLocationID = GatingGroup.RoomLocationID,
                    PropertyID = CGatingGroup.MaxMicsPropertyID,
                    ObjectData = (byte)indexValue
                };

                BusinessManager.Manager.SendCommand(cmd);
            }
        }

        /// <summary>
        /// List layout: 0 is Off, 1 is LastOn, and 2 onward are the members with an allocated
        /// channel, in MicLocationIDs order. A chosen member mic gives its position among them
        /// plus 2. Otherwise the index is derived from LastMic.
        /// </summary>
        public int SelectedLastMicPriorityIndex
        {
            get
            {
                // Looks for the chosen mic among members that have an allocated channel.
                int index = GetListedMicLocationIDs().FindIndex(x => x.Equals(LastMicRoomLocationID));

                if (index == -1)
                {
                    // Falls back to the LastMic value through ConvertHelper, the same number
                    // IsRangeJump compares with 0 and 1.
                    index = ConvertHelper.GetEnumValue<ELastPriorityMicValue>(Convert.ToUInt32(GatingGroup.LastMic, CultureInfo.CurrentCulture)).Item1;
                    return index;
                }
                else
                {
                    // Example: listed members [M1,M2,M3] with M2 chosen give position 1, plus 2,
                    // which is 3.
                    index = index + 2;
                    return index;
                }
            }
            set
            {
                // Groups the mode command and the mic command into one bulk transaction; finally
                // stops it even if a send throws.
                Transaction transaction = KernelMgr.GetNewTransaction();

                try
                {
                    // The mode is changed only when the choice crosses from Off to any higher
                    // index, or from LastOn to Off. Value 0 sends Off, and anything else sends
                    // LastOn.
                    if (IsRangeJump(value))
                    {
                        uint enumValue = value == 0 ? (uint)ELastPriorityMicValue.Off : (uint)ELastPriorityMicValue.LastOn;
                        CSetValueCmd cmd = new CSetValueCmd()
                        {
                            LocationID = new CLocationID(),
                            RoomLocationID = GatingGroup.RoomLocationID,
                            PropertyID = CGatingGroup.LastMicPropertyID,
                            ObjectData = enumValue
                        };

                        BusinessManager.Manager.SendCommand(cmd);
                    }

                    // Indices 0 and 1 give an empty CLocationID, which clears the chosen mic.
                    // Example: index 3 picks the second listed member.
                    CLocationID micLocationID = GetMicLocBasedOnIndex(value);

                    // The object-property command is skipped when the != check finds the mic
                    // unchanged.
                    if (LastMicRoomLocationID != micLocationID)
                    {
                        CSetValueObjectPropertyCmd setValueObjectProperyCommand = new CSetValueObjectPropertyCmd
                        {
                            LocationID = new CLocationID(),
                            RoomLocationID = GatingGroup.RoomLocationID,
                            PropertyName = "LastMicRoomLocationID",
                            ObjectData = micLocationID
                        };

                        BusinessManager.Manager.SendCommand(setValueObjectProperyCommand);
                    }
                }
                finally
                {
                    ConfigModel.SendBulkOpTransactionStopCommand(transaction, BusinessMgr);
                }
            }
        }

        public CLocationID LastMicRoomLocationID
        {
            get { return GatingGroup.LastMicRoomLocationID; }
        }
        public CLocationID RoomLocationID
        {
            // Null-conditional, so after Dispose this returns null instead of throwing.
            get { return GatingGroup?.RoomLocationID; }
        }

        public bool DuckerChairmanEnable
        {
            get { return GatingGroup.DuckerChairmanEnable == 1; }
            set
            {
                // The group stores this flag as 1 or 0.
                int val = (value == true ? 1 : 0);
                var cmd = new CSetValueCmd()
                {
                    LocationID = new CLocationID(),
                    RoomLocationID = GatingGroup.RoomLocationID,
                    PropertyID = CGatingGroup.DuckerChairmanEnablePropertyID,
                    ObjectData = val
                };

                BusinessManager.Manager.SendCommand(cmd);
            }
        }

        public double DuckerAttenuation
        {
            get { return (double)GatingGroup.DuckerAttenuation; }
            set
            {
                // The command carries a decimal. The explicit cast throws OverflowException for
                // NaN, infinity or values outside the decimal range.
                decimal val = (decimal)(double)value;
                var cmd = new CSetValueCmd()
                {
                    LocationID = new CLocationID(),
                    RoomLocationID = GatingGroup.RoomLocationID,
                    PropertyID = CGatingGroup.DuckerAttenuationPropertyID,
                    ObjectData = val
                };

                BusinessManager.Manager.SendCommand(cmd);
            }
        }

        /// <summary>
        /// Gets a value indicating whether IsCameraControlAvailable
        /// </summary>
        public bool IsCameraControlAvailable { get; private set; }

        #endregion Variables

        #region Private Functions

        /// <summary>
        /// Keeps group order and skips members with no allocated channel. This is the same filter
        /// GetListedMicLocationIDs uses, so MicList positions line up with list entries from 2
        /// onward.
        /// </summary>
        private void FetchMemberMicList()
        {
            if (GatingGroup is not null)
            {
                MicList.Clear();
                foreach (var micRoomLocationId in GatingGroup.MicLocationIDs)
                {
                    var micLocation = KernelMgr.GetAllocatedChannelByRoomLocationID(micRoomLocationId);

                    if (micLocation is not null)
                    {
                        MicList.Add(new CustomDialogItemModel(micLocation.Name, micRoomLocationId));
                    }
                }
            }
        }

        /// <summary>
        /// True only when a camera is tied to the group's stack location and at least one member is
        /// listed. It reads MicList, so it must follow FetchMemberMicList.
        /// </summary>
        private void RefreshCameraControl()
        {
            IsCameraControlAvailable =
                    KernelMgr.IsGatingGroupAssociatedWithCamera(GatingGroup.StackLocationID) &&
                    MicList.Any();
            RaisePropertyChanged(nameof(IsCameraControlAvailable));
        }

        /// <summary>
        /// Example: LastMic gives 0 and value 3, or LastMic gives 1 and value 0, both return true.
        /// LastMic 1 with value 3 stays within the same mode and returns false.
        /// </summary>
        private bool IsRangeJump(int value)
        {
            int lastMicValue = ConvertHelper.GetEnumValue<ELastPriorityMicValue>(Convert.ToUInt32(GatingGroup.LastMic, CultureInfo.CurrentCulture)).Item1;

            if (lastMicValue != value)
            {
                if ((lastMicValue == 0 && value > 0) || (lastMicValue == 1 && value == 0))
                {
                    return true;
                }
            }

            return false;
        }

        private CLocationID GetMicLocBasedOnIndex(int index)
        {
            // Off and LastOn carry no mic.
            if (index < 2)
            {
                return new CLocationID();
            }
            else
            {
                // Index 2 maps to the first listed member. An index past the list throws
                // ArgumentOutOfRangeException.
                return GetListedMicLocationIDs()[index - 2];
            }
        }

        private List<CLocationID> GetListedMicLocationIDs()
        {
            // Recomputed against current allocation on each call, so it tracks channels allocated
            // or freed since MicList was built.
            return GatingGroup.MicLocationIDs
                .Where(x => KernelMgr.GetAllocatedChannelByRoomLocationID(x) is not null)
                .ToList();
        }


        #endregion Private Functions

        #region Internal Functions

        /// <summary>
        /// Must run once, after construction. This method does not clear LastMicPriorityList, so a
        /// second call appends duplicate entries. FetchMemberMicList must run first, because the mic names are
        /// read from MicList.
        /// </summary>
        internal void InitDefaultValue()
        {
            FetchMemberMicList();

            RefreshCameraControl();

            LastMicPriorityList.Add(Properties.Resources.Off);
            LastMicPriorityList.Add(Properties.Resources.LastOn);
            LastMicPriorityList.AddRange(MicList.Select(x => x.Name));

            // Setting MaxMics also raises MaxNumMicsList and SelectedMaxNumMicsIndex, so the combo
            // reloads with the device's range.
            switch (KernelMgr.CurrentDeviceType)
            {
                case EDeviceTypes.CDM840V2:
                    MaxMics = 8;
                    break;
                case EDeviceTypes.CDM320:
                    MaxMics = 4;
                    break;
                default:
                    MaxMics = 8;
                    break;
            }
        }
        #endregion

    }
}
