/*
 * Builds the right-click menu of a canvas editor as WPF MenuItems and decides, from the current
 * selection, which entries are enabled and what each one acts on. A caller first pushes the
 * selection in through UpdateMaterials, which replaces nine per-kind lists and the owner object
 * (null when the menu was opened on empty canvas), then calls GetAllMenuItems once to build the
 * items, submenus and separators. Each item is bound to a lazily created RelayCommand whose enable
 * check is, for most entries, one of the public CanShowing predicates, which are built from the
 * IsOnly, IsAny and IsAll helpers over those lists. When an item runs, its Execute method gathers
 * the relevant selected objects and raises one of the internal events, and the subscriber does the
 * actual work.
 */
#region ***** Using *****
using EDataType = DmsProtocol_V1.Constants.EDataType;
using ViewModelSupport;
using CommonUI.Helpers;
using CommonUI.Interfaces;
using CommonUI.Models;
using CommonUI.ViewModels;
using DmsProtocol_V1;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using Common;
#endregion

namespace CommonUI.BussinessLogic
{
    /// <summary>
    /// Starts with empty selection lists and a null owner, so until UpdateMaterials is called every
    /// check sees the empty-canvas case.
    /// </summary>
    public class ContextMenuResource
    {
        #region Public Properties And Fields

        /// <summary>
        /// The object the menu was opened on. IsCanvasSelected reads null here as a click on empty
        /// canvas, which enables the mixer-block, boundary-box and group Create items and
        /// FitToPage, and disables most object commands. Only UpdateMaterials sets it.
        /// </summary>
        private IFVLazyObject _ownerObject;
        /// <summary>
        /// Outer caller
        /// </summary>
        public IFVLazyObject OwnerObject
        {
            get { return _ownerObject; }
        }

        public CConfig ActiveConfig { get; }
        /// <summary>
        /// Never null after construction. It supplies the PinAll flag that disables the editing
        /// entries, and the node collection that is searched for cameras and for mics assigned to a
        /// reference.
        /// </summary>
        public CanvasModel CanvasModel { get; }

        /// <summary>
        /// property of Context Menu which allocated the GatingGroup
        /// </summary>
        private bool _hasGatingGroupAllocated;
        /// <summary>
        /// Top-level items keyed by menu type. InitMenuItemDictionary fills it during
        /// GetAllMenuItems, and it is empty before that call. The list GetAllMenuItems returns
        /// holds these same MenuItem instances, so a caller can look one up here and change it
        /// after the menu is built.
        /// </summary>
        public Dictionary<EMenuItemType, MenuItem> MenuItemDic
        {
            get { return _menuItemDic; }
        }

        /// <summary>
        /// Submenu items for the entries that have children: Create, Remove, Assign, Delete and
        /// BeautifyRoutes. The matching Create...Menu method adds each inner dictionary, so a key
        /// exists only after that method has run once.
        /// </summary>
        public Dictionary<EMenuItemType, Dictionary<ESubMenuItemType, MenuItem>> SubMenuItemDic
        {
            get { return _subMenuItemDic; }
        }

        #endregion

        #region Private Properties And Fields

        /// <summary>
        /// Separators that GetAllMenuItems places directly after the Delete and Paste items. The
        /// key is the menu type each separator follows.
        /// </summary>
        private Dictionary<EMenuItemType, Separator> _separators = new Dictionary<EMenuItemType, Separator>();
        private Dictionary<EMenuItemType, MenuItem> _menuItemDic = new Dictionary<EMenuItemType, MenuItem>();
        private Dictionary<EMenuItemType, Dictionary<ESubMenuItemType, MenuItem>> _subMenuItemDic = new Dictionary<EMenuItemType, Dictionary<ESubMenuItemType, MenuItem>>();

        /// <summary>
        /// One list per kind of selected object. UpdateMaterials swaps them for the caller's lists.
        /// The IsOnly checks compare their counts: a kind is the only one selected when the sum of
        /// all nine counts equals its own count and that count is not zero.
        /// </summary>
        private List<IFVLazyObject> _selectedChannels = new List<IFVLazyObject>();
        private List<IFVLazyObject> _selectedRoutingGroups = new List<IFVLazyObject>();
        private List<IFVLazyObject> _selectedGatingGroups = new List<IFVLazyObject>();
        private List<IFVLazyObject> _selectedMixerBlocks = new List<IFVLazyObject>();
        private List<IFVLazyObject> _selectedCustomRefs = new List<IFVLazyObject>();
        private List<IFVLazyObject> _selectedRoutes = new List<IFVLazyObject>();
        private List<IFVLazyObject> _selectedBoundaryBoxes = new List<IFVLazyObject>();
        private List<IFVLazyObject> _selectedCameras = new List<IFVLazyObject>();
        private List<IFVLazyObject> _selectedTags = new List<IFVLazyObject>();
        #endregion

        #region Events

        /// <summary>
        /// The Execute method of one menu command raises each event, passing the objects that
        /// command collected. With no subscriber the null-conditional invoke does nothing, so the
        /// menu item runs without effect.
        /// </summary>
        internal delegate void ExecuteCreateMixerBlockCommandHandler();
        internal event ExecuteCreateMixerBlockCommandHandler ExecuteCreateMixerBlockEvent;

        internal delegate void ExecuteCreateRoutingGroupCommandHandler(List<IFVLazyObject> channels);
        internal event ExecuteCreateRoutingGroupCommandHandler ExecuteCreateRoutingGroupEvent;

        internal delegate void ExecuteCreateBoundaryBoxCommandHandler();
        internal event ExecuteCreateBoundaryBoxCommandHandler ExecuteCreateBoundaryBoxEvent;

        internal delegate void ExecuteRemoveAllMembersCommandHandler(IFVLazyObject gatingGroup);
        internal event ExecuteRemoveAllMembersCommandHandler ExecuteRemoveAllMembersEvent;

        internal delegate void ExecuteRemoveAllCamerasCommandHandler(IFVLazyObject gatingGroup);
        internal event ExecuteRemoveAllCamerasCommandHandler ExecuteRemoveAllCamerasEvent;

        internal delegate void ExecuteRemoveReferencesCommandHandler(List<IFVLazyObject> tags);
        internal event ExecuteRemoveReferencesCommandHandler ExecuteRemoveReferencesEvent;

        internal delegate void ExecuteRemoveFromGatingGroupCommandHandler(List<IFVLazyObject> channels);
        internal event ExecuteRemoveFromGatingGroupCommandHandler ExecuteRemoveFromGatingGroupEvent;

        internal delegate void ExecuteAssignGatingGroupCommandHandler(List<IFVLazyObject> listNodeTobeAssigning);
        internal event ExecuteAssignGatingGroupCommandHandler ExecuteAssignGatingGroupEvent;

        internal delegate void ExecuteDeleteObjectCommandHandler(List<IFVLazyObject> tobeDeleteItems);
        internal event ExecuteDeleteObjectCommandHandler ExecuteDeleteObjectEvent;

        internal delegate void ExecuteDeleteRouteCommandHandler(List<IFVLazyObject> tobeDeleteRoutes);
        internal event ExecuteDeleteRouteCommandHandler ExecuteDeleteRouteEvent;

        internal delegate void ExecuteCopyCommandHandler(IFVLazyObject propertiesObjectTobeCopy);
        internal event ExecuteCopyCommandHandler ExecuteCopyEvent;

        internal delegate void ExecutePasteCommandHandler(List<IFVLazyObject> targetObjectTobePasted);
        internal event ExecutePasteCommandHandler ExecutePasteEvent;

        internal delegate void ExecuteUngroupCommandHandler(IFVLazyObject selectedGroup);
        internal event ExecuteUngroupCommandHandler ExecuteUngroupEvent;

        internal delegate void ExecuteExpandOrCollapseCommandHandler(List<IFVLazyObject> items);
        internal event ExecuteExpandOrCollapseCommandHandler ExecuteExpandOrCollapseEvent;

        internal delegate void ExecuteHighlightCommandHandler(IFVLazyObject item);
        internal event ExecuteHighlightCommandHandler ExecuteHighlightEvent;

        internal delegate void ExecuteShowMiniMatrixCommandHandler(List<CLocationID> inputLocationIDs, List<CLocationID> outputLocationIDs);
        internal event ExecuteShowMiniMatrixCommandHandler ExecuteShowMiniMatrixEvent;

        internal delegate void ExecuteShowMiniMatrixWithMXBCommandHandler(List<FVMixerBlockVM> mxbs);
        internal event ExecuteShowMiniMatrixWithMXBCommandHandler ExecuteShowMiniMatrixWithMXBEvent;

        internal delegate void ExecuteShowPropertiesCommandHandler(List<IFVLazyObject> selectedNodes);
        internal event ExecuteShowPropertiesCommandHandler ExecuteShowPropertiesEvent;

        internal delegate void ExecuteFitToPageCommandHandler();
        internal event ExecuteFitToPageCommandHandler ExecuteFitToPageEvent;

        internal delegate void ExecuteApplyTemplateCommandHandler(List<IChannel> channels);
        internal event ExecuteApplyTemplateCommandHandler ExecuteApplyTemplateEvent;

        internal delegate void ExecuteSaveAsTemplateCommandHandler(IChannel channel);
        internal event ExecuteSaveAsTemplateCommandHandler ExecuteSaveAsTemplateEvent;

        internal delegate void ExecuteHideOrDisplayRouteCommandHandler(List<IFVLazyObject> hideOrDisplayRouteGroup, bool isHideRequest);
        internal event ExecuteHideOrDisplayRouteCommandHandler ExecuteHideOrDisplayRouteEvent;

        internal delegate void ExecuteEditColoredBoxesCommandHandler(IFVLazyObject coloredBox);
        internal event ExecuteEditColoredBoxesCommandHandler ExecuteEditColoredBoxesEvent;

        internal delegate void ExecuteShowHideVoiceLiftAssociationCommandHandler(List<IFVLazyObject> selectedNodes);
        internal event ExecuteShowHideVoiceLiftAssociationCommandHandler ExecuteShowHideVoiceLiftAssociationEvt;

        internal delegate void ExecuteBeautifyRoutesCommandHandler(List<FlowRouteVM> routes);
        internal event ExecuteBeautifyRoutesCommandHandler ExecuteBeautifyRoutesAlignmentLeftEvt;
        internal event ExecuteBeautifyRoutesCommandHandler ExecuteBeautifyRoutesAlignmentRightEvt;
        #endregion

        #region Commands
        /// <summary>
        /// Backing fields for the command properties below. Each property creates its RelayCommand
        /// on first read and returns the same instance afterwards, so a MenuItem keeps one command
        /// for its lifetime.
        /// </summary>
        private ICommand _createMenuItemCommand;
        private ICommand _createMixerBlockCommand;
        private ICommand _createRoutingGroupCommand;
        private ICommand _createBoundaryBoxCommand;

        private ICommand _removeMenuItemCommand;
        private ICommand _removeAllMembersCommand;
        private ICommand _removeAllCamerasCommand;
        private ICommand _removeReferencesCommand;
        private ICommand _removeFromGatingGroupCommand;

        private ICommand _assignCommand;
        private ICommand _assignGatingGroupCommand;

        private ICommand _deleteMenuItemCommand;
        private ICommand _deleteObjectsCommand;
        private ICommand _deleteRouteCommand;

        private ICommand _copyMenuItemCommand;

        private ICommand _pasteMenuItemCommand;

        private ICommand _ungroupCommand;

        private ICommand _expandOrCollapseCommand;

        private ICommand _highlightCommand;

        private ICommand _showMiniMatrixCommand;

        private ICommand _showPropertiesCommand;

        private ICommand _fitToPageCommand;

        private ICommand _applyTemplateCommand;
        private ICommand _saveAsTemplateCommand;

        private ICommand _hideRoutesCommand;
        private ICommand _showRoutesCommand;

        private ICommand _editColoredBoxesCommand;

        private ICommand _showHideAssociationLineCommand;

        private ICommand _beautifyRoutesCommand;
        private ICommand _beautifyRoutesAlignmentLeftCommand;
        private ICommand _beautifyRoutesAlignmentRightCommand;
        #endregion

        #region Constructor And Destructor

        /// <summary>
        /// Both arguments are required. A null for either throws ArgumentNullException, so an
        /// instance never exists without a config and a canvas model.
        /// </summary>
        public ContextMenuResource(CConfig config, CanvasModel model)
        {
            ActiveConfig = config ?? throw new ArgumentNullException(nameof(config));
            CanvasModel = model ?? throw new ArgumentNullException(nameof(model));
        }
        /// <summary>
        /// Drops the separator dictionary and six of the selection lists. Any enable check or
        /// Execute method that reads a dropped list after this and before the next UpdateMaterials
        /// throws NullReferenceException.
        /// </summary>
        public void Dispose()
        {
            _separators = null;
            _selectedChannels = null;
            _selectedRoutingGroups = null;
            _selectedGatingGroups = null;
            _selectedMixerBlocks = null;
            _selectedRoutes = null;
            _selectedBoundaryBoxes = null;
        }
        #endregion
        #region Methods

        /// <summary>
        /// Only Delete and Paste get a separator. Dictionary.Add throws ArgumentException on a
        /// repeated key, so this can run only once per instance.
        /// </summary>
        private void InitSeparatorDictionary()
        {
            _separators.Add(EMenuItemType.Delete, new Separator());
            _separators.Add(EMenuItemType.Paste, new Separator());
        }

