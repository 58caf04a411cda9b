/*
 * Supplies one product's navigation tabs, context-bar items and settings page, and forwards shell
 * operations such as history, saving, balloon tips and rebuilds to a wrapped base provider. Each
 * of the three lists is built on first read, and each view control is created on first request and
 * reused. Every view control is paired with a view model taken from one MainVM, which also holds
 * connection state and handles navigation. EnterProvider selects the flow tab and initialises
 * project data, while ExitProvider disposes the tabs and shuts down MainVM.
 */
#nullable enable
namespace Huddle;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows;
using static CommonUI.Enumerations;
using CommonUI.Helpers;
using CommonUI.Interfaces;
using CommonUI.Properties;
using CommonUI.ViewModels;
using CommonUI.Views;
using System.Windows.Controls;
using Common;
using Huddle.Views;

public class HuddleProvider : ViewModelSupport.ViewModelBase, IUIProvider,IHistoryProvider,INavigator
{
	/// <inheritdoc cref="IUIProvider.NavBarItems"/>
	private List<INavigatableItem>? navBarItems;
	/// <inheritdoc cref="IUIProvider.ContextBarItems"/>
	private List<IContextBarItem>? contextBarItems;
	/// <summary>
	/// Filled lazily in the same way by SettingItems and LoadSettingInstances.
	/// </summary>
	private List<ISettings?>? settingItems;


	/// <summary>
	/// Reads of the active tab and advanced mode pass through to this provider, and its mode-toggle
	/// event is re-raised from here.
	/// </summary>
	private readonly IUIProvider baseProvider;

	/// <summary>
	/// Each view field is null until its matching property is first read, and the same control is
	/// returned after that.
	/// </summary>
	private ChannelViewUC? channelViewUC;
	private AdminMainUC? adminMainUC;
	private FlowViewUC? flowViewUC;
	private MatrixUC? matrixViewUC;
	private ProjectPropertiesUC? projectPropertiesUC;
	private StackSettingsUC? stackSettingsUC;
	private VoipSettingsUC? voipSettingsUC;
	private GatingGroupUC? gatingGroupUC;

	public HuddleProvider(IUIProvider baseProvider)
	{
		this.baseProvider = baseProvider;
		// The subscription lets the base provider hold a reference to this instance, so Dispose
		// removes it again.
		this.baseProvider.EasyAdvancedModeToggledEvent += BaseProvider_EasyAdvancedModeToggledEvent;
		// MainVM is created eagerly so that the deferred view-model lookups in the tab and
		// settings items can read it directly.
		this.MainVM = new MainVM(this);
	}

	public IList<INavigatableItem> NavBarItems
	{
		get {
			// The list is created and filled once; later reads return the same instance.
			if(this.navBarItems is null)
			{
				this.navBarItems = new List<INavigatableItem>();
				this.LoadNavBarItems();
			}
			return this.navBarItems;
		}
		
	}
	public IList<IContextBarItem?> ContextBarItems
	{
		get {
			if (this.contextBarItems is null)
			{
				this.contextBarItems = new List<IContextBarItem>();
				this.LoadContextBarItems();
			}
			return this.contextBarItems;
		}
		
	}
	public IUIProvider BaseProvider { get => this.baseProvider;}
	public bool IsProjectLoaded { get => this.BaseProvider.IsProjectLoaded; }

	public IList<ISettings?> SettingItems
	{
		get {
			if (this.settingItems is null)
			{
				this.settingItems = new List<ISettings?>();
				this.LoadSettingInstances();
			}
			return this.settingItems;
		}
	}

	public INavigatableItem ActiveNavigationTab
	{
		get => this.baseProvider.ActiveNavigationTab;
		set {
			// Writes reach the base provider only when the tab actually changes, so setting the
			// current tab again does nothing.
			if (this.baseProvider.ActiveNavigationTab != value)
			{
				this.baseProvider.ActiveNavigationTab = value;
			}
		}
	}

	/// <summary>
	/// True only when a tab is set, its view has loaded and it is the channel view;
	/// OnActiveTabChanged raises a change notification for it.
	/// </summary>
	public bool IsChannelViewActive =>
		this.ActiveNavigationTab != null
		&& this.ActiveNavigationTab.IsViewLoaded
		&& this.ActiveNavigationTab.ViewType == EViewType.Channel;

	/// <summary>
	/// Always null, so callers see no nested provider beneath this one.
	/// </summary>
	public IUIProvider? ActiveSubProvider => null;

