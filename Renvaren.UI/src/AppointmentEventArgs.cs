using System;
using System.ComponentModel;

namespace Renvaren.UI
{
    /// <summary>
    /// A tap on an appointment, or on a date (Appointment null).
    /// </summary>
    public class AppointmentClickArgs : EventArgs
    {
        public object Appointment { get; set; }
        public DateTime? Date { get; set; }
    }

    public class AppointmentCreateArgs : EventArgs
    {
        public DateTime StartDate { get; set; }
        public DateTime EndDate { get; set; }
    }

    /// <summary>
    /// Dragging an appointment starts; a handler may cancel it.
    /// </summary>
    public class AppointmentBeginDragArgs : CancelEventArgs
    {
        public object Appointment { get; set; }
    }

    public class AppointmentDragEndedArgs : EventArgs
    {
        public object Appointment { get; set; }
        public DateTime StartDate { get; set; }
        public DateTime EndDate { get; set; }
    }

    public class AppointmentViewChangedArgs : EventArgs
    {
        public DateTime Date { get; set; }
    }
}
