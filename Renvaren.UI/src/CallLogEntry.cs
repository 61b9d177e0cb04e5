using System;

namespace Renvaren.UI
{
    public class CallLogEntry
    {
        /// <summary>
        /// start time the call
        /// </summary>
        public DateTime StartTime { get; set; }
        /// <summary>
        /// end time of the call
        /// </summary>
        public DateTime EndTime { get; set; }
        /// <summary>
        /// duration of the call (Equal to EndTime - Starttime).
        /// </summary>
        public TimeSpan Duration { get { return new TimeSpan(EndTime.Ticks - StartTime.Ticks); } }
        /// <summary>
        /// type of the call (Missed, Incomig, Outgoing)
        /// </summary>
        public EntryType Type { get; set; }
        /// <summary>
        /// name of the caller
        /// </summary>
        public string Name { get; set; }
        /// <summary>
        /// phone number of the caller
        /// </summary>
        public string Number { get; set; }

        /// <summary>
        /// Type of the call (Missed, Incomig, Outgoing).
        /// </summary>
        [Flags]
        public enum EntryType
        {
            /// <summary>
            /// all entries - missed, incoming and outgoing
            /// </summary>
            All = -1,
            /// <summary>
            /// not answered call
            /// </summary>
            Missed = 0x00,
            /// <summary>
            /// incoming (received) calls
            /// </summary>
            Incoming = 0x01,
            /// <summary>
            /// outgoing (dialed) calls
            /// </summary>
            Outgoing = 0x02
        }

        /// <summary>
        /// Hash code of the entry
        /// </summary>
        public override int GetHashCode()
        {
            // Name and Number are not part of the hash. Example: starting from 85435967, each step
            // multiplies by 21 and adds the next value, wrapping on overflow.
            unchecked // allow overflow
            {
                int hash = 85435967;
                hash = hash * 21 + StartTime.Ticks.GetHashCode();
                hash = hash * 21 + StartTime.Ticks.GetHashCode();
                hash = hash * 21 + (int)Type;
                return hash;
            }
        }
    }
}
