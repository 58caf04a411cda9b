/*
 * Adorner that shows one ContentPresenter beside the adorned element, on its left or right side
 * and either above or below its vertical midline. The presenter is the only visual child,
 * registered in each constructor and returned by GetVisualChild. Measuring passes the constraint
 * straight to the presenter, and arranging offsets it by the element's render size and the
 * presenter's desired size according to AdornerPosition. A static helper removes every adorner on
 * a given element.
 */
using System.Windows;
using System.Windows.Controls;
using System.Windows.Documents;
using System.Windows.Media;


namespace CommonUI.Controls
{
   public class HoverAdorner : Adorner
   {
      /// <summary>
      /// Left and Right pick the side outside the element; Top puts the presenter's bottom edge on
      /// the element's midline, Bottom puts its top edge there.
      /// </summary>
      public enum EAdornerPosition
      {
         TopLeft,
         BottomLeft,
         TopRight,
         BottomRight
      };

      #region Members

      /// <summary>
      /// Default used by the constructor that takes no position.
      /// </summary>
      private EAdornerPosition   _adornerPosition = EAdornerPosition.BottomLeft;
        #endregion Members

        #region Constructor

        public HoverAdorner(UIElement adornedElement)
            : base(adornedElement)
      {
         this.Container = new ContentPresenter();
         // Registering the presenter as a visual child, together with GetVisualChild and
         // VisualChildrenCount, is what lets it render and take input.
         this.AddVisualChild(this.Container);
      }

      public HoverAdorner(UIElement adornedElement, EAdornerPosition adornerPosition) 
         : base(adornedElement)
      {
         this.Container = new ContentPresenter();
         this.AddVisualChild(this.Container);
         this.AdornerPosition = adornerPosition;
      }

      public HoverAdorner(UIElement adornedElement, UIElement adorner, EAdornerPosition adornerPosition) 
         : base(adornedElement)
      {
         this.Container = new ContentPresenter
         {
            Content = adorner
         };
         this.AddVisualChild(this.Container);
         this.AdornerPosition = adornerPosition;
      }

        #endregion Constructor

        #region Protected Function

        protected override Size MeasureOverride(Size constraint)
      {
         this.Container.Measure(constraint);
         return this.Container.DesiredSize;
      }

      /// <summary>
      /// Example: element 100x40, presenter 60x20; TopLeft gives left -60 and top -20 + 20 = 0,
      /// BottomRight gives left 100 and top 20.
      /// </summary>
      protected override Size ArrangeOverride(Size finalSize)
      {
         double top = 0, left = 0;

         switch (this.AdornerPosition)
         {
            case EAdornerPosition.BottomLeft:
               left = -this.Container.DesiredSize.Width;
               top = this.AdornedElement.RenderSize.Height / 2;
               break;
            case EAdornerPosition.TopLeft:
               left = -this.Container.DesiredSize.Width;
               top = -this.Container.DesiredSize.Height + this.AdornedElement.RenderSize.Height / 2;
               break;
            case EAdornerPosition.BottomRight:
               left = this.AdornedElement.RenderSize.Width;
               top = this.AdornedElement.RenderSize.Height / 2;
               break;
            case EAdornerPosition.TopRight:
               left = this.AdornedElement.RenderSize.Width;
               top = -this.Container.DesiredSize.Height + this.AdornedElement.RenderSize.Height / 2;
               break;
            // Reached only by enum values outside the four names, leaving the presenter at the
            // element's top-left corner.
            default:
               break;
         }

         // The rectangle uses finalSize rather than the presenter's desired size, starting at the
         // computed offset.
         this.Container.Arrange(new Rect(new Point(left, top), finalSize));
         return finalSize;
      }

      protected override Visual GetVisualChild(int index)
      {
         // The index is ignored because the presenter is the sole child.
         return this.Container;
      }

      protected override int VisualChildrenCount => 1;

      #endregion Protected Function

      #region Private/Internal Function

      /// <summary>
      /// ContentPresenter to hold the UIElement.
      /// </summary>
      internal ContentPresenter Container { get; set; }

      /// <summary>
      /// Gets or sets a EAdornerPosition enumeration value that
      /// specifies the alignment of the adorner.
      /// </summary>
      internal EAdornerPosition AdornerPosition
      {
         get { return _adornerPosition; }
         set { _adornerPosition = value; }
      }

      #endregion Private/Internal Functions

      #region Public Function
      /// <summary>
      /// Remove all Adorners which can be applied.
      /// </summary>
      /// <param name="adornedControl">adorned</param>
      public static void RemoveAdorners(UIElement adornedControl)
        {
            AdornerLayer adornerLayer = AdornerLayer.GetAdornerLayer(adornedControl);
            // GetAdornerLayer returns null when no adorner layer exists above the element, in
            // which case there is nothing to remove.
            if (adornerLayer == null)
                return;

            // Removes every adorner on the element, whatever its type, not only HoverAdorner
            // instances.
            Adorner[] adorners = adornerLayer.GetAdorners(adornedControl);

            if (adorners != null)
                foreach (Adorner adorner in adorners)
                    adornerLayer.Remove(adorner);
        }

        #endregion
    }
}
