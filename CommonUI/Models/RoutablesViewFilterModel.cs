/*
 * Holds the filter state for a routables view: three show flags, a per-device filter list, and a
 * RoutablesFilter that is indexed by concrete routable type. Building an instance always runs
 * SyncData first. SyncData reads the kernel manager's active configuration and device list, and
 * the copy constructor then overwrites that state with copies taken from the source. The Any* and
 * All* properties are read-only views of the per-type entries in RoutablesFilter. Equals compares
 * the flags, the device check states matched by name, and each routable type's filter entry.
 */
using BusinessModels;
using CommonUI.Helpers;
using DmsProtocol_V1;
using System.Collections.Generic;
using System.Linq;
using ViewModelSupport;
using static CommonUI.Enumerations;

namespace CommonUI.Models
{
    /// <summary>
    /// Has the View data stored as Properties.
    /// </summary>
    public class RoutablesViewFilterModel : ViewModelBase
    {
        #region Constructors
        public RoutablesViewFilterModel()
        {
            // Needs the business manager's kernel manager to hold at least one active config,
            // because First with a predicate throws InvalidOperationException when no config
            // matches.
            SyncData();
        }
        /// <summary>
        /// Because ": this()" runs first, the copy still queries the kernel manager through
        /// SyncData before its device list and filter are replaced. A null source throws
        /// NotSupportedException.
        /// </summary>
        public RoutablesViewFilterModel(RoutablesViewFilterModel routablesFilterModel)
            : this()
        {
            if (routablesFilterModel != null)
            {
                ShowGroupMembers = routablesFilterModel.ShowGroupMembers;
                ShowGroups = routablesFilterModel.ShowGroups;
                ShowIndividualChannels = routablesFilterModel.ShowIndividualChannels;
                // A new list is built so the copy never shares the source's list instance. Each
                // entry is built from the matching source entry through the DeviceViewFilter
                // constructor.
                DeviceFilterModels = new List<DeviceViewFilter>();
                foreach (var dev in routablesFilterModel.DeviceFilterModels)
                {
                    DeviceFilterModels.Add(new DeviceViewFilter(dev));
                }
                // Replaces the fresh filter that SyncData created with the result of Clone on the
                // source's filter.
                RoutablesFilter = routablesFilterModel.RoutablesFilter.Clone();
            }
            else
                throw new System.NotSupportedException("Null value received");
        }
        #endregion Constructors

        #region Public Fields

        public IList<DeviceViewFilter> DeviceFilterModels { get; private set; }

        public RoutablesFilter RoutablesFilter { get; private set; }

        #endregion Public Fields

        #region Public Properties

        /// <summary>
        /// The three show flags default to true, and each setter raises PropertyChanged only when
        /// the value actually changes.
        /// </summary>
        private bool showGroups = true;
        public bool ShowGroups
        {
            get { return showGroups; }
            set
            {
                if (showGroups != value)
                {
                    showGroups = value;
                    RaisePropertyChanged(nameof(ShowGroups));
                }
            }
        }

        private bool showGroupMembers = true;
        public bool ShowGroupMembers
        {
            get { return showGroupMembers; }
            set
            {
                if (showGroupMembers != value)
                {
                    showGroupMembers = value;
                    RaisePropertyChanged(nameof(ShowGroupMembers));
                }
            }
        }

        private bool showIndividualChannels = true;
        public bool ShowIndividualChannels
        {
            get { return showIndividualChannels; }
            set
            {
                if (showIndividualChannels != value)
                {
                    showIndividualChannels = value;
                    RaisePropertyChanged(nameof(ShowIndividualChannels));
                }
            }
        }

        /// <summary>
        /// Set only by SyncData, so the copy constructor takes it from the current config rather
        /// than from the source. Equals does not compare it.
        /// </summary>
        public bool AreGroupsAvailable { get; private set; }

        /// <summary>
        /// Each Any* property reads IsAnyActive on its type's entry in RoutablesFilter. None of
        /// them raise change notifications, so bindings only see new values when they read again.
        /// </summary>
        public bool AnyAnalogIOActive
        {
            get { return RoutablesFilter[EConcreteRoutableType.AnalogIO].IsAnyActive; }
        }

