/*
 * A result notification that takes a spawned GameObject, and the states of the test.
 */
using UnityEngine;

namespace ZalvoLio.Cupid.NatureTest
{
    public interface INatureTestResultNotify 
    {
        void notifyResult(GameObject instantiateObj);
    }

    public enum TestStatus
    {
        /// <summary>
        /// EInit is -1, so EStart lands on 0 and the states after it follow as 1 to 3.
        /// </summary>
        EInit = -1, //初始化状态
        EStart = 0, //开始测试，第一次
        ETesting,   //下一步
        EReTest,    //重新测试
        ETestByAward,   //赠送机会
    }
}
