/*
 * Shows a floating caller card over other apps while the phone rings, and lets the user open or
 * import the caller afterwards. Call-state intents arrive through OnStartCommand and are routed by
 * OnCallStateChanged. Ringing builds the overlay from cached contact data. Off-hook stamps the
 * start time. Idle stamps the end time, adds the import-call button, saves the card's dragged
 * position and closes the card ten seconds later. The overlay's views, the window manager, the
 * current CallScreenData and the call times are held in fields shared by the build, drag, button
 * and close code, and CloseCallView resets them so the next call can build a fresh card.
 */
using System;
using Android.App;
using Android.Content;
using Android.Graphics.Drawables;
using Android.Graphics;
using Android.OS;
using Android.Runtime;
using Android.Text;
using Android.Util;
using Android.Views;
using Android.Widget;
using Renvaren.UI.MonoDroid.Controls;
using Java.Lang;
using Android.Telephony;
using Android.Net;
using Android.Views.InputMethods;
using System.IO;

namespace Renvaren.UI.MonoDroid
{
    [Service]
    public class IncomingCallService : Service
    {
        #region Attributes
        /// <summary>
        /// Intent extra key under which ImportContact passes a vCard to the main activity.
        /// </summary>
        public static string ExtraImportCall = "com.renvaren.mobilecrm.extra_vcf";

        private static int MatchParent = ViewGroup.LayoutParams.MatchParent;
        private static int WrapContent = ViewGroup.LayoutParams.WrapContent;
        private IWindowManager m_wm;
        private WindowManagerLayoutParams m_parameters;

        private CallScreenData m_data;

        private LinearLayout m_callDetector;
        private LinearLayout m_bottomView;
        private LinearLayout m_parentView;

        private Button m_contactButton;
        private Button m_importCallButton;
        private Button m_cancelButton;

        /// <summary>
        /// Overlay window height in pixels, computed once per card in InitCallView and reused by
        /// the drag math.
        /// </summary>
        private int m_height;
        /// <summary>
        /// Vertical offset between the card's top edge on screen and the finger at touch-down, so
        /// dragging keeps the grab point under the finger.
        /// </summary>
        private float m_dY;

        /// <summary>
        /// Last dragged window Y offset; -1 means the card was never dragged, and InitCallView
        /// treats a stored -1 as "no saved position".
        /// </summary>
        private float m_viewTopPosition = -1;

        /// <summary>
        /// MinValue marks a time that has not been recorded for the current call; CloseCallView
        /// resets both times to it.
        /// </summary>
        private DateTime m_startTime = DateTime.MinValue;
        private DateTime m_endTime = DateTime.MinValue;
        #endregion

        #region Service init
        /// <summary>
        /// Binding is not supported; the service is driven only through start intents.
        /// </summary>
        public override IBinder OnBind(Intent intent)
        {
            return null;
        }

        /// <summary>
        /// A null intent is treated as ringing with an empty number; an intent without a state
        /// extra is treated as Idle. NotSticky keeps the system from restarting the service with a
        /// null intent after it is killed.
        /// </summary>
        [return: GeneratedEnum]
        public override StartCommandResult OnStartCommand(Intent intent, [GeneratedEnum] StartCommandFlags flags, int startId)
        {
            CallState state = CallState.Ringing;
            string incomingNumber = "";
            if (intent != null)
            {
                incomingNumber = intent.GetStringExtra(PhoneCallDetector.IncomingNumber);
                state = (CallState)intent.GetIntExtra(PhoneCallDetector.State, (int)CallState.Idle);
            }

            OnCallStateChanged(state, incomingNumber);
            base.OnStartCommand(intent, flags, startId);
            return StartCommandResult.NotSticky;
        }
        #endregion

