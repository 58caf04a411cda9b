namespace Common
{
    /// <summary>
    /// The kind of device a firmware file is for (FirmwareFileInfo.FirmwareType). The members are
    /// those callers name, and Zalviro for the Zalviro plug-in's firmware check; DmsBorgMain, CP2
    /// and Borg are the CP2-based kinds whose files must be version 9 or later.
    /// </summary>
    public enum EFirmwareType
    {
        DmsBorgMain,
        CP2,
        Borg,
        // The Zalviro unit (data type eZalviroGen3); its files are listed with UsedWith "Zalviro".
        Zalviro,
    }
}
