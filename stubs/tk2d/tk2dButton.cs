// Stand-in for 2D Toolkit's button and sprite collection: only what this project and the host use.
using UnityEngine;

public class tk2dButton : MonoBehaviour
{
	public GameObject targetObject;
	public string messageName;

	// The user's tap: the message goes to the target, unless this button is turned off.
	public void Tap ()
	{
		if (enabled)
			targetObject.SendMessage (messageName);
	}
}

public class tk2dSpriteCollectionData { }
