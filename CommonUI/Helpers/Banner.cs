/*
 * Plain settable record for one tip: its text and title, target element, pointer corner, popup
 * placement, order index and owning window kind.
 */
using System;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Controls.Primitives;

namespace CommonUI.Helpers
{
    public class Banner
    {

        public string BannerText { get; set; }
        public string Title { get; set; }
        public UIElement? Element { get; set; }
        public BallonPosition BallonPosition { get; set; }
        public PlacementMode PopupPlacement { get; set; }
        public int Index { get; set; }
        public ParrentItem ParrentItem { get; set; }
    }
}
