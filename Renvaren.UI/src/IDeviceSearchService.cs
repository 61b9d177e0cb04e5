namespace Renvaren.UI
{
	/// <summary>
	/// Interface of search service supported on device side.
	/// </summary>
	public interface IDeviceSearchService
	{
		/// <summary>
		/// Add deviceSearchItem into database.
		/// </summary>
		/// <param name="items">An array of deviceSearchItem.</param>
		void Add(DeviceSearchItem[] items);

		/// <summary>
		/// Remove all records satisfied by query condition.
		/// </summary>
		void RemoveAll();

		/// <summary>
		/// Remove specific deviceSearchItem by array of primary key id.
		/// </summary>
		/// <param name="ids">An array of primary key Id.</param>
		void Remove(string[] ids);
	}
}
