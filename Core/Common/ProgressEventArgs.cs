using System;
using DmsProtocol_V1;

namespace Common
{
    /// <summary>
    /// Progress Event Args.
    /// </summary>
    public class ProgressEventArgs : EventArgs
    {
        /// <summary>
        /// Constructor
        /// </summary>
        /// <param name="errorcode"></param>
        /// <param name="step"></param>
        /// <param name="maxSteps"></param>
        /// <param name="percentComplete"></param>
        /// <param name="progressReason"></param>
        /// <param name="cancelable"></param>
        /// <param name="commandType"></param>
        public ProgressEventArgs(EErrorCode errorcode, decimal step, decimal maxSteps, decimal percentComplete, DmsProtocol_V1.Constants.EPayloadType progressReason, bool cancelable = false, byte commandType = 0)
        {
            ErrorCode = errorcode;
            // Step and MaxSteps are not checked against each other or against PercentComplete.
            Step = step;
            MaxSteps = maxSteps;
            // Caps the value at 100 only. For example, 120 becomes 100, while -5 is kept as -5.
            PercentComplete = percentComplete > 100 ? 100 : percentComplete;
            ProgressReason = progressReason;
            Cancelable = cancelable;
            // Defaults to 0 when the caller omits it.
            CommandType = commandType;
        }

        /// <summary>
        /// Gets or sets the Errorcode
        /// </summary>
        public EErrorCode ErrorCode { get; private set; }

        /// <summary>
        /// Gets or sets the step.
        /// </summary>
        public decimal Step { get; private set; }

        /// <summary>
        /// Gets or sets the Max step.
        /// </summary>
        public decimal MaxSteps { get; private set; }

        /// <summary>
        /// Gets or sets the % complete.
        /// </summary>
        public decimal PercentComplete { get; private set; }

        /// <summary>
        /// Gets or sets the progress reason.
        /// </summary>
        public DmsProtocol_V1.Constants.EPayloadType ProgressReason { get; private set; }
        /// <summary>
        /// Gets or sets the CommandType.
        /// </summary>
        public byte CommandType { get; private set; }

        /// <summary>
        /// Gets or sets cancelable.
        /// </summary>
        public bool Cancelable { get; private set; }

        /// <summary>
        /// Gets or sets the IsIndeterminate flag.
        /// </summary>
        public bool IsIndeterminate { get; set; }

        public override string ToString()
        {
            // CommandType and IsIndeterminate are not part of this text. IsIndeterminate is the
            // only property settable after construction and is false until set.
            return $"{ErrorCode}; {Step}/{MaxSteps}; {PercentComplete}; {ProgressReason}; Cancelable = {Cancelable}";
        }
    }

    public delegate void ProgressEventHandler(object sender, ProgressEventArgs e);
}
