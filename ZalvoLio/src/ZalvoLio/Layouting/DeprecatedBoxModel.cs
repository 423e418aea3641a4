/*
 * Base layout box built on NGUI widgets. Each box reads and writes its size through the UIWidget
 * on its own object. It adopts direct children named background and foreground as detached
 * decorations that are re-anchored on every Layout, and it links to a box on its parent so that
 * size changes on either side call Layout. In play mode a cross-frame PropertyMonitor compares
 * parent box, size and local position with a snapshot in each LateUpdate, raises change events and
 * snaps again. Subclasses override Layout and the child hooks, and NGUI input messages are passed
 * to this object's EventHandler.
 */
using UnityEngine; // UnityEngine.MonoBehaviour, UnityEngine.GameObject, UnityEngine.RuntimePlatform, UnityEngine.KeyCode, UnityEngine.Vector3
using System.Collections.Generic; // System.Collections.Generic.List
using System.Linq; // System.Linq.Enumerable
using ZalvoLio.Interaction; // ZalvoLio.Interaction.EventContext, ZalvoLio.Interaction.EventHandler
using Object = System.Object;

namespace ZalvoLio.Layouting
{
    /// <summary>
    /// 基于盒模型的布局基类。
    /// 实现了诸如：宽高、底边距/顶边距/左边距和右边距等功能。
    /// </summary>
    [ExecuteInEditMode]
    public class DeprecatedBoxModel : MonoBehaviour
    {

        /// <summary>
        /// 获取/设置背景。
        /// 布局管理器需要背景时则被设置。
        /// </summary>
        public GameObject background
        {
            // A non-null background is moved to the scene root and put at this box's world
            // position, so it no longer follows the box the way a child would. Its UIAnchor, if
            // any, is pointed at this transform with no camera, updated once and then disabled, so
            // it is placed once and not tracked; UpdateSize repeats this on each Layout. Null only
            // clears the stored reference.
            set
            {
                m_background = value;

                if (null != m_background)
                {
                    m_background.transform.parent = null;
                    // World position is used because, once detached, the object has no parent to
                    // take a local position from.
                    m_background.transform.position = transform.position;

                    UIAnchor anchor = m_background.GetComponent<UIAnchor>();
                    if (null != anchor)
                    {
                        anchor.relative = transform;
                        anchor.uiCamera = null;
                        anchor.Update();
                        anchor.enabled = false;
                    }
                }
            }
        }

        /// <summary>
        /// 获取/设置前景。
        /// 布局管理器需要前景时则被设置。
        /// </summary>
        public GameObject foreground
        {
            // Same steps as the background setter, applied to the foreground object.
            set
            {
                m_foreground = value;

                if (null != m_foreground)
                {
                    m_foreground.transform.parent = null;
                    m_foreground.transform.position = transform.position;

                    UIAnchor anchor = m_foreground.GetComponent<UIAnchor>();
                    if (null != anchor)
                    {
                        anchor.relative = transform;
                        anchor.uiCamera = null;
                        anchor.Update();
                        anchor.enabled = false;
                    }
                }
            }
        }

        /// <summary>
        /// 布局大小的计算模式。
        /// </summary>
        public enum LayoutSizeMode
        {
            /// <summary>
            /// 明确设定了目标大小。
            /// </summary>
            Specified,
            /// <summary>
            /// 跟父级内容区域大小相同。
            /// </summary>
            MatchParent,
            /// <summary>
            /// 根据子布局内容调整自身大小。
            /// </summary>
            WrapContent,
            /// <summary>
            /// 匹配相同的大小.
            /// </summary>
            FollowTarget
        }

        /// <summary>
        /// 是边框。
        /// 存储了上下左右的边距。
        /// </summary>
        [System.Serializable]
        public class Border
        {
            /// <summary>
            /// zero is a null reference, not a Border of zeros, so padding and margin below start
            /// as null in code; a new Border has all four sides at 0.
            /// </summary>
            public static Border zero = null;

            public int left = 0;
            public int right = 0;
            public int bottom = 0;
            public int top = 0;
        }

        /// <summary>
        /// 获取/设置重力感。
        /// </summary>
        public UIWidget.Pivot gravitiy = unsetPivot;

        /// <summary>
        /// 获取/设置宽度计算模式。
        /// </summary>
        public DeprecatedBoxModel.LayoutSizeMode widthMode = DeprecatedBoxModel.LayoutSizeMode.Specified;

