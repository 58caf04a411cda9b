/*
 * Holds three internal uint constants, spaced 1000 apart, on the partial class.
 */
namespace RenroNor
{
    public partial class PropertyMap
    {
        internal const uint _BoxEPT = 1000;
        internal const uint _StackEPT = 2000;
        internal const uint _VoipSettingsEPT = 3000;
    }
}
