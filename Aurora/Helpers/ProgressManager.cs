/*
 * Turns progress events from any thread into a single progress dialog on the UI thread.
 * ManageProgress enqueues each event under a static lock, and a pool-thread loop dequeues the
 * events one at a time and hands each one to ProcessQueue through the dispatcher. An in-progress
 * event opens the dialog if none is shown, then updates its bar, text and cancel button and
 * re-arms a watchdog timer whose interval depends on the operation. Reaching 100 percent, any
 * other error code, or the watchdog firing closes the dialog. The dialog context and its owner are
 * static, so all instances share one dialog; Cleanup stops the loop and unhooks the main-window
 * handler.
 */
using System.Collections.Generic;
using System.Threading;
using System.Threading.Tasks;
using Common;
using CommonUI.Helpers;
using System.Windows;
using CommonUI.ViewModels;
using CommonUI.Dialogs;
using C1Logger;
using CommonUI.Properties;
using System.Timers;
using System.Windows.Threading;
using static DmsProtocol_V1.Constants;
using Timer = System.Timers.Timer;

namespace Aurora.Helpers
{
    public class ProgressManager
    {
        /// <summary>
        /// Static, so the enqueue and dequeue of every instance contend on this one lock.
        /// </summary>
        private static readonly object _progLockObject = new object();
        /// <summary>
        /// Read by the dialog's background action in ShowProgress, which keeps running while this
        /// is false; it is set false before the dialog opens and true in HideProgress.
        /// </summary>
        private static volatile bool hideProgress = true;
        /// <summary>
        /// Set only by Cleanup; the polling loop exits the next time it checks the flag.
        /// </summary>
        private volatile bool shutDown;

        /// <summary>
        /// The handler disables the timer first, so each arming fires at most once; DecideTimeout
        /// sets the interval before each re-enable.
        /// </summary>
        private readonly Timer watchDog = new Timer();

        /// <summary>
        /// Shared by all instances; a non-null value means a dialog is open, and only HideProgress
        /// clears it.
        /// </summary>
        private static IProgressContext dialogContext;
        /// <summary>
        /// The instance whose handler was attached to the dialog's CancelEvent, kept so
        /// HideProgress detaches that same handler even when another instance closes the dialog.
        /// </summary>
        private static ProgressManager dialogOwner;
        /// <summary>
        /// Per-instance FIFO that is touched only under _progLockObject, so events are handled in
        /// arrival order.
        /// </summary>
        private readonly Queue<ProgressEventArgs> progressQueue = new Queue<ProgressEventArgs>();

        /// <summary>
        /// Passes cancel events from the progress dialog to subscribers.
        /// </summary>
        public event CancellationEventHandler CancelEvent;

        /// <summary>
        /// Requires Application.Current.MainWindow to be non-null at construction, since its
        /// IsEnabledChanged event is hooked here.
        /// </summary>
        public ProgressManager()
        {
            watchDog.Elapsed += WatchDog_Elapsed;
            // This initial value is overwritten by DecideTimeout before ProcessQueue first enables
            // the watchdog.
            watchDog.Interval = 100;

            Application.Current.MainWindow.IsEnabledChanged += MainWindow_IsEnabledChanged;

            // The polling loop runs on a pool thread and sends each dequeued item to the UI dispatcher,
            // so ProcessQueue and every dialog call run on the UI thread. After the Sleep(10) it
            // rechecks shutDown, so Cleanup stops it within about one poll.
            Task.Run(() =>
            {
                Thread.CurrentThread.SetName("Progress manager dispatcher thread");

                while (!shutDown)
                {
                    ProgressEventArgs next = null;
                    lock (_progLockObject)
                    {
                        if (progressQueue.Count > 0)
                        {
                            next = progressQueue.Dequeue();
                        }
                    }

                    if (next != null)
                    {
                        // The Dequeue runs on this thread under _progLockObject, the same lock
                        // ManageProgress enqueues under.
                        UIServices.DispatcherExecute(() =>
                        {
                            ProcessQueue(next);
                        }, DispatcherPriority.Send);
                    }
                    else
                    {
                        // When the queue is empty, back off 10 ms so the loop does not spin a
                        // core.
                        Thread.Sleep(10);
                    }
                }
            });
        }

