using DmsProtocol_V1;
using System;
using System.Collections;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Linq;

namespace SmartQ
{
    public class ValuePair<TKey, TValue>
    {

        public ValuePair(TKey key, TValue value)
        {
            Key = key;
            Value = value;
        }

        public TKey Key { get; set; }

        public TValue Value { get; set; }
    }

    /// <summary>
    /// Non concurrent dictionary queue which uses a sorted dictionary internally for faster queue functionality
    /// </summary>
    /// <typeparam name="TKey">dictionary key type</typeparam>
    /// <typeparam name="TValue">dictionary value type</typeparam>
    /// <typeparam name="TPriority">priority type</typeparam>
    public class QueueDictionary<TKey, TValue, TPriority>
    {
        // priority queue for queue implementation
        private readonly PQ<TPriority, ValuePair<TKey, TValue>> _queue = new();

        // stores all items in the queue for queue and dictionary functionality
        private readonly Dictionary<TKey, ValuePair<TKey, TValue>> _dictionary = new(100);

        // used to keep track of priority timeouts
        private readonly Dictionary<TPriority, long> priorityDelay = new();

        // used to keep track of the last dispatch time per priority
        private readonly Dictionary<TPriority, long> dispatchTracker = new();


        // sync root
        private readonly object _syncRoot = new();

        /// <summary>
        /// The count of queue items
        /// </summary>
        public int Count
        {
            get
            {
                lock (_syncRoot)
                {
                    return _dictionary.Count;
                }
            }
        }

        /// <summary>
        /// Value indicating if a queue item is available
        /// </summary>
        public bool IsAvailable
        {
            // This counts waiting items even when their level's delay blocks dispatch. TryDequeue
            // can still return false while this is true.
            get
            {
                lock (_syncRoot)
                {
                    return Count > 0;
                }
            }
        }

        /// <summary>
        /// Attempts to remove and return the next value in the queue.
        /// </summary>
        /// <param name="val">Returned item on queue</param>
        /// <returns>True/Value has queued, False/No Value available</returns>
        public bool TryDequeue(out TValue val)
        {
            lock (_syncRoot)
            {
                //Dequeue items based on custom priority\timing rules
                //If criteria is met, dequeue and remove item
                ValuePair<TKey, TValue> removeItem;
                TPriority priorityPeek;

                if (_dictionary.Count > 0 &&
                _queue.TryPeek(out removeItem, out priorityPeek))
                {

                    //Test a few other priorities
                    if (!priorityDelay.ContainsKey(priorityPeek))
                        priorityDelay.Add(priorityPeek, 0);

                    //Test for delay or priority override
                    if (priorityDelay[priorityPeek] == 0 ||
                        !dispatchTracker.ContainsKey(priorityPeek) ||
                        (((DateTime.Now.Ticks - dispatchTracker[priorityPeek]) / TimeSpan.TicksPerMillisecond) > priorityDelay[priorityPeek]))
                    {
                        //Dequeue
                        if (_queue.TryDequeue(out removeItem, out priorityPeek))
                        {
                            // The key is freed here, so a later Enqueue with the same key starts a
                            // new entry instead of updating this dequeued one.
                            _dictionary.Remove(removeItem.Key);

                            //Return and set track success
                            val = removeItem.Value;
                            if (!dispatchTracker.ContainsKey(priorityPeek))
                                dispatchTracker.Add(priorityPeek, DateTime.Now.Ticks);

                            // The dispatch time is recorded per level. Clear() does not reset it,
                            // so a delay still applies after clearing.
                            dispatchTracker[priorityPeek] = DateTime.Now.Ticks;
                            return true;
                        }
                    }
                }
            }

            val = default(TValue);

            //return false
            return false;
        }