        #region Call Handling
        /// <summary>
        /// Dispatches one call-state change: Ringing builds the card, Offhook stamps the start
        /// time, and Idle finishes the card if it is still attached to a window.
        /// </summary>
        private void OnCallStateChanged(CallState state, string incomingNumber)
        {
            if (state == CallState.Ringing)
            {
                // Without the cached contacts file in the personal folder there is nothing to
                // match, so no card is shown.
                if (!File.Exists(System.IO.Path.Combine(System.Environment.GetFolderPath(System.Environment.SpecialFolder.Personal), ContactCacheManager.CONTACTS_FILENAME)))
                {
                    return;
                }

                CallScreenData data = ContactCacheManager.GetCallScreenData(incomingNumber, PhoneNumberUtils.Compare);
                // For an unknown caller the raw number is stored so ImportContact can put it into
                // the vCard.
                if (string.IsNullOrEmpty(data.DisplayName))
                {
                    data.Number = incomingNumber;
                }
                InitCallView(data);
            }
            else if (state == CallState.Idle)
            {
                // caller hang up
                m_endTime = DateTime.Now;
                // Parent is null once the view has been removed, so a hang-up after the card was
                // closed does nothing.
                if (m_callDetector != null && m_callDetector.Parent != null)
                {
                    // Adds or widens the import-call button now that the call is over;
                    // UpdateButtons skips this for callers without a display name.
                    UpdateButtons(m_bottomView, m_data, true);
                    // Leaves the card up for 10000 ms so the user can still press a button after
                    // hanging up.
                    new Handler().PostDelayed(() => 
                    {
                        CloseCallView();
                    }, 10000);
                    WritePositionToFile();
                }    
            }
            else if (state == CallState.Offhook)
            {

                m_startTime = DateTime.Now;
            }
        }

        /// <summary>
        /// Saves the dragged position into the contact's style data so the next card for this
        /// caller opens in the same place.
        /// </summary>
        private void WritePositionToFile()
        {
            // update new position of callscreen                    
            m_data.LastPosition = (int)m_viewTopPosition;
            ContactCacheManager.UpdateStyle(m_data);
        }
        #endregion

