/*
 * Attaches layout state to a UI widget. The component keeps gravity, a size mode for each axis,
 * padding, margin, a depth offset and optional background and foreground widgets, along with
 * not-serialized flags for reflow, layout and width and height setup. Size is not stored here: it
 * is read from and written to the widget, and position is the transform's local position. The
 * layout property joins the two into one Rect. Changes are announced through typed PropertyChanged
 * events, and a nested PropertyReviewer keeps one snapshot field per reviewed property.
 * DockLayout, FrameLayout, LinearLayout and RootLayout subclass it to override the measuring
 * methods, PerformLayout or the Unity lifecycle methods.
 */
using System;
using UnityEngine;
using ZalvoLio.Interaction;
using Pivot = UIWidget.Pivot;

namespace ZalvoLio.Layout {
    //! BoxModel
    [RequireComponent(typeof(UIWidget))]
    [AddComponentMenu("ZalvoLioUi/Layout/BoxModel")]
    [ExecuteInEditMode]
    public partial class BoxModel : MonoBehaviour {
        #region static members
        /// <summary>
        /// Left at the enum default, which is LayoutSizeMode.Specified, since Specified is the
        /// first member with value 0.
        /// </summary>
        protected static LayoutSizeMode unsetLayoutSizeMode;
        /// <summary>
        /// Named as the unset pivot and set to TopLeft, whereas a new instance's gravity starts at
        /// Center, so the two are never equal by default.
        /// </summary>
        protected static Pivot unsetPivot = Pivot.TopLeft;
        #endregion
        #region public fields
        //! Size has been measured.
        [System.NonSerialized]
        public bool widthMeasured = false;
        //! Size has been measured.
        [System.NonSerialized]
        public bool heightMeasured = false;
        #endregion
        #region private fields
        /// <summary>
        /// Not serialized, so after every load or domain reload it is null until code assigns it
        /// again.
        /// </summary>
        [NonSerialized]
        private Transform m_transform;
        /// <summary>
        /// Backs needToReflow; it and the three flags below start false for each instance and are
        /// never saved with the scene or prefab.
        /// </summary>
        [NonSerialized]
        private bool m_needToReflow = false;
        [NonSerialized]
        private bool m_needToLayout = false;
        [NonSerialized]
        private bool m_needToSetUpWidth = false;
        [NonSerialized]
        private bool m_needToSetUpHeight = false;
        #endregion
        #region private fields
        /// <summary>
        /// Runtime-only like the flags above, so the superior link starts null after each load even
        /// when parent is set in the hierarchy.
        /// </summary>
        [NonSerialized]
        private BoxModel m_superior = null;
        #endregion
        #region serializable fields
        /// <summary>
        /// Defaults to Center; GravityChanged and OnGravityChanged carry values of this same Pivot
        /// type.
        /// </summary>
        [SerializeField]
        private Pivot m_gravity = Pivot.Center;
        /// <summary>
        /// Both axes default to WrapContent, the third LayoutSizeMode member with value 2;
        /// widthMode and heightMode are the write-only properties for changing them.
        /// </summary>
        [SerializeField]
        private LayoutSizeMode m_widthMode = LayoutSizeMode.WrapContent;
        [SerializeField]
        private LayoutSizeMode m_heightMode = LayoutSizeMode.WrapContent;
        /// <summary>
        /// Margin and padding start as Border.zero; the margin and padding properties below read
        /// and write these fields directly.
        /// </summary>
        [SerializeField]
        private Border m_padding = Border.zero;
        [SerializeField]
        private Border m_margin = Border.zero;
        /// <summary>
        /// Serialized and 0 by default; the depthOffset property stores into it directly, while
        /// depth itself has no backing field here.
        /// </summary>
        [SerializeField]
        private int m_depthOffset = 0;
        /// <summary>
        /// Serialized so the reference survives reloads, but hidden from the Inspector.
        /// RequireComponent keeps a UIWidget on the same GameObject, and width, height and layout
        /// all read the size through this reference.
        /// </summary>
        [SerializeField]
        [HideInInspector]
        private UIWidget m_widget;
        /// <summary>
        /// Optional widgets, null by default; BackgroundChanged and ForegroundChanged carry
        /// UIWidget values of the same type as these fields.
        /// </summary>
        [SerializeField]
        private UIWidget m_background = null;
        [SerializeField]
        private UIWidget m_foreground = null;
        #endregion
        #region serializable fields for editing
        /// <summary>
        /// Three Inspector-editable switches, all off by default; of these only collapseOnInactive
        /// has a property, and that property is write-only.
        /// </summary>
        [SerializeField]
        private bool m_collapseOnInactive = false;
        [SerializeField]
        private bool m_activateOnVisible = false;
        [SerializeField]
        private bool m_inactivateOnInvisible = false;
        #endregion
        #region protected fields