        public bool AnyHDMIActive
        {
            get { return RoutablesFilter[EConcreteRoutableType.HDMI].IsAnyActive; }
        }

        public bool AnyAECActive
        {
            get { return RoutablesFilter[EConcreteRoutableType.AECBlock].IsAnyActive; }
        }

        public bool AnyMicActive
        {
            get { return RoutablesFilter[EConcreteRoutableType.Microphone].IsAnyActive; }
        }

        public bool AnyOutputActive
        {
            get { return RoutablesFilter[EConcreteRoutableType.Output].IsAnyActive; }
        }

        public bool AnyProcBlkActive
        {
            get { return RoutablesFilter[EConcreteRoutableType.ProcBlk].IsAnyActive; }
        }

        public bool AnyFaderActive
        {
            get { return RoutablesFilter[EConcreteRoutableType.Fader].IsAnyActive; }
        }

        public bool AnyTelcoActive
        {
            get { return RoutablesFilter[EConcreteRoutableType.Telco].IsAnyActive; }
        }

        public bool AnyVoipActive
        {
            get { return RoutablesFilter[EConcreteRoutableType.Voip].IsAnyActive; }
        }

        public bool AnyUSBActive
        {
            get { return RoutablesFilter[EConcreteRoutableType.USB].IsAnyActive; }
        }

        public bool AnyDanteActive
        {
            get { return RoutablesFilter[EConcreteRoutableType.Dante].IsAnyActive; }
        }

        public bool AnyBluetoothActive
        {
            get { return RoutablesFilter[EConcreteRoutableType.Bluetooth].IsAnyActive; }
        }

        public bool AnySignalGeneratorsActive
        {
            get { return RoutablesFilter[EConcreteRoutableType.SignalGenerator].IsAnyActive; }
        }

        /// <summary>
        /// Each All* property is the negation of IsFiltered on its type's entry. It is true when
        /// that type's filter is not filtering anything.
        /// </summary>
        public bool AllMicActive
        {
            get { return !RoutablesFilter[EConcreteRoutableType.Microphone].IsFiltered; }
        }

        public bool AllOutputActive
        {
            get { return !RoutablesFilter[EConcreteRoutableType.Output].IsFiltered; }
        }

        public bool AllProcBlkActive
        {
            get { return !RoutablesFilter[EConcreteRoutableType.ProcBlk].IsFiltered; }
        }

        public bool AllFaderActive
        {
            get { return !RoutablesFilter[EConcreteRoutableType.Fader].IsFiltered; }
        }

        public bool AllTelcoActive
        {
            get { return !RoutablesFilter[EConcreteRoutableType.Telco].IsFiltered; }
        }

        public bool AllVoipActive
        {
            get { return !RoutablesFilter[EConcreteRoutableType.Voip].IsFiltered; }
        }

        public bool AllUSBActive
        {
            get { return !RoutablesFilter[EConcreteRoutableType.USB].IsFiltered; }
        }

        public bool AllDanteActive
        {
            get { return !RoutablesFilter[EConcreteRoutableType.Dante].IsFiltered; }
        }

        public bool AllBluetoothActive
        {
            get { return !RoutablesFilter[EConcreteRoutableType.Bluetooth].IsFiltered; }
        }

        public bool AllHDMIActive
        {
            get { return !RoutablesFilter[EConcreteRoutableType.HDMI].IsFiltered; }
        }

        public bool AllAnalogIOActive
        {
            get { return !RoutablesFilter[EConcreteRoutableType.AnalogIO].IsFiltered; }
        }

        public bool AllAECBlocksActive
        {
            get { return !RoutablesFilter[EConcreteRoutableType.AECBlock].IsFiltered; }
        }

        public bool AllSignalGeneratorsActive
        {
            get { return !RoutablesFilter[EConcreteRoutableType.SignalGenerator].IsFiltered; }
        }
        #endregion Public Properties

        #region Private Properties

        /// <summary>
        /// Resolved from BusinessManager.Manager on every access instead of being cached in a
        /// field.
        /// </summary>
        private KernelManager KernelManager
        {
            get { return BusinessManager.Manager.KrnlManager; }
        }

