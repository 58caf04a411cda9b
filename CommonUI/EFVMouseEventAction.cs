using System;

namespace CommonUI
{
    //為觀察滑鼠行為而產生之Action。每次滑鼠狀態改變，便會發出以下Action。
    public enum EFVMouseEventAction 
    {
        /// <summary>
        /// Zero, so an unset action reads as UNDEFINED. Every other member is numbered implicitly
        /// from here, so inserting or moving one renumbers all that follow.
        /// </summary>
        UNDEFINED = 0,
        // General
        // Rename
        TurnOnNamingMode,       //開啟改名狀態
        TurnOffNamingMode,      //結束改名狀態
        Rename,                 //確定改名
        // Group Member Reorder
        EdittingTextChanged,    //改名時輸入的文字改變
        ReorderMemberList_MoveUp,
        ReorderMemberList_MoveDown,
        // Group Expander Button
        GroupExpanderButtonPressed,   
        // Selection
        ProcessSingleClick,
        DeselectAllAndReselectObject,
        ForceToSelectAllMemberInGroup,
        DeselectAllObject,             
        ExecuteSelectSecondTimes,
        DeselectObject,                
        // Navigator
        //   Custom association line
        ActivateCustomLine,         //開啟自定義Navigator Line功能
        OnModifyingCustomLine,      //Line正在被更動
        DeactivateCustomLine,       //結束自定義Navigator Line功能
        EscPressedOnModiyingCustomLine,
        //   Typical association line
        ReleaseHoldingElbowAndHandle,  //放開Elbow和Handle(Elbow和Handle會被點中，所以被holding以致沒辦法show出navigator)
        ResetElbowAndHandleSelected,
        // Routing
        //   Check routing condition 
        CheckRouteCondition_ConnectorPos_NA,             //routing的起點是錯誤的
        CheckRouteCondition_ConnectorPos_Left,           //routing的起點是在left side      
        CheckRouteCondition_ConnectorPos_Right,          //routing的起點是在right side     
        CheckRouteCondition_ConnectorPos_Tag,            //routing的起點是在轉換頭         
        CheckRouteCondition_ConnectorPos_InputTag,       //routing的起點是在input tag      
        CheckRouteCondition_ConnectorPos_OutputTag,      //routing的起點是在output tag     
        //   Start Routing
        StartRouting_ConnectorPos_Left,                //routing的起點是在left side      
        StartRouting_ConnectorPos_Right,               //routing的起點是在right side     
        StartRouting_ConnectorPos_Tag,                 //routing的起點是在轉換頭         
        StartRouting_ConnectorPos_InputTag,            //routing的起點是在input tag      
        StartRouting_ConnectorPos_OutputTag,           //routing的起點是在output tag     
        //   End Routing
        EndRouting,                                    //routing結束了
        OnRouting,      
        // Property Panel
        ShowObjectProperties,
        UpdateObjectProperties,
        HideObjectProperties,
        // Assign Gating Group
        StartAssigningGatingGroup,         
        OnAssigningGatingGroup,
        CheckGatingGroupMemberAssigningCondition,
        EndAssigningGatingGroup,
        AutoAssignMicToGatingGroup,
        // Sub-menu of Context Menu
        ShowOutputRefs,
        // Out or Input Tag On MouseHover
        RequestHighlight_Tag,
        RequestHighlight_Channel,
        RequestHighlight_Routing,
        /// <summary>
        /// Normal and Force are separate values, so a handler matching one of them does not receive
        /// the other.
        /// </summary>
        StopHighlight_Normal,
        StopHighlight_Force,
        // Moving Object Off With ALT
        StartAreaSelection,
        FinishAreaSelection,
          OnAreaSelection,
        StartMovingObject,
        EndMovingObject,
        /// <summary>
        /// This is a value separate from EndMovingObject, so a switch on EndMovingObject alone does
        /// not cover this forced end.
        /// </summary>
        EndMovingObject_Force,
        EndDraggingConnectorMxb,
          OnMovingObject,
        // Panning 
        StartPanning,
        OnPanning,
        EndPanning,
        // Directional Pad
        TurnOnDirectionalPad,
        TurnOffDirectionalPad,
        /// <summary>
        /// This is one of three EnsureMovingContentOffset values; the other two are under Others.
        /// Each must be matched on its own.
        /// </summary>
        EnsureMovingContentOffset_DirectionalPad,            
        GenerateDirectionalPad,
        // Others
        EnsureMovingContentOffset_Normal,
        EnsureMovingContentOffset_Force,
        OnPreallocating,
        EndAllocating,
        ShowContextMenu,
        ZoomWithMouseWheel,
        HorizontalMovingWithMouseWheel,
        VerticalMovingWithMouseWheel,
        OpenOutputReferenceDialog,
        UpdateBoxVisual,
        EditBoundaryBox,
        ReactiveCanvas,
        ShowMiniMatrix,
        ShowGatingDialog,
        AddStandardReferenceOnOutput,
        AddCustomReferenceOnOutput,
        ShowCustomRefDialog,
        ShowStandardRefDialog,
        ShowMicRefTagMenu,
        ShowDeleteRefConfirmation,
        UpdateMxbVisual,
        // Camera
        ShowCameraLiveControl,
        ShowCameraPropsDialog
    }
}
