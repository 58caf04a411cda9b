using System.ComponentModel;
using System.Diagnostics;
using System.Linq.Expressions;

namespace MacroCommand
{
	/// <summary>
	/// Base for models that raise PropertyChanged by property name.
	/// </summary>
	public abstract class ModelNotifyChanged : INotifyPropertyChanged
	{
		public event PropertyChangedEventHandler PropertyChanged;
		/*
		 * Method:  VerifyPropertyName(string propertyName)
		 * Description:  This method checks to see if the view model supports the property
		 *      specified.  This makes the code more dynamic because the supported
		 *      properties will be based on the view model and more importantly
		 *      the RaisePropertyChanged calls could be dynamic because the
		 *      the passed propterty name comes from a new string
		 *      and not the actual view model.  If it is an invalid property
		 *      it will throw an exception.
		 *      
		 */
		[Conditional("DEBUG")]
		[DebuggerStepThrough]
		public void VerifyPropertyName(string propertyName)
		{
			// Calls to this method are removed outside DEBUG builds. An unknown name only throws
			// if a subclass overrides ThrowOnInvalidPropertyName, which is false by default.
			if (TypeDescriptor.GetProperties(this)[propertyName] == null)
			{
				string msg = "Invalid property name: " + propertyName;
				if (ThrowOnInvalidPropertyName)
					throw new System.Exception(msg);
			}
		}

		protected virtual bool ThrowOnInvalidPropertyName { get; private set; }


		protected virtual void OnPropertyChanged(string propertyName)
		{
			// The handler is copied first so that an unsubscribe between the null check and the
			// call cannot invoke null.
			PropertyChangedEventHandler handler = this.PropertyChanged;
			if (handler != null)
			{
				PropertyChangedEventArgs args = new PropertyChangedEventArgs(propertyName);
				handler(this, args);
			}
		}

		/*
		 * Method RaisePropertyChanged
		 * Description:
		 *      This method raises the PropertyChanged event for the specified
		 *      property
		 * */
		protected void RaisePropertyChanged(string propertyName)
		{
			OnPropertyChanged(propertyName);
		}
		/*
		 * Method:  RaisePropertyChanged
		 * Description: 
		 *      This method extracts the property name and then calls
		 *      the non-strongly typed method
		 * */
		protected void RaisePropertyChanged<T>(Expression<System.Func<T>> action)
		{
			//
			// This gets the name of the propery being changed from the Expression
			//
			var propertyName = GetPropertyName(action);
			//
			// Now call non-strongly typed method 
			//

			OnPropertyChanged(propertyName);
		}
		/*
		 * Method:  GetPropertyName
		 * Description:
		 *      This method takes the passed expression and extracts the name
		 *      of the property associated with it.
		 */
		private static string GetPropertyName<T>(Expression<System.Func<T>> action)
		{
			// The body must be a plain member access such as () => Count, otherwise the cast
			// throws InvalidCastException.
			MemberExpression expression = (MemberExpression)action.Body;

			return expression.Member.Name;
		}
	}
}
