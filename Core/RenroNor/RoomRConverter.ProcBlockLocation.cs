/*
 * Resolves the location identifier of a processing block, or of one element inside it, on a device
 * by walking the device's ProcBlocks at run time through a dynamic reference. The key's first
 * tuple chooses the path one level at a time: its second type picks the element, and its third and
 * fourth types go deeper for feedback elimination. The key's second item indexes filter or notch
 * collections. Other combinations are reported through E2RCommon.LogAndThrow.
 */
using System;
using System.Reflection.Metadata;

using C1Logger;
using DmsProtocol_V1;
using static DmsProtocol_V1.Constants;

namespace RenroNor
{
   partial class RoomRConverter
   {
      private CLocationID GetProcBlockLocationID(
          Tuple<Tuple<EDataType, EDataType, EDataType, EDataType, EDataType>, UInt32, UInt32> key, CBaseDeviceProps dev, UInt32 devIndex)
      {
         CLocationID result = null;

         // With dynamic, members are bound at run time, so a device type without ProcBlocks or the
         // named member fails with a runtime binder exception, not at compile time.
         dynamic dyn = dev;

         // An UNKNOWN second type means the key addresses the whole block at devIndex, handled by
         // the else branch.
         if (key.Item1.Item2 != EDataType.UNKNOWN)
         {
            switch (key.Item1.Item2)
            {
                  case EDataType.RoomR32:
                     // key.Item2 selects which filter in the block's Filter collection is meant.
                     result = dyn.ProcBlocks[devIndex].Filter[key.Item2].LocationID;

                     break;

                  case EDataType.RoomR34:
                     result = dyn.ProcBlocks[devIndex].Compressor.LocationID;

                     break;

                  case EDataType.RoomR37:
                     result = dyn.ProcBlocks[devIndex].Delay.LocationID;

                     break;

                  case EDataType.RoomR38:
                     // RoomR38 with no third type is the FeedbackElimination element itself;
                     // RoomR51 followed by RoomR32 reaches an indexed feedback notch.
                     if (key.Item1.Item3 != EDataType.UNKNOWN)
                     {
                        if (key.Item1.Item3 == EDataType.RoomR51)
                        {
                           // If the fourth type is UNKNOWN here, nothing is assigned and the
                           // method returns null.
                           if (key.Item1.Item4 != EDataType.UNKNOWN)
                           {
                              switch (key.Item1.Item4)
                              {
                                    case EDataType.RoomR32:
                                       result = dyn.ProcBlocks[devIndex].FeedbackElimination.FeedbackNotch[key.Item2].LocationID;

                                       break;

                                    default:
                                       E2RCommon.LogAndThrow(ELogLevels.Critical, $"{ExpandKey(key)} not implemented");

                                       break;
                              }
                           }
                        }
                        else
                        {
                           E2RCommon.LogAndThrow(ELogLevels.Critical, $"{ExpandKey(key)} not implemented");
                        }
                     }
                     else
                     {
                        result = dyn.ProcBlocks[devIndex].FeedbackElimination.LocationID;
                     }

                     break;

                  default:
                     E2RCommon.LogAndThrow(ELogLevels.Critical, $"{ExpandKey(key)} not implemented");

                     break;
            }
         }
         else
         {
            result = dyn.ProcBlocks[devIndex].LocationID;
         }

         return result;
      }
   }
}
