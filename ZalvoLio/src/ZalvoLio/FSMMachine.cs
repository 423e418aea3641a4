using UnityEngine;
using System.Collections.Generic;

namespace ZalvoLio{
	/// <summary>
	/// F市m manager.
	/// </summary>
	public abstract class FSMMachine {

		/// <summary>
		/// currentState is protected so subclasses can run its Enter, Update and Exit steps
		/// directly.
		/// </summary>
		protected FSMState currentState;
		private List<FSMState> states;
		private int currentStateID;

		/// <summary>
		/// 基类的构造函数 初始化state列表 
		/// </summary>
		protected FSMMachine(){}

		public abstract void MakeFSMMachine();

		public abstract void UpdateMachine();

		/// <summary>
		/// 添加state 到列表 
		/// </summary>
		/// <param name="state">FSMState</param>
		public void AddFSMState(FSMState state){}

		/// <summary>
		/// 删除state  
		/// </summary>
		/// <param name="id">state id</param>
		public void DeleteFSMState(int id){}

		/// <summary>
		/// 状态切换函数  
		/// </summary>
		/// <param name="translate"> translate branch </param>
		public void TranslateState(int translate){}


	}
}
