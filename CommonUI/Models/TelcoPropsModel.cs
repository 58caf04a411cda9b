/*
 * Exposes the telephone-interface settings of one CTelcoProps object for binding. Each getter
 * reads the current value from that object. Each setter sends a set-value command for the
 * property's ID through the business manager instead of writing the object. Changes on the object
 * come back as PropertyChanged events and are re-raised under the same name, so a bound view
 * refreshes once the object itself changes. SetDataModelObjects must run before any getter or
 * setter is used, and Dispose removes the forwarding handler.
 */
namespace CommonUI.Models;

public class TelcoPropsModel : ViewModelSupport.ViewModelBase {
	/// <summary>
	/// DataModel is still null when SetDataModelObjects never ran, hence the check before
	/// detaching.
	/// </summary>
	protected override void Dispose(bool disposing) {
		if (DataModel != null) {
			DataModel.PropertyChanged -= DataModel_PropertyChanged;
		}

		base.Dispose(disposing);
	}

	/// <summary>
	/// Forwards the name unchanged. This works because the public properties below carry the same
	/// names as those on CTelcoProps, e.g. a RingerLevel change on the object refreshes RingerLevel
	/// here.
	/// </summary>
	private void DataModel_PropertyChanged(object sender, System.ComponentModel.PropertyChangedEventArgs e) => RaisePropertyChanged(e.PropertyName!);

	protected BusinessModels.Interfaces.ICommandConsumer CommandConsumer => BusinessModels.BusinessManager.Manager;
	/// <summary>
	/// Stays null until SetDataModelObjects assigns it, so every getter and setter that reads it
	/// throws before then.
	/// </summary>
	protected DmsProtocol_V1.CTelcoProps DataModel { get; private set; } = default!;

    public byte AutoAnswerRings {
		get => DataModel.AutoAnswerRings;
		// Nothing is stored locally, so the getter keeps returning the old count until DataModel
		// reports a change.
		set => SetValue(DmsProtocol_V1.CTelcoProps.AutoAnswerRingsPropertyID, value);
	}

    public byte AutoDisconnect {
		get => DataModel.AutoDisconnect;
		set => SetValue(DmsProtocol_V1.CTelcoProps.AutoDisconnectPropertyID, value);
	}

    public byte RingerSelection {
		get => DataModel.RingerSelection;
		set => SetValue(DmsProtocol_V1.CTelcoProps.RingerSelectionPropertyID, value);
	}

    public byte TelcoAdaptMode {
		get => DataModel.TelcoAdaptMode;
		set => SetValue(DmsProtocol_V1.CTelcoProps.TelcoAdaptModePropertyID, value);
	}

    public ushort HookFlashDuration {
		get => DataModel.HookFlashDuration;
		set => SetValue(DmsProtocol_V1.CTelcoProps.HookFlashDurationPropertyID, value);
	}

    /// <summary>
    /// Range limits come straight from CTelcoProps constants and do not touch DataModel, so they
    /// can be read before SetDataModelObjects.
    /// </summary>
    public ushort HookFlashDurationMin => DmsProtocol_V1.CTelcoProps.HookFlashDurationMin;
	public ushort HookFlashDurationMax => DmsProtocol_V1.CTelcoProps.HookFlashDurationMax;
	public ushort HookFlashDurationIncrement => DmsProtocol_V1.CTelcoProps.HookFlashDurationIncrement;

	public decimal DTMFLevel {
		get => DataModel.DTMFLevel;
		set => SetValue(DmsProtocol_V1.CTelcoProps.DTMFLevelPropertyID, value);
	}

    public decimal DTMFLevelMin => DmsProtocol_V1.CTelcoProps.DTMFLevelMin;
	public decimal DTMFLevelMax => DmsProtocol_V1.CTelcoProps.DTMFLevelMax;
	public decimal DTMFLevelIncrement => DmsProtocol_V1.CTelcoProps.DTMFLevelIncrement;

	public byte RingerEnable {
		get => DataModel.RingerEnable;
		set => SetValue(DmsProtocol_V1.CTelcoProps.RingerEnablePropertyID, value);
	}

    public decimal RingerLevel {
		get => DataModel.RingerLevel;
		set => SetValue(DmsProtocol_V1.CTelcoProps.RingerLevelPropertyID, value);
	}

