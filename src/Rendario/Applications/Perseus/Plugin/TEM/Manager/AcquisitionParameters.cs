/*
 * Holds the resolution and the auto-function list that all acquisition modes share, and raises
 * PropertyChanged through Set. CopyFrom copies the parts picked by the option flags. Overrides
 * call it first and then copy their own fields under the AcquisitionSettings flag.
 */
using System.Collections.Generic;
using System.ComponentModel;
using System.Runtime.CompilerServices;
using Maps.Plugins.DataTypes;
using Rendario.Applications.Perseus.Plugin.TEM.Manager.AutoFunctions;
using Rendario.Types;

namespace Rendario.Applications.Perseus.Plugin.TEM.Manager
{
    /// <summary>
    /// What the acquisition parameters of the three instrument modes share.
    /// </summary>
    public abstract class AcquisitionParameters : ITemAcquisitionParameters, IAutoFunctionsCommonLists
    {
        private ScanResolution resolution;

        /// <inheritdoc />
        public event PropertyChangedEventHandler PropertyChanged;

        /// <inheritdoc />
        public ScanResolution Resolution
        {
            get => resolution;
            set => Set(ref resolution, value);
        }

        /// <inheritdoc />
        public IList<string> AutoFunctions { get; } = new List<string>();

        /// <inheritdoc />
        public virtual void CopyFrom(ITemAcquisitionParameters other, ParameterCopyOptions options)
        {
            // The cast throws if other is a different ITemAcquisitionParameters implementation.
            var source = (AcquisitionParameters)other;
            // Each flag is tested on its own, so Resolution | AutoFunctions copies both.
            if (options.HasFlag(ParameterCopyOptions.Resolution))
            {
                Resolution = source.Resolution;
            }

            if (options.HasFlag(ParameterCopyOptions.AutoFunctions))
            {
                // Clearing first makes the list match the source instead of growing it.
                AutoFunctions.Clear();
                foreach (var autoFunction in source.AutoFunctions)
                {
                    AutoFunctions.Add(autoFunction);
                }
            }
        }

        /// <summary>
        /// Sets a field and raises <see cref="PropertyChanged"/> when its value changes.
        /// </summary>
        protected void Set<T>(ref T field, T value, [CallerMemberName] string propertyName = null)
        {
            // Setting a value equal to the current one raises no event.
            if (EqualityComparer<T>.Default.Equals(field, value))
            {
                return;
            }

            field = value;
            // No subscribers means nothing is raised.
            PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(propertyName));
        }
    }
}
