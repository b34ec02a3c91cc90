using UnityEngine;





/// <summary>
/// Start and Update are empty, so adding this script to an object does nothing yet.
/// </summary>
public class LoadLVL01  : MonoBehaviour{

	

	

	

	

	

	

	

	

	

	public void Start ()



	{



	}



	



	public void Update()



	{



	}



	



}
