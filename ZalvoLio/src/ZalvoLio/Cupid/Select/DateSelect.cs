namespace ZalvoLio.Cupid.Select
{
    using System.Collections.Generic;
    using UnityEngine;
    using ZalvoLio.Cupid.Common;
    using ZalvoLio.Navigation;
    using ZalvoLio.Venus.Manager;

    /// <summary>
    /// Three-column birthday picker that also shows the horoscope for the chosen date.
    /// </summary>
    public class DateSelect : MonoBehaviour
    {
        /// <summary>
        /// Receives year, month and day as key and display text pairs.
        /// </summary>
        public delegate void OnSelect
            (KeyValuePair<string, string> year,
             KeyValuePair<string, string> month,
             KeyValuePair<string, string> day);

        public UISprite horoscopeSprite;

        public UILabel horoscopeLabel;

        public ButtonBehaviour cancelButton;

        public ButtonBehaviour doneButton;

        public GameObject optionTemplate;

        public GameObject yearGrid;

        public GameObject monthGrid;

        public GameObject dayGrid;

        public OnSelect onSelect;
        
        UICenterOnChild yearCenterOnChild;
        UICenterOnChild monthCenterOnChild;
        UICenterOnChild dayCenterOnChild;
        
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
        /// Inits the specified default year.
        /// </summary>
        /// <param name="defaultYear">The default year.</param>
        /// <param name="defaultMonth">The default month.</param>
        /// <param name="defaultDay">The default day.</param>
        public void Init(int defaultYear, int defaultMonth, int defaultDay)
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
        
        public void doSelect()
        {

        }
        
        /// <summary>
        /// Dones the specified object.
        /// </summary>
        /// <param name="obj">The object.</param>
        private void Done(object obj)
        {
        }
        
        /// <summary>
        /// Cancels the specified object.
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
        /// Updates the horoscope sprite and label from the current selection.
        /// </summary>
        private void ShowHoroscope()
        {
        }
    }
}
