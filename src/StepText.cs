using UnityEngine;
using UnityEngine.UI;

public class StepText : MonoBehaviour {

    private Text text;

	// Use this for initialization
	void Start ()
    {
        text = GetComponent<Text>();
	}
	
	// Update is called once per frame
	void Update ()
    {

        // Refreshed every frame so the counter follows arrow presses.
        text.text = "Step " + ImageManager.Instance.StepId + " of " + ImageManager.Instance.SpriteAmount;
	}
}
