/*
 * Exposes the redo events as a read-only sequence for a view to enumerate.
 */
using System.Collections.Generic;

namespace ZALTADOR.General.EventHandling.ViewModel
{
	public interface IRedoViewModel
	{
		IEnumerable<IEvent> RedoEvents { get; }
	}
}