        #region Init views
        /// <summary>
        /// Builds the overlay once per call; returns at once while a card is already shown, so
        /// repeated Ringing intents do not stack windows.
        /// </summary>
        private void InitCallView(CallScreenData data)
        {
            if(m_callDetector != null)
            {
                return;
            }
            m_wm = GetSystemService(WindowService).JavaCast<IWindowManager>();
            // Height is 7/24 of the screen height plus 20, with integer math. For example, a
            // 2400-pixel-high screen gives 2400*7/24 + 20 = 720.
            m_height = GetScreenDimension().Y * 7 / 24 + 20;
            // System-level window so it draws above the dialer. NotFocusable and NotTouchModal let
            // input outside the card reach the apps behind it. The other flags wake and keep the
            // screen on, even over the lock screen.
            m_parameters = new WindowManagerLayoutParams(MatchParent, m_height,
                0, 0, 
                WindowManagerTypes.SystemError,
                WindowManagerFlags.TurnScreenOn | WindowManagerFlags.ShowWhenLocked | WindowManagerFlags.KeepScreenOn | WindowManagerFlags.NotTouchModal | WindowManagerFlags.NotFocusable,
                Format.Translucent
            );
            // With centered gravity, Y is an offset from the screen's vertical center, which is
            // what the drag code and the saved position use.
            m_parameters.Gravity = GravityFlags.Center;
            m_parameters.Format = Format.Translucent;

            int last_position = data.LastPosition;
            if (last_position != -1)
            {
                m_parameters.Y = last_position;
            }

            m_data = data;

            m_callDetector = new LinearLayout(this);
            m_callDetector.Orientation = Orientation.Vertical;
            m_callDetector.LayoutParameters = new LinearLayout.LayoutParams(MatchParent, MatchParent);
            m_callDetector.SetGravity(GravityFlags.Center);
            m_callDetector.SetVerticalGravity(GravityFlags.Center);

            // The card body stacks three rows with weights 1.6 (title), 1 (photo and name) and 1.4
            // (buttons), with 25-pixel side margins.
            LinearLayout parentView = new LinearLayout(this);
            LinearLayout.LayoutParams layout_params = new LinearLayout.LayoutParams(MatchParent, MatchParent);
            layout_params.SetMargins(25, 0, 25, 0);
            parentView.LayoutParameters = layout_params;
            layout_params.Dispose();
            parentView.Orientation = Orientation.Vertical;
            parentView.SetVerticalGravity(GravityFlags.Center);
            parentView.Touch += ParentView_Touch;
            
            var foreground = new Android.Graphics.Color(data.Foreground);
            Android.Graphics.Color borderColor = new Android.Graphics.Color(data.BorderColor);
            

            // Layers the system dialog frame under a rounded rectangle in the contact's background
            // color, with a 2-pixel border.
            using (var androidDrawable = GetDrawable(Android.Resource.Drawable.DialogHoloLightFrame)) // android default bacground
            using (GradientDrawable renvaren_drawable = new GradientDrawable())
            {
                renvaren_drawable.SetCornerRadius(8f);
                renvaren_drawable.SetStroke(2, borderColor);
                renvaren_drawable.SetColor(new Android.Graphics.Color(data.Background));

                using (LayerDrawable parent_backgorund = new LayerDrawable(new Drawable[] { androidDrawable, renvaren_drawable }))
                {
                    parentView.Background = parent_backgorund;
                }
            }

            View topView = InitRenvarenRow(data, foreground, 1.6f);

            LinearLayout middleView = new LinearLayout(this);
            middleView.Orientation = Orientation.Horizontal;
            middleView.LayoutParameters = new LinearLayout.LayoutParams(MatchParent, MatchParent, 1);

            LinearLayout textView = new LinearLayout(this);
            textView.LayoutParameters = new LinearLayout.LayoutParams(MatchParent, MatchParent, 1);
            textView.Orientation = Orientation.Vertical;
            string display_name = data.DisplayName;
            if (string.IsNullOrEmpty(display_name))
            {
                display_name = "Unknown contact";
            }
            TextView display = InitTextView(display_name, Android.Graphics.Color.Black, data.PrimaryFontSize, TypefaceStyle.Normal);
            display.Gravity = GravityFlags.Bottom;

            TextView info = InitTextView(data.SecondaryInfo, Android.Graphics.Color.Gray, data.SecondaryFontSize, TypefaceStyle.Normal);
            info.Gravity = GravityFlags.Top;
            textView.AddView(display);
            textView.AddView(info);
            var imageView = InitImageView(data, 3);
            middleView.AddView(imageView);
            middleView.AddView(textView);

            // Kept in a field because UpdateButtons is called again on hang-up to change the
            // button weights inside this row.
            m_bottomView = new LinearLayout(this);
            m_bottomView.Orientation = Orientation.Horizontal;
            m_bottomView.LayoutParameters = new LinearLayout.LayoutParams(MatchParent, MatchParent, 1.4f);
            

            // Initially only the contact and cancel buttons take width; the import-call button is
            // created with weight 0.
            UpdateButtons(m_bottomView, data, false);
            
            parentView.AddView(topView);
            parentView.AddView(middleView);
            parentView.AddView(m_bottomView);
            m_parentView = parentView;
            m_callDetector.AddView(parentView); // add it to another than window manager
            // The card is wrapped in m_callDetector, and that wrapper is the view handed to the
            // window manager, removed on close and updated on drag.
            m_wm.AddView(m_callDetector, m_parameters);
        }