        /// <summary>
        /// Builds one MenuItem per listed menu type through CreateMenuItem. The Add calls here and
        /// in the submenu builders throw on a second run, so GetAllMenuItems must be called only
        /// once per instance.
        /// </summary>
        private void InitMenuItemDictionary()
        {
            InitSeparatorDictionary();
            _menuItemDic.Add(EMenuItemType.Create, CreateMenuItem(EMenuItemType.Create));
            _menuItemDic.Add(EMenuItemType.Remove, CreateMenuItem(EMenuItemType.Remove));
            _menuItemDic.Add(EMenuItemType.Assign, CreateMenuItem(EMenuItemType.Assign));
            _menuItemDic.Add(EMenuItemType.Delete, CreateMenuItem(EMenuItemType.Delete));
            _menuItemDic.Add(EMenuItemType.Copy, CreateMenuItem(EMenuItemType.Copy));
            _menuItemDic.Add(EMenuItemType.Paste, CreateMenuItem(EMenuItemType.Paste));
            _menuItemDic.Add(EMenuItemType.UnGroup, CreateMenuItem(EMenuItemType.UnGroup));
            _menuItemDic.Add(EMenuItemType.ExpandOrCollapse, CreateMenuItem(EMenuItemType.ExpandOrCollapse));
            _menuItemDic.Add(EMenuItemType.Highlight, CreateMenuItem(EMenuItemType.Highlight));
            _menuItemDic.Add(EMenuItemType.ShowMiniMatrix, CreateMenuItem(EMenuItemType.ShowMiniMatrix));
            _menuItemDic.Add(EMenuItemType.ShowProperties, CreateMenuItem(EMenuItemType.ShowProperties));
            _menuItemDic.Add(EMenuItemType.FitToPage, CreateMenuItem(EMenuItemType.FitToPage));
            _menuItemDic.Add(EMenuItemType.ApplyTemplate, CreateMenuItem(EMenuItemType.ApplyTemplate));
            _menuItemDic.Add(EMenuItemType.SaveAsTemplate, CreateMenuItem(EMenuItemType.SaveAsTemplate));
            _menuItemDic.Add(EMenuItemType.HideRoute, CreateMenuItem(EMenuItemType.HideRoute));
            _menuItemDic.Add(EMenuItemType.ShowRoute, CreateMenuItem(EMenuItemType.ShowRoute));
            _menuItemDic.Add(EMenuItemType.ShowHideAssociationLine, CreateMenuItem(EMenuItemType.ShowHideAssociationLine));
            _menuItemDic.Add(EMenuItemType.Edit, CreateMenuItem(EMenuItemType.Edit));
            _menuItemDic.Add(EMenuItemType.BeautifyRoutes, CreateMenuItem(EMenuItemType.BeautifyRoutes));
        }

        /// <summary>
        /// VGP12-591  Group highlighting mode is applied when the Group is selected by itself
        /// </summary>
        /// <param name="channels"></param>
        /// <param name="groups"></param>
        /// <returns>items's quantity selected</returns>
        private int CountChannelMemberAndGroupForHighlight(List<IFVLazyObject> channels, List<IFVLazyObject> groups)
        {
            // Counts what the Highlight check treats as the selection: every group, every channel
            // without an Owner, and at most one channel with an Owner, which adds nothing.
            // Example: group G, a member M with Owner set and a free channel C give 1 + 1 = 2. G
            // and M alone give 1. Two channels that both have an Owner return 0 at once.
            int groupsCount = groups.Count;
            int innerChannelCount = 0;//channels not in any group
            int memberCount = 0;//channels in any group
            foreach (IFVLazyObject one in channels)
            {
                // A member is an FVLazyChannelVM whose Owner is set. Any object that is not an
                // FVLazyChannelVM, or that has no Owner, counts as a free channel.
                if (one is FVLazyChannelVM lazyPlotter
                    && lazyPlotter.Owner != null)
                {
                    memberCount++;
                    if (memberCount > 1)
                    {
                        // A second member ends the count with 0, whatever was tallied so far.
                        return 0;
                    }
                    continue;
                }
                innerChannelCount++;
            }
            return groupsCount + innerChannelCount;
        }

        /// <summary>
        /// Returns EDeviceTypes.None while the kernel manager is not available, so the Trio and
        /// DMedia comparisons simply fail to match instead of throwing.
        /// </summary>
        private EDeviceTypes GetCurrentDevice()
        {
            if (BusinessModels.BusinessManager.Manager.KrnlManager == null)
            {
                return EDeviceTypes.None;
            }
            return BusinessModels.BusinessManager.Manager.KrnlManager.CurrentDeviceType;
        }
        #endregion
        #region Internal
        /// <summary>
        /// Builds every top-level item and returns them as one flat list of MenuItems and
        /// Separators, ready to fill a ContextMenu. Calling it twice on one instance throws,
        /// because the dictionaries are filled with Add.
        /// </summary>
        internal List<object> GetAllMenuItems()
        {
            InitMenuItemDictionary();
            List<object> allItems = new List<object>();
            // Enum.GetValues yields the values sorted by their underlying numbers, so the enum
            // values, not the Add order above, decide the item order. Values that have no MenuItem
            // in the dictionary are skipped.
            foreach (EMenuItemType menuType in Enum.GetValues(typeof(EMenuItemType)))
            {
                if (_menuItemDic.ContainsKey(menuType))
                {
                    allItems.Add(_menuItemDic[menuType]);
                    if (_separators.ContainsKey(menuType))
                    {
                        allItems.Add(_separators[menuType]);
                    }
                }
            }
            return allItems;
        }
        #endregion

        #region Public

        /// <summary>
        /// Maps a menu type to its builder. The builders for Create, Remove, Assign, Delete and
        /// BeautifyRoutes also register their submenus in SubMenuItemDic with Add. Calling this
        /// again for one of those types after GetAllMenuItems therefore throws ArgumentException.
        /// </summary>
        public MenuItem CreateMenuItem(EMenuItemType menuType)
        {
            switch (menuType)
            {
                case EMenuItemType.Create:
                    {
                        return CreateCreateMenu();
                    }
                case EMenuItemType.Remove:
                    {
                        return CreateRemoveMenu();
                    }
                case EMenuItemType.Assign:
                    {
                        return CreateAssignMenu();
                    }
                case EMenuItemType.Delete:
                    {
                        return CreateDeleteMenu();
                    }
                case EMenuItemType.Copy:
                    {
                        return CreateCopyMenu();
                    }
                case EMenuItemType.Paste:
                    {
                        return CreatePasteMenu();
                    }
                case EMenuItemType.UnGroup:
                    {
                        return CreateUnGroupMenu();
                    }
                case EMenuItemType.ExpandOrCollapse:
                    {
                        return CreateExpandOrCollapseMenu();
                    }
                case EMenuItemType.Highlight:
                    {
                        return CreateHighlightMenu();
                    }
                case EMenuItemType.ShowMiniMatrix:
                    {
                        return CreateShowMiniMatrixMenu();
                    }
                case EMenuItemType.ShowProperties:
                    {
                        return CreateShowPropertiesMenu();
                    }
                case EMenuItemType.FitToPage:
                    {
                        return CreateFitToPageMenu();
                    }
                case EMenuItemType.ApplyTemplate:
                    {
                        return CreateApplyTemplateMenu();
                    }
                case EMenuItemType.SaveAsTemplate:
                    {
                        return CreateSaveAsTemplateMenu();
                    }
                case EMenuItemType.HideRoute:
                    {
                        return CreateHideRouteMenu();
                    }
                case EMenuItemType.ShowRoute:
                    {
                        return CreateShowRouteMenu();
                    }
                case EMenuItemType.ShowHideAssociationLine:
                    {
                        return CreateShowHideAssociationLine();
                    }
                case EMenuItemType.Edit:
                    {
                        return CreateEditColoredBoxesMenu();
                    }

                case EMenuItemType.BeautifyRoutes:
                    {
                        return CreateBeautifyRoutes();
                    }

                // Any other menu type gets a bare MenuItem with no header and no command.
                default:
                    {
                        return new MenuItem();
                    }
            }
        }

        #region Create Menu
        /// <summary>
        /// The submenu order is mixer block, group, boundary box. The parent's command has an empty
        /// Execute. Its enable check, IsEnabledCreateMenu, is what disables the whole branch.
        /// </summary>
        private MenuItem CreateCreateMenu()
        {
            MenuItem createMenu = new MenuItem
            {
                Header = Properties.Resources.Create,
                Command = CreateMenuItemCommand
            };
            MenuItem createMixerBlock = new MenuItem
            {
                Header = ExConstants.GroupHeaderMixerBlock,
                Command = CreateMixerBlockCommand
            };
            MenuItem createGroup = new MenuItem
            {
                Header = Properties.Resources.Group,
                Command = CreateRoutingGroupCommand
            };
            MenuItem createBoundaryBox = new MenuItem
            {
                Header = Properties.Resources.BoundaryBox,
                Command = CreateBoundaryBoxCommand
            };

            _subMenuItemDic.Add(EMenuItemType.Create, new Dictionary<ESubMenuItemType, MenuItem>());
            _subMenuItemDic[EMenuItemType.Create].Add(ESubMenuItemType.MixerBlock, createMixerBlock);
            _subMenuItemDic[EMenuItemType.Create].Add(ESubMenuItemType.Group, createGroup);
            _subMenuItemDic[EMenuItemType.Create].Add(ESubMenuItemType.BoundaryBox, createBoundaryBox);

            // Reading the items back from the dictionary keeps the displayed items identical to
            // the ones callers find in SubMenuItemDic.
            createMenu.Items.Add(_subMenuItemDic[EMenuItemType.Create][ESubMenuItemType.MixerBlock]);
            createMenu.Items.Add(_subMenuItemDic[EMenuItemType.Create][ESubMenuItemType.Group]);
            createMenu.Items.Add(_subMenuItemDic[EMenuItemType.Create][ESubMenuItemType.BoundaryBox]);

            return createMenu;
        }

        /// <summary>
        /// Created on first read. The first delegate runs when the item is clicked, and the second
        /// decides whether the item is enabled.
        /// </summary>
        private ICommand CreateMenuItemCommand
        {
            get
            {
                if (_createMenuItemCommand is null)
                {
                    _createMenuItemCommand = new RelayCommand(param => ExecuteCreateMenuItemCommand(),
                                                              param => IsEnabledCreateMenu());
                }
                return _createMenuItemCommand;
            }
        }

        private ICommand CreateMixerBlockCommand
        {
            get
            {
                if (_createMixerBlockCommand is null)
                {
                    _createMixerBlockCommand = new RelayCommand(param => ExecuteCreateMixerBlockCommand(param),
                                                                param => CanExecuteCreateMixerBlockCommand());
                }
                return _createMixerBlockCommand;
            }
        }

        private ICommand CreateRoutingGroupCommand
        {
            get
            {
                if (_createRoutingGroupCommand is null)
                {
                    _createRoutingGroupCommand = new RelayCommand(param => ExecuteCreateRoutingGroupCommand(param),
                                                                  param => CanExecuteCreateRoutingGroupCommand());
                }
                return _createRoutingGroupCommand;
            }
        }

        private ICommand CreateBoundaryBoxCommand
        {
            get
            {
                if (_createBoundaryBoxCommand is null)
                {
                    _createBoundaryBoxCommand = new RelayCommand(param => ExecuteCreateBoundaryBoxCommand(param),
                                                                  param => CanExecuteCreateBoundaryBoxCommand());
                }
                return _createBoundaryBoxCommand;
            }
        }

        /// <summary>
        /// Does nothing. The parent item's command serves only to enable or disable the branch.
        /// </summary>
        private void ExecuteCreateMenuItemCommand()
        {
        }

        private bool IsEnabledCreateMenu()
        {
            return CanShowingCreateMenu();
        }

        private void ExecuteCreateMixerBlockCommand(object param)
        {
            // Sends no selection. The item is enabled only when the menu was opened on empty
            // canvas.
            ExecuteCreateMixerBlockEvent?.Invoke();
        }

        private bool CanExecuteCreateMixerBlockCommand()
        {
            return CanShowingCreateMixerBlockSubMenu();
        }

        private void ExecuteCreateRoutingGroupCommand(object param)
        {
            // Passes the selection list object itself, so a handler that changes it also changes
            // the list this class reads.
            ExecuteCreateRoutingGroupEvent?.Invoke(_selectedChannels);
        }

        private bool CanExecuteCreateRoutingGroupCommand()
        {
            return CanShowingCreateGroupSubMenu();
        }

        private void ExecuteCreateBoundaryBoxCommand(object param)
        {
            // Like the mixer-block item, this sends no selection and is enabled only on empty
            // canvas.
            ExecuteCreateBoundaryBoxEvent?.Invoke();
        }

        private bool CanExecuteCreateBoundaryBoxCommand()
        {
            return CanShowingCreateBoundaryBoxSubMenu();
        } 
        #endregion

        #region Remove Menu
        /// <summary>
        /// Four removal actions under one parent. The dictionary stores them with GatingGroup
        /// first, but the menu shows AllMembers first, then GatingGroup, AllCameras and References.
        /// </summary>
        private MenuItem CreateRemoveMenu()
        {
            MenuItem removeMenu = new MenuItem
            {
                Header = Properties.Resources.Remove,
                Command = RemoveMenuItemCommand
            };
            MenuItem removeFromGatingGroup = new MenuItem
            {
                Header = Properties.Resources.FromGatingGroup,
                Command = RemoveFromGatingGroupCommand
            };
            MenuItem removeAllMembers = new MenuItem
            {
                Header = Properties.Resources.AllMembers,
                Command = RemoveAllMembersCommand
            };
            MenuItem removeAllCameras = new MenuItem
            {
                Header = Properties.Resources.AllCameras,
                Command = RemoveAllCamerasCommand
            };
            MenuItem removeReferences = new MenuItem
            {
                Header = Properties.Resources.References,
                Command = RemoveReferencesCommand
            };

            _subMenuItemDic.Add(EMenuItemType.Remove, new Dictionary<ESubMenuItemType, MenuItem>());
            _subMenuItemDic[EMenuItemType.Remove].Add(ESubMenuItemType.GatingGroup, removeFromGatingGroup);
            _subMenuItemDic[EMenuItemType.Remove].Add(ESubMenuItemType.AllMembers, removeAllMembers);
            _subMenuItemDic[EMenuItemType.Remove].Add(ESubMenuItemType.AllCameras, removeAllCameras);
            _subMenuItemDic[EMenuItemType.Remove].Add(ESubMenuItemType.References, removeReferences);

            removeMenu.Items.Add(_subMenuItemDic[EMenuItemType.Remove][ESubMenuItemType.AllMembers]);
            removeMenu.Items.Add(_subMenuItemDic[EMenuItemType.Remove][ESubMenuItemType.GatingGroup]);
            removeMenu.Items.Add(_subMenuItemDic[EMenuItemType.Remove][ESubMenuItemType.AllCameras]);
            removeMenu.Items.Add(_subMenuItemDic[EMenuItemType.Remove][ESubMenuItemType.References]);

            return removeMenu;
        }
        private ICommand RemoveMenuItemCommand
        {
            get
            {
                if (_removeMenuItemCommand is null)
                {
                    _removeMenuItemCommand = new RelayCommand(param => ExecuteRemoveMenuItemCommand(),
                                                              param => IsEnableRemoveMenu());
                }
                return _removeMenuItemCommand;
            }
        }

        private ICommand RemoveAllMembersCommand
        {
            get
            {
                if (_removeAllMembersCommand is null)
                {
                    _removeAllMembersCommand = new RelayCommand(param => ExecuteRemoveAllMembersCommand(param),
                                                                param => CanRemoveAllMembersCommand());
                }
                return _removeAllMembersCommand;
            }
        }