        #endregion Private Properties

        #region Internal Methods
        /// <summary>
        /// Called from the View Ctor to put some initial point-in-time lists
        /// </summary>
        internal void SyncData()
        {
            //Concerned only with the active config (i.e. what's loaded in all the DACs)
            CConfig config = KernelManager.GetAllConfig().First(x => x.IsActive);
            // True when the active config holds at least one group.
            AreGroupsAvailable = config.Groups.Any();

            //Getting all the devices and their names
            DeviceFilterModels = new List<DeviceViewFilter>();
            // Adds one DeviceViewFilter per device. CCP2DeviceProps devices also pass their
            // ObjectID, while other devices pass only their name. Because the list is replaced,
            // calling SyncData again discards any earlier check states.
            foreach (IGeneralDeviceProps device in KernelManager.GetAllGeneralDeviceProps())
            {
                CCP2DeviceProps castedPoc = device as CCP2DeviceProps;
                if (castedPoc != null)
                {
                    DeviceFilterModels.Add(new DeviceViewFilter(castedPoc.Name, castedPoc.ObjectID));
                }
                else
                {
                    DeviceFilterModels.Add(new DeviceViewFilter(device.Name));
                }
            }

            // A new filter replaces any previous one, so per-type filter state does not survive a
            // resync.
            RoutablesFilter = new RoutablesFilter();
        }

        /// <summary>
        /// Lazy iterator: RoutablesFilter is read only when the result is enumerated, not when this
        /// method is called. It yields each concrete type's active types in order, and every
        /// eAR_ProcBlock is followed immediately by eAR_Parametric. For example, active types
        /// [eAR_ProcBlock] yield eAR_ProcBlock, eAR_Parametric.
        /// </summary>
        internal IEnumerable<EAllocateResource> GetActiveRoutableTypes()
        {
            foreach (ConcreteRoutable concreteType in RoutablesFilter.ConcreteTypes)
            {
                foreach (EAllocateResource activeType in concreteType.ActiveRoutableTypes)
                {
                    yield return activeType;
                    if (activeType == EAllocateResource.eAR_ProcBlock)
                    {
                        yield return EAllocateResource.eAR_Parametric;
                    }
                }
            }
        }
        #endregion Internal Methods

        #region Equality Override
        /// <summary>
        /// Returns false for null or for any other type. The three flags are compared first, and
        /// the method exits early on the first difference.
        /// </summary>
        public override bool Equals(object obj)
        {
            RoutablesViewFilterModel rt = obj as RoutablesViewFilterModel;

            if (rt != null)
            {
                if (this.ShowGroupMembers != rt.ShowGroupMembers) return false;
                if (this.ShowGroups != rt.ShowGroups) return false;
                if (this.ShowIndividualChannels != rt.ShowIndividualChannels) return false;
                // The devices are driven from rt's list. Each device of rt needs a same-named
                // device here with the same DeviceIsChecked, so devices that exist only in this
                // instance do not affect the result. For example, this instance with A and B, and
                // rt with only A in the same check state, compare equal.
                foreach (var dev in rt.DeviceFilterModels)
                {
                    if (!(from ele in this.DeviceFilterModels
                          where ele.DeviceName == dev.DeviceName
                          select ele.DeviceName).Any())
                    {
                        return false;
                    }
                    // When names repeat, only the first same-named entry in this list is compared.
                    if ((from ele in this.DeviceFilterModels
                         where ele.DeviceName == dev.DeviceName
                         select ele).First().DeviceIsChecked != dev.DeviceIsChecked)
                    {
                        return false;
                    }
                }
                // Each of rt's types is looked up by its Type in this filter and compared with
                // that entry's Equals.
                foreach (var routable in rt.RoutablesFilter.ConcreteTypes)
                {
                    if (!this.RoutablesFilter[routable.Type].Equals(routable)) return false;
                }



                return true;
            }
            else return false;
        }

        /// <summary>
        /// The hash comes from the base class, not from the flags, devices or filters that Equals
        /// compares.
        /// </summary>
        public override int GetHashCode()
        {
            return base.GetHashCode();
        }
        #endregion
    }
}
