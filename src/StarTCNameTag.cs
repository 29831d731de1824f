using UnityEngine;
using UnityEngine.UI;

/// <summary>
/// Shows the name tag while the StarThatsCool portrait reports starSpeaking.
/// </summary>
public class StarTCNameTag : MonoBehaviour
{

    public Image myImage;
    public StarThatsCool star;
    public Dialogue dialogue;
    // Start is called before the first frame update
    void Start()
    {

        if (star.starSpeaking)
        {

            myImage.enabled = true;
        }
    }

    // Update is called once per frame
    void Update()
    {
        if (!star.starSpeaking)
        {
            myImage.enabled = false;
        }
        if (star.starSpeaking)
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