        /// <summary>
        /// Creates each of the three buttons only on the first call, then applies weights out of a
        /// sum of 10: 5/0/5 while ringing, 3/4/3 after hang-up.
        /// </summary>
        private void UpdateButtons(LinearLayout buttonsView, CallScreenData data, bool addImportCall)
        {
            // Callers without a display name never get the import-call button widened.
            if (addImportCall && string.IsNullOrEmpty(data.DisplayName))
            {
                return;
            }
            buttonsView.WeightSum = 10;
            float[] weights;
            if (addImportCall)
            {
                weights = new float[] { 3, 4, 3 };
            }
            else
            {
                weights = new float[] { 5, 0, 5 };
            }
            
            Android.Graphics.Color foreground = new Android.Graphics.Color(data.Foreground);
            Android.Graphics.Color borderColor = new Android.Graphics.Color(data.BorderColor);

            
            if (m_contactButton == null)
            {
                string contact_button_text = data.FirstButtonText;
                EventHandler contact_event = ShowContact;
                // Unknown callers get a button that imports them as a new contact instead of
                // opening an existing one.
                if (string.IsNullOrEmpty(data.DisplayName)) // create new contanct
                {
                    contact_button_text = "Import contact";
                    contact_event = ImportContact;
                }
                m_contactButton = InitActionButton(contact_button_text, foreground, borderColor, data.SecondaryFontSize, contact_event, weights[0], true, true);
                buttonsView.AddView(m_contactButton);
            }
            if (m_importCallButton == null)
            {
                m_importCallButton = InitActionButton(data.SecondButtonText, foreground, borderColor, data.SecondaryFontSize, ImportCall, weights[1], true, true);
                buttonsView.AddView(m_importCallButton);
            }
            if (m_cancelButton == null)
            {
                m_cancelButton = InitActionButton(data.CancelButtonText, foreground, borderColor, data.SecondaryFontSize, CloseCallView, weights[2]);
                buttonsView.AddView(m_cancelButton);
            }

            UpdateWeight(m_contactButton, weights[0]);
            UpdateWeight(m_importCallButton, weights[1]);
            UpdateWeight(m_cancelButton, weights[2]);
        }

        private void UpdateWeight(Button button, float weight)
        {
            // Zero width with a weight lets the row split its width by weight alone; weight 0
            // collapses the button.
            button.LayoutParameters = new LinearLayout.LayoutParams(0, MatchParent, weight);
        }

        /// <summary>
        /// Drags the card vertically: touch-down records the finger offset and each move recomputes
        /// the window Y. Other actions are left unhandled so they propagate.
        /// </summary>
        private void ParentView_Touch(object sender, View.TouchEventArgs e)
        {
            var view = (View)sender;
            switch (e.Event.Action)
            {
                case MotionEventActions.Down:
                    // set start position of touch
                    int[] loc = new int[2];
                    view.GetLocationOnScreen(loc);
                    m_dY = loc[1] - e.Event.RawY;
                    break;
                case MotionEventActions.Move:
                    // center call detector when it's too close to screen border
                    m_parameters.Y = (int)(e.Event.RawY + m_dY - GetScreenDimension().Y / 2 + m_height / 2);
                    try
                    {
                        m_wm.UpdateViewLayout(m_callDetector, m_parameters);
                    }
                    catch
                    {
                        //it's new created call detector
                        m_wm.AddView(m_callDetector, m_parameters);
                    }

                    m_viewTopPosition = m_parameters.Y;
                    break;
                default:
                    return;
            }

            e.Handled = true;
        }

        /// <summary>
        /// Lazily fetches the window manager because CloseCallView releases it and sets it to null.
        /// </summary>
        private Point GetScreenDimension()
        {
            if (m_wm == null)
            {
                m_wm = GetSystemService(WindowService).JavaCast<IWindowManager>();
            }
            var defaultDisplay = m_wm.DefaultDisplay;
            Point size = new Point();
            defaultDisplay.GetSize(size);
            return size;
        }

