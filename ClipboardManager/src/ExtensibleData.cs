/*
 * Stores string key/value pairs in a serializable hashtable and exposes a clipboard data format
 * registered under a fixed name. Each key is added once, then read back singly or listed together.
 */
using System;
using System.Collections;
using System.Windows.Forms;

namespace ClipboardManager {
    [Serializable]
    public class ExtensibleData {
        private Hashtable extensibleData;

        public ExtensibleData() {
            extensibleData = new Hashtable();
        }

        public void AddData(string key, string value) {
            try {
                // A duplicate key makes Add throw ArgumentException, which is logged here, so the
                // first value stays.
                extensibleData.Add(key, value);
            } catch(ArgumentException e) {
                Console.WriteLine(@"An entry with the same key already exists in ExtensibleData. Message: {0}", e.Message);
            }
        }

        public string[] GetKeys() {
            string[] keys = new string[extensibleData.Keys.Count];
            extensibleData.Keys.CopyTo(keys, 0);
            return keys;
        }

        public string GetData(string key) {
            try {
                // The Hashtable indexer returns null for an absent key, so the cast yields null.
                return (string)extensibleData[key];
            } catch(NullReferenceException e) {
                Console.WriteLine(@"The Key entered does not exist in ExtensibleData. Message: {0}", e.Message);
                return null;
            }
        }

        public int Count() {
            return extensibleData.Count;
        }

        private static DataFormats.Format format = null;

        public static DataFormats.Format Format {
            get {
                if(format == null) {
                    // Looked up on first access and cached in the static field that all instances
                    // share.
                    format = DataFormats.GetFormat("ClipboardManager.ExtensibleData");
                }
                return format;
            }
        }
    }
}
