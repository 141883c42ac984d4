// Stand-in for the host application's UI population service (outside code, see README).
using System.Collections.Generic;
using Maps.Plugins.Interfaces.Controls;

namespace Maps.Plugins.Interfaces.Services
{
    /// <summary>
    /// Keeps the controls that the plug-ins add.
    /// </summary>
    public class UIPopulationService : IUIPopulationService
    {
        /// <summary>
        /// Gets the added controls, in the order they were added.
        /// </summary>
        public List<IControl> Controls { get; } = new List<IControl>();

        /// <inheritdoc />
        public void AddControl(IControl control)
        {
            Controls.Add(control);
        }
    }
}
