/*
 * Matches the name image to the tutorial character's ditzSpeaking flag every frame, and
 * deactivates this object once dialogue.speaking is false.
 */
using UnityEngine;
using UnityEngine.UI;

public class DitzInsNameTut : MonoBehaviour
{
    public Image myImage;
    public DitzInsTut ditz;
    public Dialogue dialogue;

    void Start()
    {
        // The flag's field initializer is true, so this holds even if DitzInsTut.Start has not run
        // yet.
        if (ditz.ditzSpeaking == true)
        {
            myImage.enabled = true;
        }
    }

    // Update is called once per frame
    void Update()
    {
        if (ditz.ditzSpeaking == false)
        {
            myImage.enabled = false;
        }
        if (ditz.ditzSpeaking == true)
        {
            myImage.enabled = true;
        }
        if (dialogue.speaking == false)
        {
            gameObject.SetActive(false);
        }
    }
}
