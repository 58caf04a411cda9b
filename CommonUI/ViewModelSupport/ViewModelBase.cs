using System.Linq.Expressions;

namespace ViewModelSupport
{
    /// <summary>
    /// Base of the view models: property change notification and Dispose(bool), as in
    /// CommonUI.Models.SimpleViewModelBase, plus a form that names the property by an expression.
    /// </summary>
    public class ViewModelBase : CommonUI.Models.SimpleViewModelBase
    {
        /// <summary>
        /// Raises PropertyChanged for the property the expression reads, e.g. () => Name.
        /// </summary>
        protected void RaisePropertyChanged<T>(Expression<Func<T>> property)
        {
            RaisePropertyChanged(((MemberExpression)property.Body).Member.Name);
        }
    }
}
