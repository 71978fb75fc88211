/*
 * Declares the callbacks a project sink receives as solutions, projects and code files are opened,
 * closed, renamed, refreshed or moved, and as projects and code files are created or deleted. The
 * signatures mirror IModelSink: the element, old and new names, a parent and index for creation
 * and deletion, and old and new parent/index pairs for moves. Each callback ends with an
 * IProjectListener named ignore rather than an IModelListener.
 */
namespace ZALTADOR.General.EventHandling.Sinks {
	using RALMEFEN.i2Doc.DesignModel;
	using ZALTADOR.General.EventHandling.Listeners;

	public interface IProjectSink : ICompositeSink {
		/// <summary>
		/// The open, close and refresh callbacks pass only the element and the listener, with no
		/// before and after state.
		/// </summary>
		void SolutionOpened(Solution sln, IProjectListener ignore);

		void SolutionClosed(Solution sln, IProjectListener ignore);

		void SolutionRenamed(Solution sln, string oldName, string newName, IProjectListener ignore);

		void SolutionRefreshed(Solution sln, IProjectListener ignore);

		void SolutionMoved(Solution sln, DesignModelElement oldParent, int oldIndex, DesignModelElement newParent, int newIndex, IProjectListener ignore);

		void ProjectCreated(Project prj, DesignModelElement parent, int index, IProjectListener ignore);

		void ProjectDeleted(Project prj, DesignModelElement parent, int index, IProjectListener ignore);

		void ProjectRenamed(Project prj, string oldName, string newName, IProjectListener ignore);

		void ProjectOpened(Project prj, IProjectListener ignore);

		void ProjectClosed(Project prj, IProjectListener ignore);

		void ProjectRefreshed(Project prj, IProjectListener ignore);

		void ProjectMoved(Project prj, DesignModelElement oldParent, int oldIndex, DesignModelElement newParent, int newIndex, IProjectListener ignore);

		/// <summary>
		/// CodeFileReplaced passes the outgoing and incoming CodeFile objects as a pair, while
		/// CodeFileUpdated passes only the single file.
		/// </summary>
		void CodeFileReplaced(CodeFile oldFile, CodeFile newFile, IProjectListener ignore);

		void CodeFileUpdated(CodeFile codeFile, IProjectListener ignore);

		void CodeFileCreated(CodeFile cf, DesignModelElement parent, int index, IProjectListener ignore);

		void CodeFileDeleted(CodeFile cf, DesignModelElement parent, int index, IProjectListener ignore);

		void CodeFileRenamed(CodeFile cf, string oldName, string newName, IProjectListener ignore);

		void CodeFileOpened(CodeFile cf, IProjectListener ignore);

		void CodeFileClosed(CodeFile cf, IProjectListener ignore);

		void CodeFileRefreshed(CodeFile cf, IProjectListener ignore);

		void CodeFileMoved(CodeFile cf, DesignModelElement oldParent, int oldIndex, DesignModelElement newParent, int newIndex, IProjectListener ignore);
	}
}
