/*
 * Holds layout sizes, colors, brushes, dash patterns, drawing depths and element names for the
 * flow view canvas, channels, groups, mixer blocks and minimap. Many values are derived from
 * others in the same class, so changing a base value such as CHANNEL_DEFAULT_HEIGHT, OBJECT_MARGIN
 * or DEPTH_DEFAULT also moves every value built from it. Brushes, colors, sizes and thicknesses
 * are static readonly because such objects cannot be const. They are built once, in declaration
 * order, when the class is first touched, mostly from the string keys declared just before them.
 */
using System;
using System.Linq;
using System.Windows;
using System.Windows.Media;
using static DmsProtocol_V1.Constants;
using CommonUI.Controls;
using System.Windows.Controls;

namespace CommonUI
{
    public static class FlowViewUIConstants
    {
        /// <summary>
        /// The three values fit together as 12000 plus 6000 on each side making 24000, so changing
        /// one alone breaks that sum.
        /// </summary>
        public const double MAIN_CONTENT_SIZE = 12000;
        public const double OUTSIDE_CONTENT_SIZE = 24000;
        public const double CANVAS_MARGIN = 6000;

        public const double CHANNEL_DEFAULT_HEIGHT = 30;
        public const double CHANNEL_DRAWER_BELOW_COLLAPSED_HEIGHT = 8;
        public const double INPUT_CHANNEL_DRAWER_BELOW_EXPANDED_HEIGHT = 30;
        public const double INPUT_CHANNEL_DRAWER_BELOW_EXPANDED_WIDTH = 80;
        public const double OUTPUT_CHANNEL_DRAWER_BELOW_EXPANDED_HEIGHT = 40;
        public const double OUTPUT_CHANNEL_DRAWER_BELOW_EXPANDED_WIDTH = 100;
        public const double CHANNEL_EXTEND_BELOW_HEIGHT = 15;

        /// <summary>
        /// Follows CHANNEL_DEFAULT_HEIGHT, so both are 30 and stay equal if the channel height
        /// changes.
        /// </summary>
        public const double GROUP_DEFAULT_HEIGHT = CHANNEL_DEFAULT_HEIGHT;

        /// <summary>
        /// GridLength(28) is an absolute pixel length, not a star or Auto size.
        /// </summary>
        public static readonly GridLength SQUARE_WIDTH = new GridLength(28);
        public const double CONNECTOR_WIDTH = 14;
        public const double CONNECTOR_WIDTH_UI = 15;
        public const double CONNECTOR_HEIGHT_UI = 15;

        public const double CHANNEL_BODY_WIDTH = 200;
        public const double CHANNEL_NAME_WIDTH = 160;

        public const double PENCIL_WIDTH = 10;
        public const double PENCIL_HEIGHT = 10;

        public const double REFERENCE_TAG_WIDTH_DEFAULT = 20;
        public const double REFERENCE_TAG_HEIGHT = 16;

        public const double GATING_GROUP_ICON_WIDTH = 20;
        public const double GATING_GROUP_ICON_HEIGHT = REFERENCE_TAG_HEIGHT;

        public const double CHANNEL_CORNER_RADIUS = 3;
        public const double CELL_GRID = 20;

        public const double OBJECT_MARGIN = 0;
        public const double MARGIN_BOUNDARY_THICKNESS = 1;
        /// <summary>
        /// Works out to 0 - 1 = -1 with the current values.
        /// </summary>
        public const double OBJECT_MARGIN_WITHOUT_BORDER = OBJECT_MARGIN - MARGIN_BOUNDARY_THICKNESS;

        /// <summary>
        /// Each of these negates OBJECT_MARGIN. With 0 that yields negative zero, which equals 0 in
        /// comparisons and layout, and a positive OBJECT_MARGIN would make all four negative by the
        /// same amount.
        /// </summary>
        public const double GHOSTED_LEFT_MARGIN = -OBJECT_MARGIN;
        public const double GHOSTED_TOP_MARGIN = -OBJECT_MARGIN;
        public const double GHOSTED_RIGHT_MARGIN = -OBJECT_MARGIN;
        public const double GHOSTED_BOTTOM_MARGIN = -OBJECT_MARGIN;

