namespace Renvaren.UI.GVM
{
	/// <summary>
	/// Represents an item that can be merged and updated by area.
	/// </summary>
	public interface IGvmItem
	{
		/// <summary>
		/// Both methods return an item instead of a void result, so callers must use the returned
		/// value.
		/// </summary>
		IGvmItem Merge(IGvmItem other);
		IGvmItem Update(double latitude, double longitude, GvmArea area);
	}
}