        /// <summary>
        /// Font size is in density-independent pixels and the typeface is sans-serif light in the
        /// given style.
        /// </summary>
        private TextView InitTextView(string message, Android.Graphics.Color textColor, int fontSize, TypefaceStyle style = TypefaceStyle.Normal, float weight = 1)
        {

            TextView result = new TextView(this)
            {
                Text = message,
                
            };

            result.SetTextSize(ComplexUnitType.Dip, fontSize);
            result.SetTextColor(textColor);
            result.LayoutParameters = new LinearLayout.LayoutParams(MatchParent, MatchParent, weight);

            Typeface typeface = Typeface.Create("sans-serif-light", style);
            result.SetTypeface(typeface, style);

            return result;
        }

        /// <summary>
        /// Also used as the cancel button's Click handler, hence the optional sender and args.
        /// Returns early when no card exists, so the delayed close after a hang-up is harmless if
        /// the user already closed it.
        /// </summary>
        private void CloseCallView(object sender = null, EventArgs args = null)
        {
            if (m_callDetector == null)
            {
                return;
            }
            m_startTime = DateTime.MinValue;
            m_endTime = DateTime.MinValue;
            if (m_cancelButton != null)
            {
                m_cancelButton.Click -= CloseCallView;
                m_cancelButton.Dispose();
                m_cancelButton = null;
            }
            if (m_contactButton != null)
            {
                m_contactButton.Click -= ShowContact;
                m_contactButton.Dispose();
                m_contactButton = null;
            }
            if (m_importCallButton != null)
            {
                m_importCallButton.Click -= ImportContact;
                m_importCallButton.Dispose();
                m_importCallButton = null;
            }
            m_parentView.Touch -= ParentView_Touch;
            m_parentView.Dispose();
            
            // Removes the window synchronously before the views are disposed. Nulling
            // m_callDetector afterwards lets InitCallView build a new card on the next call.
            m_wm.RemoveViewImmediate(m_callDetector);
            m_callDetector.Dispose();
            m_bottomView.Dispose();
            m_parentView.Dispose();
            m_wm.Dispose();
            m_wm = null;
            m_callDetector = null;
            m_parentView = null;
            m_bottomView = null;
        }

        /// <summary>
        /// Builds a single-line, non-capitalized, end-ellipsized button whose background draws only
        /// selected border lines.
        /// </summary>
        private Button InitActionButton(string text, Android.Graphics.Color foreground, Android.Graphics.Color border, int fontSize, EventHandler onClick, float widthWeight = 1, bool topBorder = true, bool rightBorder = false)
        {
            Button button = new Button(this);
            button.SetTextSize(ComplexUnitType.Dip, fontSize);
            button.SetTextColor(foreground);
            button.Text = text;
            button.TransformationMethod = null;
            button.SetAllCaps(false);
            button.Ellipsize = TextUtils.TruncateAt.End;
            button.SetMaxLines(1);
            Typeface typeface = Typeface.Create("sans-serif-light", TypefaceStyle.Normal);
            button.SetTypeface(typeface, TypefaceStyle.Normal);

            LinearLayout.LayoutParams layout_params = new LinearLayout.LayoutParams(0, MatchParent, widthWeight);
            button.LayoutParameters = layout_params;
            layout_params.Dispose();

            button.Click += onClick;
            int border_stroke_width = 3;
            using (var gradient = new GradientDrawable())
            {
                gradient.SetStroke(border_stroke_width, border);

                using (LayerDrawable layer_drawable = new LayerDrawable(new Drawable[] { gradient}))
                {
                    // A negative inset pushes that edge's 3-pixel stroke outside the button bounds
                    // so it is clipped. With the defaults, only the top and right lines are
                    // visible; the cancel button passes rightBorder false and shows only a top
                    // line.
                    int top = topBorder ? border_stroke_width : -border_stroke_width;
                    int right = rightBorder ? border_stroke_width : -border_stroke_width;

                    layer_drawable.SetLayerInset(0, -border_stroke_width, top, right, -border_stroke_width);
                    button.Background = layer_drawable;
                }
            }

            return button;
        }
       
        #endregion

