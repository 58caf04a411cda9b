/*
 * Holds one matrix cell as a fixed triple of a crosspoint and its two labels, derives the group
 * flags from the crosspoint's model, and notifies listeners only about its own IsSelected state.
 */
using System.ComponentModel;
using CommonUI.Helpers;

namespace CommonUI.ViewModels
{
    /// <summary>
    /// Encapsulates a CrosspointVM together with the MatrixLabelVMs of its input
    /// and output. The crosspoint describes the connection between an input and
    /// an output, the labels describe each channel of that connection.
    /// </summary>
    public class MatrixEntryVM: INotifyPropertyChanged
    {
        #region Constructor

        public MatrixEntryVM(CrosspointVM crosspointVM, MatrixLabelVM inputLabelVM, MatrixLabelVM outputLabelVM)
        {
            // The crosspoint is required because every derived flag reads through it; the two
            // labels are stored without a null check.
            if (crosspointVM != null)
            {
                CrosspointVM = crosspointVM;
                InputLabelVM = inputLabelVM;
                OutputLabelVM = outputLabelVM;
            }
            else
            {
                throw new System.NotSupportedException("Null crosspoint entry received");
            }            
        }

        #endregion

        #region Properties

        public CrosspointVM CrosspointVM { get; }

        public MatrixLabelVM InputLabelVM { get; }

        public MatrixLabelVM OutputLabelVM { get; }
        
        public bool IsInputAGroup => CrosspointVM.CrosspointModel.IsInputAGroup;

        public bool IsOutputAGroup => CrosspointVM.CrosspointModel.IsOutputAGroup;

        public bool IsRoutingAllowed => CrosspointVM.IsRoutingAllowed;

        /// <summary>
        /// Both sides grouped makes a true group, and either side grouped makes a partial group, so
        /// every true group is also partial. Entries with neither flag are the plain ones that
        /// MatrixGridProjection nests under groups.
        /// </summary>
        public bool IsTrueGroup => IsInputAGroup && IsOutputAGroup;

        public bool IsPartialGroup => IsInputAGroup || IsOutputAGroup;

        private bool isSelected;

        public bool IsSelected
        {
            get { return isSelected; }
            set
            {
                isSelected = value;
                // Raised on every assignment, even when the value is unchanged.
                OnPropertyChanged("IsSelected");
            }
        }
        #endregion


        #region Events

        public event PropertyChangedEventHandler PropertyChanged;

        protected void OnPropertyChanged(string name)
        {
            PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(name));
        }
       
        

        #endregion




    }
}