        /// <summary>
        /// Enqueue a value onto the queue
        /// </summary>
        /// <param name="key">Key</param>
        /// <param name="value">Value</param>
        /// <param name="priority">priority value</param>
        public void Enqueue(TKey key, TValue value, TPriority priority)
        {
            lock (_syncRoot)
            {
                //update the stored value for the specified key and return
                if (_dictionary.ContainsKey(key))
                {
                    _dictionary[key].Value = value;
                    return;
                }


                //add the item to the dictionary and queue
                var itemKey = new ValuePair<TKey, TValue>(key, value);
                // The same ValuePair instance goes into both the queue and the dictionary. That
                // shared instance is what lets an update through the dictionary change what gets
                // dequeued.
                _queue.Enqueue(itemKey, priority);
                _dictionary.Add(key, itemKey);

                return;
            }
        }

        /// <summary>
        /// Clears the queue
        /// </summary>
        public void Clear()
        {
            lock (_syncRoot)
            {
                _queue.Clear();
                _dictionary.Clear();
            }
        }

        /// <summary>
        /// Clears the queue by priority
        /// </summary>
        public void Clear(TPriority priority)
        {
            lock (_syncRoot)
            {
                // The keys are taken from the queue before it is cleared. A level that has no
                // queue holds no items, so nothing is removed for it.
                if (_dictionary.Count > 0 && _queue.ContainsKey(priority))
                {

                    //remove for removing from dictionary; peek for clearing queue
                    foreach (ValuePair<TKey, TValue> item in _queue.GetItem(priority))
                    {
                        _dictionary.Remove(item.Key);
                    }

                    _queue.Clear(priority);
                }
            }
        }


        /// <summary>
        /// Sets a timeout delay between process of commands based on priority level
        /// </summary>
        /// <param name="priority"></param>
        /// <param name="delay"></param>
        public void SetPriorityDelay(TPriority priority, long delay)
        {
            // A delay of 0 disables the wait for that level.
            priorityDelay[priority] = delay;
        }
    }

    /// <summary>
    /// Priority levels are kept in the SortedDictionary's ascending key order, so the smallest
    /// TPriority value is dispatched first. Emptied levels stay as keys holding empty queues.
    /// </summary>
    internal class PQ<TKey, TValue> : SortedDictionary<TKey, Queue<TValue>>
    {
        internal void Enqueue(TValue item, TKey priority)
        {
            if (!ContainsKey(priority))
            {
                Add(priority, new Queue<TValue>());
            }
            this[priority].Enqueue(item);
        }

        /// <summary>
        /// A priority with no queue yet yields the items of all levels rather than none.
        /// </summary>
        internal IEnumerable GetItem(TKey priority)
        {
            if (this.ContainsKey(priority))
            {
                foreach (TValue v in this[priority])
                {
                    yield return v;
                }
            }
            //Any
            else
            {
                foreach (KeyValuePair<TKey, Queue<TValue>> k in this)
                {
                    foreach (TValue v in this[k.Key])
                    {
                        yield return v;
                    }
                }
            }
        }

        internal bool TryPeek(out TValue val, out TKey priority)
        {
            // Walks levels in ascending key order and returns the first non-empty queue's head.
            // Empty queues left behind by dequeues or clears are passed over.
            foreach (var keySet in this)
            {
                if (keySet.Value.TryPeek(out val))
                {
                    priority = keySet.Key;
                    return true;
                }
            }

            val = default(TValue);
            priority = default(TKey);

            return false;
        }

        internal bool TryDequeue(out TValue val, out TKey priority)
        {

            foreach (var keySet in this)
            {
                if (keySet.Value.TryDequeue(out val))
                {
                    priority = keySet.Key;
                    return true;
                }
            }

            val = default(TValue);
            priority = default(TKey);

            return false;
        }

        /// <summary>
        /// A priority with no queue clears every level instead of doing nothing.
        /// </summary>
        internal void Clear(TKey priority)
        {
            //Specific priority - passed 
            if (ContainsKey(priority))
            {
                this[priority].Clear();
            }
            //clear all
            else
            {
                this.AsParallel().ForAll(x =>
                {
                    x.Value.Clear();
                });
            }
        }
    }