        /// <summary>
        /// 获取/设置高度计算模式。
        /// </summary>
        public DeprecatedBoxModel.LayoutSizeMode heightMode = DeprecatedBoxModel.LayoutSizeMode.Specified;

        /// <summary>
        /// 获取/设置宽度目标。
        /// 用于宽度计算模式设置为FollowTarget时指定目标对象。
        /// </summary>
        public UIWidget widthTarget = null;

        /// <summary>
        /// 获取/设置高度目标。
        /// 用于高度计算模式设置为FollowTarget时指定目标对象。
        /// </summary>
        public UIWidget heightTarget = null;

        /// <summary>
        /// 获取/设置内边距。
        /// 内边距同时适用于背景和前景。
        /// </summary>
        public Border padding = DeprecatedBoxModel.Border.zero;

        /// <summary>
        /// 获取/设置外边距。
        /// </summary>
        public Border margin = DeprecatedBoxModel.Border.zero;

        /// <summary>
        /// 获取/设置相对于深度布局中心点的深度偏移.
        /// </summary>
        public int depthOffset = 0;

        /// <summary>
        /// 获取/设置布局是否参与排布。
        /// </summary>
        public bool skipLayout = false;

        /// <summary>
        /// 获取/设置联动是否启用。
        /// 联动主要表现在相互跟随而保持同步大小上。
        /// </summary>
        public bool linkageEnabled = true;

        /// <summary>
        /// 跨帧的属性监视对象。
        /// 它用于监视与父级布局之间相关的属性发生了变化.
        /// </summary>
        protected IPropertyMonitor crossFramePropertyMonitor = null;

        /// <summary>
        /// Static fields are set before any instance exists, so in code every box's gravitiy starts
        /// as TopLeft through this value.
        /// </summary>
        protected static UIWidget.Pivot unsetPivot = UIWidget.Pivot.TopLeft;

        /// <summary>
        /// Backing widget for width and height; it is null until Start and stays null on an object
        /// without a UIWidget.
        /// </summary>
        private UIWidget m_widget = null;

        private GameObject m_background = null;

        private GameObject m_foreground = null;

        /// <summary>
        /// This holds the frame of Awake. RunOnLayoutReady and LateUpdate compare it with the
        /// current frame.
        /// </summary>
        protected int startFrameCount = 0;

        /// <summary>
        /// Null when nothing is waiting; the first queued RunOnLayoutReady call creates it, and it
        /// goes back to null when LateUpdate runs the batch.
        /// </summary>
        protected List<System.Action> callbacksOnLayoutReady = null;

        protected EventContext dragDropEventContext = null;

        private IPropertyMonitor m_propertyMonitor = null;

        /// <summary>
        /// These change events are raised by PropertyMonitor.Review with the old value, the new
        /// value and a null tag. SetUpLinkagesWithParent subscribes this box's handlers both to
        /// them and to the parent box's events.
        /// </summary>
        public PropertyChanged<DeprecatedBoxModel> OnParentChanged;

        public PropertyChanged<int> OnWidthChanged;

        public PropertyChanged<int> OnHeightChanged;

        public PropertyChanged<float> OnPositionXChanged;

        public PropertyChanged<float> OnPositionYChanged;

        /// <summary>
        /// Raised whenever width, height or both differ from the snapshot, so any width change also
        /// raises this event, after OnWidthChanged.
        /// </summary>
        public PropertyChanged<Vector2<int>> OnResized;

        protected virtual void Awake()
        {
            startFrameCount = Time.frameCount;
        }

