/*
 * Exception type with the three usual constructors, each passing its message and inner exception
 * straight to Exception.
 */
using System;

namespace CommonUI.Helpers
{
    public class NaturalComparerException : Exception
    {
        public NaturalComparerException(string msg) : base(msg)
        {
        }

        public NaturalComparerException()
        {
        }

        public NaturalComparerException(string message, Exception innerException) :
            base(message, innerException)
        {
        }
    }
}
