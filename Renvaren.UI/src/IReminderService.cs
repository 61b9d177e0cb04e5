using System;

namespace Renvaren.UI
{
    /// <summary>
    /// Represents a service that can register system reminders for the current task.
    /// </summary>
    public interface IReminderService
    {
        /// <summary>
        /// Add a calendar event reminder task.
        /// </summary>
        /// <param name="title">The title of the task.</param>
        /// <param name="context">The context string of the task.</param>
        /// <param name="name">The displayed text of the task.</param>
        /// <param name="message">The message to display when the task runs.</param>
        /// <param name="start">The starting time.</param>
        /// <param name="end">The ending time.</param>
        void Add(String name, String context, String title, String message, DateTime start, DateTime end);

        /// <summary>
        /// Removes the specified reminder task.
        /// </summary>
        /// <param name="name">The task name.</param>
        void Remove(String name);
    }
}