        protected virtual void Start()
        {
            // An unset width or height target falls back to this object's UIWidget, and a target
            // already attached to a panel is taken off it with RemoveFromPanel.
            if (null == widthTarget)
            {
                widthTarget = gameObject.GetComponent<UIWidget>();
            }

            if (null != widthTarget && null != widthTarget.panel)
            {
                widthTarget.RemoveFromPanel();
            }

            if (null == heightTarget)
            {
                heightTarget = gameObject.GetComponent<UIWidget>();
            }

            if (null != heightTarget && null != heightTarget.panel)
            {
                heightTarget.RemoveFromPanel();
            }

            // m_widget must be set before the PropertyMonitor below, because Snap reads width and
            // height through it; on an object with no UIWidget that read throws a
            // NullReferenceException.
            m_widget = gameObject.GetComponent<UIWidget>();
            if (null != m_widget && null != m_widget.panel)
            {
                m_widget.RemoveFromPanel();
            }

            // Each call looks for a direct child by name and hands it to the property setter,
            // which moves it out of this box's hierarchy.
            EstablishBackground();

            EstablishForeground();

            // Links are made before the monitors exist, so the first events the cross-frame
            // monitor raises already reach the subscribed handlers.
            SetUpLinkagesWithParent();

            // This monitor snaps in its constructor, so its baseline is the state at this point;
            // assigning it disposes any different monitor held before.
            propertyMonitor = new PropertyMonitor(this, true);

            // The cross-frame monitor exists only in play mode and does not snap here, so its
            // first Review in LateUpdate compares against zero size, zero position and no parent.
            // For a 200 by 100 box at local x 10, that pass raises OnWidthChanged(0, 200),
            // OnHeightChanged(0, 100), OnResized((0, 0), (200, 100)) and OnPositionXChanged(0,
            // 10). When linkage is on, the width, height and resize events lead to Layout.
            if (Application.isPlaying && null == crossFramePropertyMonitor)
            {
                crossFramePropertyMonitor = new PropertyMonitor(this);
            }
        }

        protected virtual void Update()
        {
        }

        /// <summary>
        /// Once more than 3 frames have passed since Awake, the callbacks queued by
        /// RunOnLayoutReady run, before the review.
        /// </summary>
        protected virtual void LateUpdate()
        {
            if (null != callbacksOnLayoutReady && Time.frameCount > startFrameCount + 3)
            {
                // The list is detached before any callback runs, so each queued callback runs
                // once. A callback that calls RunOnLayoutReady has its new callback run at once,
                // because the frame test already passes. If one callback throws, the rest of this
                // batch are lost along with the list.
                List<System.Action> callbacks = callbacksOnLayoutReady;
                callbacksOnLayoutReady = null;
                callbacks.ForEach(callback => callback());
            }

            // Review(true) snaps after reporting, so each frame's events compare with the previous
            // frame's values; the ReviewMore hook does not run on this path.
            if (null != crossFramePropertyMonitor)
            {
                crossFramePropertyMonitor.Review(true);
            }
        }

        /// <summary>
        /// The callback runs at once when more than 3 frames have passed since Awake; otherwise it
        /// is queued until LateUpdate runs it. For example, with startFrameCount = 10 it runs
        /// immediately only from frame 14 on.
        /// </summary>
        public virtual void RunOnLayoutReady(System.Action callback)
        {
            if (Time.frameCount > startFrameCount + 3)
            {
                callback();
            }
            else
            {
                // The queue is made on first use, and queued callbacks later run in the order they
                // were added.
                if (null == callbacksOnLayoutReady)
                {
                    callbacksOnLayoutReady = new List<System.Action>();
                }

                callbacksOnLayoutReady.Add(callback);
            }
        }

        protected virtual void SetUpLinkagesWithParent()
        {
            // With linkage disabled or skipLayout set, the box subscribes to nothing, not even its
            // own change events.
            if (!linkageEnabled || skipLayout)
            {
                return;
            }

            // Only a DeprecatedBoxModel on the direct parent counts. Without one, the parent part
            // is skipped, but the box still subscribes to its own events below.
            DeprecatedBoxModel parent = transform.parent ? transform.parent.GetComponent<DeprecatedBoxModel>() : null;
            if (null != parent)
            {
                // Removing each handler before adding it keeps a single subscription, so calling
                // this method again does not make one change trigger Layout twice.
                parent.OnWidthChanged -= SetUpLinkagesWithParent_OnWidthChanged;
                parent.OnWidthChanged += SetUpLinkagesWithParent_OnWidthChanged;

                parent.OnHeightChanged -= SetUpLinkagesWithParent_OnHeightChanged;
                parent.OnHeightChanged += SetUpLinkagesWithParent_OnHeightChanged;

                parent.OnResized -= SetUpLinkagesWithParent_OnResized;
                parent.OnResized += SetUpLinkagesWithParent_OnResized;

                parent.OnPositionXChanged -= SetUpLinkagesWithParent_OnPositionXChanged;
                parent.OnPositionXChanged += SetUpLinkagesWithParent_OnPositionXChanged;

                parent.OnPositionYChanged -= SetUpLinkagesWithParent_OnPositionYChanged;
                parent.OnPositionYChanged += SetUpLinkagesWithParent_OnPositionYChanged;

                parent.OnParentChanged -= SetUpLinkagesWithParent_OnParentChanged;
                parent.OnParentChanged += SetUpLinkagesWithParent_OnParentChanged;

                // Lets the parent register on this child. The base hook does nothing, and
                // DeprecatedLinearLayout uses it to lay out again when a child's width or height
                // changes.
                parent.SetUpLinkagesWithChild(this);
            }

            // The box also listens to its own events, so a change to its own size calls its own
            // Layout, as a change to the parent's size does.
            OnWidthChanged -= SetUpLinkagesWithParent_OnWidthChanged;
            OnWidthChanged += SetUpLinkagesWithParent_OnWidthChanged;

            OnHeightChanged -= SetUpLinkagesWithParent_OnHeightChanged;
            OnHeightChanged += SetUpLinkagesWithParent_OnHeightChanged;

            OnResized -= SetUpLinkagesWithParent_OnResized;
            OnResized += SetUpLinkagesWithParent_OnResized;

            OnPositionXChanged -= SetUpLinkagesWithParent_OnPositionXChanged;
            OnPositionXChanged += SetUpLinkagesWithParent_OnPositionXChanged;

            OnPositionYChanged -= SetUpLinkagesWithParent_OnPositionYChanged;
            OnPositionYChanged += SetUpLinkagesWithParent_OnPositionYChanged;

            OnParentChanged -= SetUpLinkagesWithParent_OnParentChanged;
            OnParentChanged += SetUpLinkagesWithParent_OnParentChanged;
        }