        private bool IsProgressDialogShown => dialogContext != null;

        /// <summary>
        /// Can be called from any thread; a null event is dropped without error.
        /// </summary>
        public void ManageProgress(ProgressEventArgs args)
        {
            if (args == null)
            {
                return;
            }

            // The dequeue in the loop above takes the same lock.
            lock (_progLockObject)
            {
                progressQueue.Enqueue(args);
            }
        }

        /// <summary>
        /// Stops progress management
        /// </summary>
        public void Cleanup()
        {
            // The flag stops the polling loop after its current pass; a dialog that is already
            // open is not closed here.
            shutDown = true;
            watchDog.Enabled = false;
            watchDog.Elapsed -= WatchDog_Elapsed;

            Application.Current.MainWindow.IsEnabledChanged -= MainWindow_IsEnabledChanged;
        }

        /// <summary>
        /// Manage the Progress Queue
        /// </summary>
        private void ProcessQueue(ProgressEventArgs args)
        {
            // NoError and InProgress drive the dialog; every other code is terminal: the dialog is
            // closed, the code is logged, and child dialogs are closed unless the code is a
            // demo-mode one.
            switch (args.ErrorCode)
            {
                case EErrorCode.NoError:
                case EErrorCode.InProgress:
                    // Must run first, because it creates dialogContext, which the next lines
                    // dereference.
                    ShowProgress(args);
                    dialogContext.Current.Report(args, args.PercentComplete, GetProgressString(args));
                    dialogContext.Current.EnableCancelButton = args.Cancelable;
                    dialogContext.Current.IsIndeterminate = args.IsIndeterminate;
                    // Setting Interval on an enabled System.Timers.Timer restarts its countdown,
                    // so every event resets the watchdog and the dialog times out only after a
                    // full interval with no events.
                    DecideTimeout(args.ProgressReason);
                    watchDog.Enabled = true;

                    // For example, an event at 100 percent is first reported to the bar, then
                    // closes the dialog in the same call; HideProgress also disarms the watchdog
                    // that was just enabled.
                    if (args.PercentComplete >= 100)
                    {
                        HideProgress();
                    }

                    break;

                default:
                    HideProgress();
                    ShowActionMessage(args);
                    // Demo-mode codes leave the other child dialogs open; any other failure closes
                    // them.
                    if (args.ErrorCode != EErrorCode.DemoModeActive && args.ErrorCode != EErrorCode.DemoModePINOnly)
                    {
                        UIServices.CloseChildDialogs(Application.Current.MainWindow, false);
                    }
                    break;
            }
        }

        /// <summary>
        /// Every code except NoError and the two demo-mode codes is logged with the generic
        /// unknown-error text, whatever the code.
        /// </summary>
        private void ShowActionMessage(ProgressEventArgs args)
        {
            switch (args.ErrorCode)
            {
                case EErrorCode.NoError:
                case EErrorCode.DemoModeActive:
                case EErrorCode.DemoModePINOnly:
                    break;

                default:
                    {
                        var message = Resources.UnknownErrorEllipsis;
                        Logger.Log.Error($"{args.ErrorCode}: {message}");
                        break;
                    }
            }
        }