        public const double GHOSTED_BORDER_THICKNESS = 2;
        public const double GHOSTED_BORDER_CORNER_RADIUS = CHANNEL_CORNER_RADIUS;
        /// <summary>
        /// A new SolidColorBrush built from the color of Brushes.Black rather than the shared
        /// frozen Brushes.Black, so this instance is unfrozen and can be modified. Because it is
        /// unfrozen, it belongs to the thread that ran the type initializer.
        /// </summary>
        public static readonly Brush GHOSTED_COLOR = new SolidColorBrush(Brushes.Black.Color);
        public static readonly Brush GHOSTED_BACKGROUND = new SolidColorBrush(Brushes.Transparent.Color);
        public const int NODE_QUANTUM = 100;
        public const double GHOSTED_OPACITY = 0.8;

        // Mic ref control dimensions
        public const double MIC_REF_DEFAUT_WIDTH = 21;
        // For the case of a mic with no nodes attached
        public const double RIGHT_CONTENT_DEFAULT_WIDTH = 15;
        public const double MARGIN = 2;

        //DiaLogContent specifications
        //DiaLog ChannelGroup custom control
        public const double GATING_GROUP_WIDTH = 120d;
        public const double GATING_GROUP_HEIGHT = 120d;
        public const double CUSTOM_REFERENCE_DEFAULT_HEIGHT = 30;
        public const double CUSTOM_REFERENCE_DEFAULT_WIDTH = 160;
        
        #region MixerBlockCustomControl
        public const double MIXERBLOCK_CONNECTOR_SAFE_THRESHOLD = 20;
        public const double MIXERBLOCK_CONNECTOR_WIDTH = 20;
        public const double MIXERBLOCK_CONNECTOR_HEIGHT = 10;
        public const double MIXERBLOCK_BODY_HEIGHT = 100;
        public const double MIXERBLOCK_BODY_WIDTH = 200;
        /// <summary>
        /// Built from the two body constants, giving Size(200, 100); Size takes width first, then
        /// height.
        /// </summary>
        public static readonly Size MIXERBLOCK_DEFAULT_SIZE = new Size(MIXERBLOCK_BODY_WIDTH, MIXERBLOCK_BODY_HEIGHT);
        /// <summary>
        /// Built from the connector width and height, giving Size(20, 10). Size is a value type, so
        /// each reader gets its own copy.
        /// </summary>
        public static readonly Size MIXERBLOCK_CONNECTOR_DEFAULT_SIZE = new Size(MIXERBLOCK_CONNECTOR_WIDTH, MIXERBLOCK_CONNECTOR_HEIGHT);
        public const double MIXERBLOCK_CONNECTOR_MARGIN = 5;
        /// <summary>
        /// Thickness arguments run left, top, right, bottom, so only the top edge is 5 and the
        /// other three are 0.
        /// </summary>
        public static readonly Thickness CONNECTOR_BORDERTHICKNESS = new Thickness(0, 5, 0, 0);
        public const int BORDER_MIXERBLOCK_SELECT_THICKNESS_KEY = 1;
        /// <summary>
        /// The single-argument Thickness sets all four sides to the same value, here 1.
        /// </summary>
        public static readonly Thickness BORDER_MIXERBLOCK_SELECT_THICKNESS = new Thickness(BORDER_MIXERBLOCK_SELECT_THICKNESS_KEY);
        public const int BORDER_DEFAULT_MIXERBLOCK_THICKNESS_KEY = 1;
        public static readonly Thickness BORDER_DEFAULT_MIXERBLOCK_THICKNESS = new Thickness(BORDER_DEFAULT_MIXERBLOCK_THICKNESS_KEY);
        public const string COLOR_DEFAULT_BORDER_MIXERBLOCK_KEY = "Black";
        /// <summary>
        /// BrushConverter accepts color names such as "Black" as well as hex strings, and
        /// ConvertFrom returns object, hence the cast. An unknown name would throw here during type
        /// initialization and make the whole class unusable.
        /// </summary>
        public static readonly Brush BRUSH_HIGHLIGHT_BORDER_MIXERBLOCK = (SolidColorBrush)new BrushConverter().ConvertFrom(COLOR_DEFAULT_BORDER_MIXERBLOCK_KEY);
        public const string COLOR_SELECT_MIXERBLOCK_TEXT_KEY = "Black";
        public static readonly Brush BRUSH_SELECT_MIXERBLOCK_TEXT = (SolidColorBrush)new BrushConverter().ConvertFrom(COLOR_SELECT_MIXERBLOCK_TEXT_KEY);

