using System.Collections.Generic;

namespace ZalvoLio.Venus.Component
{
    /// <summary>The models the screens share, one of each ModelID, made on first use.</summary>
    public static class Facade
    {
        private static readonly Dictionary<ModelID, object> s_models = new Dictionary<ModelID, object>();

        public static T GetModel<T>(ModelID id) where T : class, new()
        {
            object model;
            if (!s_models.TryGetValue(id, out model))
                s_models[id] = model = new T();
            return (T)model;
        }
    }
}
