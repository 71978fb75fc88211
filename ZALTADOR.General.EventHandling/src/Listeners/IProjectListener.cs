using ZALTADOR.General.EventHandling.Sinks;
using RALMEFEN.i2Doc.DesignModel;


namespace ZALTADOR.General.EventHandling.Listeners
{
	/// <summary>
	/// Listens for project-level events
	/// </summary>
 	public interface IProjectListener
	{
		/// <summary>
		/// Project notices are given the sink so a listener can send its own project notices.
		/// </summary>
		void SetSink(IProjectSink s);

		void SolutionOpened(Solution sln);
		void SolutionClosed(Solution sln);
		void SolutionRenamed(Solution sln, string oldName, string newName);
		void SolutionMoved(Solution sln,
			DesignModelElement oldParent, int oldIndex,
			DesignModelElement newParent, int newIndex);

		/// <summary>
		/// parent and index give the slot in the solution; Deleted sends the slot held before
		/// removal.
		/// </summary>
		void ProjectCreated(Project prj, DesignModelElement parent, int index);
		void ProjectDeleted(Project prj, DesignModelElement parent, int index);
		void ProjectRenamed(Project prj, string oldName, string newName);
		void ProjectOpened(Project prj);
		void ProjectClosed(Project prj);

		// projects are sorted within a solution, so only moved notification is needed on 
		// drag/drop, can assume that parents are the same
		void ProjectMoved(Project prj,
			DesignModelElement oldParent, int oldIndex,
			DesignModelElement newParent, int newIndex);

		/// <summary>
		/// Replaced sends both files so listeners can swap references held to the old instance.
		/// </summary>
		void CodeFileReplaced(CodeFile oldFile, CodeFile newFile);
		void CodeFileUpdated(CodeFile codeFile);
		
		void CodeFileCreated(CodeFile cf, DesignModelElement parent, int index);
		void CodeFileDeleted(CodeFile cf, DesignModelElement parent, int index);
		void CodeFileRenamed(CodeFile cf, string oldName, string newName);
		void CodeFileOpened(CodeFile cf);
		void CodeFileClosed(CodeFile cf);

		/// <summary>
		/// Refreshed notices mean the item was reloaded, not edited, so no old or new values are
		/// sent.
		/// </summary>
		void SolutionRefreshed(Solution sln);
		void ProjectRefreshed(Project prj);
		void CodeFileRefreshed(CodeFile cf);

		// code files are sorted within a project, so only moved notification is needed on 
		// drag/drop, can assume that parents are the same
		void CodeFileMoved(CodeFile cf,
			DesignModelElement oldParent, int oldIndex,
			DesignModelElement newParent, int newIndex);
	}
}
