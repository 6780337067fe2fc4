// Stand-in for Easy Save 2, a paid Unity asset: saves values by key in one file under
// Application.persistentDataPath, so they outlive a scene load and a restart.
using System.Collections.Generic;
using System.IO;
using System.Text.Json;
using UnityEngine;

public static class ES2
{
    private static string FilePath
    {
        get { return Path.Combine(Application.persistentDataPath, "save.es2.json"); }
    }

    private static Dictionary<string, JsonElement> Read()
    {
        if (!File.Exists(FilePath))
        {
            return new Dictionary<string, JsonElement>();
        }
        return JsonSerializer.Deserialize<Dictionary<string, JsonElement>>(File.ReadAllText(FilePath));
    }

    private static void Write(Dictionary<string, JsonElement> values)
    {
        File.WriteAllText(FilePath, JsonSerializer.Serialize(values, new JsonSerializerOptions { WriteIndented = true }));
    }

    public static void Save<T>(T value, string key)
    {
        Dictionary<string, JsonElement> values = Read();
        values[key] = JsonSerializer.SerializeToElement(value);
        Write(values);
    }

    public static T Load<T>(string key)
    {
        Dictionary<string, JsonElement> values = Read();
        if (!values.TryGetValue(key, out JsonElement value))
        {
            throw new KeyNotFoundException("ES2: no data saved under \"" + key + "\"");
        }
        return value.Deserialize<T>();
    }

    public static bool Exists(string key)
    {
        return Read().ContainsKey(key);
    }

    public static void Delete(string key)
    {
        Dictionary<string, JsonElement> values = Read();
        if (values.Remove(key))
        {
            Write(values);
        }
    }
}
