/*
 * Runs audit rules in the background while a semaphore caps how many run at once. Execute queues
 * the jobs and starts one dispatcher task. The dispatcher dequeues each job, waits for a free
 * slot, starts the job on its own task, and frees the slot in a continuation. Cancellation only
 * keeps the dispatcher from starting more jobs.
 */
using CommonUI.Interfaces;

using System;
using System.Collections.Concurrent;
using System.Collections.Generic;

using System.Threading;
using System.Threading.Tasks;

using Common;
using ViewModelSupport;

namespace CommonUI.BussinessLogic
{
    public class FileAuditTaskPool : ViewModelBase
    {
        SemaphoreSlim _maxTask;
        readonly int _quantum;

        public FileAuditTaskPool(int maxJobAtATime)
        {
            _quantum = maxJobAtATime;
            _maxTask = new SemaphoreSlim(_quantum);
        }

        protected override void Dispose(bool disposing)
        {
            _maxTask.Dispose();

            base.Dispose(disposing);
        }

        /// <summary>
        /// There is no completion signal here. Callers learn of progress through the rules' own
        /// events.
        /// </summary>
        public void Execute(List<IAuditRule> jobs, CancellationToken token, params object[] payloads)
        {            
            if (jobs == null)
                throw new ArgumentNullException("jobs");

            ConcurrentQueue<IAuditRule> auditWailtingQueue = new ConcurrentQueue<IAuditRule>();

            foreach(var job in jobs)
            {
                auditWailtingQueue.Enqueue(job);
            }

            Task.Run(() =>
            {
                Thread.CurrentThread.SetName("Audit primary task thread");
                while (!auditWailtingQueue.IsEmpty)
                {
                    // The token is checked once per job before the slot wait. The wait itself
                    // ignores the token, so a cancel during the wait does not end it.
                    if (token.IsCancellationRequested)
                        return;
                    
                    if (auditWailtingQueue.TryDequeue(out IAuditRule job))
                    {                        
                        // Example: with 10 slots and 12 jobs, the dispatcher blocks on the
                        // eleventh until one of the first ten finishes.
                        _maxTask.Wait();
                        Task.Run(()=>
                        {
                            Thread.CurrentThread.SetName("Audit secondary task thread");
                            job.Start(payloads);
                        }, token)
                        .ContinueWith((t)=> 
                        { 
                            return _maxTask.Release(); 
                        }, TaskScheduler.Default);
                    }
                }

            },token);
        }
    }
}