        /// <summary>
        /// Serialized review setting, ReviewFramely by default, which is value 2 because the enum
        /// starts at SameAsSuperior = 1.
        /// </summary>
        [SerializeField]
        private ReviewMode m_reviewMode = ReviewMode.ReviewFramely;
        #endregion
        #region private protected fields

        /// <summary>
        /// Runtime companion to m_reviewMode with the same initial value. Being NonSerialized, it
        /// returns to ReviewFramely on every load, while m_reviewMode keeps whatever was saved.
        /// </summary>
        [NonSerialized]
        private ReviewMode m_reviewModeCache = ReviewMode.ReviewFramely;
        #endregion

        #region private fields
        /// <summary>
        /// Lifecycle flags, all false for a new or reloaded instance; none of them is serialized.
        /// </summary>
        [NonSerialized]
        private bool m_awakeInvoked = false;
        [NonSerialized]
        private bool m_startInvoked = false;
        [NonSerialized]
        private bool m_startedUp = false;
        [NonSerialized]
        private bool m_initialized = false;
        [NonSerialized]
        private bool m_destroyed = false;
        [NonSerialized]
        private bool m_activeSelf = false;
        #endregion

        #region protected fields
        /// <summary>
        /// Protected and without SerializeField, so Unity does not save it, and it starts null.
        /// </summary>
        protected EventContext dragDropEventContext;
        #endregion

        #region protected fields
        //! 属性监视器
        [NonSerialized]
        protected internal PropertyMonitor m_propertyMonitor = null;
        #endregion

        #region private fields
        //! 属性复查器，复查原因是当有的属性非通过属性设置器来设置时，可以通过该机制来自动处理
        [NonSerialized]
        private PropertyReviewer m_propertyReviewer = null;
        #endregion

        #region public properties
        //! ParentChanged事件
        public event PropertyChanged<BoxModel> ParentChanged;
        //! SuperiorChanged事件
        public event PropertyChanged<BoxModel> SuperiorChanged;
        //! BackgroundChanged事件
        public event PropertyChanged<UIWidget> BackgroundChanged;
        //! ForegroundChanged事件
        public event PropertyChanged<UIWidget> ForegroundChanged;
        //! Moved事件
        public event PropertyChanged<Vector3> Moved;
        //! OffsetChanged事件
        public event PropertyChanged<Vector3> OffsetChanged;
        //! GravityChanged事件
        public event PropertyChanged<Pivot> GravityChanged;
        //! MarginChanged事件
        public event PropertyChanged<Border> MarginChanged;
        //! PaddingChanged事件
        public event PropertyChanged<Border> PaddingChanged;
        //! Scaled事件
        public event PropertyChanged<UnityEngine.Vector3> Scaled;
        //! Resized事件
        public event PropertyChanged<Vector2<int>> Resized;
        //! WidthChanged事件
        public event PropertyChanged<BoxModel, int> WidthChanged;
        //! HeightChanged事件
        public event PropertyChanged<BoxModel, int> HeightChanged;

        public event PropertyChanged<BoxModel, int> frameTransformChanged;

