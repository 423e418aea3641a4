using System;
using System.Collections;
using UnityEngine;

namespace ZalvoLio.Interaction
{
    /// <summary>
    /// 事件传递的通用参数。该类型目前被配置在Inspector中的，其作用目前可以理解为消息绑定机制
    /// </summary>
    [Serializable]
    public class EventContext
    {
        /// <summary>
        /// 往事件无关方向传递的数据 使用Hashtable而不直接使用bool值的目的是在componentEventListener那里直接复用
        /// 一份数据Hashtable
        /// </summary>
        public Hashtable tags = new Hashtable(4);

        /// <summary>
        /// 事件的触发者 一般由事件逻辑本身触发，仅仅在事件还没注入到事件系统之前被通知者修改
        /// （在事件系统中的走向是ComponentEventListener中会全部处理掉本字段）
        /// 事件的触发者在注入之前都可以被其它消息通知者修改 修改的方式通过给eventsender设置bubbles，并设置trigger。
        /// 但传递bubles的事件的trigger是不会被修改
        /// </summary>
        public GameObject trigger = null;

        /// <summary>
        /// 是否单冒泡传递 单冒泡传递 的规则： 创建后允许修改trigger和source（一般在唯一注入源头修改，因为
        /// 一旦两条线合拢的退回，则退回之后传递的trigger会是退回之前最后一次设置，逻辑上意为多点退回，但
        /// 从实现层来讲不易把控，虽然统一来源是可以做到，但在只有代码使用的情况下不便管控）
        /// </summary>
        public bool bubbles = true;
    }
}
