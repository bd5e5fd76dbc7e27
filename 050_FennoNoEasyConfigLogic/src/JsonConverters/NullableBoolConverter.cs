/*
 * Maps nullable bools to JSON integers: true writes 1 and false writes 0; reading gives null for
 * JSON null, true for text "1", and false otherwise.
 */
using System;
using Newtonsoft.Json;

namespace FennoNo.EasyConfigLogic.JsonConverters;

internal class NullableBoolConverter : JsonConverter
{
    public override void WriteJson(JsonWriter writer, object? value, JsonSerializer serializer)
    {
        writer.WriteValue((bool)value! ? 1 : 0);
    }

    public override object ReadJson(JsonReader reader, Type objectType, object? existingValue, JsonSerializer serializer)
    {
        if (reader.TokenType == JsonToken.Null)
            return null!;
        return reader.Value?.ToString() == "1";
    }

    public override bool CanConvert(Type objectType)
    {
        return objectType == typeof(bool?);
    }
}