        public event PropertyChanged<BoxModel, int> frameIdentifierChanged;
        //! WidthModeChanged事件
        public event PropertyChanged<LayoutSizeMode> WidthModeChanged;
        //! HeightModeChanged事件
        public event PropertyChanged<LayoutSizeMode> HeightModeChanged;
        //! DepthChanged事件
        public event PropertyChanged<int> DepthChanged;
        //! DepthOffsetChanged事件
        public event PropertyChanged<int> DepthOffsetChanged;
        //! needToLayout属性的值被设置为true的期间，boxModel内的子级的几何大小和位置将被肯定能全部被重算一遍。
        public bool needToLayout {
            // The setter is private, so code outside BoxModel can read this flag but not change
            // it; the same holds for needToReflow, needToSetUpWidth, needToSetUpHeight and
            // reviewMode.
            get { return m_needToLayout; }
            private set {
            }
        }
        //! needToReflow属性的值被设置为true的期间，Box将执行分析、重算子级的几何大小和位置、层级变换等操作。
        public bool needToReflow {
            get { return m_needToReflow; }
            private set {
            }
        }
        public bool needToSetUpWidth {
            get { return m_needToSetUpWidth; }
            private set {
            }
        }
        public bool needToSetUpHeight {
            get { return m_needToSetUpHeight; }
            private set {
            }
        }
        //! 对象在堆中已经被销毁了
        public bool destroyed {
            // Has only a setter, so the value cannot be read back through this property;
            // collapseOnInactive below is write-only in the same way.
            set {
            }
        }
        public bool collapseOnInactive {
            set {
            }
        }
        public ReviewMode reviewMode {
            get { return m_reviewMode; }
            private set {
            }
        }
        #endregion

        #region protected methods
        //! 在初始化PropertyReviewer后、初始化PropertyMonitor前，设置其中所有对属性的连接
        protected virtual void SetUpLinkages() {
        }
        //! 根据ParentChanged属性发出的事件，执行这里的代码
        protected virtual void OnParentChanged(BoxModel originalValue, BoxModel newValue, object tag) {
        }
        //! 根据SuperiorChanged属性发出的事件，执行这里的代码
        protected virtual void OnSuperiorChanged(BoxModel originalValue, BoxModel newValue, object tag) {
        }
        //! 根据BackgroundChanged属性发出的事件，执行这里的代码
        protected virtual void OnBackgroundChanged(UIWidget originalValue, UIWidget newValue, object tag) {
        }
        //! 根据ForegroundChanged属性发出的事件，执行这里的代码
        protected virtual void OnForegroundChanged(UIWidget originalValue, UIWidget newValue, object tag) {
        }
        //! 根据Moved属性发出的事件，执行这里的代码
        protected virtual void OnMoved(UnityEngine.Vector3 originalValue, UnityEngine.Vector3 newValue, object tag) {
        }
        //! 根据OffsetChanged属性发出的事件，执行这里的代码
        protected virtual void OnOffsetChanged(UnityEngine.Vector3 originalValue, UnityEngine.Vector3 newValue, object tag) {
        }
        //! 根据GravityChanged属性发出的事件，执行这里的代码
        protected virtual void OnGravityChanged(UIWidget.Pivot originalValue, UIWidget.Pivot newValue, object tag) {
        }
        //! 根据MarginChanged属性发出的事件，执行这里的代码
        protected virtual void OnMarginChanged(BoxModel.Border originalValue, BoxModel.Border newValue, object tag) {
        }
        //! 根据PaddingChanged属性发出的事件，执行这里的代码
        protected virtual void OnPaddingChanged(BoxModel.Border originalValue, BoxModel.Border newValue, object tag) {
        }
        //! 根据Scaled属性发出的事件，执行这里的代码
        protected virtual void OnScaled(UnityEngine.Vector3 originalValue, UnityEngine.Vector3 newValue, object tag) {
        }
        //! 根据WidthModeChanged属性发出的事件，执行这里的代码
        protected virtual void OnWidthModeChanged(BoxModel.LayoutSizeMode originalValue, BoxModel.LayoutSizeMode newValue, object tag) {
        }
        //! 根据HeightModeChanged属性发出的事件，执行这里的代码
        protected virtual void OnHeightModeChanged(BoxModel.LayoutSizeMode originalValue, BoxModel.LayoutSizeMode newValue, object tag) {
        }
        //! 根据Resized属性发出的事件，执行这里的代码
        protected virtual void OnResized(Vector2<int> originalValue, Vector2<int> newValue, object tag) {
        }
        //! 根据DepthChanged属性发出的事件，执行这里的代码
        protected virtual void OnDepthChanged(int originalValue, int newValue, object tag) {
        }
        //! 根据DepthOffsetChanged属性发出的事件，执行这里的代码
        protected virtual void OnDepthOffsetChanged(int originalValue, int newValue, object tag) {
        }
        //! 设置与指定子对象的链接
        protected virtual void SetUpLinkagesWithChild(BoxModel child) {
        }
        //! 移除与指定子对象的链接
        protected virtual void RemoveLinkagesWithChild(BoxModel child) {
        }
        #endregion

