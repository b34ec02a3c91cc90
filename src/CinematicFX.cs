using UnityEngine;
using UnityEngine.UI;

[System.Serializable]
    public class CinematicFX : MonoBehaviour {
	
	public Image blackscreen;
	public Image noisegrain;
	public float alphaValue = 0;
	public float alphaValue2 = 0;
	
	/// <summary>
	/// Applies the Inspector alpha values once. After that, Update overwrites them.
	/// </summary>
	void Start () {
		
		//color of blackscreen depending on alpha
		Color c = blackscreen.color;
		c.a = alphaValue;
		blackscreen.color = c;
		
		//color of noisegrain depending on alpha2
		Color cc = noisegrain.color;
		cc.a = alphaValue2;
		noisegrain.color = cc;
		
	}
	
	/// <summary>
	/// Runs every frame, so the overlay alpha is re-rolled each frame, which gives the flicker. The
	/// blackscreen alpha stays between 0.1 and 0.5.
	/// </summary>
	void Update () {

		//Alpha of the blackscreen
		alphaValue = Random.Range(0.1f,0.5f);
		//color of the blackscreen
		Color c = blackscreen.color;
		c.a = alphaValue;
		blackscreen.color = c;
		
		//Alpha of the noisegrain
		alphaValue2 = Random.Range(0.5f,1.5f);
		//color of the noisegrain
		Color cc = noisegrain.color;
		cc.a = alphaValue2;
		noisegrain.color = cc;
		
		//Animation controller by code
		noisegrain.transform.Rotate(new Vector3(0,-3000,0) * Time.deltaTime, Space.World);
		

		
		}
}
