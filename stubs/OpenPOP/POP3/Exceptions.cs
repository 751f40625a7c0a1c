// Stand-in for OpenPOP.NET's POP3 exceptions (OpenPOP.POP3): the kinds 042's mail receiver catches.
using System;

namespace OpenPOP.POP3
{
    public class PopServerNotFoundException : Exception
    {
        public PopServerNotFoundException(string message, Exception inner) : base(message, inner) { }
    }

    public class PopServerNotAvailableException : Exception
    {
        public PopServerNotAvailableException(string message, Exception inner) : base(message, inner) { }
    }

    public class InvalidLoginException : Exception
    {
        public InvalidLoginException(string message, Exception inner) : base(message, inner) { }
    }

    public class InvalidPasswordException : Exception
    {
        public InvalidPasswordException(string message, Exception inner) : base(message, inner) { }
    }

    public class PopServerLockException : Exception
    {
        public PopServerLockException(string message, Exception inner) : base(message, inner) { }
    }
}
