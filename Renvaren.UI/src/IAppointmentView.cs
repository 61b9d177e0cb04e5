using System;
using System.Collections;

namespace Renvaren.UI
{
	/// <summary>
	/// Appointment data source.
	/// </summary>
	public interface IAppointmentDataSource
	{
		/// <summary>
		/// Gets the range.
		/// </summary>
		/// <returns>The range.</returns>
		/// <param name="from">From.</param>
		/// <param name="to">To.</param>
		IEnumerable GetRange(DateTime from, DateTime to);

		/// <summary>
		/// Gets the binding value.
		/// </summary>
		/// <returns>The binding value.</returns>
		/// <param name="appointment">Appointment.</param>
		/// <param name="part">Part.</param>
		object GetBindingValue(object appointment, AppointmentProperty part);

		/// <summary>
		/// Refresh this instance.
		/// </summary>
		void Refresh();

		/// <summary>
		/// Makes the localized date display string.
		/// </summary>
		/// <returns>The localized date display string.</returns>
		/// <param name="date">Date.</param>
		string MakeLocalizedDateString(DateTime date);

		/// <summary>
		/// Gets the mode localized string.
		/// </summary>
		/// <returns>The mode localized string.</returns>
		/// <param name="mode">Mode.</param>
		string GetModeLocalizedString(AppointmentViewMode mode);
	}

	/// <summary>
	/// Appointment view.
	/// </summary>
	public interface IAppointmentView : IView, IFilterView
	{
		/// <summary>
		/// Gets or sets the data source.
		/// </summary>
		/// <value>The data source.</value>
		IAppointmentDataSource DataSource { get; set; }

		/// <summary>
		/// Gets the agenda view.
		/// </summary>
		/// <value>The agenda view.</value>
		IFilterListView AgendaView { get; }

		/// <summary>
		/// Gets or sets the mode.
		/// </summary>
		/// <value>The mode.</value>
		AppointmentViewMode Mode { get; set; }

		/// <summary>
		/// Toggles the next mode.
		/// </summary>
		void ToggleNextMode();

		/// <summary>
		/// Gets or sets the current date.
		/// </summary>
		/// <value>The current date.</value>
		DateTime CurrentDate { get; set; }

		/// <summary>
		/// Occurs when appointment click.
		/// </summary>
		event EventHandler<AppointmentClickArgs> AppointmentClick;

		/// <summary>
		/// Occurs when appointment create.
		/// </summary>
		event EventHandler<AppointmentCreateArgs> AppointmentCreate;

		/// <summary>
		/// Occurs when appointment begin drag.
		/// </summary>
		event EventHandler<AppointmentBeginDragArgs> AppointmentBeginDrag;

		/// <summary>
		/// Occurs when appointment drag ended.
		/// </summary>
		event EventHandler<AppointmentDragEndedArgs> AppointmentDragEnded;

		/// <summary>
		/// Occurs when view mode changed.
		/// </summary>
		event EventHandler ViewModeChanged;

		/// <summary>
		/// Refresh this instance.
		/// </summary>
		void Refresh();
	}

	/// <summary>
	/// Extends the appointment view with limits on dates, hours and views.
	/// </summary>
	public interface IAppointmentViewEx : IAppointmentView
	{
		/// <summary>
		/// A null bound leaves that side of the range open.
		/// </summary>
		void SetAllowedRange(DateTime? start, DateTime? end);

		/// <summary>
		/// Both arguments are minutes from midnight, for example 480 and 1020 for 8:00 to 17:00.
		/// </summary>
		void SetBusinessHours(int startMinute, int endMinute);

		/// <summary>
		/// A bit mask of days, not a single day value.
		/// </summary>
		void SetBusinessDays(int mask);

		/// <summary>
		/// A bit mask of allowed views, not a single mode value.
		/// </summary>
		void SetAllowedViews(int mask);
	}
}
