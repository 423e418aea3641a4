using UnityEngine;
using System.Collections.Generic;
namespace ZalvoLio{
	/// <summary>
	/// F市m state.
	/// </summary>
	public abstract class FSMState {

		public int ID;
		/// <summary>
		/// Keys are transition conditions and values are target state IDs, as addDictionary's
		/// parameters show. A Dictionary holds one target per key.
		/// </summary>
		private Dictionary<int, int> map;
		
		public abstract void Init();//做一些初始化工作

		public abstract void Enter();

		public abstract void Update();

		public abstract void Exit();

		/// <summary>
		/// Addds the dictionary.添加状态转移条件
		/// </summary>
		/// <param name="translate">Translate.转移条件</param>
		/// <param name="state">State.下一个状态</param>
		public void addDictionary(int translate, int state){}

		/// <summary>
		/// Deleates the dictionary.组这个状态增，不然state会越来越多，效率变低 且增加系统开销
		/// </summary>
		/// <param name="translate">Translate.</param>
		public void deleateDictionary(int translate){}
		
	}
}
