using UnityEngine;





/// <summary>
/// The class name differs from its file name, which Unity requires to match before the script can
/// be added to an object.
/// </summary>
public class LoadLVL01  : MonoBehaviour{

	

	

	

	

	

	

	

	

	

	public void Start ()



	{



	}



	



	public void Update()



	{



	}



	



}