        /// <summary>
        /// Builds the dialog text from ProgressReason, falling back to the enum name. CommandType
        /// is an int cast to EPayloadType. OpenFile used as a command during Box_Reset shows the
        /// project-loading text.
        /// </summary>
        private string GetProgressString(ProgressEventArgs args)
        {
            var progressReason = args.ProgressReason;
            var downloadPercentage = args.PercentComplete;
            var text = progressReason.ToString();
            var cmd = (EPayloadType)args.CommandType;

            switch (progressReason)
            {
                case EPayloadType.Connect:
                    text = Resources.ConnectingEllipsis;
                    break;

                // With PercentComplete 0 this shows the update title, with 30 the transfer-start
                // text, and with 50 or more the transfer-complete text.
                case EPayloadType.FirmwareUpdate:
                    if (downloadPercentage < 1)
                    {
                        text = Resources.FirmwareUpdate;
                    }
                    else if (downloadPercentage < 50)
                    {
                        text = Resources.FirmwareTransferStartEllipsis;
                    }
                    else
                    {
                        text = Resources.FirmwareTransferCompleteEllipsis;
                    }

                    break;

                // With OpenFile as the command, the project-loading text is shown at any
                // percentage; otherwise 40 gives update start, 100 gives install success, and 75
                // gives flashing.
                case EPayloadType.Box_Reset:
                    if (cmd == EPayloadType.OpenFile)
                    {
                        text = Resources.LoadingProjectEllipsis;
                    }
                    else if (downloadPercentage < 50)
                    {
                        text = Resources.FirmwareUpdateStartEllipsis;
                    }
                    else if (downloadPercentage == 100)
                    {
                        text = Resources.FirmwareInstallSuccess;
                    }
                    else
                    {
                        text = Resources.FirmwareUpdateFlashing;
                    }

                    break;

                case EPayloadType.SysReset:
                    text = Resources.SystemResetEllipsis;
                    break;

                case EPayloadType.OpenFile:
                    text = Resources.LoadingProjectEllipsis;
                    break;

                case EPayloadType.QueMetricParam:
                case EPayloadType.SweepMetricParam:
                    text = Resources.UpdatingValuesEllipsis;
                    break;
                default:
                    break;
            }

            return text;
        }

        /// <summary>
        /// Chooses how long the dialog may go without a new event before the watchdog cancels it,
        /// per operation and, for resets and firmware, per active product.
        /// </summary>
        private void DecideTimeout(EPayloadType progressReason)
        {
            switch (progressReason)
            {
                case EPayloadType.Connect: // 3 minutes to connect
                    // 3 * 60 * 1000 = 180000 ms.
                    watchDog.Interval = 3 * 60 * 1000;
                    break;

                case EPayloadType.FirmwareUpdate:
                case EPayloadType.Box_Reset:
                    if (BusinessLogicManager.BLManager.ActiveProduct == EProduct.Kanab)
                    {
                        // 6 * 60 * 1000 = 360000 ms, twice the allowance the other products get.
                        watchDog.Interval = 6 * 60 * 1000;
                    }
                    else
                    {
                        watchDog.Interval = 3 * 60 * 1000;
                    }

                    break;

                case EPayloadType.SysReset:

                    if (BusinessLogicManager.BLManager.ActiveProduct == EProduct.Kanab
                        || BusinessLogicManager.BLManager.ActiveProduct == EProduct.Huddle)
                    {
                        watchDog.Interval = 6 * 60 * 1000;
                    }
                    else
                    {
                        // Products other than Kanab and Huddle get only 5 s for a system reset.
                        watchDog.Interval = 5 * 1000;
                    }

                    break;

                case EPayloadType.OpenFile:
                case EPayloadType.QueMetricParam:
                case EPayloadType.SweepMetricParam:
                case EPayloadType.ReadMetricParamBinStep:
                    // Project loading and metric parameter reads get 30 s between events.
                    watchDog.Interval = 30 * 1000;
                    break;

                // These listed cases fall through to the default, so they share the 5 s interval.
                case EPayloadType.FccCw:
                case EPayloadType.FccChirp:
                case EPayloadType.NoiseFloor:
                case EPayloadType.LosOa:
                case EPayloadType.GenSigVer:
                case EPayloadType.GenSigApp:
                case EPayloadType.GenSigEval:
                case EPayloadType.ReadTcj:
                case EPayloadType.VerifyEfuseWrite:
                case EPayloadType.FccChirpAdjust:
                case EPayloadType.FccVerifyFcc:
                case EPayloadType.QueVoutSearch:
                case EPayloadType.RepowerDevice:
                case EPayloadType.VmRead:
                case EPayloadType.TcjRead:
                case EPayloadType.LosOa360:
                case EPayloadType.PrefccCw:
                case EPayloadType.VtRead:
                case EPayloadType.PostfccCw:
                case EPayloadType.MbtPrefcc:
                case EPayloadType.MbtPostfcc:
                case EPayloadType.AmbtPrefcc:
                case EPayloadType.BrdVoutSearch:
                case EPayloadType.MemsbotPrefcc:
                case EPayloadType.MemsbotPostfcc:
                case EPayloadType.MemsbotVoutSearch:
                case EPayloadType.Mbt3Prefcc:
                case EPayloadType.Mbt3Postfcc:
                case EPayloadType.Mbt3VoutSearch:
                case EPayloadType.BrdBottomBistModeVerify:
                default:
                    watchDog.Interval = 5 * 1000;
                    break;
            }
        }

