// Stand-in for the maker's SST.Exceptions library, which no package registry serves.
// Written from its callers: the exception carries the message it is thrown with.
using System;

namespace SST.Exceptions
{
    public class CustomException : Exception
    {
        public CustomException(string message) : base(message) { }
    }
}
