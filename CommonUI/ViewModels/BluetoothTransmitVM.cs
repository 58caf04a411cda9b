/*
 * Exposes a Bluetooth transmit channel to WPF bindings by wrapping a BluetoothTransmitModel
 * created at construction. Model property changes are re-raised under the same names, so bound
 * values such as PostGainMeterLevel refresh without per-property code. A lazily built command
 * opens a modal dialog showing the model's DeviceProps through a BluetoothDevicePropsVM, and the
 * dialog reference is cleared when it closes. Dispose detaches the model handler before base
 * cleanup.
 */
#region Using directives

using ViewModelSupport;
using System;
using System.ComponentModel;
using System.Globalization;
using System.Windows;
using System.Windows.Input;
using CommonUI.Helpers;
using CommonUI.Models;
using CommonUI.Properties;
using CommonUI.Views;

#endregion

namespace CommonUI.ViewModels
{
  public class BluetoothTransmitVM : ChannelVM
  {
    private ICommand _DevicePropsCommand;

    public BluetoothTransmitVM() : base()
    {
      // Every cast of Model to BluetoothTransmitModel below holds because the model is assigned
      // here.
      Model = new BluetoothTransmitModel();
      Model.PropertyChanged += Model_PropertyChanged;
    }

    protected override void
    Dispose(bool disposing)
    {
      Model.PropertyChanged -= Model_PropertyChanged;

      base.Dispose(disposing);
    }

    private void
    Model_PropertyChanged(
      object sender,
      PropertyChangedEventArgs e)
    {
      RaisePropertyChanged(e.PropertyName);
    }

    private void
    Dialog_Closed(
      object        sender,
      EventArgs     e)
    {
      if (Dialog != null)
      {
        // Detaching the handler and nulling the field lets the closed dialog be released, and the
        // next ShowDialog builds a new one.
        Dialog.Closed -= Dialog_Closed;
        Dialog = null;
      }
    }

    public decimal PostGainMeterLevel
    {
      get
      {
        return ((BluetoothTransmitModel)Model).PostGainMeterLevel;
      }
    }

    public bool AreDevicePropsAvailable
    {
      get
      {
        // At least for now, we cannot get these properties from connected transmitters.
        // This part requires more work because unlike most other properties we cannot
        // just pull them from the transmitter itself, it requires a separate communication
        // mechanism using Bluetooth devices.
        return (((BluetoothTransmitModel)Model).ChannelType == ChannelBaseModel.EChannelType.StandAlone);
      }
    }

    public ICommand
    DevicePropsCommand
    {
      get
      {
        if (_DevicePropsCommand == null)
        {
          // The command is built once and cached. Its predicate always returns true, so it stays
          // enabled even when AreDevicePropsAvailable is false.
          _DevicePropsCommand = new RelayCommand(
            param =>
            {
              ShowDialog(
                new BluetoothDevicePropsVM(),
                new BluetoothDevicePropsUC(),
                String.Format(CultureInfo.CurrentCulture, "{0} - {1}", Resources.Bluetooth, Name)
              );
            },
            param => true
          );
        }

        return _DevicePropsCommand;
      }
    }

    private void
    ShowDialog(
      BluetoothDevicePropsVM  vm,
      System.Windows.Controls.UserControl uc,
      String title)
    {
      uc.DataContext = vm;
      vm.SetDataModelObjects(((BluetoothTransmitModel)Model).DeviceProps);

      Dialog = new PropertyDialog
      {
        Title = title
      };

      Dialog.presenter.Content = uc;
      Dialog.Closed += Dialog_Closed;

      // The modal call is queued on the dispatcher at Normal priority rather than run inline, so
      // the command handler returns before the dialog's blocking loop starts.
      Application.Current.Dispatcher.BeginInvoke(
        new System.Action(
          () =>
          {
            Dialog.ShowDialog();
          }
        ),
        System.Windows.Threading.DispatcherPriority.Normal
      );
    }
  }
}
