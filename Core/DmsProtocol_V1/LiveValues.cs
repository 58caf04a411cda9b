/*
 * Callback signatures that hand over a batch of decoded live-value commands, tagged with the
 * ELiveValuesType that says what they hold.
 */
using System.Collections.Generic;

namespace DmsProtocol_V1;

public delegate void CollectionOfLiveData_Receive(string connectionString, EDeviceType devType, ECommStatusValue status, ECommDataType dataType, IEnumerable<IRCommand> liveValues, ELiveValuesType liveValuesType);
public delegate void DanteNameLabelsFileArrival(IEnumerable<IRCommand> liveValue, ELiveValuesType liveValuesType);
