/*
 * Backs the dialog for starting a new project. It offers the products that HomeVM has activated,
 * preselects the default product kept in the general app settings, and checks the typed file name
 * with PlainNameValidationRule. The product choice is written back to those settings as soon as it
 * changes, so the setting and the dialog stay in step. Finish closes the window passed as the
 * command parameter and then asks MainVM to create the project with the chosen product and name.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows;
using System.Windows.Input;
using C1Logger;
using Common;
using CommonUI.Helpers;
using CommonUI.Properties;
using CommonUI.ValidationRules;
using ViewModelSupport;

namespace Aurora.ViewModels
{
    public class NewDocFileVM : ViewModelBase
    {
        private string fileName = "MyProject";
        private bool isAllOk;
        private EProduct selectedProduct;

        private ICommand finishCommand;
        private ICommand cancelCommand;

        public NewDocFileVM(HomeVM homeVM)
        {
            isAllOk = false;
            HomeVM = homeVM;
            ProductList = new List<EProduct>();
            // Must run before the default-product check below, because that check looks the stored
            // default up in this list.
            PopulateProducts();

            // If the stored default is not among the activated products, the first listed product
            // becomes both the selection and the new stored default. With both products active
            // that is Kanab, since PopulateProducts adds it first.
            if (ProductList.Contains(HomeVM.MainVM.AppSettingsVM.GeneralAppSettingsVM.DefaultProductType))
                selectedProduct = HomeVM.MainVM.AppSettingsVM.GeneralAppSettingsVM.DefaultProductType;
            else
                selectedProduct = HomeVM.MainVM.AppSettingsVM.GeneralAppSettingsVM.DefaultProductType = ProductList.First();
        }

        public HomeVM HomeVM { get; }
        public int DocumentNameLength => Constants.MAX_SOLUTION_NAME_LEN;

        public string FileName
        {
            get => fileName;
            set
            {
                fileName = value;
                RaisePropertyChanged(nameof(FileName));
            }
        }

        /// <summary>
        /// True only after Finish has run and while the current name still passes validation. It
        /// stays false if the dialog is closed through Cancel, because only ExecuteFinishCommand
        /// sets isAllOk.
        /// </summary>
        public bool IsAllOk => CanExecuteFinishCommand() && isAllOk;
        public IList<EProduct> ProductList { get; }

        public EProduct SelectedProduct
        {
            get => selectedProduct;
            set
            {
                selectedProduct = value;
                // Writing through here makes the next new-project dialog start on this product.
                HomeVM.MainVM.AppSettingsVM.GeneralAppSettingsVM.DefaultProductType = selectedProduct;
                RaisePropertyChanged(nameof(SelectedProduct));
            }
        }


        public ICommand FinishCommand
        {
            get
            {
                if (finishCommand == null)
                    finishCommand = new RelayCommand(
                        param =>
                        {
                            ExecuteFinishCommand(param);
                        },
                        param => CanExecuteFinishCommand()
                    );
                return finishCommand;
            }
        }

        private bool CanExecuteFinishCommand()
        {
            return new PlainNameValidationRule().Validate(fileName, System.Globalization.CultureInfo.CurrentCulture)
                .IsValid;
        }

        private void ExecuteFinishCommand(object param)
        {
            isAllOk = true;
            if (param is Window window)
            {
                window.Close();
                HomeVM.MainVM.CreateNewProject(SelectedProduct, FileName);
            }
        }

        public ICommand CancelCommand
        {
            get
            {
                if (cancelCommand == null)
                    cancelCommand = new RelayCommand(
                        param =>
                        {
                            ((Window)param).Close();
                        }
                    );
                return cancelCommand;
            }
        }

        private void PopulateProducts()
        {
            if (HomeVM.ActivateKanab)
                ProductList.Add(EProduct.Kanab);
            if (HomeVM.ActivateBMA360Dante)
                ProductList.Add(EProduct.BMA360Dante);
        }
    }
}