        /// <summary>
        /// Layout runs only when the value really changed; the same handler serves both this box's
        /// and its parent's width events.
        /// </summary>
        protected virtual void SetUpLinkagesWithParent_OnWidthChanged(int originalValue, int newValue, object tag = null)
        {
            if (originalValue != newValue)
            {
                Layout();
            }
        }

        protected virtual void SetUpLinkagesWithParent_OnHeightChanged(int originalValue, int newValue, object tag = null)
        {
            if (originalValue != newValue)
            {
                Layout();
            }
        }

        /// <summary>
        /// Review raises OnResized alongside OnWidthChanged or OnHeightChanged. When a watched
        /// box's width goes from 100 to 120, this box therefore runs Layout twice, once from each
        /// handler.
        /// </summary>
        protected virtual void SetUpLinkagesWithParent_OnResized(Vector2<int> originalValue, Vector2<int> newValue, object tag = null)
        {
            if (!originalValue.Equals(newValue))
            {
                Layout();
            }
        }

        protected virtual void SetUpLinkagesWithParent_OnPositionXChanged(float originalValue, float newValue, object tag = null)
        {
        }

        protected virtual void SetUpLinkagesWithParent_OnPositionYChanged(float originalValue, float newValue, object tag = null)
        {
        }

        protected virtual void SetUpLinkagesWithParent_OnMoved(Vector2 originalValue, Vector2 newValue, object tag = null)
        {
        }

        /// <summary>
        /// Moving straight from one parent box to another is logged as an error, while leaving or
        /// gaining a parent box is logged as a message. None of the cases changes the subscriptions
        /// made by SetUpLinkagesWithParent.
        /// </summary>
        protected virtual void SetUpLinkagesWithParent_OnParentChanged(DeprecatedBoxModel originalValue, DeprecatedBoxModel newValue, object tag = null)
        {
            if (null != originalValue && null != newValue)
            {
                Debug.LogError("We can't process this situation. We only can process once a time.");
            }
            else if (null != originalValue && null == newValue)
            {
                Debug.Log("Remove linkages with original parent!");
            }
            else if (null == originalValue && null != newValue)
            {
                Debug.Log("Set up linkages with new parent!");
            }
            else
            {
                Debug.LogError("The parmater value are invalid while trigger OnParentChanged!");
            }
        }

        /// <summary>
        /// Subclass hooks for attaching to and detaching from a child box; the base versions do
        /// nothing.
        /// </summary>
        protected virtual void SetUpLinkagesWithChild(DeprecatedBoxModel child)
        {
        }

        protected virtual void RemoveLinkagesWithChild(DeprecatedBoxModel child)
        {
        }

        public void Sort()
        {
        }

        /// <summary>
        /// The base Layout passes the current size, so it only reattaches the background and
        /// foreground; DeprecatedLinearLayout overrides it to compute positions and a larger size.
        /// </summary>
        public virtual void Layout()
        {
            UpdateSize(width, height);
        }

