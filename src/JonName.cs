/*
 * Shows the name image only while JonClick.jonSpeaking is true, which it is on the first counted
 * line and not the second, and deactivates itself once dialogue.speaking is false.
 */
using UnityEngine;
using UnityEngine.UI;

public class JonName : MonoBehaviour
{
    public Image myImage;
    public JonClick jon;
    public Dialogue dialogue;
    void Start()
    {
        myImage.enabled = false;
    }
    // Update is called once per frame
    void Update()
    {
        if (jon.jonSpeaking == false)
        {
            myImage.enabled = false;
        }
        if (jon.jonSpeaking == true)
        {
            myImage.enabled = true;
        }
        if (dialogue.speaking == false)
        {
            gameObject.SetActive(false);
        }
    }
}
