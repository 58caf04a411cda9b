using System;
using System.ComponentModel;
using System.Diagnostics.CodeAnalysis;
using BusinessModels;
using BusinessModels.Interfaces;
using DmsProtocol_V1;
using ViewModelSupport;

namespace CommonUI.Models;

/// <summary>
/// Holds a <see cref="CSignalGenerator"/> model object and exposes its properties.
/// </summary>
public class StandaloneSignalGeneratorModel : ViewModelBase
{
    /// <summary>
    /// Initializes a new instance of <see cref="StandaloneSignalGeneratorModel"/>.
    /// </summary>
	public StandaloneSignalGeneratorModel()
	{
        // Both come from the shared BusinessManager.Manager instance.
        CommandConsumer = BusinessManager.Manager;
        KernelMgr = BusinessManager.Manager.KrnlManager;
    }

	/// <summary>
	/// Sets <see cref="CSignalGenerator"/>.
	/// </summary>
	/// <param name="signalGenerator">The standalone signal generator <see cref="CObject"/>.</param>
	public void SetDataModelObject(CSignalGenerator signalGenerator)
	{
		this.SignalGenerator = signalGenerator ?? throw new ArgumentNullException(nameof(signalGenerator));
		this.SignalGenerator.PropertyChanged += SignalGenerator_PropertyChanged;
		// An empty property name tells WPF bindings that every property changed, so all values are
		// re-read from the new object.
		this.RaisePropertyChanged(string.Empty);
	}

	private void SignalGenerator_PropertyChanged(object? sender, PropertyChangedEventArgs e)
	{
		// This forwards only the four wrapped properties. Other changes on the data model raise
		// nothing here.
		switch (e.PropertyName)
		{
			case nameof(this.SignalGenerator.Enable):
				this.RaisePropertyChanged(nameof(this.Enable));
				break;
			case nameof(this.SignalGenerator.SignalGeneratorType):
				this.RaisePropertyChanged(nameof(this.SignalGeneratorType));
				break;
			case nameof(this.SignalGenerator.Frequency):
				this.RaisePropertyChanged(nameof(this.Frequency));
				break;
			case nameof(this.SignalGenerator.Amplitude):
				this.RaisePropertyChanged(nameof(this.Amplitude));
				break;
		}
	}

	/// <summary>
	/// Provides a standard pattern for disposable types.
	/// </summary>
	/// <param name="disposing"><see langword="true"/> to release both managed and unmanaged
	/// resources; <see langword="false"/> to release only managed resources.</param>
	protected override void Dispose(bool disposing)
	{
		// The null check covers disposal before SetDataModelObject was ever called. Unsubscribing
		// lets the data model stop calling back into this instance.
		if (this.SignalGenerator != null)
		{
			this.SignalGenerator.PropertyChanged -= SignalGenerator_PropertyChanged;
		}
		base.Dispose(disposing);
	}

	#region Necessary Fields

    /// <summary>
    /// Gets the command consumer.
    /// </summary>
    protected ICommandConsumer CommandConsumer { get; private set; }

    /// <summary>
    /// Gets the dms core manager.
    /// </summary>
    protected KernelManager KernelMgr { get; private set; }

    #endregion

    #region Exposed Properties

    /// <summary>
    /// Gets the <see cref="SignalGenerator"/> object.
    /// </summary>
    public CSignalGenerator SignalGenerator { get; private set; }

    /// <summary>
    /// Gets and sets the <see cref="CSignalGenerator"/>'s Enable property.
    /// </summary>
    public byte Enable
    {
        // SetDataModelObject must be called first, because every getter and setter dereferences
        // SignalGenerator.
        get => this.SignalGenerator.Enable;
        // The setter only sends a set-value command and changes nothing locally. The shown value
        // updates only when the data model raises PropertyChanged, which the handler relays.
        set => this.SetValue(CSignalGenerator.EnablePropertyID, value);
    }

    /// <summary>
    /// Gets and sets the <see cref="CSignalGenerator"/>'s SignalGeneratorType property.
    /// </summary>
    public byte SignalGeneratorType
    {
        get => this.SignalGenerator.SignalGeneratorType;
        set => this.SetValue(CSignalGenerator.SignalGeneratorTypePropertyID, value);
    }

    /// <summary>
    /// Gets and sets the <see cref="CSignalGenerator"/>'s Frequency property.
    /// </summary>
    public decimal Frequency
    {
        get => this.SignalGenerator.Frequency;
        set => this.SetValue(CSignalGenerator.FrequencyPropertyID, value);
    }

    /// <summary>
    /// Gets and sets the <see cref="CSignalGenerator"/>'s Amplitude property.
    /// </summary>
    public decimal Amplitude
    {
        get => this.SignalGenerator.Amplitude;
        set => this.SetValue(CSignalGenerator.AmplitudePropertyID, value);
    }

    /// <summary>
    /// Gets if the models <see cref="ICommand"/> consumer is connected to a service kernel or not.
    /// </summary>
    public bool IsConnected => this.CommandConsumer.IsConnected();

    #endregion

    #region Private Methods

    private void SetValue(uint propertyID, object? value)
    {
        // The command targets the generator by its location and room location IDs together with
        // the property ID.
        ICmd c = CommandHelpers.PropertyToSetValueCommand(String.Empty,
            this.SignalGenerator.LocationID,
            this.SignalGenerator.RoomLocationID,
            propertyID,
            value);
        this.CommandConsumer.SendCommand(c);
    }

    #endregion
}
