/*
 * Extends IDetailItem with two Load overloads, the second also taking an Int32 height.
 */
using System;

namespace Renvaren.UI
{ 
	public interface IWSDetailItemPanel : IDetailItem
	{
		void Load(Object view, Object parent);
		void Load(Object view, Object parent, Int32 height);
	}
}
