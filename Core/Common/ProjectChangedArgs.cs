namespace Common
{
    /// <summary>
    /// Arguments of ProjectChanged.
    /// </summary>
    public class ProjectChangedArgs
    {
        /// <summary>
        /// Initializes an instance of class ProjectChangedArgs.
        /// </summary>
        /// <param name="sender">The sender object.</param>
        /// <param name="projectStatus">The project status.</param>
        public ProjectChangedArgs(object sender, EProjectStatus projectStatus)
        {
            // This class does not derive from EventArgs, so the sender travels inside the args.
            this.Sender = sender;
            this.ProjectStatus = projectStatus;
        }

        /// <summary>
        /// Gets the sender object.
        /// </summary>
        public object Sender { get; }

        /// <summary>
        /// Gets the status of project.
        /// </summary>
        public EProjectStatus ProjectStatus { get; }
    }

    public delegate void ProjectChangedEventHandler(object sender, ProjectChangedArgs e);
}
