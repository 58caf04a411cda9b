/*
 * Wraps one CommManager instance owned by this object. Discovery, connection, command sending and
 * cancel requests are forwarded to it, and the twelve events the constructor subscribes to are
 * re-raised under the same names to this object's subscribers. Each private handler only invokes
 * the matching public event, so the only state kept here is the inner manager and the disposal
 * flag. Dispose disconnects, stops discovery for all device types, detaches handlers and disposes
 * the inner manager.
 */
using Common;
using System.Collections.Generic;
using C1Logger;
using CommunicationManager;
using DmsProtocol_V1;
using System;
using Common.Interfaces;

namespace BusinessModels
{
  /// <summary>
  /// Implements IDisposable because it owns the CommManager and is subscribed to its events.
  /// </summary>
  internal class CommandManager: IDisposable
  {
    /// <summary>
    /// Public mirrors of the inner manager's events. The forwarding handlers pass the inner sender
    /// through, except DeviceConnected, which reports this CommandManager as sender.
    /// </summary>
    public event DeviceChangeEventHandler          DeviceChanged;
    public event CommandReceivedEventHandler       CommandReceived;
    public event DisconnectedEventHandler          DeviceDisconnected;
    public event ProgressEventHandler              Progress;
    public event FirmwareUpdateEventHandler        FirmwareFinishedUpdate;
    public event LiveFileReadyEventHandler         LiveValuesUpdate;
    public event LimitedConnectionEventHandler     LimitedConnection;
    public event LiveFileReadyEventHandler         LiveFileReady;
    public event VTableEventHandler                VtableReceivedEvent;
    public event EventHandler                      ProjectPushLiveValuesReadyEvent;
    public event DeviceConnectedEventHandler       DeviceConnected;
    /// <summary>
    /// Not stored here: both accessors go straight to the inner manager, so the callback lives
    /// there and is replaced on each set.
    /// </summary>
    public Action<CVTableDevice>                   RebootCompletedAction
    {
      get => _CommunicationManager.RebootCompletedAction;
      set => _CommunicationManager.RebootCompletedAction = value;
    }
    public event DiscoverErrorEventHandler         DiscoverError;
    /// <summary>
    /// Guards Dispose so that a second call does nothing.
    /// </summary>
    private bool  disposedValue;

    /// <summary>
    /// Created with this object and disposed in Dispose; all device traffic goes through it.
    /// </summary>
    private readonly CommManager _CommunicationManager = new CommManager();
    /// <summary>
    /// Shared logger instance taken from Logger.Log.
    /// </summary>
    private readonly Logger      _Logger               = Logger.Log;


    /// <summary>
    /// Attaches one forwarding handler per inner event, so subscribers of this class see events
    /// only while these handlers remain attached.
    /// </summary>
    public CommandManager()
    {
      _CommunicationManager.DeviceChanged             += CommunicationManager_DeviceChanged;
      _CommunicationManager.CommandReceived           += CommunicationManager_CommandReceived;
      _CommunicationManager.Progress                  += CommunicationManager_Progress;
      _CommunicationManager.DeviceDisconnected        += CommunicationManager_DeviceDisconnected;
      _CommunicationManager.FirmwareFinishedUpdate    += CommunicationManager_FirmwareFinishedUpdate;
      _CommunicationManager.LiveValuesUpdate          += CommunicationManager_LiveValuesUpdate;
      _CommunicationManager.LimitedConnection         += CommunicationManager_LimitedConnection;
      _CommunicationManager.LiveFileReady             += CommunicationManager_LiveFileReady; ;
      _CommunicationManager.VtableReceivedEvent       += CommunicationManager_VtableReceivedEvent; ;
      _CommunicationManager.ProjectPushLiveValuesReadyEvent += CommunicationManager_ProjectPushLiveValuesReadyEvent;
      _CommunicationManager.DeviceConnected           += CommunicationManager_DeviceConnected;
      _CommunicationManager.DiscoverError             += CommunicationManager_DiscoverError;
    }