        private ICommand RemoveAllCamerasCommand
        {
            get
            {
                if (_removeAllCamerasCommand is null)
                {
                    _removeAllCamerasCommand = new RelayCommand(param => ExecuteRemoveAllCamerasCommand(param),
                                                                param => CanRemoveAllCamerasCommand());
                }
                return _removeAllCamerasCommand;
            }
        }

        private ICommand RemoveReferencesCommand
        {
            get
            {
                if (_removeReferencesCommand is null)
                {
                    _removeReferencesCommand = new RelayCommand(param => ExecuteRemoveReferencesCommand(param),
                                                                param => CanRemoveReferencesCommand());
                }
                return _removeReferencesCommand;
            }
        }

        private ICommand RemoveFromGatingGroupCommand
        {
            get
            {
                if (_removeFromGatingGroupCommand is null)
                {
                    _removeFromGatingGroupCommand = new RelayCommand(param => ExecuteRemoveFromGatingGroupCommand(param),
                                                                     param => CanRemoveFromGatingGroupCommand());
                }
                return _removeFromGatingGroupCommand;
            }
        }

        private void ExecuteRemoveMenuItemCommand()
        {
        }

        private bool IsEnableRemoveMenu()
        {
            return CanShowingRemoveMenu();
        }

        private bool CanRemoveAllCamerasCommand()
        {
            return CanShowingRemoveAllCamerasSubMenu();
        }

        private bool CanRemoveReferencesCommand()
        {
            return CanShowingRemoveReferencesSubMenu();
        }

        private void ExecuteRemoveReferencesCommand(object param)
        {
            // Passes the selected tags unfiltered. CanShowingRemoveReferencesSubMenu has already
            // required them to be all mic references or all output references, with at least one
            // of them assigned.
            ExecuteRemoveReferencesEvent?.Invoke(_selectedTags);
        }

        /// <summary>
        /// Acts only when gating groups alone are selected, and sends just the first one. The
        /// enable check allows exactly one gating group, so no other group is dropped.
        /// </summary>
        private void ExecuteRemoveAllCamerasCommand(object param)
        {
            if (IsOnlyGatingGroupSelected())
            {
                ExecuteRemoveAllCamerasEvent?.Invoke(_selectedGatingGroups.FirstOrDefault());
            }
        }

        /// <summary>
        /// Uses the same guard as the cameras command. CanShowingRemoveAllMembersSubMenu also
        /// limits it to a single gating group.
        /// </summary>
        private void ExecuteRemoveAllMembersCommand(object param)
        {
            if (IsOnlyGatingGroupSelected())
            {
                ExecuteRemoveAllMembersEvent?.Invoke(_selectedGatingGroups.FirstOrDefault());
            }
        }

        private bool CanRemoveAllMembersCommand()
        {
            return CanShowingRemoveAllMembersSubMenu();
        }

        /// <summary>
        /// Builds the list of objects to take out of their gating group from four sources: gated
        /// members of selected routing groups, selected channels and cameras as they are, and the
        /// owners or members behind selected gating-group tags. Duplicates from overlapping sources
        /// are removed before the event is raised.
        /// </summary>
        private void ExecuteRemoveFromGatingGroupCommand(object param)
        {
            List<IFVLazyObject> channelsNeedToRemoveFromGatingGroup = new List<IFVLazyObject>();
            // Routing groups are expanded into their gated members only when the clicked object is
            // not itself a group member. When it is a member, only the directly selected channels,
            // cameras and tags contribute.
            if (OwnerObject.IsMember() == false)
            {
                foreach (IFVLazyObject one in _selectedRoutingGroups)
                {
                    if (one is FVLazyGroupVM group)
                    {
                        group.Members.ToList().ForEach(member =>
                        {
                            if (member.GatingGroupVM != null)
                            {
                                channelsNeedToRemoveFromGatingGroup.Add(member);
                            }
                        });
                    }
                }
            }
            // Channels and cameras are added without checking their gating group.
            // CanShowingRemoveFromGatingGroupSubMenu has already required each selected channel to
            // have a gating group and each camera to have a stack location.
            channelsNeedToRemoveFromGatingGroup.AddRange(_selectedChannels);
            channelsNeedToRemoveFromGatingGroup.AddRange(_selectedCameras);
            // Only gating-group tags count. A channel's tag adds the channel when the tag has a
            // GatingGroupVM. A group's tag adds each member that has one. Tags with any other
            // owner add nothing.
            foreach (IFVLazyObject one in _selectedTags)
            {
                if (one is FVLazyTagVM tag
                    && tag.IsGatingGroupTag)
                {
                    if (tag.Owner is FVLazyChannelVM)
                    {
                        if (tag.GatingGroupVM != null)
                        {
                            channelsNeedToRemoveFromGatingGroup.Add(tag.Owner);
                        }
                    }
                    else
                    {
                        if (tag.Owner is FVLazyGroupVM group)
                        {
                            foreach (FVLazyChannelVM member in group.Members)
                            {
                                if (member.GatingGroupVM != null)
                                {
                                    channelsNeedToRemoveFromGatingGroup.Add(member);
                                }
                            }
                        }
                    }
                }
            }
            // Distinct matters when, for example, channel C is selected together with its own
            // gating-group tag: C is added twice above but passed once.
            ExecuteRemoveFromGatingGroupEvent?.Invoke(channelsNeedToRemoveFromGatingGroup.Distinct().ToList());
        }

        private bool CanRemoveFromGatingGroupCommand()
        {
            return CanShowingRemoveFromGatingGroupSubMenu();
        }
        #endregion

        #region Assign Menu
        /// <summary>
        /// Assign has a single sub-item, assigning to a gating group. The parent command has an
        /// empty Execute, like the other parents.
        /// </summary>
        private MenuItem CreateAssignMenu()
        {
            MenuItem assignMenu = new MenuItem
            {
                Header = Properties.Resources.Assign,
                Command = AssignCommand
            };
            MenuItem assignGatingGroup = new MenuItem
            {
                Header = ExConstants.GroupHeaderGatingGroup,
                Command = AssignGatingGroupCommand
            };

            _subMenuItemDic.Add(EMenuItemType.Assign, new Dictionary<ESubMenuItemType, MenuItem>());
            _subMenuItemDic[EMenuItemType.Assign].Add(ESubMenuItemType.GatingGroup, assignGatingGroup);

            assignMenu.Items.Add(_subMenuItemDic[EMenuItemType.Assign][ESubMenuItemType.GatingGroup]);

            return assignMenu;
        }

        private ICommand AssignCommand
        {
            get
            {
                if (_assignCommand is null)
                {
                    _assignCommand = new RelayCommand(param => ExecuteAssignCommand(param),
                                                      param => CanAssignCommand());
                }
                return _assignCommand;
            }
        }

        private ICommand AssignGatingGroupCommand
        {
            get
            {
                if (_assignGatingGroupCommand == null)
                {
                    _assignGatingGroupCommand = new RelayCommand(param => ExecuteAssignGatingGroupCommand(param),
                                                      param => CanAssignGatingGroupCommand());
                }
                return _assignGatingGroupCommand;
            }
        }

        private void ExecuteAssignCommand(object param)
        {
        }

        private bool CanAssignCommand()
        {
            return CanShowingAssignMenu();
        }

        /// <summary>
        /// Collects the channels and cameras to put into a gating group. Tags, cameras and free
        /// channels are taken only when their IsSelected flag is set. A routing group adds either
        /// its selected members or, when none is selected, all of them. Duplicates are not removed
        /// before the event.
        /// </summary>
        private void ExecuteAssignGatingGroupCommand(object param)
        {
            List<IFVLazyObject> selectedNodeToBeAssigning = new List<IFVLazyObject>();
            foreach (IFVLazyObject one in _selectedTags)
            {
                if (one is FVLazyTagVM tag
                    && tag.IsGatingGroupTag
                    && tag.IsSelected)
                {
                    // A tag on a channel adds that channel. A tag on a group adds every member,
                    // whatever the members' own selection flags say.
                    if (tag.Owner is FVLazyChannelVM)
                    {
                        selectedNodeToBeAssigning.Add(tag.Owner);
                    }
                    else
                    {
                        if (tag.Owner is FVLazyGroupVM group)
                        {
                            foreach (FVLazyChannelVM member in group.Members)
                            {
                                selectedNodeToBeAssigning.Add(member);
                            }
                        }
                    }
                }
            }
            foreach (IFVLazyObject one in _selectedCameras)
            {
                if (one is FVLazyCameraVM camera
                    && camera.IsSelected)
                {
                    selectedNodeToBeAssigning.Add(camera);
                }
            }
            // Channels with an Owner are skipped here. Members enter the list only through a
            // selected routing group in the next loop.
            foreach (IFVLazyObject one in _selectedChannels)
            {
                if (one is FVLazyChannelVM item
                    && item.Owner is null
                    && item.IsSelected)
                {
                    selectedNodeToBeAssigning.Add(one);
                }
            }
            // Every entry is treated as an FVLazyGroupVM. Example: in group G with members M1, M2
            // and M3, where only M2 is selected, just M2 is added. With none selected, all three
            // are added.
            foreach (IFVLazyObject one in _selectedRoutingGroups)
            {
                if ((one as FVLazyGroupVM).Members.ToList().TrueForAll(member => !member.IsSelected))
                {
                    selectedNodeToBeAssigning.AddRange((one as FVLazyGroupVM).Members);
                }
                else
                {
                    (one as FVLazyGroupVM).Members.ToList().ForEach(member =>
                    {
                        if (member.IsSelected)
                        {
                            selectedNodeToBeAssigning.Add(member);
                        }
                    });
                }
            }
            ExecuteAssignGatingGroupEvent?.Invoke(selectedNodeToBeAssigning);
        }

        private bool CanAssignGatingGroupCommand()
        {
            return CanShowingGatingGroupSubMenu();
        }
        #endregion

        #region Delete Menu

        /// <summary>
        /// Delete splits into deleting the selected objects and deleting routes.
        /// </summary>
        private MenuItem CreateDeleteMenu()
        {
            MenuItem deleteMenu = new MenuItem
            {
                Header = Properties.Resources.Delete,
                Command = DeleteMenuItemCommand
            };
            MenuItem deleteObject = new MenuItem
            {
                Header = Properties.Resources.Object,
                Command = DeleteObjectsCommand
            };
            MenuItem deleteRoute = new MenuItem
            {
                Header = Properties.Resources.Routes,
                Command = DeleteRouteCommand
            };

            _subMenuItemDic.Add(EMenuItemType.Delete, new Dictionary<ESubMenuItemType, MenuItem>());
            _subMenuItemDic[EMenuItemType.Delete].Add(ESubMenuItemType.SubMenuObject, deleteObject);
            _subMenuItemDic[EMenuItemType.Delete].Add(ESubMenuItemType.Route, deleteRoute);

            deleteMenu.Items.Add(_subMenuItemDic[EMenuItemType.Delete][ESubMenuItemType.SubMenuObject]);
            deleteMenu.Items.Add(_subMenuItemDic[EMenuItemType.Delete][ESubMenuItemType.Route]);
            return deleteMenu;
        }

        private ICommand DeleteMenuItemCommand
        {
            get
            {
                if (_deleteMenuItemCommand is null)
                {
                    _deleteMenuItemCommand = new RelayCommand(param => ExecuteDeleteMenuItemCommand(),
                                                              param => IsEnableDeleteMenu());
                }
                return _deleteMenuItemCommand;
            }
        }

        private ICommand DeleteObjectsCommand
        {
            get
            {
                if (_deleteObjectsCommand is null)
                {
                    _deleteObjectsCommand = new RelayCommand(param => ExecuteDeleteObjectsCommand(),
                                                             param => CanDeleteObjectsCommand());
                }
                return _deleteObjectsCommand;
            }
        }

        private ICommand DeleteRouteCommand
        {
            get
            {
                if (_deleteRouteCommand is null)
                {
                    _deleteRouteCommand = new RelayCommand(param => ExecuteDeleteRouteCommand(param),
                                                           param => CanDeleteRouteCommand());
                }
                return _deleteRouteCommand;
            }
        }

        private void ExecuteDeleteMenuItemCommand()
        {
        }

        private bool IsEnableDeleteMenu()
        {
            return CanShowingDeleteMenu();
        }

        /// <summary>
        /// When IsOnlyChannelSelected holds, only the channels are passed. That check also holds
        /// whenever exactly one routing group is selected along with a channel that has an Owner,
        /// so in that case the channels are deleted and the group is not. Otherwise every kind of
        /// selected object except routes is passed, in a fixed order.
        /// </summary>
        private void ExecuteDeleteObjectsCommand()
        {
            List<IFVLazyObject> tobeDeleteItems = new List<IFVLazyObject>();
            if (IsOnlyChannelSelected())
            {
                tobeDeleteItems.AddRange(_selectedChannels);
            }
            else
            {
                tobeDeleteItems.AddRange(_selectedChannels);
                tobeDeleteItems.AddRange(_selectedRoutingGroups);
                tobeDeleteItems.AddRange(_selectedGatingGroups);
                tobeDeleteItems.AddRange(_selectedMixerBlocks);
                tobeDeleteItems.AddRange(_selectedBoundaryBoxes);
                tobeDeleteItems.AddRange(_selectedCustomRefs);
                tobeDeleteItems.AddRange(_selectedCameras);
                tobeDeleteItems.AddRange(_selectedTags);
            }
            ExecuteDeleteObjectEvent?.Invoke(tobeDeleteItems);
        }

        private bool CanDeleteObjectsCommand()
        {
            return CanShowingDeleteObjectsMenu();
        }

