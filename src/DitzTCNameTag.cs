using UnityEngine;
using UnityEngine.UI;

/// <summary>
/// Shows the name tag while the DitzThatsCool portrait reports ditzSpeaking.
/// </summary>
public class DitzTCNameTag : MonoBehaviour
{

    public Image myImage;
    public DitzThatsCool ditz;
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
        // Hides the tag once the dialogue ends.
        if (!dialogue.speaking)
        {
            gameObject.SetActive(false);
        }
    }
}