        /// <summary>
        /// Six hex digits give red, green and blue at full opacity. The Color and the Brush below
        /// are both parsed from this one key, so they always show the same color.
        /// </summary>
        public const string COLOR_RECTANGE_CONNECTOR_KEY = "#1C3265";
        public static readonly Color RECTANGLE_CONNECTOR_COLOR = (Color)ColorConverter.ConvertFromString(COLOR_RECTANGE_CONNECTOR_KEY);
        public static readonly Brush RECTANGLE_CONNECTOR_BRUSH = (SolidColorBrush)new BrushConverter().ConvertFrom(COLOR_RECTANGE_CONNECTOR_KEY);
        public const string SELECTED_RECTANGLE_CONNECTOR_COLOR_KEY = "Red";
        public static readonly Color SELECTED_RECTANGLE_CONNECTOR_COLOR = (Color)ColorConverter.ConvertFromString(SELECTED_RECTANGLE_CONNECTOR_COLOR_KEY);

        public const string COLOR_CONNECTOR_SELECTED_KEY = "Red";
        /// <summary>
        /// Holds the same value as SELECTED_RECTANGLE_CONNECTOR_COLOR_KEY, so the two selected
        /// colors agree today, but they are separate keys and editing one leaves the other
        /// unchanged.
        /// </summary>
        public static readonly Color COLOR_CONNECTOR_SELECTED = (Color)ColorConverter.ConvertFromString(COLOR_CONNECTOR_SELECTED_KEY);
        public static readonly Brush BRUSH_CONNECTOR_SELECTED = (SolidColorBrush)new BrushConverter().ConvertFrom(COLOR_CONNECTOR_SELECTED_KEY);

        public const double OPACITY_HOVER_CONNECTOR = 0.50;
        #endregion MixerBlockCustomControl

        public const string MIXERBLOCK_MEMBERLINE_KEY = "Black";
        public static readonly Brush MIXERBLOCKMEMBERLINE = (SolidColorBrush)new BrushConverter().ConvertFrom(MIXERBLOCK_MEMBERLINE_KEY);

        /// <summary>
        /// Eight hex digits put alpha first, then red, green and blue.
        /// </summary>
        public const string COLOR_LIST_DISABLE_BACKGROUND = "#FFFFFFFF";
        public static readonly Brush BRUSH_DISABLE_BACKGROUND = (SolidColorBrush)(new BrushConverter().ConvertFrom(COLOR_LIST_DISABLE_BACKGROUND));
        public const string COLOR_LIST_DISABLE_BORDER = "#FFD9D9D9";
        public static readonly Brush BRUSH_DISABLE_BORDER = (SolidColorBrush)(new BrushConverter().ConvertFrom(COLOR_LIST_DISABLE_BORDER));
        public const string COLOR_LIST_STATIC_BORDER = "#FFABADB3";
        public static readonly Brush BRUSH_STATIC_BORDER = (SolidColorBrush)(new BrushConverter().ConvertFrom(COLOR_LIST_STATIC_BORDER));

        public const double BOUNDARY_BOX_WIDTH = 200;
        public const double BOUNDARY_BOX_HEIGHT = 200;

        public const double DEFAULT_CONTROL_BORDERTHICKNESS_KEY = 0;
        public static readonly Thickness DEFAULT_CONTROL_BORDERTHICKNESS = new Thickness(DEFAULT_CONTROL_BORDERTHICKNESS_KEY);
        public const int DEPTH_DEFAULT = 0;
        public const int DEPTH_ROUTE_DEFAULT = DEPTH_DEFAULT;
        /// <summary>
        /// Depths count up by one from DEPTH_DEFAULT: route default 0, select 1, highlight 2,
        /// highlight-select 3, channel default 4 and channel front 5. Every channel depth is
        /// therefore greater than every route depth, and changing DEPTH_DEFAULT shifts them all
        /// together.
        /// </summary>
        public const int DEPTH_ROUTE_SELECT = DEPTH_DEFAULT + 1;
        public const int DEPTH_ROUTE_HIGHLIGHT = DEPTH_ROUTE_SELECT + 1;
        public const int DEPTH_ROUTE_HIGHLIGHT_SELECT = DEPTH_ROUTE_HIGHLIGHT + 1;

