using System;
using System.Collections;
using System.Collections.Generic;

namespace Renvaren.Data
{
    public interface IAsyncEnumerable<T> : IEnumerable<T>, IAsyncEnumerable
    {
    }
    public interface IAsyncEnumerable : IEnumerable
    {
        /// <summary>
        /// Raised as results arrive, so consumers need not block on enumeration.
        /// </summary>
        event EventHandler MoveNextCompleted;
        event EventHandler QueryCompleted;
        /// <summary>
        /// A non-null value makes UnionEnumerable stop merging after the wait.
        /// Holds the failure from a query that ended with an error.
        /// </summary>
        Exception Exception { get; }
    }
}
