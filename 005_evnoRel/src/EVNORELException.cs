/*
 * Exception that carries a string Code beside the usual message, set once when constructed.
 */
using System;

namespace evnoRel
{
    public class EVNORELException : Exception
    {
        public string Code { get; }

        public EVNORELException(string code, string message)
            : base(message)
        {
            this.Code = code;
        }
    }
}