        /// <summary>
        /// Chooses routes in one of three ways. In the channel-only case it takes the routes of
        /// each selected channel. When nothing but routes is selected it takes those routes.
        /// Otherwise it takes the routes attached to every selected channel, routing group and
        /// mixer block, and routes that were selected directly are not added in this branch.
        /// </summary>
        private void ExecuteDeleteRouteCommand(object param)
        {
            List<IFVLazyObject> tobeDeleteRoutes = new List<IFVLazyObject>();
            if (IsOnlyChannelSelected())
            {
                foreach (IFVLazyObject one in _selectedChannels)
                {
                    tobeDeleteRoutes.AddRange((one as FVLazyChannelVM).GetRoutes());
                }
            }
            else
            {
                if (IsOnlyRouteSelected())
                {
                    tobeDeleteRoutes.AddRange(_selectedRoutes);
                }
                else
                {
                    foreach (IFVLazyObject one in _selectedChannels)
                    {
                        tobeDeleteRoutes.AddRange((one as FVLazyChannelVM).GetRoutes());
                    }
                    foreach (IFVLazyObject one in _selectedRoutingGroups)
                    {
                        tobeDeleteRoutes.AddRange((one as FVLazyGroupVM).GetRoutes());
                    }
                    foreach (IFVLazyObject one in _selectedMixerBlocks)
                    {
                        tobeDeleteRoutes.AddRange((one as FVMixerBlockVM).GetRoutes());
                    }
                }
            }

            // A route joining two selected nodes is collected from both ends, so Distinct passes
            // it once.
            ExecuteDeleteRouteEvent?.Invoke(tobeDeleteRoutes.Distinct().ToList());
        }
        private bool CanDeleteRouteCommand()
        {
            return CanShowingDeleteRouteMenu();
        }
        #endregion

        #region Copy Menu

        private MenuItem CreateCopyMenu()
        {
            MenuItem copyMenu = new MenuItem
            {
                Header = Properties.Resources.CopyChannelProperties,
                Command = CopyMenuItemCommand
            };

            return copyMenu;
        }
        private ICommand CopyMenuItemCommand
        {
            get
            {
                if (_copyMenuItemCommand is null)
                {
                    _copyMenuItemCommand = new RelayCommand(param => ExecuteCopyMenuItemCommand(),
                                                            param => IsEnableCopyMenu());
                }
                return _copyMenuItemCommand;
            }
        }
        /// <summary>
        /// Copies from the first selected channel only, and the enable check requires exactly one.
        /// With no channel selected, nothing is raised.
        /// </summary>
        private void ExecuteCopyMenuItemCommand()
        {
            IFVLazyObject propertiesObjectTobeCopy = _selectedChannels.FirstOrDefault();
            if (propertiesObjectTobeCopy is null)
            {
                return;
            }
            // The copy event receives a single object, while paste later receives its targets as a
            // list.
            ExecuteCopyEvent?.Invoke(propertiesObjectTobeCopy);
        }

        private bool IsEnableCopyMenu()
        {
            return CanShowingCopyMenu();
        }

        #endregion

        #region Paste Menu
        private MenuItem CreatePasteMenu()
        {
            MenuItem pasteMenu = new MenuItem
            {
                Header = Properties.Resources.PasteChannelProperties,
                Command = PasteMenuItemCommand
            };
            return pasteMenu;
        }

        private ICommand PasteMenuItemCommand
        {
            get
            {
                if (_pasteMenuItemCommand is null)
                {
                    _pasteMenuItemCommand = new RelayCommand(param => ExecutePasteMenuItemCommand(),
                                                             param => IsEnablePasteMenu());
                }
                return _pasteMenuItemCommand;
            }
        }

        /// <summary>
        /// The targets are the selected channels plus every member of each selected routing group.
        /// </summary>
        private void ExecutePasteMenuItemCommand()
        {
            List<IFVLazyObject> targetObjectTobePasted = new List<IFVLazyObject>();
            // No duplicates are removed: a member selected together with its group is added once
            // here and again through the group.
            targetObjectTobePasted.AddRange(_selectedChannels);
            foreach (IFVLazyObject one in _selectedRoutingGroups)
            {
                if (one is FVLazyGroupVM group)
                {
                    targetObjectTobePasted.AddRange(group.Members);
                }
            }
            ExecutePasteEvent?.Invoke(targetObjectTobePasted);
        }

        /// <summary>
        /// CanPaste is evaluated first, over the same two lists. Its result is then combined with
        /// the selection-kind checks in CanShowingPasteMenu.
        /// </summary>
        private bool IsEnablePasteMenu()
        {
            return CanShowingPasteMenu(CanPaste(_selectedChannels, _selectedRoutingGroups));
        }

        #endregion

        #region UnGroup Menu
        private MenuItem CreateUnGroupMenu()
        {
            MenuItem unGroupMenu = new MenuItem
            {
                Header = Properties.Resources.RemoveOrUngroup,
                Command = UngroupCommand
            };
            return unGroupMenu;
        }

        private ICommand UngroupCommand
        {
            get
            {
                if (_ungroupCommand is null)
                {
                    _ungroupCommand = new RelayCommand(param => ExecuteUngroupCommand(param),
                                                       param => CanUngroupCommand());
                }
                return _ungroupCommand;
            }
        }

        /// <summary>
        /// Passes the first routing group, or null when none is selected. The enable check allows
        /// exactly one routing group that has children and nothing else selected.
        /// </summary>
        private void ExecuteUngroupCommand(object param)
        {
            ExecuteUngroupEvent?.Invoke(_selectedRoutingGroups.FirstOrDefault());
        }

        private bool CanUngroupCommand()
        {
            return CanShowingUnGroupMenu();
        }

        #endregion

        #region ExpandOrCollapse Menu
        private MenuItem CreateExpandOrCollapseMenu()
        {
            MenuItem expandOrCollapseMenu = new MenuItem
            {
                Header = Properties.Resources.ExpandOrCollapse,
                Command = ExpandOrCollapseCommand
            };
            return expandOrCollapseMenu;
        }

        private ICommand ExpandOrCollapseCommand
        {
            get
            {
                if (_expandOrCollapseCommand is null)
                {
                    _expandOrCollapseCommand = new RelayCommand(param => ExecuteExpandOrCollapseCommand(param),
                                                                param => CanShowExpandOrCollapseCommand());
                }
                return _expandOrCollapseCommand;
            }
        }

        /// <summary>
        /// Passes the whole routing-group list. The enable check requires that only routing groups
        /// are selected and that each has a child.
        /// </summary>
        private void ExecuteExpandOrCollapseCommand(object param)
        {
            ExecuteExpandOrCollapseEvent?.Invoke(_selectedRoutingGroups);
        }

        private bool CanShowExpandOrCollapseCommand()
        {
            return CanShowingExpandOrCollapseMenu();
        }
        #endregion

        #region Highlight Menu
        private MenuItem CreateHighlightMenu()
        {
            MenuItem highlightMenu = new MenuItem
            {
                Header = Properties.Resources.Highlight,
                Command = HighlightCommand
            };
            return highlightMenu;
        }

        private ICommand HighlightCommand
        {
            get
            {
                if (_highlightCommand is null)
                {
                    _highlightCommand = new RelayCommand(param => ExecuteHighlightCommand(param),
                                                         param => CanHighlightCommand());
                }
                return _highlightCommand;
            }
        }

        /// <summary>
        /// Uses the clicked object, not the selection lists. CanShowingHighlightMenu has already
        /// required the selection to amount to one item.
        /// </summary>
        private void ExecuteHighlightCommand(object param)
        {
            ExecuteHighlightEvent?.Invoke(_ownerObject);
        }

        private bool CanHighlightCommand()
        {
            return CanShowingHighlightMenu();
        }
        #endregion

        #region ShowMiniMatrix Menu
        private MenuItem CreateShowMiniMatrixMenu()
        {
            MenuItem showMiniMatrixMenu = new MenuItem
            {
                Header = Properties.Resources.ShowMiniMatrix,
                Command = ShowMiniMatrixCommand
            };
            return showMiniMatrixMenu;
        }

        private ICommand ShowMiniMatrixCommand
        {
            get
            {
                if (_showMiniMatrixCommand is null)
                {
                    _showMiniMatrixCommand = new RelayCommand(param => ExecuteShowMiniMatrixCommand(param),
                                                              param => CanShowMiniMatrixCommand());
                }
                return _showMiniMatrixCommand;
            }
        }

        /// <summary>
        /// Opens the mini matrix either for one mixer block or for a set of input and output room
        /// locations.
        /// </summary>
        private void ExecuteShowMiniMatrixCommand(object param)
        {
            // Exactly one selected mixer block takes priority over everything else, so a mixer
            // block selected with channels shows only the block's matrix.
            if (_selectedMixerBlocks.Count == 1)
            {
                ExecuteShowMiniMatrixWithMXBEvent?.Invoke(_selectedMixerBlocks.Cast<FVMixerBlockVM>().ToList());
                return;
            }
            // The sets keep each location once under CLocationID's own equality. The extra
            // Contains calls with LocationIDComparer check a group's location under that comparer
            // before adding it.
            HashSet<CLocationID> inputLocationIDs = new HashSet<CLocationID>();
            HashSet<CLocationID> outputLocationIDs = new HashSet<CLocationID>();
            foreach (IFVLazyObject one in _selectedChannels)
            {
                // An input channel adds its own room location to the inputs and, when it is a
                // group member, the group's location too. Example: input channel C in group G
                // yields inputs {C, G} and no outputs.
                if (one.IsInputChannel())
                {
                    inputLocationIDs.Add((one.Model as FVChannelModel).RoomLocationID);
                    if (one.IsMember(out FVLazyGroupVM group))
                    {
                        if (!inputLocationIDs.Contains(group.Model.RoomLocationID, new LocationIDComparer()))
                        {
                            inputLocationIDs.Add(group.Model.RoomLocationID);
                        }
                    }
                }
                else if (one.IsOutputChannel())
                {
                    outputLocationIDs.Add((one.Model as FVChannelModel).RoomLocationID);
                    if (one.IsMember(out FVLazyGroupVM group))
                    {
                        if (!outputLocationIDs.Contains(group.Model.RoomLocationID, new LocationIDComparer()))
                        {
                            outputLocationIDs.Add(group.Model.RoomLocationID);
                        }
                    }
                }
                else if (one.IsInOutChannel())
                {
                    // A channel that is both input and output goes into both sets, and so does its
                    // group's location.
                    inputLocationIDs.Add((one.Model as FVChannelModel).RoomLocationID);
                    outputLocationIDs.Add((one.Model as FVChannelModel).RoomLocationID);
                    if (one.IsMember(out FVLazyGroupVM group))
                    {
                        if (!inputLocationIDs.Contains(group.Model.RoomLocationID, new LocationIDComparer()))
                        {
                            inputLocationIDs.Add(group.Model.RoomLocationID);
                        }
                        if (!outputLocationIDs.Contains(group.Model.RoomLocationID, new LocationIDComparer()))
                        {
                            outputLocationIDs.Add(group.Model.RoomLocationID);
                        }
                    }
                }
            }
            // Each selected routing group contributes every member's location plus its own, to the
            // inputs, the outputs or both, according to its direction.
            foreach (IFVLazyObject one in _selectedRoutingGroups)
            {
                if (one is FVLazyGroupVM group)
                {
                    if (one.IsInputRoutingGroup())
                    {
                        foreach (FVLazyChannelVM member in group.Members)
                        {
                            inputLocationIDs.Add(member.Model.RoomLocationID);
                        }
                        if (!inputLocationIDs.Contains(group.Model.RoomLocationID, new LocationIDComparer()))
                        {
                            inputLocationIDs.Add(group.Model.RoomLocationID);
                        }
                    }
                    else if (one.IsOutputRoutingGroup())
                    {
                        foreach (FVLazyChannelVM member in group.Members)
                        {
                            outputLocationIDs.Add(member.Model.RoomLocationID);
                        }
                        if (!outputLocationIDs.Contains(group.Model.RoomLocationID, new LocationIDComparer()))
                        {
                            outputLocationIDs.Add(group.Model.RoomLocationID);
                        }
                    }
                    else if (one.IsInOutRoutingGroup())
                    {
                        foreach (FVLazyChannelVM member in group.Members)
                        {
                            inputLocationIDs.Add(member.Model.RoomLocationID);
                            outputLocationIDs.Add(member.Model.RoomLocationID);
                        }
                        if (!inputLocationIDs.Contains(group.Model.RoomLocationID, new LocationIDComparer()))
                        {
                            inputLocationIDs.Add(group.Model.RoomLocationID);
                        }
                        if (!outputLocationIDs.Contains(group.Model.RoomLocationID, new LocationIDComparer()))
                        {
                            outputLocationIDs.Add(group.Model.RoomLocationID);
                        }
                    }
                }
            }

            // The sets are copied into new lists for the event.
            ExecuteShowMiniMatrixEvent?.Invoke(inputLocationIDs.ToList(), outputLocationIDs.ToList());
        }

        private bool CanShowMiniMatrixCommand()
        {
            return CanShowingShowMiniMatrixMenu();
        }
        #endregion

        #region ShowProperties Menu
        private MenuItem CreateShowPropertiesMenu()
        {
            MenuItem showPropertiesMenu = new MenuItem
            {
                Header = Properties.Resources.ShowProperties,
                Command = ShowPropertiesCommand
            };
            return showPropertiesMenu;
        }

        private ICommand ShowPropertiesCommand
        {
            get
            {
                if (_showPropertiesCommand is null)
                {
                    _showPropertiesCommand = new RelayCommand(param => ExecuteShowPropertiesCommand(param),
                                                              param => CanShowPropertiesCommand());
                }
                return _showPropertiesCommand;
            }
        }

        /// <summary>
        /// Gathers the nodes for the properties view. As with deletion, a channel-only selection,
        /// including the single-routing-group case of IsOnlyChannelSelected, passes just the
        /// channels. Otherwise it passes channels, gating groups, routing groups, routes and
        /// cameras.
        /// </summary>
        private void ExecuteShowPropertiesCommand(object param)
        {
            List<IFVLazyObject> selectedNodes = new List<IFVLazyObject>();
            if (IsOnlyChannelSelected())
            {
                selectedNodes.AddRange(_selectedChannels);
            }
            else
            {
                selectedNodes.AddRange(_selectedChannels);
                selectedNodes.AddRange(_selectedGatingGroups);
                selectedNodes.AddRange(_selectedRoutingGroups);
                selectedNodes.AddRange(_selectedRoutes);
                selectedNodes.AddRange(_selectedCameras);
            }
            ExecuteShowPropertiesEvent?.Invoke(selectedNodes);
        }

        private bool CanShowPropertiesCommand()
        {
            return CanShowingShowPropertiesMenu();
        }
        #endregion

        #region FitToPage Menu
        private MenuItem CreateFitToPageMenu()
        {
            MenuItem fitToPageMenu = new MenuItem
            {
                Header = Properties.Resources.FitToPage,
                Command = FitToPageCommand
            };
            return fitToPageMenu;
        }

        private ICommand FitToPageCommand
        {
            get
            {
                if (_fitToPageCommand is null)
                {
                    _fitToPageCommand = new RelayCommand(param => ExecuteFitToPageCommand(param),
                                                         param => CanFitToPageCommand());
                }
                return _fitToPageCommand;
            }
        }

