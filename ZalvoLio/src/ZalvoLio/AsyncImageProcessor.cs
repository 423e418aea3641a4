/*
 * Holds one optional callback and forwards textures to it. HandlerTexture drops a null texture and
 * does nothing until SetTextureHandler has stored a handler; a later SetTextureHandler call
 * replaces the earlier handler.
 */
using UnityEngine;

namespace ZalvoLio
{
    public class AsyncImageProcessor
    {
        public delegate void TextureHandler(Texture texture);

        TextureHandler _textureHandler;

        public AsyncImageProcessor()
        {
        }

        public void SetTextureHandler(TextureHandler handler)
        {
            _textureHandler = handler;
        }

        public void HandlerTexture(Texture texture)
        {
            if (texture == null)
            {
                return;
            }
            if (_textureHandler != null)
            {
                _textureHandler(texture);
            }
        }
    }
}
