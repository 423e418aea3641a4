/*
 * LitJson.JsonData with two helpers: Set stores a key through the indexer, and Add goes through
 * IDictionary.Add.
 */
using System.Collections;

namespace ZalvoLio.Data {
    public class JsonData : LitJson.JsonData {
        public JsonData() {
        }

        public void Set(string key, LitJson.JsonData value) {
            this[key] = value;
        }

        public void Add(string key, LitJson.JsonData value) {
            ((IDictionary)this).Add(key, value);
        }
    }
}
