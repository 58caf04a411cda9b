/*
 * Exposes a BluetoothDevicePropsModel to bindings: each property reads or writes the model, and
 * the model's change notices are raised again here under the same names, so a view bound to this
 * object follows model updates. SetDataModelObjects passes a CBluetoothDeviceProps through to the
 * model and rejects null.
 */
using CommonUI.Models;
using DmsProtocol_V1;
using System;
using System.ComponentModel;
using System.Windows;
using System.Windows.Controls;
using ViewModelSupport;

namespace CommonUI.ViewModels
{
    public class BluetoothDevicePropsVM : ViewModelBase
    {
        public BluetoothDevicePropsVM()
        {
            Model = new BluetoothDevicePropsModel();
            Model.PropertyChanged += Model_PropertyChanged;
        }

        /// <summary>
        /// Unhooks the handler before disposing the model this object created, so no notice from a
        /// disposed model is re-raised here.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            Model.PropertyChanged -= Model_PropertyChanged;
            Model.Dispose();

            base.Dispose(disposing);
        }


        #region Event handlers

        private void Model_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            RaisePropertyChanged(e.PropertyName);
        }

        #endregion


        #region Properties

        private BluetoothDevicePropsModel Model { get; }

        public bool Disable
        {
            get { return Model.Disable; }
            set { Model.Disable = value; }
        }

        public string PairName
        {
            get { return Model.PairName; }
            set { Model.PairName = value; }
        }

        /// <summary>
        /// PairNameMax and the LocateTimeout minimum, maximum and increment are read-only values
        /// taken straight from the model, for views to limit input.
        /// </summary>
        public uint PairNameMax { get { return Model.PairNameMax; } }

        public bool IsPairedDeviceNameVisible { get { return Model.IsPairedDeviceNameVisible; } }

        public string PairedDeviceName { get { return Model.PairedDeviceName; } }


        public uint LocateTimeout
        {
            get { return Model.LocateTimeout; }
            set { Model.LocateTimeout = value; }
        }

        public uint LocateTimeoutMin { get { return Model.LocateTimeoutMin; } }

        public uint LocateTimeoutMax { get { return Model.LocateTimeoutMax; } }

        public uint LocateTimeoutIncrement { get { return Model.LocateTimeoutIncrement; } }

        #endregion


        #region Methods

        public void SetDataModelObjects(CBluetoothDeviceProps dataModel)
        {
            if (dataModel == null)
            {
                throw new ArgumentNullException("dataModel");
            }

            Model.SetDataModelObjects(dataModel);
        }

        #endregion
    }
}
