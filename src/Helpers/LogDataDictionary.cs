/*
 * Builds a string-keyed bag of log values. Every overload assigns through the indexer, so a
 * repeated key overwrites the earlier value instead of throwing.
 */
using System.Collections.Generic;

namespace TORMETO.LawOffice.Messages.Helpers
{
    public class LogDataDictionary : Dictionary<string, object>
    {
        public void Add(string key, int index, object value)
        {
            // Indexed keys put the index first: key "Item" with index 2 is stored as "[2] Item".
            this[string.Format("[{1}] {0}", key, index)] = value;
        }

        public void Add(string key, int index, string value, params object[] args)
        {
            this[string.Format("[{1}] {0}", key, index)] = string.Format(value, args);
        }

        public void Add(string key, string value, params object[] args)
        {
            this[key] = string.Format(value, args);
        }

        public void AddIf(string key, object value, bool condition)
        {
            // When condition is false, nothing is stored and any existing entry is kept.
            if (condition)
            {
                this[key] = value;
            }
        }

        public void AddIf(string key, int index, object value, bool condition)
        {
            if (condition)
            {
                this.Add(key, index, value);
            }
        }
    }
}