        #region public methods
        //! 设置背景对象
        public void SetUpBackground() {
        }
        // 设置前景对象
        public void SetUpForeground() {
        }
        //! 设置背景和子对象们的深度
        public void SetUpDepth() {
}
        //! 设置背景和子对象们的深度，当有背景时，自身对象的深度固定为0，子对象深度按一定规则继承由背景，否则按它的父对象的深度为一致
        public void SetUpDepthOnDepthChanged(int originalValue, int newValue, object tag) {
        }
        //! 将背景尺寸设为与BoxModel相同
        public void SetUpSize() {
        }
        //! 设置尺寸
        public void SetUpWidth(bool forced=false) {
        }
        //! 设置尺寸
        public virtual void PerformSetUpWidth() {
        }
        //! 设置尺寸
        public void SetUpHeight(bool forced=false) {
        }
        //! 设置尺寸
        protected internal virtual void PerformSetUpHeight() {
        }
        /// <summary>
        /// ContextMenu adds a Repaint entry to this component's Inspector context menu that calls
        /// the method, in edit mode as well as in play mode.
        /// </summary>
        [ContextMenu("Repaint")]
        //! 等到执行Update()时会强制重绘。
        public void Repaint() {
        }
        /// <summary>
        /// Adds Reflow to the Inspector context menu; because the method is virtual, the entry runs
        /// a subclass override when one exists.
        /// </summary>
        [ContextMenu ("Reflow")]
        //! 强制更新
        public virtual void Reflow() {
        }
        //! 强制布局，只在needToLayout为true时有效
        public void Layout(bool forced=false) {
        }
        //! 执行布局
        protected internal virtual void PerformLayout() {
        }

        /// <summary>
        /// DockLayout, FrameLayout and LinearLayout each override this method, the three measuring
        /// methods below it, and PerformLayout.
        /// </summary>
        protected internal virtual void AbmeasureWidth(String callerTag) {
        }
        protected internal virtual void AbmeasureHeight(string callerTag) {
        }
        protected internal virtual void MeasureWidth(string callerTag) {
        }
        protected internal virtual void MeasureHeight(string callerTag) {
        }
        //! 重量级的资源；子对象宽度变化后，父级将触发这个事件
        public virtual void ReabmeasureWidthOnChildWidthChanged(BoxModel sender, PropertyChangedEventArgs<int> e) {
        }
        //! 重量级的资源；子对象高度变化后，父级将触发这个事件
        public virtual void ReabmeasureHeightOnChildHeightChanged(BoxModel sender, PropertyChangedEventArgs<int> e) {
        }

        //! 轻量级的尺寸测量；子对象宽度变化后，父级将触发这个事件
        public virtual void RemeasureWidthOnChildWidthChanged(BoxModel sender, PropertyChangedEventArgs<int> e) {
        }
        //! 轻量级的尺寸测量；子对象高度变化后，父级将触发这个事件
        public virtual void RemeasureHeightOnChildHeightChanged(BoxModel sender, PropertyChangedEventArgs<int> e) {
        }
        //! 根据父级尺寸更新自身尺寸
        public void SetUpSizeWithSuperior() {
        }
        #endregion

