/*
 * Presents a channel for name editing and labelling. Its Name setter sends a CSetValueCmd, and its
 * getters read the channel or ask the kernel manager. The connector index and hardware address are
 * fetched on first read and then cached. IsAnalogInput comes from the channel itself when it is an
 * analog IO. For a group, it comes from the group's first member when that member is an analog IO.
 * Channel property changes are raised again, and an "IsInput" change also refreshes IsAnalogInput.
 */
using System;
using System.Collections.Generic;
using System.Linq;

using DmsProtocol_V1;
using static DmsProtocol_V1.Constants;

using Common;

using BusinessModels;
using BusinessModels.Interfaces;

using ViewModelSupport;

namespace CommonUI.Models
{
	public class ChannelLabelModel : SimpleViewModelBase 
	{
		private uint? connectorIndex;
		private string hardWareAddress;
		public ChannelLabelModel(IChannel channel, ConfigModel configModel)
		{
			Channel = channel;
			Channel.PropertyChanged += Channel_PropertyChanged;

			CommandConsumer = BusinessManager.Manager;
			ConfigModel = configModel;

			Init();
		}

		internal IChannel Channel { get; }

		public string Name
		{
			get
			{
				return Channel.Name;
			}
			set
			{
				// The channel is addressed by both RoomLocationID and LocationID. Name changes
				// only when the channel raises PropertyChanged.
				CSetValueCmd setValueCmd = new CSetValueCmd
				{
					PropertyID = 0u,
					RoomLocationID = Channel.RoomLocationID,
					LocationID = Channel.LocationID,
					ObjectData = value,
				};

				CommandConsumer.SendCommand(setValueCmd);
			}
		}

		public uint MaxChannelLength { get { return CChannelBase.NameMax; } }

		public bool IsGroup { get { return Channel is CGroup; } }

		public EAllocateResource AllocateResourceType { get { return GetAllocateResourceType(Channel); } }

		public IEnumerable<string> AllChannelNames { get { return KernelManager.GetAllAllocatedChannelNames(); } }
		
		public uint ConnectorIndex
		{
			get
			{
				// A nullable field lets the first read cache any value, including zero, so later
				// reads never ask the kernel again.
				if (!connectorIndex.HasValue)
					connectorIndex = KernelManager.GetChannelConnectorIndex(Channel.LocationID);

				return connectorIndex.Value;
			}
		}
		public string HardwareAddress
		{
			get
			{
				// For a group, this is the group's Name at first read. Later renames do not change
				// the cached value.
				if (hardWareAddress == null)
				{
					if (IsGroup)
					{
						hardWareAddress = Name;
					}
					else
					{
						hardWareAddress = KernelManager.GetChannelHardwareAddress(Channel);
					}
				}

				return hardWareAddress;
			}
		}
		/// <summary>
		/// The manager is looked up on every read instead of being stored.
		/// </summary>
		internal static KernelManager KernelManager { get { return BusinessManager.Manager.KrnlManager; } }
		public bool IsDanteBound { get; internal set; }
		public bool IsDialog20MicBound { get; internal set; }
		public bool UnAvailableDanteOutput { get; internal set; }
		public bool IsNameEditingAllowed { get { return true; } }

		public bool IsAnalogInput { get; private set; }

		private ICommandConsumer CommandConsumer { get; }

		internal ConfigModel ConfigModel { get; }

		public bool IsConnectedAndOffline { get { return ConfigModel.IsConnectedAndOffline(Channel); } }

		/// <summary>
		/// A channel that is neither an analog IO nor a non-empty group leaves IsAnalogInput
		/// unchanged. It is false unless an earlier call set it.
		/// </summary>
		private void Init()
		{
			CAnalogIO ioCh = Channel as CAnalogIO;

			if (ioCh != null)
			{
				IsAnalogInput = ioCh.IsInput;
				return;
			}

			CGroup groupCh = Channel as CGroup;

			if (groupCh != null && groupCh.MemberRoomLocationIDs.Any())
			{
				// Only the first member decides. If that member is not an analog IO, the value
				// stays unchanged even when other members are.
				CAnalogIO ioMember = KernelManager.GetAllocatedChannelByRoomLocationID(groupCh.MemberRoomLocationIDs.First()) as CAnalogIO;

				if (ioMember != null)
				{
					IsAnalogInput = ioMember.IsInput;
				}
			}
		}

		private EAllocateResource GetAllocateResourceType(IChannel channel)
		{
			CGroup group = channel as CGroup;
			if (group != null)
			{
				// A group's allocation type comes from its Type cast to EDataType. Every other
				// channel uses its DataType.
				return ((EDataType)group.Type).DataTypeToAllocateType();
			}

			return channel.DataType.DataTypeToAllocateType();
		}

		private void Channel_PropertyChanged(object sender, System.ComponentModel.PropertyChangedEventArgs e)
		{
			if (e.PropertyName == "IsInput")
            {
				// Init must run before the notification so that IsAnalogInput already holds the
				// new value when bindings read it.
				Init();
				RaisePropertyChanged("IsAnalogInput");
			}
			RaisePropertyChanged(e.PropertyName);
		}

		protected override void Dispose(bool disposing)
		{
			Channel.PropertyChanged -= Channel_PropertyChanged;
			base.Dispose(disposing);
		}
	}
}
