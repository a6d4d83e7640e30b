// Stand-in for the maker's framework (Cobra): an invalid value or missing setting.
using System;

namespace Cobra.Base
{
    public class InvalidValueException : Exception
    {
        public InvalidValueException(string message) : base(message) { }
    }
}
