namespace C1Logger
{
    /// <summary>
    /// Log levels, most severe first. A message is written when its level is at or below
    /// Logger.LogLevel; Critical is always written. Error..Command (1..6) are the levels the
    /// settings list offers.
    /// </summary>
    public enum ELogLevels
    {
        Critical = 0,
        Error = 1,
        Warning = 2,
        Info = 3,
        Debug = 4,
        Architecture = 5,
        Command = 6
    }
}