        public const int DEPTH_CHANNEL_DEFAULT = DEPTH_ROUTE_HIGHLIGHT_SELECT + 1;
        public const int DEPTH_CHANNEL_FRONT = DEPTH_CHANNEL_DEFAULT + 1;

        public const int BORDER_SELECT_THICKNESS_KEY = 5;

        public const int BORDER_BACKGROUND_TIMES_DIFFERENCE = 5;

        public const int TOOLTIP_SHOWDURATION = 5000;

        public const int BORDER_DEFAULT_THICKNESS_KEY_IN_CODE = 2;

        //routing colors; in accessing these from non-UI code, be sure to be on the UI thread....
        public const double DEFAULT_ROUTE_OPACITY = 1d;
        public const double MUTED_ROUTE_OPACITY = .6d;

        public const string GATED_KEY = "DarkGoldenrod";
        public static readonly Brush GATED = (SolidColorBrush)new BrushConverter().ConvertFrom(GATED_KEY);

        public const string NONGATED_KEY = "Blue";
        public static readonly Brush NONGATED = (SolidColorBrush)new BrushConverter().ConvertFrom(NONGATED_KEY);

        public const string PREAEC_KEY = "DarkMagenta";
        public static readonly Brush PREAEC = (SolidColorBrush)new BrushConverter().ConvertFrom(PREAEC_KEY);

        public const string CROSSPOINT_KEY = "DarkGreen";
        public static readonly Brush CROSSPOINT = (SolidColorBrush)new BrushConverter().ConvertFrom(CROSSPOINT_KEY);

        /// <summary>
        /// Brushes.Black is a shared frozen brush, so unlike the converted brushes in this class it
        /// can be used from any thread.
        /// </summary>
        public static readonly Brush CROSSPOINT_INCONSISTENT = Brushes.Black;

        /// <summary>
        /// WPF reads StrokeDashArray values as multiples of the stroke thickness. {3, 1} draws
        /// dashes three thicknesses long with one-thickness gaps, {2, 4} draws shorter dashes with
        /// wider gaps, and the empty collection gives a solid line. These fields are neither
        /// readonly nor frozen, so reassigning one or editing its contents affects every later
        /// reader.
        /// </summary>
        public static DoubleCollection ROUTE_STROKEDASHARRAY = new DoubleCollection() { 3, 1 };//currently all dashes are the same; ensure we initialize and copy...
        public static DoubleCollection ROUTE_NOT_FULL_STROKEDASHARRAY = new DoubleCollection() { 2, 4 };
        public static DoubleCollection ROUTE_FULL_STROKEDASHARRAY = new DoubleCollection() { };

        public const double ELBOW_SIZE_TO_LINE_TIMES_DIFFERENCE = 2;
        public const double HANDLE_SIZE_TO_LINE_TIMES_DIFFERENCE = 2;
        public const double HANDLE_STROKETHICKNESS_TO_LINE_TIMES_DIFFERENCE = 0.3;
        public const string ELBOW_FILL_KEY = "Black";
        public static readonly Brush ELBOW_FILL_BRUSH = (SolidColorBrush)new BrushConverter().ConvertFrom(ELBOW_FILL_KEY);
        public const string HANDLE_STROKE_KEY = "Black";
        public static readonly Brush HANDLE_STROKE_BRUSH = (SolidColorBrush)new BrushConverter().ConvertFrom(HANDLE_STROKE_KEY);

        //Edge colors
        public const string ROUTECOMPOGROUPMEMBER_KEY = "Coral";
        public static readonly Brush ROUTECOMPOGROUPMEMBER = (SolidColorBrush)new BrushConverter().ConvertFrom(ROUTECOMPOGROUPMEMBER_KEY);
        public const string ROUTEGROUPCHANNEL_KEY = "Gray";
        public static readonly Brush ROUTEGROUPCHANNEL = (SolidColorBrush)new BrushConverter().ConvertFrom(ROUTEGROUPCHANNEL_KEY);
        public const string ROUTEGATEGROUPMEMBER_KEY = "DarkBlue";
        public static readonly Brush ROUTEGATEGROUPMEMBER = (SolidColorBrush)new BrushConverter().ConvertFrom(ROUTEGATEGROUPMEMBER_KEY);

