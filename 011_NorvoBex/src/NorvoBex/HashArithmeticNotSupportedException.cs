/*
 * Raised by Hash.CreateAlgorithm when an identifier's name matches no hash algorithm.
 */
using System;

namespace NorvoBex
{
    public class HashArithmeticNotSupportedException : System.ApplicationException
    {
        public HashArithmeticNotSupportedException(string message)
            : base(message) { }
    }
}
