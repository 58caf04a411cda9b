/*
 * Wraps a GPIOCommandManagerModel and creates one GPIOCmdVM per model configuration at
 * construction. It maps the model's Reference configuration to and from those wrappers, and
 * re-raises model property changes under the same name.
 */
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using CommonUI.Models;
using ViewModelSupport;

namespace CommonUI.ViewModels
{
    public class GPIOCommandManagerVM : ViewModelBase
    {
        public GPIOCommandManagerVM(GPIOCommandManagerModel model)
        {
            Model = model;
            Model.PropertyChanged += Model_PropertyChanged;
            Configurations = Model.Configurations.Select(x => new GPIOCmdVM(x)).ToList();
        }

        private GPIOCommandManagerModel Model { get; }
        public bool IsReferenceHighIndeterminate => Model.IsReferenceHighIndeterminate;
        public bool IsReferenceLowIndeterminate => Model.IsReferenceLowIndeterminate;

        public GPIOCmdVM Reference
        {
            // Finds the wrapper whose Model is the model's current reference. First throws if no
            // configuration matches.
            get => Configurations.First(x => x.Model == Model.Reference);
            set
            {
                if (Reference != value)
                {
                    // Only the model is written; the getter then resolves the matching wrapper
                    // from it.
                    Model.Reference = value.Model;
                    base.RaisePropertyChanged(nameof(Reference));
                }
            }
        }

        public IList<GPIOCmdVM> Configurations { get; private set; }

        private void Model_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            base.RaisePropertyChanged(e.PropertyName);
        }

        protected override void Dispose(bool disposing)
        {
            Model.PropertyChanged -= Model_PropertyChanged;
            base.Dispose(disposing);
        }
    }
}
