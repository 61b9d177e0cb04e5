/*
 * Lists document actions as single-bit values, so a set of actions can be held in one
 * DocumentAction and tested with bitwise AND.
 */
namespace Renvaren.UI
{
	/// <summary>
	/// Actions available on a document.
	/// </summary>
	public enum DocumentAction
	{
		None = 0,
		CaptureInk = 1,
		CapturePhoto = 2,
		SelectPhoto = 4,
		SelectFile = 8,
		RecordAudio = 16,
		RecordVideo = 32,
		UseLastPhotoTaken = 64,
		LoadFrom = 128,
		Clear = 4096,
		View = 8192,
		OpenExternal = 16384,
		SendTo = 32768,
		Download = 65536,
		Copy = 131072,
		Paste = 262144,
		Print = 524288,
		ResizeImage = 1048576,
		Import = 2097152,
		Edit = 4194304,
		Email = 8388608,
		SelectMultiplePhotos = 16777216,
		LoadFromMultiple = 33554432,
		EditImage = 67108864,
		Export = 134217728,
		/// <summary>
		/// Sum of View, OpenExternal, SendTo, Copy, Print, Email and Export
		/// (8192+16384+32768+131072+524288+8388608+134217728); Download is not included.
		/// </summary>
		ReadOnlyMask = 143319040,
		/// <summary>
		/// Restores the empty signature.
		/// </summary>
		Undo = 268435456,
	}
}
