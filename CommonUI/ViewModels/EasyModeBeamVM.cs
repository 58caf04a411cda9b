/*
 * Hosts the beam page for one selected channel by embedding an ExternalBeamControlUC whose
 * ExternalBeamControlVM receives the model's config and that channel. Init builds the control pair
 * lazily. Changing SelectedChannel tears the pair down and rebuilds it for the new channel.
 * Entering the page turns beam reports on, and leaving turns them off.
 */
using System.Collections.Generic;
using CommonUI.Models;
using DmsProtocol_V1;
using CommonUI.ViewModels;
using CommonUI.Helpers;
using CommonUI.Views;
using System.Windows;
using static CommonUI.Models.ChannelBaseModel;
using CommonUI.Interfaces;

namespace CommonUI.ViewModels
{
    public class EasyModeBeamVM : EasyModeBaseContentVM
    {
        public EasyModeBeamVM(INavigator navigator)
        {
            Navigator = navigator;
            Model = new EasyModeBeamModel();
        }

        internal static readonly int BFHEIGHT_TALKERHEIGHT_LIMITATION = 2;

        private INavigator Navigator { get; }

        public static DmsProtocol_V1.EMeasurementUnits DefaultMeasurementUnit =>
            DmsProtocol_V1.EMeasurementUnits.Feet;

        public ExternalBeamControlUC ExternalBeamControl { get; set; }
        public ExternalBeamControlVM ExternalBeamControlVM { get; private set; }

        internal EasyModeBeamModel Model { get; private set; }

        public IList<IChannel> Channels => Model.Channels;

        public IChannel SelectedChannel
        {
            get { return Model.SelectedChannel; }
            // Order matters here. Init builds only when ExternalBeamControl is null, so without
            // DestroyView first it would keep the control bound to the old channel. The model must
            // switch before Init so the new control gets the new channel.
            set
            {
                if (SelectedChannel != value)
                {
                    DestroyView();
                    Model.SelectedChannel = value;
                    Init();
                    RaisePropertyChanged(nameof(SelectedChannel));
                }
            }
        }

        /// <summary>
        /// Does nothing while a control exists, so repeated EnterView calls reuse the same control.
        /// The channel list passed in holds only the selected channel.
        /// </summary>
        private void Init()
        {
            if (ExternalBeamControl == null)
            {
                ExternalBeamControl = new ExternalBeamControlUC();
                ExternalBeamControlVM = new ExternalBeamControlVM();
                List<IChannel> list = new List<IChannel>
                {
                    Model.SelectedChannel
                };
                ExternalBeamControlVM.SetDataModelObjects(Model.Config, list, Model.SelectedChannel, Enumerations.EUseContext.Normal, false, EChannelType.StandAlone);
                ExternalBeamControl.DataContext = ExternalBeamControlVM;
                RaisePropertyChanged(nameof(ExternalBeamControl));
            }
        }

        /// <summary>
        /// Disposes the view model but only drops the control reference. The property change for
        /// the control is raised by the next Init, once the replacement exists.
        /// </summary>
        private void DestroyView()
        {
            ExternalBeamControlVM?.Dispose();
            ExternalBeamControl = null;
        }

        public override void EnterView()
        {
            Init();
            ExternalBeamControlVM?.SendBeamReportCmd(true);
        }

        /// <summary>
        /// The control is kept, so returning to the page reuses it and only reports are switched
        /// off.
        /// </summary>
        public override void ExitView()
        {
            ExternalBeamControlVM?.SendBeamReportCmd(false);
        }
    }
}
