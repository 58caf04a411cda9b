/*
 * Exposes one shared, lazily created instance that wraps the static BusinessManager. UI code uses
 * it to check connection state, map the current kernel device type to a product, start or suspend
 * web updates and control device discovery. Construction subscribes to BusinessManager.Progress
 * and re-raises each notification as DevOpsProgressEvent, and Dispose removes that subscription.
 * The private accessor properties read BusinessManager.Manager on every use, so each call goes to
 * whatever manager is current at that moment.
 */
using System;

using BusinessModels;
using Common;

using DmsProtocol_V1;

using ViewModelSupport;

namespace Aurora
{
    public class BusinessLogicManager : ViewModelBase
    {
        #region Constructors

        /// <summary>
        /// Private so that instances come only from BLManager; each instance subscribes to Progress
        /// once, here.
        /// </summary>
        private BusinessLogicManager()
        {
            BusinessManager.Progress += BusinessManager_Progress;
        }
        #endregion

        #region Public Properties

        public static BusinessLogicManager BLManager
        {
            // Double-checked creation: the unlocked null test skips the lock once the instance
            // exists, and the ??= inside the lock stops two threads that both saw null from each
            // building an instance.
            get
            {
                if (_This is null)
                {
                    lock (_LockObject)
                    {
                        _This ??= new();
                    }
                }
                return _This;
            }
        }

        public bool IsConnected
        {
            get { return BusinessManager.IsConnected(); }
        }

        public EProduct ActiveProduct
        {
            // Returns None both when no kernel manager exists and for any device type without a
            // case below; for example, TypeDSP maps to Dante_DSP.
            get
            {
                if (BusinessManager.KrnlManager is not null)
                {
                    switch (BusinessManager.KrnlManager.CurrentDeviceType)
                    {
                        case EDeviceTypes.TypeCodec: { return EProduct.InConcert; }
                        case EDeviceTypes.TypeEncoderDecoder: { return EProduct.Dante_AV; }
                        case EDeviceTypes.TypeInterfaceBox: { return EProduct.AVOIP; }
                        case EDeviceTypes.TypeDSP: { return EProduct.Dante_DSP; }
                        case EDeviceTypes.TypeGCC: { return EProduct.GCC; }
                        case EDeviceTypes.Timp: { return EProduct.CP2; }
                        case EDeviceTypes.Huddle: { return EProduct.Huddle; }
                        case EDeviceTypes.Zalviro: { return EProduct.Zalviro; }
                        case EDeviceTypes.Kanab: { return EProduct.Kanab; }
                        case EDeviceTypes.BMA360Dante: { return EProduct.BMA360Dante; }
                        default: { return EProduct.None; }
                    }
                }
                return EProduct.None;
            }
        }
        #endregion

        #region Public Events

        public event ProgressEventHandler DevOpsProgressEvent;
        #endregion

        #region Private Properties

        private static BusinessManager BusinessManager
        {
            get { return BusinessManager.Manager; }
        }

        private static KernelManager KernelManager
        {
            get { return BusinessManager.KrnlManager; }
        }

        private static UpdateManager UpdateManager
        {
            get { return BusinessManager.UpdateManager; }
        }
        #endregion

        #region Public Methods

        public void StartWebUpdates()
        {
            // The update task is started and not awaited, so this method returns at once.
            UpdateManager.StartUpdatesAsync("cai-info.xml", null);
        }

        public void SuspendWebUpdates()
        {
            UpdateManager.SuspendUpdates();
        }

        public void StartDeviceDiscovery(EDeviceTypes deviceTypes)
        {
            BusinessManager.StartDiscoveringDevices(deviceTypes);
        }

        public void StopDeviceDiscovery(EDeviceTypes deviceTypes)
        {
            BusinessManager.StopDiscoveringDevices(deviceTypes);
        }

        public void PauseDeviceDiscovery()
        {
            BusinessManager.PauseDiscovery();
        }

        public void ResumeDeviceDiscovery()
        {
            BusinessManager.ResumeDiscovery();
        }
        #endregion

        #region Private Methods

        /// <summary>
        /// Relays the original sender and arguments unchanged; with no subscribers the ?. makes
        /// this do nothing.
        /// </summary>
        private void BusinessManager_Progress(object sender, ProgressEventArgs e)
        {
            DevOpsProgressEvent?.Invoke(sender, e);
        }
        #endregion

        #region Protected Methods

        protected override void Dispose(bool disposing)
        {
            // Unsubscribing here removes the static manager's reference to this instance's
            // handler.
            BusinessManager.Progress -= BusinessManager_Progress;

            base.Dispose(disposing);
        }
        #endregion

        #region Private Members

        /// <summary>
        /// volatile makes the unlocked read in BLManager see a fully published instance.
        /// </summary>
        private static volatile BusinessLogicManager _This = null;
        private static readonly object _LockObject = new();
        #endregion
    }
}
