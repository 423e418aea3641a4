namespace AnimationOrTween
{
	/// <summary>
	/// Each trigger pairs a general event with True/False variants, so a handler can react to
	/// either edge or only one.
	/// </summary>
	public enum Trigger
	{
		OnClick,
		OnHover,
		OnPress,
		OnHoverTrue,
		OnHoverFalse,
		OnPressTrue,
		OnPressFalse,
		OnActivate,
		OnActivateTrue,
		OnActivateFalse,
		OnDoubleClick,
		OnSelect,
		OnSelectTrue,
		OnSelectFalse,
	}

	public enum Direction
	{
		/// <summary>
		/// The values -1, 0 and 1 let a direction act as a sign, and they match the
		/// DisableCondition values below.
		/// </summary>
		Reverse = -1,
		Toggle = 0,
		Forward = 1,
	}

	// When to disable the game object on end
	public enum DisableCondition
	{
		DisableAfterReverse = -1,
		DoNotDisable = 0,
		DisableAfterForward = 1,
	}

	// When to enable the game object on start
	public enum EnableCondition
	{
		DoNothing = 0,
		EnableThenPlay,
		IgnoreDisabledState,
	}
}
