/*
 * Holds integer codes. RequestCodes tags outgoing requests so a returned result can be matched to
 * its request, and NotificationIds identifies posted notifications.
 */
namespace Renvaren.UI.MonoDroid
{
    public static class RequestCodes
    {
		public const int Barcode =                 10000;
	    public const int SystemOverlay =           17365488;
	    /// <summary>
	    /// 0x1001 is 4097 in decimal, so it does not collide with ChoosePhoto's 1001.
	    /// </summary>
	    public const int CamCardScanning =         0x1001;

        /// <summary>
        /// Code for 'insert event' Intent.
        /// </summary>
	    public const int NewCalendarEvent =        10001;
		public const int CapturePhoto =            1000;
		public const int ChoosePhoto =             1001;
		public const int OpenDocument =            1002;
        public const int RecordAudio =             1003;
        public const int RecordVideo =             1004;
		public const int ChooseMultiplePhoto =     1005;
        public const int SendEmail =               1;
        public const int EnableBluetooth =         20000;
        public const int LocationResolution =      1337;
    }

    /// <summary>
    /// Posting a notification with an id that is already shown replaces that notification, so each
    /// kind here keeps a single slot.
    /// </summary>
    public static class NotificationIds
    {
        public const int ChatNotification =        1;
        public const int SyncNotification =        2;
        public const int EntityNotification =      3;
        public const int ReminderNotification =    4;
    }
}
