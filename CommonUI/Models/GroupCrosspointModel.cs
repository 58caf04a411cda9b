/*
 * Represents a crosspoint between channels that may be groups, standing for the grid of member
 * crosspoints formed by every input member paired with every output member. With SendCommand on,
 * attenuation, mute and type are read from the first member, and writes fan out to every member
 * between a new transaction and a bulk stop command before updating the group's own CCrosspoint.
 * With it off, only the group's own CCrosspoint is read and written. The member list is fetched
 * lazily through MemberCrosspointsInvoker, and member change notifications are relayed as the
 * group's own along with flags that report disagreement among members.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using BusinessModels.Helpers;
using DmsProtocol_V1;
using static CommonUI.Enumerations;
using UndoFramework;
using ViewModelSupport;

namespace CommonUI.Models;

public class GroupCrosspointModel : CrosspointModel
{
    /// <summary>
    /// Cached member list: null until first read, and rebuilt whenever its count no longer equals
    /// the input-member count times the output-member count.
    /// </summary>
    private List<CrosspointModel>? memberCrosspoints;

    /// <summary>
    /// Custom hashes of input member location IDs, built on first read and not refreshed
    /// afterwards.
    /// </summary>
    private List<ulong>? inputMembersHash;
    
    private List<ulong>? outPutMembersHash;
    
    public GroupCrosspointModel(CrosspointsManagerModel crosspointManagerModel)
        : base(crosspointManagerModel)
    {
    }

    public override bool IsRoutingAllowed
    {
        get
        {
            // Routing is evaluated once and cached in LazyEvalRouting. Only the first member's
            // channel pair is checked, and an empty member list means routing is not allowed.
            if (!this.LazyEvalRouting.HasValue)
            {
                if (this.MemberCrosspoints.Any())
                {
                    this.LazyEvalRouting = this.MemberCrosspoints.First().InputChannel.CanRouteTo(this.MemberCrosspoints.First().OutputChannel, KernelManager);
                }
                else
                {
                    this.LazyEvalRouting = false;
                }
            }

            return this.LazyEvalRouting.Value;
        }
    }

    public override decimal Attenuation
    {
        get => this.GetAttenuation();
        set
        {
            this.SetAttenuation(value);
            this.OnPropertyChanged(nameof(this.Attenuation));
        }
    }

    public override Enumerations.ECrosspointType CrosspointType
    {
        get => this.GetCrosspointType();
        set
        {
            // Also raises IsCrosspointIndeterminate, because after a type write all members may
            // now share one type.
            this.SetCrosspointType(value);
            this.OnPropertyChanged(nameof(this.CrosspointType));
            this.OnPropertyChanged(nameof(this.IsCrosspointIndeterminate));
        }
    }

    public override byte Mute
    {
        get => this.GetMute();
        set
        {
            this.SetMute(value);
            this.OnPropertyChanged(nameof(this.Mute));
        }
    }

    public bool IsCrosspointIndeterminate => this.GetCrosspointIndeterminate();

    public bool IsAttenuationIndeterminate => this.GetAttenutaionIndeterminate();

    /// <summary>
    /// Must be set before MemberCrosspoints is first read; it is invoked again each time the cached
    /// list is rebuilt.
    /// </summary>
    public Func<IEnumerable<CrosspointModel>> MemberCrosspointsInvoker { get; set; }

    public IEnumerable<CLocationID> InputMembersRoomLocationID
    {
        get
        {
            // A channel that is not a CGroup counts as a single member, its own room location ID.
            if (this.InputChannel is CGroup inputGroup)
            {
                return inputGroup.MemberRoomLocationIDs;
            }

            return new[] { this.InputRoomLocationID };
        }
    }

    public IEnumerable<CLocationID> OutputMembersRoomLocationID
    {
        get
        {
            if (this.OutputChannel is CGroup outputGroup)
            {
                return outputGroup.MemberRoomLocationIDs;
            }

            return new[] { this.OutputRoomLocationID };
        }
    }

    public IEnumerable<CLocationID> AllMembersRoomLocationID => InputMembersRoomLocationID.Concat(OutputMembersRoomLocationID);

    internal List<CrosspointModel> MemberCrosspoints
    {
        get
        {
            // Example: 2 input members and 3 output members expect 6 crosspoints, so a cached list
            // of 5 is rebuilt. Old members are unsubscribed first so that no handler is attached
            // twice.
            if (this.memberCrosspoints == null || (InputMembersRoomLocationID.Count() * OutputMembersRoomLocationID.Count()) != this.memberCrosspoints?.Count)
            {
                if (this.memberCrosspoints != null)
                {
                    foreach (var item in this.memberCrosspoints)
                    {
                        item.PropertyChanged -= this.Item_PropertyChanged;
                    }
                }

                this.memberCrosspoints = this.MemberCrosspointsInvoker.Invoke().ToList();
                foreach (var item in this.memberCrosspoints)
                {
                    item.PropertyChanged += this.Item_PropertyChanged;
                }
            }

            return this.memberCrosspoints;
        }
    }

    internal override List<ulong> InputMembersHash
    {
        get
        {
            // Unlike MemberCrosspoints, this list is not rebuilt when group membership changes.
            if (this.inputMembersHash == null)
            {
                this.inputMembersHash = new List<ulong>();
                foreach (var locationID in this.InputMembersRoomLocationID)
                {
                    this.inputMembersHash.Add(locationID.GetHashCodeCustom());
                }
            }

            return this.inputMembersHash;
        }
    }

    internal override List<ulong> OutPutMembersHash
    {
        get
        {
            if (this.outPutMembersHash == null)
            {
                this.outPutMembersHash = new List<ulong>();
                foreach (var locationID in this.OutputMembersRoomLocationID)
                {
                    this.outPutMembersHash.Add(locationID.GetHashCodeCustom());
                }
            }

            return this.outPutMembersHash;
        }
    }

    /// <summary>
    /// Type and attenuation changes also refresh their indeterminate flags. A null or empty name,
    /// meaning all properties changed, refreshes every aggregated value, and any other name is
    /// forwarded unchanged.
    /// </summary>
    private void Item_PropertyChanged(object? sender, PropertyChangedEventArgs e)
    {
        switch (e.PropertyName)
        {
            case "CrosspointType":
                this.OnPropertyChanged(e.PropertyName);
                this.OnPropertyChanged(nameof(this.IsCrosspointIndeterminate));
                break;
            case "Attenuation":
                this.OnPropertyChanged(e.PropertyName);
                this.OnPropertyChanged(nameof(this.IsAttenuationIndeterminate));
                break;
            case null:
            case "":
                this.OnPropertyChanged(nameof(this.Mute));
                this.OnPropertyChanged(nameof(this.Attenuation));
                this.OnPropertyChanged(nameof(this.CrosspointType));
                this.OnPropertyChanged(nameof(this.IsCrosspointIndeterminate));
                this.OnPropertyChanged(nameof(this.IsAttenuationIndeterminate));
                break;
            default:
                this.OnPropertyChanged(e.PropertyName);
                break;
        }
    }

    private decimal GetAttenuation()
    {
        // With SendCommand off the group's own crosspoint is the source; otherwise the first
        // member is used when both sides have members.
        if (!this.SendCommand)
        {
            return this.Crosspoint.Attenuation;
        }

        if (this.InputMembersRoomLocationID.Any() && this.OutputMembersRoomLocationID.Any())
        {
            return this.MemberCrosspoints.First().Attenuation;
        }

        return this.Crosspoint.Attenuation;
    }

    private byte GetMute()
    {
        if (!this.SendCommand)
        {
            return this.Crosspoint.Mute;
        }

        if (this.InputMembersRoomLocationID.Any() && this.OutputMembersRoomLocationID.Any())
        {
            return this.MemberCrosspoints.First().Mute;
        }

        return this.Crosspoint.Mute;
    }

    private ECrosspointType GetCrosspointType()
    {
        if (!this.SendCommand)
        {
            return (ECrosspointType)this.Crosspoint.CrosspointType;
        }

        if (this.InputMembersRoomLocationID.Any() && this.OutputMembersRoomLocationID.Any())
        {
            return this.MemberCrosspoints.First().CrosspointType;
        }

        return (ECrosspointType)this.Crosspoint.CrosspointType;
    }

    /// <summary>
    /// Splits members into at most five buckets by type and yields only the non-empty ones, with
    /// Private and Clear sharing a bucket. Members whose type falls in none of these buckets are
    /// not yielded.
    /// </summary>
    private IEnumerable<IEnumerable<CrosspointModel>> CrosspointAggregator(IEnumerable<CrosspointModel> crosspointModels)
    {
        var clearGroup = crosspointModels.Where(x => x.CrosspointType == ECrosspointType.Private || x.CrosspointType == ECrosspointType.Clear);
        if (clearGroup is not null && clearGroup.Any())
        {
            yield return clearGroup;
        }

        var crossPointGroup = crosspointModels.Where(x => x.CrosspointType == ECrosspointType.Crosspoint);
        if (crossPointGroup is not null && crossPointGroup.Any())
        {
            yield return crossPointGroup;
        }

        var gatedGroup = crosspointModels.Where(x => x.CrosspointType == ECrosspointType.Gated);
        if (gatedGroup is not null && gatedGroup.Any())
        {
            yield return gatedGroup;
        }

        var nonGatedGroup = crosspointModels.Where(x => x.CrosspointType == ECrosspointType.NonGated);
        if (nonGatedGroup is not null && nonGatedGroup.Any())
        {
            yield return nonGatedGroup;
        }

        var preAecGroup = crosspointModels.Where(x => x.CrosspointType == ECrosspointType.PreAEC);
        if (preAecGroup is not null && preAecGroup.Any())
        {
            yield return preAecGroup;
        }
    }

    private bool GetCrosspointIndeterminate()
    {
        // Example: members of type Clear, Private and Gated fill two buckets, so the flag is true;
        // Clear and Private alone fill one, so it is false.
        var crosspoints = CrosspointAggregator(this.MemberCrosspoints);
        return crosspoints.Count() > 1;
    }

    private bool GetAttenutaionIndeterminate()
    {
        // True when members hold two or more distinct attenuation values. For example, -10, -10
        // and 0 form two groups.
        var temp = this.MemberCrosspoints.GroupBy(x => x.Attenuation);

        return temp.Where(x => x.Count() > 0).Count() > 1;
    }

    internal void SetMute(byte mute)
    {
        if (this.SendCommand)
        {
            // The transaction is opened before the member writes and closed by the bulk stop
            // command after them, bracketing every member update.
            Transaction bulkTransaction = KernelManager.GetNewTransaction();

            foreach (var crosspoint in this.MemberCrosspoints)
            {
                // Only mute changes; each member keeps its own attenuation and type.
                crosspoint.SetValue(crosspoint.Attenuation, mute, crosspoint.CrosspointType);
            }

            this.CrosspointManagerModel.ConfigModel.SendBulkOpTransactionStopCommand(bulkTransaction);
            // The group's own crosspoint is updated in both branches, so reads with SendCommand
            // off also see the new value.
            this.Crosspoint.Mute = mute;
        }
        else
        {
            this.Crosspoint.Mute = mute;
        }
    }

    internal void SetAttenuation(decimal attenuation)
    {
        if (this.SendCommand)
        {
            Transaction bulkTransaction = KernelManager.GetNewTransaction();

            foreach (var crosspoint in this.MemberCrosspoints)
            {
                // Only attenuation changes; each member keeps its own mute and type.
                crosspoint.SetValue(attenuation, crosspoint.Mute, crosspoint.CrosspointType);
            }

            this.CrosspointManagerModel.ConfigModel.SendBulkOpTransactionStopCommand(bulkTransaction);
            this.Crosspoint.Attenuation = attenuation;
        }
        else
        {
            this.Crosspoint.Attenuation = attenuation;
        }
    }

    internal void SetCrosspointType(ECrosspointType crosspointType)
    {
        if (this.SendCommand)
        {
            Transaction bulkTransaction = KernelManager.GetNewTransaction();

            foreach (var crosspoint in this.MemberCrosspoints)
            {
                // Only the type changes; each member keeps its own attenuation and mute.
                crosspoint.SetValue(crosspoint.Attenuation, crosspoint.Mute, crosspointType);
            }

            this.CrosspointManagerModel.ConfigModel.SendBulkOpTransactionStopCommand(bulkTransaction);
            // The data object stores the type as a short.
            this.Crosspoint.CrosspointType = (short)crosspointType;
        }
        else
        {
            this.Crosspoint.CrosspointType = (short)crosspointType;
        }
    }

    internal override void SetValue(decimal attenuation, byte mute, ECrosspointType crosspointType)
    {
        // Nothing is written when routing is not allowed, not even the group's own crosspoint.
        if (!this.IsRoutingAllowed)
        {
            return;
        }

        if (this.SendCommand)
        {
            Transaction bulkTransaction = KernelManager.GetNewTransaction();

            foreach (var crosspointModel in this.MemberCrosspoints)
            {
                // Each member is written through a temporary CrosspointModel. It is built on a new
                // CCrosspoint made from the member's crosspoint and paired with the group's
                // channels, then passed to AddUpdateCrosspoint and disposed.
                var crosspoint = new CCrosspoint(crosspointModel.Crosspoint);

                crosspoint.Attenuation = attenuation;
                crosspoint.Mute = mute;
                crosspoint.CrosspointType = (short)crosspointType;
                var crosspointModel1 = new CrosspointModel(this.CrosspointManagerModel);
                crosspointModel1.SetDataModelObject(crosspoint, this.InputChannel, this.OutputChannel);
                this.CrosspointManagerModel.AddUpdateCrosspoint(crosspointModel1);
                crosspointModel1.Dispose();
            }

            this.CrosspointManagerModel.ConfigModel.SendBulkOpTransactionStopCommand(bulkTransaction);
            this.Crosspoint.CrosspointType = (short)crosspointType;
            this.Crosspoint.Attenuation = attenuation;
            this.Crosspoint.Mute = mute;
        }
        else
        {
            this.Crosspoint.Mute = mute;
            this.Crosspoint.Attenuation = attenuation;
            this.Crosspoint.CrosspointType = (short)crosspointType;
        }
    }

    /// <summary>
    /// Null yields false. Otherwise the input hash lists and the output hash lists must each share
    /// at least one value with the other crosspoint's lists; overlap on one side alone is not
    /// enough.
    /// </summary>
    public bool IntersectsMember(CrosspointModel crosspointModel)
    {
        if (crosspointModel == null)
        {
            return false;
        }

        return (this.InputMembersHash.Intersect(crosspointModel.InputMembersHash).Any()
                && this.OutPutMembersHash.Intersect(crosspointModel.OutPutMembersHash).Any());
    }

    /// <summary>
    /// The clone gets a new CCrosspoint built from this one and shares the member invoker, but its
    /// caches start empty, so members are fetched again on first use.
    /// </summary>
    public override CrosspointModel ShallowClone()
    {
        var clone = new GroupCrosspointModel(this.CrosspointManagerModel);
        clone.SetDataModelObject(new CCrosspoint(this.Crosspoint), this.InputChannel, this.OutputChannel);
        clone.MemberCrosspointsInvoker = MemberCrosspointsInvoker;
        return clone;
    }
    protected override void Dispose(bool isDisposing)
    {
        // Only the cached list was subscribed, so a null list means no handlers are attached.
        if (this.memberCrosspoints != null)
        {
            foreach (var item in this.memberCrosspoints)
            {
                item.PropertyChanged -= this.Item_PropertyChanged;
            }
        }

        base.Dispose(isDisposing);
    }

}
