/*
 * A single Create call takes an entity name and Guid id, a label and an argument string.
 */
using System;

namespace Renvaren.UI
{
	public interface ILiveTileService
	{
		void Create(String entityName, Guid entityId, string label, string args);
	}
}
