/*
 * Keeps a group's members in two parallel collections on the model: MemberIDs, the location IDs
 * that define membership, and Members, the channel view models shown in the UI. Adding or removing
 * by view model goes through the ID overloads first, then updates Members and raises a change for
 * all properties so bindings refresh. Contains and HasChild read only the ID list.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using CommonUI.Models;
using ViewModelSupport;
using CommonUI.Interfaces;
using DmsProtocol_V1;
using Common;
using System.Windows;
using CommonUI.Helpers;
using System.Windows.Controls;
using CommonUI.Views;
using static CommonUI.Enumerations;

namespace CommonUI.ViewModels
{
    public abstract class FVGroupBaseVM : FVNodeBaseVM, IFVContainable.IViewModel
    {
        // Override base Model member field with FVGroupBaseModel
        public new FVGroupBaseModel Model { get { return (FVGroupBaseModel)base.Model; } }

        #region Constructor
        public FVGroupBaseVM(FVGroupBaseModel model)
            : base(model)
        {
        }
        #endregion

        public virtual void AddMember(FVLazyChannelVM member)
        {
            if (member == null) throw new ArgumentNullException("member");

            // Change Model.Members
            this.AddMember(member.Model.RoomLocationID);

            // Published -> Update UI
            if (this.Model.Members.All((mem) => { return !mem.Model.RoomLocationID.Equals(member.Model.RoomLocationID); }))
            {
                // The view model is added only when no member with the same room location exists,
                // so adding twice leaves one entry. The ID overload has already recorded the ID
                // without duplicates.
                this.Model.Members.Add(member);
                this.RaisePropertyChanged(""); //refresh UI
            }
            // Runs even when the member was already present.
            member.UpdateVisual();
        }
        public virtual void AddMember(CLocationID id)
        {
            if (!this.Model.MemberIDs.Contains(id))
            {
                this.Model.MemberIDs.Add(id);
            }
        }

        public virtual bool Contains(CLocationID member)
        {
            return this.Model.MemberIDs.Contains(member);
        }

        public virtual bool HasChild()
        {
            // Counts IDs rather than Members, so an ID without a matching view model still counts
            // as a child.
            return (this.Model.MemberIDs.Count > 0);
        }

        public virtual void RemoveMember(CLocationID id)
        {
            // Remove ID in Model
            this.Model.MemberIDs.Remove(id);

            // Remove corresponding VM in Model
            var memVM = this.Model.Members.FirstOrDefault((mem) => { return mem.Model.RoomLocationID.Equals(id); });
            // Members may hold no view model for this ID. In that case only the ID is removed and
            // no change is raised.
            if (memVM != null)
            {
                this.Model.Members.Remove(memVM);
                this.RaisePropertyChanged(""); //refresh UI
            }
        }

        public virtual void RemoveMember(FVLazyChannelVM member)
        {
            if (member == null) throw new ArgumentNullException("member");
            this.RemoveMember(member.Model.RoomLocationID);
        }

        public virtual void RemoveAllMembers()
        {
            // Both collections are cleared so they stay in step, and then every binding is
            // refreshed.
            this.Model.Members.Clear();
            this.Model.MemberIDs.Clear();
            this.RaisePropertyChanged(""); //refresh UI
        }
    }
}
