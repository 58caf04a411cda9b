namespace CommonUI
{
    public enum EEffectType
    {
        /// <summary>
        /// This is zero and the default. The other members take 1 to 7 in listed order, so
        /// inserting one shifts those after it.
        /// </summary>
        Object_Normal   = 0,        // 原始狀態
        Group_Expand,               // 群組物件展開的狀態
        Object_Drawer_Expand,       // 抽屜展開的狀態
        Object_Selection,           // 選取的狀態
        Object_Highlight,           // 高亮的狀態
        Object_Highlight_And_Select,// 高亮且選取的狀態
        BoundaryBox_Normal,         // 方塊的原始狀態
        BoundaryBox_Selection,      // 方塊的選取的狀態
    }
}
