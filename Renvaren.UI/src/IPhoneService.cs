using Renvaren.UI.DalveRo;
using System;
using System.Collections.Generic;

namespace Renvaren.UI
{
    /// <summary>
    /// Represents a interface which provides access to phone functions.
    /// </summary>
    public interface IPhoneService
    {
        /// <summary>
        /// Gets the enumerator for call log.
        /// </summary>
        IEnumerator<CallLogEntry> CallLogEnumerator { get; }

        /// <summary>
        /// Gets the IMSI number of the phone.
        /// </summary>
        String IMSI { get; }
    }
}
