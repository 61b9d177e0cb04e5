using System;

namespace Renvaren.UI
{
    /// <summary>
    /// Form creation and form-level messages of the platform. The platform's start sets the
    /// delegates (Renvaren.UI.MonoDroid.FormFactory.Intialize and MainForm).
    /// </summary>
    public static class FormFactory
    {
        /// <summary>
        /// Creates a new form.
        /// </summary>
        public static Func<IForm> Create { get; set; }

        /// <summary>
        /// Shows a short message (text, image name).
        /// </summary>
        public static Action<string, string> ShowToastInfo { get; set; }

        /// <summary>
        /// Shows a text in the main form's status bar; null while there is no main form.
        /// </summary>
        public static Action<string> SetupStatusBar { get; set; }

        /// <summary>
        /// Whether the home (main) form is shown thin beside other forms.
        /// </summary>
        public static bool ThinHomeForm { get; set; }
    }
}