    public class SmartQueue
    {
        public SmartQueue()
        {
        }

        /// <summary>
        /// Queue storage
        /// </summary>
        private readonly QueueDictionary<string, OblaLixSmartQueueItem, EPriority> _Queue = new();

        /// <summary>
        /// Gets the queue item count
        /// </summary>
        public int Count
        {
            get
            {
                return _Queue.Count;
            }
        }

        /// <summary>
        /// Gets a value indicating if a command is available in the queue
        /// </summary>
        public bool IsAvailable
        {
            get
            {
                return _Queue.IsAvailable;
            }
        }

        /// <summary>
        /// Adds a packet queue entry
        /// </summary>
        /// <param name="packet">packet to queue</param>
        /// <param name="priority">Level to queue the command on</param>
        public void AddItem(DmsProtocol_V1.ICmd packet, EPriority priority = EPriority.Medium)
        {
            if (packet != null)
            {
                AddToQueue(new OblaLixSmartQueueItem(packet), priority);
            }
        }

        /// <summary>
        /// Clears the queues for the given priority, or all queues
        /// </summary>
        public void ClearQueue(EPriority priority = EPriority.All)
        {
            //clear queue based on priority
            switch (priority)
            {
                case EPriority.High:
                    ClearHighQueue();
                    break;
                case EPriority.Highest:
                    ClearHighestQueue();
                    break;
                case EPriority.Low:
                    ClearLowQueue();
                    break;
                case EPriority.Lowest:
                    ClearLowestQueue();
                    break;
                case EPriority.Medium:
                    ClearMediumQueue();
                    break;
                // Each level is cleared by name because All only affects levels that have had a
                // queue created under that exact key.
                case EPriority.All:
                    ClearHighQueue();
                    ClearHighestQueue();
                    ClearLowQueue();
                    ClearLowestQueue();
                    ClearMediumQueue();
                    break;
                default:
                    break;

            }
        }

        /// <summary>
        /// Gets the next command in the queue
        /// </summary>
        /// <returns></returns>
        public DmsProtocol_V1.ICmd GetNextCommand()
        {
            // Returns null both when the queue is empty and when the front level is still waiting
            // out its delay.
            if (_Queue.TryDequeue(out var queueItem))
            {
                return queueItem?.Command;
            }

            return null;
        }

        /// <summary>
        /// Generates Key Information for command queue Keys
        /// </summary>
        /// <param name="cmd">Command to build key off for</param>
        /// <returns>Key Generated</returns>
        public static string GenKey(ICmd cmd)
        {
            // Commands that produce the same key share one queue slot, so a newer one replaces the
            // one waiting.
            return new OblaLixSmartQueueItem(cmd).GetKey();
        }

        /// <summary>
        /// Sets a delay between queue processing loops by priority
        /// </summary>
        /// <param name="priority">Priority</param>
        /// <param name="delay">Delay in MS</param>
        public void SetPriorityDelay(EPriority priority, long delay)
        {
            // The delay is in milliseconds and applies between successive dispatches from the same
            // level.
            _Queue.SetPriorityDelay(priority, delay);
        }


        #region Private Methods

        private void AddToQueue(OblaLixSmartQueueItem item, EPriority priority)
        {
            _Queue.Enqueue(item.GetKey(), item, priority);
        }

        private void ClearHighQueue()
        {
            _Queue.Clear(EPriority.High);
        }

        private void ClearHighestQueue()
        {
            _Queue.Clear(EPriority.Highest);
        }

        private void ClearLowQueue()
        {
            _Queue.Clear(EPriority.Low);
        }

        private void ClearLowestQueue()
        {
            _Queue.Clear(EPriority.Lowest);
        }

        private void ClearMediumQueue()
        {
            _Queue.Clear(EPriority.Medium);
        }
        #endregion Private Methods
    }

}