        private void ExecuteFitToPageCommand(object param)
        {
            // Sends no selection. The item is enabled only on empty canvas.
            ExecuteFitToPageEvent?.Invoke();
        }

        private bool CanFitToPageCommand()
        {
            return CanShowingFitToPageMenu();
        }
        #endregion

        #region ApplyTemplate Menu
        private MenuItem CreateApplyTemplateMenu()
        {
            MenuItem applyTemplateMenu = new MenuItem
            {
                Header = Properties.Resources.ApplyTemplateEllipsis,
                Command = ApplyTemplateCommand
            };
            return applyTemplateMenu;
        }

        private ICommand ApplyTemplateCommand
        {
            get
            {
                if (_applyTemplateCommand is null)
                {
                    _applyTemplateCommand = new RelayCommand(param => ExecuteApplyTemplateCommand(param),
                                                             param => CanApplyTemplateCommand());
                }
                return _applyTemplateCommand;
            }
        }

        /// <summary>
        /// Builds the distinct list of underlying IChannel objects that the template is applied to.
        /// Each selected channel is added once. A selected routing group adds all its members,
        /// unless one of its members was itself selected; in that case the group is skipped, so
        /// only the chosen members receive the template.
        /// </summary>
        private void ExecuteApplyTemplateCommand(object param)
        {
            List<FVLazyGroupVM> groups = new List<FVLazyGroupVM>();
            List<IChannel> channels = new List<IChannel>();
            foreach (FVLazyChannelVM channel in _selectedChannels)
            {
                IChannel currentChannel = channel.Model.RefNode as IChannel;
                if (!channels.Contains(currentChannel))
                {
                    channels.Add(currentChannel);
                }
                // Records the group of each selected member so that the group loop below can
                // recognise it by FVID.
                if (channel.IsMember(out FVLazyGroupVM group)
                    && !groups.Contains(group))
                {
                    groups.Add(group);
                }
            }
            foreach (FVLazyGroupVM group in _selectedRoutingGroups)
            {
                // Example: group G has members M1 and M2. Selecting G and M1 passes [M1], while
                // selecting G alone passes [M1, M2].
                if (groups.Any(g => g.FVID.Equals(group.FVID)))
                {
                    continue;
                }
                foreach (FVLazyChannelVM channel in group.Members)
                {
                    IChannel currentChannel = channel.Model.RefNode as IChannel;
                    if (!channels.Contains(currentChannel))
                    {
                        channels.Add(currentChannel);
                    }
                }
            }
            ExecuteApplyTemplateEvent?.Invoke(channels);
        }

        private bool CanApplyTemplateCommand()
        {
            return CanShowingApplyTemplateMenu();
        }
        #endregion

        #region SaveAsTemplate Menu
        private MenuItem CreateSaveAsTemplateMenu()
        {
            MenuItem saveAsTemplateMenu = new MenuItem
            {
                Header = Properties.Resources.SaveAsTemplateEllipsis,
                Command = SaveAsTemplateCommand
            };
            return saveAsTemplateMenu;
        }

        private ICommand SaveAsTemplateCommand
        {
            get
            {
                if (_saveAsTemplateCommand is null)
                {
                    _saveAsTemplateCommand = new RelayCommand(param => ExecuteSaveAsTemplateCommand(param),
                                                              param => CanSaveAsTemplateCommand());
                }
                return _saveAsTemplateCommand;
            }
        }

        /// <summary>
        /// Takes the underlying IChannel of the first selected channel, or null when none is
        /// selected. The enable check requires exactly one selected channel.
        /// </summary>
        private void ExecuteSaveAsTemplateCommand(object param)
        {
            IChannel channel = _selectedChannels.Select(c => (c.Model as FVChannelModel).RefNode as IChannel).ToList().FirstOrDefault();
            ExecuteSaveAsTemplateEvent?.Invoke(channel);
        }

        private bool CanSaveAsTemplateCommand()
        {
            return CanShowingSaveAsTemplateMenu();
        }
        #endregion

        #region HideRoutes Menu
        private MenuItem CreateHideRouteMenu()
        {
            MenuItem hideRouteMenu = new MenuItem
            {
                Header = Properties.Resources.HideRoute,
                Command = HideRoutesCommand
            };
            return hideRouteMenu;
        }

        private ICommand HideRoutesCommand
        {
            get
            {
                if (_hideRoutesCommand is null)
                {
                    _hideRoutesCommand = new RelayCommand(param => ExecuteHideRoutesCommand(param),
                                                          param => CanHideRoutesCommand());
                }
                return _hideRoutesCommand;
            }
        }

        /// <summary>
        /// Hide and Show share one event. The flag true asks for the groups' routes to be hidden.
        /// </summary>
        private void ExecuteHideRoutesCommand(object param)
        {
            ExecuteHideOrDisplayRouteEvent?.Invoke(_selectedRoutingGroups, true);
        }

        private bool CanHideRoutesCommand()
        {
            return CanShowingHideRoutesMenu();
        }
        #endregion

        #region ShowRoutes Menu
        private MenuItem CreateShowRouteMenu()
        {
            MenuItem showRoutesMenu = new MenuItem
            {
                Header = Properties.Resources.ShowRoute,
                Command = ShowRoutesCommand
            };
            return showRoutesMenu;
        }

        private ICommand ShowRoutesCommand
        {
            get
            {
                if (_showRoutesCommand is null)
                {
                    _showRoutesCommand = new RelayCommand(param => ExecuteShowRoutesCommand(param),
                                                          param => CanShowRoutesCommand());
                }
                return _showRoutesCommand;
            }
        }

        private void ExecuteShowRoutesCommand(object param)
        {
            // Raises the same event with false, asking for the routes to be displayed again.
            ExecuteHideOrDisplayRouteEvent?.Invoke(_selectedRoutingGroups, false);
        }

        private bool CanShowRoutesCommand()
        {
            return CanShowingShowRoutesMenu();
        }
        #endregion

        #region EditColoredBoxes Menu
        private MenuItem CreateEditColoredBoxesMenu()
        {
            MenuItem editBoxesMenu = new MenuItem
            {
                Header = Properties.Resources.Edit,
                Command = EditColoredBoxesCommand
            };
            return editBoxesMenu;
        }

        private ICommand EditColoredBoxesCommand
        {
            get
            {
                if (_editColoredBoxesCommand is null)
                {
                    _editColoredBoxesCommand = new RelayCommand(param => ExecuteEditColoredBoxesCommand(param),
                                                          param => CanEditColoredBoxesCommand());
                }
                return _editColoredBoxesCommand;
            }
        }

        /// <summary>
        /// The guard passes only when boundary boxes alone are selected, and only the first box is
        /// sent. The enable check limits this to one box.
        /// </summary>
        private void ExecuteEditColoredBoxesCommand(object param)
        {
            if (IsOnlyBoundaryBoxSelected())
            {
                ExecuteEditColoredBoxesEvent?.Invoke(_selectedBoundaryBoxes.FirstOrDefault());
            }
        }

        private bool CanEditColoredBoxesCommand()
        {
            return CanShowingEditBoundaryBoxesMenu();
        }
        #endregion

        #region ShowHideAssociationLine Menu
        private MenuItem CreateShowHideAssociationLine()
        {
            MenuItem showHideAssociationLookMenu = new MenuItem
            {
                Header = Properties.Resources.ShowHideVoiceLiftAssociation,
                Command = ShowHideAssociationLineCommand
            };
            return showHideAssociationLookMenu;
        }

        private ICommand ShowHideAssociationLineCommand
        {
            get
            {
                if (_showHideAssociationLineCommand is null)
                {
                    _showHideAssociationLineCommand = new RelayCommand(param => ExecuteShowHideAssociationLineCommand(param),
                                                          param => CanShowHideAssociationLineCommand());
                }
                return _showHideAssociationLineCommand;
            }
        }

        /// <summary>
        /// Passes the selected channels and routing groups in one list.
        /// </summary>
        private void ExecuteShowHideAssociationLineCommand(object param)
        {
            List<IFVLazyObject> selectedNodes = new List<IFVLazyObject>();

            selectedNodes.AddRange(_selectedChannels);
            selectedNodes.AddRange(_selectedRoutingGroups);

            // Distinct keeps any object found in both lists from appearing twice.
            selectedNodes = selectedNodes.Distinct().ToList();

            ExecuteShowHideVoiceLiftAssociationEvt?.Invoke(selectedNodes);
        }

        private bool CanShowHideAssociationLineCommand()
        {
            return CanShowHideAssociationLineMenu();
        }
        #endregion

        #region Beatify Routes Menu

        /// <summary>
        /// Beautify has two sub-items, align left and align right. All three of its commands share
        /// CanBeautifyRoutesCommand, so the branch is enabled exactly when at least one route is
        /// selected.
        /// </summary>
        private MenuItem CreateBeautifyRoutes()
        {
            MenuItem beautifyRoutesMenu = new MenuItem
            {
                Header = Properties.Resources.BeautifyRoutes,
                Command = BeautifyRoutesCommand
            };

            MenuItem alignmentLeftMenu = new MenuItem()
            {
                Header = Properties.Resources.AlignmentLeft,
                Command = BeautifyRoutesAlignmentLeftCommand,
            };

            MenuItem alignmentRightMenu = new MenuItem()
            {
                Header = Properties.Resources.AlignmentRight,
                Command = BeautifyRoutesAlignmentRightCommand
            };

            _subMenuItemDic.Add(EMenuItemType.BeautifyRoutes, new Dictionary<ESubMenuItemType, MenuItem>());
            _subMenuItemDic[EMenuItemType.BeautifyRoutes].Add(ESubMenuItemType.AlignmentLeft, alignmentLeftMenu);
            _subMenuItemDic[EMenuItemType.BeautifyRoutes].Add(ESubMenuItemType.AlignmentRight, alignmentRightMenu);

            beautifyRoutesMenu.Items.Add(_subMenuItemDic[EMenuItemType.BeautifyRoutes][ESubMenuItemType.AlignmentLeft]);
            beautifyRoutesMenu.Items.Add(_subMenuItemDic[EMenuItemType.BeautifyRoutes][ESubMenuItemType.AlignmentRight]);

            return beautifyRoutesMenu;
        }

        private ICommand BeautifyRoutesCommand
        {
            get
            {
                if (_beautifyRoutesCommand is null)
                {
                    _beautifyRoutesCommand = new RelayCommand(param => ExecuteBeautifyRoutesCommand(param),
                                                          param => CanBeautifyRoutesCommand());
                }
                return _beautifyRoutesCommand;
            }
        }

        private ICommand BeautifyRoutesAlignmentLeftCommand
        {
            get
            {
                if (_beautifyRoutesAlignmentLeftCommand is null)
                {
                    _beautifyRoutesAlignmentLeftCommand
                        = new RelayCommand(param => ExecuteBeautifyRoutesAlignmentLeftCommand(param),
                                           param => CanBeautifyRoutesCommand());
                }
                return _beautifyRoutesAlignmentLeftCommand;
            }
        }

        private ICommand BeautifyRoutesAlignmentRightCommand
        {
            get
            {
                if (_beautifyRoutesAlignmentRightCommand is null)
                {
                    _beautifyRoutesAlignmentRightCommand = new RelayCommand(param => ExecuteBeautifyRoutesAlignmentRightCommand(param),
                                                                            param => CanBeautifyRoutesCommand());
                }

                return _beautifyRoutesAlignmentRightCommand;
            }
        }

        /// <summary>
        /// Every selected route must be a FlowRouteVM. Cast throws InvalidCastException on any
        /// other object while the list is built.
        /// </summary>
        private void ExecuteBeautifyRoutesAlignmentLeftCommand(object param)
        {
            ExecuteBeautifyRoutesAlignmentLeftEvt?.Invoke(_selectedRoutes.Cast<FlowRouteVM>().ToList());
        }

        private void ExecuteBeautifyRoutesAlignmentRightCommand(object param)
        {
            ExecuteBeautifyRoutesAlignmentRightEvt?.Invoke(_selectedRoutes.Cast<FlowRouteVM>().ToList());
        }

        private void ExecuteBeautifyRoutesCommand(object param)
        {
        }

        /// <summary>
        /// True whenever the route list is not empty. No other kind of selection affects it.
        /// </summary>
        private bool CanBeautifyRoutesCommand()
        {
            return IsAnyRoutesSelected() ? true : false;
        }

        #endregion

        #endregion

        #region CanShowing
        /// <summary>
        /// The Create parent is enabled when at least one child would be, no custom reference is
        /// selected, the canvas is not pinned and the current device is not Trio. The children's
        /// own checks do not test PinAll or the device.
        /// </summary>
        public bool CanShowingCreateMenu()
        {
            if (CanShowingCreateGroupSubMenu() || CanShowingCreateMixerBlockSubMenu() || CanShowingCreateBoundaryBoxSubMenu())
            {
                if (IsAnyCustomRefSelected() == false && !CanvasModel.PinAll && GetCurrentDevice() != EDeviceTypes.Trio)
                {
                    return true;
                }
            }
            return false;
        }

        /// <summary>
        /// Enabled on empty canvas. Otherwise it needs a channel-only selection where no channel is
        /// a member, all channels share one FV object type and none is a signal generator.
        /// </summary>
        public bool CanShowingCreateGroupSubMenu()
        {
            if (IsCanvasSelected() || (IsOnlyChannelSelected() && IsNotInsideAnyGroup()
                && Helpers.FVExtension.IsUniqueFVObjectType(_selectedChannels, out EFVObjectType objectType)
                && IsSelectedChannelTypeAllow()))
            {
                return true;
            }
            return false;
        }

        /// <summary>
        /// Signal generators are the only blocked type. An empty channel list passes.
        /// </summary>
        private bool IsSelectedChannelTypeAllow()
        {
            var notAllowList = new List<EFVObjectType>() { EFVObjectType.SignalGenerator };

            return !_selectedChannels.Any(c => notAllowList.Contains(c.FVObjectType));
        }

        public bool CanShowingCreateMixerBlockSubMenu()
        {
            return IsCanvasSelected();
        }

        public bool CanShowingCreateBoundaryBoxSubMenu()
        {
            return IsCanvasSelected();
        }