        #region private methods
        //! 激活选择状态
        public void Select() {
        }
        //! 取消选择状态
        public void Deselect() {
        }
        //! 激活对象
        public void Activate() {
        }
        //! 取消激活对象
        public void Inactivate() {
        }
        //! 开关显示状态
        public void ToggleActive() {
        }
        //! 更新自身显示状态
        public void UpdateWithActiveSelf() {
        }
        //! 开启可见主动，全程只启动一次
        public void StartUp(bool forceStart = false) {
        }
        //! 释放属性对象
        protected internal void Release() {
        }
        //! 初始化属性对象
        protected internal void Initialize() {
        }
        //! 初始化属性对象
        protected void OnInitialized() {
        }
        #endregion
        /// <summary>
        /// Unity finds these message methods by name even though they are protected. It calls
        /// Awake, then OnEnable, then Start, then Update and LateUpdate each frame, and
        /// ExecuteInEditMode makes this happen in the editor too. They are virtual so that
        /// RootLayout can override Start and Update.
        /// </summary>
        protected virtual void Awake() {
        }

        protected virtual void Start() {
        }

        protected virtual void Update() {
        }

        protected virtual void LateUpdate() {
        }

        protected virtual void OnEnable() {
        }

        protected virtual void OnDisable() {
        }

        protected virtual void OnDestroy()
        {
        }
        // 冒泡监听
        protected void BubbleEvent(EventContext eventContext, TriggerEvent triggerEvent) {
        }

        public void OnHover(bool isOver) {
        }

        public void OnPress(bool isDown) {
        }

        public void OnClick() {
        }

        public void OnDoubleClick() {
        }

        public void OnSelect(bool selected) {
        }

        public void OnDragStart() {
        }

        public void OnDrag(Vector2 delta) {
        }

        public void OnDragOver(GameObject draggedObject) {
        }

        public void OnDragOut(GameObject draggedObject) {
        }

        public void OnDragEnd() {
        }

        public void OnDrop(GameObject drag) {
        }

        public void OnInput(string text) {
        }

        public void OnTooltip(bool show) {
        }

        public void OnScroll(float delta) {
        }

        public void OnKey(KeyCode key) {
        }

        #region public property methods
        //! 设置parent属性的值
        public BoxModel parent
        {
            // parent, superior, background, foreground, offset, gravity, scale, widthMode,
            // heightMode and depth expose only setters, so callers cannot read those values back
            // through these properties.
            set {
            }
        }

        //! 设置superior属性的值
        public BoxModel superior
        {
            set {
            }
        }


        //! 设置background属性的值
        public UIWidget background
        {
            set {
            }
        }

        public UIWidget foreground
        {
            set {
            }
        }

        //! 设置margin属性的值
        public Border margin
        {
            // Reads and writes m_margin directly, so a change made here raises no MarginChanged by
            // itself; the PropertyReviewer keeps its own margin copy to compare against.
            get {
                return this.m_margin;
            }
            set {
                this.m_margin = value;
            }
        }

        //! 设置padding属性的值
        public Border padding
        {
            // Same direct field access as margin, with no PaddingChanged raised from this
            // accessor.
            get {
                return this.m_padding;
            }
            set {
                this.m_padding = value;
            }
        }

        //! 设置position属性的值
        public Vector3 position
        {
            // Local position, relative to the parent transform, not world space; setting it moves
            // the GameObject directly with no Moved event from here.
            get {
                return transform.localPosition;
            }
            set {
                transform.localPosition = value;
            }
        }
        
        //! 设置offset属性的值
        public Vector3 offset
        {
            set {
            }
        }

        //! 设置gravity属性的值
        public Pivot gravity
        {
            set {
            }
        }
        
        public Vector3 scale
        {
            set {
            }
        }

