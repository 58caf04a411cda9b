/*
 * Event data that carries one read-only progress message string, set only in the constructor.
 */
using System;

namespace ProjectFileConverter
{
    public class ConvertProgressEventArgs : EventArgs
    {
        public ConvertProgressEventArgs(string progress) 
        {
            Progress = progress;
        }
        public string Progress { get; }
    }
}