        /// <summary>
        /// Each of these strings equals its constant's name, so searching for either the identifier
        /// or the value finds the same element.
        /// </summary>
        public const string GatingGroup_Border_GroupBody = "GatingGroup_Border_GroupBody";
        public const string GatingGroup_TextBlock_GroupMemberCount = "GatingGroup_TextBlock_GroupMemberCount";
        public const string GatingGroup_Border_MiddleDivider = "GatingGroup_Border_MiddleDivider";
        public const string GatingGroup_TextBlock_GroupLabel = "GatingGroup_TextBlock_GroupLabel";
        public const string GatingGroup_Image_Icon = "GatingGroup_Image_Icon";

        public const string Channel_Grid_Body = "Channel_Grid_Body";
        public const string Channel_Ellipse_OutputConnector = "Channel_Ellipse_OutputConnector";
        public const string Channel_Ellipse_InputConnector = "Channel_Ellipse_InputConnector";
        public const string Channel_Border_LeftContent = "Channel_Border_LeftContent";
        public const string Channel_Border_BelowLeftContent = "Channel_Border_BelowLeftContent";
        public const string Channel_Border_BelowRightContent = "Channel_Border_BelowRightContent";
        public const string Channel_Border_RightContent = "Channel_Border_RightContent";
        public const string Channel_Border_MicRef = "Channel_Border_MicRef";
        public const string Channel_Image_GatingGroupIcon = "Channel_Image_GatingGroupIcon";
        public const string Channel_Image_LiveControlIcon = "Channel_Image_LiveControlIcon";
        public const string Channel_Border_StdOutputRef = "Channel_Border_StdOutputRef";
        public const string Channel_Border_CustomOutputRef = "Channel_Border_CustomOutputRef";
        public const string Channel_Border_CustomOutputRefCreator = "Channel_Border_CustomOutputRefCreator";
        public const string Channel_Image_EditPencil = "Channel_Image_EditPencil";
        public const string Channel_Border_CenterContent = "Channel_Border_CenterContent";
        public const string Channel_TextBlock_ChannelLabel = "Channel_TextBlock_ChannelLabel";

        public const string Member_Button_ReorderPositionUp = "Member_Button_ReorderPositionUp";
        public const string Member_Button_ReorderPositionDown = "Member_Button_ReorderPositionDown";

        public const string ChannelLeftContentExpander = "ChannelLeftContentExpander";
        public const string ChannelRightContentExpander = "ChannelRightContentExpander";
        public const string GroupLeftContentExpander = "GroupLeftContentExpander";

        public const string Group_Button_ExpanderDown = "Group_Button_ExpanderDown";
        public const string Group_Button_ExpanderUp = "Group_Button_ExpanderUp";

        public const string CR_Border_AssignMicArea = "CR_Border_AssignMicArea";
        public const string CR_Border_ExclusionListArea = "CR_Border_ExclusionListArea";

        /// <summary>
        /// Unlike the names around it, this value is "Box_Label" rather than the constant's name,
        /// so searching the markup for "BoundaryBox_Label" will not find it.
        /// </summary>
        public const string BoundaryBox_Label = "Box_Label";

        public const string MixerBlock_Rectangle_Connector = "MixerBlock_Rectangle_Connector";

        //Minimap constantst
        public const double MINIMAP_WINDOW_SIZE = 244d;
        /// <summary>
        /// Together these limits give a scale range from 0.1 to 3, a thirtyfold span.
        /// </summary>
        public const double CANVAS_MAX_SCALE = 3d;
        public const double CANVAS_MIN_SCALE = 0.1d;

        /// <summary>
        /// This is static readonly rather than const because Math.Round is a method call evaluated
        /// at type initialization; rounding to two decimals gives 4.92.
        /// </summary>
        public static readonly double RATIO_CANVAS_MINIMAP = Math.Round(4.918032786885246, 2);

        /// <summary>
        /// Brushes.Green and Brushes.LightSeaGreen are shared frozen instances, so these fields
        /// point at the same objects as the system brushes and cannot be modified.
        /// </summary>
        public static readonly Brush BRUSH_INPUT_CHANNEL_DRAWER = Brushes.Green;
        public static readonly Brush BRUSH_OUTPUT_CHANNEL_DRAWER = Brushes.LightSeaGreen;

        public const double CUSTOM_BEAM_MODE_SIZE = 2000;
    }
}