        /// <summary>
        /// Writes the size into the box's UIWidget, then anchors the decorations' UIWidgets to this
        /// object and re-aims their UIAnchor components. No event is raised here; the next monitor
        /// review reports the size change.
        /// </summary>
        protected void UpdateSize(int caculatedWidth, int caculatedHeight)
        {
            int originalWidth = width;
            int originalHeight = height;

            width = caculatedWidth;
            height = caculatedHeight;

            if (null != m_background)
            {
                UIWidget w = m_background.GetComponent<UIWidget>();
                if (null != w)
                {
                    w.SetAnchor(gameObject);
                }
                else
                {
                    UISprite s = m_background.GetComponent<UISprite>();
                    if (null != s)
                    {
                        s.SetAnchor(gameObject);
                    }
                }

                // The background's UIAnchor is aimed at this transform through relative, while the
                // foreground's below is given this object as its container.
                UIAnchor a = m_background.GetComponent<UIAnchor>();
                if (null != a)
                {
                    a.relative = transform;
                    a.uiCamera = null;
                    a.enabled = false;
                    // Update is called directly after disabling, which still runs it once, so the
                    // anchor places the object now and then stops following.
                    a.Update();
                }
            }

            if (null != m_foreground)
            {
                UIWidget w = m_foreground.GetComponent<UIWidget>();
                if (null != w)
                {
                    w.SetAnchor(gameObject);
                }
                else
                {
                    UISprite s = m_foreground.GetComponent<UISprite>();
                    if (null != s)
                    {
                        s.SetAnchor(gameObject);
                    }
                }

                UIAnchor a = m_foreground.GetComponent<UIAnchor>();
                if (null != a)
                {
                    a.container = gameObject;
                    a.uiCamera = null;
                    a.enabled = false;
                    a.Update();
                }
            }
        }

        /// <summary>
        /// Sets the child's local position to the point of this box chosen by gravitiy, measured
        /// from the box centre. Halves are truncated toward zero before the sign is applied, and
        /// every case sets z to 0. With width 201 and height 101, TopLeft gives (-100, 50),
        /// BottomRight gives (100, -50) and Center gives (0, 0).
        /// </summary>
        protected virtual void AdjustByPivot(GameObject child)
        {
            UIWidget.Pivot pivot = gravitiy;
            switch (pivot)
            {
                case UIWidget.Pivot.TopLeft:

                    child.transform.localPosition =
                        new Vector3(
                            -(int)(width * 0.5f),
                            +(int)(height * 0.5f),
                            0);

                    break;

                case UIWidget.Pivot.Bottom:

                    child.transform.localPosition =
                        new Vector3(
                            0,
                            -(int)(height * 0.5f),
                            0);

                    break;

                case UIWidget.Pivot.BottomLeft:

                    child.transform.localPosition =
                        new Vector3(
                            -(int)(width * 0.5f),
                            -(int)(height * 0.5f),
                            0);

                    break;

                case UIWidget.Pivot.BottomRight:

                    child.transform.localPosition =
                        new Vector3(
                            +(int)(width * 0.5f),
                            -(int)(height * 0.5f),
                            0);

                    break;

                case UIWidget.Pivot.Center:

                    child.transform.localPosition =
                        new Vector3(
                            0,
                            0,
                            0);

                    break;

                case UIWidget.Pivot.Left:

                    child.transform.localPosition =
                        new Vector3(
                            -(int)(width * 0.5f),
                            0,
                            0);

                    break;

                case UIWidget.Pivot.Right:

                    child.transform.localPosition =
                            new Vector3(
                                (int)(width * 0.5f),
                                0,
                                0);

                    break;

                case UIWidget.Pivot.Top:

                    child.transform.localPosition =
                        new Vector3(
                            0,
                            (int)(height * 0.5f),
                            0);

                    break;

                case UIWidget.Pivot.TopRight:

                    child.transform.localPosition =
                        new Vector3(
                            (int)(width * 0.5f),
                            (int)(height * 0.5f),
                            0);

                    break;
            }
        }

        protected virtual void EstablishBackground()
        {
            // FindChild looks only among direct children, by exact name; if none is found, the
            // background keeps its earlier value.
            Transform tf = transform.FindChild("background");
            if (null != tf)
            {
                background = tf.gameObject;
            }
        }

        protected virtual void EstablishForeground()
        {
            Transform tf = transform.FindChild("foreground");
            if (null != tf)
            {
                foreground = tf.gameObject;
            }
        }

