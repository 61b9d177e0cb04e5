using System;
using System.Collections.Generic;

namespace Renvaren.Data
{
    public interface IAsyncEnumerable<T> : IEnumerable<T>, IAsyncEnumerable
    {
    }
    public interface IAsyncEnumerable
    {
        event EventHandler MoveNextCompleted;
        event EventHandler QueryCompleted;
        /// <summary>
        /// A non-null value makes UnionEnumerable stop merging after the wait.
        /// </summary>
        Exception Exception { get; }
    }
}
