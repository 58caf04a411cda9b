/*
 * Wraps a GroupModel for binding. Name reads and writes through to the model, while the group type
 * and member location IDs are read-only. SetDataModelObjects loads a protocol group into the
 * model, and every model property change is raised again under the same name so that bindings on
 * this VM refresh.
 */
#region Using Directives

using CommonUI.Models;
using System.Collections.Generic;
using System.ComponentModel;
using ViewModelSupport;

#endregion

namespace CommonUI.ViewModels
{
    #region Class GroupVM

    public class GroupVM : ViewModelBase
    {

        #region Constructors

        public GroupVM()
        {
            Model = new GroupModel();
            Model.PropertyChanged += new PropertyChangedEventHandler(Model_PropertyChanged);

        }

        #endregion // Constructors


        #region ViewModelBase Members

        private void Model_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            base.RaisePropertyChanged(e.PropertyName);
        }

        #endregion // ViewModelBase Members
        #region Properties

        /// <summary>
        /// Set once in the constructor and never replaced, so the PropertyChanged subscription made
        /// there stays on this same model.
        /// </summary>
        GroupModel Model { get; }

        public string Name
        {
            get { return Model.Name; }
            set { Model.Name = value; }
        }

        public DmsProtocol_V1.Constants.EDataType GroupType
        {
            get { return Model.GroupType; }
        }

        public IEnumerable<DmsProtocol_V1.CLocationID> MemberLocationIDs
        {
            get { return Model.MemberLocationIDs; }
        }

        public void SetDataModelObjects(DmsProtocol_V1.CGroup group)
        {
            Model.SetDataModelObjects(group);
        }
        #endregion
    }

    #endregion
}
