/*
 * Exposes a beam-forming device's mode, mute and unmute brightness and switch position to the view
 * by forwarding each property to a CTKBeamForm2DevicePropsModel created in the constructor. It
 * relays the model's change notifications under the same names so bindings refresh.
 */
using CommonUI.Helpers;
using CommonUI.Models;
using DmsProtocol_V1;
using System.Collections.Generic;
using System.ComponentModel;

namespace CommonUI.ViewModels
{
    public class CTKBeamForm2DevicePropsVM : ExtendedChannelVM
    {
        public CTKBeamForm2DevicePropsVM()
        {
            Model = new CTKBeamForm2DevicePropsModel();
            // Forwarding by name works only because each property here has the same name as the
            // model property it wraps; renaming one side would stop its binding from refreshing.
            Model.PropertyChanged += Model_PropertyChanged;
        }

        protected override void Dispose(bool disposing)
        {
            // Detaching here stops the model's event from holding a reference to this view model
            // once it is disposed.
            Model.PropertyChanged -= Model_PropertyChanged;
            base.Dispose(disposing);
        }

        #region Properties
        public byte CTBFMode
        {
            get { return ((CTKBeamForm2DevicePropsModel)Model).CTBFMode; }
            set { ((CTKBeamForm2DevicePropsModel)Model).CTBFMode = value; }
        }
        public bool CTBFModeIndeterminate => ((CTKBeamForm2DevicePropsModel)Model).CTBFModeIndeterminate;
        /// <summary>
        /// Static and expression-bodied, so the list is rebuilt from the EBFMode enum on every read
        /// rather than cached.
        /// </summary>
        public static List<string> CTBFModeList => PropertyHelpers.EnumToResourceStringList(typeof(EBFMode));

        public byte MuteBrightness
        {
            get { return ((CTKBeamForm2DevicePropsModel)Model).MuteBrightness; }
            set { ((CTKBeamForm2DevicePropsModel)Model).MuteBrightness = value; }
        }
        public bool MuteBrightnessIndeterminate => ((CTKBeamForm2DevicePropsModel)Model).MuteBrightnessIndeterminate;
        public static List<string> MuteBrightnessList => PropertyHelpers.EnumToResourceStringList(typeof(EBFMBrightness));

        public byte UnMuteBrightness
        {
            get { return ((CTKBeamForm2DevicePropsModel)Model).UnMuteBrightness; }
            set { ((CTKBeamForm2DevicePropsModel)Model).UnMuteBrightness = value; }
        }
        public bool UnMuteBrightnessIndeterminate => ((CTKBeamForm2DevicePropsModel)Model).UnMuteBrightnessIndeterminate;

        /// <summary>
        /// There is no setter, so the position can only change through the model.
        /// </summary>
        public byte PoeSwitchPosition => ((CTKBeamForm2DevicePropsModel)Model).PoeSwitchPosition;

        #endregion

        #region Event Handlers
        private void Model_PropertyChanged(object? sender, PropertyChangedEventArgs e)
        {
            RaisePropertyChanged(e.PropertyName);
        }
        #endregion
    }
}
