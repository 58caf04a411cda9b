
/*
 * Nests a private byte-backed enum in CommandConverter, whose members take values 0 to 3 in
 * declaration order.
 */
namespace RenroNor;

public partial class CommandConverter
{
    private enum ECommandType : byte
    {
        SetValue,
        Reference,
        Locate,
        GatingGroupMembership,
    }

   
}
