// Small working replacement for the MiniJSON script: Hashtable, ArrayList, string, double, bool
// and null to and from JSON text, handing on to System.Text.Json's reader and writer.
using System;
using System.Collections;
using System.IO;
using System.Text;
using System.Text.Json;

public static class MiniJSON
{
	public static string jsonEncode(object json)
	{
		using (MemoryStream stream = new MemoryStream())
		{
			using (Utf8JsonWriter writer = new Utf8JsonWriter(stream))
				Write(writer, json);
			return Encoding.UTF8.GetString(stream.ToArray());
		}
	}

	static void Write(Utf8JsonWriter writer, object value)
	{
		switch (value)
		{
			case null: writer.WriteNullValue(); break;
			case string s: writer.WriteStringValue(s); break;
			case bool b: writer.WriteBooleanValue(b); break;
			case IDictionary table:
				writer.WriteStartObject();
				foreach (DictionaryEntry e in table)
				{
					writer.WritePropertyName(Convert.ToString(e.Key));
					Write(writer, e.Value);
				}
				writer.WriteEndObject();
				break;
			case IEnumerable list:
				writer.WriteStartArray();
				foreach (object item in list) Write(writer, item);
				writer.WriteEndArray();
				break;
			default: writer.WriteNumberValue(Convert.ToDouble(value)); break;
		}
	}

	// Returns null when the text is not JSON, as MiniJSON does.
	public static object jsonDecode(string json)
	{
		try
		{
			using (JsonDocument doc = JsonDocument.Parse(json))
				return Read(doc.RootElement);
		}
		catch (JsonException)
		{
			return null;
		}
	}

	static object Read(JsonElement e)
	{
		switch (e.ValueKind)
		{
			case JsonValueKind.Object:
				Hashtable table = new Hashtable();
				foreach (JsonProperty p in e.EnumerateObject()) table[p.Name] = Read(p.Value);
				return table;
			case JsonValueKind.Array:
				ArrayList list = new ArrayList();
				foreach (JsonElement item in e.EnumerateArray()) list.Add(Read(item));
				return list;
			case JsonValueKind.String: return e.GetString();
			case JsonValueKind.Number: return e.GetDouble();
			case JsonValueKind.True: return true;
			case JsonValueKind.False: return false;
			default: return null;
		}
	}
}
