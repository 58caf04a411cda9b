/*
 * Wraps a control and its placement on the context bar; IsVisible reruns the given checks on every
 * read.
 */
using CommonUI.Interfaces;
using Common;
using System;

namespace CommonUI.Helpers
{
  public class ContextBarItem : IContextBarItem, IVisibilityFunc
  {
    public ContextBarItem(object controlInstance, EPlacement placement, params Func<bool>[] validations)
    {
      this.controlInstance = controlInstance;
      this.placement = placement;
      this.validations = validations;
    }

    private object controlInstance;
    public object ControlInstance => controlInstance;


    private EPlacement placement;
    public EPlacement Placement => placement;

    public bool IsVisible => InvokeValidations();

    private Func<bool>[] validations;

    /// <summary>
    /// True only when every check returns true, and true when there are none. After a false,
    /// &amp;&amp; skips the later checks, and a throwing check makes the result false and ends the
    /// loop.
    /// </summary>
    private bool InvokeValidations()
    {
      var visible = true;
      if (validations != null)
      {
        foreach (Func<bool> func in validations)
        {
          try
          {
            visible = visible && func.Invoke();
          }
          catch
          {
            visible = false;
            break;
          }
        }
      }
      return visible;
    }
  }
}
