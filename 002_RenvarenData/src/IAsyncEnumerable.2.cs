using System;
using System.Collections;

namespace Renvaren.Data
{
    public interface IAsyncEnumerable : IEnumerable
    {
        /// <summary>
        /// Raised as results arrive, so consumers need not block on enumeration.
        /// </summary>
        event EventHandler MoveNextCompleted;
        event EventHandler QueryCompleted;
        /// <summary>
        /// Holds the failure from a query that ended with an error.
        /// </summary>
        Exception Exception { get; }
    }
}
