using UnityEngine;
using UnityEngine.UI;

/// <summary>
/// Shows the name tag while the JonNice portrait reports jonSpeaking.
/// </summary>
public class NiceNameJon : MonoBehaviour
{

    public Image myImage;
    public JonNice jon;
    public Dialogue dialogue;
    // Start is called before the first frame update
    void Start()
    {

        if (jon.jonSpeaking)
        {

            myImage.enabled = true;
        }
    }

    // Update is called once per frame
    void Update()
    {
        if (!jon.jonSpeaking)
        {
            myImage.enabled = false;
        }
        if (jon.jonSpeaking)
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
