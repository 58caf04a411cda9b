/*
 * Maps numeric type codes to other numeric codes and converts member ID lists into location ID
 * arrays. ConvertMemberIDs produces two arrays from one pass: one is returned and one goes back
 * through a ref parameter.
 */
using C1Logger;
using DmsProtocol_V1;
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Reflection;

namespace ProjectFileConverter
{
    public static partial class FileConverter
    {
        /// <summary>
        /// Codes that are not listed, such as 4, 24 or 37, return uint.MaxValue as the no-match
        /// result instead of throwing. Codes 2, 10, 11, 14, 46, 47 and int.MaxValue throw
        /// NotSupportedException. For example, 3 yields 1029.
        /// </summary>
        private static uint ConvertRoutableTypeToDataType(uint grpType)
        {
            return grpType switch
            {
                1 => 1005u,
                2 => throw new NotSupportedException(),
                3 => 1029u,
                5 => 1017u,
                6 => 1006u,
                7 => 1007u,
                8 => 1012u,
                9 => 1013u,
                10 => throw new NotSupportedException(),
                11 => throw new NotSupportedException(),
                12 => 1073u,
                13 => 1096u,
                14 => throw new NotSupportedException(),
                15 => 1016u,
                16 => 1008u,
                17 => 1019u,
                18 => 1018u,
                19 => 1027u,
                20 => 1124u,
                21 => 1024u,
                22 => 1137u,
                25 => 1144u,
                26 => 1145u,
                27 => 1040u,
                28 => 1041u,
                29 => 1043u,
                30 => 1038u,
                31 => 1039u,
                32 => 1042u,
                33 => 1149u,
                34 => 1150u,
                35 => 1047u,
                36 => 1161u,
                38 => 1163u,
                39 => 1169u,
                40 => 1049u,
                41 => 1051u,
                42 => 1176u,
                43 => 1178u,
                44 => 1199u,
                45 => 1086u,
                46 => throw new NotSupportedException(),
                47 => throw new NotSupportedException(),
                2147483647 => throw new NotSupportedException(),
                _ => uint.MaxValue,
            };
        }

        /// <summary>
        /// Each member's ID is passed to ConvertModelIDToLocationID along with the same two lists,
        /// so entries from every member build up in input order. The first list becomes the return
        /// value and the second replaces rmlocids outright. An empty memberIDs gives two empty
        /// arrays, and a null memberIDs throws at the foreach.
        /// </summary>
        private static DmsProtocol_V1.CLocationID[] ConvertMemberIDs(DmsProtocol_V1.Constants.EDataType dataType, DmsProtocol_V1.CIDList[] memberIDs, DmsProtocol_V1.CConfig config, DmsProtocol_V1.CAudioConfiguration aconfig, ref DmsProtocol_V1.CLocationID[] rmlocids)
        {
            var ids = new List<DmsProtocol_V1.CLocationID>();
            var mids = new List<DmsProtocol_V1.CLocationID>();
            foreach (var item in memberIDs)
            {
                ConvertModelIDToLocationID(dataType, config, aconfig, ids, mids, item.ID);
            }
            // The message is built from the running method's name and is raised only if a handler
            // is attached.
            ProgressChanged?.Invoke(new ConvertProgressEventArgs(MethodBase.GetCurrentMethod()?.Name + " done."));
            rmlocids = mids.ToArray();
            return ids.ToArray();
        }
    }
}
