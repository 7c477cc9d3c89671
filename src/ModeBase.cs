/*
 * Looks up strings in the running WPF application's resource dictionary. It falls back to a
 * caller-supplied default when there is no application, no matching key, or the lookup throws. The
 * extension methods wrap that lookup for use on a default string, and they replace blank text with
 * dash placeholders.
 */
using System;
using System.Windows;

namespace LangStrResource
{
    public static class ModeBase
    {
        public static string GetResource(string key, string defaultValue = "")
        {
            // A null key returns null, not the default, even when a default was given.
            if (key == null)
                return null;

            var retVal = defaultValue;
            try
            {
                if (Application.Current != null)
                {
                    if (Application.Current.Resources.Contains(key))
                    {
                        // The stored object becomes text through ToString. If the stored value is
                        // null, this throws and the catch returns the default.
                        retVal = Application.Current.Resources[key].ToString();
                    }
                }
            }
            catch (Exception)
            {
                return defaultValue;
            }

            return retVal;
        }

        public static string GetReplacementResource(string key, string defaultValue = "", string replacementData = "", string replacementTargetData = "")
        {
            if (key == null)
                return null;

            var retVal = defaultValue;

            try
            {
                if (Application.Current != null)
                {
                    if (Application.Current.Resources.Contains(key))
                    {
                        retVal = Application.Current.Resources[key].ToString();
                    }
                }

                // Replacement also applies to the default when the key is missing. For example,
                // "{n} files" with "{n}" replaced by "3" gives "3 files".
                if (!string.IsNullOrEmpty(replacementData))
                {
                    retVal = retVal.Replace(replacementData, replacementTargetData);
                }
            }
            catch (Exception)
            {
                // Any failure, including one during replacement, yields the unreplaced default.
                return defaultValue;
            }

            return retVal;
        }

        /// <summary>
        /// The argument order is swapped relative to GetResource, so the receiver string acts as
        /// the fallback text.
        /// </summary>
        public static string GetLangStrEx(this string defaultValue, string key)
        {
            return GetResource(key, defaultValue);
        }

        public static string To2HorLineEx(this string defaultValue)
        {
            // Null, empty or whitespace-only text becomes "--"; To3HorLineEx below does the same
            // with "---".
            if (string.IsNullOrWhiteSpace(defaultValue))
                return "--";

            return defaultValue;
        }

        public static string To3HorLineEx(this string defaultValue)
        {
            if (string.IsNullOrWhiteSpace(defaultValue))
                return "---";

            return defaultValue;
        }
    }
}
