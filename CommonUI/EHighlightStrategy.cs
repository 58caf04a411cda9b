namespace CommonUI
{
    /// <summary>
    /// 規定highlight的啟動方式
    /// </summary>
    public enum EHighlightStrategy
    {
        None = 0,       // 不做任何相關聯的顯示
        Left,           // 僅顯示輸入左聲道訊號的target偏淺藍色且加粗，原先有被點亮（設為閃爍狀態）的元件就變成半透明
        Right,          // 僅顯示輸入右聲道訊號的target偏棕色且加粗，原先有被點亮（設為閃爍狀態）的元件就變成半透明
        InputTag,       // 顯示GN Input Tag所有相對應Outputs，Outputs用偏金色顯示，input tag本身用偏紫色顯示
        OutputTag,      // 顯示GN Output Tag所有相對應Inputs，Input用偏橘紅色顯示，output tag本身用偏紫色顯示
        CustomReference,// 顯示Custom reference相關聯的所有Object，Object用偏綠色顯示
        /// <summary>
        /// Each Up/Down pair shows the same association or gating link from opposite ends, each end
        /// in its own colour.
        /// </summary>
        AssociationUp,   // 顯示Associated的隊長目標，用偏ming綠色顯示
        AssociationDown, // 顯示Associated的隊員目標，用偏藍黑色顯示
        GatingUp,       // 顯示gating group的assigned microphone，用偏紅色顯示
        GatingDown      // 顯示assigned microphone所屬的gating group，用偏藍色顯示
    }
}
