// Replacement of the encrypted-prefs asset: the same calls, each value kept in PlayerPrefs under
// its own key, so PlayerPrefs.DeleteAll wipes these values too. A long is kept as text (all 64 bits).
using UnityEngine;

public static class SecurityPlayerPrefs
{
    public static void SetInt(string key, int value) { PlayerPrefs.SetInt(key, value); }
    public static int GetInt(string key, int defaultValue) { return PlayerPrefs.GetInt(key, defaultValue); }

    public static void SetFloat(string key, float value) { PlayerPrefs.SetFloat(key, value); }
    public static float GetFloat(string key, float defaultValue) { return PlayerPrefs.GetFloat(key, defaultValue); }

    public static void SetString(string key, string value) { PlayerPrefs.SetString(key, value); }
    public static string GetString(string key, string defaultValue) { return PlayerPrefs.GetString(key, defaultValue); }

    public static void SetLong(string key, long value) { PlayerPrefs.SetString(key, value.ToString()); }
    public static long GetLong(string key, long defaultValue)
    {
        return long.TryParse(PlayerPrefs.GetString(key, string.Empty), out long value) ? value : defaultValue;
    }

    public static void Save() { PlayerPrefs.Save(); }
    public static void DeleteAll() { PlayerPrefs.DeleteAll(); }
}
