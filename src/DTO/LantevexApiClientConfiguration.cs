using System;

namespace DotNetSdk.DTO
{
    /// <summary>
    /// Keys are trimmed and checked by the client constructor; Environment picks the base URL, which
    /// BaseAddress replaces when it is given.
    /// </summary>
    public class LantevexApiClientConfiguration
    {
        public string AccessKey { get; set; }

        public string SecretKey { get; set; }
        public string Version { get; set; }
        public string Environment { get; set; }
        public string BaseAddress { get; set; }
    }
}