        #region Button events
        /// <summary>
        /// Opens the matched record in the app using the cached entity id.
        /// </summary>
        private void ShowContact(object sender, EventArgs args)
        {
            PerformAction(m_data.EntityId);
        }

       
        /// <summary>
        /// Resolved by name at runtime, so the activity type is looked up in its assembly only when
        /// this property is read.
        /// </summary>
        static Java.Lang.Class MainActivityClass => Java.Lang.Class.FromType(Type.GetType("MobileCrm.MobileCRMActivity,MobileCrm"));

        private void ImportContact(object sender, EventArgs args)
        {
            // The card is closed first so it does not stay over the app that opens.
            CloseCallView(); // close detector, when user want to create new contact

            // Minimal vCard 2.1 holding only the caller's number as a work voice phone.
            string vcard = "BEGIN:VCARD" + "\n"
                + "VERSION:2.1" + "\n"
                + "TEL;WORK;VOICE:" + m_data.Number + "\n"
                + "END:VCARD";
            Intent i = new Intent(this, MainActivityClass);
            i.PutExtra(ExtraImportCall, vcard);
            // NewTask is required because the activity is started from a service, not from an
            // activity.
            i.AddFlags(ActivityFlags.NewTask);
            StartActivity(i);
        }

        /// <summary>
        /// Fills a call log entry from the recorded times and caller data. A missing end time
        /// (MinValue) marks the call as outgoing, otherwise incoming.
        /// </summary>
        private void ImportCall(object sender, EventArgs args)
        {
            CallLogEntry callLog = new CallLogEntry();
            callLog.EndTime = m_endTime;
            callLog.StartTime = m_startTime;
            callLog.Number = m_data.Number;
            callLog.Name = m_data.DisplayName;
            if (m_endTime == DateTime.MinValue)
            {
                callLog.Type = CallLogEntry.EntryType.Outgoing;
            }
            else
            {
                callLog.Type = CallLogEntry.EntryType.Incoming;
            }
        }

        /// <summary>
        /// Closes the card, then opens the app through a view intent whose query string is the
        /// entity id; an empty id only closes the card.
        /// </summary>
        private void PerformAction(string url)
        {
            CloseCallView();
            if (string.IsNullOrEmpty(url))
            {
                return;
            }

            // Double quotes are stripped from the id before it is placed in the URI.
            url = url.Replace("\"", "");
            Intent i = new Intent(Intent.ActionView, Android.Net.Uri.Parse("http://renvaren.net/schemes/mobilecrm?" + url));
            i.AddFlags(ActivityFlags.NewTask);

            // Restricts the intent to the app's package, using a fixed package name when the data
            // carries none.
            i.SetPackage(m_data.PackageName ?? "net.renvaren.mobilecrm");
            try
            {
                StartActivity(i);
            }
            catch (Android.Content.ActivityNotFoundException)
            {
                // No matching activity is reported to the user as a toast instead of an exception.
                Toast.MakeText(this, "Failed to open Activity:\nThere is no application associated with this action.", ToastLength.Long).Show();
            }
            catch (System.Exception ex)
            {
                Toast.MakeText(this, "Failed to open Activity:\n" + ex.Message, ToastLength.Long).Show();
            }
        }
        #endregion

        #region Rendering
        /// <summary>
        /// Round contact photo. It falls back to a generic contact icon tinted with the foreground
        /// color when there is no image path or the file is missing. The image stays empty if no
        /// image provider is set.
        /// </summary>
        private CircleImageView InitImageView(CallScreenData data, float weight = 1)
        {
            CircleImageView result = new CircleImageView(this);

            var imageProvider = BaseForm.ImageProvider; ;
            if (imageProvider != null)
            {
                Bitmap img = null;

                if (string.IsNullOrEmpty(data.ImagePath) || !imageProvider.ImageExists(data.ImagePath))
                {
                    img = BaseForm.ImageProvider.GetImage("Home", "contact.png", data.Foreground);
                }

                else
                {
                    img = BaseForm.ImageProvider.GetImage(data.ImagePath, ImageFormat.NoChange);
                }
                result.SetImageBitmap(img);
            }

            result.LayoutParameters = new LinearLayout.LayoutParams(MatchParent, MatchParent, weight);

            return result;
        }

