namespace EPATimpProtocol_V8
{
	// Parameter numbers of the box-level macro rows that RenroNor's device settings file writes
	// (RoomRConverter.WriteBoxDevToFile), one enum per property set the writer names. No file
	// holds their numbers: within each sub-block the writer passes them to
	// CBoxDev.GetEPAMacroString, they are numbered from 1 in the order it writes them there;
	// but sub-block 1, the unit, whose rows take CBoxDevUNIT's parameter numbers.

	/// <summary>Box properties: sub-block 1 (the unit), 8, 11, 18 and 19.</summary>
	public enum BOXPROPERTIES
	{
		// The unit's model and serial number; a property the unit holds no parameter for is 0,
		// which CBoxDevUNIT answers with no row, as it does the two read-only ones.
		TIMP_BOX_MODEL = 2,
		TIMP_BOX_POST_SCRIPT = 0,
		TIMP_SERIAL_NUMBER = 3,
		TIMP_DOLBY_RMS_ROOM_ID = 0,
		TIMP_BOX_MONO_SWITCH = 0,
		TIMP_BOX_TX_PAIR = 0,
		TIMP_BOX_DATA_SWITCH_1 = 0,
		TIMP_BOX_DATA_SWITCH_2 = 0,
		TIMP_BOX_REDUNDANT = 0,
		TIMP_BOX_PRIORITY = 0,
		TIMP_USB_POWER = 0,
		// The unit's settings CBoxDevUNIT answers with a row.
		TIMP_VOIP_MODE = 9,
		TIMP_FTP_ENABLE = 10,
		TIMP_TELNET_ENABLE = 11,
		TIMP_SSH_ENABLE = 12,
		TIMP_USB_MUTE_SYNC = 16,
		TIMP_HOSTNAME = 17,
		TIMP_UPGRADE_MODEL = 1,
		TIMP_BOX_FW_UPGRADE = 1,
		TIMP_LINK1_SYNCED_FROM_BOX = 1,
		TIMP_LINK2_SYNCED_FROM_BOX = 2,
		TIMP_BOX_REPORT_LIVE_STATUS = 1
	}

	/// <summary>GPIO interface properties: sub-block 5.</summary>
	public enum GPIOINTERFACEPROPERTIES
	{
		TIMP_GPIO_FLOAT_ENABLE = 1,
		TIMP_GPIO_FLOAT_VALUE = 2,
		TIMP_GPIO_PULL_UP_ENABLE = 3,
		TIMP_GPIO_PULL_DOWN_ENABLE = 4,
		TIMP_GPIO_OD_N = 5,
		TIMP_GPIO_OD_P = 6
	}

	/// <summary>Aux settings: sub-block 6.</summary>
	public enum AuxSettingProperies
	{
		TIMP_AUX_CHANNEL_MODE = 1,
		TIMP_AUX_VOLUME_CONTROL = 2,
		TIMP_AUX_DELAY = 3,
		TIMP_AUX_VOLUME_TRIM = 4,
		TIMP_AUX_CHANNEL_40_NA = 5,
		TIMP_AUX_DUCKING_MODE = 6,
		TIMP_AUX_DUCKING_LEVEL = 7,
		TIMP_AUX_MUTE = 8
	}

	/// <summary>VoIP properties: sub-block 9 (interface to SfB port), 15 (modem) and 16 (room user).</summary>
	public enum VOIPSPROPERTIES
	{
		TIMP_VOIP_INTERFACE_NUMBER = 1,
		TIMP_VOIP_CHANNELS_ENABLED = 2,
		TIMP_VOIP_CONFERENCING_INCLUDED = 3,
		TIMP_VOIP_CALL_SWITCHING_INCLUDED = 4,
		TIMP_VOIP_AA_INCLUDED = 5,
		TIMP_VOIP_CT_INCLUDED = 6,
		TIMP_VOIP_SFB_EXCHANGE_PROTOCOL = 7,
		TIMP_VOIP_SFB_USERNAME = 8,
		TIMP_VOIP_SFB_DOMAIN = 9,
		TIMP_VOIP_SFB_IP_ADDRESS = 10,
		TIMP_VOIP_SFB_PORT = 11,
		TIMP_VOIP_MODEM_TYPE = 1,
		TIMP_VOIP_ACCOUNT_NAME = 2,
		TIMP_VOIP_PRIMARY_REGISTRAR = 3,
		TIMP_VOIP_SECONDARY_REGISTRAR = 4,
		TIMP_VOIP_T1_TIMER = 5,
		TIMP_VOIP_B1_TIMER = 6,
		TIMP_VOIP_USE_SCAC = 7,
		TIMP_VOIP_VENDOR_NAME = 8,
		TIMP_VOIP_MODEL = 9,
		TIMP_VOIP_MODEM_COMMAND = 10,
		TIMP_VOIP_ROOM_USER_NAME = 1,
		TIMP_VOIP_ROOM_USER_PASSWORD = 2,
		TIMP_VOIP_ROOM_USER_URI = 3,
		TIMP_VOIP_ROOM_USER_DISPLAY_NAME = 4,
		TIMP_VOIP_ROOM_USER_REGISTRATION_EXPIRY = 5
	}

	/// <summary>Object command: sub-block 13.</summary>
	public enum OBJECTPROPERTIES
	{
		TIMP_OBJECT_COMMAND = 1
	}

	/// <summary>Control metric: sub-block 25.</summary>
	public enum ControlMetricProperties
	{
		TIMP_CONTROL_METRIC_PERSISTENCE_ENABLE = 1,
		TIMP_CONTROL_METRIC_VALUE = 2,
		TIMP_CONTROL_METRIC_MIN = 3,
		TIMP_CONTROL_METRIC_MAX = 4,
		TIMP_CONTROL_METRIC_DEFAULT = 5
	}

	/// <summary>Legacy control metric: sub-block 26.</summary>
	public enum ControlMetricLegacyProperties
	{
		TIMP_CONTROL_METRIC_GAIN = 1
	}
}