        /// <summary>
        /// Delivers the event only to the EventHandler on this same object, and nothing here walks
        /// up the hierarchy. Without a handler it logs an error, and a null triggerEvent does
        /// nothing.
        /// </summary>
        protected void BubbleEvent(EventContext eventContext, TriggerEvent triggerEvent)
        {
            EventHandler eventHandler = gameObject.GetComponent<EventHandler>();
            if (null == eventHandler)
            {
                Debug.LogError("Try bubble to a null object.");
            }
            else
            {
                if (null != triggerEvent)
                {
                    triggerEvent(eventHandler, eventContext);
                }
            }
        }

        /// <summary>
        /// The NGUI message handlers below forward through BubbleEvent, with this object as the
        /// trigger; each hands its argument on to the matching OnXBubbling handler.
        /// </summary>
        public void OnHover(bool isOver)
        {
            // Every message creates a new EventContext, so no context state carries over from one
            // event to the next.
            BubbleEvent(
                eventContext: new EventContext()
                {
                    trigger = gameObject
                },
                triggerEvent: delegate (EventHandler eventHandler, EventContext eventContext)
                {
                    eventHandler.OnHoverBubbling(isOver, eventContext);
                });
        }

        public void OnPress(bool isDown)
        {
            BubbleEvent(
                eventContext: new EventContext()
                {
                    trigger = gameObject
                },
                triggerEvent: delegate (EventHandler eventHandler, EventContext eventContext)
                {
                    eventHandler.OnPressBubbling(isDown, eventContext);
                });
        }

        public void OnClick()
        {
            BubbleEvent(
                eventContext: new EventContext()
                {
                    trigger = gameObject
                },
                triggerEvent: delegate (EventHandler eventHandler, EventContext eventContext)
                {
                    eventHandler.OnClickBubbling(eventContext);
                });
        }

        public void OnDoubleClick()
        {
            BubbleEvent(
                eventContext: new EventContext()
                {
                    trigger = gameObject
                },
                triggerEvent: delegate (EventHandler eventHandler, EventContext eventContext)
                {
                    eventHandler.OnDoubleClickBubbling(eventContext);
                });
        }

        public void OnSelect(bool selected)
        {
            BubbleEvent(
                eventContext: new EventContext()
                {
                    trigger = gameObject
                },
                triggerEvent: delegate (EventHandler eventHandler, EventContext eventContext)
                {
                    eventHandler.OnSelectBubbling(selected, eventContext);
                });
        }

        public void OnDragStart()
        {
            BubbleEvent(
                eventContext: new EventContext()
                {
                    trigger = gameObject
                },
                triggerEvent: delegate (EventHandler eventHandler, EventContext eventContext)
                {
                    eventHandler.OnDragStartBubbling(eventContext);
                });
        }

        public void OnDrag(Vector2 delta)
        {
            BubbleEvent(
                eventContext: new EventContext()
                {
                    trigger = gameObject
                },
                triggerEvent: delegate (EventHandler eventHandler, EventContext eventContext)
                {
                    eventHandler.OnDragBubbling(delta, eventContext);
                });
        }

        public void OnDragOver(GameObject draggedObject)
        {
            BubbleEvent(
                eventContext: new EventContext()
                {
                    trigger = gameObject
                },
                triggerEvent: delegate (EventHandler eventHandler, EventContext eventContext)
                {
                    eventHandler.OnDragOverBubbling(draggedObject, eventContext);
                });
        }

        public void OnDragOut(GameObject draggedObject)
        {
            BubbleEvent(
                eventContext: new EventContext()
                {
                    trigger = gameObject
                },
                triggerEvent: delegate (EventHandler eventHandler, EventContext eventContext)
                {
                    eventHandler.OnDragOutBubbling(draggedObject, eventContext);
                });
        }

        public void OnDragEnd()
        {
            BubbleEvent(
                eventContext: new EventContext()
                {
                    trigger = gameObject
                },
                triggerEvent: delegate (EventHandler eventHandler, EventContext eventContext)
                {
                    eventHandler.OnDragEndBubbling(eventContext);
                });
        }

        public void OnDrop(GameObject drag)
        {
            BubbleEvent(
                eventContext: new EventContext()
                {
                    trigger = gameObject
                },
                triggerEvent: delegate (EventHandler eventHandler, EventContext eventContext)
                {
                    eventHandler.OnDropBubbling(drag, eventContext);
                });
        }

        public void OnInput(string text)
        {
            BubbleEvent(
                eventContext: new EventContext()
                {
                    trigger = gameObject
                },
                triggerEvent: delegate (EventHandler eventHandler, EventContext eventContext)
                {
                    eventHandler.OnInputBubbling(text, eventContext);
                });
        }

