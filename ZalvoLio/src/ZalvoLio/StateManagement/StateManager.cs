/*
 * A component keeps a string state. Assigning a different state stores it, raises stateChanged
 * with the old and new values, and then calls React on every StateReactor component on the same
 * object. Each reactor keeps a list of per-state descriptions and applies the first one whose
 * stateName matches the new state. Depending on the reactor, that means rewriting a BoxModel's
 * margin and padding, setting a game object active, playing or stopping an animation clip, or
 * setting a sprite by name. With click toggling turned on, a click flips the state between
 * "Normal" and "Pressed".
 */
using System;
using System.Collections.Generic;
using UnityEngine;

namespace ZalvoLio.StateManagement
{
	public class StateManager : MonoBehaviour
	{
		/// <summary>
		/// Raised after m_state is updated and before any reactor runs, so handlers already read
		/// the new state.
		/// </summary>
		public event PropertyChanged<string> stateChanged;

		//Alias m_state
		public string state
		{
			get
			{
				return this.m_state;
			}
			set
			{
				// Assigning an equal string does nothing: no event fires and no reactor runs. A
				// change from null to "" does count as a change.
				if (this.m_state != value)
				{
					this.OnStateChanged(this.m_state, value);
				}
			}
		}

		[SerializeField]
		private string m_state = null;

		[SerializeField]
		private bool m_clickToToggle = false;

		public bool clickToToggle
		{
			set
			{
				// Switching toggling on or off also enables or disables a Collider on the same
				// object, when there is one.
				Collider collider = this.gameObject.GetComponent<Collider>();
				if (collider)
				{
					collider.enabled = value;
				}
				this.m_clickToToggle = value;
			}
		}

		protected virtual void OnStateChanged(string originalValue, string newValue, object tag = null)
		{
			this.m_state = newValue;
			if (stateChanged != null)
			{
				stateChanged(originalValue, newValue);
			}
			// The reactors on this object apply their settings for the new state.
			foreach (StateReactor reactor in this.GetComponents<StateReactor>())
			{
				reactor.React(newValue);
			}
		}

		protected internal void OnClick()
		{
			if (this.m_clickToToggle)
			{
				// "Normal" becomes "Pressed"; any other state becomes "Normal". For example,
				// "Disabled" or null becomes "Normal".
				this.state = this.m_state == "Normal" ? "Pressed" : "Normal";
			}
		}

		protected internal void OnEnable()
		{
			this.state = this.m_state;
		}
	}

	#region StateReactor v3.0.0
	/// <summary>
	/// Base for the components that StateManager calls with each new state name; the base React
	/// does nothing.
	/// </summary>
	public abstract class StateReactor : MonoBehaviour
	{
		#region Serialized Fields and Structs.
		/// <summary>
		/// Each StateValue pairs a value with hasValue, so a description can leave a property
		/// untouched in a given state.
		/// </summary>
		[Serializable]
		public struct FloatStateValue
		{
			[SerializeField]
			public bool hasValue;
			[SerializeField]
			public float value;
		}

		[Serializable]
		public struct IntStateValue
		{
			[SerializeField]
			public bool hasValue;
			[SerializeField]
			public int value;
		}

		[Serializable]
		public struct StringStateValue
		{
			[SerializeField]
			public bool hasValue;
			[SerializeField]
			public string value;
		}

		[Serializable]
		public struct BooleanStateValue
		{
			[SerializeField]
			public bool hasValue;
			[SerializeField]
			public bool value;
		}

		[Serializable]
		public struct FontStyleStateValue
		{
			[SerializeField]
			public bool hasValue;
			[SerializeField]
			public FontStyle value;
		}

		/// <summary>
		/// The four sides are optional one by one, so a state can change just one side of a border.
		/// </summary>
		[Serializable]
		public struct BorderStateValue
		{
			[SerializeField]
			public IntStateValue left;
			[SerializeField]
			public IntStateValue right;
			[SerializeField]
			public IntStateValue bottom;
			[SerializeField]
			public IntStateValue top;
		}

		[Serializable]
		public struct LabelEffectStateValue
		{
			[SerializeField]
			public bool hasValue;
			[SerializeField]
			public UILabel.Effect value;
		}
		#endregion
		public virtual void React(string stateName)
		{
		}
	}
	#endregion

	#region BoxModelStateReactor v3.0.0
	public class BoxModelStateReactor : StateReactor
	{
		#region Serialized Fields and Structs.
		[SerializeField]
		private Layout.BoxModel m_boxModel = null;

		[Serializable]
		public struct BoxModelStateDecription
		{
			[SerializeField]
			public string stateName;
			[SerializeField]
			public BorderStateValue margin;
			[SerializeField]
			public BorderStateValue padding;
		}

