using System;
using System.Security;

namespace Renvaren.UI
{
	/// <summary>
	/// Audio recorder.
	/// </summary>
	public interface IAudioRecorder : IDisposable
	{
		/// <summary>
		/// Starts the recording.
		/// </summary>
		void StartRecording(Action<bool, SecurityException> callback);

		/// <summary>
		/// Stops the recording.
		/// </summary>
		void StopRecording();

		/// <summary>
		/// Gets the record in base64.
		/// </summary>
		/// <returns>The record in base64.</returns>
		string GetRecordBase64();		

		/// <summary>
		/// Gets the record file path.
		/// </summary>
		/// <returns>The record file path.</returns>
		string GetRecordFilePath();
	}
}
