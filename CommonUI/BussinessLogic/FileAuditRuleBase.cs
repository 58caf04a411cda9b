/*
 * Defines the shared base for file audit rules that check a loaded configuration. Start wraps the
 * subclass's Validate in a try/catch/finally, updates Status as it goes, and raises OnStart, then
 * OnError on failure, and Done in every case. Each subclass declares and raises its own
 * OnIssueFound. The protected helpers collect channel sets from a CConfig, filter channels by
 * DataType, and read gain, gate mode and line-input values. When a channel's type does not carry
 * the requested value, these helpers return a fixed default (0, 0 or false).
 */
using BusinessModels;
using CommonUI.Interfaces;
using DmsProtocol_V1;
using static DmsProtocol_V1.Constants;
using System;
using System.Collections.Generic;
using System.Linq;

namespace CommonUI.BussinessLogic
{
    public abstract class FileAuditRuleBase : IAuditRule
    {
        /// <summary>
        /// Abstract so that each derived rule declares its own event and can invoke it; C# only
        /// lets an event be invoked from inside the class that declares it.
        /// </summary>
        public abstract event EventHandler<IAuditIssue> OnIssueFound;

        public event EventHandler OnStart;
        public event EventHandler<Exception> OnError;
        public event EventHandler Done;

        public abstract Enumerations.EFileAuditRule Rule { get; }
        public abstract int ID { get; }
        public abstract int Priority { get; }
        public abstract string Name { get; }
        public abstract Enumerations.EAuditGroup Group { get; }

        public Enumerations.ERuleCheckStatus Status => _status;
        /// <summary>
        /// Only Start writes this field, so before Start runs Status holds the enum's default
        /// value.
        /// </summary>
        private Enumerations.ERuleCheckStatus _status;

        /// <summary>
        /// The field initializer runs when the rule is constructed. It keeps the manager that
        /// existed at that moment, even if BusinessManager.Manager.KrnlManager is replaced later.
        /// </summary>
        protected KernelManager KernelMgr = BusinessManager.Manager.KrnlManager;

