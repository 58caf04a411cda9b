/*
 * Kinds of route, from None (0) through BMA360Association (3).
 */
namespace CommonUI
{
    // 用在記錄crosspoint模式時的狀態
    public enum ERouteType
    {
        None = 0,
        Crosspoint,
        MxbMemberLine,
        BMA360Association
    }
}
