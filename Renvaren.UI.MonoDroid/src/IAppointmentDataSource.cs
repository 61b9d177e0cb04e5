/*
 * Supplies appointments for a date range as untyped objects, then gives each object's start, end,
 * title and drawing attributes on request.
 */
using System;
using System.Collections.Generic;
using System.Collections;
namespace Renvaren.UI.MonoDroid
{
	public interface IAppointmentDataSource
	{
		System.Collections.IEnumerable GetAppointments(DateTime start, DateTime end);
		void GetAppointmentDuration(object appointment, out DateTime start, out DateTime end);
		AppointmentDrawingAttributes GetAppointmentDrawingAttributes(object appointment, out string title);
	}
}
