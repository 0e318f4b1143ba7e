/*
 * Exception whose parameterless constructor always supplies the same fixed message.
 */
using System;

namespace Jalmebex.USI
{
    public class KeyStoreIsNullException : Exception
    {
        public KeyStoreIsNullException() : base("Key Store has not been set")
        {
        }
    }
}
