using UnityEngine;
using System.Collections.Generic;
using ZalvoLio.Cupid.Common;

namespace ZalvoLio.Cupid.Select
{
    /// <summary>
    /// Two-column picker for the lower and upper bound of a preferred age range.
    /// </summary>
    public class AgeRangeSelect : MonoBehaviour
    {
        /// <summary>
        /// Receives both bounds as key and display text pairs.
        /// </summary>
        public delegate void OnSelect
            (KeyValuePair<string, string> from,
             KeyValuePair<string, string> to);

        public ButtonBehaviour cancelButton;

        public ButtonBehaviour doneButton;

        public GameObject optionTemplate;

        public GameObject fromGrid;

        public GameObject toGrid;

        public OnSelect onSelect;

        UICenterOnChild fromCenterOnChild;

        UICenterOnChild toCenterOnChild;

        /// <summary>
        /// Awake this instance.
        /// </summary>
        private void Awake()
        {
        }

        /// <summary>
        /// Start this instance.
        /// </summary>
        private void Start()
        {
        }

        /// <summary>
        /// Inits the specified default range.
        /// </summary>
        /// <param name="defaultFrom">The default lower bound.</param>
        /// <param name="defaultTo">The default upper bound.</param>
        public void Init(int defaultFrom, int defaultTo)
        {
        }

        /// <summary>
        /// Centers the speed.
        /// </summary>
        /// <param name="speed">The speed.</param>
        private void centerOnSpeed(int speed)
        {
        }

        /// <summary>
        /// Adds the options.
        /// </summary>
        /// <param name="grid">The grid.</param>
        /// <param name="min">The minimum.</param>
        /// <param name="max">The maximum.</param>
        /// <param name="selected">The selected.</param>
        /// <param name="suffix">The suffix.</param>
        private void AddOptions(GameObject grid, int min, int max, int selected, string suffix)
        {
        }

        /// <summary>
        /// Selects this instance.
        /// </summary>
        private void Select()
        {
        }

        /// <summary>
        /// 确定按钮的事件
        /// </summary>
        /// <param name="obj">The object.</param>
        private void Done(object obj)
        {
        }

        /// <summary>
        /// 取消按钮的事件
        /// </summary>
        /// <param name="obj">The object.</param>
        private void Cancel(object obj)
        {
        }

        /// <summary>
        /// Centers the on child finished.
        /// </summary>
        private void CenterOnChildFinished()
        {

        }

        /// <summary>
        /// Clicking the background is handled like a dismiss.
        /// </summary>
        public void OnBackgroudClick()
        {
        }
    }
}
