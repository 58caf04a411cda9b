/*
 * Keeps an undo/redo history on top of an UndoFramework ActionManager and ties it to the project
 * lifecycle of a BusinessManager. Actions arrive as ActionBundle types plus constructor arguments.
 * RecordAction creates and records them only while history is running, a project is open, and no
 * undo, redo or move is in progress. Undo and Redo step the ActionManager; for bulk or atomic
 * actions they also send a bulk-operation command and block until the kernel's BulkOpEvent echoes
 * it back. Project loading clears the history and re-attaches to that event.
 */
using System;
using System.Linq;
using UndoFramework;
using C1Logger;
using System.Threading;
using DmsProtocol_V1;
using Common;
using Common.Helpers;
using UndoFramework.Interfaces;

namespace BusinessModels
{
  public class HistoryManager : IDisposable
  {
    /// <summary>
    /// Starts true; nothing is recorded until IsStopped is set to false.
    /// </summary>
    private bool isStopped;
    /// <summary>
    /// Set by MoveBack and MoveForward so the undos and redos they chain are not recorded.
    /// </summary>
    private volatile bool isTransacting;
    /// <summary>
    /// Volatile because the wait loops in Undo and Redo poll it while KrnlManager_BulkOpEvent or
    /// CleanupHistory clears it. While it is set, RecordAction records nothing.
    /// </summary>
    private volatile bool isAtomicActionRunning;
    private bool disposedValue;
    /// <summary>
    /// ignoreObjectInitialState is passed to every action's IsOnInitialState check. A null
    /// businessManager skips the project subscription.
    /// </summary>
    public HistoryManager(BusinessManager businessManager, bool ignoreObjectInitialState = false)
    {
      BManager = businessManager;
      isStopped = true;
      IgnoreObjectInitialState = ignoreObjectInitialState;
      ActionManager = new ActionManager(false);
      ActionManager.CollectionChanged += ActionManager_CollectionChanged;
      if (BManager != null)
      {
        BManager.ProjectChangedEvent += BusinessManager_ProjectChangedEvent;
      }
    }

    public event EventHandler HistoryChangedEvent;
    public event EventHandler OnHistoryRollingEvent;

    /// <summary>
    /// Any change clears the history, and starting also reinitialises it. Setting the current value
    /// does nothing and raises no event.
    /// </summary>
    public bool IsStopped
    {
      get => isStopped;

      set
      {
        if (isStopped != value)
        {
          if (!value)
          {
            CleanupHistory();
            InitHistory();
          }
          else
          {
            CleanupHistory();
          }
          isStopped = value;
          HistoryChangedEvent?.Invoke(this, null);
        }
      }
    }

    public bool IgnoreObjectInitialState { get; }
    /// <summary>
    /// While true, RecordAction drops all bundles, dialog ones included, and returns false.
    /// </summary>
    public bool IsPaused { get; set; }
    public ActionManager ActionManager { get; }

    private BusinessManager BManager { get; }
    public bool CanUndo => ActionManager.CanUndo;
    public bool CanRedo => ActionManager.CanRedo;

    private void CleanupHistory()
    {
      ActionManager.Clear();
      isAtomicActionRunning = false;

    }

    /// <summary>
    /// BeingLoaded clears history and detaches from the kernel's BulkOpEvent. Loaded clears,
    /// reinitialises and attaches again; removing before adding keeps a single subscription if
    /// Loaded arrives more than once. HistoryChangedEvent fires for every status, passing on the
    /// original sender.
    /// </summary>
    private void BusinessManager_ProjectChangedEvent(object sender, ProjectChangedArgs e)
    {
      if (e.ProjectStatus == EProjectStatus.BeingLoaded)
      {
        CleanupHistory();
        if (BManager.KrnlManager != null)
        {
          BManager.KrnlManager.BulkOpEvent -= KrnlManager_BulkOpEvent;
        }
      }
      else if (e.ProjectStatus == EProjectStatus.Loaded)
      {
        CleanupHistory();
        InitHistory();
        if (BManager.KrnlManager != null)
        {
          BManager.KrnlManager.BulkOpEvent -= KrnlManager_BulkOpEvent;
          BManager.KrnlManager.BulkOpEvent += KrnlManager_BulkOpEvent;
        }
      }
      HistoryChangedEvent?.Invoke(sender, null);
    }

    private void InitHistory()
    {
    }

    /// <summary>
    /// Only bulk operations whose ObjectData is this instance end the wait in Undo or Redo;
    /// operations started elsewhere are ignored.
    /// </summary>
    private void KrnlManager_BulkOpEvent(object sender, BulkOpEventArgs e)
    {
      if (e.CBulkOperationCmd.ObjectData == this)
      {
        isAtomicActionRunning = false;
      }
    }

    private void ActionManager_CollectionChanged(object sender, EventArgs e)
    {
      HistoryChangedEvent?.Invoke(sender, e);
    }

    /// <summary>
    /// Used when history is stopped or no project is open. Only bundles whose type implements
    /// IDialogAction are created, with null init args removed, and their dialog is shown; all
    /// others are dropped. It returns false regardless, as nothing is recorded.
    /// </summary>
    private static bool ProcessInstantActions(ActionBundle[] actionList)
    {
      foreach (var actionBundle in actionList)
      {
        if (typeof(IDialogAction).IsAssignableFrom(actionBundle.ActionInstanceType))
        {
          var newAction = (IDialogAction)Activator.CreateInstance(actionBundle.ActionInstanceType, actionBundle.InitArgs.Where(x => x != null).ToArray());
          if (newAction != null)
          {
            newAction.ShowDialog();
          }
        }

      }
      return false;
    }

