/*
 * A BoxModel subclass that overrides the Start and Update lifecycle methods.
 */
using UnityEngine;

namespace ZalvoLio.Layout {
    //! RootLayout
    public class RootLayout : BoxModel {
        protected override void Start() {
        }

        protected override void Update() {
}
    }}
