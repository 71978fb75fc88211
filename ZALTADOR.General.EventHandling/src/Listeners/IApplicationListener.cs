/*
 * Declares the application-level callbacks. SetSink gives the listener an IApplicationSink, and
 * the other methods report group-view changes, a pre-save notice, progress, status and hover text,
 * documentation requests, preference updates, the start and end of long tasks, debug mode, handled
 * shortcuts, and generic events that carry an object[] payload.
 */
using ZALTADOR.General.EventHandling.Sinks;

using ZALTADOR.General.Modes;
using ZALTADOR.Rocket.DocumentGeneration;
using ZALTADOR.General.Utils;
using System.Windows.Forms;

namespace ZALTADOR.General.EventHandling.Listeners
{
	/// <summary>
	/// Listens for application-level events
	/// </summary>
	public interface IApplicationListener
	{
		void SetSink(IApplicationSink s);

		void GroupViewDisabled();
		void GroupViewEnabled();
		void PreSaveNotification();
		void ProgressStatusChanged(int v, int m);
		void StatusMessageChanged(string m);
		void HoverTextChanged(string ht);
		void DocumentationRequest(
			DocumentGenerationRequest request);
		void ProcedureDocumentationRequest(
			ProcedureDocumentGenerationRequest request);
		void PreferencesUpdated();
		void StartLongTask(ModeType type);
		void EndLongTask(ModeType type);
		void DebugModeChanged(DebugMode mode);
		void ShortcutHandled(
			bool controlPressed, 
			bool shiftPressed, 
			bool altPressed, 
			Keys keys);
		void GenericEventExecuted(
			string eventType,
			object[] parameters);
	}

}
