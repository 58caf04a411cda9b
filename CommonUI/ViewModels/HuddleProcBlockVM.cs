/*
 * Presents a huddle processing block channel to WPF bindings. The constructor attaches a
 * HuddleProcBlockModel, and every model PropertyChanged is re-raised under the same name. The
 * read-only properties read straight from that model on each get, with no copy of their own.
 * Commands either ask the model to sync one section (filter, compressor or delay) or open a modal
 * PropertyDialog for it. ShowDialog passes the dialog's view model the channel's config, a copied
 * channel list and sync settings, and keeps the window in the inherited Dialog property until
 * Dialog_Closed clears it.
 */
using CommonUI.Helpers;
using ViewModelSupport;
using CommonUI.Properties;
using CommonUI.Views;
using System;
using System.ComponentModel;
using System.Windows.Input;
using DmsProtocol_V1;
using CommonUI.Models;
using System.Globalization;

namespace CommonUI.ViewModels
{
    public class HuddleProcBlockVM : ChannelVM
    {
        public HuddleProcBlockVM()
        {
            // The model is created here and never replaced. The casts to HuddleProcBlockModel in
            // the properties below depend on that: any other model type would make them throw
            // InvalidCastException.
            Model = new CommonUI.Models.HuddleProcBlockModel();
            // This subscription keeps the view model reachable from the model until Dispose
            // removes the handler.
            Model.PropertyChanged += new PropertyChangedEventHandler(Model_PropertyChanged);
        }


        protected override void Dispose(bool disposing)
        {

            // A new delegate can remove the handler because delegates compare equal by target and
            // method. It is removed before base.Dispose so no notification reaches a half-disposed
            // object.
            Model.PropertyChanged -= new PropertyChangedEventHandler(Model_PropertyChanged);
            base.Dispose(disposing);
        }

        private void Model_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            // The name is forwarded unchanged, so a property here refreshes only when the model
            // raises a name that matches it.
            RaisePropertyChanged(e.PropertyName);
        }

        private void Dialog_Closed(object sender, EventArgs e)
        {
            // Removing the handler before dropping the reference keeps the closed window from
            // holding a delegate back to this view model.
            if(null != this.Dialog)
            {
                //unregister
                this.Dialog.Closed -= new EventHandler(this.Dialog_Closed);
                // cleanup - don't null the view model, just the Dialog
                this.Dialog = null;
            }
        }

        public byte FilterStatus => ((HuddleProcBlockModel)Model).FilterStatus;
        public bool FiltersIndeterminate => ((HuddleProcBlockModel)Model).FiltersIndeterminate;
        public byte HuddleCompressorEnableStatus => ((HuddleProcBlockModel)Model).HuddleCompressorEnableStatus;
        public bool HuddleCompressorIndeterminate => ((HuddleProcBlockModel)Model).HuddleCompressorIndeterminate;
        public byte DelayEnableStatus => ((HuddleProcBlockModel)Model).DelayEnableStatus;
        public bool DelayIndeterminate => ((HuddleProcBlockModel)Model).DelayIndeterminate;
        /// <summary>
        /// True only for a StandAlone channel type; every other EChannelType hides the refs.
        /// </summary>
        public bool IsRefsVisible => Model.ChannelType == CommonUI.Models.ChannelBaseModel.EChannelType.StandAlone;
        public decimal ProcLevelMeterLevel => ((HuddleProcBlockModel)Model).ProcLevelMeterLevel;

        /// <summary>
        /// The DataContext is set and SetDataModelObjects fills the dialog's view model before the
        /// window is built, so the control already has its data when it is placed in the presenter.
        /// </summary>
        private void ShowDialog(ExtendedChannelVM vm, System.Windows.Controls.UserControl uc, string title)
        {
            uc.DataContext = vm;
            // Channels is copied into a new list, so the dialog's view model holds its own list
            // object even though the channel items themselves are shared.
            vm.SetDataModelObjects(Model.Config, new System.Collections.Generic.List<IChannel>(Channels), SelectedChannel, Model.UseContext, Model.IsAutoSync, ChannelType, GroupName);
            Dialog = new PropertyDialog() { Title = title};
            Dialog.presenter.Content = uc;
            Dialog.Closed += new System.EventHandler(this.Dialog_Closed);
            // Dialog.ShowDialog is modal, so it is queued at Normal priority instead of being
            // called directly. The command handler returns first, and the lambda reads the Dialog
            // property only when the dispatcher runs it.
            System.Windows.Application.Current.Dispatcher.BeginInvoke(
                                                   System.Windows.Threading.DispatcherPriority.Normal,
                                                   ( System.Action )( () => { Dialog.ShowDialog(); } ));

        }

