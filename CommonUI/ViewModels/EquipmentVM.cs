/*
 * Shows the hardware devices of the current stack, each wrapped in a HardwareVM. The first
 * EnterView builds the device list. Whenever the model's stack raises StackChanged, the old
 * wrappers are disposed and the list is rebuilt. Model property changes are raised again under the
 * same names, through a handler attached in Init.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using CommonUI.Models;
using ViewModelSupport;
using CommonUI.Interfaces;
using Common;
using DmsProtocol_V1;
using CommonUI.Helpers;
using CommonUI.Properties;

namespace CommonUI.ViewModels
{
    public class EquipmentVM : ViewModelBase, IViewProvider
    {
        public EquipmentVM()
            : base()
        {
            EquipmentModel = new EquipmentModel();
            EquipmentModel.Stack.StackChanged += Stack_StackChanged;
        }
        internal EquipmentModel EquipmentModel { get; }

        public IList<HardwareVM> HardwareDevices { get; private set; }

        public string StackName => EquipmentModel.StackName;
        public string FileName => EquipmentModel.FileName;

        private void EquipmentModel_PropertyChanged(object sender, System.ComponentModel.PropertyChangedEventArgs e)
        {
            RaisePropertyChanged(e.PropertyName);
        }

        /// <summary>
        /// Subscribes here, not in the constructor, and Stack_StackChanged removes the handler
        /// before calling Init again, so rebuilding never leaves two subscriptions.
        /// </summary>
        private void Init()
        {
            EquipmentModel.InitHardware();
            EquipmentModel.PropertyChanged += EquipmentModel_PropertyChanged;
            HardwareDevices = EquipmentModel.HardwareDevices.Select(x => new HardwareVM(x)).ToList();
            RaisePropertyChanged(nameof(HardwareDevices));
        }

        /// <summary>
        /// Old wrappers are disposed in parallel, and the list is set to null before Init builds a
        /// new one from the model's updated hardware.
        /// </summary>
        private void Stack_StackChanged(object sender, StackChangedEventArgs e)
        {
            HardwareDevices?.AsParallel().ForAll(x => x.Dispose());
            EquipmentModel.PropertyChanged -= EquipmentModel_PropertyChanged;
            HardwareDevices = null;
            Init();
        }

        #region IViewProvider Members

        public void ExitView()
        {
        }

        /// <summary>
        /// Builds only once. Later entries keep the existing list until the stack changes.
        /// </summary>
        public void EnterView()
        {
            if (HardwareDevices == null)
                Init();
        }

        #region IDisposable Members

        /// <summary>
        /// Detaches from the stack event before the model is disposed, so a stack change can no
        /// longer rebuild the list.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            EquipmentModel.Stack.StackChanged -= Stack_StackChanged;
            EquipmentModel?.Dispose();
            base.Dispose(disposing);
        }

        #endregion

        #endregion
    }
}
