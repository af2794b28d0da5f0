/*
 * Exception type that carries only a message string.
 */
using System;

namespace Welbelix.SAL
{
    public class ResponseFailedException : Exception
    {
        public ResponseFailedException(string message)
            : base(message) 
        { 
        }
    }
}
