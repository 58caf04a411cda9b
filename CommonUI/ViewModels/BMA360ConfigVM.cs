using CommonUI.Models;
using DmsProtocol_V1;

namespace CommonUI.ViewModels
{
    /// <summary>
    /// The BMA 360 configuration dialog (BMA360ConfigUC): the beam control of
    /// ExternalBeamControlVM shown in a tabbed dialog that the microphone view models open on a
    /// given tab. With startBeamReport the device's beam reports are started as soon as the
    /// channels are bound; the base class stops them when the dialog is disposed.
    /// </summary>
    public class BMA360ConfigVM : ExternalBeamControlVM
    {
        private int _CurrentTabIndex;

        public BMA360ConfigVM(bool startBeamReport)
        {
            StartBeamReport = startBeamReport;
            ((ExternalBeamControlModel)this.Model).DataModelObjectsChangedEvent += Model_DataModelObjectsChangedEvent;
        }

        protected override void Dispose(bool disposing)
        {
            ((ExternalBeamControlModel)this.Model).DataModelObjectsChangedEvent -= Model_DataModelObjectsChangedEvent;
            base.Dispose(disposing);
        }

        public bool StartBeamReport { get; }

        /// <summary>The dialog's selected tab.</summary>
        public int CurrentTabIndex
        {
            get { return _CurrentTabIndex; }
            set
            {
                _CurrentTabIndex = value;
                RaisePropertyChanged(nameof(CurrentTabIndex));
            }
        }

        private bool _IsBeamRotationHeightBeingApplied;

        /// <summary>
        /// Set by the beam controls while a new rotation or ceiling height is being applied to the
        /// beams, so the view can hold further edits until it is done.
        /// </summary>
        public bool IsBeamRotationHeightBeingApplied
        {
            get { return _IsBeamRotationHeightBeingApplied; }
            set
            {
                _IsBeamRotationHeightBeingApplied = value;
                RaisePropertyChanged(nameof(IsBeamRotationHeightBeingApplied));
            }
        }

        private void Model_DataModelObjectsChangedEvent(object sender, IChannel selectedChannel)
        {
            if (StartBeamReport)
            {
                SendBeamReportCmd(true);
            }
        }
    }
}
