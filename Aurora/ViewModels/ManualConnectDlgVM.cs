/*
 * Holds the state of a dialog for entering an IPv4 address. It works either in a manual-address
 * mode or in a direct-connect mode that also offers a product choice. The connect command is
 * enabled only while the address passes IPv4ValidationRule, and running it sets OkClicked and
 * closes the window passed as parameter. Each validity check stores its result, so IsCancelDefault
 * is re-raised only when validity changes.
 */
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Net;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using Common;
using CommonUI.Helpers;
using CommonUI.Properties;
using CommonUI.ValidationRules;
using ViewModelSupport;

namespace Aurora.ViewModels
{
    public class ManualConnectDlgVM: ViewModelBase
    {
   

        
        private EProduct selectedProduct;
        private bool _isIPAddressValid;
        private bool isDirectConnect;

        public ManualConnectDlgVM(string lastIpAddress, bool isDirectConnect)
        {
            IPAddress = lastIpAddress;
            OkClicked = false;
            this.isDirectConnect = isDirectConnect;
            if (isDirectConnect)
            {
                // ProductList is created only in direct-connect mode; otherwise it stays null.
                ProductList = new List<EProduct>();
                PopulateProducts();
            }
        }
        public string IPAddress { get; set; }
        public bool IsDirectConnect => isDirectConnect;
        public string DialogTitle => isDirectConnect ? Resources.DirectConnect : Resources.AddManualIPAddress;
        public string ProceedButtonText => isDirectConnect ? Resources.Connect : Resources.Ok;
        public bool OkClicked { get; private set; }
        public bool IsCancelDefault => !IsIPAddressValid();
        public IList<EProduct> ProductList { get; }
        public EProduct SelectedProduct
        {
            get => selectedProduct;
            set
            {
                selectedProduct = value;
                RaisePropertyChanged(nameof(SelectedProduct));
            }
        }

        public ICommand ConnectCommand => _connectCommand ?? (_connectCommand = new RelayCommand(
                                              (param) => ExecuteConnectCommand(param),
                                              (param) => CanExecuteConnectCommand(param)
                                          ));

        private void ExecuteConnectCommand(object? e)
        {
            if (e is Window window)
            {
                // OkClicked is set only when the parameter is a Window; closing the dialog any
                // other way leaves it false.
                OkClicked = true;
                window.Close();
            }
        }

        private bool CanExecuteConnectCommand(object? e)
        {
            return IsIPAddressValid();
        }
        void PopulateProducts()
        {
            if (Settings.Default.IsBMA360DanteProductActive)
                ProductList.Add(EProduct.BMA360Dante);
            // Assigned to the field directly, without notification, since this runs inside the
            // constructor. With an empty list the result is the default EProduct value.
            selectedProduct = ProductList.FirstOrDefault();
        }
        private bool IsIPAddressValid()
        {
            bool ok = IsValidIpAddress(IPAddress);
            // CanExecute calls this repeatedly, so notification is limited to changes. For
            // example, going from invalid to valid raises IsCancelDefault once, turning it from
            // true to false.
            if (ok != _isIPAddressValid)
            {
                _isIPAddressValid = ok;
                RaisePropertyChanged(nameof(IsCancelDefault));
            }
            return ok;
        }


        internal static bool IsValidIpAddress(string? ipAddr)
        {
            return new IPv4ValidationRule().Validate(ipAddr, CultureInfo.CurrentCulture).IsValid;
        }

        
        

     
        private ICommand? _connectCommand;
    }
}