		[SerializeField]
		private List<BoxModelStateDecription> m_boxModelStateDecriptions = null;
		#endregion
		public override void React(string stateName)
		{
			if (this.m_boxModel != null)
			{
				if (this.m_boxModelStateDecriptions != null && this.m_boxModelStateDecriptions.Count > 0)
				{
					// The first description with a matching stateName wins. Without a match, or
					// with a null or empty list, the box model stays unchanged.
					int index = this.m_boxModelStateDecriptions.FindIndex(p => p.stateName == stateName);
					if (index >= 0)
					{
						BoxModelStateDecription boxModelStateProperties = this.m_boxModelStateDecriptions[index];
						BorderStateValue margin = boxModelStateProperties.margin;
						// margin and padding are structs: the sides are written on copies that go back whole.
						Layout.BoxModel.Border boxMargin = this.m_boxModel.margin;
						// Sides without hasValue keep their current value. For example, a margin
						// of (1, 2, 3, 5) with only left set to 4 becomes (4, 2, 3, 5).
						if (margin.left.hasValue)
						{
							boxMargin.left = margin.left.value;
						}
						if (margin.right.hasValue)
						{
							boxMargin.right = margin.right.value;
						}
						if (margin.bottom.hasValue)
						{
							boxMargin.bottom = margin.bottom.value;
						}
						if (margin.top.hasValue)
						{
							boxMargin.top = margin.top.value;
						}
						BorderStateValue padding = boxModelStateProperties.padding;
						Layout.BoxModel.Border boxPadding = this.m_boxModel.padding;
						if (padding.left.hasValue)
						{
							boxPadding.left = padding.left.value;
						}
						if (padding.right.hasValue)
						{
							boxPadding.right = padding.right.value;
						}
						if (padding.bottom.hasValue)
						{
							boxPadding.bottom = padding.bottom.value;
						}
						if (padding.top.hasValue)
						{
							boxPadding.top = padding.top.value;
						}
						this.m_boxModel.margin = boxMargin;
						this.m_boxModel.padding = boxPadding;
						// Release and Initialize run once, after all eight sides are written.
						this.m_boxModel.Release();
						this.m_boxModel.Initialize();
					}
				}
			}
		}
	}
	#endregion

	#region GameObjectStateReactor v3.0.0
	public class GameObjectStateReactor : StateReactor
	{
		#region Serialized Fields and Structs.
		[SerializeField]
		private GameObject m_gameObject = null;

		[Serializable]
		public struct GameObjectStateDecription
		{
			[SerializeField]
			public string stateName;
			[SerializeField]
			public BooleanStateValue active;
		}

		[SerializeField]
		private List<GameObjectStateDecription> m_gameObjectStateDecriptions = null;
		#endregion

		public override void React(string stateName)
		{
			if (this.m_gameObject != null)
			{
				if (this.m_gameObjectStateDecriptions != null && this.m_gameObjectStateDecriptions.Count > 0)
				{
					int index = this.m_gameObjectStateDecriptions.FindIndex(p => p.stateName == stateName);
					if (index >= 0)
					{
						GameObjectStateDecription gameObjectStateProperties = this.m_gameObjectStateDecriptions[index];
						BooleanStateValue active = gameObjectStateProperties.active;
						// A matching description always sets active to active.value; hasValue is
						// not read here.
						this.m_gameObject.SetActive(active.value);
					}
				}
			}
		}
	}
	#endregion

	#region AnimationStateReactor v3.0.0
	public class AnimationStateReactor : StateReactor
	{
		#region Serialized Fields and Structs.
		[SerializeField]
		private Animation m_animation = null;

		[Serializable]
		public struct AnimationStateDecription
		{
			[SerializeField]
			public string stateName;
			[SerializeField]
			public BooleanStateValue playing;
		}

		[SerializeField]
		private List<AnimationStateDecription> m_animationStateDecriptions = null;
		#endregion

		public override void React(string stateName)
		{
			if (this.m_animation != null)
			{
				if (this.m_animationStateDecriptions != null && this.m_animationStateDecriptions.Count > 0)
				{
					int index = this.m_animationStateDecriptions.FindIndex(p => p.stateName == stateName);
					if (index >= 0)
					{
						AnimationStateDecription animationStateProperties = this.m_animationStateDecriptions[index];
						BooleanStateValue playing = animationStateProperties.playing;
						// The clip named after the state plays only while nothing is playing, and
						// stops only while something is playing. For example, "Pressed" with
						// playing true starts clip "Pressed" from idle, but changes nothing while
						// another clip is running.
						if (playing.value)
						{
							if (!this.m_animation.isPlaying)
							{
								this.m_animation.Play(stateName);
							}
						}
						else
						{
							if (this.m_animation.isPlaying)
							{
								this.m_animation.Stop(stateName);
							}
						}
					}
				}
			}
		}
	}
	#endregion

	#region SpriteStateReactor v3.0.0
	public class SpriteStateReactor : StateReactor
	{
		#region Serialized Fields and Structs.
		[SerializeField]
		private UISprite m_sprite = null;
		#endregion
		public override void React(string stateName)
		{
		}
	}
	#endregion

	#region DeprecatedSpriteStateReactor v3.0.0
	public class DeprecatedSpriteStateReactor : StateReactor
	{
		[SerializeField]
		private UISprite m_sprite = null;
		public override void React(string stateName)
		{
			if (this.m_sprite != null)
			{
				// The state name is used directly as the sprite name.
				this.m_sprite.SetSprite(stateName);
				// DontRequireReceiver means that nothing is raised when no component on the
				// sprite's object handles this message.
				this.m_sprite.gameObject.SendMessage("OnNormalizeDimensions", SendMessageOptions.DontRequireReceiver);
			}
		}
	}
	#endregion

	#region LabelStateReactor v3.0.0
	public class LabelStateReactor : StateReactor
	{
		#region Serialized Fields and Structs.
		[SerializeField]
		private UILabel m_label = null;
		#endregion
		public override void React(string stateName)
		{
		}
	}
	#endregion

	#region DeprecatedLabelStateReactor v3.0.0
	public class DeprecatedLabelStateReactor : StateReactor
	{
		[SerializeField]
		private UILabel m_label = null;
		public override void React(string stateName)
		{
			if (this.m_label != null)
			{
				this.m_label.SetSprite(stateName);
			}
		}
	}
	#endregion
}
