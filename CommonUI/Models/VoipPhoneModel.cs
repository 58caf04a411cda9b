/*
 * Wraps one CVoipPhone for binding, together with an array of phones that it counts over. Reads go
 * straight to the wrapped phone, while setters send a set-value command to the device and leave
 * the phone untouched. The new value appears once the phone raises PropertyChanged, which this
 * model re-raises under the same name. SetDataModelObjects must run before any property that reads
 * DataModel or VoipPhones is used. Kernel asset changes re-raise IsAllocated, which is recomputed
 * from the allocated channels on each read.
 */
using System;
using System.ComponentModel;
using System.Linq;
using System.Windows.Threading;
using BusinessModels;
using BusinessModels.Interfaces;
using Common;
using DmsProtocol_V1;
using ViewModelSupport;

namespace CommonUI.Models
{
    public class VoipPhoneModel : ViewModelBase
    {
        #region Constructors

        public VoipPhoneModel() : base()
        {
            // The kernel manager comes from the shared BusinessManager, and its asset event stays
            // hooked until Dispose removes the handler.
            KernelMgr = BusinessManager.Manager.KrnlManager;
            KernelMgr.AssetChangedEvent += KernelMgr_AssetChangedEvent;
        }

        #endregion Constructors

        #region Protected Methods

        protected override void Dispose(bool disposing)
        {
            KernelMgr.AssetChangedEvent -= KernelMgr_AssetChangedEvent;

            // DataModel stays null until SetDataModelObjects runs, so disposing before that skips
            // this unsubscribe.
            if (DataModel != null)
            {
                DataModel.PropertyChanged -= DataModel_PropertyChanged;
            }

            base.Dispose(disposing);
        }

        #endregion Protected Methods

        #region Message Handlers

        void KernelMgr_AssetChangedEvent(object sender, AssetChangedEventArgs e)
        {
            RaisePropertyChanged("IsAllocated");
        }

        void DataModel_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            // Names are forwarded unchanged, so a binding on a property here updates only when
            // CVoipPhone raises that same name.
            RaisePropertyChanged(e.PropertyName);
        }

        #endregion Message Handlers

        #region Properties

        protected ICommandConsumer CommandConsumer
        {
            get
            {
                // Commands go to BusinessManager.Manager, which serves as the command consumer.
                return BusinessManager.Manager;
            }
        }

        public KernelManager KernelMgr
        {
            get;
            private set;
        }
        protected CVoipPhone DataModel
        {
            get;
            private set;
        }

        protected CVoipPhone[] VoipPhones
        {
            get;
            private set;
        }

        public int VoipPhoneCount
        {
            get
            {
                // Zero until SetDataModelObjects has supplied the array.
                if (VoipPhones == null)
                {
                    return 0;
                }
                return VoipPhones.Length;
            }
        }

        public string DisplayName
        {
            get { return DataModel.DisplayName; }
            set
            {
                SetValue(CVoipPhone.DisplayNamePropertyID, value);
            }
        }

        public uint DisplayNameMax
        {
            // This and the other limit properties pass CVoipPhone's static values through, so they
            // can be read without a DataModel.
            get { return CVoipPhone.DisplayNameMax; }
        }

        public string Name
        {
            get { return DataModel.Name; }
            set
            {
                SetValue(CVoipPhone.NamePropertyID, value);
            }
        }

        public uint NameMax
        {
            get { return CVoipPhone.NameMax; }
        }

        public byte ActiveRingtone
        {
            get { return DataModel.ActiveRingtone; }
            set
            {
                SetValue(CVoipPhone.ActiveRingtonePropertyID, value);
            }
        }

        public byte ActiveRingtoneMax
        {
            get { return CVoipPhone.ActiveRingtoneMax; }
        }

        public byte ActiveRingtoneMin
        {
            get { return CVoipPhone.ActiveRingtoneMin; }
        }

        public bool UAEnable
        {
            get { return DataModel.UAEnable; }
            set
            {
                SetValue(CVoipPhone.UAEnablePropertyID, value);
            }
        }

        public byte AutoAnswerEnable
        {
            get { return DataModel.AutoAnswerEnable; }
            set
            {
                SetValue(CVoipPhone.AutoAnswerEnablePropertyID, value);
            }
        }

        public string UserName
        {
            get { return DataModel.UserName; }
            set
            {
                SetValue(CVoipPhone.UserNamePropertyID, value);
            }
        }

        public uint UserNameMax
        {
            get { return CVoipPhone.UserNameMax; }
        }

        public string Password
        {
            get { return DataModel.Password; }
            set
            {
                SetValue(CVoipPhone.PasswordPropertyID, value);
            }
        }

        public uint PasswordMax
        {
            get { return CVoipPhone.PasswordMax; }
        }

        public string SecondaryUserName
        {
            get { return DataModel.SecondaryUserName; }
            set
            {
                SetValue(CVoipPhone.SecondaryUserNamePropertyID, value);
            }
        }
        public string SecondaryPassword
        {
            get { return DataModel.SecondaryPassword; }
            set
            {
                SetValue(CVoipPhone.SecondaryPasswordPropertyID, value);
            }
        }



        public int UAEnableCount
        {
            get
            {
                // Requires VoipPhones to be set, since Count throws ArgumentNullException on a
                // null array. For example, phones with UAEnable true, false and true give 2.
                return VoipPhones.Count(x => x.UAEnable);
            }
        }

        /// <summary>
        /// True when any allocated VoIP phone channel (its receive channel) shares DataModel's
        /// parent one level up. A location with no ID nodes has no parent and gives false.
        /// </summary>
        public bool IsAllocated
        {
            get
            {
                CLocationID parentID;

                // Each read scans every allocated channel and computes its parent location one
                // level up for the comparison.
                if (DataModel.LocationID.IDNode.Length != 0)
                {
                    parentID = KernelMgr.GetParentLocationID(DataModel.LocationID, 1);
                    return KernelMgr.GetAllAllocatedChannels().Any(c => c.DataType == DmsProtocol_V1.Constants.EDataType.VoipReceive && KernelMgr.GetParentLocationID(c.LocationID, 1).Equals(parentID));
                }
                return false;
            }
        }

        #endregion Properties

        #region Methods

        public void SetDataModelObjects(CVoipPhone dataModel, CVoipPhone[] voipPhones)
        {
            // VoipPhones is assigned before dataModel is checked, so a null dataModel throws after
            // the array has already been replaced.
            if (voipPhones == null)
            {
                throw new ArgumentNullException("voipPhones");
            }
            VoipPhones = voipPhones;

            if (dataModel == null)
            {
                throw new ArgumentNullException("dataModel");
            }
            DataModel = dataModel;
            // This handler lets values sent by the setters reach bindings, by way of
            // DataModel_PropertyChanged.
            DataModel.PropertyChanged += DataModel_PropertyChanged;

            // An empty property name tells WPF bindings that any property may have changed, so all
            // of them refresh after the swap.
            RaisePropertyChanged(string.Empty);
        }

        void SetValue(uint propertyID, object value)
        {
            // The command targets DataModel's location, so DataModel must be set. The value is
            // never written to the local object.
            ICmd command = CommandHelpers.PropertyToDeviceSetValueCommand(string.Empty, DataModel.LocationID, propertyID, value);

			CommandConsumer.SendCommand(command);
        }
		#endregion Methods
	}
}
