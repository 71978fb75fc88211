/*
 * Registers listeners of six kinds, one Add method per listener interface; IComponent.Register
 * receives this manager to connect its listeners.
 */
using ZALTADOR.General.EventHandling.Listeners;

namespace ZALTADOR.General.EventHandling
{
	public interface IControlManager
	{
		void AddProjectListener(IProjectListener listener);
		void AddSelectionListener(ISelectionListener listener);
		void AddModelListener(IModelListener listener);
		void AddApplicationListener(IApplicationListener listener);
		void AddEventListener(IEventListener listener);
		void AddPrivateListener(IPrivateListener listener);
	}
}
