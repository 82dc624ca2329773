/*
 * Activates this object and applies the detail material for a card icon, loaded from Resources, to
 * its own renderer and to its Quad child.
 */
using UnityEngine;

public class UICardPreviewItem : MonoBehaviour {
	public void setCard(string name) {
		gameObject.SetActive(true);

		Material material = Resources.Load<Material>("UI/Image/UIImage/UIcard/Materials/" + name + "_detail");
		GetComponent<MeshRenderer>().material = material;
		transform.Find("Quad").GetComponent<MeshRenderer>().material = material;
	}
}