        #region Commands
        private RelayCommand _SyncHuddleCompressorCommand;
        public ICommand SyncHuddleCompressorCommand
        {
            get
            {
                // Each command is built on first access and cached in its field, so bindings
                // always get the same instance. Its CanExecute delegate returns true, so the
                // command is never disabled.
                if (_SyncHuddleCompressorCommand == null)
                {
                    _SyncHuddleCompressorCommand = new RelayCommand(
                        (param) =>
                        {
                            ((HuddleProcBlockModel)Model).SyncHuddleCompressor();
                        },
                        (param) =>
                        {
                            return true;
                        });
                }
                return _SyncHuddleCompressorCommand;
            }
        }

        private RelayCommand _SyncDelayCommand;
        public ICommand SyncDelayCommand
        {
            get
            {
                if (_SyncDelayCommand == null)
                {
                    _SyncDelayCommand = new RelayCommand(
                        (param) =>
                        {
                            ((HuddleProcBlockModel)Model).SyncDelay();
                        },
                        (param) =>
                        {
                            return true;
                        });
                }
                return _SyncDelayCommand;
            }
        }

        private RelayCommand _SyncFilterCommand;
        public ICommand SyncFilterCommand
        {
            get
            {
                if (_SyncFilterCommand == null)
                {
                    _SyncFilterCommand = new RelayCommand(
                        (param) =>
                        {
                            ((HuddleProcBlockModel)Model).SyncFilter();
                        },
                        (param) =>
                        {
                            return true;
                        });
                }
                return _SyncFilterCommand;
            }
        }

        private RelayCommand _DelayPropertiesCommand;
        public ICommand DelayPropertiesCommand
        {
            get
            {
                if (_DelayPropertiesCommand == null)
                {
                    _DelayPropertiesCommand = new RelayCommand(
                        (param) =>
                        {
                            // A fresh DelayVM and DelayUC are created on each opening, so no
                            // dialog state carries over from an earlier one.
                            ShowDialog(new DelayVM(), new DelayUC(), string.Format(CultureInfo.CurrentCulture, "{0} - {1}", Resources.Compressor, Name));
                        },
                        (param) =>
                        {
                            return true;
                        });
                }
                return _DelayPropertiesCommand;
            }
        }

        private RelayCommand _HuddleCompressorPropertiesCommand;
        public ICommand HuddleCompressorPropertiesCommand
        {
            get
            {
                if (_HuddleCompressorPropertiesCommand == null)
                {
                    _HuddleCompressorPropertiesCommand = new RelayCommand(
                        (param) =>
                        {
                            ShowDialog(new HuddleCompressorVM(), new CompressorUC(), string.Format(CultureInfo.CurrentCulture, "{0} - {1}", Resources.Compressor, Name));
                        },
                        (param) =>
                        {
                            return true;
                        });
                }
                return _HuddleCompressorPropertiesCommand;
            }
        }

        private RelayCommand _AudioFilterPropertiesCommand;
        public ICommand AudioFilterPropertiesCommand
        {
            get
            {
                if (_AudioFilterPropertiesCommand == null)
                {
                    _AudioFilterPropertiesCommand = new RelayCommand(
                        (param) =>
                        {
                            // The title is formatted with the current culture: for example, the
                            // Filters resource and a channel Name of "Huddle 1" give "Filters -
                            // Huddle 1".
                            ShowDialog(new AudioFilterVM(), new AudioFilterUC(), string.Format(CultureInfo.CurrentCulture, "{0} - {1}", Resources.Filters, Name));
                        },
                        (param) =>
                        {
                            return true;
                        });
                }
                return _AudioFilterPropertiesCommand;
            }
        }
        #endregion
    }
}