        //! 设置宽度; 这个方法主要在编辑器下实现动态修改属性
        public int width
        {
            // Returns 0 when no widget is linked, so width and the layout Rect stay usable before
            // the link is set.
            get { return m_widget != null ? m_widget.width : 0; }
            // Unlike the getter, the setter writes straight to m_widget, so a widget must be
            // assigned before the width is set.
            set {
                m_widget.width = value;
            }
        }

        //! 设置高度; 这个方法主要在编辑器下实现动态修改属性
        public int height
        {
            // Same 0 fallback as width when no widget is linked.
            get { return m_widget != null ? m_widget.height : 0; }
            set {
                // Needs m_widget to be assigned, as the width setter does.
                m_widget.height = value;
            }
        }

        //! 当前布局的位置和大小
        public Rect layout
        {
            // Drops z from the local position: at local (10, -20, 5) with a 100 by 40 widget this
            // gives Rect(10, -20, 100, 40), and with no widget the size is 0 by 0.
            get { return new Rect(position.x, position.y, width, height); }
        }

        //! 在下一次异步布局时回到初始布局
        public void ResetToAsyncInitialLayout() {
            // Just calls Layout with forced set to true.
            Layout(true);
        }

        //! 设置宽度测量方式; 这个方法主要在编辑器下实现动态修改属性
        public LayoutSizeMode widthMode
        {
            set {
            }
        }

        //! 设置高度测量方式; 这个方法主要在编辑器下实现动态修改属性
        public LayoutSizeMode heightMode
        {
            set {
            }
        }

        //! 设置depth属性的值; 这个方法主要在编辑器下实现动态修改属性
        public int depth
        {
            set {
            }
        }

        //! 设置depthOffset属性的值; 这个方法主要在编辑器下实现动态修改属性
        public int depthOffset
        {
            // Stores directly into the serialized field, so a change made here raises no
            // DepthOffsetChanged by itself.
            get {
                return this.m_depthOffset;
            }
            set {
                this.m_depthOffset = value;
            }
        }

        //! 读取当前属性内容进行一次复查比对
        public void ReviewProperties() {
        }

        //! 读取当前属性内容，但不进行复查比对
        public void SnapProperties() {
        }

        private void AddReviewer(IPropertyMonitor monitor) {
        }
        #endregion

        #region 属性值设置器
        /// <summary>
        /// Every setter in this region takes the new value, a tag string and a triggerEvents flag,
        /// while the On...Changed handlers receive the tag typed as object.
        /// </summary>
        protected internal void SetParent(BoxModel value, string tag, bool triggerEvents) {
        }

        protected internal void SetSuperior(BoxModel value, string tag, bool triggerEvents) {
        }

        protected internal void SetBackground(UIWidget value, string tag, bool triggerEvents) {
        }

        protected internal void SetForeground(UIWidget value, string tag, bool triggerEvents) {
        }

        protected internal void SetMargin(Border value, string tag, bool triggerEvents) {
        }

        protected internal void SetPadding(Border value, string tag, bool triggerEvents) {
        }

        protected internal void SetPosition(Vector3 value, string tag, bool triggerEvents) {
        }

        protected internal void SetOffset(Vector3 value, string tag, bool triggerEvents) {
        }

        protected internal void SetGravity(Pivot value, string tag, bool triggerEvents) {
        }

        protected internal void SetScale(Vector3 value, string tag, bool triggerEvents) {
        }

        protected internal void SetWidth(int value, string tag, bool triggerEvents) {
        }

        protected internal void SetHeight(int value, string tag, bool triggerEvents) {
        }

        //! 通知自身占用的宽度，可用于延画布而轴偏移等操作
        protected internal void SetOccupiedWidth(int value, string tag, bool triggerEvents) {
        }

        //! 通知自身占用的高度，可用于延画布而轴偏移等操作
        protected internal void SetOccupiedHeight(int value, string tag, bool triggerEvents) {
        }

        protected internal void SetWidthMode(LayoutSizeMode value, string tag, bool triggerEvents) {
        }

        protected internal void SetHeightMode(LayoutSizeMode value, string tag, bool triggerEvents) {
        }

        protected internal void SetDepth(int value, string tag, bool triggerEvents) {
        }

