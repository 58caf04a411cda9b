namespace CommonUI.Models
{
    using System;
    using System.ComponentModel;
    using BusinessModels;
    using BusinessModels.Interfaces;
    using DmsProtocol_V1;
    using ViewModelSupport;

    /// <summary>
    /// Property getters dereference DataModel, so they throw NullReferenceException until
    /// SetDataModelObjects has supplied one.
    /// </summary>
    public class KBluetoothDevicePropsModel : ViewModelBase
    {
	#region Constructors
	/// <summary>
	///   Initializes a new instance of the &lt;see cref="KBluetoothDevicePropsModel"/&gt; class.
	/// </summary>
	public KBluetoothDevicePropsModel()
	{
	    // Commands always go to BusinessManager.Manager. The private setter keeps it fixed after
	    // construction.
	    this.CommandConsumer = BusinessManager.Manager;
	}
        #endregion

	#region Methods
	#region Framework overrides
	/// <summary>
	///   Releases the unmanaged resources used by CBaseObject and optionally releases the managed resources.
	/// </summary>
	/// <param name="disposing">
	///   true to release both managed and unmanaged resources; false to release only unmanaged resources.
	/// </param>
	protected override void Dispose(bool disposing)
	{
	    // DataModel is still null if SetDataModelObjects never ran, so the unsubscribe is guarded.
	    if (this.DataModel != null)
	    {
	        this.DataModel.PropertyChanged -= this.DataModel_PropertyChanged;
	    }

	    base.Dispose(disposing);
	}
	#endregion
	#endregion

	#region Properties
	protected ICommandConsumer CommandConsumer { get; private set; }

	/// <summary>
	///   Gets a value indicating whether this instance is connected.
	/// </summary>
	/// <value>
	///   <c>true</c> if this instance is connected; otherwise, <c>false</c>.
	/// </value>
	public bool IsConnected => this.CommandConsumer.IsConnected();

	/// <summary>
	///   Gets the mac address.
	/// </summary>
	/// <value>
	///   The mac address.
	/// </value>
	public string MacAddress => this.DataModel.MacAddress;

        /// <summary>
	///   Gets the status.
	/// </summary>
	/// <value>
	///   The status.
	/// </value>
	public uint Status => this.DataModel.Status;

	/// <summary>
	///   Gets or sets the disable value for the device.
	/// </summary>
	/// <value>
	///   <c>true</c> if disabled; otherwise, <c>false</c>.
	/// </value>
	public bool Disable
	{
            // The setter never writes DataModel. It only sends a command, so the getter shows the
            // new value only after the data model changes and raises PropertyChanged.
            get => this.DataModel.Disable;
            set
            {
                // Convert.ToByte turns true into 1 and false into 0.
                ICmd command = CommandHelpers.PropertyToDeviceSetValueCommand(string.Empty, this.DataModel.LocationID, CKBluetoothDeviceProps.DisablePropertyID, Convert.ToByte(value));
                this.CommandConsumer.SendCommand(command);
            }
	}

	/// <summary>
	///   Gets or sets the name of the pair.
	/// </summary>
	/// <value>
	///   The name of the pair.
	/// </value>
	public string PairName
	{
            get => this.DataModel.PairName;
            set
            {
                // The value is passed on as given, with no length or null check here.
                ICmd command = CommandHelpers.PropertyToDeviceSetValueCommand(string.Empty, this.DataModel.LocationID, CKBluetoothDeviceProps.PairNamePropertyID, value);
                this.CommandConsumer.SendCommand(command);
            }
	}

	public string PairedDeviceName => this.DataModel.PairedDeviceName;

	/// <summary>
	///   Gets the mac address of the paired device.
	/// </summary>
	/// <value>
	///   The paired mac address.
	/// </value>
	public string PairedMacAddress => this.DataModel.PairedMacAddress;

	/// <summary>
	///   Gets the data model.
	/// </summary>
	/// <value>
	///   The data model.
	/// </value>
	protected CKBluetoothDeviceProps DataModel { get; private set; }

	/// <summary>
	///   Sets the data model objects.
	/// </summary>
	/// <param name="dataModel">The data model.</param>
	/// <exception cref="System.ArgumentNullException">dataModel is null.</exception>
	public void SetDataModelObjects(CKBluetoothDeviceProps dataModel)
	{
	    // A null argument throws before assignment, so an existing DataModel stays in place.
	    this.DataModel = dataModel ?? throw new ArgumentNullException(nameof(dataModel));
	    this.DataModel.PropertyChanged += this.DataModel_PropertyChanged;

	    // in case we set the data model after construction whose properties are already set, update the UI
	    this.RaisePropertyChanged(string.Empty);
	}

	/// <summary>
	///   Handles the PropertyChanged event of the DataModel control.
	/// </summary>
	/// <param name="sender"></param>
	/// <param name="e"></param>
	private void DataModel_PropertyChanged(object sender, PropertyChangedEventArgs e)
	{
	    // Only the six names this model exposes are relayed, under the same names. Every other
	    // data-model property is ignored.
	    switch (e.PropertyName)
	    {
	        case "MacAddress":
	        {
	            this.RaisePropertyChanged("MacAddress");
	            break;
	        }

	        case "Status":
	        {
	            this.RaisePropertyChanged("Status");
	            break;
	        }

	        case "Disable":
	        {
	            this.RaisePropertyChanged("Disable");
	            break;
	        }

	        case "PairName":
	        {
	            this.RaisePropertyChanged("PairName");
	            break;
	        }

	        case "PairedDeviceName":
	        {
	            this.RaisePropertyChanged("PairedDeviceName");
	            break;
	        }

	        case "PairedMacAddress":
	        {
	            this.RaisePropertyChanged("PairedMacAddress");
	            break;
	        }
	    }
	}
	#endregion

    }
}
