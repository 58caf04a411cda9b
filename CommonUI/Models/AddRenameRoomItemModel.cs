/*
 * View model for a dialog that either renames an existing room or creates a new user room. The
 * constructor reads the kernel manager from the BusinessManager singleton and seeds both ItemName
 * and OriginalName with the current name. The dialog then edits ItemName, and OkHandler turns it
 * into a single command sent through BusinessManager.Manager.
 */
using BusinessModels;
using DmsProtocol_V1;
using static DmsProtocol_V1.Constants;
using System;
using System.Windows.Controls;
using ViewModelSupport;

namespace CommonUI.Models
{
    public class AddRenameRoomItemModel : ViewModelBase
    {
        string _itemName = "";
        string _OriginalName = "";


        public AddRenameRoomItemModel(bool isRename, string currentName, bool isSubroom, CLocationID roomObjectId)
        {
            // KernelMgr is fetched once, at construction, so a later change to the manager's
            // KrnlManager is not seen by this instance.
            KernelMgr = BusinessModels.BusinessManager.Manager.KrnlManager;
            IsRename = isRename;
            IsSubroom = isSubroom;
            // OriginalName keeps the starting name while ItemName is edited; both setters raise a
            // change notification on every assignment, even when the value is equal.
            OriginalName = currentName;
            ItemName = currentName;
            RoomObjectID = roomObjectId;
        }

        #region Dispose
        protected override void Dispose(bool disposing)
        {
            base.Dispose(disposing);
        }
        #endregion

        public KernelManager KernelMgr { get; private set; }

        /// <summary>
        /// Maximum room name length: ExConstants.MAX_ROOM_NAME_LENGTH, the limit NameValidation
        /// checks room names against. OkHandler does not check it.
        /// </summary>
        public int NameMax
        {
            get
            {
                return ExConstants.MAX_ROOM_NAME_LENGTH;
            }
        }

        public bool IsSubroom { get; }

        public bool IsRename { get; }

        public string ItemName
        {
            get
            {
                return _itemName;
            }

            set
            {
                _itemName = value;
                RaisePropertyChanged(nameof(ItemName));
            }
        }

        public CLocationID RoomObjectID { get; }

        public string OriginalName
        {
            get
            {
                return _OriginalName;
            }

            set
            {
                _OriginalName = value;
                RaisePropertyChanged(nameof(OriginalName));
            }
        }

        public CKernel KernelDataModel
        {
            get
            {
                // Asks KernelMgr for the kernel on every read; nothing is cached here.
                return KernelMgr.GetKernel();
            }
        }
        #region COMMAND HANDLERS
        internal void OkHandler()
        {
            // The rename path sets the naming-component name property on the room at RoomObjectID.
            // Otherwise a DATA_USER_ROOM asset is allocated with RoomLocationID set to
            // RoomObjectID and ItemName as its name.
            if (IsRename)
            {
                var cmd = new CSetValueCmd()
                {
                    RoomLocationID = this.RoomObjectID,
                    PropertyID = (uint)NamingComponentProperty.NAMING_COMPONENT_PROP_NAME,
                    ObjectData = ItemName
                };

                BusinessManager.Manager.SendCommand(cmd);
            }
            else
            {
                var cmd = new CAllocateRoomAssetCmd()
                {
                    Type = (uint)EDataType.DATA_USER_ROOM,
                    RoomLocationID = this.RoomObjectID,
                    Name = ItemName
                };
                BusinessManager.Manager.SendCommand(cmd);
            }
        }
        #endregion Command Handlers
    }
}
