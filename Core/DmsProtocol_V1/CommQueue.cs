namespace DmsProtocol_V1;

/// <summary>
/// Kinds of command a listener can subscribe to.
/// </summary>
public enum CommandSubscriptionType
{
    /// <summary>   Unsolicited set value command received for Matrix. </summary>
    SetValue_Matrix,

    /// <summary>   The get log file . </summary>
    GetlogFile,

    /// <summary>   The firmware update . </summary>
    FirmwareUpdate,

    /// <summary>   The get stack date and time. </summary>
    GetStackDateTime
}

public delegate void CommunicationTestDelegate(CCommunicationTestCmd communicationTestCmd);

/// <summary>
/// Reason reported with a connection result; noError pairs with a successful connection.
/// </summary>
public enum ConnectionErrorType
{
    noError,
    unableToConnectError,
    authenticationError,
    deviceRefusedConnection,
}

/// <summary>
/// connError is only meaningful when connectionSuccessful is false.
/// </summary>
public delegate void ConnectionEventDelegate(bool connectionSuccessful, IDiscoveryDeviceInfo deviceInfo, ConnectionErrorType connError);

/// <summary>
/// Raw-byte form of received data; the _S variant below delivers a parsed command.
/// </summary>
public delegate void DataReceivedDelegate(string connectionString, EDeviceType devType, ECommStatusValue status, ECommDataType dataType, byte[] data);

public delegate void DataReceivedDelegate_S(string connectionString, EDeviceType devType, ECommStatusValue status, ECommDataType dataType, IRCommand packet);

public delegate void DisconnectedDelegate(string message);

public delegate void DisconnectEventDelegate(EDisconnectReason reason);

public delegate void DividerChangedEventDelegate(CDividerStateChange stateChange);

public delegate void ConnectionWithoutSDF();
