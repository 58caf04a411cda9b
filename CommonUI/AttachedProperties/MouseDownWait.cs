using System.Windows;

namespace CommonUI.AttachedProperties;

/// <summary>
/// Click-to-edit settings of a label and its edit box: the wait state of the label (Time), the
/// method of MethodTarget that a delayed single click calls to start editing (DetectMethod), and
/// the method a click outside the edit box calls to leave editing (ExitMethodTarget).
/// </summary>
public static class MouseDownWait
{
    public static readonly DependencyProperty TimeProperty =
        DependencyProperty.RegisterAttached("Time", typeof(int), typeof(MouseDownWait), new PropertyMetadata(500));

    public static readonly DependencyProperty DetectMethodProperty =
        DependencyProperty.RegisterAttached("DetectMethod", typeof(string), typeof(MouseDownWait), new PropertyMetadata(null));

    public static readonly DependencyProperty ExitMethodTargetProperty =
        DependencyProperty.RegisterAttached("ExitMethodTarget", typeof(string), typeof(MouseDownWait), new PropertyMetadata(null));

    public static readonly DependencyProperty MethodTargetProperty =
        DependencyProperty.RegisterAttached("MethodTarget", typeof(object), typeof(MouseDownWait), new PropertyMetadata(null));

    public static int GetTime(DependencyObject obj) => (int)obj.GetValue(TimeProperty);

    public static void SetTime(DependencyObject obj, int value) => obj.SetValue(TimeProperty, value);

    public static string GetDetectMethod(DependencyObject obj) => (string)obj.GetValue(DetectMethodProperty);

    public static void SetDetectMethod(DependencyObject obj, string value) => obj.SetValue(DetectMethodProperty, value);

    public static string GetExitMethodTarget(DependencyObject obj) => (string)obj.GetValue(ExitMethodTargetProperty);

    public static void SetExitMethodTarget(DependencyObject obj, string value) => obj.SetValue(ExitMethodTargetProperty, value);

    /// <summary>
    /// The object whose methods DetectMethod and ExitMethodTarget name; unset, the element's
    /// DataContext.
    /// </summary>
    public static object GetMethodTarget(DependencyObject obj)
    {
        return obj.GetValue(MethodTargetProperty) ?? (obj as FrameworkElement)?.DataContext;
    }

    public static void SetMethodTarget(DependencyObject obj, object value) => obj.SetValue(MethodTargetProperty, value);
}