        protected FileAuditRuleBase() { }
        /// <summary>
        /// Status moves Started, then Validating, then Completed, or to Error if Validate throws.
        /// Validate's bool result is ignored, so a run that returns false still ends as Completed.
        /// </summary>
        public void Start(object[] payloads)
        {
            _status = Enumerations.ERuleCheckStatus.Started;
            // Both OnStart and Done are raised with null event arguments.
            OnStart?.Invoke(this, null);
            try
            {
                _status = Enumerations.ERuleCheckStatus.Validating;
                this.Validate(payloads);
                _status = Enumerations.ERuleCheckStatus.Completed;
            }
            catch (Exception ex)
            {
                // The exception is written to the console before Status changes and before OnError
                // handlers run.
                Console.WriteLine($"Rule {ID} has error, exception:");
                Console.WriteLine(ex);
                _status = Enumerations.ERuleCheckStatus.Error;
                OnError?.Invoke(this, ex);
            }
            finally
            {
                // Raised from finally, so Done follows both the Completed path and the Error path.
                Done?.Invoke(this, null);
            }
        }

       
        public abstract bool Validate(object[] payloads);
        /// <summary>
        /// An iterator, so the config collections are read only when the caller enumerates. The
        /// order is Microphones, then StandardMicrophones, then HuddleMicrophone.
        /// </summary>
        protected IEnumerable<IChannel> GetLineInputChannelFromConfig(CConfig config)
        {
            
            foreach (CMicrophone microphone in config.Microphones)
            {
                    yield return microphone;
            }

            foreach (CStandardMicrophone standardMicrophone in config.StandardMicrophones)
            {
                    yield return standardMicrophone;
            }

            foreach (CHuddleMicrophone microphone2 in config.HuddleMicrophone)
            {
                    yield return microphone2;
            }
        }
        /// <summary>
        /// Lazily yields ProcBlocks first and then Faders.
        /// </summary>
        protected IEnumerable<IChannel> GetInOutChannelFromConfig(CConfig config)
        {
            foreach (CProcBlock proc in config.ProcBlocks)
            {
                    yield return proc;
            }

            foreach (CFader fader in config.Faders)
            {
                yield return fader;
            }
        }
        /// <summary>
        /// Returns true at the first microphone of any of the three kinds whose ReferenceLocationID
        /// equals the reference's RoomLocationID. Microphones with a null ReferenceLocationID are
        /// skipped.
        /// </summary>
        protected bool IsAnyMicAssignedToVirtualRef(CConfig config, CVirtualReference virtualReference)
        {
            foreach (CMicrophone microphone in config.Microphones)
            {
                if (microphone.ReferenceLocationID != null && microphone.ReferenceLocationID.Equals(virtualReference.RoomLocationID))
                {
                    return true;
                }
            }
            foreach (CStandardMicrophone standard in config.StandardMicrophones)
            {
                if (standard.ReferenceLocationID != null && standard.ReferenceLocationID.Equals(virtualReference.RoomLocationID))
                {
                    return true;
                }
            }
            foreach (CHuddleMicrophone huddle in config.HuddleMicrophone)
            {
                if (huddle.ReferenceLocationID != null && huddle.ReferenceLocationID.Equals(virtualReference.RoomLocationID))
                {
                    return true;
                }

            }

            return false;
        }
        /// <summary>
        /// Keeps the listed microphone types plus ProcBlock and drops every other DataType. The
        /// source order is kept, and the result is a new list.
        /// </summary>
        protected List<DmsProtocol_V1.IChannel> FilterGateModeChannels(IEnumerable<IChannel> channels)
        {
            return channels.Where(lg =>
                                        lg.DataType == EDataType.Microphone ||
                                        lg.DataType == EDataType.StandardMicrophone ||
                                        lg.DataType == EDataType.HuddleMicrophone ||
                                        lg.DataType == EDataType.CTBeamFormingMicrophone ||
                                        lg.DataType == EDataType.CTHBeamFormingMicrophone ||
                                        lg.DataType == EDataType.DualBMA360Mic ||
                                        lg.DataType == EDataType.CT2BeamFormingMicrophone ||
                                        lg.DataType == EDataType.ProcBlock).ToList();
        }
        /// <summary>
        /// The model's other channel classes (CMicrophone, CStandardMicrophone, CProcBlock...)
        /// answer the same gain property through GetValue; a channel with no gain reads as 0, the
        /// same as a real zero gain.
        /// </summary>
        protected decimal GetGainValue(IChannel channelProp)
        {
            // A CChannelBase is read directly. For any other channel, the IRChannel lookup uses
            // its LocationID and the gain property ID.
            CChannelBase channel = channelProp as CChannelBase;
            if (channel != null)
                return channel.Gain;
            // The pattern only matches a boxed decimal. A null, int or double result falls through
            // to 0.
            if ((channelProp as IRChannel)?.GetValue(channelProp.LocationID, CChannelBase.GainPropertyID) is decimal gain)
                return gain;
            return 0.0m;
        }
        protected byte GetGateMode(IChannel channelProp)
        {
            IHaveGate haveGate = channelProp as IHaveGate;
            // Any channel that is not IHaveGate yields 0, and ValidateMicGateIsAuto treats 0 as
            // not auto.
            if (haveGate != null)
                return haveGate.Gate.GateMode;
            return 0;
        }

        protected bool GetLineInput(IChannel channelProp)
        {
            // The casts are tried in this order. A channel that is none of the three microphone
            // classes reads as false.
            CMicrophone standardMic = channelProp as CMicrophone;
            if (standardMic != null)
                return standardMic.LineInput;

            CStandardMicrophone stdMic = channelProp as CStandardMicrophone;
            if (stdMic != null)
                return stdMic.LineInput;

            CHuddleMicrophone huddleMic = channelProp as CHuddleMicrophone;
            if (huddleMic != null)
                return huddleMic.LineInput;
            return false;
            

        }
        /// <summary>
        /// Yields Microphones and the four BMA collections in that order. StandardMicrophones and
        /// HuddleMicrophone are not included, unlike the line-input set.
        /// </summary>
        protected IEnumerable<IChannel> GetAECChannelsFromConfig(CConfig config)
        {
            foreach (IChannel micProp in config.Microphones)
            {
                yield return micProp;
            }
            foreach (IChannel micProp in config.BMA2Microphones)
            {
                yield return micProp;
            }
            foreach (IChannel micProp in config.BMACTMicrophones)
            {
                yield return micProp;
            }
            foreach (IChannel micProp in config.BMACTHMicrophones)
            {
                yield return micProp;
            }
            foreach(IChannel micProp in config.BMA360Microphones)
            {
                yield return micProp;
            }
        }
        protected bool ValidateMicGateIsAuto(Byte gateMode)
        {

            // Only 1 returns true. The values 2 and 3 and every unlisted value all return false.
            switch (gateMode)
            {
                case 1: // Auto
                    return true;
                case 2:
                case 3:
                    return false;

            }
            return false;
        }
        protected bool ValidateNLPIsOff(Byte NLPValue)
        {
            // Only 0 returns true. Any other value, listed or not, returns false.
            switch (NLPValue)
            {
                case 0: // Off
                    return true;
                case 1:
                case 2:
                case 3:
                    return false;

            }
            return false;
        }

    }

}
