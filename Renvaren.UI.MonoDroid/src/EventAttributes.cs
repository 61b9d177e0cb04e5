/*
 * Carries the time span, title, drawing attributes, selection flag and underlying appointment
 * object of one drawn calendar event.
 */
using System;

namespace Renvaren.UI.MonoDroid
{
	public class EventAttributes
	{
		public DateTime Start { get; set; }
		public DateTime End { get; set; }
		public string Title { get; set; }
		public AppointmentDrawingAttributes DrawingAttributes { get; set; }
		public Object Appointment { get; set; }
		public bool Selected { get; set; }
		/// <summary>
		/// The drawing attributes are cloned, so they can change on their own, while Appointment
		/// stays the same object; the clone's Selected is false, and a null DrawingAttributes
		/// throws here.
		/// </summary>
		public EventAttributes Clone ()
		{
			return new EventAttributes(){ Start = Start, End = End, Title = Title, DrawingAttributes = this.DrawingAttributes.Clone(), Appointment = Appointment };
		}
	}
}
