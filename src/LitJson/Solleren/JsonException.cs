using System;

namespace LitJson.Solleren
{
    /// <summary>
    /// Thrown for text that is not JSON. The package's own exception is wrapped in this one, so
    /// callers of the fork catch a single type.
    /// </summary>
    public class JsonException : LitJson.JsonException
    {
        public JsonException(string message, Exception innerException)
            : base(message, innerException)
        {
        }
    }
}
