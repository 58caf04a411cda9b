using System;

namespace Dialer.Helpers
{
    /// <summary>
    /// Class used as a node in the PacketCollection.  Contains the packet as a sequence of bytes,
    /// the tick time of the first transmission, number of acks received, number of acks needed and
    /// number of retries.
    /// </summary>
    internal class PacketCollectionNode : ICloneable, IDisposable
    {
        /// <summary>
        /// Default packet timeout in ticks (10 seconds).
        /// </summary>
        public readonly long _PacketTimeout = 100000000L;
        /// <summary>
        /// In the same 100 ns ticks this is 30 seconds, three times the default. Nothing in this
        /// class caps PacketTimeout at it.
        /// </summary>
        public readonly long PacketTimeoutMax = 300000000L;

        /// <summary>
        /// PacketCollectionNode constructor sets the packet to an empty sequence of bytes and initializes the
        /// TickCount, RetryCount, NumberAcksReceived and NumberAcksNeeded data fields.
        /// </summary>
        public PacketCollectionNode()
        {
            // Packet is null here, not a zero-length array. Readers must check before use.
            Packet = null;
            PacketTimeout = _PacketTimeout;
        }

        /// <summary>
        /// PacketCollectionNode constructor to initialize the packet to a byte array.  Initializes the
        /// TickCount, RetryCount, NumberAcksReceived and NumberAcksNeeded data fields.
        /// </summary>
        /// <param name="packet">Byte array containing the transmitted data associated with this Collection Node</param>
        public PacketCollectionNode(byte[] packet)
        {
            Packet = packet;
            PacketTimeout = _PacketTimeout;
        }

        /// <summary>
        /// PacketCollectionNode copy constructor to initialize all data fields to the corresponding values of the
        /// PacketCollectionNode passed in.
        /// </summary>
        /// <param name="other">PacketCollectionNode from which to copy data values</param>
        public PacketCollectionNode(PacketCollectionNode other)
        {
            // The byte array is shared, not duplicated, so the copy and the source see the same
            // packet bytes.
            Packet = other.Packet;
            TickCount = other.TickCount;
            RetryCount = other.RetryCount;
            NumberAcksNeeded = other.NumberAcksNeeded;
            NumberAcksReceived = other.NumberAcksReceived;
            PacketTimeout = other.PacketTimeout;
        }

        /// <summary>
        /// Creates an independent copy of a PacketCollectionNode and returns a generic object.
        /// </summary>
        /// <returns>Deep copy of the PacketCollectionNode</returns>
        object ICloneable.Clone()
        {
            // The clone shares the Packet array with this node; only the counters and times are
            // separate.
            return new PacketCollectionNode(this);
        }

        /// <summary>
        /// Dispose operation for the instance.
        /// </summary>
        void IDisposable.Dispose()
        {
        }

        /// <summary>
        /// Gets the packet.
        /// </summary>
        public byte[] Packet { get; private set; }

        /// <summary>
        /// Gets or sets the tick count.
        /// </summary>
        public long TickCount { get; set; }

        /// <summary>
        /// Gets or sets the retry count.
        /// </summary>
        public byte RetryCount { get; set; }

        /// <summary>
        /// Gets or sets the number of acks needed.
        /// </summary>
        public byte NumberAcksNeeded { get; set; }

        /// <summary>
        /// Gets or sets the number of acks received.
        /// </summary>
        public byte NumberAcksReceived { get; set; }

        /// <summary>
        /// Gets or sets the packet retry timeout value.
        /// </summary>
        public long PacketTimeout { get; set; }

        /// <summary>
        /// Overrides the GetHashCode method.
        /// </summary>
        /// <returns>Hash code for this instance.</returns>
        public override int GetHashCode()
        {
            // Uses the reference-based hash of object.
            return base.GetHashCode();
        }

        /// <summary>
        /// Operator used to test equality between two PacketCollectionNode objects, including the values of
        /// all data fields.
        /// </summary>
        /// <param name="obj">PacketCollectionNode that is being compared</param>
        /// <returns>True if all data fields are equal</returns>
        public override bool Equals(object obj)
        {
            bool flag = true;
            PacketCollectionNode packetCollectionNode = obj as PacketCollectionNode;
            // Packet arrays are compared by reference, so nodes holding equal bytes in separate
            // arrays are unequal. PacketTimeout is not part of the comparison.
            if (packetCollectionNode == null || Packet != packetCollectionNode.Packet ||
                TickCount != packetCollectionNode.TickCount || RetryCount != packetCollectionNode.RetryCount ||
                NumberAcksReceived != packetCollectionNode.NumberAcksReceived ||
                NumberAcksNeeded != packetCollectionNode.NumberAcksNeeded)
            {
                flag = false;
            }

            return flag;
        }
    }
}
