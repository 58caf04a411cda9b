using System;
using System.Collections.Generic;
using System.Threading;

using Common;
using DmsProtocol_V1;
using Constants = DmsProtocol_V1.Constants;

using SmartQ;

namespace DeviceManagers;

/// <summary>
///     Queues received commands and dispatches them by priority on a background thread.
/// </summary>
public class CommandSchedulerBase : IDisposable
{
    public CommandSchedulerBase()
    {
        // Delays are set before any command can be enqueued.
        SetQPriority();
    }

    #region Implements ICommandScheduler

    public event CommandReceivedEventHandler CommandReceived;

    /// <summary>
    /// Queue cmd for Delivery
    /// </summary>
    /// <param name="sender">The originator of the command, passed on to the listeners</param>
    /// <param name="cmd">The command</param>
    /// <param name="justSend">Just send command, do not queue</param>
    protected void QueueCommand(object sender, ICmd cmd, bool justSend = false)
    {
        if (justSend)
        {
            // This path skips the queue and the lock, so the listener runs on the caller's thread,
            // possibly at the same time as a dispatch.
            CommandReceived?.Invoke(sender, new CommandReceivedEventArgs(cmd));

            return;
        }

        lock (_DispatchLockObject)
        {
            // A null cmd is dropped here rather than queued.
            if (cmd != null)
            {
                QueueCommand(sender, new CommandReceivedEventArgs(cmd));
            }
        }
    }

    protected void QueueCommand(object sender, CommandReceivedEventArgs e)
    {
        lock (_DispatchLockObject)
        {
            if (e?.Cmd == null)
            {
                return;
            }

            _DispatchQueue.Enqueue(SmartQueue.GenKey(e.Cmd), new Tuple<object, CommandReceivedEventArgs>(sender, e), GetPriority(e.Cmd));


            StartReceiveQueue();
        }
    }

    /// <summary>
    /// Clears all commands from queue
    /// </summary>
    protected void ClearCommands()
    {
        lock (_DispatchLockObject)
        {
            _DispatchQueue.Clear();
        }
    }

    #endregion

    #region Dispatch Queue

    private Thread _DispatchThread;
    private bool _StopDispatchThread;
    private readonly QueueDictionary<string, Tuple<object, CommandReceivedEventArgs>, EPriority> _DispatchQueue = new();
    private readonly object _DispatchLockObject = new();

    private void StartReceiveQueue()
    {
        if (_DispatchThread == null)
        {
            var ShowThreadStart = new ThreadStart(ProcessQueue);

            _DispatchThread = new Thread(ShowThreadStart)
            {
                IsBackground = true,
                Name = "Device Handler Packet Dispatch Queue"
            };
            // The flag is reset here so a thread started after Dispose keeps running.
            _StopDispatchThread = false;
            _DispatchThread.Start();
        }
    }

    /// <summary>
    /// Processes messages from the Dispatch queue
    /// </summary>
    private void ProcessQueue()
    {
        while (!_StopDispatchThread)
        {
            lock (_DispatchLockObject)
            {
                // When IsAvailable is false the thread ends and _DispatchThread is reset under the
                // lock QueueCommand takes, so the next queued command starts a new thread.
                if (!_DispatchQueue.IsAvailable)
                {
                    _DispatchThread = null;
                    return;
                }

                try
                {
                    if (_DispatchQueue.TryDequeue(out var newEvent))
                    {
                        // Listeners run while the lock is held. Other threads calling QueueCommand
                        // or ClearCommands wait until the handler returns. A handler that queues
                        // on this thread re-enters the lock.
                        CommandReceived?.Invoke(newEvent.Item1, newEvent.Item2);
                    }
                    else
                    {
                        if (_DispatchQueue.IsAvailable)
                        {
                            Thread.Sleep(10);
                        }
                    }
                }
                catch (InvalidOperationException)
                {
                    /* collection empty, make no attempt to handle command */
                }
            }
        }

        lock (_DispatchLockObject)
        {
            _DispatchQueue.Clear();
        }

        // With this cleared, StartReceiveQueue creates a fresh thread on the next enqueue.
        _DispatchThread = null;
    }

    /// <summary>
    /// The four status payload types go ahead (Highest). Every other payload type is Medium.
    /// </summary>
    private static EPriority GetPriority(ICmd irobj)
    {
        EPriority retval;

        switch (irobj.PayloadType)
        {
            case Constants.EPayloadType.StatusPayload:
                retval = EPriority.Highest;
                break;

            case Constants.EPayloadType.BcStatusPayload:
                retval = EPriority.Highest;
                break;

            case Constants.EPayloadType.PointStatusPayload:
                retval = EPriority.Highest;
                break;

            case Constants.EPayloadType.DeviceStatusPayload:

                retval = EPriority.Highest;
                break;

            default:

                retval = EPriority.Medium;
                break;
        }

        return retval;
    }

    private void SetQPriority()
    {
        _DispatchQueue.SetPriorityDelay(EPriority.Highest, 10);
        _DispatchQueue.SetPriorityDelay(EPriority.High, 20);
        _DispatchQueue.SetPriorityDelay(EPriority.Medium, 30);
        _DispatchQueue.SetPriorityDelay(EPriority.Low, 40);
        _DispatchQueue.SetPriorityDelay(EPriority.Lowest, 50);
    }

    #endregion

    #region Implements IDisposable

    /// <summary>
    /// Release all resources used within this object.
    /// </summary>
    public void Dispose()
    {
        lock (_DispatchLockObject)
        {
            // The dispatch thread only sees this flag at its next loop pass. Dispose does not wait
            // for it to finish.
            _StopDispatchThread = true;
        }
    }

    #endregion
}
