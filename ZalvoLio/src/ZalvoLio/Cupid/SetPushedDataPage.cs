/*
 * A navigation page for pushed-data settings, overriding Awake and Resume and holding a
 * non-serialized controller reference.
 */
namespace ZalvoLio.Cupid
{
	using UnityEngine;
	using System;

	using ZalvoLio.Navigation;
	
	public class SetPushedDataPage : Page
	{
		[NonSerialized]
		private  ZalvoLio.Cupid.Common.Controller m_controller;


		public SetPushedDataPage()
		{
		}

		protected override void Awake()
		{
		}

		public override void Resume()
		{
		}
	}
}
