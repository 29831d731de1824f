using UnityEngine;
using UnityEngine.UI;

/// <summary>
/// Shows the name tag image while the scene1Click portrait reports ditzSpeaking.
/// </summary>
public class DitzNameOne : MonoBehaviour
{
    public Image myImage;
    public scene1Click ditz;
    public Dialogue dialogue;
    // Start is called before the first frame update
    void Start()
    {
        if (ditz.ditzSpeaking)
        {

            myImage.enabled = true;
        }
    }

    // Update is called once per frame
    void Update()
    {
        if (!ditz.ditzSpeaking)
        {
            myImage.enabled = false;
        }
        if (ditz.ditzSpeaking)
        {
            myImage.enabled = true;
        }
        // Hides the tag once the dialogue has ended or been skipped.
        if(!dialogue.speaking)
        {
            gameObject.SetActive(false);
        }
    }
}