        /// <summary>
        /// Remove is enabled when any of its four sub-items would be, as long as no custom
        /// reference is selected and the canvas is not pinned.
        /// </summary>
        public bool CanShowingRemoveMenu()
        {
            if (CanShowingRemoveFromGatingGroupSubMenu() || CanShowingRemoveAllMembersSubMenu() || CanShowingRemoveAllCamerasSubMenu() || CanShowingRemoveReferencesSubMenu())
            {
                if (IsAnyCustomRefSelected() == false && !CanvasModel.PinAll)
                {
                    return true;
                }
            }
            return false;
        }

        /// <summary>
        /// Enabled only when every selected channel, routing group, camera and tag can leave a
        /// gating group. Other kinds of selected objects are not examined here.
        /// </summary>
        public bool CanShowingRemoveFromGatingGroupSubMenu()
        {
            // Having nothing of these four kinds selected disables the item. Because && binds
            // before ||, the empty-canvas test is enough on its own to disable it.
            if (_selectedChannels.Any() == false
                && _selectedRoutingGroups.Any() == false
                && _selectedCameras.Any() == false
                && _selectedTags.Any() == false
                || IsCanvasSelected())
            {
                return false;
            }
            // A channel whose model is an FVChannelModel must both report HasGatingGroup and have
            // a GatingGroupVM.
            foreach (IFVLazyObject one in _selectedChannels)
            {
                if (one.Model is FVChannelModel channelModel)
                {
                    if (!channelModel.HasGatingGroup || channelModel.GatingGroupVM == null)
                    {
                        return false;
                    }
                }
            }
            // A group must support gating groups, have at least one member, and have at least one
            // member with a GatingGroupVM.
            foreach (IFVLazyObject one in _selectedRoutingGroups)
            {
                if (one is FVLazyGroupVM group)
                {
                    if (group.FVObjectType.IsGatingGroupSupported() == false)
                    {
                        return false;
                    }
                    if (group.HasChild() == false)
                    {
                        return false;
                    }
                    if (group.Members.ToList().TrueForAll(member => member.GatingGroupVM is null))
                    {
                        return false;
                    }
                }
            }
            foreach (IFVLazyObject one in _selectedCameras)
            {
                if (one is FVLazyCameraVM camera)
                {
                    // A camera counts as gated only when its stack location ID is neither null nor
                    // equal to a newly constructed CLocationID.
                    if (camera.GatingGroupStackLocationID == null || camera.GatingGroupStackLocationID.Equals(new CLocationID()))
                    {
                        return false;
                    }
                }
            }
            // Every tag must be a gating-group tag, and any other tag disables the item. A
            // channel's tag needs its own GatingGroupVM, and a group's tag needs some member that
            // has one.
            foreach (IFVLazyObject one in _selectedTags)
            {
                if (one is FVLazyTagVM tag
                    && tag.IsGatingGroupTag)
                {
                    if (tag.Owner is FVLazyChannelVM)
                    {
                        if (tag.GatingGroupVM != null)
                        {
                            continue;
                        }
                        return false;
                    }
                    else
                    {
                        // This reads as "Owner is not an FVLazyGroupVM", so a tag owned by neither
                        // a channel nor a group is accepted.
                        if (tag.Owner is FVLazyGroupVM group == false)
                        {
                            continue;
                        }
                        if (!group.Members.ToList().TrueForAll(m => m.GatingGroupVM is null))
                        {
                            continue;
                        }
                        return false;
                    }
                }
                else
                {
                    return false;
                }
            }
            return true;
        }

        /// <summary>
        /// Enabled only when the selection is exactly one gating group. If that group's model is an
        /// FVGatingGroupModel, the result is whether it has any member IDs: three IDs enable the
        /// item, zero disable it. A group with another model type is enabled.
        /// </summary>
        public bool CanShowingRemoveAllMembersSubMenu()
        {
            if (IsOnlyGatingGroupSelected())
            {
                // Two or more gating groups disable the item, so the FirstOrDefault in the Execute
                // method always names the only one.
                if (_selectedGatingGroups.Count >= 2)
                {
                    return false;
                }

                foreach (IFVLazyObject one in _selectedGatingGroups)
                {
                    if (one.Model is FVGatingGroupModel model)
                    {
                        return model.MemberIDs.Count > 0;
                    }
                }
                return true;
            }
            return false;
        }

        /// <summary>
        /// Needs exactly one gating group. It must be an FVLazyGatingGroupVM with at least one
        /// camera that CanvasModel.Nodes reports as assigned to its room location. Unlike the
        /// all-members check, a group of another type leaves the item disabled.
        /// </summary>
        public bool CanShowingRemoveAllCamerasSubMenu()
        {
            if (IsOnlyGatingGroupSelected())
            {
                if (_selectedGatingGroups.Count >= 2)
                {
                    return false;
                }

                foreach (IFVLazyObject one in _selectedGatingGroups)
                {
                    if (one is FVLazyGatingGroupVM item)
                    {
                        return CanvasModel.Nodes.GetCameraAssignedToGating(item.Model.RoomLocationID).Count() > 0;
                    }
                }
            }
            return false;
        }

        /// <summary>
        /// Decided by the kind of tags selected. If every tag is a mic reference, at least one must
        /// be assigned. Otherwise, if every tag is an output reference, at least one must have a
        /// mic assigned to it. Mixed kinds disable the item. With no tags, the mic test holds
        /// vacuously but nothing is assigned, so the result is false.
        /// </summary>
        public bool CanShowingRemoveReferencesSubMenu()
        {
            if (IsAllSelectedTagIsMicRef())
            {
                return IsAnySelectedMicTagAssigned();
            }
            else if (IsAllSelectedTagIsOutputRef())
            {
                return IsAnySelectedOutputTagAssigned();
            }
            return false;
        }

        /// <summary>
        /// Assign needs its gating-group child enabled, an unpinned canvas and a device other than
        /// Trio.
        /// </summary>
        public bool CanShowingAssignMenu()
        {
            if (CanShowingGatingGroupSubMenu() && !CanvasModel.PinAll && GetCurrentDevice() != EDeviceTypes.Trio)
            {
                return true;
            }
            return false;
        }

        /// <summary>
        /// Rejects the canvas and any selection that includes gating groups, mixer blocks, routes,
        /// boundary boxes, custom references, or tags that are not gating-group tags. What remains
        /// goes to the support check below, which rejects the menu when any channel or group cannot
        /// join a gating group.
        /// </summary>
        public bool CanShowingGatingGroupSubMenu()
        {
            if (IsCanvasSelected()
                || IsAnyGatingGroupsSelected()
                || IsAnyMixerBlockSelected()
                || IsAnyRoutesSelected()
                || IsAnyBoundaryBoxesSelected()
                || IsAnyCustomRefSelected()
                || IsAnyTabNotGatingGroupTagSelected())
            {
                return false;
            }
            
            return !IsAnySelectedGrouptUnsupportedAssignGatingGroupMenu();
        }

        /// <summary>
        /// True when any selected FVLazyTagVM is not a gating-group tag. Objects of other types are
        /// ignored.
        /// </summary>
        private bool IsAnyTabNotGatingGroupTagSelected()
        {
            foreach (IFVLazyObject one in _selectedTags)
            {
                if (one is FVLazyTagVM tag
                    && !tag.IsGatingGroupTag)
                {
                    return true;
                }
            }
            return false;
        }

        /// <summary>
        /// Delete is enabled when either child is, and never while the canvas is pinned.
        /// </summary>
        public bool CanShowingDeleteMenu()
        {
            return (CanShowingDeleteRouteMenu() || CanShowingDeleteObjectsMenu()) && !CanvasModel.PinAll;
        }

        /// <summary>
        /// Mirrors ExecuteDeleteRouteCommand. It is enabled when a route is selected, or when a
        /// selected channel has a route, or, outside the channel-only case, when a selected routing
        /// group or mixer block has one.
        /// </summary>
        public bool CanShowingDeleteRouteMenu()
        {
            // In the channel-only case each item is read as an FVLazyChannelVM. Otherwise each
            // item is read as an FVNodeBaseVM.
            bool HasRoutes(IEnumerable<IFVLazyObject> targetItems)
            {
                if (IsOnlyChannelSelected())
                {
                    return targetItems.Any(item => ((item as FVLazyChannelVM).GetRoutes()).Any());
                }

                return targetItems.Any(item => ((item as FVNodeBaseVM).GetRoutes()).Any());
            }


            // The channel-only branch ignores routing groups and mixer blocks, matching the first
            // branch of ExecuteDeleteRouteCommand.
            if (IsOnlyChannelSelected())
            {
                return HasRoutes(_selectedChannels) || IsAnyRoutesSelected();
            }
            else
            {
                return HasRoutes(_selectedChannels)
                    || HasRoutes(_selectedRoutingGroups)
                    || HasRoutes(_selectedMixerBlocks)
                    || IsAnyRoutesSelected();
            }
        }

        /// <summary>
        /// On a DMedia device, a selection that contains a channel which cannot be deallocated
        /// disables deletion outright. Otherwise something must be selected, no mic-reference or
        /// gating-group tag may be among it, and the device must not be Trio.
        /// </summary>
        public bool CanShowingDeleteObjectsMenu()
        {
            if (GetCurrentDevice() == EDeviceTypes.DMedia && IsAnyUndeallocatableChannelSelected())
            {
                return false;
            }
            return IsAnyNodesSelected() && !IsAnyMicTagSelected() && !IsAnyGatingGroupTagSelected() && GetCurrentDevice() != EDeviceTypes.Trio;
        }

        /// <summary>
        /// Looks for the BMA360Microphone object type among the selected channels and the members
        /// of selected routing groups. The check runs only when the kernel manager exists and
        /// GetZalviroDeviceProps returns a sequence whose first element is not null. Otherwise
        /// nothing counts as undeallocatable.
        /// </summary>
        private bool IsAnyUndeallocatableChannelSelected()
        {
            List<IFVLazyObject> selectedItems = new List<IFVLazyObject>();
            selectedItems.AddRange(_selectedChannels);
            selectedItems.AddRange(_selectedRoutingGroups);
            if (BusinessModels.BusinessManager.Manager.KrnlManager != null
                && BusinessModels.BusinessManager.Manager.KrnlManager.GetZalviroDeviceProps() != null
                && BusinessModels.BusinessManager.Manager.KrnlManager.GetZalviroDeviceProps().ToList().FirstOrDefault() != null)
            {
                foreach (IFVLazyObject one in selectedItems.ToList())
                {
                    if (one is FVLazyChannelVM channel
                        && channel.FVObjectType == EFVObjectType.BMA360Microphone)
                    {
                        return true;
                    }
                    else if (one is FVLazyGroupVM group)
                    {
                        if (group.Members.Any(c => c.FVObjectType == EFVObjectType.BMA360Microphone))
                        {
                            return true;
                        }
                    }
                }
            }
            return false;
        }

        /// <summary>
        /// Copy needs exactly one channel that passes IsChannelAbleToCopy, no gating groups, mixer
        /// blocks, boundary boxes, routes or custom references, an unpinned canvas and no signal
        /// generator.
        /// </summary>
        public bool CanShowingCopyMenu()
        {
            return !IsAnyGatingGroupsSelected() && !IsAnyMixerBlockSelected() && !IsAnyBoundaryBoxesSelected() && !IsAnyRoutesSelected()
                && !IsAnyCustomRefSelected() && IsChannelAbleToCopy() && !CanvasModel.PinAll && IsSelectedChannelTypeAllow();
        }

        /// <summary>
        /// Paste takes the ChannelHelpers verdict from its caller and adds the same selection-kind
        /// exclusions as Copy, without requiring a single channel.
        /// </summary>
        public bool CanShowingPasteMenu(bool canPaste)
        {
            return canPaste && !IsAnyRoutesSelected() && !IsAnyGatingGroupsSelected() && !IsAnyBoundaryBoxesSelected()
                && !IsAnyMixerBlockSelected() && !IsAnyCustomRefSelected() && !CanvasModel.PinAll && IsSelectedChannelTypeAllow();
        }

        /// <summary>
        /// Ungroup needs exactly one routing group with children, alone in the selection, and an
        /// unpinned canvas.
        /// </summary>
        public bool CanShowingUnGroupMenu()
        {
            return IsAbleToUnGroup() && !CanvasModel.PinAll;
        }

        /// <summary>
        /// Expand or collapse needs a selection of routing groups only, each with at least one
        /// child.
        /// </summary>
        public bool CanShowingExpandOrCollapseMenu()
        {
            return IsOnlyRoutingGroupSelected() && IsAllSelectedGroupHasChild(_selectedRoutingGroups);
        }

        /// <summary>
        /// Enabled when the whole selection counts as one item and no boundary box is selected.
        /// Boundary boxes are left out of the sum and are excluded by the separate test.
        /// </summary>
        public bool CanShowingHighlightMenu()
        {
            if (IsCanvasSelected())
            {
                return false;
            }
            // Example: a lone group gives 1 + 0 = 1 and enables the item. A group plus one member
            // with Owner set also gives 1. Two free channels give 2 and disable it.
            if (CountChannelMemberAndGroupForHighlight(_selectedChannels, _selectedRoutingGroups)
                + _selectedGatingGroups.Count + _selectedMixerBlocks.Count + _selectedRoutes.Count + _selectedCustomRefs.Count + _selectedCameras.Count + _selectedTags.Count == 1
                && IsAnyBoundaryBoxesSelected() == false)
            {
                return true;
            }
            return false;
        }

        /// <summary>
        /// The mini matrix excludes routes, gating groups, boundary boxes, custom references and
        /// tags, then defers to IsAbleToShowMiniMatrix for channels, groups and mixer blocks.
        /// </summary>
        public bool CanShowingShowMiniMatrixMenu()
        {
            return !IsAnyRoutesSelected() && !IsAnyGatingGroupsSelected() && !IsAnyBoundaryBoxesSelected() && !IsAnyCustomRefSelected() && !IsAnyTagSelected()
                && IsAbleToShowMiniMatrix();
        }

        public bool CanShowingShowPropertiesMenu()
        {
            // A channel-only selection whose first channel is a signal generator enables Show
            // Properties without any of the other tests.
            if (IsOnlySignalGeneratorSelected())
            {
                return true;
            }
            // Otherwise the canvas, custom references, boundary boxes, mixer blocks and tags
            // disable it. So does any selected channel, group or route that fails its properties
            // check.
            return !IsCanvasSelected() && !IsAnyCustomRefSelected() && !IsAnyBoundaryBoxesSelected() && !IsAnyMixerBlockSelected() && !IsAnyTagSelected()
                && !IsObjectUnSupportProperties();
        }

        public bool CanShowingFitToPageMenu()
        {
            return IsCanvasSelected();
        }

