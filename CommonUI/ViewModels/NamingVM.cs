using ViewModelSupport;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Input;

using Common;
using Common.Helpers;

using static CommonUI.Enumerations;
using CommonUI.Helpers;
using CommonUI.Models;
using CommonUI.Properties;
using CommonUI.Views;

using DmsProtocol_V1;
using static DmsProtocol_V1.Constants;

namespace CommonUI.ViewModels
{
    /// <summary>
    /// View model for the naming page. It wraps each NameableObjectModel in a NameableObjectVM and
    /// arranges them into NameableSetVMs by data type.
    /// </summary>
    public class NamingVM : ViewModelSupport.ViewModelBase
    {
        #region Instance Vars
        private ICommand _renameMultipleCmd;
        private ICommand sortCommand;
        private ICommand _UserControlLoadedCommand;

        #endregion

        #region Constructor

        public NamingVM()
        {
            Model = new NamingModel();
            Model.Init();
            // Because the subscription comes after Model.Init, changes raised during that call are
            // not seen here. NameableSets stays null until NameableObjects is raised later, for
            // example after the loaded command calls Model.Init again.
            Model.PropertyChanged += Model_PropertyChanged;
        }

        #endregion

        #region Properties

        public NamingModel Model { get; }
        private List<NameableObjectVM> NameableObjects { get; set; }

        /// <summary>
        /// Lists of device/channel/room groups that can eventually be renamed in bulk.
        /// </summary>
        public IList<NameableSetVM> NameableSets { get; private set; }

        /// <summary>
        /// Gets/sets the given sort order for the channels.
        /// </summary>
        public EChannelSortBy ChannelSortOrder
        {
            get => Model.ChannelSortOrder;
            set
            {
                Model.ChannelSortOrder = value;
            }
        }

        /// <summary>
        /// Gets/sets the description of the given sort order for the channels.
        /// </summary>
        public string SelectedChannelSortOrder
        {
            get => MacroCommand.CommandComponents.EnumDescription.GetDescription(ChannelSortOrder);
            // This maps the display description back to its enum value. The string must match one
            // of SelectedChannelSortOrderList.
            set => ChannelSortOrder = Common.CommonMethods.GetValueFromDescription<EChannelSortBy>(value);
        }

        /// <summary>
        /// Returns a list of strings for the available sort operations, for the ItemsControl to bind against.
        /// </summary>
        public static List<string> SelectedChannelSortOrderList
        {
            // A new list is built on every get.
            get => Common.CommonMethods.GetEnumDescriptions(typeof(EChannelSortBy));
        }

        #endregion

        #region Commands
        public ICommand RenameMultipleCommand
        {
            get
            {
                if (_renameMultipleCmd == null)
                {
                    _renameMultipleCmd = new RelayCommand(param => RenameMultipleCmdHandler(), param => CanExecuteRenameMultipleCommand());
                }
                return _renameMultipleCmd;
            }
        }

        private void RenameMultipleCmdHandler()
        {
            GetNamingToolDlg().ShowDialog();
        }

        private NamingToolDlg GetNamingToolDlg()
        {
            // Each dialog gets a new view model over a new BulkNamingModel, built from the
            // current NameableObjects, so values set in one dialog do not carry to the next.
            var vm = new BulkNamingVM(this.Model.BulkNamingModel);

            var diag = new NamingToolDlg()
            {
                Owner = System.Windows.Application.Current.MainWindow,
                DataContext = vm,
            };

            return diag;
        }

        private bool CanExecuteRenameMultipleCommand()
        {
            // NameableSets is null until Init has run once, and the command stays disabled until
            // then.
            if (NameableSets == null)
            {
                return false;
            }
            else if (NameableSets.Any(x => x.Orphans.Any())) // if there are nameable objects not in a group, they are orphaned and can be individually named.
            {
                return true;
            }
            else if (NameableSets.Any(x => x.Groups.Any() && x.Groups.Any(y => y.MembersLocationIDs.Any())))  // Checks if there is a set that contains at least one group
                                                                                                              // with a list of room members
            {
                return true;
            }
            else
            {
                return false;
            }
        }

        public ICommand SortCommand
        {
            get
            {
                if (sortCommand == null)
                {
                    sortCommand = new RelayCommand(
                        param => ExecuteSortCommand());
                }
                return sortCommand;
            }
        }

        private void ExecuteSortCommand()
        {
            Model.PerformSort();
        }
        public ICommand UserControlLoadedCommand
        {
            get
            {
                if (_UserControlLoadedCommand == null)
                {
                    _UserControlLoadedCommand = new RelayCommand(
                        param => this.ExecuteUserControlLoadedCommand());
                }
                return _UserControlLoadedCommand;
            }
        }

        private void ExecuteUserControlLoadedCommand()
        {
            this.Model.Init();
        }
        #endregion

        #region Methods
        private void Model_PropertyChanged(object sender, System.ComponentModel.PropertyChangedEventArgs e)
        {
            // A new NameableObjects list invalidates every wrapper and set. They are rebuilt, and
            // both properties are raised instead of forwarding the name.
            if (e.PropertyName == nameof(Model.NameableObjects))
            {
                this.Init();

                // Inform UI that properties have changed
                RaisePropertyChanged(nameof(NameableObjects));
                RaisePropertyChanged(nameof(NameableSets));
            }
            else
            {
                RaisePropertyChanged(e.PropertyName);
            }
        }

        public void Init()
        {
            NameableObjects = Model.NameableObjects.Select(x => new NameableObjectVM(x)).ToList();

            this.NameableSets = new List<NameableSetVM>();
            // CanGroupWith decides which objects fall into one set. Each set takes its DataType
            // from its first object, and empty groupings are skipped.
            foreach (var grp in NameableObjects.GroupBasedOn((prev, next) => prev.CanGroupWith(next.DataType)))
            {
                if (grp.Any())
                {
                    var vm = new NameableSetVM(grp.First().DataType, grp.ToList());
                    vm.Init();
                    NameableSets.Add(vm);
                }
            }

            // This replaces the list with a new sorted one, so NameableSets must be raised after
            // Init for views to see it.
            this.NameableSets = NameableSets.OrderBy(x => x.DataType, new NaturalDataTypeComparer()).ToList();
        }
        protected override void Dispose(bool disposing)
        {
            Model.PropertyChanged -= Model_PropertyChanged;
            base.Dispose(disposing);
        }

        #endregion
    }
}
