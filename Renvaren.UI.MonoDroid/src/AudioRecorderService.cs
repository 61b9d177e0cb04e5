/*
 * Records microphone audio to a temporary file once storage-read and record-audio permissions are
 * granted, and exposes the latest recording as a file path or a base64 data URL. The recorder and
 * the temp file are shared fields. StartRecording replaces both, StopRecording releases the
 * recorder, and the two getters read whatever file is current.
 */
using System;
using System.Security;

using Android.Content.PM;
using Android.Media;

using Java.IO;

namespace Renvaren.UI.MonoDroid
{
	class AudioRecorderService : IAudioRecorder
	{
		private MediaRecorder _mediaRecorder;
		private File _tempFile;

		public void Dispose()
		{ }

		public void StartRecording(Action<bool, SecurityException> callback)
		{
			// Stopping first releases a recorder left running by an earlier start before a new one
			// is created.
			StopRecording();
			if (_tempFile != null && System.IO.File.Exists(_tempFile.Path))
			{
				System.IO.File.Delete(_tempFile.Path);
			}

			BaseActivity.Instance.CheckPermissions(new string[] { Android.Manifest.Permission.ReadExternalStorage, Android.Manifest.Permission.RecordAudio }, (p, r) =>
			{
				// r holds one result per requested permission in request order, so r[0] is storage
				// read and r[1] is record audio, and both must be granted.
				if (r[0] == Android.Content.PM.Permission.Granted && r[1] == Android.Content.PM.Permission.Granted)
				{
					callback(true, null);
					// The name follows the pattern audio_yyyyMMdd_HHmmss, and CreateTempFile adds
					// its own unique part.
					_tempFile = File.CreateTempFile("audio" + DateTime.Now.ToString("_yyyyMMdd_HHmmss"), ".mp3");
					_tempFile.SetReadable(true);
					_mediaRecorder = new MediaRecorder();
					_mediaRecorder.SetAudioSource(AudioSource.Mic);
					_mediaRecorder.SetOutputFormat(OutputFormat.Mpeg4);
					_mediaRecorder.SetAudioEncoder(AudioEncoder.Aac);
					_mediaRecorder.SetOutputFile(_tempFile.Path);
					_mediaRecorder.Prepare();
					_mediaRecorder.Start();
				}
				else
				{
					callback(false, new SecurityException("Permission for " + string.Join(", ", p) + " not granted"));
				}
			});
		}

		public void StopRecording()
		{
			// This has no effect when no recorder exists or its file is gone, so calling it twice
			// or before any start does nothing.
			if (_mediaRecorder != null && _tempFile != null && System.IO.File.Exists(_tempFile.Path))
			{
				_mediaRecorder.Stop();
				_mediaRecorder.Reset();
				_mediaRecorder.Release();
				_mediaRecorder = null;
			}
		}

		public string GetRecordBase64()
		{
			if (_tempFile != null && System.IO.File.Exists(_tempFile.Path))
			{
				byte[] fileBytes = null;
				string base64;
				try
				{
					fileBytes = System.IO.File.ReadAllBytes(_tempFile.Path);
					// The data URL header is prefixed to the base64 of the raw file bytes.
					base64 = "data:audio/mpeg;base64," + Convert.ToBase64String(fileBytes);
				}
				catch (IOException ex)
				{
					throw ex;
				}
				return base64;
			}
			return null;
		}

		public string GetRecordFilePath()
		{
			if (_tempFile != null && System.IO.File.Exists(_tempFile.Path))
			{
				return _tempFile.AbsolutePath;
			}
			return null;
		}
	}
}