        /// <summary>
        /// Apply template excludes the same kinds as Show Properties, without the signal-generator
        /// shortcut. It also needs the selected channels and groups together to share one FV object
        /// type.
        /// </summary>
        public bool CanShowingApplyTemplateMenu()
        {
            return !IsCanvasSelected() && !IsAnyBoundaryBoxesSelected() && !IsAnyMixerBlockSelected() && !IsAnyCustomRefSelected() && !IsAnyTagSelected()
                && !IsObjectUnSupportProperties() && IsAllSelectedChannelAndGroupSameType();
        }

        /// <summary>
        /// Save as template needs exactly one channel in a channel-only selection. The
        /// single-routing-group case of IsOnlyChannelSelected also passes when just one channel is
        /// selected.
        /// </summary>
        public bool CanShowingSaveAsTemplateMenu()
        {
            return !IsCanvasSelected() && !IsAnyCustomRefSelected() && !IsAnyBoundaryBoxesSelected() && !IsAnyMixerBlockSelected()
                && !IsObjectUnSupportProperties() && IsOnlyChannelSelected() && _selectedChannels.Count == 1;
        }

        /// <summary>
        /// Hide routes needs a selection of routing groups only, with none of them already hiding
        /// its routes. Example: with two groups, one hidden and one shown, neither Hide nor Show is
        /// enabled.
        /// </summary>
        public bool CanShowingHideRoutesMenu()
        {
            return IsOnlyRoutingGroupSelected() && !IsAnyRoutingGroupHiding();
        }

        /// <summary>
        /// Show routes is the mirror case: only routing groups, and none of them currently showing
        /// its routes.
        /// </summary>
        public bool CanShowingShowRoutesMenu()
        {
            return IsOnlyRoutingGroupSelected() && !IsAnyRoutingGroupShowing();
        }

        /// <summary>
        /// Edit needs exactly one boundary box and nothing else selected.
        /// </summary>
        public bool CanShowingEditBoundaryBoxesMenu()
        {
            return IsOnlyBoundaryBoxSelected() && _selectedBoundaryBoxes.Count == 1;
        }

        public bool CanShowHideAssociationLineMenu()
        {
            // The canvas, boundary boxes, gating groups, mixer blocks and routes disable the
            // association item outright. Tags, cameras and custom references are not tested.
            if (IsCanvasSelected()
                 || IsAnyBoundaryBoxesSelected()
                 || IsAnyGatingGroupsSelected()
                 || IsAnyMixerBlockSelected()
                 || IsAnyRoutesSelected())
            {
                return false;
            }

            // When any channel is selected, the channels alone decide the result and the groups
            // are not examined. Every channel must be a BMA360 microphone or a voice lift.
            if (_selectedChannels.Count > 0)
            {
                if (_selectedChannels.Any(channel => channel.Model.DataType != EDataType.CT2BeamFormingMicrophone && channel.Model.DataType != EDataType.VoiceLift))
                {
                    return false;
                }
                else
                {
                    return true;
                }

            }

            if (_selectedRoutingGroups.Count > 0)
            {
                // Every group must be an FVLazyGroupVM with children, and its group data type must
                // be a BMA360 microphone or a voice lift.
                if (_selectedRoutingGroups.Any(group => !(group is FVLazyGroupVM) || !(group as FVLazyGroupVM).HasChild()
                     || !((group as FVLazyGroupVM).GroupDataType == EDataType.CT2BeamFormingMicrophone
                     || (group as FVLazyGroupVM).GroupDataType == EDataType.VoiceLift)))
                {
                    return false;
                }
                else
                {
                    return true;
                }

            }

            return false;
        }
        #endregion
        #region Inner methods

        #region ICan

        /// <summary>
        /// The owner object is null when the menu was opened on empty canvas.
        /// </summary>
        private bool IsCanvasSelected()
        {
            return OwnerObject is null;
        }

        /// <summary>
        /// The copy source must be a single channel in a channel-only selection, and its data type
        /// must be neither a remote channel nor a custom reference.
        /// </summary>
        private bool IsChannelAbleToCopy()
        {
            if (!IsCanvasSelected() && IsOnlyChannelSelected() && _selectedChannels.Count == 1)
            {
                IFVLazyObject item = _selectedChannels.FirstOrDefault();
                if (item is null)
                {
                    return false;
                }
                else if (item.Model.DataType == EDataType.RemoteChannel || item.Model.DataType == EDataType.CustomRef)
                {
                    return false;
                }
                return true;
            }
            return false;
        }

        /// <summary>
        /// Paste targets must be channels or routing groups. The check fails when neither is
        /// selected, when channels and groups are both selected but no selected channel has an
        /// Owner, or on empty canvas.
        /// </summary>
        private bool AreNodesAbleToPaste()
        {
            if (!IsAnyChannelsSelected() && !IsAnyRoutingGroupsSelected()
                || (IsAnyChannelsSelected() && !IsSomeRoutingGroupMemberSelected() && IsAnyRoutingGroupsSelected())
                || IsCanvasSelected())
            {
                return false;
            }
            // Selected channels take priority. Failing that, the groups are used if each has a
            // child. The target must share one FV object type, and that type must be neither
            // DanteInput nor DanteOutput.
            List<IFVLazyObject> target = _selectedChannels.Count != 0 ? _selectedChannels
                : IsAllSelectedGroupHasChild(_selectedRoutingGroups) ? _selectedRoutingGroups : null;
            if (target != null && Helpers.FVExtension.IsUniqueFVObjectType(target, out EFVObjectType tFVObjectType))
            {
                if (tFVObjectType == EFVObjectType.DanteInput || tFVObjectType == EFVObjectType.DanteOutput)
                {
                    return false;
                }
                return true;
            }
            return false;
        }

        /// <summary>
        /// Ungrouping needs an object under the menu, no custom reference, and a selection of
        /// exactly one routing group that has children.
        /// </summary>
        private bool IsAbleToUnGroup()
        {
            if (IsCanvasSelected() || IsAnyCustomRefSelected())
            {
                return false;
            }
            return IsOnlyRoutingGroupSelected() && _selectedRoutingGroups.Count == 1 && IsAllSelectedGroupHasChild(_selectedRoutingGroups);
        }

        /// <summary>
        /// With only routing groups selected, at least one must have a child. Otherwise the item is
        /// enabled by channels or groups with no mixer block, or by exactly one mixer block with
        /// anything else. Example: one mixer block plus a channel passes the second test, and
        /// ExecuteShowMiniMatrixCommand then takes its mixer-block branch.
        /// </summary>
        private bool IsAbleToShowMiniMatrix()
        {
            if (IsCanvasSelected())
            {
                return false;
            }
            if (IsOnlyRoutingGroupSelected())
            {
                foreach (IFVLazyObject one in _selectedRoutingGroups)
                {
                    // A group counts here if it is an IFVContainable.IViewModel with a child.
                    if (one is IFVContainable.IViewModel group
                        && group.HasChild())
                    {
                        return true;
                    }
                }
                return false;
            }
            if (((IsAnyChannelsSelected() || IsAnyRoutingGroupsSelected()) && !IsAnyMixerBlockSelected()) || _selectedMixerBlocks.Count == 1)
            {
                return true;
            }
            return false;
        }

        /// <summary>
        /// Flattens the selected channels and all members of the selected groups into their
        /// underlying IChannel objects, then lets ChannelHelpers.CanPaste decide.
        /// </summary>
        private bool CanPaste(List<IFVLazyObject> selectedChannels, List<IFVLazyObject> selectedGroups)
        {
            if (!IsAnyChannelsSelected() && !IsAnyRoutingGroupsSelected())
            {
                return false;
            }
            List<IFVLazyObject> allSelectedChannels = new List<IFVLazyObject>();
            allSelectedChannels.AddRange(selectedChannels);
            foreach (IFVLazyObject one in selectedGroups)
            {
                if (one is FVLazyGroupVM group)
                {
                    allSelectedChannels.AddRange(group.Members);
                }
            }
            // Each entry's model is read as an FVChannelModel and its RefNode as an IChannel.
            List<IChannel> channels = allSelectedChannels.Select(c => (c.Model as FVChannelModel).RefNode as IChannel).ToList();
            if (Helpers.ChannelHelpers.CanPaste(channels))
            {
                return true;
            }
            return false;
        }

        /// <summary>
        /// True when any selected channel, group or route fails its properties check.
        /// </summary>
        private bool IsObjectUnSupportProperties()
        {
            return !IsAllSelectedChannelSupportedProperties() || !IsAllSelectedGroupSupportedProperties() || !IsAllSelectedRouteSupportedProperties();
        }

        /// <summary>
        /// True when any selected channel, read as an FVLazyChannelVM, has a non-null Owner.
        /// </summary>
        private bool IsSomeRoutingGroupMemberSelected()
        {
            return _selectedChannels.Any(channel => (channel as FVLazyChannelVM).Owner != null);
        }

        /// <summary>
        /// True when no selected channel reports IsMember.
        /// </summary>
        private bool IsNotInsideAnyGroup()
        {
            return !_selectedChannels.Exists(item => item.IsMember());
        }

        /// <summary>
        /// Returns true, meaning unsupported, on empty canvas, when a mixer block, route, boundary
        /// box or custom reference is selected, or when a selected group lacks a child. Past that
        /// point, a channel or group whose type does not support gating groups, or any LineInput
        /// channel or member, also returns true.
        /// </summary>
        private bool IsAnySelectedGrouptUnsupportedAssignGatingGroupMenu()
        {
            if (IsOnlyChannelAndRoutingGroupAndCameraSelected())
            {
                foreach (IFVLazyObject one in _selectedChannels)
                {
                    // A channel fails when its type does not support gating groups or when it is a
                    // LineInput channel. Either one rejects the whole Assign branch.
                    if (one.FVObjectType.IsGatingGroupSupported() == false
                        || (one as FVLazyChannelVM).LineInput)
                    {
                        return true;
                    }
                }
                foreach (IFVLazyObject one in _selectedRoutingGroups)
                {
                    if ((one as FVLazyGroupVM).FVObjectType.IsGatingGroupSupported() == false)
                    {
                        return true;
                    }
                    foreach (FVLazyChannelVM member in (one as FVLazyGroupVM).Members)
                    {
                        if (member.LineInput)
                        {
                            return true;
                        }
                    }
                }
                return false;
            }
            return true;
        }

        /// <summary>
        /// True when at least one of the eight lists other than routes is non-empty.
        /// </summary>
        private bool IsAnyNodesSelected()
        {
            return IsAnyChannelsSelected() || IsAnyRoutingGroupsSelected() || IsAnyMixerBlockSelected()
                || IsAnyBoundaryBoxesSelected() || IsAnyGatingGroupsSelected() || IsAnyCustomRefSelected() || IsAnyCameraSelected() || IsAnyTagSelected();
        }

        /// <summary>
        /// The IsAny helpers below are plain non-empty tests on a single selection list.
        /// </summary>
        private bool IsAnyChannelsSelected()
        {
            return _selectedChannels.Any();
        }

        private bool IsAnyGatingGroupsSelected()
        {
            return _selectedGatingGroups.Any();
        }

        private bool IsAnyRoutingGroupsSelected()
        {
            return _selectedRoutingGroups.Any();
        }

        private bool IsAnyRoutesSelected()
        {
            return _selectedRoutes.Any();
        }

        private bool IsAnyMixerBlockSelected()
        {
            return _selectedMixerBlocks.Any();
        }

        private bool IsAnyBoundaryBoxesSelected()
        {
            return _selectedBoundaryBoxes.Any();
        }

        private bool IsAnyCameraSelected()
        {
            return _selectedCameras.Any();
        }

        /// <summary>
        /// True when some selected tag is a mic-reference tag that is assigned.
        /// </summary>
        private bool IsAnySelectedMicTagAssigned()
        {
            foreach (IFVLazyObject one in _selectedTags)
            {
                if (one is FVLazyTagVM tag
                    && tag.IsMicRefTag
                    && tag.IsAssigned)
                {
                    return true;
                }
            }
            return false;
        }

        /// <summary>
        /// For each tag owned by a channel, finds the mics that reference it. A standard output
        /// reference uses the owning channel's room location, and a custom one uses the tag's own
        /// location. Tags with other owners, or of neither reference kind, find nothing.
        /// </summary>
        private bool IsAnySelectedOutputTagAssigned()
        {
            foreach (IFVLazyObject one in _selectedTags)
            {
                if (one is FVLazyTagVM tag)
                {
                    if (tag.Owner is FVLazyChannelVM channel)
                    {
                        IEnumerable<FVLazyChannelVM> mics = new List<FVLazyChannelVM>();
                        if (tag.IsStdOutputRef)
                        {
                            mics = GetMicAssignedToReference(channel.Model.RoomLocationID);
                        }
                        else if (tag.IsCustomOutputRef)
                        {
                            mics = GetMicAssignedToReference(tag.Model.RoomLocationID);
                        }
                        if (mics.Any())
                        {
                            return true;
                        }
                    }
                }
            }
            return false;
        }

        /// <summary>
        /// An iterator, so channels are examined only as the caller enumerates, and the Any() in
        /// IsAnySelectedOutputTagAssigned stops at the first match. A channel qualifies when its
        /// ReferenceLocationID equals the given ID.
        /// </summary>
        private IEnumerable<FVLazyChannelVM> GetMicAssignedToReference(CLocationID referenceID)
        {
            List<FVLazyChannelVM> mics = new List<FVLazyChannelVM>();
            List<FVLazyChannelVM> channels = CanvasModel.Nodes.GetAllChannels();
            foreach (FVLazyChannelVM channel in channels)
            {
                if (channel.Model.ReferenceLocationID.Equals(referenceID))
                {
                    // Deduplication compares RoomLocationID, so two channel objects for one
                    // location yield only the first.
                    if (!mics.Any(c => c.Model.RoomLocationID.Equals(channel.Model.RoomLocationID)))
                    {
                        mics.Add(channel);
                        yield return channel;
                    }
                }
            }
        }

        /// <summary>
        /// True when any selected group has HideRoute set. IsAnyRoutingGroupShowing below is the
        /// same test for groups that do not.
        /// </summary>
        private bool IsAnyRoutingGroupHiding()
        {
            foreach (IFVLazyObject one in _selectedRoutingGroups)
            {
                if (one is FVLazyGroupVM group
                    && group.HideRoute)
                {
                    return true;
                }
            }
            return false;
        }

        private bool IsAnyRoutingGroupShowing()
        {
            foreach (IFVLazyObject one in _selectedRoutingGroups)
            {
                if (one is FVLazyGroupVM group
                    && !group.HideRoute)
                {
                    return true;
                }
            }
            return false;
        }

