using System;
using System.Collections.Generic;

namespace LitJson.Solleren
{
    /// <summary>
    /// Reads JSON text into JsonData trees or typed objects. The lexing and the typed mapping are
    /// the LitJson package's; this class builds the fork's JsonData from the package's tokens.
    /// </summary>
    public class JsonMapper
    {
        /// <summary>
        /// Parses one JSON value. JSON null, at the top or inside, gives a null reference.
        /// </summary>
        public static JsonData ToObject(string json)
        {
            try
            {
                var reader = new JsonReader(json);
                reader.Read();
                var result = ReadValue(reader);
                if (reader.Read())
                {
                    throw new LitJson.JsonException("Text after the JSON value");
                }
                return result;
            }
            catch (LitJson.JsonException e)
            {
                throw new JsonException(e.Message, e);
            }
        }

        /// <summary>
        /// Maps JSON text onto T with the package's mapper and the importers registered here.
        /// </summary>
        public static T ToObject<T>(string json)
        {
            try
            {
                return LitJson.JsonMapper.ToObject<T>(json);
            }
            catch (LitJson.JsonException e)
            {
                throw new JsonException(e.Message, e);
            }
        }

        /// <summary>
        /// Lets ToObject&lt;T&gt; turn a JSON value of type TJson into a TValue.
        /// </summary>
        public static void RegisterImporter<TJson, TValue>(ImporterFunc<TJson, TValue> importer)
        {
            LitJson.JsonMapper.RegisterImporter<TJson, TValue>(input => importer(input));
        }

        static JsonData ReadValue(JsonReader reader)
        {
            switch (reader.Token)
            {
                case JsonToken.ObjectStart:
                    var obj = new JsonData();
                    obj.SetObject();
                    while (reader.Read() && reader.Token == JsonToken.PropertyName)
                    {
                        var key = (string)reader.Value;
                        reader.Read();
                        obj[key] = ReadValue(reader);
                    }
                    return obj;
                case JsonToken.ArrayStart:
                    var array = new List<JsonData>();
                    while (reader.Read() && reader.Token != JsonToken.ArrayEnd)
                    {
                        array.Add(ReadValue(reader));
                    }
                    return new JsonData(array);
                case JsonToken.Null:
                    return null;
                case JsonToken.Int:
                case JsonToken.Long:
                case JsonToken.Double:
                case JsonToken.String:
                case JsonToken.Boolean:
                    return new JsonData(reader.Value);
                default:
                    throw new LitJson.JsonException("No JSON value");
            }
        }
    }
}
