namespace DmsProtocol_V1
{
    /// <summary>
    /// Kind of signal a signal generator plays; the values are those CSignalGenerator.SignalGeneratorType
    /// describes (1 = tone, 2 = white noise, 3 = pink noise, 4 = swept sine).
    /// </summary>
    public enum ESignalGeneratorType : byte
    {
        None = 0,
        Tone = 1,
        WhiteNoise = 2,
        PinkNoise = 3,
        Logarithmic = 4,
    }
}
