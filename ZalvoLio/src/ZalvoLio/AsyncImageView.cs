using System.Security.Cryptography;
using ZalvoLio.Protocol.Venus;
using ZalvoLio.Cupid.Common;
using UnityEngine;

namespace ZalvoLio {
	/// <summary>
	/// 用于异步加载网络图片。
	/// 添加这个空间到需要异步加载图片的物体上，就能通过json里的url加载。
	/// 同时，这个组件支持加载本地图片文件，前提是把文件路径也写到json里。
	/// 
	/// 简单的说，就是添加这个组件到需要异步加载的物体，给需要加载的url赋值，
	/// 或者调用SetAsyncImage(url)方法，然后这个组件就会异步加载这张图片。
	/// </summary>
	public partial class AsyncImageView : UITexture, ITexturable {
		
		/// <summary>
		/// Shows the default image, then loads the image of imageUrl through ImageManager.
		/// </summary>
		public virtual void SetAsyncImage(string imageUrl) {
			this._url = imageUrl;
			ApplyDefaultImage();
			ImageManager.Instance().LoadImage(this, this.syncIfFileExists);
		}
		
		public void SetAsyncImage(string imageUrl, params string[] preferLocalUrls)
		{

		}

		[SerializeField]
		private string _url;

		/// <summary>
		/// The url of the image shown; setting it loads that image.
		/// </summary>
		public string Url {
			get { return _url; }
			set { SetAsyncImage(value); }
		}

		public bool crop;

		public bool resizable;

		/// <summary>
		/// How the image fills the view.
		/// </summary>
		public enum Mode { ScaleToFill }

		public Mode mode;

		protected string cacheKey;

		public bool syncIfFileExists;

		public AsyncImageOptions asyncOptions;

		/// <summary>
		/// Awake this instance. 
		/// </summary> 
		private new void Awake () {
		}

		/// <summary>
		/// Clearing onClick on child containers stops taps on the image from reaching their
		/// handlers.
		/// </summary>
		void Start ()
		{
				InstantiateMaterialIfNull ();
			foreach (UIWidgetContainer container in this.gameObject.GetComponentsInChildren<UIWidgetContainer>(false)) {
				container.onClick = null;
			}
		}

		void OnEnable ()
		{
		}

		/// <summary>
		/// Loading is cancelled on disable as well as on destroy: the view leaves ImageManager's
		/// queues (a download already running still answers it).
		/// </summary>
		void OnDisable ()
		{
			this.CancelLoader ();
		}

		void OnDestroy()
		{
			this.CancelLoader ();
		}

		public override Texture mainTexture {
			set {
				base.mainTexture = value;
			}
		}

		/// <summary>
		/// 释放持有的贴图，可用于低内存预警，或者将要跳转场景之前的调用
		/// </summary>
		public void Release ()
		{ 
			Texture texture = this.mainTexture;
			base.mainTexture = null;
			ImageManager.Instance().ManageTexture(texture, ImageManager.Command.SUBTRACT);
		}

		private void CancelLoader ()
		{
			ImageManager.Instance().Cancel(this);
		}

		/// <summary>
		/// 确保调用OnRenderObject前的主线程调用
		/// </summary>
		/// <param name="texture"></param>
		public void ApplyAsyncImage (Texture texture)
		{
			// Resizable textures get bilinear filtering; fixed-size ones use point sampling so
			// their pixels stay crisp.
			if (texture == null)
				return;

			if (this.resizable) {
				texture.filterMode = FilterMode.Bilinear;
				texture.wrapMode = TextureWrapMode.Clamp;
			} else {
				texture.filterMode = FilterMode.Point;
				texture.anisoLevel = 1;
				texture.wrapMode = TextureWrapMode.Clamp;
			}

			this.mainTexture = texture;
		}

		/// <summary>
		/// Names the incoming image and shows it, with its own sampling settings, in place of the
		/// current texture.
		/// </summary>
		public void SetData (Texture2D image, string textureName = "default")
		{
			if (image == null)
				return;

			image.name = textureName;
			
			base.mainTexture = image;
		}

		public void ApplyDefaultImage() {
			ApplyAsyncImage(asyncOptions.defaultImage);
		}

		public void ApplyFailImage() {
			ApplyAsyncImage(asyncOptions.failImage);
		}
		
		public void SetAsyncImageOptions(AsyncImageOptions options) {
		}

		/// <summary>
		/// Shows the texture cached under cacheKey.
		/// </summary>
		public void SetTexture(string cacheKey) {
			if (ResourceCache.Instance.Read(cacheKey))
				ApplyAsyncImage(ResourceCache.Instance.Data);
		}

		public void Loaded() {
			if (asyncOptions.asyncImageListener != null)
				asyncOptions.asyncImageListener.OnImageLoaded(this);
		}

		/// <summary>
		/// The load is answered: the view leaves ImageManager's queues.
		/// </summary>
		public void Response() {
			ImageManager.Instance().Cancel(this);
		}

		public void Response(Texture2D texture) {
			ApplyAsyncImage(texture);
			Loaded();
			Response();
		}

		public void Response(int errorCode) {
			ApplyFailImage();
			if (asyncOptions.asyncImageListener != null)
				asyncOptions.asyncImageListener.OnImageFailed(this);
			Response();
		}

		private void OnCancelDownload(float percent, bool isFinish) {
			
			if(isFinish){
				this.ApplyFailImage();
			}
		}
	}
}
