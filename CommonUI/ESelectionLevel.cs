/// <summary>
/// StandAloneObject is 0, so default(ESelectionLevel) is StandAloneObject, not None.
/// </summary>
public enum ESelectionLevel
{
    StandAloneObject,   // 独立的物件
    DependentObject,    // 依屬物件
    None
}
