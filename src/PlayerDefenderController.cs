using UnityEngine;

[System.Serializable]
public class PlayerDefenderController : MonoBehaviour {
	
	public PlayerDefenderController () {
	}
	
	// Update is called once per frame
	public virtual void Update () {
		// Only forward input plays run. Backward input falls through to idle.
		if (Input.GetAxis("Vertical") > 0)
			animation.CrossFade("run");
		else
			animation.CrossFade("idle");
	}
}