    /// <summary>
    /// With disposing true, it disconnects and stops discovery before detaching, so any events the
    /// inner manager raises during shutdown are still forwarded. With false, only the flag is set.
    /// </summary>
    protected virtual void Dispose(bool disposing)
    {
      if (!disposedValue)
      {
        if (disposing)
        {
          // Disconnecting also raises DeviceDisconnected directly from this object.
          DisconnectFromDevice();
          StopDiscoveringDevices(EDeviceTypes.All);

          _CommunicationManager.DeviceChanged             -= CommunicationManager_DeviceChanged;
          _CommunicationManager.CommandReceived           -= CommunicationManager_CommandReceived;
          _CommunicationManager.Progress                  -= CommunicationManager_Progress;
          _CommunicationManager.DeviceDisconnected        -= CommunicationManager_DeviceDisconnected;
          _CommunicationManager.FirmwareFinishedUpdate    -= CommunicationManager_FirmwareFinishedUpdate;
          _CommunicationManager.LiveValuesUpdate          -= CommunicationManager_LiveValuesUpdate;
          _CommunicationManager.LimitedConnection         -= CommunicationManager_LimitedConnection;
          _CommunicationManager.LiveFileReady             -= CommunicationManager_LiveFileReady; ;
          _CommunicationManager.VtableReceivedEvent       -= CommunicationManager_VtableReceivedEvent; ;
          _CommunicationManager.ProjectPushLiveValuesReadyEvent -= CommunicationManager_ProjectPushLiveValuesReadyEvent;
          _CommunicationManager.DiscoverError             -= CommunicationManager_DiscoverError;

          // Disposed only after its handlers have been removed.
          _CommunicationManager.Dispose();
        }

        disposedValue = true;
      }
    }

    public void Dispose()
    {
      Dispose(disposing: true);
      // Tells the runtime not to run a finalizer for this object, as in the usual dispose pattern.
      GC.SuppressFinalize(this);
    }

    /// <summary>
    /// Passed through unchanged. EDeviceTypes selects which device families are affected, and
    /// Dispose uses EDeviceTypes.All to stop every one.
    /// </summary>
    public void StartDiscoveringDevices(EDeviceTypes devsToDiscover)
    {
      _CommunicationManager.StartDiscoveringDevices(devsToDiscover);
    }

    public void StopDiscoveringDevices(EDeviceTypes devsToStopDiscovering)
    {
      _CommunicationManager.StopDiscoveringDevices(devsToStopDiscovering);
    }

    /// <summary>
    /// Pause and resume are forwarded without any state kept here.
    /// </summary>
    public void PauseDiscovery()
    {
      _CommunicationManager.PauseDiscovery();
    }

    public void ResumeDiscovery()
    {
      _CommunicationManager.ResumeDiscovery();
    }

    public IEnumerable<CVTableDevice>  GetFoundDevices(EDeviceTypes devs) => _CommunicationManager.GetFoundDevices(devs);


    /// <summary>
    /// Direct-discovery registrations are forwarded with the device type and IP string exactly as
    /// given.
    /// </summary>
    public void AddDirectDiscovery(EDeviceTypes dev, string  ipAddress)
    {
      _CommunicationManager.AddDirectDiscovery(dev, ipAddress);
    }

    public void RemoveDirectDiscovery(EDeviceTypes dev, string  ipAddress)
    {
      _CommunicationManager.RemoveDirectDiscovery(dev, ipAddress);
    }

    public void SendCommandThroughDiscovery(EDeviceTypes dev, ICmd cmd)
    {
      _CommunicationManager.SendCommandThroughDiscovery(dev,cmd);
    }

    /// <summary>
    /// The cancel methods return the inner manager's error code unchanged.
    /// </summary>
    public EErrorCode CancelFirmareUpdate(EDeviceTypes dev)
    {
      return _CommunicationManager.CancelFirmareUpdate(dev);
    }

    public EErrorCode CancelSetSystemFile(EDeviceTypes dev)
    {
      return _CommunicationManager.CancelSetSystemFile(dev);
    }

    public EErrorCode CancelSystemResetWait(EDeviceTypes dev)
    {
      return _CommunicationManager.CancelSystemResetWait(dev);
    }

    public EErrorCode CancelSystemConnect(EDeviceTypes dev)
    {
      return _CommunicationManager.CancelSystemConnect(dev);
    }

    /// <summary>
    /// A null device is still passed on; only the log line is skipped, and the result comes from
    /// CommManager.
    /// </summary>
    public EErrorCode ConnectToDevice(CVTableDevice? device, bool manualConnect)
    {
      if (device != null)
        _Logger.LogIt(ELogLevels.Debug, $"Connecting to {device}");
      return _CommunicationManager.ConnectToDevice(device, manualConnect);
    }

