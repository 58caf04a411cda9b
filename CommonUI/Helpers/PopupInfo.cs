/*
 * Plain settable record for one tip's text, title, placement, order and owning window.
 */
using System;
using System.Windows.Controls.Primitives;
using System.ComponentModel;

namespace CommonUI.Helpers
{
    public class PopupInfo
    {
        public string BannerText { get; set; }
        public string Title { get; set; }
        public PlacementMode PopupPlacement { get; set; }
        /// <summary>
        /// DefaultValue is metadata only; a new PopupInfo still has Index 0.
        /// </summary>
        [DefaultValue(1000)]
        public int Index { get; set; }
        public ParrentItem ParrentItem { get; set; }
        public PopupInfo()
        {

        }
    }
}
