using System;
using Rendario.Applications.Perseus.Plugin.TEM.Manager.MicroscopeAbstraction;

namespace Rendario.Applications.Perseus.Plugin.TEM.Manager
{
    /// <summary>
    /// Runs the acquisition jobs of one instrument mode.
    /// </summary>
    public class TemAcquisitionJobEngine : IDisposable
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="TemAcquisitionJobEngine"/> class.
        /// </summary>
        public TemAcquisitionJobEngine(InstrumentMode instrumentMode)
        {
            InstrumentMode = instrumentMode;
        }

        /// <summary>
        /// Gets the instrument mode of the engine's jobs.
        /// </summary>
        public InstrumentMode InstrumentMode { get; }

        /// <summary>
        /// Releases the engine; it holds no resources of its own.
        /// </summary>
        public void Dispose()
        {
        }
    }
}
