using DmsProtocol_V1;
using static DmsProtocol_V1.Constants;
using ViewModelSupport;
using CommonUI.Models;

namespace CommonUI.ViewModels
{
    /// <summary>
    /// The view model for NameableObjects.
    /// The standard wrapper for C1 device, channel and either single-room preset or multi-preset (aka group).
    /// </summary>
    public class NameableObjectVM : ViewModelBase
    {
        #region Constructor

        public NameableObjectVM(NameableObjectModel model)
        {
            Model = model;
            // The Name setter relies on the model raising "Name". This handler forwards that name
            // so bindings on this class refresh.
            Model.PropertyChanged += Model_PropertyChanged;
        }

        #endregion

        #region Properties

        public NameableObjectModel Model { get; }

        /// <summary>
        /// Storage for the NameableObject's name.
        /// </summary>
        public string Name
        {
            get => Model.Name;
            set
            {
                Model.Name = value;
            }
        }

        /// <summary>
        /// Just the DataType (EDataType) of the nameableObject.
        /// </summary>
        public EDataType DataType
        {
            get => Model.DataType;
        }

        public bool IsGroup
        {
            get => Model.IsGroup;
        }

        public CConfig ParentConfig
        {
            get => Model.ParentConfig;
        }

        public bool AllowSpaces
        {
            get => Model.AllowSpaces;
        }

        #endregion

        #region Methods
        private void Model_PropertyChanged(object sender, System.ComponentModel.PropertyChangedEventArgs e)
        {
            RaisePropertyChanged(e.PropertyName);
        }

        /// <summary>
        /// NamingVM.Init uses this to decide which objects share one NameableSetVM.
        /// </summary>
        internal bool CanGroupWith(EDataType targetType)
        {
            return Model.CanGroupWith(targetType);
        }

        /// <summary>
        /// Removing the handler means the model no longer holds a reference to this wrapper.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            Model.PropertyChanged -= Model_PropertyChanged;
            base.Dispose(disposing);
        }
        #endregion
    }
}
