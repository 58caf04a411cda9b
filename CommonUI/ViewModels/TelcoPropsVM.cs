/*
 * Exposes a telco device's property set to a dialog view by forwarding each value to and from a
 * TelcoPropsModel, and adds enum views over several byte settings so they can bind to radio
 * buttons. The constructor creates the model and subscribes to its PropertyChanged event. The
 * handler re-raises each change under the same name and, for the five enum-backed settings, also
 * under the matching RB name. SetDataModelObjects hands a protocol CTelcoProps object to the
 * model. Validation messages live in a per-property dictionary that AddError and RemoveError edit
 * and the IDataErrorInfo indexer reads. Dispose unhooks the handler before disposing the model.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using ViewModelSupport;
using Models = CommonUI.Models;
using Commands = CommonUI.Helpers;
using DataModels = DmsProtocol_V1;
using Common;

namespace CommonUI.ViewModels
{
    /// <summary>
    /// TelcoProps ViewModel
    /// </summary>
    public class TelcoPropsVM : ViewModelBase, IDataErrorInfo
    {
        /// <summary>
        /// Validation messages keyed by property name. A key exists only while its list holds at
        /// least one message, because RemoveError deletes lists that become empty.
        /// </summary>
        Dictionary<string, List<string>> errors = new Dictionary<string, List<string>>();

        #region Constructor

        /// <summary>
        /// Constructor
        /// </summary>
        public TelcoPropsVM()
        {
            Model = new Models.TelcoPropsModel();
            // This subscription is what lets view bindings refresh when the model changes; Dispose
            // removes it again.
            Model.PropertyChanged += Model_PropertyChanged;
        }

        #endregion

        #region Dispose

        /// <summary>
        /// Disposal of child classes
        /// </summary>
        /// <param name="disposing">Whether managed objects should be disposed</param>
        protected override void Dispose(bool disposing)
        {
            // Unsubscribing first means the model's event no longer holds a reference to this view
            // model once it is disposed.
            Model.PropertyChanged -= Model_PropertyChanged;
            Model.Dispose();

            base.Dispose(disposing);
        }

        #endregion

        #region Event handlers

        private void Model_PropertyChanged(Object sender, PropertyChangedEventArgs e)
        {
            // Propagate the Model's PropertyChanged event to our View
            RaisePropertyChanged(e.PropertyName);

            // Each RB property is computed from its byte setting and has no change event of its
            // own. Re-raising it here keeps the radio buttons in step when the byte changes, so
            // any new RB property needs a matching line here.
            if (e.PropertyName == "AutoAnswerRings") RaisePropertyChanged("AutoAnswerRingsRB");
            if (e.PropertyName == "AutoDisconnect") RaisePropertyChanged("AutoDisconnectRB");
            if (e.PropertyName == "RingerSelection") RaisePropertyChanged("RingerSelectionRB");
            if (e.PropertyName == "TelcoAdaptMode") RaisePropertyChanged("TelcoAdaptModeRB");
            if (e.PropertyName == "RingCadence") RaisePropertyChanged("RingCadenceRB");
        }

        #endregion

        #region Auto properties 'n fields

        /// <summary>
        /// Created once in the constructor; every public property below reads and writes through
        /// it.
        /// </summary>
        private Models.TelcoPropsModel Model { get; }

        public Byte AutoAnswerRings
        {
            get { return Model.AutoAnswerRings; }
            set { Model.AutoAnswerRings = value; }
        }

        /// <summary>
        /// Enum members only name the choices. The byte each one stands for is fixed in the
        /// switches below, not by enum ordinal, and Null marks a byte that matches no choice.
        /// </summary>
        public enum ENullAutoAnswerRing { Null, Disabled, Ring2, Ring3, Ring4 };

        public ENullAutoAnswerRing AutoAnswerRingsRB
        {
            get
            {
                // Example: AutoAnswerRings 3 gives Ring3, while 1 or any value above 4 has no case
                // and gives Null.
                switch (AutoAnswerRings)
                {
                    case 0: return ENullAutoAnswerRing.Disabled;
                    case 2: return ENullAutoAnswerRing.Ring2;
                    case 3: return ENullAutoAnswerRing.Ring3;
                    case 4: return ENullAutoAnswerRing.Ring4;
                    default: return ENullAutoAnswerRing.Null;
                }
            }
            set
            {
                // Setting Null falls to the default case and leaves the byte as it was, so the
                // model is only written for a real choice.
                switch (value)
                {
                    case ENullAutoAnswerRing.Disabled: AutoAnswerRings = 0; break;
                    case ENullAutoAnswerRing.Ring2: AutoAnswerRings = 2; break;
                    case ENullAutoAnswerRing.Ring3: AutoAnswerRings = 3; break;
                    case ENullAutoAnswerRing.Ring4: AutoAnswerRings = 4; break;
                    default: break;
                }
            }
        }

        public Byte AutoDisconnect
        {
            get { return Model.AutoDisconnect; }
            set { Model.AutoDisconnect = value; }
        }

        /// <summary>
        /// Member order differs from the byte values: LoopDropCallProgress is the second member but
        /// stands for byte 3, LoopDrop stands for 1 and CallProgress for 2.
        /// </summary>
        public enum ENullAutoDisconnect { Null, Off, LoopDropCallProgress, LoopDrop, CallProgress };

        public ENullAutoDisconnect AutoDisconnectRB
        {
            get
            {
                // Byte 3 maps to the combined option, and 1 and 2 map to the single options; any
                // value above 3 reads as Null.
                switch (AutoDisconnect)
                {
                    case 0: return ENullAutoDisconnect.Off;
                    case 3: return ENullAutoDisconnect.LoopDropCallProgress;
                    case 1: return ENullAutoDisconnect.LoopDrop;
                    case 2: return ENullAutoDisconnect.CallProgress;
                    default: return ENullAutoDisconnect.Null;
                }
            }
            set
            {
                switch (value)
                {
                    case ENullAutoDisconnect.Off: AutoDisconnect = 0; break;
                    case ENullAutoDisconnect.LoopDropCallProgress: AutoDisconnect = 3; break;
                    case ENullAutoDisconnect.LoopDrop: AutoDisconnect = 1; break;
                    case ENullAutoDisconnect.CallProgress: AutoDisconnect = 2; break;
                    default: break;
                }
            }
        }

        public Byte RingerSelection
        {
            get { return Model.RingerSelection; }
            set { Model.RingerSelection = value; }
        }

        /// <summary>
        /// Byte 0 and any value above 3 have no member and read as Null.
        /// </summary>
        public enum ENullRingerSelection { Null, Type1, Type2, Type3 };

        public ENullRingerSelection RingerSelectionRB
        {
            get
            {
                switch (RingerSelection)
                {
                    case 1: return ENullRingerSelection.Type1;
                    case 2: return ENullRingerSelection.Type2;
                    case 3: return ENullRingerSelection.Type3;
                    default: return ENullRingerSelection.Null;
                }
            }
            set
            {
                switch (value)
                {
                    case ENullRingerSelection.Type1: RingerSelection = 1; break;
                    case ENullRingerSelection.Type2: RingerSelection = 2; break;
                    case ENullRingerSelection.Type3: RingerSelection = 3; break;
                    default: break;
                }
            }
        }

        public Byte TelcoAdaptMode
        {
            get { return Model.TelcoAdaptMode; }
            set { Model.TelcoAdaptMode = value; }
        }

        public enum ENullAdaptMode { Null, Auto, Burst };

        public ENullAdaptMode TelcoAdaptModeRB
        {
            get
            {
                // Only 0 and 1 are known; any other byte reads as Null.
                switch (TelcoAdaptMode)
                {
                    case 0: return ENullAdaptMode.Auto;
                    case 1: return ENullAdaptMode.Burst;
                    default: return ENullAdaptMode.Null;
                }
            }
            set
            {
                switch (value)
                {
                    case ENullAdaptMode.Auto: TelcoAdaptMode = 0; break;
                    case ENullAdaptMode.Burst: TelcoAdaptMode = 1; break;
                    default: break;
                }
            }
        }

        public UInt16 HookFlashDuration
        {
            get { return Model.HookFlashDuration; }
            set { Model.HookFlashDuration = value; }
        }

        public UInt16 HookFlashDurationMin
        {
            get { return Model.HookFlashDurationMin; }
        }

        public UInt16 HookFlashDurationMax
        {
            get { return Model.HookFlashDurationMax; }
        }

        public UInt16 HookFlashDurationIncrement
        {
            get { return Model.HookFlashDurationIncrement; }
        }

        /// <summary>
        /// Places a tick every ten increments; with an increment of 5 the slider gets a tick every
        /// 50. The UInt16 is promoted to Int32 for the multiplication, so even 65535 times 10 fits.
        /// </summary>
        public Int32 HookFlashDurationTickFrequency
        {
            get { return HookFlashDurationIncrement * 10; }
        }

        public Decimal DTMFLevel
        {
            get { return Model.DTMFLevel; }
            set { Model.DTMFLevel = value; }
        }

        public Decimal DTMFLevelMin
        {
            get { return Model.DTMFLevelMin; }
        }

        public Decimal DTMFLevelMax
        {
            get { return Model.DTMFLevelMax; }
        }

        public Decimal DTMFLevelIncrement
        {
            get { return Model.DTMFLevelIncrement; }
        }

        public Byte RingerEnable
        {
            get { return Model.RingerEnable; }
            set { Model.RingerEnable = value; }
        }

        public Decimal RingerLevel
        {
            get { return Model.RingerLevel; }
            set { Model.RingerLevel = value; }
        }

        public Decimal RingerLevelMin
        {
            get { return Model.RingerLevelMin; }
        }

        public Decimal RingerLevelMax
        {
            get { return Model.RingerLevelMax; }
        }

        public Decimal RingerLevelIncrement
        {
            get { return Model.RingerLevelIncrement; }
        }

        public Byte AudibleConnectEnable
        {
            get { return Model.AudibleConnectEnable; }
            set { Model.AudibleConnectEnable = value; }
        }

        public Decimal AudibleConnectLevel
        {
            get { return Model.AudibleConnectLevel; }
            set { Model.AudibleConnectLevel = value; }
        }

        public Decimal AudibleConnectLevelMin
        {
            get { return Model.AudibleConnectLevelMin; }
        }

        public Decimal AudibleConnectLevelMax
        {
            get { return Model.AudibleConnectLevelMax; }
        }

        public Decimal AudibleConnectLevelIncrement
        {
            get { return Model.AudibleConnectLevelIncrement; }
        }

        public Decimal DialToneLevel
        {
            get { return Model.DialToneLevel; }
            set { Model.DialToneLevel = value; }
        }

        public Decimal DialToneLevelMin
        {
            get { return Model.DialToneLevelMin; }
        }

        public Decimal DialToneLevelMax
        {
            get { return Model.DialToneLevelMax; }
        }

        public Decimal DialToneLevelIncrement
        {
            get { return Model.DialToneLevelIncrement; }
        }

        public Int32 DialToneLevelTickFrequency
        {
            // Fixed at one tick per unit of level, independent of DialToneLevelIncrement.
            get { return 1; }
        }

        public Byte RingCadence
        {
            get { return Model.RingCadence; }
            set { Model.RingCadence = value; }
        }

        /// <summary>
        /// Standard is the last member but stands for byte 0; Custom stands for byte 1.
        /// </summary>
        public enum ENullRingCadence { Null, Custom, Standard };

        public ENullRingCadence RingCadenceRB
        {
            get
            {
                switch (RingCadence)
                {
                    case 0: return ENullRingCadence.Standard;
                    case 1: return ENullRingCadence.Custom;
                    default: return ENullRingCadence.Null;
                }
            }
            set
            {
                switch (value)
                {
                    case ENullRingCadence.Standard: RingCadence = 0; break;
                    case ENullRingCadence.Custom: RingCadence = 1; break;
                    default: break;
                }
            }
        }

        public Byte RingOnTime
        {
            get { return Model.RingOnTime; }
            set { Model.RingOnTime = value; }
        }

        public List<String> RingOnTimeList
        {
            get { return Model.RingOnTimeList; }
        }

        public Byte RingOffTime
        {
            get { return Model.RingOffTime; }
            set { Model.RingOffTime = value; }
        }

        public List<String> RingOffTimeList
        {
            get { return Model.RingOffTimeList; }
        }

        public String LocalNumber
        {
            get { return Model.LocalNumber; }
            set { Model.LocalNumber = value; }
        }

        public UInt32 LocalNumberMax
        {
            get { return Model.LocalNumberMax; }
        }

        public Byte CountryCode
        {
            get { return Model.CountryCode; }
            set { Model.CountryCode = value; }
        }

        public List<String> CountryCodeList
        {
            get { return Model.CountryCodeList; }
        }

        #endregion

        #region Other public methods

        /// <summary>
        /// Sets the TelcoProps model objects.  The TelcoProps model copies its required information from each object.
        /// </summary>
        /// <param name="dataModel">data model object</param>
        public void SetDataModelObjects(DataModels.CTelcoProps dataModel)
        {
            // Checked here so a null argument fails before the model is touched.
            if (dataModel == null) throw new ArgumentNullException("dataModel");

            Model.SetDataModelObjects(dataModel);
        }

        #endregion

        #region IDataErrorInfo

        /// <summary>
        /// Object-level error for IDataErrorInfo. It is always empty, so only the per-property
        /// messages from the indexer are reported.
        /// </summary>
        public string Error
        {
            get
            {
                return "";
            }
        }

        /// <summary>
        /// Joins all messages for the property with new lines, so two messages become one two-line
        /// string. It returns null when the property has none, which WPF binding treats as valid.
        /// </summary>
        public string this[string propertyName]
        {
            get
            {
                if (errors.ContainsKey(propertyName))
                {
                    return string.Join(Environment.NewLine, errors[propertyName]);
                }
                else
                    return null;
            }
        }

        /// <summary>
        /// Duplicate messages are ignored. Warnings are appended to the end, and errors (isWarning
        /// false) are inserted at the front, so errors come first in the joined text.
        /// </summary>
        public void AddError(string propertyName, string error, bool isWarning)
        {
            if (!errors.ContainsKey(propertyName))
                errors[propertyName] = new List<string>();

            if (!errors[propertyName].Contains(error))
            {
                if (isWarning) errors[propertyName].Add(error);
                else errors[propertyName].Insert(0, error);
            }
        }

        /// <summary>
        /// Removing a message that is not present does nothing. Removing the last one deletes the
        /// key, so the indexer returns null again.
        /// </summary>
        public void RemoveError(string propertyName, string error)
        {
            if (errors.ContainsKey(propertyName) && errors[propertyName].Contains(error))
            {
                errors[propertyName].Remove(error);
                if (errors[propertyName].Count == 0) errors.Remove(propertyName);
            }
        }

        #endregion
    }
}
