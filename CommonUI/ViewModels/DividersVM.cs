namespace CommonUI.ViewModels
{
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using BusinessModels;
    using CommonUI.Models;
    using DmsProtocol_V1;
    using ViewModelSupport;


    /// <summary>
    /// ViewModel for dividers
    /// </summary>
    public class DividersVM : ViewModelBase
    {
        #region Private members

        /// <summary>
        /// List of divider states that are not allowed
        /// </summary>
        private List<Tuple<int, int>> NotAllowedDividerStates;

        /// <summary>
        /// Instance of BusinessManager
        /// </summary>
        private BusinessManager _BusinessMgr;

        /// <summary>
        /// Instance of kernel manager
        /// </summary>
        private KernelManager _KernelMgr;

        /// <summary>
        /// Flag to indicate that a divider stack is in pending state
        /// </summary>
        private bool stackResponsePending;

        #endregion

        #region Public fields

        /// <summary>
        /// Property indicating partition A is enabled
        /// </summary>
        public bool IsPartitionAEnabled { get; set; } = true;

        /// <summary>
        /// Property indicating partition B is enabled
        /// </summary>
        public bool IsPartitionBEnabled { get; set; } = true;

        /// <summary>
        /// Property indicating partition C is enabled
        /// </summary>
        public bool IsPartitionCEnabled { get; set; } = true;

        /// <summary>
        /// Property indicating partition D is enabled
        /// </summary>
        public bool IsPartitionDEnabled { get; set; } = true;

        /// <summary>
        /// Property indicating partition E is enabled
        /// </summary>
        public bool IsPartitionEEnabled { get; set; } = true;

        /// <summary>
        /// Property indicating partition F is enabled
        /// </summary>
        public bool IsPartitionFEnabled { get; set; } = true;

        /// <summary>
        /// Property indicating partition G is enabled
        /// </summary>
        public bool IsPartitionGEnabled { get; set; } = true;

        /// <summary>
        /// Property indicating partition H is enabled
        /// </summary>
        public bool IsPartitionHEnabled { get; set; } = true;

        #endregion
        #region Construction

        /// <summary>
        /// Constructor
        /// </summary>
        public DividersVM()
        {
            // Both managers are read once here, so BusinessManager.Manager must already be set up
            // before this view model is constructed. Later room changes are read through the same
            // kernel manager instance.
            _BusinessMgr = BusinessManager.Manager;
            _KernelMgr = _BusinessMgr.KrnlManager;

        }

        #endregion

        #region IDispose

        /// <summary>
        /// Called when the object needs to be disposed.
        /// </summary>
        /// <param name="disposing">Indicates that the object is being disposed.</param>
        protected override void Dispose(bool disposing)
        {
            base.Dispose(disposing);
        }

        #endregion

        #region Public properties

        /// <summary>
        /// True if stack is in pending state
        /// </summary>
        public bool StackResponsePending
        {
            get { return stackResponsePending; }
            set
            {
                // The notification is raised only on a real change, so setting the same value
                // again does not refresh the bindings.
                if (stackResponsePending != value)
                {
                    stackResponsePending = value;
                    RaisePropertyChanged("StackResponsePending");
                }
            }
        }

        /// <summary>
        /// List of divider closed states
        /// </summary>
        public List<bool> DividerClosedStates { get; private set; }

        /// <summary>
        /// Indicates that GPIO override is in effect; always true
        /// </summary>
        public bool IsGPIOOveride => true;

        /// <summary>
        /// Returns true if GPIO override is available.  GPIO override is available if there are one or more GPIO divider
        /// locks currently set.
        /// </summary>
        public bool IsGPIOOverrideAvailable => DividerClosedStates != null && GetDividerGPIOPinCount() > 0 && !IsGPIOOveride;

        /// <summary>
        /// Returns true if dividers are available.
        /// </summary>
        public bool AreDividersAvailable => DividerClosedStates != null && DividerClosedStates.Count > 0;

        /// <summary>
        /// Returns true part B is shown
        /// </summary>
        public bool IsPartBShown { get; set; }

        /// <summary>
        /// Returns true part C is shown
        /// </summary>
        public bool IsPartCShown { get; set; }

        /// <summary>
        /// Returns true part D is shown
        /// </summary>
        public bool IsPartDShown { get; set; }

        /// <summary>
        /// Returns true part E is shown
        /// </summary>
        public bool IsPartEShown { get; set; }

        /// <summary>
        /// Returns true part F is shown
        /// </summary>
        public bool IsPartFShown { get; set; }

        /// <summary>
        /// Returns true part G is shown
        /// </summary>
        public bool IsPartGShown { get; set; }

        /// <summary>
        /// Returns true part H is shown
        /// </summary>
        public bool IsPartHShown { get; set; }

        /// <summary>
        /// Line 1 closed indicator
        /// </summary>
        public bool IsDividerBClosed { get; set; }

        /// <summary>
        /// Line 2 closed indicator
        /// </summary>
        public bool IsDividerCClosed { get; set; }

        /// <summary>
        /// Line 3 closed indicator
        /// </summary>
        public bool IsDividerDClosed { get; set; }

        /// <summary>
        /// Line 4 closed indicator
        /// </summary>
        public bool IsDividerEClosed { get; set; }

        /// <summary>
        /// Line 5 closed indicator
        /// </summary>
        public bool IsDividerFClosed { get; set; }

        /// <summary>
        /// Line 6 closed indicator
        /// </summary>
        public bool IsDividerGClosed { get; set; }

        /// <summary>
        /// Line 7 closed indicator
        /// </summary>
        public bool IsDividerHClosed { get; set; }

        /// <summary>
        /// Line 1 lock indicator toggle button
        /// </summary>
        public bool IsDividerButtonBClosed { get; set; }

        /// <summary>
        /// Line 2 lock indicator toggle button
        /// </summary>
        public bool IsDividerButtonCClosed { get; set; }

        /// <summary>
        /// Line 3 lock indicator toggle button
        /// </summary>
        public bool IsDividerButtonDClosed { get; set; }

        /// <summary>
        /// Line 4 lock indicator toggle button
        /// </summary>
        public bool IsDividerButtonEClosed { get; set; }

        /// <summary>
        /// Line 5 lock indicator toggle button
        /// </summary>
        public bool IsDividerButtonFClosed { get; set; }

        /// <summary>
        /// Line 6 lock indicator toggle button
        /// </summary>
        public bool IsDividerButtonGClosed { get; set; }

        /// <summary>
        /// Line 7 lock indicator toggle button
        /// </summary>
        public bool IsDividerButtonHClosed { get; set; }

        /// <summary>
        /// Line 1 lock indicator
        /// </summary>
        public bool IsDividerBLocked { get; set; }

        /// <summary>
        /// Line 2 lock indicator
        /// </summary>
        public bool IsDividerCLocked { get; set; }

        /// <summary>
        /// Line 3 lock indicator
        /// </summary>
        public bool IsDividerDLocked { get; set; }

        /// <summary>
        /// Line 4 lock indicator
        /// </summary>
        public bool IsDividerELocked { get; set; }

        /// <summary>
        /// Line 5 lock indicator
        /// </summary>
        public bool IsDividerFLocked { get; set; }

        /// <summary>
        /// Line 6 lock indicator
        /// </summary>
        public bool IsDividerGLocked { get; set; }

        /// <summary>
        /// Line 7 lock indicator
        /// </summary>
        public bool IsDividerHLocked { get; set; }

        /// <summary>
        /// DividerLockedStateB
        /// </summary>
        public EDividerLockedState DividerLockedStateB { get; set; }

        /// <summary>
        /// DividerLockedStateC
        /// </summary>
        public EDividerLockedState DividerLockedStateC { get; set; }

        /// <summary>
        /// DividerLockedStateD
        /// </summary>
        public EDividerLockedState DividerLockedStateD { get; set; }

        /// <summary>
        /// DividerLockedStateE
        /// </summary>
        public EDividerLockedState DividerLockedStateE { get; set; }

        /// <summary>
        /// DividerLockedStateF
        /// </summary>
        public EDividerLockedState DividerLockedStateF { get; set; }

        /// <summary>
        /// DividerLockedStateG
        /// </summary>
        public EDividerLockedState DividerLockedStateG { get; set; }

        /// <summary>
        /// DividerLockedStateH
        /// </summary>
        public EDividerLockedState DividerLockedStateH { get; set; }

        /// <summary>
        /// tooltip for position A
        /// </summary>
        public string ToolTipA{ get; private set; }

        /// <summary>
        /// tooltip for position B
        /// </summary>
        public string ToolTipB { get; private set; }

        /// <summary>
        /// tooltip for position C
        /// </summary>
        public string ToolTipC { get; private set; }

        /// <summary>
        /// tooltip for position D
        /// </summary>
        public string ToolTipD { get; private set; }

        /// <summary>
        /// tooltip for position E
        /// </summary>
        public string ToolTipE { get; private set; }

        /// <summary>
        /// tooltip for position F
        /// </summary>
        public string ToolTipF { get; private set; }

        /// <summary>
        /// tooltip for position G
        /// </summary>
        public string ToolTipG { get; private set; }

        /// <summary>
        /// tooltip for position H
        /// </summary>
        public string ToolTipH { get; private set; }

        /// <summary>
        /// List of dividers for physical room.
        /// </summary>
        public List<CDivider> Dividers { get; private set; }
        #endregion

        #region Public types

        /// <summary>
        /// These are the constants indicating the state of a divider.
        /// </summary>
        public enum EDividerLockedState
        {
            /// <summary>
            /// The divider is unlocked.
            /// </summary>
            Unlocked = 0,

            /// <summary>
            /// The divider is locked.
            /// </summary>
            Locked = 1,

            /// <summary>
            /// A GPIO pin controls the lock.
            /// </summary>
            GPIOLock = 2
        }

        #endregion


        #region Private methods

        /// <summary>
        /// Gets the number of dividers that are GPIO pinned
        /// </summary>
        /// <returns></returns>
        private int GetDividerGPIOPinCount()
        {
            // Dividers must already be filled by Update before this runs. IsGPIOOverrideAvailable
            // only calls this after DividerClosedStates is found non-null.
            int count = 0;

            //====================================================================
            //Get the number of dividers that have GPIO pins assigned 
            foreach (CDivider div in this.Dividers)
            {
                // A divider counts as GPIO pinned whenever it has any location ID, whatever its
                // value.
                if (div.GPIOLocationID != null) count++;
            }

            return (count);
        }

        /// <summary>
        /// Updates the state of dividers
        /// </summary>
        /// <param name="resetDividerCache">Indicates that the divider cache should be reset (causing the room subrooms to be re-obtained).</param>
        private void Update(bool resetDividerCache)
        {
            // Only the first physical room is used. Dividers and subrooms are each copied into a
            // new list, so later changes to the room are not seen until Update runs again.
            Dividers = _KernelMgr.GetFirstPhysicalRoom().Dividers.ToList();
            List<CSubroom> subrooms = _KernelMgr.GetFirstPhysicalRoom().Subrooms.ToList();
            // Sorting left to right makes the subroom index match the part letters on screen, so
            // index 1 drives part B.
            subrooms = PartitionManagerModel.SortSubroomsLeftToRight(subrooms);
            // Every part is hidden first, so a room with fewer subrooms than the last update
            // leaves no stale parts shown.
            IsPartBShown = false;
            IsPartCShown = false;
            IsPartDShown = false;
            IsPartEShown = false;
            IsPartFShown = false;
            IsPartGShown = false;
            IsPartHShown = false;
            // The loop starts at 1 because part A has no flag and is always shown. Subroom i shows
            // the part one letter after A per index. For example, 3 subrooms show B and C and hide
            // D through H. Subrooms beyond the eighth fall to the default case and are ignored.
            for (int i = 1; i<subrooms.Count;i++)//add one for the room.
            {
                switch (i)
                {
                    case 1:
                        IsPartBShown = true;
                        break;
                    case 2:
                        IsPartCShown = true;
                        break;
                    case 3:
                        IsPartDShown = true;
                        break;
                    case 4:
                        IsPartEShown = true;
                        break;
                    case 5:
                        IsPartFShown = true;
                        break;
                    case 6:
                        IsPartGShown = true;
                        break;
                    case 7:
                        IsPartHShown = true;
                        break;

                    default:
                        break;
                }
            }
            // DividerClosedStates must be non-null here. Entry i sets the divider one letter after
            // A per index. For example, [true, false] closes B and opens C. Divider flags past the
            // end of the list are not reset and keep their earlier values. Entries past index 6
            // are ignored.
            for (int i = 0; i < this.DividerClosedStates.Count; i++)
            {
                switch (i)
                {
                    case 0:
                        this.IsDividerBClosed = this.DividerClosedStates[i];
                        break;
                    case 1:
                        this.IsDividerCClosed = this.DividerClosedStates[i];
                        break;
                    case 2:
                        this.IsDividerDClosed = this.DividerClosedStates[i];
                        break;
                    case 3:
                        this.IsDividerEClosed = this.DividerClosedStates[i];
                        break;
                    case 4:
                        this.IsDividerFClosed = this.DividerClosedStates[i];
                        break;
                    case 5:
                        this.IsDividerGClosed = this.DividerClosedStates[i];
                        break;
                    case 6:
                        this.IsDividerHClosed = this.DividerClosedStates[i];
                        break;

                    default:
                        break;
                }
            }
            // An empty property name tells WPF that every property changed. This is needed because
            // the part and divider flags are plain auto-properties that raise nothing themselves.
            this.RaisePropertyChanged(string.Empty);
            // This is cleared after the full refresh. Its setter raises its own notification only
            // if it was still true.
            this.StackResponsePending = false;
        }

        #endregion
    }
}