        /// <summary>
        /// Draws three grey horizontal bars at the right of the title row as a drag handle.
        /// </summary>
        private class MoveView : View
        {
            Android.Graphics.Paint paint = new Android.Graphics.Paint();
            public MoveView(Context context, Android.Graphics.Color foreground) : base(context)
            {
                // Alpha 210 makes the bars slightly translucent.
                foreground.A = 210;
                paint.Color = foreground;
                paint.StrokeWidth = 6;
            }

            /// <summary>
            /// JNI handle constructor that Xamarin needs to wrap instances created on the Java
            /// side.
            /// </summary>
            protected MoveView(IntPtr javaReference, Android.Runtime.JniHandleOwnership transfer) : base(javaReference, transfer)
            {
            }

            protected override void OnDraw(Canvas canvas)
            {
                // Forces a 140x100 size aligned to the parent's right edge on each draw, replacing
                // the full-size parameters set in InitRenvarenRow.
                RelativeLayout.LayoutParams layout_params = new RelativeLayout.LayoutParams(140, 100);
                layout_params.AddRule(LayoutRules.AlignParentRight, RelativeLayout.True);
                LayoutParameters = layout_params;

                // Three 94-pixel-long lines, 15 pixels apart, at y 45, 60 and 75.
                canvas.DrawLine(0, 45, 94, 45, paint);
                canvas.DrawLine(0, 60, 94, 60, paint);
                canvas.DrawLine(0, 75, 94, 75, paint);
            }
        }

        /// <summary>
        /// Builds the title row as a RelativeLayout: the drag handle is added before the icon and
        /// title, so it draws beneath them.
        /// </summary>
        private View InitRenvarenRow(CallScreenData data, Android.Graphics.Color foreground, float weight)
        {
            RelativeLayout parent = new RelativeLayout(this);
            LinearLayout.LayoutParams params1 = new LinearLayout.LayoutParams(MatchParent, MatchParent, weight);
            params1.SetMargins(20, 0, 20, 0);
            parent.LayoutParameters = params1;

            LinearLayout titleView = new LinearLayout(this);
            titleView.Orientation = Orientation.Horizontal;
            RelativeLayout.LayoutParams params2 = new RelativeLayout.LayoutParams(WrapContent, MatchParent);
            params2.AddRule(LayoutRules.AlignParentLeft);
            params2.TopMargin = 20;
            params2.LeftMargin = 60;
            titleView.LayoutParameters = params2;

            ImageView notification = new ImageView(this);
            var params3 = new LinearLayout.LayoutParams(MatchParent, MatchParent, 5);
            params3.SetMargins(0, 20, 20, 10);
            notification.LayoutParameters = params3;
            // The notification icon is looked up by resource name at runtime, so the drawable must
            // exist in the running app's package.
            notification.SetImageResource(this.Resources.GetIdentifier(this.PackageName + ":drawable/notification", null, null));
            notification.SetBackgroundColor(foreground);
            TextView displayName = InitTextView(data.Title, foreground, data.TitleFontSize, TypefaceStyle.Bold, 1);
            var params4 = new LinearLayout.LayoutParams(MatchParent, MatchParent, 1);
            displayName.Gravity = GravityFlags.CenterVertical;
            displayName.LayoutParameters = params4;

            titleView.AddView(notification);
            titleView.AddView(displayName);

            MoveView secondView = new MoveView(this, Android.Graphics.Color.Gray);
            RelativeLayout.LayoutParams prms = new RelativeLayout.LayoutParams(MatchParent, MatchParent);
            prms.TopMargin = 20;
            secondView.LayoutParameters = prms;

            parent.AddView(secondView);
            parent.AddView(titleView);
            

            return parent;
        }

        #endregion
    }
}