	public MainVM MainVM { get; private set; }
	/// <summary>
	/// Tab items point at these properties through Lazy wrappers, so a control is built only when
	/// its tab's view is first evaluated.
	/// </summary>
	public ChannelViewUC ChannelViewUC => this.channelViewUC ?? (this.channelViewUC = new ChannelViewUC());
	public AdminMainUC AdminMainUC => this.adminMainUC ?? (this.adminMainUC = new AdminMainUC());
	public FlowViewUC FlowViewUC => this.flowViewUC ?? (this.flowViewUC = new FlowViewUC());
	public MatrixUC MatrixViewUC => this.matrixViewUC ?? (this.matrixViewUC = new MatrixUC());
	public ProjectPropertiesUC ProjectPropertiesUC => this.projectPropertiesUC ?? (this.projectPropertiesUC = new ProjectPropertiesUC());
	public StackSettingsUC StackSettingsUC => this.stackSettingsUC ?? (this.stackSettingsUC = new StackSettingsUC());
	public VoipSettingsUC VoipSettingsUC => this.voipSettingsUC ?? (this.voipSettingsUC = new VoipSettingsUC());
	public GatingGroupUC GatingGroupUC => this.gatingGroupUC ?? (this.gatingGroupUC = new GatingGroupUC());
	/// <summary>
	/// Advanced mode is stored on the base provider, and both reads and writes pass straight
	/// through to it.
	/// </summary>
	public bool IsAdvancedMode
	{
		get => this.BaseProvider.IsAdvancedMode;
		set => this.BaseProvider.IsAdvancedMode = value;
	}

	private void LoadNavBarItems()
	{
		// Invoke runs the body on the UI thread and blocks until it finishes, so the list is full
		// when the NavBarItems getter returns, even if it was read from another thread.
		Application.Current.Dispatcher.Invoke(System.Windows.Threading.DispatcherPriority.Normal, () => {
			// The connection is checked only once, while the list is first built, so the Admin tab
			// appears first only if MainVM was connected at that moment.
			if (MainVM.IsConnected ) {
				this.navBarItems.Add(new NavigationItem(EViewType.Admin, Resources.Admin, new Lazy<object?>(() => { return this.AdminMainUC; }), new Lazy<IViewProvider>(() => { return this.MainVM.AdminMainVM; })));
			}
			// The four settings tabs get a condition that reads IsAdvancedMode each time it is
			// called, so it follows the current mode. The flow, channel and matrix tabs get no
			// condition.
			this.navBarItems.Add(new NavigationItem(EViewType.ProjectSettings, Resources.ProjectSettings, new Lazy<object?>(() => { return this.ProjectPropertiesUC; }), new Lazy<IViewProvider>(() => { return this.MainVM.KernelVM; }), () => { return this.IsAdvancedMode; }));
			this.navBarItems.Add(new NavigationItem(EViewType.StackSettings, Resources.StackSettings, new Lazy<object?>(() => { return this.StackSettingsUC; }), new Lazy<IViewProvider>(() => { return this.MainVM.StackSettingsVM; }), () => { return this.IsAdvancedMode; }));
			this.navBarItems.Add(new NavigationItem(EViewType.VoipSettings, Resources.VoipSettings, new Lazy<object?>(() => { return this.VoipSettingsUC; }), new Lazy<IViewProvider>(() => { return this.MainVM.VoipSettingsVM; }), () => { return this.IsAdvancedMode; }));
			this.navBarItems.Add(new NavigationItem(EViewType.GatingGroup, Resources.GatingGroups, new Lazy<object?>(() => { return this.GatingGroupUC; }), new Lazy<IViewProvider>(() => { return this.MainVM.GatingGroupVM; }), () => { return this.IsAdvancedMode; }));
			this.navBarItems.Add(new NavigationItem(EViewType.FlowView, Resources.FlowView, new Lazy<object?>(() => { return this.FlowViewUC; }), new Lazy<IViewProvider>(() => { return this.MainVM.FlowViewVM; })));
			this.navBarItems.Add(new NavigationItem(EViewType.Channel, Resources.ChannelProperties, new Lazy<object?>(() => { return this.ChannelViewUC; }), new Lazy<IViewProvider>(() => { return this.MainVM.ChannelViewVM; })));
			this.navBarItems.Add(new NavigationItem(EViewType.Matrix, Resources.MatrixView, new Lazy<object?>(() => { return this.MatrixViewUC; }), new Lazy<IViewProvider>(() => { return this.MainVM.MatrixVM; })));
		});
	}
	/// <summary>
	/// The settings UC is created and bound once, and listed under the product's name.
	/// </summary>
	private void LoadSettingInstances()
	{
		// A new control is created on each load and bound before it is wrapped, so the Lazy
		// returns a control that already has its view model.
		var AppSettingUC = new Huddle.Views.AppSettingsUC();
		AppSettingUC.DataContext = MainVM.AppSettingsVM;
		this.settingItems.Add(new SettingsItem(nameof(EProduct.Huddle), new Lazy<object?>(() => AppSettingUC), new Lazy<IViewProvider>(() => this.MainVM.AppSettingsVM)));
	}
	private void LoadContextBarItems()
	{
		// The flow context bar binds to this provider and sits on the left; its condition is
		// checked against the active tab whenever it is called.
		object? contextBarStatusItem = new CommonUI.Views.FlowViewContextBarUC { DataContext = this };
		Func<bool>[]? conditionCalls = new Func<bool>[] { () => this.ActiveNavigationTab.ViewType == EViewType.FlowView };
		this.contextBarItems.Add(new ContextBarItem(contextBarStatusItem, EPlacement.Left, conditionCalls));

		CommonUI.Views.ChannelViewContextBarUC contextBarChannelUC = new CommonUI.Views.ChannelViewContextBarUC { DataContext = this };
		Func<bool>[]? conditionCallsCh = new Func<bool>[] {
			() => this.ActiveNavigationTab.ViewType == EViewType.Channel };
		this.contextBarItems.Add(new ContextBarItem(contextBarChannelUC, EPlacement.Right, conditionCallsCh));

		// The mute button binds to MainVM rather than to the provider, and it needs both a live
		// connection and advanced mode.
		object? contextBarMuteAllUI = new CommonUI.Views.SafetyMuteButton() { DataContext = this.MainVM };
		Func<bool>[]? conditionCallsMuteAll = new Func<bool>[] { () => MainVM.IsConnected && this.IsAdvancedMode };
		this.contextBarItems.Add(new ContextBarItem(contextBarMuteAllUI, EPlacement.Left, conditionCallsMuteAll));
	}
	private void BaseProvider_EasyAdvancedModeToggledEvent(object? sender, EventArgs e)
	{
		// The base provider's sender is passed on unchanged, so subscribers here receive it
		// instead of this provider.
		this.EasyAdvancedModeToggledEvent?.Invoke(sender, e);
		_ = this.IsAdvancedMode;
	}
	public event EventHandler? EasyAdvancedModeToggledEvent;

