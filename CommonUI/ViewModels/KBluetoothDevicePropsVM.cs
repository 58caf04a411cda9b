/*
 * Wraps a KBluetoothDevicePropsModel for the Bluetooth device properties dialog. Properties read
 * or write the model directly, and every model change is re-raised under the same name.
 * SetDataModelObjects hands the protocol object to the model after construction.
 */
using CommonUI.Models;
using System;
using System.ComponentModel;

namespace CommonUI.ViewModels
{
    public class KBluetoothDevicePropsVM : ViewModelSupport.ViewModelBase
    {

        public KBluetoothDevicePropsVM()
        {
            Model = new KBluetoothDevicePropsModel();
            Model.PropertyChanged += new PropertyChangedEventHandler(Model_PropertyChanged);
        }

        protected override void Dispose(bool disposing)
        {
            // The null check skips removing the handler when there is no model; in every other
            // case the handler is removed before base disposal.
            if ( null != Model )
            {
                Model.PropertyChanged -= new PropertyChangedEventHandler(Model_PropertyChanged);
            }

            base.Dispose(disposing);
        }

        private void Model_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            RaisePropertyChanged(e.PropertyName);
        }

        /// <summary>
        /// A get-only auto property can be assigned only in the constructor, so the model cannot be
        /// swapped later.
        /// </summary>
        private KBluetoothDevicePropsModel Model
        {
            get;
        }

        #region Public Properties

        public System.Boolean IsConnected => Model.IsConnected;
        public System.String MacAddress => Model.MacAddress;
        public System.UInt32 Status => Model.Status;
        public System.Boolean Disable
        {
            get
            {
                return Model.Disable;
            }
            set
            {
                Model.Disable = value;
            }
        }
        public System.String PairName
        {
            get
            {
                return Model.PairName;
            }
            set
            {
                Model.PairName = value;
            }
        }
        /// <summary>
        /// Comes from a static member of the protocol class rather than from the model, so it is
        /// the same for every device.
        /// </summary>
        public uint PairNameMax => DmsProtocol_V1.CKBluetoothDeviceProps.PairNameMax;
        public System.String PairedDeviceName => Model.PairedDeviceName;
        public System.String PairedMacAddress => Model.PairedMacAddress;
        #endregion   // Public Properties


        #region Public Methods

        /// <summary>
        /// The receive and transmit channel view models call this right after setting the
        /// DataContext, passing their model's DeviceProps.
        /// </summary>
        public void SetDataModelObjects(DmsProtocol_V1.CKBluetoothDeviceProps dataModel)
        {
            Model.SetDataModelObjects(dataModel);
        }
        #endregion   // Public Methods
    }
}
