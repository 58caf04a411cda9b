/*
 * Attached string properties let markup set just the right, left or top side of a
 * FrameworkElement's Margin. Each change callback parses the new string as an integer and, on
 * success, copies the element's Margin, replaces that one side and assigns it back, so the other
 * sides keep their values. Text that does not parse leaves the Margin unchanged.
 */
using System.Windows;

namespace CommonUI.AttachedProperties;

public static class MoreProps
{
    public static readonly DependencyProperty MarginRightProperty =
               DependencyProperty.RegisterAttached("MarginRight", typeof(string), typeof(MoreProps), new UIPropertyMetadata(OnMarginRightPropertyChanged));

    /// <summary>
    /// Returns the stored string, not the element's current margin; a null element yields null.
    /// </summary>
    public static string GetMarginRight(FrameworkElement element) =>
             (string)element?.GetValue(MarginRightProperty);

    public static void SetMarginRight(FrameworkElement element, string value) =>
        element?.SetValue(MarginRightProperty, value);

    private static void OnMarginRightPropertyChanged(DependencyObject obj, DependencyPropertyChangedEventArgs args)
    {
        // TryParse accepts only whole-number text such as "12"; "12.5", empty text or a cleared
        // (null) value fails, and the margin keeps its previous side value.
        if (obj is FrameworkElement owner && int.TryParse((string)args.NewValue, out int newVal))
        {
            // Thickness is a struct, so the side is changed on a local copy and the whole value
            // written back; assigning owner.Margin.Right directly would not compile.
            Thickness thickness = owner.Margin;
            thickness.Right = newVal;
            owner.Margin = thickness;
        }
    }
    public static readonly DependencyProperty MarginLeftProperty =
           DependencyProperty.RegisterAttached("MarginLeft", typeof(string), typeof(MoreProps), new UIPropertyMetadata(OnMarginLeftPropertyChanged));

    public static string GetMarginLeft(FrameworkElement element) =>
             (string)element?.GetValue(MarginLeftProperty);

    public static void SetMarginLeft(FrameworkElement element, string value) =>
        element?.SetValue(MarginLeftProperty, value);

    private static void OnMarginLeftPropertyChanged(DependencyObject obj, DependencyPropertyChangedEventArgs args)
    {
        // Same parse rule as MarginRight; only the left side changes.
        if (obj is FrameworkElement owner && int.TryParse((string)args.NewValue, out int newVal))
        {
            Thickness thickness = owner.Margin;
            thickness.Left = newVal;
            owner.Margin = thickness;
        }
    }

    public static readonly DependencyProperty MarginTopProperty =
               DependencyProperty.RegisterAttached("MarginTop", typeof(string), typeof(MoreProps), new UIPropertyMetadata(OnMarginTopPropertyChanged));

    public static string GetMarginTop(FrameworkElement element) =>
             (string)element?.GetValue(MarginTopProperty);

    public static void SetMarginTop(FrameworkElement element, string value) =>
        element?.SetValue(MarginTopProperty, value);

    private static void OnMarginTopPropertyChanged(DependencyObject obj, DependencyPropertyChangedEventArgs args)
    {
        // Same parse rule; only the top side changes.
        if (obj is FrameworkElement owner && int.TryParse((string)args.NewValue, out int newVal))
        {
            Thickness thickness = owner.Margin;
            thickness.Top = newVal;
            owner.Margin = thickness;
        }
    }
}
