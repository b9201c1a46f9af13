/*
 * Maps each deployment environment to the base URL of its gateway API, exposing the table only as
 * a read-only view so callers cannot change it.
 */
using System.Collections.Generic;

namespace DotNetSdk.Constants
{
    public enum EnvironmentType
    {
        DEV,
        UAT,
        PROD
    }
    public static class EnvConstants
    {
        private static readonly Dictionary<EnvironmentType, string> _environmentUrls = new Dictionary<EnvironmentType, string>
        {
            { EnvironmentType.DEV, "https://api.dev.paygateway.example/dev/" },
            { EnvironmentType.UAT, "https://api.uat.paygateway.example/" },
            { EnvironmentType.PROD, "https://secure-api.paygateway.example/" }
        };

        /// <summary>
        /// All three EnvironmentType members have entries, so indexing by a named member always
        /// succeeds; an integer cast to an undefined member would throw KeyNotFoundException.
        /// </summary>
        public static IReadOnlyDictionary<EnvironmentType, string> EnvironmentUrls => _environmentUrls;
    }
}
