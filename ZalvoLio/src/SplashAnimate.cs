/*
 * Shows a looping splash animation on this object's UISprite. It steps through an eight-entry
 * sequence of indexes into the sprite's own atlas at 24 frames per second. The first atlas sprite
 * is held for four frames, then atlas sprites 1 to 4 follow.
 */
using System.Collections.Generic;
using UnityEngine;

public class SplashAnimate : MonoBehaviour {
	
	private UISprite animateSprite;
	private List<UISpriteData> spriteList;
	
	
	private float currentCount;
	private int currentFrame;
	private float FPS = 24;
	
	private int[] animateSequence = {0, 0, 0, 0, 1, 2, 3, 4};

	void Start() {
		animateSprite = gameObject.GetComponent<UISprite>();
		currentCount = 0;
		
		spriteList = animateSprite.atlas.spriteList;

	}

	void FixedUpdate() {
		currentCount += Time.deltaTime;
		
		// Skip Frame
		while(currentCount > 1/FPS) {
			currentCount -= 1/FPS;
			tick();
		}
	}
	
	private void tick() {
		
		animateSprite.spriteName = spriteList[animateSequence[currentFrame]].name;
		
		// The modulus 8 must match animateSequence's length, and the atlas must hold at least five
		// sprites.
		currentFrame = (currentFrame+1) % 8;
	}
}
