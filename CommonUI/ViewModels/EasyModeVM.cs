/*
 * Hosts the easy-mode pages and switches between them. Each EEasyModeView maps to a Lazy that
 * resolves through a property getter, which creates its page view model once, so a page is built
 * only when first shown. Setting SelectedView picks the page, and the SelectedValue setter calls
 * ExitView on the old page before EnterView on the new one. As the INavigator, it lets pages leave
 * easy mode, but only for the flow view.
 */
using System;
using System.Collections.Generic;
using Common;
using CommonUI.Interfaces;
using ViewModelSupport;

namespace CommonUI.ViewModels
{
    public class EasyModeVM : ViewModelBase, IViewProvider, INavigator
    {
        private Dictionary<EEasyModeView, Lazy<IViewProvider>> pages;
        private IViewProvider _selectedValue;
        private EasyModeControlVM _EasyModeControlVM;
        private EasyModeBeamVM _EasyModeBeamVM;
        private EasyModeAdminVM _EasyModeAdminVM;
        private EasyModeTroubleshootingVM _EasyModeTroubleshootingVM;
        /// <summary>
        /// -1 means nothing has been selected yet. The SelectedView setter rejects -1, so once a
        /// view is chosen it can never return to this state.
        /// </summary>
        private EEasyModeView _SelectedView = (EEasyModeView)(-1);

        public EasyModeVM(IUIProvider uIProvider)
        {
            UIProvider = uIProvider;
            // Each Lazy defers to a property getter. The beam page and its model, for example, are
            // not constructed until Beam is first selected.
            pages = new Dictionary<EEasyModeView, Lazy<IViewProvider>>
            {
                {EEasyModeView.Control, new Lazy<IViewProvider>(() => EasyModeControlVM) },
                {EEasyModeView.Beam, new Lazy<IViewProvider>(() => EasyModeBeamVM) },
                {EEasyModeView.Equipment, new Lazy<IViewProvider>(() => EasyModeAdminVM) },
                {EEasyModeView.Troubleshooting, new Lazy<IViewProvider>(() => EasyModeTroubleshootingVM) }
            };
        }

        private IUIProvider UIProvider { get; }

        public Dictionary<EEasyModeView, Lazy<IViewProvider>> Pages => pages;
        public EEasyModeView SelectedView
        {
            get { return _SelectedView; }
            // Ignores -1 and the current value. SelectedView is raised before the page switches,
            // and a value with no entry in Pages throws from the dictionary lookup.
            set
            {
                if (((int)value != -1) && (_SelectedView != value))
                {
                    _SelectedView = value;
                    RaisePropertyChanged(nameof(SelectedView));
                    SelectedValue = Pages[value].Value;
                }
            }
        }
        public IViewProvider SelectedValue 
        {
            get { return _selectedValue; }
            // The outgoing page exits before the incoming page enters. Null is allowed on either
            // side.
            set
            {
                if (_selectedValue != value)
                {
                    _selectedValue?.ExitView();
                    _selectedValue = value;
                    _selectedValue?.EnterView();
                    RaisePropertyChanged(nameof(SelectedValue));
                }
            }
        }

        public EasyModeControlVM EasyModeControlVM
        {
            get { return _EasyModeControlVM ?? (_EasyModeControlVM = new EasyModeControlVM()); }
        }

        public EasyModeBeamVM EasyModeBeamVM
        {
            get { return _EasyModeBeamVM ?? (_EasyModeBeamVM = new EasyModeBeamVM(this)); }
        }

        public EasyModeAdminVM EasyModeAdminVM
        {
            get { return _EasyModeAdminVM ?? (_EasyModeAdminVM = new EasyModeAdminVM()); }
        }

        public EasyModeTroubleshootingVM EasyModeTroubleshootingVM
        {
            get
            {
                return _EasyModeTroubleshootingVM ?? (_EasyModeTroubleshootingVM = new EasyModeTroubleshootingVM());
            }
        }

        /// <summary>
        /// On the first entry this selects Control, which enters that page through the
        /// SelectedValue setter. Later entries re-enter whichever page was last selected.
        /// </summary>
        public void EnterView()
        {
            if (SelectedView == (EEasyModeView)(-1))
            {
                SelectedView = EEasyModeView.Control;
            }

            SelectedValue?.EnterView();
        }

        public void ExitView()
        {
            SelectedValue?.ExitView();
        }

        /// <summary>
        /// Only FlowView is handled. It switches the UI provider to advanced mode before navigating
        /// and returns the provider's result. Any other view type returns false without navigating.
        /// </summary>
        public bool NavigateTo(Enumerations.EViewType viewType, params object[] payload)
        {
            if (viewType == Enumerations.EViewType.FlowView)
            {
                UIProvider.IsAdvancedMode = true;
                return UIProvider.NavigateTo(viewType, payload);
            }
            return false;
        }
    }
}