        /// <summary>
        /// Shows progress
        /// </summary>
        private void ShowProgress(ProgressEventArgs args)
        {
            // Only the first event of a run opens a dialog; later events update the existing one.
            if (dialogContext == null)
            {
                // Must be false before Execute starts the action below, or the action would end at
                // once.
                hideProgress = false;
                var settings = new ProgressDialogSettings()
                {
                    ShowCancelButton = args.Cancelable,
                    ShowProgressBarIndeterminate = args.IsIndeterminate,
                    ShowSubLabel = IsSubMessageApplicable(args),
                };

                // The action sleeps in one-second steps until hideProgress is set, so it lasts as
                // long as the dialog is meant to stay up.
                dialogContext = ProgressHelper.Execute(Application.Current.MainWindow, GetProgressString(args),
                    () =>
                    {
                        while (!hideProgress)
                        {
                            Thread.Sleep(1 * 1000);
                        }
                    }, settings);

                // Waits in 100 ms steps on this UI-thread call until the dialog's view model
                // exists, because Current is dereferenced right after.
                while (dialogContext.Current == null)
                {
                    Thread.Sleep(100);
                }

                // Records the subscribing instance so that HideProgress removes the matching
                // handler.
                dialogOwner = this;
                dialogContext.Current.CancelEvent += DialogContext_CancelEvent;
            }
        }

        /// <summary>
        /// The sub-label is shown only for FirmwareUpdate and Box_Reset, and not when the command
        /// is OpenFile.
        /// </summary>
        private bool IsSubMessageApplicable(ProgressEventArgs args)
        {
            var result = false;
            switch (args.ProgressReason)
            {
                case EPayloadType.FirmwareUpdate:
                case EPayloadType.Box_Reset:
                    if (args.CommandType != (int)EPayloadType.OpenFile)
                    {
                        result = true;
                    }
                    break;
                default:
                    break;
            }
            return result;
        }

        /// <summary>
        /// Relays a cancel from the dialog to this manager's subscribers.
        /// </summary>
        private void DialogContext_CancelEvent(object sender, CancellationEventArgs e)
        {
            CancelEvent?.Invoke(sender, e);
        }

        /// <summary>
        /// Hides the progress dialog
        /// </summary>
        private void HideProgress()
        {
            // Does nothing when no dialog is open, so the 100 percent path, error codes and the
            // watchdog can each call it in turn.
            if (dialogContext != null)
            {
                // Lets the action loop started in ShowProgress end.
                hideProgress = true;
                watchDog.Enabled = false;

                if (dialogContext != null)
                {
                    while (dialogContext.Current.DialogResult != null)
                    {
                        Thread.Sleep(100);
                    }

                    dialogContext.Current.CancelEvent -= dialogOwner.DialogContext_CancelEvent;
                    // Clearing the context lets the next in-progress event open a fresh dialog.
                    dialogContext = null;
                }
            }
        }

        /// <summary>
        /// Runs on a timer thread, so the cancel notification and the close are both queued to the
        /// dispatcher, the cancel first, with a null sender.
        /// </summary>
        private void WatchDog_Elapsed(object sender, ElapsedEventArgs e)
        {
            watchDog.Enabled = false;
            UIServices.DispatcherExecute(() => CancelEvent?.Invoke(null, new CancellationEventArgs(null, new System.ComponentModel.CancelEventArgs())), DispatcherPriority.Send);
            UIServices.DispatcherExecute(() => HideProgress(), DispatcherPriority.Send);
        }

        /// <summary>
        /// Copies the main window's enabled state onto every child dialog except the progress
        /// dialog, which keeps its own state.
        /// </summary>
        private void MainWindow_IsEnabledChanged(object sender, DependencyPropertyChangedEventArgs e)
        {
            var childDialogs = UIServices.GetAllChildDialogs(Application.Current.MainWindow, true);

            foreach (var dialog in childDialogs)
            {
                // Don't disable or enable progress dialog
                if (!(dialog is ProgressDialog))
                {
                    dialog.IsEnabled = (bool)e.NewValue;
                }
            }
        }
    }
}
