/*
 * A Unity component: Start loads a fixed image URL, and each Switch call loads the next imageList
 * entry, wrapping around.
 */
using System;
using System.Timers;
using UnityEngine;

namespace ZalvoLio
{
    public class AsyncDemo: MonoBehaviour
    {
        public AsyncImageView imageView;

        public String[] imageList;
        private int index = 0;

        private void Start()
        {
            imageView.Url = "http://images.example/sample/120x120_pic/hand.jpg";
        }

        public void Switch()
        {
            imageView.Url = imageList[index];

            int length = imageList.Length;

            // With three URLs, successive calls show entries 0, 1, 2, 0.
            if (++index >= length)
            {
                index = 0;
            }
        }
    }
}
