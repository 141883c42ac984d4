// Stand-in for the host application's plug-in API (outside code, see README).
namespace Maps.Plugins.Interfaces.Controls
{
    /// <summary>
    /// A control that edits the tile set templates that it can serve.
    /// </summary>
    public interface ITileSetTemplateControl : IControl
    {
        /// <summary>
        /// Gets or sets whether the served template is new.
        /// </summary>
        bool TemplateIsNew { get; set; }

        /// <summary>
        /// Returns true if the control can serve the template.
        /// </summary>
        bool CanServe(ITileSetTemplate template);

        /// <summary>
        /// Binds the control to the template.
        /// </summary>
        void Serve(ITileSetTemplate template);
    }
}