    /// <summary>
    /// Logs the connection state before disconnecting. It then raises DeviceDisconnected itself
    /// with EDisconnectReason.Normal, in addition to any event the inner manager raises.
    /// </summary>
    public void DisconnectFromDevice(EDisconnectReason reason = EDisconnectReason.Normal)
    {
      _Logger.LogIt(ELogLevels.Debug, $"Disconnecting from device when IsConnected = {_CommunicationManager.IsConnected}");
      _CommunicationManager.DisconnectFromDevice(reason);
      DeviceDisconnected?.Invoke(this, new DisconnectedEventArgs(EDisconnectReason.Normal));
    }

    /// <summary>
    /// A null command skips logging but is still handed to CommManager, whose error code is
    /// returned. The log level is derived from the payload type.
    /// </summary>
    public EErrorCode SendCommand(ICmd cmd)
    {
      if (cmd != null)
        _Logger.LogIt(cmd.PayloadType.CommandTypeToDebugLogLevel(), $"Sending Command {cmd.PayloadType}");
      return _CommunicationManager.SendCommand(cmd);
    }

    /// <summary>
    /// A method rather than a property; it reads the inner manager's flag on each call.
    /// </summary>
    public bool IsConnected()
    {
      return _CommunicationManager.IsConnected;
    }

    public IEnumerable<CVTableDevice> GetFWUpMustDevices()
    {
        return _CommunicationManager.GetFWUpMustDevices();
    }


    /// <summary>
    /// The vtable, device and stack queries return whatever the inner manager reports for the
    /// current connection; the device may be null.
    /// </summary>
    public CVTable GetConnectedStackVTable()
    {
        return _CommunicationManager.GetConnectedStackVTable();
    }
    public CVTableDevice? GetConnectedDevice()
    {
        return _CommunicationManager.GetConnectedDevice();
    }

    public IStack GetConnectedStackInformation ()
    {
      return _CommunicationManager.GetConnectedStackInformation();
    }


    /// <summary>
    /// Re-raised with this object as sender, unlike the other handlers, which keep the inner
    /// sender.
    /// </summary>
    private void CommunicationManager_DeviceConnected(object? sender, DeviceConnectedEventArgs e)
    {
      DeviceConnected?.Invoke(this, e);
    }

    private void CommunicationManager_ProjectPushLiveValuesReadyEvent(object? sender, EventArgs e)
    {
      ProjectPushLiveValuesReadyEvent?.Invoke(sender, e);
    }

    private void CommunicationManager_VtableReceivedEvent(object? sender, VTableEventArgs e)
    {
      VtableReceivedEvent?.Invoke(sender, e);
    }

    /// <summary>
    /// Keeps the inner sender and hands on the same event args object.
    /// </summary>
    private void CommunicationManager_CommandReceived(object? sender, CommandReceivedEventArgs e)
    {
      CommandReceived?.Invoke(sender, e);
    }

    private void CommunicationManager_DeviceChanged(object? sender, DeviceArrivalEventArgs e)
    {
      DeviceChanged?.Invoke(sender, e);
    }

    private void CommunicationManager_DiscoverError(object? sender, DiscoverEventArgs e)
    {
      DiscoverError?.Invoke(sender, e);
    }

    private void CommunicationManager_DeviceDisconnected(object? sender, DisconnectedEventArgs e)
    {
      DeviceDisconnected?.Invoke(sender, e);
    }

    private void CommunicationManager_LiveValuesUpdate(object? sender, LiveFileReadyEventArgs e)
    {
      LiveValuesUpdate?.Invoke(sender, e);
    }

    private void CommunicationManager_LimitedConnection(object? sender, LimitedConnectionEventArgs e)
    {
      LimitedConnection?.Invoke(sender, e);
    }

    private void CommunicationManager_FirmwareFinishedUpdate(object? sender, FirmwareUpdateEventArgs e)
    {
      FirmwareFinishedUpdate?.Invoke(sender, e);
    }

    private void CommunicationManager_LiveFileReady(object? sender, LiveFileReadyEventArgs e)
    {
      LiveFileReady?.Invoke(sender, e);
    }

    private void CommunicationManager_Progress(object? sender, ProgressEventArgs e)
    {
      Progress?.Invoke(sender, e);
    }
  }
}
