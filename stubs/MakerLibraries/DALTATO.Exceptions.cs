// Stand-in for the maker's DALTATO.Exceptions library, which no package registry serves.
// Written from its callers: each exception carries the message it is thrown with.
using System;

namespace DALTATO.Exceptions
{
    public class CustomException : Exception
    {
        public CustomException(string message) : base(message) { }
    }

    public class NotExistException : Exception
    {
        public NotExistException(string message) : base(message) { }
    }

    public class ConflictException : Exception
    {
        public ConflictException(string message) : base(message) { }
    }

    public class DependencyException : Exception
    {
        public DependencyException(string message) : base(message) { }
    }
}
