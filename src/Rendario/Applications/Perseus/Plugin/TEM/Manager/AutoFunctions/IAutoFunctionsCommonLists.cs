using System.Collections.Generic;

namespace Rendario.Applications.Perseus.Plugin.TEM.Manager.AutoFunctions
{
    /// <summary>
    /// The auto functions that a tile layer's acquisition runs.
    /// </summary>
    public interface IAutoFunctionsCommonLists
    {
        /// <summary>
        /// Gets the names of the auto functions.
        /// </summary>
        IList<string> AutoFunctions { get; }
    }
}
