/*
 * Thrown when a component is missing, for example by ControlInstancePool with the type's name.
 */
namespace Tomato.Exceptions
{
    using System;

    public class NotFoundComponentException : Exception
    {
        public NotFoundComponentException(string message) : base(message)
        {
        }
    }
}
