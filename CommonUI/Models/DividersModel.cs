/*
 * Declares a view model type on ViewModelBase that has only an empty parameterless constructor.
 */
using ViewModelSupport;

namespace CommonUI.Models
{
    public class DividersModel : ViewModelBase
    {
        public DividersModel()
        {

        }

    }
}
