using System.Collections.Generic;
using System.Runtime.CompilerServices;
using UnityEngine;

namespace ZalvoLio.Cupid.Common
{
    /// <summary>
    /// Values kept with an object by name (what opened a page tells it, e.g. "type", "item").
    /// </summary>
    public class ObjectHash : Dictionary<string, object>
    {
        public bool TryGetValue<T>(string key, out T value)
        {
            object found;
            bool has = base.TryGetValue(key, out found) && found is T;
            value = has ? (T)found : default(T);
            return has;
        }
    }

    public static class GameObjectHash
    {
        private static readonly ConditionalWeakTable<GameObject, ObjectHash> s_hashes = new ConditionalWeakTable<GameObject, ObjectHash>();

        public static ObjectHash Hash(this GameObject gameObject)
        {
            return s_hashes.GetValue(gameObject, go => new ObjectHash());
        }
    }
}