        private bool IsAnyCustomRefSelected()
        {
            return _selectedCustomRefs.Any();
        }

        private bool IsAnyTagSelected()
        {
            return _selectedTags.Any();
        }

        /// <summary>
        /// The tag predicates below look only at FVLazyTagVM entries. Other objects in the tag list
        /// never match.
        /// </summary>
        private bool IsAnyMicTagSelected()
        {
            return _selectedTags.Any(t => t is FVLazyTagVM tag && tag.IsMicRefTag);
        }

        private bool IsAnyGatingGroupTagSelected()
        {
            return _selectedTags.Any(t => t is FVLazyTagVM tag && tag.IsGatingGroupTag);
        }

        private bool IsAnyOutputStdTagSelected()
        {
            return _selectedTags.Any(t => t is FVLazyTagVM tag && tag.IsStdOutputRef);
        }

        /// <summary>
        /// True for a selection of channels only. It is also true for exactly one routing group
        /// together with at least one selected channel that has an Owner, whatever else is
        /// selected. Example: group G and its member M give one channel and one group, so the count
        /// test fails but the second test passes.
        /// </summary>
        private bool IsOnlyChannelSelected()
        {
            if (IsCanvasSelected())
            {
                return false;
            }
            // Counts are never negative, so the sum equals the channel count only when every other
            // list is empty.
            return (_selectedChannels.Count + _selectedRoutingGroups.Count + _selectedCameras.Count + _selectedTags.Count + _selectedGatingGroups.Count + _selectedRoutes.Count
                + _selectedMixerBlocks.Count + _selectedBoundaryBoxes.Count + _selectedCustomRefs.Count == _selectedChannels.Count && _selectedChannels.Count != 0)
                || (_selectedRoutingGroups.Count == 1 && IsSomeRoutingGroupMemberSelected());
        }

        /// <summary>
        /// Requires a channel-only selection, then reads the type of the first channel alone.
        /// </summary>
        private bool IsOnlySignalGeneratorSelected()
        {
            if (IsCanvasSelected())
            {
                return false;
            }
            return (_selectedChannels.Count + _selectedRoutingGroups.Count + _selectedCameras.Count + _selectedTags.Count + _selectedGatingGroups.Count + _selectedRoutes.Count
+ _selectedMixerBlocks.Count + _selectedBoundaryBoxes.Count + _selectedCustomRefs.Count == _selectedChannels.Count && _selectedChannels.Count != 0)
&& (_selectedChannels.FirstOrDefault().FVObjectType == EFVObjectType.SignalGenerator);
        }

        /// <summary>
        /// The IsOnly checks follow one pattern: not on canvas, the sum of all nine counts equals
        /// that kind's count, and that count is not zero.
        /// </summary>
        private bool IsOnlyTagSelected()
        {
            if (IsCanvasSelected())
            {
                return false;
            }
            return _selectedChannels.Count + _selectedRoutingGroups.Count + _selectedCameras.Count + _selectedTags.Count + _selectedGatingGroups.Count + _selectedRoutes.Count
                + _selectedMixerBlocks.Count + _selectedBoundaryBoxes.Count + _selectedCustomRefs.Count == _selectedTags.Count && _selectedTags.Count != 0;
        }

        private bool IsOnlyRoutingGroupSelected()
        {
            if (IsCanvasSelected())
            {
                return false;
            }
            return _selectedChannels.Count + _selectedRoutingGroups.Count + _selectedGatingGroups.Count + _selectedTags.Count + _selectedCameras.Count
                + _selectedRoutes.Count + _selectedMixerBlocks.Count + _selectedBoundaryBoxes.Count + _selectedCustomRefs.Count == _selectedRoutingGroups.Count
                && _selectedRoutingGroups.Count != 0;
        }

        private bool IsOnlyGatingGroupSelected()
        {
            if (IsCanvasSelected())
            {
                return false;
            }
            return _selectedChannels.Count + _selectedRoutingGroups.Count + _selectedCameras.Count + _selectedTags.Count + _selectedGatingGroups.Count
                + _selectedRoutes.Count + _selectedMixerBlocks.Count + _selectedBoundaryBoxes.Count + _selectedCustomRefs.Count == _selectedGatingGroups.Count
                && _selectedGatingGroups.Count != 0;
        }

        private bool IsOnlyRouteSelected()
        {
            if (IsCanvasSelected())
            {
                return false;
            }
            return _selectedChannels.Count + _selectedRoutingGroups.Count + _selectedGatingGroups.Count + _selectedCameras.Count + _selectedTags.Count
                + _selectedRoutes.Count + _selectedMixerBlocks.Count + _selectedBoundaryBoxes.Count + _selectedCustomRefs.Count == _selectedRoutes.Count
                && _selectedRoutes.Count != 0;
        }

        private bool IsOnlyMixerBlockSelected()
        {
            if (IsCanvasSelected())
            {
                return false;
            }
            return _selectedChannels.Count + _selectedRoutingGroups.Count + _selectedCameras.Count + _selectedTags.Count + _selectedGatingGroups.Count + _selectedRoutes.Count
                + _selectedMixerBlocks.Count + _selectedBoundaryBoxes.Count + _selectedCustomRefs.Count == _selectedMixerBlocks.Count && _selectedMixerBlocks.Count != 0;
        }

        private bool IsOnlyBoundaryBoxSelected()
        {
            if (IsCanvasSelected())
            {
                return false;
            }
            return _selectedChannels.Count + _selectedCameras.Count + _selectedTags.Count + _selectedRoutingGroups.Count + _selectedGatingGroups.Count + _selectedRoutes.Count
                + _selectedMixerBlocks.Count + _selectedBoundaryBoxes.Count + _selectedCustomRefs.Count == _selectedBoundaryBoxes.Count && _selectedBoundaryBoxes.Count != 0;
        }

        /// <summary>
        /// This variant has no non-zero test, so with an owner object and nothing selected it
        /// returns true.
        /// </summary>
        private bool IsOnlyCustomRefSelected()
        {
            if (IsCanvasSelected())
            {
                return false;
            }
            return _selectedChannels.Count + _selectedRoutingGroups.Count + _selectedTags.Count + _selectedGatingGroups.Count + _selectedCameras.Count + _selectedRoutes.Count
                + _selectedMixerBlocks.Count + _selectedBoundaryBoxes.Count + _selectedCustomRefs.Count == _selectedCustomRefs.Count;
        }

        /// <summary>
        /// Rejects mixer blocks, routes, boundary boxes, custom references, cameras and tags, while
        /// gating groups are not counted. Every selected group must be an FVLazyGroupVM with
        /// children.
        /// </summary>
        private bool IsOnlyChannelAndRoutingGroupSelected()
        {
            if (IsCanvasSelected())
            {
                return false;
            }
            // TrueForAll returns true on an empty list, so with no groups selected only the count
            // test matters.
            bool onlyRoutingGroupHasChild = _selectedRoutingGroups.TrueForAll(group => group is FVLazyGroupVM && (group as FVLazyGroupVM).HasChild());
            return (_selectedMixerBlocks.Count + _selectedRoutes.Count + _selectedBoundaryBoxes.Count + _selectedCustomRefs.Count + _selectedCameras.Count + _selectedTags.Count == 0)
                && onlyRoutingGroupHasChild;
        }

        /// <summary>
        /// Same as the previous check, except that cameras and tags are not counted either.
        /// </summary>
        private bool IsOnlyChannelAndRoutingGroupAndCameraSelected()
        {
            if (IsCanvasSelected())
            {
                return false;
            }
            bool onlyRoutingGroupHasChild = _selectedRoutingGroups.TrueForAll(group => group is FVLazyGroupVM && (group as FVLazyGroupVM).HasChild());
            return (_selectedMixerBlocks.Count + _selectedRoutes.Count + _selectedBoundaryBoxes.Count + _selectedCustomRefs.Count == 0)
                && onlyRoutingGroupHasChild;
        }

        /// <summary>
        /// Vacuously true on an empty tag list. Objects that are not tags are skipped.
        /// </summary>
        private bool IsAllSelectedTagIsMicRef()
        {
            foreach (IFVLazyObject one in _selectedTags)
            {
                if (one is FVLazyTagVM tag && !tag.IsMicRefTag)
                {
                    return false;
                }
            }
            return true;
        }

        /// <summary>
        /// Accepts both standard and custom output references, with the same handling of empty
        /// lists and non-tag objects as the mic check.
        /// </summary>
        private bool IsAllSelectedTagIsOutputRef()
        {
            foreach (IFVLazyObject one in _selectedTags)
            {
                if (one is FVLazyTagVM tag
                    && !tag.IsStdOutputRef
                    && !tag.IsCustomOutputRef)
                {
                    return false;
                }
            }
            return true;
        }

        /// <summary>
        /// Objects that are not an IFVContainable.IViewModel are skipped, so they never fail this
        /// test.
        /// </summary>
        private bool IsAllSelectedGroupHasChild(List<IFVLazyObject> groups)
        {
            foreach (IFVLazyObject one in groups)
            {
                if (one is IFVContainable.IViewModel group)
                {
                    if (!group.HasChild())
                    {
                        return false;
                    }
                }
            }
            return true;
        }

        /// <summary>
        /// Combines channels and routing groups and asks IsUniqueFVObjectType whether they share
        /// one type.
        /// </summary>
        private bool IsAllSelectedChannelAndGroupSameType()
        {
            List<IFVLazyObject> target = new List<IFVLazyObject>();
            target.AddRange(_selectedChannels);
            target.AddRange(_selectedRoutingGroups);
            if (target.IsUniqueFVObjectType(out EFVObjectType tFVObjectType))
            {
                return true;
            }
            return false;
        }

        /// <summary>
        /// The two NonUnique helpers return the inverse of IsUniqueFVObjectType on one list.
        /// </summary>
        private bool IsAllChannelNonUniqueDataType()
        {
            if (_selectedChannels.IsUniqueFVObjectType(out EFVObjectType tFVObjectType))
            {
                return false;
            }
            return true;
        }

        private bool IsAllRoutingGroupNonUniqueDataType()
        {
            if (_selectedRoutingGroups.IsUniqueFVObjectType(out EFVObjectType tFVObjectType))
            {
                return false;
            }
            return true;
        }

        /// <summary>
        /// Each FVLazyChannelVM's object type must support properties. Other objects are skipped.
        /// </summary>
        private bool IsAllSelectedChannelSupportedProperties()
        {
            foreach (IFVLazyObject one in _selectedChannels)
            {
                if (one is FVLazyChannelVM channel)
                {
                    if (!channel.FVObjectType.IsPropertiesSupported())
                    {
                        return false;
                    }
                }
            }
            return true;
        }

        /// <summary>
        /// A group must have a child and a type that supports properties.
        /// </summary>
        private bool IsAllSelectedGroupSupportedProperties()
        {
            foreach (IFVLazyObject one in _selectedRoutingGroups)
            {
                if (one is FVLazyGroupVM group)
                {
                    if (!group.HasChild())
                    {
                        return false;
                    }
                    if (!group.FVObjectType.IsPropertiesSupported())
                    {
                        return false;
                    }
                }
            }
            return true;
        }

        /// <summary>
        /// A container route must have consistent properties, and any route whose model is a member
        /// line fails whatever its type.
        /// </summary>
        private bool IsAllSelectedRouteSupportedProperties()
        {
            foreach (IFVLazyObject one in _selectedRoutes)
            {
                if (one is FlowContainerRouteVM route)
                {
                    if (!route.IsConsistentProperty())
                    {
                        return false;
                    }
                }
                if (one.Model.IsMemberLine())
                {
                    return false;
                }
            }
            return true;
        }

        /// <summary>
        /// The three Have-Route helpers report whether any selected group, channel or mixer block
        /// of the expected type has at least one route.
        /// </summary>
        private bool IsAnySelectedGroupHaveRoute()
        {
            foreach (IFVLazyObject one in _selectedRoutingGroups)
            {
                if (one is FVLazyGroupVM group
                    && group.GetRoutes().Any())
                {
                    return true;
                }
            }
            return false;
        }

        private bool IsAnySelectedChannelHaveRoute()
        {
            foreach (IFVLazyObject one in _selectedChannels)
            {
                if (one is FVLazyChannelVM channel
                    && channel.GetRoutes().Any())
                {
                    return true;
                }
            }
            return false;
        }

        private bool IsAnySelectedMxbHaveRoute()
        {
            foreach (IFVLazyObject one in _selectedMixerBlocks)
            {
                if (one is FVMixerBlockVM mixerBlock
                    && mixerBlock.GetRoutes().Any())
                {
                    return true;
                }
            }
            return false;
        }
        #endregion
        #endregion

        #region PublicFunction

        /// <summary>
        /// Replaces the whole selection state and should run before the menu is shown or its enable
        /// checks are read. The lists are stored by reference, not copied, so later changes the
        /// caller makes to them are seen here. Only selectedTags may be omitted.
        /// </summary>
        public void UpdateMaterials(List<IFVLazyObject> selectedCameras,
            List<IFVLazyObject> selectedChannels,
            List<IFVLazyObject> selectedRoutingGroups,
            List<IFVLazyObject> selectedGatingGroups,
            List<IFVLazyObject> selectedRoutes,
            List<IFVLazyObject> selectedBoundaryBoxes,
            List<IFVLazyObject> selectedMixerBlocks,
            List<IFVLazyObject> selectedCustomRefs,
            List<IFVLazyObject> listGatingGroupAllocated,
            IFVLazyObject ownerObject,
            List<IFVLazyObject> selectedTags = null)
        {
            // A missing tag list becomes an empty one so the tag checks can enumerate it. Every
            // other list is stored as given.
            _selectedTags = selectedTags ?? new List<IFVLazyObject>();
            _selectedCameras = selectedCameras;
            _selectedChannels = selectedChannels;
            _selectedRoutingGroups = selectedRoutingGroups;
            _selectedGatingGroups = selectedGatingGroups;
            _selectedRoutes = selectedRoutes;
            _selectedBoundaryBoxes = selectedBoundaryBoxes;
            _selectedMixerBlocks = selectedMixerBlocks;
            _selectedCustomRefs = selectedCustomRefs;
            _ownerObject = ownerObject;
            // True only when the allocated list is present and non-empty. Null and empty both give
            // false.
            _hasGatingGroupAllocated = listGatingGroupAllocated != null && listGatingGroupAllocated.Count > 0 ? true : false;
        }
        #endregion
    }
}