        public void OnTooltip(bool show)
        {
            BubbleEvent(
                eventContext: new EventContext()
                {
                    trigger = gameObject
                },
                triggerEvent: delegate (EventHandler eventHandler, EventContext eventContext)
                {
                    eventHandler.OnTooltipBubbling(show, eventContext);
                });
        }

        public void OnScroll(float delta)
        {
            BubbleEvent(
                eventContext: new EventContext()
                {
                    trigger = gameObject
                },
                triggerEvent: delegate (EventHandler eventHandler, EventContext eventContext)
                {
                    eventHandler.OnScrollBubbling(delta, eventContext);
                });
        }

        public void OnKey(KeyCode key)
        {
            BubbleEvent(
                eventContext: new EventContext()
                {
                    trigger = gameObject
                },
                triggerEvent: delegate (EventHandler eventHandler, EventContext eventContext)
                {
                    eventHandler.OnKeyBubbling(key, eventContext);
                });
        }

        public IPropertyMonitor propertyMonitor
        {
            get
            {
                return m_propertyMonitor;
            }
            protected set
            {
                // Assigning a different monitor, including null, disposes the current one before
                // replacing it; assigning the same instance again keeps it.
                if (null != m_propertyMonitor && value != m_propertyMonitor)
                {
                    m_propertyMonitor.Dispose();
                    m_propertyMonitor = null;
                }
                m_propertyMonitor = value;
            }
        }

        public DeprecatedBoxModel parent
        {
            set
            {
            }
        }

        /// <summary>
        /// The size is the box's own UIWidget, found in Start.
        /// </summary>
        public int width
        {
            get
            {
                return m_widget.width;
            }
            // Writing changes the widget at once; the change becomes an event only when a monitor
            // next reviews.
            set
            {
                m_widget.width = value;
            }
        }

        public int height
        {
            get
            {
                return m_widget.height;
            }
            set
            {
                m_widget.height = value;
            }
        }

        /// <summary>
        /// 此结构体用于记录一个矩阵区域的坐标和大小。  
        /// </summary>
        protected struct Rect
        {
            /// <summary>
            /// Inside this class and its subclasses the name Rect means this struct, not
            /// UnityEngine.Rect. zero is the default value, with all four fields at 0.
            /// </summary>
            public static Rect zero = new Rect();

            public float x;

            public float y;

            public int width;

            public int height;

            public Rect(float x, float y, int width, int height)
            {
                this.x = x;
                this.y = y;
                this.width = width;
                this.height = height;
            }

        }

        /// <summary>
        /// Snap records the watched values. Review compares the live values with that record,
        /// raises a change event for each difference and, if asked, records again.
        /// </summary>
        public interface IPropertyMonitor : System.IDisposable
        {
            void Snap();

            void Review(bool autoSnap);
        }

        /// <summary>
        /// Holds the last snapshot of a box's parent box, size and local x and y; subclasses add
        /// values through SnapMore and ReviewMore.
        /// </summary>
        protected class PropertyMonitor : System.IDisposable, IPropertyMonitor
        {
            protected DeprecatedBoxModel boxModel = null;

            protected DeprecatedBoxModel parent = null;

            protected int width = 0;

            protected int height = 0;

            protected float positionX = 0.0f;

            protected float positionY = 0.0f;

            /// <summary>
            /// Without autoSnap the snapshot stays at zeros and a null parent, so the first Review
            /// reports every non-default value as a change.
            /// </summary>
            public PropertyMonitor(DeprecatedBoxModel boxModel)
                : this(boxModel, false)
            {
            }

            public PropertyMonitor(DeprecatedBoxModel boxModel, bool autoSnap)
            {
                this.boxModel = boxModel;

                // A null box logs an error and leaves the monitor unsnapped; Review then returns
                // at once, because it checks for a null box first.
                if (null == this.boxModel)
                {
                    Debug.LogError("Odd case! Watch: null==boxModel");
                    return;
                }

                if (autoSnap)
                {
                    Snap();
                }
            }

            public void Snap()
            {
                // A parent object without a DeprecatedBoxModel is recorded as null, the same as
                // having no parent.
                parent = boxModel.transform.parent ? boxModel.transform.parent.GetComponent<DeprecatedBoxModel>() : null;

                width = boxModel.width;

                height = boxModel.height;

                // Local coordinates are stored, so moving the parent alone does not count as a
                // change.
                positionX = boxModel.transform.localPosition.x;

                positionY = boxModel.transform.localPosition.y;

                SnapMore();
            }