	public void ExitProvider()
	{
		// Reading NavBarItems here builds the list if it was never built, and only the items that
		// implement IDisposable are disposed.
		foreach (var navItem in this.NavBarItems)
		{
			if (navItem is IDisposable disposable)
			{
				disposable.Dispose();
			}
		}

		// ExitView is called before Dispose, so the view model is shut down while it is still
		// usable.
		this.MainVM.ExitView();
		this.MainVM.Dispose();
	}
	public void EnterProvider(bool isFileOnDisk = false)
	{
		// LoadNavBarItems always adds a FlowView tab, so this finds it; the setter forwards it
		// only if it differs from the current tab.
		this.ActiveNavigationTab = this.NavBarItems.Where(x => x.ViewType == EViewType.FlowView).FirstOrDefault();
		this.MainVM.InitProjectData();
		_ = MainVM.IsConnected;
	}

	public void ReBuildView(ERebuildType rebuildType)
	{
		this.BaseProvider.ReBuildView(rebuildType);
	}

	/// <summary>
	/// The argument is ignored; only the derived IsChannelViewActive flag is re-announced, so
	/// bindings read it again.
	/// </summary>
	public void OnActiveTabChanged(INavigatableItem navigationItemInstance)
	{
		this.RaisePropertyChanged(nameof(this.IsChannelViewActive));
	}

	public bool LoadProvider(EProduct productType)
	{
		return this.BaseProvider.LoadProvider(productType);
	}

	public ESaveWorkStatus CloseWork()
	{
		return BaseProvider.CloseWork();
	}

	public void ShowBalloonTipNotification(IBalloonTip? baloonTip)
	{
		this.BaseProvider.ShowBalloonTipNotification(baloonTip);
	}

	public void RemoveBalloonTipNotification(params IBalloonTip?[] baloonTip)
	{
		this.BaseProvider.RemoveBalloonTipNotification(baloonTip);
	}

	public void PauseHistory()
	{
		this.BaseProvider.PauseHistory();
	}
	public void ResumeHistory()
	{
		this.BaseProvider.ResumeHistory();
	}

	public void ClearHistory()
	{
		this.BaseProvider.ClearHistory();
	}

	public Window? GetDevicesDialog()
	{
		return this.MainVM.GetProjectCreationDialog();
	}

	public bool SaveWorkAsCopy()
	{
		return this.BaseProvider.SaveWorkAsCopy();
	}

	/// <summary>
	/// The payload array is passed as it is to MainVM, which decides whether navigation succeeds.
	/// </summary>
	public bool NavigateTo(EViewType viewType, params object?[] payload)
	{
		return this.MainVM.NavigateTo(viewType, payload);
	}

	protected override void Dispose(bool disposing)
	{
		// The handler is removed whatever the disposing flag is, and then base cleanup runs.
		this.baseProvider.EasyAdvancedModeToggledEvent -= BaseProvider_EasyAdvancedModeToggledEvent;
		base.Dispose(disposing);
	}
}
