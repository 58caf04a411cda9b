/*
 * Holds the highlight bookkeeping for the topmost highlighted object. RootHighlightItem stores one
 * item per highlight mode, starting with empty entries for ContextMenu and Hover.
 * RootHighlightState keeps a pair of the combined state and the last mode requested. Hover and
 * context-menu requests merge into HoverAndContextMenu, and only a None request clears that state.
 */
using CommonUI.Interfaces;
using CommonUI.ViewModels;
using System.Collections.Generic;

namespace CommonUI.Helpers
{
    /// <summary>
    /// Highlighted top level item
    /// </summary>
    public class RootHighlightItem
    {
        /// <summary>
        /// Only the ContextMenu and Hover keys are seeded. Reading any other mode through the
        /// indexer throws KeyNotFoundException, while setting one adds the key.
        /// </summary>
        private Dictionary<EHighlightMode, IFVLazyObject> _rootItem = new Dictionary<EHighlightMode, IFVLazyObject>();

        public RootHighlightItem() 
        {
            SetDefaultValue();
        }

        /// <summary>
        /// After this call, GetRootHighlightItem returns null and SetRootHighlightItem does
        /// nothing.
        /// </summary>
        public void Dispose()
        {
            _rootItem = null;
        }

        private void SetDefaultValue()
        {
            _rootItem.Add(EHighlightMode.ContextMenu, null);
            _rootItem.Add(EHighlightMode.Hover, null);
        }

        #region Data Controller
        public IFVLazyObject GetRootHighlightItem(EHighlightMode mode) 
        {
            if (_rootItem != null)
            {
                return _rootItem[mode];
            }
            return null;
        }

        public void SetRootHighlightItem(IFVLazyObject rootItem, EHighlightMode mode) 
        {
            if (_rootItem != null)
            {
                _rootItem[mode] = rootItem;
            }
        }
        #endregion
    }

    /// <summary>
    /// Highlighted top level state and mode
    /// </summary>
    public class RootHighlightState
    {
        private (EHighlightState, EHighlightMode) _rootState = (EHighlightState.None, EHighlightMode.None);

        #region Default Constructor
        public RootHighlightState()
        {
            _rootState = (EHighlightState.None, EHighlightMode.None);
        }

        public void ResetHighlightState()
        {
            _rootState = (EHighlightState.None, EHighlightMode.None);
        }
        #endregion

        #region Check
        public bool IsHighlighting
        {
            get { return _rootState.Item1 != EHighlightState.None; }
        }

        public EHighlightMode Mode
        {
            get { return _rootState.Item2; }
            set { _rootState.Item2 = value; }
        }

        public EHighlightState RootState
        {
            get { return _rootState.Item1; }
        }

        /// <summary>
        /// True while a context-menu highlight is part of the state, whether alone or combined with
        /// hover.
        /// </summary>
        public bool IsKeepingHighlightStateOnMoveLeave
        {
            get {
                return _rootState.Item1 == EHighlightState.ContextMenu ||
                       _rootState.Item1 == EHighlightState.HoverAndContextMenu;
            }
        }
        #endregion

        #region Setter
        /// <summary>
        /// Mode is set first, even for values the switch does not handle. Examples: from None, a
        /// Hover request gives Hover; from Hover, a ContextMenu request gives HoverAndContextMenu.
        /// From HoverAndContextMenu, neither Hover nor ContextMenu lowers the state.
        /// </summary>
        public void SetHighlightState(EHighlightMode highlightMode) 
        {
            _rootState.Item2 = highlightMode;

            switch (highlightMode) 
            { 
                case EHighlightMode.Hover:
                    if (_rootState.Item1 == EHighlightState.None || _rootState.Item1 == EHighlightState.Hover)
                    {
                        _rootState.Item1 = EHighlightState.Hover;
                    }
                    else 
                    {
                        _rootState.Item1 = EHighlightState.HoverAndContextMenu;
                    }
                    return;
                case EHighlightMode.ContextMenu:
                    if (_rootState.Item1 == EHighlightState.None || _rootState.Item1 == EHighlightState.ContextMenu)
                    {
                        _rootState.Item1 = EHighlightState.ContextMenu;
                    }
                    else
                    {
                        _rootState.Item1 = EHighlightState.HoverAndContextMenu;
                    }
                    return;
                case EHighlightMode.None:
                    _rootState.Item1 = EHighlightState.None;
                    return;
            }
        }
        #endregion
    }
}
