/*
 * Wraps a protocol kernel object (CKernel) as a bindable view model and turns edits into commands
 * sent through the shared BusinessManager. Reads go straight to the wrapped kernel, but writes
 * never change it here: each setter or list edit builds a stack set-value command and passes it to
 * Manager.SendCommand. For the user-defined project property and project note lists, the methods
 * build a whole new array, renumber ObjectIndex to match array positions, and send it as one
 * command. SetDataModelObject must run before any member that reads Kernel, and it hooks kernel
 * change notifications that are re-raised under this model's property names.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Windows;

using BusinessModels;
using DmsProtocol_V1;

using Common;
using ViewModelSupport;

namespace CommonUI.Models
{
    public class KernelModel : ViewModelBase
    {
        /// <summary>
        /// Direction argument shared by CanMoveUserDefinedProjectProperty and
        /// MoveUserDefinedProjectProperty; any other value makes both return false.
        /// </summary>
        public enum EProjectPropertyMoveDirection
        {
            Up, Down
        }

        #region Members

        /// <summary>
        /// Stays null until SetDataModelObject runs, so Name, Product and the list members throw
        /// NullReferenceException before then.
        /// </summary>
        internal DmsProtocol_V1.CKernel _Kernel;

        #endregion Members

        #region Constructor

        /// <summary>
        /// Binds to the single BusinessManager.Manager instance and subscribes to its live-value
        /// event right away; Dispose removes that subscription again.
        /// </summary>
        public KernelModel()
        {
            Manager = BusinessManager.Manager;
            KernelMgr = BusinessManager.Manager.KrnlManager;

            Manager.LiveValuesReceivedChanged += Manager_LiveValuesReceivedChanged;
        }

        #endregion Constructor

        #region Implementation

        #region ViewModelBase Implementation

        /// <summary>
        /// Unhooks both the manager and the kernel handlers so the shared manager and the kernel
        /// hold no reference to this model after disposal.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            Manager.LiveValuesReceivedChanged -= Manager_LiveValuesReceivedChanged;
            if (Kernel != null)
            {
                Kernel.PropertyChanged -= Kernel_PropertyChanged!;
            }

            base.Dispose(disposing);
        }

        #endregion ViewModelBase Implementation

        #region Events

        private void Manager_LiveValuesReceivedChanged(object? sender, System.EventArgs e)
        {
            // Re-raises with the manager's original sender, so listeners see the manager and not
            // this model as the source.
            LiveValuesReceivedChanged?.Invoke(sender, e);
        }

        private void Kernel_PropertyChanged(object sender, System.ComponentModel.PropertyChangedEventArgs e)
        {
            // Kernel property names are forwarded as they are, which works for members such as
            // Name and OperationMode that this model exposes under the same name.
            RaisePropertyChanged(e.PropertyName);

            // The kernel's list properties have different names here (singular versus plural), so
            // they get a second notification under the wrapper name to refresh bindings on
            // ProjectNotes and UserDefinedProjectProperties.
            switch (e.PropertyName)
            {
                case nameof(CKernel.ProjectNote):
                    RaisePropertyChanged(nameof(ProjectNotes));
                    break;

                case nameof(CKernel.UserDefinedProjectProperty):
                    RaisePropertyChanged(nameof(UserDefinedProjectProperties));
                    break;
            }
        }

        #endregion Events

        #endregion Implementation

        #region Properties

        protected BusinessManager Manager { get; private set; }
        public KernelManager KernelMgr { get; private set; }

        public CKernel Kernel => _Kernel;

        /// <summary>
        /// The setter leaves Kernel untouched and only sends a set-value command, so the getter
        /// keeps returning the old Kernel.Name until the kernel itself changes and raises
        /// PropertyChanged.
        /// </summary>
        public string Name { get => Kernel.Name; set => SetValue(CKernel.NamePropertyID, value); }

        public uint NameMax => CKernel.NameMax;

        /// <summary>
        /// Same pattern as Name: written through a command, read back from the kernel.
        /// </summary>
        public ulong OperationMode { get => Kernel.OperationMode; set => SetValue(CKernel.OperationModePropertyID, value); }

        public IEnumerable UserDefinedProjectProperties => Kernel.UserDefinedProjectProperty;

        public IEnumerable ProjectNotes => Kernel.ProjectNote;

        /// <summary>
        /// Picks the product from whichever device-property array is non-empty, checked in a fixed
        /// order: Huddle, then Zalviro, then Kanab. If both Huddle and Kanab entries exist, Huddle
        /// wins. With DeviceProperties present but all three arrays empty, the result is Skypro;
        /// only a null DeviceProperties gives None.
        /// </summary>
        public EProduct Product
        {
            get
            {
                if (Kernel.DeviceProperties == null)
                {
                    return EProduct.None;
                }

                if (Kernel.DeviceProperties!.HuddleDeviceProps.Length > 0)
                {
                    return EProduct.Huddle;
                }

                if (Kernel.DeviceProperties!.ZalviroDeviceProps.Length > 0)
                {
                    return EProduct.Zalviro;
                }

                if (Kernel.DeviceProperties.KanabDeviceProps.Length > 0)
                {
                    return EProduct.Kanab;
                }

                return EProduct.Skypro;
            }
        }
        #endregion Properties

        public event EventHandler LiveValuesReceivedChanged;

        /// <summary>
        /// Swaps the wrapped kernel, moving the PropertyChanged subscription from the old kernel to
        /// the new one so at most one kernel feeds this model at a time.
        /// </summary>
        public void SetDataModelObject(CKernel kernel)
        {
            if (Kernel != null)
            {
                Kernel.PropertyChanged -= Kernel_PropertyChanged!;
            }

            _Kernel = kernel ?? throw new ArgumentNullException(nameof(kernel));

            Kernel.PropertyChanged += Kernel_PropertyChanged!;
        }

        /// <summary>
        /// Add a new property record.
        /// </summary>
        /// <param name="propertyName">name of the property (mandatory, cannot be blank).</param>
        /// <param name="propertyValue">value of the property.</param>
        /// <returns>true, if adding is ok. false in case of already existing property name error.</returns>
        public bool AddUserDefinedProjectProperty(string propertyName, string propertyValue = "")
        {
            // Works on a new array built from the kernel's list, so the kernel's own array is
            // neither resized nor reordered here.
            var properties = Kernel.UserDefinedProjectProperty.Select(x => new CUserDefinedProjectProperty(x)).ToArray();
            // Names are compared after lowercasing with the current culture, so adding "PROP 1"
            // when "Prop 1" exists returns false and sends nothing.
            if (Array.Exists(properties, x => x.Name.ToLower(CultureInfo.CurrentCulture).Equals(propertyName.ToLower(CultureInfo.CurrentCulture))))
            {
                return false;
            }

            // The new record's ObjectIndex is the old count, which is its position once appended:
            // with three existing properties it gets 3, and the command carries four records.
            CUserDefinedProjectProperty udpp = new()
            {
                Name = propertyName,
                PropertyValue = propertyValue,
                ObjectIndex = (uint)properties.Length,
            };

            Array.Resize(ref properties, properties.Length + 1);
            properties[^1] = udpp;

            // The whole list is sent with its length as the count, replacing the list rather than
            // adding one entry.
            ICmd cmd = CommandHelpers.CreateStackSetValueObjectPropertyCmd(Kernel.StackLocationID, nameof(Kernel.UserDefinedProjectProperty),
                                                                           properties, (uint)properties.Length);
            Manager.SendCommand(cmd);
            return true;
        }

        /// <summary>
        /// Deletes property from the list.
        /// </summary>
        /// <param name="projectProperty">the item to delete.</param>
        public void DeleteUserDefinedProjectProperty(CUserDefinedProjectProperty projectProperty)
        {
            // Removal matches by Equals, so every entry equal to projectProperty is dropped; if
            // none matches, the unchanged list is still renumbered and sent.
            CUserDefinedProjectProperty[] properties = Kernel.UserDefinedProjectProperty.Where(x => !x.Equals(projectProperty)).ToArray();

            // fix ObjectIndex (go through all UDPPs, set their indexes to the current loop step).
            uint index = 0;
            foreach (var p in properties)
            {
                p.ObjectIndex = index++;
            }

            // fix ObjectIndex (go through all UDPPs, set their indexes to the current loop step).
            index = 0;
            foreach (var p in properties)
            {
                p.ObjectIndex = index++;
            }

            // Sends the shortened list with contiguous ObjectIndex values 0..n-1.
            ICmd cmd = CommandHelpers.CreateStackSetValueObjectPropertyCmd(Kernel.StackLocationID, nameof(Kernel.UserDefinedProjectProperty),
                                                                           properties, (uint)properties.Length);
            Manager.SendCommand(cmd);
        }

        /// <summary>
        /// Returns false when the item is not found. Up needs index &gt; 0, which also rejects -1.
        /// Down needs a found index that is not the last: with three items, index 2 can move up but
        /// not down.
        /// </summary>
        public bool CanMoveUserDefinedProjectProperty(CUserDefinedProjectProperty projectProperty, EProjectPropertyMoveDirection direction)
        {
            int index = Array.FindIndex(Kernel.UserDefinedProjectProperty, x => x.Equals(projectProperty));

            return direction switch
            {
                EProjectPropertyMoveDirection.Up => (index > 0),
                EProjectPropertyMoveDirection.Down => (index != -1 && index < Kernel.UserDefinedProjectProperty.Length - 1),
                _ => false,
            };
        }

        public bool MoveUserDefinedProjectProperty(CUserDefinedProjectProperty projectProperty, EProjectPropertyMoveDirection direction)
        {
            // The guard ensures index-1 or index+1 lies inside the array for the swaps below.
            if (!CanMoveUserDefinedProjectProperty(projectProperty, direction))
            {
                return false;
            }

            // The index is looked up again in the new array, relying on Equals matching the new
            // records against projectProperty the same way it matched the kernel's entries.
            var properties = Kernel.UserDefinedProjectProperty.Select(x => new CUserDefinedProjectProperty(x)).ToArray();
            var index = Array.FindIndex(properties, x => x.Equals(projectProperty));
            var tmp = properties[index];
            switch (direction)
            {
                case EProjectPropertyMoveDirection.Up:
                    // Swaps with the neighbour: for [A, B, C], moving C up gives [A, C, B].
                    properties[index] = properties[index - 1];
                    properties[index - 1] = tmp;
                    break;

                case EProjectPropertyMoveDirection.Down:
                    properties[index] = properties[index + 1];
                    properties[index + 1] = tmp;
                    break;
            }

            // fix ObjectIndex (go through all UDPPs, set their indexes to the current loop step).
            uint objIndex = 0;
            // After a swap, ObjectIndex values no longer match positions, so they are reassigned:
            // [A, C, B] gets 0, 1, 2.
            foreach (var p in properties)
            {
                p.ObjectIndex = objIndex++;
            }

            ICmd cmd = CommandHelpers.CreateStackSetValueObjectPropertyCmd(Kernel.StackLocationID, nameof(Kernel.UserDefinedProjectProperty),
                                                                           properties, (uint)properties.Length);
            Manager.SendCommand(cmd);

            return true;
        }

        public void SetUserDefinedProjectPropertyName(string oldName, string newName)
        {
            // Finds the first property whose name matches oldName ignoring case (ordinal); if none
            // matches, nothing is sent.
            CUserDefinedProjectProperty? udpp = Kernel.UserDefinedProjectProperty.Where(x => x.Name.Equals(oldName, StringComparison.OrdinalIgnoreCase))?.FirstOrDefault();
            if (udpp != null)
            {
                // Only the one property's name is changed, addressed by that property's own stack
                // location, not by resending the whole list.
                SetObjectValue(udpp.StackLocationID, CUserDefinedProjectProperty.NamePropertyID, newName);
            }
        }

        public void SetUserDefinedProjectPropertyPropertyValue(string name, string value)
        {
            // Same lookup as the rename, keyed by name, and a missing name is silently ignored.
            CUserDefinedProjectProperty? udpp = Kernel.UserDefinedProjectProperty.Where(x => x.Name.Equals(name, StringComparison.OrdinalIgnoreCase))?.FirstOrDefault();
            if (udpp != null)
            {
                SetObjectValue(udpp.StackLocationID, CUserDefinedProjectProperty.PropertyValuePropertyID, value);
            }
        }

        public void AddProjectNote(string note)
        {
            // Notes follow the same rebuild-and-resend pattern as properties, with no duplicate
            // check.
            var notes = Kernel.ProjectNote.Select(x => new CProjectNote(x)).ToArray();
            CProjectNote projectNote = new()
            {
                Date = DateTime.Now.ToString(CultureInfo.CurrentCulture),
                Author = Environment.UserName,
                Note = note,
                ObjectIndex = (uint)notes.Length,
            };

            Array.Resize(ref notes, notes.Length + 1);
            notes[^1] = projectNote;

            ICmd cmd = CommandHelpers.CreateStackSetValueObjectPropertyCmd(Kernel.StackLocationID, nameof(Kernel.ProjectNote), notes, (uint)notes.Length);
            Manager.SendCommand(cmd);
        }

        public void DeleteProjectNote(CProjectNote projectNote)
        {
            // Drops every note equal to projectNote and renumbers the rest so ObjectIndex matches
            // array positions.
            var notes = Kernel.ProjectNote.Where(x => !x.Equals(projectNote)).ToArray();

            // fix notes indexes
            uint index = 0;
            foreach (var note in notes)
            {
                note.ObjectIndex = index++;
            }

            ICmd cmd = CommandHelpers.CreateStackSetValueObjectPropertyCmd(Kernel.StackLocationID, nameof(Kernel.ProjectNote), notes, (uint)notes.Length);
            Manager.SendCommand(cmd);
        }

        /// <summary>
        /// Collects property names as they are stored, with their original casing.
        /// </summary>
        public List<string> GetProjectPropertyUsedNames()
        {
            List<string> names = new();

            // Each element is cast to CUserDefinedProjectProperty, so a different element type
            // would throw InvalidCastException.
            foreach (CUserDefinedProjectProperty item in UserDefinedProjectProperties)
            {
                names.Add(item.Name);
            }

            return names;
        }

        #region Private  

        private void AddProjectProperties()
        {
            Application.Current.Dispatcher.Invoke(new Action(() =>
            {
                AddUserDefinedProjectProperty("Prop 1", "Value 1");
            }), System.Windows.Threading.DispatcherPriority.Normal);
            System.Threading.Thread.Sleep(100);

            Application.Current.Dispatcher.Invoke(new Action(() =>
            {
                AddUserDefinedProjectProperty("Prop 2");
            }), System.Windows.Threading.DispatcherPriority.Normal);
            System.Threading.Thread.Sleep(100);

            Application.Current.Dispatcher.Invoke(new Action(() =>
            {
                AddUserDefinedProjectProperty("Prop 1");
            }), System.Windows.Threading.DispatcherPriority.Normal);
            System.Threading.Thread.Sleep(100);

            Application.Current.Dispatcher.Invoke(new Action(() =>
            {
                AddUserDefinedProjectProperty("Prop 3", "Value 3");
            }), System.Windows.Threading.DispatcherPriority.Normal);
            System.Threading.Thread.Sleep(100);

            Application.Current.Dispatcher.Invoke(new Action(() =>
            {
                AddUserDefinedProjectProperty("Prop 4");
            }), System.Windows.Threading.DispatcherPriority.Normal);
            System.Threading.Thread.Sleep(100);

            Application.Current.Dispatcher.Invoke(new Action(() =>
            {
                AddUserDefinedProjectProperty("Prop 5");
            }), System.Windows.Threading.DispatcherPriority.Normal);
            System.Threading.Thread.Sleep(100);

            Application.Current.Dispatcher.Invoke(new Action(() =>
            {
                AddUserDefinedProjectProperty("Prop 6", "Value 6");
            }), System.Windows.Threading.DispatcherPriority.Normal);
            System.Threading.Thread.Sleep(100);

            Application.Current.Dispatcher.Invoke(new Action(() =>
            {
                AddUserDefinedProjectProperty("Prop 7", "");
            }), System.Windows.Threading.DispatcherPriority.Normal);
            System.Threading.Thread.Sleep(100);

            Application.Current.Dispatcher.Invoke(new Action(() =>
            {
                AddUserDefinedProjectProperty("Prop 8", "");
            }), System.Windows.Threading.DispatcherPriority.Normal);
            System.Threading.Thread.Sleep(100);

            Application.Current.Dispatcher.Invoke(new Action(() =>
            {
                AddUserDefinedProjectProperty("Prop 9", "Value 9");
            }), System.Windows.Threading.DispatcherPriority.Normal);
            System.Threading.Thread.Sleep(100);

            Application.Current.Dispatcher.Invoke(new Action(() =>
            {
                AddUserDefinedProjectProperty("Prop 10", "");
            }), System.Windows.Threading.DispatcherPriority.Normal);
            System.Threading.Thread.Sleep(100);

            Application.Current.Dispatcher.Invoke(new Action(() =>
            {
                AddUserDefinedProjectProperty("Prop 11", "");
            }), System.Windows.Threading.DispatcherPriority.Normal);
            System.Threading.Thread.Sleep(100);

            Application.Current.Dispatcher.Invoke(new Action(() =>
            {
                AddUserDefinedProjectProperty("Prop 12", "Value 12");
            }), System.Windows.Threading.DispatcherPriority.Normal);
        }

        /// <summary>
        /// Targets the kernel's own stack location, so propertyID must be one of the CKernel
        /// property IDs.
        /// </summary>
        private void SetValue(uint propertyID, object value)
        {
            ICmd cmd = CommandHelpers.PropertyToStackSetValueCommand(string.Empty, Kernel.StackLocationID, propertyID, value);
            Manager!.SendCommand(cmd);
        }

        /// <summary>
        /// Targets a child object's location, such as a user-defined property's, with an ID defined
        /// by that object's class.
        /// </summary>
        private void SetObjectValue(CLocationID stackLocationID, uint propertyID, object value)
        {
            ICmd cmd = CommandHelpers.PropertyToStackSetValueCommand(string.Empty, stackLocationID, propertyID, value);
            Manager!.SendCommand(cmd);
        }

        #endregion Private 

    }
}
