// Stand-in for Xamarin's Android.Hardware.Camera (android.hardware.Camera): the device's cameras as the host lists them (Devices). An open camera keeps
// its parameters, preview display and callbacks; the host hands preview frames and focus results to the callbacks (PreviewCallback, AutoFocusCallback).
using System;
using System.Collections.Generic;
using Android.Runtime;
using Android.Views;

namespace Android.Hardware
{
	[Register ("android/hardware/Camera", DoNotGenerateAcw = true)]
	public partial class Camera : Java.Lang.Object
	{
		/// <summary>Host side: a camera of the device, what it reports and the parameters it starts with.</summary>
		public sealed class Device
		{
			public CameraFacing Facing;
			public int Orientation;
			public Parameters Parameters = new Parameters ();
			/// <summary>The app's connection to the camera (null while none is open): the host gives its preview callback the frames.</summary>
			public Camera Client { get; internal set; }
		}

		public static readonly List<Device> Devices = new List<Device> ();

		readonly Device device;
		bool released;

		Camera (Device device)
		{
			this.device = device;
		}

		protected Camera (IntPtr javaReference, JniHandleOwnership transfer)
			: base (javaReference, transfer)
		{
		}

		public static int NumberOfCameras {
			get { lock (Devices) return Devices.Count; }
		}

		public static void GetCameraInfo (int cameraId, CameraInfo cameraInfo)
		{
			Device d;
			lock (Devices) {
				if (cameraId < 0 || cameraId >= Devices.Count)
					throw new Java.Lang.RuntimeException ("Unknown camera ID");
				d = Devices [cameraId];
			}
			cameraInfo.Facing = d.Facing;
			cameraInfo.Orientation = d.Orientation;
		}

		/// <summary>Connects to the camera; fails as Android does when there is no such camera or another client has it.</summary>
		public static Camera Open (int cameraId)
		{
			lock (Devices) {
				if (cameraId < 0 || cameraId >= Devices.Count || Devices [cameraId].Client != null)
					throw new Java.Lang.RuntimeException ("Fail to connect to camera service");
				return Devices [cameraId].Client = new Camera (Devices [cameraId]);
			}
		}

		public IPreviewCallback PreviewCallback { get; private set; }
		public IAutoFocusCallback AutoFocusCallback { get; private set; }
		public ISurfaceHolder PreviewDisplay { get; private set; }
		public int DisplayOrientation { get; private set; }
		public bool IsPreviewing { get; private set; }

		public Parameters GetParameters () => device.Parameters.Copy ();
		public void SetParameters (Parameters @params) => device.Parameters = @params.Copy ();
		public void SetPreviewCallback (IPreviewCallback cb) => PreviewCallback = cb;
		public void SetPreviewDisplay (ISurfaceHolder holder) => PreviewDisplay = holder;
		public void SetDisplayOrientation (int degrees) => DisplayOrientation = degrees;
		public void StartPreview () => IsPreviewing = true;
		public void StopPreview () => IsPreviewing = false;
		public void AutoFocus (IAutoFocusCallback cb) => AutoFocusCallback = cb;

		public void Release ()
		{
			if (released)
				return;
			released = true;
			IsPreviewing = false;
			lock (Devices)
				device.Client = null;
		}

		[Register ("android/hardware/Camera$PreviewCallback", DoNotGenerateAcw = true)]
		public interface IPreviewCallback : IJavaObject
		{
			void OnPreviewFrame (byte[] data, Camera camera);
		}

		[Register ("android/hardware/Camera$AutoFocusCallback", DoNotGenerateAcw = true)]
		public interface IAutoFocusCallback : IJavaObject
		{
			void OnAutoFocus (bool success, Camera camera);
		}

		[Register ("android/hardware/Camera$CameraInfo", DoNotGenerateAcw = true)]
		public partial class CameraInfo : Java.Lang.Object
		{
			public CameraInfo ()
			{
			}

			public CameraFacing Facing { get; set; }
			public int Orientation { get; set; }
		}

		[Register ("android/hardware/Camera$Size", DoNotGenerateAcw = true)]
		public partial class Size : Java.Lang.Object
		{
			public Size (int width, int height)
			{
				Width = width;
				Height = height;
			}

			public int Width { get; set; }
			public int Height { get; set; }

			public override bool Equals (object obj) => obj is Size s && s.Width == Width && s.Height == Height;
			public override int GetHashCode () => Width * 32713 + Height;
		}

		/// <summary>Camera settings; the host fills what the camera supports.</summary>
		[Register ("android/hardware/Camera$Parameters", DoNotGenerateAcw = true)]
		public partial class Parameters : Java.Lang.Object
		{
			public const string FocusModeAuto = "auto";
			public const string FocusModeContinuousPicture = "continuous-picture";
			public const string FocusModeMacro = "macro";

			public string FocusMode { get; set; }
			public IList<string> SupportedFocusModes { get; set; } = new List<string> ();
			public Size PreviewSize { get; set; }
			public IList<Size> SupportedPreviewSizes { get; set; } = new List<Size> ();

			public void SetPreviewSize (int width, int height) => PreviewSize = new Size (width, height);

			internal Parameters Copy ()
			{
				return new Parameters {
					FocusMode = FocusMode, SupportedFocusModes = new List<string> (SupportedFocusModes),
					PreviewSize = PreviewSize == null ? null : new Size (PreviewSize.Width, PreviewSize.Height),
					SupportedPreviewSizes = new List<Size> (SupportedPreviewSizes),
				};
			}
		}
	}
}