            protected virtual void SnapMore()
            {
            }

            public void Review(bool autoSnap)
            {
                if (null == boxModel)
                {
                    return;
                }

                // With linkage off or skipLayout set, Review stops before comparing or snapping.
                // Once the flags allow it again, changes are reported against the older snapshot.
                if (!boxModel.linkageEnabled || boxModel.skipLayout)
                {
                    return;
                }

                DeprecatedBoxModel currentParent = boxModel.transform.parent ? boxModel.transform.parent.GetComponent<DeprecatedBoxModel>() : null;

                // Parent boxes are compared with object.Equals, and the event passes the recorded
                // and the current parent box.
                if (!Equals(parent, currentParent))
                {
                    if (null != boxModel.OnParentChanged)
                    {
                        boxModel.OnParentChanged(
                                originalValue: parent,
                                newValue: currentParent,
                                tag: null);
                    }
                }

                // Each event fires only if it has subscribers. With a snapshot of 100 by 50 and a
                // live size of 120 by 50, OnWidthChanged(100, 120) fires, OnHeightChanged does
                // not, and OnResized below gets (100, 50) and (120, 50).
                if (!width.Equals(boxModel.width))
                {
                    if (null != boxModel.OnWidthChanged)
                    {
                        boxModel.OnWidthChanged(originalValue: width,
                                newValue: boxModel.width,
                                tag: null);
                    }
                }

                if (!height.Equals(boxModel.height))
                {
                    if (null != boxModel.OnHeightChanged)
                    {
                        boxModel.OnHeightChanged(
                                originalValue: height,
                                newValue: boxModel.height,
                                tag: null);
                    }
                }

                if (!width.Equals(boxModel.width) || !height.Equals(boxModel.height))
                {
                    if (null != boxModel.OnResized)
                    {
                        boxModel.OnResized(
                            originalValue: new Vector2<int>(width, height),
                            newValue: new Vector2<int>(boxModel.width, boxModel.height),
                            tag: null);
                    }
                }

                // Positions are compared with exact float equality, so any difference, however
                // small, raises the event.
                if (!positionX.Equals(boxModel.transform.localPosition.x))
                {
                    if (null != boxModel.OnPositionXChanged)
                    {
                        boxModel.OnPositionXChanged(
                            originalValue: positionX,
                            newValue: boxModel.transform.localPosition.x,
                            tag: null);
                    }
                }

                if (!positionY.Equals(boxModel.transform.localPosition.y))
                {
                    if (null != boxModel.OnPositionYChanged)
                    {
                        boxModel.OnPositionYChanged(
                            originalValue: positionY,
                            newValue: boxModel.transform.localPosition.y,
                            tag: null);
                    }
                }

                // With autoSnap, Snap reads the values as the handlers left them, so a change a
                // handler makes during this pass is not reported on the next one, and ReviewMore
                // is skipped. Without autoSnap only ReviewMore runs and the base snapshot stays,
                // so the same differences are reported again next time.
                if (autoSnap)
                {
                    Snap();
                }
                else
                {
                    ReviewMore();
                }
            }

            protected virtual void ReviewMore()
            {
            }

            public void Dispose()
            {
                Demo();
            }

            private static void Demo()
            {
                DeprecatedBoxModel demoBox = new DeprecatedBoxModel();

                demoBox.OnParentChanged = delegate (DeprecatedBoxModel originalValue, DeprecatedBoxModel newValue, object tag)
                {
                };

                demoBox.OnWidthChanged = delegate (int originalValue, int newValue, object tag)
                {
                };

                demoBox.OnHeightChanged = delegate (int originalValue, int newValue, object tag)
                {
                };

                demoBox.OnPositionXChanged = delegate (float originalValue, float newValue, object tag)
                {
                };

                demoBox.OnPositionYChanged = delegate (float originalValue, float newValue, object tag)
                {
                };

                demoBox.OnResized = delegate (Vector2<int> originalValue, Vector2<int> newValue, object tag)
                {
                };

                demoBox.OnResized = delegate (Vector2<int> originalValue, Vector2<int> newValue, object tag)
                {
                };
            }
        }

        /// <summary>
        /// Signature that BubbleEvent uses to call one EventHandler method with the event context.
        /// </summary>
        protected delegate void TriggerEvent(EventHandler eventHandler, EventContext eventContext);
    }
}
