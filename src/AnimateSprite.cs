/*
 * Plays a sprite-sheet animation by scaling the main texture to one grid tile and offsetting it to
 * the current frame's tile each frame.
 */
using UnityEngine;

[System.Serializable]
    public class AnimateSprite : MonoBehaviour {
	
	public int uvAnimationTileX = 24;//animation at x axis
	public int uvAnimationTileY = 1;//animation at y axis
	public float framesPerSecond = 10f;//overall of the frames

	void  Update () {
		// At 10 fps on 24x1 tiles, Time.time 3.05 gives 30, which wraps to 6, so the offset is
		// (0.25, 0).
		int index = (int)(Time.time * framesPerSecond);
		index = index % (uvAnimationTileX * uvAnimationTileY);
		
		var size = new Vector2(1.0f / uvAnimationTileX, 1.0f / uvAnimationTileY);
		
		int uIndex = index % uvAnimationTileX;
		int vIndex = index / uvAnimationTileX;
		
		var offset = new Vector2(uIndex * size.x, 1.0f - size.y - vIndex * size.y);
		GetComponent<Renderer>().material.SetTextureOffset("_MainTex", offset);
		GetComponent<Renderer>().material.SetTextureScale("_MainTex", size);

		}
}
