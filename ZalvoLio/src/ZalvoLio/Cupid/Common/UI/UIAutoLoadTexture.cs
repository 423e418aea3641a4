using UnityEngine;
using ZalvoLio.Cupid.Manager;

namespace ZalvoLio.Cupid.Common.UI
{
	/// <summary>
	/// A texture widget that loads its image from a URL, showing a default texture until the load
	/// finishes. It loads through ImageManager as an AsyncImageView that listens to its own loads.
	/// </summary>
	public class UIAutoLoadTexture : AsyncImageView, IImageLoader, AsyncImageListener
	{
		protected TextureSize textureSize;
		
		public string textUrl;
		
		protected bool isLoadTexture;
		
		protected bool isTextureUpdated;
		
		private Texture2D defaultTexture;
		
		private OnDisableHandler _onDisableHandler = null;
		
		public UIAutoLoadTexture()
		{
		}

		void Start()
		{
		}

		public virtual string url
		{
			set
			{
				textUrl = value;
				asyncOptions.asyncImageListener = this;
				SetAsyncImage(value);
			}
		}

		public Texture2D m_DefaultTexture
		{
			set
			{
				defaultTexture = value;
				
				if (defaultTexture != null)
				{
					// Each assignment of a non-null default creates a new material with the
					// premultiplied-alpha shader. Null leaves the material unchanged.
					material = new Material(Shader.Find("Unlit/Transparent Colored Premultiply Alpha"));
					this.material.mainTexture = defaultTexture;
				}
			}
		}

		void Update()
		{
		}
		
		private void ResetImageLoaderInfo()
		{
		}
		
		public void OnSuccess(Texture2D texture2D, string url)
		{
			HandlerTextureResult(texture2D);
		}

		private void ReActive()
		{
		}
		
		public virtual void HandlerTextureResult(Texture2D texture2D)
		{
		}

		public virtual void OnFailed()
		{
			OnLoadTextureFailed();
		}
		
		public virtual void OnLoadTextureFailed()
		{
		}
		
		void OnDisable()
		{
			// Disabling runs the stored disable handler.
			doDisableHandler();
		}
		
		void doDisableHandler()
		{
		}
		
		private void doAction()
		{	
		}

		private delegate void OnDisableHandler();

		// ImageManager has shown the loaded texture on this view; the result goes on as IImageLoader's.
		void AsyncImageListener.OnImageLoaded(AsyncImageView imageView)
		{
			OnSuccess(mainTexture as Texture2D, textUrl);
		}

		void AsyncImageListener.OnImageFailed(AsyncImageView imageView)
		{
			OnFailed();
		}

		void AsyncImageListener.OnImageStarted(AsyncImageView imageView) {}

		void AsyncImageListener.OnImageProgress(AsyncImageView imageView, float percent) {}

		void AsyncImageListener.OnImageCancelled(AsyncImageView imageView) {}
	}
}
