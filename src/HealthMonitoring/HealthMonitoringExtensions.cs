using System;
using System.Collections.Generic;
using System.Linq;

namespace Rendario.Applications.Perseus.Plugin.TEM.Plugin.HealthMonitoring
{
    public static class HealthMonitoringExtensions
    {
        /// <summary>
        /// Converts to parametersetdictionary.
        /// </summary>
        /// <param name="parameterCollection">The parameter collection.</param>
        /// <returns></returns>
        public static Dictionary<Type, Dictionary<string, object>> ToParameterSetDictionary(this IEnumerable<HealthMonitoringParameter> parameterCollection)
        {
            // The outer key is the value's runtime type and the inner key is the parameter name.
            Dictionary<Type, Dictionary<string, object>> dictionary = new Dictionary<Type, Dictionary<string, object>>();

            List<HealthMonitoringParameter> list = parameterCollection.ToList();
            for (int index = 0; index != list.Count; ++index)
            {
                Type type = list[index].Value.GetType();
                // The inner dictionary for a type is created the first time that type is seen.
                if (!dictionary.TryGetValue(type, out Dictionary<string, dynamic> parametersOfType))
                {
                    dictionary[type] = (parametersOfType = new Dictionary<string, dynamic>());
                }

                // Add throws if two parameters of the same type share a name. Equal names with
                // different types land in separate inner dictionaries.
                // The entry stores a new default instance of the value's type, not the parameter's
                // own value.
                parametersOfType.Add(list[index].Name, Activator.CreateInstance(type));
            }

            return dictionary;
        }
    }
}