    /// <summary>
    /// Returns true whenever recording was allowed, even if every action was skipped as still on
    /// its initial state. Returns false when paused, stopped, without a project, or blocked by a
    /// running undo, redo, move or action.
    /// </summary>
    public bool RecordAction(params ActionBundle[] actionList)
    {
      if (IsPaused)
      {
        return false;
      }

      if (IsStopped || !BManager.IsProjectOpen)
      {
        return ProcessInstantActions(actionList);
      }

      if (!IsStopped && !ActionManager.ActionIsExecuting && !isTransacting && !isAtomicActionRunning)
      {
        foreach (var actionBundle in actionList)
        {
          Type tType = actionBundle.ActionInstanceType;
          // Unlike the instant path, InitArgs keep their nulls here. The created type must have a
          // matching constructor and implement IAction, or creation or the cast throws.
          var newAction = (IAction)Activator.CreateInstance(tType, actionBundle.InitArgs.ToArray());
          if (!newAction.IsOnInitialState(newAction, IgnoreObjectInitialState))
          {
            ActionManager.RecordAction(newAction);
          }
        }
        return true;
      }

      return false;

    }

    public bool Redo()
    {
      var res = false;

      if (!IsStopped)
      {
        isAtomicActionRunning = true;
        // Captured before Redo moves the state, because afterwards NextAction already refers to
        // the following action.
        var CurrentAction = ActionManager.History.CurrentState.NextAction;

        ActionManager.Redo();
        var doWait = false;

        if (CurrentAction != null && (CurrentAction.EActionType == EActionType.BulkMode || CurrentAction.EActionType == EActionType.Atomic))
        {
          // Setting ObjectData to this instance lets KrnlManager_BulkOpEvent recognise the echo
          // and clear isAtomicActionRunning.
          var cmd = new CBulkOperationCmd()
          {
            BulkOpMode = (ushort)EBulkOpState.StartBulkOp,
            ObjectData = this
          };
          BManager.SendCommand(cmd);
          doWait = true;
        }

        if (doWait)
        {
          // Polls every 5 ms, raising OnHistoryRollingEvent on each round, and ends only when the
          // bulk-op handler or CleanupHistory clears the flag.
          while (isAtomicActionRunning)
          {
            Thread.Sleep(5);
            OnHistoryRollingEvent?.Invoke(this, null);
          }
        }
        else
        {
          // Non-bulk actions still pause 5 ms before the flag is cleared.
          Thread.Sleep(5);
          isAtomicActionRunning = false;
        }

        res = true;
      }

      return res;

    }

    public bool Undo()
    {
      var res = false;

      if (!IsStopped)
      {
        isAtomicActionRunning = true;

        // Read before Undo for the same reason: the action about to be undone is the current
        // PreviousAction.
        var CurrentAction = ActionManager.History.CurrentState.PreviousAction;
        ActionManager.Undo();

        var doWait = false;

        if (CurrentAction != null && (CurrentAction.EActionType == EActionType.BulkMode || CurrentAction.EActionType == EActionType.Atomic))
        {
          var cmd = new CBulkOperationCmd()
          {
            BulkOpMode = (ushort)EBulkOpState.StartBulkOp,
            ObjectData = this
          };
          BManager.SendCommand(cmd);
          doWait = true;
        }

        if (doWait)
        {
          while (isAtomicActionRunning)
          {
            Thread.Sleep(5);
            OnHistoryRollingEvent?.Invoke(this, null);
          }
        }
        else
        {
          Thread.Sleep(5);
          isAtomicActionRunning = false;
        }


        res = true;
      }

      return res;
    }

    /// <summary>
    /// Undoes until the target is the next redoable action, so the target itself ends up undone.
    /// With A, B and C done, MoveBack(B) undoes C, then B, and stops. A target that is not undoable
    /// leaves history unchanged.
    /// </summary>
    public void MoveBack(IAction action)
    {
      isTransacting = true;

      if (ActionManager.EnumUndoableActions().Contains(action))
      {
        do
        {
          Undo();
        }
        while (ActionManager.History.CurrentState != null && ActionManager.History.CurrentState.NextAction != null && !ActionManager.History.CurrentState.NextAction.Equals(action));
      }

      isTransacting = false;
    }
    /// <summary>
    /// Redoes until the target is the previous action, so it ends up applied. With A, B and C
    /// undone, MoveForward(B) redoes A, then B.
    /// </summary>
    public void MoveForward(IAction action)
    {
      isTransacting = true;

      if (ActionManager.EnumRedoableActions().Contains(action))
      {
        do
        {
          Redo();
        }
        while (ActionManager.History.CurrentState != null && ActionManager.History.CurrentState.PreviousAction != null && !ActionManager.History.CurrentState.PreviousAction.Equals(action));
      }

      isTransacting = false;
    }

    /// <summary>
    /// Reports only whether the ActionManager is executing an action, not whether a bulk-op wait is
    /// in progress.
    /// </summary>
    public bool IsHistoryRunning()
    {
      return ActionManager.ActionIsExecuting;
    }

    public void Clear()
    {
      ActionManager.Clear();
    }

    /// <summary>
    /// Detaches from the business manager and the action manager on the first call; later calls do
    /// nothing.
    /// </summary>
    protected virtual void Dispose(bool disposing)
    {
      if (!disposedValue)
      {
        if (disposing)
        {
          BManager.ProjectChangedEvent -= BusinessManager_ProjectChangedEvent;
          ActionManager.CollectionChanged -= ActionManager_CollectionChanged;
        }

        disposedValue = true;
      }
    }

    public void Dispose()
    {
      Dispose(disposing: true);
      GC.SuppressFinalize(this);
    }
  }
}
