/*
 * Reassembles one XML payload from numbered chunks. Stitch appends each accepted chunk's text to
 * PV and records its position and count. The caller reads PV once the position reaches the count,
 * then calls Reset before the next sequence.
 */
using System;
using PelreTix;
using static DmsProtocol_V1.Constants;

namespace EPATimp2RoomR_V9
{
    internal class XMLPacketAggregator
    {
        // used for stitching
        private decimal curLenth;
        /// <summary>
        /// curLenth and this field hold the last stored chunk's position and total count; after
        /// chunk 2 of 3 they are 2 and 3, so IsFullStitchingDone stays false until chunk 3.
        /// </summary>
        private decimal maxLength;

        public string PV { get; private set; } = String.Empty;

        /// <summary>
        /// -1 means no type is set, so CanStich accepts any XCI.
        /// </summary>
        public decimal CurrentPayloadType { get; set; } = -1;

        public bool IsStictching
        {
            get { return !String.IsNullOrEmpty(PV); }
        }
        public bool IsFullStitchingDone
        {
            get { return curLenth == maxLength; }
        }

        internal bool MatchingXCI(decimal xci)
        {
            return (CurrentPayloadType == xci);
        }

        internal bool CanStich(EpaXmlParameters xML)
        {
            if (xML == null)
            {
                return false;
            }

            if (CurrentPayloadType != -1)
            {
                if (!MatchingXCI(xML.XML_XCI))
                {
                    return false;
                }
            }

            // Accepts chunk 1 of a multi-chunk sequence at any time; other chunks, and a single
            // 1-of-1 packet, only while the last stored position is below the chunk count.
            return ((xML.XML_CUR == 1 && xML.XML_MAX > 1) || curLenth < xML.XML_MAX);
        }
        
        internal bool Stitch(EpaXmlParameters xML)
        {
            bool rv = false;
            if (CanStich(xML))
            {
                this.curLenth = xML.XML_CUR;
                this.maxLength = xML.XML_MAX;
                if (curLenth == 1)
                {
                    // Chunk 1 starts a new sequence, dropping any partial text left from an
                    // earlier one.
                    this.PV = String.Empty;
                }

                PV += xML.XML_PV;
                rv = true;
            }
            return rv;
        }

        internal void Reset()
        {
            PV = String.Empty;
            curLenth = 0;
            CurrentPayloadType = -1;
            maxLength = 0;
        }
    }
}
