/*
 * Thumbnail contract to create, update, recolor with a brush and bound, and dispose a framework
 * element, with a support flag.
 */
using System.Windows;
using System.Windows.Media;

namespace CommonUI.Interfaces
{    
    public interface IFVThumbnail
    {
        FrameworkElement Thumbnail { get; }
        bool IsSupportThumbnail { get; }
        FrameworkElement CreateThumbnail();
        void UpdateThumbnail();
        void DisposeThumbnail();
        void UpdateThumbnail(Brush color, Rect bound);
    }    
}