        protected internal void SetDepthOffset(int value, string tag, bool triggerEvents) {
        }
        #endregion
        /// <summary>
        /// BubbleEvent takes one of these with the EventContext; the delegate receives an
        /// EventHandler and that same context.
        /// </summary>
        protected delegate void TriggerEvent(ZalvoLio.Interaction.EventHandler eventHandler, EventContext eventContext);
        //! 边距
        [Serializable]
        public struct Border {
            /// <summary>
            /// The struct is Serializable, so Unity saves a Border as four integers and shows them
            /// in the Inspector; public fields would be serialized even without SerializeField.
            /// </summary>
            [SerializeField]
            public int left;
            [SerializeField]
            public int right;
            [SerializeField]
            public int bottom;
            [SerializeField]
            public int top;
            /// <summary>
            /// As a static struct field it starts with all four sides at 0, and the empty static
            /// constructor leaves it that way.
            /// </summary>
            public static Border zero;
            /// <summary>
            /// Arguments run left, right, bottom, top, which is not the top-right-bottom-left
            /// order, so new Border(1, 2, 3, 4) has top 4 and left 1.
            /// </summary>
            public Border(int left, int right, int bottom, int top) {
                this.left = left;
                this.right = right;
                this.bottom = bottom;
                this.top = top;
            }
            /// <summary>
            /// Copies the four sides one by one; plain assignment of a struct makes the same copy.
            /// </summary>
            public Border(Border border) {
                left = border.left;
                right = border.right;
                bottom = border.bottom;
                top = border.top;
            }
            static Border() {
            }
            /// <summary>
            /// Side by side, rounded to whole units, so margins can be blended: a * (1 - t) + b * t.
            /// </summary>
            public static Border operator *(Border border, float factor) {
                // Mathf.RoundToInt sends .5 to the even integer, so (5, 3, 1, 0) * 0.5 gives (2,
                // 2, 0, 0). When blending, each term is rounded on its own: 5 * 0.5 + 5 * 0.5
                // gives 2 + 2 = 4, not 5.
                return new Border(Mathf.RoundToInt(border.left * factor), Mathf.RoundToInt(border.right * factor), Mathf.RoundToInt(border.bottom * factor), Mathf.RoundToInt(border.top * factor));
            }
            public static Border operator +(Border a, Border b) {
                // Adds side by side with ordinary int arithmetic, so (1, 2, 3, 4) + (10, 0, 0, 1)
                // is (11, 2, 3, 5).
                return new Border(a.left + b.left, a.right + b.right, a.bottom + b.bottom, a.top + b.top);
            }
        }
        //! 尺寸测量方式
        public enum LayoutSizeMode {
            /// <summary>
            /// Specified is value 0, so an unset LayoutSizeMode reads as Specified.
            /// </summary>
            Specified,
            MatchParent,
            WrapContent
        }
        public enum ReviewMode {
            /// <summary>
            /// Values start at 1, so SameAsSuperior is 1, ReviewFramely is 2 and ReviewManually is
            /// 3, and default(ReviewMode), which is 0, matches no member.
            /// </summary>
            SameAsSuperior = 1,
            ReviewFramely,
            ReviewManually
        }
        /// <summary>
        /// Holds one snapshot field per reviewed property. parent is kept as a Transform rather
        /// than a BoxModel, and background and foreground keep the widget references themselves.
        /// </summary>
        protected class PropertyReviewer : IPropertyReviewer {
            public Transform parent;
            public UIWidget background;
            public UIWidget foreground;
            public Pivot gravity;
            public Border margin;
            public Border padding;
            public int width;
            public int height;
            public LayoutSizeMode widthMode;
            public LayoutSizeMode heightMode;
            public int depth;
            public int depthOffset;
            /// <summary>
            /// The BoxModel this reviewer snapshots, handed in through the constructor.
            /// </summary>
            private BoxModel m_boxModel;
            public PropertyReviewer(BoxModel boxModel) {
            }
            public void Snap() {
            }
            public void Review() {
            }
}
    }}
