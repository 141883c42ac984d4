// Stand-in for the host application's plug-in API (outside code, see README).
using System;

namespace Maps.Plugins.DataTypes
{
    /// <summary>
    /// The new state of stitching.
    /// </summary>
    public class StitchingStateEventArgs : EventArgs
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="StitchingStateEventArgs"/> class.
        /// </summary>
        public StitchingStateEventArgs(StitchingState stitchingState)
        {
            StitchingState = stitchingState;
        }

        /// <summary>
        /// Gets the new state.
        /// </summary>
        public StitchingState StitchingState { get; }
    }
}