    public decimal RingerLevelMin => DmsProtocol_V1.CTelcoProps.RingerLevelMin;
	public decimal RingerLevelMax => DmsProtocol_V1.CTelcoProps.RingerLevelMax;
	public decimal RingerLevelIncrement => DmsProtocol_V1.CTelcoProps.RingerLevelIncrement;

	public byte AudibleConnectEnable {
		get => DataModel.AudibleConnectEnable;
		set => SetValue(DmsProtocol_V1.CTelcoProps.AudibleConnectEnablePropertyID, value);
	}

    public decimal AudibleConnectLevel {
		get => DataModel.AudibleConnectLevel;
		set => SetValue(DmsProtocol_V1.CTelcoProps.AudibleConnectLevelPropertyID, value);
	}

	public decimal AudibleConnectLevelMin => DmsProtocol_V1.CTelcoProps.AudibleConnectLevelMin;
	public decimal AudibleConnectLevelMax => DmsProtocol_V1.CTelcoProps.AudibleConnectLevelMax;
	public decimal AudibleConnectLevelIncrement => DmsProtocol_V1.CTelcoProps.AudibleConnectLevelIncrement;

	public decimal DialToneLevel {
		get => DataModel.DialToneLevel;
		set => SetValue(DmsProtocol_V1.CTelcoProps.DialToneLevelPropertyID, value);
	}

	public decimal DialToneLevelMin => DmsProtocol_V1.CTelcoProps.DialToneLevelMin;
	public decimal DialToneLevelMax => DmsProtocol_V1.CTelcoProps.DialToneLevelMax;
	public decimal DialToneLevelIncrement => DmsProtocol_V1.CTelcoProps.DialToneLevelIncrement;

	public byte RingCadence {
		get => DataModel.RingCadence;
		set => SetValue(DmsProtocol_V1.CTelcoProps.RingCadencePropertyID, value);
	}

	public byte RingOnTime {
		get => DataModel.RingOnTime;
		set => SetValue(DmsProtocol_V1.CTelcoProps.RingOnTimePropertyID, value);
	}
	/// <summary>
	/// Builds a new string list from ERingOnTime through EnumToResourceStringList on every read.
	/// </summary>
	public System.Collections.Generic.List<string> RingOnTimeList => CommonUI.Helpers.PropertyHelpers.EnumToResourceStringList(typeof(DmsProtocol_V1.ERingOnTime));

    public byte RingOffTime {
		get => DataModel.RingOffTime;
		set => SetValue(DmsProtocol_V1.CTelcoProps.RingOffTimePropertyID, value);
	}
	public System.Collections.Generic.List<string> RingOffTimeList => CommonUI.Helpers.PropertyHelpers.EnumToResourceStringList(typeof(DmsProtocol_V1.ERingOffTime));

	public string LocalNumber {
		get => DataModel.LocalNumber;
		set => SetValue(DmsProtocol_V1.CTelcoProps.LocalNumberPropertyID, value);
	}

    public uint LocalNumberMax => DmsProtocol_V1.CTelcoProps.LocalNumberMax;

	public byte CountryCode {
		get => DataModel.CountryCode;
		set => SetValue(DmsProtocol_V1.CTelcoProps.CountryCodePropertyID, value);
	}

	public System.Collections.Generic.List<string> CountryCodeList => CommonUI.Helpers.PropertyHelpers.EnumToResourceStringList(typeof(DmsProtocol_V1.ECountryCode));

    public void SetDataModelObjects(DmsProtocol_V1.CTelcoProps dataModel) {
		// A null argument throws ArgumentNullException before any handler is attached.
		DataModel = dataModel ?? throw new System.ArgumentNullException(nameof(dataModel));
		DataModel.PropertyChanged += DataModel_PropertyChanged;
		// An empty property name tells listeners that every property may have changed, so all
		// bindings re-read from the new DataModel.
		RaisePropertyChanged(string.Empty);
	}

	private void SetValue(uint propertyID, object value) {
		// The command targets DataModel.LocationID with the given property ID. The value stays
		// boxed with the property's own type, e.g. byte for RingerEnable, decimal for DTMFLevel
		// and string for LocalNumber.
		var aSetValueCmd = DmsProtocol_V1.CommandHelpers.PropertyToDeviceSetValueCommand(string.Empty, DataModel.LocationID, propertyID, value);
		CommandConsumer.SendCommand(aSetValueCmd);
	}
}
