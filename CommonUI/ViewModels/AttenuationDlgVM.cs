/*
 * Exposes one crosspoint's Mute and Attenuation to a dialog. Both properties read and write
 * straight through to the wrapped CrosspointVM, and each PropertyChanged the crosspoint raises is
 * raised again here under the same name, so bindings to this view model refresh when the
 * crosspoint changes from elsewhere. The static limits are only published for the view; the
 * setters do not apply them. The OK command closes the window passed as its parameter, and Dispose
 * must run to detach from the crosspoint's event.
 */
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using System.ComponentModel;
using CommonUI.Helpers;
using DmsProtocol_V1;
using ViewModelSupport;




namespace CommonUI.ViewModels
{
    public class AttenuationDlgVM : ViewModelBase
    {
        #region Member Variables       
        CrosspointVM crosspointVM;

        ICommand okCommand;
        #endregion

        #region Constructor
        public AttenuationDlgVM(CrosspointVM crosspointVM)
        {
            this.crosspointVM = crosspointVM;
            CrosspointVM.PropertyChanged += CrosspointVM_PropertyChanged;

        }
        #endregion

        #region Properties

        public CrosspointVM CrosspointVM
        {
            get
            {
                return crosspointVM;
            }
        }
        /// <summary>
        /// With the minimum below, the range spans 32 units; at the 0.5 increment that gives 64
        /// steps, or 65 selectable values from -20 to 12.
        /// </summary>
        public static double AttenuationMax
        {
            get
            {
                return 12;
            }
        }

        public static double AttenuationMin
        {
            get
            {
                return -20;
            }
        }

        public static double AttenuationIncrement
        {
            get
            {
                return 0.5;
            }
        }
        public byte Mute
        {
            get
            {
                return CrosspointVM.Mute;
            }
            set
            {
                CrosspointVM.Mute = value;
            }
        }
        public decimal Attenuation
        {
            get
            {
                return CrosspointVM.Attenuation;
            }
            set
            {
                CrosspointVM.Attenuation = value;

            }
        }

        #region OK Command

        public ICommand OkCommand
        {
            get
            {
                if (okCommand == null)
                {
                    okCommand = new RelayCommand(
                            param => ExecuteOkCommand(param)
                        );
                }
                return okCommand;

            }

        }

        /// <summary>
        /// Static because it needs no instance state; a null parameter, or one that is not a
        /// Window, does nothing.
        /// </summary>
        static void ExecuteOkCommand(object param)
        {
            Window win = param as Window;

            if (win != null)
            {
                win.Close();
            }

        }
        #endregion
        #endregion
        #region Event Handlers
        private void CrosspointVM_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            RaisePropertyChanged(e.PropertyName);
        }

        protected override void Dispose(bool disposing)
        {
            CrosspointVM.PropertyChanged -= CrosspointVM_PropertyChanged;
            base.Dispose(disposing);
        }

        #endregion
    }
}
