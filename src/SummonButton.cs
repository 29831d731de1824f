using UnityEngine;
using UnityEngine.UI;

/// <summary>
/// Keeps the choice button unusable while the dialogue runs and unlocks it once speaking turns
/// false.
/// </summary>
public class SummonButton : MonoBehaviour
{
    public Dialogue dialogue;
    public Button myButton;
    // Start is called before the first frame update
    void Start()
    {
        if (dialogue.speaking == true)
        {
            myButton.enabled = false;
            myButton.interactable = false;
        }
    }

    // Update is called once per frame
    void Update()
    {
        // Only ever enables, so the button stays usable once unlocked.
        if (dialogue.speaking == false)
        {
            myButton.interactable = true;
            myButton.enabled = true;
        }
    }
}
