/*
 * Mirrors IApplicationListener. Each method takes the same data as the listener method of the same
 * name plus an IApplicationListener named ignore, so a listener holding this sink from SetSink can
 * pass itself when it raises an application event.
 */
using System.Windows.Forms;
using ZALTADOR.General.EventHandling.Listeners;
using ZALTADOR.General.Modes;
using ZALTADOR.Rocket.DocumentGeneration;
using ZALTADOR.General.Utils;

namespace ZALTADOR.General.EventHandling.Sinks
{
	public interface IApplicationSink
	{
		void GroupViewDisabled(IApplicationListener ignore);
		void GroupViewEnabled(IApplicationListener ignore);
		void PreSaveNotification(IApplicationListener ignore);
		void ProgressStatusChanged(int v, int m, IApplicationListener ignore);
		void StatusMessageChanged(string m, IApplicationListener ignore);
		void HoverTextChanged(string ht, IApplicationListener ignore);
		void DocumentationRequest(
			DocumentGenerationRequest request,
			IApplicationListener ignore);
		void ProcedureDocumentationRequest(
			ProcedureDocumentGenerationRequest request,
			IApplicationListener ignore);
		void PreferencesUpdated(IApplicationListener ignore);
		void StartLongTask(ModeType type, IApplicationListener ignore);
		void EndLongTask(ModeType type, IApplicationListener ignore);
		void DebugModeChanged(DebugMode mode, IApplicationListener ignore);
		void ShortcutHandled(
			bool controlPressed, 
			bool shiftPressed,
			bool altPressed,
			Keys keys,
			IApplicationListener ignore);
		/// <summary>
		/// The parameters argument comes last and is marked params, so callers list values directly
		/// after ignore; they end up in the object[] shape that the listener's GenericEventExecuted
		/// takes.
		/// </summary>
		void GenericEventExecuted(
			string eventType,
			IApplicationListener ignore,
			params object[] parameters);
	}
}
