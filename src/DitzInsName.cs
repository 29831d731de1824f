/*
 * Shows the name image while ditz.ditzSpeaking is true and hides it when false, checked every
 * frame, then deactivates this object once dialogue.speaking is false.
 */
using UnityEngine;
using UnityEngine.UI;

public class DitzInsName : MonoBehaviour
{
    public Image myImage;
    public DitzIns ditz;
    public Dialogue dialogue;

    void Start()
    {
        // Only enables here; the first Update sets the image either way.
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
