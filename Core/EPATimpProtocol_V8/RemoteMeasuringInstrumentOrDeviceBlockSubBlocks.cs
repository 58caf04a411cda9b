namespace EPATimpProtocol_V8
{
    /// <summary>
    /// Sub-block numbers of the GPIO expander block, as CTIMP013GPIO_Exp and CTIMP013GPIO_ExpEXP
    /// switch on them. The numbers are those CTIMP017GPIO_Exp and CTIMP018GPIO_Exp write as
    /// literals for the same sub-blocks.
    /// </summary>
    public enum RemoteMeasuringInstrumentOrDeviceBlockSubBlocks : uint
    {
        DISPLAY_GPIO_EXP_LEVEL = 1,
        DISPLAY_GPIO_EXP_SERIAL_PORT = 2,
        DISPLAY_GPIO_EXP_UNIT = 3,
        DISPLAY_GPIO_EXP_LOCATE = 4,
        DISPLAY_GPIO_EXP_VERSION = 5,
        DISPLAY_GPIO_EXP_EXP = 6,
    }
}
