using System;
using System.Collections.Generic;

namespace LitJson.Solleren
{
    /// <summary>
    /// One JSON value: a string, a number, a boolean, an array or an object. JSON null is a null
    /// reference, never a JsonData. A new JsonData holds nothing until a key is set, which makes it
    /// an object; with nothing set, ToJson gives an empty string.
    /// </summary>
    public class JsonData
    {
        /// <summary>
        /// A string, int, long, double or bool; a List&lt;JsonData&gt; for an array; an
        /// OrderedDictionary&lt;string, JsonData&gt; for an object; null while nothing is set.
        /// </summary>
        object inst;

        public JsonData()
        {
        }

        internal JsonData(object value)
        {
            inst = value;
        }

        internal void SetObject()
        {
            inst = new OrderedDictionary<string, JsonData>();
        }

        public bool IsDouble
        {
            get { return inst is double; }
        }

        /// <summary>
        /// Elements of an array or keys of an object.
        /// </summary>
        public int Count
        {
            get { return inst is List<JsonData> array ? array.Count : AsObject().Count; }
        }

        /// <summary>
        /// An absent key throws KeyNotFoundException; setting a key on an empty JsonData makes it
        /// an object.
        /// </summary>
        public JsonData this[string key]
        {
            get { return AsObject()[key]; }
            set { AsObject()[key] = value; }
        }

        public JsonData this[int index]
        {
            get { return AsArray()[index]; }
        }

        public bool ContainsKey(string key)
        {
            return AsObject().ContainsKey(key);
        }

        /// <summary>
        /// Writes compact JSON with the LitJson package's writer.
        /// </summary>
        public string ToJson()
        {
            if (inst == null)
            {
                return string.Empty;
            }
            var writer = new JsonWriter();
            WriteJson(this, writer);
            return writer.ToString();
        }

        static void WriteJson(JsonData data, JsonWriter writer)
        {
            switch (data == null ? null : data.inst)
            {
                case null: writer.Write((string)null); break;
                case string s: writer.Write(s); break;
                case int i: writer.Write(i); break;
                case long l: writer.Write(l); break;
                case double d: writer.Write(d); break;
                case bool b: writer.Write(b); break;
                case List<JsonData> array:
                    writer.WriteArrayStart();
                    foreach (var item in array) WriteJson(item, writer);
                    writer.WriteArrayEnd();
                    break;
                case OrderedDictionary<string, JsonData> obj:
                    writer.WriteObjectStart();
                    foreach (var pair in obj)
                    {
                        writer.WritePropertyName(pair.Key);
                        WriteJson(pair.Value, writer);
                    }
                    writer.WriteObjectEnd();
                    break;
            }
        }

        OrderedDictionary<string, JsonData> AsObject()
        {
            if (inst == null) SetObject();
            var obj = inst as OrderedDictionary<string, JsonData>;
            if (obj == null) throw new InvalidOperationException("The JsonData is not an object");
            return obj;
        }

        List<JsonData> AsArray()
        {
            var array = inst as List<JsonData>;
            if (array == null) throw new InvalidOperationException("The JsonData is not an array");
            return array;
        }

        /// <summary>
        /// The value when the JsonData holds a T, else InvalidCastException; LitJson's strict rule,
        /// so a whole number is no double.
        /// </summary>
        static T Get<T>(JsonData data)
        {
            if (data == null || !(data.inst is T))
            {
                throw new InvalidCastException("Instance of JsonData doesn't hold a " + typeof(T).Name);
            }
            return (T)data.inst;
        }

        public static implicit operator JsonData(string data) { return data == null ? null : new JsonData(data); }
        public static implicit operator JsonData(int data) { return new JsonData(data); }
        public static implicit operator JsonData(bool data) { return new JsonData(data); }

        public static explicit operator string(JsonData data) { return data == null ? null : Get<string>(data); }
        public static explicit operator int(JsonData data) { return Get<int>(data); }
        public static explicit operator bool(JsonData data) { return Get<bool>(data); }
        public static explicit operator double(JsonData data) { return Get<double>(data); }
        public static explicit operator int?(JsonData data) { return data == null ? (int?)null : Get<int>(data); }
        public static explicit operator bool?(JsonData data) { return data == null ? (bool?)null : Get<bool>(data); }
    }
}
