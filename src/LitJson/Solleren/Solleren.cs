/*
 * Declares the delegate signatures, a condition enum and a member metadata struct for the
 * LitJson.Solleren namespace; the exporter and importer delegates each come in a public generic
 * form and an internal form typed as object.
 */
using System;

namespace LitJson.Solleren
{
    public delegate IJsonWrapper WrapperFactory();

    public delegate void ExporterFunc<T> (T obj, JsonWriter writer);
    public delegate TValue ImporterFunc<TJson,TValue> (TJson input);

    internal delegate void ExporterFunc (object obj, JsonWriter writer);
    internal delegate object ImporterFunc (object input);

    internal enum Condition
    {
        InArray,
        InObject,
        NotAProperty,
        Property,
        Value
    }

    /// <summary>
    /// Pairs a reflected member with its Type and a flag for whether it is a field.
    /// </summary>
    internal struct PropertyMetadata
    {
        public System.Reflection.MemberInfo Info;
        public bool IsField;
        public System.Type Type;
    }
}
