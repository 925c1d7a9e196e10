/*
 * An exception that carries a ProblemCode, so callers can branch on the kind of failure instead of
 * parsing the message.
 */
using System;

namespace Lagartas.Mobile.Helpers
{
    public class RequestException : Exception
    {
        /// <summary>
        /// Leaves the base Exception message at its default.
        /// </summary>
        public RequestException(ProblemCode problem)
        {
            ProblemCode = problem;
        }
        public RequestException(string message, ProblemCode problem) : base(message)
        {
            ProblemCode = problem;
        }

        public ProblemCode ProblemCode { get; set; }
    }
}
