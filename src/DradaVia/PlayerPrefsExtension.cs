/*
 * Keeps 64-bit integers in player preferences as invariant-culture text, so values beyond the int
 * range round-trip whole whatever the locale.
 */
using System.Globalization;
using UnityEngine;

namespace DradaVia.Utils
{
    /// <summary>
    /// Keeps a whole long in player preferences, stored as text.
    /// </summary>
    public static class PlayerPrefsExtension
    {
        public static long GetLong(string key, long defaultValue)
        {
            long value;
            // A missing key gives an empty string, which fails to parse like any non-integer or
            // out-of-range text, so defaultValue is returned.
            return long.TryParse(PlayerPrefs.GetString(key), NumberStyles.Integer, CultureInfo.InvariantCulture, out value)
                ? value
                : defaultValue;
        }

        public static void SetLong(string key, long value)
        {
            PlayerPrefs.SetString(key, value.ToString(CultureInfo.InvariantCulture));
        }
    }
}
